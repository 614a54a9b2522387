/*
 * Starts the Windows Forms application with MainForm, but refuses to start when another process
 * with the same name is already running.
 */
using System;
using System.Windows.Forms;

namespace PSW_UsbLogging {
    static class Program {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            System.Diagnostics.Process p = System.Diagnostics.Process.GetCurrentProcess();
            // The current process is itself in the list, so a count above one means another copy
            // runs; the message is shown and Main returns before any form exists.
            if (1 < System.Diagnostics.Process.GetProcessesByName(p.ProcessName).Length) {
                MessageBox.Show(
                    "多重起動はできません。\r" + "\r" +
                    "Multiple start-up is not possible.\r"
                    , p.ProcessName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Application.Run(new MainForm());
        }
    }
}

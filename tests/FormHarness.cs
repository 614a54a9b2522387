using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PSW_UsbLogging {
    // Tests that drive the program's main form run one at a time: the form keeps its files
    // (settings, registration, logs) in the folder of the exe, which they share.
    [CollectionDefinition("Form", DisableParallelization = true)]
    public class FormCollection { }

    // The program's own MainForm, shown in this test process (under Xvfb), driven through its real
    // controls. Private members are reached by name. Use it inside App.Run, which gives the form a
    // thread of its own with a message loop pumped by the test.
    sealed class App : IDisposable {
        public static readonly string SysFolder = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        public readonly MainForm Form;
        DialogResult answer = DialogResult.Yes;
        public string LastDialog = "";                      // text of the last message box answered
        // While set, answers the next modal dialogs itself (returns true when it has): gets the
        // dialog's form and, for a common dialog (file, colour), the dialog (Mono keeps it as "owner").
        public Func<Form, CommonDialog, bool> OnDialog;

        // Runs body on an STA thread and rethrows what it throws.
        public static void Run(Action body) {
            Exception err = null;
            var t = new Thread(() => { try { body(); } catch(Exception e) { err = e; } });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if(err != null) throw new Exception(err.Message, err);
        }

        // Removes what an earlier run left in the system folder, so the form starts as new.
        public static void ClearFiles() {
            foreach(string p in new[] { "*.stg", "LogMsg.txt", "LogErr.txt", "DebTrace_*.txt" })
                foreach(string f in Directory.GetFiles(SysFolder, p)) File.Delete(f);
        }

        public App() {
            Form = new MainForm();
            var t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) => AnswerDialogs();
            t.Start();
            Form.Show();
            Pump(300);
        }

        public T Get<T>(string name) { return (T)typeof(MainForm).GetField(name, Any).GetValue(Form); }
        public void Set(string name, object v) { typeof(MainForm).GetField(name, Any).SetValue(Form, v); }
        public object Call(string name, params object[] args) {
            return typeof(MainForm).GetMethod(name, Any).Invoke(Form, args);
        }
        public PswData_cls Unit(int slot) { return Get<PswData_cls[]>("s_PswDat")[slot]; }

        public void Click(string button) { Get<Button>(button).PerformClick(); Pump(50); }
        // Types text into a text box and leaves it, as a user does.
        public void Type(string box, string text) {
            var t = Get<TextBox>(box);
            t.Focus();
            t.Text = text;
            Form.SelectNextControl(t, true, true, true, true);
            Pump(50);
        }
        // Selects tab page n (0 = Unit Registration).
        public void Tab(int n) { Get<TabControl>("tabControl1").SelectedIndex = n; Pump(200); }

        // The answer the next message boxes get (Yes by default).
        public void Answer(DialogResult r) { answer = r; }
        void AnswerDialogs() {
            foreach(Form f in Application.OpenForms) {
                if(f == Form || !f.Modal) continue;
                var own = f.GetType().GetField("owner", Any);
                if(OnDialog != null && OnDialog(f, own == null ? null : own.GetValue(f) as CommonDialog)) return;
                var fi = f.GetType().GetField("msgbox_text", Any);
                LastDialog = fi != null ? (string)fi.GetValue(f) : f.Text;
                f.DialogResult = f.AcceptButton == null && f.CancelButton == null ? DialogResult.OK : answer;
                return;
            }
        }

        // Types name into a file dialog's name box and opens it (for OnDialog).
        public static bool OpenFile(Form f, string name) {
            foreach(Control c in f.Controls) {
                var box = c as ComboBox;
                if(box == null || box.DropDownStyle != ComboBoxStyle.DropDown) continue;
                box.Text = name;
                ((Button)f.AcceptButton).PerformClick();
                return true;
            }
            return false;
        }
        // Puts value into cell (col, row) of a grid as its current cell, then runs the handler named
        // (the grid's end-edit handler), if any.
        public void Cell(string grid, int col, int row, object value, string handler = null) {
            var g = Get<DataGridView>(grid);
            g.CurrentCell = g[col, row];
            g[col, row].Value = value;
            if(handler != null) Call(handler, g, new DataGridViewCellEventArgs(col, row));
            Pump(50);
        }

        public void Pump(int ms) {
            var end = DateTime.Now.AddMilliseconds(ms);
            do { Application.DoEvents(); Thread.Sleep(10); } while(DateTime.Now < end);
        }
        public bool WaitFor(Func<bool> cond, int ms = 5000) {
            var end = DateTime.Now.AddMilliseconds(ms);
            while(!cond()) {
                if(DateTime.Now > end) return false;
                Pump(20);
            }
            return true;
        }

        // Registers slot sno (0-based) on COM com with maxch channels and unit folder 000_fd
        // through the Unit Registration tab's edit box.
        public void Register(int sno, int com, int maxch, int fd) {
            Tab(0);
            Get<CheckBox>("UR_UEdit_chk").Checked = true;
            var g = Get<DataGridView>("UR_UnitSet_dgv");
            g.CurrentCell = g[0, sno];
            Call("UR_UnitSet_dgv_Click", g, EventArgs.Empty);
            Get<RadioButton>("UR_UEdit_MaxCh_" + maxch + "_rb").Checked = true;
            Get<NumericUpDown>("UR_UEdit_DtA_nud").Value = 0;
            Get<NumericUpDown>("UR_UEdit_DtB_nud").Value = fd;
            Get<NumericUpDown>("UR_UEdit_ComPort_nud").Value = com;
            Click("UR_UEdit_Write_bt");
        }

        public void Dispose() {
            Answer(DialogResult.Yes);
            Form.Close();
            WaitFor(() => Form.IsDisposed, 3000);
        }
    }
}

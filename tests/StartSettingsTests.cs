/*
 * Covers start-up, persistence and the loaders. Most tests clear the program's files and run one
 * App to change things. They dispose it, then start a second App on the same thread to see what
 * was saved and read back. One test starts the program itself under a renamed runtime copy and
 * finds its windows with xdotool. Loader tests write the settings files by hand before the start.
 * Pick and App.Call run grid handlers directly, with the cell selected first.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PswDevice;
using Xunit;

namespace PSW_UsbLogging {
    // Start, unit registration, settings, logs, language, initial settings, demo mode and the
    // debug panel, through the form (stand-in on COM 51..59).
    [Collection("Form")]
    public class StartSettingsTests {
        static readonly string Here = Directory.GetCurrentDirectory();
        static string Sys(string f) { return Path.Combine(App.SysFolder, f); }
        static string[] Lines(App app, string list) { return app.Get<ListBox>(list).Items.Cast<string>().ToArray(); }
        // Selects column col of a one-row selector grid as a click does.
        static void Pick(App app, string grid, int col) {
            var g = app.Get<DataGridView>(grid);
            g.CurrentCell = g[col, 0];
            app.Call(grid + "_Click", g, EventArgs.Empty);
        }
        /// <summary>
        /// Runs xdotool with args, reads all its output and waits for it to end; an empty result
        /// means nothing matched.
        /// </summary>
        static string X(string args) {
            var p = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true });
            string s = p.StandardOutput.ReadToEnd().Trim();
            p.WaitForExit();
            return s;
        }
        // The first window on the display named name, or "" after 30 s.
        static string Window(string name) {
            for(int i = 0; i < 150; i++) {
                // ^ and $ anchor the pattern, so only windows named exactly name match; when
                // several match, the first id is taken.
                string w = X("search --name ^" + name + "$");
                if(w != "") return w.Split('\n')[0];
                System.Threading.Thread.Sleep(200);
            }
            return "";
        }

        // Program.Main, started as the README does (a copy of the Mono runtime named after the
        // program): a second copy shows only its message box and ends on OK; the first runs on.
        [Fact]
        public void SecondCopyShowsMessageAndEnds() {
            App.ClearFiles();
            string rt = Path.Combine(Path.GetTempPath(), "psw_start", "PSW_UsbLogging");
            Directory.CreateDirectory(Path.GetDirectoryName(rt));
            // The first entry of /proc/self/cmdline is the runtime running these tests, and it is
            // copied over any copy already there.
            File.Copy(File.ReadAllText("/proc/self/cmdline").Split('\0')[0], rt, true);
            string exe = new Uri(typeof(MainForm).Assembly.CodeBase).LocalPath;      // not the shadow copy
            // The assembly path is quoted so that spaces in it survive as one argument.
            var si = new ProcessStartInfo(rt, "\"" + exe + "\"") { UseShellExecute = false };
            using(var first = Process.Start(si)) try {
                // A window named END must exist before the second copy starts, so the second copy
                // meets a running first one.
                Assert.NotEqual("", Window("END"));
                using(var second = Process.Start(si)) try {
                    string ok = Window("OK");
                    Assert.NotEqual("", ok);
                    Assert.Single(X("search --name ^END$").Split('\n'));     // no main window of its own
                    // Clicks inside the window found as OK to dismiss the message box.
                    X("mousemove --window " + ok + " 5 5 click 1");
                    // The second copy must exit within 10 s while the first keeps running.
                    Assert.True(second.WaitForExit(10000));
                    Assert.False(first.HasExited);
                } finally { if(!second.HasExited) second.Kill(); }
            } finally { if(!first.HasExited) first.Kill(); }
        }

        [Fact]
        public void UnitRegistrationIsRestoredAtNextStart() {
            App.ClearFiles();
            App.Run(() => {
                using(var app = new App()) {
                    // Slot 1 gets COM 52, two channels and number 7, which shows as folder name
                    // 000_007.
                    app.Register(1, 52, 2, 7);
                    app.Type("UR_DtFolder_1_txt", App.SysFolder);
                    var g = app.Get<DataGridView>("UR_GReg_dgv");
                    g.CurrentCell = g[0, 0];
                    // Setting a cell value in code does not raise CellEndEdit, so the handler is
                    // called to commit the group entry.
                    g[0, 0].Value = "2";
                    app.Call("UR_GReg_dgv_CellEndEdit", g, new DataGridViewCellEventArgs(0, 0));
                    var df = app.Get<DataGridView>("UR_Uinfo_DF_dgv");
                    // Only row 1, slot 1, is selected, so only it receives D3 on write.
                    df.ClearSelection();
                    df.Rows[1].Selected = true;
                    app.Get<RadioButton>("UR_DF_D3_rd").Checked = true;
                    app.Click("UR_DF_Write_bt");
                    // The registration is saved before the first App ends, and the second App must
                    // load it.
                    app.Click("UR_SaveSet_bt");
                }
                using(var app = new App()) {
                    var u = app.Get<DataGridView>("UR_UnitSet_dgv");
                    // Row 1 must show 000_007, two channels and COM 52, and the row below it must
                    // hold "^" in the channel column.
                    Assert.Equal(new object[] { "000_007", "2", "52", "^" }, new[] { u[1, 1].Value, u[2, 1].Value, u[3, 1].Value, u[2, 2].Value });
                    Assert.Equal(App.SysFolder, app.Get<TextBox>("UR_DtFolder_1_txt").Text);
                    Assert.Equal("2", app.Get<DataGridView>("UR_GReg_dgv")[0, 0].Value);
                    Assert.Equal("D3", app.Get<DataGridView>("UR_Uinfo_DF_dgv")[1, 1].Value);
                }
            });
        }

        [Fact]
        public void SettingsAreWrittenOnCloseAndReadAtStart() {
            App.ClearFiles();
            App.Run(() => {
                using(var app = new App()) {
                    app.Tab(1);
                    // The unit column is picked before typing, so 5.5 belongs to that unit.
                    Pick(app, "IO_UnitSel_dgv", 1);
                    app.Type("IO_Cpnl_SetVolt_txt", "5.5");
                    app.Tab(2);
                    Pick(app, "GO_GrpSel_dgv", 2);
                    app.Type("GO_SetVolt_txt", "12.0");
                    app.Get<CheckBox>("GO_TestMode_chk").Checked = true;
                    app.Tab(4);
                    app.Get<RadioButton>("WL_Sel_Mem_2_rb").PerformClick();
                    app.Get<RadioButton>("WL_DispItem_1_rb").PerformClick();
                    app.Tab(5);
                    // Index 1 is the language whose captions are checked after the restart.
                    app.Get<ComboBox>("CL_Language_cmb").SelectedIndex = 1;
                }
                using(var app = new App()) {
                    app.Tab(1);     // the selected unit and group are also the ones shown
                    Assert.Equal(1, app.Get<DataGridView>("IO_UnitSel_dgv").CurrentCell.ColumnIndex);
                    Assert.Equal("5.5", app.Get<TextBox>("IO_Cpnl_SetVolt_txt").Text);
                    app.Tab(2);
                    Assert.Equal(2, app.Get<DataGridView>("GO_GrpSel_dgv").CurrentCell.ColumnIndex);
                    Assert.Equal("12.0", app.Get<TextBox>("GO_SetVolt_txt").Text);
                    Assert.True(app.Get<CheckBox>("GO_TestMode_chk").Checked);
                    app.Tab(4);
                    Assert.True(app.Get<RadioButton>("WL_Sel_Mem_2_rb").Checked && app.Get<RadioButton>("WL_DispItem_1_rb").Checked);
                    // The caption of tab 5 in the chosen language shows that the language was
                    // restored.
                    Assert.Equal("制御 ログ", app.Get<TabControl>("tabControl1").TabPages[5].Text);
                }
            });
        }

        [Fact]
        public void LogsAreWrittenClearedSavedAndReloaded() {
            App.ClearFiles();
            App.Run(() => {
                using(var app = new App()) {
                    app.Call("Set_LogMessage", 7, "alarm");     // message log, error log and warning list
                    // Each log line ends with "| " followed by the text.
                    Assert.EndsWith("| alarm", Lines(app, "CL_MassLog_lst").Last());
                    Assert.EndsWith("| alarm", (string)app.Get<ComboBox>("Warning_cmb").Items[0]);
                    // Warning_bt empties the warning list, and CL_MassLog_bt empties the message
                    // log.
                    app.Click("Warning_bt");
                    app.Tab(5);
                    app.Click("CL_MassLog_bt");
                    Assert.Empty(app.Get<ComboBox>("Warning_cmb").Items);
                    Assert.Empty(Lines(app, "CL_MassLog_lst"));
                    // Level 1 goes to the message log only, since the error log later holds just
                    // the alarm.
                    app.Call("Set_LogMessage", 1, "note");
                }
                using(var app = new App()) {
                    var msg = Lines(app, "CL_MassLog_lst");
                    Assert.Equal(4, msg.Length);
                    // After the clear the message log must hold the note, APP END from the first
                    // close, an empty line, and the second start's APP START, in that order.
                    Assert.True(msg[0].EndsWith("| note") && msg[1].Contains("APP END") && msg[2] == "" && msg[3].Contains("APP START"));
                    // The alarm is still in the error log, which the message-log clear left alone.
                    Assert.EndsWith("| alarm", Lines(app, "CL_ErrLog_lst").Single());
                    app.Tab(5);
                    app.Click("CL_ErrLog_bt");
                    Assert.Empty(Lines(app, "CL_ErrLog_lst"));
                }
            });
        }

        [Fact]
        public void LanguageSwitchesCaptions() {
            App.ClearFiles();
            using(Unit.Start(Here, 54, "PSW-1")) App.Run(() => {
                using(var app = new App()) {
                    var tabs = app.Get<TabControl>("tabControl1").TabPages.Cast<TabPage>();
                    var bits = app.Get<DataGridView>("IO_StsBitCode_dgv");
                    var sts = app.Get<DataGridView>("IO_StsList_dgv");
                    app.Register(0, 54, 1, 1);
                    app.Tab(1);
                    app.Click("IO_Con_Open_bt");
                    // The status list is filled in English first, so the later check sees the same
                    // row re-captioned.
                    Assert.True(app.WaitFor(() => 0 < sts.RowCount && "   (Output OFF)".Equals(sts[1, 0].Value)));
                    app.Get<ComboBox>("CL_Language_cmb").SelectedIndex = 1;
                    Assert.Equal(new[] { "ユニット 登録", "単一 操作", "グループ 操作", "ユニット 監視", "ログ 波形", "制御 ログ" }, tabs.Select(t => t.Text));
                    Assert.Equal("OVP  (過電圧保護)", bits[3, 0].Value);
                    Assert.True(app.WaitFor(() => 0 < sts.RowCount && "   (出力 OFF)".Equals(sts[1, 0].Value)));  // the status list too
                    app.Get<ComboBox>("CL_Language_cmb").SelectedIndex = 0;
                    Assert.Equal(new[] { "Unit  Registration", "Single  Operation", "Group  Operations", "Units Monitoring", "Log Waveform", "Control log" }, tabs.Select(t => t.Text));
                    Assert.Equal("OVP  (Over-Voltage)", bits[3, 0].Value);
                }
            });
        }

        // Each button resets its settings only after Yes.
        [Fact]
        public void InitialSettingsButtonsResetAfterYes() {
            App.ClearFiles();
            App.Run(() => {
                using(var app = new App()) {
                    // Get hands back the form's own arrays, so writing into them changes the
                    // form's state without going through the UI.
                    var tm = app.Get<bool[]>("s_GO_TestMode_bol");
                    var wl = app.Get<long[]>("s_WL_Mem_UnitBit");
                    // Unit slot 2 and group 1 both get 9.9.
                    app.Unit(2).g_SetVolt = app.Get<string[]>("s_GO_SetVolt_str")[1] = "9.9";
                    tm[0] = tm[2] = true;
                    app.Set("s_GO_SelGrp_no", 1);
                    wl[1] = 5;
                    app.Tab(5);
                    // No comes first, so that pass must leave every value as it was set; Yes then
                    // resets them.
                    foreach(var r in new[] { DialogResult.No, DialogResult.Yes }) {
                        app.Answer(r);
                        // All three buttons are pressed in each pass, so the last dialog is the
                        // Waveform one.
                        foreach(string b in new[] { "CL_Init_Single_bt", "CL_Init_Group_bt", "CL_Init_Waveform_bt" }) app.Click(b);
                        Assert.StartsWith("Initial Settings : Waveform", app.LastDialog);
                        bool yes = r == DialogResult.Yes;
                        Assert.Equal(yes ? "0.0" : "9.9", app.Unit(2).g_SetVolt);
                        Assert.Equal(yes ? "0.0" : "9.9", app.Get<string[]>("s_GO_SetVolt_str")[1]);
                        // After Yes every group's test mode is false, not only the selected group
                        // 1.
                        Assert.Equal(new[] { !yes, false, !yes }, tm);     // every group's test mode
                        Assert.Equal(yes ? 0 : 5, wl[1]);
                    }
                }
            });
        }

        // DebManu.stg at start: fixed demo data on every tab, no background worker (so no port),
        // nothing saved; unticking "Deb Manual" ends demo mode at close.
        [Fact]
        public void DemoModeShowsFixedDataOpensNoPortAndSavesNothing() {
            App.ClearFiles();
            // An empty DebManu.stg is enough to start demo mode.
            File.WriteAllText(Sys("DebManu.stg"), "");
            try {
                App.Run(() => {
                    using(var app = new App()) {
                        Assert.True(app.Get<CheckBox>("CL_DebManu_chk").Checked);
                        Assert.False(app.Get<BackgroundWorker>("Bk_UnitCont_bkw").IsBusy);
                        Assert.Equal("PSW-360M160, GJW150181, 02.53.20220419", app.Get<DataGridView>("UR_Uinfo_DF_dgv")[2, 0].Value);
                        app.Tab(1);
                        Assert.EndsWith("01 <- +5.006", Lines(app, "IO_Scom_History_lst").Last());
                        app.Tab(2);
                        Assert.Equal(4, Lines(app, "GO_Scom_History_lst").Length);
                        app.Tab(3);
                        Assert.Equal("5.012", app.Get<DataGridView>("AU_UnitSts_T_dgv")[3, 0].Value);
                        app.Tab(4);
                        Assert.Equal(37, app.Get<long[]>("s_WL_Mem_UnitBit")[0]);
                        app.Tab(5);
                        Assert.StartsWith("25/01/22  13:23:50 | ********* APP START", Lines(app, "CL_MassLog_lst")[0]);
                        // Unticking must make the close remove DebManu.stg, and the check after
                        // App.Run also expects no settings or log file.
                        app.Get<CheckBox>("CL_DebManu_chk").Checked = false;
                    }
                });
                Assert.False(File.Exists(Sys("DebManu.stg")) || File.Exists(Sys("PSW_UsbLogging.stg")) || File.Exists(Sys("LogMsg.txt")));
            } finally { File.Delete(Sys("DebManu.stg")); }
        }

        // Trace switches (measuring queries only with TrMeas), the trace list, its file, and the
        // loop-time box (double click resets it).
        [Fact]
        public void DebugPanelTracesSavesAndShowsLoopTime() {
            App.ClearFiles();
            using(Unit.Start(Here, 53, "PSW-1")) App.Run(() => {
                using(var app = new App()) {
                    app.Register(0, 53, 1, 1);
                    app.Tab(1);
                    app.Click("IO_Con_Open_bt");
                    // A filled g_MdlSerVer shows that the connection is up.
                    Assert.True(app.WaitFor(() => app.Unit(0).g_MdlSerVer != ""));
                    app.Tab(5);
                    // Double-clicking the version label must show the debug group.
                    app.Call("CL_Ver_lbl_DoubleClick", null, EventArgs.Empty);
                    Assert.True(app.Get<GroupBox>("Dbug_View_gb").Visible);
                    var lst = app.Get<ListBox>("CL_DebTrace_lst");
                    app.Get<CheckBox>("CL_Deb_TraceView_chk").Checked = true;
                    app.Get<CheckBox>("CL_Deb_TraceCom_chk").Checked = true;
                    // 2.5 s with only the view and com traces on must log no :MEAS query.
                    app.Pump(2500);
                    Assert.DoesNotContain(Lines(app, "CL_DebTrace_lst"), s => s.Contains(":MEAS"));
                    app.Get<CheckBox>("CL_Deb_TraceMeas_chk").Checked = true;
                    Assert.True(app.WaitFor(() => Lines(app, "CL_DebTrace_lst").Any(s => s.Contains("| No 1 : :MEAS"))));
                    Assert.True(lst.Visible);
                    app.Click("CL_Deb_LogSave_bt");
                    // Save must write exactly one DebTrace_*.txt file in the system folder,
                    // holding the listed trace.
                    Assert.Contains("| No 1 : :MEAS", File.ReadAllText(Directory.GetFiles(App.SysFolder, "DebTrace_*.txt").Single()));
                    app.Get<Button>("CL_Deb_TraceClear_bt").PerformClick();
                    Assert.Empty(lst.Items);
                    var ms = app.Get<TextBox>("Dbug_Msec_txt");
                    // The maximum set to 99999 must appear in the box, and the double click must
                    // change it to something else.
                    app.Set("d_Deb_MaxMsec", 99999L);
                    Assert.True(app.WaitFor(() => ms.Text == "99999"));
                    app.Call("Dbug_Msec_txt_DoubleClick", ms, EventArgs.Empty);
                    Assert.True(app.WaitFor(() => ms.Text != "99999"));
                    app.Tab(1);
                    app.Click("IO_Con_Close_bt");
                    // Close must empty g_MdlSerVer again.
                    Assert.True(app.WaitFor(() => app.Unit(0).g_MdlSerVer == ""));
                }
            });
        }

        // The settings loader reads only its own file, keeps values inside the ranges of the
        // controls they go to (else the start throws) and skips lines it cannot read.
        [Theory]
        [InlineData("PSW_UsbLogging\t1.01\t1", true)]
        [InlineData("Other\t1.01\t1", false)]
        public void SettingsLoaderKeepsRangesAndSkipsBadLines(string header, bool own) {
            App.ClearFiles();
            // Worked cases for the own header: PTN 0 gives 0, yet slot 0 reads 1 either way. POH
            // 999 for slot 1 must read 99, PUS 9 must read 5, GSN 9 must read 2, WSM 7 must read 2
            // and CLL 5 must read 1. The line "bad" is skipped. Under a foreign header every value
            // stays at its default.
            File.WriteAllLines(Sys("PSW_UsbLogging.stg"), new[] { header,
                "PTN\t0\t0", "POH\t1\t999", "PUS\t0\t9", "GSN\t0\t9", "GCD\t0\t9\t1", "bad", "WSM\t0\t7", "CLL\t0\t5" });
            App.Run(() => {
                using(var app = new App()) {
                    Assert.Equal(1, app.Unit(0).g_SetTesNo);
                    Assert.Equal(own ? 99 : 0, app.Unit(1).g_SetOffH);
                    Assert.Equal(own ? 5 : 0, app.Get<int>("s_IO_SelUnit_no"));
                    Assert.Equal(own ? 2 : 0, app.Get<int>("s_GO_SelGrp_no"));
                    Assert.Equal(own ? 2 : 0, app.Get<int>("s_WL_Select_Mem"));
                    Assert.Equal(own ? 1 : 0, app.Get<ComboBox>("CL_Language_cmb").SelectedIndex);
                }
            });
        }

        // The registration loader reads only its own file and skips units, groups and D.F.
        // numbers outside the six slots.
        [Theory]
        [InlineData("PSW_UsbLogging\t1.01\t1", true)]
        [InlineData("Other\t1.01\t1", false)]
        public void RegistrationLoaderSkipsBadLines(string header, bool own) {
            App.ClearFiles();
            // Worked cases: UNT for slot 0 sets COM 52. UNT for slot 4 with three channels must
            // leave slot 4 empty, and slot 9 is dropped. UDF gives slot 1 D.F. 2 but leaves slot 0
            // at 0, and GRP 1 0 1 sets the group entry while GRP 0 0 7 leaves it 0.
            File.WriteAllLines(Sys("PSW_UsbUnitReg.stg"), new[] { header,
                "UNT\t0\t1\t52\t000_001", "UNT\t4\t3\t53\t000_002", "UNT\t9\t1\t54\t000_003", "UDF\t0\t5", "UDF\t1\t2",
                "GRP\t0\t0\t7", "GRP\t1\t0\t1", "bad" });
            App.Run(() => {
                using(var app = new App()) {
                    Assert.Equal(own ? "52" : "", app.Unit(0).g_Set_ComNo);
                    Assert.Equal("", app.Unit(4).g_Set_ComNo);
                    Assert.Equal(new[] { 0, own ? 2 : 0 }, new[] { app.Unit(0).g_DF_No, app.Unit(1).g_DF_No });
                    var grp = app.Get<int[,]>("s_UR_GrpReg_int");
                    Assert.Equal(new[] { 0, own ? 1 : 0 }, new[] { grp[0, 0], grp[1, 0] });
                }
            });
        }
    }
}

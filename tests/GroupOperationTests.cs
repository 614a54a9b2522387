/*
 * Drives the Group Operations tab of the form end to end against three Unit objects started on COM
 * 61–63. Every test goes through WithUnits, which registers the units and both groups before the
 * body runs. It then calls Open, which waits until each opened unit has reported a voltage.
 * Actions are clicks and typed text on named controls. Results are awaited with app.WaitFor,
 * either on the channel fields of the Unit objects, which are always read under the Unit's lock,
 * or on the PswData_cls state returned by app.Unit. The closing theory needs no units and checks
 * only the sampling-period box.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PswDevice;
using Xunit;

namespace PSW_UsbLogging {
    // Jobs of the Group Operations tab, through the form and the stand-ins (COM 61..63):
    // unit 1 = COM 61 (1 ch), units 2-3 = COM 62 (2 ch), unit 4 = COM 63; G1 = 1, 2, 3; G2 = 4, 1.
    [Collection("Form")]
    public class GroupOperationTests {
        /// <summary>
        /// The working directory, handed to Unit.Start and used for the CSV that the test-mode test
        /// writes.
        /// </summary>
        static readonly string Here = Directory.GetCurrentDirectory();

        /// <summary>
        /// The units are started before App.Run and disposed only after it returns, so they outlive
        /// the form; the App is disposed inside the run delegate. Port 62 carries a PSW-M720 that
        /// backs two registered units, while 61 and 63 carry PSW-1.
        /// </summary>
        internal static void WithUnits(Action<App, Unit, Unit, Unit> body) {
            using(var a = Unit.Start(Here, 61, "PSW-1")) using(var b = Unit.Start(Here, 62, "PSW-M720"))
            using(var c = Unit.Start(Here, 63, "PSW-1")) App.Run(() => {
                using(var app = new App()) {
                    // Port 61 takes unit index 0 with one channel, port 62 takes the two channels
                    // of units 2 and 3, and port 63 takes index 3, which is unit 4.
                    app.Register(0, 61, 1, 1);
                    app.Register(1, 62, 2, 2);
                    app.Register(3, 63, 1, 3);
                    // Each triple is column, row and unit number, typed into the group grid and
                    // committed through its CellEndEdit handler. Column 0 receives 1, 2, 3 in rows
                    // 0–2 and column 1 receives 4, 1, giving the two groups of the class comment.
                    foreach(int[] g in new[] { new[] { 0, 0, 1 }, new[] { 0, 1, 2 }, new[] { 0, 2, 3 }, new[] { 1, 0, 4 }, new[] { 1, 1, 1 } })
                        app.Cell("UR_GReg_dgv", g[0], g[1], g[2].ToString(), "UR_GReg_dgv_CellEndEdit");
                    // Page index 2 is the Group Operations tab; the monitor and waveform tests use
                    // 3 and 4.
                    app.Tab(2);
                    body(app, a, b, c);
                }
            });
        }
        /// <summary>
        /// Returns only after the first `units` indexes all have a non-empty g_MeasVolt. With 3,
        /// unit 4 is not waited for; with 4, it must have been opened too.
        /// </summary>
        internal static void Open(App app, int units) {
            app.Click("GO_Con_Open_bt");
            Assert.True(app.WaitFor(() => Enumerable.Range(0, units).All(n => app.Unit(n).g_MeasVolt != "")));
        }
        /// <summary>
        /// Setting CurrentCell in code raises no Click, so the handler is called directly; grp is
        /// the column, 0 for G1 and 1 for G2.
        /// </summary>
        static void Group(App app, int grp) {
            var g = app.Get<DataGridView>("GO_GrpSel_dgv");
            g.CurrentCell = g[grp, 0];
            app.Call("GO_GrpSel_dgv_Click", g, EventArgs.Empty);
        }
        /// <summary>
        /// G1 channels in unit order: unit 1 is the single channel of a, and units 2 and 3 are
        /// channels 0 and 1 of b.
        /// </summary>
        static Channel[] G1(Unit a, Unit b) { return new[] { a.Ch[0], b.Ch[0], b.Ch[1] }; }
        /// <summary>
        /// Takes a's lock before b's, the same order the tests use when they lock both directly.
        /// </summary>
        static bool All(Unit a, Unit b, Func<Channel, bool> f) { lock(a) lock(b) return G1(a, b).All(f); }
        /// <summary>
        /// Types the value, then presses the button that applies it.
        /// </summary>
        static void Set(App app, string box, string text, string button) { app.Type(box, text); app.Click(button); }

        [Fact]
        public void GroupOpenShowsItsUnitsAndCloseClearsThem() {
            App.ClearFiles();
            WithUnits((app, a, b, c) => {
                // Row r of this grid describes the r-th unit of the selected group: column 0 holds
                // its number, column 1 its model and column 2 its status.
                var grid = app.Get<DataGridView>("GO_GrpData_dgv");
                Open(app, 3);
                Assert.True(app.WaitFor(() => "PSW-M720" == (string)grid[1, 2].Value && "OFF" == (string)grid[2, 0].Value));
                Assert.Equal("", app.Unit(3).g_MdlSerVer);          // unit 4 is not in G1
                // Switching to G2 lists units 4 and 1 and leaves the third row blank. Unit 4 shows
                // no model because only G1 was opened, while unit 1 keeps the model it got from
                // that open.
                Group(app, 1);
                Assert.Equal(new[] { "4", "1", "" }, new[] { 0, 1, 2 }.Select(r => (string)grid[0, r].Value));
                Assert.True(app.WaitFor(() => "" == (string)grid[1, 0].Value && "PSW-1" == (string)grid[1, 1].Value));
                Group(app, 0);
                Assert.True(app.WaitFor(() => app.Get<Button>("GO_Con_Close_bt").Enabled));   // off for 2 ticks after OPEN
                app.Click("GO_Con_Close_bt");
                // Close clears both the grid row and the PswData_cls of unit 3.
                Assert.True(app.WaitFor(() => "" == (string)grid[1, 0].Value && "" == app.Unit(2).g_MdlSerVer));
            });
        }

        [Fact]
        public void ColumnsCellsAndAllUnitsChooseWhichUnitsACommandReaches() {
            App.ClearFiles();
            WithUnits((app, a, b, c) => {
                var all = app.Get<CheckBox>("GO_Cont_AllUnit_chk");
                var sel = app.Get<DataGridView>("GO_SelRowNo_dgv");
                // With All Units ticked, Open reaches every registered unit, so unit 4 is opened
                // and waited for as well.
                all.Checked = true;
                Open(app, 4);
                // Unticked again, so the following commands go only to G1, filtered by the tick
                // columns.
                all.Checked = false;
                app.Cell("GO_SelRowNo_dgv", 0, 0, true);            // A: rows 1 and 3 ticked
                app.Cell("GO_SelRowNo_dgv", 0, 2, true);
                app.Click("GO_SelCol_A_bt");
                Set(app, "GO_SetVolt_txt", "7.0", "GO_SetVolt_bt");
                Assert.True(app.WaitFor(() => { lock(b) return b.Ch[1].SetVolt == 7; }));
                // Column A ticks rows 1 and 3, so 7 V reaches units 1 and 3 while unit 2 stays at
                // 0.
                lock(a) lock(b) Assert.Equal(new[] { 7.0, 0, 7 }, G1(a, b).Select(h => h.SetVolt));
                sel.ClearSelection();                               // Uncheck row 1, Check B row 2
                sel[0, 0].Selected = true;
                app.Click("GO_SelUnchk_bt");
                sel.ClearSelection();
                sel[1, 1].Selected = true;
                app.Click("GO_SelChk_bt");
                app.Click("GO_SelCol_B_bt");
                Set(app, "GO_SetVolt_txt", "5.0", "GO_SetVolt_bt");
                app.Click("GO_SelCol_A_bt");
                Set(app, "GO_SetVolt_txt", "9.0", "GO_SetVolt_bt");
                // After the edits, column A holds only row 3 and column B only row 2. So 5 V goes
                // to unit 2 and 9 V to unit 3, while unit 1 keeps 7 V.
                Assert.True(app.WaitFor(() => { lock(b) return b.Ch[1].SetVolt == 9 && b.Ch[0].SetVolt == 5; }));
                lock(a) Assert.Equal(7, a.Ch[0].SetVolt);
                // The All column sends to every G1 row, including row 1, which no tick column now
                // holds.
                app.Click("GO_SelCol_All_bt");
                Set(app, "GO_SetVolt_txt", "3.0", "GO_SetVolt_bt");
                Assert.True(app.WaitFor(() => All(a, b, h => h.SetVolt == 3)));
                lock(c) Assert.Equal(0, c.Ch[0].SetVolt);            // unit 4 is not in G1
                // Ticking All Units again widens the target to unit 4, which G1 does not include.
                all.Checked = true;
                Set(app, "GO_SetVolt_txt", "4.0", "GO_SetVolt_bt");
                Assert.True(app.WaitFor(() => { lock(c) return c.Ch[0].SetVolt == 4; }));
            });
        }

        [Fact]
        public void VoltageCurrentOutputAndAlarmClearReachTheGroup() {
            App.ClearFiles();
            WithUnits((app, a, b, c) => {
                Open(app, 3);
                Set(app, "GO_SetVolt_txt", "5.0", "GO_SetVolt_bt");
                Set(app, "GO_SetCurr_txt", "1.0", "GO_SetCurr_bt");
                app.Click("GO_SetOn_bt");
                // One wait covers all three G1 channels and all three settings at once.
                Assert.True(app.WaitFor(() => All(a, b, h => h.Output && h.SetVolt == 5 && h.SetCurr == 1)));
                app.Click("GO_SetOff_bt");
                Assert.True(app.WaitFor(() => All(a, b, h => !h.Output)));
                app.Click("GO_SetOn_bt");
                Set(app, "GO_SetCurr_txt", "0.2", "GO_SetCurr_bt");  // 5 V on 10 ohm: OCP trips
                Assert.True(app.WaitFor(() => All(a, b, h => h.Ocp)));
                app.Click("GO_Set_AlmClr_bt");
                Assert.True(app.WaitFor(() => All(a, b, h => !h.Ocp)));
            });
        }

        [Fact]
        public void LoggingStartsWithTheSamplingPeriodAndStopsWhenConfirmed() {
            App.ClearFiles();
            WithUnits((app, a, b, c) => {
                Open(app, 3);
                // A period of 0.2 s in the box must arrive as 200 ms on every channel.
                Set(app, "GO_LogSamp_txt", "0.2", "GO_LogSamp_bt");
                app.Click("GO_LogStart_bt");
                Assert.True(app.WaitFor(() => All(a, b, h => h.Logging && h.LogPeriodMs == 200)));
                // A growing g_Log_Number shows records arriving in the app, not only the start
                // command reaching the units.
                Assert.True(app.WaitFor(() => 0 < app.Unit(0).g_Log_Number));
                app.Answer(DialogResult.No);                        // "stop logging?" No: goes on
                app.Click("GO_LogStop_bt");
                // Keeps the form running for 1.5 s before checking, giving any stop command time
                // to reach the units.
                app.Pump(1500);
                Assert.True(All(a, b, h => h.Logging));
                app.Answer(DialogResult.Yes);
                app.Click("GO_LogStop_bt");
                Assert.True(app.WaitFor(() => All(a, b, h => !h.Logging)));
            });
        }

        [Fact]
        public void TestModeUploadsChecksAndRunsTheGroupTogether() {
            App.ClearFiles();
            // The settings file is written before WithUnits creates the form, so the form can read
            // it at start.
            File.WriteAllText(Path.Combine(App.SysFolder, "tstfile.stg"), "TST\n");
            string csv = Path.Combine(Here, "group_test.csv");
            // Twelve lines, "n,5,1,1" for n from 1 to 12; the upload must leave twelve entries
            // under memory 3.
            File.WriteAllText(csv, string.Concat(Enumerable.Range(1, 12).Select(n => n + ",5,1,1\n")));
            WithUnits((app, a, b, c) => {
                // Waits up to 8 s until the PswData_cls of all three G1 units satisfies the
                // predicate.
                Func<Func<PswData_cls, bool>, bool> units = f => app.WaitFor(() => new[] { 0, 1, 2 }.All(n => f(app.Unit(n))), 8000);
                var gb = app.Get<GroupBox>("GO_Tmd_gb");
                // Every test-mode button is clicked only once its group box is enabled again.
                Action<string> click = bt => { Assert.True(app.WaitFor(() => gb.Enabled)); app.Click(bt); };
                Open(app, 3);
                app.Get<CheckBox>("GO_TestMode_chk").Checked = true;
                app.Cell("GO_Tmode_dgv", 0, 0, "3", "GO_Tmode_dgv_CellEndEdit");
                app.Click("GO_Tmode_bt");                           // All match: row 1's number for all
                Assert.True(units(u => u.g_SetTesNo == 3));
                click("GO_TmChk_bt");
                Assert.True(units(u => u.g_ProChk == "x"));         // memory 3 still empty
                // The file dialog is answered by choosing the CSV written above.
                app.OnDialog = (f, d) => App.OpenFile(f, csv);
                click("GO_TmdCsv_bt");
                Assert.True(units(u => u.g_ProChk == "o"));
                // The count recorded on b under memory "3" equals the CSV's twelve rows.
                lock(b) Assert.Equal(12, b.Memory["3"]);
                click("GO_TmdRun_bt");
                Assert.True(units(u => u.g_SeqState == "RUN"));
                // Every G1 channel runs program "3" and has a sequence start recorded.
                lock(a) lock(b) Assert.True(G1(a, b).All(h => h.ProgName == "3" && 0 <= h.SeqStart));
                app.Get<ComboBox>("GO_Scom_Str_cmb").Text = ":PROG:SEQ PAUSE";   // a typed pause
                app.Click("GO_Scom_Send_bt");
                Assert.True(units(u => u.g_SeqState == "PAUSE"));
                click("GO_TmdCont_bt");
                Assert.True(units(u => u.g_SeqState == "RUN"));
                // Released means no sequence state and no "PR" in the status label, the prefix
                // that PswData_cls gives while a sequence is reported as running or waiting.
                Func<bool> released = () => units(u => u.g_SeqState == "" && !u.g_StatusTyp.Contains("PR"));
                click("GO_TmdStop_bt");
                Assert.True(app.WaitFor(() => All(a, b, h => !h.ProgRun)) && released());
                click("GO_TmdRun_bt");
                Assert.True(units(u => u.g_SeqState == "RUN"));
                // Counts mass-log lines ending in "Test mode off.". The count is taken before the
                // click, so the rise of 3, one per G1 unit, belongs to this cancel alone.
                Func<int> offs = () => app.Get<ListBox>("CL_MassLog_lst").Items.Cast<string>().Count(s => s.EndsWith("Test mode off."));
                int off = offs();
                click("GO_TmdOff_bt");                              // CANCEL leaves program mode
                Assert.True(app.WaitFor(() => All(a, b, h => !h.ProgRun) && offs() == off + 3) && released());
                // A plain voltage command after leaving test mode must reach every G1 channel
                // again.
                Set(app, "GO_SetVolt_txt", "2.0", "GO_SetVolt_bt");
                Assert.True(app.WaitFor(() => All(a, b, h => h.SetVolt == 2)));
            });
        }

        [Fact]
        public void OffTimerTurnsOutputOffAndStopsLogging() {
            App.ClearFiles();
            WithUnits((app, a, b, c) => {
                Open(app, 3);
                app.Click("GO_SetOn_bt");
                app.Click("GO_LogStart_bt");
                app.Click("GO_Aoff_Set_bt");                        // logging stops with the timer
                Assert.True(app.WaitFor(() => All(a, b, h => h.Output && h.Logging)));
                // A one-minute off time; Start is pressed only once it becomes enabled.
                app.Get<NumericUpDown>("GO_ActMin_nud").Value = 1;
                Assert.True(app.WaitFor(() => app.Get<Button>("GO_ActStart_bt").Enabled));
                app.Click("GO_ActStart_bt");
                // Once running, the countdown of unit index 2 shows 0:00:5 followed by the
                // seconds.
                Assert.True(app.WaitFor(() => app.Unit(2).g_OffTm_Str.StartsWith("0:00:5")));
                foreach(int n in new[] { 0, 1, 2 }) app.Unit(n).Set_OffTimer(DateTime.Now);   // the minute has passed
                // Both output and logging end, because Aoff_Set was pressed before the timer
                // started.
                Assert.True(app.WaitFor(() => All(a, b, h => !h.Output && !h.Logging)));
            });
        }

        [Fact]
        public void TypedCommandsReachTheGroupAndKeepAShortHistory() {
            App.ClearFiles();
            WithUnits((app, a, b, c) => {
                var cmb = app.Get<ComboBox>("GO_Scom_Str_cmb");
                Open(app, 3);
                // Three sends with a repeat, each taken from the combo box text.
                foreach(string com in new[] { ":OUTP ON", ":OUTP OFF", ":OUTP ON" }) {
                    cmb.Text = com;
                    app.Click("GO_Scom_Send_bt");
                }
                // The last command wins, so output ends on.
                Assert.True(app.WaitFor(() => All(a, b, h => h.Output)));
                // The combo box keeps one entry per distinct command, so the repeated ":OUTP ON"
                // is not stored twice.
                Assert.Equal(new object[] { ":OUTP ON", ":OUTP OFF" }, cmb.Items.Cast<object>());
                var hist = app.Get<ListBox>("GO_Scom_History_lst").Items;
                // Each send adds two history lines, one naming the target units and then the
                // command, so the last pair belongs to the third send.
                Assert.Equal(6, hist.Count);
                Assert.EndsWith("| No 1, 2, 3", (string)hist[4]);
                Assert.EndsWith(">> :OUTP ON", (string)hist[5]);
            });
        }

        [Theory]
        [InlineData("0.05", "1.0")]
        [InlineData("0.24", "0.2")]
        public void SamplingPeriodKeepsTheLastGoodValueOutsideTenthToThousand(string typed, string kept) {
            App.ClearFiles();
            App.Run(() => {
                using(var app = new App()) {
                    app.Tab(2);
                    app.Type("GO_LogSamp_txt", typed);
                    Assert.Equal(kept, app.Get<TextBox>("GO_LogSamp_txt").Text);
                }
            });
        }
    }
}

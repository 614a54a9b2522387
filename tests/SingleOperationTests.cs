/*
 * Tests the Single Operation tab end to end. Open clears the program's files and the data folder,
 * starts a Unit, registers it in slot 0 on the form's thread, opens the connection and waits for
 * the identity label before running the body. Bodies drive controls through App and check both the
 * form and the Unit's channels. Channels are read under lock(u) through On, while the test changes
 * them under the same lock. Because the form updates asynchronously, every expectation is polled
 * with WaitFor. The shared "Form" collection keeps these tests from running at the same time as
 * other tests in that collection.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PswDevice;
using Xunit;

namespace PSW_UsbLogging {
    // Jobs of the Single Operation tab, through the form and the stand-in (COM 71..79).
    [Collection("Form")]
    public class SingleOperationTests {
        static readonly string Here = Directory.GetCurrentDirectory();
        /// <summary>
        /// Recreated empty by every Open, so CSV files left by another test never count in the file
        /// checks.
        /// </summary>
        static readonly string Data = Path.Combine(Here, "so_data");

        // A stand-in on COM com registered in slot 0 (unit folder 000_<com>, data folder D1 = Data),
        // opened on the Single Operation tab (the form's thread in culture, if given); then body.
        static void Open(int com, string model, Action<App, Unit> body, string culture = null) {
            // Saved files and the data folder are both cleared before the form starts, so every
            // test begins from the same state.
            App.ClearFiles();
            if(Directory.Exists(Data)) Directory.Delete(Data, true);
            Directory.CreateDirectory(Data);
            // The Unit outlives the form: it is disposed only after App.Run returns, which is
            // after the App inside has been disposed.
            using(var u = Unit.Start(Here, com, model)) App.Run(() => {
                // Culture is set on the form's own thread before the App is built, so the form
                // formats and parses with it from the start.
                if(culture != null) System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
                using(var app = new App()) {
                    // The channel count comes from u.Ch.Length, so a two-channel model takes two
                    // slots.
                    app.Register(0, com, u.Ch.Length, com);
                    app.Type("UR_DtFolder_1_txt", Data);
                    app.Tab(1);
                    app.Click("IO_Con_Open_bt");
                    // A non-empty identity label shows that the connection is up and the Unit has
                    // answered.
                    Assert.True(app.WaitFor(() => Text(app, "IO_Cpnl_IdnV_lbl") != ""));
                    body(app, u);
                }
            });
        }
        static string Text(App app, string control) { return app.Get<Control>(control).Text; }
        // Clicks a button once the form has enabled and shown it.
        static void Press(App app, string button) {
            var b = app.Get<Button>(button);
            // The button name is the assertion message, so a timeout names the button that never
            // became usable.
            Assert.True(app.WaitFor(() => b.Enabled && b.Visible), button);
            app.Click(button);
        }
        /// <summary>
        /// Reads channel ch of the Unit, channel 0 by default, under the Unit's lock, so a
        /// condition never sees a change made halfway.
        /// </summary>
        static bool On(Unit u, Func<Channel, bool> f, int ch = 0) { lock(u) return f(u.Ch[ch]); }
        /// <summary>
        /// Matches any list line that contains text, not only one equal to it.
        /// </summary>
        static bool Logged(App app, string list, string text) {
            return app.Get<ListBox>(list).Items.Cast<string>().Any(s => s.Contains(text));
        }

        [Fact]
        public void OpenShowsModelAndCloseForgetsIt() {
            Open(71, "PSW-1", (app, u) => {
                // The identity label starts with the model name passed to Unit.Start.
                Assert.Equal("PSW-1 , STANDIN , 1.00", Text(app, "IO_Cpnl_IdnV_lbl"));
                Assert.Equal("D1", Text(app, "IO_Cpnl_DFV_lbl"));
                app.Click("IO_Con_Close_bt");
                Assert.True(app.WaitFor(() => Text(app, "IO_Cpnl_IdnV_lbl") == ""));
                // After close, Open is usable again.
                Assert.True(app.Get<Button>("IO_Con_Open_bt").Enabled);
            });
        }

        [Fact]
        public void MeasurementAndStatusFollowTheUnitAndAlarmIsLogged() {
            Open(72, "PSW-1", (app, u) => {
                var sts = app.Get<DataGridView>("IO_StsList_dgv");
                // row(bit) is true when any status row has bit in its first cell; the empty string
                // stands for the output-off row.
                Func<string, bool> row = bit => sts.Rows.Cast<DataGridViewRow>().Any(r => bit.Equals(r.Cells[0].Value));
                Assert.True(app.WaitFor(() => row("") && Text(app, "IO_VmesV_lbl") == "0.000"));   // "(Output OFF)"
                // The Unit is changed directly, not through the form, so the form must notice the
                // change by polling.
                lock(u) { u.Ch[0].SetVolt = 5; u.Ch[0].Output = true; }
                Assert.True(app.WaitFor(() => Text(app, "IO_VmesV_lbl") == "5.000" && Text(app, "IO_ImesV_lbl") == "0.500"));
                // Output on must bring rows 3 and 8 and remove the output-off row.
                Assert.True(app.WaitFor(() => row("3") && row("8") && !row("")));
                lock(u) { u.Ch[0].Output = false; u.Ch[0].Ocp = true; }
                // Output off with Ocp set must bring row 17 and an OCP alarm line in the error
                // log.
                Assert.True(app.WaitFor(() => row("17") && Logged(app, "CL_ErrLog_lst", "### Alart ### OCP")));
                // Ticking the bit-code box must show the bit-code group.
                app.Get<CheckBox>("IO_StsBotCode_chk").Checked = true;
                Assert.True(app.Get<GroupBox>("IO_StsBirCode_gb").Visible);
            });
        }

        [Fact]
        public void SetValuesOutputAlarmClearAndReadBack() {
            Open(73, "PSW-1", (app, u) => {
                app.Type("IO_Cpnl_SetVolt_txt", "5");
                Press(app, "IO_Cpnl_SetVolt_bt");
                app.Type("IO_Cpnl_SetCurr_txt", "1");
                Press(app, "IO_Cpnl_SetCurr_bt");
                Press(app, "IO_Cpnl_SetOn_bt");
                // All three settings are awaited together, since each SET reaches the Unit only
                // after the form has sent it.
                Assert.True(app.WaitFor(() => On(u, c => c.SetVolt == 5 && c.SetCurr == 1 && c.Output)));
                Press(app, "IO_Cpnl_SetOff_bt");
                Assert.True(app.WaitFor(() => On(u, c => !c.Output)));
                // Ocp is raised on the Unit directly, and the alarm-clear button must clear it
                // there.
                lock(u) u.Ch[0].Ocp = true;
                Press(app, "IO_Cpnl_AlmClr_bt");
                Assert.True(app.WaitFor(() => On(u, c => !c.Ocp)));
                // The typed 7 is overwritten by the read-back, which shows the Unit's values with
                // three decimals.
                app.Type("IO_Cpnl_SetVolt_txt", "7");
                Press(app, "IO_Cpnl_ValRead_bt");
                Assert.Equal("5.000", Text(app, "IO_Cpnl_SetVolt_txt"));
                Assert.Equal("1.000", Text(app, "IO_Cpnl_SetCurr_txt"));
            });
        }

        // SET is refused (disabled) for a value over the unit's rated one (30 V, 12 A).
        [Theory]
        [InlineData("Volt", "30", "30.5")]
        [InlineData("Curr", "12", "12.5")]
        public void SetRefusesValuesOverTheRated(string what, string rated, string over) {
            // Both cases reuse COM 73, which is safe only because tests of one collection never
            // run at the same time.
            Open(73, "PSW-1", (app, u) => {
                var set = app.Get<Button>("IO_Cpnl_Set" + what + "_bt");
                app.Type("IO_Cpnl_Set" + what + "_txt", rated);
                // At exactly the rated value SET stays enabled; only a value above it disables the
                // button.
                Assert.True(app.WaitFor(() => set.Enabled));
                app.Type("IO_Cpnl_Set" + what + "_txt", over);
                Assert.True(app.WaitFor(() => !set.Enabled));
            });
        }

        [Fact]
        public void LoggingFillsTheGridAndWritesTheCsvFile() {
            Open(74, "PSW-1", (app, u) => {
                lock(u) { u.Ch[0].SetVolt = 5; u.Ch[0].Output = true; }
                // A 0.1 sample period produces more than 25 rows quickly.
                app.Type("IO_Cpnl_LogSamp_txt", "0.1");
                app.Get<CheckBox>("IO_Log_LastData_chk").Checked = true;
                Press(app, "IO_Cpnl_LogStart_bt");
                var grid = app.Get<DataGridView>("IO_Log_Data_dgv");
                Assert.True(app.WaitFor(() => grid.RowCount > 25));
                // With IO_Log_LastData_chk ticked, the first row shown must be 20 rows before the
                // end, so the newest rows stay in view.
                Assert.Equal(grid.RowCount - 20, grid.FirstDisplayedScrollingRowIndex);
                Assert.Equal("0.1", Text(app, "IO_Log_SampV_lbl"));
                // The total must still grow after the grid has filled, showing that logging runs
                // on.
                int total = int.Parse(Text(app, "IO_Log_TotalV_lbl"));
                Assert.True(app.WaitFor(() => int.Parse(Text(app, "IO_Log_TotalV_lbl")) > total));
                Press(app, "IO_Cpnl_LogStop_bt");
                string dir = Path.Combine(Data, "USB_000_074");
                // Stop must end logging on the Unit and leave exactly one T*.csv file in
                // USB_000_074.
                Assert.True(app.WaitFor(() => On(u, c => !c.Logging) && Directory.GetFiles(dir, "T*.csv").Length == 1));
                // 300 ms of message processing before the file is read.
                app.Pump(300);
                string[] lines = File.ReadAllLines(Directory.GetFiles(dir, "T*.csv")[0]);
                // lines[0] is not checked. The column header is lines[1] and records start at
                // lines[2], so the record count is the line count minus 2, and it must equal the
                // total label.
                Assert.Equal("Number,Vmeas(V),Imeas(A),State(Hex)", lines[1]);
                Assert.Equal("1,5.000,0.500,0x00000118", lines[2]);
                Assert.Equal(Text(app, "IO_Log_TotalV_lbl"), (lines.Length - 2).ToString());
            });
        }

        // Where the PC's culture writes a decimal comma, the unit's dot is still read (rated 30 V,
        // set and measured 5 V) and the logged records keep the dot between their commas.
        [Fact]
        public void CommaCultureReadsTheUnitsDotAndLogsRecordsWithIt() {
            // COM 70 is used by no other test here.
            Open(70, "PSW-1", (app, u) => {
                // 31 lies over the rated 30 V, so a disabled SET shows that the Unit's rating was
                // parsed despite the comma culture.
                app.Type("IO_Cpnl_SetVolt_txt", "31");
                Assert.True(app.WaitFor(() => !app.Get<Button>("IO_Cpnl_SetVolt_bt").Enabled));
                lock(u) { u.Ch[0].SetVolt = 5; u.Ch[0].Output = true; }
                Press(app, "IO_Cpnl_ValRead_bt");
                // Read-back writes the value in the culture's format, while the measured label
                // follows it too.
                Assert.Equal("5,000", Text(app, "IO_Cpnl_SetVolt_txt"));
                Assert.True(app.WaitFor(() => Text(app, "IO_VmesV_lbl") == "5,000"));
                Press(app, "IO_Cpnl_LogStart_bt");
                var grid = app.Get<DataGridView>("IO_Log_Data_dgv");
                Assert.True(app.WaitFor(() => grid.RowCount > 0));
                // Columns 2 and 3 of the first grid row hold the measured volts and amps as text
                // with a dot.
                Assert.Equal(new object[] { "5.000", "0.500" }, new[] { grid[2, 0].Value, grid[3, 0].Value });
            }, "de-DE");
        }

        // Off timer: START counts down, CANCEL clears it; when it runs out (its deadline is moved to
        // now instead of waiting a minute) the output goes off and logging stops if ticked.
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void OffTimerTurnsOutputOffAndStopsLoggingIfTicked(bool stopLog) {
            Open(75, "PSW-1", (app, u) => {
                lock(u) { u.Ch[0].SetVolt = 5; u.Ch[0].Output = true; }
                Press(app, "IO_Cpnl_LogStart_bt");
                // Logging must be running on the Unit before the timer starts, so the stopLog case
                // has something to stop.
                Assert.True(app.WaitFor(() => On(u, c => c.Logging)));
                app.Get<CheckBox>("IO_Cpnl_Act_Aoff_chk").Checked = stopLog;
                app.Get<NumericUpDown>("IO_Cpnl_ActMin_nud").Value = 1;
                Press(app, "IO_Cpnl_ActStart_bt");
                // With one minute set, the countdown must soon read 0:00:5x.
                Assert.True(app.WaitFor(() => Text(app, "IO_Cpnl_OdeV_lbl").StartsWith("0:00:5")));
                Press(app, "IO_Cpnl_ActStop_bt");
                // CANCEL empties the countdown label.
                Assert.True(app.WaitFor(() => Text(app, "IO_Cpnl_OdeV_lbl") == ""));
                Press(app, "IO_Cpnl_ActStart_bt");
                // s_OffTime is private to PswData_cls, so it is set by reflection on the object
                // for slot 0.
                typeof(PswData_cls).GetField("s_OffTime", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(app.Unit(0), DateTime.Now);
                Assert.True(app.WaitFor(() => On(u, c => !c.Output) && Logged(app, "CL_MassLog_lst", "It is an operation by off timer.")));
                // 1.5 s more lets a logging stop reach the Unit; logging then stays on only when
                // the box was unticked.
                app.Pump(1500);
                Assert.Equal(!stopLog, On(u, c => c.Logging));
            });
        }

        [Fact]
        public void TestModeUploadCheckRunContinueStopAndOff() {
            Open(76, "PSW-1", (app, u) => {
                File.WriteAllText(Path.Combine(App.SysFolder, "tstfile.stg"), "");   // as the build copies it
                string csv = Path.Combine(Data, "prog.csv");
                // Six lines, so memory "3" of the Unit must count 6 after the upload.
                File.WriteAllText(csv, "1\n2\n3\n4\n5\n6\n");
                var no = app.Get<NumericUpDown>("IO_Cpnl_TmdNo_nud");
                no.Value = 3;
                // The file dialog is answered with the path of this CSV.
                app.OnDialog = (f, d) => App.OpenFile(f, csv);
                Press(app, "IO_Cpnl_TmdCsv_bt");
                // The check label reads "o" for number 3, which holds the upload, and "x" for
                // number 4, which holds nothing.
                Assert.True(app.WaitFor(() => Text(app, "IO_Cpnl_TmdChkV_lbl") == "o"));
                lock(u) Assert.Equal(6, u.Memory["3"]);
                no.Value = 4;
                Press(app, "IO_Cpnl_TmChk_bt");
                Assert.True(app.WaitFor(() => Text(app, "IO_Cpnl_TmdChkV_lbl") == "x"));
                no.Value = 3;
                Press(app, "IO_Cpnl_TmChk_bt");
                Assert.True(app.WaitFor(() => Text(app, "IO_Cpnl_TmdChkV_lbl") == "o"));
                Press(app, "IO_Cpnl_TmdRun_bt");
                Assert.True(app.WaitFor(() => Text(app, "IO_Cpnl_Tmd_Mode_lbl") == "RUN" && Text(app, "IO_Cpnl_Tmd_Step_lbl") == "1"
                    && Text(app, "IO_Cpnl_Tmd_Cycle_lbl") == "1"));
                // The mode label must also follow a pause that the form did not start itself.
                app.Get<ComboBox>("IO_Scom_Str_cmb").Text = ":PROG:SEQ PAUSE";   // a typed pause
                Press(app, "IO_Scom_Send_bt");
                Assert.True(app.WaitFor(() => Text(app, "IO_Cpnl_Tmd_Mode_lbl") == "PAUSE"));
                Press(app, "IO_Cpnl_TmdCont_bt");
                // CONTINUE must clear the pause on the Unit (PausedAt below 0) and bring RUN back.
                Assert.True(app.WaitFor(() => On(u, c => c.PausedAt < 0) && Text(app, "IO_Cpnl_Tmd_Mode_lbl") == "RUN"));
                Press(app, "IO_Cpnl_TmdStop_bt");
                Assert.True(app.WaitFor(() => On(u, c => !c.ProgRun) && Text(app, "IO_Cpnl_Tmd_Mode_lbl") == ""));
                Press(app, "IO_Cpnl_TmdRun_bt");
                Assert.True(app.WaitFor(() => Text(app, "IO_Cpnl_Tmd_Mode_lbl") == "RUN"));
                // Counts "Test mode off." lines, so a new one can be told from earlier ones.
                Func<int> offs = () => app.Get<ListBox>("CL_MassLog_lst").Items.Cast<string>().Count(s => s.EndsWith("Test mode off."));
                int off = offs();
                Press(app, "IO_Cpnl_TmdOff_bt");                    // CANCEL leaves program mode
                Assert.True(app.WaitFor(() => On(u, c => !c.ProgRun) && Text(app, "IO_Cpnl_Tmd_Mode_lbl") == "" && offs() == off + 1));
                // Leaving program mode re-enables the voltage box, and a SET must then reach the
                // Unit.
                Assert.True(app.WaitFor(() => app.Get<TextBox>("IO_Cpnl_SetVolt_txt").Enabled));   // settings again
                app.Type("IO_Cpnl_SetVolt_txt", "2");
                Press(app, "IO_Cpnl_SetVolt_bt");
                Assert.True(app.WaitFor(() => On(u, c => c.SetVolt == 2)));
            });
        }

        [Fact]
        public void TypedCommandsGoToTheUnitWithHistoryAndReplies() {
            Open(77, "PSW-1", (app, u) => {
                var cmd = app.Get<ComboBox>("IO_Scom_Str_cmb");
                var his = app.Get<ListBox>("IO_Scom_History_lst");
                cmd.Text = "FOO";
                Press(app, "IO_Scom_Send_bt");
                Press(app, "IO_Err_Send_bt");
                // The unknown header FOO leaves error -113 queued, and the error query's reply
                // must be logged in the history with prefix 01.
                Assert.True(app.WaitFor(() => Logged(app, "IO_Scom_History_lst", "01 <- -113,\"Undefined header\"")));
                cmd.Text = "FOO";
                Press(app, "IO_Scom_Send_bt");
                // *CLS empties the error queue, so the next error query must report no error.
                Press(app, "IO_Cls_Send_bt");
                Press(app, "IO_Err_Send_bt");
                Assert.True(app.WaitFor(() => ((string)his.Items[his.Items.Count - 1]).EndsWith("01 <- 0,\"No error\"")));
                // The command box keeps each command once, newest first: FOO was sent twice but
                // appears once, and the button commands are listed too.
                Assert.Equal(new[] { ":SYST:ERR?", "*CLS", "FOO" }, cmd.Items.Cast<string>());
            });
        }

        [Fact]
        public void TwoChannelUnitShowsAsTwoSlots() {
            Open(78, "PSW-M720", (app, u) => {
                var sel = app.Get<DataGridView>("IO_UnitSel_dgv");
                // Column 1 with the click handler called picks the second slot, which is the
                // Unit's second channel.
                sel.CurrentCell = sel[1, 0];
                app.Call("IO_UnitSel_dgv_Click", sel, EventArgs.Empty);
                Assert.Equal("PSW-M720 , STANDIN , 1.00", Text(app, "IO_Cpnl_IdnV_lbl"));
                app.Type("IO_Cpnl_SetVolt_txt", "3");
                Press(app, "IO_Cpnl_SetVolt_bt");
                // Only channel 1 of the Unit may change; channel 0 must stay at 0.
                Assert.True(app.WaitFor(() => On(u, c => c.SetVolt == 3, 1) && On(u, c => c.SetVolt == 0)));
                // The history shows the command with prefix 02.
                Assert.True(Logged(app, "IO_Scom_History_lst", "02 -> :VOLT 3"));
            });
        }

        // Closing while logging asks first: No keeps the program logging, Yes stops it and the
        // records fetched last still reach the file.
        [Fact]
        public void ClosingWhileLoggingAsksAndSavesTheLastRecords() {
            Open(79, "PSW-1", (app, u) => {
                app.Type("IO_Cpnl_LogSamp_txt", "0.1");
                Press(app, "IO_Cpnl_LogStart_bt");
                Assert.True(app.WaitFor(() => app.Get<DataGridView>("IO_Log_Data_dgv").RowCount > 5));
                // The answer is set before Close, so the question gets No and the form stays open.
                app.Answer(DialogResult.No);
                app.Form.Close();
                app.Pump(500);
                Assert.StartsWith("There is a unit executing logging.", app.LastDialog);
                Assert.False(app.Form.IsDisposed);
                // Disposing the App must close the form for good, end logging on the Unit and
                // leave a complete file.
                app.Dispose();
                Assert.True(app.Form.IsDisposed);
                string dir = Path.Combine(Data, "USB_000_079");
                // Besides the records the file holds two more lines, so its length must be Fetched
                // + 2, which means every record the Unit handed out was written.
                lock(u) Assert.Equal(u.Ch[0].Fetched + 2, File.ReadAllLines(Directory.GetFiles(dir, "T*.csv").Single()).Length);
                Assert.False(On(u, c => c.Logging));
            });
        }
    }
}

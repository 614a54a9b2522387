/*
 * Checks the Units Monitoring tab (index 3) and the Log Waveform tab (index 4), reusing WithUnits
 * and Open from GroupOperationTests so that units 1–3 are open and unit 4 is registered but
 * closed. The monitor test changes channel values on Unit a under its lock and waits for the
 * status grid to follow. The waveform test logs at 0.2 s, then reads the form's private fields by
 * name through app.Get. It checks ranges, sample counts, selection bits and which colours appear
 * in the graph bitmap, waiting for each redraw to finish first.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PSW_UsbLogging {
    // Jobs of the Units Monitoring and Log Waveform tabs, with the units of GroupOperationTests.
    [Collection("Form")]
    public class MonitorWaveformTests {
        [Fact]
        public void MonitorShowsAllSixSlotsEachSecondColouredByState() {
            App.ClearFiles();
            GroupOperationTests.WithUnits((app, a, b, c) => {
                GroupOperationTests.Open(app, 3);                   // unit 4 stays closed
                app.Tab(3);
                var g = app.Get<DataGridView>("AU_UnitSts_T_dgv");
                // First wait for the monitor to show unit 3's model and unit 1's OFF state.
                Assert.True(app.WaitFor(() => "PSW-M720" == (string)g[1, 2].Value && "OFF" == (string)g[2, 0].Value));
                lock(a) { a.Ch[0].SetVolt = 6; a.Ch[0].Output = true; }
                // Allows 2.5 s for the monitor to show 6.000 V and CV.
                Assert.True(app.WaitFor(() => "6.000" == (string)g[3, 0].Value && "CV" == (string)g[2, 0].Value, 2500));
                // Slot numbers 1–6 fill column 0 whether or not a unit is registered in that slot.
                Assert.Equal("123456", string.Concat(Enumerable.Range(0, 6).Select(r => g[0, r].Value)));
                Assert.Equal("", "" + g[1, 3].Value);              // unit 4: registered, closed
                // Expected colours by row: rows 1 and 2 share pale yellow, row 3 is pale cyan, row
                // 4 (unit 4, closed) is MistyRose, and rows 5 and 6 are white. Colours are
                // compared as ARGB values, so named and built colours with the same value match.
                var want = new[] { Color.FromArgb(255, 255, 235), Color.FromArgb(255, 255, 235), Color.FromArgb(215, 255, 255),
                                   Color.MistyRose, Color.White, Color.White };
                Assert.Equal(want.Select(k => k.ToArgb()), Enumerable.Range(0, 6).Select(r => g[0, r].InheritedStyle.BackColor.ToArgb()));
                // Gives memory "1" on a thirty entries, so a stored program exists for the typed
                // commands to start.
                lock(a) a.Memory["1"] = 30;                         // unit 1 runs a stored program (typed commands)
                app.Tab(2);
                foreach(string com in new[] { ":PROG:STAT RUN", ":PROG:SEQ RUN" }) {
                    app.Get<ComboBox>("GO_Scom_Str_cmb").Text = com;
                    app.Click("GO_Scom_Send_bt");
                    // Each send is followed by 800 ms of message pumping before the next.
                    app.Pump(800);
                }
                app.Tab(3);                                         // Status, Step, Cycle (column 9 is a spacer)
                // Status must read RUN and the cycle 1, while the step only has to be a single
                // digit from 1 to 9.
                Assert.True(app.WaitFor(() => "RUN" == (string)g[10, 0].Value && "1" == (string)g[12, 0].Value));
                Assert.Matches("^[1-9]$", (string)g[11, 0].Value);
            });
        }

        [Fact]
        public void WaveformDrawsTheLoggedUnitsAsItsSettingsSay() {
            App.ClearFiles();
            GroupOperationTests.WithUnits((app, a, b, c) => {
                GroupOperationTests.Open(app, 3);
                // Three distinct voltages with outputs on give three separate lines to draw.
                lock(a) lock(b) {
                    a.Ch[0].SetVolt = 2; b.Ch[0].SetVolt = 6; b.Ch[1].SetVolt = 4;
                    a.Ch[0].Output = b.Ch[0].Output = b.Ch[1].Output = true;
                }
                app.Type("GO_LogSamp_txt", "0.2");
                app.Click("GO_LogSamp_bt");
                app.Click("GO_LogStart_bt");
                // Allows up to 8 s for at least ten records on unit indexes 0 and 2.
                Assert.True(app.WaitFor(() => 10 <= app.Unit(0).g_Log_Number && 10 <= app.Unit(2).g_Log_Number, 8000));
                app.Tab(4);
                // Scans every pixel for an exact ARGB match; true means something was drawn in
                // that colour.
                Func<Color, bool> drawn = k => {
                    var bmp = app.Get<Bitmap>("s_Log_GraphBoxBmp");
                    for(int y = 0; y < bmp.Height; y++)
                        for(int x = 0; x < bmp.Width; x++)
                            if(bmp.GetPixel(x, y).ToArgb() == k.ToArgb()) return true;
                    return false;
                };
                // Waits until s_Gr_Update is false before each check of the graph state.
                Action redraw = () => Assert.True(app.WaitFor(() => !app.Get<bool>("s_Gr_Update")));
                Func<string, double> val = f => app.Get<double>(f);
                redraw();                                           // memory A: all units, auto ranges
                // Auto ranges follow the data: 2 to 6 V, and 0.2 to 0.6 A, which is 2 V and 6 V
                // over a 10 ohm load. Values are rounded to three decimals before comparison.
                Assert.Equal(new[] { 2.0, 6, 0.2, 0.6 }, new[] { "s_Log_Vmin", "s_Log_Vmax", "s_Log_Cmin", "s_Log_Cmax" }.Select(f => Math.Round(val(f), 3)));
                Assert.True(drawn(Color.Brown) && drawn(Color.Red) && drawn(Color.DarkOrange));
                Assert.Equal(255, app.Get<DataGridView>("WL_SelUnit_dgv")[0, 1].Style.ForeColor.A);
                app.Get<RadioButton>("WL_DispItem_1_rb").PerformClick();      // voltage only, 0..10 V
                app.Type("WL_Vrng_1H_txt", "10");
                app.Get<RadioButton>("WL_Vrng_1_rb").PerformClick();
                app.Get<ListBox>("WL_NumData_lst").SelectedIndex = 1;          // 200 points, 100 back
                app.Get<NumericUpDown>("WL_OutRange_nud").Value = 1;
                redraw();
                // Voltage-only display sets s_Gr_ItemRd to 1, and the window is 200 samples with
                // s_Log_Xoff at 300.
                Assert.Equal(new[] { 1, 200, 300 }, new[] { "s_Gr_ItemRd", "s_Log_Xcnt", "s_Log_Xoff" }.Select(f => app.Get<int>(f)));
                Assert.Equal(new[] { 0.0, 10 }, new[] { "s_Log_Vmin", "s_Log_Vmax" }.Select(val));
                app.Get<RadioButton>("WL_Sel_Mem_1_rb").PerformClick();       // memory B has its own settings
                redraw();
                // Memory B has no unit bits and item 0, so the red line seen under memory A is
                // absent.
                Assert.Equal(0L, app.Get<long>("s_Gr_UnitBit"));
                Assert.Equal(0, app.Get<int>("s_Gr_ItemRd"));
                Assert.False(drawn(Color.Red));
                app.Get<RadioButton>("WL_Sel_Mem_0_rb").PerformClick();
                app.Get<NumericUpDown>("WL_EmphasisNo_nud").Value = 2;        // unit 2 emphasised in lime
                Assert.True(app.WaitFor(() => app.Get<Button>("WL_EmphasisColor_bt").Enabled));
                // The colour dialog is answered in code with Lime and OK.
                app.OnDialog = (f, d) => { ((ColorDialog)d).Color = Color.Lime; f.DialogResult = DialogResult.OK; return true; };
                app.Click("WL_EmphasisColor_bt");
                redraw();
                // 0x3F sets the low six bits, one per slot, and emphasis holds unit 2. Lime
                // appears and red no longer does.
                Assert.Equal(new[] { 0x3FL, 2 }, new[] { app.Get<long>("s_Gr_UnitBit"), app.Get<int>("s_Gr_Emphasis") });
                Assert.True(drawn(Color.Lime) && !drawn(Color.Red));
                app.Get<CheckBox>("WL_Sel_Single_chk").Checked = true;        // single selection: unit 1
                // Ticks column 1 of row 0, unit 1.
                app.Cell("WL_SelUnit_dgv", 1, 0, true, "WL_SelUnit_dgv_CellEndEdit");
                redraw();
                // Only unit 1's brown remains; the lime line is gone.
                Assert.True(drawn(Color.Brown) && !drawn(Color.Lime));
            });
        }
    }
}

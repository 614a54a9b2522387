/*
 * Shows and edits the waveform-log panel. Its controls store per-memory display settings: the
 * emphasised unit, the shown quantity, the voltage and current range presets and the unit colours.
 * Each of these handlers sets s_Gr_Update, and Log_Graph_DrowData then redraws the whole chart
 * into an off-screen bitmap that is shown in WL_Graph_pbx. A redraw copies the selected memory's
 * settings into the s_Gr_ fields, works out the sample window and the Y ranges, lays out one or
 * two plot areas with grids and labels, and traces each selected unit's stored voltage and current
 * samples as stepped lines. Drawing onto the chart goes through one shared Graphics and one reused
 * Pen, whose width, dash and brush are reset before each use; configuration-tab handlers for
 * language, default resets and a hidden debug trace panel follow.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Management;
using System.Windows.Forms;

namespace PSW_UsbLogging
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Set by the panel handlers below; Log_Graph_DrowData does nothing while it is false and
        /// clears it before drawing, so several changes between two calls cause only one redraw.
        /// </summary>
        private bool            s_Gr_Update;
        /// <summary>
        /// Copy of the selected memory's settings, taken at the start of each redraw; the drawing
        /// helpers read these fields instead of the s_WL_Mem_ arrays.
        /// </summary>
        private int             s_Gr_SelMem;
        private int             s_Gr_NumData;
        private int             s_Gr_ItemRd;
        private int             s_Gr_OutRange;
        private int             s_Gr_Emphasis;
        private int             s_Gr_VrngRd;
        private int             s_Gr_CrngRd;
        /// <summary>
        /// Bit i set selects unit i (0–5) for plotting, so 0b101 plots units 0 and 2.
        /// </summary>
        private long            s_Gr_UnitBit;
        /// <summary>
        /// Per-unit sample count taken from s_PswDat, or 0 for a unit whose bit is clear; a count
        /// below 1 makes the range scan and the drawing skip that unit.
        /// </summary>
        private long[]          s_Log_MaxNum;
        /// <summary>
        /// Number of samples in the X window, read from s_WL_Coff_Xplot by the data-count setting.
        /// </summary>
        private int             s_Log_Xcnt;
        /// <summary>
        /// Distance in samples back from the newest sample to the window start: the out-of-range
        /// setting times 100 plus the window width, capped at 1000.
        /// </summary>
        private int             s_Log_Xoff;
        /// <summary>
        /// Y ranges of the voltage and current plots, rounded to 0.01 by Log_Graph_Yscale.
        /// </summary>
        private double          s_Log_Vmin;
        private double          s_Log_Vmax;
        private double          s_Log_Cmin;
        private double          s_Log_Cmax;
        /// <summary>
        /// Single pen shared by all outline, grid and trace drawing; Log_GraphPenSet rewrites its
        /// width, brush and dash style, so each caller sets it again before drawing.
        /// </summary>
        private Pen             s_Log_SelectPen;
        /// <summary>
        /// Index 0 maps voltage data and index 1 current data to pixels, as Log_Graph_DrowData
        /// passes them.
        /// </summary>
        private GraphViewCls[]  s_Log_Gview;
        /// <summary>
        /// Off-screen image that is also the picture box's Image; it is rebuilt at each redraw to
        /// the box's current size.
        /// </summary>
        private Bitmap          s_Log_GraphBoxBmp;
        /// <summary>
        /// Graphics over s_Log_GraphBoxBmp that every drawing helper uses; it is recreated together
        /// with the bitmap.
        /// </summary>
        private Graphics        s_Log_GraphBVcont;

        #region wavelog_panel_color

        /// <summary>
        /// Stores the 1-based emphasised unit for the selected memory; 0 gives emp -1 in
        /// Log_Graph_DrowData, so no unit is emphasised.
        /// </summary>
        private void WL_EmphasisNo_nud_ValueChanged(object sender, EventArgs e)
        {
            // While s_WL_NoUpdate is set, a value change is neither stored nor triggers a redraw.
            if (s_WL_NoUpdate) {
                return;
            }
            s_WL_Mem_Emphasis[s_WL_Select_Mem] = (int)WL_EmphasisNo_nud.Value;
            s_Gr_Update = true;
        }

        /// <summary>
        /// Lets the user pick the colour of the unit named in the emphasis box and redraws on OK;
        /// Cancel leaves the colour as it was.
        /// </summary>
        private void WL_EmphasisColor_bt_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            // The numeric box is 1-based; 0 (no emphasis) has no unit colour to set.
            int unit_sel = (int)this.WL_EmphasisNo_nud.Value - 1;
            if (unit_sel < 0) return;
            cd.Color = s_Log_UnitColor[unit_sel];
            cd.AllowFullOpen = true;
            cd.SolidColorOnly = false;
            // The dialog's sixteen custom-colour slots are filled with the default unit colours
            // from WL_Get_DefColor, indices 0 to 15.
            cd.CustomColors = new int[]{ WL_Get_DefColor(false, 0),  WL_Get_DefColor(false, 1),  WL_Get_DefColor(false, 2),  WL_Get_DefColor(false, 3),
                                         WL_Get_DefColor(false, 4),  WL_Get_DefColor(false, 5),  WL_Get_DefColor(false, 6),  WL_Get_DefColor(false, 7),
                                         WL_Get_DefColor(false, 8),  WL_Get_DefColor(false, 9),  WL_Get_DefColor(false, 10), WL_Get_DefColor(false, 11),
                                         WL_Get_DefColor(false, 12), WL_Get_DefColor(false, 13), WL_Get_DefColor(false, 14), WL_Get_DefColor(false, 15) };
            if (cd.ShowDialog() == DialogResult.OK)
            {
                WL_Set_UnitColor(unit_sel, cd.Color);
                s_Gr_Update = true;
            }
        }

        /// <summary>
        /// The item, voltage-range and current-range radio buttons all follow this pattern: the
        /// option number in the clicked button's name is stored for the selected memory.
        /// </summary>
        private void WL_DispItem_rb_Click(object sender, EventArgs e)
        {
            s_WL_Mem_ItemRd[s_WL_Select_Mem] = Get_Radio_NameNum(sender);
            s_Gr_Update = true;
        }

        private void WL_Vrng_rb_Click(object sender, EventArgs e)
        {
            s_WL_Mem_VrngRd[s_WL_Select_Mem] = Get_Radio_NameNum(sender);
            s_Gr_Update = true;
        }

        private void WL_Crng_rb_Click(object sender, EventArgs e)
        {
            s_WL_Mem_CrngRd[s_WL_Select_Mem] = Get_Radio_NameNum(sender);
            s_Gr_Update = true;
        }

        /// <summary>
        /// Reads the single character four places from the end of the control name as the option
        /// number. A name ending in "3_rb" yields 3, and a non-digit in that place makes int.Parse
        /// throw FormatException.
        /// </summary>
        private int Get_Radio_NameNum(object sender)
        {
            string nm = ((RadioButton)sender).Name;
            int ad = nm.Length - 4;
            return int.Parse(nm.Substring(ad, 1));
        }

        /// <summary>
        /// Enter commits the range text at once. Any other key is passed to Check_NumKeyCode
        /// together with the current text, and the key is discarded when that call returns false.
        /// </summary>
        private void WL_VCrng_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                WL_ChkSet_VCrng_txt(sender);
                return;
            }
            if (!Check_NumKeyCode(true, e.KeyChar, ((TextBox)sender).Text))
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Leaving the box commits the text in the same way as Enter, so a value typed without
        /// pressing Enter is still checked.
        /// </summary>
        private void WL_VCrng_txt_Leave(object sender, EventArgs e)
        {
            WL_ChkSet_VCrng_txt(sender);
        }

        /// <summary>
        /// Checks a range text box and writes its value to the selected memory. The text is parsed
        /// and reformatted with two decimals. It is stored only if the result fits in 8 characters
        /// and differs from the stored text; every other path puts the stored text back into the
        /// box. Typing 3.14159, for example, stores and shows 3.14.
        /// </summary>
        private void WL_ChkSet_VCrng_txt(object sender)
        {
            int func = 0, mem = 0;
            // A control that is not in the box-name table is ignored.
            if (!WL_GetMem_VCrng_txt(sender, ref func, ref mem))
            {
                return;
            }
            // Stored text for this box; it serves both for the change test and for restoring the
            // box.
            string omsg = WL_GetMem_VCrngDat(s_WL_Select_Mem, func, mem);
            TextBox tb = (TextBox)sender;
            double dat;
            if (double.TryParse(tb.Text, out dat))
            {
                string nmsg = dat.ToString("F2");
                // A formatted value longer than 8 characters, such as 123456.00, is not stored and
                // falls through to the restore below.
                if (8 < nmsg.Length)
                {
                }
                else if (omsg != nmsg)
                {
                    tb.Text = nmsg;
                    WL_SetMem_VCrngDat(s_WL_Select_Mem, func, mem, nmsg);
                    // func 0 and 1 are voltage low and high, 2 and 3 current low and high. A
                    // redraw is needed only when the edited preset is the selected one (radio
                    // value mem+1, since 0 means automatic) and its quantity is shown: item 2
                    // shows current only and item 1 voltage only.
                    if (func < 2)
                    {//vrng
                        if ((s_WL_Mem_VrngRd[s_WL_Select_Mem] == (mem + 1)) && (s_WL_Mem_ItemRd[s_WL_Select_Mem] != 2))
                        {
                            s_Gr_Update = true;
                        }
                    }
                    else
                    {//crng
                        if ((s_WL_Mem_CrngRd[s_WL_Select_Mem] == (mem + 1)) && (s_WL_Mem_ItemRd[s_WL_Select_Mem] != 1))
                        {
                            s_Gr_Update = true;
                        }
                    }
                    return;
                }
                else if (tb.Text == omsg)
                {
                    return;
                }
            }
            // Reached for text that does not parse, for a value that is too long, and for an equal
            // value written differently.
            tb.Text = omsg;
            return;
        }

        /// <summary>
        /// Maps each of the twelve range boxes to func (0 V low, 1 V high, 2 C low, 3 C high) and
        /// mem (preset 0–2, from the digit in the name); returns false for any other control.
        /// </summary>
        private bool WL_GetMem_VCrng_txt(object sender, ref int func, ref int mem)
        {
            switch (((TextBox)sender).Name)
            {
                case "WL_Vrng_1L_txt":
                    func = 0; mem = 0;
                    break;
                case "WL_Vrng_2L_txt":
                    func = 0; mem = 1;
                    break;
                case "WL_Vrng_3L_txt":
                    func = 0; mem = 2;
                    break;
                case "WL_Vrng_1H_txt":
                    func = 1; mem = 0;
                    break;
                case "WL_Vrng_2H_txt":
                    func = 1; mem = 1;
                    break;
                case "WL_Vrng_3H_txt":
                    func = 1; mem = 2;
                    break;
                case "WL_Crng_1L_txt":
                    func = 2; mem = 0;
                    break;
                case "WL_Crng_2L_txt":
                    func = 2; mem = 1;
                    break;
                case "WL_Crng_3L_txt":
                    func = 2; mem = 2;
                    break;
                case "WL_Crng_1H_txt":
                    func = 3; mem = 0;
                    break;
                case "WL_Crng_2H_txt":
                    func = 3; mem = 1;
                    break;
                case "WL_Crng_3H_txt":
                    func = 3; mem = 2;
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Writes the text into the [memory, preset] slot of the array chosen by func; an unknown
        /// func is ignored.
        /// </summary>
        private void WL_SetMem_VCrngDat(int sel, int func, int mem, string msg)
        {
            switch (func)
            {
                case 0:
                    s_WL_Mem_VrngLtxt[sel, mem] = msg; break;
                case 1:
                    s_WL_Mem_VrngHtxt[sel, mem] = msg; break;
                case 2:
                    s_WL_Mem_CrngLtxt[sel, mem] = msg; break;
                case 3:
                    s_WL_Mem_CrngHtxt[sel, mem] = msg; break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reads the same slots as WL_SetMem_VCrngDat; an unknown func returns an empty string.
        /// </summary>
        private string WL_GetMem_VCrngDat(int sel, int func, int mem)
        {
            switch (func)
            {
                case 0:
                    return s_WL_Mem_VrngLtxt[sel, mem];
                case 1:
                    return s_WL_Mem_VrngHtxt[sel, mem];
                case 2:
                    return s_WL_Mem_CrngLtxt[sel, mem];
                case 3:
                    return s_WL_Mem_CrngHtxt[sel, mem];
                default:
                    break;
            }
            return "";
        }

        #endregion

        #region wavelog_panel_graph

        /// <summary>
        /// Creates the shared pen and the plot mappers; this must run before the first
        /// Log_Graph_DrowData, which uses both.
        /// </summary>
        private void Log_Graph_Init()
        {
            s_Log_SelectPen = new Pen(Color.Black, 1);
            s_Log_Gview = new GraphViewCls[3];
            for (int n = 0; n < s_Log_Gview.Length; n++)
            {
                s_Log_Gview[n] = new GraphViewCls();
            }
        }

        private void Log_Graph_DrowData()
        {
            if (!s_Gr_Update)
            {
                return;
            }
            s_Gr_Update = false;
            // Snapshot of the selected memory and unit selection; every later step reads these
            // s_Gr_ fields.
            s_Gr_SelMem = s_WL_Select_Mem;
            s_Gr_UnitBit = s_WL_UnitSel_bit;
            s_Gr_NumData = s_WL_Mem_NumData[s_Gr_SelMem];
            s_Gr_ItemRd = s_WL_Mem_ItemRd[s_Gr_SelMem];
            s_Gr_OutRange = s_WL_Mem_OutRange[s_Gr_SelMem];
            s_Gr_Emphasis = s_WL_Mem_Emphasis[s_Gr_SelMem];
            s_Gr_VrngRd = s_WL_Mem_VrngRd[s_Gr_SelMem];
            s_Gr_CrngRd = s_WL_Mem_CrngRd[s_Gr_SelMem];
            // Releases the previous picture, Graphics and bitmap before new ones are made at the
            // picture box's current size.
            if (WL_Graph_pbx.Image != null)
            {
                WL_Graph_pbx.Image.Dispose();
                WL_Graph_pbx.Image = null;
            }
            if (s_Log_GraphBVcont != null)
            {
                s_Log_GraphBVcont.Dispose();
                s_Log_GraphBVcont = null;
            }
            if (s_Log_GraphBoxBmp != null)
            {
                s_Log_GraphBoxBmp.Dispose();
                s_Log_GraphBoxBmp = null;
            }
            s_Log_GraphBoxBmp = new Bitmap(WL_Graph_pbx.Width, WL_Graph_pbx.Height);
            s_Log_GraphBVcont = Graphics.FromImage(s_Log_GraphBoxBmp);
            WL_Graph_pbx.Image = s_Log_GraphBoxBmp;
            // Fills the whole bitmap white (colour 7) as the background.
            Log_GraphPaint(0, 0, WL_Graph_pbx.Width, WL_Graph_pbx.Height, 0, 7);

            // The window and the Y ranges must exist before the templates, which take s_Log_Xcnt
            // and the min and max values.
            Log_Graph_XYrange();

            // Plot areas start 100 px from the left and 20 px from the top and are 500 px wide.
            // With both quantities shown, each is 220 px high with a 30 px gap: voltage spans y
            // 20–240 and current 270–490. Showing one quantity gives a single area 470 px high
            // (220*2+30), spanning y 20–490.
            int x_pos = 100;
            int y_pos = 20;
            int w_max = 500;
            int w_cur = 220;
            int margin = 30;
            // s_Gr_ItemRd 0 shows voltage and current, 1 voltage only and 2 current only.
            switch (s_Gr_ItemRd)
            {
                case 0:
                    Log_Graph_WaveformRange(0, x_pos, w_max, y_pos, w_cur);
                    Log_Graph_WaveformRange(1, x_pos, w_max, y_pos + w_cur + margin, w_cur);
                    Log_Graph_Template(0, 0, s_Log_Xcnt, s_Log_Vmin, s_Log_Vmax);
                    Log_Graph_Template(1, 0, s_Log_Xcnt, s_Log_Cmin, s_Log_Cmax);
                    break;
                case 1:
                    w_cur = (w_cur * 2) + margin;
                    Log_Graph_WaveformRange(0, x_pos, w_max, y_pos, w_cur);
                    Log_Graph_Template(0, 0, s_Log_Xcnt, s_Log_Vmin, s_Log_Vmax);
                    break;
                case 2:
                    w_cur = (w_cur * 2) + margin;
                    Log_Graph_WaveformRange(1, x_pos, w_max, y_pos, w_cur);
                    Log_Graph_Template(1, 0, s_Log_Xcnt, s_Log_Cmin, s_Log_Cmax);
                    break;
                default:
                    break;
            }
            //line
            if (WL_Sel_Single_chk.Checked)
            {//single mode
                // Single mode draws all six units with pen code 2, a 2 px solid line.
                for (int no = 0; no < 6; no++)
                {
                    Log_Graph_View(no, 2);
                }
            }
            else
            {
                // Every unit except the emphasised one is drawn first with pen code 0; the
                // emphasised unit is drawn last with pen 2 so that it lies on top. Emphasis 0
                // gives emp -1, which matches no unit, so all units use pen 0.
                int emp = s_Gr_Emphasis - 1;
                for (int no = 0; no < 6; no++)
                {
                    if (no != emp)
                    {
                        Log_Graph_View(no, 0);
                    }
                }
                if (0 <= emp)
                {
                    Log_Graph_View(emp, 2);
                }
            }
            // Repaints the picture box from the updated bitmap.
            WL_Graph_pbx.Refresh();
        }

        /// <summary>
        /// Computes the sample window and the two Y ranges. A range comes from the data when its
        /// radio value is 0 and from the stored preset texts for values 1–3; both ranges are then
        /// rounded by Log_Graph_Yscale.
        /// </summary>
        private void Log_Graph_XYrange()
        {
            // Bits are read lowest first, so bit i gives the count for unit i.
            long got_bit = s_Gr_UnitBit;
            for (int i = 0; i < 6; i++)
            {
                s_Log_MaxNum[i] = (0 < (got_bit & 1)) ? s_PswDat[i].g_Log_Number : 0;
                got_bit >>= 1;
            }

            s_Log_Xcnt = s_WL_Coff_Xplot[s_Gr_NumData];
            // OutRange 2 with Xcnt 300 gives Xoff 500, so the window ends 200 samples before the
            // newest one.
            s_Log_Xoff = (s_Gr_OutRange * 100) + s_Log_Xcnt;
            if (1000 < s_Log_Xoff) {
                s_Log_Xoff = 1000;
            }

            //範囲
            int sp_S, sp_Cnt;
            double val;
            string[] ss;
            // If either axis is automatic, one scan covers the windowed samples of all selected
            // units; the fixed presets below then overwrite whichever axis is not automatic. The
            // ±1000000 start values remain when nothing is scanned, and Log_Graph_Yscale detects
            // that case.
            if ((s_Gr_VrngRd == 0) || (s_Gr_CrngRd == 0))
            {//自動設定
                s_Log_Vmin = +1000000d;
                s_Log_Vmax = -1000000d;
                s_Log_Cmin = +1000000d;
                s_Log_Cmax = -1000000d;
                sp_S = 0;
                sp_Cnt = 0;
                val = 0d;
                for (int no = 0; no < 6; no++)
                {
                    if (0 >= s_Log_MaxNum[no])
                    {
                        continue;
                    }
                    Log_Graph_Xrange(no, ref sp_S, ref sp_Cnt);
                    for (; 0 < sp_Cnt; sp_Cnt--)
                    {
                        // Each record is comma-separated, with voltage in field 1 and current in
                        // field 2; a field that fails to parse counts as 0 here.
                        string line = s_PswDat[no].g_LogBuf_Dat[sp_S];
                        ss = line.Split(new char[] { ',' });
                        if (s_Gr_VrngRd == 0)
                        {
                            double.TryParse(ss[1], NumberStyles.Float, CultureInfo.InvariantCulture, out val);
                            if (val < s_Log_Vmin) s_Log_Vmin = val;
                            if (s_Log_Vmax < val) s_Log_Vmax = val;
                        }
                        if (s_Gr_CrngRd == 0)
                        {
                            double.TryParse(ss[2], NumberStyles.Float, CultureInfo.InvariantCulture, out val);
                            if (val < s_Log_Cmin) s_Log_Cmin = val;
                            if (s_Log_Cmax < val) s_Log_Cmax = val;
                        }
                        // The buffer index wraps back to 0 at 2000.
                        if (2000 <= (++sp_S))
                        {
                            sp_S = 0;
                        }
                    }
                }
            }

            if (0 < s_Gr_VrngRd)
            {//固定設定
                // The preset index is the radio value minus 1; preset texts are parsed with the
                // current culture.
                int sel = s_Gr_VrngRd - 1;
                s_Log_Vmin = double.Parse(s_WL_Mem_VrngLtxt[s_Gr_SelMem, sel]);
                s_Log_Vmax = double.Parse(s_WL_Mem_VrngHtxt[s_Gr_SelMem, sel]);
            }
            if (0 < s_Gr_CrngRd)
            {//固定設定
                int sel = s_Gr_CrngRd - 1;
                s_Log_Cmin = double.Parse(s_WL_Mem_CrngLtxt[s_Gr_SelMem, sel]);
                s_Log_Cmax = double.Parse(s_WL_Mem_CrngHtxt[s_Gr_SelMem, sel]);
            }
            Log_Graph_Yscale(ref s_Log_Vmin, ref s_Log_Vmax);
            Log_Graph_Yscale(ref s_Log_Cmin, ref s_Log_Cmax);
        }

        /// <summary>
        /// Orders and rounds a range to 0.01 steps: min is truncated, and max is rounded up when
        /// its fraction of a step is 0.15 or more. For example, 1.234 to 5.678 becomes 1.23 to
        /// 5.68, because 567.8+0.85 = 568.65 truncates to 568.
        /// </summary>
        private void Log_Graph_Yscale(ref double min, ref double max)
        {
            // A max below -1000 is the untouched scan start value, meaning no data was found, so a
            // 0 to 0.01 range is used.
            if (max < -1000d)
            {
                min = 0d;
                max = 0.01d;
            }
            if (max < min)
            {//反転時の補正
                double tmp = min;
                min = max;
                max = tmp;
            }
            long lmin = (long)(min * 100d);
            long lmax = (long)(max * 100d + 0.85d);
            // Equal bounds are widened by one step. For example, 2.00 and 2.00 give 200 and
            // 200.85, which both truncate to 200, and the range becomes 2.00–2.01.
            if (lmin == lmax)
            {//同一の場合
                min = lmin * 0.01d;
                max = min + 0.01d;
            }
            else
            {
                min = lmin * 0.01d;
                max = lmax * 0.01d;
            }
        }

        /// <summary>
        /// Gives a unit's window as a start index into its sample buffer and a count.
        /// </summary>
        private void Log_Graph_Xrange(int uno, ref int msp, ref int cnt)
        {
            long last = s_Log_MaxNum[uno];

            last -= s_Log_Xoff;

            int ch = s_PswDat[uno].g_MemCh;
            if (s_PswDat[uno - ch].g_LogEnable[ch])
            {
                last -= s_PswDat[uno].g_Log_CorrPos;//隣接マスタ基準
            }
            // The window ends OutRange*100 samples before the newest one. For example, 5000
            // samples with Xoff 500 start at sample 4500 taken modulo LOG_MAX_BUF, with Xcnt
            // samples.
            if (0 <= last)
            {
                msp = (int)(last % LOG_MAX_BUF);
                cnt = s_Log_Xcnt;
            }
            else
            {
                // With fewer samples than the offset, the window starts at the buffer's beginning
                // and holds at most Xcnt samples; 250 samples against Xoff 500 give start 0 and
                // count 250.
                msp = 0;
                int num = (int)s_Log_MaxNum[uno];
                cnt = s_Log_Xcnt < num ? s_Log_Xcnt : num;
            }
        }

        /// <summary>
        /// Reads the unit's windowed samples into voltage and current arrays and draws the
        /// quantities being shown; a unit with no samples is skipped.
        /// </summary>
        private void Log_Graph_View(int uno, int pen)
        {
            if (s_Log_MaxNum[uno] < 1)
            {
                return;
            }
            int sp_S = 0;
            int sp_Cnt = 0;
            Log_Graph_Xrange(uno, ref sp_S, ref sp_Cnt);
            double[] evdat = new double[sp_Cnt];
            double[] icdat = new double[sp_Cnt];
            string[] ss;
            for (int i = 0; i < sp_Cnt; i++)
            {
                string line = s_PswDat[uno].g_LogBuf_Dat[sp_S];
                ss = line.Split(new char[] { ',' });
                // Parsed with the invariant culture; a malformed field throws here, whereas the
                // range scan counts it as 0.
                evdat[i] = double.Parse(ss[1], CultureInfo.InvariantCulture);
                icdat[i] = double.Parse(ss[2], CultureInfo.InvariantCulture);
                if (2000 <= (++sp_S))
                {
                    sp_S = 0;
                }
            }
            if (s_Gr_ItemRd != 2)
            {
                Log_Graph_LineDraw(0, uno, sp_Cnt, ref evdat, pen);
            }
            if (s_Gr_ItemRd != 1)
            {
                Log_Graph_LineDraw(1, uno, sp_Cnt, ref icdat, pen);
            }
        }

        /// <summary>
        /// Places a plot area on s_Log_Gview[vw], passing left xp, bottom yp+yw, right xp+xw-1 and
        /// top yp in that order.
        /// </summary>
        private void Log_Graph_WaveformRange(int vw, int xp, int xw, int yp, int yw)
        {
            int x_bp = xp;
            int x_ep = (xw - 1);
            int y_bp = yp;
            int y_ep = yw;
            s_Log_Gview[vw].Init_XyPos(x_bp, y_bp + y_ep, x_bp + x_ep, y_bp);
        }

        /// <summary>
        /// Sets up a plot's data range and draws its axis titles, frame, grid and Y labels. The X
        /// grid follows the per-setting step tables.
        /// </summary>
        private void Log_Graph_Template(int vw, double stm, double etm, double ys, double ye)
        {
            double x_bd = 0d;
            double x_ed = etm - stm;
            // X data run from 0 to etm-stm samples and Y data from ys to ye.
            s_Log_Gview[vw].Init_XyData(x_bd, ys, x_ed, ye);
            double x_scn, y_scn, x_ecn, y_ecn, x_spd, y_spd, x_sdt, y_sdt, utm;
            int wlh, col;
            string msg = "";
            col = 12;
            wlh = 16;
            if (vw == 0)
            {
                // Entries 12 and 13 of s_LogWave_tab, in the current language, title the voltage
                // and current axes.
                msg = s_LogWave_tab[12, s_Language] + " [V] →";
            }
            else
            {
                msg = s_LogWave_tab[13, s_Language] + " [A] →";
            }
            s_Log_Gview[vw].Get_AreaPos(out x_scn, out y_scn, out x_ecn, out y_ecn);
            // The Y title assumes about 8 px per character and starts 4 px per character below the
            // plot's middle, so that it is centred when drawn at angle code 4 (270°, reading
            // upward) in colour 16 and size 11. A white strip 14 px wide at x 12 is painted first.
            utm = (y_ecn - y_scn) * 0.5d - (msg.Length * 4);//文字位置
            Log_GraphPaint(col, y_scn, 14d, y_ecn - utm, 0, 7);
            Log_GraphStringSet(col, (int)(y_ecn - utm), wlh, 4, 11, msg);
            //軸タイトル
            if ((s_Gr_ItemRd != 0) || (vw != 0))
            {
                msg = s_LogWave_tab[4, s_Language] + " →";
                s_Log_Gview[vw].Get_AreaPos(out x_scn, out y_scn, out x_ecn, out y_ecn);
                utm = (x_ecn - x_scn) * 0.5d;
                Log_GraphPaint(x_scn, y_ecn + 15d, x_ecn - x_scn, 12d, 0, 7);
                Log_GraphStringSet((int)(x_scn + utm) - (msg.Length * 4), (int)(y_ecn + 15d), 16, 0, 10, msg);
            }
            //背景
            s_Log_Gview[vw].Get_AreaPos(out x_scn, out y_scn, out x_ecn, out y_ecn);
            s_Log_Gview[vw].Get_XyData(out x_spd, out y_spd, out x_sdt, out y_sdt);
            double hgt = y_ecn - y_scn;
            // A black 1 px frame is drawn one pixel outside the plot area (pen code 1, colour 0).
            Log_GraphPaint(x_scn - 1d, y_scn - 1d, x_ecn - x_scn + 2d, y_ecn - y_scn + 2d, 1, 0);
            //Y軸目盛
            double ydiv = 0d;
            // ydiv is the number of labelled Y divisions; the returned value is the number of
            // minor lines between two labels.
            int sub = Log_Graph_Calc_Ydiva(vw, hgt, (ye - ys), ref ydiv);
            int cnt = 0;
            // ydiv 6 with sub 1 gives step 0.5 and lines at 0.5, 1.0 … 5.5 divisions. cnt makes
            // every whole division a grey major line and the rest light grey minor lines, all 1 px
            // dashed (code 11); the top and bottom edges are left to the frame.
            double step = 1d / (sub + 1);
            for (double pos = step; pos < (ydiv - 0.1d); pos += step)
            {
                utm = (y_ecn - y_scn) * pos / ydiv;
                if (sub < (++cnt))
                {
                    cnt = 0;
                }
                Log_GraphLine(x_scn, y_scn + utm, x_ecn, y_scn + utm, 11, (cnt == 0 ? 9 : 10));
            }
            //Y軸値
            double yrng = y_sdt - y_spd;
            double val, rate;
            // Draws ydiv+1 labels, from the Y end value at the top down to the start value at the
            // bottom. Each text top sits 6 px above its line, and the text is right-aligned to the
            // plot's left edge at 8 px per character; text without a decimal point moves a further
            // 8 px left.
            for (val = 0; val < (ydiv + 0.5d); val++)
            {
                rate = val / ydiv;
                utm = (y_ecn - y_scn) * rate;
                // When the X data end is negative, the label is a single blank.
                msg = (x_sdt < 0) ? " " : (y_sdt - rate * yrng).ToString("F3");
                col = (msg.IndexOf('.') < 0) ? 8 : 0;
                Log_GraphStringSet((int)(x_scn - (msg.Length * 8)) - col, (int)(y_scn + utm - 6d), wlh, 0, 10, msg);
            }
            //X軸目盛
            s_Log_Gview[vw].Get_AreaPos(out x_scn, out y_scn, out x_ecn, out y_ecn);
            s_Log_Gview[vw].Get_XyData(out x_spd, out y_spd, out x_sdt, out y_sdt);
            double xwid = x_ecn - x_scn;
            int sc = (int)stm;
            int ec = (int)etm;
            // The major step and the number of subdivisions come from tables read by the
            // data-count setting.
            int wd = s_WL_Coff_Xdot[s_Gr_NumData];
            int wd2 = s_WL_Coff_Xdiv[s_Gr_NumData];
            // The start is rounded down to a multiple of the major step, so the grid lines stay
            // aligned to sample numbers.
            int bp = sc / wd;
            bp *= wd;
            // From here on, x_ed is reused as pixels per sample: the plot width divided by the
            // window length.
            x_ed = (xwid / x_ed);
            cnt = 0;
            // The minor step is the major step divided by (subdivisions+1). With a major step of
            // 100 and 4 subdivisions it is 20: lines at 20, 40, 60 and 80 are light grey, and 100
            // is grey and extends 7 px below the axis as a tick. A line at the start position
            // itself is skipped.
            wd /= wd2 + 1;
            for (int xv = bp; xv < ec; xv += wd)
            {
                if (sc < xv)
                {
                    utm = (xv - sc) * x_ed;
                    if (cnt == 0)
                    {
                        Log_GraphLine(x_scn + utm, y_scn, x_scn + utm, y_ecn + 7d, 11, 9);
                    }
                    else
                    {
                        Log_GraphLine(x_scn + utm, y_scn, x_scn + utm, y_ecn, 11, 10);
                    }
                }
                if (wd2 < (++cnt))
                {//細かいグリッド
                    cnt = 0;
                }
            }
        }

        /// <summary>
        /// Picks the Y division count from the range's leading digits and the plot height; the
        /// return value is the number of minor lines per division.
        /// </summary>
        private int Log_Graph_Calc_Ydiva(int vw, double yw, double dat, ref double ydiv)
        {
            // Takes the first three significant digits as an integer: 0.45 formats as 4.500E-001,
            // which gives 4.50 and sa 450, while a range of 3 gives 300.
            string st = dat.ToString("E3").Substring(0, 4);
            double td = 1d;
            double.TryParse(st, out td);
            int sa = (int)(td * 100d + 0.5d);
            // Plots taller than 250 px get finer divisions. For sa 450, a tall plot gets 9
            // labelled divisions and a short one gets 3, each with 2 minor lines.
            if (250 < yw)
            {//high res
                if (vw == 0)
                {
                    st = dat.ToString("F3");//0.002未満対応
                    // A voltage range of 0.002 at three decimals, or a current range that rounds
                    // to 2, gets 4 divisions with 4 minor lines each, before the digit table is
                    // consulted.
                    if (st == "0.002")
                    {
                        ydiv = 4;
                        return 4;
                    }
                }
                else
                {
                    st = dat.ToString("F0");//2以下対応
                    if (st == "2")
                    {
                        ydiv = 4;
                        return 4;
                    }
                }
                switch (sa)
                {
                    case 150: ydiv = 3; return 4;
                    case 300: ydiv = 6; return 1;
                    case 450: ydiv = 9; return 0;
                    case 750: ydiv = 5; return 2;
                    case 900: ydiv = 9; return 0;
                    default:
                        // Other values try divisors in order. A multiple of 70 gives 7 divisions
                        // and a multiple of 60 gives 6; here 40 and 50 are divided by 5 and give 8
                        // and 10. For sa 200, 200 is not a multiple of 70 or 60 but is a multiple
                        // of 40, so the result is 8 divisions with 1 minor line. Anything else
                        // gets 10.
                        if (Log_Graph_Get_CoffYdiv(1, sa, 70, ref ydiv)) return 0;
                        if (Log_Graph_Get_CoffYdiv(1, sa, 60, ref ydiv)) return 1;
                        if (Log_Graph_Get_CoffYdiv(2, sa, 40, ref ydiv)) return 1;
                        if (Log_Graph_Get_CoffYdiv(2, sa, 50, ref ydiv)) return 1;
                        ydiv = 10; return 0;
                }
            }
            else
            {//low res
                // Same scheme with coarser steps: 40 and 50 give 4 and 5 divisions, and the
                // fallback is 5.
                switch (sa)
                {
                    case 150: ydiv = 3; return 4;
                    case 300: ydiv = 6; return 1;
                    case 450: ydiv = 3; return 2;
                    case 750: ydiv = 5; return 2;
                    case 900: ydiv = 3; return 2;
                    default:
                        if (Log_Graph_Get_CoffYdiv(1, sa, 70, ref ydiv)) return 0;
                        if (Log_Graph_Get_CoffYdiv(1, sa, 60, ref ydiv)) return 1;
                        if (Log_Graph_Get_CoffYdiv(1, sa, 40, ref ydiv)) return 1;
                        if (Log_Graph_Get_CoffYdiv(1, sa, 50, ref ydiv)) return 1;
                        ydiv = 5; return 0;
                }
            }
        }

        /// <summary>
        /// Succeeds when sa is a multiple of coff. ydiv is then coff/10 for yw 1 and coff/5
        /// otherwise, both by integer division.
        /// </summary>
        private bool Log_Graph_Get_CoffYdiv(int yw, int sa, int coff, ref double ydiv)
        {
            if ((sa % coff) != 0) return false;
            ydiv = coff / ((yw == 1) ? 10 : 5);
            return true;
        }

        /// <summary>
        /// Chooses a division count from the first two significant digits of max-min and returns
        /// true only when the count divides them evenly and is not 6. For example, 35 gives 7
        /// divisions and true, 80 gives 8 and true, 12 gives 6 doubled to 12 and false, and 25
        /// returns false with div unchanged.
        /// </summary>
        private bool Log_Graph_Set_DivData(double min, double max, ref double div)
        {
            //0.3499999 -> 35
            string st = (max - min).ToString("E2");
            int sa = int.Parse(st.Substring(0, 1)) * 10 + int.Parse(st.Substring(2, 1));
            int cnt = 10;
            if (25 == sa) {
                return false;
            }

            // Above 11 the step is 2 up to 22, 5 up to 55 and 10 beyond; a value that is not a
            // multiple of its step keeps 10 divisions. At 11 and below the count stays 10, except
            // that 11 gets 11.
            if (11 < sa)
            {
                int su = (22 < sa) ? ((55 < sa) ? 10 : 5) : 2;
                if ((sa % su) == 0)
                {
                    cnt = sa / su;
                }
            }
            else
            {
                if (sa == 11)
                {
                    cnt = 11;
                }
            }
            div = cnt;
            if ((sa % cnt) > 0)
            {
                return false;
            }
            if (cnt == 6)
            {//6分割
                div = cnt * 2;//×2
                return false;
            }
            return true;
        }

        /// <summary>
        /// Chooses an X division count from (sa+1)/100. sa 99 gives 10, sa 199 gives 20, and
        /// hundreds 3 to 9 give (sa+1)/10, so sa 499 gives 50. Anything else gives 100, and every
        /// branch returns 1.
        /// </summary>
        private int Log_Graph_Calc_Xdiva(int sa, ref int tdiv)
        {
            int al = (sa + 1) / 10;
            switch ((sa + 1) / 100)
            {
                case 1: tdiv = 10; return 1;
                case 2: tdiv = 20; return 1;
                case 3: tdiv = al; return 1;
                case 4: tdiv = al; return 1;
                case 5: tdiv = al; return 1;
                case 6: tdiv = al; return 1;
                case 7: tdiv = al; return 1;
                case 8: tdiv = al; return 1;
                case 9: tdiv = al; return 1;
                default: tdiv = 100; return 1;
            }
        }

        /// <summary>
        /// Scans cnt entries of a ring buffer from msp, wrapping at the array length, and puts the
        /// smallest value in ys and the largest in ye; with cnt 0 the ±1e9 start values remain.
        /// </summary>
        private void Log_Graph_Meme_UpDn(int msp, int cnt, ref double ys, ref double ye, ref double[] dat)
        {
            ye = -1000000000d;
            ys = +1000000000d;
            int len = dat.Length;
            for (int i = 0; i < cnt; i++)
            {
                double td = dat[msp];
                if (ye < td) ye = td;
                if (ys > td) ys = td;
                if (len <= (++msp))
                {
                    msp = 0;
                }
            }
        }

        /// <summary>
        /// Draws one quantity's samples as a stepped trace on plot vw, advancing one X unit per
        /// sample; a count below 1 draws nothing.
        /// </summary>
        private void Log_Graph_LineDraw(int vw, int uno, int cnt, ref double[] dat, int pen)
        {
            if (cnt < 1)
            {
                return;
            }
            // Pen code 0 or 2 sets a solid pen of width 0 or 2, and colour 30+uno selects the
            // unit's brush in GraphColor.
            Log_GraphPenSet(pen, 30 + uno);
            double xd, xs, ys, xe, ye;
            xd = 0;
            s_Log_Gview[vw].Get_XyDot(xd, dat[0], out xs, out ys);
            xd++;
            for (int i = 1; i < cnt; i++)
            {
                s_Log_Gview[vw].Get_XyLine(xd, dat[i], out xs, out ys, out xe, out ye);
                // Each step draws a horizontal segment at the start y to the end x and then a
                // vertical segment to the end y, so the trace is a staircase; coordinates are
                // truncated to whole pixels.
                s_Log_GraphBVcont.DrawLine(s_Log_SelectPen, (int)xs, (int)ys, (int)xe, (int)ys);
                s_Log_GraphBVcont.DrawLine(s_Log_SelectPen, (int)xe, (int)ys, (int)xe, (int)ye);
                xd++;
            }
            // After the loop, one more horizontal segment carries the last sample's value.
            s_Log_Gview[vw].Get_XyLine(xd, dat[cnt - 1], out xs, out ys, out xe, out ye);
            s_Log_GraphBVcont.DrawLine(s_Log_SelectPen, (int)xs, (int)ys, (int)xe, (int)ys);
        }

        /// <summary>
        /// Clamps dat to the range from min to max, testing min first.
        /// </summary>
        private double Log_Graph_Get_LimtVal(double dat, double max, double min)
        {
            return (dat < min) ? min : (max < dat) ? max : dat;
        }

        /// <summary>
        /// Shape code: 0 fills a rectangle and 100 fills an ellipse. Any other value outlines the
        /// shape with pen code line%100, as a rectangle below 100 and as an ellipse above.
        /// </summary>
        private void Log_GraphPaint(double xp, double yp, double xw, double yw, int line, int cor)
        {
            if (line == 0)
            {//solid back
                s_Log_GraphBVcont.FillRectangle(GraphColor(cor), (float)xp, (float)yp, (float)xw, (float)yw);
            }
            else if (line == 100)
            {//solid cir
                s_Log_GraphBVcont.FillEllipse(GraphColor(cor), (float)xp, (float)yp, (float)xw, (float)yw);
            }
            else
            {//set line
                Log_GraphPenSet((line % 100), cor);
                if (line < 100)
                {
                    s_Log_GraphBVcont.DrawRectangle(s_Log_SelectPen, (float)xp, (float)yp, (float)xw, (float)yw);
                }
                else
                {
                    s_Log_GraphBVcont.DrawEllipse(s_Log_SelectPen, (float)xp, (float)yp, (float)xw, (float)yw);
                }
            }
        }

        private void Log_GraphLine(double xsp, double ysp, double xep, double yep, int line, int cor)
        {
            Log_GraphPenSet(line, cor);
            s_Log_GraphBVcont.DrawLine(s_Log_SelectPen, (float)xsp, (float)ysp, (float)xep, (float)yep);
        }

        private void Log_GraphPenSet(int line, int cor)
        {
            // The width is the remainder and the dash style is the quotient of line by 10.
            s_Log_SelectPen.Width = line % 10;
            s_Log_SelectPen.Brush = GraphColor(cor);
            // Code 11 gives a 1 px dashed pen and code 2 a 2 px solid one.
            switch (line / 10)
            {
                case 1: s_Log_SelectPen.DashStyle = DashStyle.Dash; break;
                case 2: s_Log_SelectPen.DashStyle = DashStyle.Dot; break;
                case 3: s_Log_SelectPen.DashStyle = DashStyle.DashDot; break;
                case 4: s_Log_SelectPen.DashStyle = DashStyle.DashDotDot; break;
                default: s_Log_SelectPen.DashStyle = DashStyle.Solid; break;
            }
        }
        /// <summary>グラフ文字列をセットする</summary>
        private void Log_GraphStringSet(int xp, int yp, int cor, int angle, int size, string msg)
        {
            float xps = xp;          // 文字列を描画する X 座標
            float yps = yp;          // 文字列を描画する Y 座標
            double ang;                     // 回転角度
            // The font is created at the given point size on each call and disposed on every path.
            Font sft = new Font("MS UI Gothic", size);// フォントを作成する
            StringFormat sfm;
            int w, h;
            Bitmap bmp_tm;                  // 文字列計測用Bitmap
            Graphics gra_tm;                // 文字列計測用Graphics
            Bitmap bmp_rt;                  // 完成後のイメージ用
            Graphics gra_rt;                // 完成後のイメージ用Graphics
            float x_p, y_p, w_p, h_p;
            PointF[] rp = new PointF[3];

            // angle 1 draws vertical text with StringFormat, 2–4 rotate the text by 90, 180 or 270
            // degrees, and any other value draws plain horizontal text at (xp, yp).
            switch (angle)
            {
                case 1://vertical
                    sfm = new StringFormat();
                    sfm.FormatFlags = StringFormatFlags.DirectionVertical;
                    s_Log_GraphBVcont.DrawString(msg, sft, GraphColor(cor), xps, yps, sfm);
                    sft.Dispose();
                    sft = null;
                    return;
                case 2:
                    ang = 90d;
                    break;
                case 3:
                    ang = 180d;
                    break;
                case 4:
                    ang = 270d;
                    break;
                default:
                    s_Log_GraphBVcont.DrawString(msg, sft, GraphColor(cor), xp, yp);
                    sft.Dispose();
                    sft = null;
                    return;
            }
            // Rotated text is first rendered into a bitmap sized to the measured width and the
            // font's line height; the 1x1 bitmap only provides a Graphics for measuring.
            bmp_tm = new Bitmap(1, 1);
            gra_tm = Graphics.FromImage(bmp_tm);
            SizeF sz = gra_tm.MeasureString(msg, sft);
            w = (int)sz.Width;
            h = (int)sft.GetHeight(gra_tm);
            bmp_rt = new Bitmap(w, h);
            gra_rt = Graphics.FromImage(bmp_rt);
            gra_rt.DrawString(msg, sft, GraphColor(cor), 0f, 0f);
            // Converts degrees to radians.
            ang = ang / 57.29577951308232d;
            // DrawImage with three points maps the bitmap's upper-left, upper-right and lower-left
            // corners. Upper-right lies one text width along the angle and lower-left one height
            // at right angles to it. At 270° this puts upper-right at (xp, yp-width) and
            // lower-left at (xp+height, yp), so the text runs upward from (xp, yp).
            x_p = xps + bmp_rt.Width * (float)Math.Cos(ang);
            y_p = yps + bmp_rt.Width * (float)Math.Sin(ang);
            w_p = xps - bmp_rt.Height * (float)Math.Sin(ang);
            h_p = yps + bmp_rt.Height * (float)Math.Cos(ang);
            rp[0] = new PointF(xps, yps);
            rp[1] = new PointF(x_p, y_p);
            rp[2] = new PointF(w_p, h_p);
            s_Log_GraphBVcont.DrawImage(bmp_rt, rp);
            sft.Dispose();
            gra_tm.Dispose();
            bmp_tm.Dispose();
            bmp_rt.Dispose();
            gra_rt.Dispose();
            sft = null;
            gra_tm = null;
            bmp_tm = null;
            bmp_rt = null;
            gra_rt = null;
        }

        /// <summary>
        /// Colour codes 0–19 map to fixed standard brushes, 30–35 to the unit brushes in
        /// s_Log_UnitBrush, and any other code to black.
        /// </summary>
        private Brush GraphColor(int cor)
        {
            switch (cor)
            {
                case 0: return Brushes.Black;
                case 1: return Brushes.Blue;
                case 2: return Brushes.Red;
                case 3: return Brushes.Magenta;
                case 4: return Brushes.Green;
                case 5: return Brushes.Cyan;
                case 6: return Brushes.Yellow;
                case 7: return Brushes.White;
                case 8: return Brushes.Orange;
                case 9: return Brushes.Gray;
                case 10: return Brushes.LightGray;
                case 11: return Brushes.DeepPink;
                case 12: return Brushes.Brown;
                case 13: return Brushes.Purple;
                case 14: return Brushes.DarkGreen;
                case 15: return Brushes.BlueViolet;
                case 16: return Brushes.Navy;
                case 17: return Brushes.DimGray;
                case 18: return Brushes.DeepPink;
                case 19: return Brushes.DarkKhaki;
                default:
                    cor -= 30;
                    if ((0 <= cor) && (cor < 6))
                    {
                        return s_Log_UnitBrush[cor];
                    }
                    return Brushes.Black;
            }
        }


        #endregion

        #region log_config

        /// <summary>
        /// Resets the language choice to index 0 and shows the system folder. The debug-manual mode
        /// is on exactly when the file named by Get_SystemFileName(4) exists, and the debug log-set
        /// button is enabled only then.
        /// </summary>
        private void CL_Init_Table()
        {
            CL_Language_cmb.SelectedIndex = 0;
            CL_SysFldV_lbl.Text = Get_SystemFolder();
            CL_DebManu_chk.Checked = s_DebManual = File.Exists(Get_SystemFileName(4));
            CL_Deb_LogSet_bt.Enabled = s_DebManual;
        }

        private void CL_Update_Display()
        {
            // Debug表示中は最大時間を表示
            if (Dbug_View_gb.Visible) Debug_Timer(1);
        }

        /// <summary>
        /// Applies the newly chosen language to the displayed texts, then calls IO_Clear_StatusBit.
        /// </summary>
        private void CL_Language_cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            Update_Language();
            IO_Clear_StatusBit();
        }

        private void CL_MassLog_bt_Click(object sender, EventArgs e)
        {
            CL_MassLog_lst.Items.Clear();
        }

        private void CL_ErrLog_bt_Click(object sender, EventArgs e)
        {
            CL_ErrLog_lst.Items.Clear();
        }

        // 初期設定: "Initial Settings : Single" + 宜しいですか？
        private bool CL_Init_ChkMessage(object sender)
        {
            // Asks a yes/no question built from the reset label and the clicked button's caption;
            // true means the user confirmed.
            return YesNo_ChkMessageBox(CL_Init_Set_lbl.Text + " : " + ((Button)sender).Text);
        }

        private void CL_Init_Single_bt_Click(object sender, EventArgs e)
        {
            if (!CL_Init_ChkMessage(sender)) return;
            // Once confirmed, each unit in s_PswDat is reset to its single-mode defaults.
            for (int uno = 0; uno < s_PswDat.Length; uno++) s_PswDat[uno].Set_Default_Single();
        }

        private void CL_Init_Group_bt_Click(object sender, EventArgs e)
        {
            if (CL_Init_ChkMessage(sender)) GO_Set_DefaultVal();
        }

        private void CL_Init_Waveform_bt_Click(object sender, EventArgs e)
        {
            if (CL_Init_ChkMessage(sender)) WL_Default_Set();
        }

        // 隠しDebugパネルの表示切替
        private void CL_Ver_lbl_DoubleClick(object sender, EventArgs e)
        {
            // Toggles the debug group and the millisecond text box together; both take the
            // negation of the group's current visibility.
            Dbug_View_gb.Visible = Dbug_Msec_txt.Visible = !Dbug_View_gb.Visible;
        }

        private void CL_Deb_TraceView_chk_CheckedChanged(object sender, EventArgs e)
        {
            CL_DebTrace_lst.Visible = CL_Deb_TraceView_chk.Checked;
        }

        private void CL_Deb_TraceCom_chk_CheckedChanged(object sender, EventArgs e)
        {
            // Each trace checkbox mirrors its state into its d_Deb_ flag.
            d_Deb_TraceSend = CL_Deb_TraceCom_chk.Checked;
        }

        private void CL_Deb_TraceRcv_chk_CheckedChanged(object sender, EventArgs e)
        {
            d_Deb_TraceRcv = CL_Deb_TraceRcv_chk.Checked;
        }

        private void CL_Deb_TraceMeas_chk_CheckedChanged(object sender, EventArgs e)
        {
            d_Deb_TraceMeas = CL_Deb_TraceMeas_chk.Checked;
        }

        private void CL_Deb_TraceClear_bt_Click(object sender, EventArgs e)
        {
            CL_DebTrace_lst.Items.Clear();
        }

        // Traceリストを DebTrace_yyMMdd_HHmmss.txt へ
        private void CL_Deb_LogSave_bt_Click(object sender, EventArgs e)
        {
            LogFile_Save(5, CL_DebTrace_lst);
        }

        #endregion
    }
}

/*
 * Runs the group operation tab of the main form and a manual command console. The console sends
 * typed commands, keeps a 25-entry recent list and a timestamped history. The tab shows one of
 * three groups, each with up to six unit slots from s_UR_GrpReg_int, and keeps per-group settings
 * in arrays indexed by s_GO_SelGrp_no. Action buttons go through GO_Func_Manage. It targets every
 * unit when the all-unit box is checked, otherwise the group's registered slots filtered by the
 * row mask of the selected column. GO_Init_Table must run before any display method because it
 * allocates the arrays those methods index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PSW_UsbLogging
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Index of the group on display; every per-group array and s_UR_GrpReg_int row is read
		/// through it, so it must be set before any display helper runs.
		/// </summary>
		private int       s_GO_SelGrp_no;
		/// <summary>
		/// Selected column button: 0 is the All button, 1 to 5 are A to E, and a nonzero value
		/// picks mask column s_GO_SelCol_no - 1.
		/// </summary>
		private int       s_GO_SelCol_no;
		/// <summary>
		/// Open and close buttons are enabled only while this is 0; the open handler sets it to 2.
		/// </summary>
		private int       s_OpenWait;
		/// <summary>
		/// Button order matches s_GO_SelCol_no, so index 0 is All and 1 to 5 are A to E.
		/// </summary>
		private Button[]  s_GO_SelCol_bt;
		private bool[]    s_GO_TestMode_bol;
		private int[]     s_GO_SelColNo_int;
		/// <summary>
		/// Per group and per selection column, a 6-bit mask of slots: bit n set means slot row n is
		/// included, e.g. 0b000101 picks rows 0 and 2.
		/// </summary>
		private int[,]    s_GO_SelRowNo_int;
		private string[]  s_GO_SetVolt_str;
		private string[]  s_GO_SetCurr_str;
		private string[]  s_GO_LogSamp_str;
		private int[]     s_GO_ActHour_int;
		private int[]     s_GO_ActMin_int;
		/// <summary>
		/// Last colour code applied to each slot's unit-number cell, kept so the cell is restyled
		/// only when the code changes.
		/// </summary>
		private int[]     d_GO_GrpNo_Code;
		/// <summary>
		/// Cache of the strings last written to each data grid cell, so unchanged values are not
		/// written to the grid again.
		/// </summary>
		private string[,] d_GO_GrpData_str;
		private string[,] d_GO_Tmode_str;
		/// <summary>
		/// Cleared while the check grid is refilled from the masks, so the resulting value-change
		/// events do not write back into them.
		/// </summary>
		private bool      d_GO_Enb_SelRoeNo;

		private void IO_Scom_Send_bt_Click(object sender, EventArgs e)
		{
			IO_Send_ComboBoxText();
		}

		private void IO_Cls_Send_bt_Click(object sender, EventArgs e)
		{
			IO_Scom_Str_cmb.Text = "*CLS";
			IO_Send_ComboBoxText();
		}

		private void IO_Err_Send_bt_Click(object sender, EventArgs e)
		{
			IO_Scom_Str_cmb.Text = ":SYST:ERR?";
			IO_Send_ComboBoxText();
		}

		private void IO_Send_ComboBoxText()
		{
			// Chk_SendCommand may rewrite the text through ref, and a false result cancels the
			// send and leaves the history untouched.
			string data = IO_Scom_Str_cmb.Text;
			if (!Chk_SendCommand(ref data))
				return;

			IO_SendMassage(data);
			// Removing before inserting moves a repeated command to the top instead of listing it
			// twice.
			IO_Scom_Str_cmb.Items.Remove(data);
			IO_Scom_Str_cmb.Items.Insert(0, data);
			// The history keeps at most 25 entries; the oldest falls off the end after
			// the just-sent command is moved to the top.
			if (25 < IO_Scom_Str_cmb.Items.Count)
				IO_Scom_Str_cmb.Items.RemoveAt(25);
			IO_Scom_Str_cmb.SelectedIndex = 0;
		}

		private void IO_Scom_Clear_bt_Click(object sender, EventArgs e)
		{
			IO_Scom_History_lst.Items.Clear();
		}

		private void IO_Set_History(string msg)
		{
			var now = DateTime.Now;
			string data = now.ToString("MM/dd  HH:mm:ss | ") + msg;
			// Removal happens only when the count is above 1000 before the add, so the list
			// settles at 1001 entries.
			if (1000 < IO_Scom_History_lst.Items.Count)
				IO_Scom_History_lst.Items.RemoveAt(0);
			IO_Scom_History_lst.Items.Add(data);
			// Selecting the new last item scrolls the list to it.
			IO_Scom_History_lst.SelectedIndex = IO_Scom_History_lst.Items.Count - 1;
		}

		/// <summary>
		/// 画面表示初期化
		/// </summary>
		private void GO_Init_Table()
		{
			GO_GrpSel_dgv.ColumnHeadersVisible = false;
			// Column widths are made equal to the first column's before the grid is built.
			for (int col = 1; col < GO_GrpSel_dgv.ColumnCount; col++)
				GO_GrpSel_dgv.Columns[col].Width = GO_GrpSel_dgv.Columns[0].Width;

			Create_DefDgv(24, 1, 1, false, GO_GrpSel_dgv);
			for (int col = 0; col < GO_GrpSel_dgv.ColumnCount; col++)
				GO_GrpSel_dgv[col, 0].Value = "G" + (col + 1);

			Create_DefDgv(22, 6, 6, false, GO_GrpData_dgv);
			// Sized from the grid after it is built, so indices match the grid's columns and rows.
			d_GO_GrpData_str = new string[GO_GrpData_dgv.ColumnCount, GO_GrpData_dgv.RowCount];
			Create_StrArray2(ref d_GO_GrpData_str);

			int xpos = GO_SelRowNo_dgv.ColumnCount;
			for (int col = 0; col < xpos; col++)
				GO_SelRowNo_dgv.Columns[col].Resizable = DataGridViewTriState.False;
			Create_DefDgv(22, 6, 6, false, GO_SelRowNo_dgv);

			for (int col = 0; col < GO_Tmode_dgv.ColumnCount; col++)
				GO_Tmode_dgv.Columns[col].Resizable = DataGridViewTriState.False;
			Create_DefDgv(22, 6, 6, false, GO_Tmode_dgv);

			d_GO_Tmode_str = new string[GO_Tmode_dgv.ColumnCount, GO_Tmode_dgv.RowCount];
			Create_StrArray2(ref d_GO_Tmode_str);
			s_GO_SelCol_bt = new[] { GO_SelCol_All_bt, GO_SelCol_A_bt, GO_SelCol_B_bt, GO_SelCol_C_bt, GO_SelCol_D_bt, GO_SelCol_E_bt };
			s_GO_TestMode_bol = new bool[3];
			s_GO_SelColNo_int = new int[3];
			// One mask row per group and one mask per column of the check grid.
			s_GO_SelRowNo_int = new int[3, xpos];
			s_GO_SetVolt_str = new string[3];
			s_GO_SetCurr_str = new string[3];
			s_GO_LogSamp_str = new string[3];
			s_GO_ActHour_int = new int[3];
			s_GO_ActMin_int = new int[3];
			// Group defaults are filled only after every per-group array above exists.
			GO_Set_DefaultVal();
		}

		/// <summary>
		/// 初期値設定
		/// </summary>
		private void GO_Set_DefaultVal()
		{
			for (int cnt = 0; cnt < 3; cnt++)
			{
				s_GO_TestMode_bol[cnt] = false;
				s_GO_SelColNo_int[cnt] = 0;
				for (int col = 0; col < s_GO_SelRowNo_int.GetLength(1); col++)
					s_GO_SelRowNo_int[cnt, col] = 0;
				// Voltage and current start at "0.0" and the sample period at "1.0" for all three
				// groups.
				s_GO_SetVolt_str[cnt] = s_GO_SetCurr_str[cnt] = "0.0";
				s_GO_LogSamp_str[cnt] = "1.0";
				s_GO_ActHour_int[cnt] = s_GO_ActMin_int[cnt] = 0;
			}
			s_GO_SelCol_no = 0;
		}

		private void GO_Fast_UnitView(int sno)
		{
			// Moving the group grid's current cell keeps it in step with the group being shown.
			GO_GrpSel_dgv.CurrentCell = GO_GrpSel_dgv[sno, 0];
			GO_Setup_Display(sno);
		}

		/// <summary>
		/// グループ内表示変更
		/// </summary>
		/// <param name="grp">操作グループ</param>
		private void GO_Setup_Display(int grp)
		{
			// Set first because the helpers called below read s_GO_SelGrp_no.
			s_GO_SelGrp_no = grp;
			s_GO_SelCol_no = s_GO_SelColNo_int[grp];
			// Setting Checked can raise the test-mode handler, which writes back to
			// s_GO_TestMode_bol at the already-updated group index, so the stored value stays
			// unchanged.
			GO_TestMode_chk.Checked = s_GO_TestMode_bol[s_GO_SelGrp_no];
			GO_SelCol_Enable();
			GO_SelRowNo_Display();
			GO_TmodeSeq_Display();

			GO_SetVolt_txt.Text = s_GO_SetVolt_str[grp];
			GO_SetCurr_txt.Text = s_GO_SetCurr_str[grp];
			GO_LogSamp_txt.Text = s_GO_LogSamp_str[grp];
			// The stored hour and minute were taken from these same controls, so they fall within
			// the controls' range.
			GO_ActHour_nud.Value = s_GO_ActHour_int[grp];
			GO_ActMin_nud.Value = s_GO_ActMin_int[grp];

			GO_Update_Display();
		}

		/// <summary>
		/// グループ内列選択切り替え
		/// </summary>
		private void GO_SelCol_Enable()
		{
			// All buttons go back to the visual style first, then only the selected one is shown
			// in its own back colour.
			for (int cnt = 0; cnt < s_GO_SelCol_bt.Length; cnt++)
				s_GO_SelCol_bt[cnt].UseVisualStyleBackColor = true;

			int sno = s_GO_SelCol_no;
			// In all-unit mode the column panel is disabled and no button is highlighted.
			bool flg = !GO_Cont_AllUnit_chk.Checked;
			GO_SelUnit_pnl.Enabled = flg;
			if (flg)
				s_GO_SelCol_bt[sno].UseVisualStyleBackColor = false;
		}

		/// <summary>
		/// 画面表示更新
		/// </summary>
		private void GO_Update_Display()
		{
			// ボタン有効無効操作
			bool flg = 0 == s_OpenWait;
			// Only the open button's state is compared; the close button always takes the same
			// value.
			if (GO_Con_Open_bt.Enabled != flg)
			{
				GO_Con_Open_bt.Enabled = flg;
				GO_Con_Close_bt.Enabled = flg;
			}

			// Starting the AC-off timer needs a nonzero hour or minute; the start handler enforces
			// the same rule.
			if (0 == GO_ActHour_nud.Value + GO_ActMin_nud.Value)
			{
				if (GO_ActStart_bt.Enabled)
					GO_ActStart_bt.Enabled = false;
			}
			else if (!GO_ActStart_bt.Enabled)
				GO_ActStart_bt.Enabled = true;

			// Index 3 of the test-group arrays stands for all-unit mode, 0 to 2 for the groups.
			int grp = GO_Cont_AllUnit_chk.Checked ? 3 : s_GO_SelGrp_no;
			// The test mode controls are usable only when that group's wait count is 0 or less.
			flg = 0 >= b_TestGrpWait[grp];
			if (GO_Tmd_gb.Enabled != flg)
				GO_Tmd_gb.Enabled = flg;

			GO_Update_GrpDat();
			GO_Update_Tmd_ChkDat();
		}

		private void GO_GrpSel_dgv_Click(object sender, EventArgs e)
		{
			GO_Chg_UnitView();
		}

		private void GO_GrpSel_dgv_KeyUp(object sender, KeyEventArgs e)
		{
			// cursor ← → ↑ ↓
			if (37 <= e.KeyValue && e.KeyValue <= 40)
				GO_Chg_UnitView();
		}

		/// <summary>
		/// 表示グループ変更
		/// </summary>
		private void GO_Chg_UnitView()
		{
			// A click on the current column does nothing, so the display is rebuilt only when the
			// group changes.
			int grp = SelectDataGridViewCol(GO_GrpSel_dgv);
			if (s_GO_SelGrp_no != grp)
				GO_Setup_Display(grp);
		}

		/// <summary>
		/// グループ情報表示
		/// </summary>
		private void GO_Update_GrpDat()
		{
			int code;
			// With All selected or in all-unit mode every tested bit is set, so all six rows are
			// highlighted.
			int selno = 0b1111_1111_1111;
			if (0 < s_GO_SelCol_no && !GO_Cont_AllUnit_chk.Checked)
				selno = s_GO_SelRowNo_int[s_GO_SelGrp_no, s_GO_SelCol_no - 1];

			// Moves one bit left per slot, so bit n matches row n of the mask.
			int chkno = 0b000000_000001;
			for (int cnt = 0; cnt < 6; cnt++)
			{
				code = 0;
				// Slot values are 1-based unit numbers, and 0 marks an empty slot.
				int unitno = s_UR_GrpReg_int[s_GO_SelGrp_no, cnt];
				if (0 < unitno)
				{
					int uno = unitno - 1;
					code = Get_UnitNoBk_Code(uno);
					GO_SetCell_GrpDat(0, cnt, unitno.ToString());

					// A registered unit with an empty model name keeps only its number in column 0
					// and has its other cells blanked.
					if (0 < s_PswDat[uno].g_ModelName.Length)
					{
						GO_SetCell_BackColor(0 < (selno & chkno), cnt);
						GO_SetCell_GrpDat(1, cnt, s_PswDat[uno].g_ModelName);
						GO_SetCell_GrpDat(2, cnt, s_PswDat[uno].g_StatusTyp);
						GO_SetCell_GrpDat(3, cnt, s_PswDat[uno].g_MeasVolt);
						GO_SetCell_GrpDat(4, cnt, s_PswDat[uno].g_MeasCurr);
						GO_SetCell_GrpDat(5, cnt, s_PswDat[uno].g_DF_str);
						// The sample period is shown only when g_DF_str is exactly two characters
						// long; otherwise the cell is empty.
						GO_SetCell_GrpDat(7, cnt, 2 == s_PswDat[uno].g_DF_str.Length ? s_PswDat[uno].g_SetSample : "");
						GO_SetCell_GrpDat(8, cnt, s_PswDat[uno].g_LogNo_Str);
						GO_SetCell_GrpDat(9, cnt, s_PswDat[uno].g_OffTm_Str);
						GO_SetCell_GrpDat(10, cnt, s_PswDat[uno].g_SeqState);
						GO_SetCell_GrpDat(11, cnt, s_PswDat[uno].g_SeqStep);
						GO_SetCell_GrpDat(12, cnt, s_PswDat[uno].g_SeqCycle);
						GO_SetNumLog_BackColor(true, uno, cnt);
					}
					else
					{
						GO_SetCell_BackColor(false, cnt);
						for (int col = 1; col < GO_GrpData_dgv.ColumnCount; col++)
							GO_SetCell_GrpDat(col, cnt, "");
						GO_SetNumLog_BackColor(false, 0, cnt);
					}
				}
				else
				{
					GO_SetCell_BackColor(false, cnt);
					for (int col = 0; col < GO_GrpData_dgv.ColumnCount; col++)
						GO_SetCell_GrpDat(col, cnt, "");
					GO_SetNumLog_BackColor(false, 0, cnt);
				}

				if (d_GO_GrpNo_Code[cnt] != code)
				{
					d_GO_GrpNo_Code[cnt] = code;
					GO_GrpData_dgv[0, cnt].Style.BackColor = Get_UniNoBk_Color(code);
					// Row 0 also gets the selection colour, so the colour stays the same while
					// that cell is selected.
					if (0 == cnt)
						GO_GrpData_dgv[0, cnt].Style.SelectionBackColor = Get_UniNoBk_Color(code);
					GO_GrpData_dgv.InvalidateCell(0, cnt);	// Mono はスタイルの変更だけでは再描画しない
				}

				chkno <<= 1;
			}
		}

		private void GO_SetCell_GrpDat(int col, int row, string msg)
		{
			// The assignment chain updates both the cache and the grid, so the two never differ
			// after a write.
			if (d_GO_GrpData_str[col, row] != msg)
				GO_GrpData_dgv[col, row].Value = d_GO_GrpData_str[col, row] = msg;
		}

		private void GO_SetCell_BackColor(bool flg, int row)
		{
			// A highlighted row takes the All button's back colour and other rows are white.
			var newcolor = flg ? GO_SelCol_All_bt.BackColor : Color.White;
			if (GO_GrpData_dgv[1, row].Style.BackColor != newcolor)
			{
				GO_GrpData_dgv[1, row].Style.BackColor = newcolor;
				GO_GrpData_dgv.InvalidateCell(1, row);
			}
		}

		private void GO_SetNumLog_BackColor(bool flg, int no, int row)
		{
			var newcolor = Color.White;
			if (flg)
			{
				// Logging flags are held by the base unit at index no - memch and are indexed by
				// channel. For example, no = 4 and memch = 2 reads s_PswDat[2].g_LogEnable[2].
				int memch = s_PswDat[no].g_MemCh, baseunit = no - memch;
				if (s_PswDat[baseunit].g_LogEnable[memch])
					newcolor = s_ColorBk_Log;
			}

			// Column 8 shows the log number, coloured s_ColorBk_Log while logging is enabled for
			// that unit.
			if (GO_GrpData_dgv[8, row].Style.BackColor != newcolor)
			{
				GO_GrpData_dgv[8, row].Style.BackColor = newcolor;
				GO_GrpData_dgv.InvalidateCell(8, row);
			}
		}

		private void GO_TestMode_chk_CheckedChanged(object sender, EventArgs e)
		{
			bool flg = GO_TestMode_chk.Checked;
			s_GO_TestMode_bol[s_GO_SelGrp_no] = flg;
			// Test mode shows columns 10 to 12 for sequence state, step and cycle, and hides
			// columns 7 to 9 for sample, log number and off time; clearing it does the reverse.
			GO_GrpData_Col_10.Visible = GO_GrpData_Col_11.Visible = GO_GrpData_Col_12.Visible = flg;
			flg = !flg;
			GO_GrpData_Col_07.Visible = GO_GrpData_Col_08.Visible = GO_GrpData_Col_09.Visible = flg;
		}

		private void GO_Cont_AllUnit_chk_CheckedChanged(object sender, EventArgs e)
		{
			// Ignored during start-up so the column buttons are not touched before they are set
			// up.
			if (s_BootInit)
				return;
			GO_SelCol_Enable();
		}

		/// <summary>
		/// グループ内セレクト変更
		/// </summary>
		private void GO_SelCol_bt_Click(object sender, EventArgs e)
		{
			int cnt = 0;
			// Mapped by button text, so the All button and any unmatched text give 0.
			switch (((Button)sender).Text)
			{
				case "A": cnt = 1; break;
				case "B": cnt = 2; break;
				case "C": cnt = 3; break;
				case "D": cnt = 4; break;
				case "E": cnt = 5; break;
				default: break;
			}
			// Stored both as the current column and as the group's remembered column, restored
			// when the group is shown again.
			s_GO_SelCol_no = s_GO_SelColNo_int[s_GO_SelGrp_no] = cnt;
			GO_SelCol_Enable();
		}

		/// <summary>
		/// チャネル選択グリッド表示
		/// </summary>
		private void GO_SelRowNo_Display()
		{
			d_GO_Enb_SelRoeNo = false;
			for (int xpos = 0; xpos < s_GO_SelRowNo_int.GetLength(1); xpos++)
			{
				// Bit ypos of each column's mask sets the checkbox in row ypos.
				int flg = s_GO_SelRowNo_int[s_GO_SelGrp_no, xpos];
				int grpno = 0b000001;
				for (int ypos = 0; ypos < 6; ypos++)
				{
					GO_SelRowNo_dgv[xpos, ypos].Value = (0 < (flg & grpno));
					grpno <<= 1;
				}
			}
			d_GO_Enb_SelRoeNo = true;
		}

		private void GO_SelRowNo_dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (!d_GO_Enb_SelRoeNo)
				return;

			// Position comes from the grid's current cell, not from the event arguments.
			int xpos = SelectDataGridViewCol(GO_SelRowNo_dgv);
			int ypos = SelectDataGridViewRow(GO_SelRowNo_dgv);
			// Row 3, for example, gives 0b001000, which is set or cleared in that column's mask.
			int grpno = 1 << ypos;
			if ((bool)GO_SelRowNo_dgv.Rows[ypos].Cells[xpos].Value)
				s_GO_SelRowNo_int[s_GO_SelGrp_no, xpos] |= grpno;
			else
				s_GO_SelRowNo_int[s_GO_SelGrp_no, xpos] &= ~grpno;
		}

		private void GO_SelRowNo_dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			if (!d_GO_Enb_SelRoeNo)
				return;

			// チェックボタンはクリック1回で即コミット(反映)
			if (GO_SelRowNo_dgv.IsCurrentCellDirty)
				GO_SelRowNo_dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		/// <summary>
		/// ユニットNoチェックを全解除
		/// </summary>
		private void GO_AllClr_bt_Click(object sender, EventArgs e)
		{
			// Clears the masks of the current group only; other groups keep theirs.
			for (int xpos = 0; xpos < s_GO_SelRowNo_int.GetLength(1); xpos++)
				s_GO_SelRowNo_int[s_GO_SelGrp_no, xpos] = 0;
			GO_SelRowNo_Display();
		}

		/// <summary>
		/// ユニットNoチェック(行選択)
		/// </summary>
		private void GO_SelChk_bt_Click(object sender, EventArgs e)
		{
			int grpno;
			foreach (DataGridViewCell ts in GO_SelRowNo_dgv.SelectedCells)
			{
				// Each selected cell sets its row bit in the mask of its own column, then the grid
				// is redrawn from the masks.
				grpno = 1 << ts.RowIndex;
				s_GO_SelRowNo_int[s_GO_SelGrp_no, ts.ColumnIndex] |= grpno;
			}
			GO_SelRowNo_Display();
		}

		/// <summary>
		/// ユニットNoチェック解除(行選択)
		/// </summary>
		private void GO_SelUnchk_bt_Click(object sender, EventArgs e)
		{
			int grpno;
			foreach (DataGridViewCell ts in GO_SelRowNo_dgv.SelectedCells)
			{
				grpno = 1 << ts.RowIndex;
				s_GO_SelRowNo_int[s_GO_SelGrp_no, ts.ColumnIndex] &= ~grpno;
			}
			GO_SelRowNo_Display();
		}

		/// <summary>
		/// テストモード0入力欄表示
		/// </summary>
		private void GO_TmodeSeq_Display()
		{
			for (int cnt = 0; cnt < 6; cnt++)
			{
				int uno = s_UR_GrpReg_int[s_GO_SelGrp_no, cnt];
				// Column 0 shows the unit's test number, or 1 for an empty slot, and the cache is
				// updated together with the cell.
				int setno = 0 < uno ? s_PswDat[uno - 1].g_SetTesNo : 1;
				GO_Tmode_dgv[0, cnt].Value = d_GO_Tmode_str[0, cnt] = setno.ToString();
			}
		}

		/// <summary>
		/// テストモード1修了ステップ表示
		/// </summary>
		private void GO_Update_Tmd_ChkDat()
		{
			for (int cnt = 0; cnt < 6; cnt++)
			{
				int uno = s_UR_GrpReg_int[s_GO_SelGrp_no, cnt];
				// Column 1 shows the unit's g_ProChk text, or empty for an empty slot, and is
				// written only when it differs from the cache.
				string sqchk = 0 < uno ? s_PswDat[uno - 1].g_ProChk : "";
				if (d_GO_Tmode_str[1, cnt] != sqchk)
					GO_Tmode_dgv[1, cnt].Value = d_GO_Tmode_str[1, cnt] = sqchk;
			}
		}

		private void GO_Tmode_dgv_Click(object sender, EventArgs e)
		{
			int ypos = SelectDataGridViewRow(GO_Tmode_dgv);
			// Any click or key that lands past column 0 moves the current cell back to column 0 of
			// the same row.
			if (0 < SelectDataGridViewCol(GO_Tmode_dgv))
				GO_Tmode_dgv.CurrentCell = GO_Tmode_dgv[0, ypos];
		}

		private void GO_Tmode_dgv_KeyUp(object sender, KeyEventArgs e)
		{
			int ypos = SelectDataGridViewRow(GO_Tmode_dgv);
			if (0 < SelectDataGridViewCol(GO_Tmode_dgv))
				GO_Tmode_dgv.CurrentCell = GO_Tmode_dgv[0, ypos];
		}

		private void GO_Tmode_dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// DataGridViewTextBoxEditingControlが使えるか調べる
			if (e.Control is DataGridViewTextBoxEditingControl)
			{
				var tb = (DataGridViewTextBoxEditingControl)e.Control;
				// The editing control can be reused between edits, so handlers are detached before
				// being attached to avoid stacking duplicates; detaching one that is not attached
				// has no effect.
				tb.KeyDown -= new KeyEventHandler(dataGridViewTextBox_KeyDown);
				tb.KeyPress -= new KeyPressEventHandler(GO_Tmode_KeyPress);
				tb.KeyUp -= new KeyEventHandler(dataGridViewTextBox_KeyUp);

				tb.KeyDown += new KeyEventHandler(dataGridViewTextBox_KeyDown);
				tb.KeyPress += new KeyPressEventHandler(GO_Tmode_KeyPress);
				tb.KeyUp += new KeyEventHandler(dataGridViewTextBox_KeyUp);
			}
		}

		private void GO_Tmode_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Keys that Check_NumKeyCode refuses are swallowed before they reach the cell text.
			if (!Check_NumKeyCode(false, e.KeyChar, ((TextBox)sender).Text))
				e.Handled = true;
		}

		private void GO_Tmode_dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			// 操作不可の場合は何もしない
			int rowno = SelectDataGridViewRow(GO_Tmode_dgv);
			// An empty slot can always be edited; a registered unit is locked while Get_SeqMode
			// reports true.
			int uno = s_UR_GrpReg_int[s_GO_SelGrp_no, rowno];
			if (0 < uno)
				e.Cancel = Get_SeqMode(uno - 1);
		}

		private void GO_Tmode_dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			int cno = 0;
			int rowno = SelectDataGridViewRow(GO_Tmode_dgv);
			int val = 0;
			// int.TryParse leaves 0 on failure, so non-numeric text is treated as 0, which is
			// within range.
			int.TryParse(Get_DataGridViewStr(cno, rowno, GO_Tmode_dgv), out val);
			// Input outside 0 to 10 reverts to the last shown value, or
			// to 1 if that value will not parse.
			if (0 > val || 10 < val)
			{
				val = 1;
				int.TryParse(d_GO_Tmode_str[cno, rowno], out val);
			}
			// The accepted value is written back to both the cell and the cache, then sent to the
			// registered unit, if any.
			GO_Tmode_dgv[cno, rowno].Value = d_GO_Tmode_str[cno, rowno] = val.ToString();
			int uno = s_UR_GrpReg_int[s_GO_SelGrp_no, rowno];
			if (0 < uno)
				s_PswDat[uno - 1].Set_TestNo(val);
		}

		private void GO_Tmode_bt_Click(object sender, EventArgs e)
		{
			// The text in column 0 of the current row is copied to every slot.
			string data = Get_DataGridViewStr(0, SelectDataGridViewRow(GO_Tmode_dgv), GO_Tmode_dgv);
			int val = 1;
			int.TryParse(data, out val);
			for (int cnt = 0; cnt < 6; cnt++)
			{
				int uno = s_UR_GrpReg_int[s_GO_SelGrp_no, cnt];
				bool chg = true;
				if (0 < uno)
				{
					// A unit for which Get_SeqMode is true keeps its own test number and cell,
					// while empty slots take the copied text.
					if (Get_SeqMode(uno - 1))
						chg = false;
					else
						s_PswDat[uno - 1].Set_TestNo(val);
				}

				// 操作不可の場合は何もしない
				if (chg)
					GO_Tmode_dgv[0, cnt].Value = d_GO_Tmode_str[0, cnt] = data;
			}
		}

		private void GO_Con_Open_bt_Click(object sender, EventArgs e)
		{
			// The open command is sent only if at least one targeted unit reports true from
			// Check_CloseMaster.
			bool masext = false;	// 外部制御がONの機器
			if (GO_Cont_AllUnit_chk.Checked)
			{
				for (int cnt = 0; cnt < 6; cnt++)
				{
					// In all-unit mode units 0 to 5 are checked directly, whatever the group
					// registration.
					if (s_PswDat[cnt].Check_CloseMaster())
					{
						masext = true;
						break;
					}
				}
			}
			else
			{
				int col = s_GO_SelCol_no;
				int selno = 0 < col ? s_GO_SelRowNo_int[s_GO_SelGrp_no, col - 1] : 0b1111_1111_1111_1111, flgno = 0b000001;
				for (int cnt = 0; cnt < 6; cnt++)
				{
					int uno = s_UR_GrpReg_int[s_GO_SelGrp_no, cnt];
					if (0 < uno && 0 < (selno & flgno) && s_PswDat[uno - 1].Check_CloseMaster())
					{
						masext = true;
						break;
					}
					flgno <<= 1;
				}
			}

			if (masext)
			{
				// Setting this disables the open and close buttons on the next display update.
				s_OpenWait = 2;
				GO_Func_Manage(FUNC_OPEN, false, 0, "");	// Com Open
			}
		}

		private void GO_Con_Close_bt_Click(object sender, EventArgs e)
		{
			if (GO_Cont_AllUnit_chk.Checked)
			{
				// In all-unit mode EndChk_Logging can cancel the close.
				if (!EndChk_Logging(false))
					return;
			}
			else
			{
				int col = s_GO_SelCol_no;
				int selno = 0 < col ? s_GO_SelRowNo_int[s_GO_SelGrp_no, col - 1] : 0b1111_1111_1111_1111, flgno = 0b000001;
				for (int cnt = 0; cnt < 6; cnt++)
				{
					int uno = s_UR_GrpReg_int[s_GO_SelGrp_no, cnt];
					// The pre-decrement turns uno into a 0-based index for this and the following
					// lines, and only units with a non-empty g_MdlSerVer are checked.
					if (0 < uno && 0 < (selno & flgno) && 0 < s_PswDat[--uno].g_MdlSerVer.Length)
					{
						int memch = s_PswDat[uno].g_MemCh;
						// The first targeted unit that is logging triggers a single confirmation;
						// No cancels the close and Yes stops the search.
						if (s_PswDat[uno - memch].g_LogEnable[memch])
						{
							if (!YesNo_ChkMessageBox(s_Run_Msg[29, s_Language]))
								return;

							break;
						}
					}
					flgno <<= 1;
				}
			}

			GO_Func_Manage(FUNC_CLOSE, false, 0, "");	// Com Close
		}

		private void GO_SetVolt_txt_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!Check_NumKeyCode(true, e.KeyChar, ((TextBox)sender).Text))
				e.Handled = true;
		}

		private void GO_SetVolt_txt_Leave(object sender, EventArgs e)
		{
			// Chk_TextBox_FloatStr receives the group's stored string by ref, so each group keeps
			// its own voltage.
			Chk_TextBox_FloatStr(sender, ref s_GO_SetVolt_str[s_GO_SelGrp_no]);
		}

		private void GO_SetVolt_bt_Click(object sender, EventArgs e)
		{
			GO_Func_Manage(FUNC_VOLT, true, 0, s_GO_SetVolt_str[s_GO_SelGrp_no]);	// PSW電圧変更
		}

		private void GO_SetCurr_txt_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!Check_NumKeyCode(true, e.KeyChar, ((TextBox)sender).Text))
				e.Handled = true;
		}

		private void GO_SetCurr_txt_Leave(object sender, EventArgs e)
		{
			Chk_TextBox_FloatStr(sender, ref s_GO_SetCurr_str[s_GO_SelGrp_no]);
		}

		private void GO_SetCurr_bt_Click(object sender, EventArgs e)
		{
			GO_Func_Manage(FUNC_CURR, true, 0, s_GO_SetCurr_str[s_GO_SelGrp_no]);	// PSW電流変更
		}

		private void GO_SetOn_bt_Click(object sender, EventArgs e)
		{
			GO_Func_Manage(FUNC_ON, true, 0, "");									// PSWオン
		}

		private void GO_SetOff_bt_Click(object sender, EventArgs e)
		{
			GO_Func_Manage(FUNC_OFF, true, 0, "");									// PSWオフ
		}

		private void GO_Set_AlmClr_bt_Click(object sender, EventArgs e)
		{
			GO_Func_Manage(FUNC_PROTC, true, 0, "");									// PSWアラームクリア
		}

		private void GO_LogSamp_txt_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!Check_NumKeyCode(true, e.KeyChar, ((TextBox)sender).Text))
				e.Handled = true;
		}

		private void GO_LogSamp_txt_Leave(object sender, EventArgs e)
		{
			double val = 0;
			// Accepts 0.1 to 999.9; the loose bounds allow for floating-point input. The value is
			// kept with one decimal, so "12.34" becomes "12.3", and rejected text such as "0.05"
			// is replaced by the previous value.
			if (double.TryParse(((TextBox)sender).Text, out val) && 0.099 <= val && val <= 999.901)
				s_GO_LogSamp_str[s_GO_SelGrp_no] = val.ToString("F1");
			((TextBox)sender).Text = s_GO_LogSamp_str[s_GO_SelGrp_no];
		}

		private void GO_LogSamp_bt_Click(object sender, EventArgs e)
		{
			GO_Func_Manage(FUNC_SAMPLE, false, 0, s_GO_LogSamp_str[s_GO_SelGrp_no]);	// サンプリング周期設定
		}

		private void GO_LogStart_bt_Click(object sender, EventArgs e)
		{
			// s_LoggingWait stays true only for the duration of the dispatch.
			s_LoggingWait = true;	// ロギング待機に
			GO_Func_Manage(FUNC_LOGST, true, 0, "");									// ロギングスタート
			s_LoggingWait = false;
		}

		private void GO_LogStop_bt_Click(object sender, EventArgs e)
		{
			bool flg = false;
			if (GO_Cont_AllUnit_chk.Checked)
			{
				for (int uno = 0; uno < 6; uno++)
				{
					// Chk_AccMemNo sets s_Ret_SelNo and s_Ret_ChOff, which the right side of &&
					// reads immediately, so the two must stay in this order.
					if (Chk_AccMemNo(uno) && s_PswDat[s_Ret_SelNo].g_LogEnable[s_Ret_ChOff])
					{
						flg = true;
						break;
					}
				}
			}
			else
			{
				int col = s_GO_SelCol_no;
				int selno = 0 < col ? s_GO_SelRowNo_int[s_GO_SelGrp_no, col - 1] : 0b1111_1111_1111_1111, flgno = 0b000001;
				for (int cnt = 0; cnt < 6; cnt++)
				{
					int uno = s_UR_GrpReg_int[s_GO_SelGrp_no, cnt];
					if (0 < uno && 0 < (selno & flgno) && Chk_AccMemNo(uno - 1) && s_PswDat[s_Ret_SelNo].g_LogEnable[s_Ret_ChOff])
					{
						flg = true;
						break;
					}
					flgno <<= 1;
				}
			}

			if (flg)
			{
				// Stopping asks for confirmation only when some targeted unit is logging.
				if (!YesNo_ChkMessageBox(s_Run_Msg[35, s_Language]))
					return;
			}

			GO_Func_Manage(FUNC_LOGSTP, true, 0, "");	// ロギングストップ
		}

		private void GO_TmdCsv_bt_Click(object sender, EventArgs e)
		{
			// The upload is dispatched only when a CSV file was chosen.
			if (SelDlg_CsvFile())
				GO_Func_Manage(FUNC_UPLOAD, true, 0, "");
		}

		private void GO_TmChk_bt_Click(object sender, EventArgs e)
		{
			GO_Func_Manage(FUNC_TPCHK, true, 0, "");
		}

		private void GO_TmdRun_bt_Click(object sender, EventArgs e)
		{
			int grp = GO_Cont_AllUnit_chk.Checked ? 3 : s_GO_SelGrp_no;
			// Each run gets a new id from the shared counter, and the group's wait count and error
			// flag are reset before the dispatch.
			b_TestGrpId[grp] = ++b_TestGrpRunId;	// ログ保存対応
			b_TestGrpWait[grp] = 0;
			b_TestGrpErr[grp] = false;
			GO_Func_Manage(FUNC_TMRUN, false, 0, "");
		}

		private void GO_TmdCont_bt_Click(object sender, EventArgs e)
		{
			GO_Func_Manage(FUNC_TMCNT, false, 0, "");
		}

		private void GO_TmdStop_bt_Click(object sender, EventArgs e)
		{
			GO_Func_Manage(FUNC_TMSP, false, 0, "");
		}

		private void GO_TmdOff_bt_Click(object sender, EventArgs e)
		{
			GO_Func_Manage(FUNC_TMCAN, false, 0, "");	// 動作停止時出力オフ
		}

		private void GO_ActHour_nud_Leave(object sender, EventArgs e)
		{
			// The value is stored per group so it returns when the group is shown again.
			s_GO_ActHour_int[s_GO_SelGrp_no] = (int)GO_ActHour_nud.Value;
			NumUpDown_TextChk_Leave(sender, e);
		}

		private void GO_ActMin_nud_Leave(object sender, EventArgs e)
		{
			s_GO_ActMin_int[s_GO_SelGrp_no] = (int)GO_ActMin_nud.Value;
			NumUpDown_TextChk_Leave(sender, e);
		}

		private void GO_ActStart_bt_Click(object sender, EventArgs e)
		{
			// Guards the same zero-time case for which the display disables this button.
			if (0 == GO_ActHour_nud.Value && 0 == GO_ActMin_nud.Value)
				return;

			GO_Func_Manage(FUNC_OFFTM, true, 0, "");	// AC OFF 予約開始
		}

		private void GO_ActStop_bt_Click(object sender, EventArgs e)
		{
			GO_Func_Manage(FUNC_OFFTM_CHK, true, 0, "");	// AC OFF 予約停止
		}

		private void GO_Aoff_Set_bt_Click(object sender, EventArgs e)
		{
			GO_Func_Manage(FUNC_OFFLOG_ON, true, 0, "");	// AC OFF 設定要求
		}

		private void GO_Aoff_Cancel_bt_Click(object sender, EventArgs e)
		{
			GO_Func_Manage(FUNC_OFFLOG_OFF, true, 0, "");	// AC OFF 設定解除
		}

		/// <summary>
		/// 機能振り分け
		/// </summary>
		/// <param name="func">0:オープン 1:クローズ etc.</param>
		/// <param name="chksq">順序確認</param>
		/// <param name="val">機能用数値</param>
		/// <param name="msg">送信メッセージ用</param>
		private void GO_Func_Manage(int func, bool chksq, int val, string msg)
		{
			string data = "";
			long lsno = 0;
			// All-unit mode tries units 1 to 6 in order without looking at the group registration.
			if (GO_Cont_AllUnit_chk.Checked)
			{
				long bit = 1;
				for (int unitno = 1; unitno <= 6; unitno++)
				{
					bool success = GO_Func_UnitSet(unitno - 1, func, chksq, val, msg);
					// A unit counts only if GO_Func_UnitSet succeeded and it has a non-empty
					// g_MdlSerVer.
					if (success && 0 < s_PswDat[unitno - 1].g_MdlSerVer.Length)
					{
						data += ", " + unitno;
						lsno |= bit;
					}
					bit <<= 1;
				}
			}
			else
			{
				int col = s_GO_SelCol_no;
				// Group mode tests each slot against the bit of the selected column's mask, or all
				// bits when All is selected.
				int selno = 0 < col ? s_GO_SelRowNo_int[s_GO_SelGrp_no, col - 1] : 0b1111_1111_1111_1111, flgno = 0b000001;
				for (int cnt = 0; cnt < 6; cnt++)
				{
					int unitno = s_UR_GrpReg_int[s_GO_SelGrp_no, cnt];
					if (0 < unitno && 0 < (selno & flgno))
					{
						bool success = GO_Func_UnitSet(unitno - 1, func, chksq, val, msg);
						if (success && 0 < s_PswDat[unitno - 1].g_MdlSerVer.Length)
						{
							data += ", " + unitno;
							// Shift binds weaker than subtraction, so this is 1L << (unitno - 1).
							// Unit 3, for example, sets bit 2 (value 4), so the mask is keyed by
							// unit number, not slot.
							lsno |= 1L << unitno - 1;
						}
					}
					flgno <<= 1;
				}
			}

			// GO用コマンド送信
			if (0L < lsno)
				GO_Func_GrpSend(func, lsno, msg);

			// 記録
			if (1 < data.Length)
				data = data.Substring(2);
			if (0 < data.Length)
				GO_Set_FuncLog(data, func, val, msg);
		}
	}
}

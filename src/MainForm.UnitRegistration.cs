/*
 * Keeps the unit registration tab: three data folders, six unit slots (masters and the channel
 * slots they reserve), per-slot D.F. numbers and a 3 × 6 group table. Registration routes through
 * UR_SetDtFolder and UR_Clr_Unit, which set or clear the shared s_PswDat records. Grid cells are
 * refreshed from those records with string caches, so only changed values are written.
 * UnitReg_Save writes the tab-separated settings file and UnitReg_Load reads it back. Loading also
 * rebuilds reservations by passing each UNT line through UR_SetDtFolder in slot order.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PSW_UsbLogging
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Paths of data folders D1–D3, holding the last committed (trimmed) text of each box.
		/// </summary>
		private string[]  s_UR_DatForder;
		private int[]     s_UR_DtFolder_Code;
		private bool[]    s_UR_DtFolder_Enb;
		/// <summary>
		/// Indexed [group, row]; 0 means empty, and 1–6 are the only values UR_Set_GrpRegNo stores.
		/// </summary>
		private int[,]    s_UR_GrpReg_int;
		/// <summary>
		/// Text last written to each cell of UR_UnitSet_dgv, used by UR_SetCell_Data to skip
		/// unchanged values.
		/// </summary>
		private string[,] d_UR_UnitSet_str;

		//=====<<<<< IO表示制御処理 >>>>>=====
		//---< Gpiblist表示制御処理 >---
		void UR_Update_All_GReg()
		{
			// Groups are grid columns and rows are grid rows; zero is shown as an empty cell.
			for(int clm=0; clm < s_UR_GrpReg_int.GetLength(0); clm++)
			{
				for(int row = 0; row < s_UR_GrpReg_int.GetLength(1); row++)
				{
					UR_Update_GrpNo(clm, row);
				}
			}
		}

		//  指定位置のデータ更新処理
		void UR_Update_GrpNo(int col, int row)
		{
			int grp = s_UR_GrpReg_int[col,row];
			UR_GReg_dgv[col, row].Value = (grp > 0 ? grp.ToString() : "");
		}

		//  個別のデータ設定処理
		void UR_Set_GrpRegNo(int col, int row, int no )
		{
			// Out-of-range numbers are ignored and the old value is kept.
			if( no < 0 || no > 6 ) return;
			s_UR_GrpReg_int[col,row] = no;
		}
		void UR_Set_GrpRegStr(int col, int row, string grp)
		{
			int no = 0;
			// An empty string clears the cell (0); non-numeric text leaves the cell unchanged.
			if( grp.Length > 0 && !int.TryParse(grp,out no) )	return;
			UR_Set_GrpRegNo(col,row, no);
		}

		//  選択したエリアのデータ削除処理
		void UR_GReg_Cremove_bt_Click(object sender, EventArgs e)
		{
			// Every column that has any selected cell is compacted as a whole, not only its
			// selected cells.
			var col_flg = new bool[s_UR_GrpReg_int.GetLength(0)];
			foreach (DataGridViewCell cel in UR_GReg_dgv.SelectedCells)
			{
				col_flg[cel.ColumnIndex] = true;
			}
			for(int clm = 0; clm < col_flg.Length; clm++)
			{
				if(!col_flg[clm]) continue;

				var wk_grp = new int[s_UR_GrpReg_int.GetLength(1)];
				var wk_cnt = 0;
				for(int row = 0; row < wk_grp.Length; row++)
				{   // 空で無いデータのみ抽出
					if( s_UR_GrpReg_int[clm,row] > 0 )
					{
						wk_grp[wk_cnt++] = s_UR_GrpReg_int[clm,row];
					}
				}
				// Sorting puts zeros first, so the leading zeros are skipped and the values
				// written from row 0. Example: [0,5,0,2,3,0] becomes [2,3,5,0,0,0], or
				// [5,2,3,0,0,0] without sorting.
				if(UR_GReg_Asc_chk.Checked)
				{	// 昇順並替処理
					Array.Sort(wk_grp);
					wk_cnt = 0;
					for(; wk_cnt< wk_grp.Length; wk_cnt++)
					{	// 空データ前の数を確認する
						if(wk_grp[wk_cnt] > 0) break;
					}
					// 先頭から空データを設定する
					for(int row = 0; row < wk_grp.Length; row++)
					{
						s_UR_GrpReg_int[clm,row] = 0;
					}
					int cnt = 0;
					while(wk_cnt < wk_grp.Length)
					{	// 保存データを先頭から設定する
						s_UR_GrpReg_int[clm,cnt++] = wk_grp[wk_cnt++];
					}
				}
				else
				{	// 並替え無しの場合、先頭から保存データを設定する
					// wk_grp starts all zero, so copying it whole also clears the rows below the
					// kept values.
					for(int row = 0; row < wk_grp.Length; row++)
					{
						s_UR_GrpReg_int[clm,row] = wk_grp[row];
					}
				}
			}

			UR_Update_All_GReg();
		}

		//  選択したエリアのデータ初期化
		void UR_GReg_Erase_bt_Click(object sender, EventArgs e)
		{
			foreach (DataGridViewCell cel in UR_GReg_dgv.SelectedCells)
			{
				UR_Set_GrpRegNo(cel.ColumnIndex, cel.RowIndex, 0);
			}
			UR_Update_All_GReg();
		}

		//  セル選択イベント処理
		void UR_GReg_dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if (e.Control is DataGridViewTextBoxEditingControl)
			{
				var tb = (DataGridViewTextBoxEditingControl)e.Control;
				// The grid reuses its editing control, so handlers are removed before being added
				// to avoid firing twice.
				tb.KeyDown    -= dataGridViewTextBox_KeyDown;
				tb.KeyPress   -= UR_GReg_KeyPress;
				tb.KeyUp      -= dataGridViewTextBox_KeyUp;
				tb.KeyDown    += dataGridViewTextBox_KeyDown;
				tb.KeyPress   += UR_GReg_KeyPress;
				tb.KeyUp      += dataGridViewTextBox_KeyUp;
			}
		}

		//  データ入力欄への入力制限
		void UR_GReg_KeyPress(object sender, KeyPressEventArgs e)
		{
			int key = e.KeyChar;
			if( key == 8 )				return;
			// Backspace is always allowed; digits only while the text is shorter than 3
			// characters; any other key is swallowed.
			if( ((TextBox)sender).Text.Length < 3 && 48 <= key && key <= 57 )	return;
			e.Handled = true;
		}

		//  データ入力完了時のイベント処理
		void UR_GReg_dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			int col = SelectDataGridViewCol(UR_GReg_dgv);
			int row = SelectDataGridViewRow(UR_GReg_dgv);
			var grp = 0;
			// Non-numeric text parses as 0 and clears the cell.
			int.TryParse(Get_DataGridViewStr(col, row, UR_GReg_dgv), out grp);
			if( grp < 0 || grp > 6 )	grp = 0;
			if( grp > 0 )
			{
				// A number already used elsewhere in the same group column is refused: typing 3
				// when row 1 already holds 3 stores 0.
				for(int tmp = 0; tmp < UR_GReg_dgv.RowCount; tmp++)
				{
					if( tmp == row )	continue;
					if( grp != s_UR_GrpReg_int[col,tmp] )	continue;
					grp = 0;
				}
			}
			UR_Set_GrpRegNo(col,row,grp);
			UR_Update_All_GReg();
		}

		//=====<<<<< ユニット登録 表示処理 >>>>>=====
		//---< 画面表示初期化 >---
		void UR_Init_Table()
		{
			s_UR_DatForder  = new string[3] { "", "", "" };
			// Three groups of six rows, matching the 6 × 6 grids below.
			s_UR_GrpReg_int = new int[3, 6];		// [グループ G1..G3, 行] = ユニットNo (0:空き)
			Create_DefDgv(21, 6, 6, false, UR_UnitSet_dgv);
			Create_DefDgv(21, 6, 6, false, UR_Uinfo_DF_dgv);
			Create_DefDgv(21, 6, 6, false, UR_GReg_dgv);
			d_UR_UnitSet_str = new string[UR_UnitSet_dgv.ColumnCount, 6];
			Create_StrArray2(ref d_UR_UnitSet_str);
			for(int row = 0; row < 6; row++)
			{
				// Column 0 of both unit grids shows the slot number 1–6.
				UR_UnitSet_dgv[0, row].Value = UR_Uinfo_DF_dgv[0, row].Value = (row + 1).ToString();
			}
		}

		//---< 読込後の表示設定 >---
		void UR_Setup_Display()
		{
			for(int no = 0; no < 3; no++)
			{
				UR_DtFolder_Txt(no).Text = s_UR_DatForder[no];
				UR_DtFolder_Set(no);
			}
			UR_UEdit_gb.Enabled = UR_UEdit_chk.Checked;
			UR_Update_All_GReg();
			UR_Update_Display();
		}

		//---< 画面表示更新（タイマ毎） >---
		void UR_Update_Display()
		{
			// 接続要求直後は OPEN/CLOSE を無効にする（GO_Update_Display と同じ）
			bool flg = 0 == s_OpenWait;
			if( UR_Con_Open_bt.Enabled != flg )
			{
				UR_Con_Open_bt.Enabled  = flg;
				UR_Con_Close_bt.Enabled = flg;
			}
			for(int row = 0; row < 6; row++)
			{
				PswData_cls pdat = s_PswDat[row];
				UR_SetCell_Data(1, row, pdat.g_Set_Dtf);
				UR_SetCell_Data(2, row, pdat.g_Set_MaxCh);		// "1".."3"、予約チャンネルは "^"
				UR_SetCell_Data(3, row, pdat.g_Set_ComNo);
				Color bk = Get_UniNoBk_Color(Get_UnitNoBk_Code(row));
				if( UR_UnitSet_dgv[0, row].Style.BackColor != bk )
				{
					UR_UnitSet_dgv[0, row].Style.BackColor = UR_Uinfo_DF_dgv[0, row].Style.BackColor = bk;
					// Mono はスタイルの変更だけでは再描画しない
					UR_UnitSet_dgv.InvalidateCell(0, row);
					UR_Uinfo_DF_dgv.InvalidateCell(0, row);
				}
				// Cells are compared as objects, so a value is written only when the cell's
				// content differs.
				if( !pdat.g_Set_DfNo.Equals(UR_Uinfo_DF_dgv[1, row].Value) )	UR_Uinfo_DF_dgv[1, row].Value = pdat.g_Set_DfNo;
				if( !pdat.g_MdlSerVer.Equals(UR_Uinfo_DF_dgv[2, row].Value) )	UR_Uinfo_DF_dgv[2, row].Value = pdat.g_MdlSerVer;
			}
		}

		//  ユニット設定欄のデータ更新処理（変化時のみ）
		void UR_SetCell_Data(int col, int row, string msg)
		{
			if( d_UR_UnitSet_str[col, row] != msg )
			{
				d_UR_UnitSet_str[col, row] = msg;
				UR_UnitSet_dgv[col, row].Value = msg;
			}
		}

		//=====<<<<< データフォルダ D1～D3 >>>>>=====
		//  入力欄の取得 (no : 0..2)
		TextBox UR_DtFolder_Txt(int no)
		{
			// Finds "UR_DtFolder_1_txt" to "UR_DtFolder_3_txt" by name, so no is 0–2.
			return (TextBox)UR_DtFolder_pnl.Controls["UR_DtFolder_" + (no + 1) + "_txt"];
		}
		//  コントロール名 "UR_DtFolder_n_txt/bt" から番号 n-1 を取得
		int UR_DtFolder_No(object sender)
		{
			// "UR_DtFolder_" is 12 characters, so index 12 is the digit: "UR_DtFolder_2_bt" gives
			// 1.
			return ((Control)sender).Name[12] - '1';
		}
		//  入力の確定：存在しないフォルダは背景色で示す
		void UR_DtFolder_Set(int no)
		{
			TextBox tb = UR_DtFolder_Txt(no);
			s_UR_DatForder[no] = tb.Text = tb.Text.Trim();
			s_UR_DtFolder_Enb[no] = Check_Folder(s_UR_DatForder[no]);
			// Pink marks a non-empty path that Check_Folder rejects; an empty path keeps the
			// normal colour.
			tb.BackColor = (s_UR_DtFolder_Enb[no] || tb.Text.Length == 0) ? SystemColors.Window : Color.Pink;
		}

		void UR_DtFolder_txt_Enter(object sender, EventArgs e)
		{
			// 編集前の値は s_UR_DatForder に残る（Esc で戻す）
		}
		void UR_DtFolder_txt_KeyDown(object sender, KeyEventArgs e)
		{
			int no = UR_DtFolder_No(sender);
			if( e.KeyCode == Keys.Enter )	UR_DtFolder_Set(no);
			// Escape restores the last committed path, because s_UR_DatForder only changes in
			// UR_DtFolder_Set.
			if( e.KeyCode == Keys.Escape )	((TextBox)sender).Text = s_UR_DatForder[no];
		}
		void UR_DtFolder_txt_Leave(object sender, EventArgs e)
		{
			UR_DtFolder_Set(UR_DtFolder_No(sender));
		}
		void UR_DtFolder_txt_DragDrop(object sender, DragEventArgs e)
		{
			DragDropFolderTextBoxSet(sender, e);
			UR_DtFolder_Set(UR_DtFolder_No(sender));
		}
		//  D1～D3 ボタン：既存フォルダは確認後に開く、無ければ選択ダイアログ
		void UR_DtFolder_bt_Click(object sender, EventArgs e)
		{
			int no = UR_DtFolder_No(sender);
			string path = s_UR_DatForder[no];
			// An existing folder is opened after confirmation; otherwise a folder dialog starting
			// at the old path fills the box.
			if( Check_Folder(path) )
			{
				if( YesNo_ChkMessageBox(s_Run_Msg[2, s_Language] + "\r\n" + path) )	StartProcessRun(path);
				return;
			}
			UR_DtFolder_Txt(no).Text = SelectDlg_Folder(path, UR_DtFolder_lbl.Text);
			UR_DtFolder_Set(no);
		}

		//=====<<<<< ユニット設定 >>>>>=====
		//  スロット登録：max 1..3 はマスター（続くスロットを予約 "^"）、max 0 は予約チャンネルのフォルダのみ
		void UR_SetDtFolder(int sno, string dtf, int max, string com)
		{
			// max 0 records only the folder of a slot that belongs to a master.
			if( max == 0 )
			{
				s_PswDat[sno].Set_SubPort(dtf);
				return;
			}
			// The master and its reserved slots must fit in slots 0–5: sno 4 with max 3 is
			// refused, sno 3 with max 3 uses slots 3–5.
			if( 6 < sno + max )	return;
			for(int no = sno; no < sno + max; no++)
			{	// 上書きする範囲のユニットを予約ごと解除
				// Also clears those masters' own reserved slots, which may lie past the new range.
				if( s_PswDat[no].g_UseCh == 1 )	UR_Clr_Unit(no);
			}
			s_PswDat[sno].Set_MainComPort(com, dtf, max);
			for(int ch = 2; ch <= max; ch++)
			{
				// Reserved channels 2..max go into the slots after the master: sno 1, max 3
				// reserves slots 2 and 3.
				s_PswDat[sno + ch - 1].Set_ChReserve(com, ch);
			}
		}
		//  ユニット解除（マスターは予約スロットも、それ以外は自スロットのみ：g_MaxCh は 1）
		void UR_Clr_Unit(int sno)
		{
			// Clears slots sno through sno + g_MaxCh − 1.
			int max = sno + s_PswDat[sno].g_MaxCh;
			for(int no = sno; no < max; no++)
			{
				s_PswDat[no].Clr_ComPort();
			}
		}
		//  sno から cnt 個のスロットに接続中のユニットがあるか
		bool UR_Chk_Connect(int sno, int cnt)
		{
			for(int no = sno; no < sno + cnt && no < 6; no++)
			{
				// A slot counts as in use if it has a model string, or if its master (found by
				// subtracting g_MemCh) is open.
				if( 0 < s_PswDat[no].g_MdlSerVer.Length || s_PswDat[no - s_PswDat[no].g_MemCh].g_Open )	return true;
			}
			return false;
		}
		int UR_Get_MaxCh()
		{
			return UR_UEdit_MaxCh_3_rb.Checked ? 3 : (UR_UEdit_MaxCh_2_rb.Checked ? 2 : 1);
		}
		int UR_Get_DfNo()
		{
			return UR_DF_D3_rd.Checked ? 2 : (UR_DF_D2_rd.Checked ? 1 : 0);
		}

		//---< 編集欄 >---
		void UR_UEdit_chk_CheckedChanged(object sender, EventArgs e)
		{
			UR_UEdit_gb.Enabled = UR_UEdit_chk.Checked;
		}
		void UR_UnitSet_dgv_Click(object sender, EventArgs e)
		{
			UR_UEdit_Read();
		}
		void UR_UnitSet_dgv_KeyUp(object sender, KeyEventArgs e)
		{
			if( 37 <= e.KeyValue && e.KeyValue <= 40 )	UR_UEdit_Read();		// 矢印キー
		}
		//  Auto Read：選択スロットの値を編集欄へ読込む
		void UR_UEdit_Read()
		{
			int sno = SelectDataGridViewRow(UR_UnitSet_dgv);
			// The selected row is the slot number; nothing is loaded unless Auto Read is checked.
			if( sno < 0 || !UR_UEdit_Aread_chk.Checked )	return;
			PswData_cls pdat = s_PswDat[sno];
			// The appended "_" makes dtf[1] exist even without an underscore; an empty part fails
			// to parse and leaves that box unchanged.
			string[] dtf = (pdat.g_Set_Dtf + "_").Split('_');		// "AAA_BBB"
			UR_Set_NudStr(UR_UEdit_DtA_nud, dtf[0]);
			UR_Set_NudStr(UR_UEdit_DtB_nud, dtf[1]);
			UR_Set_NudStr(UR_UEdit_ComPort_nud, pdat.g_Set_ComNo);
			// 予約チャンネル "^" はそのまま
			RadioButton rb = (RadioButton)UR_UEdit_MaxCh_pnl.Controls["UR_UEdit_MaxCh_" + pdat.g_Set_MaxCh + "_rb"];
			if( rb != null )	rb.Checked = true;
		}
		//  数値文字列が範囲内の時のみ設定する
		void UR_Set_NudStr(NumericUpDown nud, string str)
		{
			decimal val;
			// Values outside the control's range are skipped, because setting Value out of range
			// throws.
			if( decimal.TryParse(str, out val) && nud.Minimum <= val && val <= nud.Maximum )	nud.Value = val;
		}
		void UR_UEdit_Write_bt_Click(object sender, EventArgs e)
		{
			int sno = SelectDataGridViewRow(UR_UnitSet_dgv);
			if( sno < 0 )	return;
			// 予約チャンネルはフォルダのみ (max 0)
			int max = (2 <= s_PswDat[sno].g_UseCh) ? 0 : UR_Get_MaxCh();
			// Writing is refused while any affected slot is connected; at least one slot is always
			// checked.
			if( UR_Chk_Connect(sno, Math.Max(max, 1)) )	return;
			// Folder name is two zero-padded 3-digit numbers, for example "012_345".
			string dtf = UR_UEdit_DtA_nud.Value.ToString("000") + "_" + UR_UEdit_DtB_nud.Value.ToString("000");
			// Mono は1文字だけの入力を Value に反映しないことがあるので、表示中の値を使う
			UR_Set_NudStr(UR_UEdit_ComPort_nud, UR_UEdit_ComPort_nud.Text);
			UR_SetDtFolder(sno, dtf, max, UR_UEdit_ComPort_nud.Value.ToString("0"));
			UR_Update_Display();
		}
		void UR_UEdit_Delete_bt_Click(object sender, EventArgs e)
		{
			int sno = SelectDataGridViewRow(UR_UnitSet_dgv);
			if( sno < 0 || UR_Chk_Connect(sno, 1) )	return;
			if( 2 <= s_PswDat[sno].g_UseCh )
			{	// 予約チャンネルはフォルダのみ削除
				s_PswDat[sno].g_Set_Dtf = s_PswDat[sno].g_SaveFd = "";
			}
			else
			{
				UR_Clr_Unit(sno);
			}
			UR_Update_Display();
		}
		//  COMポート検索（WMI は Mono で使えないため GetPortNames）
		void UR_UEdit_Search_bt_Click(object sender, EventArgs e)
		{
			UR_UEdit_ComPort_lst.Items.Clear();
			// Lists the port names that SerialPort finds; picking one copies its number into the
			// COM box.
			UR_UEdit_ComPort_lst.Items.AddRange(SerialPort.GetPortNames());
		}
		void UR_UEdit_Clear_bt_Click(object sender, EventArgs e)
		{
			UR_UEdit_ComPort_lst.Items.Clear();
		}
		void UR_UEdit_ComPort_lst_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only names starting with COM and digits are used: "COM12" sets 12.
			Match mt = Regex.Match("" + UR_UEdit_ComPort_lst.SelectedItem, @"^COM(\d+)");
			if( mt.Success )	UR_Set_NudStr(UR_UEdit_ComPort_nud, mt.Groups[1].Value);
		}
		//  ユニットフォルダ番号の3桁表示
		void UR_UEdit_Digit_nud_ValueChanged(object sender, EventArgs e)
		{
			UR_UEdit_Dt_nud_Leave(sender, e);
		}
		void UR_UEdit_Dt_nud_Leave(object sender, EventArgs e)
		{
			NumericUpDown nud = (NumericUpDown)sender;
			// Shows the value with three digits, so 7 appears as "007".
			nud.Text = nud.Value.ToString("000");		// Value の読出しで入力中の文字も確定する
		}

		//=====<<<<< D.F. / 全ユニット接続 >>>>>=====
		void UR_DF_Write_bt_Click(object sender, EventArgs e)
		{
			foreach (DataGridViewRow row in UR_Uinfo_DF_dgv.SelectedRows)
			{
				PswData_cls pdat = s_PswDat[row.Index];
				pdat.Set_DfNum(UR_Get_DfNo());
				// 接続中（ロギング機能有り）は表示中の D.F. も更新
				if( 0 < pdat.g_DF_str.Length )	pdat.g_DF_str = pdat.g_Set_DfNo;
			}
			UR_Update_Display();
		}
		void UR_Con_Open_bt_Click(object sender, EventArgs e)
		{
			for(int uno = 0; uno < 6; uno++)
			{
				// Any accepted open request starts the wait that disables the connect buttons.
				if( s_PswDat[uno].Request_Open() )	s_OpenWait = 2;
			}
		}
		void UR_Con_Close_bt_Click(object sender, EventArgs e)
		{
			// Nothing is closed unless EndChk_Logging allows it.
			if( !EndChk_Logging(false) )	return;
			for(int uno = 0; uno < 6; uno++)
			{
				s_PswDat[uno].Request_Close();
			}
		}

		//=====<<<<< ユニット登録ファイル (PSW_UsbUnitReg.stg) >>>>>=====
		// 1行目 : SOFTWARE_NAME \t Ver \t SYS_FILE_VAL
		// DTF \t no(0..2) \t データフォルダ
		// UNT \t sno \t max(1..3, 予約チャンネルは 0) \t COM \t ユニットフォルダ   (スロット順)
		// UDF \t sno \t D.F.番号(0..2)
		// GRP \t grp(0..2) \t row(0..5) \t ユニットNo(0:空き)
		void UR_SaveSet_bt_Click(object sender, EventArgs e)
		{
			UnitReg_Save();
		}
		void UnitReg_Save()
		{
			StreamWriter win = null;
			try
			{
				win = new StreamWriter(Get_SystemFileName(3), false, Encoding.UTF8);
				// The header must start with SOFTWARE_NAME or UnitReg_Load ignores the whole file.
				win.WriteLine(SOFTWARE_NAME + "\t" + CL_Ver_lbl.Text + "\t" + SYS_FILE_VAL);
				for(int no = 0; no < 3; no++)
				{
					win.WriteLine("DTF\t" + no + "\t" + s_UR_DatForder[no]);
				}
				for(int sno = 0; sno < 6; sno++)
				{
					PswData_cls pdat = s_PswDat[sno];
					// 予約チャンネルはフォルダがある時のみ（予約はマスターの行で作り直す）
					if( pdat.g_UseCh == 1 || 0 < pdat.g_Set_Dtf.Length )
					{
						// Example: "UNT\t0\t2\t5\t001_002" is a master at slot 0 with two channels
						// on COM5. Reserved slots are written with max 0, and only when they have
						// a folder.
						win.WriteLine("UNT\t" + sno + "\t" + (pdat.g_UseCh == 1 ? pdat.g_MaxCh : 0) + "\t" + pdat.g_Set_ComNo + "\t" + pdat.g_Set_Dtf);
					}
					win.WriteLine("UDF\t" + sno + "\t" + pdat.g_DF_No);
				}
				for(int col = 0; col < 3; col++)
				{
					for(int row = 0; row < 6; row++)
					{
						// Writes all 18 group cells, zeros included.
						win.WriteLine("GRP\t" + col + "\t" + row + "\t" + s_UR_GrpReg_int[col, row]);
					}
				}
				win.Close();
			}
			catch
			{
				// Any write error is swallowed after closing the writer, so a partial file may
				// remain.
				if( win != null )	win.Close();
			}
		}
		//  読込（無い・他のファイルなら初期値のまま）。UNT をスロット順に登録して予約を作り直す
		void UnitReg_Load()
		{
			string fpath = Get_SystemFileName(3);
			if( !File.Exists(fpath) )	return;
			try
			{
				string[] lns = File.ReadAllLines(fpath, Encoding.UTF8);
				// A missing file, empty file or foreign header leaves the current values
				// unchanged.
				if( lns.Length == 0 || lns[0].IndexOf(SOFTWARE_NAME) != 0 )	return;
				foreach (string ln in lns)
				{
					string[] itm = ln.Split('\t');
					int idx, val;
					// 不正な行は無視する
					if( itm.Length < 3 || !int.TryParse(itm[1], out idx) || idx < 0 || 6 <= idx )	continue;
					bool num = int.TryParse(itm[2], out val);
					switch (itm[0])
					{
					case "DTF":	if( idx < 3 )	s_UR_DatForder[idx] = itm[2];	break;
					// UNT lines in slot order let a master create its reservations before a later
					// max-0 line for the same slot adds its folder.
					case "UNT":	if( num && itm.Length == 5 && 0 <= val && val <= 3 )	UR_SetDtFolder(idx, itm[4], val, itm[3]);	break;
					case "UDF":	if( num && 0 <= val && val < 3 )	s_PswDat[idx].Set_DfNum(val);	break;
					// For GRP, idx is the group, val the row and itm[3] the unit number, stored
					// through UR_Set_GrpRegStr.
					case "GRP":	if( num && idx < 3 && itm.Length == 4 && 0 <= val && val < 6 )	UR_Set_GrpRegStr(idx, val, itm[3]);	break;
					}
				}
			}
			catch
			{
			}
		}
	}
}

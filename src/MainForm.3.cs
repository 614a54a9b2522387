using System;
using System.Net.Sockets;
using System.Windows.Forms;

namespace PSW_UsbLogging
{
	public partial class MainForm : Form
	{
		private string[]  s_UR_DatForder;
		private int[]     s_UR_DtFolder_Code;
		private bool[]    s_UR_DtFolder_Enb;
		private int[,]    s_UR_GrpReg_int;
		private string[,] d_UR_UnitSet_str;

		//=====<<<<< IO表示制御処理 >>>>>=====
		//---< Gpiblist表示制御処理 >---
		void UR_Update_All_GReg()
		{
			// Rebuilds every cell of the group table from the backing array, so any change made
			// directly to the array shows after this call.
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
			// Zero means an empty slot, so it shows as a blank cell instead of "0".
			UR_GReg_dgv[col, row].Value = (grp > 0 ? grp.ToString() : "");
		}

		//  個別のデータ設定処理
		void UR_Set_GrpRegNo(int col, int row, int no )
		{
			// Group numbers outside 0..6 are dropped and the old value stays; 0 clears the slot.
			if( no < 0 || no > 6 ) return;
			s_UR_GrpReg_int[col,row] = no;
		}
		void UR_Set_GrpRegStr(int col, int row, string grp)
		{
			int no = 0;
			// An empty string parses as 0 and clears the cell; text that is not a number leaves
			// the cell unchanged.
			if( grp.Length > 0 && !int.TryParse(grp,out no) )	return;
			UR_Set_GrpRegNo(col,row, no);
		}

		//  選択したエリアのデータ削除処理
		void UR_GReg_Cremove_bt_Click(object sender, EventArgs e)
		{
			// Only columns that contain a selected cell are compacted; the selected cells
			// themselves are not cleared here.
			var col_flg = new bool[s_UR_GrpReg_int.GetLength(0)];
			foreach (DataGridViewCell cel in UR_GReg_dgv.SelectedCells)
			{
				col_flg[cel.ColumnIndex] = true;
			}
			for(int clm = 0; clm < col_flg.Length; clm++)
			{
				if(!col_flg[clm]) continue;

				// Nonzero entries are copied to the front of a zero-filled work array, keeping
				// their order. For example 0,3,0,5 becomes 3,5,0,0.
				var wk_grp = new int[s_UR_GrpReg_int.GetLength(1)];
				var wk_cnt = 0;
				for(int row = 0; row < wk_grp.Length; row++)
				{   // 空で無いデータのみ抽出
					if( s_UR_GrpReg_int[clm,row] > 0 )
					{
						wk_grp[wk_cnt++] = s_UR_GrpReg_int[clm,row];
					}
				}
				if(UR_GReg_Asc_chk.Checked)
				{	// 昇順並替処理
					// After sorting, the zeros come first, so the following loop skips them and
					// the nonzero values are copied back to the top rows. For example 5,0,3 sorts
					// to 0,3,5 and is written back as 3,5,0.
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
				// The editing control is reused between cells, so handlers are removed before
				// being added again; this stops each edit from stacking another copy of the same
				// handler.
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
			int key = (int)e.KeyChar;
			// Backspace (8) is always allowed, so the text can still be deleted once it reaches
			// the length limit.
			if( key == 8 )				return;
			// Only the digits '0'..'9' are allowed, and only while the text is under 3 characters.
			// Every other key is swallowed.
			if( ((TextBox)sender).Text.Length < 3 && 48 <= key && key <= 57 )	return;
			e.Handled = true;
		}

		//  データ入力完了時のイベント処理
		void UR_GReg_dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			int col = SelectDataGridViewCol(UR_GReg_dgv);
			int row = SelectDataGridViewRow(UR_GReg_dgv);
			var grp = 0;
			int.TryParse(Get_DataGridViewStr(col, row, UR_GReg_dgv), out grp);
			// Values outside 1..6 become 0, which clears the cell.
			if( grp < 0 || grp > 6 )	grp = 0;
			if( grp > 0 )
			{
				// A group number may appear only once per column; if another row already holds it,
				// the new entry is cleared to 0.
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
	}
}

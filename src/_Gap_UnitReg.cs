// TEMPORARY: stubs of missing members, replaced by the Unit Registration work (issue 6). Delete when empty.
using System;
using System.Windows.Forms;
namespace PSW_UsbLogging {
	public partial class MainForm {
		private void UR_Init_Table() { s_UR_DatForder = new string[3] { "", "", "" }; s_UR_GrpReg_int = new int[3, 6]; d_UR_UnitSet_str = new string[4, 6]; }
		private void UR_Setup_Display() { }
		private void UR_Update_Display() { }
		private void UR_SetDtFolder(int sno, string dtf, int max, string com) { throw new NotImplementedException(); }
		private int UR_Get_MaxCh() { return 1; }
		private int UR_Get_DfNo() { return 0; }
		private void UnitReg_Load() { }
		private void UR_Con_Open_bt_Click(object sender, EventArgs e) { }
		private void UR_Con_Close_bt_Click(object sender, EventArgs e) { }
		private void UR_SaveSet_bt_Click(object sender, EventArgs e) { }
		private void UR_DF_Write_bt_Click(object sender, EventArgs e) { }
		private void UR_DtFolder_bt_Click(object sender, EventArgs e) { }
		private void UR_DtFolder_txt_DragDrop(object sender, DragEventArgs e) { }
		private void UR_DtFolder_txt_Enter(object sender, EventArgs e) { }
		private void UR_DtFolder_txt_KeyDown(object sender, KeyEventArgs e) { }
		private void UR_DtFolder_txt_Leave(object sender, EventArgs e) { }
		private void UR_UEdit_Digit_nud_ValueChanged(object sender, EventArgs e) { }
		private void UR_UEdit_Dt_nud_Leave(object sender, EventArgs e) { }
		// handlers of the Part2 controls (wired in InitializeComponentPart2)
		private void UR_UEdit_chk_CheckedChanged(object sender, EventArgs e) { }
		private void UR_UnitSet_dgv_Click(object sender, EventArgs e) { }
		private void UR_UnitSet_dgv_KeyUp(object sender, KeyEventArgs e) { }
		private void UR_UEdit_Write_bt_Click(object sender, EventArgs e) { }
		private void UR_UEdit_Delete_bt_Click(object sender, EventArgs e) { }
		private void UR_UEdit_Search_bt_Click(object sender, EventArgs e) { }
		private void UR_UEdit_Clear_bt_Click(object sender, EventArgs e) { }
		private void UR_UEdit_ComPort_lst_SelectedIndexChanged(object sender, EventArgs e) { }
	}
}

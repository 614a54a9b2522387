// TEMPORARY: stubs of missing members, replaced by the settings and logs work (issue 7). Delete when empty.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace PSW_UsbLogging {
	public partial class MainForm {
		private void CL_Update_Display() { }
		private void CL_Language_cmb_SelectedIndexChanged(object sender, EventArgs e) { }
		private void CL_MassLog_bt_Click(object sender, EventArgs e) { }
		private void CL_ErrLog_bt_Click(object sender, EventArgs e) { }
		private void CL_Init_Single_bt_Click(object sender, EventArgs e) { }
		private void CL_Init_Group_bt_Click(object sender, EventArgs e) { }
		private void CL_Init_Waveform_bt_Click(object sender, EventArgs e) { }
		private void CL_Ver_lbl_DoubleClick(object sender, EventArgs e) { }
		private void CL_Deb_TraceView_chk_CheckedChanged(object sender, EventArgs e) { }
		private void CL_Deb_TraceCom_chk_CheckedChanged(object sender, EventArgs e) { }
		private void CL_Deb_TraceRcv_chk_CheckedChanged(object sender, EventArgs e) { }
		private void CL_Deb_TraceMeas_chk_CheckedChanged(object sender, EventArgs e) { }
		private void CL_Deb_TraceClear_bt_Click(object sender, EventArgs e) { }
		private void CL_Deb_LogSave_bt_Click(object sender, EventArgs e) { }
		private int Get_UnitNoBk_Code(int uno) { return 0; }
		private Color Get_UniNoBk_Color(int code) { return Color.White; }
	}
}

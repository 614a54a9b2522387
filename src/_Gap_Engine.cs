// TEMPORARY: stubs of missing members, replaced by the engine work (issue 5). Delete when empty.
using System;
namespace PSW_UsbLogging {
	public partial class MainForm {
		private void Bk_UnitCont_bkw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) { }
		private void Bk_Init_Value() { }
		private void Bk_UnitWait_Start() { throw new NotImplementedException(); }
		private void Bk_Set_LogMsgStr(string code, int uno, string msg) { throw new NotImplementedException(); }
		private bool Chk_LogMsgStr() { return false; }
		private string Get_LogMsgStr() { throw new NotImplementedException(); }
		private void Bk_Set_TrcMsgStr(int uno, string msg) { throw new NotImplementedException(); }
		private bool Chk_TrcMsgStr() { return false; }
		private string Get_TrcMsgStr() { throw new NotImplementedException(); }
		private void s_StwSP_Wait_Start() { }
	}
}

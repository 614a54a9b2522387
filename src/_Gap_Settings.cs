// TEMPORARY: stubs of missing members, replaced by the settings and logs work (issue 7). Delete when empty.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace PSW_UsbLogging {
	public partial class MainForm {
		private int Get_UnitNoBk_Code(int uno) { return 0; }
		private Color Get_UniNoBk_Color(int code) { return Color.White; }
	}
}

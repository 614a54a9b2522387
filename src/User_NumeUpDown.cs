using System.Windows.Forms;

namespace PSW_UsbLogging
{
	/// <summary>
	/// ユニットフォルダ番号（"000_004" の 000 と 004）の入力欄。値を3桁で表示する。
	/// </summary>
	class User_NumeUpDown : NumericUpDown
	{
		protected override void UpdateEditText()
		{
			Text = Value.ToString("000");
		}
	}
}

// TEMPORARY: stubs of missing members, replaced by the designer work (issue 4). Delete when empty.
namespace PSW_UsbLogging {
	public partial class MainForm {
		private void InitializeComponentPart2() { }
	}
}

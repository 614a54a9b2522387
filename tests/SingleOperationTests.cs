using System.IO;
using System.Windows.Forms;
using PswDevice;
using Xunit;

namespace PSW_UsbLogging {
    // Jobs of the Single Operation tab, through the form and the stand-in (COM 71..79).
    [Collection("Form")]
    public class SingleOperationTests {
        static readonly string Here = Directory.GetCurrentDirectory();

        [Fact]
        public void OpenShowsModelAndCloseForgetsIt() {
            App.ClearFiles();
            using(Unit.Start(Here, 71, "PSW-1")) App.Run(() => {
                using(var app = new App()) {
                    app.Register(0, 71, 1, 1);
                    app.Tab(1);
                    app.Click("IO_Con_Open_bt");
                    Assert.True(app.WaitFor(() => app.Get<Label>("IO_Cpnl_IdnV_lbl").Text.StartsWith("PSW-1 , STANDIN")));
                    app.Click("IO_Con_Close_bt");
                    Assert.True(app.WaitFor(() => app.Get<Label>("IO_Cpnl_IdnV_lbl").Text == ""));
                }
            });
        }
    }
}

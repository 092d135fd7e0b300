using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication_AirSet.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_ShowsHomePageAndChosenProgrammer()
        {
            using (App app = new App(DialogResult.Abort))
            {
                Assert.True(app.Field<FormHome>("frmHome").Visible);
                Assert.Equal("NFC CPR30", app.Field<ToolStripButton>("tBtn_nfc").Text);
                Assert.True(App.WaitFor(() => app.Status == "NFC programmer is ready for operation now"));
            }
        }
    }
}

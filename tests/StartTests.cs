/*
 * Starts the whole application through App and checks its main window from outside. Toolbar
 * buttons are clicked by name, private fields are read by name, and results that take time are
 * awaited with App.WaitFor. The tests cover start-up, the language switch and its persistence in
 * Config.xml, and saving a profile after a device read and loading it back. They also check how
 * the toolbar buttons and the Home switches show or enable the option pages.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Telerik.WinControls.UI;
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
                // The ready message is awaited, so the test fails only if it never appears within
                // WaitFor's wait.
                Assert.True(App.WaitFor(() => app.Status == "NFC programmer is ready for operation now"));
            }
        }

        [Fact]
        public void LanguageSwitch_ChangesCaptions_AndComesBackAtNextStart()
        {
            using (App app = new App(DialogResult.OK))
            {
                // One click switches the captions to Chinese, and the button then shows EN, the
                // language a second click returns to.
                app.Field<Button>("bt_Lang_Swt").PerformClick();
                Assert.Equal("读取档案", app.Field<ToolStripButton>("tBtn_Load").Text);
                Assert.Equal("EN", app.Field<Button>("bt_Lang_Swt").Text);
            }
            // Config.xml is read after the first App is disposed, by which point the chosen
            // language has been stored.
            Assert.Contains("<lang>CHS</lang>", File.ReadAllText(Path.Combine(App.Dir, "Config.xml")));

            // keepConfig keeps that Config.xml, so the second start opens in Chinese.
            using (App app = new App(DialogResult.OK, keepConfig: true))
            {
                Assert.Equal("读取档案", app.Field<ToolStripButton>("tBtn_Load").Text);
                app.Field<Button>("bt_Lang_Swt").PerformClick();
                Assert.Equal("Load", app.Field<ToolStripButton>("tBtn_Load").Text);
            }
        }

        [Fact]
        public void Save_WritesPagesToProfile_AndLoadPutsThemBack()
        {
            string profile = Path.Combine(Path.GetTempPath(), "airset-profile.xml");
            // Deleting the file first means File.Exists below can only succeed on the file this
            // save writes.
            File.Delete(profile);
            using (App app = new App(DialogResult.OK))
            {
                // Save is waited on after Read and Stop. The values asserted below come from that
                // read, e.g. ioset 1750 and otpResU 850.
                app.Click("tBtn_Read");
                Assert.True(App.WaitFor(() => app.Status == "Read LED driver parameters OK"));
                app.Click("tBtn_Stop");
                Assert.True(App.WaitFor(() => app.Field<ToolStripButton>("tBtn_Save").Enabled));

                // The file answer is set before the click that opens the dialog.
                app.AnswerFile("saveFileDialog", profile);
                app.Click("tBtn_Save");
                Assert.True(App.WaitFor(() => File.Exists(profile)));
                XmlDocument doc = new XmlDocument();
                doc.Load(profile);
                Assert.StartsWith("GDL-100W-2100-AR-APD", doc.GetElementsByTagName("model")[0].InnerText);
                Assert.Equal("1750", doc.GetElementsByTagName("ioset")[0].InnerText);
                Assert.Equal("1", doc.GetElementsByTagName("cloMod")[0].InnerText);
                Assert.Equal("80", doc.GetElementsByTagName("cloLev")[0].InnerText);
                Assert.Equal("850", doc.GetElementsByTagName("otpResU")[0].InnerText);
                string model = doc.GetElementsByTagName("model")[0].InnerText;

                FormHome home = app.Field<FormHome>("frmHome");
                FormCLO clo = app.Field<FormCLO>("frmCLO");
                FormOTP otp = app.Field<FormOTP>("frmOTP");
                D4i d4i = app.Field<D4i>("frmD4i");
                // Each page is moved away from its saved value and the file is edited, so the
                // checks after loading prove the values come from the file. Iout goes to 1500
                // against 1750, CLO_C01 to 50 against 80, the trackbar to 100 against otpResU
                // 1020, and CRI is saved five below its current value.
                home.ResetIoutSet(1500);
                App.Find<NumericUpDown>(clo, "CLO_C01").Value = 50;
                App.Find<RadTrackBar>(otp, "radTrackBar_Tmp_U").Value = 100;
                doc.GetElementsByTagName("otpResU")[0].InnerText = "1020";
                doc.GetElementsByTagName("d4i_cri")[0].InnerText = (d4i.Get_CRI() - 5).ToString();
                doc.Save(profile);

                app.AnswerFile("openFileDialog", profile);
                app.Click("tBtn_Load");
                Assert.True(App.WaitFor(() => home.GetIoutSet() == 1750));
                Assert.Equal(80, App.Find<NumericUpDown>(clo, "CLO_C01").Value);
                // otpResU 1020 shows as 102 on both the trackbar and its label, a tenth of the
                // stored number.
                Assert.Equal(102, App.Find<RadTrackBar>(otp, "radTrackBar_Tmp_U").Value);
                Assert.Equal("102", App.Find<Label>(otp, "OTP_TMP_U").Text);
                Assert.Equal(doc.GetElementsByTagName("d4i_cri")[0].InnerText, d4i.Get_CRI().ToString());
                Assert.Equal(model, home.GetDrvModel());
            }
            // This line runs only when every assertion has passed. A failed run leaves the file
            // behind, and the delete at the start removes it next time.
            File.Delete(profile);
        }

        [Fact]
        public void PageButtons_ShowOneOptionPageAtATime()
        {
            using (App app = new App(DialogResult.OK))
            {
                Form[] pages = { app.Field<Form>("frmTmr"), app.Field<Form>("frmCLO"), app.Field<Form>("frmOTP") };
                app.Click("tBtn_OTP");
                Assert.Equal(new[] { false, false, true }, pages.Select(p => p.Visible));
                app.Click("tBtn_TMR");
                Assert.Equal(new[] { true, false, false }, pages.Select(p => p.Visible));
                // A second click on the same page button hides that page, leaving all three hidden
                // with Home shown.
                app.Click("tBtn_TMR");
                Assert.All(pages, p => Assert.False(p.Visible));
                Assert.True(app.Field<FormHome>("frmHome").Visible);
            }
        }

        [Fact]
        public void HomeSwitches_EnableOtpAndCloPages()
        {
            using (App app = new App(DialogResult.OK))
            {
                FormHome home = app.Field<FormHome>("frmHome");
                FormOTP otp = app.Field<FormOTP>("frmOTP");
                FormCLO clo = app.Field<FormCLO>("frmCLO");
                // Both pages start with their inputs disabled, before any Home switch is turned
                // on.
                Assert.False(App.Find<RadTrackBar>(otp, "radTrackBar_Tmp_U").Enabled);
                Assert.False(App.Find<NumericUpDown>(clo, "CLO_C01").Enabled);

                App.Find<RadToggleSwitch>(home, "rTS_OTP").Value = true;
                Assert.True(otp.Visible);
                Assert.All(otp.Controls.OfType<RadTrackBar>(), t => Assert.True(t.Enabled));

                // Turning on CLO also hides the OTP page, so only one option page shows at a time.
                App.Find<RadToggleSwitch>(home, "rTS_CLO").Value = true;
                Assert.True(clo.Visible);
                Assert.False(otp.Visible);
                Assert.All(App.Find<Panel>(clo, "pl_CLO_CFG").Controls.OfType<NumericUpDown>(), n => Assert.True(n.Enabled));
            }
        }
    }
}

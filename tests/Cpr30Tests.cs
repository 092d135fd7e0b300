/*
 * Runs the CPR30 programmer's jobs, selected by answering the programmer choice with Abort. Most
 * tests call the shared steps in Gen1Tests, since both programmers read the same tag. The
 * remaining tests cover a percent-timer read and a read with no driver.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication_AirSet.Tests
{
    /// <summary>The CPR30 programmer's jobs; the job steps are shared with Gen1Tests (same tag).</summary>
    public class Cpr30Tests
    {
        [Fact]
        public void Read_FillsHomeAndOptionPages()
        {
            using (App app = new App(DialogResult.Abort))
            {
                Gen1Tests.ReadFillsPages(app);
            }
        }

        [Fact]
        public void Write_StoresPagesAndVerifies()
        {
            using (App app = new App(DialogResult.Abort))
            {
                Gen1Tests.WriteStoresPages(app);
            }
        }

        [Fact]
        public void Read_PercentTimerTimeTooLarge_LeavesTimerPage()
        {
            using (App app = new App(DialogResult.Abort))
            {
                // Mode 14 (percent timer) with a first step time of 700: x100 it does not fit 16
                // bits, so it must not come out as 4464 (44.64 %).
                app.SetRecord(0x20, new byte[] { 0x06, 0xD6, 0x0E, 0xFF, 0x04, 0x00, 0x02, 0xBC, 0x03, 0x33, 0x00, 0x14, 0x02, 0x00, 0x00, 0x0A, 0x02, 0x00, 0x00, 0x0A, 0x02, 0x00, 0x00, 0x0A, 0x04, 0x00, 0x00, 0x3C }, 0xFF);
                // The control's value is taken before the read, so the test does not depend on
                // what the page shows by default.
                NumericUpDown time1 = App.Find<NumericUpDown>(app.Field<FormTmrDim>("frmTmr"), "TmDim_Tim1_Pcnt");
                decimal shown = time1.Value;
                // 700 x100 is 70000, which wraps in 16 bits to 70000 - 65536 = 4464; the page must
                // keep its earlier value rather than take that.
                Gen1Tests.ReadOnce(app);
                Assert.Equal(shown, time1.Value);
            }
        }

        [Fact]
        public void Stop_EndsRead()
        {
            using (App app = new App(DialogResult.Abort))
            {
                // StartRead leaves the read running after its first OK, so the click below stops a
                // job in progress.
                Gen1Tests.StartRead(app);
                app.Click("tBtn_Stop");
                Gen1Tests.AssertEnded(app);
            }
        }

        [Fact]
        public void Stop_EndsWrite()
        {
            using (App app = new App(DialogResult.Abort))
            {
                Gen1Tests.StartWrite(app);
                app.Click("tBtn_Stop");
                Gen1Tests.AssertEnded(app);
            }
        }

        [Fact]
        public void SecondReadPress_EndsRead()
        {
            using (App app = new App(DialogResult.Abort))
            {
                Gen1Tests.StartRead(app);
                // A second Read press while reading acts as the stop.
                app.Click("tBtn_Read");
                Gen1Tests.AssertEnded(app);
            }
        }

        [Fact]
        public void SecondWritePress_EndsWrite()
        {
            using (App app = new App(DialogResult.Abort))
            {
                Gen1Tests.StartWrite(app);
                app.Click("tBtn_Write");
                Gen1Tests.AssertEnded(app);
            }
        }

        [Fact]
        public void NoDriverFile_ReadSearches()
        {
            using (App app = new App(DialogResult.Abort))
            {
                // The program must report ready first, so the deleted file affects only the read.
                Assert.True(App.WaitFor(() => app.Status == Gen1Tests.Ready));
                File.Delete(app.DriverFile);
                app.Click("tBtn_Read");
                Assert.True(App.WaitFor(() => app.Status == "Searching LED driver ......"), app.Status);
                // After another second the status must still read "Searching", so the CPR30 keeps
                // searching instead of ending the read with an error.
                App.Pump(1000);
                Assert.Equal("Searching LED driver ......", app.Status);
            }
        }

        [Fact]
        public void BadCurrentRecordChecksum_ReadSearches()
        {
            using (App app = new App(DialogResult.Abort))
            {
                Gen1Tests.BadCurrentRecordSearches(app);
            }
        }

        [Fact]
        public void BadOtpRecordChecksum_ReadLeavesOtpPage()
        {
            using (App app = new App(DialogResult.Abort))
            {
                Gen1Tests.BadOtpRecordLeavesPage(app);
            }
        }
    }
}

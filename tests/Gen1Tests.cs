/*
 * Runs the NFC Gen1 programmer's jobs, selected by answering the programmer choice with OK, and
 * holds the job steps the CPR30 tests reuse. A job starts with a toolbar click and is followed
 * through the status label. A read keeps running after its first OK until Stop or a second press,
 * so ReadOnce returns it to the ready text before pages are changed and a write is started.
 * Results are checked in the pages and in the "tag" entries the write stored, each entry a 4-byte
 * block of a 32-byte record with a checksum in byte 31.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WindowsFormsApplication_AirSet.Tests
{
    public class Gen1Tests
    {
        internal const string Ready = "NFC programmer is ready for operation now";
        internal const string ReadOk = "Read LED driver parameters OK";
        internal const string WriteOk = "Parameters set up and verify OK";

        [Fact]
        public void Connect_ShowsReady()
        {
            using (App app = new App(DialogResult.OK))
            {
                Assert.Equal("NFC Gen1", app.Field<ToolStripButton>("tBtn_nfc").Text);
                Assert.True(App.WaitFor(() => app.Status == Ready), app.Status);
            }
        }

        [Fact]
        public void Read_FillsHomeAndOptionPages()
        {
            using (App app = new App(DialogResult.OK))
            {
                ReadFillsPages(app);
            }
        }

        [Fact]
        public void Write_StoresPagesAndVerifies()
        {
            using (App app = new App(DialogResult.OK))
            {
                WriteStoresPages(app);
            }
        }

        [Fact]
        public void Stop_EndsRead()
        {
            using (App app = new App(DialogResult.OK))
            {
                StartRead(app);
                app.Click("tBtn_Stop");
                AssertEnded(app);
            }
        }

        [Fact]
        public void Stop_EndsWrite()
        {
            using (App app = new App(DialogResult.OK))
            {
                StartWrite(app);
                app.Click("tBtn_Stop");
                AssertEnded(app);
            }
        }

        [Fact]
        public void SecondReadPress_EndsRead()
        {
            using (App app = new App(DialogResult.OK))
            {
                StartRead(app);
                app.Click("tBtn_Read");
                AssertEnded(app);
            }
        }

        [Fact]
        public void SecondWritePress_EndsWrite()
        {
            using (App app = new App(DialogResult.OK))
            {
                StartWrite(app);
                app.Click("tBtn_Write");
                AssertEnded(app);
            }
        }

        [Fact]
        public void Dmx_ReadShowsAndWriteStoresAddress()
        {
            using (App app = new App(DialogResult.OK))
            {
                // GDL-150W-2800-MR, range 2100-2800 mA, set 2400 mA (0x0960), mode 0x09, DMX address 100.
                app.SetRecord(0x00, "GDL-150W-2800-MR".Select(c => (byte)c).ToArray(), 0x00);
                app.SetRecord(0x10, new byte[] { 0x0A, 0xF0, 0x08, 0x34 }, 0xFF);
                app.SetRecord(0x20, new byte[] { 0x09, 0x60, 0x09, 0xFF, 0x00, 0x64 }, 0xFF);
                ReadOnce(app);
                Assert.True(app.Field<ToolStripButton>("tBtn_DMX").Visible);
                NumericUpDown addr = App.Find<NumericUpDown>(app.Field<DMX>("frmDMX"), "numUpDn_DMX_Addr");
                Assert.Equal(100, addr.Value);

                // 300 = 0x012C replaces bytes 4-5 of the record, which held the read's 0x0064 =
                // 100. So "tag 21" becomes "01 2C FF FF" with the FF fill, while "tag 20" keeps
                // current and mode.
                addr.Value = 300;
                app.Click("tBtn_Write");
                Assert.True(App.WaitFor(() => app.Status == WriteOk), app.Status);
                Assert.Equal("09 60 09 FF", app.Entry("tag 20"));
                Assert.Equal("01 2C FF FF", app.Entry("tag 21"));
            }
        }

        [Fact]
        public void NoDriverFile_ReadKeepsConnecting()
        {
            using (App app = new App(DialogResult.OK))
            {
                // Unlike the CPR30, Gen1 with no driver stays at its connecting text, which is
                // checked again after a further second.
                Assert.True(App.WaitFor(() => app.Status == Ready));
                File.Delete(app.DriverFile);
                app.Click("tBtn_Read");
                Assert.True(App.WaitFor(() => app.Status == "Connecting NFC programmer, please wait ..."), app.Status);
                App.Pump(1000);
                Assert.Equal("Connecting NFC programmer, please wait ...", app.Status);
            }
        }

        [Fact]
        public void BadCurrentRecordChecksum_ReadSearches()
        {
            using (App app = new App(DialogResult.OK))
            {
                BadCurrentRecordSearches(app);
            }
        }

        [Fact]
        public void BadOtpRecordChecksum_ReadLeavesOtpPage()
        {
            using (App app = new App(DialogResult.OK))
            {
                BadOtpRecordLeavesPage(app);
            }
        }

        // The jobs below are shared with the CPR30 tests: both programmers read the same tag.

        internal static void ReadFillsPages(App app)
        {
            ReadOnce(app);
            FormHome home = app.Field<FormHome>("frmHome");
            // The model comes back with the record's trailing zero bytes, so the name is matched
            // up to its first "\0" rather than for equality.
            Assert.StartsWith("GDL-100W-2100-AR-APD\0", home.GetDrvModel());
            Assert.Equal("1.5", App.Find<Label>(home, "lab_Fw_Revision").Text);
            Assert.Equal(1750, App.Find<NumericUpDown>(home, "Iout_set").Value);
            Assert.Equal(0x0A, home.GetDimModeNFC());
            Assert.Equal(0.7, home.GetDimOff_H());
            FormOTP otp = app.Field<FormOTP>("frmOTP");
            Assert.Equal(85, App.Find<RadTrackBar>(otp, "radTrackBar_Tmp_U").Value);
            Assert.Equal(75, App.Find<RadTrackBar>(otp, "radTrackBar_Tmp_H").Value);
            FormCLO clo = app.Field<FormCLO>("frmCLO");
            Assert.Equal(93, App.Find<NumericUpDown>(clo, "CLO_C14").Value);
            Assert.Equal(48, App.Find<NumericUpDown>(clo, "CLO_T13").Value);
            Assert.Equal("100 Hours", App.Find<Label>(clo, "lab_CLO_Hours").Text);
            Assert.Equal(170, app.Field<DAL>("frmDAL").Get_MinimumLevel());
            D4i d4i = app.Field<D4i>("frmD4i");
            Assert.Equal(12345UL, d4i.Get_GTIN());
            Assert.Equal("White", d4i.Get_Color());
            Assert.StartsWith("SIM DRIVER 0001", d4i.Get_ID_String());
        }

        internal static void WriteStoresPages(App app)
        {
            // The pages are filled from the driver before single controls are changed, so every
            // other value written is the one read.
            ReadOnce(app);
            App.Find<NumericUpDown>(app.Field<FormHome>("frmHome"), "Iout_set").Value = 1800;
            App.Find<NumericUpDown>(app.Field<FormHome>("frmHome"), "dim_volt_Lo").Value = 2.3m;
            App.Find<NumericUpDown>(app.Field<FormHome>("frmHome"), "dim_volt_Hi").Value = 4.1m;
            App.Find<RadTrackBar>(app.Field<FormOTP>("frmOTP"), "radTrackBar_Tmp_U").Value = 90;
            App.Find<NumericUpDown>(app.Field<FormCLO>("frmCLO"), "CLO_C01").Value = 75;
            App.Find<RadTrackBar>(app.Field<DAL>("frmDAL"), "radBar_MiniLev").Value = 100;
            App.Find<TextBox>(app.Field<D4i>("frmD4i"), "tBx_GTIN").Text = "54321";

            app.Click("tBtn_Write");
            Assert.True(App.WaitFor(() => app.Status == WriteOk), app.Status);
            Assert.Equal("1 driver(s) are set ok", app.Field<Label>("lab_TotalSetNum").Text);
            // Worked numbers, high byte first: 1800 = 0x0708, then mode 0x0A. The voltages 4.1 and
            // 2.3 x100 are 410 = 0x019A and 230 = 0x00E6. In "tag 29", the release 0x02EE = 750
            // comes before the new trip 900 = 0x0384.
            Assert.Equal("07 08 0A FF", app.Entry("tag 20"));
            Assert.Equal("01 9A 00 E6", app.Entry("tag 12"));
            Assert.Equal("02 EE 03 84", app.Entry("tag 29"));
            // 75 % x1024/100 = 768 = 0x0300.
            Assert.Equal("03 00 00 00", app.Entry("tag 30"));
            // The minimum level 100 = 0x64 leads "tag 49".
            Assert.Equal("64 FE 07 00", app.Entry("tag 49"));
            // GTIN 54321 = 0xD431 appears as "D4 31".
            Assert.Equal("D4 31 00 00", app.Entry("tag 59"));
        }

        internal static void BadCurrentRecordSearches(App app)
        {
            // With the current record's checksum spoiled, the read keeps searching for a driver,
            // and the current label must not show the record's 1750.
            Spoil(app, 0x20);
            Assert.True(App.WaitFor(() => app.Status == Ready));
            app.Click("tBtn_Read");
            Assert.True(App.WaitFor(() => app.Status == "Searching LED driver ......"), app.Status);
            Assert.NotEqual("1750", App.Find<Label>(app.Field<FormHome>("frmHome"), "lab_Iout_Read").Text);
        }

        internal static void BadOtpRecordLeavesPage(App app)
        {
            Spoil(app, 0x28);
            RadTrackBar trip = App.Find<RadTrackBar>(app.Field<FormOTP>("frmOTP"), "radTrackBar_Tmp_U");
            // 100 differs from the 85 the driver holds, so the value can only survive if the
            // spoiled OTP record is skipped.
            trip.Value = 100;
            ReadOnce(app);
            Assert.Equal(100, trip.Value);
        }

        internal static void StartRead(App app)
        {
            // A job can only start once the programmer reports ready; the wait ends at the first
            // read's OK while the read itself goes on.
            Assert.True(App.WaitFor(() => app.Status == Ready));
            app.Click("tBtn_Read");
            Assert.True(App.WaitFor(() => app.Status == ReadOk), app.Status);
        }

        internal static void StartWrite(App app)
        {
            // ReadOnce comes first, so the write starts from the ready state and from pages filled
            // by the driver.
            ReadOnce(app);
            app.Click("tBtn_Write");
            Assert.True(App.WaitFor(() => app.Status == WriteOk), app.Status);
        }

        /// <summary>Reads the driver once and ends the read with Stop, as a user does before a write.</summary>
        internal static void ReadOnce(App app)
        {
            StartRead(app);
            app.Click("tBtn_Stop");
            Assert.True(App.WaitFor(() => app.Status == Ready), app.Status);
        }

        /// <summary>The job ended: ready text, buttons back, and no further tick changes the text.</summary>
        internal static void AssertEnded(App app)
        {
            // The 2.5 s pump after the job ended catches any tick of the stopped job that would
            // still change the status.
            Assert.True(App.WaitFor(() => app.Status == Ready, 3000), app.Status);
            Assert.True(app.Field<ToolStripButton>("tBtn_Read").Enabled);
            Assert.True(app.Field<ToolStripButton>("tBtn_Write").Enabled);
            App.Pump(2500);
            Assert.Equal(Ready, app.Status);
        }

        /// <summary>Spoils the checksum (byte 31) of the record at block.</summary>
        internal static void Spoil(App app, int block)
        {
            // The checksum is byte 31, the last byte of the eighth entry, block+7. XOR with 0x5A
            // always changes its last hex pair; for example "FF FF FF 4B" becomes "FF FF FF 11".
            // The entry must exist, since a null from Entry throws here.
            string key = "tag " + (block + 7).ToString("X2");
            string bytes = app.Entry(key);
            app.SetEntry(key, bytes.Substring(0, bytes.Length - 2) + (Convert.ToByte(bytes.Substring(bytes.Length - 2), 16) ^ 0x5A).ToString("X2"));
        }
    }
}

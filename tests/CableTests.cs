/*
 * Drives the cable programmer's read and write jobs end to end, each test starting a fresh App
 * with the cable choice on its own driver file copy. Start waits for the version the program
 * reports on connecting. Run clicks a job button and waits for one of that job's end messages or
 * any error. Tests prime the driver file with SetEntry before a job, then check the pages through
 * their getters and controls, or the "reg" entries the write stored.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WindowsFormsApplication_AirSet.Tests
{
    /// <summary>The cable programmer's jobs, each from the program's start on its own driver file copy.</summary>
    public class CableTests
    {
        const string ReadOk = "Read LED driver parameters OK";
        const string WriteOk = "Parameters set up and verify OK";
        const string WriteFail = "Parameters set up FAIL";

        // Starts the program with the cable programmer and waits for its version.
        static App Start()
        {
            // Answering the programmer choice dialog with DialogResult.No selects the cable
            // programmer, whose toolbar button then reads "Cable".
            App app = new App(DialogResult.No);
            Assert.True(App.WaitFor(() => app.Status.StartsWith("Cable programmer version"), 5000));
            return app;
        }

        // Clicks a job's button and waits for one of its end messages.
        static void Run(App app, string button, params string[] ends)
        {
            app.Click(button);
            // The short pump gives the job time to replace the status before polling starts, so a
            // status left from earlier cannot end the wait at once. Any status starting with
            // "Error" also ends the wait, so the test's following Assert.Equal shows the actual
            // text instead of a time-out.
            App.Pump(200);
            Assert.True(App.WaitFor(() => System.Array.IndexOf(ends, app.Status) >= 0 || app.Status.StartsWith("Error")));
        }

        static decimal Num(Form page, string name)
        {
            return App.Find<NumericUpDown>(page, name).Value;
        }

        [Fact]
        public void Connect_ShowsCableProgrammerVersion()
        {
            using (App app = Start())
            {
                Assert.Equal("Cable", app.Field<ToolStripButton>("tBtn_nfc").Text);
                Assert.Equal("Cable programmer version 1.2.3", app.Status);
            }
        }

        [Fact]
        public void Read_FillsHomeOtpAndCloPages()
        {
            using (App app = Start())
            {
                Run(app, "tBtn_Read", ReadOk);
                Assert.Equal(ReadOk, app.Status);
                FormHome home = app.Field<FormHome>("frmHome");
                // The expected values are those held by the example driver file copied for this
                // test.
                Assert.Equal("GDL-100W-2100-AR-APD", home.GetDrvModel());
                Assert.Equal("1.5", App.Find<Label>(home, "lab_Fw_Revision").Text);
                Assert.Equal("1750", App.Find<Label>(home, "lab_Iout_Read").Text);
                Assert.Equal(1750, home.GetIoutSet());
                Assert.Equal(0x0A, home.GetDimMode());
                Assert.Equal(0.5, home.GetDimOff_L());
                Assert.Equal(0.7, home.GetDimOff_H());
                Assert.True(home.GetLampOTPEna());
                FormOTP otp = app.Field<FormOTP>("frmOTP");
                ushort trip = 0, release = 0;
                byte dim = 0;
                otp.GetConfig(ref trip, ref release, ref dim);
                Assert.Equal(new[] { 85, 75, 50 }, new int[] { trip, release, dim });
                Assert.Equal("NTC parameters read OK", App.Find<Label>(otp, "lab_OTP_Status").Text);
                Assert.True(home.GetCLOEna());
                FormCLO clo = app.Field<FormCLO>("frmCLO");
                Assert.Equal("100 Hours", App.Find<Label>(clo, "lab_CLO_Hours").Text);
                Assert.Equal(81, Num(clo, "CLO_C02"));
                Assert.Equal(93, Num(clo, "CLO_C14"));
                Assert.Equal(8, Num(clo, "CLO_T03"));
            }
        }

        [Fact]
        public void Write_StoresPagesInDriverAndVerifies()
        {
            using (App app = Start())
            {
                Run(app, "tBtn_Read", ReadOk);
                FormHome home = app.Field<FormHome>("frmHome");
                App.Find<NumericUpDown>(home, "Iout_set").Value = 1800;
                App.Find<NumericUpDown>(home, "dim_volt_Lo").Value = 2.3m;
                App.Find<NumericUpDown>(home, "dim_volt_Hi").Value = 4.1m;
                FormOTP otp = app.Field<FormOTP>("frmOTP");
                App.Field<RadTrackBar>(otp, "radTrackBar_Tmp_U").Value = 90;
                App.Field<RadTrackBar>(otp, "radTrackBar_Tmp_H").Value = 70;
                App.Field<RadTrackBar>(otp, "radTrackBar_Val_H").Value = 40;
                FormCLO clo = app.Field<FormCLO>("frmCLO");
                App.Find<NumericUpDown>(clo, "CLO_C02").Value = 95;
                App.Find<NumericUpDown>(clo, "CLO_T03").Value = 9;

                Run(app, "tBtn_Write", WriteOk, WriteFail);

                Assert.Equal(WriteOk, app.Status);
                // Current 1800 is 0x0708, stored low byte first as "08 07". The dim-off voltages
                // x100 give 230 = 0x00E6 and 410 = 0x019A, hence "E6 00 9A 01".
                Assert.Equal("08 07", app.Entry("reg ED"));
                Assert.Equal("E6 00 9A 01", app.Entry("reg E5"));
                // Trip 90 and release 70 x10 are 900 = 0x0384 and 700 = 0x02BC, each low byte
                // first, followed by the dimming level 40 = 0x28.
                Assert.Equal("84 03 BC 02 28", app.Entry("reg F4"));
                Assert.Equal("A0 0F BE", app.Entry("reg F6.02"));
                Assert.Equal("28 23 A4", app.Entry("reg F6.03"));
            }
        }

        [Fact]
        public void TimerMode_ReadFillsTimerPage_WriteStoresTimerTable()
        {
            using (App app = Start())
            {
                // This is a timer table, low byte first. EE.00 holds the slew, 0x003C = 60, and
                // EE.01 to EE.06 each hold a time then a level; for example EE.02 gives 0x1C20 =
                // 7200 and 0x50 = 80, and 0xFFFF in EE.06 comes back as 65535.
                app.SetEntry("reg EA", "04");
                app.SetEntry("reg EE.00", "3C 00");
                app.SetEntry("reg EE.01", "1E 00 64");
                app.SetEntry("reg EE.02", "20 1C 50");
                app.SetEntry("reg EE.03", "10 0E 3C");
                app.SetEntry("reg EE.04", "08 07 32");
                app.SetEntry("reg EE.05", "30 2A 46");
                app.SetEntry("reg EE.06", "FF FF 64");
                Run(app, "tBtn_Read", ReadOk);
                Assert.Equal(ReadOk, app.Status);
                Assert.Equal(4, app.Field<FormHome>("frmHome").GetDimMode());
                FormTmrDim tmr = app.Field<FormTmrDim>("frmTmr");
                ushort[] lev = new ushort[6];
                double[] tim = new double[6];
                ushort slew = 0;
                tmr.GetConfig(tmr.GetMode(), ref lev, ref tim, ref slew);
                Assert.Equal(new ushort[] { 100, 80, 60, 50, 70, 100 }, lev);
                Assert.Equal(new double[] { 30, 7200, 3600, 1800, 10800, 0xFFFF }, tim);
                Assert.Equal(60, slew);
                Assert.Equal("00:00", App.Find<ComboBox>(tmr, "MidNight_Set").Text);

                // Raising level 2 from 80 to 90 must change only the level byte of EE.02, from
                // 0x50 to 0x5A.
                App.Find<NumericUpDown>(tmr, "TmDim_Lev2").Value = 90;
                Run(app, "tBtn_Write", WriteOk, WriteFail);

                Assert.Equal(WriteOk, app.Status);
                Assert.Equal("04", app.Entry("reg EA"));
                Assert.Equal("20 1C 5A", app.Entry("reg EE.02"));
            }
        }

        [Fact]
        public void MidnightMode_WriteWithTimerPageClosed_KeepsPowerOnTime()
        {
            using (App app = Start())
            {
                // With mode 0x0F the timer page stays hidden, yet after the write EE.F0 must still
                // hold "12 14".
                app.SetEntry("reg EA", "0F");
                Run(app, "tBtn_Read", ReadOk);
                Assert.False(app.Field<FormTmrDim>("frmTmr").Visible);

                Run(app, "tBtn_Write", WriteOk, WriteFail);

                Assert.Equal(WriteOk, app.Status);
                Assert.Equal("12 14", app.Entry("reg EE.F0"));
            }
        }

        [Fact]
        public void Write_ZeroCurrent_ShowsOutOfRangeAndWritesNothing()
        {
            using (App app = Start())
            {
                // Zero current bytes make the read fill Iout_set with 0, which the write then has
                // to refuse.
                app.SetEntry("reg EC", "00 00 34 08");
                app.SetEntry("reg ED", "00 00");
                Run(app, "tBtn_Read", ReadOk);
                Assert.Equal(0, App.Find<NumericUpDown>(app.Field<FormHome>("frmHome"), "Iout_set").Value);
                // The whole file text is compared before and after, so any change the refused
                // write made to the file fails the test.
                string before = File.ReadAllText(app.DriverFile);

                app.Click("tBtn_Write");
                // The refusal is not an end message Run waits for, so a fixed pump is used
                // instead.
                App.Pump(500);

                Assert.Equal("Set current value is out of range, please re-input", app.Status);
                Assert.Equal(before, File.ReadAllText(app.DriverFile));
            }
        }

        [Fact]
        public void Read_DriverWithoutNtc_ShowsNtcReadFail()
        {
            using (App app = Start())
            {
                // Removing the F4 entry still leaves the read itself OK, while the NTC switch
                // stays off and the NTC page reports the missing support.
                app.SetEntry("reg F4", null);
                Run(app, "tBtn_Read", ReadOk);
                Assert.Equal(ReadOk, app.Status);
                Assert.False(app.Field<FormHome>("frmHome").GetLampOTPEna());
                Assert.Equal("This LED driver does not support NTC.", App.Find<Label>(app.Field<FormOTP>("frmOTP"), "lab_OTP_Status").Text);
            }
        }

        [Fact]
        public void Read_NoDriver_ShowsCommunicationError()
        {
            using (App app = Start())
            {
                // With the copy gone the read fails; Run ends on the "Error" prefix, and the read
                // button must be usable again.
                File.Delete(app.DriverFile);
                Run(app, "tBtn_Read", ReadOk);
                Assert.Equal("Error, communcation fails, please try to read/set LED driver again", app.Status);
                Assert.True(app.Field<ToolStripButton>("tBtn_Read").Enabled);
            }
        }
    }
}

/*
 * Runs the NFC Gen2 programmer's jobs. App answers the programmer choice with Yes and the port
 * dialog with /dev/ttyS0, and Start waits for the version status. A Gen2 read or write keeps
 * running after its result until the same button is pressed again. So ReadAndStop and WriteAndStop
 * use the second press as the stop and wait for the other button to come back. Tests check the
 * pages after a read, the "tag" entries after a write, and the "offline" entries after a sync.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace WindowsFormsApplication_AirSet.Tests
{
    /// <summary>
    /// The NFC Gen2 programmer's jobs as a user runs them: FrmMain started with the Gen2 choice
    /// on port /dev/ttyS0, each test on its own copy of the example driver file.
    /// </summary>
    public class Gen2Tests
    {
        const string ReadOk = "Read LED driver parameters OK";
        const string WriteOk = "Parameters set up and verify OK";

        static App Start()
        {
            App app = new App(DialogResult.Yes);
            Assert.True(App.WaitFor(() => app.Status.StartsWith("NFC Programmer Gen2:"), 3000));
            return app;
        }

        // One read round, then Read again as the stop, as a user does before changing pages.
        static void ReadAndStop(App app)
        {
            app.Click("tBtn_Read");
            Assert.True(App.WaitFor(() => app.Status == ReadOk));
            app.Click("tBtn_Read");
            // The other job's button turning enabled again, not the status, marks that the job has
            // stopped.
            Assert.True(App.WaitFor(() => app.Field<ToolStripButton>("tBtn_Write").Enabled));
        }

        // One write pass until its result, then Write again as the stop.
        static void WriteAndStop(App app)
        {
            app.Click("tBtn_Write");
            Assert.True(App.WaitFor(() => app.Status == WriteOk));
            app.Click("tBtn_Write");
            Assert.True(App.WaitFor(() => app.Field<ToolStripButton>("tBtn_Read").Enabled));
        }

        // The constant-lumen page holds the example driver's table: first and last level, last time.
        static void AssertCloPageAsInDriver(App app)
        {
            decimal[] lev = new decimal[14];
            ushort[] tim = new ushort[14];
            app.Field<FormCLO>("frmCLO").GetConfig(ref lev, ref tim);
            Assert.Equal(80m, lev[0]);
            Assert.Equal(93m, lev[13]);
            Assert.Equal(48, tim[12]);
        }

        [Fact]
        public void Connect_ShowsProgrammerVersion()
        {
            using (App app = Start())
            {
                Assert.Equal("NFC Programmer Gen2: 2.1", app.Status);

                // A programmer that gives no answer to the first query is asked again.
                app.SetEntry("version gen2", null);
                app.Click("tBtn_nfc");
                // After the pump the status shows no version. Restoring "02 01" must then bring
                // back "2.1" through a repeated query within 3 s.
                App.Pump(500);
                Assert.Equal("NFC Programmer Gen2", app.Status);
                app.SetEntry("version gen2", "02 01");
                Assert.True(App.WaitFor(() => app.Status == "NFC Programmer Gen2: 2.1", 3000), app.Status);
            }
        }

        [Fact]
        public void Read_FillsHomeAndOptionPages()
        {
            using (App app = Start())
            {
                ReadAndStop(app);

                FormHome home = app.Field<FormHome>("frmHome");
                Assert.StartsWith("GDL-100W-2100-AR-APD", home.GetDrvModel());
                Assert.Equal(1750, home.GetIoutSet());
                Assert.Equal(0x0A, home.GetDimModeNFC());
                Assert.Equal(0.5, home.GetDimOff_L());
                Assert.Equal(0.7, home.GetDimOff_H());
                Assert.True(home.GetLampOTPEna());
                Assert.True(home.GetCLOEna());
                // The example driver shows the DALI and D4i buttons but not DMX, unlike the MR
                // model in ReadWrite_DmxAddressOfMrModel.
                Assert.True(app.Field<ToolStripButton>("tBtn_DAL").Visible);
                Assert.True(app.Field<ToolStripButton>("tBtn_D4i").Visible);
                Assert.False(app.Field<ToolStripButton>("tBtn_DMX").Visible);

                AssertCloPageAsInDriver(app);

                DAL dal = app.Field<DAL>("frmDAL");
                Assert.Equal(170, dal.Get_MinimumLevel());
                Assert.Equal(7, dal.Get_FadeRate());

                D4i d4i = app.Field<D4i>("frmD4i");
                Assert.Equal(12345UL, d4i.Get_GTIN());
                Assert.Equal("White", d4i.Get_Color());
                Assert.StartsWith("SIM DRIVER 0001", d4i.Get_ID_String());
            }
        }

        [Fact]
        public void Write_StoresPageValuesAndVerifies()
        {
            using (App app = Start())
            {
                ReadAndStop(app);
                // These are changed after the read, so every other byte written matches what was
                // read.
                App.Find<NumericUpDown>(app.Field<FormHome>("frmHome"), "Iout_set").Value = 1800;
                App.Find<NumericUpDown>(app.Field<FormHome>("frmHome"), "dim_volt_Lo").Value = 2.3m;
                App.Find<NumericUpDown>(app.Field<FormHome>("frmHome"), "dim_volt_Hi").Value = 4.1m;
                App.Find<RadTrackBar>(app.Field<FormOTP>("frmOTP"), "radTrackBar_Tmp_U").Value = 90;
                App.Find<NumericUpDown>(app.Field<FormCLO>("frmCLO"), "CLO_C01").Value = 70;
                App.Find<RadTrackBar>(app.Field<DAL>("frmDAL"), "radBar_FadeTime").Value = 5;
                App.Find<NumericUpDown>(app.Field<D4i>("frmD4i"), "numUpDn_CRI").Value = 90;

                WriteAndStop(app);

                Assert.Equal("07 08 0A FF", app.Entry("tag 20"));   // Iset 1800 mA, 0-10V
                Assert.Equal("01 9A 00 E6", app.Entry("tag 12"));   // dim-off 4.1 V / 2.3 V x100
                Assert.Equal("02 EE 03 84", app.Entry("tag 29"));   // trip 90 degC x10
                Assert.Equal("02 CC 00 00", app.Entry("tag 30"));   // CLO 70 % x1024/100
                Assert.Equal("AA FE 07 05", app.Entry("tag 49"));   // DALI fade time 5
                Assert.StartsWith("10 5A 55", app.Entry("tag 5F")); // D4i CRI 90
            }
        }

        [Fact]
        public void ReadWrite_DmxAddressOfMrModel()
        {
            using (App app = Start())
            {
                byte[] model = new byte[31];
                // The model is copied into 31 zero bytes, so the name keeps its zero padding up to
                // the checksum.
                Encoding.ASCII.GetBytes("GDL-150W-2800-MR").CopyTo(model, 0);
                app.SetRecord(0x00, model, 0x00);
                app.SetRecord(0x10, new byte[] { 0x0A, 0xF0, 0x08, 0x34 }, 0x00);
                // Set current is 0x09C4 = 2500, mode 0x09 and DMX address 0x0123 = 291, in a
                // record filled with 0x00.
                app.SetRecord(0x20, new byte[] { 0x09, 0xC4, 0x09, 0xFF, 0x01, 0x23 }, 0x00);

                ReadAndStop(app);
                Assert.True(app.Field<ToolStripButton>("tBtn_DMX").Visible);
                Assert.Equal(0x123, app.Field<DMX>("frmDMX").Get_ShortAddr());
                Assert.Equal(2500, app.Field<FormHome>("frmHome").GetIoutSet());

                App.Find<NumericUpDown>(app.Field<DMX>("frmDMX"), "numUpDn_DMX_Addr").Value = 300;
                WriteAndStop(app);
                // 300 = 0x012C goes into "tag 21", and the bytes after the address come back as FF
                // although this record was filled with 0x00.
                Assert.Equal("09 C4 09 FF", app.Entry("tag 20"));
                Assert.Equal("01 2C FF FF", app.Entry("tag 21"));
            }
        }

        [Fact]
        public void Sync_StoresPagesAndNameInOfflineStore()
        {
            using (App app = Start())
            {
                // Removing every "offline" line first means each offline entry checked below can
                // only come from this sync.
                File.WriteAllLines(app.DriverFile, File.ReadAllLines(app.DriverFile).Where(l => !l.StartsWith("offline")));
                ReadAndStop(app);
                App.Find<NumericUpDown>(app.Field<FormHome>("frmHome"), "Iout_set").Value = 1800;
                App.Find<NumericUpDown>(app.Field<FormHome>("frmHome"), "dim_volt_Lo").Value = 2.3m;
                App.Find<NumericUpDown>(app.Field<FormHome>("frmHome"), "dim_volt_Hi").Value = 4.1m;
                // The sync asks for a name in an OfflineCfg dialog; the answer types NIGHT-2 and
                // closes it with OK.
                app.Answer(f =>
                {
                    if (f is OfflineCfg)
                    {
                        App.Find<TextBox>(f, "tBx_Name").Text = "NIGHT-2";
                        f.DialogResult = DialogResult.OK;
                        return true;
                    }
                    return false;
                });

                app.Click("tBn_OffLine_Save");
                Assert.True(App.WaitFor(() => app.Status == "Sync profile OK"));
                // The extra pump gives the home page time to show its OK flag after the status
                // changed.
                App.Pump(300);
                Assert.True(App.Find<Button>(app.Field<FormHome>("frmHome"), "Flag_OK").Visible);

                // The name is stored as its ASCII bytes, one hex pair per character of NIGHT-2.
                Assert.Equal("4E 49 47 48 54 2D 32", app.Entry("offline name"));
                Assert.Equal("07 08 0A FF", app.Entry("offline 20"));
                Assert.Equal("01 9A 00 E6", app.Entry("offline 12"));
                // OTP, CLO, DALI and D4i as read into the pages.
                foreach (int block in Enumerable.Range(0x28, 0x18).Concat(Enumerable.Range(0x48, 8)).Concat(Enumerable.Range(0x58, 8)).Concat(Enumerable.Range(0x68, 0x18)))
                {
                    // This checks blocks 0x28-0x3F, 0x48-0x4F, 0x58-0x5F and 0x68-0x7F. An entry
                    // missing from both the tag and the offline side also passes, since both sides
                    // are null.
                    Assert.Equal(app.Entry("tag " + block.ToString("X2")), app.Entry("offline " + block.ToString("X2")));
                }
            }
        }

        [Fact]
        public void Read_BadRecordChecksum_SkipsThatRecordOnly()
        {
            using (App app = Start())
            {
                // Byte 31 of the OTP record (blocks 0x28-0x2F) spoiled: 4B -> 4C.
                app.SetEntry("tag 2F", "FF FF FF 4C");

                ReadAndStop(app);

                // The round still ends OK; the OTP switch is left off although the driver has it
                // on, while the records around it are filled.
                Assert.Equal(ReadOk, app.Status);
                FormHome home = app.Field<FormHome>("frmHome");
                Assert.False(home.GetLampOTPEna());
                Assert.Equal(1750, home.GetIoutSet());
                Assert.True(home.GetCLOEna());
            }
        }

        [Fact]
        public void Read_BadCloRecordInALaterRound_KeepsCloPage()
        {
            using (App app = Start())
            {
                // Read is left running so that later rounds read the spoiled record.
                app.Click("tBtn_Read");
                Assert.True(App.WaitFor(() => app.Status == ReadOk));
                // Byte 31 of the first CLO record (blocks 0x30-0x37) spoiled for the next rounds.
                Gen1Tests.Spoil(app, 0x30);
                // Waiting for the status to leave the OK text and then regain it makes sure at
                // least one round ran over the spoiled record.
                Assert.True(App.WaitFor(() => app.Status != ReadOk));
                Assert.True(App.WaitFor(() => app.Status == ReadOk));
                app.Click("tBtn_Read");
                Assert.True(App.WaitFor(() => app.Field<ToolStripButton>("tBtn_Write").Enabled));

                // The CLO page must still hold the first round's values, so a bad record in a
                // later round leaves what was read before.
                AssertCloPageAsInDriver(app);
            }
        }
    }
}

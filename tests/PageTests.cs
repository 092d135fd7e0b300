/*
 * Drives the option pages by name, mostly without the main window. Each test builds one page, sets
 * its controls through App.Find and checks what the page reports back through its getters, its
 * chart or its labels. Setting a NumericUpDown's Value raises its ValueChanged event, so the
 * page's own handlers run as they would for a user. The midnight test is the one that goes through
 * App, so that the page is opened by its toolbar button. The checksum test uses CheckSum.CRC on
 * its own.
 */
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace WindowsFormsApplication_AirSet.Tests
{
    /// <summary>The option pages on their own, through their own handlers.</summary>
    public class PageTests
    {
        /// <summary>
        /// NumericUpDown throws ArgumentOutOfRangeException for a value outside its
        /// Minimum..Maximum, so every value passed here must fit the named control's range.
        /// </summary>
        static void Set(Control page, string name, decimal value)
        {
            App.Find<NumericUpDown>(page, name).Value = value;
        }

        [Fact]
        public void TimerDimming_TraditionalLevelsAndTimes_GiveConfigAndChartSteps()
        {
            using (FormTmrDim page = new FormTmrDim())
            {
                page.Show();
                page.SetMode(4);
                decimal[] levels = { 90, 80, 60, 50, 70, 100 };
                for (int i = 0; i < 6; i++)
                {
                    Set(page, "TmDim_Lev" + (i + 1), levels[i]);
                }
                Set(page, "TmDim_Tim1", 30);
                Set(page, "TmDim_Tim2", 2);
                Set(page, "TmDim_Tim3", 3);
                Set(page, "TmDim_Tim4", 1.5m);
                Set(page, "TmDim_Tim5", 4);

                ushort[] lev = new ushort[6];
                double[] tim = new double[6];
                ushort slew = 0;
                page.GetConfig(page.GetModeNFC(), ref lev, ref tim, ref slew);

                Assert.Equal(new ushort[] { 90, 80, 60, 50, 70, 100 }, lev);
                // Tim1 comes back unchanged, while Tim2 to Tim5 come back multiplied by 3600, e.g.
                // 1.5 gives 5400. The sixth time is 0xFFFF even though no sixth time was set.
                Assert.Equal(new double[] { 30, 7200, 10800, 5400, 14400, 0xFFFF }, tim);
                Chart chart = App.Field<Chart>(page, "chart_TmrDim");
                // Each point is flattened to an [x, y] pair so that whole arrays can be compared
                // at once.
                double[][] points = chart.Series["Series1"].Points.Select(p => new[] { p.XValue, p.YValues[0] }).ToArray();
                // The chart starts from the second level. Each level from 80 on draws a flat step
                // of two points at level/100, and x adds up the hours from Tim2 onwards: 2, then
                // 2+3=5, then 5+1.5=6.5. The first level of 90, with its time of 30, does not
                // appear.
                Assert.Equal(new[]
                {
                    new[] { 0, 0.8 }, new[] { 2, 0.8 }, new[] { 2, 0.6 }, new[] { 5, 0.6 }, new[] { 5, 0.5 },
                    new[] { 6.5, 0.5 }, new[] { 6.5, 0.7 }, new[] { 10.5, 0.7 }, new[] { 10.5, 1.0 }, new[] { 16, 1.0 }
                }, points);
            }
        }

        [Fact]
        public void TimerDimming_ChoosingMidNightStart_MovesChart()
        {
            using (App app = new App(DialogResult.OK))
            {
                app.Click("tBtn_TMR");
                FormTmrDim page = app.Field<FormTmrDim>("frmTmr");
                App.Find<RadioButton>(page, "rBt_M_M").Checked = true;
                Chart chart = App.Field<Chart>(page, "chart_TmrDim");
                // xs gathers the X values of every series, so a shift anywhere in the chart
                // counts.
                System.Func<double[]> xs = () => chart.Series.SelectMany(s => s.Points).Select(p => p.XValue).ToArray();
                // The snapshot is taken after the radio button is chosen, so only the midnight
                // change is compared.
                double[] before = xs();

                // Only a change in the X values is asserted, not where the points move to.
                App.Find<ComboBox>(page, "MidNight_Set").SelectedIndex = 8;

                Assert.NotEqual(before, xs());
            }
        }

        [Fact]
        public void Dali_ResetGivesDefaults_AndOutOfRangeValueIsLeft()
        {
            using (DAL page = new DAL())
            {
                page.Show();
                page.Set_FadeTime(5);
                page.Set_FadeRate(3);
                page.Set_MinimumLevel(200);
                // 16 is not accepted, so the fade time stays at the 5 set earlier.
                page.Set_FadeTime(16);
                Assert.Equal(5, page.Get_FadeTime());

                // Reset replaces every value set above with the defaults asserted below.
                App.Find<Button>(page, "btn_DAL_Reset").PerformClick();

                Assert.Equal(0, page.Get_DimmCurve());
                Assert.Equal(0, page.Get_FadeTime());
                Assert.Equal(7, page.Get_FadeRate());
                Assert.Equal(170, page.Get_MinimumLevel());
                Assert.Equal(254, page.Get_MaximumLevel());
                Assert.Equal(254, page.Get_PowerOnLevel());
                Assert.Equal(254, page.Get_SystemFailureLevel());
            }
        }

        [Fact]
        public void D4i_AllBoxChecksEveryFieldBox()
        {
            using (D4i page = new D4i())
            {
                page.Show();
                App.Find<CheckBox>(page, "chkBox_All").Checked = true;

                // Only the group box's direct CheckBox children are collected. The length check
                // keeps Assert.All from passing on an empty array.
                CheckBox[] boxes = App.Find<GroupBox>(page, "gBox_Parm").Controls.OfType<CheckBox>().ToArray();
                Assert.True(boxes.Length > 10);
                Assert.All(boxes, b => Assert.True(b.Checked, b.Name));
                Assert.True(App.Find<TextBox>(page, "tBx_GTIN").Enabled);
            }
        }

        [Fact]
        public void Checksum_OverDataAndItsChecksumIsZero()
        {
            CheckSum.CRC crc = new CheckSum.CRC();
            // Each byte is i*37+5 truncated to a byte, e.g. i=7 gives 264, which is stored as 8.
            byte[] record = Enumerable.Range(0, 32).Select(i => (byte)(i * 37 + 5)).ToArray();
            // The third argument acts as an exclusive end, so this covers bytes 0..30 and the
            // result fills byte 31. A CRC over data followed by its own checksum comes out zero.
            record[31] = crc.GetChecksum(record, 0, 31);
            Assert.Equal(0, crc.GetChecksum(record, 0, 32));

            // Bytes swapped or a bit flipped no longer check.
            byte[] swapped = (byte[])record.Clone();
            // Bytes 3 and 4 hold 116 and 153, so the swap really changes the data.
            swapped[3] = record[4];
            swapped[4] = record[3];
            Assert.NotEqual(0, crc.GetChecksum(swapped, 0, 32));
            // The bit is flipped in record itself, after the clone, so the swap check above is
            // unaffected.
            record[10] ^= 0x01;
            Assert.NotEqual(0, crc.GetChecksum(record, 0, 32));

            // A frame's checksum covers bytes 1 .. N-2.
            byte[] frame = { 0x55, 0x06, 0x05, 0xFF, 0xFF, 0xFF, 0x03, 0x00 };
            // The start byte 0x55 stays outside the checksum. An 8-byte frame has no index 8,
            // which is why the third argument reads as an end rather than a count.
            frame[7] = crc.GetChecksum(frame, 1, 7);
            Assert.Equal(0, crc.GetChecksum(frame, 1, 8));
        }

        [Fact]
        public void Home_OutputCurrentGivesRangesForKnownModel_HiddenForUnknown()
        {
            // The working directory is set to App.Dir before the page is constructed.
            System.Environment.CurrentDirectory = App.Dir;
            using (FormHome page = new FormHome())
            {
                page.Show();
                page.SetDrvModel("GDL-040W-1050");
                page.ResetIoutSet(1050);
                Assert.Equal("23 - 38", App.Find<Label>(page, "lab_Vout_max").Text);
                Assert.Equal("24 - 40", App.Find<Label>(page, "lab_Pout_max").Text);
                Assert.Equal("70 - 1050", App.Find<Label>(page, "lab_Iout_Range").Text);
                Assert.True(App.Find<Label>(page, "lab_Vout_max").Visible);

                // Changing the model on the same page shows that the range labels get hidden
                // again, not merely that they start hidden.
                page.SetDrvModel("XYZ-UNKNOWN-MODEL");
                page.ResetIoutSet(900);
                Assert.False(App.Find<Label>(page, "lab_Vout_max").Visible);
                Assert.False(App.Find<Label>(page, "lab_Pout_max").Visible);
            }
        }

        [Fact]
        public void ConstantLumen_CmpConfigTellsChangedPage()
        {
            using (FormCLO page = new FormCLO())
            {
                // Levels run 80, 81.5 … 99.5 and times run 0, 3 … 39.
                decimal[] lev = Enumerable.Range(0, 14).Select(i => 80m + i * 1.5m).ToArray();
                ushort[] tim = Enumerable.Range(0, 14).Select(i => (ushort)(i * 3)).ToArray();
                page.SetConfig(lev, tim);
                // CmpConfig returns false while the page matches the arrays and true once any
                // field differs. The page is never shown in this test.
                Assert.False(page.CmpConfig(lev, tim));

                // 40 is not a multiple of 3, so it matches none of the times in tim.
                Set(page, "CLO_T05", 40);
                Assert.True(page.CmpConfig(lev, tim));
            }
        }
    }
}

/*
 * Edits a six-step timer dimming profile in three modes: traditional, adaptive percentage and
 * adaptive midnight. Each mode has its own panel of spin boxes, and the constructor stacks the
 * three panels at one location. Callers exchange data through paired Get/Set methods. GetMode or
 * GetModeNFC give the mode byte, GetConfig turns the chosen panel into level and time arrays in
 * stored units, SetConfig turns such arrays back into display units, and CmpConfig reports whether
 * the panel differs from a stored set using the same conversions. The midnight choice and the
 * operating time are read and written separately, as byte codes or hours. The mode radio buttons
 * and the level, time, midnight and midnight operating-time controls share one handler that calls
 * Tmr_Chart_Update, which shows the matching panel and redraws the preview, so Set calls that
 * change those controls also redraw it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace WindowsFormsApplication_AirSet
{
    /// <summary>
    /// Timer dimming configuration form for single-channel LED driver.
    /// </summary>
    /// <remarks>
    /// This form manages timer-based dimming configuration:
    /// - Traditional mode: six brightness levels with step durations in hours, or a start delay in seconds
    /// - Adaptive percentage mode: step durations given as a percentage of the night
    /// - Adaptive midnight mode: step durations in hours, aligned to a selectable midnight time and operating time
    /// - Chart preview of the dimming curve
    /// - Configures fade time and operating time
    /// </remarks>
    public class FormTmrDim : Form
    {
        /// <summary>
        /// Unit and caption strings used as the initial label texts and, for seconds, hours and
        /// percent, as the chart's X-axis titles. Neither language switch changes these fields, so
        /// the axis titles keep these values after SwtLangChs.
        /// </summary>
        private string str_Seconds = "s";
        private string str_Seconds_Range = "s";
        private string str_Hours = "H";
        private string str_Hours_Range = "H";
        private string str_Percent = "%";
        private string str_FadeTime = "FadeTime";
        private string str_PwrOnTime = "OperatingTime";


        /// <summary>
        /// Initializes a new instance of the FormTmrDim class.
        /// </summary>
        /// <remarks>
        /// Places the three mode panels (traditional, percentage, midnight) at the same location,
        /// sets the unit label texts and fills the midnight time selection.
        /// </remarks>
        public FormTmrDim()
        {
            // Must run first: every control touched below, and by the chart update, is created
            // here.
            InitializeComponent();

            // The percentage and midnight panels are moved onto the traditional panel's spot. From
            // then on only the Visible flags set in Tmr_Chart_Update decide which panel the user
            // sees.
            this.pl_Tmr_P.Location = this.pl_Tmr_F.Location;
            this.pl_Tmr_M.Location = this.pl_Tmr_F.Location;

            // Traditional mode takes its first duration in seconds and the next four in hours,
            // matching GetConfig, which keeps Tim1 as seconds and multiplies Tim2..Tim5 by 3600.
            this.lab_Tmr_Fixed_T1.Text = str_Seconds;
            this.lab_Tmr_Fixed_T2.Text = str_Hours;
            this.lab_Tmr_Fixed_T3.Text = str_Hours;
            this.lab_Tmr_Fixed_T4.Text = str_Hours;
            this.lab_Tmr_Fixed_T5.Text = str_Hours;
            this.lab_Tmr_Fixed_T6.Text = str_Seconds_Range;
            this.lab_Tmr_Fixed_FadeTime.Text = this.str_FadeTime;

            // Percentage mode gives every step duration as a share of the night, so all five
            // duration labels read percent.
            this.lab_Tmr_Pcnt_T1.Text = str_Percent;
            this.lab_Tmr_Pcnt_T2.Text = str_Percent;
            this.lab_Tmr_Pcnt_T3.Text = str_Percent;
            this.lab_Tmr_Pcnt_T4.Text = str_Percent;
            this.lab_Tmr_Pcnt_T5.Text = str_Percent;
            this.lab_Tmr_Pcnt_T6.Text = str_Seconds_Range;
            this.lab_Tmr_Pcnt_T7.Text = str_Hours_Range;
            this.lab_Tmr_Pcnt_FadeTime.Text = this.str_FadeTime;
            this.lab_Tmr_Pcnt_PwrOn.Text = this.str_PwrOnTime;

            // Midnight mode gives all five step durations in hours; GetConfig multiplies each by
            // 3600.
            this.lab_Tmr_Mid_T1.Text = str_Hours;
            this.lab_Tmr_Mid_T2.Text = str_Hours;
            this.lab_Tmr_Mid_T3.Text = str_Hours;
            this.lab_Tmr_Mid_T4.Text = str_Hours;
            this.lab_Tmr_Mid_T5.Text = str_Hours;
            this.lab_Tmr_Mid_T6.Text = str_Seconds_Range;
            this.lab_Tmr_Mid_T7.Text = str_Hours_Range;
            this.lab_Tmr_Mid_FadeTime.Text = this.str_FadeTime;
            this.lab_Tmr_Mid_PwrOn.Text = this.str_PwrOnTime;

            // The item order is a contract. Index 0..12 maps to codes 12..24 in GetMidNight and
            // SetMidNight, and to chart offsets of 6..12 hours in Tmr_Chart_Update. Adding,
            // removing or reordering an item means changing all three switches.
            MidNight_Set.Items.Add("21:00");
            MidNight_Set.Items.Add("21:30");
            MidNight_Set.Items.Add("22:00");
            MidNight_Set.Items.Add("22:30");
            MidNight_Set.Items.Add("23:00");
            MidNight_Set.Items.Add("23:30");
            MidNight_Set.Items.Add("00:00");
            MidNight_Set.Items.Add("00:30");
            MidNight_Set.Items.Add("01:00");
            MidNight_Set.Items.Add("01:30");
            MidNight_Set.Items.Add("02:00");
            MidNight_Set.Items.Add("02:30");
            MidNight_Set.Items.Add("03:00");
            // DropDownList blocks free typing, so once an item is selected the Text that
            // GetMidNight and the chart switch on is always one of the listed strings.
            MidNight_Set.DropDownStyle = ComboBoxStyle.DropDownList;
            // Index 4 is "23:00", the same entry SetMidNight falls back to for an unknown code.
            MidNight_Set.SelectedIndex = 4;
        }


        /// <summary>
        /// Switches all form text elements to English language labels.
        /// </summary>
        /// <remarks>
        /// Updates the mode names, time units and control labels to English.
        /// </remarks>
        public void SwtLangEng()
        {
            // English captions. The fade-time and operating-time labels take the str_ field values
            // rather than the designer captions. The percent labels on the percentage panel are
            // not touched here or in SwtLangChs.
            this.rBt_M_F.Text = "Traditional";
            this.rBt_M_M.Text = "Adapt-MidNight";
            this.rBt_M_P.Text = "Adapt-Percentage";

            // Units on the traditional panel: the first and the fade-time rows are seconds, the
            // four middle rows hours.
            this.lab_Tmr_Fixed_T1.Text = "s";
            this.lab_Tmr_Fixed_T2.Text = "H";
            this.lab_Tmr_Fixed_T3.Text = "H";
            this.lab_Tmr_Fixed_T4.Text = "H";
            this.lab_Tmr_Fixed_T5.Text = "H";
            this.lab_Tmr_Fixed_T6.Text = "s";
            this.lab_Tmr_Fixed_FadeTime.Text = this.str_FadeTime;

            // Units on the midnight panel: all five step rows are hours, fade time is seconds and
            // operating time hours.
            this.lab_Tmr_Mid_T1.Text = "H";
            this.lab_Tmr_Mid_T2.Text = "H";
            this.lab_Tmr_Mid_T3.Text = "H";
            this.lab_Tmr_Mid_T4.Text = "H";
            this.lab_Tmr_Mid_T5.Text = "H";
            this.lab_Tmr_Mid_T6.Text = "s";
            this.lab_Tmr_Mid_T7.Text = "H";
            this.lab_Tmr_Mid_FadeTime.Text = this.str_FadeTime;
            this.lab_Tmr_Mid_PwrOn.Text = this.str_PwrOnTime;
            this.lab_MidNight.Text = "Mid-Night";

            // Only the fade-time and operating-time rows of the percentage panel carry units that
            // change with language.
            this.lab_Tmr_Pcnt_T6.Text = "s";
            this.lab_Tmr_Pcnt_T7.Text = "H";
            this.lab_Tmr_Pcnt_FadeTime.Text = this.str_FadeTime;
            this.lab_Tmr_Pcnt_PwrOn.Text = this.str_PwrOnTime;



        }


        /// <summary>
        /// Switches all form text elements to Chinese language labels.
        /// </summary>
        /// <remarks>
        /// Updates the mode names, time units and control labels to Chinese.
        /// </remarks>
        public void SwtLangChs()
        {
            // Sets the same labels as SwtLangEng, row for row, with Chinese captions. The chart
            // axis titles still come from the str_ fields, so they are not switched.
            this.rBt_M_F.Text = "普通模式";
            this.rBt_M_M.Text = "自适应-午夜对齐";
            this.rBt_M_P.Text = "自适应-百分比";

            this.lab_Tmr_Fixed_T1.Text = "秒";
            this.lab_Tmr_Fixed_T2.Text = "时";
            this.lab_Tmr_Fixed_T3.Text = "时";
            this.lab_Tmr_Fixed_T4.Text = "时";
            this.lab_Tmr_Fixed_T5.Text = "时";
            this.lab_Tmr_Fixed_T6.Text = "秒";
            this.lab_Tmr_Fixed_FadeTime.Text = "渐变时间";

            this.lab_Tmr_Mid_T1.Text = "时";
            this.lab_Tmr_Mid_T2.Text = "时";
            this.lab_Tmr_Mid_T3.Text = "时";
            this.lab_Tmr_Mid_T4.Text = "时";
            this.lab_Tmr_Mid_T5.Text = "时";
            this.lab_Tmr_Mid_T6.Text = "秒";
            this.lab_Tmr_Mid_T7.Text = "时";
            this.lab_Tmr_Mid_FadeTime.Text = "渐变时间";
            this.lab_Tmr_Mid_PwrOn.Text = "亮灯时间";
            this.lab_MidNight.Text = "午夜时刻";

            this.lab_Tmr_Pcnt_T6.Text = "秒";
            this.lab_Tmr_Pcnt_T7.Text = "时";
            this.lab_Tmr_Pcnt_FadeTime.Text = "渐变时间";
            this.lab_Tmr_Pcnt_PwrOn.Text = "亮灯时间";

        }



        /// <summary>
        /// Maps the selected midnight text to a byte code that rises by one per half hour: "21:00"
        /// gives 12, "00:00" gives 18 and "03:00" gives 24, so the code is 12 plus the item index.
        /// Half of each code equals the hour offset Tmr_Chart_Update uses for the same text, e.g.
        /// 18 / 2 = 9. Text that matches no item returns 18.
        /// </summary>
        public byte GetMidNight()
        {
            byte bCode = 0;
            switch (MidNight_Set.Text)
            {
                case "21:00":
                    bCode = 12;
                    break;
                case "21:30":
                    bCode = 13;
                    break;
                case "22:00":
                    bCode = 14;
                    break;
                case "22:30":
                    bCode = 15;
                    break;
                case "23:00":
                    bCode = 16;
                    break;
                case "23:30":
                    bCode = 17;
                    break;
                case "00:00":
                    bCode = 18;
                    break;
                case "00:30":
                    bCode = 19;
                    break;
                case "01:00":
                    bCode = 20;
                    break;
                case "01:30":
                    bCode = 21;
                    break;
                case "02:00":
                    bCode = 22;
                    break;
                case "02:30":
                    bCode = 23;
                    break;
                case "03:00":
                    bCode = 24;
                    break;
                // Reached only while the combo shows text outside the list, for example with no
                // item selected.
                default:
                    bCode = 18;
                    break;
            }

            return bCode;
        }


        /// <summary>
        /// Inverse of GetMidNight: code 12..24 selects index code - 12, e.g. 18 selects index 6,
        /// "00:00". Any other code selects index 4, "23:00". The new index raises
        /// SelectedIndexChanged, which is wired to the chart handler, so the midnight preview
        /// redraws.
        /// </summary>
        public void SetMidNight(byte bCode)
        {
            int index = 0;
            switch (bCode)
            {
                case 12:
                    index = 0;
                    break;
                case 13:
                    index = 1;
                    break;
                case 14:
                    index = 2;
                    break;
                case 15:
                    index = 3;
                    break;
                case 16:
                    index = 4;
                    break;
                case 17:
                    index = 5;
                    break;
                case 18:
                    index = 6;
                    break;
                case 19:
                    index = 7;
                    break;
                case 20:
                    index = 8;
                    break;
                case 21:
                    index = 9;
                    break;
                case 22:
                    index = 10;
                    break;
                case 23:
                    index = 11;
                    break;
                case 24:
                    index = 12;
                    break;
                default:
                    index = 4;
                    break;
            }

            // Assigning an index outside 0..12 would throw, which the switch rules out since every
            // branch yields 0..12.
            MidNight_Set.SelectedIndex = index;

        }



        /// <summary>
        /// Returns the operating time in half-hour units, e.g. 10.5 h gives 21 and the 6..16 h
        /// range gives 12..32. It returns 0xFF when neither the midnight nor the percentage mode
        /// is chosen, as in traditional mode, whether or not the page is shown.
        /// </summary>
        public byte GetPwrOnTime()
        {
            // 0xFF stays the result when neither adaptive radio button is checked.
            byte bCode = 0xff;
            double PwrOnTime = 0;
            
            // The three radio buttons sit directly on the form and form one exclusive group, so at
            // most one of the two branches runs. A reading that fails to convert falls back to 10
            // h. The finally block runs after the catch as well, so the fallback also gives 20.
            if (rBt_M_M.Checked) 
            {
                // The cast truncates: the spin box moves in 0.5 h steps, so spun values double
                // exactly, e.g. 10.5 gives 21. A value set by code such as 10.3 would give 20.6
                // and then 20.
                try { PwrOnTime = Convert.ToDouble(PwrOnTime_Mid.Value); }
                catch { PwrOnTime = 10; }
                finally { bCode = (byte)(PwrOnTime*2); }
            }
            // The percentage mode has an operating-time control of its own.
            if (rBt_M_P.Checked) 
            {
                try { PwrOnTime = Convert.ToDouble(PwrOnTime_Pcnt.Value); }
                catch { PwrOnTime = 10; }
                finally { bCode = (byte)(PwrOnTime*2); }
            }
            return bCode;
        }


        /// <summary>
        /// Takes hours, not the half-hour code that GetPwrOnTime returns, so code 21 must be passed
        /// as 10.5. NumericUpDown.Value throws outside Minimum..Maximum (6..16 here), so the value
        /// is clamped first: 4 becomes 6 and 20 becomes 16.
        /// </summary>
        public void SetPwrOnTime(decimal PwrOnTime)
        {
            // The midnight control is wired to the chart handler, so changing it redraws the
            // preview when midnight mode is shown.
            if (PwrOnTime < PwrOnTime_Mid.Minimum) { PwrOnTime_Mid.Value = PwrOnTime_Mid.Minimum; }
            else if (PwrOnTime > PwrOnTime_Mid.Maximum) { PwrOnTime_Mid.Value = PwrOnTime_Mid.Maximum; }
            else { PwrOnTime_Mid.Value = PwrOnTime; }

            // Both adaptive panels receive the same operating time. The percentage control has no
            // ValueChanged handler, so writing it does not redraw the chart.
            if (PwrOnTime < PwrOnTime_Pcnt.Minimum) { PwrOnTime_Pcnt.Value = PwrOnTime_Pcnt.Minimum; }
            else if (PwrOnTime > PwrOnTime_Pcnt.Maximum) { PwrOnTime_Pcnt.Value = PwrOnTime_Pcnt.Maximum; }
            else { PwrOnTime_Pcnt.Value = PwrOnTime; }

        }


        /// <summary>
        /// Retrieves the dimming mode from the selected mode option.
        /// </summary>
        /// <returns>Byte representing the dimming mode (traditional, percentage, or midnight).</returns>
        /// <remarks>
        /// <para>Mode values:</para>
        /// - Traditional = 4 (also the default)
        /// - Adaptive percentage = 14
        /// - Adaptive midnight = 15
        /// </remarks>
        public byte GetMode()
        {
            // The checks run in order and a later match overwrites an earlier one. With the
            // exclusive radio group only one can match; if none is checked the result stays 4.
            byte bCode = 4;
            if (this.rBt_M_F.Checked) { bCode = 4; }
            if (this.rBt_M_P.Checked) { bCode = 14; }
            if (this.rBt_M_M.Checked) { bCode = 15; }
            return bCode;
        }

        /// <summary>
        /// Sets the dimming mode option.
        /// </summary>
        /// <param name="mode">The dimming mode to set (4=Traditional, 14=Percentage, 15=MidNight).</param>
        /// <remarks>
        /// Checks the matching mode option button; its checked event updates the panels and chart.
        /// </remarks>
        public void SetMode(Byte mode)
        {
            // Codes other than 4, 14 and 15 change nothing and leave the current selection.
            if (mode == 4) { this.rBt_M_F.Checked = true; }
            if (mode == 14) { this.rBt_M_P.Checked = true; }
            if (mode == 15) { this.rBt_M_M.Checked = true; }
        }


        /// <summary>
        /// Same selection logic as GetMode, except that traditional mode reports 11 instead of 4.
        /// The adaptive codes 14 and 15 match GetMode. GetConfig and SetConfig accept either
        /// traditional code.
        /// </summary>
        public byte GetModeNFC()
        {
            byte bCode = 11;
            if (this.rBt_M_F.Checked) { bCode = 11; }
            if (this.rBt_M_P.Checked) { bCode = 14; }
            if (this.rBt_M_M.Checked) { bCode = 15; }
            return bCode;
        }

        public void SetModeNFC(Byte mode)
        {
            // Mirror of SetMode for the 11 code; other values leave the selection unchanged.
            if (mode == 11) { this.rBt_M_F.Checked = true; }
            if (mode == 14) { this.rBt_M_P.Checked = true; }
            if (mode == 15) { this.rBt_M_M.Checked = true; }
        }


        /// <summary>
        /// Retrieves the dimming level and time configuration of the given mode.
        /// </summary>
        /// <param name="mode">The dimming mode (4 or 11=Traditional, 14=Percentage, 15=MidNight).</param>
        /// <param name="TsDimLev">Array to fill with 6 brightness level values (%).</param>
        /// <param name="TsDimTim">Array to fill with 6 time values; the sixth is always 0xFFFF.</param>
        /// <param name="SlewRate">Receives the fade time in seconds (1-3600, 60 if unreadable).</param>
        /// <remarks>
        /// Time units vary by mode:
        /// - Traditional mode: first value in seconds, the others converted from hours to seconds
        /// - Percentage mode: percentage multiplied by 100
        /// - MidNight mode: hours converted to seconds
        /// </remarks>
        public void GetConfig(byte mode, ref UInt16[] TsDimLev, ref double[] TsDimTim, ref UInt16 SlewRate)
        {
            // The arrays must hold at least six elements, or the writes throw
            // IndexOutOfRangeException. A mode outside 4, 11, 14 and 15 writes nothing, leaving
            // the arrays and SlewRate as passed in.
            if ((mode == 4)||(mode == 11))
            {
                // Levels are whole percentages. Each level control runs 10..100 in steps of 5, the
                // upper bound being the NumericUpDown default Maximum.
                TsDimLev[0] = (UInt16)(this.TmDim_Lev1.Value);
                TsDimLev[1] = (UInt16)(this.TmDim_Lev2.Value);
                TsDimLev[2] = (UInt16)(this.TmDim_Lev3.Value);
                TsDimLev[3] = (UInt16)(this.TmDim_Lev4.Value);
                TsDimLev[4] = (UInt16)(this.TmDim_Lev5.Value);
                TsDimLev[5] = (UInt16)(this.TmDim_Lev6.Value);

                // The first duration is kept in seconds, 0..3600.
                TsDimTim[0] = (UInt16)(this.TmDim_Tim1.Value);
                // Hours become seconds through a UInt16 cast, which drops any fraction. The
                // control's 0.25 h steps multiply to whole seconds, e.g. 4 h gives 14400 and the 8
                // h maximum gives 28800, both inside UInt16 range.
                TsDimTim[1] = (UInt16)((this.TmDim_Tim2.Value) * 3600);
                TsDimTim[2] = (UInt16)((this.TmDim_Tim3.Value) * 3600);
                TsDimTim[3] = (UInt16)((this.TmDim_Tim4.Value) * 3600);
                TsDimTim[4] = (UInt16)((this.TmDim_Tim5.Value) * 3600);
                // The sixth duration is always stored as 0xFFFF (65535 in the double array),
                // whatever the mode.
                TsDimTim[5] = 0xffff;
                // A failed conversion falls back to 60 s. The finally block then clamps the result
                // to 1..3600, the same range as the fade-time spin box, even after the fallback.
                try { SlewRate = Convert.ToUInt16(Fadetime.Value); }
                catch { SlewRate = 60; }
                finally { 
                    if(SlewRate < 1){ SlewRate = 1; }
                    if (SlewRate > 3600) { SlewRate = 3600; }
                }
            }

            if (mode == 14)
            {
                TsDimLev[0] = (UInt16)(this.TmDim_Lev1_Pcnt.Value);
                TsDimLev[1] = (UInt16)(this.TmDim_Lev2_Pcnt.Value);
                TsDimLev[2] = (UInt16)(this.TmDim_Lev3_Pcnt.Value);
                TsDimLev[3] = (UInt16)(this.TmDim_Lev4_Pcnt.Value);
                TsDimLev[4] = (UInt16)(this.TmDim_Lev5_Pcnt.Value);
                TsDimLev[5] = (UInt16)(this.TmDim_Lev6_Pcnt.Value);

                // A percentage becomes hundredths of a percent: 20 % gives 2000, and the 50 %
                // control maximum gives 5000.
                TsDimTim[0] = (UInt16)((this.TmDim_Tim1_Pcnt.Value) * 100);
                TsDimTim[1] = (UInt16)((this.TmDim_Tim2_Pcnt.Value) * 100);
                TsDimTim[2] = (UInt16)((this.TmDim_Tim3_Pcnt.Value) * 100);
                TsDimTim[3] = (UInt16)((this.TmDim_Tim4_Pcnt.Value) * 100);
                TsDimTim[4] = (UInt16)((this.TmDim_Tim5_Pcnt.Value) * 100);
                TsDimTim[5] = 0xffff;
                try { SlewRate = Convert.ToUInt16(Fadetime_Pcnt.Value); }
                catch { SlewRate = 60; }
                finally { 
                    if(SlewRate < 1){ SlewRate = 1; }
                    if (SlewRate > 3600) { SlewRate = 3600; }
                }
            }

            if (mode == 15)
            {
                TsDimLev[0] = (UInt16)(this.TmDim_Lev1_Mid.Value);
                TsDimLev[1] = (UInt16)(this.TmDim_Lev2_Mid.Value);
                TsDimLev[2] = (UInt16)(this.TmDim_Lev3_Mid.Value);
                TsDimLev[3] = (UInt16)(this.TmDim_Lev4_Mid.Value);
                TsDimLev[4] = (UInt16)(this.TmDim_Lev5_Mid.Value);
                TsDimLev[5] = (UInt16)(this.TmDim_Lev6_Mid.Value);
                // Midnight-mode durations are all hours, so the first one is converted to seconds
                // too, unlike traditional mode: 4 h gives 14400.
                TsDimTim[0] = (UInt16)((this.TmDim_Tim1_Mid.Value) * 3600);
                TsDimTim[1] = (UInt16)((this.TmDim_Tim2_Mid.Value) * 3600);
                TsDimTim[2] = (UInt16)((this.TmDim_Tim3_Mid.Value) * 3600);
                TsDimTim[3] = (UInt16)((this.TmDim_Tim4_Mid.Value) * 3600);
                TsDimTim[4] = (UInt16)((this.TmDim_Tim5_Mid.Value) * 3600);
                TsDimTim[5] = 0xffff;
                try { SlewRate = Convert.ToUInt16(Fadetime_Mid.Value); }
                catch { SlewRate = 60; }
                finally { 
                    if(SlewRate < 1){ SlewRate = 1; }
                    if (SlewRate > 3600) { SlewRate = 3600; }
                }
            }
        }


        /// <summary>
        /// Sets the dimming level and time configuration into the panel of the given mode.
        /// </summary>
        /// <param name="mode">The dimming mode (4 or 11=Traditional, 14=Percentage, 15=MidNight).</param>
        /// <param name="TsDimLev">Array of 6 brightness level values (%) to set.</param>
        /// <param name="TsDimTim">Array of time values in the stored format.</param>
        /// <param name="SlewRate">Fade time in seconds.</param>
        /// <remarks>
        /// Converts time values from the stored format back to the display format; invalid values are ignored.
        /// </remarks>
        public void SetConfig(byte mode, UInt16[] TsDimLev, double[] TsDimTim, UInt16 SlewRate)
        {
            // NumericUpDown.Value throws for any value outside the control's range. One try block
            // covers all the assignments of a mode, so the first bad value skips the rest. For
            // example, a level of 5 (below the minimum of 10) in TsDimLev[0] leaves the whole
            // panel as it was. A bad TsDimTim[3] leaves the levels and the first three durations
            // updated but the rest unchanged. Each successful assignment to a wired control raises
            // ValueChanged and redraws the chart.
            if ((mode == 4) || ((mode == 11)))
            {
                try
                {
                    this.TmDim_Lev1.Value = TsDimLev[0];
                    this.TmDim_Lev2.Value = TsDimLev[1];
                    this.TmDim_Lev3.Value = TsDimLev[2];
                    this.TmDim_Lev4.Value = TsDimLev[3];
                    this.TmDim_Lev5.Value = TsDimLev[4];
                    this.TmDim_Lev6.Value = TsDimLev[5];

                    // The first traditional duration goes back unchanged in seconds.
                    this.TmDim_Tim1.Value = (Decimal)(TsDimTim[0]);
                    // Stored seconds become hours: 14400 / 3600.0 = 4, and 8100 gives 2.25. A
                    // value above 28800 (8 h) throws and ends the block.
                    this.TmDim_Tim2.Value = (Decimal)((TsDimTim[1]) / 3600.0);
                    this.TmDim_Tim3.Value = (Decimal)((TsDimTim[2]) / 3600.0);
                    this.TmDim_Tim4.Value = (Decimal)((TsDimTim[3]) / 3600.0);
                    this.TmDim_Tim5.Value = (Decimal)((TsDimTim[4]) / 3600.0);

                    // Fade time goes in through Value; CmpConfig compares it as text.
                    this.Fadetime.Value = SlewRate;
                }
                catch { }
            }


            if (mode == 14)
            {
                try
                {
                    this.TmDim_Lev1_Pcnt.Value = TsDimLev[0];
                    this.TmDim_Lev2_Pcnt.Value = TsDimLev[1];
                    this.TmDim_Lev3_Pcnt.Value = TsDimLev[2];
                    this.TmDim_Lev4_Pcnt.Value = TsDimLev[3];
                    this.TmDim_Lev5_Pcnt.Value = TsDimLev[4];
                    this.TmDim_Lev6_Pcnt.Value = TsDimLev[5];

                    // Hundredths of a percent become percent: 2000 / 100.0 = 20. A result above 50
                    // throws and ends the block.
                    this.TmDim_Tim1_Pcnt.Value = (Decimal)((TsDimTim[0]) / 100.0);
                    this.TmDim_Tim2_Pcnt.Value = (Decimal)((TsDimTim[1]) / 100.0);
                    this.TmDim_Tim3_Pcnt.Value = (Decimal)((TsDimTim[2]) / 100.0);
                    this.TmDim_Tim4_Pcnt.Value = (Decimal)((TsDimTim[3]) / 100.0);
                    this.TmDim_Tim5_Pcnt.Value = (Decimal)((TsDimTim[4]) / 100.0);

                    this.Fadetime_Pcnt.Value = SlewRate;
                }
                catch { }

            }

            if (mode == 15)
            {
                try
                {
                    this.TmDim_Lev1_Mid.Value = TsDimLev[0];
                    this.TmDim_Lev2_Mid.Value = TsDimLev[1];
                    this.TmDim_Lev3_Mid.Value = TsDimLev[2];
                    this.TmDim_Lev4_Mid.Value = TsDimLev[3];
                    this.TmDim_Lev5_Mid.Value = TsDimLev[4];
                    this.TmDim_Lev6_Mid.Value = TsDimLev[5];

                    // Stored seconds become hours for every midnight-mode duration, including the
                    // first.
                    this.TmDim_Tim1_Mid.Value = (Decimal)((TsDimTim[0]) / 3600.0);
                    this.TmDim_Tim2_Mid.Value = (Decimal)((TsDimTim[1]) / 3600.0);
                    this.TmDim_Tim3_Mid.Value = (Decimal)((TsDimTim[2]) / 3600.0);
                    this.TmDim_Tim4_Mid.Value = (Decimal)((TsDimTim[3]) / 3600.0);
                    this.TmDim_Tim5_Mid.Value = (Decimal)((TsDimTim[4]) / 3600.0);

                    this.Fadetime_Mid.Value = SlewRate;
                }
                catch { }
            }
        }


        /// <summary>
        /// Compares current form dimming configuration against provided config data.
        /// </summary>
        /// <param name="mode">The dimming mode to compare (4=Traditional, 14=Percentage, 15=MidNight).</param>
        /// <param name="TsDimLev">Reference array of 6 brightness level values (%) to compare.</param>
        /// <param name="TsDimTim">Reference array of time values to compare.</param>
        /// <param name="SlewRate">Fade time reference value to compare.</param>
        /// <returns>True if configurations differ, false if they match.</returns>
        /// <remarks>
        /// Compares all 6 brightness levels, the first 5 time values, and the fade time, converting times the same way as SetConfig.
        /// </remarks>
        public bool CmpConfig(byte mode, UInt16[] TsDimLev, double[] TsDimTim, UInt16 SlewRate)
        {
            // Returns true at the first difference and false only after every checked field
            // matches. Only code 4 selects the traditional comparison. Any code other than 4, 14
            // and 15, including 11, skips all comparisons and returns false.
            if (mode == 4)
            {
                // The UInt16 converts implicitly to decimal, so a spin box showing 70 equals a
                // stored 70.
                if (this.TmDim_Lev1.Value != TsDimLev[0])
                    return true;

                if (this.TmDim_Lev2.Value != TsDimLev[1])
                    return true;

                if (this.TmDim_Lev3.Value != TsDimLev[2])
                    return true;

                if (this.TmDim_Lev4.Value != TsDimLev[3])
                    return true;

                if (this.TmDim_Lev5.Value != TsDimLev[4])
                    return true;

                if (this.TmDim_Lev6.Value != TsDimLev[5])
                    return true;


                // Stored values are converted into display units before comparing, exactly as
                // SetConfig does, so 14400 s matches a box showing 4.00 h. Decimal equality
                // ignores trailing zeros, so 4 and 4.00 compare equal.
                if (this.TmDim_Tim1.Value != (Decimal)(TsDimTim[0]))
                    return true;

                if (this.TmDim_Tim2.Value != (Decimal)((TsDimTim[1]) / 3600.0))
                    return true;

                if (this.TmDim_Tim3.Value != (Decimal)((TsDimTim[2]) / 3600.0))
                    return true;

                if (this.TmDim_Tim4.Value != (Decimal)((TsDimTim[3]) / 3600.0))
                    return true;

                if (this.TmDim_Tim5.Value != (Decimal)((TsDimTim[4]) / 3600.0))
                    return true;

                // The text of a fade box without decimal places reads like the integer, e.g. "60",
                // which matches SlewRate 60.
                if (this.Fadetime.Text != SlewRate.ToString())
                    return true;
            }

            // Same field-by-field check for the percentage panel, with stored hundredths divided
            // by 100: 2050 gives 20.5, which never equals the box's whole-number steps.
            if (mode == 14)
            {
                if (this.TmDim_Lev1_Pcnt.Value != TsDimLev[0])
                    return true;

                if (this.TmDim_Lev2_Pcnt.Value != TsDimLev[1])
                    return true;

                if (this.TmDim_Lev3_Pcnt.Value != TsDimLev[2])
                    return true;

                if (this.TmDim_Lev4_Pcnt.Value != TsDimLev[3])
                    return true;

                if (this.TmDim_Lev5_Pcnt.Value != TsDimLev[4])
                    return true;

                if (this.TmDim_Lev6_Pcnt.Value != TsDimLev[5])
                    return true;

                if (this.TmDim_Tim1_Pcnt.Value != (Decimal)((TsDimTim[0]) / 100.0))
                    return true;

                if (this.TmDim_Tim2_Pcnt.Value != (Decimal)((TsDimTim[1]) / 100.0))
                    return true;

                if (this.TmDim_Tim3_Pcnt.Value != (Decimal)((TsDimTim[2]) / 100.0))
                    return true;

                if (this.TmDim_Tim4_Pcnt.Value != (Decimal)((TsDimTim[3]) / 100.0))
                    return true;

                if (this.TmDim_Tim5_Pcnt.Value != (Decimal)((TsDimTim[4]) / 100.0))
                    return true;

                if (this.Fadetime_Pcnt.Text != SlewRate.ToString())
                    return true;
            }


            // Same check for the midnight panel, with every duration converted from seconds to
            // hours.
            if (mode == 15)
            {
                if (this.TmDim_Lev1_Mid.Value != TsDimLev[0])
                    return true;

                if (this.TmDim_Lev2_Mid.Value != TsDimLev[1])
                    return true;

                if (this.TmDim_Lev3_Mid.Value != TsDimLev[2])
                    return true;

                if (this.TmDim_Lev4_Mid.Value != TsDimLev[3])
                    return true;

                if (this.TmDim_Lev5_Mid.Value != TsDimLev[4])
                    return true;

                if (this.TmDim_Lev6_Mid.Value != TsDimLev[5])
                    return true;

                if (this.TmDim_Tim1_Mid.Value != (Decimal)((TsDimTim[0]) / 3600.0))
                    return true;

                if (this.TmDim_Tim2_Mid.Value != (Decimal)((TsDimTim[1]) / 3600.0))
                    return true;

                if (this.TmDim_Tim3_Mid.Value != (Decimal)((TsDimTim[2]) / 3600.0))
                    return true;

                if (this.TmDim_Tim4_Mid.Value != (Decimal)((TsDimTim[3]) / 3600.0))
                    return true;

                if (this.TmDim_Tim5_Mid.Value != (Decimal)((TsDimTim[4]) / 3600.0))
                    return true;

                if (this.Fadetime_Mid.Text != SlewRate.ToString())
                    return true;
            }


            return false;
        }

        /// <summary>
        /// Takes the panel index 0 (traditional), 1 (percentage) or 2 (midnight) worked out by the
        /// two event handlers, not the GetMode codes. It styles the chart, clears both series and
        /// then, for the chosen index only, shows that panel and plots its curve. Series1 holds the
        /// grey dimming curve. Series2 holds the tomato operating window, which only the midnight
        /// branch fills. Levels are plotted as fractions on a 0..1 Y axis labelled as percent, so
        /// 70 is drawn at 0.7 and shown as 70%.
        /// </summary>
        private void Tmr_Chart_Update(byte mode)
        {
            this.chart_TmrDim.Legends["Legend1"].Enabled = false;
            this.chart_TmrDim.ChartAreas["ChartArea1"].AxisY.Maximum = 1;
            this.chart_TmrDim.ChartAreas["ChartArea1"].AxisY.Minimum = 0;
            this.chart_TmrDim.ChartAreas["ChartArea1"].AxisY.Interval = 0.2;
            this.chart_TmrDim.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format = "0%";
            this.chart_TmrDim.ChartAreas["ChartArea1"].AxisX.MajorGrid.Enabled = false;
            this.chart_TmrDim.ChartAreas["ChartArea1"].AxisY.MajorGrid.Enabled = false;
            this.chart_TmrDim.Series["Series1"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Area;
            this.chart_TmrDim.Series["Series1"].Color = Color.DarkGray;

            this.chart_TmrDim.Series["Series2"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Area;
            this.chart_TmrDim.Series["Series2"].Color = Color.Tomato;

            // Both series are emptied on every call, so repeated calls from the shared handler
            // give the same picture, and switching away from midnight mode removes its overlay.
            this.chart_TmrDim.Series["Series1"].Points.Clear();
            this.chart_TmrDim.Series["Series2"].Points.Clear();
            UInt16 lv1 = 0, lv2 = 0, lv3 = 0, lv4 = 0, lv5 = 0, lv6 = 0;
            double TmS_1 = 0, TmS_2 = 0, TmS_3 = 0, TmS_4 = 0, TmS_5 = 0;
            double time1 = 0, time2 = 0, time3 = 0, time4 = 0;
            double time5 = 0;
            // Traditional branch. A failed read falls back to every level at 100 % and every
            // duration at 0, which draws a flat full-brightness line in the seconds view.
            if (mode == 0)
            {
                pl_Tmr_F.Visible = true;
                pl_Tmr_P.Visible = false;
                pl_Tmr_M.Visible = false;
                try
                {
                    lv1 = Convert.ToUInt16(TmDim_Lev1.Value);
                    lv2 = Convert.ToUInt16(TmDim_Lev2.Value);
                    lv3 = Convert.ToUInt16(TmDim_Lev3.Value);
                    lv4 = Convert.ToUInt16(TmDim_Lev4.Value);
                    lv5 = Convert.ToUInt16(TmDim_Lev5.Value);
                    lv6 = Convert.ToUInt16(TmDim_Lev6.Value);
                    TmS_1 = Convert.ToDouble(TmDim_Tim1.Value);
                    TmS_2 = Convert.ToDouble(TmDim_Tim2.Value);
                    TmS_3 = Convert.ToDouble(TmDim_Tim3.Value);
                    TmS_4 = Convert.ToDouble(TmDim_Tim4.Value);
                    TmS_5 = Convert.ToDouble(TmDim_Tim5.Value);
                }
                catch
                {
                    lv1 = 100;
                    lv2 = 100;
                    lv3 = 100;
                    lv4 = 100;
                    lv5 = 100;
                    lv6 = 100;
                    TmS_1 = 0;
                    TmS_2 = 0;
                    TmS_3 = 0;
                    TmS_4 = 0;
                    TmS_5 = 0;
                }

                time1 = 0;
                time2 = 0;
                time3 = 0;
                time4 = 0;

                // The step ends are cumulative hours from Tim2..Tim5; Tim1, in seconds, is not
                // part of the hour axis. With the designer defaults (4 h each) the ends are 4, 8,
                // 12 and 16. The hour curve starts at level 2, so level 1 appears only in the
                // seconds view.
                time1 = TmS_2;
                time2 = TmS_3 + time1;
                time3 = TmS_4 + time2;
                time4 = TmS_5 + time3;
                // Each duration can reach 8 h, so the sums can reach 32. Clamping holds the step
                // ends on the 16-hour axis.
                if (time1 > 16) { time1 = 16; }
                if (time2 > 16) { time2 = 16; }
                if (time3 > 16) { time3 = 16; }
                if (time4 > 16) { time4 = 16; }
                // The durations cannot be negative, so time4 is 0 only when all four hour steps
                // are 0. In that case the chart shows the seconds view instead.
                if ((time4 > 0))
                {
                    chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Title = str_Hours;
                    this.chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Maximum = 16;
                    this.chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Minimum = 0;
                    this.chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Interval = 2;
                    this.chart_TmrDim.ChartAreas["ChartArea1"].AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
                    this.chart_TmrDim.ChartAreas["ChartArea1"].AxisX.LabelStyle.Format = "";
                    // Each step boundary gets two points with the same X, one at the old level and
                    // one at the new, so the area chart draws vertical edges instead of ramps.
                    this.chart_TmrDim.Series["Series1"].Points.AddXY(0, lv2 / 100.0);
                    this.chart_TmrDim.Series["Series1"].Points.AddXY(time1, lv2 / 100.0);
                    this.chart_TmrDim.Series["Series1"].Points.AddXY(time1, lv3 / 100.0);
                    this.chart_TmrDim.Series["Series1"].Points.AddXY(time2, lv3 / 100.0);
                    this.chart_TmrDim.Series["Series1"].Points.AddXY(time2, lv4 / 100.0);
                    this.chart_TmrDim.Series["Series1"].Points.AddXY(time3, lv4 / 100.0);
                    this.chart_TmrDim.Series["Series1"].Points.AddXY(time3, lv5 / 100.0);
                    this.chart_TmrDim.Series["Series1"].Points.AddXY(time4, lv5 / 100.0);
                    this.chart_TmrDim.Series["Series1"].Points.AddXY(time4, lv6 / 100.0);
                    this.chart_TmrDim.Series["Series1"].Points.AddXY(16, lv6 / 100.0);
                }
                else
                {
                    chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Title = str_Seconds;
                    this.chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Maximum = 60;
                    this.chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Minimum = 0;
                    this.chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Interval = 5;
                    this.chart_TmrDim.ChartAreas["ChartArea1"].AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
                    this.chart_TmrDim.ChartAreas["ChartArea1"].AxisX.LabelStyle.Format = "";
                    // Samples every 5 s: level 1 from 0 up to Tim1, then level 6 from Tim1 to 60.
                    // With Tim1 = 30 the point at x = 30 is added twice, at both levels, giving
                    // the vertical edge. With Tim1 = 32 the first loop ends at 30 and the second
                    // runs 32, 37 … 57.
                    for (double i = 0; i <= TmS_1; i += 5)
                    {
                        this.chart_TmrDim.Series["Series1"].Points.AddXY(i, lv1 / 100.0);
                    }
                    for (double i = TmS_1; i <= 60; i += 5)
                    {
                        this.chart_TmrDim.Series["Series1"].Points.AddXY(i, lv6 / 100.0);
                    }
                }
            }
            // Percentage branch. Unlike traditional mode, all five durations count, as cumulative
            // percent of the night, clamped to 100. With the defaults of 20 each the ends are 20,
            // 40, 60, 80 and 100, so level 6 is reached only at the right edge.
            if (mode == 1)
            {
                pl_Tmr_P.Visible = true;
                pl_Tmr_F.Visible = false;
                pl_Tmr_M.Visible = false;
                try
                {
                    lv1 = Convert.ToUInt16(TmDim_Lev1_Pcnt.Value);
                    lv2 = Convert.ToUInt16(TmDim_Lev2_Pcnt.Value);
                    lv3 = Convert.ToUInt16(TmDim_Lev3_Pcnt.Value);
                    lv4 = Convert.ToUInt16(TmDim_Lev4_Pcnt.Value);
                    lv5 = Convert.ToUInt16(TmDim_Lev5_Pcnt.Value);
                    lv6 = Convert.ToUInt16(TmDim_Lev6_Pcnt.Value);
                    TmS_1 = Convert.ToDouble(TmDim_Tim1_Pcnt.Value);
                    TmS_2 = Convert.ToDouble(TmDim_Tim2_Pcnt.Value);
                    TmS_3 = Convert.ToDouble(TmDim_Tim3_Pcnt.Value);
                    TmS_4 = Convert.ToDouble(TmDim_Tim4_Pcnt.Value);
                    TmS_5 = Convert.ToDouble(TmDim_Tim5_Pcnt.Value);
                }
                catch
                {
                    lv1 = 100;
                    lv2 = 100;
                    lv3 = 100;
                    lv4 = 100;
                    lv5 = 100;
                    lv6 = 100;
                    TmS_1 = 0;
                    TmS_2 = 0;
                    TmS_3 = 0;
                    TmS_4 = 0;
                    TmS_5 = 0;
                }

                time1 = 0;
                time2 = 0;
                time3 = 0;
                time4 = 0;
                time5 = 0;

                time1 = TmS_1;
                time2 = TmS_2 + time1;
                time3 = TmS_3 + time2;
                time4 = TmS_4 + time3;
                time5 = TmS_5 + time4;
                if (time1 > 100) { time1 = 100; }
                if (time2 > 100) { time2 = 100; }
                if (time3 > 100) { time3 = 100; }
                if (time4 > 100) { time4 = 100; }
                if (time5 > 100) { time5 = 100; }
                chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Title = str_Percent;
                this.chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Maximum = 100;
                this.chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Minimum = 0;
                this.chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Interval = 10;
                this.chart_TmrDim.ChartAreas["ChartArea1"].AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
                this.chart_TmrDim.ChartAreas["ChartArea1"].AxisX.LabelStyle.Format = "";
                this.chart_TmrDim.Series["Series1"].Points.AddXY(0, lv1 / 100.0);
                this.chart_TmrDim.Series["Series1"].Points.AddXY(time1, lv1 / 100.0);
                this.chart_TmrDim.Series["Series1"].Points.AddXY(time1, lv2 / 100.0);
                this.chart_TmrDim.Series["Series1"].Points.AddXY(time2, lv2 / 100.0);
                this.chart_TmrDim.Series["Series1"].Points.AddXY(time2, lv3 / 100.0);
                this.chart_TmrDim.Series["Series1"].Points.AddXY(time3, lv3 / 100.0);
                this.chart_TmrDim.Series["Series1"].Points.AddXY(time3, lv4 / 100.0);
                this.chart_TmrDim.Series["Series1"].Points.AddXY(time4, lv4 / 100.0);
                this.chart_TmrDim.Series["Series1"].Points.AddXY(time4, lv5 / 100.0);
                this.chart_TmrDim.Series["Series1"].Points.AddXY(time5, lv5 / 100.0);
                this.chart_TmrDim.Series["Series1"].Points.AddXY(time5, lv6 / 100.0);
                this.chart_TmrDim.Series["Series1"].Points.AddXY(100, lv6 / 100.0);
            }
            // Midnight branch. Durations are cumulative hours from a fixed 15:00 start over a
            // 16-hour window, clamped to 16. The defaults of 4 h each give ends of 4, 8, 12, 16
            // and 16 (20 clamped). A failed read falls back to full brightness, 10 h of operating
            // time and "00:00".
            if (mode == 2)
            {
                pl_Tmr_M.Visible = true;
                pl_Tmr_P.Visible = false;
                pl_Tmr_F.Visible = false;
                double PwrOnTime = 10.0;
                string midTime;
                try
                {
                    lv1 = Convert.ToUInt16(TmDim_Lev1_Mid.Value);
                    lv2 = Convert.ToUInt16(TmDim_Lev2_Mid.Value);
                    lv3 = Convert.ToUInt16(TmDim_Lev3_Mid.Value);
                    lv4 = Convert.ToUInt16(TmDim_Lev4_Mid.Value);
                    lv5 = Convert.ToUInt16(TmDim_Lev5_Mid.Value);
                    lv6 = Convert.ToUInt16(TmDim_Lev6_Mid.Value);
                    TmS_1 = Convert.ToDouble(TmDim_Tim1_Mid.Value);
                    TmS_2 = Convert.ToDouble(TmDim_Tim2_Mid.Value);
                    TmS_3 = Convert.ToDouble(TmDim_Tim3_Mid.Value);
                    TmS_4 = Convert.ToDouble(TmDim_Tim4_Mid.Value);
                    TmS_5 = Convert.ToDouble(TmDim_Tim5_Mid.Value);
                    PwrOnTime = Convert.ToDouble(PwrOnTime_Mid.Value);
                    midTime = MidNight_Set.Text;
                }
                catch
                {
                    lv1 = 100;
                    lv2 = 100;
                    lv3 = 100;
                    lv4 = 100;
                    lv5 = 100;
                    lv6 = 100;
                    TmS_1 = 0;
                    TmS_2 = 0;
                    TmS_3 = 0;
                    TmS_4 = 0;
                    TmS_5 = 0;
                    PwrOnTime = 10;
                    midTime = "00:00";
                }
                time1 = TmS_1;
                time2 = TmS_2 + time1;
                time3 = TmS_3 + time2;
                time4 = TmS_4 + time3;
                time5 = TmS_5 + time4;
                if (time1 > 16) { time1 = 16; }
                if (time2 > 16) { time2 = 16; }
                if (time3 > 16) { time3 = 16; }
                if (time4 > 16) { time4 = 16; }
                if (time5 > 16) { time5 = 16; }

                // DateTime.Parse attaches today's date to 15:00. Adding 16 h ends the axis at
                // 07:00 the next day, and ToOADate turns each time into the double the chart plots
                // with "HH:mm" labels.
                string str_Starttime = "15:00";

                chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Title = "Time";
                this.chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Minimum = DateTime.Parse(str_Starttime).ToOADate();
                this.chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Maximum = DateTime.Parse(str_Starttime).AddHours(16).ToOADate();
                this.chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Interval = 2;
                this.chart_TmrDim.ChartAreas["ChartArea1"].AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Hours;
                this.chart_TmrDim.ChartAreas["ChartArea1"].AxisX.LabelStyle.Format = "HH:mm";
                this.chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(str_Starttime).ToOADate(), lv1 / 100.0);
                this.chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(time1).ToOADate(), lv1 / 100.0);
                this.chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(time1).ToOADate(), lv2 / 100.0);
                this.chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(time2).ToOADate(), lv2 / 100.0);
                this.chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(time2).ToOADate(), lv3 / 100.0);
                this.chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(time3).ToOADate(), lv3 / 100.0);
                this.chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(time3).ToOADate(), lv4 / 100.0);
                this.chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(time4).ToOADate(), lv4 / 100.0);
                this.chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(time4).ToOADate(), lv5 / 100.0);
                this.chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(time5).ToOADate(), lv5 / 100.0);
                this.chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(time5).ToOADate(), lv6 / 100.0);
                this.chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(16).ToOADate(), lv6 / 100.0);
                double MidNight_Offset;
                // Hours from 15:00 to the chosen midnight: 6 for 21:00, rising 0.5 per half hour
                // to 12 for 03:00 (15 + 12 = 27, i.e. 03:00 next day). Each offset is half the
                // GetMidNight code for the same text, and the default of 9 matches GetMidNight's
                // fallback of 18.
                switch (midTime)
                {
                    case "21:00":
                        MidNight_Offset = 6;
                        break;
                    case "21:30":
                        MidNight_Offset = 6.5;
                        break;
                    case "22:00":
                        MidNight_Offset = 7;
                        break;
                    case "22:30":
                        MidNight_Offset = 7.5;
                        break;
                    case "23:00":
                        MidNight_Offset = 8;
                        break;
                    case "23:30":
                        MidNight_Offset = 8.5;
                        break;
                    case "00:00":
                        MidNight_Offset = 9;
                        break;
                    case "00:30":
                        MidNight_Offset = 9.5;
                        break;
                    case "01:00":
                        MidNight_Offset = 10;
                        break;
                    case "01:30":
                        MidNight_Offset = 10.5;
                        break;
                    case "02:00":
                        MidNight_Offset = 11;
                        break;
                    case "02:30":
                        MidNight_Offset = 11.5;
                        break;
                    case "03:00":
                        MidNight_Offset = 12;
                        break;
                    default:
                        MidNight_Offset = 9;
                        break;
                }
                // The operating window is centred on midnight and clipped to the 16-hour chart.
                // With midnight at 23:00 (offset 8) and 10 h of operating time, half is 5, so the
                // window is 3..13, i.e. 18:00 to 04:00. With 03:00 (offset 12) and 16 h, half is
                // 8, the start is 4 and 8 is not below after_MidNight (4), so the end stays 16.
                double after_MidNight = 16 - MidNight_Offset;
                double half_PwrOnTime = PwrOnTime / 2;
                double PwrOn_Start = 0;
                if (half_PwrOnTime < MidNight_Offset) { PwrOn_Start = MidNight_Offset - half_PwrOnTime; }
                double PwrOn_End = 16;
                if (half_PwrOnTime < (after_MidNight)) { PwrOn_End = MidNight_Offset + half_PwrOnTime; }

                // Samples every 0.25 h and adds a Series2 point at the level of the step
                // containing i. The checks run from the first step to the last, so the first step
                // end that i has not passed wins. The == tests add a vertical edge exactly at a
                // step end. They can match only because the spun durations, the half-hour offsets
                // and the 0.5 h operating-time steps are all multiples of 0.25, which doubles hold
                // exactly. A step end on any other fraction gets no vertical edge; the level
                // switches at the next sample.
                for (double i = PwrOn_Start; i <= PwrOn_End; i += 0.25)
                {
                    if (i < time1)
                    {
                        this.chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(i).ToOADate(), lv1 / 100.0);
                        continue;

                    }
                    if (i == time1)
                    {
                        this.chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(i).ToOADate(), lv1 / 100.0);
                        this.chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(i).ToOADate(), lv2 / 100.0);
                        continue;
                    }
                    if (i < time2)
                    {
                        this.chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(i).ToOADate(), lv2 / 100.0);
                        continue;
                    }
                    if (i == time2)
                    {
                        this.chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(i).ToOADate(), lv2 / 100.0);
                        this.chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(i).ToOADate(), lv3 / 100.0);
                        continue;
                    }
                    if (i < time3)
                    {
                        this.chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(i).ToOADate(), lv3 / 100.0);
                        continue;
                    }
                    if (i == time3)
                    {
                        this.chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(i).ToOADate(), lv3 / 100.0);
                        this.chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(i).ToOADate(), lv4 / 100.0);
                        continue;
                    }
                    if (i < time4)
                    {
                        this.chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(i).ToOADate(), lv4 / 100.0);
                        continue;
                    }
                    if (i == time4)
                    {
                        this.chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(i).ToOADate(), lv4 / 100.0);
                        this.chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(i).ToOADate(), lv5 / 100.0);
                        continue;
                    }
                    if (i < time5)
                    {
                        this.chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(i).ToOADate(), lv5 / 100.0);
                        continue;
                    }
                    if (i == time5)
                    {
                        this.chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(i).ToOADate(), lv5 / 100.0);
                        this.chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(i).ToOADate(), lv6 / 100.0);
                        continue;
                    }
                    // PwrOn_End never exceeds 16, so every sample that passes all step bounds
                    // lands here at level 6.
                    if (i <= 16)
                    {
                        this.chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(str_Starttime).AddHours(i).ToOADate(), lv6 / 100.0);
                        continue;
                    }
                }
            }

        }
        /// <summary>
        /// Converts the checked radio button into the 0/1/2 panel index used by Tmr_Chart_Update
        /// and draws the first preview, which also hides the two inactive panels.
        /// </summary>
        private void FormTmrDim_Load(object sender, EventArgs e)
        {
            byte mode = 0;
            if (this.rBt_M_P.Checked)
            {
                mode = 1;
            }
            if (this.rBt_M_M.Checked)
            {
                mode = 2;
            }
            Tmr_Chart_Update(mode);
        }

        /// <summary>
        /// Shared handler, wired in the designer to every level and duration box, the midnight
        /// operating-time box, the midnight combo's TextChanged and SelectedIndexChanged, and each
        /// mode radio button's CheckedChanged. The fade-time boxes and the percentage
        /// operating-time box are not wired, since the chart does not use them. Switching mode can
        /// raise this several times in a row, which is harmless because each call rebuilds the
        /// chart from scratch.
        /// </summary>
        private void TmrDim_ValueChanged(object sender, EventArgs e)
        {
            byte mode = 0;
            if (this.rBt_M_P.Checked)
            {
                mode = 1;
            }
            if (this.rBt_M_M.Checked)
            {
                mode = 2;
            }
            Tmr_Chart_Update(mode);
        }


        /// <summary>
        /// Releases unmanaged resources and optionally releases managed resources.
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit Dispose. The base call then
            // disposes the form's child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Initializes the component and sets up all UI controls.
        /// </summary>
        /// <remarks>
        /// <para>This method initializes:</para>
        /// - Traditional mode panel (pl_Tmr_F) with level and time controls
        /// - Percentage mode panel (pl_Tmr_P) with level, percentage and operating time controls
        /// - MidNight mode panel (pl_Tmr_M) with level, time, operating time and midnight controls
        /// - Mode selection radio buttons
        /// - Chart with two data series
        /// </remarks>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.pl_Tmr_P = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.lab_Tmr_Pcnt_T7 = new System.Windows.Forms.Label();
            this.lab_Tmr_Pcnt_PwrOn = new System.Windows.Forms.Label();
            this.PwrOnTime_Pcnt = new System.Windows.Forms.NumericUpDown();
            this.Fadetime_Pcnt = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev6_Pcnt = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev5_Pcnt = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev4_Pcnt = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev3_Pcnt = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev2_Pcnt = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev1_Pcnt = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim1_Pcnt = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim5_Pcnt = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim4_Pcnt = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim3_Pcnt = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim2_Pcnt = new System.Windows.Forms.NumericUpDown();
            this.lab_Tmr_Pcnt_T6 = new System.Windows.Forms.Label();
            this.lab_Tmr_Pcnt_FadeTime = new System.Windows.Forms.Label();
            this.lab_Tmr_Pcnt_T2 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.lab_Tmr_Pcnt_T3 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.lab_Tmr_Pcnt_T4 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.lab_Tmr_Pcnt_T5 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lab_Tmr_Pcnt_T1 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.rBt_M_P = new System.Windows.Forms.RadioButton();
            this.rBt_M_F = new System.Windows.Forms.RadioButton();
            this.pl_Tmr_F = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.Fadetime = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev6 = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev5 = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev4 = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev3 = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev2 = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev1 = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim1 = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim5 = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim4 = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim3 = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim2 = new System.Windows.Forms.NumericUpDown();
            this.lab_Tmr_Fixed_T6 = new System.Windows.Forms.Label();
            this.lab_Tmr_Fixed_FadeTime = new System.Windows.Forms.Label();
            this.lab_Tmr_Fixed_T2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lab_Tmr_Fixed_T3 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lab_Tmr_Fixed_T4 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lab_Tmr_Fixed_T5 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lab_Tmr_Fixed_T1 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.chart_TmrDim = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.rBt_M_M = new System.Windows.Forms.RadioButton();
            this.pl_Tmr_M = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lab_MidNight = new System.Windows.Forms.Label();
            this.MidNight_Set = new System.Windows.Forms.ComboBox();
            this.lab_Tmr_Mid_T7 = new System.Windows.Forms.Label();
            this.lab_Tmr_Mid_PwrOn = new System.Windows.Forms.Label();
            this.PwrOnTime_Mid = new System.Windows.Forms.NumericUpDown();
            this.Fadetime_Mid = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev6_Mid = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev5_Mid = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev4_Mid = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev3_Mid = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev2_Mid = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Lev1_Mid = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim1_Mid = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim5_Mid = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim4_Mid = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim3_Mid = new System.Windows.Forms.NumericUpDown();
            this.TmDim_Tim2_Mid = new System.Windows.Forms.NumericUpDown();
            this.lab_Tmr_Mid_T6 = new System.Windows.Forms.Label();
            this.lab_Tmr_Mid_FadeTime = new System.Windows.Forms.Label();
            this.lab_Tmr_Mid_T2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lab_Tmr_Mid_T3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lab_Tmr_Mid_T4 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lab_Tmr_Mid_T5 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lab_Tmr_Mid_T1 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.pl_Tmr_P.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PwrOnTime_Pcnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fadetime_Pcnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev6_Pcnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev5_Pcnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev4_Pcnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev3_Pcnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev2_Pcnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev1_Pcnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim1_Pcnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim5_Pcnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim4_Pcnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim3_Pcnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim2_Pcnt)).BeginInit();
            this.pl_Tmr_F.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Fadetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_TmrDim)).BeginInit();
            this.pl_Tmr_M.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PwrOnTime_Mid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fadetime_Mid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev6_Mid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev5_Mid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev4_Mid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev3_Mid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev2_Mid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev1_Mid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim1_Mid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim5_Mid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim4_Mid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim3_Mid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim2_Mid)).BeginInit();
            this.SuspendLayout();
            // 
            // pl_Tmr_P
            // 
            this.pl_Tmr_P.Controls.Add(this.label4);
            this.pl_Tmr_P.Controls.Add(this.lab_Tmr_Pcnt_T7);
            this.pl_Tmr_P.Controls.Add(this.lab_Tmr_Pcnt_PwrOn);
            this.pl_Tmr_P.Controls.Add(this.PwrOnTime_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.Fadetime_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Lev6_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Lev5_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Lev4_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Lev3_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Lev2_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Lev1_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Tim1_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Tim5_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Tim4_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Tim3_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Tim2_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.lab_Tmr_Pcnt_T6);
            this.pl_Tmr_P.Controls.Add(this.lab_Tmr_Pcnt_FadeTime);
            this.pl_Tmr_P.Controls.Add(this.lab_Tmr_Pcnt_T2);
            this.pl_Tmr_P.Controls.Add(this.label44);
            this.pl_Tmr_P.Controls.Add(this.label45);
            this.pl_Tmr_P.Controls.Add(this.lab_Tmr_Pcnt_T3);
            this.pl_Tmr_P.Controls.Add(this.label47);
            this.pl_Tmr_P.Controls.Add(this.label48);
            this.pl_Tmr_P.Controls.Add(this.lab_Tmr_Pcnt_T4);
            this.pl_Tmr_P.Controls.Add(this.label50);
            this.pl_Tmr_P.Controls.Add(this.label51);
            this.pl_Tmr_P.Controls.Add(this.lab_Tmr_Pcnt_T5);
            this.pl_Tmr_P.Controls.Add(this.label53);
            this.pl_Tmr_P.Controls.Add(this.label54);
            this.pl_Tmr_P.Controls.Add(this.label55);
            this.pl_Tmr_P.Controls.Add(this.lab_Tmr_Pcnt_T1);
            this.pl_Tmr_P.Controls.Add(this.label57);
            this.pl_Tmr_P.Controls.Add(this.label58);
            this.pl_Tmr_P.Enabled = false;
            this.pl_Tmr_P.Location = new System.Drawing.Point(104, 39);
            this.pl_Tmr_P.Name = "pl_Tmr_P";
            this.pl_Tmr_P.Size = new System.Drawing.Size(661, 308);
            this.pl_Tmr_P.TabIndex = 75;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(100, 160);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 20);
            this.label4.TabIndex = 72;
            this.label4.Text = "%";
            // 
            // lab_Tmr_Pcnt_T7
            // 
            this.lab_Tmr_Pcnt_T7.AutoSize = true;
            this.lab_Tmr_Pcnt_T7.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Pcnt_T7.Location = new System.Drawing.Point(190, 225);
            this.lab_Tmr_Pcnt_T7.Name = "lab_Tmr_Pcnt_T7";
            this.lab_Tmr_Pcnt_T7.Size = new System.Drawing.Size(18, 20);
            this.lab_Tmr_Pcnt_T7.TabIndex = 71;
            this.lab_Tmr_Pcnt_T7.Text = "H";
            // 
            // lab_Tmr_Pcnt_PwrOn
            // 
            this.lab_Tmr_Pcnt_PwrOn.AutoSize = true;
            this.lab_Tmr_Pcnt_PwrOn.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Pcnt_PwrOn.Location = new System.Drawing.Point(40, 225);
            this.lab_Tmr_Pcnt_PwrOn.Name = "lab_Tmr_Pcnt_PwrOn";
            this.lab_Tmr_Pcnt_PwrOn.Size = new System.Drawing.Size(70, 20);
            this.lab_Tmr_Pcnt_PwrOn.TabIndex = 70;
            this.lab_Tmr_Pcnt_PwrOn.Text = "Oper Time";
            // 
            // PwrOnTime_Pcnt
            // 
            this.PwrOnTime_Pcnt.DecimalPlaces = 1;
            this.PwrOnTime_Pcnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PwrOnTime_Pcnt.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.PwrOnTime_Pcnt.Location = new System.Drawing.Point(135, 225);
            this.PwrOnTime_Pcnt.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.PwrOnTime_Pcnt.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.PwrOnTime_Pcnt.Name = "PwrOnTime_Pcnt";
            this.PwrOnTime_Pcnt.ReadOnly = true;
            this.PwrOnTime_Pcnt.Size = new System.Drawing.Size(55, 23);
            this.PwrOnTime_Pcnt.TabIndex = 69;
            this.PwrOnTime_Pcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PwrOnTime_Pcnt.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // Fadetime_Pcnt
            // 
            this.Fadetime_Pcnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fadetime_Pcnt.Increment = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.Fadetime_Pcnt.Location = new System.Drawing.Point(135, 195);
            this.Fadetime_Pcnt.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.Fadetime_Pcnt.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Fadetime_Pcnt.Name = "Fadetime_Pcnt";
            this.Fadetime_Pcnt.ReadOnly = true;
            this.Fadetime_Pcnt.Size = new System.Drawing.Size(55, 23);
            this.Fadetime_Pcnt.TabIndex = 68;
            this.Fadetime_Pcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Fadetime_Pcnt.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // TmDim_Lev6_Pcnt
            // 
            this.TmDim_Lev6_Pcnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev6_Pcnt.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev6_Pcnt.Location = new System.Drawing.Point(45, 158);
            this.TmDim_Lev6_Pcnt.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TmDim_Lev6_Pcnt.Name = "TmDim_Lev6_Pcnt";
            this.TmDim_Lev6_Pcnt.ReadOnly = true;
            this.TmDim_Lev6_Pcnt.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev6_Pcnt.TabIndex = 67;
            this.TmDim_Lev6_Pcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev6_Pcnt.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.TmDim_Lev6_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev5_Pcnt
            // 
            this.TmDim_Lev5_Pcnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev5_Pcnt.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev5_Pcnt.Location = new System.Drawing.Point(45, 128);
            this.TmDim_Lev5_Pcnt.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TmDim_Lev5_Pcnt.Name = "TmDim_Lev5_Pcnt";
            this.TmDim_Lev5_Pcnt.ReadOnly = true;
            this.TmDim_Lev5_Pcnt.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev5_Pcnt.TabIndex = 66;
            this.TmDim_Lev5_Pcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev5_Pcnt.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.TmDim_Lev5_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev4_Pcnt
            // 
            this.TmDim_Lev4_Pcnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev4_Pcnt.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev4_Pcnt.Location = new System.Drawing.Point(45, 98);
            this.TmDim_Lev4_Pcnt.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TmDim_Lev4_Pcnt.Name = "TmDim_Lev4_Pcnt";
            this.TmDim_Lev4_Pcnt.ReadOnly = true;
            this.TmDim_Lev4_Pcnt.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev4_Pcnt.TabIndex = 65;
            this.TmDim_Lev4_Pcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev4_Pcnt.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            this.TmDim_Lev4_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev3_Pcnt
            // 
            this.TmDim_Lev3_Pcnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev3_Pcnt.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev3_Pcnt.Location = new System.Drawing.Point(45, 68);
            this.TmDim_Lev3_Pcnt.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TmDim_Lev3_Pcnt.Name = "TmDim_Lev3_Pcnt";
            this.TmDim_Lev3_Pcnt.ReadOnly = true;
            this.TmDim_Lev3_Pcnt.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev3_Pcnt.TabIndex = 64;
            this.TmDim_Lev3_Pcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev3_Pcnt.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.TmDim_Lev3_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev2_Pcnt
            // 
            this.TmDim_Lev2_Pcnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev2_Pcnt.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev2_Pcnt.Location = new System.Drawing.Point(45, 38);
            this.TmDim_Lev2_Pcnt.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TmDim_Lev2_Pcnt.Name = "TmDim_Lev2_Pcnt";
            this.TmDim_Lev2_Pcnt.ReadOnly = true;
            this.TmDim_Lev2_Pcnt.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev2_Pcnt.TabIndex = 63;
            this.TmDim_Lev2_Pcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev2_Pcnt.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.TmDim_Lev2_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev1_Pcnt
            // 
            this.TmDim_Lev1_Pcnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev1_Pcnt.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev1_Pcnt.Location = new System.Drawing.Point(45, 8);
            this.TmDim_Lev1_Pcnt.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TmDim_Lev1_Pcnt.Name = "TmDim_Lev1_Pcnt";
            this.TmDim_Lev1_Pcnt.ReadOnly = true;
            this.TmDim_Lev1_Pcnt.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev1_Pcnt.TabIndex = 62;
            this.TmDim_Lev1_Pcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev1_Pcnt.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.TmDim_Lev1_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim1_Pcnt
            // 
            this.TmDim_Tim1_Pcnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim1_Pcnt.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Tim1_Pcnt.Location = new System.Drawing.Point(135, 8);
            this.TmDim_Tim1_Pcnt.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TmDim_Tim1_Pcnt.Name = "TmDim_Tim1_Pcnt";
            this.TmDim_Tim1_Pcnt.ReadOnly = true;
            this.TmDim_Tim1_Pcnt.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim1_Pcnt.TabIndex = 61;
            this.TmDim_Tim1_Pcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim1_Pcnt.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.TmDim_Tim1_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim5_Pcnt
            // 
            this.TmDim_Tim5_Pcnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim5_Pcnt.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Tim5_Pcnt.Location = new System.Drawing.Point(135, 128);
            this.TmDim_Tim5_Pcnt.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TmDim_Tim5_Pcnt.Name = "TmDim_Tim5_Pcnt";
            this.TmDim_Tim5_Pcnt.ReadOnly = true;
            this.TmDim_Tim5_Pcnt.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim5_Pcnt.TabIndex = 60;
            this.TmDim_Tim5_Pcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim5_Pcnt.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.TmDim_Tim5_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim4_Pcnt
            // 
            this.TmDim_Tim4_Pcnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim4_Pcnt.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Tim4_Pcnt.Location = new System.Drawing.Point(135, 98);
            this.TmDim_Tim4_Pcnt.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TmDim_Tim4_Pcnt.Name = "TmDim_Tim4_Pcnt";
            this.TmDim_Tim4_Pcnt.ReadOnly = true;
            this.TmDim_Tim4_Pcnt.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim4_Pcnt.TabIndex = 59;
            this.TmDim_Tim4_Pcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim4_Pcnt.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.TmDim_Tim4_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim3_Pcnt
            // 
            this.TmDim_Tim3_Pcnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim3_Pcnt.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Tim3_Pcnt.Location = new System.Drawing.Point(135, 68);
            this.TmDim_Tim3_Pcnt.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TmDim_Tim3_Pcnt.Name = "TmDim_Tim3_Pcnt";
            this.TmDim_Tim3_Pcnt.ReadOnly = true;
            this.TmDim_Tim3_Pcnt.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim3_Pcnt.TabIndex = 58;
            this.TmDim_Tim3_Pcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim3_Pcnt.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.TmDim_Tim3_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim2_Pcnt
            // 
            this.TmDim_Tim2_Pcnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim2_Pcnt.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Tim2_Pcnt.Location = new System.Drawing.Point(135, 38);
            this.TmDim_Tim2_Pcnt.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TmDim_Tim2_Pcnt.Name = "TmDim_Tim2_Pcnt";
            this.TmDim_Tim2_Pcnt.ReadOnly = true;
            this.TmDim_Tim2_Pcnt.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim2_Pcnt.TabIndex = 57;
            this.TmDim_Tim2_Pcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim2_Pcnt.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.TmDim_Tim2_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // lab_Tmr_Pcnt_T6
            // 
            this.lab_Tmr_Pcnt_T6.AutoSize = true;
            this.lab_Tmr_Pcnt_T6.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Pcnt_T6.Location = new System.Drawing.Point(190, 195);
            this.lab_Tmr_Pcnt_T6.Name = "lab_Tmr_Pcnt_T6";
            this.lab_Tmr_Pcnt_T6.Size = new System.Drawing.Size(15, 20);
            this.lab_Tmr_Pcnt_T6.TabIndex = 56;
            this.lab_Tmr_Pcnt_T6.Text = "s";
            // 
            // lab_Tmr_Pcnt_FadeTime
            // 
            this.lab_Tmr_Pcnt_FadeTime.AutoSize = true;
            this.lab_Tmr_Pcnt_FadeTime.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Pcnt_FadeTime.Location = new System.Drawing.Point(40, 195);
            this.lab_Tmr_Pcnt_FadeTime.Name = "lab_Tmr_Pcnt_FadeTime";
            this.lab_Tmr_Pcnt_FadeTime.Size = new System.Drawing.Size(71, 20);
            this.lab_Tmr_Pcnt_FadeTime.TabIndex = 55;
            this.lab_Tmr_Pcnt_FadeTime.Text = "Fade Time";
            // 
            // lab_Tmr_Pcnt_T2
            // 
            this.lab_Tmr_Pcnt_T2.AutoSize = true;
            this.lab_Tmr_Pcnt_T2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Pcnt_T2.Location = new System.Drawing.Point(190, 40);
            this.lab_Tmr_Pcnt_T2.Name = "lab_Tmr_Pcnt_T2";
            this.lab_Tmr_Pcnt_T2.Size = new System.Drawing.Size(18, 20);
            this.lab_Tmr_Pcnt_T2.TabIndex = 43;
            this.lab_Tmr_Pcnt_T2.Text = "H";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(100, 40);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(20, 20);
            this.label44.TabIndex = 42;
            this.label44.Text = "%";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(10, 37);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(32, 20);
            this.label45.TabIndex = 41;
            this.label45.Text = "Dim";
            this.label45.Visible = false;
            // 
            // lab_Tmr_Pcnt_T3
            // 
            this.lab_Tmr_Pcnt_T3.AutoSize = true;
            this.lab_Tmr_Pcnt_T3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Pcnt_T3.Location = new System.Drawing.Point(190, 70);
            this.lab_Tmr_Pcnt_T3.Name = "lab_Tmr_Pcnt_T3";
            this.lab_Tmr_Pcnt_T3.Size = new System.Drawing.Size(18, 20);
            this.lab_Tmr_Pcnt_T3.TabIndex = 43;
            this.lab_Tmr_Pcnt_T3.Text = "H";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(100, 70);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(20, 20);
            this.label47.TabIndex = 42;
            this.label47.Text = "%";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(10, 67);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(32, 20);
            this.label48.TabIndex = 41;
            this.label48.Text = "Dim";
            this.label48.Visible = false;
            // 
            // lab_Tmr_Pcnt_T4
            // 
            this.lab_Tmr_Pcnt_T4.AutoSize = true;
            this.lab_Tmr_Pcnt_T4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Pcnt_T4.Location = new System.Drawing.Point(190, 100);
            this.lab_Tmr_Pcnt_T4.Name = "lab_Tmr_Pcnt_T4";
            this.lab_Tmr_Pcnt_T4.Size = new System.Drawing.Size(18, 20);
            this.lab_Tmr_Pcnt_T4.TabIndex = 43;
            this.lab_Tmr_Pcnt_T4.Text = "H";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(100, 100);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(20, 20);
            this.label50.TabIndex = 42;
            this.label50.Text = "%";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(10, 97);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(32, 20);
            this.label51.TabIndex = 41;
            this.label51.Text = "Dim";
            this.label51.Visible = false;
            // 
            // lab_Tmr_Pcnt_T5
            // 
            this.lab_Tmr_Pcnt_T5.AutoSize = true;
            this.lab_Tmr_Pcnt_T5.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Pcnt_T5.Location = new System.Drawing.Point(190, 130);
            this.lab_Tmr_Pcnt_T5.Name = "lab_Tmr_Pcnt_T5";
            this.lab_Tmr_Pcnt_T5.Size = new System.Drawing.Size(18, 20);
            this.lab_Tmr_Pcnt_T5.TabIndex = 43;
            this.lab_Tmr_Pcnt_T5.Text = "H";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(100, 130);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(20, 20);
            this.label53.TabIndex = 42;
            this.label53.Text = "%";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(10, 127);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(32, 20);
            this.label54.TabIndex = 41;
            this.label54.Text = "Dim";
            this.label54.Visible = false;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(10, 157);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(32, 20);
            this.label55.TabIndex = 41;
            this.label55.Text = "Dim";
            this.label55.Visible = false;
            // 
            // lab_Tmr_Pcnt_T1
            // 
            this.lab_Tmr_Pcnt_T1.AutoSize = true;
            this.lab_Tmr_Pcnt_T1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Pcnt_T1.Location = new System.Drawing.Point(190, 10);
            this.lab_Tmr_Pcnt_T1.Name = "lab_Tmr_Pcnt_T1";
            this.lab_Tmr_Pcnt_T1.Size = new System.Drawing.Size(15, 20);
            this.lab_Tmr_Pcnt_T1.TabIndex = 43;
            this.lab_Tmr_Pcnt_T1.Text = "s";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(100, 10);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(20, 20);
            this.label57.TabIndex = 42;
            this.label57.Text = "%";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(10, 7);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(32, 20);
            this.label58.TabIndex = 41;
            this.label58.Text = "Dim";
            this.label58.Visible = false;
            // 
            // rBt_M_P
            // 
            this.rBt_M_P.AutoSize = true;
            this.rBt_M_P.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_M_P.Location = new System.Drawing.Point(480, 10);
            this.rBt_M_P.Name = "rBt_M_P";
            this.rBt_M_P.Size = new System.Drawing.Size(126, 24);
            this.rBt_M_P.TabIndex = 50;
            this.rBt_M_P.Text = "Adapt-Percentage";
            this.rBt_M_P.UseVisualStyleBackColor = true;
            this.rBt_M_P.CheckedChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // rBt_M_F
            // 
            this.rBt_M_F.AutoSize = true;
            this.rBt_M_F.Checked = true;
            this.rBt_M_F.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_M_F.Location = new System.Drawing.Point(180, 10);
            this.rBt_M_F.Name = "rBt_M_F";
            this.rBt_M_F.Size = new System.Drawing.Size(87, 24);
            this.rBt_M_F.TabIndex = 49;
            this.rBt_M_F.TabStop = true;
            this.rBt_M_F.Text = "Traditional";
            this.rBt_M_F.UseVisualStyleBackColor = true;
            this.rBt_M_F.CheckedChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // pl_Tmr_F
            // 
            this.pl_Tmr_F.Controls.Add(this.label1);
            this.pl_Tmr_F.Controls.Add(this.Fadetime);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Lev6);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Lev5);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Lev4);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Lev3);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Lev2);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Lev1);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Tim1);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Tim5);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Tim4);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Tim3);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Tim2);
            this.pl_Tmr_F.Controls.Add(this.lab_Tmr_Fixed_T6);
            this.pl_Tmr_F.Controls.Add(this.lab_Tmr_Fixed_FadeTime);
            this.pl_Tmr_F.Controls.Add(this.lab_Tmr_Fixed_T2);
            this.pl_Tmr_F.Controls.Add(this.label5);
            this.pl_Tmr_F.Controls.Add(this.label2);
            this.pl_Tmr_F.Controls.Add(this.lab_Tmr_Fixed_T3);
            this.pl_Tmr_F.Controls.Add(this.label17);
            this.pl_Tmr_F.Controls.Add(this.label14);
            this.pl_Tmr_F.Controls.Add(this.lab_Tmr_Fixed_T4);
            this.pl_Tmr_F.Controls.Add(this.label20);
            this.pl_Tmr_F.Controls.Add(this.label19);
            this.pl_Tmr_F.Controls.Add(this.lab_Tmr_Fixed_T5);
            this.pl_Tmr_F.Controls.Add(this.label28);
            this.pl_Tmr_F.Controls.Add(this.label27);
            this.pl_Tmr_F.Controls.Add(this.label25);
            this.pl_Tmr_F.Controls.Add(this.lab_Tmr_Fixed_T1);
            this.pl_Tmr_F.Controls.Add(this.label23);
            this.pl_Tmr_F.Controls.Add(this.label24);
            this.pl_Tmr_F.Enabled = false;
            this.pl_Tmr_F.Location = new System.Drawing.Point(57, 49);
            this.pl_Tmr_F.Name = "pl_Tmr_F";
            this.pl_Tmr_F.Size = new System.Drawing.Size(363, 273);
            this.pl_Tmr_F.TabIndex = 70;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(100, 160);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 20);
            this.label1.TabIndex = 69;
            this.label1.Text = "%";
            // 
            // Fadetime
            // 
            this.Fadetime.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fadetime.Increment = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.Fadetime.Location = new System.Drawing.Point(135, 195);
            this.Fadetime.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.Fadetime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Fadetime.Name = "Fadetime";
            this.Fadetime.ReadOnly = true;
            this.Fadetime.Size = new System.Drawing.Size(55, 23);
            this.Fadetime.TabIndex = 68;
            this.Fadetime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Fadetime.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // TmDim_Lev6
            // 
            this.TmDim_Lev6.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev6.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev6.Location = new System.Drawing.Point(45, 158);
            this.TmDim_Lev6.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TmDim_Lev6.Name = "TmDim_Lev6";
            this.TmDim_Lev6.ReadOnly = true;
            this.TmDim_Lev6.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev6.TabIndex = 67;
            this.TmDim_Lev6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev6.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TmDim_Lev6.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev5
            // 
            this.TmDim_Lev5.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev5.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev5.Location = new System.Drawing.Point(45, 128);
            this.TmDim_Lev5.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TmDim_Lev5.Name = "TmDim_Lev5";
            this.TmDim_Lev5.ReadOnly = true;
            this.TmDim_Lev5.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev5.TabIndex = 66;
            this.TmDim_Lev5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev5.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TmDim_Lev5.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev4
            // 
            this.TmDim_Lev4.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev4.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev4.Location = new System.Drawing.Point(45, 98);
            this.TmDim_Lev4.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TmDim_Lev4.Name = "TmDim_Lev4";
            this.TmDim_Lev4.ReadOnly = true;
            this.TmDim_Lev4.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev4.TabIndex = 65;
            this.TmDim_Lev4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev4.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
            this.TmDim_Lev4.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev3
            // 
            this.TmDim_Lev3.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev3.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev3.Location = new System.Drawing.Point(45, 68);
            this.TmDim_Lev3.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TmDim_Lev3.Name = "TmDim_Lev3";
            this.TmDim_Lev3.ReadOnly = true;
            this.TmDim_Lev3.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev3.TabIndex = 64;
            this.TmDim_Lev3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev3.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TmDim_Lev3.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev2
            // 
            this.TmDim_Lev2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev2.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev2.Location = new System.Drawing.Point(45, 38);
            this.TmDim_Lev2.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TmDim_Lev2.Name = "TmDim_Lev2";
            this.TmDim_Lev2.ReadOnly = true;
            this.TmDim_Lev2.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev2.TabIndex = 63;
            this.TmDim_Lev2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev2.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.TmDim_Lev2.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev1
            // 
            this.TmDim_Lev1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev1.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev1.Location = new System.Drawing.Point(45, 8);
            this.TmDim_Lev1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TmDim_Lev1.Name = "TmDim_Lev1";
            this.TmDim_Lev1.ReadOnly = true;
            this.TmDim_Lev1.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev1.TabIndex = 62;
            this.TmDim_Lev1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev1.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TmDim_Lev1.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim1
            // 
            this.TmDim_Tim1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim1.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Tim1.Location = new System.Drawing.Point(135, 8);
            this.TmDim_Tim1.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.TmDim_Tim1.Name = "TmDim_Tim1";
            this.TmDim_Tim1.ReadOnly = true;
            this.TmDim_Tim1.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim1.TabIndex = 61;
            this.TmDim_Tim1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim1.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.TmDim_Tim1.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim5
            // 
            this.TmDim_Tim5.DecimalPlaces = 2;
            this.TmDim_Tim5.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim5.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.TmDim_Tim5.Location = new System.Drawing.Point(135, 128);
            this.TmDim_Tim5.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.TmDim_Tim5.Name = "TmDim_Tim5";
            this.TmDim_Tim5.ReadOnly = true;
            this.TmDim_Tim5.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim5.TabIndex = 60;
            this.TmDim_Tim5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim5.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.TmDim_Tim5.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim4
            // 
            this.TmDim_Tim4.DecimalPlaces = 2;
            this.TmDim_Tim4.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim4.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.TmDim_Tim4.Location = new System.Drawing.Point(135, 98);
            this.TmDim_Tim4.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.TmDim_Tim4.Name = "TmDim_Tim4";
            this.TmDim_Tim4.ReadOnly = true;
            this.TmDim_Tim4.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim4.TabIndex = 59;
            this.TmDim_Tim4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim4.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.TmDim_Tim4.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim3
            // 
            this.TmDim_Tim3.DecimalPlaces = 2;
            this.TmDim_Tim3.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim3.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.TmDim_Tim3.Location = new System.Drawing.Point(135, 68);
            this.TmDim_Tim3.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.TmDim_Tim3.Name = "TmDim_Tim3";
            this.TmDim_Tim3.ReadOnly = true;
            this.TmDim_Tim3.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim3.TabIndex = 58;
            this.TmDim_Tim3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim3.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.TmDim_Tim3.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim2
            // 
            this.TmDim_Tim2.DecimalPlaces = 2;
            this.TmDim_Tim2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim2.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.TmDim_Tim2.Location = new System.Drawing.Point(135, 38);
            this.TmDim_Tim2.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.TmDim_Tim2.Name = "TmDim_Tim2";
            this.TmDim_Tim2.ReadOnly = true;
            this.TmDim_Tim2.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim2.TabIndex = 57;
            this.TmDim_Tim2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim2.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.TmDim_Tim2.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // lab_Tmr_Fixed_T6
            // 
            this.lab_Tmr_Fixed_T6.AutoSize = true;
            this.lab_Tmr_Fixed_T6.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Fixed_T6.Location = new System.Drawing.Point(190, 195);
            this.lab_Tmr_Fixed_T6.Name = "lab_Tmr_Fixed_T6";
            this.lab_Tmr_Fixed_T6.Size = new System.Drawing.Size(15, 20);
            this.lab_Tmr_Fixed_T6.TabIndex = 56;
            this.lab_Tmr_Fixed_T6.Text = "s";
            // 
            // lab_Tmr_Fixed_FadeTime
            // 
            this.lab_Tmr_Fixed_FadeTime.AutoSize = true;
            this.lab_Tmr_Fixed_FadeTime.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Fixed_FadeTime.Location = new System.Drawing.Point(40, 195);
            this.lab_Tmr_Fixed_FadeTime.Name = "lab_Tmr_Fixed_FadeTime";
            this.lab_Tmr_Fixed_FadeTime.Size = new System.Drawing.Size(71, 20);
            this.lab_Tmr_Fixed_FadeTime.TabIndex = 55;
            this.lab_Tmr_Fixed_FadeTime.Text = "Fade Time";
            // 
            // lab_Tmr_Fixed_T2
            // 
            this.lab_Tmr_Fixed_T2.AutoSize = true;
            this.lab_Tmr_Fixed_T2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Fixed_T2.Location = new System.Drawing.Point(190, 40);
            this.lab_Tmr_Fixed_T2.Name = "lab_Tmr_Fixed_T2";
            this.lab_Tmr_Fixed_T2.Size = new System.Drawing.Size(18, 20);
            this.lab_Tmr_Fixed_T2.TabIndex = 43;
            this.lab_Tmr_Fixed_T2.Text = "H";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(100, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 20);
            this.label5.TabIndex = 42;
            this.label5.Text = "%";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 20);
            this.label2.TabIndex = 41;
            this.label2.Text = "Dim";
            this.label2.Visible = false;
            // 
            // lab_Tmr_Fixed_T3
            // 
            this.lab_Tmr_Fixed_T3.AutoSize = true;
            this.lab_Tmr_Fixed_T3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Fixed_T3.Location = new System.Drawing.Point(190, 70);
            this.lab_Tmr_Fixed_T3.Name = "lab_Tmr_Fixed_T3";
            this.lab_Tmr_Fixed_T3.Size = new System.Drawing.Size(18, 20);
            this.lab_Tmr_Fixed_T3.TabIndex = 43;
            this.lab_Tmr_Fixed_T3.Text = "H";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(100, 70);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(20, 20);
            this.label17.TabIndex = 42;
            this.label17.Text = "%";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(10, 67);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(32, 20);
            this.label14.TabIndex = 41;
            this.label14.Text = "Dim";
            this.label14.Visible = false;
            // 
            // lab_Tmr_Fixed_T4
            // 
            this.lab_Tmr_Fixed_T4.AutoSize = true;
            this.lab_Tmr_Fixed_T4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Fixed_T4.Location = new System.Drawing.Point(190, 100);
            this.lab_Tmr_Fixed_T4.Name = "lab_Tmr_Fixed_T4";
            this.lab_Tmr_Fixed_T4.Size = new System.Drawing.Size(18, 20);
            this.lab_Tmr_Fixed_T4.TabIndex = 43;
            this.lab_Tmr_Fixed_T4.Text = "H";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(100, 100);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(20, 20);
            this.label20.TabIndex = 42;
            this.label20.Text = "%";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(10, 97);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(32, 20);
            this.label19.TabIndex = 41;
            this.label19.Text = "Dim";
            this.label19.Visible = false;
            // 
            // lab_Tmr_Fixed_T5
            // 
            this.lab_Tmr_Fixed_T5.AutoSize = true;
            this.lab_Tmr_Fixed_T5.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Fixed_T5.Location = new System.Drawing.Point(190, 130);
            this.lab_Tmr_Fixed_T5.Name = "lab_Tmr_Fixed_T5";
            this.lab_Tmr_Fixed_T5.Size = new System.Drawing.Size(18, 20);
            this.lab_Tmr_Fixed_T5.TabIndex = 43;
            this.lab_Tmr_Fixed_T5.Text = "H";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(100, 130);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(20, 20);
            this.label28.TabIndex = 42;
            this.label28.Text = "%";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(10, 127);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(32, 20);
            this.label27.TabIndex = 41;
            this.label27.Text = "Dim";
            this.label27.Visible = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(10, 157);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(32, 20);
            this.label25.TabIndex = 41;
            this.label25.Text = "Dim";
            this.label25.Visible = false;
            // 
            // lab_Tmr_Fixed_T1
            // 
            this.lab_Tmr_Fixed_T1.AutoSize = true;
            this.lab_Tmr_Fixed_T1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Fixed_T1.Location = new System.Drawing.Point(190, 10);
            this.lab_Tmr_Fixed_T1.Name = "lab_Tmr_Fixed_T1";
            this.lab_Tmr_Fixed_T1.Size = new System.Drawing.Size(15, 20);
            this.lab_Tmr_Fixed_T1.TabIndex = 43;
            this.lab_Tmr_Fixed_T1.Text = "s";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(100, 10);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(20, 20);
            this.label23.TabIndex = 42;
            this.label23.Text = "%";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(10, 7);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(32, 20);
            this.label24.TabIndex = 41;
            this.label24.Text = "Dim";
            this.label24.Visible = false;
            // 
            // chart_TmrDim
            // 
            this.chart_TmrDim.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.Name = "ChartArea1";
            this.chart_TmrDim.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart_TmrDim.Legends.Add(legend1);
            this.chart_TmrDim.Location = new System.Drawing.Point(306, 49);
            this.chart_TmrDim.Name = "chart_TmrDim";
            this.chart_TmrDim.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series2.ChartArea = "ChartArea1";
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            this.chart_TmrDim.Series.Add(series1);
            this.chart_TmrDim.Series.Add(series2);
            this.chart_TmrDim.Size = new System.Drawing.Size(496, 215);
            this.chart_TmrDim.TabIndex = 71;
            this.chart_TmrDim.Text = "chart2";
            // 
            // rBt_M_M
            // 
            this.rBt_M_M.AutoSize = true;
            this.rBt_M_M.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_M_M.Location = new System.Drawing.Point(310, 10);
            this.rBt_M_M.Name = "rBt_M_M";
            this.rBt_M_M.Size = new System.Drawing.Size(112, 24);
            this.rBt_M_M.TabIndex = 76;
            this.rBt_M_M.Text = "Adapt-MidNight";
            this.rBt_M_M.UseVisualStyleBackColor = true;
            this.rBt_M_M.CheckedChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // pl_Tmr_M
            // 
            this.pl_Tmr_M.Controls.Add(this.label3);
            this.pl_Tmr_M.Controls.Add(this.lab_MidNight);
            this.pl_Tmr_M.Controls.Add(this.MidNight_Set);
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Mid_T7);
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Mid_PwrOn);
            this.pl_Tmr_M.Controls.Add(this.PwrOnTime_Mid);
            this.pl_Tmr_M.Controls.Add(this.Fadetime_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Lev6_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Lev5_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Lev4_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Lev3_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Lev2_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Lev1_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Tim1_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Tim5_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Tim4_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Tim3_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Tim2_Mid);
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Mid_T6);
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Mid_FadeTime);
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Mid_T2);
            this.pl_Tmr_M.Controls.Add(this.label8);
            this.pl_Tmr_M.Controls.Add(this.label9);
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Mid_T3);
            this.pl_Tmr_M.Controls.Add(this.label11);
            this.pl_Tmr_M.Controls.Add(this.label12);
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Mid_T4);
            this.pl_Tmr_M.Controls.Add(this.label15);
            this.pl_Tmr_M.Controls.Add(this.label16);
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Mid_T5);
            this.pl_Tmr_M.Controls.Add(this.label21);
            this.pl_Tmr_M.Controls.Add(this.label22);
            this.pl_Tmr_M.Controls.Add(this.label26);
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Mid_T1);
            this.pl_Tmr_M.Controls.Add(this.label30);
            this.pl_Tmr_M.Controls.Add(this.label31);
            this.pl_Tmr_M.Enabled = false;
            this.pl_Tmr_M.Location = new System.Drawing.Point(8, 71);
            this.pl_Tmr_M.Name = "pl_Tmr_M";
            this.pl_Tmr_M.Size = new System.Drawing.Size(660, 318);
            this.pl_Tmr_M.TabIndex = 76;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(100, 160);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 20);
            this.label3.TabIndex = 75;
            this.label3.Text = "%";
            // 
            // lab_MidNight
            // 
            this.lab_MidNight.AutoSize = true;
            this.lab_MidNight.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_MidNight.Location = new System.Drawing.Point(40, 255);
            this.lab_MidNight.Name = "lab_MidNight";
            this.lab_MidNight.Size = new System.Drawing.Size(63, 20);
            this.lab_MidNight.TabIndex = 74;
            this.lab_MidNight.Text = "Mid-Night";
            // 
            // MidNight_Set
            // 
            this.MidNight_Set.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MidNight_Set.FormattingEnabled = true;
            this.MidNight_Set.Location = new System.Drawing.Point(135, 255);
            this.MidNight_Set.Name = "MidNight_Set";
            this.MidNight_Set.Size = new System.Drawing.Size(55, 23);
            this.MidNight_Set.TabIndex = 73;
            this.MidNight_Set.TextChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            this.MidNight_Set.SelectedIndexChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // lab_Tmr_Mid_T7
            // 
            this.lab_Tmr_Mid_T7.AutoSize = true;
            this.lab_Tmr_Mid_T7.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Mid_T7.Location = new System.Drawing.Point(190, 225);
            this.lab_Tmr_Mid_T7.Name = "lab_Tmr_Mid_T7";
            this.lab_Tmr_Mid_T7.Size = new System.Drawing.Size(18, 20);
            this.lab_Tmr_Mid_T7.TabIndex = 71;
            this.lab_Tmr_Mid_T7.Text = "H";
            // 
            // lab_Tmr_Mid_PwrOn
            // 
            this.lab_Tmr_Mid_PwrOn.AutoSize = true;
            this.lab_Tmr_Mid_PwrOn.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Mid_PwrOn.Location = new System.Drawing.Point(40, 225);
            this.lab_Tmr_Mid_PwrOn.Name = "lab_Tmr_Mid_PwrOn";
            this.lab_Tmr_Mid_PwrOn.Size = new System.Drawing.Size(70, 20);
            this.lab_Tmr_Mid_PwrOn.TabIndex = 70;
            this.lab_Tmr_Mid_PwrOn.Text = "Oper Time";
            // 
            // PwrOnTime_Mid
            // 
            this.PwrOnTime_Mid.DecimalPlaces = 1;
            this.PwrOnTime_Mid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PwrOnTime_Mid.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.PwrOnTime_Mid.Location = new System.Drawing.Point(135, 225);
            this.PwrOnTime_Mid.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.PwrOnTime_Mid.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.PwrOnTime_Mid.Name = "PwrOnTime_Mid";
            this.PwrOnTime_Mid.ReadOnly = true;
            this.PwrOnTime_Mid.Size = new System.Drawing.Size(55, 23);
            this.PwrOnTime_Mid.TabIndex = 69;
            this.PwrOnTime_Mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PwrOnTime_Mid.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.PwrOnTime_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // Fadetime_Mid
            // 
            this.Fadetime_Mid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fadetime_Mid.Increment = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.Fadetime_Mid.Location = new System.Drawing.Point(135, 195);
            this.Fadetime_Mid.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.Fadetime_Mid.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Fadetime_Mid.Name = "Fadetime_Mid";
            this.Fadetime_Mid.ReadOnly = true;
            this.Fadetime_Mid.Size = new System.Drawing.Size(55, 23);
            this.Fadetime_Mid.TabIndex = 68;
            this.Fadetime_Mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Fadetime_Mid.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // TmDim_Lev6_Mid
            // 
            this.TmDim_Lev6_Mid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev6_Mid.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev6_Mid.Location = new System.Drawing.Point(45, 158);
            this.TmDim_Lev6_Mid.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TmDim_Lev6_Mid.Name = "TmDim_Lev6_Mid";
            this.TmDim_Lev6_Mid.ReadOnly = true;
            this.TmDim_Lev6_Mid.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev6_Mid.TabIndex = 67;
            this.TmDim_Lev6_Mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev6_Mid.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.TmDim_Lev6_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev5_Mid
            // 
            this.TmDim_Lev5_Mid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev5_Mid.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev5_Mid.Location = new System.Drawing.Point(45, 128);
            this.TmDim_Lev5_Mid.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TmDim_Lev5_Mid.Name = "TmDim_Lev5_Mid";
            this.TmDim_Lev5_Mid.ReadOnly = true;
            this.TmDim_Lev5_Mid.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev5_Mid.TabIndex = 66;
            this.TmDim_Lev5_Mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev5_Mid.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.TmDim_Lev5_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev4_Mid
            // 
            this.TmDim_Lev4_Mid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev4_Mid.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev4_Mid.Location = new System.Drawing.Point(45, 98);
            this.TmDim_Lev4_Mid.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TmDim_Lev4_Mid.Name = "TmDim_Lev4_Mid";
            this.TmDim_Lev4_Mid.ReadOnly = true;
            this.TmDim_Lev4_Mid.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev4_Mid.TabIndex = 65;
            this.TmDim_Lev4_Mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev4_Mid.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TmDim_Lev4_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev3_Mid
            // 
            this.TmDim_Lev3_Mid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev3_Mid.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev3_Mid.Location = new System.Drawing.Point(45, 68);
            this.TmDim_Lev3_Mid.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TmDim_Lev3_Mid.Name = "TmDim_Lev3_Mid";
            this.TmDim_Lev3_Mid.ReadOnly = true;
            this.TmDim_Lev3_Mid.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev3_Mid.TabIndex = 64;
            this.TmDim_Lev3_Mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev3_Mid.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.TmDim_Lev3_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev2_Mid
            // 
            this.TmDim_Lev2_Mid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev2_Mid.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev2_Mid.Location = new System.Drawing.Point(45, 38);
            this.TmDim_Lev2_Mid.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TmDim_Lev2_Mid.Name = "TmDim_Lev2_Mid";
            this.TmDim_Lev2_Mid.ReadOnly = true;
            this.TmDim_Lev2_Mid.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev2_Mid.TabIndex = 63;
            this.TmDim_Lev2_Mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev2_Mid.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.TmDim_Lev2_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev1_Mid
            // 
            this.TmDim_Lev1_Mid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev1_Mid.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TmDim_Lev1_Mid.Location = new System.Drawing.Point(45, 8);
            this.TmDim_Lev1_Mid.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TmDim_Lev1_Mid.Name = "TmDim_Lev1_Mid";
            this.TmDim_Lev1_Mid.ReadOnly = true;
            this.TmDim_Lev1_Mid.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Lev1_Mid.TabIndex = 62;
            this.TmDim_Lev1_Mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Lev1_Mid.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.TmDim_Lev1_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim1_Mid
            // 
            this.TmDim_Tim1_Mid.DecimalPlaces = 2;
            this.TmDim_Tim1_Mid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim1_Mid.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.TmDim_Tim1_Mid.Location = new System.Drawing.Point(135, 8);
            this.TmDim_Tim1_Mid.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.TmDim_Tim1_Mid.Name = "TmDim_Tim1_Mid";
            this.TmDim_Tim1_Mid.ReadOnly = true;
            this.TmDim_Tim1_Mid.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim1_Mid.TabIndex = 61;
            this.TmDim_Tim1_Mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim1_Mid.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.TmDim_Tim1_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim5_Mid
            // 
            this.TmDim_Tim5_Mid.DecimalPlaces = 2;
            this.TmDim_Tim5_Mid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim5_Mid.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.TmDim_Tim5_Mid.Location = new System.Drawing.Point(135, 128);
            this.TmDim_Tim5_Mid.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.TmDim_Tim5_Mid.Name = "TmDim_Tim5_Mid";
            this.TmDim_Tim5_Mid.ReadOnly = true;
            this.TmDim_Tim5_Mid.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim5_Mid.TabIndex = 60;
            this.TmDim_Tim5_Mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim5_Mid.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.TmDim_Tim5_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim4_Mid
            // 
            this.TmDim_Tim4_Mid.DecimalPlaces = 2;
            this.TmDim_Tim4_Mid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim4_Mid.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.TmDim_Tim4_Mid.Location = new System.Drawing.Point(135, 98);
            this.TmDim_Tim4_Mid.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.TmDim_Tim4_Mid.Name = "TmDim_Tim4_Mid";
            this.TmDim_Tim4_Mid.ReadOnly = true;
            this.TmDim_Tim4_Mid.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim4_Mid.TabIndex = 59;
            this.TmDim_Tim4_Mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim4_Mid.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.TmDim_Tim4_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim3_Mid
            // 
            this.TmDim_Tim3_Mid.DecimalPlaces = 2;
            this.TmDim_Tim3_Mid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim3_Mid.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.TmDim_Tim3_Mid.Location = new System.Drawing.Point(135, 68);
            this.TmDim_Tim3_Mid.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.TmDim_Tim3_Mid.Name = "TmDim_Tim3_Mid";
            this.TmDim_Tim3_Mid.ReadOnly = true;
            this.TmDim_Tim3_Mid.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim3_Mid.TabIndex = 58;
            this.TmDim_Tim3_Mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim3_Mid.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.TmDim_Tim3_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim2_Mid
            // 
            this.TmDim_Tim2_Mid.DecimalPlaces = 2;
            this.TmDim_Tim2_Mid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim2_Mid.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.TmDim_Tim2_Mid.Location = new System.Drawing.Point(135, 38);
            this.TmDim_Tim2_Mid.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.TmDim_Tim2_Mid.Name = "TmDim_Tim2_Mid";
            this.TmDim_Tim2_Mid.ReadOnly = true;
            this.TmDim_Tim2_Mid.Size = new System.Drawing.Size(55, 23);
            this.TmDim_Tim2_Mid.TabIndex = 57;
            this.TmDim_Tim2_Mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TmDim_Tim2_Mid.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.TmDim_Tim2_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // lab_Tmr_Mid_T6
            // 
            this.lab_Tmr_Mid_T6.AutoSize = true;
            this.lab_Tmr_Mid_T6.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Mid_T6.Location = new System.Drawing.Point(190, 195);
            this.lab_Tmr_Mid_T6.Name = "lab_Tmr_Mid_T6";
            this.lab_Tmr_Mid_T6.Size = new System.Drawing.Size(15, 20);
            this.lab_Tmr_Mid_T6.TabIndex = 56;
            this.lab_Tmr_Mid_T6.Text = "s";
            // 
            // lab_Tmr_Mid_FadeTime
            // 
            this.lab_Tmr_Mid_FadeTime.AutoSize = true;
            this.lab_Tmr_Mid_FadeTime.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Mid_FadeTime.Location = new System.Drawing.Point(40, 195);
            this.lab_Tmr_Mid_FadeTime.Name = "lab_Tmr_Mid_FadeTime";
            this.lab_Tmr_Mid_FadeTime.Size = new System.Drawing.Size(71, 20);
            this.lab_Tmr_Mid_FadeTime.TabIndex = 55;
            this.lab_Tmr_Mid_FadeTime.Text = "Fade Time";
            // 
            // lab_Tmr_Mid_T2
            // 
            this.lab_Tmr_Mid_T2.AutoSize = true;
            this.lab_Tmr_Mid_T2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Mid_T2.Location = new System.Drawing.Point(190, 40);
            this.lab_Tmr_Mid_T2.Name = "lab_Tmr_Mid_T2";
            this.lab_Tmr_Mid_T2.Size = new System.Drawing.Size(18, 20);
            this.lab_Tmr_Mid_T2.TabIndex = 43;
            this.lab_Tmr_Mid_T2.Text = "H";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(100, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 20);
            this.label8.TabIndex = 42;
            this.label8.Text = "%";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(10, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 20);
            this.label9.TabIndex = 41;
            this.label9.Text = "Dim";
            this.label9.Visible = false;
            // 
            // lab_Tmr_Mid_T3
            // 
            this.lab_Tmr_Mid_T3.AutoSize = true;
            this.lab_Tmr_Mid_T3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Mid_T3.Location = new System.Drawing.Point(190, 70);
            this.lab_Tmr_Mid_T3.Name = "lab_Tmr_Mid_T3";
            this.lab_Tmr_Mid_T3.Size = new System.Drawing.Size(18, 20);
            this.lab_Tmr_Mid_T3.TabIndex = 43;
            this.lab_Tmr_Mid_T3.Text = "H";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(100, 70);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(20, 20);
            this.label11.TabIndex = 42;
            this.label11.Text = "%";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(10, 68);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 20);
            this.label12.TabIndex = 41;
            this.label12.Text = "Dim";
            this.label12.Visible = false;
            // 
            // lab_Tmr_Mid_T4
            // 
            this.lab_Tmr_Mid_T4.AutoSize = true;
            this.lab_Tmr_Mid_T4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Mid_T4.Location = new System.Drawing.Point(190, 100);
            this.lab_Tmr_Mid_T4.Name = "lab_Tmr_Mid_T4";
            this.lab_Tmr_Mid_T4.Size = new System.Drawing.Size(18, 20);
            this.lab_Tmr_Mid_T4.TabIndex = 43;
            this.lab_Tmr_Mid_T4.Text = "H";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(100, 100);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(20, 20);
            this.label15.TabIndex = 42;
            this.label15.Text = "%";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(10, 97);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(32, 20);
            this.label16.TabIndex = 41;
            this.label16.Text = "Dim";
            this.label16.Visible = false;
            // 
            // lab_Tmr_Mid_T5
            // 
            this.lab_Tmr_Mid_T5.AutoSize = true;
            this.lab_Tmr_Mid_T5.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Mid_T5.Location = new System.Drawing.Point(190, 130);
            this.lab_Tmr_Mid_T5.Name = "lab_Tmr_Mid_T5";
            this.lab_Tmr_Mid_T5.Size = new System.Drawing.Size(18, 20);
            this.lab_Tmr_Mid_T5.TabIndex = 43;
            this.lab_Tmr_Mid_T5.Text = "H";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(100, 130);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(20, 20);
            this.label21.TabIndex = 42;
            this.label21.Text = "%";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(10, 127);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(32, 20);
            this.label22.TabIndex = 41;
            this.label22.Text = "Dim";
            this.label22.Visible = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(10, 157);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(32, 20);
            this.label26.TabIndex = 41;
            this.label26.Text = "Dim";
            this.label26.Visible = false;
            // 
            // lab_Tmr_Mid_T1
            // 
            this.lab_Tmr_Mid_T1.AutoSize = true;
            this.lab_Tmr_Mid_T1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Mid_T1.Location = new System.Drawing.Point(190, 10);
            this.lab_Tmr_Mid_T1.Name = "lab_Tmr_Mid_T1";
            this.lab_Tmr_Mid_T1.Size = new System.Drawing.Size(18, 20);
            this.lab_Tmr_Mid_T1.TabIndex = 43;
            this.lab_Tmr_Mid_T1.Text = "H";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(100, 10);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(20, 20);
            this.label30.TabIndex = 42;
            this.label30.Text = "%";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(10, 7);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(32, 20);
            this.label31.TabIndex = 41;
            this.label31.Text = "Dim";
            this.label31.Visible = false;
            // 
            // FormTmrDim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(814, 341);
            this.Controls.Add(this.chart_TmrDim);
            this.Controls.Add(this.pl_Tmr_P);
            this.Controls.Add(this.pl_Tmr_F);
            this.Controls.Add(this.pl_Tmr_M);
            this.Controls.Add(this.rBt_M_M);
            this.Controls.Add(this.rBt_M_F);
            this.Controls.Add(this.rBt_M_P);
            this.DoubleBuffered = true;
            this.Name = "FormTmrDim";
            this.Text = "FormTmrDim";
            this.Load += new System.EventHandler(this.FormTmrDim_Load);
            this.pl_Tmr_P.ResumeLayout(false);
            this.pl_Tmr_P.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PwrOnTime_Pcnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fadetime_Pcnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev6_Pcnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev5_Pcnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev4_Pcnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev3_Pcnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev2_Pcnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev1_Pcnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim1_Pcnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim5_Pcnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim4_Pcnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim3_Pcnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim2_Pcnt)).EndInit();
            this.pl_Tmr_F.ResumeLayout(false);
            this.pl_Tmr_F.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Fadetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_TmrDim)).EndInit();
            this.pl_Tmr_M.ResumeLayout(false);
            this.pl_Tmr_M.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PwrOnTime_Mid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fadetime_Mid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev6_Mid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev5_Mid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev4_Mid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev3_Mid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev2_Mid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Lev1_Mid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim1_Mid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim5_Mid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim4_Mid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim3_Mid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmDim_Tim2_Mid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Disposed in Dispose when present; the designer code shown creates no components in it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Percentage-mode panel. It is one of three panels stacked at the same spot, and
        /// Tmr_Chart_Update shows only the active one.
        /// </summary>
        private System.Windows.Forms.Panel pl_Tmr_P;
        private System.Windows.Forms.Label lab_Tmr_Pcnt_T7;
        private System.Windows.Forms.Label lab_Tmr_Pcnt_PwrOn;
        /// <summary>
        /// Operating time in hours, 6..16 in 0.5 h steps. GetPwrOnTime reads it in percentage mode,
        /// and no chart redraw is wired to it.
        /// </summary>
        private System.Windows.Forms.NumericUpDown PwrOnTime_Pcnt;
        /// <summary>
        /// Fade time in seconds, 1..3600 in 60 s steps. GetConfig clamps its reading to the same
        /// range.
        /// </summary>
        private System.Windows.Forms.NumericUpDown Fadetime_Pcnt;
        /// <summary>
        /// Percentage-mode levels, 10..100 % in steps of 5. Index 1..6 matches TsDimLev[0..5].
        /// </summary>
        private System.Windows.Forms.NumericUpDown TmDim_Lev6_Pcnt;
        private System.Windows.Forms.NumericUpDown TmDim_Lev5_Pcnt;
        private System.Windows.Forms.NumericUpDown TmDim_Lev4_Pcnt;
        private System.Windows.Forms.NumericUpDown TmDim_Lev3_Pcnt;
        private System.Windows.Forms.NumericUpDown TmDim_Lev2_Pcnt;
        private System.Windows.Forms.NumericUpDown TmDim_Lev1_Pcnt;
        /// <summary>
        /// Percentage-mode durations, 0..50 % in steps of 5, stored ×100 by GetConfig.
        /// </summary>
        private System.Windows.Forms.NumericUpDown TmDim_Tim1_Pcnt;
        private System.Windows.Forms.NumericUpDown TmDim_Tim5_Pcnt;
        private System.Windows.Forms.NumericUpDown TmDim_Tim4_Pcnt;
        private System.Windows.Forms.NumericUpDown TmDim_Tim3_Pcnt;
        private System.Windows.Forms.NumericUpDown TmDim_Tim2_Pcnt;
        private System.Windows.Forms.Label lab_Tmr_Pcnt_T6;
        private System.Windows.Forms.Label lab_Tmr_Pcnt_FadeTime;
        private System.Windows.Forms.Label lab_Tmr_Pcnt_T2;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label lab_Tmr_Pcnt_T3;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label lab_Tmr_Pcnt_T4;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label lab_Tmr_Pcnt_T5;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label lab_Tmr_Pcnt_T1;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        /// <summary>
        /// Mode radio buttons. Their CheckedChanged events drive panel switching and the Get/Set
        /// mode codes.
        /// </summary>
        private System.Windows.Forms.RadioButton rBt_M_P;
        private System.Windows.Forms.RadioButton rBt_M_F;
        /// <summary>
        /// Traditional-mode panel, whose location the other two panels copy in the constructor.
        /// </summary>
        private System.Windows.Forms.Panel pl_Tmr_F;
        private System.Windows.Forms.NumericUpDown Fadetime;
        private System.Windows.Forms.NumericUpDown TmDim_Lev6;
        private System.Windows.Forms.NumericUpDown TmDim_Lev5;
        private System.Windows.Forms.NumericUpDown TmDim_Lev4;
        private System.Windows.Forms.NumericUpDown TmDim_Lev3;
        private System.Windows.Forms.NumericUpDown TmDim_Lev2;
        private System.Windows.Forms.NumericUpDown TmDim_Lev1;
        /// <summary>
        /// First traditional duration, in seconds: 0..3600 in steps of 5. When the other durations
        /// are all 0 it sets the level-1 span of the seconds preview.
        /// </summary>
        private System.Windows.Forms.NumericUpDown TmDim_Tim1;
        /// <summary>
        /// Traditional durations 2..5, in hours: 0..8 in 0.25 h steps with two decimals. GetConfig
        /// multiplies them by 3600.
        /// </summary>
        private System.Windows.Forms.NumericUpDown TmDim_Tim5;
        private System.Windows.Forms.NumericUpDown TmDim_Tim4;
        private System.Windows.Forms.NumericUpDown TmDim_Tim3;
        private System.Windows.Forms.NumericUpDown TmDim_Tim2;
        private System.Windows.Forms.Label lab_Tmr_Fixed_T6;
        private System.Windows.Forms.Label lab_Tmr_Fixed_FadeTime;
        private System.Windows.Forms.Label lab_Tmr_Fixed_T2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lab_Tmr_Fixed_T3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lab_Tmr_Fixed_T4;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lab_Tmr_Fixed_T5;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lab_Tmr_Fixed_T1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// Preview chart with Series1 (the dimming curve) and Series2 (the midnight operating
        /// window), both redrawn by Tmr_Chart_Update.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_TmrDim;
        private System.Windows.Forms.RadioButton rBt_M_M;
        /// <summary>
        /// Midnight-mode panel, which alone holds the midnight selector.
        /// </summary>
        private System.Windows.Forms.Panel pl_Tmr_M;
        private System.Windows.Forms.Label lab_Tmr_Mid_T7;
        private System.Windows.Forms.Label lab_Tmr_Mid_PwrOn;
        /// <summary>
        /// Midnight operating time in hours, 6..16 in 0.5 h steps. It sets the width of the tomato
        /// window centred on midnight in the preview.
        /// </summary>
        private System.Windows.Forms.NumericUpDown PwrOnTime_Mid;
        private System.Windows.Forms.NumericUpDown Fadetime_Mid;
        private System.Windows.Forms.NumericUpDown TmDim_Lev6_Mid;
        private System.Windows.Forms.NumericUpDown TmDim_Lev5_Mid;
        private System.Windows.Forms.NumericUpDown TmDim_Lev4_Mid;
        private System.Windows.Forms.NumericUpDown TmDim_Lev3_Mid;
        private System.Windows.Forms.NumericUpDown TmDim_Lev2_Mid;
        private System.Windows.Forms.NumericUpDown TmDim_Lev1_Mid;
        /// <summary>
        /// Midnight-mode durations, all in hours: 0..8 in 0.25 h steps. The quarter-hour steps line
        /// up with the preview's 0.25 h sampling.
        /// </summary>
        private System.Windows.Forms.NumericUpDown TmDim_Tim1_Mid;
        private System.Windows.Forms.NumericUpDown TmDim_Tim5_Mid;
        private System.Windows.Forms.NumericUpDown TmDim_Tim4_Mid;
        private System.Windows.Forms.NumericUpDown TmDim_Tim3_Mid;
        private System.Windows.Forms.NumericUpDown TmDim_Tim2_Mid;
        private System.Windows.Forms.Label lab_Tmr_Mid_T6;
        private System.Windows.Forms.Label lab_Tmr_Mid_FadeTime;
        private System.Windows.Forms.Label lab_Tmr_Mid_T2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lab_Tmr_Mid_T3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lab_Tmr_Mid_T4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lab_Tmr_Mid_T5;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lab_Tmr_Mid_T1;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        /// <summary>
        /// Midnight choice, 21:00 to 03:00 in half-hour items whose order GetMidNight, SetMidNight
        /// and the chart offset switch depend on.
        /// </summary>
        private System.Windows.Forms.ComboBox MidNight_Set;
        private System.Windows.Forms.Label lab_MidNight;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}

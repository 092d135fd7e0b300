/*
 * Shows one driver's settings on a form page and lets the user edit them: model name, output
 * current, dimming mode, dim-off voltages, and the thermal-protection and constant-lumen switches.
 * Other code writes values in and reads them back through the public Set/Get pairs, most of which
 * clamp to the control's range first. Any change to the output current runs Driver_Info_update.
 * That method looks up the displayed model name in the XML data loaded once by FormHome_Load, then
 * redraws the chart and the voltage and power range labels. The toggle handlers walk the parent
 * form's nested panels to enable controls inside FormTmrDim, FormCLO and FormOTP, and to click
 * matching toolbar buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Telerik.WinControls.UI;

using System.IO.Ports;
using System.Management;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml;

namespace WindowsFormsApplication_AirSet
{
    public partial class FormHome : Form
    {
        /// <summary>
        /// Driver data, filled only by FormHome_Load. If loading fails it stays empty, and
        /// Driver_Info_update then finds no model and hides the range labels.
        /// </summary>
        XmlDocument xmlDocModelData = new System.Xml.XmlDocument();

        /// <summary>
        /// Only builds the controls. The driver data is not read until the Load event fires, so
        /// Driver_Info_update calls made earlier find no model.
        /// </summary>
        public FormHome()
        {
            InitializeComponent();
        }

        #region 切換語言

        /// <summary>
        /// Sets English texts and moves six left-column labels 10 pixels left, while SwtLangChs
        /// moves the same labels 10 pixels right. The two must alternate: a label at X 50 goes to
        /// 60 after SwtLangChs and back to 50 after SwtLangEng, but calling either one twice shifts
        /// it twice.
        /// </summary>
        public void SwtLangEng()
        {
            lab_Model_Name.Text = "Driver Model Name:";
            Point p_Model_Name = lab_Model_Name.Location;
            p_Model_Name.X -= 10;
            lab_Model_Name.Location = p_Model_Name;


            lab_Op_Current.Text = "Output Current Set:";
            Point p_Op_Current = lab_Op_Current.Location;
            p_Op_Current.X -= 10;
            lab_Op_Current.Location = p_Op_Current;

            lab_Curr_Range.Text = "Settable Current Range:";
            Point p_Curr_Range = lab_Curr_Range.Location;
            p_Curr_Range.X -= 10;
            lab_Curr_Range.Location = p_Curr_Range;

            lab_Op_Volt.Text = "Output Voltage Range:";
            Point p_Op_Volt = lab_Op_Volt.Location;
            p_Op_Volt.X -= 10;
            lab_Op_Volt.Location = p_Op_Volt;

            lab_Op_Pwr.Text = "Output Power Range:";
            Point p_Op_Pwr = lab_Op_Pwr.Location;
            p_Op_Pwr.X -= 10;
            lab_Op_Pwr.Location = p_Op_Pwr;

            lab_Fw_Rev.Text = "Firmware Version:";
            Point p_Fw_Rev = lab_Fw_Rev.Location;
            p_Fw_Rev.X -= 10;
            lab_Fw_Rev.Location = p_Fw_Rev;

            // The right-column labels keep their position; only their text changes.
            lab_Set_Curr.Text = "Reset Current:";

            lab_Dim_Off.Text = "Dim OFF Voltage:";

            lab_Dim_Mode.Text = "Dim Mode:";

            lab_OTP_En.Text = "Thermal Protection:";

            lab_CLO_En.Text = "Constant Lumen:";
        }

        /// <summary>
        /// Mirror of SwtLangEng with Chinese texts. It shifts the same six labels by the opposite
        /// 10 pixels, so a switch back restores their positions.
        /// </summary>
        public void SwtLangChs()
        {
            lab_Model_Name.Text = "驱动型号名称:";
            Point p_Model_Name = lab_Model_Name.Location;
            p_Model_Name.X += 10;
            lab_Model_Name.Location = p_Model_Name;


            lab_Op_Current.Text = "输出电流设定:";
            Point p_Op_Current = lab_Op_Current.Location;
            p_Op_Current.X += 10;
            lab_Op_Current.Location = p_Op_Current;

            lab_Curr_Range.Text = "电流设定范围:";
            Point p_Curr_Range = lab_Curr_Range.Location;
            p_Curr_Range.X += 10;
            lab_Curr_Range.Location = p_Curr_Range;

            lab_Op_Volt.Text = "输出电压范围:";
            Point p_Op_Volt = lab_Op_Volt.Location;
            p_Op_Volt.X += 10;
            lab_Op_Volt.Location = p_Op_Volt;

            lab_Op_Pwr.Text = "输出功率范围:";
            Point p_Op_Pwr = lab_Op_Pwr.Location;
            p_Op_Pwr.X += 10;
            lab_Op_Pwr.Location = p_Op_Pwr;

            lab_Fw_Rev.Text = "软件版本信息:";
            Point p_Fw_Rev = lab_Fw_Rev.Location;
            p_Fw_Rev.X += 10;
            lab_Fw_Rev.Location = p_Fw_Rev;

            lab_Set_Curr.Text = "电流设定:";

            lab_Dim_Off.Text = "关断电压:";

            lab_Dim_Mode.Text = "调光方式:";

            lab_OTP_En.Text = "过热保护:";

            lab_CLO_En.Text = "恒定流明:";
        }

        #endregion

        public void SetFwRevision(string fw_ver)
        {
            try
            {
                // The version label starts hidden with placeholder text and becomes visible only
                // here. Any exception is swallowed and the label is left as it was.
                lab_Fw_Revision.Text = fw_ver;
                lab_Fw_Revision.Visible = true;
            }
            catch
            {

            }
        }

        //UpdateModelName
        public void SetDrvModel(string drv_model)
        {
            try
            {
                // This text is the key Driver_Info_update matches against the database, using only
                // its first 12 characters. Setting it does not refresh the ranges by itself; that
                // happens on the next current change.
                drv_name.Text = drv_model;
            }
            catch
            {

            }
        }

        //GetModelName
        public string GetDrvModel()
        {
            // Returns the label text, which is the row of asterisks until SetDrvModel has run.
            return drv_name.Text;
        }

        /// <summary>
        /// If the bounds arrive reversed, the maximum is raised to the minimum, so (50, 70) gives
        /// the range 70 - 70. The maximum is assigned before the minimum, so a new minimum above
        /// the old maximum is always set against the new, larger maximum.
        /// </summary>
        public void SetIoutRang(UInt16 iout_max, UInt16 iout_min)
        {
            if (iout_max < iout_min)
            {
                iout_max = iout_min;
            }

            Iout_set.Maximum = iout_max;
            Iout_set.Minimum = iout_min;

            // Driver_Info_update also writes this label, but with the minimum divided by ten, so
            // the label shows whichever of the two ran last.
            lab_Iout_Range.Text = iout_min.ToString() + " - " + iout_max.ToString();
            lab_Iout_Range.Visible = true;
            // The unit label is moved to the right edge of the range text. The range label
            // auto-sizes, so its width already matches the new text.
            Point p_Home_mA = lab_Iout_Range.Location;
            p_Home_mA.X += lab_Iout_Range.Size.Width;
            lab_Home_mA.Location = p_Home_mA;
            lab_Home_mA.Visible = true;
        }

        /// <summary>
        /// Reads the current box, clamps it to the box's Minimum..Maximum, and writes the value
        /// back only if clamping changed it. Convert.ToUInt16 rounds the decimal and throws above
        /// 65535; the catch then substitutes 40000 as both the bound and the value, with 1 as the
        /// lower bound.
        /// </summary>
        public UInt16 GetIoutSet()
        {
            UInt16 set_h = 0;
            UInt16 set_l = 0;
            UInt16 set = 0;
            Boolean bClamped = false;


            try
            {
                set_h = Convert.ToUInt16(Iout_set.Maximum);
                set_l = Convert.ToUInt16(Iout_set.Minimum);
                set = Convert.ToUInt16(Iout_set.Value);
            }
            catch
            {
                set_h = 40000;
                set_l = 1;
                set = set_h;
            }
            finally
            {
                bClamped = false;
                if (set > set_h)
                {
                    set = set_h;
                    bClamped = true;
                }

                if (set < set_l)
                {
                    set = set_l;
                    bClamped = true;
                }
            }

            // Assigning Value raises ValueChanged when the value differs, so Iout_set_ValueChanged
            // may also call Driver_Info_update for the same value.
            if (bClamped == true)
            {
                Iout_set.Value = set;
                Driver_Info_update(set);
            }
            return set;
        }

        /// <summary>
        /// NumericUpDown rejects a Value outside Minimum..Maximum, so the reading is clamped first.
        /// For example, with Minimum 70 a reading of 30 becomes 70. Any exception from the
        /// assignment is swallowed.
        /// </summary>
        public void ResetIoutSet(UInt16 iout_read)
        {
            if (iout_read > Iout_set.Maximum)
            {
                iout_read = (UInt16)Iout_set.Maximum;
            }

            if (iout_read < Iout_set.Minimum)
            {
                iout_read = (UInt16)Iout_set.Minimum;
            }

            try
            {
                Iout_set.Value = iout_read;
                Driver_Info_update(iout_read);
            }
            catch
            {

            }
        }




        /// <summary>
        /// Shows a read-back current and places the mA unit right after its text, in the same way
        /// SetIoutRang places the range unit.
        /// </summary>
        public void SetIoutRead(UInt16 iout_read)
        {
            lab_Iout_Read.Text = iout_read.ToString();

            lab_Iout_Read.Visible = true;
            Point p_Iout_mA = lab_Iout_Read.Location;
            p_Iout_mA.X += lab_Iout_Read.Size.Width;
            lab_Frm_Home_IOUT_mA.Location = p_Iout_mA;

            lab_Frm_Home_IOUT_mA.Visible = true;
        }

        /// <summary>
        /// Only visibility changes. The switch keeps its value, so GetCLOEna still reports it while
        /// the switch is hidden.
        /// </summary>
        public void SetCLOVisibe(bool En)
        {
            lab_CLO_En.Visible = En;
            rTS_CLO.Visible = En;
        }

        public void SetDimOFFVisibe(bool En)
        {
            lab_Dim_Off.Visible = En;
            dim_volt_Lo.Visible = En;
            dim_volt_Hi.Visible = En;
            lab_DimOFF_V_Lo.Visible = En;
            lab_DimOFF_V_Hi.Visible = En;
            rTS_DIM_OFF_EN.Visible = En;
        }

        /// <summary>
        /// Reports the whole Dim-OFF group through its label alone; SetDimOFFVisibe keeps the label
        /// in step with the other five controls.
        /// </summary>
        public bool GetDimOFFVisibe()
        {
            return lab_Dim_Off.Visible;
        }


        /// <summary>
        /// The id selects the 0-9V button (9) or the 0-10V button (10); any other id is ignored.
        /// Enabled and Visible are set together, so a hidden button cannot stay selectable.
        /// </summary>
        public void SetDimModeAnaVisibe(byte id, bool En, string text)
        {
            if (id == 9)
            {
                rBt_Dim_1V9.Enabled = En;
                rBt_Dim_1V9.Visible = En;
                rBt_Dim_1V9.Text = text;
            }

            if (id == 10)
            {
                rBt_Dim_1V10.Enabled = En;
                rBt_Dim_1V10.Visible = En;
                rBt_Dim_1V10.Text = text;
            }
        }

        /// <summary>
        /// Any id other than 9 or 10 returns false with empty text.
        /// </summary>
        public Boolean GetDimModeAnaVisibe(byte id, out string text)
        {
            if (id == 9)
            {
                text = rBt_Dim_1V9.Text;
                return rBt_Dim_1V9.Visible;
            }

            if (id == 10)
            {
                text = rBt_Dim_1V10.Text;
                return rBt_Dim_1V10.Visible;
            }

            text = "";
            return false;
        }

        public void SetDimModeTmrVisibe(bool En, string text)
        {
            rBt_Dim_TMR.Enabled = En;
            rBt_Dim_TMR.Visible = En;
            rBt_Dim_TMR.Text = text;
        }

        public Boolean GetDimModeTmrVisibe(out string text)
        {
            text = rBt_Dim_TMR.Text;
            return rBt_Dim_TMR.Visible;
        }

        public void SetDimModePwmVisibe(bool En)
        {
            rBt_Dim_PWM.Enabled = En;
            rBt_Dim_PWM.Visible = En;
        }

        public Boolean GetDimModePwmVisibe()
        {
            return rBt_Dim_PWM.Visible;
        }

        /// <summary>
        /// Packs the visible dimming buttons left to right from X 542 with a 5-pixel gap, in the
        /// order 0-9V, 0-10V, PWM, Timer; hidden buttons keep their old position. With all four
        /// visible at the designer widths 54, 61, 59 and 60, they land at 542, 601, 667 and 731.
        /// </summary>
        public void ReRangeDimModeIco()
        {
            int x = 542;
            if (rBt_Dim_1V9.Visible)
            {
                Point p_Ana = rBt_Dim_1V9.Location;
                p_Ana.X = x;
                rBt_Dim_1V9.Location = p_Ana;
                x += rBt_Dim_1V9.Size.Width;
                x += 5;
            }

            if (rBt_Dim_1V10.Visible)
            {
                Point p_Ana = rBt_Dim_1V10.Location;
                p_Ana.X = x;
                rBt_Dim_1V10.Location = p_Ana;
                x += rBt_Dim_1V10.Size.Width;
                x += 5;
            }

            if (rBt_Dim_PWM.Visible)
            {
                Point p_PWM = rBt_Dim_PWM.Location;
                p_PWM.X = x;
                rBt_Dim_PWM.Location = p_PWM;
                x += rBt_Dim_PWM.Size.Width;
                x += 5;
            }

            if (rBt_Dim_TMR.Visible)
            {
                Point p_TMR = rBt_Dim_TMR.Location;
                p_TMR.X = x;
                rBt_Dim_TMR.Location = p_TMR;
                x += rBt_Dim_TMR.Size.Width;
                x += 5;
            }
        }

        public Byte GetDimMode()
        {
            // The four radio buttons share one container, so at most one is checked and the order
            // of the tests does not matter. With none checked the result is 0x09. The mapping is
            // PWM 0x03, Timer 0x04, 0-9V 0x09, 0-10V 0x0A.
            Byte mode = 0x09;
            if (rBt_Dim_PWM.Checked)
            {
                mode = 0x03;
            }
            if (rBt_Dim_TMR.Checked)
            {
                mode = 0x04;
            }

            if (rBt_Dim_1V9.Checked)
            {
                mode = 0x09;
            }

            if (rBt_Dim_1V10.Checked)
            {
                mode = 0x0A;
            }
            return mode;
        }

        public void SetDimMode(Byte mode)
        {
            // Several codes select the same button: 0x09, 0x08 and 0x00 select 0-9V, and 0x04,
            // 0x0E and 0x0F select Timer. Any other code leaves the current selection unchanged.
            // Checking the Timer button, or unchecking it by checking another, runs
            // rBt_Dim_TMR_CheckedChanged.
            if ((mode == 0x09) || (mode == 0x08) || (mode == 0x00))
            {
                rBt_Dim_1V9.Checked = true;
            }
            if (mode == 0x0A)
            {
                rBt_Dim_1V10.Checked = true;
            }
            if (mode == 0x03)
            {
                rBt_Dim_PWM.Checked = true;
            }

            if ((mode == 0x04) || (mode == 0x0E) || (mode == 0x0F))
            {
                rBt_Dim_TMR.Checked = true;
            }
        }

        //GetDimModeNFC
        public Byte GetDimModeNFC()
        {
            // Same scheme as GetDimMode except that Timer reports 0x0B and PWM 0x0C. The analog
            // codes and the 0x09 default when nothing is checked are the same.
            Byte mode = 0x09;

            if (rBt_Dim_1V9.Checked)
            {
                mode = 0x09;
            }

            if (rBt_Dim_1V10.Checked)
            {
                mode = 0x0A;
            }

            if (rBt_Dim_TMR.Checked)
            {
                mode = 0x0B;
            }

            if (rBt_Dim_PWM.Checked)
            {
                mode = 0x0C;
            }

            return mode;
        }

        public void SetDimModeNFC(Byte mode)
        {
            // Codes 0x0B, 0x0E and 0x0F select Timer. Codes outside the tested set leave the
            // selection as it is.
            if (mode == 0x09) 
            {
                rBt_Dim_1V9.Checked = true;
            }

            if (mode == 0x0A) 
            {
                rBt_Dim_1V10.Checked = true;
            }

            if (mode == 0x0C) 
            {
                rBt_Dim_PWM.Checked = true;
            }

            if ((mode == 0x0B) || (mode == 0x0E) || (mode == 0x0F))
            {
                rBt_Dim_TMR.Checked = true;
            }
        }

        /// <summary>
        /// Clamps only against the maximum; the box's own minimum already bounds the value from
        /// below. If conversion fails, it falls back to 0.5 with an upper bound of 0.7.
        /// </summary>
        public Double GetDimOff_L()
        {
            double set_h = 0;
            double set = 0;


            try
            {
                set_h = Convert.ToDouble(dim_volt_Lo.Maximum);
                set = Convert.ToDouble(dim_volt_Lo.Value);
            }
            catch
            {
                set_h = 0.7;
                set = 0.5;
            }
            finally
            {
                if (set > set_h)
                {
                    set = set_h;
                }
            }
            return set;
        }

        /// <summary>
        /// Same shape as GetDimOff_L, applied to the upper box, with the same 0.5 and 0.7
        /// fallbacks.
        /// </summary>
        public Double GetDimOff_H()
        {
            double set_h = 0;
            double set = 0;


            try
            {
                set_h = Convert.ToDouble(dim_volt_Hi.Maximum);
                set = Convert.ToDouble(dim_volt_Hi.Value);
            }
            catch
            {
                set_h = 0.7;
                set = 0.5;
            }
            finally
            {
                if (set > set_h)
                {
                    set = set_h;
                }
            }
            return set;
        }

        public void SetDimOff_L(Double dim_off)
        {
            decimal set = (decimal)dim_off;
            
            // The switch follows the sign of the value: anything above 0 turns Dim-OFF on, and 0
            // or below turns it off. The switch is set before the box because its ValueChanged
            // handler writes default voltages into both boxes. Assigning the caller's value
            // afterwards makes it the one that stays in the lower box.
            if (set > 0)
            {
                rTS_DIM_OFF_EN.Value = true;
            }
            else
            {
                rTS_DIM_OFF_EN.Value = false;
            }

            // Clamped to the box's 0 to 4 range before assignment, so out-of-range input such as
            // 5.0 lands on 4.0 instead of failing.
            if (set > dim_volt_Lo.Maximum)
            {
                set = dim_volt_Lo.Maximum;
            }

            if (set < dim_volt_Lo.Minimum)
            {
                set = dim_volt_Lo.Minimum;
            }
            dim_volt_Lo.Value = set;
        }

        /// <summary>
        /// Clamps into the upper box's 0.2 to 4.2 range and does not touch the switch. Call it
        /// after SetDimOff_L, which may have replaced this box's value with a handler default.
        /// </summary>
        public void SetDimOff_H(Double dim_off)
        {
            decimal set = (decimal)dim_off;

            if (set > dim_volt_Hi.Maximum)
            {
                set = dim_volt_Hi.Maximum;
            }

            if (set < dim_volt_Hi.Minimum)
            {
                set = dim_volt_Hi.Minimum;
            }
            dim_volt_Hi.Value = set;
        }

        public Boolean GetLampOTPEna()
        {
            return rTS_OTP.Value;
        }

        public void SetLampOTPEna(Boolean ena)
        {
            rTS_OTP.Value = ena;
        }

        public Boolean GetCLOEna()
        {
            return rTS_CLO.Value;
        }

        public void SetCLOEna(Boolean ena)
        {
            rTS_CLO.Value = ena;
        }

        public void ShowFlagOK(Boolean ena)
        {
            // The button is disabled, so it only serves as a visible mark and cannot be clicked.
            Flag_OK.Visible = ena;
        }

        #region Main_Chart_函數

        /// <summary>
        /// Draws three line series. Series1 outlines the performance area: the constant-power curve
        /// V = pwr*1000/I from Imin to Imax, then back along the same curve scaled by preq. Series2
        /// extends its top and bottom edges left to Imin*0.1. Series3 is a closed rectangle marking
        /// the operating point at Iset. With the load-time arguments (75, 1050, 700, 1050),
        /// prange_v is 107.14 V and prange_h is 71.43 V.
        /// </summary>
        private void Main_Chart_Update(double pwr, double Imax, double Imin, double Iset)
        {
            double prange_v;
            double prange_h;
            double preq = 0.66;

            prange_v = pwr * 1000 / Imin;
            prange_h = pwr * 1000 / Imax;


            chart_Main.Legends["Legend1"].Enabled = true;
            chart_Main.Legends["Legend1"].Docking = Docking.Bottom;
            chart_Main.Legends["Legend1"].Alignment = StringAlignment.Far;

            chart_Main.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chart_Main.ChartAreas["ChartArea1"].AxisY.MajorGrid.LineColor = System.Drawing.Color.Gray;

            UInt16 axis_step;
            // The UInt16 casts truncate each step, and each axis ends six steps up. For example, X
            // gets steps of 210 up to 1260, and Y gets 107.14/5 truncated to 21, up to 126, so the
            // curve never touches the top edge.
            axis_step = (UInt16)(Imax / 5);
            chart_Main.ChartAreas["ChartArea1"].AxisX.Maximum = axis_step * 6;
            chart_Main.ChartAreas["ChartArea1"].AxisX.Interval = axis_step;
            chart_Main.ChartAreas["ChartArea1"].AxisX.Minimum = 0;

            axis_step = (UInt16)(prange_v / 5);
            chart_Main.ChartAreas["ChartArea1"].AxisY.Maximum = axis_step * 6;
            chart_Main.ChartAreas["ChartArea1"].AxisY.Interval = axis_step;
            chart_Main.ChartAreas["ChartArea1"].AxisY.Minimum = 0;

            chart_Main.Series["Series1"].ChartArea = "ChartArea1";
            chart_Main.Series["Series1"].Color = System.Drawing.Color.CadetBlue;
            chart_Main.Series["Series1"].BorderWidth = 3;
            chart_Main.Series["Series1"].ChartType = SeriesChartType.Line;
            chart_Main.Series["Series1"].LegendText = "Performance Area";
            chart_Main.Series["Series1"].IsVisibleInLegend = true;


            double ccv;

            chart_Main.Series["Series1"].Points.Clear();

            // The outline starts at the left edge (Imin*preq) at the top voltage. The point added
            // at the end of this series closes it back onto this start.
            chart_Main.Series["Series1"].Points.AddXY(Imin * preq, prange_v);
            chart_Main.Series["Series1"].Points.AddXY(Imin, prange_v);

            // Samples the curve every 50 mA from Imin. If Imax - Imin is not a multiple of 50,
            // Imax itself is skipped, and the explicit point that follows joins the last sample to
            // Imax.
            for (double tcc = Imin; tcc <= Imax; tcc += 50)
            {
                ccv = pwr * 1000 / tcc;
                chart_Main.Series["Series1"].Points.AddXY(tcc, ccv);
            }

            chart_Main.Series["Series1"].Points.AddXY(Imax, prange_h * preq);

            // Returns along the reduced-power curve down to the last 50 mA step at or above
            // Imin*preq; for Imin 700 that is 1050 down to 500, since 450 is below 462.
            for (double tcc = Imax; tcc >= Imin * preq; tcc -= 50)
            {
                ccv = pwr * 1000 * preq / tcc;
                chart_Main.Series["Series1"].Points.AddXY(tcc, ccv);
            }

            ccv = pwr * 1000 / Imin;
            chart_Main.Series["Series1"].Points.AddXY(Imin * preq, ccv);

            chart_Main.Series["Series2"].ChartArea = "ChartArea1";
            chart_Main.Series["Series2"].BorderWidth = 2;
            chart_Main.Series["Series2"].ChartType = SeriesChartType.Line;
            chart_Main.Series["Series2"].IsVisibleInLegend = false;
            chart_Main.Series["Series2"].Points.Clear();
            chart_Main.Series["Series2"].Points.AddXY(Imin * preq, prange_v);
            chart_Main.Series["Series2"].Points.AddXY(Imin * 0.1, prange_v);
            chart_Main.Series["Series2"].Points.AddXY(Imin * 0.1, prange_h * preq);
            chart_Main.Series["Series2"].Points.AddXY(Imax, prange_h * preq);


            chart_Main.Series["Series3"].ChartArea = "ChartArea1";
            chart_Main.Series["Series3"].Color = System.Drawing.Color.Red;
            chart_Main.Series["Series3"].BorderWidth = 2;
            chart_Main.Series["Series3"].ChartType = SeriesChartType.Line;
            chart_Main.Series["Series3"].LegendText = "Operation Area";
            chart_Main.Series["Series3"].IsVisibleInLegend = true;
            chart_Main.Series["Series3"].Points.Clear();

            // At or below Imin, the rectangle spans from Imin/10 to Iset at the voltages of Imin,
            // and Iset is raised to at least Imin/10. At exactly Imin/10 the rectangle has zero
            // width.
            if (Iset <= Imin)
            {
                double Io_lmt = Imin / 10;
                if (Iset < Io_lmt)
                {
                    Iset = Io_lmt;
                }

                ccv = pwr * 1000 / Imin;
                chart_Main.Series["Series3"].Points.AddXY(Iset, prange_v);
                chart_Main.Series["Series3"].Points.AddXY(Imin * 0.1, prange_v);
                chart_Main.Series["Series3"].Points.AddXY(Imin * 0.1, ccv * preq);
                chart_Main.Series["Series3"].Points.AddXY(Iset, ccv * preq);
                chart_Main.Series["Series3"].Points.AddXY(Iset, prange_v);
            }
            else
            {
                // Above Imin, Iset is capped at Imax and the rectangle spans Iset/10 to Iset. Its
                // height runs from the full curve voltage at Iset down to preq times it. For Iset
                // 1050 and pwr 75 that is 71.43 V down to 47.14 V.
                if (Iset >= Imax)
                {
                    Iset = Imax;
                }

                ccv = pwr * 1000 / Iset;
                chart_Main.Series["Series3"].Points.AddXY(Iset, ccv);
                chart_Main.Series["Series3"].Points.AddXY(Iset * 0.1, ccv);
                chart_Main.Series["Series3"].Points.AddXY(Iset * 0.1, ccv * preq);
                chart_Main.Series["Series3"].Points.AddXY(Iset, ccv * preq);
                chart_Main.Series["Series3"].Points.AddXY(Iset, ccv);
            }

        }

        #endregion


        #region Driver_Info_update

        /// <summary>
        /// Finds the displayed model in the XML data and reads the power, maximum current and
        /// minimum current of that entry. It redraws the chart and writes the current, voltage and
        /// power range labels for the current uiIout. A zero power, from a missing model or
        /// unreadable numbers, hides the voltage and power labels and leaves the chart as last
        /// drawn.
        /// </summary>
        void Driver_Info_update(ushort uiIout)
        {
            UInt32 Pmax;
            UInt32 uiImax, uiImin;
            UInt32 Vout_lo, Vout_hi, Pout_lo, Pout_hi;


            //使用XML加载ModelData 
            XmlNodeList list_name = xmlDocModelData.GetElementsByTagName("name");

            XmlNode pwr_node = null;
            XmlNode imax = null;
            XmlNode imin = null;

            foreach (XmlNode nodename in list_name)
            {
                string db_model = nodename.InnerXml;//获取节点文本  
                string drv_model = drv_name.Text;

                // Both names are cut to 12 characters before comparing. Names that differ only
                // after the twelfth character therefore match, and the first such entry in
                // document order wins.
                if (db_model.Length > 12)
                {
                    db_model = db_model.Remove(12, db_model.Length - 12);
                }

                if (drv_model.Length > 12)
                {
                    drv_model = drv_model.Remove(12, drv_model.Length - 12);
                }

                if (db_model == drv_model)
                {
                    try
                    {
                        // The entry must list three siblings after the name, in this order: power,
                        // maximum current, minimum current.
                        pwr_node = nodename.NextSibling;
                        imax = pwr_node.NextSibling;
                        imin = imax.NextSibling;
                        // The loop stops at the first match even when a sibling is missing; the
                        // later conversions then fail and the power becomes 0.
                        break;
                    }
                    catch
                    {
                        break;
                    }
                }
            }

            Pmax = 0;
            uiImax = 0;
            uiImin = 0;

            UInt16 uiIset = 70;
            double dre;

            // The value 70 is always replaced by the caller's current.
            uiIset = uiIout;


            // With no match or an empty document, pwr_node is null and this throws; the catch
            // zeroes Pmax, and the range labels are then hidden.
            try
            {
                Pmax = Convert.ToUInt32(pwr_node.InnerXml);
                uiImax = Convert.ToUInt32(imax.InnerXml);
                uiImin = Convert.ToUInt32(imin.InnerXml);
            }
            catch
            {
                Pmax = 0;
                uiImax = 0;
                uiImin = 0;
            }
            finally
            {
                if (Pmax == 0)
                {
                    lab_Vout_max.Visible = false;
                    lab_Vdc.Visible = false;
                    lab_Pout_max.Visible = false;
                    lab_Watt.Visible = false;
                }
                else if (uiIset > 0)
                {
                    // A uiIset of 0 skips both the chart and the labels. Iout_set_ValueChanged
                    // never passes 0, since it filters that case out.
                    Main_Chart_Update(Pmax, uiImax, uiImin, uiIset);


                    // The upper voltage is Pmax*1000/I and the lower is 60 percent of it, using
                    // Iset when it is at least Imin and Imin otherwise. Below Imin the voltage
                    // range therefore stops growing. A fractional part above 0.4 rounds up. For 75
                    // W at 1050 mA, 71.43 becomes 71 and 42.86 becomes 43.
                    if (uiIset >= uiImin) // change I
                    {
                        dre = (double)(Pmax * 1000) / (double)uiIset;  //change I
                        Vout_hi = (uint)dre;
                        if ((dre - Vout_hi) > 0.4)
                        {
                            Vout_hi++;
                        }

                        dre = (double)(Pmax * 600) / (double)uiIset; //change I
                        Vout_lo = (uint)dre;
                        if ((dre - Vout_lo) > 0.4)
                        {
                            Vout_lo++;
                        }
                    }
                    else
                    {
                        dre = (double)Pmax * 1000 / (double)uiImin;
                        Vout_hi = (uint)dre;
                        if ((dre - Vout_hi) > 0.4)
                        {
                            Vout_hi++;
                        }

                        dre = (double)Pmax * 600 / (double)uiImin;
                        Vout_lo = (uint)dre;
                        if ((dre - Vout_lo) > 0.4)
                        {
                            Vout_lo++;
                        }
                    }
                    // Power bounds are the voltage bounds times Iset, rounded the same way. With
                    // the numbers above, 71 V gives 74.55, which rounds up to 75, and 43 V gives
                    // 45.15, which stays 45. The labels read 43 - 71 and 45 - 75.
                    dre = (double)Vout_hi * (double)uiIset / 1000; //change I
                    Pout_hi = (uint)dre;
                    if ((dre - Pout_hi) > 0.4)
                    {
                        Pout_hi++;
                    }
                    dre = (double)Vout_lo * (double)uiIset / 1000; //change I
                    Pout_lo = (uint)dre;
                    if ((dre - Pout_lo) > 0.4)
                    {
                        Pout_lo++;
                    }

                    // The lower current bound is Imin divided by ten in integer arithmetic, so an
                    // Imin of 700 shows 70 - 1050. This matches the left edge the chart draws at
                    // Imin*0.1.
                    lab_Iout_Range.Text = (uiImin/10).ToString() + " - " + uiImax.ToString();
                    lab_Iout_Range.Visible = true;
                    Point p_Home_mA = lab_Iout_Range.Location;
                    p_Home_mA.X += lab_Iout_Range.Size.Width;
                    lab_Home_mA.Location = p_Home_mA;
                    lab_Home_mA.Visible = true;

                    lab_Vout_max.Text = Vout_lo.ToString() + " - " + Vout_hi.ToString();
                    lab_Vout_max.Visible = true;
                    Point pv = lab_Vout_max.Location;
                    pv.X += lab_Vout_max.Size.Width;
                    lab_Vdc.Location = pv;
                    lab_Vdc.Visible = true;

                    lab_Pout_max.Text = Pout_lo.ToString() + " - " + Pout_hi.ToString();
                    lab_Pout_max.Visible = true;
                    Point pp = lab_Pout_max.Location;
                    pp.X += lab_Pout_max.Size.Width;
                    lab_Watt.Location = pp;
                    lab_Watt.Visible = true;
                }
            }
        }
        #endregion

        private void FormHome_Load(object sender, EventArgs e)
        {
            // Draws a chart from fixed numbers before any driver data exists, so the chart is not
            // empty when the form first appears.
            Main_Chart_Update(75, 1050, 700,1050);

            try
            {
                // With no resolver, Load does not fetch DTDs or external entities that the file
                // refers to.
                xmlDocModelData.XmlResolver = null;
                // The file is looked for beside the program, as Config.xml is. Load errors are
                // swallowed, and the empty document then makes every lookup fail.
                xmlDocModelData.Load(AppDomain.CurrentDomain.BaseDirectory + "DriverDataBase.xml");
            }
            catch
            {

            }
        }

        private void Iout_set_ValueChanged(object sender, EventArgs e)
        {
            UInt16 Ico = 0;

            try
            {
                // Convert.ToUInt16 rounds the decimal value. A failed conversion or a zero result
                // skips the update, so Driver_Info_update only ever gets a positive current.
                Ico = Convert.ToUInt16(Iout_set.Value);
            }
            catch
            {
                Ico = 0;
            }
            finally
            {
                if (Ico > 0)
                {
                    Driver_Info_update(Ico);
                }
            }
        }

        //rBt_Dim_TMR_CheckedChanged
        private void rBt_Dim_TMR_CheckedChanged(object sender, EventArgs e)
        {
            // Looks for FormTmrDim instances two panel levels below the parent form and enables
            // their pl_Tmr_F, pl_Tmr_M and pl_Tmr_P to match the Timer button. CheckedChanged
            // fires on uncheck too, so those panels are disabled when another mode is picked.
            // ParentForm is dereferenced directly, so FormHome must be hosted inside a form.
            Form parent_form = this.ParentForm;

            bool ckb = ((RadioButton)sender).Checked;

            foreach (Control chd in parent_form.Controls)
            {
                if (chd is Panel)
                {
                    foreach (Control ppnl in chd.Controls)
                    {
                        if (ppnl is Panel)
                        {
                            foreach (Control pnl in ppnl.Controls)
                            {
                                if (pnl is FormTmrDim)
                                {
                                    foreach (Control c in pnl.Controls)
                                    {
                                        if ((c.Name == "pl_Tmr_F") ||
                                            (c.Name == "pl_Tmr_M") ||
                                            (c.Name == "pl_Tmr_P"))
                                        {
                                            c.Enabled = ckb;
                                        }
                                    }
                                }
                            }
                        }

                        // The toolbar is searched among the children of the first-level panels,
                        // one level above the FormTmrDim instances. Its button is clicked only
                        // when the Timer button has just been checked. A tBtn_TMR whose BackColor
                        // is Gray is not clicked.
                        if (ckb == true && ppnl.Name == "toolStrip2")
                        {
                            foreach (ToolStripItem item in ((ToolStrip)ppnl).Items)
                            {
                                if (item.Name == "tBtn_TMR" && item.BackColor != System.Drawing.Color.Gray)
                                {
                                    item.PerformClick();
                                }

                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// In FormCLO, the NumericUpDown controls inside pl_CLO_CFG follow the switch. Every
        /// RadToggleSwitch placed directly in FormCLO is enabled to match and reset to off,
        /// whichever way the switch moved.
        /// </summary>
        private void rBt_CLO_ENA_CheckedChanged(object sender, EventArgs e)
        {
            Form parent_form = this.ParentForm;

            Boolean ckb = ((RadToggleSwitchElement)sender).Value;

            foreach (Control chd in parent_form.Controls)
            {
                if (chd is Panel)
                {
                    foreach (Control ppnl in chd.Controls)
                    {
                        if (ppnl is Panel)
                        {
                            foreach (Control pnl in ppnl.Controls)
                            {
                                if (pnl is FormCLO)
                                {
                                    foreach (Control c in pnl.Controls)
                                    {
                                        if(c.Name == "pl_CLO_CFG")
                                        {
                                            foreach (Control clo_c in c.Controls)
                                            {
                                                if (clo_c is NumericUpDown)
                                                {
                                                    clo_c.Enabled = ckb;
                                                }
                                            }
                                        }

                                        if (c is Telerik.WinControls.UI.RadToggleSwitch)
                                        {
                                            c.Enabled = ckb;
                                            ((Telerik.WinControls.UI.RadToggleSwitch)c).Value = false;
                                        }
                                    }
                                }
                            }
                        }


                        // As in the Timer handler, tBtn_CLO in toolStrip2 is clicked only when the
                        // switch turns on and the button's BackColor is not Gray.
                        if (ckb == true && ppnl.Name == "toolStrip2")
                        {
                            foreach (ToolStripItem item in ((ToolStrip)ppnl).Items)
                            {
                                if (item.Name == "tBtn_CLO" && item.BackColor != System.Drawing.Color.Gray)
                                {
                                    item.PerformClick();
                                }

                            }
                        }

                    }
                }
            }

        }

        /// <summary>
        /// In FormOTP, only RadTrackBar controls placed directly in the form follow the switch;
        /// controls nested deeper are not visited. Turning the switch on also clicks tBtn_OTP
        /// unless its BackColor is Gray.
        /// </summary>
        private void rBt_OTP_ENA_CheckedChanged(object sender, EventArgs e)
        {
            Form parent_form = this.ParentForm;

            Boolean ckb = ((RadToggleSwitchElement)sender).Value;

            foreach (Control chd in parent_form.Controls)
            {
                if (chd is Panel)
                {
                    foreach (Control ppnl in chd.Controls)
                    {
                        if (ppnl is Panel)
                        {
                            foreach (Control pnl in ppnl.Controls)
                            {
                                if (pnl is FormOTP)
                                {
                                    foreach (Control c in pnl.Controls)
                                    {
                                        if (c is RadTrackBar)
                                        {
                                            c.Enabled = ckb;
                                        }
                                    }
                                }
                            }
                        }

                        if (ckb == true && ppnl.Name == "toolStrip2")
                        {
                            foreach (ToolStripItem item in ((ToolStrip)ppnl).Items)
                            {
                                if (item.Name == "tBtn_OTP" && item.BackColor != System.Drawing.Color.Gray)
                                {
                                    item.PerformClick();
                                }

                            }
                        }

                    }
                }
            }
        }

        private void rBt_DimOFF_ENA_CheckedChanged(object sender, EventArgs e)
        {
            Boolean ckb = ((RadToggleSwitchElement)sender).Value;

            dim_volt_Lo.Enabled = ckb;
            dim_volt_Hi.Enabled = ckb;

            // Off writes 0.0 and 0.2, the lowest values the two boxes allow. On writes 0.5 and
            // 0.7, their initial values. SetDimOff_L relies on this reset running before it
            // assigns the caller's own value.
            if (ckb == false)
            {
                dim_volt_Lo.Value = (decimal)0.0;
                dim_volt_Hi.Value = (decimal)0.2;
            }
            else
            {
                dim_volt_Lo.Value = (decimal)0.5;
                dim_volt_Hi.Value = (decimal)0.7;
            }

        }
    }
}

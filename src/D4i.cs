/*
 * Presents a form of optional luminaire and control-gear parameters and converts between its
 * controls and raw numeric or string values for callers elsewhere in the program. Each parameter
 * is a checkbox paired with a text box, numeric spinner or radio pair, and each has a Get_ method
 * and a Show_ method. A Get_ method returns the parameter's value when its box is ticked, or an
 * all-ones "absent" value when it is not ticked or the input cannot be converted. A Show_ method
 * does the reverse: any value below that absent value is loaded into the control and ticks the
 * box. Ticking a box raises its CheckedChanged handler, which enables the matching input, so
 * loading a value also unlocks its editor.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace WindowsFormsApplication_AirSet
{
    public class D4i : Form
    {
        /// <summary>
        /// Designer container released in Dispose; it stays null unless the designer adds
        /// components to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CheckBox chkBox_GTIN;
        private TextBox tBx_GTIN;
        private TextBox tBx_ID_Number;
        private CheckBox chkBox_ID_Number;
        private CheckBox chkBox_InputPwr;
        private NumericUpDown numUpDn_InputPwr;
        private NumericUpDown numUpDn_YY;
        private CheckBox chkBox_YY;
        private NumericUpDown numUpDn_WW;
        private CheckBox chkBox_WW;
        private NumericUpDown numUpDn_InputPwrMin;
        private CheckBox chkBox_InputPwrMin;
        private NumericUpDown numUpDn_AcVoltMin;
        private CheckBox chkBox_AcVoltMin;
        private NumericUpDown numUpDn_AcVoltMax;
        private CheckBox chkBox_AcVoltMax;
        private NumericUpDown numUpDn_CRI;
        private CheckBox chkBox_CRI;
        private NumericUpDown numUpDn_CCT;
        private CheckBox chkBox_CCT;
        private NumericUpDown numUpDn_DistributionTyp;
        private CheckBox chkBox_DistributionTyp;
        private NumericUpDown numUpDn_LightOutput;
        private CheckBox chkBox_LightOutput;
        private NumericUpDown numUpDn_RatedLife;
        private CheckBox chkBox_RatedLife;
        private NumericUpDown numUpDn_RatedStarts;
        private CheckBox chkBox_RatedStarts;
        private NumericUpDown numUpDn_RatedTemp;
        private CheckBox chkBox_RatedTemp;
        private TextBox tBx_ID_String;
        private CheckBox chkBox_ID_String;
        private TextBox tBx_Color;
        private CheckBox chkBox_Color;
        /// <summary>
        /// Master toggle that copies its own state to every checkbox inside the form's group boxes,
        /// itself included.
        /// </summary>
        private CheckBox chkBox_All;
        /// <summary>
        /// Together with rBt_BPS_En this forms the bus power supply choice, which is read only
        /// while chkBox_bps is ticked.
        /// </summary>
        private RadioButton rBt_BPS_Ds;
        private RadioButton rBt_BPS_En;
        private CheckBox chkBox_bps;
        private Label lab_InputPwr;
        private Label lab_InputPwrMin;
        private Label lab_AcVoltMin;
        private Label lab_AcVoltMax;
        private Label lab_LightOutput;
        private Label lab_CCT;
        private Label lab_RatedLife;
        private Label lab_RatedTemp;
        private GroupBox gBox_Parm;

        public D4i()
        {
            // Builds every control and wires the CheckedChanged handlers; no Get_ or Show_ method
            // may run before this.
            InitializeComponent();
        }

        #region Internal
        public ulong Get_GTIN()
        {
            // Absent value for a 48-bit field, 2^48 - 1; it is returned when the box is unticked
            // or the text fails to parse.
            ulong val = 0xffffffffffff;

            if (chkBox_GTIN.Checked)
            {
                try
                {
                    // Convert.ToUInt64 throws on empty, non-numeric, negative or overflowing text;
                    // the catch below swallows it, so val keeps the absent value.
                    val = Convert.ToUInt64(tBx_GTIN.Text);
                    // Entries above 0xfffffffffffe are clamped to it and written back, so a ticked
                    // field never returns the absent value itself.
                    if (val > 0xfffffffffffe)
                    {
                        val = 0xfffffffffffe;
                        tBx_GTIN.Text = val.ToString();
                    }
                }
                catch
                {

                }
            }
            return val;
        }
        public void Show_GTIN(ulong val)
        {
            // Only values below the absent value count as present; with the absent value the box
            // is unticked and the old text stays in the disabled box.
            if (val < 0xffffffffffff)
            {                
                tBx_GTIN.Text = val.ToString();
                chkBox_GTIN.Checked = true;
            }
            else
            {
                chkBox_GTIN.Checked = false;
            }
        }
        public ulong Get_ID_Number()
        {
            // The full 64-bit range is in use, so the absent value is ulong.MaxValue, and
            // 0xfffffffffffffffe is the largest value that can be set.
            ulong val = 0xffffffffffffffff;

            if (chkBox_ID_Number.Checked)
            {
                try
                {
                    val = Convert.ToUInt64(tBx_ID_Number.Text);
                    if (val > 0xfffffffffffffffe)
                    {
                        val = 0xfffffffffffffffe;
                        tBx_ID_Number.Text = val.ToString();
                    }                    
                }
                catch
                {

                }
            }
            return val;
        }
        public void Show_ID_Number(ulong val)
        {
            if (val < 0xffffffffffffffff)
            {
                tBx_ID_Number.Text = val.ToString();
                chkBox_ID_Number.Checked = true;
            }
            else
            {
                chkBox_ID_Number.Checked = false;
            }
        }
        /// <summary>
        /// Every numeric getter follows the same steps: start from the all-ones absent value, and
        /// if the box is ticked, convert the spinner's decimal Value and clamp it to the spinner's
        /// Maximum.
        /// </summary>
        public UInt16 Get_InputPwr()
        {
            UInt16 val = 0xffff;

            if (chkBox_InputPwr.Checked)
            {
                try
                {
                    // Convert.ToUInt16 on a decimal rounds to the nearest integer and throws on
                    // overflow; the swallowed exception leaves 0xffff.
                    val = Convert.ToUInt16(numUpDn_InputPwr.Value);
                    // Because a spinner holds its Value within Minimum..Maximum, this branch acts
                    // only as a guard; with Maximum 1000 a ticked field returns at most 1000.
                    if (val > numUpDn_InputPwr.Maximum)
                    {
                        val = (UInt16)numUpDn_InputPwr.Maximum;
                        numUpDn_InputPwr.Value = numUpDn_InputPwr.Maximum;
                    }
                }
                catch
                {

                }
            }
            return val;
        }
        public void Show_InputPwr(UInt16 val)
        {
            if (val < 0xffff)
            {
                // The value goes through FormCLO.SetInRange instead of being assigned to Value
                // directly, since a direct assignment outside Minimum..Maximum makes NumericUpDown
                // throw.
                FormCLO.SetInRange(numUpDn_InputPwr, val);
                chkBox_InputPwr.Checked = true;
            }
            else
            {
                chkBox_InputPwr.Checked = false;
            }
        }
        public UInt16 Get_InputPwrMin()
        {
            UInt16 val = 0xffff;

            if (chkBox_InputPwrMin.Checked)
            {
                try
                {
                    val = Convert.ToUInt16(numUpDn_InputPwrMin.Value);
                    if (val > numUpDn_InputPwrMin.Maximum)
                    {
                        val = (UInt16)numUpDn_InputPwrMin.Maximum;
                        numUpDn_InputPwrMin.Value = numUpDn_InputPwrMin.Maximum;
                    }
                }
                catch
                {

                }
            }
            return val;
        }
        public void Show_InputPwrMin(UInt16 val)
        {
            if (val < 0xffff)
            {
                FormCLO.SetInRange(numUpDn_InputPwrMin, val);
                chkBox_InputPwrMin.Checked = true;
            }
            else
            {
                chkBox_InputPwrMin.Checked = false;
            }
        }
        public UInt16 Get_AcVoltMin()
        {
            UInt16 val = 0xffff;

            if (chkBox_AcVoltMin.Checked)
            {
                try
                {
                    // The spinner's Minimum of 90 means a ticked field never returns a value below
                    // 90, even though the absent value 0xffff is far above its Maximum of 480.
                    val = Convert.ToUInt16(numUpDn_AcVoltMin.Value);
                    if (val > numUpDn_AcVoltMin.Maximum)
                    {
                        val = (UInt16)numUpDn_AcVoltMin.Maximum;
                        numUpDn_AcVoltMin.Value = numUpDn_AcVoltMin.Maximum;
                    }
                }
                catch
                {

                }
            }
            return val;
        }
        public void Show_AcVoltMin(UInt16 val)
        {
            if (val < 0xffff)
            {
                FormCLO.SetInRange(numUpDn_AcVoltMin, val);
                chkBox_AcVoltMin.Checked = true;
            }
            else
            {
                chkBox_AcVoltMin.Checked = false;
            }
        }
        public UInt16 Get_AcVoltMax()
        {
            UInt16 val = 0xffff;

            if (chkBox_AcVoltMax.Checked)
            {
                try
                {
                    val = Convert.ToUInt16(numUpDn_AcVoltMax.Value);
                    if (val > numUpDn_AcVoltMax.Maximum)
                    {
                        val = (UInt16)numUpDn_AcVoltMax.Maximum;
                        numUpDn_AcVoltMax.Value = numUpDn_AcVoltMax.Maximum;
                    }
                }
                catch
                {

                }
            }
            return val;
        }
        public void Show_AcVoltMax(UInt16 val)
        {
            if (val < 0xffff)
            {
                FormCLO.SetInRange(numUpDn_AcVoltMax, val);
                chkBox_AcVoltMax.Checked = true;
            }
            else
            {
                chkBox_AcVoltMax.Checked = false;
            }
        }
        public UInt32 Get_LightOutput()
        {
            // The field is 24 bits wide, so the absent value is 0xffffff (16777215); the spinner
            // Maximum of 16000000 keeps every real entry below it.
            UInt32 val = 0xffffff;

            if (chkBox_LightOutput.Checked)
            {
                try
                {
                    val = Convert.ToUInt32(numUpDn_LightOutput.Value);
                    if (val > numUpDn_LightOutput.Maximum)
                    {
                        val = (UInt32)numUpDn_LightOutput.Maximum;
                        numUpDn_LightOutput.Value = numUpDn_LightOutput.Maximum;
                    }
                }
                catch
                {

                }
            }
            return val;
        }
        public void Show_LightOutput(UInt32 val)
        {
            // A value such as 16500000 is below 0xffffff, so it counts as present and is passed to
            // FormCLO.SetInRange even though it is above the spinner's Maximum.
            if (val < 0xffffff)
            {
                FormCLO.SetInRange(numUpDn_LightOutput, val);
                chkBox_LightOutput.Checked = true;
            }
            else
            {
                chkBox_LightOutput.Checked = false;
            }
        }
        public byte Get_Man_YY()
        {
            // Single-byte fields use 0xff as absent; the year spinner runs 0..99 and is shown as
            // 20XX in its caption, so 22 is sent as 22.
            byte val = 0xff;

            if (chkBox_YY.Checked)
            {
                try
                {
                    val = Convert.ToByte(numUpDn_YY.Value);
                    if (val > numUpDn_YY.Maximum)
                    {
                        val = (byte)numUpDn_YY.Maximum;
                        numUpDn_YY.Value = numUpDn_YY.Maximum;
                    }
                }
                catch
                {

                }
            }
            return val;
        }
        public void Show_Man_YY(byte val)
        {
            if (val < 0xff)
            {
                FormCLO.SetInRange(numUpDn_YY, val);
                chkBox_YY.Checked = true;
            }
            else
            {
                chkBox_YY.Checked = false;
            }
        }
        public byte Get_Man_WW()
        {
            byte val = 0xff;

            if (chkBox_WW.Checked)
            {
                try
                {
                    // The week spinner's Minimum of 1 and Maximum of 53 limit ticked results to
                    // 1..53.
                    val = Convert.ToByte(numUpDn_WW.Value);
                    if (val > numUpDn_WW.Maximum)
                    {
                        val = (byte)numUpDn_WW.Maximum;
                        numUpDn_WW.Value = numUpDn_WW.Maximum;
                    }
                }
                catch
                {

                }
            }
            return val;
        }
        public void Show_Man_WW(byte val)
        {
            if (val < 0xff)
            {
                FormCLO.SetInRange(numUpDn_WW, val);
                chkBox_WW.Checked = true;
            }
            else
            {
                chkBox_WW.Checked = false;
            }
        }
        public byte Get_CRI()
        {
            byte val = 0xff;

            if (chkBox_CRI.Checked)
            {
                try
                {
                    val = Convert.ToByte(numUpDn_CRI.Value);
                    if (val > numUpDn_CRI.Maximum)
                    {
                        val = (byte)numUpDn_CRI.Maximum;
                        numUpDn_CRI.Value = numUpDn_CRI.Maximum;
                    }
                }
                catch
                {

                }
            }
            return val;
        }
        public void Show_CRI(byte val)
        {
            if (val < 0xff)
            {
                FormCLO.SetInRange(numUpDn_CRI, val);
                chkBox_CRI.Checked = true;
            }
            else
            {
                chkBox_CRI.Checked = false;
            }
        }
        public UInt16 Get_CCT()
        {
            UInt16 val = 0xffff;

            if (chkBox_CCT.Checked)
            {
                try
                {
                    // The spinner steps by 100 and tops out at 17000, which is well below the
                    // 0xffff absent value.
                    val = Convert.ToUInt16(numUpDn_CCT.Value);
                    if (val > numUpDn_LightOutput.Maximum)
                    {
                        val = (UInt16)numUpDn_CCT.Maximum;
                        numUpDn_LightOutput.Value = numUpDn_CCT.Maximum;
                    }
                }
                catch
                {

                }
            }
            return val;
        }
        public void Show_CCT(UInt16 val)
        {
            if (val < 0xffff)
            {
                FormCLO.SetInRange(numUpDn_CCT, val);
                chkBox_CCT.Checked = true;
            }
            else
            {
                chkBox_CCT.Checked = false;
            }
        }
        public byte Get_DisTyp()
        {
            byte val = 0xff;

            if (chkBox_DistributionTyp.Checked)
            {
                try
                {
                    val = Convert.ToByte(numUpDn_DistributionTyp.Value);
                    if (val > numUpDn_DistributionTyp.Maximum)
                    {
                        val = (byte)numUpDn_DistributionTyp.Maximum;
                        numUpDn_DistributionTyp.Value = numUpDn_DistributionTyp.Maximum;
                    }
                }
                catch
                {

                }
            }
            return val;
        }
        public void Show_DisTyp(byte val)
        {
            if (val < 0xff)
            {
                FormCLO.SetInRange(numUpDn_DistributionTyp, val);
                chkBox_DistributionTyp.Checked = true;
            }
            else
            {
                chkBox_DistributionTyp.Checked = false;
            }
        }
        public string Get_Color()
        {
            // String fields use null as the absent value, so an unticked box gives null while a
            // ticked but empty box gives "".
            string val = null;
            if (chkBox_Color.Checked)
            {
                try
                {
                    val = tBx_Color.Text;
                }
                catch
                {
                }
            }
            return val;
        }
        public void Show_Color(string str)
        {
            // Both null and "" untick the box, so an empty string loaded here reads back as null
            // until the user ticks the box again.
            if ((str != null) && (str != ""))
            {
                tBx_Color.Text = str;
                chkBox_Color.Checked = true;
            }
            else
            {
                chkBox_Color.Checked = false;
            }
        }
        public string Get_ID_String()
        {
            string val = null;
            if (chkBox_ID_String.Checked)
            {
                try
                {
                    val = tBx_ID_String.Text;
                }
                catch
                {
                }
            }
            return val;
        }
        public void Show_ID_String(string str)
        {
            // IndexOf returns -1 when there is no NUL character, and the cast turns that into
            // 0xFFFFFFFF, which is nonzero. As a result only a string whose first character is NUL
            // is treated as absent, along with null and "".
            UInt32 IdxString = (str != null) ? (UInt32)str.IndexOf((char)0) : 0;
            if ((str != null) && (str != "") && (IdxString != 0))
            {
                // The whole string, including any NUL characters after the first position, goes
                // into the text box.
                tBx_ID_String.Text = str;
                chkBox_ID_String.Checked = true;
            }
            else
            {
                chkBox_ID_String.Checked = false;
            }
        }
        public byte Get_Rated_Life()
        {
            // The spinner Maximum of 253 keeps real values below 0xff; the caption gives the unit
            // as thousands of hours.
            byte val = 0xff;

            if (chkBox_RatedLife.Checked)
            {
                try
                {
                    val = Convert.ToByte(numUpDn_RatedLife.Value);
                    if (val > numUpDn_RatedLife.Maximum)
                    {
                        val = (byte)numUpDn_RatedLife.Maximum;
                        numUpDn_RatedLife.Value = numUpDn_RatedLife.Maximum;
                    }
                }
                catch
                {

                }
            }
            return val;
        }
        public void Show_Rated_Life(byte val)
        {
            if (val < 0xff)
            {
                FormCLO.SetInRange(numUpDn_RatedLife, val);
                chkBox_RatedLife.Checked = true;
            }
            else
            {
                chkBox_RatedLife.Checked = false;
            }
        }
        public byte Get_Rated_Temp()
        {
            byte val = 0xff;

            if (chkBox_RatedTemp.Checked)
            {
                try
                {
                    // The spinner shows the temperature offset by 60; its Maximum of 193 maps to
                    // at most 253 after the addition below.
                    val = Convert.ToByte(numUpDn_RatedTemp.Value);
                    if (val > numUpDn_RatedTemp.Maximum)
                    {
                        val = (byte)numUpDn_RatedTemp.Maximum;
                        numUpDn_RatedTemp.Value = numUpDn_RatedTemp.Maximum;
                    }
                    // The offset is added only on the ticked path, so an unticked box still
                    // returns the plain 0xff. For example, a spinner value of 30 is returned as
                    // 90.
                    val += 60;
                }
                catch
                {

                }
            }
            return val;
        }
        public void Show_Rated_Temp(byte val)
        {
            if (val < 0xff)
            {
                // Reverses the +60 from Get_Rated_Temp: 90 shows as 30, and any stored value of 60
                // or less shows as 0, because a byte would wrap below zero.
                byte tmp = val;
                if (tmp > 60)
                {
                    tmp -= 60;
                }
                else
                {
                    tmp = 0;
                }
                FormCLO.SetInRange(numUpDn_RatedTemp, tmp);
                chkBox_RatedTemp.Checked = true;
            }
            else
            {
                chkBox_RatedTemp.Checked = false;
            }
        }
        public UInt16 Get_Rated_Starts()
        {
            // The spinner Maximum of 65533 keeps real values below the 0xffff absent value.
            UInt16 val = 0xffff;

            if (chkBox_RatedStarts.Checked)
            {
                try
                {
                    val = Convert.ToUInt16(numUpDn_RatedStarts.Value);
                    if (val > numUpDn_RatedStarts.Maximum)
                    {
                        val = (byte)numUpDn_RatedStarts.Maximum;
                        numUpDn_RatedStarts.Value = numUpDn_RatedStarts.Maximum;
                    }
                }
                catch
                {

                }
            }
            return val;
        }
        public void Show_Rated_Starts(UInt16 val)
        {
            if (val < 0xffff)
            {
                FormCLO.SetInRange(numUpDn_RatedStarts, val);
                chkBox_RatedStarts.Checked = true;
            }
            else
            {
                chkBox_RatedStarts.Checked = false;
            }
        }
        public byte Get_BPS_Sta()
        {
            // Two-way setting with no spinner: Disabled maps to 0x44 and Enabled to 0x00, and 0xff
            // still means the box is unticked.
            byte val = 0xff;

            if (chkBox_bps.Checked)
            {
                if (rBt_BPS_Ds.Checked)
                {
                    val = 0x44;
                }
                else
                {
                    val = 0x00;
                }
            }
            return val;
        }
        public void Show_BPS_Sta(byte val)
        {
            if (val < 0xff)
            {
                chkBox_bps.Checked = true;
                // Only 0x44 selects Disabled; every other value below 0xff, not just 0x00, selects
                // Enabled.
                if (val == 0x44)
                {
                    rBt_BPS_Ds.Checked = true;
                }
                else
                {
                    rBt_BPS_En.Checked = true;
                }
            }
            else
            {
                chkBox_bps.Checked = false;
            }
        }
        #endregion
        #region Handlers

        /// <summary>
        /// Scans one level into each group box on the form, so only checkboxes placed directly
        /// inside a group box follow the master box.
        /// </summary>
        private void chkBox_All_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control obj in Controls)
            {
                if (obj is GroupBox)
                {
                    foreach (Control control in obj.Controls)
                    {
                        // Each assignment that changes a box raises that box's own handler, which
                        // enables or disables its input. Assigning the master box its current
                        // state raises no further event, so the loop does not recurse.
                        if (control is CheckBox)
                        {
                            ((CheckBox)control).Checked = ((CheckBox)sender).Checked;
                        }
                    }
                }
            }
        }

        private void chkBox_GTIN_CheckedChanged(object sender, EventArgs e)
        {
            // Each per-field handler keeps its input enabled exactly while its box is ticked; the
            // designer starts every input disabled to match the unticked boxes.
            tBx_GTIN.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_ID_Number_CheckedChanged(object sender, EventArgs e)
        {
            tBx_ID_Number.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_bps_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons are enabled or disabled together; the current choice is kept
            // while they are disabled and is read again on the next tick.
            rBt_BPS_En.Enabled = ((CheckBox)sender).Checked;
            rBt_BPS_Ds.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_Color_CheckedChanged(object sender, EventArgs e)
        {
            tBx_Color.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_ID_String_CheckedChanged(object sender, EventArgs e)
        {
            tBx_ID_String.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_YY_CheckedChanged(object sender, EventArgs e)
        {
            numUpDn_YY.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_WW_CheckedChanged(object sender, EventArgs e)
        {
            numUpDn_WW.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_InputPwr_CheckedChanged(object sender, EventArgs e)
        {
            numUpDn_InputPwr.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_InputPwrMin_CheckedChanged(object sender, EventArgs e)
        {
            numUpDn_InputPwrMin.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_AcVoltMin_CheckedChanged(object sender, EventArgs e)
        {
            numUpDn_AcVoltMin.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_AcVoltMax_CheckedChanged(object sender, EventArgs e)
        {
            numUpDn_AcVoltMax.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_LightOutput_CheckedChanged(object sender, EventArgs e)
        {
            numUpDn_LightOutput.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_CRI_CheckedChanged(object sender, EventArgs e)
        {
            numUpDn_CRI.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_CCT_CheckedChanged(object sender, EventArgs e)
        {
            numUpDn_CCT.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_DistributionTyp_CheckedChanged(object sender, EventArgs e)
        {
            numUpDn_DistributionTyp.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_RatedLife_CheckedChanged(object sender, EventArgs e)
        {
            numUpDn_RatedLife.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_RatedTemp_CheckedChanged(object sender, EventArgs e)
        {
            numUpDn_RatedTemp.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_RatedStarts_CheckedChanged(object sender, EventArgs e)
        {
            numUpDn_RatedStarts.Enabled = ((CheckBox)sender).Checked;
        }
        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components may be null when the designer added nothing to it, so the null check is
            // needed before disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, sets each spinner's range and default, and places every parameter
        /// control inside gBox_Parm, which chkBox_All_CheckedChanged depends on. BeginInit and
        /// EndInit bracket the spinner setup so that Maximum, Minimum and Value are applied
        /// together instead of being checked one at a time.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkBox_GTIN = new System.Windows.Forms.CheckBox();
            this.tBx_GTIN = new System.Windows.Forms.TextBox();
            this.tBx_ID_Number = new System.Windows.Forms.TextBox();
            this.chkBox_ID_Number = new System.Windows.Forms.CheckBox();
            this.chkBox_InputPwr = new System.Windows.Forms.CheckBox();
            this.numUpDn_InputPwr = new System.Windows.Forms.NumericUpDown();
            this.numUpDn_YY = new System.Windows.Forms.NumericUpDown();
            this.chkBox_YY = new System.Windows.Forms.CheckBox();
            this.numUpDn_WW = new System.Windows.Forms.NumericUpDown();
            this.chkBox_WW = new System.Windows.Forms.CheckBox();
            this.numUpDn_InputPwrMin = new System.Windows.Forms.NumericUpDown();
            this.chkBox_InputPwrMin = new System.Windows.Forms.CheckBox();
            this.numUpDn_AcVoltMin = new System.Windows.Forms.NumericUpDown();
            this.chkBox_AcVoltMin = new System.Windows.Forms.CheckBox();
            this.numUpDn_AcVoltMax = new System.Windows.Forms.NumericUpDown();
            this.chkBox_AcVoltMax = new System.Windows.Forms.CheckBox();
            this.numUpDn_CRI = new System.Windows.Forms.NumericUpDown();
            this.chkBox_CRI = new System.Windows.Forms.CheckBox();
            this.numUpDn_CCT = new System.Windows.Forms.NumericUpDown();
            this.chkBox_CCT = new System.Windows.Forms.CheckBox();
            this.numUpDn_DistributionTyp = new System.Windows.Forms.NumericUpDown();
            this.chkBox_DistributionTyp = new System.Windows.Forms.CheckBox();
            this.numUpDn_LightOutput = new System.Windows.Forms.NumericUpDown();
            this.chkBox_LightOutput = new System.Windows.Forms.CheckBox();
            this.numUpDn_RatedLife = new System.Windows.Forms.NumericUpDown();
            this.chkBox_RatedLife = new System.Windows.Forms.CheckBox();
            this.numUpDn_RatedStarts = new System.Windows.Forms.NumericUpDown();
            this.chkBox_RatedStarts = new System.Windows.Forms.CheckBox();
            this.numUpDn_RatedTemp = new System.Windows.Forms.NumericUpDown();
            this.chkBox_RatedTemp = new System.Windows.Forms.CheckBox();
            this.tBx_ID_String = new System.Windows.Forms.TextBox();
            this.chkBox_ID_String = new System.Windows.Forms.CheckBox();
            this.tBx_Color = new System.Windows.Forms.TextBox();
            this.chkBox_Color = new System.Windows.Forms.CheckBox();
            this.rBt_BPS_Ds = new System.Windows.Forms.RadioButton();
            this.rBt_BPS_En = new System.Windows.Forms.RadioButton();
            this.chkBox_All = new System.Windows.Forms.CheckBox();
            this.chkBox_bps = new System.Windows.Forms.CheckBox();
            this.lab_InputPwr = new System.Windows.Forms.Label();
            this.lab_InputPwrMin = new System.Windows.Forms.Label();
            this.lab_AcVoltMin = new System.Windows.Forms.Label();
            this.lab_AcVoltMax = new System.Windows.Forms.Label();
            this.lab_LightOutput = new System.Windows.Forms.Label();
            this.lab_CCT = new System.Windows.Forms.Label();
            this.lab_RatedLife = new System.Windows.Forms.Label();
            this.lab_RatedTemp = new System.Windows.Forms.Label();
            this.gBox_Parm = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_InputPwr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_YY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_WW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_InputPwrMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_AcVoltMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_AcVoltMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_CRI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_CCT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_DistributionTyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_LightOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_RatedLife)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_RatedStarts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_RatedTemp)).BeginInit();
            this.gBox_Parm.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkBox_GTIN
            // 
            this.chkBox_GTIN.AutoSize = true;
            this.chkBox_GTIN.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_GTIN.Location = new System.Drawing.Point(20, 55);
            this.chkBox_GTIN.Name = "chkBox_GTIN";
            this.chkBox_GTIN.Size = new System.Drawing.Size(83, 20);
            this.chkBox_GTIN.TabIndex = 0;
            this.chkBox_GTIN.Text = "OEM GTIN:";
            this.chkBox_GTIN.UseVisualStyleBackColor = true;
            this.chkBox_GTIN.CheckedChanged += new System.EventHandler(this.chkBox_GTIN_CheckedChanged);
            // 
            // tBx_GTIN
            // 
            this.tBx_GTIN.Enabled = false;
            this.tBx_GTIN.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBx_GTIN.Location = new System.Drawing.Point(20, 75);
            this.tBx_GTIN.Name = "tBx_GTIN";
            this.tBx_GTIN.Size = new System.Drawing.Size(300, 21);
            this.tBx_GTIN.TabIndex = 1;
            // 
            // tBx_ID_Number
            // 
            this.tBx_ID_Number.Enabled = false;
            this.tBx_ID_Number.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBx_ID_Number.Location = new System.Drawing.Point(20, 125);
            this.tBx_ID_Number.Name = "tBx_ID_Number";
            this.tBx_ID_Number.Size = new System.Drawing.Size(300, 21);
            this.tBx_ID_Number.TabIndex = 4;
            // 
            // chkBox_ID_Number
            // 
            this.chkBox_ID_Number.AutoSize = true;
            this.chkBox_ID_Number.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_ID_Number.Location = new System.Drawing.Point(20, 105);
            this.chkBox_ID_Number.Name = "chkBox_ID_Number";
            this.chkBox_ID_Number.Size = new System.Drawing.Size(112, 20);
            this.chkBox_ID_Number.TabIndex = 3;
            this.chkBox_ID_Number.Text = "OEM identification:";
            this.chkBox_ID_Number.UseVisualStyleBackColor = true;
            this.chkBox_ID_Number.CheckedChanged += new System.EventHandler(this.chkBox_ID_Number_CheckedChanged);
            // 
            // chkBox_InputPwr
            // 
            this.chkBox_InputPwr.AutoSize = true;
            this.chkBox_InputPwr.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_InputPwr.Location = new System.Drawing.Point(365, 85);
            this.chkBox_InputPwr.Name = "chkBox_InputPwr";
            this.chkBox_InputPwr.Size = new System.Drawing.Size(146, 20);
            this.chkBox_InputPwr.TabIndex = 6;
            this.chkBox_InputPwr.Text = "Nominal Input Power [W]:";
            this.chkBox_InputPwr.UseVisualStyleBackColor = true;
            this.chkBox_InputPwr.CheckedChanged += new System.EventHandler(this.chkBox_InputPwr_CheckedChanged);
            // 
            // numUpDn_InputPwr
            // 
            this.numUpDn_InputPwr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numUpDn_InputPwr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numUpDn_InputPwr.Enabled = false;
            this.numUpDn_InputPwr.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_InputPwr.Location = new System.Drawing.Point(595, 85);
            this.numUpDn_InputPwr.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numUpDn_InputPwr.Name = "numUpDn_InputPwr";
            this.numUpDn_InputPwr.Size = new System.Drawing.Size(45, 17);
            this.numUpDn_InputPwr.TabIndex = 69;
            this.numUpDn_InputPwr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUpDn_InputPwr.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numUpDn_InputPwr.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // numUpDn_YY
            // 
            this.numUpDn_YY.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numUpDn_YY.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numUpDn_YY.Enabled = false;
            this.numUpDn_YY.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_YY.Location = new System.Drawing.Point(595, 45);
            this.numUpDn_YY.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numUpDn_YY.Name = "numUpDn_YY";
            this.numUpDn_YY.Size = new System.Drawing.Size(45, 17);
            this.numUpDn_YY.TabIndex = 72;
            this.numUpDn_YY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUpDn_YY.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numUpDn_YY.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            // 
            // chkBox_YY
            // 
            this.chkBox_YY.AutoSize = true;
            this.chkBox_YY.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_YY.Location = new System.Drawing.Point(365, 45);
            this.chkBox_YY.Name = "chkBox_YY";
            this.chkBox_YY.Size = new System.Drawing.Size(207, 20);
            this.chkBox_YY.TabIndex = 70;
            this.chkBox_YY.Text = "Luminaire year of manufacture [20XX]:";
            this.chkBox_YY.UseVisualStyleBackColor = true;
            this.chkBox_YY.CheckedChanged += new System.EventHandler(this.chkBox_YY_CheckedChanged);
            // 
            // numUpDn_WW
            // 
            this.numUpDn_WW.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numUpDn_WW.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numUpDn_WW.Enabled = false;
            this.numUpDn_WW.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_WW.Location = new System.Drawing.Point(595, 65);
            this.numUpDn_WW.Maximum = new decimal(new int[] {
            53,
            0,
            0,
            0});
            this.numUpDn_WW.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDn_WW.Name = "numUpDn_WW";
            this.numUpDn_WW.Size = new System.Drawing.Size(45, 17);
            this.numUpDn_WW.TabIndex = 75;
            this.numUpDn_WW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUpDn_WW.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numUpDn_WW.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            // 
            // chkBox_WW
            // 
            this.chkBox_WW.AutoSize = true;
            this.chkBox_WW.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_WW.Location = new System.Drawing.Point(365, 65);
            this.chkBox_WW.Name = "chkBox_WW";
            this.chkBox_WW.Size = new System.Drawing.Size(210, 20);
            this.chkBox_WW.TabIndex = 73;
            this.chkBox_WW.Text = "Luminaire week of manufacture [Week]:";
            this.chkBox_WW.UseVisualStyleBackColor = true;
            this.chkBox_WW.CheckedChanged += new System.EventHandler(this.chkBox_WW_CheckedChanged);
            // 
            // numUpDn_InputPwrMin
            // 
            this.numUpDn_InputPwrMin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numUpDn_InputPwrMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numUpDn_InputPwrMin.Enabled = false;
            this.numUpDn_InputPwrMin.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_InputPwrMin.Location = new System.Drawing.Point(595, 105);
            this.numUpDn_InputPwrMin.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numUpDn_InputPwrMin.Name = "numUpDn_InputPwrMin";
            this.numUpDn_InputPwrMin.Size = new System.Drawing.Size(45, 17);
            this.numUpDn_InputPwrMin.TabIndex = 78;
            this.numUpDn_InputPwrMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUpDn_InputPwrMin.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numUpDn_InputPwrMin.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // chkBox_InputPwrMin
            // 
            this.chkBox_InputPwrMin.AutoSize = true;
            this.chkBox_InputPwrMin.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_InputPwrMin.Location = new System.Drawing.Point(365, 105);
            this.chkBox_InputPwrMin.Name = "chkBox_InputPwrMin";
            this.chkBox_InputPwrMin.Size = new System.Drawing.Size(177, 20);
            this.chkBox_InputPwrMin.TabIndex = 76;
            this.chkBox_InputPwrMin.Text = "Power at minimum dim level [W]:";
            this.chkBox_InputPwrMin.UseVisualStyleBackColor = true;
            this.chkBox_InputPwrMin.CheckedChanged += new System.EventHandler(this.chkBox_InputPwrMin_CheckedChanged);
            // 
            // numUpDn_AcVoltMin
            // 
            this.numUpDn_AcVoltMin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numUpDn_AcVoltMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numUpDn_AcVoltMin.Enabled = false;
            this.numUpDn_AcVoltMin.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_AcVoltMin.Location = new System.Drawing.Point(595, 125);
            this.numUpDn_AcVoltMin.Maximum = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.numUpDn_AcVoltMin.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numUpDn_AcVoltMin.Name = "numUpDn_AcVoltMin";
            this.numUpDn_AcVoltMin.Size = new System.Drawing.Size(45, 17);
            this.numUpDn_AcVoltMin.TabIndex = 81;
            this.numUpDn_AcVoltMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUpDn_AcVoltMin.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numUpDn_AcVoltMin.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // chkBox_AcVoltMin
            // 
            this.chkBox_AcVoltMin.AutoSize = true;
            this.chkBox_AcVoltMin.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_AcVoltMin.Location = new System.Drawing.Point(365, 125);
            this.chkBox_AcVoltMin.Name = "chkBox_AcVoltMin";
            this.chkBox_AcVoltMin.Size = new System.Drawing.Size(213, 20);
            this.chkBox_AcVoltMin.TabIndex = 79;
            this.chkBox_AcVoltMin.Text = "Nominal Minimum AC mains voltage [V]:";
            this.chkBox_AcVoltMin.UseVisualStyleBackColor = true;
            this.chkBox_AcVoltMin.CheckedChanged += new System.EventHandler(this.chkBox_AcVoltMin_CheckedChanged);
            // 
            // numUpDn_AcVoltMax
            // 
            this.numUpDn_AcVoltMax.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numUpDn_AcVoltMax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numUpDn_AcVoltMax.Enabled = false;
            this.numUpDn_AcVoltMax.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_AcVoltMax.Location = new System.Drawing.Point(595, 145);
            this.numUpDn_AcVoltMax.Maximum = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.numUpDn_AcVoltMax.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numUpDn_AcVoltMax.Name = "numUpDn_AcVoltMax";
            this.numUpDn_AcVoltMax.Size = new System.Drawing.Size(45, 17);
            this.numUpDn_AcVoltMax.TabIndex = 84;
            this.numUpDn_AcVoltMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUpDn_AcVoltMax.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numUpDn_AcVoltMax.Value = new decimal(new int[] {
            220,
            0,
            0,
            0});
            // 
            // chkBox_AcVoltMax
            // 
            this.chkBox_AcVoltMax.AutoSize = true;
            this.chkBox_AcVoltMax.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_AcVoltMax.Location = new System.Drawing.Point(365, 145);
            this.chkBox_AcVoltMax.Name = "chkBox_AcVoltMax";
            this.chkBox_AcVoltMax.Size = new System.Drawing.Size(217, 20);
            this.chkBox_AcVoltMax.TabIndex = 82;
            this.chkBox_AcVoltMax.Text = "Nominal Maximum AC mains voltage [V]:";
            this.chkBox_AcVoltMax.UseVisualStyleBackColor = true;
            this.chkBox_AcVoltMax.CheckedChanged += new System.EventHandler(this.chkBox_AcVoltMax_CheckedChanged);
            // 
            // numUpDn_CRI
            // 
            this.numUpDn_CRI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numUpDn_CRI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numUpDn_CRI.Enabled = false;
            this.numUpDn_CRI.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_CRI.Location = new System.Drawing.Point(595, 185);
            this.numUpDn_CRI.Name = "numUpDn_CRI";
            this.numUpDn_CRI.Size = new System.Drawing.Size(45, 17);
            this.numUpDn_CRI.TabIndex = 87;
            this.numUpDn_CRI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUpDn_CRI.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numUpDn_CRI.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // chkBox_CRI
            // 
            this.chkBox_CRI.AutoSize = true;
            this.chkBox_CRI.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_CRI.Location = new System.Drawing.Point(365, 185);
            this.chkBox_CRI.Name = "chkBox_CRI";
            this.chkBox_CRI.Size = new System.Drawing.Size(170, 20);
            this.chkBox_CRI.TabIndex = 85;
            this.chkBox_CRI.Text = "Colour rendering index (CRI):";
            this.chkBox_CRI.UseVisualStyleBackColor = true;
            this.chkBox_CRI.CheckedChanged += new System.EventHandler(this.chkBox_CRI_CheckedChanged);
            // 
            // numUpDn_CCT
            // 
            this.numUpDn_CCT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numUpDn_CCT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numUpDn_CCT.Enabled = false;
            this.numUpDn_CCT.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_CCT.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numUpDn_CCT.Location = new System.Drawing.Point(595, 205);
            this.numUpDn_CCT.Maximum = new decimal(new int[] {
            17000,
            0,
            0,
            0});
            this.numUpDn_CCT.Name = "numUpDn_CCT";
            this.numUpDn_CCT.Size = new System.Drawing.Size(45, 17);
            this.numUpDn_CCT.TabIndex = 90;
            this.numUpDn_CCT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUpDn_CCT.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numUpDn_CCT.Value = new decimal(new int[] {
            17000,
            0,
            0,
            0});
            // 
            // chkBox_CCT
            // 
            this.chkBox_CCT.AutoSize = true;
            this.chkBox_CCT.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_CCT.Location = new System.Drawing.Point(365, 205);
            this.chkBox_CCT.Name = "chkBox_CCT";
            this.chkBox_CCT.Size = new System.Drawing.Size(137, 20);
            this.chkBox_CCT.TabIndex = 88;
            this.chkBox_CCT.Text = "Colour temperature [K]:";
            this.chkBox_CCT.UseVisualStyleBackColor = true;
            this.chkBox_CCT.CheckedChanged += new System.EventHandler(this.chkBox_CCT_CheckedChanged);
            // 
            // numUpDn_DistributionTyp
            // 
            this.numUpDn_DistributionTyp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numUpDn_DistributionTyp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numUpDn_DistributionTyp.Enabled = false;
            this.numUpDn_DistributionTyp.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_DistributionTyp.Location = new System.Drawing.Point(595, 225);
            this.numUpDn_DistributionTyp.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numUpDn_DistributionTyp.Name = "numUpDn_DistributionTyp";
            this.numUpDn_DistributionTyp.Size = new System.Drawing.Size(45, 17);
            this.numUpDn_DistributionTyp.TabIndex = 93;
            this.numUpDn_DistributionTyp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUpDn_DistributionTyp.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numUpDn_DistributionTyp.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkBox_DistributionTyp
            // 
            this.chkBox_DistributionTyp.AutoSize = true;
            this.chkBox_DistributionTyp.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_DistributionTyp.Location = new System.Drawing.Point(365, 225);
            this.chkBox_DistributionTyp.Name = "chkBox_DistributionTyp";
            this.chkBox_DistributionTyp.Size = new System.Drawing.Size(183, 20);
            this.chkBox_DistributionTyp.TabIndex = 91;
            this.chkBox_DistributionTyp.Text = "Luminaire Light Distribution Type:";
            this.chkBox_DistributionTyp.UseVisualStyleBackColor = true;
            this.chkBox_DistributionTyp.CheckedChanged += new System.EventHandler(this.chkBox_DistributionTyp_CheckedChanged);
            // 
            // numUpDn_LightOutput
            // 
            this.numUpDn_LightOutput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numUpDn_LightOutput.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numUpDn_LightOutput.Enabled = false;
            this.numUpDn_LightOutput.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_LightOutput.Location = new System.Drawing.Point(595, 165);
            this.numUpDn_LightOutput.Maximum = new decimal(new int[] {
            16000000,
            0,
            0,
            0});
            this.numUpDn_LightOutput.Name = "numUpDn_LightOutput";
            this.numUpDn_LightOutput.Size = new System.Drawing.Size(45, 17);
            this.numUpDn_LightOutput.TabIndex = 96;
            this.numUpDn_LightOutput.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUpDn_LightOutput.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numUpDn_LightOutput.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            // 
            // chkBox_LightOutput
            // 
            this.chkBox_LightOutput.AutoSize = true;
            this.chkBox_LightOutput.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_LightOutput.Location = new System.Drawing.Point(365, 165);
            this.chkBox_LightOutput.Name = "chkBox_LightOutput";
            this.chkBox_LightOutput.Size = new System.Drawing.Size(139, 20);
            this.chkBox_LightOutput.TabIndex = 94;
            this.chkBox_LightOutput.Text = "Nominal light output [lm]:";
            this.chkBox_LightOutput.UseVisualStyleBackColor = true;
            this.chkBox_LightOutput.CheckedChanged += new System.EventHandler(this.chkBox_LightOutput_CheckedChanged);
            // 
            // numUpDn_RatedLife
            // 
            this.numUpDn_RatedLife.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numUpDn_RatedLife.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numUpDn_RatedLife.Enabled = false;
            this.numUpDn_RatedLife.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_RatedLife.Location = new System.Drawing.Point(595, 245);
            this.numUpDn_RatedLife.Maximum = new decimal(new int[] {
            253,
            0,
            0,
            0});
            this.numUpDn_RatedLife.Name = "numUpDn_RatedLife";
            this.numUpDn_RatedLife.Size = new System.Drawing.Size(45, 17);
            this.numUpDn_RatedLife.TabIndex = 99;
            this.numUpDn_RatedLife.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUpDn_RatedLife.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numUpDn_RatedLife.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // chkBox_RatedLife
            // 
            this.chkBox_RatedLife.AutoSize = true;
            this.chkBox_RatedLife.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_RatedLife.Location = new System.Drawing.Point(365, 245);
            this.chkBox_RatedLife.Name = "chkBox_RatedLife";
            this.chkBox_RatedLife.Size = new System.Drawing.Size(220, 20);
            this.chkBox_RatedLife.TabIndex = 97;
            this.chkBox_RatedLife.Text = "RatedMedianUsefulLifeOfLuminaire [Khr]:";
            this.chkBox_RatedLife.UseVisualStyleBackColor = true;
            this.chkBox_RatedLife.CheckedChanged += new System.EventHandler(this.chkBox_RatedLife_CheckedChanged);
            // 
            // numUpDn_RatedStarts
            // 
            this.numUpDn_RatedStarts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numUpDn_RatedStarts.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numUpDn_RatedStarts.Enabled = false;
            this.numUpDn_RatedStarts.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_RatedStarts.Location = new System.Drawing.Point(595, 285);
            this.numUpDn_RatedStarts.Maximum = new decimal(new int[] {
            65533,
            0,
            0,
            0});
            this.numUpDn_RatedStarts.Name = "numUpDn_RatedStarts";
            this.numUpDn_RatedStarts.Size = new System.Drawing.Size(45, 17);
            this.numUpDn_RatedStarts.TabIndex = 102;
            this.numUpDn_RatedStarts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUpDn_RatedStarts.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numUpDn_RatedStarts.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            // 
            // chkBox_RatedStarts
            // 
            this.chkBox_RatedStarts.AutoSize = true;
            this.chkBox_RatedStarts.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_RatedStarts.Location = new System.Drawing.Point(365, 285);
            this.chkBox_RatedStarts.Name = "chkBox_RatedStarts";
            this.chkBox_RatedStarts.Size = new System.Drawing.Size(204, 20);
            this.chkBox_RatedStarts.TabIndex = 100;
            this.chkBox_RatedStarts.Text = "RatedMedianUsefulLightSourceStarts:";
            this.chkBox_RatedStarts.UseVisualStyleBackColor = true;
            this.chkBox_RatedStarts.CheckedChanged += new System.EventHandler(this.chkBox_RatedStarts_CheckedChanged);
            // 
            // numUpDn_RatedTemp
            // 
            this.numUpDn_RatedTemp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numUpDn_RatedTemp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numUpDn_RatedTemp.Enabled = false;
            this.numUpDn_RatedTemp.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_RatedTemp.Location = new System.Drawing.Point(595, 265);
            this.numUpDn_RatedTemp.Maximum = new decimal(new int[] {
            193,
            0,
            0,
            0});
            this.numUpDn_RatedTemp.Name = "numUpDn_RatedTemp";
            this.numUpDn_RatedTemp.Size = new System.Drawing.Size(45, 17);
            this.numUpDn_RatedTemp.TabIndex = 105;
            this.numUpDn_RatedTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUpDn_RatedTemp.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numUpDn_RatedTemp.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            // 
            // chkBox_RatedTemp
            // 
            this.chkBox_RatedTemp.AutoSize = true;
            this.chkBox_RatedTemp.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_RatedTemp.Location = new System.Drawing.Point(365, 265);
            this.chkBox_RatedTemp.Name = "chkBox_RatedTemp";
            this.chkBox_RatedTemp.Size = new System.Drawing.Size(216, 20);
            this.chkBox_RatedTemp.TabIndex = 103;
            this.chkBox_RatedTemp.Text = "ControlGearReferenceTemperature [℃]:";
            this.chkBox_RatedTemp.UseVisualStyleBackColor = true;
            this.chkBox_RatedTemp.CheckedChanged += new System.EventHandler(this.chkBox_RatedTemp_CheckedChanged);
            // 
            // tBx_ID_String
            // 
            this.tBx_ID_String.Enabled = false;
            this.tBx_ID_String.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBx_ID_String.Location = new System.Drawing.Point(20, 225);
            this.tBx_ID_String.Multiline = true;
            this.tBx_ID_String.Name = "tBx_ID_String";
            this.tBx_ID_String.Size = new System.Drawing.Size(300, 42);
            this.tBx_ID_String.TabIndex = 110;
            // 
            // chkBox_ID_String
            // 
            this.chkBox_ID_String.AutoSize = true;
            this.chkBox_ID_String.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_ID_String.Location = new System.Drawing.Point(20, 205);
            this.chkBox_ID_String.Name = "chkBox_ID_String";
            this.chkBox_ID_String.Size = new System.Drawing.Size(255, 20);
            this.chkBox_ID_String.TabIndex = 109;
            this.chkBox_ID_String.Text = "Luminaire identification (60 ascii character string):";
            this.chkBox_ID_String.UseVisualStyleBackColor = true;
            this.chkBox_ID_String.CheckedChanged += new System.EventHandler(this.chkBox_ID_String_CheckedChanged);
            // 
            // tBx_Color
            // 
            this.tBx_Color.Enabled = false;
            this.tBx_Color.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBx_Color.Location = new System.Drawing.Point(20, 175);
            this.tBx_Color.Name = "tBx_Color";
            this.tBx_Color.Size = new System.Drawing.Size(300, 22);
            this.tBx_Color.TabIndex = 107;
            // 
            // chkBox_Color
            // 
            this.chkBox_Color.AutoSize = true;
            this.chkBox_Color.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_Color.Location = new System.Drawing.Point(20, 155);
            this.chkBox_Color.Name = "chkBox_Color";
            this.chkBox_Color.Size = new System.Drawing.Size(229, 20);
            this.chkBox_Color.TabIndex = 106;
            this.chkBox_Color.Text = "Luminaire colour (24 ascii character string):";
            this.chkBox_Color.UseVisualStyleBackColor = true;
            this.chkBox_Color.CheckedChanged += new System.EventHandler(this.chkBox_Color_CheckedChanged);
            // 
            // rBt_BPS_Ds
            // 
            this.rBt_BPS_Ds.AutoSize = true;
            this.rBt_BPS_Ds.Enabled = false;
            this.rBt_BPS_Ds.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_BPS_Ds.Location = new System.Drawing.Point(215, 285);
            this.rBt_BPS_Ds.Name = "rBt_BPS_Ds";
            this.rBt_BPS_Ds.Size = new System.Drawing.Size(67, 20);
            this.rBt_BPS_Ds.TabIndex = 117;
            this.rBt_BPS_Ds.Text = "Disabled";
            this.rBt_BPS_Ds.UseVisualStyleBackColor = true;
            // 
            // rBt_BPS_En
            // 
            this.rBt_BPS_En.AutoSize = true;
            this.rBt_BPS_En.Checked = true;
            this.rBt_BPS_En.Enabled = false;
            this.rBt_BPS_En.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_BPS_En.Location = new System.Drawing.Point(145, 285);
            this.rBt_BPS_En.Name = "rBt_BPS_En";
            this.rBt_BPS_En.Size = new System.Drawing.Size(65, 20);
            this.rBt_BPS_En.TabIndex = 116;
            this.rBt_BPS_En.TabStop = true;
            this.rBt_BPS_En.Text = "Enabled";
            this.rBt_BPS_En.UseVisualStyleBackColor = true;
            // 
            // chkBox_All
            // 
            this.chkBox_All.AutoSize = true;
            this.chkBox_All.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_All.Location = new System.Drawing.Point(20, 27);
            this.chkBox_All.Name = "chkBox_All";
            this.chkBox_All.Size = new System.Drawing.Size(96, 20);
            this.chkBox_All.TabIndex = 116;
            this.chkBox_All.Text = "Check all items";
            this.chkBox_All.UseVisualStyleBackColor = true;
            this.chkBox_All.CheckedChanged += new System.EventHandler(this.chkBox_All_CheckedChanged);
            // 
            // chkBox_bps
            // 
            this.chkBox_bps.AutoSize = true;
            this.chkBox_bps.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_bps.Location = new System.Drawing.Point(20, 285);
            this.chkBox_bps.Name = "chkBox_bps";
            this.chkBox_bps.Size = new System.Drawing.Size(118, 20);
            this.chkBox_bps.TabIndex = 117;
            this.chkBox_bps.Text = "Bus Power Supply:";
            this.chkBox_bps.UseVisualStyleBackColor = true;
            this.chkBox_bps.CheckedChanged += new System.EventHandler(this.chkBox_bps_CheckedChanged);
            // 
            // lab_InputPwr
            // 
            this.lab_InputPwr.AutoSize = true;
            this.lab_InputPwr.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_InputPwr.Location = new System.Drawing.Point(651, 85);
            this.lab_InputPwr.Name = "lab_InputPwr";
            this.lab_InputPwr.Size = new System.Drawing.Size(17, 16);
            this.lab_InputPwr.TabIndex = 118;
            this.lab_InputPwr.Text = "W";
            this.lab_InputPwr.Visible = false;
            // 
            // lab_InputPwrMin
            // 
            this.lab_InputPwrMin.AutoSize = true;
            this.lab_InputPwrMin.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_InputPwrMin.Location = new System.Drawing.Point(651, 105);
            this.lab_InputPwrMin.Name = "lab_InputPwrMin";
            this.lab_InputPwrMin.Size = new System.Drawing.Size(17, 16);
            this.lab_InputPwrMin.TabIndex = 119;
            this.lab_InputPwrMin.Text = "W";
            this.lab_InputPwrMin.Visible = false;
            // 
            // lab_AcVoltMin
            // 
            this.lab_AcVoltMin.AutoSize = true;
            this.lab_AcVoltMin.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_AcVoltMin.Location = new System.Drawing.Point(651, 125);
            this.lab_AcVoltMin.Name = "lab_AcVoltMin";
            this.lab_AcVoltMin.Size = new System.Drawing.Size(15, 16);
            this.lab_AcVoltMin.TabIndex = 120;
            this.lab_AcVoltMin.Text = "V";
            this.lab_AcVoltMin.Visible = false;
            // 
            // lab_AcVoltMax
            // 
            this.lab_AcVoltMax.AutoSize = true;
            this.lab_AcVoltMax.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_AcVoltMax.Location = new System.Drawing.Point(651, 145);
            this.lab_AcVoltMax.Name = "lab_AcVoltMax";
            this.lab_AcVoltMax.Size = new System.Drawing.Size(15, 16);
            this.lab_AcVoltMax.TabIndex = 121;
            this.lab_AcVoltMax.Text = "V";
            this.lab_AcVoltMax.Visible = false;
            // 
            // lab_LightOutput
            // 
            this.lab_LightOutput.AutoSize = true;
            this.lab_LightOutput.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_LightOutput.Location = new System.Drawing.Point(651, 165);
            this.lab_LightOutput.Name = "lab_LightOutput";
            this.lab_LightOutput.Size = new System.Drawing.Size(18, 16);
            this.lab_LightOutput.TabIndex = 122;
            this.lab_LightOutput.Text = "lm";
            this.lab_LightOutput.Visible = false;
            // 
            // lab_CCT
            // 
            this.lab_CCT.AutoSize = true;
            this.lab_CCT.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CCT.Location = new System.Drawing.Point(651, 205);
            this.lab_CCT.Name = "lab_CCT";
            this.lab_CCT.Size = new System.Drawing.Size(15, 16);
            this.lab_CCT.TabIndex = 123;
            this.lab_CCT.Text = "K";
            this.lab_CCT.Visible = false;
            // 
            // lab_RatedLife
            // 
            this.lab_RatedLife.AutoSize = true;
            this.lab_RatedLife.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_RatedLife.Location = new System.Drawing.Point(651, 245);
            this.lab_RatedLife.Name = "lab_RatedLife";
            this.lab_RatedLife.Size = new System.Drawing.Size(23, 16);
            this.lab_RatedLife.TabIndex = 124;
            this.lab_RatedLife.Text = "Khr";
            this.lab_RatedLife.Visible = false;
            // 
            // lab_RatedTemp
            // 
            this.lab_RatedTemp.AutoSize = true;
            this.lab_RatedTemp.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_RatedTemp.Location = new System.Drawing.Point(651, 265);
            this.lab_RatedTemp.Name = "lab_RatedTemp";
            this.lab_RatedTemp.Size = new System.Drawing.Size(20, 16);
            this.lab_RatedTemp.TabIndex = 125;
            this.lab_RatedTemp.Text = "℃";
            this.lab_RatedTemp.Visible = false;
            // 
            // gBox_Parm
            // 
            this.gBox_Parm.Controls.Add(this.chkBox_GTIN);
            this.gBox_Parm.Controls.Add(this.chkBox_All);
            this.gBox_Parm.Controls.Add(this.lab_RatedTemp);
            this.gBox_Parm.Controls.Add(this.tBx_GTIN);
            this.gBox_Parm.Controls.Add(this.lab_RatedLife);
            this.gBox_Parm.Controls.Add(this.chkBox_ID_Number);
            this.gBox_Parm.Controls.Add(this.lab_CCT);
            this.gBox_Parm.Controls.Add(this.tBx_ID_Number);
            this.gBox_Parm.Controls.Add(this.lab_LightOutput);
            this.gBox_Parm.Controls.Add(this.chkBox_Color);
            this.gBox_Parm.Controls.Add(this.lab_AcVoltMax);
            this.gBox_Parm.Controls.Add(this.tBx_Color);
            this.gBox_Parm.Controls.Add(this.lab_AcVoltMin);
            this.gBox_Parm.Controls.Add(this.chkBox_ID_String);
            this.gBox_Parm.Controls.Add(this.lab_InputPwrMin);
            this.gBox_Parm.Controls.Add(this.tBx_ID_String);
            this.gBox_Parm.Controls.Add(this.lab_InputPwr);
            this.gBox_Parm.Controls.Add(this.chkBox_bps);
            this.gBox_Parm.Controls.Add(this.rBt_BPS_En);
            this.gBox_Parm.Controls.Add(this.numUpDn_RatedTemp);
            this.gBox_Parm.Controls.Add(this.rBt_BPS_Ds);
            this.gBox_Parm.Controls.Add(this.chkBox_RatedTemp);
            this.gBox_Parm.Controls.Add(this.chkBox_YY);
            this.gBox_Parm.Controls.Add(this.numUpDn_RatedStarts);
            this.gBox_Parm.Controls.Add(this.chkBox_InputPwr);
            this.gBox_Parm.Controls.Add(this.chkBox_RatedStarts);
            this.gBox_Parm.Controls.Add(this.numUpDn_InputPwr);
            this.gBox_Parm.Controls.Add(this.numUpDn_RatedLife);
            this.gBox_Parm.Controls.Add(this.numUpDn_YY);
            this.gBox_Parm.Controls.Add(this.chkBox_RatedLife);
            this.gBox_Parm.Controls.Add(this.chkBox_WW);
            this.gBox_Parm.Controls.Add(this.numUpDn_LightOutput);
            this.gBox_Parm.Controls.Add(this.numUpDn_WW);
            this.gBox_Parm.Controls.Add(this.chkBox_LightOutput);
            this.gBox_Parm.Controls.Add(this.chkBox_InputPwrMin);
            this.gBox_Parm.Controls.Add(this.numUpDn_DistributionTyp);
            this.gBox_Parm.Controls.Add(this.numUpDn_InputPwrMin);
            this.gBox_Parm.Controls.Add(this.chkBox_DistributionTyp);
            this.gBox_Parm.Controls.Add(this.chkBox_AcVoltMin);
            this.gBox_Parm.Controls.Add(this.numUpDn_CCT);
            this.gBox_Parm.Controls.Add(this.numUpDn_AcVoltMin);
            this.gBox_Parm.Controls.Add(this.chkBox_CCT);
            this.gBox_Parm.Controls.Add(this.chkBox_AcVoltMax);
            this.gBox_Parm.Controls.Add(this.numUpDn_CRI);
            this.gBox_Parm.Controls.Add(this.numUpDn_AcVoltMax);
            this.gBox_Parm.Controls.Add(this.chkBox_CRI);
            this.gBox_Parm.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gBox_Parm.Location = new System.Drawing.Point(80, 15);
            this.gBox_Parm.Name = "gBox_Parm";
            this.gBox_Parm.Size = new System.Drawing.Size(680, 320);
            this.gBox_Parm.TabIndex = 126;
            this.gBox_Parm.TabStop = false;
            this.gBox_Parm.Text = "Set D4i parameters";
            // 
            // D4i
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(814, 341);
            this.Controls.Add(this.gBox_Parm);
            this.DoubleBuffered = true;
            this.Name = "D4i";
            this.Text = "D4i";
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_InputPwr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_YY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_WW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_InputPwrMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_AcVoltMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_AcVoltMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_CRI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_CCT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_DistributionTyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_LightOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_RatedLife)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_RatedStarts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_RatedTemp)).EndInit();
            this.gBox_Parm.ResumeLayout(false);
            this.gBox_Parm.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

/*
 * Edits a set of DALI driver default parameters through track bars, check boxes and a pair of
 * radio buttons, and exposes each one as a byte through public Get_/Set_ pairs that callers use to
 * read or load values. Private ValueChanged and CheckedChanged handlers keep the label beside each
 * control showing its current value. For the optional values (short address, power-on level,
 * system failure level and EOF), an unchecked box stands for 0xFF. Getters return 0xFF for an
 * unchecked box, and setters turn 0xFF back into an unchecked box. Setters assign the track bar
 * value and rely on its ValueChanged handler to refresh the label.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Telerik.WinControls.UI;



namespace WindowsFormsApplication_AirSet
{
    public partial class DAL : Form
    {


        public DAL()
        {
            InitializeComponent();
        }
        
         private void radBar_ShortAddr_ValueChanged(object sender, EventArgs e)
        {
            this.lab_ShortAddr.Text = "[" + this.radBar_ShortAddr.Value.ToString() + "]";
        }
        
         /// <summary>
         /// Wired only to chkBox_ShortAddr. Checking the box shows the bar value and enables the
         /// bar; unchecking shows MASK and disables it, matching the 0xFF that Get_ShortAddr
         /// returns while the box is unchecked.
         /// </summary>
         private void chkBox_WW_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkBox = (CheckBox)sender;

            if (chkBox.CheckState == CheckState.Checked)
            {
                this.lab_ShortAddr.Text = "[" + this.radBar_ShortAddr.Value.ToString() + "]";
                this.radBar_ShortAddr.Enabled = true;
            }
            else
            {
                this.lab_ShortAddr.Text = "MASK";
                this.radBar_ShortAddr.Enabled = false;
            }
        }
 

        /// <summary>
        /// Returns 0xFF when the box is unchecked. Otherwise it encodes the 0–63 address as
        /// (address &lt;&lt; 1) + 1. For example, 5 becomes 11 (0x0B) and 63 becomes 127 (0x7F), so
        /// the low bit is always set.
        /// </summary>
        public byte Get_ShortAddr()
        {
             byte address = (byte)this.radBar_ShortAddr.Value;
            
            if (this.chkBox_ShortAddr.CheckState == CheckState.Unchecked)
            {
                address = 0xFF;
            }
            else
            {
                // Clamping to 63 keeps the encoded result at most 127, so it can never collide
                // with the 0xFF mask value.
                if (address > 63)
                {
                    address = 63;
                }

                address <<= 1;
                address++;
            }
                
            return address;
        }
        
         /// <summary>
         /// Reverses Get_ShortAddr: 0xFF unchecks the box, and 0x0B restores address 5. Even
         /// values, and odd values whose shifted address exceeds 63 (0x81 and above), are silently
         /// ignored, leaving both the box and the bar unchanged. The 0xFF branch does not touch the
         /// bar, so its last address is kept for when the box is checked again.
         /// </summary>
         public void Set_ShortAddr(byte adr)
         {
             byte address;

             if (adr == 0xFF)
             {
                 this.chkBox_ShortAddr.CheckState = CheckState.Unchecked;
             }
             else
             {
                 address = (byte)(adr & 0x01);

                 if (address == 1)
                 {
                     adr >>= 1;

                     if (adr <= 63)
                     {
                         // Checking first fires chkBox_WW_CheckedChanged, which shows the old bar
                         // value. The assignment below then raises ValueChanged, which writes the
                         // new value into the label.
                         this.chkBox_ShortAddr.CheckState = CheckState.Checked;
                         this.radBar_ShortAddr.Value = adr;
                     }
                 }
             }
        }
        
         /// <summary>
         /// 0 means logarithmic and 1 means linear. Any state other than the logarithmic button
         /// being checked yields 1.
         /// </summary>
         public byte Get_DimmCurve()
         {
             if (this.rBt_DimmCurve_Log.Checked)
             {
                 return 0x00;
             }

             return  0x01;
         }
        

         /// <summary>
         /// Only 0 and 1 are acted on; any other byte leaves the current selection unchanged. Both
         /// buttons sit in groupBox1, so checking one unchecks the other.
         /// </summary>
         public void     Set_DimmCurve(byte val)
         {
             if(val ==0)
             {
                 rBt_DimmCurve_Log.Checked = true;
             }
             if(val ==1)
             {
                 rBt_DimmCurve_Linear.Checked = true;
             }
                
 
         }
         
         /// <summary>
         /// Only the logarithmic button has a handler. Because the two buttons share a group, this
         /// button's CheckedChanged also fires when Linear takes over, so this one handler covers
         /// both cases.
         /// </summary>
         private void rBt_DimmCurve_Log_CheckedChanged(object sender, EventArgs e)
         {
             if (rBt_DimmCurve_Log.Checked)
             {
                 this.lab_DimmCurve.Text = "logarithmic";
             }
             else
             {
                 this.lab_DimmCurve.Text = "linear";
             }
         }
         
         
         
         
         /// <summary>
         /// The designer range is 0–15. The float value is truncated to a byte.
         /// </summary>
         public byte Get_FadeTime()
         {
             return (byte)this.radBar_FadeTime.Value;
         }
         
         
         public void   Set_FadeTime(byte val)
         {
    
             // Any exception raised by the assignment is discarded, so callers get no signal that
             // a value was rejected.
             try
             {
                 this.radBar_FadeTime.Value = val;
             }
                 
             catch
             {
             }
        }
         
        /// <summary>
        /// Translates the 0–15 code into a time for the label. The times roughly double every two
        /// steps (0.7, 1.0, 1.4, 2.0 … 90.5 s), and 0 is shown as "&lt;0.7s".
        /// </summary>
        private void radBar_FadeTime_ValueChanged(object sender, EventArgs e)
        {
            byte val = Get_FadeTime();
            string str = null;

            switch (val)
            {
                case 0:
                    str = "<0.7s [0]";
                    break;
                case 1:
                    str = " 0.7s [1]";
                    break;
                case 2:
                    str = " 1.0s [2]";
                    break;
                case 3:
                    str = " 1.4s [3]";
                    break;
                case 4:
                    str = " 2.0s [4]";
                    break;
                case 5:
                    str = " 2.8s [5]";
                    break;
                case 6:
                    str = " 4.0s [6]";
                    break;
                case 7:
                    str = " 5.6s [7]";
                    break;
                case 8:
                    str = " 8.0s [8]";
                    break;
                case 9:
                    str = "11.3s [9]";
                    break;
                case 10:
                    str = "16.0s [10]";
                    break;
                case 11:
                    str = "22.6s [11]";
                    break;
                case 12:
                    str = "32.0s [12]";
                    break;
                case 13:
                    str = "45.2s [13]";
                    break;
                case 14:
                    str = "64.0s [14]";
                    break;
                case 15:
                    str = "90.5s [15]";
                    break;
                // Reached only for values outside 0–15.
                default:
                    str = "UNKNOWN";
                    break;
            }


            this.lab_FadeTime.Text = str;
        }
        
        
        /// <summary>
        /// Updates only the label text; no control holds this value. The label and its caption
        /// (label8) are created hidden. The text shows the multiplier as code + 1, so 4 gives "x5
        /// [4]".
        /// </summary>
        public void Set_ExtFadeTimeBase(byte val)
        {

            string str = null;

            switch (val)
            {
                case 0:
                    str = "x1 [0]";
                    break;
                case 1:
                    str = "x2 [1]";
                    break;
                case 2:
                    str = "x3 [2]";
                    break;
                case 3:
                    str = "x4 [3]";
                    break;
                case 4:
                    str = "x5 [4]";
                    break;
                case 5:
                    str = "x6 [5]";
                    break;
                case 6:
                    str = "x7 [6]";
                    break;
                case 7:
                    str = "x8 [7]";
                    break;
                case 8:
                    str = "x9 [8]";
                    break;
                case 9:
                    str = "x10 [9]";
                    break;
                case 10:
                    str = "x11 [10]";
                    break;
                case 11:
                    str = "x12 [11]";
                    break;
                case 12:
                    str = "x13 [12]";
                    break;
                case 13:
                    str = "x14 [13]";
                    break;
                case 14:
                    str = "x15 [14]";
                    break;
                case 15:
                    str = "x16 [15]";
                    break;
                default:
                    str = "UNKNOWN";
                    break;
            }


            this.lab_ExtFadeTimeBase.Text = str;
        }
        
         /// <summary>
         /// Display-only, like Set_ExtFadeTimeBase. Codes 1–4 map to 100 ms, 1 s, 10 s and 1 min, 0
         /// shows "--", and anything above 4 shows UNKNOWN.
         /// </summary>
         public void Set_ExtFadeTimeMult(byte val)
        {

            string str = null;

            switch (val)
            {
                case 0:
                    str = "-- [0]";
                    break;
                case 1:
                    str = "100 ms [1]";
                    break;
                case 2:
                    str = "1 s [2]";
                    break;
                case 3:
                    str = "10 s [3]";
                    break;
                case 4:
                    str = "1 min [4]";
                    break;
                default:
                    str = "UNKNOWN";
                    break;
            }


            this.lab_ExtFadeTimeMult.Text = str;
        }
         
         
         /// <summary>
         /// The designer range is 1–15, so 0 is not produced by the bar.
         /// </summary>
         public byte   Get_FadeRate()
         {
             return (byte)this.radBar_FadeRate.Value;
         }
         
         
         public void   Set_FadeRate(byte val)
         {
    
             try
             {
                 this.radBar_FadeRate.Value = val;
             }
                 
             catch
             {
             }
        }
         
        
        
        /// <summary>
        /// Code 1 is the fastest rate at 358 steps/s, and each step down ends at 15 with 2.8
        /// steps/s. There is no case for 0, so a 0 would show UNKNOWN.
        /// </summary>
        private void radBar_FadeRate_ValueChanged(object sender, EventArgs e)
        {
            byte val = Get_FadeRate();
            string str = null;

            switch (val)
            {
                case 1:
                    str = "358 Steps/s [1]";
                    break;
                case 2:
                    str = "253 Steps/s [2]";
                    break;
                case 3:
                    str = "179 Steps/s [3]";
                    break;
                case 4:
                    str = "127 Steps/s [4]";
                    break;
                case 5:
                    str = "89 Steps/s [5]";
                    break;
                case 6:
                    str = "63 Steps/s [6]";
                    break;
                case 7:
                    str = "45 Steps/s [7]";
                    break;
                case 8:
                    str = "32 Steps/s [8]";
                    break;
                case 9:
                    str = "22 Steps/s [9]";
                    break;
                case 10:
                    str = "16 Steps/s [10]";
                    break;
                case 11:
                    str = "11.2 Steps/s [11]";
                    break;
                case 12:
                    str = "7.9 Steps/s [12]";
                    break;
                case 13:
                    str = "5.6 Steps/s [13]";
                    break;
                case 14:
                    str = "4.0 Steps/s [14]";
                    break;
                case 15:
                    str = "2.8 Steps/s [15]";
                    break;
                default:
                    str = "UNKNOWN";
                    break;
            }


            this.lab_FadeRate.Text = str;
        }
        
         
         
         /// <summary>
         /// The designer range is 1–254, with a default of 170.
         /// </summary>
         public byte   Get_MinimumLevel()
         {
             return (byte)this.radBar_MiniLev.Value;
         }
         
         
         public void   Set_MinimumLevel(byte val)
         {
    
             try
             {
                 this.radBar_MiniLev.Value = val;
             }
                 
             catch
             {
             }
        }
         
        
        
        private void radBar_MiniLev_ValueChanged(object sender, EventArgs e)
        {

            byte val = Get_MinimumLevel();
            string str = null;
            

            // Values 1–254 appear in brackets; 0 or 255 would show UNKNOWN.
            if (val > 0 && val < 255)
            {
                str = "[" + val.ToString() + "]";
            }
            else
            {
                str = "UNKNOWN";
            }

            this.lab_MinimumLevel.Text = str;
        }
        
        
        
         /// <summary>
         /// The designer range is 1–254, with a default of 254.
         /// </summary>
         public byte   Get_MaximumLevel()
         {
             return (byte)this.radBar_MaxiLev.Value;
         }
         
         
         public void   Set_MaximumLevel(byte val)
         {
    
             try
             {
                 this.radBar_MaxiLev.Value = val;
             }
                 
             catch
             {
             }
        }
        
        private void radBar_MaxiLev_ValueChanged(object sender, EventArgs e)
        {

            byte val = Get_MaximumLevel();
            string str = null;


            if (val > 0 && val < 255)
            {
                str = "[" + val.ToString() + "]";
            }
            else
            {
                str = "UNKNOWN";
            }

            this.lab_MaximumLevel.Text = str;
        }

        
         /// <summary>
         /// The bar tops out at 254, so 0xFF comes only from an unchecked box, which marks the
         /// level as masked.
         /// </summary>
         public byte   Get_PowerOnLevel()
         {

             byte level = (byte)this.radBar_PowerOnLev.Value;

             if (this.chkBox_PowerOnLev.CheckState == CheckState.Unchecked)
             {
                 level = 0xFF;
             }

             return level;
         }
         
         
         /// <summary>
         /// For any value other than 0xFF, this re-checks the box before assigning. Checking it
         /// enables the bar and refreshes the label through chkBox_PowerOnLev_CheckedChanged.
         /// </summary>
         public void   Set_PowerOnLevel(byte val)
         {
             if (val == 0xFF)
             {
                 this.chkBox_PowerOnLev.CheckState = CheckState.Unchecked;
             }
             else
             {
                 this.chkBox_PowerOnLev.CheckState = CheckState.Checked;

                 try
                 {
                     this.radBar_PowerOnLev.Value = val;
                 }

                 catch
                 {
                 }
             }
        }
         
         
         
       
         private void chkBox_PowerOnLev_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkBox = (CheckBox)sender;

            if (chkBox.CheckState == CheckState.Checked)
            {
                this.lab_PowerOnLevel.Text = "[" + this.radBar_PowerOnLev.Value.ToString() + "]";
                this.radBar_PowerOnLev.Enabled = true;
            }
            else
            {
                this.lab_PowerOnLevel.Text = "MASK";
                this.radBar_PowerOnLev.Enabled = false;
            }
        }
        
        
        
        
         /// <summary>
         /// Goes through Get_PowerOnLevel, so the label reads MASK whenever the box is unchecked,
         /// even if the bar value changes.
         /// </summary>
         private void radBar_PowerOnLev_ValueChanged(object sender, EventArgs e)
        {

            byte val = Get_PowerOnLevel();
            string str = null;


            if (val == 0xFF)
            {
                str = "MASK";
            }
            else
            {
                str = "[" + val.ToString() + "]";
            }

            this.lab_PowerOnLevel.Text = str;
        }
        

        
         /// <summary>
         /// Same masking scheme as Get_PowerOnLevel: 0xFF for an unchecked box, otherwise the bar
         /// value 0–254.
         /// </summary>
         public byte   Get_SystemFailureLevel()
         {
             byte level = (byte)this.radBar_SystemFailureLev.Value;

             if (this.chkBox_SystemFailureLev.CheckState == CheckState.Unchecked)
             {
                 level = 0xFF;
             }

             return level;
         }
         
         
         /// <summary>
         /// Mirrors Set_PowerOnLevel: 0xFF unchecks the box, and any other value re-checks it
         /// before the bar is assigned.
         /// </summary>
         public void   Set_SystemFailureLevel(byte val)
         {
             if (val == 0xFF)
             {
                 this.chkBox_SystemFailureLev.CheckState = CheckState.Unchecked;
             }
             else
             {
                 this.chkBox_SystemFailureLev.CheckState = CheckState.Checked;

                 try
                 {
                     this.radBar_SystemFailureLev.Value = val;
                 }

                 catch
                 {
                 }
             }
        }
         
         
         
         
         private void chkBox_SystemFailureLev_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkBox = (CheckBox)sender;

            if (chkBox.CheckState == CheckState.Checked)
            {
                this.lab_SystemFailureLevel.Text = "[" + this.radBar_SystemFailureLev.Value.ToString() + "]";
                this.radBar_SystemFailureLev.Enabled = true;
            }
            else
            {
                this.lab_SystemFailureLevel.Text = "MASK";
                this.radBar_SystemFailureLev.Enabled = false;
            }
        }
        
        private void radBar_SystemFailureLev_ValueChanged(object sender, EventArgs e)
        {

            byte val = Get_SystemFailureLevel();
            string str = null;


            if (val == 0xFF)
            {
                str = "MASK";
            }
            else
            {
                str = "[" + val.ToString() + "]";
            }

            this.lab_SystemFailureLevel.Text = str;
        }
        
        /// <summary>
        /// Restores the designer defaults through the setters: logarithmic curve, fade time 0, fade
        /// rate 7, minimum level 170, and maximum, power-on and system failure levels at 254.
        /// Because the level setters check their boxes, previously masked levels become unmasked.
        /// The short address and EOF are left as they are.
        /// </summary>
        private void btn_DAL_Reset_Click(object sender, EventArgs e)
        {
            Set_DimmCurve(0);
            Set_FadeTime(0);
            Set_FadeRate(7);
            Set_MinimumLevel(170);
            Set_MaximumLevel(254);
            Set_PowerOnLevel(254);
            Set_SystemFailureLevel(254);
        }


        
         /// <summary>
         /// Same masking scheme as the other optional levels. The designer range is 0–254, with a
         /// default of 229.
         /// </summary>
         public byte   Get_EOF()
         {
             byte level = (byte)this.radBar_EOF.Value;

             if (this.chkBox_EOF.CheckState == CheckState.Unchecked)
             {
                 level = 0xFF;
             }

             return level;
         }
         
         
         /// <summary>
         /// 0xFF unchecks the box; any other value checks it and then assigns the bar, with
         /// exceptions discarded.
         /// </summary>
         public void   Set_EOF(byte val)
         {
             if (val == 0xFF)
             {
                 this.chkBox_EOF.CheckState = CheckState.Unchecked;
             }
             else
             {
                 this.chkBox_EOF.CheckState = CheckState.Checked;

                 try
                 {
                     this.radBar_EOF.Value = val;
                 }

                 catch
                 {
                 }
             }
        }
        
         /// <summary>
         /// Keeps the EOF bar enabled and the label showing its value only while the box is
         /// checked; otherwise shows MASK.
         /// </summary>
         private void chkBox_EOF_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkBox = (CheckBox)sender;

            if (chkBox.CheckState == CheckState.Checked)
            {
                this.lab_EOF.Text = "[" + this.radBar_EOF.Value.ToString() + "]";
                this.radBar_EOF.Enabled = true;
            }
            else
            {
                this.lab_EOF.Text = "MASK";
                this.radBar_EOF.Enabled = false;
            }
        }
        
        
        
        
         /// <summary>
         /// Goes through Get_EOF, so a masked EOF shows MASK rather than the bar value.
         /// </summary>
         private void radBar_EOF_ValueChanged(object sender, EventArgs e)
        {

            byte val = Get_EOF();
            string str = null;


            if (val == 0xFF)
            {
                str = "MASK";
            }
            else
            {
                str = "[" + val.ToString() + "]";
            }

            this.lab_EOF.Text = str;
        }
    }
}

/*
 * Main window of the programming tool. On load it starts the first NFC reader, puts seven child
 * forms into panel_home as borderless pages, and reads the language and connection mode from
 * Config.xml. The Read, Write and offline-save buttons never talk to the hardware themselves. They
 * set busy and stop flags and start a WinForms timer chosen by the current mode: USB cable, or NFC
 * through the V2, CPR30 or V1 reader. Pressing an NFC button again while it is busy sets a stop
 * flag and shortens the timer interval. On closing, the reader is switched off and released, the
 * cable is closed, and the language and mode are written back to Config.xml.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using FEIG;
using System.Xml;
using PROXDLL;
using lormeZa_DLL_OBID_4NET_API.NFC_V2;

namespace WindowsFormsApplication_AirSet
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Pages shown inside panel_home. They stay null until FrmMain_Load gets past NFC_V1.Init,
        /// so the handlers below depend on a completed load.
        /// </summary>
        private FormHome frmHome;
        private FormTmrDim frmTmr;
        private FormOTP frmOTP;
        private FormCLO frmCLO;
        private D4i frmD4i;
        private DAL frmDAL;
        private DMX frmDMX;

        /// <summary>
        /// These busy markers are bytes used as booleans: any value above 0 means busy, and the
        /// handlers test them with "&gt; 0".
        /// </summary>
        byte bStatus_Connect_In_Process;    //0~not connected, 1 ~ connect in process
        byte bStatus_USB_Read_In_Process;   //0~not read, 1 ~ read in process
        byte bStatus_USB_Write_In_Process;  //0~not write, 1 ~ write in process
        byte bStatus_NFC_Read_In_Process;   //0~not read, 1 ~ read in process
        /// <summary>
        /// The button handlers set this to true to ask a running read to end, and clear it whenever
        /// a new read starts.
        /// </summary>
        Boolean bInform_NFC_Read_Stop = false;  //1~stop reading
        byte bStatus_NFC_Write_In_Process;  //0~not write, 1 ~ write in process
        Boolean bInform_NFC_Write_Stop = false; //1~stop writing
        byte write_ok_times = 0;            //counting result of writing
        Boolean Iset_out_of_range = false;  //Is set value out of range?
        Boolean write_operation = false;  //Flag to destinguish if the write profile or not 
        Boolean read_by_btn = false;    //Flag to destinguish if the read start by read button
        Boolean verify_fail = false;    //Flag to Mark the write operation.
        byte[] tbuf = new byte[32];
        byte usb_read_res;
        byte usb_set_res;
        byte read_retry_times = 3;

        /// <summary>
        /// Messages shown in label_STATUS by the handlers below.
        /// </summary>
        string str_Connect = "Connecting NFC programmer, please wait ...";
        string str_Connect_cbl = "Connecting cable programmer, please wait ...";
        string str_Search = "Searching LED driver ......";
        string str_Err1 = "Error, software is closing ...";
        string str_Err2 = "Error, driver data file is lost";
        string str_Err3 = "Error, No programmer detected";
        string str_Err4 = "Error, No LED driver detected";
        string str_Err5 = "Error, communcation fails, please try to read/set LED driver again";
        string str_WriteInProgress = "LED driver is found, please wait, do not move programmer";
        string str_Wait = "NFC programmer is ready for operation now";
        string str_IsetOutRange = "Set current value is out of range, please re-input";
        string str_Hours = "Hours";
        string str_Prg_Rev = "Cable programmer version ";

        string str_Reading = "Reading LED driver parameters ...";
        string str_Sync = "Sync profile data to LED driver ...";
        string str_Sync_End = "Sync profile OK";

        string str_Read_End_OK = "Read LED driver parameters OK";
        string str_Writing = "Seting LED driver parameters ...";
        string str_Write_End_OK = "Parameters set up and verify OK";
        string str_Write_Fail = "Parameters set up FAIL";
        string str_Write_Abort = "No need to update again";
        string str_Write_OK_Times = " driver(s) are set ok";
        string str_Wait_Reset = "Wait for CPU reset";

        string str_NTC_read_ok = "NTC parameters read OK";
        string str_NTC_read_fail = "This LED driver does not support NTC.";

        string str_NTC_set_ok = "NTC parameters set OK";
        string str_NTC_set_fail = "This LED driver does not support NTC.";

        /// <summary>
        /// Filled from the "mode" element of Config.xml in FrmMain_Load. It stays empty when the
        /// file or the element is missing.
        /// </summary>
        string str_cfg_mode = "";    //mode on config.xml
        /// <summary>
        /// True selects the NFC branch in every handler and false selects the cable (USB) branch;
        /// closing saves it as "nfc" or "cable". Among the readers, nfc_v2_selected is tested
        /// before nfc_cpr30_selected, so V2 wins when both are true, and V1 is used only when both
        /// are false. With these defaults the V2 reader is used.
        /// </summary>
        bool nfc_mode_selected = true; //mode on current selection
        bool nfc_v2_selected = true; //mode on current selection
        bool nfc_cpr30_selected = true; //mode on current selection

        ushort TsSlewRate = 0;
        byte TmrLoop = 0;
        ushort[] TsDimLev = new ushort[6];
        double[] TsDimTim = new double[6];
        decimal[] CLO_DimLev = new decimal[14];
        ushort[] CLO_DimTim = new ushort[14];

        const ushort cbl_v1_set_read_dly_ms = 100;
        const ushort nfc_v2_set_read_dly_ms = 200;

        /// <summary>
        /// Helper objects for the checksum, the three NFC readers and the cable programmer, each
        /// created once with the form.
        /// </summary>
        CheckSum.CRC CrcCheck = new CheckSum.CRC();
        NFC_FUNC.NFC NFC_V1 = new NFC_FUNC.NFC();
        NFC_V2 NFC_V2 = new NFC_V2();
        FEIG_CPR30 NFC_CPR30 = new FEIG_CPR30();

        CBL CBL_PRG = new CBL();

        string profile_name = "";
        Boolean nfc_v2_read_fail = false;
        byte clo_v2_halves_read = 0;    // CLO halves (states 7 and 8) loaded in this read round
        bool d4i_id_first_read = false; // first half of the D4i ID string loaded in this read round
        byte wr_block_start  = 0;
        byte wr_block_end  = 0;
        byte HW_Rev_Read;


        public FrmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: reader init, then the pages, then the config file, then the mode
        /// update. A failed init closes the form before any page exists.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            try
            {
                NFC_V1.Init();
            }
            catch
            {
                // The pages are not made, so the program closes as the message says.
                label_STATUS.Text = str_Err1;
                Close();
                return;
            }
            frmHome = new FormHome();
            // A Form added to another control's Controls collection must have TopLevel false,
            // otherwise WinForms throws when it is added. The same holds for each page below.
            frmHome.TopLevel = false;

            frmTmr = new FormTmrDim();
            frmTmr.TopLevel = false;

            frmCLO = new FormCLO();
            frmCLO.TopLevel = false;

            frmOTP = new FormOTP();
            frmOTP.TopLevel = false;

            frmD4i = new D4i();
            frmD4i.TopLevel = false;

            frmDAL = new DAL();
            frmDAL.TopLevel = false;

            frmDMX = new DMX();
            frmDMX.TopLevel = false;

            // Clearing first means the collection holds only the seven forms, so the cast to Form
            // in the loop below holds for every item.
            panel_home.Controls.Clear();
            panel_home.Controls.Add(frmHome);
            panel_home.Controls.Add(frmTmr);
            panel_home.Controls.Add(frmCLO);
            panel_home.Controls.Add(frmOTP);
            panel_home.Controls.Add(frmD4i);
            panel_home.Controls.Add(frmDAL);
            panel_home.Controls.Add(frmDMX);

            foreach (Form f in panel_home.Controls)
            {
                f.FormBorderStyle = FormBorderStyle.None;
                f.Dock = DockStyle.Fill;
            }

            // Only frmHome keeps Fill. The other six pages are re-docked to the bottom of the
            // panel.
            frmCLO.Dock = DockStyle.Bottom;
            frmTmr.Dock = DockStyle.Bottom;
            frmOTP.Dock = DockStyle.Bottom;
            frmD4i.Dock = DockStyle.Bottom;
            frmDAL.Dock = DockStyle.Bottom;
            frmDMX.Dock = DockStyle.Bottom;


            frmHome.Show();

            // A missing or malformed file is ignored by the empty catch. The finally block then
            // searches an empty document, where the XmlNodeList indexer returns null for index 0,
            // so both settings keep their defaults.
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.Load(AppDomain.CurrentDomain.BaseDirectory + "Config.xml");
            }
            catch
            {
            }
            finally
            {
                XmlNode node = null;
                node = doc.GetElementsByTagName("lang")[0];
                if (node != null)
                {
                    // Any value other than "ENG" calls language_switch once. For example, "CHS",
                    // which FormClosing writes, switches once at start.
                    if (node.InnerXml != "ENG")
                    {
                        language_switch(null, null);
                    }
                }

                node = doc.GetElementsByTagName("mode")[0];
                if (node != null)
                {
                    str_cfg_mode = node.InnerXml;
                }
            }

            label_STATUS.Text = "";

            // This is called with null arguments only after str_cfg_mode has been read from the
            // file.
            bt_Set_Mode_Changed(null,null);
        }

        /// <summary>
        /// Shutdown and settings save. The language and mode chosen in this session are restored by
        /// FrmMain_Load at the next start.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each reader call has its own try block, so a failing FieldOff still lets Exit run
            // and the cable still gets closed.
            try
            {
                NFC_V1.FieldOff();                
            }
            catch{}
            
            try
            {
                NFC_V1.Exit();
            }
            catch { }

            CBL_PRG.Close();
            
            //Save config
            XmlDocument doc = new XmlDocument();

            XmlElement root = doc.CreateElement("config");
            doc.AppendChild(root);

            XmlElement cf_tmp = doc.CreateElement("cfg");

            root.AppendChild(cf_tmp);
            XmlElement lang = doc.CreateElement("lang");
            XmlElement mode = doc.CreateElement("mode");

            cf_tmp.AppendChild(lang);
            cf_tmp.AppendChild(mode);

            // A caption of "EN" is saved as "CHS", and any other caption as "ENG".
            if (bt_Lang_Swt.Text == "EN")
            {
                lang.InnerText = "CHS";
            }
            else
            {
                lang.InnerText = "ENG";
            }

            // Only the NFC-or-cable choice is stored. The choice among the V2, CPR30 and V1
            // readers is not written.
            if (nfc_mode_selected)
            {
                mode.InnerText = "nfc";
            }
            else
            {
                mode.InnerText = "cable";
            }

            // A failed save is silently ignored, and the next start uses whatever file remains.
            try
            {
                doc.Save(AppDomain.CurrentDomain.BaseDirectory + "Config.xml");
            }
            catch { }
        }

        /// <summary>
        /// Starts an offline profile save after the user picks a profile name in OfflineCfg. A set
        /// current of 0, or an exception from GetIoutSet, shows the out-of-range message instead.
        /// </summary>
        private void tBn_OffLine_Save_Click(object sender,EventArgs e)
        {
            ushort iout_set = 0;
            try
            {
                iout_set = frmHome.GetIoutSet();
            }
            catch
            {
                iout_set = 0;
            }
            finally
            {
                if (iout_set > 0)
                {
                    set_ok_flag(false);
                    OfflineCfg syncForm = new OfflineCfg();
                    syncForm.StartPosition = FormStartPosition.CenterParent;
                    // The save starts only in NFC mode with V2 selected. In every other mode the
                    // dialog just stores profile_name, and no timer or button state changes.
                    Boolean b_save_started = false;
                    if (syncForm.ShowDialog() == DialogResult.OK)
                    {
                        profile_name = syncForm.GetProfileName();

                        if (nfc_mode_selected)
                        {
                            if (nfc_v2_selected)
                            {
                                // Uses the same write busy and stop flags as bt_Write_Click, so a
                                // Write press during the save takes the busy branch.
                                bStatus_NFC_Write_In_Process = 1;
                                bInform_NFC_Write_Stop = false;

                                tmr_nfc_v2_offline_save.Interval = 50;
                                tmr_nfc_v2_offline_save.Start();
                                b_save_started = true;
                            }
                        }
                        if (b_save_started == true)
                        {
                            // All status buttons are disabled, but the save button is enabled
                            // again so it stays clickable.
                            change_EnableSTA_Button(false);
                            tBn_OffLine_Save.Enabled = true;
                        }
                    }
                }
                else
                {
                    label_STATUS.Text = str_IsetOutRange;
                }
            }
        }

        /// <summary>
        /// In NFC mode this toggles: the first press starts a read, and a press while reading
        /// requests a stop. Cable mode has no busy check and always starts tmr_usb_Read.
        /// </summary>
        private void bt_Read_Click(object sender, EventArgs e)
        {	
            if(nfc_mode_selected)
            {
                if (bStatus_NFC_Read_In_Process > 0)
                {
                    // All three NFC read timers drop to 50 ms, whichever one is running. None is
                    // stopped here.
                    bInform_NFC_Read_Stop = true;
                    tmr_nfc_Read.Interval = 50;
                    tmr_nfc_v2_read.Interval = 50;
                    tmr_nfc_cpr30_read.Interval = 50;
                }
                else
                {
                    bInform_NFC_Read_Stop = false;
                    bStatus_NFC_Read_In_Process = 1;
                    if (nfc_v2_selected)
                    {
                        tmr_nfc_v2_read.Interval = 50;
                        tmr_nfc_v2_read.Start();
                    }
                    else if (nfc_cpr30_selected)
                    {
                        tmr_nfc_cpr30_read.Interval = 50;
                        tmr_nfc_cpr30_read.Start();
                    }
                    else
                    {
                        tmr_nfc_Read.Interval = 50;
                        tmr_nfc_Read.Start();
                    }                
                    change_EnableSTA_Button(false);
                    
                    // The red caption and the re-enabled button mark Read as the way to stop the
                    // running read.
                    tBtn_Read.ForeColor = Color.Red;
                    tBtn_Read.Enabled = true;
                }
            }
            else
            {
                 bStatus_USB_Read_In_Process = 1;
                 tmr_usb_Read.Interval = 50;
                 tmr_usb_Read.Start();
                 change_EnableSTA_Button(false);

                 set_ok_flag(false);

                 // A null sender marks a call from code: read_by_btn is false and verify_fail is
                 // reset. A real click sets read_by_btn to true and leaves verify_fail unchanged.
                 if (sender == null)
                 {
                     read_by_btn = false;
                     verify_fail = false;
                 }
                 else
                 {
                     read_by_btn = true;
                 }
            }

        }

        /// <summary>
        /// Starts or stops a write using the current from frmHome. A value of 0, or an exception
        /// from GetIoutSet, blocks the write and shows the out-of-range message.
        /// </summary>
        private void bt_Write_Click(object sender, EventArgs e)
        {
            ushort iout_set = 0;
            try
            {
                iout_set = frmHome.GetIoutSet();
            }
            catch
            {
                iout_set = 0;
            }
            finally
            {
                if (iout_set > 0)
                {
                    // set_ok_flag(false) runs before the mode is checked, so it also runs when the
                    // press only requests a stop.
                    set_ok_flag(false);

                    if(nfc_mode_selected)
                    {
                        if (bStatus_NFC_Write_In_Process > 0)
                        {
                            // Same toggle as in bt_Read_Click: a second press sets the stop flag
                            // and sets all three NFC write timers to 50 ms.
                            bInform_NFC_Write_Stop = true;
                            tmr_nfc_Write.Interval = 50;
                            tmr_nfc_v2_write.Interval = 50;
                            tmr_nfc_cpr30_write.Interval = 50;
                        }
                        else
                        {                        
                            bStatus_NFC_Write_In_Process = 1;
                            bInform_NFC_Write_Stop = false;
                            if (nfc_v2_selected)
                            {
                                tmr_nfc_v2_write.Interval = 50;
                                tmr_nfc_v2_write.Start();
                            }
                            else if (nfc_cpr30_selected)
                            {
                                tmr_nfc_cpr30_write.Interval = 50;
                                tmr_nfc_cpr30_write.Start();
                            }
                            else
                            {
                                tmr_nfc_Write.Interval = 50;
                                tmr_nfc_Write.Start();
                            }

                            change_EnableSTA_Button(false);
                            // The red caption and the re-enabled button mark Write as the way to
                            // stop the running write.
                            tBtn_Write.ForeColor = Color.Red;
                            tBtn_Write.Enabled = true;
                        }
                    }
                    else
                    {
                        // The cable path has no toggle or stop flag. Each press sets the busy
                        // marker and starts tmr_usb_Write again.
                        bStatus_USB_Write_In_Process = 1;
                        tmr_usb_Write.Interval = 50;
                        tmr_usb_Write.Start();
                        change_EnableSTA_Button(false);
                    }
                }
                else
                {
                    label_STATUS.Text = str_IsetOutRange;
                }
            }
        }

        /// <summary>
        /// Works only in NFC mode; in cable mode the handler does nothing. The stop flags are
        /// shared by all three NFC paths, but only the V1 timer (50 ms) and the V2 timer (200 ms)
        /// intervals change here.
        /// </summary>
        private void bt_Stop_Click(object sender, EventArgs e)
        {	
            if(nfc_mode_selected)
            {
                if (bStatus_NFC_Write_In_Process > 0)
                {
                    bInform_NFC_Write_Stop = true;
                    tmr_nfc_Write.Interval = 50;
                    tmr_nfc_v2_write.Interval = 200;
                }
                if (bStatus_NFC_Read_In_Process > 0)
                {
                    bInform_NFC_Read_Stop = true;
                    tmr_nfc_Read.Interval = 50;
                    tmr_nfc_v2_read.Interval = 200;
                }
            }
        }

        /// <summary>
        /// Shows one optional page at a time under the home page. The sender must be a
        /// ToolStripButton, and its Name picks the page. A name not listed below changes nothing.
        /// </summary>
        private void bt_Sub_Func_Click(object sender, EventArgs e)
        {
            ToolStripButton tsb = (ToolStripButton)sender;

            // Pressing the button of the page already shown hides it and restores its colour,
            // leaving frmHome alone. Otherwise the other five pages are hidden, all six buttons
            // get the form's colour, and the pressed one turns gray before its page is shown.
            if (tsb.Name == "tBtn_TMR")
            {
                if (frmTmr.Visible)
                {
                    tsb.BackColor = this.BackColor;
                    frmTmr.Visible = false;
                }
                else
                {
                    frmCLO.Visible = false;
                    frmOTP.Visible = false;
                    frmD4i.Visible = false;
                    frmDAL.Visible = false;
                    frmDMX.Visible = false;

                    tBtn_TMR.BackColor = this.BackColor;
                    tBtn_OTP.BackColor = this.BackColor;
                    tBtn_CLO.BackColor = this.BackColor;
                    tBtn_D4i.BackColor = this.BackColor;
                    tBtn_DAL.BackColor = this.BackColor;
                    tBtn_DMX.BackColor = this.BackColor;
                    tsb.BackColor = Color.Gray;

                    frmTmr.Visible = true;
                }
            }
            // Same pattern for frmCLO.
            if (tsb.Name == "tBtn_CLO")
            {
                if (frmCLO.Visible)
                {
                    tsb.BackColor = this.BackColor;
                    frmCLO.Visible = false;
                }
                else
                {
                    frmTmr.Visible = false;
                    frmOTP.Visible = false;
                    frmD4i.Visible = false;
                    frmDAL.Visible = false;
                    frmDMX.Visible = false;

                    tBtn_TMR.BackColor = this.BackColor;
                    tBtn_OTP.BackColor = this.BackColor;
                    tBtn_CLO.BackColor = this.BackColor;
                    tBtn_D4i.BackColor = this.BackColor;
                    tBtn_DAL.BackColor = this.BackColor;
                    tBtn_DMX.BackColor = this.BackColor;
                    tsb.BackColor = Color.Gray;

                    frmCLO.Visible = true;
                }
            }
            // Same pattern for frmOTP.
            if (tsb.Name == "tBtn_OTP")
            {
                if (frmOTP.Visible)
                {
                    tsb.BackColor = this.BackColor;
                    frmOTP.Visible = false;
                }
                else
                {
                    frmTmr.Visible = false;
                    frmCLO.Visible = false;
                    frmD4i.Visible = false;
                    frmDAL.Visible = false;
                    frmDMX.Visible = false;

                    tBtn_TMR.BackColor = this.BackColor;
                    tBtn_OTP.BackColor = this.BackColor;
                    tBtn_CLO.BackColor = this.BackColor;
                    tBtn_D4i.BackColor = this.BackColor;
                    tBtn_DAL.BackColor = this.BackColor;
                    tBtn_DMX.BackColor = this.BackColor;
                    tsb.BackColor = Color.Gray;

                    frmOTP.Visible = true;
                }
            }
            // Same pattern for frmD4i.
            if (tsb.Name == "tBtn_D4i")
            {
                if (frmD4i.Visible)
                {
                    tsb.BackColor = this.BackColor;
                    frmD4i.Visible = false;
                }
                else
                {
                    frmTmr.Visible = false;
                    frmCLO.Visible = false;
                    frmOTP.Visible = false;
                    frmDAL.Visible = false;
                    frmDMX.Visible = false;

                    tBtn_TMR.BackColor = this.BackColor;
                    tBtn_OTP.BackColor = this.BackColor;
                    tBtn_CLO.BackColor = this.BackColor;
                    tBtn_D4i.BackColor = this.BackColor;
                    tBtn_DAL.BackColor = this.BackColor;
                    tBtn_DMX.BackColor = this.BackColor;
                    tsb.BackColor = Color.Gray;

                    frmD4i.Visible = true;
                }
            }
            // Same pattern for frmDAL.
            if (tsb.Name == "tBtn_DAL")
            {
                if (frmDAL.Visible)
                {
                    tsb.BackColor = this.BackColor;
                    frmDAL.Visible = false;
                }
                else
                {
                    frmTmr.Visible = false;
                    frmCLO.Visible = false;
                    frmOTP.Visible = false;
                    frmD4i.Visible = false;                    
                    frmDMX.Visible = false;

                    tBtn_TMR.BackColor = this.BackColor;
                    tBtn_OTP.BackColor = this.BackColor;
                    tBtn_CLO.BackColor = this.BackColor;
                    tBtn_D4i.BackColor = this.BackColor;
                    tBtn_DAL.BackColor = this.BackColor;
                    tBtn_DMX.BackColor = this.BackColor;
                    tsb.BackColor = Color.Gray;

                    frmDAL.Visible = true;
                }
            }
            // Same pattern for frmDMX, the last of the six page buttons.
            if (tsb.Name == "tBtn_DMX")
            {
                if (frmDMX.Visible)
                {
                    tsb.BackColor = this.BackColor;
                    frmDMX.Visible = false;
                }
                else
                {
                    frmTmr.Visible = false;
                    frmCLO.Visible = false;
                    frmOTP.Visible = false;
                    frmD4i.Visible = false;
                    frmDAL.Visible = false;

                    tBtn_TMR.BackColor = this.BackColor;
                    tBtn_OTP.BackColor = this.BackColor;
                    tBtn_CLO.BackColor = this.BackColor;
                    tBtn_D4i.BackColor = this.BackColor;
                    tBtn_DAL.BackColor = this.BackColor;
                    tBtn_DMX.BackColor = this.BackColor;
                    tsb.BackColor = Color.Gray;

                    frmDMX.Visible = true;
                }
            }
        }


    }
}

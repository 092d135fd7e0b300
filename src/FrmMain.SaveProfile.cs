/*
 * Exports the driver settings spread across several child forms to an XML file the user picks.
 * Values come from getters on frmHome, frmDAL and frmD4i, and from walking panel_home for child
 * forms of known types and reading their controls by name. The document has a config root holding
 * a sequence of sibling cfg elements. The first cfg stores system settings, and the flags it
 * records (dimming mode, CLO, OTP, DALI, D4i) decide which later groups are added, so it must be
 * built first. Groups follow in a fixed order (timer dimming, CLO, OTP, DALI, D4i), and the file
 * is saved once at the end.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using Telerik.WinControls.UI;

namespace WindowsFormsApplication_AirSet
{
    public partial class FrmMain : Form
    {

        /// <summary>
        /// Runs on the export button click. The number of cfg elements depends on the flags. With
        /// timer mode 14 and CLO on, but OTP, DALI and D4i off, the file holds 1 + 7 + 14 = 22 cfg
        /// elements. With every group present it holds 1 + 7 + 14 + 1 + 1 + 1 = 25.
        /// </summary>
        private void bt_Export_Click(object sender, EventArgs e)
        {
            // Sets a single description/pattern pair, so the dialog lists only .xml files. The
            // filter is assigned again on every click because saveFileDialog is not local to this
            // method.
            saveFileDialog.Filter = "(*.xml)|*.xml";
            // Any result other than OK, such as Cancel, skips the whole body. No document is built
            // and no file is touched.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            { 
                // The document has a single root element, config. Every group below is appended to
                // it as a sibling cfg element, in the order the code runs.
                XmlDocument xmlDoc = new XmlDocument();
                XmlElement root = xmlDoc.CreateElement("config");
                xmlDoc.AppendChild(root);

                // elem_cfg first holds the system settings and is later pointed at each new cfg.
                // This first one is attached to root at once, so its children can be added at the
                // end of the system block without changing its position in the file.
                XmlElement elem_cfg = xmlDoc.CreateElement("cfg");
                root.AppendChild(elem_cfg);

                #region [-System Settings-]
                // These ten elements are created here but filled below. They are appended only at
                // the end of this region, in an order that differs from the order they are
                // created.
                XmlElement elem_Drv = xmlDoc.CreateElement("model");
                XmlElement elem_Ios = xmlDoc.CreateElement("ioset");
                XmlElement elem_Off_L = xmlDoc.CreateElement("dimOff");
                XmlElement elem_Off_H = xmlDoc.CreateElement("dimOff_H");

                XmlElement elem_DimM = xmlDoc.CreateElement("dimMod");
                XmlElement elem_CLO = xmlDoc.CreateElement("cloMod");
                XmlElement elem_OTP = xmlDoc.CreateElement("otpMod");

                XmlElement elem_DAL = xmlDoc.CreateElement("dali");
                XmlElement elem_DAL_TMR = xmlDoc.CreateElement("dalitmr");
                XmlElement elem_D4i = xmlDoc.CreateElement("d4i");
              
                // The model comes straight from frmHome as text. The numeric settings that follow
                // are converted with ToString before being stored.
                elem_Drv.InnerText = frmHome.GetDrvModel();
                // The ToString result is assigned through InnerXml, which parses the string as
                // markup. A plain number becomes a single text node.
                elem_Ios.InnerXml = frmHome.GetIoutSet().ToString();
                elem_Off_L.InnerXml = frmHome.GetDimOff_L().ToString();
                elem_Off_H.InnerXml = frmHome.GetDimOff_H().ToString();

                // Boolean enables are stored as the strings "1" and "0". The CLO and OTP regions
                // below compare these element contents with "1", so changing this encoding changes
                // whether those groups are exported.
                if (frmHome.GetCLOEna()) { elem_CLO.InnerXml = "1"; } else { elem_CLO.InnerXml = "0"; }
                if (frmHome.GetLampOTPEna()) { elem_OTP.InnerXml = "1"; } else { elem_OTP.InnerXml = "0"; }

                // The DALI and D4i flags come from whether their toggle buttons are visible, not
                // from any checked state. A hidden button gives "0", and its whole group is left
                // out of the file.
                if (tBtn_DAL.Visible) { elem_DAL.InnerXml = "1"; } else { elem_DAL.InnerXml = "0"; }
                if (tBtn_D4i.Visible) { elem_D4i.InnerXml = "1"; } else { elem_D4i.InnerXml = "0"; }
                // Hardware revision threshold: a value of 8 writes "0", and 9 or above writes "1".
                // Only this flag uses the revision, and no group below is gated on it.
                if (HW_Rev_Read >= 9) { elem_DAL_TMR.InnerXml = "1"; } else { elem_DAL_TMR.InnerXml = "0"; }

                // The foreach declares Form as its element type, so every control in panel_home is
                // cast to Form. The panel must hold only Form instances or the cast throws. Only
                // the FormHome child is inspected for the dimming mode.
                foreach (Form frm in panel_home.Controls)
                {
                    if (frm is FormHome)
                    { 
                        foreach (Control control in frm.Controls)
                        {
                            // Only checked radio buttons placed directly on the form are read;
                            // controls nested inside panels are not reached by this loop. Each
                            // recognised name writes a mode code into elem_DimM: 1V9 gives "9",
                            // 1V10 gives "10" and PWM gives "12". If none of the recognised
                            // buttons is checked, elem_DimM gets no text and the timer-dimming
                            // region below is skipped.
                            if (control is RadioButton && ((RadioButton)control).Checked)
                            {                                   
                                if (control.Name == "rBt_Dim_1V9")
                                {
                                    elem_DimM.InnerText = "9";
                                }
                                if (control.Name == "rBt_Dim_1V10")
                                {
                                    elem_DimM.InnerText = "10";
                                }
                                if (control.Name == "rBt_Dim_PWM")
                                {
                                    elem_DimM.InnerText = "12";
                                }
                                // The timer button writes no code itself. The final code comes
                                // from the checked sub-mode on the FormTmrDim child. Example:
                                // rBt_Dim_TMR checked on FormHome and rBt_M_P checked on
                                // FormTmrDim gives "14". If FormTmrDim is not in panel_home, or
                                // none of its three buttons is checked, elem_DimM keeps no text.
                                if (control.Name == "rBt_Dim_TMR")
                                {
                                    foreach (Form frm1 in panel_home.Controls)
                                    {
                                        if (frm1 is FormTmrDim)
                                        {
                                            foreach (Control ctrl in frm1.Controls)
                                            {
                                                // As with FormHome, only radio buttons sitting
                                                // directly on FormTmrDim are seen. The three
                                                // sub-mode names map to 11, 14 and 15, the same
                                                // codes that gate the timer region.
                                                if (ctrl is RadioButton && ((RadioButton)ctrl).Checked)
                                                { 
                                                    if (ctrl.Name == "rBt_M_F") elem_DimM.InnerText = "11";
                                                    if (ctrl.Name == "rBt_M_P") elem_DimM.InnerText = "14";
                                                    if (ctrl.Name == "rBt_M_M") elem_DimM.InnerText = "15";
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        
                    }
                }

                // These append calls fix the element order in the first cfg: model, ioset, dimOff,
                // dimOff_H, dimMod, otpMod, cloMod, dali, dalitmr, d4i. Positions follow these
                // calls, not the creation order above, so otpMod comes before cloMod.
                elem_cfg.AppendChild(elem_Drv);
                elem_cfg.AppendChild(elem_Ios);
                elem_cfg.AppendChild(elem_Off_L);
                elem_cfg.AppendChild(elem_Off_H);
                elem_cfg.AppendChild(elem_DimM);
                elem_cfg.AppendChild(elem_OTP);
                elem_cfg.AppendChild(elem_CLO);
                elem_cfg.AppendChild(elem_DAL);
                elem_cfg.AppendChild(elem_DAL_TMR);
                elem_cfg.AppendChild(elem_D4i);
                #endregion

                #region [-Muti-TimeDimming-Settings-]
                // Only the three timer codes produce this region; codes 9, 10 and 12 reach the
                // file with no timer steps. The same elem_DimM text later selects which panel of
                // FormTmrDim is read.
                if (elem_DimM.InnerText == "11" || elem_DimM.InnerText == "14" || elem_DimM.InnerText == "15")
                {
                    // Six steps each get a number, a level and an hours element. A seventh
                    // numbered element carries the power-on and midnight values instead. The
                    // numbers are fixed text 1 to 7 and do not depend on any control value.
                    XmlElement elem_tmrdim_cn_01 = xmlDoc.CreateElement("tmrDimNum");
                    XmlElement elem_tmrdim_cn_02 = xmlDoc.CreateElement("tmrDimNum");
                    XmlElement elem_tmrdim_cn_03 = xmlDoc.CreateElement("tmrDimNum");
                    XmlElement elem_tmrdim_cn_04 = xmlDoc.CreateElement("tmrDimNum");
                    XmlElement elem_tmrdim_cn_05 = xmlDoc.CreateElement("tmrDimNum");
                    XmlElement elem_tmrdim_cn_06 = xmlDoc.CreateElement("tmrDimNum");

                    XmlElement elem_tmrdim_ct_01 = xmlDoc.CreateElement("tmrDimHrs");
                    XmlElement elem_tmrdim_ct_02 = xmlDoc.CreateElement("tmrDimHrs");
                    XmlElement elem_tmrdim_ct_03 = xmlDoc.CreateElement("tmrDimHrs");
                    XmlElement elem_tmrdim_ct_04 = xmlDoc.CreateElement("tmrDimHrs");
                    XmlElement elem_tmrdim_ct_05 = xmlDoc.CreateElement("tmrDimHrs");
                    XmlElement elem_tmrdim_ct_06 = xmlDoc.CreateElement("tmrDimHrs");

                    XmlElement elem_tmrdim_cl_01 = xmlDoc.CreateElement("tmrDimLev");
                    XmlElement elem_tmrdim_cl_02 = xmlDoc.CreateElement("tmrDimLev");
                    XmlElement elem_tmrdim_cl_03 = xmlDoc.CreateElement("tmrDimLev");
                    XmlElement elem_tmrdim_cl_04 = xmlDoc.CreateElement("tmrDimLev");
                    XmlElement elem_tmrdim_cl_05 = xmlDoc.CreateElement("tmrDimLev");
                    XmlElement elem_tmrdim_cl_06 = xmlDoc.CreateElement("tmrDimLev");

                    // tmrDimPwr and tmrDimMid are filled by whichever mode branch runs below. In
                    // modes 11 and 14, one or both are set to "0" after the panel loop.
                    XmlElement elem_tmrdim_cn_07 = xmlDoc.CreateElement("tmrDimNum");
                    XmlElement elem_tmrdim_pwr = xmlDoc.CreateElement("tmrDimPwr");
                    XmlElement elem_tmrdim_mid = xmlDoc.CreateElement("tmrDimMid");

                    elem_tmrdim_cn_01.InnerText = "1";
                    elem_tmrdim_cn_02.InnerText = "2";
                    elem_tmrdim_cn_03.InnerText = "3";
                    elem_tmrdim_cn_04.InnerText = "4";
                    elem_tmrdim_cn_05.InnerText = "5";
                    elem_tmrdim_cn_06.InnerText = "6";

                    elem_tmrdim_cn_07.InnerText = "7";
                    
                    // Each branch below tests a different mode code and a different panel name, so
                    // at most one of them matches for a given control. Controls outside the
                    // matching panel are ignored, so values on the other two timer panels are
                    // never exported.
                    foreach (Form frm in panel_home.Controls)
                    {
                        if (frm is FormTmrDim)
                        {
                            foreach (Control control in frm.Controls)
                            {
                                // Mode 11 reads pl_Tmr_F. Each matched control is cast to
                                // NumericUpDown, so a control of another type carrying one of
                                // these names throws InvalidCastException. A name with no matching
                                // control leaves its element without text, but the element is
                                // still appended.
                                if (elem_DimM.InnerText == "11" && control.Name == "pl_Tmr_F")
                                {
                                    foreach (Control ctrl in control.Controls)
                                    {
                                        switch (ctrl.Name)
                                        {
                                            case "TmDim_Lev1":
                                                // Value is a decimal and is written with its default
                                                // ToString formatting.
                                                elem_tmrdim_cl_01.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Lev2":
                                                elem_tmrdim_cl_02.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Lev3":
                                                elem_tmrdim_cl_03.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Lev4":
                                                elem_tmrdim_cl_04.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Lev5":
                                                elem_tmrdim_cl_05.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Lev6":
                                                elem_tmrdim_cl_06.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;

                                            case "TmDim_Tim1":
                                                elem_tmrdim_ct_01.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Tim2":
                                                elem_tmrdim_ct_02.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Tim3":
                                                elem_tmrdim_ct_03.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Tim4":
                                                elem_tmrdim_ct_04.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Tim5":
                                                elem_tmrdim_ct_05.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            // The sixth hours slot takes the Fadetime value, since
                                            // there is no sixth time control. The file therefore
                                            // stores the fade time where a sixth step's hours
                                            // would be.
                                            case "Fadetime":
                                                elem_tmrdim_ct_06.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;                                                
                                        }
                                    }
                                    // Mode 11 reads no power-on or midnight control, so both are
                                    // written as "0". This gives the seventh step text for both
                                    // fields.
                                    elem_tmrdim_pwr.InnerText = "0";
                                    elem_tmrdim_mid.InnerText = "0";
                                }


                                // Mode 14 reads pl_Tmr_P. It uses the same level and hours mapping
                                // with a _Pcnt suffix, again putting the fade time in the sixth
                                // hours slot.
                                if (elem_DimM.InnerText == "14" && control.Name == "pl_Tmr_P")
                                {
                                    foreach (Control ctrl in control.Controls)
                                    {
                                        switch (ctrl.Name)
                                        {
                                            case "TmDim_Lev1_Pcnt":
                                                elem_tmrdim_cl_01.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Lev2_Pcnt":
                                                elem_tmrdim_cl_02.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Lev3_Pcnt":
                                                elem_tmrdim_cl_03.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Lev4_Pcnt":
                                                elem_tmrdim_cl_04.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Lev5_Pcnt":
                                                elem_tmrdim_cl_05.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Lev6_Pcnt":
                                                elem_tmrdim_cl_06.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;

                                            case "TmDim_Tim1_Pcnt":
                                                elem_tmrdim_ct_01.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Tim2_Pcnt":
                                                elem_tmrdim_ct_02.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Tim3_Pcnt":
                                                elem_tmrdim_ct_03.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Tim4_Pcnt":
                                                elem_tmrdim_ct_04.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Tim5_Pcnt":
                                                elem_tmrdim_ct_05.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "Fadetime_Pcnt":
                                                elem_tmrdim_ct_06.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            // Mode 14 also reads a power-on time into tmrDimPwr,
                                            // which mode 11 fixes at "0".
                                            case "PwrOnTime_Pcnt":
                                                elem_tmrdim_pwr.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                        }
                                    }
                                    // Mode 14 reads no midnight control, so that value is fixed at
                                    // "0".
                                    elem_tmrdim_mid.InnerText = "0";
                                }

                                // Mode 15 reads pl_Tmr_M with the _Mid suffix. It is the only mode
                                // that reads both the power-on time and the midnight setting from
                                // the panel.
                                if (elem_DimM.InnerText == "15" && control.Name == "pl_Tmr_M")
                                {
                                    foreach (Control ctrl in control.Controls)
                                    {
                                        switch (ctrl.Name)
                                        {
                                            case "TmDim_Lev1_Mid":
                                                elem_tmrdim_cl_01.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Lev2_Mid":
                                                elem_tmrdim_cl_02.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Lev3_Mid":
                                                elem_tmrdim_cl_03.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Lev4_Mid":
                                                elem_tmrdim_cl_04.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Lev5_Mid":
                                                elem_tmrdim_cl_05.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Lev6_Mid":
                                                elem_tmrdim_cl_06.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;

                                            case "TmDim_Tim1_Mid":
                                                elem_tmrdim_ct_01.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Tim2_Mid":
                                                elem_tmrdim_ct_02.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Tim3_Mid":
                                                elem_tmrdim_ct_03.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Tim4_Mid":
                                                elem_tmrdim_ct_04.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "TmDim_Tim5_Mid":
                                                elem_tmrdim_ct_05.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "Fadetime_Mid":
                                                elem_tmrdim_ct_06.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "PwrOnTime_Mid":
                                                elem_tmrdim_pwr.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            // MidNight_Set is cast to ComboBox, not NumericUpDown,
                                            // and its zero-based SelectedIndex is stored. With
                                            // nothing selected, SelectedIndex is -1 and "-1" is
                                            // written.
                                            case "MidNight_Set":
                                                elem_tmrdim_mid.InnerText = ((ComboBox)ctrl).SelectedIndex.ToString();
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // elem_cfg is reused for each new cfg. The earlier cfg is already attached to
                    // root, so reassigning the variable does not remove it. Each step becomes one
                    // cfg holding number, level, then hours, and the steps appear in order 1 to 6.
                    elem_cfg = xmlDoc.CreateElement("cfg");
                    root.AppendChild(elem_cfg);
                    elem_cfg.AppendChild(elem_tmrdim_cn_01);
                    elem_cfg.AppendChild(elem_tmrdim_cl_01);
                    elem_cfg.AppendChild(elem_tmrdim_ct_01);

                    elem_cfg = xmlDoc.CreateElement("cfg");
                    root.AppendChild(elem_cfg);
                    elem_cfg.AppendChild(elem_tmrdim_cn_02);
                    elem_cfg.AppendChild(elem_tmrdim_cl_02);
                    elem_cfg.AppendChild(elem_tmrdim_ct_02);

                    elem_cfg = xmlDoc.CreateElement("cfg");
                    root.AppendChild(elem_cfg);
                    elem_cfg.AppendChild(elem_tmrdim_cn_03);
                    elem_cfg.AppendChild(elem_tmrdim_cl_03);
                    elem_cfg.AppendChild(elem_tmrdim_ct_03);

                    elem_cfg = xmlDoc.CreateElement("cfg");
                    root.AppendChild(elem_cfg);
                    elem_cfg.AppendChild(elem_tmrdim_cn_04);
                    elem_cfg.AppendChild(elem_tmrdim_cl_04);
                    elem_cfg.AppendChild(elem_tmrdim_ct_04);

                    elem_cfg = xmlDoc.CreateElement("cfg");
                    root.AppendChild(elem_cfg);
                    elem_cfg.AppendChild(elem_tmrdim_cn_05);
                    elem_cfg.AppendChild(elem_tmrdim_cl_05);
                    elem_cfg.AppendChild(elem_tmrdim_ct_05);

                    elem_cfg = xmlDoc.CreateElement("cfg");
                    root.AppendChild(elem_cfg);
                    elem_cfg.AppendChild(elem_tmrdim_cn_06);
                    elem_cfg.AppendChild(elem_tmrdim_cl_06);
                    elem_cfg.AppendChild(elem_tmrdim_ct_06);

                    // The seventh cfg breaks the number, level, hours pattern: it holds number 7,
                    // then the power-on value, then the midnight value. In mode 11 both of the
                    // last two are "0".
                    elem_cfg = xmlDoc.CreateElement("cfg");
                    root.AppendChild(elem_cfg);
                    elem_cfg.AppendChild(elem_tmrdim_cn_07);
                    elem_cfg.AppendChild(elem_tmrdim_pwr);
                    elem_cfg.AppendChild(elem_tmrdim_mid);
                }
                #endregion
                
                #region [-CLO-Settings-]
                // Runs only when frmHome reported CLO enabled, as recorded in cloMod. It adds
                // fourteen cfg elements after any timer steps.
                if (elem_CLO.InnerXml == "1")
                { 
                    // Fourteen numbered steps, each with a number, hours and level element. As in
                    // the timer region, the numbers are fixed text 1 to 14.
                    XmlElement elem_clo_cn_01 = xmlDoc.CreateElement("cloNum");
                    XmlElement elem_clo_cn_02 = xmlDoc.CreateElement("cloNum");
                    XmlElement elem_clo_cn_03 = xmlDoc.CreateElement("cloNum");
                    XmlElement elem_clo_cn_04 = xmlDoc.CreateElement("cloNum");
                    XmlElement elem_clo_cn_05 = xmlDoc.CreateElement("cloNum");
                    XmlElement elem_clo_cn_06 = xmlDoc.CreateElement("cloNum");
                    XmlElement elem_clo_cn_07 = xmlDoc.CreateElement("cloNum");
                    XmlElement elem_clo_cn_08 = xmlDoc.CreateElement("cloNum");
                    XmlElement elem_clo_cn_09 = xmlDoc.CreateElement("cloNum");
                    XmlElement elem_clo_cn_10 = xmlDoc.CreateElement("cloNum");
                    XmlElement elem_clo_cn_11 = xmlDoc.CreateElement("cloNum");
                    XmlElement elem_clo_cn_12 = xmlDoc.CreateElement("cloNum");
                    XmlElement elem_clo_cn_13 = xmlDoc.CreateElement("cloNum");
                    XmlElement elem_clo_cn_14 = xmlDoc.CreateElement("cloNum");

                    elem_clo_cn_01.InnerText = "1";
                    elem_clo_cn_02.InnerText = "2";
                    elem_clo_cn_03.InnerText = "3";
                    elem_clo_cn_04.InnerText = "4";
                    elem_clo_cn_05.InnerText = "5";
                    elem_clo_cn_06.InnerText = "6";
                    elem_clo_cn_07.InnerText = "7";
                    elem_clo_cn_08.InnerText = "8";
                    elem_clo_cn_09.InnerText = "9";
                    elem_clo_cn_10.InnerText = "10";
                    elem_clo_cn_11.InnerText = "11";
                    elem_clo_cn_12.InnerText = "12";
                    elem_clo_cn_13.InnerText = "13";
                    elem_clo_cn_14.InnerText = "14";

                    XmlElement elem_clo_ct_01 = xmlDoc.CreateElement("cloHrs");
                    XmlElement elem_clo_ct_02 = xmlDoc.CreateElement("cloHrs");
                    XmlElement elem_clo_ct_03 = xmlDoc.CreateElement("cloHrs");
                    XmlElement elem_clo_ct_04 = xmlDoc.CreateElement("cloHrs");
                    XmlElement elem_clo_ct_05 = xmlDoc.CreateElement("cloHrs");
                    XmlElement elem_clo_ct_06 = xmlDoc.CreateElement("cloHrs");
                    XmlElement elem_clo_ct_07 = xmlDoc.CreateElement("cloHrs");
                    XmlElement elem_clo_ct_08 = xmlDoc.CreateElement("cloHrs");
                    XmlElement elem_clo_ct_09 = xmlDoc.CreateElement("cloHrs");
                    XmlElement elem_clo_ct_10 = xmlDoc.CreateElement("cloHrs");
                    XmlElement elem_clo_ct_11 = xmlDoc.CreateElement("cloHrs");
                    XmlElement elem_clo_ct_12 = xmlDoc.CreateElement("cloHrs");
                    XmlElement elem_clo_ct_13 = xmlDoc.CreateElement("cloHrs");
                    XmlElement elem_clo_ct_14 = xmlDoc.CreateElement("cloHrs");

                    XmlElement elem_clo_cl_01 = xmlDoc.CreateElement("cloLev");
                    XmlElement elem_clo_cl_02 = xmlDoc.CreateElement("cloLev");
                    XmlElement elem_clo_cl_03 = xmlDoc.CreateElement("cloLev");
                    XmlElement elem_clo_cl_04 = xmlDoc.CreateElement("cloLev");
                    XmlElement elem_clo_cl_05 = xmlDoc.CreateElement("cloLev");
                    XmlElement elem_clo_cl_06 = xmlDoc.CreateElement("cloLev");
                    XmlElement elem_clo_cl_07 = xmlDoc.CreateElement("cloLev");
                    XmlElement elem_clo_cl_08 = xmlDoc.CreateElement("cloLev");
                    XmlElement elem_clo_cl_09 = xmlDoc.CreateElement("cloLev");
                    XmlElement elem_clo_cl_10 = xmlDoc.CreateElement("cloLev");
                    XmlElement elem_clo_cl_11 = xmlDoc.CreateElement("cloLev");
                    XmlElement elem_clo_cl_12 = xmlDoc.CreateElement("cloLev");
                    XmlElement elem_clo_cl_13 = xmlDoc.CreateElement("cloLev");
                    XmlElement elem_clo_cl_14 = xmlDoc.CreateElement("cloLev");

                    // Values are read only from FormCLO children of panel_home, and every matching
                    // name is cast to NumericUpDown. Levels come from CLO_C01 to CLO_C14 and hours
                    // from CLO_T01 to CLO_T13. No control supplies the fourteenth hours value.
                    foreach (Form frm in panel_home.Controls)
                    {
                        if (frm is FormCLO)
                        {
                            foreach (Control control in frm.Controls)
                            {
                                // Only controls inside the pl_CLO_CFG container are read. Controls
                                // placed directly on FormCLO, or in other containers, are not
                                // reached.
                                if (control.Name == "pl_CLO_CFG")
                                {
                                    foreach (Control ctrl in control.Controls)
                                    {
                                        switch (ctrl.Name)
                                        {
                                            case "CLO_C01":
                                                elem_clo_cl_01.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "CLO_C02":
                                                elem_clo_cl_02.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "CLO_C03":
                                                elem_clo_cl_03.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "CLO_C04":
                                                elem_clo_cl_04.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "CLO_C05":
                                                elem_clo_cl_05.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "CLO_C06":
                                                elem_clo_cl_06.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "CLO_C07":
                                                elem_clo_cl_07.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "CLO_C08":
                                                elem_clo_cl_08.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "CLO_C09":
                                                elem_clo_cl_09.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "CLO_C10":
                                                elem_clo_cl_10.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "CLO_C11":
                                                elem_clo_cl_11.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "CLO_C12":
                                                elem_clo_cl_12.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "CLO_C13":
                                                elem_clo_cl_13.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "CLO_C14":
                                                elem_clo_cl_14.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;


                                            case "CLO_T01":
                                                elem_clo_ct_01.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "CLO_T02":
                                                elem_clo_ct_02.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "CLO_T03":
                                                elem_clo_ct_03.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "CLO_T04":
                                                elem_clo_ct_04.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "CLO_T05":
                                                elem_clo_ct_05.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "CLO_T06":
                                                elem_clo_ct_06.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "CLO_T07":
                                                elem_clo_ct_07.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "CLO_T08":
                                                elem_clo_ct_08.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "CLO_T09":
                                                elem_clo_ct_09.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "CLO_T10":
                                                elem_clo_ct_10.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "CLO_T11":
                                                elem_clo_ct_11.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "CLO_T12":
                                                elem_clo_ct_12.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;
                                            case "CLO_T13":
                                                elem_clo_ct_13.InnerText = ((NumericUpDown)ctrl).Value.ToString();
                                                break;                                                
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The fourteenth hours value is the fixed text "65" and is not read from the
                    // form. Every export with CLO enabled writes this value for step 14.
                    elem_clo_ct_14.InnerText = "65";

                    // Each CLO step becomes its own cfg holding number, level, then hours,
                    // matching the timer steps. Steps are appended in order 1 to 14.
                    elem_cfg = xmlDoc.CreateElement("cfg");
                    root.AppendChild(elem_cfg);
                    elem_cfg.AppendChild(elem_clo_cn_01);
                    elem_cfg.AppendChild(elem_clo_cl_01);
                    elem_cfg.AppendChild(elem_clo_ct_01);

                    elem_cfg = xmlDoc.CreateElement("cfg");
                    root.AppendChild(elem_cfg);
                    elem_cfg.AppendChild(elem_clo_cn_02);
                    elem_cfg.AppendChild(elem_clo_cl_02);
                    elem_cfg.AppendChild(elem_clo_ct_02);

                    elem_cfg = xmlDoc.CreateElement("cfg");
                    root.AppendChild(elem_cfg);
                    elem_cfg.AppendChild(elem_clo_cn_03);
                    elem_cfg.AppendChild(elem_clo_cl_03);
                    elem_cfg.AppendChild(elem_clo_ct_03);

                    elem_cfg = xmlDoc.CreateElement("cfg");
                    root.AppendChild(elem_cfg);
                    elem_cfg.AppendChild(elem_clo_cn_04);
                    elem_cfg.AppendChild(elem_clo_cl_04);
                    elem_cfg.AppendChild(elem_clo_ct_04);

                    elem_cfg = xmlDoc.CreateElement("cfg");
                    root.AppendChild(elem_cfg);
                    elem_cfg.AppendChild(elem_clo_cn_05);
                    elem_cfg.AppendChild(elem_clo_cl_05);
                    elem_cfg.AppendChild(elem_clo_ct_05);

                    elem_cfg = xmlDoc.CreateElement("cfg");
                    root.AppendChild(elem_cfg);
                    elem_cfg.AppendChild(elem_clo_cn_06);
                    elem_cfg.AppendChild(elem_clo_cl_06);
                    elem_cfg.AppendChild(elem_clo_ct_06);

                    elem_cfg = xmlDoc.CreateElement("cfg");
                    root.AppendChild(elem_cfg);
                    elem_cfg.AppendChild(elem_clo_cn_07);
                    elem_cfg.AppendChild(elem_clo_cl_07);
                    elem_cfg.AppendChild(elem_clo_ct_07);

                    elem_cfg = xmlDoc.CreateElement("cfg");
                    root.AppendChild(elem_cfg);
                    elem_cfg.AppendChild(elem_clo_cn_08);
                    elem_cfg.AppendChild(elem_clo_cl_08);
                    elem_cfg.AppendChild(elem_clo_ct_08);

                    elem_cfg = xmlDoc.CreateElement("cfg");
                    root.AppendChild(elem_cfg);
                    elem_cfg.AppendChild(elem_clo_cn_09);
                    elem_cfg.AppendChild(elem_clo_cl_09);
                    elem_cfg.AppendChild(elem_clo_ct_09);

                    elem_cfg = xmlDoc.CreateElement("cfg");
                    root.AppendChild(elem_cfg);
                    elem_cfg.AppendChild(elem_clo_cn_10);
                    elem_cfg.AppendChild(elem_clo_cl_10);
                    elem_cfg.AppendChild(elem_clo_ct_10);

                    elem_cfg = xmlDoc.CreateElement("cfg");
                    root.AppendChild(elem_cfg);
                    elem_cfg.AppendChild(elem_clo_cn_11);
                    elem_cfg.AppendChild(elem_clo_cl_11);
                    elem_cfg.AppendChild(elem_clo_ct_11);

                    elem_cfg = xmlDoc.CreateElement("cfg");
                    root.AppendChild(elem_cfg);
                    elem_cfg.AppendChild(elem_clo_cn_12);
                    elem_cfg.AppendChild(elem_clo_cl_12);
                    elem_cfg.AppendChild(elem_clo_ct_12);

                    elem_cfg = xmlDoc.CreateElement("cfg");
                    root.AppendChild(elem_cfg);
                    elem_cfg.AppendChild(elem_clo_cn_13);
                    elem_cfg.AppendChild(elem_clo_cl_13);
                    elem_cfg.AppendChild(elem_clo_ct_13);

                    elem_cfg = xmlDoc.CreateElement("cfg");
                    root.AppendChild(elem_cfg);
                    elem_cfg.AppendChild(elem_clo_cn_14);
                    elem_cfg.AppendChild(elem_clo_cl_14);
                    elem_cfg.AppendChild(elem_clo_ct_14);
                }
                #endregion

                #region [-OTP-Settings-]
                // Runs only when frmHome reported lamp OTP enabled. All six values go into a
                // single cfg.
                if (elem_OTP.InnerXml == "1")
                {
                    XmlElement elem_otp_resL = xmlDoc.CreateElement("otpResL");
                    XmlElement elem_otp_resM = xmlDoc.CreateElement("otpResM");
                    XmlElement elem_otp_resH = xmlDoc.CreateElement("otpResH");
                    XmlElement elem_otp_resU = xmlDoc.CreateElement("otpResU");
                    XmlElement elem_otp_valL = xmlDoc.CreateElement("otpValL");                    
                    XmlElement elem_otp_valH = xmlDoc.CreateElement("otpValH");                     
                    
                    foreach (Form frm in panel_home.Controls)
                    {
                        if (frm is FormOTP)
                        {
                            foreach (Control control in frm.Controls)
                            {
                                // One track bar feeds three elements: its value times ten goes
                                // into resL, resM and resH alike. Example: a value of 8 writes
                                // "80" to all three. Each matched control is cast to the Telerik
                                // RadTrackBar.
                                if (control.Name == "radTrackBar_Tmp_H")
                                {
                                    elem_otp_resL.InnerText = (((RadTrackBar)control).Value * 10).ToString();
                                    elem_otp_resM.InnerText = (((RadTrackBar)control).Value * 10).ToString();
                                    elem_otp_resH.InnerText = (((RadTrackBar)control).Value * 10).ToString();
                                }
                                // The resU value uses the same times-ten scaling, taken from its
                                // own track bar.
                                if (control.Name == "radTrackBar_Tmp_U")
                                {
                                    elem_otp_resU.InnerText = (((RadTrackBar)control).Value * 10).ToString();
                                }
                                // valL and valH both take the unscaled value of radTrackBar_Val_H,
                                // so the two are always equal in the file.
                                if (control.Name == "radTrackBar_Val_H")
                                {
                                    elem_otp_valL.InnerText = ((RadTrackBar)control).Value.ToString();                                    
                                    elem_otp_valH.InnerText = ((RadTrackBar)control).Value.ToString();
                                }
                            }
                        }
                    }

                    // Append order is resL, resM, resH, resU, valL, valH. If a track bar name is
                    // not found on FormOTP, its elements are still appended but carry no text.
                    elem_cfg = xmlDoc.CreateElement("cfg");
                    root.AppendChild(elem_cfg);
                    elem_cfg.AppendChild(elem_otp_resL);
                    elem_cfg.AppendChild(elem_otp_resM);
                    elem_cfg.AppendChild(elem_otp_resH);
                    elem_cfg.AppendChild(elem_otp_resU);
                    elem_cfg.AppendChild(elem_otp_valL);
                    elem_cfg.AppendChild(elem_otp_valH);
                }                
                #endregion

                #region [-DALI-Settings-]
                // Runs only when the DALI toggle button is visible. Unlike the earlier groups,
                // these values come from getters on frmDAL rather than from a scan of panel_home.
                if (elem_DAL.InnerXml == "1") 
                {
                    XmlElement elem_dali_shortaddr = xmlDoc.CreateElement("dali_shortaddr");
                    XmlElement elem_dali_dimcurve = xmlDoc.CreateElement("dali_dimcurve");

                    XmlElement elem_dali_poweronlev = xmlDoc.CreateElement("dali_poweronlev");
                    XmlElement elem_dali_sysfaillev = xmlDoc.CreateElement("dali_sysfaillev");

                    XmlElement elem_dali_minlev = xmlDoc.CreateElement("dali_minlev");
                    XmlElement elem_dali_maxlev = xmlDoc.CreateElement("dali_maxlev");

                    XmlElement elem_dali_faderate = xmlDoc.CreateElement("dali_faderate");
                    XmlElement elem_dali_fadetime = xmlDoc.CreateElement("dali_fadetime");

                    XmlElement elem_dali_eof = xmlDoc.CreateElement("dali_eof");

                    // Each getter result is converted with ToString. The order in which the values
                    // are read here does not affect the file layout.
                    elem_dali_shortaddr.InnerText = frmDAL.Get_ShortAddr().ToString();
                    elem_dali_dimcurve.InnerText = frmDAL.Get_DimmCurve().ToString();

                    elem_dali_poweronlev.InnerText = frmDAL.Get_PowerOnLevel().ToString();
                    elem_dali_sysfaillev.InnerText = frmDAL.Get_SystemFailureLevel().ToString();

                    elem_dali_minlev.InnerText = frmDAL.Get_MinimumLevel().ToString();
                    elem_dali_maxlev.InnerText = frmDAL.Get_MaximumLevel().ToString();

                    elem_dali_faderate.InnerText = frmDAL.Get_FadeRate().ToString();
                    elem_dali_fadetime.InnerText = frmDAL.Get_FadeTime().ToString();

                    elem_dali_eof.InnerText = frmDAL.Get_EOF().ToString();

                    elem_cfg = xmlDoc.CreateElement("cfg");
                    root.AppendChild(elem_cfg);

                    // The file order is set here and differs from the read order: dim curve first,
                    // then short address, fade time, fade rate, minimum level, maximum level,
                    // power-on level, system failure level, and dali_eof last.
                    elem_cfg.AppendChild(elem_dali_dimcurve);                
                    elem_cfg.AppendChild(elem_dali_shortaddr);
                

                    elem_cfg.AppendChild(elem_dali_fadetime);                
                    elem_cfg.AppendChild(elem_dali_faderate);                

                    elem_cfg.AppendChild(elem_dali_minlev);                
                    elem_cfg.AppendChild(elem_dali_maxlev);                

                    elem_cfg.AppendChild(elem_dali_poweronlev);                
                    elem_cfg.AppendChild(elem_dali_sysfaillev);                

                    elem_cfg.AppendChild(elem_dali_eof);
                }
                #endregion

                #region [-D4i-Settings-]
                // Runs only when the D4i toggle button is visible. All eighteen values come from
                // frmD4i getters and go into a single cfg.
                if (elem_D4i.InnerXml == "1") 
                {
                    XmlElement elem_d4i_gtin = xmlDoc.CreateElement("d4i_gtin");
                    XmlElement elem_d4i_id_number = xmlDoc.CreateElement("d4i_id_number");
                    XmlElement elem_d4i_inputpwr = xmlDoc.CreateElement("d4i_inpwr");
                    XmlElement elem_d4i_inputpwr_min = xmlDoc.CreateElement("d4i_minpwr");
                    XmlElement elem_d4i_acvolt_min = xmlDoc.CreateElement("d4i_minac");
                    XmlElement elem_d4i_acvolt_max = xmlDoc.CreateElement("d4i_maxac");
                    XmlElement elem_d4i_lightoutput = xmlDoc.CreateElement("d4i_outpwr");
                    XmlElement elem_d4i_man_yy = xmlDoc.CreateElement("d4i_manyy");
                    XmlElement elem_d4i_man_ww = xmlDoc.CreateElement("d4i_manww");
                    
                    XmlElement elem_d4i_cri = xmlDoc.CreateElement("d4i_cri");
                    XmlElement elem_d4i_cct = xmlDoc.CreateElement("d4i_cct");
                    XmlElement elem_d4i_distype = xmlDoc.CreateElement("d4i_disType");
                    XmlElement elem_d4i_rated_life = xmlDoc.CreateElement("d4i_rlife");
                    XmlElement elem_d4i_temp = xmlDoc.CreateElement("d4i_rtemp");
                    XmlElement elem_d4i_rstarts = xmlDoc.CreateElement("d4i_rstart");
                    XmlElement elem_d4i_color = xmlDoc.CreateElement("d4i_color");
                    XmlElement elem_d4i_bussta = xmlDoc.CreateElement("d4i_bus");
                    XmlElement elem_d4i_id_string = xmlDoc.CreateElement("d4i_id_string");

                    elem_d4i_gtin.InnerText = frmD4i.Get_GTIN().ToString();
                    elem_d4i_id_number.InnerText = frmD4i.Get_ID_Number().ToString();
                    // Get_Color and Get_ID_String are assigned without ToString, so their results
                    // are used directly as text. The other getters go through ToString.
                    elem_d4i_color.InnerText = frmD4i.Get_Color();
                    elem_d4i_id_string.InnerText = frmD4i.Get_ID_String();
                    elem_d4i_bussta.InnerText = frmD4i.Get_BPS_Sta().ToString();
                    elem_d4i_man_yy.InnerText = frmD4i.Get_Man_YY().ToString();
                    elem_d4i_man_ww.InnerText = frmD4i.Get_Man_WW().ToString();
                    elem_d4i_inputpwr.InnerText = frmD4i.Get_InputPwr().ToString();
                    elem_d4i_inputpwr_min.InnerText = frmD4i.Get_InputPwrMin().ToString();
                    elem_d4i_acvolt_min.InnerText = frmD4i.Get_AcVoltMin().ToString();
                    elem_d4i_acvolt_max.InnerText = frmD4i.Get_AcVoltMax().ToString();
                    elem_d4i_lightoutput.InnerText = frmD4i.Get_LightOutput().ToString();
                    elem_d4i_cri.InnerText = frmD4i.Get_CRI().ToString();
                    elem_d4i_cct.InnerText = frmD4i.Get_CCT().ToString();
                    elem_d4i_distype.InnerText = frmD4i.Get_DisTyp().ToString();
                    elem_d4i_rated_life.InnerText = frmD4i.Get_Rated_Life().ToString();
                    elem_d4i_temp.InnerText = frmD4i.Get_Rated_Temp().ToString();
                    elem_d4i_rstarts.InnerText = frmD4i.Get_Rated_Starts().ToString();                                        

                    // Each group creates a fresh cfg, so D4i values never share an element with
                    // the DALI or OTP values.
                    elem_cfg = xmlDoc.CreateElement("cfg");
                    root.AppendChild(elem_cfg);

                    // File order: GTIN, ID number, color, ID string and bus status; then
                    // manufacture year and week; then input power, minimum input power, AC voltage
                    // limits, light output, CRI, CCT and distribution type; and the three rated
                    // values last.
                    elem_cfg.AppendChild(elem_d4i_gtin);                
                    elem_cfg.AppendChild(elem_d4i_id_number);
                    elem_cfg.AppendChild(elem_d4i_color);
                    elem_cfg.AppendChild(elem_d4i_id_string);
                    elem_cfg.AppendChild(elem_d4i_bussta);

                    elem_cfg.AppendChild(elem_d4i_man_yy);
                    elem_cfg.AppendChild(elem_d4i_man_ww);
                
                    elem_cfg.AppendChild(elem_d4i_inputpwr);
                    elem_cfg.AppendChild(elem_d4i_inputpwr_min);
                    elem_cfg.AppendChild(elem_d4i_acvolt_min);
                    elem_cfg.AppendChild(elem_d4i_acvolt_max);
                    elem_cfg.AppendChild(elem_d4i_lightoutput);
                    elem_cfg.AppendChild(elem_d4i_cri);
                    elem_cfg.AppendChild(elem_d4i_cct);
                    elem_cfg.AppendChild(elem_d4i_distype);

                    elem_cfg.AppendChild(elem_d4i_rated_life);                
                    elem_cfg.AppendChild(elem_d4i_temp);
                    elem_cfg.AppendChild(elem_d4i_rstarts);
                }
                #endregion

                // Save runs once, after every group is built, and writes the whole document to the
                // chosen path. Any exception thrown earlier, while reading controls or getters,
                // stops the method before this call, so no file is written in that case.
                xmlDoc.Save(saveFileDialog.FileName);
            }
        }
    }
}

/*
 * Reads settings from an XML file chosen in an open-file dialog and pushes them into the main
 * window and its child forms. After Load succeeds, a fixed series of sections each looks up its
 * own tag in turn: model and dalitmr flag, output current, the two dimOff values, dimming mode
 * with its timer table, the CLO table, the OTP trackbars and labels, dali values and d4i data.
 * Values go either through setter methods on frmHome, frmDAL, frmOTP and frmD4i or straight into
 * controls found by name among the forms hosted in panel_home. A section whose tag is absent
 * leaves its part of the UI as it was. Most parse failures are swallowed per value or per group,
 * so a partly bad file still applies whatever parses.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using Telerik.WinControls.UI;

namespace WindowsFormsApplication_AirSet
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Click handler for the import button; nothing happens when the dialog is cancelled. Every
        /// section below reads from the same xmlDoc and reuses one node variable. The sections are
        /// independent of each other except that the model step also consumes the dalitmr result.
        /// </summary>
        private void bt_Import_Click(object sender, EventArgs e)
        {

            // This only seeds the name box of the dialog; after OK, FileName holds the path the
            // user picked, and that path is what Load reads below.
            openFileDialog.FileName = "Import XML file";
            // A single filter pair: the text before the bar is what the type list shows, and the
            // pattern after it limits the listing to .xml files. A name typed in by hand still
            // reaches Load, and anything that isn't well-formed XML ends up in the catch.
            openFileDialog.Filter = "(*.xml)|*.xml";

            // Initialize the OpenFileDialog to look for XML files.
            // Determine whether the user selected a XmlFile from the OpenFileDialog.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // A fresh document for each import, so no nodes from an earlier import can be
                // matched by the lookups below.
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities referenced by
                // the file, so everything the sections read comes from the file's own content.
                xmlDoc.XmlResolver = null;

                // b_load_ok becomes true only after Load returns without throwing.
                bool b_load_ok = false;

                // Only Load sits inside this try, and the catch takes every exception type alike:
                // a missing file, an access error and malformed XML all end with the same status
                // text.
                try
                {
                    xmlDoc.Load(openFileDialog.FileName);
                    b_load_ok = true;
                }
                catch
                {
                    // The text in str_Err2 is shown as it is; this handler does not write the
                    // status label on the success path.
                    label_STATUS.Text = str_Err2;
                    b_load_ok = false;
                }

                finally
                {
                    // The finally runs whether or not Load threw, so this flag is what keeps the
                    // sections from reading an empty document. Code in this block is outside the
                    // catch above: each parsing step carries its own try, and an exception from an
                    // unguarded call such as SetDrvModel or the Form casts in the panel loops
                    // propagates out of the click handler.
                    if (true == b_load_ok)
                    {

                        // One node variable is reused by every section, and each section reassigns
                        // it before testing it for null.
                        XmlNode myXmlNode;
                        // GetElementsByTagName matches at any depth, and the list indexer yields
                        // null when nothing matched, so [0] is either the first element with that
                        // tag or null. Every single-value lookup in this handler uses only the
                        // first match and ignores any later duplicates.
                        myXmlNode = xmlDoc.GetElementsByTagName("dalitmr")[0];
                        byte bDaliTmr = 0;
                        // The text must be exactly "1": " 1", "01" and "true" all leave bDaliTmr
                        // at 0, as does a missing dalitmr element.
                        if (null != myXmlNode && myXmlNode.InnerText == "1")
                        {
                            bDaliTmr = 9;
                        }

                        // Without a model element, neither SetDrvModel nor UI_change_by_ModelName
                        // runs, and the bDaliTmr worked out above goes unused.
                        myXmlNode = xmlDoc.GetElementsByTagName("model")[0];
                        if (null != myXmlNode)
                        {
                            // bDaliTmr has to be resolved before this point because it is passed
                            // into UI_change_by_ModelName.
                            frmHome.SetDrvModel(myXmlNode.InnerText);
                            // InnerText goes to both calls unchanged, so any whitespace around the
                            // model text reaches them as well.
                            UI_change_by_ModelName(myXmlNode.InnerText, bDaliTmr);
                        }

                        myXmlNode = xmlDoc.GetElementsByTagName("ioset")[0];
                        if (null != myXmlNode)
                        {
                            try
                            {
                                // Convert.ToUInt16 accepts 0 to 65535. Text such as "-1", "70000"
                                // or "" throws, and the empty catch then skips both calls, so the
                                // output-current settings stay as they were. InnerXml is read here
                                // rather than InnerText; for a plain number the two give the same
                                // string.
                                ushort devIout = Convert.ToUInt16(myXmlNode.InnerXml);
                                // The one parsed value feeds both calls, the reset first and then
                                // the read; if ResetIoutSet throws, the same catch also skips
                                // SetIoutRead.
                                frmHome.ResetIoutSet(devIout);
                                frmHome.SetIoutRead(devIout);
                            }
                            catch
                            {
                            }
                        }
                        // Once dimOff is present, SetDimOff_L is always called; only the value
                        // passed to it depends on whether the text parses.
                        myXmlNode = xmlDoc.GetElementsByTagName("dimOff")[0];
                        if (null != myXmlNode)
                        {
                            var str_val = myXmlNode.InnerXml;
                            string s_decimalSymbol = NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
                            double dfValue = 0;
                            try
                            {
                                // Both '.' and ',' are rewritten to the local separator so the
                                // file parses whichever mark it uses. Under a ',' culture "0.45"
                                // becomes "0,45"; under a '.' culture "0,45" becomes "0.45". Text
                                // that holds both marks, such as "1,000.5", ends up with two
                                // separators, fails to parse and takes the fallback.
                                str_val = str_val.Replace(".", s_decimalSymbol);
                                str_val = str_val.Replace(",", s_decimalSymbol);
                                dfValue = Convert.ToDouble(str_val);
                            }
                            catch
                            {
                                // Fallback for empty or still unparsable text; the initial 0 above
                                // is always overwritten by either the parse or this value.
                                dfValue = 0.5;
                            }
                            finally
                            {
                                // Placed in finally so the low value is set on both the parsed
                                // path and the fallback path.
                                frmHome.SetDimOff_L(dfValue);
                            }
                        }

                        // Same steps as dimOff, feeding SetDimOff_H instead; only the fallback
                        // value differs.
                        myXmlNode = xmlDoc.GetElementsByTagName("dimOff_H")[0];
                        if (null != myXmlNode)
                        {
                            var str_val = myXmlNode.InnerXml;
                            string s_decimalSymbol = NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
                            double dfValue = 0;
                            try
                            {
                                str_val = str_val.Replace(".", s_decimalSymbol);
                                str_val = str_val.Replace(",", s_decimalSymbol);
                                dfValue = Convert.ToDouble(str_val);
                            }
                            catch
                            {
                                // If both dimOff texts fail to parse, the pair ends up as 0.5 for
                                // the low side and 0.7 for the high side.
                                dfValue = 0.7;
                            }
                            finally
                            {
                                frmHome.SetDimOff_H(dfValue);
                            }
                        }


                        // 다이밍 Mode
                        myXmlNode = xmlDoc.GetElementsByTagName("dimMod")[0];
                        // dimMod is compared as exact strings. "9", "10" and "12" each check one
                        // radio button on FormHome, while "11", "14" and "15" all check
                        // rBt_Dim_TMR and also load the timer table further down; any other text
                        // checks nothing.
                        if (null != myXmlNode)
                        {
                            // The foreach types each child of panel_home as Form, so every control
                            // in that panel must be a Form, or this loop throws
                            // InvalidCastException outside any catch.
                            foreach (Form f in panel_home.Controls)
                            {
                                if (f is FormHome)
                                {
                                    // Only the direct children of the form are scanned, so a radio
                                    // button placed inside a nested container on FormHome would
                                    // not be found by name.
                                    foreach (Control c in f.Controls)
                                    {
                                        // Both operands are evaluated for every control because
                                        // '&' does not short-circuit; the outcome is the same as
                                        // with '&&'. The cast assumes that any control with this
                                        // name is a RadioButton, and an InvalidCastException here
                                        // is not caught. With the default AutoCheck, checking one
                                        // radio button unchecks its siblings in the same
                                        // container.
                                        if (c.Name == "rBt_Dim_1V9" & myXmlNode.InnerText == "9")
                                        {
                                            ((RadioButton)c).Checked = true;
                                        }
                                        if (c.Name == "rBt_Dim_1V10" & myXmlNode.InnerText == "10")
                                        {
                                            ((RadioButton)c).Checked = true;
                                        }
                                        if (c.Name == "rBt_Dim_PWM" & myXmlNode.InnerText == "12")
                                        {
                                            ((RadioButton)c).Checked = true;
                                        }
                                        // Three codes share this one radio button; which timer
                                        // panel gets filled is decided per code in the FormTmrDim
                                        // step below.
                                        if (c.Name == "rBt_Dim_TMR" & myXmlNode.InnerText == "11")    // 203
                                        {
                                            ((RadioButton)c).Checked = true;
                                        }
                                        if (c.Name == "rBt_Dim_TMR" & myXmlNode.InnerText == "14")    // 204
                                        {
                                            ((RadioButton)c).Checked = true;
                                        }
                                        if (c.Name == "rBt_Dim_TMR" & myXmlNode.InnerText == "15")   // 205
                                        {
                                            ((RadioButton)c).Checked = true;
                                        }
                                    }
                                }
                            }

                            // These are the same three codes that checked rBt_Dim_TMR. Only they
                            // read tmrDimNum entries, so timer rows in a file with any other
                            // dimMod are ignored.
                            if (myXmlNode.InnerText == "11" | myXmlNode.InnerText == "14" | myXmlNode.InnerText == "15")
                            {
                                // Each tmrDimNum element is read by position: its next sibling and
                                // the one after that carry its values. The file must therefore
                                // keep those two elements directly after the number element, in
                                // that order.
                                var xmlNodeList = xmlDoc.GetElementsByTagName("tmrDimNum");

                                // Six slots where index = entry number - 1. A slot with no entry
                                // stays null, and Convert.ToDecimal turns a null string into 0
                                // when the slot is applied to a control.
                                var xmlDimLev = new string[6];
                                var xmlDimTim = new string[6];
                                // strTime and strMode are filled only from an entry numbered 7 and
                                // stay null when the file has none.
                                string strTime = null;
                                string strMode = null;
                                foreach (XmlNode xNode in xmlNodeList)
                                {
                                    try
                                    {
                                        // Parsing as a byte means non-numeric text, or a number
                                        // outside 0–255, throws and the entry is skipped. Numbers
                                        // 0 and 8–255 parse but are ignored by this range test.
                                        // Example: number 3 with siblings "50" and "2.5" stores
                                        // xmlDimLev[2] = "50" and xmlDimTim[2] = "2.5", before the
                                        // separator rewrite.
                                        byte bNum = Convert.ToByte(xNode.InnerXml);
                                        if (bNum >= 1 & bNum <= 6)
                                        {
                                            // The level is stored before the time sibling is read.
                                            // An entry whose second sibling is missing therefore
                                            // keeps its level, throws on the time and leaves that
                                            // time slot as it was. A repeated number overwrites
                                            // the earlier entry's slot.
                                            xmlDimLev[bNum - 1] = xNode.NextSibling.InnerXml;
                                            xmlDimTim[bNum - 1] = xNode.NextSibling.NextSibling.InnerXml;
                                            string s_decimalSymbol = NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
                                            // Only the time strings are rewritten to the local
                                            // separator here; the level strings reach
                                            // Convert.ToDecimal exactly as read.
                                            xmlDimTim[bNum - 1] = xmlDimTim[bNum - 1].Replace(".", s_decimalSymbol);
                                            xmlDimTim[bNum - 1] = xmlDimTim[bNum - 1].Replace(",", s_decimalSymbol);
                                        }
                                    }
                                    catch
                                    {
                                    }

                                    try
                                    {
                                        // Each entry is parsed again in a separate try, so a
                                        // failure for entry 7 cannot affect slots 1–6. Entry 7's
                                        // siblings come in a different order from the others: time
                                        // first, then mode.
                                        if (Convert.ToByte(xNode.InnerXml) == 7)
                                        {
                                            strTime = xNode.NextSibling.InnerXml;
                                            strMode = xNode.NextSibling.NextSibling.InnerXml;
                                            string s_decimalSymbol = NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
                                            // As with the step times, only strTime gets the
                                            // separator rewrite; strMode is later used as a list
                                            // index.
                                            strTime = strTime.Replace(".", s_decimalSymbol);
                                            strTime = strTime.Replace(",", s_decimalSymbol);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }

                                // A second pass over the panel, this time for FormTmrDim. The
                                // dimMod code picks one radio button and exactly one panel of
                                // NumericUpDown fields to fill.
                                foreach (Form f in panel_home.Controls)
                                {
                                    if (f is FormTmrDim)
                                    {
                                        foreach (Control c in f.Controls)
                                        {
                                            // The type test comes before these casts, unlike the
                                            // FormHome loop above, which casts on the name alone.
                                            if (c is RadioButton)
                                            {
                                                if (c.Name == "rBt_M_F" & myXmlNode.InnerText == "11")
                                                {
                                                    ((RadioButton)c).Checked = true;
                                                }
                                                if (c.Name == "rBt_M_P" & myXmlNode.InnerText == "14")
                                                {
                                                    ((RadioButton)c).Checked = true;
                                                }
                                                if (c.Name == "rBt_M_M" & myXmlNode.InnerText == "15")
                                                {
                                                    ((RadioButton)c).Checked = true;
                                                }
                                            }

                                            // The code that picks the radio button also picks this
                                            // panel, and the controls in it are matched by name
                                            // among its direct children. Levels 1–6 and times 1–5
                                            // map to the same-numbered fields, and slot 6's time
                                            // goes to Fadetime. This panel has no power-on field,
                                            // so strTime and strMode go unused for code 11.
                                            if (c.Name == "pl_Tmr_F" & myXmlNode.InnerText == "11")    // Fix 203
                                            {
                                                foreach (Control n in c.Controls)
                                                {
                                                    // One try per control, so a bad value skips only
                                                    // that field. Setting NumericUpDown.Value outside
                                                    // Minimum..Maximum throws, so an over-range value,
                                                    // or an empty slot read as 0 below Minimum, leaves
                                                    // the field showing its old value.
                                                    try
                                                    {
                                                        // A control without a name is switched on "", which
                                                        // matches no case, so it is left alone.
                                                        switch (n.Name ?? "")
                                                        {
                                                            case "TmDim_Lev1":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimLev[0]);
                                                                    break;
                                                                }

                                                            case "TmDim_Tim1":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimTim[0]);
                                                                    break;
                                                                }

                                                            case "TmDim_Lev2":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimLev[1]);
                                                                    break;
                                                                }

                                                            case "TmDim_Tim2":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimTim[1]);
                                                                    break;
                                                                }

                                                            case "TmDim_Lev3":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimLev[2]);
                                                                    break;
                                                                }

                                                            case "TmDim_Tim3":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimTim[2]);
                                                                    break;
                                                                }

                                                            case "TmDim_Lev4":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimLev[3]);
                                                                    break;
                                                                }

                                                            case "TmDim_Tim4":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimTim[3]);
                                                                    break;
                                                                }

                                                            case "TmDim_Lev5":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimLev[4]);
                                                                    break;
                                                                }

                                                            case "TmDim_Tim5":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimTim[4]);
                                                                    break;
                                                                }

                                                            case "TmDim_Lev6":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimLev[5]);
                                                                    break;
                                                                }

                                                            // The time read for entry 6 lands in Fadetime; there
                                                            // is no TmDim_Tim6 field.
                                                            case "Fadetime":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimTim[5]);
                                                                    break;
                                                                }
                                                        }
                                                    }
                                                    catch
                                                    {
                                                    }
                                                }
                                            }

                                            else if (c.Name == "pl_Tmr_P" & myXmlNode.InnerText == "14")    // Percentage 204
                                            {
                                                // Same slot mapping as the previous panel but with
                                                // _Pcnt names, plus PwrOnTime_Pcnt taken from entry
                                                // 7's time.
                                                foreach (Control n in c.Controls)
                                                {
                                                    try
                                                    {
                                                        switch (n.Name ?? "")
                                                        {
                                                            case "TmDim_Lev1_Pcnt":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimLev[0]);
                                                                    break;
                                                                }

                                                            case "TmDim_Tim1_Pcnt":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimTim[0]);
                                                                    break;
                                                                }

                                                            case "TmDim_Lev2_Pcnt":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimLev[1]);
                                                                    break;
                                                                }

                                                            case "TmDim_Tim2_Pcnt":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimTim[1]);
                                                                    break;
                                                                }

                                                            case "TmDim_Lev3_Pcnt":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimLev[2]);
                                                                    break;
                                                                }

                                                            case "TmDim_Tim3_Pcnt":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimTim[2]);
                                                                    break;
                                                                }

                                                            case "TmDim_Lev4_Pcnt":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimLev[3]);
                                                                    break;
                                                                }

                                                            case "TmDim_Tim4_Pcnt":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimTim[3]);
                                                                    break;
                                                                }

                                                            case "TmDim_Lev5_Pcnt":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimLev[4]);
                                                                    break;
                                                                }

                                                            case "TmDim_Tim5_Pcnt":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimTim[4]);
                                                                    break;
                                                                }

                                                            case "TmDim_Lev6_Pcnt":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimLev[5]);
                                                                    break;
                                                                }

                                                            case "Fadetime_Pcnt":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimTim[5]);
                                                                    break;
                                                                }

                                                            case "PwrOnTime_Pcnt":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(strTime);
                                                                    break;
                                                                }
                                                        }
                                                    }
                                                    catch
                                                    {
                                                    }
                                                }
                                            }

                                            else if (c.Name == "pl_Tmr_M" & myXmlNode.InnerText == "15")    // Middle 205
                                            {
                                                // Same mapping again with _Mid names, plus the
                                                // power-on time and the MidNight_Set choice from
                                                // entry 7.
                                                foreach (Control n in c.Controls)
                                                {
                                                    try
                                                    {
                                                        switch (n.Name ?? "")
                                                        {
                                                            case "TmDim_Lev1_Mid":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimLev[0]);
                                                                    break;
                                                                }

                                                            case "TmDim_Tim1_Mid":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimTim[0]);
                                                                    break;
                                                                }

                                                            case "TmDim_Lev2_Mid":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimLev[1]);
                                                                    break;
                                                                }

                                                            case "TmDim_Tim2_Mid":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimTim[1]);
                                                                    break;
                                                                }

                                                            case "TmDim_Lev3_Mid":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimLev[2]);
                                                                    break;
                                                                }

                                                            case "TmDim_Tim3_Mid":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimTim[2]);
                                                                    break;
                                                                }

                                                            case "TmDim_Lev4_Mid":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimLev[3]);
                                                                    break;
                                                                }

                                                            case "TmDim_Tim4_Mid":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimTim[3]);
                                                                    break;
                                                                }

                                                            case "TmDim_Lev5_Mid":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimLev[4]);
                                                                    break;
                                                                }

                                                            case "TmDim_Tim5_Mid":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimTim[4]);
                                                                    break;
                                                                }

                                                            case "TmDim_Lev6_Mid":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimLev[5]);
                                                                    break;
                                                                }

                                                            case "Fadetime_Mid":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlDimTim[5]);
                                                                    break;
                                                                }

                                                            case "PwrOnTime_Mid":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(strTime);
                                                                    break;
                                                                }

                                                            case "MidNight_Set":
                                                                {
                                                                    ((ComboBox)n).SelectedIndex = Convert.ToInt16(strMode);
                                                                    break;
                                                                }
                                                        }
                                                    }
                                                    catch
                                                    {
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // CLO Setting Mode
                        myXmlNode = xmlDoc.GetElementsByTagName("cloMod")[0];
                        // The text "1" enables CLO and loads its table, any other text disables
                        // it, and a missing element leaves the current state untouched. The
                        // otpMod, dali and d4i sections below follow the same three-way pattern.
                        if (null != myXmlNode)
                        {
                            if (myXmlNode.InnerText == "1")
                            {
                                // Enabling comes before the table is read, so CLO is enabled even
                                // if every entry below fails to parse.
                                frmHome.SetCLOEna(true);
                                // cloNum entries use the same layout as tmrDimNum: the number
                                // element, then the level sibling, then the time sibling.
                                var xmlNodeList = xmlDoc.GetElementsByTagName("cloNum");
                                // Fourteen slots where index = entry number - 1. Numbers outside
                                // 1–14, or text that doesn't parse as a byte, are skipped, and a
                                // repeated number overwrites the earlier entry.
                                var xmlCLOlev = new string[14];
                                var xmlCLOtim = new string[14];
                                foreach (XmlNode xNode in xmlNodeList)
                                {
                                    try
                                    {
                                        byte bNum = Convert.ToByte(xNode.InnerXml);
                                        if (bNum >= 1 & bNum <= 14)
                                        {
                                            xmlCLOlev[bNum - 1] = xNode.NextSibling.InnerXml;
                                            xmlCLOtim[bNum - 1] = xNode.NextSibling.NextSibling.InnerXml;
                                            string s_decimalSymbol = NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
                                            // Here the levels get the separator rewrite and the
                                            // times do not, which is the reverse of the timer
                                            // table above.
                                            xmlCLOlev[bNum - 1] = xmlCLOlev[bNum - 1].Replace(".", s_decimalSymbol);
                                            xmlCLOlev[bNum - 1] = xmlCLOlev[bNum - 1].Replace(",", s_decimalSymbol);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }

                                // Only the pl_CLO_CFG container of FormCLO is filled, and it is
                                // looked up among the form's direct children.
                                foreach (Form f in panel_home.Controls)
                                {
                                    if (f is FormCLO)
                                    {
                                        foreach (Control c in f.Controls)
                                        {
                                            if (c.Name == "pl_CLO_CFG")
                                            {
                                                foreach (Control n in c.Controls)
                                                {
                                                    try
                                                    {
                                                        // Each field name ends in a two-digit slot number,
                                                        // and index = that number - 1: CLO_C07 takes level
                                                        // index 6 and CLO_T07 takes time index 6. The try
                                                        // around each control means a bad value, an empty
                                                        // slot read as 0 and out of range, or a
                                                        // non-NumericUpDown control with one of these names
                                                        // skips only that field.
                                                        switch (n.Name ?? "")
                                                        {
                                                            case "CLO_C01":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOlev[0]);
                                                                    break;
                                                                }

                                                            case "CLO_C02":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOlev[1]);
                                                                    break;
                                                                }

                                                            case "CLO_C03":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOlev[2]);
                                                                    break;
                                                                }

                                                            case "CLO_C04":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOlev[3]);
                                                                    break;
                                                                }

                                                            case "CLO_C05":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOlev[4]);
                                                                    break;
                                                                }

                                                            case "CLO_C06":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOlev[5]);
                                                                    break;
                                                                }

                                                            case "CLO_C07":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOlev[6]);
                                                                    break;
                                                                }

                                                            case "CLO_C08":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOlev[7]);
                                                                    break;
                                                                }

                                                            case "CLO_C09":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOlev[8]);
                                                                    break;
                                                                }

                                                            case "CLO_C10":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOlev[9]);
                                                                    break;
                                                                }

                                                            case "CLO_C11":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOlev[10]);
                                                                    break;
                                                                }

                                                            case "CLO_C12":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOlev[11]);
                                                                    break;
                                                                }

                                                            case "CLO_C13":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOlev[12]);
                                                                    break;
                                                                }

                                                            case "CLO_C14":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOlev[13]);
                                                                    break;
                                                                }

                                                            // Time fields run from CLO_T01 to CLO_T13, reading
                                                            // indexes 0 to 12 of the time array.
                                                            case "CLO_T01":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOtim[0]);
                                                                    break;
                                                                }

                                                            case "CLO_T02":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOtim[1]);
                                                                    break;
                                                                }

                                                            case "CLO_T03":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOtim[2]);
                                                                    break;
                                                                }

                                                            case "CLO_T04":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOtim[3]);
                                                                    break;
                                                                }

                                                            case "CLO_T05":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOtim[4]);
                                                                    break;
                                                                }

                                                            case "CLO_T06":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOtim[5]);
                                                                    break;
                                                                }

                                                            case "CLO_T07":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOtim[6]);
                                                                    break;
                                                                }

                                                            case "CLO_T08":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOtim[7]);
                                                                    break;
                                                                }

                                                            case "CLO_T09":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOtim[8]);
                                                                    break;
                                                                }

                                                            case "CLO_T10":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOtim[9]);
                                                                    break;
                                                                }

                                                            case "CLO_T11":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOtim[10]);
                                                                    break;
                                                                }

                                                            case "CLO_T12":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOtim[11]);
                                                                    break;
                                                                }

                                                            case "CLO_T13":
                                                                {
                                                                    ((NumericUpDown)n).Value = Convert.ToDecimal(xmlCLOtim[12]);
                                                                    break;
                                                                }
                                                        }
                                                    }
                                                    catch
                                                    {
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // On this path only the enable call runs; nothing in this handler
                                // writes the FormCLO fields.
                                frmHome.SetCLOEna(false);
                            }
                        }

                        // OTP Setting Mode
                        myXmlNode = xmlDoc.GetElementsByTagName("otpMod")[0];
                        if (null != myXmlNode)
                        {
                            // The text "1" turns lamp OTP on and copies six stored values into the
                            // trackbars and labels of FormOTP; any other text turns it off, and
                            // this handler then writes none of those controls.
                            if (myXmlNode.InnerText == "1")
                            {
                                frmHome.SetLampOTPEna(true);
                                foreach (Form f in panel_home.Controls)
                                {
                                    if (f is FormOTP)
                                    {
                                        // Event handling on frmOTP is switched off before the
                                        // trackbar and label writes and switched back on after the
                                        // loop, so any new write belongs between the two calls.
                                        // Because each control has its own catch, a bad value
                                        // cannot stop the loop from reaching Enable_EventHandle.
                                        frmOTP.Disable_EventHandle();
                                        foreach (Control c in f.Controls)
                                        {
                                            try
                                            {
                                                // Each value is looked up by its tag inside its own
                                                // case. A missing tag makes [0] null, the InnerText
                                                // access throws, and the catch leaves that control
                                                // as it was.
                                                switch (c.Name ?? "")
                                                {
                                                    case "radTrackBar_Tmp_U":
                                                        {
                                                            ((RadTrackBar)c).Value = (float)(Convert.ToInt16(xmlDoc.GetElementsByTagName("otpResU")[0].InnerText) / 10);
                                                            break;
                                                        }

                                                    case "radTrackBar_Tmp_H":
                                                        {
                                                            ((RadTrackBar)c).Value = (float)(Convert.ToInt16(xmlDoc.GetElementsByTagName("otpResH")[0].InnerText) / 10);
                                                            break;
                                                        }

                                                    case "radTrackBar_Tmp_M":
                                                        {
                                                            ((RadTrackBar)c).Value = (float)(Convert.ToInt16(xmlDoc.GetElementsByTagName("otpResM")[0].InnerText) / 10);
                                                            break;
                                                        }

                                                    case "radTrackBar_Tmp_L":
                                                        {
                                                            ((RadTrackBar)c).Value = (float)(Convert.ToInt16(xmlDoc.GetElementsByTagName("otpResL")[0].InnerText) / 10);
                                                            break;
                                                        }

                                                    case "radTrackBar_Val_H":
                                                        {
                                                            ((RadTrackBar)c).Value = Convert.ToInt16(xmlDoc.GetElementsByTagName("otpValH")[0].InnerText);
                                                            break;
                                                        }

                                                    case "radTrackBar_Val_L":
                                                        {
                                                            ((RadTrackBar)c).Value = Convert.ToInt16(xmlDoc.GetElementsByTagName("otpValL")[0].InnerText);
                                                            break;
                                                        }

                                                    // The Tmp labels show what their trackbars show,
                                                    // the value / 10, so "1020" is shown as "102".
                                                    case "OTP_TMP_U":
                                                        {
                                                            ((Label)c).Text = (Convert.ToInt16(xmlDoc.GetElementsByTagName("otpResU")[0].InnerText) / 10).ToString();
                                                            break;
                                                        }

                                                    case "OTP_TMP_H":
                                                        {
                                                            ((Label)c).Text = (Convert.ToInt16(xmlDoc.GetElementsByTagName("otpResH")[0].InnerText) / 10).ToString();
                                                            break;
                                                        }

                                                    case "OTP_TMP_M":
                                                        {
                                                            ((Label)c).Text = (Convert.ToInt16(xmlDoc.GetElementsByTagName("otpResM")[0].InnerText) / 10).ToString();
                                                            break;
                                                        }

                                                    case "OTP_TMP_L":
                                                        {
                                                            ((Label)c).Text = (Convert.ToInt16(xmlDoc.GetElementsByTagName("otpResL")[0].InnerText) / 10).ToString();
                                                            break;
                                                        }

                                                    case "OTP_VAL_H":
                                                        {
                                                            ((Label)c).Text = Convert.ToInt16(xmlDoc.GetElementsByTagName("otpValH")[0].InnerText).ToString();
                                                            break;
                                                        }

                                                    case "OTP_VAL_L":
                                                        {
                                                            ((Label)c).Text = Convert.ToInt16(xmlDoc.GetElementsByTagName("otpValL")[0].InnerText).ToString();
                                                            break;
                                                        }
                                                }
                                            }
                                            catch
                                            {
                                            }
                                        }

                                        frmOTP.Enable_EventHandle();
                                    }
                                }

                            }
                            else
                            {
                                // Only the enable call runs here; the OTP controls are not written
                                // on this path.
                                frmHome.SetLampOTPEna(false);
                            }
                        }


                        // DAL Setting
                        myXmlNode = xmlDoc.GetElementsByTagName("dali")[0];
                        if (null != myXmlNode)
                        {
                            // The text "1" shows the tBtn_DAL button and copies nine byte values
                            // into frmDAL; any other text hides the button, and a missing element
                            // leaves it as it was.
                            if (myXmlNode.InnerText == "1")
                            {
                                // The button is made visible before any value is parsed, so it
                                // appears even when every value below fails.
                                tBtn_DAL.Visible = true;

                                try
                                {
                                    // All nine setters share one try and run in this order, each
                                    // parsing its text as a byte from 0 to 255. The first missing
                                    // tag or bad value stops the rest: if dali_minlev is absent,
                                    // the short address, dimming curve, power-on level and
                                    // system-failure level are applied, while the minimum level
                                    // through EOF are not.
                                    frmDAL.Set_ShortAddr(Convert.ToByte(xmlDoc.GetElementsByTagName("dali_shortaddr")[0].InnerText));
                                    frmDAL.Set_DimmCurve(Convert.ToByte(xmlDoc.GetElementsByTagName("dali_dimcurve")[0].InnerText));
                                    frmDAL.Set_PowerOnLevel(Convert.ToByte(xmlDoc.GetElementsByTagName("dali_poweronlev")[0].InnerText));
                                    frmDAL.Set_SystemFailureLevel(Convert.ToByte(xmlDoc.GetElementsByTagName("dali_sysfaillev")[0].InnerText));
                                    frmDAL.Set_MinimumLevel(Convert.ToByte(xmlDoc.GetElementsByTagName("dali_minlev")[0].InnerText));
                                    frmDAL.Set_MaximumLevel(Convert.ToByte(xmlDoc.GetElementsByTagName("dali_maxlev")[0].InnerText));
                                    frmDAL.Set_FadeRate(Convert.ToByte(xmlDoc.GetElementsByTagName("dali_faderate")[0].InnerText));
                                    frmDAL.Set_FadeTime(Convert.ToByte(xmlDoc.GetElementsByTagName("dali_fadetime")[0].InnerText));
                                    frmDAL.Set_EOF(Convert.ToByte(xmlDoc.GetElementsByTagName("dali_eof")[0].InnerText));
                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                tBtn_DAL.Visible = false;
                            }
                        }


                        // D4i Setting
                        myXmlNode = xmlDoc.GetElementsByTagName("d4i")[0];
                        if (null != myXmlNode)
                        {
                            // Same pattern for d4i: "1" shows tBtn_D4i and fills frmD4i, while any
                            // other text hides the button.
                            if (myXmlNode.InnerText == "1")
                            {
                                tBtn_D4i.Visible = true;

                                try
                                {
                                    // Eighteen Show calls share one try in a fixed order, so the
                                    // first failure skips every later call. The widths differ:
                                    // d4i_gtin and d4i_id_number parse as UInt64 and d4i_outpwr as
                                    // UInt32. d4i_inpwr, d4i_minpwr, d4i_minac, d4i_maxac, d4i_cct
                                    // and d4i_rstart parse as UInt16, and the rest as byte. The
                                    // colour and ID string texts pass through unparsed, though a
                                    // missing tag still throws.
                                    frmD4i.Show_GTIN(Convert.ToUInt64(xmlDoc.GetElementsByTagName("d4i_gtin")[0].InnerText));
                                    frmD4i.Show_ID_Number(Convert.ToUInt64(xmlDoc.GetElementsByTagName("d4i_id_number")[0].InnerText));
                                    frmD4i.Show_Color(xmlDoc.GetElementsByTagName("d4i_color")[0].InnerText);
                                    frmD4i.Show_ID_String(xmlDoc.GetElementsByTagName("d4i_id_string")[0].InnerText);
                                    frmD4i.Show_BPS_Sta(Convert.ToByte(xmlDoc.GetElementsByTagName("d4i_bus")[0].InnerText));
                                    frmD4i.Show_Man_YY(Convert.ToByte(xmlDoc.GetElementsByTagName("d4i_manyy")[0].InnerText));
                                    frmD4i.Show_Man_WW(Convert.ToByte(xmlDoc.GetElementsByTagName("d4i_manww")[0].InnerText));
                                    frmD4i.Show_InputPwr(Convert.ToUInt16(xmlDoc.GetElementsByTagName("d4i_inpwr")[0].InnerText));
                                    frmD4i.Show_InputPwrMin(Convert.ToUInt16(xmlDoc.GetElementsByTagName("d4i_minpwr")[0].InnerText));
                                    frmD4i.Show_AcVoltMin(Convert.ToUInt16(xmlDoc.GetElementsByTagName("d4i_minac")[0].InnerText));
                                    frmD4i.Show_AcVoltMax(Convert.ToUInt16(xmlDoc.GetElementsByTagName("d4i_maxac")[0].InnerText));
                                    frmD4i.Show_LightOutput(Convert.ToUInt32(xmlDoc.GetElementsByTagName("d4i_outpwr")[0].InnerText));
                                    frmD4i.Show_CRI(Convert.ToByte(xmlDoc.GetElementsByTagName("d4i_cri")[0].InnerText));
                                    frmD4i.Show_CCT(Convert.ToUInt16(xmlDoc.GetElementsByTagName("d4i_cct")[0].InnerText));
                                    frmD4i.Show_DisTyp(Convert.ToByte(xmlDoc.GetElementsByTagName("d4i_disType")[0].InnerText));
                                    // d4i_rlife is parsed as a byte, so a value such as "300"
                                    // overflows and throws, and d4i_rtemp and d4i_rstart are then
                                    // skipped as well.
                                    frmD4i.Show_Rated_Life(Convert.ToByte(xmlDoc.GetElementsByTagName("d4i_rlife")[0].InnerText));
                                    frmD4i.Show_Rated_Temp(Convert.ToByte(xmlDoc.GetElementsByTagName("d4i_rtemp")[0].InnerText));
                                    frmD4i.Show_Rated_Starts(Convert.ToUInt16(xmlDoc.GetElementsByTagName("d4i_rstart")[0].InnerText));
                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                // Hiding the button is the only action on this path; frmD4i is not
                                // written.
                                tBtn_D4i.Visible = false;
                            }
                        }
                    }
                }
            }
        }
    }
}

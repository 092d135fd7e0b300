/*
 * Writes driver settings to an NFC tag through the NFC_CPR30 USB reader, one step per tick of
 * tmr_nfc_cpr30_write. The tick handler is a state machine keyed on bStatus_NFC_Write_In_Process.
 * Steps 1–2 connect and find a tag, and steps 3–4 read the model, hardware revision and
 * output-current range back into the UI. Steps 5–17 each build one block image from the settings
 * forms and write it only when the tag's copy differs. All steps share tbuf, the reader's
 * rspDataRDMBLOCK response and read_retry_times, and after a write the same step rereads the block
 * on the next tick and moves on once the tag matches. Step 18 reports the pass through
 * write_operation and write_ok_times, then returns to step 2 after two seconds.
 */
#region


using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics.Eventing.Reader;
using System.IO.Ports;
using System.Management;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;
using WindowsFormsApplication_AirSet.Properties;
using Telerik.WinControls.UI;
#endregion

namespace WindowsFormsApplication_AirSet
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Every tick stops both timers first, and each branch restarts this timer before
        /// returning, so the next step begins one Interval after the current one has finished.
        /// Interval is reset to 100 ms here and is raised only by the connect branch (500 ms) and
        /// the finishing step (2000 ms). Only one step runs per tick. When the state is 0, or any
        /// value above 18, no branch matches and the timer is left stopped, which is how a stop
        /// request ends the loop.
        /// </summary>
        private void tmr_nfc_cpr30_write_Tick(object sender, EventArgs e)
        {
            tmr_Connect.Stop();
            tmr_nfc_cpr30_write.Stop();
            tmr_nfc_cpr30_write.Interval = 100;

            // A stop request takes priority over everything else: it sets state 0, clears the OK
            // indicator and re-enables the start button. Since no step below handles state 0, the
            // method then returns with both timers stopped.
            if (bInform_NFC_Write_Stop)
            {
                bStatus_NFC_Write_In_Process = 0;
                label_STATUS.Text = str_Wait;
                set_ok_flag(false);
                change_EnableSTA_Button(true);
            }
            else if (NFC_CPR30.USBHandlecheck())
            {
                // Whenever USBHandlecheck returns true and no stop is pending, the sequence is
                // forced back to step 1 on this tick, whatever step it had reached, so a pass that
                // was part way through restarts from connecting and reading.
                bStatus_NFC_Write_In_Process = 1;
            }

            // In step 1, USBconnect is called for as long as USBHandlecheck stays true, with the
            // handle checked again 500 ms later at the top of the next tick. Once it returns false
            // the state moves to 2 in this same tick, and step 2 runs on the next one.
            if (1 == bStatus_NFC_Write_In_Process)
            {
                if (NFC_CPR30.USBHandlecheck())
                {
                    NFC_CPR30.USBconnect();
                    label_STATUS.Text = str_Connect;
                    tmr_nfc_cpr30_write.Interval = 500;
                }
                else
                {
                    bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                }

                tmr_nfc_cpr30_write.Start();
                return;
            }


            // Step 2 polls for a tag. A successful Inventory arms three retries for the checksum
            // checks in the following steps and moves on. A failure clears the OK indicator and
            // drops back to step 1, so with no tag present the handler alternates between steps 1
            // and 2 every 100 ms.
            if (2 == bStatus_NFC_Write_In_Process)
            {
                if (NFC_CPR30.Inventory())
                {
                    read_retry_times = 3;
                    bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                }
                else
                {
                    set_ok_flag(false);
                    label_STATUS.Text = str_Search;
                    bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process - 1);
                }

                tmr_nfc_cpr30_write.Start();
                return;
            }

            // Step 3 reads the hardware revision first. HW_Rev_Read stays 0 unless block 96 reads
            // and its first two bytes are each neither 0 nor 255, in which case the third byte is
            // taken. For example, bytes 1, 2, 5 give revision 5, while 255, 2, 5 leave it at 0. A
            // failed read of block 96 is ignored and the step goes on to block 0.
            if (3 == bStatus_NFC_Write_In_Process)
            {
                HW_Rev_Read = 0;
                if (NFC_CPR30.ReadBlock(96))
                {
                    byte HW_Rev_H = NFC_CPR30.rspDataRDMBLOCK[0];
                    byte HW_Rev_L = NFC_CPR30.rspDataRDMBLOCK[1];

                    if ((HW_Rev_H != 255) && (HW_Rev_L != 255) && (HW_Rev_H != 0) && (HW_Rev_L != 0))
                    {
                        HW_Rev_Read = NFC_CPR30.rspDataRDMBLOCK[2];
                    }
                }


                // Block 0 holds the model name. GetChecksum over all 32 response bytes returning 0
                // is the validity test for every 32-byte read in this handler. This matches how
                // each image written below stores GetChecksum of bytes 0–30 in byte 31.
                if (NFC_CPR30.ReadBlock(0))
                {
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        var model = "";
                        // The model string takes every byte of the response, including the
                        // checksum byte and any padding, as one char per byte with no decoding.
                        // Bytes above 127 therefore map to the matching Latin-1 code points.
                        for (byte i = 0; i < NFC_CPR30.rspDataRDMBLOCK.Length; i++)
                        {
                            model = model + ((char) NFC_CPR30.rspDataRDMBLOCK[i]);
                        }

                        // The model and hardware revision are handed to the UI here, before any of
                        // the later steps build their images from the UI's settings.
                        frmHome.SetDrvModel(model);
                        UI_change_by_ModelName(model, HW_Rev_Read);
                        bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                        read_retry_times = 3;
                    }
                    else if (read_retry_times > 0)
                    {
                        // On a bad checksum the step repeats on the next tick. Because
                        // read_retry_times starts at 3, it counts down 3, 2, 1, 0, and the fourth
                        // consecutive bad read moves on without setting the model. The counter is
                        // then re-armed to 3 for the next step.
                        read_retry_times = (byte) (read_retry_times - 1);
                    }
                    else
                    {
                        bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                        read_retry_times = 3;
                    }

                    // The in-progress status is shown after any successful read of block 0,
                    // whether or not its checksum was valid.
                    label_STATUS.Text = str_WriteInProgress;
                }
                else
                {
                    // A failed block read neither uses a retry nor advances. The step is tried
                    // again on the next tick until the tag answers or the handle check sends the
                    // sequence back to step 1. Steps 4–9 and 13–17 handle read failures in the
                    // same way.
                    label_STATUS.Text = str_Search;
                    set_ok_flag(false);
                }

                tmr_nfc_cpr30_write.Start();
                return;
            }

            // Step 4 reads the output-current limits from block 16. The words read by
            // ReadWordFromBuf at offsets 0 and 2 go to the home form as maximum and minimum. Retry
            // and failure handling match step 3.
            if (4 == bStatus_NFC_Write_In_Process)
            {
                if (NFC_CPR30.ReadBlock(16))
                {
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        var outMax = NFC_CPR30.ReadWordFromBuf(0);
                        var outMin = NFC_CPR30.ReadWordFromBuf(2);
                        frmHome.SetIoutRang(outMax, outMin);

                        bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                        read_retry_times = 3;
                    }
                    else if (read_retry_times > 0)
                    {
                        read_retry_times = (byte) (read_retry_times - 1);
                    }
                    else
                    {
                        bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                        read_retry_times = 3;
                    }
                    label_STATUS.Text = str_WriteInProgress;
                }
                else
                {
                    label_STATUS.Text = str_Search;
                    set_ok_flag(false);
                }

                tmr_nfc_cpr30_write.Start();
                return;
            }

            // Step 5 runs only when the dim-off controls are visible and otherwise advances at
            // once. In dim mode 4 the range is forced to 0.00–0.20 in the form before the values
            // are read back from it.
            if (5 == bStatus_NFC_Write_In_Process)
            {
                if (frmHome.GetDimOFFVisibe())
                {
                    if (frmHome.GetDimMode() == 4)
                    {
                        frmHome.SetDimOff_L(0.0);
                        frmHome.SetDimOff_H(0.20);
                    }

                    var dimOff_L = frmHome.GetDimOff_L();
                    var dimOff_H = frmHome.GetDimOff_H();
                    // Values are stored scaled by 100 and rounded, so 0.20 becomes 20 and 2.3
                    // becomes 230.
                    dimOff_L = Math.Round(dimOff_L * 100);
                    dimOff_H = Math.Round(dimOff_H * 100);
                    // The high value is kept at least 20 above the low one (0.20 in form units),
                    // and the form is updated to match. For example, low 1.50 and high 1.60 become
                    // 150 and 160; since 150 + 20 exceeds 160, high becomes 170 and the form shows
                    // 1.70.
                    if ((dimOff_L + 20) > dimOff_H)
                    {
                        dimOff_H = dimOff_L + 20;
                        frmHome.SetDimOff_H(dimOff_H/100);
                    }

                    // Block 16 is read again here rather than reusing the step 4 response, so the
                    // bytes around the dim-off fields are copied from the tag as it is now.
                    if (NFC_CPR30.ReadBlock(16))
                    {
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            var dimOff_High = (ushort) dimOff_H;
                            var dimOff_Low = (ushort) dimOff_L;
                            for (byte i = 0; i < 32; i++)
                            {
                                tbuf[i] = NFC_CPR30.rspDataRDMBLOCK[i];
                            }

                            // High and low are packed high byte first at bytes 8–11 of the copied
                            // image, so 170 becomes 0x00, 0xAA. The checksum at byte 31 is then
                            // recomputed over the modified bytes 0–30.
                            tbuf[8] = (byte) (dimOff_High >> 8);
                            tbuf[9] = (byte) (dimOff_High);
                            tbuf[10] = (byte) (dimOff_Low >> 8);
                            tbuf[11] = (byte) (dimOff_Low);
                            tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                            // Only bytes 8–11 are compared, because the rest of tbuf was copied
                            // unchanged from the response and byte 31 follows from the other
                            // bytes.
                            var bChange = false;
                            for (byte i = 8; i < 12; i++)
                            {
                                if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                                {
                                    bChange = true;
                                }
                            }

                            // The 24 bytes sent are tbuf 8–31, starting at block 18, so image
                            // bytes 0–7 (the current-range words read in step 4) are not part of
                            // this write. The state stays at 5 after writing, so the next tick
                            // rereads block 16 and advances only once bytes 8–11 match. Every
                            // write step below uses the same write-then-reread pattern.
                            if (bChange)
                            {
                                // write_operation records that this pass changed the tag. Step 18
                                // reads it to choose between the OK and abort results, and clears
                                // it only there.
                                write_operation = true;

                                var data = new byte[24];
                                for (byte i = 0; i < 24; i++)
                                {
                                    data[i] = tbuf[i + 8];
                                }

                                NFC_CPR30.WriteBlock(18, data);
                            }
                            else
                            {
                                bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                                read_retry_times = 3;
                            }
                        }
                        else if (read_retry_times > 0)
                        {
                            read_retry_times = (byte) (read_retry_times - 1);
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                            read_retry_times = 3;
                        }
                        label_STATUS.Text = str_WriteInProgress;
                    }
                    else
                    {
                        label_STATUS.Text = str_Search;
                        set_ok_flag(false);
                    }
                }
                else
                {
                    // Without visible dim-off controls the dim-off fields on the tag are left
                    // untouched.
                    bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                }

                tmr_nfc_cpr30_write.Start();
                return;
            }

            // Step 6 writes the main setting block at 32. It holds the current setpoint and dim
            // mode, followed by either the short address (when tBtn_DMX is visible) or the timed
            // dimming profile.
            if (6 == bStatus_NFC_Write_In_Process)
            {
                var Iset_Raw = frmHome.GetIoutSet();
                var shortaddr = frmDMX.Get_ShortAddr();
                var midNight = frmTmr.GetMidNight();
                var dimmode = frmHome.GetDimModeNFC();
                // When the home form reports mode 11, the timer form's mode is written instead,
                // and TsDimLev, TsDimTim and TsSlewRate are filled from that form's configuration
                // for that mode. For any other mode those shared fields are written with whatever
                // they currently hold.
                if (dimmode == 11)
                {
                    dimmode = frmTmr.GetModeNFC();
                    frmTmr.GetConfig(dimmode, ref TsDimLev, ref TsDimTim, ref TsSlewRate);

                    // Levels are converted from percent to a 0–1024 scale and truncated. For
                    // example, 50 becomes 512, and 33 becomes 337 because 337.92 is cut down. The
                    // conversion runs in place on the shared TsDimLev array, directly after
                    // GetConfig has been called.
                    for (byte i = 0; i < 6; i++)
                    {
                        double temp = TsDimLev[i];
                        temp *= 1024;
                        temp /= 100;
                        TsDimLev[i] = (ushort) temp;
                    }

                    // The first five times are divided by 100 and truncated only in mode 14, so
                    // 1250 becomes 12. In other modes TsDimTim goes to the tag unchanged, and this
                    // step never writes TsDimTim[5].
                    if (dimmode == 14)
                    {
                        for (byte i = 0; i < 5; i++)
                        {
                            double temp = TsDimTim[i];
                            temp /= 100;
                            TsDimTim[i] = (ushort) temp;
                        }
                    }
                }


                if (NFC_CPR30.ReadBlock(32))
                {
                    // tbuf is refilled with 255, so every byte this step does not set is written
                    // as 255. This also discards what the previous step left in the shared buffer.
                    for (byte k = 0; k < tbuf.Length; k++)
                    {
                        tbuf[k] = 255;
                    }

                    byte index = 0;
                    // With tBtn_DMX visible, the image is the setpoint (bytes 0–1), the mode (2),
                    // 255 (3) and the short address (4–5), with the rest left at 255.
                    if (tBtn_DMX.Visible)
                    {
                        tbuf[index++] = (byte) (Iset_Raw >> 8);
                        tbuf[index++] = (byte) Iset_Raw;
                        tbuf[index++] = dimmode;
                        tbuf[index++] = 255;
                        tbuf[index++] = (byte) (shortaddr >> 8);
                        tbuf[index++] = (byte) shortaddr;
                    }
                    else
                    {
                        // Otherwise the profile follows the same 4-byte header: five level/time
                        // word pairs at bytes 4–23, the sixth level at 24–25, the slew rate at
                        // 26–27 and, in mode 15 only, the midnight byte at 28. Every word is
                        // written high byte first.
                        tbuf[index++] = (byte) (Iset_Raw >> 8);
                        tbuf[index++] = (byte) Iset_Raw;
                        tbuf[index++] = dimmode;
                        tbuf[index++] = 255;
                        tbuf[index++] = (byte) (TsDimLev[0] >> 8);
                        tbuf[index++] = (byte) TsDimLev[0];
                        tbuf[index++] = (byte) ((ushort) TsDimTim[0] >> 8);
                        tbuf[index++] = (byte) TsDimTim[0];

                        tbuf[index++] = (byte) (TsDimLev[1] >> 8);
                        tbuf[index++] = (byte) TsDimLev[1];
                        tbuf[index++] = (byte) ((ushort) TsDimTim[1] >> 8);
                        tbuf[index++] = (byte) TsDimTim[1];

                        tbuf[index++] = (byte) (TsDimLev[2] >> 8);
                        tbuf[index++] = (byte) TsDimLev[2];
                        tbuf[index++] = (byte) ((ushort) TsDimTim[2] >> 8);
                        tbuf[index++] = (byte) TsDimTim[2];

                        tbuf[index++] = (byte) (TsDimLev[3] >> 8);
                        tbuf[index++] = (byte) TsDimLev[3];
                        tbuf[index++] = (byte) ((ushort) TsDimTim[3] >> 8);
                        tbuf[index++] = (byte) TsDimTim[3];

                        tbuf[index++] = (byte) (TsDimLev[4] >> 8);
                        tbuf[index++] = (byte) TsDimLev[4];
                        tbuf[index++] = (byte) ((ushort) TsDimTim[4] >> 8);
                        tbuf[index++] = (byte) TsDimTim[4];

                        tbuf[index++] = (byte) (TsDimLev[5] >> 8);
                        tbuf[index++] = (byte) TsDimLev[5];

                        tbuf[index++] = (byte) (TsSlewRate>>8);
                        tbuf[index++] = (byte) TsSlewRate;
                      
                        if (dimmode == 15)
                        {
                            tbuf[index++] = midNight;
                        }
                    }

                    // The checksum covers bytes 0–30, and the tag's copy is then compared over the
                    // same range.
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                    var bChange = false;
                    // A tag block whose own checksum fails is always rewritten. Otherwise the
                    // first differing byte in 0–30 is enough to trigger a write, and byte 31 needs
                    // no comparison because it follows from the others.
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        for (byte i = 0; i < 31; i++)
                        {
                            if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                            {
                                bChange = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        bChange = true;
                    }

                    if (bChange)
                    {
                        NFC_CPR30.WriteBlock(32, tbuf);
                        write_operation = true;
                    }
                    else
                    {
                        // The setpoint is reported back to the form as read only once a reread
                        // shows the tag already matches, not at the moment of writing.
                        frmHome.SetIoutRead(Iset_Raw);
                        bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                    }
                    label_STATUS.Text = str_WriteInProgress;
                }
                else
                {
                    label_STATUS.Text = str_Search;
                    set_ok_flag(false);
                }

                tmr_nfc_cpr30_write.Start();
                return;
            }

            // Step 7 writes the over-temperature settings to block 40. With OTP off, every field
            // keeps its 0xFFFF or 0xFF default. A tag that held an OTP configuration is therefore
            // rewritten to a 255-filled block with its checksum, rather than left as it was.
            if (7 == bStatus_NFC_Write_In_Process)
            {
                ushort maxTemper_OTP = 0xffff;
                ushort minSafeTemper_OTP = 0xffff;
                ushort minTemper_OTP = 0xffff;
                ushort maxTemper_NTC = 0xffff;
                ushort minSafeTemper_NTC = 0xffff;
                ushort minTemper_NTC = 0xffff;
                ushort maxTemperR_NTC = 0xffff;
                ushort minTemperR_NTC = 0xffff;
                byte OTP_Lv_Copy = 0xff;
                byte OTP_Lv = 0xff;
                var bLed_OTP_ENA = frmHome.GetLampOTPEna();
                if (bLed_OTP_ENA)
                {
                    // GetConfig is passed only maxTemper_NTC, minTemper_OTP and OTP_Lv, and both
                    // temperatures are scaled by 10 (85 becomes 850). All three OTP words take the
                    // scaled minTemper_OTP. minTemperR_NTC is get_ntc_res_val of the scaled
                    // maxTemper_NTC, while maxTemperR_NTC, minTemper_NTC and minSafeTemper_NTC
                    // take get_ntc_res_val of the scaled minTemper_OTP. maxTemper_NTC itself is
                    // stored as the scaled temperature.
                    frmOTP.GetConfig(ref maxTemper_NTC, ref minTemper_OTP, ref OTP_Lv);
                    maxTemper_NTC *= 10;
                    minTemper_OTP *= 10;
                    minSafeTemper_OTP = minTemper_OTP;
                    maxTemper_OTP = minTemper_OTP;
                    minTemperR_NTC = get_ntc_res_val(maxTemper_NTC);
                    maxTemperR_NTC = get_ntc_res_val(minTemper_OTP);
                    minTemper_NTC = maxTemperR_NTC;
                    minSafeTemper_NTC = maxTemperR_NTC;
                    OTP_Lv_Copy = OTP_Lv;
                }

                if (NFC_CPR30.ReadBlock(40))
                {
                    for (byte k = 0; k < tbuf.Length; k++)
                    {
                        tbuf[k] = 255;
                    }

                    byte index = 0;
                    // Eight words sit at bytes 0–15, high byte first. The level copy is at 16,
                    // OTP_Lv at 17, and 224 at 18 only when OTP is on. Bytes 19–30 stay 255.
                    tbuf[index++] = (byte) (maxTemper_OTP >> 8);
                    // Unlike step 6, both branches share one layout. The enabled flag only decides
                    // the values and whether byte 18 is set, so the byte positions are fixed.
                    tbuf[index++] = (byte) (maxTemper_OTP);
                    tbuf[index++] = (byte) (minSafeTemper_OTP >> 8);
                    tbuf[index++] = (byte) (minSafeTemper_OTP);
                    tbuf[index++] = (byte) (minTemper_OTP >> 8);
                    tbuf[index++] = (byte) (minTemper_OTP);
                    tbuf[index++] = (byte) (maxTemper_NTC >> 8);
                    tbuf[index++] = (byte) (maxTemper_NTC);
                    tbuf[index++] = (byte) (minSafeTemper_NTC >> 8);
                    tbuf[index++] = (byte) (minSafeTemper_NTC);
                    tbuf[index++] = (byte) (minTemper_NTC >> 8);
                    tbuf[index++] = (byte) (minTemper_NTC);
                    tbuf[index++] = (byte) (maxTemperR_NTC >> 8);
                    tbuf[index++] = (byte) (maxTemperR_NTC);
                    tbuf[index++] = (byte) (minTemperR_NTC >> 8);
                    tbuf[index++] = (byte) (minTemperR_NTC);
                    tbuf[index++] = OTP_Lv_Copy;
                    tbuf[index++] = OTP_Lv;
                    if (bLed_OTP_ENA)
                    {
                        tbuf[index++] = 224;
                    }
             
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                    // The comparison and write decision below follow step 6 exactly: a bad stored
                    // checksum or any difference in bytes 0–30 causes a full 32-byte write.
                    var bChange = false;
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        for (byte i = 0; i < 31; i++)
                        {
                            if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                            {
                                bChange = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        bChange = true;
                    }

                    if (bChange)
                    {
                        NFC_CPR30.WriteBlock(40, tbuf);
                        write_operation = true;
                    }
                    else
                    {
                        bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                    }
                    label_STATUS.Text = str_WriteInProgress;
                }
                else
                {
                    label_STATUS.Text = str_Search;
                    set_ok_flag(false);
                }

                tmr_nfc_cpr30_write.Start();
                return;
            }

            // Step 8 writes the first half of a 14-entry CLO profile to block 48. Step 9 writes
            // the second half from the same arrays, so it relies on the scaling done here and must
            // run after this step.
            if (8 == bStatus_NFC_Write_In_Process)
            {
                var bCLO_ena = frmHome.GetCLOEna();
                if (bCLO_ena)
                {
                    frmCLO.GetConfig(ref CLO_DimLev, ref CLO_DimTim);

                    // Levels go from percent to the 0–1024 scale in place on the shared CLO_DimLev
                    // array, so 70 becomes 716 once cast to ushort for packing.
                    for (byte i = 0; i < 14; i++)
                    {
                        var temp = CLO_DimLev[i];
                        temp *= 1024;
                        temp /= 100;
                        CLO_DimLev[i] = temp;
                    }

                    // Times at indices 1–12 are capped at 50 and then multiplied by 1000, so 60
                    // becomes 50 and then 50000. Entries 0 and 13 keep their values unchanged.
                    for (byte n = 1; n < 13; n++)
                    {
                        if (CLO_DimTim[n] > 50)
                        {
                            CLO_DimTim[n] = 50;
                        }
                        CLO_DimTim[n] *= 1000;
                    }
                }

                // The CLO arrays are written to the tag whether or not CLO is enabled. When CLO is
                // off they hold their current contents, and byte 30 stays 255 instead of the 224
                // that marks an enabled profile.
                if (NFC_CPR30.ReadBlock(48))
                {
                    for (byte k = 0; k < tbuf.Length; k++)
                    {
                        tbuf[k] = 255;
                    }

                    // Entries 0–6 take four bytes each, level word then time word, both high byte
                    // first, filling bytes 0–27 and leaving 28–29 at 255. Entry i starts at i*4,
                    // so entry 3 occupies bytes 12–15.
                    for (byte i = 0; i < 7; i++)
                    {
                        tbuf[i*4] = (byte) ((ushort) CLO_DimLev[i] >> 8);
                        tbuf[i*4 + 1] = (byte) (ushort) CLO_DimLev[i];
                        tbuf[i*4 + 2] = (byte) (CLO_DimTim[i] >> 8);
                        tbuf[i*4 + 3] = (byte) CLO_DimTim[i];
                    }

                    if (bCLO_ena)
                    {
                        tbuf[30] = 224;
                    }

                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                    var bChange = false;
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        for (byte i = 0; i < 31; i++)
                        {
                            if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                            {
                                bChange = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        bChange = true;
                    }

                    if (bChange)
                    {
                        NFC_CPR30.WriteBlock(48, tbuf);
                        write_operation = true;
                    }
                    else
                    {
                        bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                    }
                    label_STATUS.Text = str_WriteInProgress;
                }
                else
                {
                    label_STATUS.Text = str_Search;
                    set_ok_flag(false);
                }

                tmr_nfc_cpr30_write.Start();
                return;
            }

            // Step 9 is skipped entirely when CLO is off, so block 56 keeps whatever it held. When
            // CLO is on, entries 7–13 use the same 4-byte layout as step 8, and byte 30 stays 255
            // with no 224 marker.
            if (9 == bStatus_NFC_Write_In_Process)
            {
                var bCLO_ena = frmHome.GetCLOEna();
                if (bCLO_ena)
                {
                    if (NFC_CPR30.ReadBlock(56))
                    {
                        for (byte k = 0; k < tbuf.Length; k++)
                        {
                            tbuf[k] = 255;
                        }

                        for (byte i = 0; i < 7; i++)
                        {
                            tbuf[i*4] = (byte) ((ushort) CLO_DimLev[i + 7] >> 8);
                            tbuf[i*4 + 1] = (byte) (ushort) CLO_DimLev[i + 7];
                            tbuf[i*4 + 2] = (byte) (CLO_DimTim[i + 7] >> 8);
                            tbuf[i*4 + 3] = (byte) CLO_DimTim[i + 7];
                        }

                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        var bChange = false;
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            for (byte i = 0; i < 31; i++)
                            {
                                if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                                {
                                    bChange = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            bChange = true;
                        }

                        if (bChange)
                        {
                            NFC_CPR30.WriteBlock(56, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                        }
                        label_STATUS.Text = str_WriteInProgress;
                    }
                    else
                    {
                        label_STATUS.Text = str_Search;
                        set_ok_flag(false);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                }

                tmr_nfc_cpr30_write.Start();
                return;
            }

            // Steps 10–12 handle the four-byte blocks 97–99 and compare the first four response
            // bytes through ReadByteFromBuf, without a checksum check. Step 10 writes 0, 0, 255,
            // 255 to block 97 only while GetTmrResetSta reports true.
            if (10 == bStatus_NFC_Write_In_Process)
            {
                if (frmCLO.GetTmrResetSta())
                {
                    // If block 97 cannot be read, the state, status text and OK flag are all left
                    // as they are and the step is retried on the next tick. Steps 11 and 12 behave
                    // the same way.
                    if (NFC_CPR30.ReadBlock(97))
                    {
                        var data = new byte[4];
                        data[0] = 0;
                        data[1] = 0;
                        data[2] = 255;
                        data[3] = 255;

                        // Any one of the four bytes differing rewrites all four.
                        if ((data[0] != NFC_CPR30.ReadByteFromBuf(0)) ||
                            (data[1] != NFC_CPR30.ReadByteFromBuf(1)) ||
                            (data[2] != NFC_CPR30.ReadByteFromBuf(2)) ||
                            (data[3] != NFC_CPR30.ReadByteFromBuf(3)))
                        {
                            NFC_CPR30.WriteBlock(97, data);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                        }
                        label_STATUS.Text = str_WriteInProgress;
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                }

                tmr_nfc_cpr30_write.Start();
                return;
            }

            if (11 == bStatus_NFC_Write_In_Process)
            {
                // In step 11, a power-on time of 255 means there is nothing to write and the step
                // is skipped. Any other value t is stored as 255, 255, t, t in block 98, so t = 12
                // gives 255, 255, 12, 12.
                var pwrOnTime = frmTmr.GetPwrOnTime();
                var bWriteFlag = false;
                if (pwrOnTime != 255)
                {
                    bWriteFlag = true;
                }

                if (bWriteFlag)
                {
                    if (NFC_CPR30.ReadBlock(98))
                    {
                        var data = new byte[4];
                        data[0] = 255;
                        data[1] = 255;
                        data[2] = pwrOnTime;
                        data[3] = data[2];

                        if ((data[0] != NFC_CPR30.ReadByteFromBuf(0)) ||
                            (data[1] != NFC_CPR30.ReadByteFromBuf(1)) ||
                            (data[2] != NFC_CPR30.ReadByteFromBuf(2)) ||
                            (data[3] != NFC_CPR30.ReadByteFromBuf(3)))
                        {
                            NFC_CPR30.WriteBlock(98, data);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                        }
                        label_STATUS.Text = str_WriteInProgress;

                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                }

                tmr_nfc_cpr30_write.Start();
                return;
            }

            if (12 == bStatus_NFC_Write_In_Process)
            {
                // Step 12 merges both settings into block 99. Bytes 0–1 are 0 when the timer reset
                // is set and 255 otherwise, byte 2 is the power-on time, and the block is written
                // if either setting is active.
                var data = new byte[4];
                data[0] = 255;
                data[1] = 255;
                data[2] = 255;
                var bWriteFlag = false;
                if (frmCLO.GetTmrResetSta())
                {
                    bWriteFlag = true;
                    data[0] = 0;
                    data[1] = 0;
                }

                data[2] = frmTmr.GetPwrOnTime();
                if (data[2] != 255)
                {
                    bWriteFlag = true;
                }

                if (bWriteFlag)
                {
                    if (NFC_CPR30.ReadBlock(99))
                    {
                        // Byte 3 is the sum of bytes 0–2, wrapped to a byte. With the reset set
                        // and time 10 it is 0 + 0 + 10 = 10. With the reset off it is 255 + 255 +
                        // 10 = 520, which wraps to 8.
                        data[3] = data[0];
                        data[3] += data[1];
                        data[3] += data[2];
     

                        if ((data[0] != NFC_CPR30.ReadByteFromBuf(0)) ||
                            (data[1] != NFC_CPR30.ReadByteFromBuf(1)) ||
                            (data[2] != NFC_CPR30.ReadByteFromBuf(2)) ||
                            (data[3] != NFC_CPR30.ReadByteFromBuf(3)))
                        {
                            NFC_CPR30.WriteBlock(99, data);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                        }
                        label_STATUS.Text = str_WriteInProgress;
                      
                    }                   
                }
                else
                {
                    bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                }
                tmr_nfc_cpr30_write.Start();
                return;
            }

            // Step 13 writes the DAL settings to block 72 when tBtn_DAL is visible. The eight form
            // values go to bytes 0–7, zeros to 8–11, Get_EOF() to 28 and the 0x55 marker to 30,
            // while bytes 12–27 and 29 stay 255.
            if (13 == bStatus_NFC_Write_In_Process)
            {
                if (tBtn_DAL.Visible)
                {
                    if (NFC_CPR30.ReadBlock(72))
                    {
                        for (byte k = 0; k < tbuf.Length; k++)
                        {
                            tbuf[k] = 255;
                        }

                        tbuf[0] = frmDAL.Get_ShortAddr();
                        tbuf[1] = frmDAL.Get_DimmCurve();
                        tbuf[2] = frmDAL.Get_PowerOnLevel();
                        tbuf[3] = frmDAL.Get_SystemFailureLevel();
                        tbuf[4] = frmDAL.Get_MinimumLevel();
                        tbuf[5] = frmDAL.Get_MaximumLevel();
                        tbuf[6] = frmDAL.Get_FadeRate();
                        tbuf[7] = frmDAL.Get_FadeTime();
                        tbuf[8] = 0;
                        tbuf[9] = 0;
                        tbuf[10] = 0;
                        tbuf[11] = 0;
                        // Byte 28 is set after the fixed fields at 0–11, and everything between
                        // them keeps the 255 fill from the loop above.
                        tbuf[28] = frmDAL.Get_EOF();
                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        var bChange = false;
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            for (byte i = 0; i < 31; i++)
                            {
                                if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                                {
                                    bChange = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            bChange = true;
                        }

                        if (bChange)
                        {
                            NFC_CPR30.WriteBlock(72, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                        }
                        label_STATUS.Text = str_WriteInProgress;
                       
                    }
                    else
                    {
                        label_STATUS.Text = str_Search;
                        set_ok_flag(false);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                }

                tmr_nfc_cpr30_write.Start();
                return;
            }

            // Step 14 writes the D4i identity block at 88 when tBtn_D4i is visible. GTIN keeps its
            // low 48 bits in bytes 0–5, ID_Number fills bytes 6–13, the power and voltage words
            // sit at 18–25 and LightOutput keeps its low 24 bits in 26–28.
            if (14 == bStatus_NFC_Write_In_Process)
            {
                if (tBtn_D4i.Visible)
                {
                    var GTIN = frmD4i.Get_GTIN();
                    var ID_Number = frmD4i.Get_ID_Number();
                    var InputPwr = frmD4i.Get_InputPwr();
                    var InputPwrMin = frmD4i.Get_InputPwrMin();
                    var AcVoltMin = frmD4i.Get_AcVoltMin();
                    var AcVoltMax = frmD4i.Get_AcVoltMax();
                    var LightOutput = frmD4i.Get_LightOutput();
                    var Man_YY = frmD4i.Get_Man_YY();
                    var Man_WW = frmD4i.Get_Man_WW();
                    var CRI = frmD4i.Get_CRI();
                    var Rated_Life = frmD4i.Get_Rated_Life();
                    var Rated_Temp = frmD4i.Get_Rated_Temp();

                    if (NFC_CPR30.ReadBlock(88))
                    {
                        for (byte k = 0; k < tbuf.Length; k++)
                        {
                            tbuf[k] = 255;
                        }

                        // Every multi-byte value is written high byte first and cut to its field
                        // width by the shifts and byte casts. For example, LightOutput 3000
                        // (0x000BB8) gives 0x00, 0x0B, 0xB8, and any GTIN bits above bit 47 are
                        // dropped.
                        tbuf[0] = (byte) (GTIN >> 40);
                        tbuf[1] = (byte) (GTIN >> 32);
                        tbuf[2] = (byte) (GTIN >> 24);
                        tbuf[3] = (byte) (GTIN >> 16);
                        tbuf[4] = (byte) (GTIN >> 8);
                        tbuf[5] = (byte) (GTIN);
                        tbuf[6] = (byte) (ID_Number >> 56);
                        tbuf[7] = (byte) (ID_Number >> 48);
                        tbuf[8] = (byte) (ID_Number >> 40);
                        tbuf[9] = (byte) (ID_Number >> 32);
                        tbuf[10] = (byte) (ID_Number >> 24);
                        tbuf[11] = (byte) (ID_Number >> 16);
                        tbuf[12] = (byte) (ID_Number >> 8);
                        tbuf[13] = (byte) (ID_Number);
                        tbuf[14] = Rated_Life;
                        tbuf[15] = Rated_Temp;
                        tbuf[16] = Man_YY;
                        tbuf[17] = Man_WW;
                        tbuf[18] = (byte) (InputPwr >> 8);
                        tbuf[19] = (byte) (InputPwr);
                        tbuf[20] = (byte) (InputPwrMin >> 8);
                        tbuf[21] = (byte) (InputPwrMin);
                        tbuf[22] = (byte) (AcVoltMin >> 8);
                        tbuf[23] = (byte) (AcVoltMin);
                        tbuf[24] = (byte) (AcVoltMax >> 8);
                        tbuf[25] = (byte) (AcVoltMax);
                        tbuf[26] = (byte) (LightOutput >> 16);
                        tbuf[27] = (byte) (LightOutput >> 8);
                        tbuf[28] = (byte) (LightOutput);
                        tbuf[29] = CRI;
                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        var bChange = false;
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            for (byte i = 0; i < 31; i++)
                            {
                                if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                                {
                                    bChange = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            bChange = true;
                        }

                        if (bChange)
                        {
                            NFC_CPR30.WriteBlock(88, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                        }
                        label_STATUS.Text = str_WriteInProgress;
                      
                    }
                    else
                    {
                        label_STATUS.Text = str_Search;
                        set_ok_flag(false);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                }

                tmr_nfc_cpr30_write.Start();
                return;
            }

            // Step 15 writes block 104 when tBtn_D4i is visible. It holds CCT at bytes 0–1, DisTyp
            // at 2, the colour text at 3–26, Rated_Starts at 27–28, the BPS status at 29 and the
            // 0x55 marker at 30.
            if (15 == bStatus_NFC_Write_In_Process)
            {
                if (tBtn_D4i.Visible)
                {
                    var Color_String = frmD4i.Get_Color();
                    var CCT = frmD4i.Get_CCT();
                    var Rated_Starts = frmD4i.Get_Rated_Starts();
                    var DisTyp = frmD4i.Get_DisTyp();
                    var BPS_Status = frmD4i.Get_BPS_Sta();

                    var tmpData = new byte[64];

                    // The colour text is encoded with Encoding.Default, so its bytes depend on the
                    // machine's default encoding. If encoding throws, as GetBytes does for a null
                    // string, tmpData is still the 64-byte array and is cleared, and the field is
                    // written as 24 zero bytes.
                    try
                    {
                        tmpData = Encoding.Default.GetBytes(Color_String);
                    }
                    catch
                    {
                        for (byte i = 0; i < tmpData.Length; i++)
                        {
                            tmpData[i] = 0;
                        }
                    }

                    var data = new byte[24];
                    for (byte i = 0; i < 24; i++)
                    {
                        data[i] = 0x00;
                    }
                    // Text longer than 24 bytes is cut at byte 24, not at a character boundary.
                    // Shorter text is zero-padded, so a 5-byte colour fills bytes 3–7 of the block
                    // and leaves 8–26 at 0.
                    var dataLen = tmpData.Length;
                    if (dataLen > 24)
                    {
                        dataLen = 24;
                    }

                    for (byte i = 0; i < dataLen; i++)
                    {
                        data[i] = tmpData[i];
                    }

                    if (NFC_CPR30.ReadBlock(104))
                    {
                        for (byte k = 0; k < tbuf.Length; k++)
                        {
                            tbuf[k] = 255;
                        }

                        tbuf[0] = (byte) (CCT >> 8);
                        tbuf[1] = (byte) (CCT);
                        tbuf[2] = DisTyp;
                        for (byte i = 0; i < 24; i++)
                        {
                            tbuf[i + 3] = data[i];
                        }
                        tbuf[27] = (byte) (Rated_Starts >> 8);
                        tbuf[28] = (byte) (Rated_Starts);
                        tbuf[29] = BPS_Status;
                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        var bChange = false;
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            for (byte i = 0; i < 31; i++)
                            {
                                if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                                {
                                    bChange = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            bChange = true;
                        }

                        if (bChange)
                        {
                            NFC_CPR30.WriteBlock(104, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                        }
                        label_STATUS.Text = str_WriteInProgress;
                      
                    }
                    else
                    {
                        label_STATUS.Text = str_Search;
                        set_ok_flag(false);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                }

                tmr_nfc_cpr30_write.Start();
                return;
            }

            // Steps 16 and 17 split one ID string of up to 60 encoded bytes across two blocks:
            // bytes 0–29 go to block 112 here and bytes 30–59 to block 120, each followed by the
            // 0x55 marker. The string is fetched and encoded again in each step, so each half
            // comes from the form as it stands when that step runs.
            if (16 == bStatus_NFC_Write_In_Process)
            {
                if (tBtn_D4i.Visible)
                {
                    var ID_String = frmD4i.Get_ID_String();

                    var tmpData = new byte[64];

                    try
                    {
                        tmpData = Encoding.Default.GetBytes(ID_String);
                    }
                    catch
                    {
                        for (byte i = 0; i < tmpData.Length; i++)
                        {
                            tmpData[i] = 0;
                        }
                    }

                    // The same zero-padding and truncation as the colour text apply. For example,
                    // a 40-byte ID puts its first 30 bytes in block 112, and its last 10 bytes
                    // plus 20 zeros in block 120.
                    var data = new byte[60];
                    for (byte i = 0; i < 60; i++)
                    {
                        data[i] = 0x00;
                    }
                    var dataLen = tmpData.Length;
                    if (dataLen > 60)
                    {
                        dataLen = 60;
                    }

                    for (byte i = 0; i < dataLen; i++)
                    {
                        data[i] = tmpData[i];
                    }

                    if (NFC_CPR30.ReadBlock(112))
                    {
                        for (byte k = 0; k < tbuf.Length; k++)
                        {
                            tbuf[k] = 255;
                        }

                        for (byte i = 0; i < 30; i++)
                        {
                            tbuf[i] = data[i];
                        }

                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        var bChange = false;
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            for (byte i = 0; i < 31; i++)
                            {
                                if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                                {
                                    bChange = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            bChange = true;
                        }

                        if (bChange)
                        {
                            NFC_CPR30.WriteBlock(112, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                        }
                        label_STATUS.Text = str_WriteInProgress;
                      
                    }
                    else
                    {
                        label_STATUS.Text = str_Search;
                        set_ok_flag(false);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                }

                tmr_nfc_cpr30_write.Start();
                return;
            }

            if (17 == bStatus_NFC_Write_In_Process)
            {
                if (tBtn_D4i.Visible)
                {
                    var ID_String = frmD4i.Get_ID_String();

                    var tmpData = new byte[64];

                    try
                    {
                        tmpData = Encoding.Default.GetBytes(ID_String);
                    }
                    catch
                    {
                        for (byte i = 0; i < tmpData.Length; i++)
                        {
                            tmpData[i] = 0;
                        }
                    }

                    var data = new byte[60];
                    for (byte i = 0; i < 60; i++)
                    {
                        data[i] = 0x00;
                    }
                    var dataLen = tmpData.Length;
                    if (dataLen > 60)
                    {
                        dataLen = 60;
                    }

                    for (byte i = 0; i < dataLen; i++)
                    {
                        data[i] = tmpData[i];
                    }

                    if (NFC_CPR30.ReadBlock(120))
                    {
                        for (byte k = 0; k < tbuf.Length; k++)
                        {
                            tbuf[k] = 255;
                        }

                        // Offset 30 selects the second half of the zero-padded 60-byte buffer
                        // built above.
                        for (byte i = 0; i < 30; i++)
                        {
                            tbuf[i] = data[i + 30];
                        }


                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        var bChange = false;
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            for (byte i = 0; i < 31; i++)
                            {
                                if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                                {
                                    bChange = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            bChange = true;
                        }

                        if (bChange)
                        {
                            NFC_CPR30.WriteBlock(120, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                        }
                        label_STATUS.Text = str_WriteInProgress;
                      
                    }
                    else
                    {
                        label_STATUS.Text = str_Search;
                        set_ok_flag(false);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process = (byte) (bStatus_NFC_Write_In_Process + 1);
                }

                tmr_nfc_cpr30_write.Start();
                return;
            }

            // Step 18 ends a pass. An out-of-range setpoint overrides the result, skips
            // update_write_Cycle and leaves write_operation set, so it carries into the next pass.
            // Otherwise, a pass that wrote at least one block counts as a success, and one that
            // wrote nothing shows the abort message.
            if (18 == bStatus_NFC_Write_In_Process)
            {
                if (Iset_out_of_range)
                {
                    label_STATUS.Text = str_IsetOutRange;
                    set_ok_flag(false);
                }
                else
                {
                    if (write_operation)
                    {
                        write_operation = false;
                        // write_ok_times is a byte, so the displayed success count wraps from 255
                        // back to 0.
                        write_ok_times = (byte) (write_ok_times + 1);
                        label_STATUS.Text = str_Write_End_OK;
                        set_ok_flag(true);
                    }
                    else
                    {
                        label_STATUS.Text = str_Write_Abort;
                        set_ok_flag(false);
                    }
                    update_write_Cycle(true, write_ok_times + str_Write_OK_Times);
                }

                // Returning to step 2 with a 2000 ms interval polls for the next tag. If the tag
                // still on the reader already matches every image, the next pass writes nothing
                // and ends with the abort message.
                bStatus_NFC_Write_In_Process = 2;
                tmr_nfc_cpr30_write.Interval = 2000;
                tmr_nfc_cpr30_write.Start();
            }
        }
    }
}

/*
 * Runs a timer-driven sequence that reads configuration areas from an NFC tag through NFC_V2,
 * builds the wanted contents from settings held by frmHome, frmTmr, frmDMX, frmOTP, frmCLO, frmDAL
 * and frmD4i, and writes only the areas that differ. bStatus_NFC_Write_In_Process holds the
 * current step. Step 1 and the even steps up to 24 request a block read and wait
 * nfc_v2_set_read_dly_ms; step 2 and the odd steps from 3 to 25 collect that read with
 * NFC_V2.Read() into the shared tbuf. After a write, or after a failed read, the step drops back
 * by one, so the same area is read and compared again until the tag matches. Step 26 reports
 * whether anything was written and restarts at step 1 after three seconds unless a stop was
 * requested or the reader closed; write_operation, read_retry_times, HW_Rev_Read and the TsDim and
 * CLO arrays carry state between steps.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using Telerik.WinControls.UI;
using System.Xml.Serialization;
using System.Security.Permissions;
using System.Security.Principal;
using System.Text;

namespace WindowsFormsApplication_AirSet
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Performs one step per tick. Every tick first stops the timer and sets a 10 ms interval,
        /// so a branch that never calls Start ends the sequence, and a branch that calls Start
        /// without setting Interval fires again 10 ms later. A tick at step 0 or above 26 matches
        /// no branch and leaves the timer stopped.
        /// </summary>
        void tmr_nfc_v2_write_Tick(object sender, EventArgs e)
        {
            // tmr_Connect is stopped on every tick of this timer, so it stays stopped for as long
            // as this sequence keeps restarting itself.
            tmr_Connect.Stop();

            tmr_nfc_v2_write.Stop();
            tmr_nfc_v2_write.Interval = 10;

            // Checked on every tick. Losing the reader at any step resets the pass to step 0,
            // clears its write flag, refills the retry counter and re-enables the buttons. The
            // timer is not restarted, so nothing runs until a new pass is started.
            if (NFC_V2.IsOpen() == false)
            {
                bInform_NFC_Write_Stop = true;
                bStatus_NFC_Write_In_Process = 0;
                read_retry_times = 5;
                // Step 26 reads write_operation to tell a completed write from a pass with nothing
                // to change, so it is cleared here before any later pass starts.
                write_operation = false;

                label_STATUS.Text  = str_Err3;
                set_ok_flag(false);

                change_EnableSTA_Button(true);

                return;
            }

            // Step 1 opens each pass. It clears the OK indicator first, then honours a pending
            // stop request by returning to step 0; the timer was already stopped at the top of the
            // tick and is not restarted.
            if (1 == bStatus_NFC_Write_In_Process)
            {
                set_ok_flag(false);
                if (bInform_NFC_Write_Stop == true)
                {
                    read_retry_times = 5;

                    bStatus_NFC_Write_In_Process = 0;

                    change_EnableSTA_Button(true);

                    return;
                }

                // Requests one block at 0x60. The data are collected by NFC_V2.Read() in step 2,
                // on the tick after nfc_v2_set_read_dly_ms has passed.
                Byte addr = 0x60;
                NFC_V2.Read_NFC_blocks(addr, 1);

                label_STATUS.Text = str_Writing;
                bStatus_NFC_Write_In_Process++;

                tmr_nfc_v2_write.Interval = nfc_v2_set_read_dly_ms;
                tmr_nfc_v2_write.Start();

            }
            else if (2 == bStatus_NFC_Write_In_Process)
            {
                // Reset before the read so that a failed Read() or rejected bytes leave 0 rather
                // than the value from a previous tag.
                HW_Rev_Read = 0;

                if (NFC_V2.Read())
                {
                    Byte HW_Rev_H = NFC_V2.ReadBuffer[0];
                    Byte HW_Rev_L = NFC_V2.ReadBuffer[1];
                    // Bytes 0 and 1 must both be neither 0x00 nor 0xFF before byte 2 is taken.
                    // Otherwise HW_Rev_Read stays 0, and that is what UI_change_by_ModelName
                    // receives in step 3.
                    if ((HW_Rev_H != 0xFF) && (HW_Rev_L != 0xFF) && (HW_Rev_H != 0) && (HW_Rev_L != 0))
                    {
                        HW_Rev_Read = NFC_V2.ReadBuffer[2];
                    }
                }


                // Step 2 moves on whether or not its read succeeded, with no retry. It requests 8
                // blocks from 0x00; as ReadBuffer is then indexed up to 31, these 8 blocks give 32
                // bytes, which is four bytes a block.
                Byte addr = 0x00;
                NFC_V2.Read_NFC_blocks(addr, 8);

                bStatus_NFC_Write_In_Process++;

                tmr_nfc_v2_write.Interval = nfc_v2_set_read_dly_ms;
                tmr_nfc_v2_write.Start();

            }
            else if (3 == bStatus_NFC_Write_In_Process)
            {
                // A read counts only when GetChecksum over all 32 bytes gives 0. The write steps
                // below store the checksum of bytes 0 to 30 at offset 31, and the same zero test
                // is used again in step 5.
                bool bOK = false;
                if (NFC_V2.Read())
                {
                    if (0 == CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0x0000, 32))
                    {
                        string model_name = null;
                        // Builds a 32-character string with one char per byte, bytes 0 to 31. It
                        // goes to frmHome and, together with the HW_Rev_Read value from step 2, to
                        // UI_change_by_ModelName.
                        for (Byte i = 0; i < 32; i++)
                        {
                            model_name += ((char)NFC_V2.ReadBuffer[i]).ToString();
                        }
                        frmHome.SetDrvModel(model_name);

                        UI_change_by_ModelName(model_name, HW_Rev_Read);

                        bOK = true;
                    }
                    else if (read_retry_times > 0)
                    {
                        // A bad checksum with retries left uses one retry and goes back to step 2
                        // to request the same 32 bytes again. read_retry_times is shared with step
                        // 5.
                        read_retry_times--;
                    }
                    else
                    {
                        // Retries run out. Starting from 5, five bad reads bring the counter down
                        // to 0, and on the sixth bad read it is refilled to 5 and the step is
                        // passed without a model name being set.
                        read_retry_times = 5;

                        bOK = true;
                    }
                }

                // When Read() itself returns false, bOK stays false and the counter is left alone,
                // so the sequence loops between steps 2 and 3 with no limit while the reader stays
                // open. No interval is set here, so the next step runs 10 ms later.
                if (true == bOK)
                {
                    label_STATUS.Text = str_Writing + "0%";
                    bStatus_NFC_Write_In_Process++;
                }
                else
                {
                    label_STATUS.Text = str_Search;
                    bStatus_NFC_Write_In_Process--;
                }
            
                tmr_nfc_v2_write.Start();
            }
            else if (4 == bStatus_NFC_Write_In_Process)
            {
                // Step 4 requests 8 blocks from 0x10. Step 5 checks and patches them, and it
                // returns here after each write so the result can be read back.
                Byte addr = 0x10;
                NFC_V2.Read_NFC_blocks(addr, 8);

                tmr_nfc_v2_write.Interval = nfc_v2_set_read_dly_ms;
                bStatus_NFC_Write_In_Process++;

                tmr_nfc_v2_write.Start();
            }
            else if (5 == bStatus_NFC_Write_In_Process)
            {
                // With dimming mode 0x04 the two values are forced to 0.0 and 0.2 in frmHome
                // before rounding, so the block written below always carries those values in that
                // mode.
                if (frmHome.GetDimMode() == 0x04)
                {
                    frmHome.SetDimOff_L(0.0);
                    frmHome.SetDimOff_H(0.2);
                }

                double DimOFF_L = frmHome.GetDimOff_L();
                double DimOFF_H = frmHome.GetDimOff_H();

                // Stored as whole hundredths, so 0.35 becomes 35 and 2.3 becomes 230.
                DimOFF_L = Math.Round(DimOFF_L * 100.0);
                DimOFF_H = Math.Round(DimOFF_H * 100.0);

                // Keeps H at least 20 hundredths above L. For example, L = 0.35 and H = 0.40 give
                // 35 and 40; since 35 + 20 > 40, H becomes 55 and frmHome gets 0.55. L = 0.10 and
                // H = 0.50 give 10 + 20 = 30, which is not above 50, so nothing changes.
                if (DimOFF_L + 20.0 > DimOFF_H)
                {
                    DimOFF_H = DimOFF_L + 20.0;
                    frmHome.SetDimOff_H(DimOFF_H / 100.0);
                }

                bool bOK = false;
                if (NFC_V2.Read())
                {
                    // Same checksum test and retry rule as step 3. Because the counter is shared,
                    // retries already used in step 3 are not available here unless they were
                    // refilled.
                    if (0 == CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0x0000, 32))
                    {

                        ushort iout_max;
                        ushort iout_min;

                        // Bytes 0-1 and 2-3 are read as big-endian values. For example 0x01 then
                        // 0xF4 gives 256 + 244 = 500. Both values go to frmHome as the output
                        // range.
                        iout_max = NFC_V2.ReadBuffer[0x00];
                        iout_max <<= 8;
                        iout_max += NFC_V2.ReadBuffer[0x01];

                        iout_min = NFC_V2.ReadBuffer[0x02];
                        iout_min <<= 8;
                        iout_min += NFC_V2.ReadBuffer[0x03];

                        frmHome.SetIoutRang(iout_max, iout_min);

                        // When the DimOFF settings are hidden, the block is left as it is and the
                        // step counts as done.
                        if (frmHome.GetDimOFFVisibe())
                        {
                            ushort DimOFF_H_Raw = (ushort)DimOFF_H;
                            ushort DimOFF_L_Raw = (ushort)DimOFF_L;

                            // Starts from the tag's own bytes, so only bytes 8 to 11 and the
                            // checksum differ from what was read.
                            for (Byte i = 0; i < tbuf.Length; i++)
                            {
                                tbuf[i] = NFC_V2.ReadBuffer[i];
                            }

                            // H goes to bytes 8-9 and L to bytes 10-11, high byte first. For
                            // example H = 55 is stored as 0x00, 0x37.
                            tbuf[0x08] = (Byte)(DimOFF_H_Raw >> 8);
                            tbuf[0x09] = (Byte)(DimOFF_H_Raw);

                            tbuf[0x0A] = (Byte)(DimOFF_L_Raw >> 8);
                            tbuf[0x0B] = (Byte)(DimOFF_L_Raw);

                            // The checksum is recomputed, but the comparison below covers only
                            // bytes 8 to 11. The new checksum reaches the tag only as part of a
                            // write caused by those bytes.
                            tbuf[31] = CrcCheck.GetChecksum(tbuf, 0x0000, 31);

                            bool bNeedUpdate = false;
                            for (Byte i = 8; i < 12; i++)
                            {
                                if (NFC_V2.ReadBuffer[i] != tbuf[i])
                                {
                                    bNeedUpdate = true;
                                }
                            }

                        
                            if (bNeedUpdate)
                            {
                                write_operation = true;
                                // Moves bytes 8 to 31 down to 0 to 23, then writes 6 blocks
                                // starting at 0x12. At four bytes a block, block 0x12 begins at
                                // byte 8 of the area read from 0x10, so bytes 0 to 7 are not
                                // rewritten, and the new checksum lands back at byte 31.
                                for (Byte i = 0; i < 24; i++)
                                {
                                    tbuf[i] = tbuf[i + 8];
                                }
                                NFC_V2.Write_NFC_blocks(0x12, 0x06, tbuf);

                                tmr_nfc_v2_write.Interval = nfc_v2_set_read_dly_ms;
                            }
                            else
                            {
                                bOK = true;
                            }
                        }
                        else
                        {
                            bOK = true;
                        }
                    }
                    else if (read_retry_times > 0)
                    {
                        read_retry_times--;
                    }
                    else
                    {
                        read_retry_times = 5;

                        bOK = true;
                    }
                }

                // After a write, bOK is still false, so the step drops to 4, which reads the area
                // again. Step 5 then compares it once more and advances only when bytes 8 to 11
                // match.
                if (true == bOK)
                {
                    label_STATUS.Text = str_Writing + "10%";
                    bStatus_NFC_Write_In_Process++;
                }
                else
                {
                    label_STATUS.Text = str_Search;
                    bStatus_NFC_Write_In_Process--;
                }
            
                tmr_nfc_v2_write.Start();
            }
            else if (6 == bStatus_NFC_Write_In_Process)
            {
                // Step 6 requests 8 blocks from 0x20 for step 7.
                Byte addr = 0x20;
                NFC_V2.Read_NFC_blocks(addr, 8);

                bStatus_NFC_Write_In_Process++;

                tmr_nfc_v2_write.Interval = nfc_v2_set_read_dly_ms;
                tmr_nfc_v2_write.Start();
            }
            else if (7 == bStatus_NFC_Write_In_Process)
            {
                // These values are taken on each visit, so a step-7 retry after a write compares
                // against the current settings.
                ushort Iset_Raw = frmHome.GetIoutSet();
                ushort DMX_Addr = frmDMX.Get_ShortAddr();
                Byte MidNight = frmTmr.GetMidNight();

                Byte mode = frmHome.GetDimModeNFC();

                // Mode 0x0B is replaced by the mode from frmTmr, and the level, time and slew-rate
                // settings for that mode are loaded into the TsDimLev, TsDimTim and TsSlewRate
                // fields. Outside this branch those fields are not refreshed here.
                if (0x0B == mode)
                {
                    mode = frmTmr.GetModeNFC();

                    frmTmr.GetConfig(mode, ref TsDimLev, ref TsDimTim, ref TsSlewRate);

                    // Scales each of the six levels so that 100 maps to 1024, cutting off any
                    // fraction. For example 50 becomes 512, and 33 becomes 337.92, stored as 337.
                    for (Byte i = 0; i < 6; i++)
                    {
                        double TsDimLev_Temp = TsDimLev[i];
                        TsDimLev_Temp *= 1024.0;
                        TsDimLev_Temp /= 100.0;

                        TsDimLev[i] = (ushort)TsDimLev_Temp;
                    }

                    // In mode 0x0E the five times are divided by 100 and truncated, so 250 becomes
                    // 2 and 99 becomes 0.
                    if (0x0E == mode)
                    {
                        for (Byte i = 0; i < 5; i++)
                        {
                            double TsDimTim_Temp = TsDimTim[i];
                            TsDimTim_Temp = TsDimTim_Temp / 100.0;

                            TsDimTim[i] = (ushort)TsDimTim_Temp;
                        }
                    }
                }

                // Unlike steps 3 and 5, this step runs no checksum test on what was read. The tag
                // is compared only against the image built below.
                bool bOK = false;

                if (NFC_V2.Read())
                {
                    Byte i = 0;

                    // Every byte not set below stays 0xFF.
                    for (i = 0; i < tbuf.Length; i++)
                    {
                        tbuf[i] = 0xFF;
                    }

                    i = 0;
                    // With the DMX button visible, the layout is the current setting in bytes 0-1,
                    // the mode in byte 2, 0xFF in byte 3, and the DMX short address in bytes 4-5.
                    if (tBtn_DMX.Visible)
                    {
                        tbuf[i++] = (Byte)(Iset_Raw >> 8);
                        tbuf[i++] = (Byte)Iset_Raw;

                        tbuf[i++] = mode;
                        tbuf[i++] = 0xFF;

                        tbuf[i++] = (Byte)(DMX_Addr >> 8);
                        tbuf[i++] = (Byte)DMX_Addr;
                    }
                    else
                    {
                        // Otherwise, after the same four bytes, levels and times alternate as
                        // big-endian pairs: level 0 in bytes 4-5, time 0 in 6-7, and so on up to
                        // level 5 in bytes 24-25. The slew rate is in bytes 26-27, which leaves i
                        // at 28.
                        tbuf[i++] = (Byte)(Iset_Raw >> 8);
                        tbuf[i++] = (Byte)Iset_Raw;

                        tbuf[i++] = mode;
                        tbuf[i++] = 0xFF;

                        tbuf[i++] = (Byte)((TsDimLev[0]) >> 8);
                        tbuf[i++] = (Byte)(TsDimLev[0]);

                        tbuf[i++] = (Byte)(((ushort)TsDimTim[0]) >> 8);
                        tbuf[i++] = (Byte)(TsDimTim[0]);

                        tbuf[i++] = (Byte)((TsDimLev[1]) >> 8);
                        tbuf[i++] = (Byte)(TsDimLev[1]);

                        tbuf[i++] = (Byte)(((ushort)TsDimTim[1]) >> 8);
                        tbuf[i++] = (Byte)(TsDimTim[1]);

                        tbuf[i++] = (Byte)((TsDimLev[2]) >> 8);
                        tbuf[i++] = (Byte)(TsDimLev[2]);

                        tbuf[i++] = (Byte)(((ushort)TsDimTim[2]) >> 8);
                        tbuf[i++] = (Byte)(TsDimTim[2]);

                        tbuf[i++] = (Byte)((TsDimLev[3]) >> 8);
                        tbuf[i++] = (Byte)(TsDimLev[3]);

                        tbuf[i++] = (Byte)(((ushort)TsDimTim[3]) >> 8);
                        tbuf[i++] = (Byte)(TsDimTim[3]);

                        tbuf[i++] = (Byte)((TsDimLev[4]) >> 8);
                        tbuf[i++] = (Byte)(TsDimLev[4]);

                        tbuf[i++] = (Byte)(((ushort)TsDimTim[4]) >> 8);
                        tbuf[i++] = (Byte)(TsDimTim[4]);

                        tbuf[i++] = (Byte)((TsDimLev[5]) >> 8);
                        tbuf[i++] = (Byte)(TsDimLev[5]);

                        tbuf[i++] = (Byte)((TsSlewRate) >> 8);
                        tbuf[i++] = (Byte)(TsSlewRate);

                        // Only mode 0x0F puts the MidNight byte at offset 28. In every other case
                        // bytes 28 to 30 stay 0xFF.
                        if (0x0F == mode)
                        {
                            tbuf[i++] = MidNight;
                        }
                    }

                    // The comparison stops at the first difference in bytes 0 to 30. Byte 31 is
                    // not compared because it depends only on those bytes. A difference writes 8
                    // blocks at 0x20, and step 6 then reads them back.
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0x0000, 31);

                    bool bNeedUpdate = false;
                    for (i = 0; i < 31; i++)
                    {
                        if (NFC_V2.ReadBuffer[i] != tbuf[i])
                        {
                            bNeedUpdate = true;
                            break;
                        }
                    }

                    if (true == bNeedUpdate)
                    {
                        write_operation = true;

                        NFC_V2.Write_NFC_blocks(0x20, 0x08, tbuf);

                        tmr_nfc_v2_write.Interval = nfc_v2_set_read_dly_ms;
                    }
                    else
                    {
                        // The current setting is reported back to frmHome only once the tag
                        // already holds this image, whether it was written earlier in the pass or
                        // matched from the start.
                        frmHome.SetIoutRead(Iset_Raw);

                        bOK = true;
                    }
                }

                if (true == bOK)
                {
                    label_STATUS.Text = str_Writing + "20%";
                    bStatus_NFC_Write_In_Process++;
                }
                else
                {
                    label_STATUS.Text = str_Search;
                    bStatus_NFC_Write_In_Process--;
                }

                tmr_nfc_v2_write.Start();
            }
            else if (8 == bStatus_NFC_Write_In_Process)
            {
                // Step 8 requests 8 blocks from 0x28 for step 9.
                Byte addr = 0x28;
                NFC_V2.Read_NFC_blocks(addr, 8);

                bStatus_NFC_Write_In_Process++;

                tmr_nfc_v2_write.Interval = nfc_v2_set_read_dly_ms;
                tmr_nfc_v2_write.Start();

            }
            else if (9 == bStatus_NFC_Write_In_Process)
            {
                // When the OTP option is off, these defaults give a block of 0xFF in bytes 0 to
                // 30, with only the checksum at byte 31.
                ushort OTP_Temp_P1 = 0xFFFF;
                ushort OTP_Temp_P2 = 0xFFFF;
                ushort OTP_Temp_P3 = 0xFFFF;
                ushort OTP_Temp_P4 = 0xFFFF;
                ushort OTP_Ntc_T1 = 0xFFFF;
                ushort OTP_Ntc_T2 = 0xFFFF;
                ushort OTP_Ntc_T3 = 0xFFFF;
                ushort OTP_Ntc_T4 = 0xFFFF;
                Byte OTP_Lv_Copy = 0xFF;
                Byte OTP_Lv = 0xFF;
                bool Ena = frmHome.GetLampOTPEna();
                if (Ena)
                {
                    frmOTP.GetConfig(ref OTP_Temp_P4, ref OTP_Temp_P3, ref OTP_Lv);

                    // Scales both temperatures by ten, for example 85 to 850. Since these are
                    // ushort values, anything above 6553 wraps around rather than failing.
                    OTP_Temp_P4 *= 10;
                    OTP_Temp_P3 *= 10;

                    // P1 to P3 carry the same setting, as do the resistances T1 to T3.
                    // Both level bytes carry OTP_Lv.
                    OTP_Temp_P2 = OTP_Temp_P3;
                    OTP_Temp_P1 = OTP_Temp_P3;

                    // T4 comes from P4 and T3 from P3, both after scaling. T1 and T2 copy T3.
                    OTP_Ntc_T4 = get_ntc_res_val(OTP_Temp_P4);
                    OTP_Ntc_T3 = get_ntc_res_val(OTP_Temp_P3);
                    OTP_Ntc_T2 = OTP_Ntc_T3;
                    OTP_Ntc_T1 = OTP_Ntc_T3;

                    OTP_Lv_Copy = OTP_Lv;
                }

                bool bOK = false;
                if (NFC_V2.Read())
                {
                    Byte i = 0;

                    for (i = 0; i < tbuf.Length; i++)
                    {
                        tbuf[i] = 0xFF;
                    }

                    i = 0;

                    // Layout: the four temperatures in bytes 0 to 7 and the four values from
                    // get_ntc_res_val in bytes 8 to 15, all high byte first, then the level in
                    // bytes 16 and 17.
                    tbuf[i++] = (Byte)(OTP_Temp_P1 >> 8);
                    tbuf[i++] = (Byte)(OTP_Temp_P1);

                    tbuf[i++] = (Byte)(OTP_Temp_P2 >> 8);
                    tbuf[i++] = (Byte)(OTP_Temp_P2);

                    tbuf[i++] = (Byte)(OTP_Temp_P3 >> 8);
                    tbuf[i++] = (Byte)(OTP_Temp_P3);

                    tbuf[i++] = (Byte)(OTP_Temp_P4 >> 8);
                    tbuf[i++] = (Byte)(OTP_Temp_P4);

                    tbuf[i++] = (Byte)(OTP_Ntc_T1 >> 8);
                    tbuf[i++] = (Byte)(OTP_Ntc_T1);

                    tbuf[i++] = (Byte)(OTP_Ntc_T2 >> 8);
                    tbuf[i++] = (Byte)(OTP_Ntc_T2);

                    tbuf[i++] = (Byte)(OTP_Ntc_T3 >> 8);
                    tbuf[i++] = (Byte)(OTP_Ntc_T3);

                    tbuf[i++] = (Byte)(OTP_Ntc_T4 >> 8);
                    tbuf[i++] = (Byte)(OTP_Ntc_T4);

                    tbuf[i++] = OTP_Lv_Copy;
                    tbuf[i++] = OTP_Lv;

                    // Byte 18 holds 0xE0 only when the option is on. Otherwise it stays 0xFF.
                    if (Ena)
                    {
                        tbuf[i++] = 0xE0;
                    }

                    // Same compare-then-write rule as step 7. This step writes 8 blocks at 0x28
                    // and returns to step 8 to verify them.
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0x0000, 31);

                    bool bNeedUpdate = false;
                    for (i = 0; i < 31; i++)
                    {
                        if (NFC_V2.ReadBuffer[i] != tbuf[i])
                        {
                            bNeedUpdate = true;
                            break;
                        }
                    }

                    if (bNeedUpdate == true)
                    {
                        write_operation = true;

                        NFC_V2.Write_NFC_blocks(0x28, 0x08, tbuf);

                        tmr_nfc_v2_write.Interval = nfc_v2_set_read_dly_ms;
                    }
                    else
                    {
                        bOK = true;
                    }

                }

                if (true == bOK)
                {
                    label_STATUS.Text = str_Writing + "30%";
                    bStatus_NFC_Write_In_Process++;
                }
                else
                {
                    label_STATUS.Text = str_Search;
                    bStatus_NFC_Write_In_Process--;
                }

                tmr_nfc_v2_write.Start();
            }
            else if (10 == bStatus_NFC_Write_In_Process)
            {
                // Step 10 requests 8 blocks from 0x30 for step 11.
                Byte addr = 0x30;
                NFC_V2.Read_NFC_blocks(addr, 8);

                bStatus_NFC_Write_In_Process++;

                tmr_nfc_v2_write.Interval = nfc_v2_set_read_dly_ms;
                tmr_nfc_v2_write.Start();
            }
            else if (11 == bStatus_NFC_Write_In_Process)
            {
                // When the CLO option is off, CLO_DimLev and CLO_DimTim are not reloaded, and
                // steps 11 and 13 write whatever those fields already hold.
                bool CLO_Ena = frmHome.GetCLOEna();
                if (CLO_Ena)
                {
                    frmCLO.GetConfig(ref CLO_DimLev, ref CLO_DimTim);

                    // All 14 levels are scaled so that 100 maps to 1024, in decimal arithmetic.
                    // The fraction is dropped later by the ushort cast, so 33 becomes 337.92 and
                    // is written as 337.
                    for (Byte i = 0; i < 7 * 2; i++)
                    {
                        decimal Dim = CLO_DimLev[i];
                        Dim *= 1024;
                        Dim /= 100;
                        CLO_DimLev[i] = Dim;
                    }

                    // Only indices 1 to 12 are processed: each is capped at 50, then multiplied by
                    // 1000. So 75 becomes 50000 and 7 becomes 7000, while indices 0 and 13 keep
                    // the values GetConfig returned.
                    for (Byte i = 1; i < 7 * 2 - 1; i++)
                    {
                        if (CLO_DimTim[i] > 50)
                        {
                            CLO_DimTim[i] = 50;
                        }
                        CLO_DimTim[i] *= 1000;
                    }
                }

                bool bOK = false;
                if (NFC_V2.Read())
                {
                    for (Byte i = 0; i < tbuf.Length; i++)
                    {
                        tbuf[i] = 0xFF;
                    }

                    // Entries 0 to 6 each take four bytes: level high, level low, time high, time
                    // low. Entry i starts at byte 4 × i, so bytes 0 to 27 are filled and bytes 28
                    // and 29 stay 0xFF.
                    for (Byte i = 0; i < 7; i++)
                    {
                        tbuf[i * 4] = (Byte)((ushort)(CLO_DimLev[i]) >> 8);
                        tbuf[i * 4 + 1] = (Byte)((ushort)(CLO_DimLev[i]));

                        tbuf[i * 4 + 2] = (Byte)(CLO_DimTim[i] >> 8);
                        tbuf[i * 4 + 3] = (Byte)(CLO_DimTim[i]);
                    }

                    // Byte 30 holds 0xE0 only when CLO is on. The second half written in step 13
                    // never carries this byte.
                    if (CLO_Ena)
                    {
                        tbuf[30] = 0xE0;
                    }

                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0x0000, 31);

                    bool bNeedUpdate = false;
                    for (Byte i = 0; i < 31; i++)
                    {
                        if (NFC_V2.ReadBuffer[i] != tbuf[i])
                        {
                            bNeedUpdate = true;
                            break;
                        }
                    }

                    if (bNeedUpdate == true)
                    {
                        write_operation = true;

                        NFC_V2.Write_NFC_blocks(0x30, 0x08, tbuf);

                        tmr_nfc_v2_write.Interval = nfc_v2_set_read_dly_ms;
                    }
                    else
                    {
                        bOK = true;
                    }
                }

                if (true == bOK)
                {
                    label_STATUS.Text = str_Writing + "40%";
                    bStatus_NFC_Write_In_Process++;
                }
                else
                {
                    label_STATUS.Text = str_Search;
                    bStatus_NFC_Write_In_Process--;
                }

                tmr_nfc_v2_write.Start();
            }
            else if (12 == bStatus_NFC_Write_In_Process)
            {
                Byte addr = 0x38;
                NFC_V2.Read_NFC_blocks(addr, 8);

                bStatus_NFC_Write_In_Process++;

                tmr_nfc_v2_write.Interval = nfc_v2_set_read_dly_ms;
                tmr_nfc_v2_write.Start();
            }
            else if (13 == bStatus_NFC_Write_In_Process)
            {
                // Step 13 writes entries 7 to 13 from the arrays that step 11 scaled and capped.
                // It therefore depends on step 11 having run earlier in the same pass, and each
                // retry back through step 12 keeps using those same values.
                bool bOK = false;
                if (NFC_V2.Read())
                {
                    for (Byte i = 0; i < tbuf.Length; i++)
                    {
                        tbuf[i] = 0xFF;
                    }

                    for (Byte i = 0; i < 7; i++)
                    {
                        tbuf[i * 4] = (Byte)((ushort)(CLO_DimLev[i + 7]) >> 8);

                        tbuf[i * 4 + 1] = (Byte)((ushort)(CLO_DimLev[i + 7]));
                        tbuf[i * 4 + 2] = (Byte)(CLO_DimTim[i + 7] >> 8);
                        tbuf[i * 4 + 3] = (Byte)(CLO_DimTim[i + 7]);
                    }

                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0x0000, 31);

                    bool bNeedUpdate = false;
                    for (Byte i = 0; i < 31; i++)
                    {
                        if (NFC_V2.ReadBuffer[i] != tbuf[i])
                        {
                            bNeedUpdate = true;
                            break;
                        }
                    }

                    if (bNeedUpdate == true)
                    {
                        write_operation = true;

                        NFC_V2.Write_NFC_blocks(0x38, 0x08, tbuf);

                        tmr_nfc_v2_write.Interval = nfc_v2_set_read_dly_ms;
                    }
                    else
                    {
                        bOK = true;
                    }
                }

                if (true == bOK)
                {
                    label_STATUS.Text = str_Writing + "50%";
                    bStatus_NFC_Write_In_Process++;
                }
                else
                {
                    label_STATUS.Text = str_Search;
                    bStatus_NFC_Write_In_Process--;
                }

                tmr_nfc_v2_write.Start();
            }
            else if (14 == bStatus_NFC_Write_In_Process)
            {
                // Step 14 requests 8 blocks from 0x61 for step 15.
                Byte addr = 0x61;
                NFC_V2.Read_NFC_blocks(addr, 8);
                bStatus_NFC_Write_In_Process++;

                tmr_nfc_v2_write.Interval = nfc_v2_set_read_dly_ms;
                tmr_nfc_v2_write.Start();
            }
            else if (15 == bStatus_NFC_Write_In_Process)
            {
                bool bOK = false;
                if (NFC_V2.Read())
                {
                    // Starts from the tag's contents, so any byte not changed below is written
                    // back as it was.
                    for (Byte i = 0; i < tbuf.Length; i++)
                    {
                        tbuf[i] = NFC_V2.ReadBuffer[i];
                    }

                    // A timer reset sets bytes 0-1 and 8-9 to zero and bytes 2-3 to 0xFF.
                    if (frmCLO.GetTmrResetSta())
                    {
                        tbuf[0] = 0x00;
                        tbuf[1] = 0x00;

                        tbuf[2] = 0xFF;
                        tbuf[3] = 0xFF;

                        tbuf[8] = 0x00;
                        tbuf[9] = 0x00;
                    }

                    // A power-on time other than 0xFF is written to bytes 6, 7 and 10. Byte 11
                    // becomes the sum of bytes 8, 9 and 10, which wraps at 256; for example 0 + 0
                    // + 12 gives 12, and 200 + 60 + 12 gives 16.
                    Byte PwrOnTime = frmTmr.GetPwrOnTime();
                    if (PwrOnTime != 0xFF)
                    {
                        tbuf[4] = 0xFF;
                        tbuf[5] = 0xFF;

                        tbuf[6] = PwrOnTime;
                        tbuf[7] = PwrOnTime;

                        tbuf[10] = PwrOnTime;

                        tbuf[11] = tbuf[8];
                        tbuf[11] += tbuf[9];
                        tbuf[11] += tbuf[10];
                    }

                    // Only the first 12 bytes are compared, with no checksum. A difference writes
                    // 3 blocks at 0x61, which is 12 bytes.
                    bool bNeedUpdate = false;
                    for (Byte i = 0; i < 12; i++)
                    {
                        if (tbuf[i] != NFC_V2.ReadBuffer[i])
                        {
                            bNeedUpdate = true;
                        }
                    }

                    if (bNeedUpdate == true)
                    {
                        write_operation = true;

                        NFC_V2.Write_NFC_blocks(0x61, 0x03, tbuf);

                        tmr_nfc_v2_write.Interval = nfc_v2_set_read_dly_ms;
                    }
                    else
                    {
                        bOK = true;
                    }
                }

                if (true == bOK)
                {
                    label_STATUS.Text = str_Writing + "60%";
                    bStatus_NFC_Write_In_Process++;
                }
                else
                {
                    label_STATUS.Text = str_Search;
                    bStatus_NFC_Write_In_Process--;
                }

                tmr_nfc_v2_write.Start();
            }
            else if (16 == bStatus_NFC_Write_In_Process)
            {
                // Without the DAL button, no read is requested. Step 17 then passes at once after
                // the default 10 ms.
                if (tBtn_DAL.Visible)
                {
                    byte DAL_Block = 0x48;

                    NFC_V2.Read_NFC_blocks(DAL_Block, 8);

                    tmr_nfc_v2_write.Interval = nfc_v2_set_read_dly_ms;
                }
                else
                {
                    tmr_nfc_v2_write.Interval = 10;
                }

                bStatus_NFC_Write_In_Process++;

                tmr_nfc_v2_write.Start();
            }
            else if (17 == bStatus_NFC_Write_In_Process)
            {
                // When DAL is hidden, bOK is set without touching the tag, so the 65% step always
                // follows.
                bool bOK = false;
                if (tBtn_DAL.Visible)
                {
                    if (NFC_V2.Read())
                    {
                        for (Byte i = 0; i < tbuf.Length; i++)
                        {
                            tbuf[i] = 0xFF;
                        }

                        {
                            tbuf[0x00] = frmDAL.Get_ShortAddr();            /*Short Addr*/
                            tbuf[0x01] = frmDAL.Get_DimmCurve();            /*Dimming Curve*/
                            tbuf[0x02] = frmDAL.Get_PowerOnLevel();         /*Power on level*/
                            tbuf[0x03] = frmDAL.Get_SystemFailureLevel();   /*System failure level*/
                            tbuf[0x04] = frmDAL.Get_MinimumLevel();         /*Min level*/
                            tbuf[0x05] = frmDAL.Get_MaximumLevel();         /*Max level*/
                            tbuf[0x06] = frmDAL.Get_FadeRate();             /*Fade rate*/
                            tbuf[0x07] = frmDAL.Get_FadeTime();             /*Fade time*/

                            // Bytes 8 to 11 are zeroed and byte 0x1C takes the EOF value. Bytes 12
                            // to 27 and byte 29 keep 0xFF.
                            tbuf[0x08] = 0x00;
                            tbuf[0x09] = 0x00;
                            tbuf[0x0A] = 0x00;
                            tbuf[0x0B] = 0x00;

                            tbuf[0x1C] = frmDAL.Get_EOF();                  /*End of footer*/
                            tbuf[0x1E] = 0x55;      /*Programming flag*/
                        }

                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0x0000, 31);

                        bool bNeedUpdate = false;
                        for (Byte i = 0; i < 31; i++)
                        {
                            if (NFC_V2.ReadBuffer[i] != tbuf[i])
                            {
                                bNeedUpdate = true;
                                break;
                            }
                        }

                        if (bNeedUpdate == true)
                        {
                            write_operation = true;

                            NFC_V2.Write_NFC_blocks(0x48, 8, tbuf);

                            tmr_nfc_v2_write.Interval = nfc_v2_set_read_dly_ms;
                        }
                        else
                        {
                            bOK = true;
                        }
                    }
                }
                else
                {
                    bOK = true;
                }

                if (true == bOK)
                {
                    label_STATUS.Text = str_Writing + "65%";
                    bStatus_NFC_Write_In_Process++;
                }
                else
                {
                    label_STATUS.Text = str_Search;
                    bStatus_NFC_Write_In_Process--;
                }

                tmr_nfc_v2_write.Start();
            }
            else if (18 == bStatus_NFC_Write_In_Process)
            {
                // Steps 18 to 25 handle four D4i areas at blocks 88, 104, 112 and 120. Each one is
                // skipped in the same way as DAL when tBtn_D4i is hidden.
                if (tBtn_D4i.Visible)
                {
                    byte D4i_Block = 88;

                    NFC_V2.Read_NFC_blocks(D4i_Block, 8);

                    tmr_nfc_v2_write.Interval = nfc_v2_set_read_dly_ms;
                }
                else
                {
                    tmr_nfc_v2_write.Interval = 10;
                }

                bStatus_NFC_Write_In_Process++;

                tmr_nfc_v2_write.Start();
            }
            else if (19 == bStatus_NFC_Write_In_Process)
            {
                bool bOK = false;
                if (tBtn_D4i.Visible)
                {
                    if (NFC_V2.Read())
                    {
                        // All multi-byte values are stored high byte first. Only the low 48 bits
                        // of GTIN and the low 24 bits of Output fit their fields; higher bits are
                        // dropped.
                        UInt64 GTIN = frmD4i.Get_GTIN();
                        UInt64 ID = frmD4i.Get_ID_Number();
                        UInt16 PwrInput = frmD4i.Get_InputPwr();
                        UInt16 PwrInMin = frmD4i.Get_InputPwrMin();
                        UInt16 AcVMin = frmD4i.Get_AcVoltMin();
                        UInt16 AcVMax = frmD4i.Get_AcVoltMax();
                        UInt32 Output = frmD4i.Get_LightOutput();
                        byte Man_YY = frmD4i.Get_Man_YY();
                        byte Man_WW = frmD4i.Get_Man_WW();
                        byte CRI = frmD4i.Get_CRI();
                        byte LifeT = frmD4i.Get_Rated_Life();
                        byte RatedT = frmD4i.Get_Rated_Temp();

                        for (Byte i = 0; i < tbuf.Length; i++)
                        {
                            tbuf[i] = 0xFF;
                        }

                        //[0-5]
                        tbuf[0x00] = (byte)(GTIN >> 40);
                        tbuf[0x01] = (byte)(GTIN >> 32);
                        tbuf[0x02] = (byte)(GTIN >> 24);
                        tbuf[0x03] = (byte)(GTIN >> 16);
                        tbuf[0x04] = (byte)(GTIN >> 8);
                        tbuf[0x05] = (byte)(GTIN >> 0);

                        //[6-13]
                        tbuf[0x06] = (byte)(ID >> 56);
                        tbuf[0x07] = (byte)(ID >> 48);
                        tbuf[0x08] = (byte)(ID >> 40);
                        tbuf[0x09] = (byte)(ID >> 32);
                        tbuf[0x0A] = (byte)(ID >> 24);
                        tbuf[0x0B] = (byte)(ID >> 16);
                        tbuf[0x0C] = (byte)(ID >> 8);
                        tbuf[0x0D] = (byte)(ID >> 0);

                        //[14][15][16][17]
                        tbuf[0x0E] = LifeT;
                        tbuf[0x0F] = RatedT;
                        tbuf[0x10] = Man_YY;
                        tbuf[0x11] = Man_WW;

                        //[18-19]
                        tbuf[0x12] = (byte)(PwrInput >> 8);
                        tbuf[0x13] = (byte)(PwrInput >> 0);

                        //[20-21]
                        tbuf[0x14] = (byte)(PwrInMin >> 8);
                        tbuf[0x15] = (byte)(PwrInMin >> 0);

                        //[22-23]
                        tbuf[0x16] = (byte)(AcVMin >> 8);
                        tbuf[0x17] = (byte)(AcVMin >> 0);

                        //[24-25]
                        tbuf[0x18] = (byte)(AcVMax >> 8);
                        tbuf[0x19] = (byte)(AcVMax >> 0);

                        //[26][27][28]
                        tbuf[0x1A] = (byte)(Output >> 16);
                        tbuf[0x1B] = (byte)(Output >> 8);
                        tbuf[0x1C] = (byte)(Output >> 0);

                        //[29]
                        tbuf[0x1D] = CRI;

                        //[30]
                        tbuf[0x1E] = 0x55;
                        // Bytes 0 to 29 are all set above, so only byte 30 (0x55) and the checksum
                        // at byte 31 complete the block. Blocks that differ are written at 88.
                        tbuf[0x1F] = CrcCheck.GetChecksum(tbuf, 0x0000, 31);

                        bool bNeedUpdate = false;
                        for (Byte i = 0; i < 31; i++)
                        {
                            if (NFC_V2.ReadBuffer[i] != tbuf[i])
                            {
                                bNeedUpdate = true;
                                break;
                            }
                        }

                        if (bNeedUpdate == true)
                        {
                            write_operation = true;

                            NFC_V2.Write_NFC_blocks(88, 8, tbuf);

                            tmr_nfc_v2_write.Interval = nfc_v2_set_read_dly_ms;
                        }
                        else
                        {
                            bOK = true;
                        }
                    }
                }
                else
                {
                    bOK = true;
                }

                if (true == bOK)
                {
                    label_STATUS.Text = str_Writing + "70%";
                    bStatus_NFC_Write_In_Process++;
                }
                else
                {
                    label_STATUS.Text = str_Search;
                    bStatus_NFC_Write_In_Process--;
                }

                tmr_nfc_v2_write.Start();
            }
            else if (20 == bStatus_NFC_Write_In_Process)
            {
                if (tBtn_D4i.Visible)
                {
                    byte D4i_Block = 104;

                    NFC_V2.Read_NFC_blocks(D4i_Block, 8);

                    tmr_nfc_v2_write.Interval = nfc_v2_set_read_dly_ms;
                }
                else
                {
                    tmr_nfc_v2_write.Interval = 10;
                }

                bStatus_NFC_Write_In_Process++;

                tmr_nfc_v2_write.Start();
            }
            else if (21 == bStatus_NFC_Write_In_Process)
            {
                bool bOK = false;
                if (tBtn_D4i.Visible)
                {
                    if (NFC_V2.Read())
                    {
                        string strColor = frmD4i.Get_Color();
                        UInt16 CCT = frmD4i.Get_CCT();
                        UInt16 Rated_Starts = frmD4i.Get_Rated_Starts();
                        byte DisTyp = frmD4i.Get_DisTyp();
                        byte BPS_Sta = frmD4i.Get_BPS_Sta();

                        // If GetBytes throws, for example on a null string, tbuff keeps its 64
                        // zero bytes. The colour field then comes out all zeros.
                        byte[] tbuff = new byte[64];
                        try
                        {
                            tbuff = Encoding.Default.GetBytes(strColor);
                        }
                        catch
                        {
                            for (int i = 0; i < tbuff.Length; i++)
                            {
                                tbuff[i] = 0;
                            }
                        }

                        byte[] dbuff = new byte[24];
                        for (int i = 0; i < 24; i++)
                        {
                            dbuff[i] = 0;
                        }

                        // The encoded colour is cut to 24 bytes or padded with zeros. For example,
                        // a 4-byte name fills bytes 3 to 6 of the block and leaves 7 to 26 as
                        // zero.
                        int len = tbuff.Length;
                        if (len > 24)
                        {
                            len = 24;
                        }

                        for (int i = 0; i < len; i++)
                        {
                            dbuff[i] = tbuff[i];
                        }

                        for (Byte i = 0; i < tbuf.Length; i++)
                        {
                            tbuf[i] = 0xFF;
                        }

                        tbuf[0] = (byte)(CCT >> 8);
                        tbuf[1] = (byte)(CCT);
                        tbuf[2] = DisTyp;
                        for (Byte i = 0; i < (24); i++)
                        {
                            tbuf[i + 3] = dbuff[i];
                        }
                        // The index expressions resolve to 27, 28 and 29: the rated starts sit
                        // high byte first in 27-28, and BPS_Sta goes in 29.
                        tbuf[(3 + 24 + 3) - 3] = (byte)(Rated_Starts >> 8);
                        tbuf[(3 + 24 + 3) - 2] = (byte)(Rated_Starts >> 0);
                        tbuf[(3 + 24 + 3) - 1] = BPS_Sta;

                        //[30]
                        tbuf[0x1E] = 0x55;
                        tbuf[0x1F] = CrcCheck.GetChecksum(tbuf, 0x0000, 31);

                        bool bNeedUpdate = false;
                        for (Byte i = 0; i < 31; i++)
                        {
                            if (NFC_V2.ReadBuffer[i] != tbuf[i])
                            {
                                bNeedUpdate = true;
                                break;
                            }
                        }

                        if (bNeedUpdate == true)
                        {
                            write_operation = true;

                            NFC_V2.Write_NFC_blocks(104, 8, tbuf);

                            tmr_nfc_v2_write.Interval = nfc_v2_set_read_dly_ms;
                        }
                        else
                        {
                            bOK = true;
                        }
                    }
                }
                else
                {
                    bOK = true;
                }

                if (true == bOK)
                {
                    label_STATUS.Text = str_Writing + "80%";
                    bStatus_NFC_Write_In_Process++;
                }
                else
                {
                    label_STATUS.Text = str_Search;
                    bStatus_NFC_Write_In_Process--;
                }

                tmr_nfc_v2_write.Start();
            }
            else if (22 == bStatus_NFC_Write_In_Process)
            {
                if (tBtn_D4i.Visible)
                {
                    byte D4i_Block = 112;

                    NFC_V2.Read_NFC_blocks(D4i_Block, 8);

                    tmr_nfc_v2_write.Interval = nfc_v2_set_read_dly_ms;
                }
                else
                {
                    tmr_nfc_v2_write.Interval = 10;
                }

                bStatus_NFC_Write_In_Process++;

                tmr_nfc_v2_write.Start();
            }
            else if (23 == bStatus_NFC_Write_In_Process)
            {
                bool bOK = false;
                if (tBtn_D4i.Visible)
                {
                    if (NFC_V2.Read())
                    {
                        // The ID string is encoded into at most 60 bytes, zero-padded. Bytes 0 to
                        // 29 go to block 112 here, and bytes 30 to 59 go to block 120 in step 25.
                        string strID = frmD4i.Get_ID_String();

                        byte[] tbuff = new byte[64];
                        try
                        {
                            tbuff = Encoding.Default.GetBytes(strID);
                        }
                        catch
                        {
                            for (int i = 0; i < tbuff.Length; i++)
                            {
                                tbuff[i] = 0;
                            }
                        }

                        byte[] dbuff = new byte[60];
                        for (int i = 0; i < 60; i++)
                        {
                            dbuff[i] = 0;
                        }

                        int len = tbuff.Length;
                        if (len > 60)
                        {
                            len = 60;
                        }

                        for (int i = 0; i < len; i++)
                        {
                            dbuff[i] = tbuff[i];
                        }

                        for (Byte i = 0; i < tbuf.Length; i++)
                        {
                            tbuf[i] = 0xFF;
                        }

                        // Only the first 30 of the 60 bytes are used in this block, filling
                        // offsets 0 to 29.
                        for (Byte i = 0; i < 30; i++)
                        {
                            tbuf[i] = dbuff[i];
                        }

                        //[30]
                        tbuf[0x1E] = 0x55;
                        tbuf[0x1F] = CrcCheck.GetChecksum(tbuf, 0x0000, 31);

                        bool bNeedUpdate = false;
                        for (Byte i = 0; i < 31; i++)
                        {
                            if (NFC_V2.ReadBuffer[i] != tbuf[i])
                            {
                                bNeedUpdate = true;
                                break;
                            }
                        }

                        if (bNeedUpdate == true)
                        {
                            write_operation = true;

                            NFC_V2.Write_NFC_blocks(112, 8, tbuf);

                            tmr_nfc_v2_write.Interval = nfc_v2_set_read_dly_ms;
                        }
                        else
                        {
                            bOK = true;
                        }
                    }
                }
                else
                {
                    bOK = true;
                }

                if (true == bOK)
                {
                    label_STATUS.Text = str_Writing + "85%";
                    bStatus_NFC_Write_In_Process++;
                }
                else
                {
                    label_STATUS.Text = str_Search;
                    bStatus_NFC_Write_In_Process--;
                }

                tmr_nfc_v2_write.Start();
            }
            else if (24 == bStatus_NFC_Write_In_Process)
            {
                if (tBtn_D4i.Visible)
                {
                    byte D4i_Block = 120;

                    NFC_V2.Read_NFC_blocks(D4i_Block, 8);

                    tmr_nfc_v2_write.Interval = nfc_v2_set_read_dly_ms;
                }
                else
                {
                    tmr_nfc_v2_write.Interval = 10;
                }

                bStatus_NFC_Write_In_Process++;

                tmr_nfc_v2_write.Start();
            }

            else if (25 == bStatus_NFC_Write_In_Process)
            {
                bool bOK = false;
                if (tBtn_D4i.Visible)
                {
                    if (NFC_V2.Read())
                    {
                        // The string is fetched and encoded again here. Both halves belong to one
                        // ID only if Get_ID_String returns the same text in steps 23 and 25.
                        string strID = frmD4i.Get_ID_String();

                        byte[] tbuff = new byte[64];
                        try
                        {
                            tbuff = Encoding.Default.GetBytes(strID);
                        }
                        catch
                        {
                            for (int i = 0; i < tbuff.Length; i++)
                            {
                                tbuff[i] = 0;
                            }
                        }

                        byte[] dbuff = new byte[60];
                        for (int i = 0; i < 60; i++)
                        {
                            dbuff[i] = 0;
                        }

                        int len = tbuff.Length;
                        if (len > 60)
                        {
                            len = 60;
                        }

                        for (int i = 0; i < len; i++)
                        {
                            dbuff[i] = tbuff[i];
                        }

                        for (Byte i = 0; i < tbuf.Length; i++)
                        {
                            tbuf[i] = 0xFF;
                        }

                        // Takes bytes 30 to 59. For a 45-byte ID, this gives 15 bytes of text
                        // followed by 15 zeros.
                        for (Byte i = 0; i < 30; i++)
                        {
                            tbuf[i] = dbuff[i + 30];
                        }

                        //[30]
                        tbuf[0x1E] = 0x55;
                        tbuf[0x1F] = CrcCheck.GetChecksum(tbuf, 0x0000, 31);

                        bool bNeedUpdate = false;
                        for (Byte i = 0; i < 31; i++)
                        {
                            if (NFC_V2.ReadBuffer[i] != tbuf[i])
                            {
                                bNeedUpdate = true;
                                break;
                            }
                        }

                        if (bNeedUpdate == true)
                        {
                            write_operation = true;

                            NFC_V2.Write_NFC_blocks(120, 8, tbuf);

                            tmr_nfc_v2_write.Interval = nfc_v2_set_read_dly_ms;
                        }
                        else
                        {
                            bOK = true;
                        }
                    }
                }
                else
                {
                    bOK = true;
                }

                if (true == bOK)
                {
                    label_STATUS.Text = str_Writing + "90%";
                    bStatus_NFC_Write_In_Process++;
                }
                else
                {
                    label_STATUS.Text = str_Search;
                    bStatus_NFC_Write_In_Process--;
                }

                tmr_nfc_v2_write.Start();
            }
            else if (26 == bStatus_NFC_Write_In_Process)
            {
                // A current setting out of range overrides the result: the pass is marked not OK,
                // and the counter and write_operation are left unchanged.
                if (Iset_out_of_range == true)
                {
                    label_STATUS.Text = str_IsetOutRange;
                    set_ok_flag(false);
                }
                else
                {
                    // write_operation is true if any step in the pass issued a write. A pass that
                    // found every area already matching is reported with str_Write_Abort instead
                    // of being counted.
                    if (write_operation == true)
                    {
                        write_operation = false;

                        write_ok_times++;

                        label_STATUS.Text = str_Write_End_OK;
                        set_ok_flag(true);
                    }
                    else
                    {
                        label_STATUS.Text = str_Write_Abort;
                        set_ok_flag(false);
                    }

                    // Shows the running count of passes that wrote to a tag. It is called in both
                    // branches above.
                    update_write_Cycle(true, write_ok_times.ToString() + str_Write_OK_Times);
                }

                // A stop request ends the sequence at step 0 with the retry counter refilled. The
                // timer stays stopped until a new pass is started.
                if (bInform_NFC_Write_Stop == true)
                {
                    set_ok_flag(false);

                    read_retry_times = 5;

                    tmr_nfc_v2_write.Stop();
                    bStatus_NFC_Write_In_Process = 0;

                    change_EnableSTA_Button(true);

                    return;
                }


                // Otherwise the sequence loops back to step 1 after 3000 ms to handle the next
                // tag, keeping write_ok_times.
                bStatus_NFC_Write_In_Process = 1;

                tmr_nfc_v2_write.Interval = 3000;
                tmr_nfc_v2_write.Start();
            }
        }
    }
}

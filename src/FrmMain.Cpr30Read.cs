/*
 * Polls an NFC reader on a timer and, once a tag answers, reads a fixed set of 32-byte memory
 * blocks and pushes the decoded settings into the home, timer, OTP, CLO, DALI, DMX and D4i
 * sub-forms. The Tick handler is a state machine driven by bStatus_NFC_Read_In_Process: state 1
 * checks the USB handle and connects, state 2 runs an inventory, state 3 reads and decodes every
 * block, and state 4 decides whether to reconnect or search again. Each pass stops the timer on
 * entry and restarts it only from a state branch. Any other state value, including 0, therefore
 * ends polling until something sets the state again. The form's status label, OK flag and the
 * timer interval (100, 200, 500 or 1000 ms) show progress and set the retry pace.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using Telerik.WinControls.UI;

namespace WindowsFormsApplication_AirSet
{
    public partial class FrmMain : Form
    {
        #region Timer Process
        /// <summary>
        /// Timer tick for the read state machine. Both timers are stopped first so a slow block
        /// read cannot overlap another tick. The interval is reset to 100 ms and then overridden by
        /// branches that need a different pace. Control returns to the UI thread between steps, so
        /// the form stays responsive during a scan.
        /// </summary>
        private void tmr_nfc_cpr30_read_Tick(object sender, EventArgs e)
        {            
            tmr_Connect.Stop();
            tmr_nfc_cpr30_read.Stop();
            tmr_nfc_cpr30_read.Interval = 100;
            update_write_Cycle(false, null);
            #region
            // A stop request forces the state to 0. None of the branches below matches 0, so the
            // timer is not restarted and polling ends on this tick.
            if (bInform_NFC_Read_Stop)
            {
                bStatus_NFC_Read_In_Process = 0;
                label_STATUS.Text = str_Wait;
                set_ok_flag(false);
                change_EnableSTA_Button(true);
            }
            #endregion
            // State 1: while USBHandlecheck returns true, the reader is (re)connected and the step
            // is retried every 500 ms. The first false result moves on to the inventory state at
            // the default 100 ms pace.
            if (1 == bStatus_NFC_Read_In_Process)
            {
                if(NFC_CPR30.USBHandlecheck())
                {                    
                    label_STATUS.Text = str_Connect;
                    NFC_CPR30.USBconnect();
                    tmr_nfc_cpr30_read.Interval = 500;
                    
                }
                else
                {
                    bStatus_NFC_Read_In_Process++;
                }
                tmr_nfc_cpr30_read.Start();
            }
            else if (2 == bStatus_NFC_Read_In_Process)
            {
                // State 2: a successful inventory means a tag is in the field, so the next tick
                // reads it. Otherwise the OK flag is cleared, the label shows the search text, and
                // the machine drops back to state 1 to recheck the connection.
                if (NFC_CPR30.Inventory())
                {
                    bStatus_NFC_Read_In_Process++;
                }
                else
                {
                    set_ok_flag(false);
                    label_STATUS.Text = str_Search;
                    // Stepping back to 1 rather than staying in 2 puts a connection check between
                    // failed inventories.
                    bStatus_NFC_Read_In_Process--;
                }
                tmr_nfc_cpr30_read.Start();
            }
            else if (3 == bStatus_NFC_Read_In_Process)
            {
                // Set by any block whose ReadBlock call fails (and by CRC failures on some
                // blocks). It decides, at the end of this state, between the OK result and a fast
                // retry.
                bool bReadFail = false;
                // Cleared on every pass so a tag whose version bytes fail the test below does not
                // keep the previous tag's hardware revision. Block 96 must be read before the
                // model block, because UI_change_by_ModelName uses this value.
                HW_Rev_Read = 0;

                // Block 96 carries the firmware version in bytes 0 and 1 and a hardware revision
                // in byte 2. It is read without a CRC check, unlike the configuration blocks
                // below.
                if (NFC_CPR30.ReadBlock(96))
                {
                    byte HW_Rev_H = NFC_CPR30.rspDataRDMBLOCK[0];
                    byte HW_Rev_L = NFC_CPR30.rspDataRDMBLOCK[1];
                    // The revision byte is trusted only when neither version byte is 0x00 or 0xFF.
                    // For example, version bytes 02 05 with revision 03 give HW_Rev_Read = 3,
                    // while FF FF leaves it at 0.
                    if( (HW_Rev_H != 0xFF) && (HW_Rev_L != 0xFF) && (HW_Rev_H != 0x00) && (HW_Rev_L != 0x00) )
                    {
                        HW_Rev_Read = NFC_CPR30.rspDataRDMBLOCK[2];
                    }
                    // An erased version byte (0xFF) is shown as a default. A blank block therefore
                    // displays "1.0", and bytes 02 05 display "2.5" in decimal.
                    if (HW_Rev_H == 0xFF) { HW_Rev_H = 0x01; }
                    if (HW_Rev_L == 0xFF) { HW_Rev_L = 0x00; }
                    frmHome.SetFwRevision(HW_Rev_H.ToString() + "." + HW_Rev_L.ToString());
                }
                else
                {
                    bReadFail = true;
                }
                // Block 0 holds the model name. A read failure or a CRC mismatch both count as a
                // failed read.
                if (NFC_CPR30.ReadBlock(0x00))   //MODEL
                {
                    // The pattern used for every configuration block: GetChecksum over bytes 0 to
                    // 31 of the response must return 0 before any field is decoded.
                    if (0 == CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK,0,32))
                    {
                        string TsTmp = null;
                        // Each byte of the whole response buffer becomes one char, with no
                        // trimming at a NUL. Starting from null is harmless because concatenating
                        // null with a string yields the string.
                        for (byte i = 0; i < NFC_CPR30.rspDataRDMBLOCK.Length; i++)
                        {
                            char TcTmp = (char)NFC_CPR30.rspDataRDMBLOCK[i];
                            TsTmp = TsTmp + TcTmp.ToString();
                        }
                        frmHome.SetDrvModel(TsTmp);

                        // The model string and the revision from block 96 are handed on together.
                        // This is why block 96 is read first and HW_Rev_Read is cleared at the
                        // start of the state.
                        UI_change_by_ModelName(TsTmp, HW_Rev_Read);
                    }
                    else
                    {
                        bReadFail = true;
                    }
                }
                else
                {
                    bReadFail = true;
                }
                // Block 0x10 holds the output current range and the dim-off voltages. Only a
                // failed read sets bReadFail here; a CRC mismatch just skips the block and leaves
                // the earlier values on screen.
                if (NFC_CPR30.ReadBlock(0x10))   //V_OUT, I_IN
                {
                    if(0 == CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK,0,32))
                    {
                        ushort Tmp;
                        double Tmp2;

                        // Words at offsets 0 and 2 are the maximum and minimum current, passed on
                        // unscaled.
                        ushort I_max = NFC_CPR30.ReadWordFromBuf(0x00);
                        ushort I_min = NFC_CPR30.ReadWordFromBuf(0x02);
                        frmHome.SetIoutRang(I_max, I_min);

                        // The word at 0x08 is kept raw in Tmp while Tmp2 first handles the word at
                        // 0x0a. The two become the high and low dim-off levels, each divided by
                        // 100; a raw 1250 shows as 12.5.
                        Tmp = NFC_CPR30.ReadWordFromBuf(0x08);
                        Tmp2 = NFC_CPR30.ReadWordFromBuf(0x0a);
                        Tmp2 = Tmp2 / 100.0;
                        frmHome.SetDimOff_L(Tmp2);

                        Tmp2 = Tmp;
                        Tmp2 = Tmp2 / 100.0;
                        frmHome.SetDimOff_H(Tmp2);
                    }
                }
                else
                {
                    bReadFail = true;
                }
                // Block 0x20 holds the set current, the dimming mode byte at offset 2 and, for
                // timed modes, the step table that follows.
                if (NFC_CPR30.ReadBlock(0x20))   //DIMMING MODE
                {
                    if (0 == CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32))
                    {
                        ushort Set_Current, DMX_Addr;
                        byte bDimmingMode;

                        Set_Current = NFC_CPR30.ReadWordFromBuf(0x00);

                        bDimmingMode = NFC_CPR30.ReadByteFromBuf(0x02);
                        // The DMX address word is decoded only when the DMX button is visible at
                        // this moment.
                        if( tBtn_DMX.Visible )
                        {
                            DMX_Addr = NFC_CPR30.ReadWordFromBuf(0x04);
                            frmDMX.Set_ShortAddr(DMX_Addr);
                        }

                        // The set current feeds both the read-back display and the editable
                        // setting, so the user starts editing from the tag's value.
                        frmHome.SetIoutRead(Set_Current);
                        frmHome.ResetIoutSet(Set_Current);
                        frmHome.SetDimModeNFC(bDimmingMode);
                        frmTmr.SetModeNFC(bDimmingMode);
                        #region 15 - DMX
                        // Only modes 11, 14 and 0x0F carry a step table. Any other mode leaves
                        // TsDimLev, TsDimTim, the slew rate and the midnight setting as they were
                        // before.
                        switch (bDimmingMode)
                        {
                            case 11:
                            case 14:
                            case 0x0F:
                                {
                                    // Layout from offset 4: five level/time word pairs, a sixth
                                    // level at 0x18, the slew rate at 0x1a and a midnight byte at
                                    // 0x1c.
                                    TsDimLev[0] = NFC_CPR30.ReadWordFromBuf(0x04);
                                    TsDimTim[0] = NFC_CPR30.ReadWordFromBuf(0x06);
                                    TsDimLev[1] = NFC_CPR30.ReadWordFromBuf(0x08);
                                    TsDimTim[1] = NFC_CPR30.ReadWordFromBuf(0x0a);
                                    TsDimLev[2] = NFC_CPR30.ReadWordFromBuf(0x0c);
                                    TsDimTim[2] = NFC_CPR30.ReadWordFromBuf(0x0e);
                                    TsDimLev[3] = NFC_CPR30.ReadWordFromBuf(0x10);
                                    TsDimTim[3] = NFC_CPR30.ReadWordFromBuf(0x12);
                                    TsDimLev[4] = NFC_CPR30.ReadWordFromBuf(0x14);
                                    TsDimTim[4] = NFC_CPR30.ReadWordFromBuf(0x16);
                                    TsDimLev[5] = NFC_CPR30.ReadWordFromBuf(0x18);

                                    TsSlewRate = NFC_CPR30.ReadWordFromBuf(0x1a);

                                    //level
                                    for (byte i = 0; i < 6; i++)
                                    {
                                        // Raw levels are on a 0–1024 scale and are converted to
                                        // whole percent with Math.Round, which rounds halves to
                                        // even. Raw 512 gives 50, raw 1000 gives 97.66, which
                                        // becomes 98, and raw 128 gives exactly 12.5, which
                                        // becomes 12.
                                        double Tmp = TsDimLev[i];
                                        Tmp *= 100.0;  //0 ~ 102400
                                        Tmp /= 1024.0; //0 ~ 100
                                        TsDimLev[i] = (ushort)Math.Round(Tmp);
                                        if( (Tmp - TsDimLev[i]) > 0.6)
                                        {
                                            TsDimLev[i]++;
                                        }
                                    }
                                    //time
                                    if (14 == bDimmingMode)
                                    {
                                        // Only mode 14 multiplies the five step times by 100;
                                        // modes 11 and 0x0F pass them raw. The product stays a
                                        // double, so a raw time above 655 is not cut to 16 bits.
                                        for (byte i = 0; i < 5; i++)
                                        {
                                            double Tmp = TsDimTim[i];
                                            Tmp *= 100.0;  //0 ~ 6553500  단위 10ms
                                            TsDimTim[i] = Tmp;
                                        }
                                    }
                                    // The timer form receives the mode, the converted levels, the
                                    // (possibly scaled) times and the slew rate in one call, then
                                    // the midnight byte separately.
                                    frmTmr.SetConfig(bDimmingMode, TsDimLev, TsDimTim, TsSlewRate);
                                    frmTmr.SetMidNight(NFC_CPR30.ReadByteFromBuf(0x1c));
                                }
                                break;
                        }
                        #endregion
                    }
                    else
                    {
                        bReadFail = true;
                    }
                }                
                else
                {
                    bReadFail = true;
                }
                // Block 0x28 holds the over-temperature protection settings. As with block 0x10, a
                // CRC mismatch here does not set bReadFail.
                if(NFC_CPR30.ReadBlock(0x28))   // OTP config
                {
                    if(0 == CrcCheck.GetChecksum( NFC_CPR30.rspDataRDMBLOCK,0,32) )
                    {                        
                        ushort TsLampTemp, TsLedTemp;
                        byte TbPercent, TbEna;
                        // Both temperatures are stored in tenths. Integer division drops the
                        // remainder, so raw 8505 becomes 850.
                        TsLampTemp = (ushort)(NFC_CPR30.ReadWordFromBuf(0x06) / 10);
                        TsLedTemp = (ushort)(NFC_CPR30.ReadWordFromBuf(0x04) / 10);
                        // Byte 0x11 is the derating percentage and byte 0x12 is the enable marker.
                        TbPercent = NFC_CPR30.ReadByteFromBuf(0x11);
                        TbEna = NFC_CPR30.ReadByteFromBuf(0x12);
                        //CPR범위 확인.
                        if (TsLampTemp > 1600)
                        {
                            TsLampTemp = 1600;
                        }
                        if (TsLedTemp > 1600)
                        {
                            TsLedTemp = 1600;
                        }
                        if (TsLampTemp < 1)
                        {
                            TsLampTemp = 1;
                        }
                        if (TsLedTemp < 1)
                        {
                            TsLedTemp = 1;
                        }

                        // After both values are clamped to 1..1600, the LED temperature is capped
                        // at the lamp temperature. Lamp 900 with LED 1000 gives LED 900.
                        if (TsLedTemp > TsLampTemp)
                        {
                            TsLedTemp = TsLampTemp;
                        }

                        // Any percentage outside 1..99 becomes 100, including 0 and values of 100
                        // and above.
                        if (TbPercent > 99)
                        {
                            TbPercent = 100;
                        }
                        if (TbPercent < 1)
                        {
                            TbPercent = 100;
                        }                        
                        // Only the exact byte 0xE0 means enabled; any other value, including an
                        // erased 0xFF, is disabled.
                        if(TbEna == 0xE0)
                        {
                            frmHome.SetLampOTPEna(true);
                        }
                        else
                        {
                            frmHome.SetLampOTPEna(false);
                        }
                        // The enable state is read back from the home form, and the OTP form is
                        // reset only when it is on. With OTP disabled the OTP form keeps its
                        // previous configuration.
                        if (frmHome.GetLampOTPEna() == true)
                        {
                            frmOTP.Reset_Config(TsLampTemp, TsLedTemp, TbPercent);
                        }
                    }
                }
                else
                {
                    bReadFail = true;
                }
                // Counts how many of the two CLO table blocks pass their CRC. The 14-entry table
                // is converted only when both are valid.
                byte TbCnt = 0;
                if (NFC_CPR30.ReadBlock(0x30))  // DIM Table INFO (CLO)
                {
                    if (0 == CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32))
                    {
                        TbCnt++;
                        // The CLO enable marker is byte 0x1e of the first table block; 0xE0 means
                        // enabled.
                        if ( NFC_CPR30.ReadByteFromBuf(0x1e) == 0xE0)
                        {
                            frmHome.SetCLOEna(true);
                        }
                        else
                        {
                            frmHome.SetCLOEna(false);
                        }

                        if (true == frmHome.GetCLOEna())
                        {
                            // Each of the 7 entries in this block is a level word at offset i*4
                            // and a time word at i*4+2, covering bytes 0 to 27. They fill table
                            // positions 0 to 6.
                            for (byte i = 0; i < 7; i++)
                            {
                                CLO_DimLev[i] = NFC_CPR30.ReadWordFromBuf( (byte)(i*4) );
                                CLO_DimTim[i] = NFC_CPR30.ReadWordFromBuf( (byte)(i * 4 + 2) );
                            }
                        }
                    }
                }
                else
                {
                    bReadFail = true;
                }
                // The second block holds table positions 7 to 13 in the same layout. It has no
                // enable byte of its own and uses the flag set by the first block.
                if (NFC_CPR30.ReadBlock(0x38))  // DIM Table INFO (CLO)
                {
                    if (0 == CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32))
                    {
                        TbCnt++;
                        if (true == frmHome.GetCLOEna())
                        {
                            for (byte i = 0; i < 7; i++)
                            {
                                CLO_DimLev[i+7] = NFC_CPR30.ReadWordFromBuf((byte)(i * 4));
                                CLO_DimTim[i+7] = NFC_CPR30.ReadWordFromBuf((byte)(i * 4 + 2));
                            }
                        }
                    }
                }
                else
                {
                    bReadFail = true;
                }
                // Both CLO blocks must have passed CRC and CLO must be enabled. Only then is the
                // table converted and sent, so a half-valid table never reaches the CLO form.
                if( TbCnt > 1 )
                {
                    if (true == frmHome.GetCLOEna())
                    {
                        for (byte i = 0; i < 14; i++)
                        {
                            // Levels go from the 0–1024 scale to percent and then round up to the
                            // next half step. Raw 105 gives 10.254 and becomes 10.5, raw 100 gives
                            // 9.766 and becomes 10, and raw 128 gives exactly 12.5 and stays 12.5.
                            double Tmp = (double)CLO_DimLev[i];

                            Tmp *= 100.0;  //0 ~ 102400
                            Tmp /= 1024.0; //0 ~ 100
                            double Tmp2 = Tmp - Math.Truncate(Tmp);
                            if( Tmp2 > 0.5 )
                            {
                                Tmp = Math.Truncate(Tmp) + 1;
                            }
                            else if(Tmp2 != 0.5 && Tmp2 != 0)
                            {
                                Tmp = Math.Truncate(Tmp) + 0.5;
                            }
                            CLO_DimLev[i] = (decimal)Tmp;
                        }
                        // Times from entry 1 onward are divided by 1000. Entry 0 keeps its raw
                        // value.
                        for (byte i = 1; i < 14; i++)
                        {
                            CLO_DimTim[i] /= 1000;
                        }                        
                        frmCLO.SetConfig(CLO_DimLev, CLO_DimTim);
                    }
                }
                // Block 0x61 holds the operating-hour counters. It is decoded without the 32-byte
                // CRC and relies on per-record checksums instead.
                if(NFC_CPR30.ReadBlock(0x61))
                {
                    string total_hours = null;
                    ushort[] Hr_Read = new ushort[2];
                    // Bytes 00 00 FF FF in the first record are treated as a fresh counter and
                    // shown as "0" followed by the hours text.
                    if (0 == NFC_CPR30.ReadByteFromBuf(0x00) && 0 == NFC_CPR30.ReadByteFromBuf(0x01) && 0xFF == NFC_CPR30.ReadByteFromBuf(0x02) && 0xFF == NFC_CPR30.ReadByteFromBuf(0x03))
                    {
                        total_hours = "0" + " " + str_Hours;
                    }
                    else
                    {                        
                        // Each 4-byte record is valid when the byte sum of its first three bytes,
                        // truncated to 8 bits, equals the fourth byte. For example 01 2C 05 sums
                        // to 0x32, so the fourth byte must be 0x32. An invalid record leaves its
                        // slot at 0.
                        if ((byte)(NFC_CPR30.ReadByteFromBuf(0) + NFC_CPR30.ReadByteFromBuf(1) + NFC_CPR30.ReadByteFromBuf(2)) == NFC_CPR30.ReadByteFromBuf(3))
                        {
                            Hr_Read[0] = NFC_CPR30.ReadWordFromBuf(0x00);
                        }
                        if ((byte)(NFC_CPR30.ReadByteFromBuf(4) + NFC_CPR30.ReadByteFromBuf(5) + NFC_CPR30.ReadByteFromBuf(6)) == NFC_CPR30.ReadByteFromBuf(7))
                        {
                            Hr_Read[1] = NFC_CPR30.ReadWordFromBuf(0x04);
                        }
                        // The larger of the two valid counters is shown. Keeping two copies lets
                        // one damaged record fall back to the other.
                        if (Hr_Read[0] > Hr_Read[1])
                        {
                            total_hours = Hr_Read[0].ToString();
                        }
                        else
                        {
                            total_hours = Hr_Read[1].ToString();
                        }
                        total_hours = total_hours + " " + str_Hours;
                    }
                    frmCLO.SetTotalHours(total_hours);

                    decimal pwr_on_time = 0;
                    // When bytes 4 and 5 are 0xFF and bytes 6 and 7 match, byte 6 is used directly
                    // as the power-on count.
                    if ((0xFF == NFC_CPR30.ReadByteFromBuf(0x04)) && (0xFF == NFC_CPR30.ReadByteFromBuf(0x05)) && (NFC_CPR30.ReadByteFromBuf(0x06) == NFC_CPR30.ReadByteFromBuf(0x07)))
                    {
                        pwr_on_time = NFC_CPR30.ReadByteFromBuf(0x06);
                    }
                    else
                    {
                        byte Hr_Cycle = 0;
                        byte Hr_Power_On = 0;
                        // Otherwise byte 2 of the first record and byte 6 of the second are taken,
                        // only if their record checksum holds. 0xFF is treated as 0, and the
                        // larger value wins.
                        if ((byte)(NFC_CPR30.ReadByteFromBuf(0x00) + NFC_CPR30.ReadByteFromBuf(0x01) + NFC_CPR30.ReadByteFromBuf(0x02)) == NFC_CPR30.ReadByteFromBuf(0x03))
                        {
                            Hr_Cycle = NFC_CPR30.ReadByteFromBuf(0x02);
                            if (Hr_Cycle == 0xFF)
                            {
                                Hr_Cycle = 0;
                            }
                        }
                        if ((byte)(NFC_CPR30.ReadByteFromBuf(0x04) + NFC_CPR30.ReadByteFromBuf(0x05) + NFC_CPR30.ReadByteFromBuf(0x06)) == NFC_CPR30.ReadByteFromBuf(0x07))
                        {
                            Hr_Power_On = NFC_CPR30.ReadByteFromBuf(0x06);
                            if (Hr_Power_On == 0xFF)
                            {
                                Hr_Power_On = 0;
                            }
                        }
                        if (Hr_Cycle > Hr_Power_On)
                        {
                            pwr_on_time = Hr_Cycle;
                        }
                        else
                        {
                            pwr_on_time = Hr_Power_On;
                        }
                    }
                                                            
                    // The count is halved in decimal, so a stored 7 gives a power-on time of 3.5.
                    pwr_on_time /= 2;
                    frmTmr.SetPwrOnTime(pwr_on_time);
                }
                else
                {
                    bReadFail = true;
                }
                // DALI block 0x48 is read only when the DALI button is visible. Its read failure
                // counts only when the read was attempted, and a CRC mismatch is ignored.
                if(tBtn_DAL.Visible)
                {
                    if(NFC_CPR30.ReadBlock(0x48))  // DALI INFO
                    {
                        if(0 == CrcCheck.GetChecksum( NFC_CPR30.rspDataRDMBLOCK,0,32) )
                        {
                            // Bytes 0 to 9 map one-to-one onto the DALI settings, and byte 0x1c
                            // goes to Set_EOF.
                            frmDAL.Set_ShortAddr(NFC_CPR30.ReadByteFromBuf(0x00));
                            frmDAL.Set_DimmCurve(NFC_CPR30.ReadByteFromBuf(0x01));
                            frmDAL.Set_PowerOnLevel(NFC_CPR30.ReadByteFromBuf(0x02));
                            frmDAL.Set_SystemFailureLevel(NFC_CPR30.ReadByteFromBuf(0x03));
                            frmDAL.Set_MinimumLevel(NFC_CPR30.ReadByteFromBuf(0x04));
                            frmDAL.Set_MaximumLevel(NFC_CPR30.ReadByteFromBuf(0x05));
                            frmDAL.Set_FadeRate(NFC_CPR30.ReadByteFromBuf(0x06));
                            frmDAL.Set_FadeTime(NFC_CPR30.ReadByteFromBuf(0x07));
                            frmDAL.Set_ExtFadeTimeBase(NFC_CPR30.ReadByteFromBuf(0x08));
                            frmDAL.Set_ExtFadeTimeMult(NFC_CPR30.ReadByteFromBuf(0x09));
                            frmDAL.Set_EOF(NFC_CPR30.ReadByteFromBuf(0x1c));
                        }
                    }
                    else
                    {
                        bReadFail = true;
                    }
                }                
                // The D4i blocks are read only when the D4i button is visible: 0x58, then 0x68,
                // 0x78 and 0x88, given as 0x58 plus multiples of 16.
                if(tBtn_D4i.Visible)
                {
                    if(NFC_CPR30.ReadBlock(0x58))  // BLOCK 11
                    {
                        if( CrcCheck.GetChecksum( NFC_CPR30.rspDataRDMBLOCK,0 , 32) == 0 )
                        {
                            ulong Tmp = 0;
                            // Multi-byte fields are assembled most significant byte first. GTIN
                            // bytes 00 00 00 00 01 02 give 0x0102, which is 258.
                            for( byte i=0 ; i<6 ; i++)
                            {
                                Tmp <<= 8;
                                Tmp |= NFC_CPR30.ReadByteFromBuf(i);
                            }
                            frmD4i.Show_GTIN(Tmp);
                            Tmp = 0;
                            // The ID number spans bytes 6 to 13, exactly 8 bytes, so it fills the
                            // 64-bit ulong without loss.
                            for( byte i=6 ; i<14 ; i++)
                            {
                                Tmp <<= 8;
                                Tmp |= (NFC_CPR30.ReadByteFromBuf(i));
                            }
                            frmD4i.Show_ID_Number(Tmp);
                            byte Tmp8;
                            Tmp8 = NFC_CPR30.ReadByteFromBuf(14);
                            frmD4i.Show_Rated_Life(Tmp8);
                            Tmp8 = NFC_CPR30.ReadByteFromBuf(15);
                            frmD4i.Show_Rated_Temp(Tmp8);
                            Tmp8 = NFC_CPR30.ReadByteFromBuf(16);
                            frmD4i.Show_Man_YY(Tmp8);
                            Tmp8 = NFC_CPR30.ReadByteFromBuf(17);
                            frmD4i.Show_Man_WW(Tmp8);
                            ushort Tmp16;
                            Tmp16 = 0;
                            for( byte i=18 ; i<20 ; i++)
                            {
                                Tmp16 = (ushort)(Tmp16 << 8);
                                Tmp16 = (ushort)(Tmp16 | NFC_CPR30.ReadByteFromBuf(i));
                            }
                            frmD4i.Show_InputPwr(Tmp16);
                            Tmp16 = 0;
                            for (byte i = 20; i < 22; i++)
                            {
                                Tmp16 = (ushort)(Tmp16 << 8);
                                Tmp16 = (ushort)(Tmp16 | NFC_CPR30.ReadByteFromBuf(i));
                            }
                            frmD4i.Show_InputPwrMin(Tmp16);
                            Tmp16 = 0;
                            for (byte i = 22; i < 24; i++)
                            {
                                Tmp16 = (ushort)(Tmp16 << 8);
                                Tmp16 = (ushort)(Tmp16 | NFC_CPR30.ReadByteFromBuf(i));
                            }
                            frmD4i.Show_AcVoltMin(Tmp16);
                            Tmp16 = 0;
                            for (byte i = 24; i < 26; i++)
                            {
                                Tmp16 = (ushort)(Tmp16 << 8);
                                Tmp16 = (ushort)(Tmp16 | NFC_CPR30.ReadByteFromBuf(i));
                            }
                            frmD4i.Show_AcVoltMax(Tmp16);
                            uint Tmp32;
                            Tmp32 = 0;
                            // Light output is a 3-byte value (bytes 26 to 28), so it fits in the
                            // lower 24 bits of Tmp32.
                            for (byte i = 26; i < 29; i++)
                            {
                                Tmp32 = Tmp32 << 8;
                                Tmp32 = Tmp32 | NFC_CPR30.ReadByteFromBuf(i);
                            }
                            frmD4i.Show_LightOutput(Tmp32);
                            Tmp8 = NFC_CPR30.ReadByteFromBuf(29);
                            frmD4i.Show_CRI(Tmp8);
                        }
                    }
                    else
                    {
                        bReadFail = true;
                    }
                    // Block 0x68 holds CCT in bytes 0–1, display type in byte 2, a colour text in
                    // bytes 3–26, rated starts in bytes 27–28 and a status byte in 29.
                    if( NFC_CPR30.ReadBlock( 0x58 + (8 * 2) ) )  // BLOCK 13
                    {
                        if (0 == CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32))
                        {
                            ushort u16Val;
                            u16Val = 0;
                            for (byte i = 0; i < 2; i++)
                            {
                                u16Val = (ushort)(u16Val << 8);
                                u16Val = (ushort)(u16Val | NFC_CPR30.ReadByteFromBuf(i));
                            }
                            frmD4i.Show_CCT(u16Val);
                            byte u8Val;
                            u8Val = NFC_CPR30.ReadByteFromBuf(2);
                            frmD4i.Show_DisTyp(u8Val);
                            string TsTmp;
                            TsTmp = null;
                            for (byte i = 3; i < 27; i++)
                            {
                                char TcTmp = (char)NFC_CPR30.rspDataRDMBLOCK[i];
                                TsTmp = TsTmp + TcTmp.ToString();
                            }
                            // The colour text is cut at its first NUL. A NUL at position 0 or 1,
                            // or no NUL at all, yields null instead of a string.
                            int index = TsTmp.IndexOf('\0');
                            if (index > 1)
                            {
                                TsTmp = TsTmp.Remove(index, TsTmp.Length - index);
                            }
                            else
                            {
                                TsTmp = null;
                            }
                            frmD4i.Show_Color(TsTmp);
                            u16Val = 0;
                            for (byte i = 27; i < 29; i++)
                            {
                                u16Val = (ushort)(u16Val << 8);
                                u16Val = (ushort)(u16Val | NFC_CPR30.ReadByteFromBuf(i));
                            }
                            frmD4i.Show_Rated_Starts(u16Val);
                            u8Val = NFC_CPR30.ReadByteFromBuf(29);
                            frmD4i.Show_BPS_Sta(u8Val);
                        }
                    }
                    else
                    {
                        bReadFail = true;
                    }
                    // Blocks 0x78 and 0x88 each carry 30 characters of one ID string. Characters
                    // are taken byte for byte, with no NUL trimming.
                    if (NFC_CPR30.ReadBlock(0x58 + (8 * 3) ))  // BLOCK 14
                    {
                        if (0 == CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32))
                        {
                            string TsTmp;
                            TsTmp = null;
                            for (byte i = 0; i < 30; i++)
                            {
                                char TcTmp = (char)NFC_CPR30.rspDataRDMBLOCK[i];
                                TsTmp = TsTmp + TcTmp.ToString();
                            }
                            frmD4i.Show_ID_String(TsTmp);
                        }
                    }
                    else
                    {
                        bReadFail = true;
                    }
                    if (NFC_CPR30.ReadBlock(0x58 + (8 * 4) ))  // BLOCK 15
                    {
                        if (0 == CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32))
                        {
                            string TsTmp;
                            TsTmp = null;
                            for (byte i = 0; i < 30; i++)
                            {
                                char TcTmp = (char)NFC_CPR30.rspDataRDMBLOCK[i];
                                TsTmp = TsTmp + TcTmp.ToString();
                            }
                            // The second half is appended to the ID string already on the form.
                            // This relies on block 0x78 having just set the first half; if that
                            // block was skipped, it is appended to whatever string was shown
                            // before.
                            TsTmp = frmD4i.Get_ID_String() + TsTmp;
                            frmD4i.Show_ID_String(TsTmp);
                        }
                    }
                    else
                    {
                        bReadFail = true;
                    }                    
                }

                // A failed read shows the search text and retries after 200 ms. A full read shows
                // the OK text and waits 1000 ms before checking again.
                if(bReadFail)
                {
                    label_STATUS.Text = str_Search;
                    set_ok_flag(false);
                    tmr_nfc_cpr30_read.Interval = 200;
                }
                else
                {
                    label_STATUS.Text = str_Read_End_OK;
                    set_ok_flag(true);
                    tmr_nfc_cpr30_read.Interval = 1000;
                }
                // Either outcome moves on to state 4, which decides whether to reconnect or to
                // look for a tag again.
                bStatus_NFC_Read_In_Process++;

                tmr_nfc_cpr30_read.Start();
            }
            else if (4 == bStatus_NFC_Read_In_Process)
            {
                // State 4: if USBHandlecheck returns true, the machine goes back to connecting;
                // otherwise it goes straight to a new inventory. In both cases the next tick comes
                // after 200 ms.
                if (NFC_CPR30.USBHandlecheck())
                {
                    bStatus_NFC_Read_In_Process = 1;
                }
                else
                {
                    bStatus_NFC_Read_In_Process = 2;
                }
                tmr_nfc_cpr30_read.Interval = 200;
                tmr_nfc_cpr30_read.Start();
            }            
        }
        #endregion


    }
}

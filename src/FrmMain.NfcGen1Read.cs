/*
 * Runs a timer-driven state machine that finds an NFC reader, selects a tag and reads a fixed set
 * of its memory blocks. It then spreads the decoded values across the home, timer, CLO, OTP, DMX,
 * DALI and D4i forms. Each tick stops the timer, handles the stage held in
 * bStatus_NFC_Read_In_Process and restarts the timer with an interval for the next stage. Stage 1
 * connects, stage 2 selects, stage 3 reads every block and stage 4 picks the next stage. A
 * connected reader therefore keeps cycling between stages 3 and 4 until bInform_NFC_Read_Stop is
 * set. Most blocks must pass a 32-byte checksum before their bytes are used, and
 * NFC_V1.g_aryAnswer is the one buffer every ReadBlock result is taken from.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.Themes;
using Telerik.WinControls.Enumerations;

namespace WindowsFormsApplication_AirSet
{
    public partial class FrmMain
    {
        /// <summary>
        /// Only one stage runs per tick, because the stage tests form an else-if chain. Stage 1,
        /// for example, sets the stage to 2, but stage 2 runs on the following tick. The stage
        /// variable and the timer interval are the only state carried from one tick to the next,
        /// together with the form fields filled in stage 3.
        /// </summary>
        private void timer_nfc_Read_Tick(object sender, EventArgs e)
        {
            // Both timers are stopped and the interval is reset to 100 ms. Each branch below sets
            // its own interval before it restarts tmr_nfc_Read. A tick that matches no stage
            // leaves the timer stopped.
            tmr_Connect.Stop();
            tmr_nfc_Read.Stop();
            tmr_nfc_Read.Interval = 100;

            // This runs on every tick before any reader call, including the tick that handles a
            // stop request.
            update_write_Cycle(false, null);  

            // A stop request turns the field off and sets the stage to 0. No branch below handles
            // stage 0, so tmr_nfc_Read is not restarted and reading halts until something outside
            // this method starts it again.
            if ((bInform_NFC_Read_Stop))
            {
                NFC_V1.FieldOff();

                label_STATUS.Text = str_Wait;
                set_ok_flag(false);

                change_EnableSTA_Button(true);
                bStatus_NFC_Read_In_Process = 0;
            }
            else
                if ((NFC_V1.USBHandlecheck() > 0))
                    bStatus_NFC_Read_In_Process = 1;

            // Whenever USBHandlecheck returns above zero on a tick without a stop request, the
            // stage is forced back to 1 whatever it was. Stages 2 to 4 therefore only make
            // progress on ticks where it returns zero or less.
            if (bStatus_NFC_Read_In_Process == 1)
            {
                if ((NFC_V1.USBHandlecheck() > 0))
                {
                    // After USBconnect the next tick waits 500 ms. The stage moves to 2 whether or
                    // not a connect was attempted.
                    NFC_V1.USBconnect();
                    tmr_nfc_Read.Interval = 500;
                    label_STATUS.Text = str_Connect;
                    bStatus_NFC_Read_In_Process++;
                }
                else
                    bStatus_NFC_Read_In_Process++;

                tmr_nfc_Read.Start();
            }
            else
                if (bStatus_NFC_Read_In_Process == 2)
                {
                    // A Select result above zero sends the stage back to 1 and clears the OK flag.
                    // A result of zero or less moves on to the block reads of stage 3.
                    if ((NFC_V1.Select() > 0))
                    {
                        set_ok_flag(false);
                        label_STATUS.Text = str_Connect;
                        bStatus_NFC_Read_In_Process--;
                    }
                    else
                        bStatus_NFC_Read_In_Process++;

                    tmr_nfc_Read.Start();
                }
                else
                    if (bStatus_NFC_Read_In_Process == 3)
                    {
                        // The flag is set whenever a ReadBlock call returns false. It is also set
                        // when the checksum fails on blocks 0 and 32, but not on blocks 16, 40,
                        // 48, 56, 72, 88, 104, 112 or 120, whose bad checksums are skipped
                        // silently.
                        bool bCommunicationError = false;

                        // HW_Rev_Read is cleared first so that a failed read or a 0 or 255
                        // revision passes 0 to UI_change_by_ModelName. Block 96 must stay ahead
                        // of block 0 because that call uses HW_Rev_Read.
                        HW_Rev_Read = 0;
                        if ((NFC_V1.ReadBlock(96)))
                        {
                            // For example, bytes 2, 3, 7 give HW_Rev_Read 7 and show "2.3". Bytes
                            // 0, 5 keep HW_Rev_Read at 0 and show "0.5". Bytes 255, 255 keep it at
                            // 0 and show "1.0".
                            byte bMajor = NFC_V1.g_aryAnswer[0];
                            byte bMinor = NFC_V1.g_aryAnswer[1];

                            if ((bMajor != 255) && (bMinor != 255) && (bMajor != 0) && (bMinor != 0))
                                HW_Rev_Read = NFC_V1.g_aryAnswer[2];

                            // The 255 replacements happen after the revision test, so they only
                            // affect the shown text and never HW_Rev_Read.
                            if ((bMajor == 255)) bMajor = 1;
                            if ((bMinor == 255)) bMinor = 0;

                            frmHome.SetFwRevision(bMajor.ToString() + "." + bMinor.ToString());

                        }
                        else
                        {
                            bCommunicationError = true;
                        }

                        if ((NFC_V1.ReadBlock(0)))
                        {
                            // The checksum over the first 32 buffer bytes must come out zero for
                            // the block to count as valid. The same test guards every block below
                            // except block 97.
                            if ((CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0))
                            {
                                string strTemp = null;
                                // One char is made per buffer byte across the whole buffer length.
                                // Zero bytes and any trailing bytes are kept, so the model string
                                // is passed on untrimmed.
                                for (byte i = 0; i < NFC_V1.g_aryAnswer.Length; i++)
                                {
                                    strTemp += ((char)NFC_V1.g_aryAnswer[i]).ToString();
                                }
                                frmHome.SetDrvModel(strTemp);
                                UI_change_by_ModelName(strTemp, HW_Rev_Read);
                            }
                            else
                                bCommunicationError = true;
                        }
                        else
                        {
                            bCommunicationError = true;
                        }

                        if ((NFC_V1.ReadBlock(16)))
                        {
                            if ((CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0))
                            {
                                // Block 16 holds the current range words at offsets 0 and 2 and
                                // the dim-off thresholds at offsets 8 (high) and 10 (low). A
                                // checksum failure here leaves bCommunicationError unchanged.
                                ushort u16_IoutMax = NFC_V1.ReadWordFromBuffer(0);
                                ushort u16_IoutMin = NFC_V1.ReadWordFromBuffer(2);

                                frmHome.SetIoutRang(u16_IoutMax, u16_IoutMin);

                                ushort u16_DimOffHigh = NFC_V1.ReadWordFromBuffer(8);
                                // Each threshold word is divided by 100 as a double, so a stored
                                // 1234 is shown as 12.34.
                                double doubleTemp1 = NFC_V1.ReadWordFromBuffer(10);
                                doubleTemp1 = doubleTemp1 / 100;
                                frmHome.SetDimOff_L(doubleTemp1);
                                doubleTemp1 = u16_DimOffHigh;
                                doubleTemp1 = doubleTemp1 / 100;
                                frmHome.SetDimOff_H(doubleTemp1);
                            }
                        }
                        else
                        {
                            bCommunicationError = true;
                        }

                        if ((NFC_V1.ReadBlock(32)))
                        {
                            if ((CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0))
                            {
                                ushort u16_Iout = NFC_V1.ReadWordFromBuffer(0);
                                // Block 32 holds the current word at offset 0 and the dim mode
                                // byte at offset 2. The mode goes to both the home and the timer
                                // form.
                                byte bDimMode = NFC_V1.g_aryAnswer[2];

                                if ((tBtn_DMX.Visible))
                                {
                                    // Offset 4 is read as the DMX address whenever the DMX button
                                    // is visible. In modes 11, 14 and 15 the same bytes are also
                                    // read as the first schedule level.
                                    ushort addr = NFC_V1.ReadWordFromBuffer(4);
                                    frmDMX.Set_ShortAddr(addr);
                                }

                                frmHome.SetIoutRead(u16_Iout);
                                frmHome.ResetIoutSet(u16_Iout);
                                frmHome.SetDimModeNFC(bDimMode);
                                frmTmr.SetModeNFC(bDimMode);
                                // In these three modes the block carries six levels at offsets 4
                                // to 24 in steps of 4 and five times at offsets 6 to 22. The slew
                                // rate sits at offset 26 and a midnight byte at offset 28.
                                if ((bDimMode == 11) || (bDimMode == 14) || (bDimMode == 15))
                                {
                                    TsDimLev[0] = NFC_V1.ReadWordFromBuffer(4);
                                    TsDimTim[0] = NFC_V1.ReadWordFromBuffer(6);

                                    TsDimLev[1] = NFC_V1.ReadWordFromBuffer(8);
                                    TsDimTim[1] = NFC_V1.ReadWordFromBuffer(10);

                                    TsDimLev[2] = NFC_V1.ReadWordFromBuffer(12);
                                    TsDimTim[2] = NFC_V1.ReadWordFromBuffer(14);

                                    TsDimLev[3] = NFC_V1.ReadWordFromBuffer(16);
                                    TsDimTim[3] = NFC_V1.ReadWordFromBuffer(18);

                                    TsDimLev[4] = NFC_V1.ReadWordFromBuffer(20);
                                    TsDimTim[4] = NFC_V1.ReadWordFromBuffer(22);

                                    TsDimLev[5] = NFC_V1.ReadWordFromBuffer(24);
                                    TsSlewRate = NFC_V1.ReadWordFromBuffer(26);

                                    for (byte i = 0; i < 6; i++)
                                    {
                                        double Temp_TsDimLev = TsDimLev[i];

                                        // Each raw level is mapped to a percentage as raw × 100 /
                                        // 1024. For example, 512 gives 50, 520 gives 50.78 and
                                        // becomes 51, and 1023 gives 99.9 and becomes 100.
                                        // Math.Round rounds a .5 to the even neighbour, so 128
                                        // gives 12.5 and becomes 12.
                                        Temp_TsDimLev = Temp_TsDimLev * 100;
                                        Temp_TsDimLev = Temp_TsDimLev / 1024;

                                        TsDimLev[i] = (ushort)Math.Round(Temp_TsDimLev);

                                        if ((Temp_TsDimLev - TsDimLev[i]) > 0.6)
                                            TsDimLev[i]++;
                                    }

                                    // In mode 14 only, the five times are scaled by 100, so 12
                                    // becomes 1200. The product stays a double, so a raw time
                                    // above 655 is not cut to 16 bits.
                                    if (bDimMode == 14)
                                    {
                                        for (byte i = 0; i < 5; i++)
                                        {
                                            double Temp_TsDimTim = TsDimTim[i];
                                            Temp_TsDimTim = Temp_TsDimTim * 100;
                                            TsDimTim[i] = Temp_TsDimTim;
                                        }
                                    }
                                    
                                    // The percentages and times are written back into the TsDimLev
                                    // and TsDimTim fields before being handed over. These fields
                                    // therefore hold converted values after a read, not the raw
                                    // tag words.
                                    frmTmr.SetConfig(bDimMode, TsDimLev, TsDimTim, TsSlewRate);
                                    frmTmr.SetMidNight(NFC_V1.ReadByteFromBuffer(28));
                                }

                            }
                            else
                                bCommunicationError = true;
                        }
                        else
                        {
                            bCommunicationError = true;
                        }

                        if ((NFC_V1.ReadBlock(40)))
                        {
                            if ((CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0))
                            {
                                // Both temperature words are divided by 10 with integer division,
                                // which truncates. A stored 853 therefore becomes 85.
                                ushort TripTemp_OLTP = (ushort)(NFC_V1.ReadWordFromBuffer(6) / 10);
                                ushort RelTemp_OLTP = (ushort)(NFC_V1.ReadWordFromBuffer(4) / 10);

                                byte DimLev_OLTP = NFC_V1.g_aryAnswer[17];
                                byte btOLTP_Enable = NFC_V1.g_aryAnswer[18];

                                // Both temperatures are held to the range 1 to 1600, and release
                                // is then capped at trip. For example, trip 50 and release 60 end
                                // with release 50.
                                if (TripTemp_OLTP > 1600) TripTemp_OLTP = 1600;
                                if (RelTemp_OLTP > 1600) RelTemp_OLTP = 1600;
                                if (TripTemp_OLTP < 1) TripTemp_OLTP = 1;
                                if (RelTemp_OLTP < 1) RelTemp_OLTP = 1;
                                if (RelTemp_OLTP > TripTemp_OLTP) RelTemp_OLTP = TripTemp_OLTP;

                                // Only levels 1 to 99 pass through unchanged. A 0 and every value
                                // from 100 to 255 all become 100.
                                if (DimLev_OLTP > 99) DimLev_OLTP = 100;
                                if (DimLev_OLTP < 1) DimLev_OLTP = 100;

                                // Only the exact byte 0xE0 at offset 18 enables the feature, and
                                // any other value disables it. The OTP form is only reset when the
                                // feature is enabled.
                                if (btOLTP_Enable == 0xE0) frmHome.SetLampOTPEna(true);
                                else frmHome.SetLampOTPEna(false);

                                if (frmHome.GetLampOTPEna())
                                    frmOTP.Reset_Config(TripTemp_OLTP, RelTemp_OLTP, DimLev_OLTP);
                            }
                        }
                        else
                        {
                            bCommunicationError = true;
                        }

                        // This counts how many of blocks 48 and 56 pass their checksum. The
                        // conversion below needs both.
                        byte byteSuccess = 0;
                        if ((NFC_V1.ReadBlock(48)))
                        {
                            if ((CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0))
                            {
                                byteSuccess++;

                                // The enable byte is at offset 30 of block 48. If block 48 fails
                                // its checksum, SetCLOEna is not called and the enable state from
                                // an earlier read is used for block 56 and the conversion.
                                if (NFC_V1.g_aryAnswer[30] == 0xE0) frmHome.SetCLOEna(true);
                                else frmHome.SetCLOEna(false);

                                if (frmHome.GetCLOEna())
                                {
                                    for (byte i = 0; i < 7; i++)
                                    {
                                        // Each block holds seven level and time word pairs, with
                                        // the level at i × 4 and the time at i × 4 + 2. Block 48
                                        // fills indexes 0 to 6.
                                        CLO_DimLev[i] = NFC_V1.ReadWordFromBuffer((byte)(i * 4));
                                        CLO_DimTim[i] = NFC_V1.ReadWordFromBuffer((byte)(i * 4 + 2));
                                    }
                                }
                            }
                        }
                        else
                        {
                            bCommunicationError = true;
                        }

                        if ((NFC_V1.ReadBlock(56)))
                        {
                            if ((CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0))
                            {
                                byteSuccess++;

                                // Block 56 fills indexes 7 to 13 using the same offsets.
                                if (frmHome.GetCLOEna())
                                {
                                    for (byte i = 0; i < 7; i++)
                                    {
                                        CLO_DimLev[i + 7] = NFC_V1.ReadWordFromBuffer((byte)(i * 4));
                                        CLO_DimTim[i + 7] = NFC_V1.ReadWordFromBuffer((byte)(i * 4 + 2));
                                    }
                                }
                            }
                        }
                        else
                        {
                            bCommunicationError = true;
                        }

                        // CLO_DimLev and CLO_DimTim are converted in place. This is only safe
                        // because both blocks were just re-read with raw values. If only one block
                        // passed, its raw words stay in the arrays and nothing is sent to frmCLO.
                        if ((byteSuccess > 1))
                        {
                            if ((frmHome.GetCLOEna()))
                            {
                                for (byte i = 0; i < 14; i++)
                                {
                                    double tempValue = (double)CLO_DimLev[i];

                                    tempValue = tempValue * 100;
                                    tempValue = tempValue / 1024;

                                    // The percentage raw × 100 / 1024 is rounded up to the next
                                    // half step. For example, 520 gives 50.78 and becomes 51, 515
                                    // gives 50.29 and becomes 50.5, and 512 (50.0) and 128 (12.5)
                                    // are kept as they are.
                                    double fDecimal = tempValue - Math.Truncate(tempValue);
                                    if (fDecimal > 0.5)
                                        tempValue = Math.Truncate(tempValue) + 1;
                                    else
                                        if (fDecimal != 0.5 && fDecimal != 0)
                                            tempValue = Math.Truncate(tempValue) + 0.5;
                                    
                                    CLO_DimLev[i] = (decimal)tempValue;
                                }

                                // The loop starts at 1, so time index 0 keeps its raw value. Every
                                // other time is divided by 1000 with integer division, so 45500
                                // becomes 45.
                                for (byte i = 1; i < 14; i++)
                                {
                                    CLO_DimTim[i] = (ushort)(CLO_DimTim[i] / 1000);
                                }

                                frmCLO.SetConfig(CLO_DimLev, CLO_DimTim);
                            }
                        }
                        
                        // Block 97 has no 32-byte checksum test. It holds two copies, in bytes 0
                        // to 3 and 4 to 7. Each copy has three data bytes followed by a check
                        // byte.
                        if ((NFC_V1.ReadBlock(97)))
                        {
                            string str_Total_hours = null;
                            UInt16 UTemp16_value1;
                            UInt16 UTemp16_value2;

                            // The pattern 0, 0, 255, 255 in the first copy is shown directly as
                            // zero hours, and the second copy is not looked at for the hours.
                            if ((NFC_V1.g_aryAnswer[0] == 0) && (NFC_V1.g_aryAnswer[1] == 0) && (NFC_V1.g_aryAnswer[2] == 255) && (NFC_V1.g_aryAnswer[3] == 255))
                            {
                                str_Total_hours = "0 " + str_Hours;
                            }
                            else
                            {
                                // A copy is valid when the low 8 bits of the sum of its three data
                                // bytes equal its check byte. For example, 1, 2, 5 with check 8 is
                                // valid. Only the word from the first two bytes of a valid copy
                                // counts as hours, and an invalid copy counts as 0.
                                if ((byte)(NFC_V1.g_aryAnswer[0] + NFC_V1.g_aryAnswer[1] + NFC_V1.g_aryAnswer[2]) != NFC_V1.g_aryAnswer[3])
                                    UTemp16_value1 = 0;
                                else
                                    UTemp16_value1 = NFC_V1.ReadWordFromBuffer(0);

                                if ((byte)(NFC_V1.g_aryAnswer[4] + NFC_V1.g_aryAnswer[5] + NFC_V1.g_aryAnswer[6]) != NFC_V1.g_aryAnswer[7])
                                    UTemp16_value2 = 0;
                                else
                                    UTemp16_value2 = NFC_V1.ReadWordFromBuffer(4);

                                // The larger of the two copies wins, so a copy that is invalid and
                                // counted as 0 never hides a valid one.
                                if (UTemp16_value1 > UTemp16_value2)
                                    str_Total_hours = UTemp16_value1.ToString();
                                else
                                    str_Total_hours = UTemp16_value2.ToString();

                                str_Total_hours = str_Total_hours + " " + str_Hours;

                            }
                            frmCLO.SetTotalHours(str_Total_hours);

                            decimal decimalTemp1;
                            decimalTemp1 = 0.0M;
                            // With 255, 255 in bytes 4 and 5, the sum check would need byte 7 to
                            // equal byte 6 plus 254 modulo 256, which can never match byte 6. This
                            // case therefore accepts byte 6 directly when bytes 6 and 7 are equal.
                            if ((NFC_V1.g_aryAnswer[4] == 255) && (NFC_V1.g_aryAnswer[5] == 255) && (NFC_V1.g_aryAnswer[6] == NFC_V1.g_aryAnswer[7]))
                                decimalTemp1 = NFC_V1.g_aryAnswer[6];
                            else
                            {
                                byte bTemp1;
                                byte bTemp2;

                                if ((byte)(NFC_V1.g_aryAnswer[0] + NFC_V1.g_aryAnswer[1] + NFC_V1.g_aryAnswer[2]) != NFC_V1.g_aryAnswer[3])
                                    bTemp1 = 0;
                                else
                                {
                                    // The third data byte of each valid copy is the power-on
                                    // value, with 255 treated as 0. The larger of the two copies
                                    // is kept.
                                    bTemp1 = NFC_V1.g_aryAnswer[2];
                                    if (bTemp1 == 255) bTemp1 = 0;

                                }


                                if ((byte)(NFC_V1.g_aryAnswer[4] + NFC_V1.g_aryAnswer[5] + NFC_V1.g_aryAnswer[6]) != NFC_V1.g_aryAnswer[7])
                                    bTemp2 = 0;
                                else
                                {
                                    bTemp2 = NFC_V1.g_aryAnswer[6];
                                    if (bTemp2 == 255) bTemp2 = 0;

                                }

                                if (bTemp1 > bTemp2)
                                    decimalTemp1 = bTemp1;
                                else
                                    decimalTemp1 = bTemp2;
                            }

                            // The stored value counts halves, so a value of 7 is passed on as 3.5.
                            decimalTemp1 = decimalTemp1 / 2;
                            frmTmr.SetPwrOnTime(decimalTemp1);
                        }
                        else
                        {
                            bCommunicationError = true;
                        }

                        // Block 72 is only read while the DAL button is visible. A read failure
                        // sets the error flag, but a bad checksum does not.
                        if ((tBtn_DAL.Visible))
                        {
                            if ((NFC_V1.ReadBlock(72)))
                            {
                                if ((CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0))
                                {
                                    // Bytes 0 to 9 are passed one per setter in order, followed by
                                    // byte 28. None of them is checked against a range here.
                                    frmDAL.Set_ShortAddr(NFC_V1.g_aryAnswer[0]);
                                    frmDAL.Set_DimmCurve(NFC_V1.g_aryAnswer[1]);
                                    frmDAL.Set_PowerOnLevel(NFC_V1.g_aryAnswer[2]);
                                    frmDAL.Set_SystemFailureLevel(NFC_V1.g_aryAnswer[3]);
                                    frmDAL.Set_MinimumLevel(NFC_V1.g_aryAnswer[4]);
                                    frmDAL.Set_MaximumLevel(NFC_V1.g_aryAnswer[5]);
                                    frmDAL.Set_FadeRate(NFC_V1.g_aryAnswer[6]);
                                    frmDAL.Set_FadeTime(NFC_V1.g_aryAnswer[7]);
                                    frmDAL.Set_ExtFadeTimeBase(NFC_V1.g_aryAnswer[8]);
                                    frmDAL.Set_ExtFadeTimeMult(NFC_V1.g_aryAnswer[9]);
                                    frmDAL.Set_EOF(NFC_V1.g_aryAnswer[28]); 
                                }
                            }
                            else
                            {
                                bCommunicationError = true;
                            }
                        }

                        if ((tBtn_D4i.Visible))
                        {
                            if ((NFC_V1.ReadBlock(88)))
                            {
                                if ((CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0))
                                {
                                    UInt64 temp_value_64 = 0;
                                    UInt64 temp_value1_64 = 0;

                                    byte temp1_value_1 = 0;
                                    byte temp2_value_1 = 0;
                                    byte temp3_value_1 = 0;
                                    byte temp4_value_1 = 0;

                                    UInt16 temp1_value_2 = 0;
                                    UInt16 temp2_value_2 = 0;
                                    UInt16 temp3_value_2 = 0;
                                    UInt16 temp4_value_2 = 0;
                                    UInt32 temp_value_32 = 0;
                                    byte temp_value = 0;

                                    // These fields are assembled most significant byte first with
                                    // shift and OR rather than with ReadWordFromBuffer. For
                                    // example, bytes 0x01, 0x02 form 0x0102 (258). Bytes 0 to 5
                                    // give a 48-bit value and bytes 6 to 13 give a 64-bit value.
                                    for (byte i = 0; i < 6; i++)
                                    {
                                        temp_value_64 = temp_value_64 << 8;
                                        temp_value_64 = temp_value_64 | NFC_V1.g_aryAnswer[i];
                                    }

                                    for (byte i = 6; i < 14; i++)
                                    {
                                        temp_value1_64 = temp_value1_64 << 8;
                                        temp_value1_64 = temp_value1_64 | NFC_V1.g_aryAnswer[i];
                                    }

                                    temp1_value_1 = NFC_V1.g_aryAnswer[14];
                                    temp2_value_1 = NFC_V1.g_aryAnswer[15];
                                    temp3_value_1 = NFC_V1.g_aryAnswer[16];
                                    temp4_value_1 = NFC_V1.g_aryAnswer[17];

                                    for (byte i = 18; i < 20; i++)
                                    {
                                        temp1_value_2 = (UInt16)(temp1_value_2 << 8);
                                        temp1_value_2 = (UInt16)(temp1_value_2 | NFC_V1.g_aryAnswer[i]);
                                    }

                                    for (byte i = 20; i < 22; i++)
                                    {
                                        temp2_value_2 = (UInt16)(temp2_value_2 << 8);
                                        temp2_value_2 = (UInt16)(temp2_value_2 | NFC_V1.g_aryAnswer[i]);
                                    }

                                    for (byte i = 22; i < 24; i++)
                                    {
                                        temp3_value_2 = (UInt16)(temp3_value_2 << 8);
                                        temp3_value_2 = (UInt16)(temp3_value_2 | NFC_V1.g_aryAnswer[i]);
                                    }

                                    for (byte i = 24; i < 26; i++)
                                    {
                                        temp4_value_2 = (UInt16)(temp4_value_2 << 8);
                                        temp4_value_2 = (UInt16)(temp4_value_2 | NFC_V1.g_aryAnswer[i]);
                                    }

                                    // Bytes 26 to 28 form a 24-bit value, and byte 29 is taken on
                                    // its own.
                                    for (byte i = 26; i < 29; i++)
                                    {
                                        temp_value_32 = temp_value_32 << 8;
                                        temp_value_32 = temp_value_32 | NFC_V1.g_aryAnswer[i];

                                    }

                                    temp_value = NFC_V1.g_aryAnswer[29];

                                    //Show.
                                    frmD4i.Show_GTIN(temp_value_64);
                                    frmD4i.Show_ID_Number(temp_value1_64);
                                    frmD4i.Show_Rated_Life(temp1_value_1);
                                    frmD4i.Show_Rated_Temp(temp2_value_1);
                                    frmD4i.Show_Man_YY(temp3_value_1);
                                    frmD4i.Show_Man_WW(temp4_value_1);

                                    frmD4i.Show_InputPwr(temp1_value_2);
                                    frmD4i.Show_InputPwrMin(temp2_value_2);
                                    frmD4i.Show_AcVoltMin(temp3_value_2);
                                    frmD4i.Show_AcVoltMax(temp4_value_2);

                                    frmD4i.Show_LightOutput(temp_value_32);
                                    frmD4i.Show_CRI(temp_value);
                                }
                            }
                            else
                            {
                                bCommunicationError = true;
                            }

                            if ((NFC_V1.ReadBlock(104)))
                            {
                                if ((CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0))
                                {
                                    UInt16 u16_Temp32 = 0;
                                    byte u8_Temp32;
                                    string str;
                                    int int_Temp1;
                                    UInt16 u16_Temp1_32;
                                    byte u8_Temp1_32;

                                    // Block 104 holds a 16-bit value from bytes 0 and 1 (first
                                    // byte high), a byte at offset 2, 24 text bytes at offsets 3
                                    // to 26, a 16-bit value from bytes 27 and 28 and a byte at
                                    // offset 29.
                                    for (byte i = 0; i < 2; i++)
                                    {
                                        u16_Temp32 = (UInt16)(u16_Temp32 << 8);
                                        u16_Temp32 = (UInt16)(u16_Temp32 | NFC_V1.g_aryAnswer[i]);
                                    }

                                    u8_Temp32 = NFC_V1.g_aryAnswer[2];

                                    str = null;
                                    for (byte i = 3; i < 27; i++)
                                    {
                                        str = str + ((char)NFC_V1.g_aryAnswer[i]).ToString();
                                    }

                                    // The text is cut at its first zero byte only when that byte
                                    // is at index 2 or later. For example, "RED" followed by a
                                    // zero gives "RED". A zero at index 0 or 1, or no zero at all
                                    // in the 24 bytes, sets the text to null.
                                    int_Temp1 = str.IndexOf((char)0x00);
                                    if (int_Temp1 > 1)
                                        str = str.Remove(int_Temp1, str.Length - int_Temp1);
                                    else
                                        str = null;


                                    u16_Temp1_32 = 0;
                                    for (byte i = 27; i < 29; i++)
                                    {
                                        u16_Temp1_32 = (UInt16)(u16_Temp1_32 << 8);
                                        u16_Temp1_32 = (UInt16)(u16_Temp1_32 | NFC_V1.g_aryAnswer[i]);


                                    }
                                    u8_Temp1_32 = NFC_V1.g_aryAnswer[29];

                                    //Show.
                                    frmD4i.Show_CCT(u16_Temp32);
                                    frmD4i.Show_DisTyp(u8_Temp32);
                                    frmD4i.Show_Color(str);
                                    frmD4i.Show_Rated_Starts(u16_Temp1_32);
                                    frmD4i.Show_BPS_Sta(u8_Temp1_32);
                                }
                            }
                            else
                            {
                                bCommunicationError = true;
                            }

                            bool id_first_read = false;
                            if ((NFC_V1.ReadBlock(112)))
                            {
                                if ((CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0))
                                {
                                    string str = null;

                                    // All 30 bytes are turned into chars, including any zero
                                    // bytes. Setting id_first_read is what allows block 120 to
                                    // append its part.
                                    for (byte i = 0; i < 30; i++)
                                    {
                                        str = str + ((char)NFC_V1.g_aryAnswer[i]).ToString();
                                    }

                                    frmD4i.Show_ID_String(str);
                                    id_first_read = true;
                                }
                            }
                            else
                            {
                                bCommunicationError = true;
                            }

                            if ((NFC_V1.ReadBlock(120)))
                            {
                                if ((CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0) && id_first_read)
                                {
                                    string str1 = null;
                                    string str2 = null;

                                    for (byte i = 0; i < 30; i++)
                                    {
                                        str1 = str1 + ((char)NFC_V1.g_aryAnswer[i]).ToString();
                                    }

                                    // Block 120 appends to what block 112 just showed, so it must
                                    // follow block 112. If block 112 failed, the earlier text stays.
                                    str2 = frmD4i.Get_ID_String();
                                    str2 = str2 + str1;

                                    frmD4i.Show_ID_String(str2);
                                }
                            }
                            else
                            {
                                bCommunicationError = true;
                            }
                        }

                        // After a failed pass the next tick comes in 200 ms. After a clean pass it
                        // comes in 1000 ms. In both cases the tick goes to stage 4, which restarts
                        // the reads.
                        if ((bCommunicationError))
                        {
                            label_STATUS.Text = str_Search;
                            set_ok_flag(false);

                            tmr_nfc_Read.Interval = 200;
                        }
                        else
                        {
                            label_STATUS.Text = str_Read_End_OK;
                            set_ok_flag(true);

                            tmr_nfc_Read.Interval = 1000;
                        }

                        // Stage 4 is reached after every read pass, whether or not it had errors.
                        bStatus_NFC_Read_In_Process++;
                        tmr_nfc_Read.Start();
                    }
                    else
                        if ((bStatus_NFC_Read_In_Process == 4))
                        {
                            // The next tick is 500 ms away. It reads every block again in stage 3
                            // unless USBHandlecheck returns above zero, which sends it back to
                            // connecting in stage 1.
                            if ((NFC_V1.USBHandlecheck() > 0))
                                bStatus_NFC_Read_In_Process = 1;
                            else
                                bStatus_NFC_Read_In_Process = 3;

                            tmr_nfc_Read.Interval = 500;
                            tmr_nfc_Read.Start();

                        }

        }



    }
}

/*
 * Reads a driver's configuration over the NFC_V2 link as a timer-driven state machine held in
 * bStatus_NFC_Read_In_Process, doing one step per tick of tmr_nfc_v2_read. From state 2 on, each
 * step reads the reply to the block request sent by the previous tick with NFC_V2.Read. It decodes
 * the big-endian fields into frmHome, frmTmr, frmOTP, frmCLO, frmDMX, frmDAL and frmD4i, then
 * requests the next block range, advances the state and restarts the timer. States 10 to 14 pass
 * through quickly when the DAL or D4i buttons are hidden. State 15 reports the outcome and loops
 * back to state 1 unless bInform_NFC_Read_Stop is set, so reading repeats until stopped or the
 * link closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WindowsFormsApplication_AirSet
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// A tick in state 0, or in any state above 15, matches no branch. It only stops both
        /// timers and returns, leaving the read timer stopped. Starting a round needs the state set
        /// to 1 and tmr_nfc_v2_read started.
        /// </summary>
        private void tmr_nfc_v2_read_Tick(object sender, EventArgs e)
        {

            // tmr_Connect is stopped on every tick, so it stays off while this reader runs.
            tmr_Connect.Stop();

            // The timer is stopped first and started again only at the end of a step that wants
            // another tick. A slow NFC call therefore cannot overlap the next tick, and every
            // early return leaves reading halted.
            tmr_nfc_v2_read.Stop();
            // Each step gets the normal reply delay by default. Steps that skip a hidden DAL or
            // D4i block, and states 14 and 15, overwrite it afterwards with a shorter or longer
            // pause.
            tmr_nfc_v2_read.Interval = nfc_v2_set_read_dly_ms;
            update_write_Cycle(false, null);

            // Check Connect
            if (!NFC_V2.IsOpen())
            {
                // With the port closed, the state returns to 0 so a later restart begins from
                // state 1 again. The timer was already stopped above and is not restarted here.
                bInform_NFC_Read_Stop = true;
                bStatus_NFC_Read_In_Process = 0;
                label_STATUS.Text = str_Err3;
                set_ok_flag(false);
                change_EnableSTA_Button(true);
                return;
            }

            // State 1 begins a round. It only sends a request; the reply is read on the next tick,
            // after the configured delay.
            if (1 == bStatus_NFC_Read_In_Process)
            {
                // Show info "Reading..."
                set_ok_flag(false);

                // If Read-and-Write fail
                if (bInform_NFC_Read_Stop)
                {
                    // A stop request is honoured here and again in state 15. No new request is
                    // sent, and the timer stays stopped.
                    bStatus_NFC_Read_In_Process = 0;
                    change_EnableSTA_Button(true);
                    return;
                }

                // One block at address 96 is requested ahead of the main reads, so state 2 can
                // take the hardware revision before state 3 decodes the model name and passes both
                // on.
                byte b_StartAddr = 96;
                NFC_V2.Read_NFC_blocks(b_StartAddr, 1);

                // Next
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
                return;
            }


            // State 2 takes the single-block reply from state 1. No checksum is tested here, and
            // only the first three bytes are used.
            if (2 == bStatus_NFC_Read_In_Process)
            {
                // Cleared every round, so a failed or blank read passes revision 0 to the
                // model-name step instead of the previous driver's value.
                HW_Rev_Read = 0;
                if (NFC_V2.Read())
                {
                    byte HW0 = NFC_V2.ReadBuffer[0];
                    byte HW1 = NFC_V2.ReadBuffer[1];
                    // Bytes 0 and 1 act as a marker. If either is 0x00 or 0xFF, the block counts
                    // as blank and byte 2 is ignored. Example: 0x12, 0x34, 0x05 gives revision 5;
                    // 0xFF, 0x34, 0x05 gives 0.
                    if (HW0 != 0xff && HW1 !=0xff && HW0 != 0x00 && HW1 != 0x00)
                    {
                        HW_Rev_Read = NFC_V2.ReadBuffer[2];
                    }
                }
                    
                label_STATUS.Text = str_Reading + "0%";
                // This is the only place the failure flag is cleared. Any failed NFC_V2.Read from
                // state 3 to 14 of this round makes state 15 report the search text. A checksum
                // mismatch alone does not set the flag.
                nfc_v2_read_fail = false;

                byte StartAddr = 0;
                // Eight blocks from address 0 hold the model name that state 3 decodes.
                NFC_V2.Read_NFC_blocks(StartAddr, 8);

                // Next
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
                return;
            }

            if (3 == bStatus_NFC_Read_In_Process)
            {
                // States 3 to 8 share one pattern. The reply is used only if NFC_V2.Read succeeds
                // and the checksum over the first 32 bytes of ReadBuffer is 0. The round is marked
                // failed only when Read itself fails, and the next range is always requested, so
                // one bad block does not stop the round.
                if (NFC_V2.Read())
                {
                    // Check sum
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                    {
                        // Driver Model Name
                        string model_name = null;
                        // All 32 bytes become characters one to one, so trailing NUL or padding
                        // bytes stay in the name. Appending to a null string is allowed in C# and
                        // yields the text.
                        for (byte i = 0; i < 32; i++)
                        {
                            model_name += ((char)NFC_V2.ReadBuffer[i]).ToString();
                        }
                        // The raw 32-character name goes to the home form and, together with the
                        // revision from state 2, to the UI update.
                        frmHome.SetDrvModel(model_name); 

                        // Show UI for Hardware Revsion
                        UI_change_by_ModelName(model_name, HW_Rev_Read);

                        label_STATUS.Text = str_Reading + "10%";
                    }
                }
                else
                {
                    // On a failed read the status shows the search text, and the request below is
                    // still sent so the sequence moves on.
                    nfc_v2_read_fail = true;
                    label_STATUS.Text = str_Search;
                }

                // Eight blocks from address 16 hold the current range and the dimming-off levels
                // read in state 4.
                byte StartAddr = 16;
                NFC_V2.Read_NFC_blocks(StartAddr, 8);

                // Next
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
                return;
            }

            if (4 == bStatus_NFC_Read_In_Process)
            {
                if (NFC_V2.Read())
                {
                    // Check sum
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                    {
                        // Iout range
                        ushort I_max = NFC_V2.ReadBuffer[0];
                        // Bytes are big-endian: I_max = buffer[0] * 256 + buffer[1], so 0x05, 0xDC
                        // gives 1500. I_min uses bytes 2 and 3 the same way.
                        I_max <<= 8;
                        I_max += NFC_V2.ReadBuffer[1];
                        ushort I_min = NFC_V2.ReadBuffer[2];
                        I_min <<= 8;
                        I_min += NFC_V2.ReadBuffer[3];
                        frmHome.SetIoutRang(I_max, I_min);

                        // Dimming off mode
                        ushort L_High = (ushort)((NFC_V2.ReadBuffer[8] << 8) + NFC_V2.ReadBuffer[9]);
                        // The dimming-off levels are stored in hundredths. Bytes 10-11 give the
                        // low level and bytes 8-9 the high level, each divided by 100 as a double.
                        // So 0x03, 0xE8 becomes 10.00 and 0x00, 0x64 becomes 1.00.
                        double L_Low  = (NFC_V2.ReadBuffer[10] << 8) + NFC_V2.ReadBuffer[11];
                        L_Low /= 100;
                        frmHome.SetDimOff_L(L_Low);
                        // L_Low is reused to carry the high level so it is also divided as a
                        // double. The low value has already been handed over, so overwriting it
                        // loses nothing.
                        L_Low = L_High;
                        L_Low /= 100;
                        frmHome.SetDimOff_H(L_Low);



                        label_STATUS.Text = str_Reading + "20%";
                    }
                }
                else
                {
                    nfc_v2_read_fail = true;
                    label_STATUS.Text = str_Search;
                }

                // Eight blocks from address 32 hold the set current, the dimming mode, the DMX
                // address and the timer profile read in state 5.
                byte StartAddr = 32;
                NFC_V2.Read_NFC_blocks(StartAddr, 8);

                // Next
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
                return;
            }

            if (5 == bStatus_NFC_Read_In_Process)
            {
                if (NFC_V2.Read())
                {
                    // Check sum
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                    {
                        // Iout read
                        ushort I_set = NFC_V2.ReadBuffer[0];
                        I_set <<= 8;
                        I_set += NFC_V2.ReadBuffer[1];
                        // Byte 2 is the dimming mode. Below, it decides whether bytes 4 to 28 are
                        // read as a timer profile.
                        byte b_Dim_Mode = NFC_V2.ReadBuffer[2];

                        // DMX
                        if (tBtn_DMX.Visible)
                        {
                            // The DMX address in bytes 4-5 is taken only while the DMX button is
                            // visible. In a timer mode, the same bytes are also read as the first
                            // timer level below.
                            ushort Addr = NFC_V2.ReadBuffer[4];
                            Addr <<= 8;
                            Addr += NFC_V2.ReadBuffer[5];
                            frmDMX.Set_ShortAddr(Addr);
                        }

                        // Current
                        frmHome.SetIoutRead(I_set);
                        frmHome.ResetIoutSet(I_set);

                        // Dimming mode
                        frmHome.SetDimModeNFC(b_Dim_Mode);
                        frmTmr.SetModeNFC(b_Dim_Mode);

                        // Timer mode or potentionmeter dimming mode
                        if (b_Dim_Mode == 0x0B || b_Dim_Mode == 0x0E || b_Dim_Mode == 0x0F)
                        {
                            // Timer segments
                            ushort ts_lev,ts_tim;
                            // Modes 0x0B, 0x0E and 0x0F carry six 4-byte segments starting at byte
                            // 4. Each holds the level in its first two bytes and the time in the
                            // next two, both big-endian, so segment 5 occupies bytes 24 to 27.
                            for (byte i = 0; i < 6; i++)
                            {
                                ts_lev = NFC_V2.ReadBuffer[ i * 4 + 4]; ts_lev <<= 8; ts_lev += NFC_V2.ReadBuffer[ i * 4 +  5];
                                ts_tim = NFC_V2.ReadBuffer[ i * 4 + 6]; ts_tim <<= 8; ts_tim += NFC_V2.ReadBuffer[ i * 4 +  7];
                                TsDimLev[i] = ts_lev;
                                TsDimTim[i] = ts_tim;
                            }

                            // Timer slewrate
                            TsSlewRate = (ushort)TsDimTim[5];

                            // Dimming lev ( 0~1024 ==> 0~100 )
                            for (byte i = 0; i < 6; i++)
                            {
                                // Raw levels of 0 to 1024 become whole percentages via raw * 100 /
                                // 1024 and Math.Round, which by default rounds a .5 to the even
                                // neighbour. So 512 gives 50, 300 gives 29.30 and so 29, and 128
                                // gives 12.5 and so 12.
                                double dim_lev = TsDimLev[i];
                                dim_lev *= 100;
                                dim_lev /= 1024;
                                TsDimLev[i] = (ushort)Math.Round(dim_lev);
                                if (dim_lev - TsDimLev[i] > 0.6)
                                {
                                    TsDimLev[i]++;
                                }
                            }

                            // Dimming time ( 100ms ==> 10ms resolution )
                            if (b_Dim_Mode == 0x0E)
                            {
                                // Only the first five time fields are scaled, because TsDimTim[5]
                                // already holds the slew rate. Example: 3 becomes 300. The product
                                // stays a double, so raw values above 655 are not cut to 16 bits.
                                for (byte i = 0; i < 5; i++)
                                {
                                    double Val = TsDimTim[i];
                                    Val *= 100;
                                    TsDimTim[i] = Val;
                                }
                            }

                            // Tmr store
                            frmTmr.SetConfig(b_Dim_Mode, TsDimLev, TsDimTim, TsSlewRate);

                            // Midnight
                            frmTmr.SetMidNight(NFC_V2.ReadBuffer[28]);
                        }

                        label_STATUS.Text = str_Reading + "30%";
                    }
                }
                else
                {
                    nfc_v2_read_fail = true;
                    label_STATUS.Text = str_Search;
                }

                // Eight blocks from address 40 hold the OTP settings read in state 6.
                byte StartAddr = 40;
                NFC_V2.Read_NFC_blocks(StartAddr, 8);

                // Next
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
                return;
            }

            if (6 == bStatus_NFC_Read_In_Process)
            {
                if (NFC_V2.Read())
                {
                    // Check sum
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                    {
                        // These starting values are all replaced by the buffer reads below before
                        // they are used.
                        ushort OTP_Hi = 1600;
                        ushort OTP_Lo = 1600;
                        byte   OTP_Lv = 100;

                        // OTP hi and Lo level
                        OTP_Lo = (ushort)(((NFC_V2.ReadBuffer[ 4] << 8) + NFC_V2.ReadBuffer[ 5]) / 10);
                        // OTP_Lo comes from bytes 4-5 and OTP_Hi from bytes 6-7, both big-endian
                        // and divided by 10 in integer arithmetic. So 0x3E, 0x80 (16000) gives
                        // 1600, and 0x00, 0x0F (15) gives 1.
                        OTP_Hi = (ushort)(((NFC_V2.ReadBuffer[ 6] << 8) + NFC_V2.ReadBuffer[ 7]) / 10);

                        // Byte 17 is the OTP level and byte 18 the enable marker.
                        OTP_Lv = NFC_V2.ReadBuffer[17];
                        byte b_OTP_Ena = NFC_V2.ReadBuffer[18];
                        {
                            // Clamping keeps both limits within 1 to 1600, then forces Lo to be no
                            // higher than Hi. A blank 0xFF, 0xFF pair gives 65535 / 10 = 6553 and
                            // is cut to 1600, while zero is raised to 1.
                            if (OTP_Hi > 1600) OTP_Hi = 1600;
                            if (OTP_Lo > 1600) OTP_Lo = 1600;
                            if (OTP_Hi < 1) OTP_Hi = 1;
                            if (OTP_Lo < 1) OTP_Lo = 1;
                            if (OTP_Lo > OTP_Hi) OTP_Lo = OTP_Hi;
                            // Levels from 1 to 99 are kept. Anything else, including 0 and 0xFF,
                            // becomes 100.
                            if (OTP_Lv > 99) OTP_Lv = 100;
                            if (OTP_Lv < 1) OTP_Lv = 100;
                        }


                        // Only the exact byte 0xE0 enables OTP; any other value, blank 0xFF
                        // included, disables it.
                        if (b_OTP_Ena == 0xE0)
                        {
                            frmHome.SetLampOTPEna(true);
                        }
                        else
                        {
                            frmHome.SetLampOTPEna(false);
                        }

                        // The flag is read back from the home form, and the OTP settings are
                        // pushed only when it is enabled. A disabled driver leaves frmOTP
                        // untouched by this round.
                        if (frmHome.GetLampOTPEna())
                        {
                            frmOTP.Reset_Config(OTP_Hi, OTP_Lo, OTP_Lv);
                        }
                        label_STATUS.Text = str_Reading + "40%";
                    }
                }
                else
                {
                    nfc_v2_read_fail = true;
                    label_STATUS.Text = str_Search;
                }

                // Eight blocks from address 48, and in state 7 those from 56, hold the two halves
                // of the CLO profile read in states 7 and 8.
                byte StartAddr = 48;
                NFC_V2.Read_NFC_blocks(StartAddr, 8);

                // Next
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
                return;
            }


            if (7 == bStatus_NFC_Read_In_Process)
            {
                // The counter is reset in state 7 before the first half is read, so it counts only
                // halves loaded in this round.
                clo_v2_halves_read = 0;
                if (NFC_V2.Read())
                {
                    // Check sum
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                    {
                        // CLO enble
                        if (NFC_V2.ReadBuffer[30] == 0xE0)
                        {
                            // Byte 30 of the first CLO block holds the enable marker; only 0xE0
                            // enables CLO.
                            frmHome.SetCLOEna(true);
                        }
                        else
                        {
                            frmHome.SetCLOEna(false);
                        }

                        if (frmHome.GetCLOEna())
                        {
                            // level dim level 0~13 (4 Byte per dim level)
                            UInt16 L_dim, L_time;
                            // Seven 4-byte pairs fill bytes 0 to 27, each a level then a time,
                            // both big-endian. They are stored at indices 0 to 6, and state 8
                            // fills indices 7 to 13 the same way.
                            for (byte i = 0; i < 7; i++)
                            {
                                L_dim = NFC_V2.ReadBuffer[i * 4]; L_dim <<= 8; L_dim += NFC_V2.ReadBuffer[i * 4 + 1];
                                L_time = NFC_V2.ReadBuffer[i * 4 + 2]; L_time <<= 8; L_time += NFC_V2.ReadBuffer[i * 4 + 3];
                                CLO_DimLev[i] = L_dim;
                                CLO_DimTim[i] = L_time;
                            }
                            clo_v2_halves_read++;
                        }

                        label_STATUS.Text = str_Reading + "50%";
                    }
                }
                else
                {
                    nfc_v2_read_fail = true;
                    label_STATUS.Text = str_Search;
                }

                byte StartAddr = 56;
                NFC_V2.Read_NFC_blocks(StartAddr, 8);

                // Next
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
                return;
            }

            if (8 == bStatus_NFC_Read_In_Process)
            {
                if (NFC_V2.Read())
                {
                    // Check sum
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                    {
                        // This uses the enable flag set in state 7. If state 7's read failed, the
                        // flag is whatever an earlier round left, but the counter stays below 2
                        // and no conversion runs.
                        if (frmHome.GetCLOEna())
                        {
                            // level dim level 0~13 (4 Byte per dim level)
                            UInt16 L_dim, L_time;
                            for (byte i = 0; i < 7; i++)
                            {
                                L_dim = NFC_V2.ReadBuffer[i * 4]; L_dim <<= 8; L_dim += NFC_V2.ReadBuffer[i * 4 + 1];
                                L_time = NFC_V2.ReadBuffer[i * 4 + 2]; L_time <<= 8; L_time += NFC_V2.ReadBuffer[i * 4 + 3];
                                CLO_DimLev[i+7] = L_dim;
                                CLO_DimTim[i+7] = L_time;
                            }
                            clo_v2_halves_read++;
                        }

                        label_STATUS.Text = str_Reading + "60%";
                    }
                }
                else
                {
                    nfc_v2_read_fail = true;
                    label_STATUS.Text = str_Search;
                }

                // Recaluate dimming level
                if (frmHome.GetCLOEna() && clo_v2_halves_read == 2)
                {
                    {
                        // Runs in place once per round, only when both halves were loaded in this
                        // round, so values converted in an earlier round are not converted again.
                        // After this, CLO_DimLev holds percentages rather than raw 0..1024 values.
                        for(byte i=0;i<14;i++)
                        {
                            // Each raw level of 0 to 1024 becomes raw * 100 / 1024 and is then
                            // snapped to a half step. A fraction above 0.5 goes up to the next
                            // whole number, a fraction of exactly 0 or 0.5 stays, and any other
                            // fraction becomes .5. Examples: 520 gives 50.78 and so 51; 300 gives
                            // 29.30 and so 29.5; 512 gives 50.
                            double dim_lev = (double)CLO_DimLev[i];
                            dim_lev *= 100;
                            dim_lev /= 1024;
                            double check1 = dim_lev - Math.Truncate(dim_lev);
                            if (check1 > 0.5)
                            {
                                dim_lev = Math.Truncate(dim_lev) + 1;
                            }
                            else if (check1 == 0.5 || check1 == 0)
                            {
            
                            }
                            else
                            {
                                dim_lev = Math.Truncate(dim_lev) + 0.5;
                            }
                            CLO_DimLev[i] = (decimal)dim_lev;
                        }
                        for (byte i=1;i<14;i++)
                        {
                            // Times from index 1 on are divided by 1000; index 0 keeps its raw
                            // value.
                            CLO_DimTim[i] /= 1000;
                        }
                        frmCLO.SetConfig(CLO_DimLev, CLO_DimTim);
                    }
                }



                // Eight blocks from address 96 again, this time for the revision and hour counters
                // read in state 9. State 1 fetched only the first block of this range.
                byte StartAddr = 96;
                NFC_V2.Read_NFC_blocks(StartAddr, 8);

                // Next
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
                return;
            }

            if (9 == bStatus_NFC_Read_In_Process)
            {
                // Unlike states 3 to 8, this block is used without the checksum test. The hour
                // records carry their own byte-sum check instead.
                if (NFC_V2.Read())
                {
                    // Total of hours
                    {
                        string total_hours = null;
                        UInt16 Hr_Cycle_Read, Hr_Power_On_Read;
                        // Bytes 0 and 1 form the firmware revision text. A blank 0xFF is replaced,
                        // so an all-0xFF pair shows as 1.0.
                        byte b0 = NFC_V2.ReadBuffer[0];
                        byte b1 = NFC_V2.ReadBuffer[1];
                        if (b0 == 255)
                        {
                            b0 = 1;
                        }
                        if (b1 == 255)
                        {
                            b1 = 0;
                        }
                        frmHome.SetFwRevision(b0.ToString() + "." + b1.ToString());
                        // An hour record of 0, 0, 0xFF, 0xFF is treated as a fresh counter and
                        // shown as zero hours without further checks.
                        if ((0 == NFC_V2.ReadBuffer[4]) && (0 == NFC_V2.ReadBuffer[5]) && (255 == NFC_V2.ReadBuffer[6]) && (255 == NFC_V2.ReadBuffer[7]))
                            total_hours = "0" + " " + str_Hours;
                        else
                        {

                            // A 4-byte hour record is valid when the low byte of the sum of its
                            // first three bytes equals the fourth. Example: 0x01, 0x02, 0x03 needs
                            // 0x06, and 0x80, 0x80, 0x05 wraps to 0x05. An invalid record counts
                            // as 0.
                            if ((byte)(NFC_V2.ReadBuffer[4] + NFC_V2.ReadBuffer[5] + NFC_V2.ReadBuffer[6]) != NFC_V2.ReadBuffer[7])
                            {
                                Hr_Cycle_Read = 0;
                            }
                            else
                            {
                                // The hour count is the first two bytes of the record, big-endian.
                                // The record at bytes 8 to 11 is read the same way.
                                Hr_Cycle_Read = NFC_V2.ReadBuffer[4];
                                Hr_Cycle_Read <<= 8;
                                Hr_Cycle_Read += NFC_V2.ReadBuffer[5];
                            }

                            if ((byte)(NFC_V2.ReadBuffer[8] + NFC_V2.ReadBuffer[9] + NFC_V2.ReadBuffer[10]) != NFC_V2.ReadBuffer[11])
                            {
                                Hr_Power_On_Read = 0;
                            }
                            else
                            {
                                Hr_Power_On_Read = NFC_V2.ReadBuffer[8];
                                Hr_Power_On_Read <<= 8;
                                Hr_Power_On_Read += NFC_V2.ReadBuffer[9];
                            }

                            // The larger of the two counters is shown. On a tie the power-on
                            // counter is used, which gives the same number.
                            if (Hr_Cycle_Read > Hr_Power_On_Read)
                            {
                                total_hours = Hr_Cycle_Read.ToString();
                            }
                            else
                            {
                                total_hours = Hr_Power_On_Read.ToString();
                            }

                            total_hours = total_hours + " " + str_Hours;
                        }
                        frmCLO.SetTotalHours(total_hours);
                    }

                    // power on hour
                    decimal pwr_on_time = 0;
                    {

                        // When bytes 8 and 9 are both 0xFF and bytes 10 and 11 match, byte 10 is
                        // used directly. This case needs its own branch because 255 + 255 + x
                        // wraps to x - 2, which can never equal x under the sum test.
                        if ((255 == NFC_V2.ReadBuffer[8]) && (255 == NFC_V2.ReadBuffer[9]) && (NFC_V2.ReadBuffer[10] == NFC_V2.ReadBuffer[11]))
                        {
                            pwr_on_time = NFC_V2.ReadBuffer[10];
                        }
                        else
                        {
                            byte Hr_Cycle;
                            byte Hr_Power_On;
                            if ((byte)(NFC_V2.ReadBuffer[4] + NFC_V2.ReadBuffer[5] + NFC_V2.ReadBuffer[6]) != NFC_V2.ReadBuffer[7])
                            {
                                Hr_Cycle = 0;
                            }
                            else
                            {
                                // Otherwise the third byte of each valid record is the count, with
                                // a blank 0xFF taken as 0, and the larger of the two is kept.
                                Hr_Cycle = NFC_V2.ReadBuffer[6];
                                if (Hr_Cycle == 0xff)
                                {
                                    Hr_Cycle = 0;
                                }
                            }

                            if ((byte)(NFC_V2.ReadBuffer[8] + NFC_V2.ReadBuffer[9] + NFC_V2.ReadBuffer[10]) != NFC_V2.ReadBuffer[11])
                            {
                                Hr_Power_On = 0;
                            }
                            else
                            {
                                Hr_Power_On = NFC_V2.ReadBuffer[10];
                                if (Hr_Power_On == 0xff)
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
                        // The count is halved as a decimal, so 7 becomes 3.5.
                        pwr_on_time /= 2;
                        frmTmr.SetPwrOnTime(pwr_on_time);
                    }

                    label_STATUS.Text = str_Reading + "70%";
                }
                else
                {
                    nfc_v2_read_fail = true;
                    label_STATUS.Text = str_Search;
                }

                {
                    // The DAL block at 72 is requested only when its button is visible. Otherwise
                    // no request is sent, and the 20 ms interval brings state 10 almost at once.
                    if (tBtn_DAL.Visible)
                    {
                        byte StartAddr = 72;
                        NFC_V2.Read_NFC_blocks(StartAddr, 8);
                        tmr_nfc_v2_read.Interval = nfc_v2_set_read_dly_ms;
                    }
                    else
                    {
                        tmr_nfc_v2_read.Interval = 20;
                    }
                }

                // Next
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
                return;
            }


            // State 10 reads the DAL reply only when the button is still visible at this tick,
            // matching the choice made in state 9.
            if (10 == bStatus_NFC_Read_In_Process)
            {
                // DAL
                if (tBtn_DAL.Visible)
                {
                    if (NFC_V2.Read())
                    {
                        // Check sum
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {
                            // Bytes 0 to 9 map in order onto the DAL settings, and byte 28 is
                            // passed on separately. Each is a single byte with no scaling.
                            frmDAL.Set_ShortAddr(NFC_V2.ReadBuffer[0]);
                            frmDAL.Set_DimmCurve(NFC_V2.ReadBuffer[1]);
                            frmDAL.Set_PowerOnLevel(NFC_V2.ReadBuffer[2]);
                            frmDAL.Set_SystemFailureLevel(NFC_V2.ReadBuffer[3]);
                            frmDAL.Set_MinimumLevel(NFC_V2.ReadBuffer[4]);
                            frmDAL.Set_MaximumLevel(NFC_V2.ReadBuffer[5]);
                            frmDAL.Set_FadeRate(NFC_V2.ReadBuffer[6]);
                            frmDAL.Set_FadeTime(NFC_V2.ReadBuffer[7]);
                            frmDAL.Set_ExtFadeTimeBase(NFC_V2.ReadBuffer[8]);
                            frmDAL.Set_ExtFadeTimeMult(NFC_V2.ReadBuffer[9]);
                            frmDAL.Set_EOF(NFC_V2.ReadBuffer[28]);

                            label_STATUS.Text = str_Reading + "75%";
                        }
                    }
                    else
                    {
                        nfc_v2_read_fail = true;
                        label_STATUS.Text = str_Search;
                    }
                }

                {
                    // The same skip rule applies to the D4i blocks at 88, 104, 112 and 120 in
                    // states 10 to 13, each read back by the state that follows.
                    if (tBtn_D4i.Visible)
                    {
                        byte StartAddr = 88;
                        NFC_V2.Read_NFC_blocks(StartAddr, 8);
                        tmr_nfc_v2_read.Interval = nfc_v2_set_read_dly_ms;
                    }
                    else
                    {
                        tmr_nfc_v2_read.Interval = 20;
                    }
                }

                // Next
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
                return;
            }
            // Read Data from D4i
            if(11==bStatus_NFC_Read_In_Process)
            {
                if (tBtn_D4i.Visible)
                {
                    if (NFC_V2.Read())
                    {
                        // Check sum
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {
                            ulong  value;
                            // GTIN
                            value=0;
                            // Multi-byte D4i fields are shifted in big-endian. The GTIN is bytes 0
                            // to 5 as a 48-bit number, so 00 00 00 00 01 02 gives 258.
                            for(byte i=0;i<6;i++)
                            {
                                value <<=8;
                                value |= NFC_V2.ReadBuffer[i];
                            }
                            frmD4i.Show_GTIN(value);
                            // ID Number 
                            value = 0;
                            // The ID number takes bytes 6 to 13, filling all 64 bits of the ulong.
                            for(byte i=6;i<14;i++)
                            {
                                value <<= 8;
                                value |= NFC_V2.ReadBuffer[i];
                            }
                            frmD4i.Show_ID_Number(value);
                            // Rated life
                            value = NFC_V2.ReadBuffer[14];
                            // Single-byte fields pass through the ulong and are cast back to byte,
                            // so no bits are lost.
                            frmD4i.Show_Rated_Life((byte)value);
                            // Rate temp
                            value = NFC_V2.ReadBuffer[15];
                            frmD4i.Show_Rated_Temp((byte)value);
                            // YY
                            value = NFC_V2.ReadBuffer[16];
                            frmD4i.Show_Man_YY((byte)value);
                            // WW
                            value = NFC_V2.ReadBuffer[17];
                            frmD4i.Show_Man_WW((byte)value);
                            // Input Power
                            value = 0;
                            for (byte i = 18; i < 20; i++)
                            {
                                value <<=8;
                                value |= NFC_V2.ReadBuffer[i];
                            }
                            frmD4i.Show_InputPwr((ushort)value);
                            // Input Power Min
                            value = 0;
                            for (byte i = 20; i < 22; i++)
                            {
                                value <<= 8;
                                value |= NFC_V2.ReadBuffer[i];
                            }
                            frmD4i.Show_InputPwrMin((ushort)value);
                            // A.C Volt Min
                            value = 0;
                            for (byte i = 22; i < 24; i++)
                            {
                                value <<= 8;
                                value |= NFC_V2.ReadBuffer[i];
                            }
                            frmD4i.Show_AcVoltMin((ushort)value);
                            // A.C Volt Max
                            value = 0;
                            for (byte i = 24; i < 26; i++)
                            {
                                value <<= 8;
                                value |= NFC_V2.ReadBuffer[i];
                            }
                            frmD4i.Show_AcVoltMax((ushort)value);
                            // Light Output
                            value = 0;
                            // Light output spans the three bytes 26 to 28, so it can reach
                            // 16777215 and is passed as uint.
                            for (byte i = 26; i < 29; i++)
                            {
                                value <<= 8;
                                value |= NFC_V2.ReadBuffer[i];
                            }
                            frmD4i.Show_LightOutput((uint)value);
                            // CRI
                            value = NFC_V2.ReadBuffer[29];
                            frmD4i.Show_CRI((byte)value);
                            label_STATUS.Text = str_Reading + "80%";
                        }
                    }
                    else
                    {
                        nfc_v2_read_fail = true;
                        label_STATUS.Text = str_Search;
                    }
                }


                {
                    if (tBtn_D4i.Visible)
                    {
                        byte StartAddr = 104;
                        NFC_V2.Read_NFC_blocks(StartAddr, 8);
                        tmr_nfc_v2_read.Interval = nfc_v2_set_read_dly_ms;
                    }
                    else
                    {
                        tmr_nfc_v2_read.Interval = 20;
                    }
                }

                // Next
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
                return;
            }
            // Read Data from D4i
            if (12 == bStatus_NFC_Read_In_Process)
            {
                if (tBtn_D4i.Visible)
                {
                    if (NFC_V2.Read())
                    {
                        // Check sum
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {
                            ushort u16Val;
                            byte u8Val;
                            // CCT
                            u16Val = 0;
                            // CCT is bytes 0-1, big-endian, so 0x0B, 0xB8 gives 3000.
                            for (byte i = 0; i < 2;i++ )
                            {
                                u16Val <<= 8;
                                u16Val |= NFC_V2.ReadBuffer[i];
                            }
                            frmD4i.Show_CCT(u16Val);
                            // Disturbance Type
                            u8Val = NFC_V2.ReadBuffer[2];
                            frmD4i.Show_DisTyp(u8Val);
                            string str;
                            // Color
                            str = null;
                            // The color text is the 24 bytes from 3 to 26, each taken as one
                            // character.
                            for (byte i = 3; i < 27; i++)
                            {
                                str += ((char)NFC_V2.ReadBuffer[i]).ToString();
                            }
                            // Get the string.First string end flag ='\0'
                            int index = str.IndexOf('\0');

                            // The text is cut at the first NUL only when that NUL is at index 2 or
                            // later. If the NUL is at index 0 or 1, or there is none (IndexOf
                            // returns -1), null is shown instead. So RED followed by a NUL shows
                            // RED, while a one-letter name shows nothing.
                            if(index>1)
                            {
                                str = str.Remove(index,(str.Length-index));
                            }
                            else
                            {
                                str = null;
                            }

                            frmD4i.Show_Color(str);


                            // Rated_Starts
                            u16Val = 0;
                            for (byte i = 27; i < 29; i++)
                            {
                                u16Val <<= 8;
                                u16Val |= NFC_V2.ReadBuffer[i];
                            }
                            frmD4i.Show_Rated_Starts(u16Val);
                            // B.P.S status 
                            u8Val = NFC_V2.ReadBuffer[29];
                            frmD4i.Show_BPS_Sta(u8Val);
                            label_STATUS.Text = str_Reading + "85%";
                        }
                    }
                    else
                    {
                        nfc_v2_read_fail = true;
                        label_STATUS.Text = str_Search;
                    }
                }

                {
                    if (tBtn_D4i.Visible)
                    {
                        byte StartAddr = 112;
                        NFC_V2.Read_NFC_blocks(StartAddr, 8);
                        tmr_nfc_v2_read.Interval = nfc_v2_set_read_dly_ms;
                    }
                    else
                    {
                        tmr_nfc_v2_read.Interval = 20;
                    }
                }

                // Next
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
                return;
            }


            if (13 == bStatus_NFC_Read_In_Process)
            {
                // Cleared before the read, so state 14 appends only when the first half of the ID
                // string was loaded in this round.
                d4i_id_first_read = false;
                if (tBtn_D4i.Visible)
                {
                    if (NFC_V2.Read())
                    {
                        // Check sum
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {
                            // Pro_ID String
                            string str=null;
                            // The first 30 bytes form the first half of the ID string, NULs
                            // included.
                            for (byte i = 0; i < 30; i++)
                            {
                                str += ((char)NFC_V2.ReadBuffer[i]).ToString();
                            }
                            frmD4i.Show_ID_String(str);
                            d4i_id_first_read = true;
                            label_STATUS.Text = str_Reading + "90%";
                        }
                    }
                    else
                    {
                        nfc_v2_read_fail = true;
                        label_STATUS.Text = str_Search;
                    }
                }

                {
                    if (tBtn_D4i.Visible)
                    {
                        byte StartAddr = 120;
                        NFC_V2.Read_NFC_blocks(StartAddr, 8);
                        tmr_nfc_v2_read.Interval = nfc_v2_set_read_dly_ms;
                    }
                    else
                    {
                        tmr_nfc_v2_read.Interval = 20;
                    }
                }

                // Next
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
                return;
            }

            if (14 == bStatus_NFC_Read_In_Process)
            {
                if (tBtn_D4i.Visible)
                {
                    if (NFC_V2.Read())
                    {
                        // Check sum
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0 && d4i_id_first_read)
                        {
                            // Pro_ID String
                            string str = null;
                            string str_all;
                            for (byte i = 0; i < 30; i++)
                            {
                                str += ((char)NFC_V2.ReadBuffer[i]).ToString();
                            }
                            // get the first string
                            str_all = frmD4i.Get_ID_String();
                            // Appends to the text shown by state 13 in this round, giving up to 60
                            // characters with any NUL bytes left in. This state must stay directly
                            // after state 13; if state 13 failed, the earlier text stays.
                            str_all += str;
                            frmD4i.Show_ID_String(str_all);
                            label_STATUS.Text = str_Reading + "95%";
                        }
                    }
                    else
                    {
                        nfc_v2_read_fail = true;
                        label_STATUS.Text = str_Search;
                    }
                }
                // State 14 sends no request, so the 20 ms interval moves straight on to state 15.
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Interval = 20;
                tmr_nfc_v2_read.Start();
                return;
            }

            // State 15 ends the round. The interval chosen here is the pause before the next
            // round: 500 ms after any failed read, 3000 ms after a round with none.
            if (15 == bStatus_NFC_Read_In_Process)
            {
                // Show info "Read OK"
                if(nfc_v2_read_fail)
                {
                    label_STATUS.Text = str_Search;
                    set_ok_flag(false);
                    tmr_nfc_v2_read.Interval = 500;
                }
                else
                {
                    label_STATUS.Text = str_Read_End_OK;
                    set_ok_flag(true);
                    tmr_nfc_v2_read.Interval = 3000;
                }

                // If Read-and-Write fail
                if (bInform_NFC_Read_Stop)
                {
                    // On a stop request, the result just shown is overridden to not OK and the
                    // state returns to 0, leaving the timer stopped.
                    set_ok_flag(false);
                    tmr_nfc_v2_read.Stop();
                    bStatus_NFC_Read_In_Process = 0;
                    change_EnableSTA_Button(true);
                    return;
                } 
                
                // Next round
                bStatus_NFC_Read_In_Process = 1;
                // Otherwise the state is back at 1, so the whole configuration is read again after
                // the pause.
                tmr_nfc_v2_read.Start();
            }
        }
    }
}

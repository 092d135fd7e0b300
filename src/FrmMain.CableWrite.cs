/*
 * Writes the form's settings to a device over a cable link as a timer-driven sequence, running one
 * step on each tick of tmr_usb_Write. The counter bStatus_USB_Write_In_Process picks the step.
 * Most steps send one frame through CBL_PRG, and the step after waits cbl_v1_set_read_dly_ms and
 * then reads that frame's reply. Values are read from, and sometimes written back to, the frmHome,
 * frmTmr, frmOTP and frmCLO forms. After the first send, a failure is only recorded in usb_set_res
 * and the run goes on, so every frame still goes out before step 23 reports the outcome and, on
 * success, step 24 reads the settings back.
 */
#region Using directives

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using PROXDLL;
using CheckSum;

#endregion

namespace WindowsFormsApplication_AirSet
{
    public partial class FrmMain : Form 
    {                                 
        /// <summary>
        /// A run starts with the counter at 1. Each branch does its step, moves the counter and
        /// restarts the timer with the gap to the next tick. The only exceptions are the step 1
        /// send failure, the step 23 failure path and step 24, which end the run. A counter value
        /// with no branch, such as 0, leaves both timers stopped.
        /// </summary>
        private void timer_usb_Write_Tick(object sender, EventArgs e)
        {
            // Both timers are stopped first, so no connect tick and no second write tick can run
            // while this step talks to the cable.
            tmr_Connect.Stop();
            tmr_usb_Write.Stop();
            if (1 == bStatus_USB_Write_In_Process)
            {
                // usb_set_res holds the outcome that step 23 shows. Here 0 means no failure, 2 a
                // failed range read and 3 a failed write. Later steps overwrite it, so a write
                // failure replaces an earlier 2.
                usb_set_res = 0;
                // In every frame of this sequence 0x55 comes first and byte 1 is two less than the
                // frame length, here 6 for 8 bytes. Byte 6 differs from frame to frame, and the
                // last byte holds the value from CrcCheck.GetChecksum. Keep byte 1 in step with
                // the length if a frame is resized.
                byte[] bdata = new byte[] { 0x55, 0x06, 0x05, 0xFF, 0xFF, 0xFF, 0xEC, 0xFF };
                bdata[7] = CrcCheck.GetChecksum(bdata, 1, 7);
                // This is the only send whose result is checked. If it fails, the run ends here
                // with str_Err3 and does not reach step 23.
                if (CBL_PRG.SendMessage(bdata, 8))
                {
                    label_STATUS.Text = str_Writing;
                    bStatus_USB_Write_In_Process++;
                    // The step's send is done, so the next tick waits cbl_v1_set_read_dly_ms
                    // before reading the reply.
                    tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                    tmr_usb_Write.Start();
                }
                else
                {
                    label_STATUS.Text = str_Err3;
                    bStatus_USB_Write_In_Process = 0;

                    set_ok_flag(false);
                    change_EnableSTA_Button(true);
                }
            }
            else if (2 == bStatus_USB_Write_In_Process)
            {
                // Step 2 reads the reply to the range request. A length of 0 means nothing
                // arrived. A reply counts as valid when the checksum over all received bytes, its
                // own checksum byte included, comes out as zero. A valid reply with 0x15 in byte 2
                // counts as refused. Each of these failures sets 2.
                byte[] rdata = new byte[32];
                uint rdatalen = 0;
                CBL_PRG.ReceiveMessage(rdata, ref rdatalen);
                if (rdatalen > 0)
                {
                    if (CrcCheck.GetChecksum(rdata, 1, rdatalen) == 0)
                    {
                        if (rdata[2] != 0x15)
                        {
                            // The two limits arrive low byte first, Iout_L in bytes 7-8 and
                            // Iout_H in 9-10. For example 0x2C then 0x01 gives 300. SetIoutRang
                            // takes the maximum first.
                            ushort Iout_L = rdata[8];
                            Iout_L <<= 8;
                            Iout_L += rdata[7];
                            ushort Iout_H = rdata[10];
                            Iout_H <<= 8;
                            Iout_H += rdata[9];
                            frmHome.SetIoutRang(Iout_H, Iout_L);
                        }
                        else
                        {
                            usb_set_res = 2;
                        }
                    }
                    else
                    {
                        usb_set_res = 2;
                    }
                }
                else
                {
                    usb_set_res = 2;
                }
                // The run goes on whether or not the read worked, so the form's range is simply
                // left unchanged on failure.
                bStatus_USB_Write_In_Process++;
                // The reply has been read, so the next send can follow after only 5 ms.
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (3 == bStatus_USB_Write_In_Process)
            {
                // Step 3 sends the 0xE0 command with data bytes 0x55 0xAA. The send result is not
                // checked, so only the reply read in step 4 can flag a failure.
                byte[] bdata = new byte[] { 0x55, 0x08, 0x50, 0xFF, 0xFF, 0xFF, 0xE0, 0x55, 0xAA, 0xFF };
                bdata[9] = CrcCheck.GetChecksum(bdata, 1, 9);
                CBL_PRG.SendMessage(bdata, 10);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Write.Start();
            }
            else if (4 == bStatus_USB_Write_In_Process)
            {
                // This step and steps 6, 8, 10, 15 and 22 apply the same test to their replies. A
                // missing reply, a bad checksum or 0x15 in byte 2 each sets 3.
                byte[] rdata = new byte[32];
                uint rdatalen = 0;
                CBL_PRG.ReceiveMessage(rdata, ref rdatalen);
                if (rdatalen > 0)
                {
                    if (CrcCheck.GetChecksum(rdata, 1, rdatalen) == 0)
                    {
                        if (rdata[2] == 0x15)
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (5 == bStatus_USB_Write_In_Process)
            {
                // The value goes out low byte first. For example 350, which is 0x015E, is sent as
                // 0x5E 0x01.
                ushort ioutset = frmHome.GetIoutSet();
                byte[] bdata = new byte[] { 0x55, 0x08, 0x50, 0xFF, 0xFF, 0xFF, 0xED, 0xFF, 0xFF, 0xFF };
                bdata[7] = (byte)(ioutset);
                bdata[8] = (byte)(ioutset >> 8);
                bdata[9] = CrcCheck.GetChecksum(bdata, 1, 9);
                CBL_PRG.SendMessage(bdata, 10);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Write.Start();
            }
            else if (6 == bStatus_USB_Write_In_Process)
            {
                byte[] rdata = new byte[32];
                uint rdatalen = 0;
                CBL_PRG.ReceiveMessage(rdata, ref rdatalen);
                if (rdatalen > 0)
                {
                    if (CrcCheck.GetChecksum(rdata, 1, rdatalen) == 0)
                    {
                        if (rdata[2] == 0x15)
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (7 == bStatus_USB_Write_In_Process)
            {
                // In dim mode 4 the form's offsets are first overwritten with 0.00 and 0.2. The
                // read below then picks them up, so mode 4 always sends 0 here and 20 in step 9.
                if (frmHome.GetDimMode() == 4)
                {
                    frmHome.SetDimOff_L(0.00);
                    frmHome.SetDimOff_H(0.2);
                }
                double Doff_l = frmHome.GetDimOff_L();
                // Offsets go out in whole hundredths, rounded so that 2.3 goes out as 230, not 229.
                // For example 0.15 becomes 15, sent as 0x0F 0x00. The sub-index 0x01 in byte 7
                // marks the low offset, and 0x02 in step 9 marks the high one.
                Doff_l = Math.Round(Doff_l * 100);
                byte[] bdata = new byte[] { 0x55, 0x09, 0x50, 0xFF, 0xFF, 0xFF, 0xE5, 0xFF, 0xFF, 0xFF, 0xFF };
                bdata[7] = 0x01;
                // The double is cast to uint and then cut to single bytes. For example 300 goes
                // out as 0x2C 0x01, and anything at or above 65536 loses its upper bits.
                bdata[8] = (byte)(uint)Doff_l;
                bdata[9] = (byte)((uint)Doff_l >> 8);
                bdata[10] = CrcCheck.GetChecksum(bdata, 1, 10);
                CBL_PRG.SendMessage(bdata, 11);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Write.Start();
            }
            else if (8 == bStatus_USB_Write_In_Process)
            {
                byte[] rdata = new byte[32];
                uint rdatalen = 0;
                CBL_PRG.ReceiveMessage(rdata, ref rdatalen);
                if (rdatalen > 0)
                {
                    if (CrcCheck.GetChecksum(rdata, 1, rdatalen) == 0)
                    {
                        if (rdata[2] == 0x15)
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (9 == bStatus_USB_Write_In_Process)
            {
                // Both offsets are rounded to hundredths in the same way as in step 7, so the gap
                // test below compares the same whole numbers that go out.
                double Doff_l = frmHome.GetDimOff_L();
                double Doff_h = frmHome.GetDimOff_H();
                Doff_l = Math.Round(Doff_l * 100);
                Doff_h = Math.Round(Doff_h * 100);
                //So that the hight/low lux is always more than 20 
                if (Doff_l + 20 > Doff_h)
                {
                    // For example, a low offset of 0.50 and a high one of 0.60 give 50 and 60.
                    // Since 70 > 60, the high offset becomes 70 and is sent as 0x46 0x00. A gap of
                    // exactly 20 is kept as it is, because the test is strict.
                    Doff_h = Doff_l + 20;

                    // The raised value is written back to frmHome, so the form shows what was
                    // sent.
                    frmHome.SetDimOff_H(Doff_h / 100);

                }
                byte[] bdata = new byte[] { 0x55, 0x09, 0x50, 0xFF, 0xFF, 0xFF, 0xE5, 0xFF, 0xFF, 0xFF, 0xFF };
                bdata[7] = 0x02;
                bdata[8] = (byte)(uint)Doff_h;
                bdata[9] = (byte)((uint)Doff_h >> 8);
                bdata[10] = CrcCheck.GetChecksum(bdata, 1, 10);
                CBL_PRG.SendMessage(bdata, 11);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Write.Start();
            }
            else if (10 == bStatus_USB_Write_In_Process)
            {
                byte[] rdata = new byte[32];
                uint rdatalen = 0;
                CBL_PRG.ReceiveMessage(rdata, ref rdatalen);
                if (rdatalen > 0)
                {
                    if (CrcCheck.GetChecksum(rdata, 1, rdatalen) == 0)
                    {
                        if (rdata[2] == 0x15)
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (11 == bStatus_USB_Write_In_Process)
            {
                // Step 11 resets TmrLoop for the timer-table loop. Dim mode 4 loads the table from
                // frmTmr and goes to step 12. Any other mode adds 3 and goes straight to step 14.
                TmrLoop = 0;
                if (frmHome.GetDimMode() == 4)
                {
                    frmTmr.GetConfig(frmTmr.GetMode(), ref TsDimLev, ref TsDimTim, ref TsSlewRate);
                    bStatus_USB_Write_In_Process++;
                    tmr_usb_Write.Interval = 100;
                    tmr_usb_Write.Start();
                }
                else
                {
                    bStatus_USB_Write_In_Process = (byte)(bStatus_USB_Write_In_Process + 3);
                    tmr_usb_Write.Interval = 100;
                    tmr_usb_Write.Start();
                }
            }
            else if (12 == bStatus_USB_Write_In_Process)
            {
                // Steps 12 and 13 form a loop. TmrLoop 0 sends the slew rate under sub-index 0.
                // Values 1 to 6 each send one time and level pair under their own sub-index. Value
                // 7 sends sub-index 0xF0 with the midnight and power-on bytes. After each send,
                // step 13 reads the reply and steps back to 12.
                if (TmrLoop == 0)
                {
                    byte[] bdata = new byte[] { 0x55, 0x09, 0x50, 0xFF, 0xFF, 0xFF, 0xEE, 0xFF, 0xFF, 0xFF, 0xFF };
                    bdata[7] = 0x00;
                    bdata[8] = (byte)TsSlewRate;
                    bdata[9] = (byte)(TsSlewRate >> 8);
                    bdata[10] = CrcCheck.GetChecksum(bdata, 1, 10);
                    CBL_PRG.SendMessage(bdata, 11);
                    bStatus_USB_Write_In_Process++;
                }
                else if (TmrLoop <= 6)
                {
                    byte[] bdata = new byte[] { 0x55, 0x0A, 0x50, 0xFF, 0xFF, 0xFF, 0xEE, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                    bdata[7] = TmrLoop;
                    // Sub-index n carries entry n-1 of TsDimTim and TsDimLev, so sub-index 1 sends
                    // index 0. The time goes out low byte first, and the level as one byte.
                    bdata[8] = (byte)(ushort)TsDimTim[TmrLoop - 1];
                    bdata[9] = (byte)((ushort)TsDimTim[TmrLoop - 1] >> 8);
                    bdata[10] = (byte)TsDimLev[TmrLoop - 1];
                    bdata[11] = CrcCheck.GetChecksum(bdata, 1, 11);
                    CBL_PRG.SendMessage(bdata, 12);
                    bStatus_USB_Write_In_Process++;
                }
                else if (TmrLoop == 7)
                {
                    byte[] bdata = new byte[] { 0x55, 0x09, 0x50, 0xFF, 0xFF, 0xFF, 0xEE, 0xFF, 0xFF, 0xFF, 0xFF };
                    bdata[7] = 0xF0;
                    bdata[8] = frmTmr.GetMidNight();
                    bdata[9] = frmTmr.GetPwrOnTime();
                    bdata[10] = CrcCheck.GetChecksum(bdata, 1, 10);
                    CBL_PRG.SendMessage(bdata, 11);
                    bStatus_USB_Write_In_Process++;
                }
                else
                {
                    // Once TmrLoop passes 7 the table is done. Adding 2 jumps over the reply step
                    // to step 14.
                    bStatus_USB_Write_In_Process = (byte)(bStatus_USB_Write_In_Process + 2);
                }
                TmrLoop++;
                tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Write.Start();
            }
            else if (13 == bStatus_USB_Write_In_Process)
            {
                // Unlike the other reply steps, this one only checks that a reply arrived and that
                // its checksum is valid. A 0x15 in byte 2 is not counted here.
                byte[] rdata = new byte[32];
                uint rdatalen = 0;
                CBL_PRG.ReceiveMessage(rdata, ref rdatalen);
                if (rdatalen > 0)
                {
                    if (CrcCheck.GetChecksum(rdata, 1, rdatalen) != 0)
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                // Going back to step 12 lets the loop send its next entry, since TmrLoop has
                // already been advanced.
                bStatus_USB_Write_In_Process--;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (14 == bStatus_USB_Write_In_Process)
            {
                // In dim mode 4 the device gets the timer form's mode instead of 4 in byte 7. The
                // form's offsets are again forced to 0.00 and 0.2.
                byte curMode = frmHome.GetDimMode();
                if (curMode == 4)
                {
                    curMode = frmTmr.GetMode();

                    frmHome.SetDimOff_L(0.00);
                    frmHome.SetDimOff_H(0.2);
                }
                byte[] bdata = new byte[] { 0x55, 0x07, 0x50, 0xFF, 0xFF, 0xFF, 0xEA, 0xFF, 0xFF };
                bdata[7] = curMode;
                bdata[8] = CrcCheck.GetChecksum(bdata, 1, 8);
                CBL_PRG.SendMessage(bdata, 9);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Write.Start();
            }
            else if (15 == bStatus_USB_Write_In_Process)
            {
                byte[] rdata = new byte[32];
                uint rdatalen = 0;
                CBL_PRG.ReceiveMessage(rdata, ref rdatalen);
                if (rdatalen > 0)
                {
                    if (CrcCheck.GetChecksum(rdata, 1, rdatalen) == 0)
                    {
                        if (rdata[2] == 0x15)
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (16 == bStatus_USB_Write_In_Process)
            {
                // The defaults 1600 and 100 are sent when lamp OTP is off and are also passed to
                // Reset_Config. When OTP is on, frmOTP's values replace them. On both paths the
                // temperatures are multiplied by 10, so 1600 goes out as 16000, which is 0x80
                // 0x3E.
                UInt16 LampOtp_TempHigh = 1600, LampOtp_TempLow = 1600;
                byte LampOtp_Lumen = 100;
                if (frmHome.GetLampOTPEna() == true)
                {
                    frmOTP.GetConfig(ref LampOtp_TempHigh, ref LampOtp_TempLow, ref LampOtp_Lumen);
                    LampOtp_TempHigh *= 10;
                    LampOtp_TempLow *= 10;

                }
                else   // reset temp config
                {
                    frmOTP.Reset_Config(LampOtp_TempHigh, LampOtp_TempLow, LampOtp_Lumen);
                    LampOtp_TempHigh *= 10;
                    LampOtp_TempLow *= 10;
                }
                byte[] bdata = new byte[] { 0x55, 0x0B, 0x50, 0xFF, 0xFF, 0xFF, 0xF4, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                bdata[7] = (byte)LampOtp_TempHigh;
                bdata[8] = (byte)(LampOtp_TempHigh >> 8);
                bdata[9] = (byte)LampOtp_TempLow;
                bdata[10] = (byte)(LampOtp_TempLow >> 8);
                bdata[11] = LampOtp_Lumen;
                bdata[12] = CrcCheck.GetChecksum(bdata, 1, 12);
                CBL_PRG.SendMessage(bdata, 13);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Write.Start();
            }
            else if (17 == bStatus_USB_Write_In_Process)
            {
                byte[] rdata = new byte[32];
                uint rdatalen = 0;
                CBL_PRG.ReceiveMessage(rdata, ref rdatalen);
                if (rdatalen > 0)
                {
                    if (CrcCheck.GetChecksum(rdata, 1, rdatalen) == 0)
                    {
                        // Step 17 shows the device's answer in the OTP form: 0x15 in byte 2 shows
                        // str_NTC_set_fail, anything else str_NTC_set_ok. A refusal does not set
                        // usb_set_res; only a missing reply or a bad checksum does.
                        string tmp = str_NTC_set_ok;
                        if (rdata[2] == 0x15)
                        {
                            tmp = str_NTC_set_fail;
                        }
                        frmOTP.ShowStatus(tmp);
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (18 == bStatus_USB_Write_In_Process)
            {
                // Step 18 gets the CLO table ready for sending. All 14 levels are doubled. Times
                // at indexes 1 to 12 are capped at 50 and multiplied by 1000, so 60 becomes 50 and
                // then 50000, while indexes 0 and 13 are sent as given. When CLO is off the arrays
                // are not reloaded, but step 19 does not send them.
                if (frmHome.GetCLOEna() == true)
                {
                    frmCLO.GetConfig(ref CLO_DimLev, ref CLO_DimTim);
                    for (byte i = 0; i < 14; i++)
                    {
                        CLO_DimLev[i] *= 2;
                    }
                    for (byte i = 1; i < 13; i++)
                    {
                        if (CLO_DimTim[i] > 50)
                        {
                            CLO_DimTim[i] = 50;
                        }
                        CLO_DimTim[i] *= 1000;
                    }
                }
                TmrLoop = 0;
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 10;
                tmr_usb_Write.Start();
            }
            else if (19 == bStatus_USB_Write_In_Process)
            {

                // Steps 19 and 20 loop like steps 12 and 13. TmrLoop 0 sends sub-index 0 with 0xE0
                // when CLO is on, or with 0xFF when it is off. When CLO is off, TmrLoop is also
                // set to 99, so after that one reply the next pass takes the jump below. When CLO
                // is on, values 1 to 14 send entry TmrLoop-1.
                if (TmrLoop == 0)
                {
                    byte[] bdata = new byte[] { 0x55, 0x08, 0x50, 0xFF, 0xFF, 0xFF, 0xF6, 0xFF, 0xFF, 0xFF };
                    bdata[7] = TmrLoop;
                    if (frmHome.GetCLOEna() == true)
                    {
                        bdata[8] = 0xE0;
                    }
                    else
                    {
                        bdata[8] = 0xFF;
                        TmrLoop = 99;
                    }
                    bdata[9] = CrcCheck.GetChecksum(bdata, 1, 9);
                    CBL_PRG.SendMessage(bdata, 10);
                    bStatus_USB_Write_In_Process++;
                }
                else if (TmrLoop <= 14)
                {
                    byte[] bdata = new byte[] { 0x55, 0x0A, 0x50, 0xFF, 0xFF, 0xFF, 0xF6, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                    bdata[7] = TmrLoop;
                    // The time is cut to two bytes, low byte first, and the level to one byte,
                    // matching the timer-table frames in step 12.
                    bdata[8] = (byte)(CLO_DimTim[TmrLoop - 1]);
                    bdata[9] = (byte)(CLO_DimTim[TmrLoop - 1] >> 8);
                    bdata[10] = (byte)((ushort)(CLO_DimLev[TmrLoop - 1]));
                    bdata[11] = CrcCheck.GetChecksum(bdata, 1, 11);
                    CBL_PRG.SendMessage(bdata, 12);
                    bStatus_USB_Write_In_Process++;
                }
                else
                {
                    // After 14 entries, or straight after the off frame, adding 2 jumps over the
                    // reply step to step 21.
                    bStatus_USB_Write_In_Process = (byte)(bStatus_USB_Write_In_Process + 2);
                }
                TmrLoop++;
                tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Write.Start();
            }
            else if (20 == bStatus_USB_Write_In_Process)
            {

                // This step checks the reply the same way as step 13: only arrival and checksum
                // count. It then steps back to 19 for the next entry.
                byte[] rdata = new byte[32];
                uint rdatalen = 0;
                CBL_PRG.ReceiveMessage(rdata, ref rdatalen);
                if (rdatalen > 0)
                {
                    if (CrcCheck.GetChecksum(rdata, 1, rdatalen) != 0)
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process--;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (21 == bStatus_USB_Write_In_Process)
            {
                // Step 21 sends the last frame, the 0xE1 command with data bytes 0x55 0xAA,
                // matching the 0xE0 frame of step 3. Its reply is checked in step 22.
                byte[] bdata = new byte[] { 0x55, 0x08, 0x50, 0xFF, 0xFF, 0xFF, 0xE1, 0x55, 0xAA, 0xFF };
                bdata[9] = CrcCheck.GetChecksum(bdata, 1, 9);
                CBL_PRG.SendMessage(bdata, 10);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Write.Start();
            }
            else if (22 == bStatus_USB_Write_In_Process)
            {
                byte[] rdata = new byte[32];
                uint rdatalen = 0;
                CBL_PRG.ReceiveMessage(rdata, ref rdatalen);
                if (rdatalen > 0)
                {
                    if (CrcCheck.GetChecksum(rdata, 1, rdatalen) == 0)
                    {
                        if (rdata[2] == 0x15)
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }

            else if (23 == bStatus_USB_Write_In_Process)
            {
                // Step 23 shows the result. With no failure, step 24 runs after a 1800 ms wait.
                // Any other code shows its message and ends the run here. This path re-enables
                // only four buttons and leaves tBtn_nfc and tBtn_wire as they were.
                if (usb_set_res == 0)
                {
                    label_STATUS.Text = str_Wait_Reset;
                    bStatus_USB_Write_In_Process++;
                    tmr_usb_Write.Interval = 1800;
                    tmr_usb_Write.Start();
                }
                else
                {
                    if (usb_set_res == 1)
                    {
                        label_STATUS.Text = str_Err3;
                    }
                    else if (usb_set_res == 2)
                    {
                        label_STATUS.Text = str_Err4;
                    }
                    else if (usb_set_res == 3)
                    {
                        label_STATUS.Text = str_Err5;
                    }

                    bStatus_USB_Write_In_Process = 0;
                    tBtn_Write.Enabled = true;
                    tBtn_Read.Enabled = true;
                    tBtn_Save.Enabled = true;
                    tBtn_Load.Enabled = true;
                    tBtn_Write.ForeColor = System.Drawing.Color.Black;
                }
            }
            else if (24 == bStatus_USB_Write_In_Process)
            {
                // Step 24 ends a run that succeeded. It re-enables all six buttons and then reads
                // the settings back from the device by calling bt_Read_Click with a null sender
                // and null event arguments.
                bStatus_USB_Write_In_Process = 0;
                tBtn_nfc.Enabled = true;
                tBtn_wire.Enabled = true;
                tBtn_Write.Enabled = true;
                tBtn_Read.Enabled = true;
                tBtn_Save.Enabled = true;
                tBtn_Load.Enabled = true;
                tBtn_Write.ForeColor = System.Drawing.Color.Black;

                bt_Read_Click(null, null);
            }
        }   
    }
}

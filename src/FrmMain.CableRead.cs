/*
 * Reads settings back from a device over the cable as a timer-driven state machine. Each tick of
 * tmr_usb_Read runs one step chosen by bStatus_USB_Read_In_Process, then restarts the timer to
 * schedule the next step. Most steps come in pairs: one sends a request frame with a checksum
 * through CBL_PRG, and the next receives the reply, checks it and passes the parsed values to
 * frmHome, frmTmr, frmOTP and frmCLO. When read_by_btn is true the values are loaded into those
 * forms; otherwise they are compared with what the forms hold, and any difference sets
 * verify_fail. Bad replies are recorded in usb_read_res without stopping the sequence, and the
 * last step turns usb_read_res and verify_fail into a status message and re-enables the toolbar
 * buttons.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication_AirSet
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Each call handles one step. Every branch that continues the sequence restarts
        /// tmr_usb_Read itself, so the timer fires again only when a step asks for it.
        /// </summary>
        private void timer_usb_Read_Tick(object sender, EventArgs e)
        {
            // Both timers are stopped on entry. A step that does not restart tmr_usb_Read
            // therefore ends the sequence here.
            tmr_Connect.Stop();
            tmr_usb_Read.Stop();
            update_write_Cycle(false, null);
            // State 1 begins the sequence and is the only step where a failed send aborts it.
            if (1 == bStatus_USB_Read_In_Process)
            {
                // usb_read_res starts at 0 and keeps the last error code set by a later step: 2
                // for a bad reply in step 2, 3 for a bad reply in most later steps. Step 22 maps
                // the code to a message.
                usb_read_res = 0;
                // Request frames in this method differ only in byte 6 and, for the 9-byte frames,
                // in byte 7. The last byte is overwritten with the checksum computed from index 1.
                byte[] data = new byte[8] { 0x55, 0x06, 0x05, 0xff, 0xff, 0xff, 0xe3, 0xff };
                data[7] = CrcCheck.GetChecksum(data, 1, 7);
                if (CBL_PRG.SendMessage(data, 8))
                {
                    label_STATUS.Text = str_Reading;
                    bStatus_USB_Read_In_Process = 1 + 1;
                    // After a send, the timer waits cbl_v1_set_read_dly_ms before the receive
                    // step, giving the device time to answer. After a receive, a 5 ms interval
                    // moves straight on to the next request.
                    tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                    tmr_usb_Read.Start();
                }
                else
                {
                    // If the first send fails, the sequence is abandoned at once. The state goes
                    // to 0, the timer is not restarted and the buttons are re-enabled through
                    // change_EnableSTA_Button.
                    label_STATUS.Text = str_Err3;
                    bStatus_USB_Read_In_Process = 0;
                    set_ok_flag(false);
                    change_EnableSTA_Button(true);
                }
            }
            else if (2 == bStatus_USB_Read_In_Process)
            {
                // Replies are read into a 32-byte buffer, and rx_len reports how many bytes
                // arrived; 0 means no reply.
                byte[] _Msg = new byte[32];
                uint rx_len = 0;
                CBL_PRG.ReceiveMessage(_Msg, ref rx_len);
                if (rx_len > 0)
                {
                    // A reply is accepted only when GetChecksum over it from index 1 through
                    // rx_len returns 0 and byte 2 is not 21. An empty reply or either failure sets
                    // the error code, but the sequence still advances.
                    if (0 == CrcCheck.GetChecksum(_Msg, 1, rx_len))
                    {
                        if (_Msg[2] != 21)
                        {
                            // Bytes 7 and 8 are shown as H.L, and 0xff in either byte is replaced.
                            // For example, 0xff,0xff shows 1.0 and 2,5 shows 2.5.
                            byte ver_H = _Msg[7];
                            byte ver_L = _Msg[8];
                            if (ver_H == 0xff)
                            {
                                ver_H = 1;
                            }
                            if (ver_L == 0xff)
                            {
                                ver_L = 0;
                            }
                            frmHome.SetFwRevision(ver_H.ToString() + "." + ver_L.ToString());
                        }
                        else
                        {
                            usb_read_res = 2;
                        }
                    }
                    else
                    {
                        usb_read_res = 2;
                    }
                }
                else
                {
                    usb_read_res = 2;
                }
                // This step advances whether or not the reply was good, so every later request is
                // still sent after a failure.
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (3 == bStatus_USB_Read_In_Process)
            {
                //REQ_GET_PROD_MODEL_NAME
                byte[] data = new byte[8] { 0x55, 0x06, 0x05, 0xff, 0xff, 0xff, 0xe9, 0xff };
                data[7] = CrcCheck.GetChecksum(data, 1, 7);
                CBL_PRG.SendMessage(data, 8);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (4 == bStatus_USB_Read_In_Process)
            {
                byte[] _Msg = new byte[32];
                uint rx_len = 0;
                CBL_PRG.ReceiveMessage(_Msg, ref rx_len);
                if (rx_len > 0)
                {
                    if (0 == CrcCheck.GetChecksum(_Msg, 1, rx_len))
                    {
                        if (_Msg[2] != 21)
                        {
                            // str starts null and gains one char per byte, skipping 0xff bytes. A
                            // reply holding only 0xff in that range leaves str null when it is
                            // passed to SetDrvModel.
                            string str = null;
                            // A reply shorter than 29 bytes gives a 20-character name from bytes 7
                            // to 26. A longer reply gives 23 characters from bytes 7 to 29, which
                            // still fits the 32-byte buffer.
                            if (rx_len < 29)
                            {
                                for (byte i = 0; i < 20; i++)
                                {
                                    if (_Msg[i + 7] != 0xff)
                                    {
                                        // Each byte becomes a char by direct cast, one byte per
                                        // character, with no text decoding.
                                        str += ((char)_Msg[i + 7]).ToString();
                                    }
                                }
                            }
                            else
                            {
                                for (byte i = 0; i < 23; i++)
                                {
                                    if (_Msg[i + 7] != 0xff)
                                    {
                                        str += ((char)_Msg[i + 7]).ToString();
                                    }
                                }
                            }
                            frmHome.SetDrvModel(str);
                            // This set of visible options and toolbar buttons is applied for any
                            // accepted reply, whatever model string it held.
                            frmHome.SetDimModeAnaVisibe(9, true, "0-9V");
                            frmHome.SetDimModeAnaVisibe(10, true, "0-10V");
                            frmHome.SetDimModePwmVisibe(true);
                            frmHome.SetDimModeTmrVisibe(true, "Timer");
                            frmHome.SetDimOFFVisibe(true);
                            frmHome.SetCLOVisibe(true);
                            frmHome.ReRangeDimModeIco();
                            tBtn_TMR.Visible = true;
                            tBtn_CLO.Visible = true;
                            tBtn_DAL.Visible = false;
                            tBtn_D4i.Visible = false;
                            tBtn_DMX.Visible = false;
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (5 == bStatus_USB_Read_In_Process)
            {
                //READ_CFG_OUTPUT_I_RANGE
                byte[] data = new byte[8] { 0x55, 0x06, 0x05, 0xff, 0xff, 0xff, 0xec, 0xff };
                data[7] = CrcCheck.GetChecksum(data, 1, 7);
                CBL_PRG.SendMessage(data, 8);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (6 == bStatus_USB_Read_In_Process)
            {
                byte[] _Msg = new byte[32];
                uint rx_len = 0;
                CBL_PRG.ReceiveMessage(_Msg, ref rx_len);
                if (rx_len > 0)
                {
                    if (0 == CrcCheck.GetChecksum(_Msg, 1, rx_len))
                    {
                        if (_Msg[2] != 21)
                        {
                            // Two 16-bit values arrive low byte first: bytes 7-8 give Iout_L and
                            // bytes 9-10 give Iout_H. For example, 0xE8,0x03 gives 1000 mA.
                            ushort Iout_L;      //mA
                            ushort Iout_H;      //mA
                            Iout_L = _Msg[8];
                            Iout_L <<= 8;
                            Iout_L += _Msg[7];
                            Iout_H = _Msg[10];
                            Iout_H <<= 8;
                            Iout_H += _Msg[9];
                            // SetIoutRang takes the high limit first, then the low one.
                            frmHome.SetIoutRang(Iout_H, Iout_L);
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (7 == bStatus_USB_Read_In_Process)
            {
                //READ_CFG_OUTPUT_I
                byte[] data = new byte[8] { 0x55, 0x06, 0x05, 0xff, 0xff, 0xff, 0xed, 0xff };
                data[7] = CrcCheck.GetChecksum(data, 1, 7);
                CBL_PRG.SendMessage(data, 8);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (8 == bStatus_USB_Read_In_Process)
            {
                byte[] _Msg = new byte[32];
                uint rx_len = 0;
                CBL_PRG.ReceiveMessage(_Msg, ref rx_len);
                if (rx_len > 0)
                {
                    if (0 == CrcCheck.GetChecksum(_Msg, 1, rx_len))
                    {
                        if (_Msg[2] != 21)
                        {
                            ushort iout_set;    //mA
                            // Bytes 7-8, low byte first, give the current setting in mA.
                            iout_set = _Msg[8];
                            iout_set <<= 8;
                            iout_set += _Msg[7];
                            frmHome.SetIoutRead(iout_set);
                            // When read_by_btn is true, the read value is loaded into the form.
                            // When it is false, the value is compared with the form's value, and a
                            // mismatch sets verify_fail, which step 22 shows as str_Write_Fail.
                            if (read_by_btn)
                            {
                                frmHome.ResetIoutSet(iout_set);
                            }
                            else
                            {
                                if (frmHome.GetIoutSet() != iout_set)
                                {
                                    verify_fail = true;
                                }
                            }
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (9 == bStatus_USB_Read_In_Process)
            {
                //READ_CFG_DIM_MODE
                byte[] data = new byte[8] { 0x55, 0x06, 0x05, 0xff, 0xff, 0xff, 0xea, 0xff };
                data[7] = CrcCheck.GetChecksum(data, 1, 7);
                CBL_PRG.SendMessage(data, 8);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (10 == bStatus_USB_Read_In_Process)
            {
                byte[] _Msg = new byte[32];
                uint rx_len = 0;
                CBL_PRG.ReceiveMessage(_Msg, ref rx_len);
                if (rx_len > 0)
                {
                    if (0 == CrcCheck.GetChecksum(_Msg, 1, rx_len))
                    {
                        if (_Msg[2] != 21)
                        {
                            byte Dim_Mode;
                            Dim_Mode = _Msg[7];
                            if (read_by_btn)
                            {
                                // In read mode the value goes to both the home form and the timer
                                // form.
                                frmHome.SetDimMode(Dim_Mode);
                                frmTmr.SetMode(Dim_Mode);
                            }
                            else
                            {
                                // When the home form reports mode 4, the value to compare against
                                // is taken from frmTmr.GetMode() instead.
                                byte cmp_mode = frmHome.GetDimMode();
                                if (cmp_mode == 4)
                                {
                                    cmp_mode = frmTmr.GetMode();
                                }
                                if (cmp_mode != Dim_Mode)
                                {
                                    verify_fail = true;
                                }
                            }
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (11 == bStatus_USB_Read_In_Process)
            {
                //REQ_GET_DIM_LEVEL_OFF
                byte[] data = new byte[8] { 0x55, 0x06, 0x05, 0xff, 0xff, 0xff, 0xe5, 0xff };
                data[7] = CrcCheck.GetChecksum(data, 1, 7);
                CBL_PRG.SendMessage(data, 8);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (12 == bStatus_USB_Read_In_Process)
            {
                byte[] _Msg = new byte[32];
                uint rx_len = 0;
                CBL_PRG.ReceiveMessage(_Msg, ref rx_len);
                if (rx_len > 0)
                {
                    if (0 == CrcCheck.GetChecksum(_Msg, 1, rx_len))
                    {
                        if (_Msg[2] != 21)
                        {
                            ushort off_L;       //V*100
                            ushort off_H;       //V*100
                            double temp_L;
                            double temp_H;
                            off_L = _Msg[8];
                            off_L <<= 8;
                            off_L += _Msg[7];
                            // off_H is built by shifting the int value and casting, which gives
                            // the same low-byte-first result as off_L.
                            off_H = (ushort)(_Msg[10] << 8);
                            off_H += _Msg[9];
                            // Raw values are hundredths of a volt and are clamped after dividing
                            // by 100. For example, raw 450 gives 4.5, which is clamped to 4.0 for
                            // the low level and to 4.2 for the high level.
                            temp_L = off_L;
                            temp_L /= 100.0;
                            if (temp_L > 4.0)
                            {
                                temp_L = 4.0;
                            }
                            temp_H = off_H;
                            temp_H /= 100.0;
                            if (temp_H > 4.2)
                            {
                                temp_H = 4.2;
                            }
                            if (read_by_btn)
                            {
                                frmHome.SetDimOff_L(temp_L);
                                frmHome.SetDimOff_H(temp_H);
                            }
                            else
                            {
                                // These checks compare doubles exactly, so the form must hold the
                                // same clamped and divided values for verification to pass.
                                if (frmHome.GetDimOff_L() != temp_L)
                                {
                                    verify_fail = true;
                                }
                                if (frmHome.GetDimOff_H() != temp_H)
                                {
                                    verify_fail = true;
                                }
                            }
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (13 == bStatus_USB_Read_In_Process)
            {
                //REQ_GET_NTC_VALUE
                byte[] data = new byte[8] { 0x55, 0x06, 0x05, 0xff, 0xff, 0xff, 0xf4, 0xff };
                data[7] = CrcCheck.GetChecksum(data, 1, 7);
                CBL_PRG.SendMessage(data, 8);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (14 == bStatus_USB_Read_In_Process)
            {
                byte[] _Msg = new byte[32];
                uint rx_len = 0;
                CBL_PRG.ReceiveMessage(_Msg, ref rx_len);
                if (rx_len > 0)
                {
                    if (0 == CrcCheck.GetChecksum(_Msg, 1, rx_len))
                    {
                        // These starting values are replaced in both branches below before they
                        // are used.
                        ushort otp_th = 800;
                        ushort otp_rt = 650;
                        byte dim_low = 50;
                        byte otp_flag = 0;
                        // otp_flag becomes 224 only for a normal reply. Later it decides which NTC
                        // status is shown and whether verification runs.
                        if (_Msg[2] != 21)
                        {
                            otp_flag = 224;
                            //Over-Temperature Protect Thd. when Temperature Increase, degree C
                            otp_th = _Msg[8];
                            otp_th <<= 8;
                            otp_th += _Msg[7];
                            // Raw values are tenths, and integer division drops the remainder. For
                            // example, raw 0x0320 (800) gives 80, and 805 also gives 80.
                            otp_th /= 10;
                            //Over-Temperature Protect Rt when Temperature Decrease, degree C
                            otp_rt = _Msg[10];
                            otp_rt <<= 8;
                            otp_rt += _Msg[9];
                            otp_rt /= 10;
                            //dim_low is Intensity Lower Limit Setting when Over-Temperature Happened. 100 means OTP OFF, 1-99 means %
                            dim_low = _Msg[11];
                            // Both limits are clamped to 1..1600, and the release value is lowered
                            // to the threshold if it is higher. For example, th 70 and rt 90 gives
                            // rt 70.
                            if (otp_th > 1600)
                            {
                                otp_th = 1600;
                            }
                            if (otp_rt > 1600)
                            {
                                otp_rt = 1600;
                            }
                            if (otp_th < 1)
                            {
                                otp_th = 1;
                            }
                            if (otp_rt < 1)
                            {
                                otp_rt = 1;
                            }
                            if (otp_rt > otp_th)
                            {
                                otp_rt = otp_th;
                            }
                            // Any dim_low outside 1..99 becomes 100, which the code below treats
                            // as OTP disabled.
                            if (dim_low > 99)
                            {
                                dim_low = 100;
                            }
                            if (dim_low < 1)
                            {
                                dim_low = 100;
                            }
                        }
                        else
                        {
                            // When byte 2 is 21, no error code is set in this step, unlike the
                            // other steps. The values fall back to 1600, 1600 and 100, which
                            // disables OTP and shows str_NTC_read_fail.
                            otp_th = 1600;
                            otp_rt = 1600;
                            dim_low = 100;
                        }

                        if (dim_low > 99)
                        {
                            frmHome.SetLampOTPEna(false);
                        }
                        else
                        {
                            frmHome.SetLampOTPEna(true);
                        }
                        if (otp_flag > 0)
                        {
                            frmOTP.ShowStatus(str_NTC_read_ok);
                        }
                        else
                        {
                            frmOTP.ShowStatus(str_NTC_read_fail);
                        }
                        if (read_by_btn)
                        {
                            // In read mode the OTP form is refilled only when OTP is enabled; a
                            // disabled result leaves its earlier settings.
                            if (frmHome.GetLampOTPEna())
                            {
                                frmOTP.Reset_Config(otp_th, otp_rt, dim_low);
                            }
                        }
                        else
                        {
                            // Verification runs only for a normal reply. GetConfig fills the three
                            // values, and any difference sets verify_fail.
                            if (otp_flag > 0)
                            {
                                ushort get_otp_th = 1600;
                                ushort get_otp_rt = 1600;
                                byte get_dim_low = 100;
                                frmOTP.GetConfig(ref get_otp_th, ref get_otp_rt, ref get_dim_low);
                                if (get_otp_th != otp_th || get_otp_rt != otp_rt || get_dim_low != dim_low)
                                {
                                    verify_fail = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (15 == bStatus_USB_Read_In_Process)
            {
                // TmrLoop is reset before the timer slots are requested. The state jumps by 3 to
                // step 18 unless the home form reports mode 4, in which case steps 16 and 17 loop
                // over the slots.
                TmrLoop = 0x00;
                if (frmHome.GetDimMode() != 4)
                {
                    bStatus_USB_Read_In_Process += 3;
                }
                else
                {
                    bStatus_USB_Read_In_Process++;
                }
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (16 == bStatus_USB_Read_In_Process)
            {
                //READ_DIM_LEVEL_TIMER
                if (TmrLoop <= 6)
                {
                    // Steps 16 and 17 alternate: this one sends a request with slot TmrLoop (0 to
                    // 6) in byte 7, and step 17 stores the reply and steps back.
                    byte[] data = new byte[9] { 0x55, 0x07, 0x05, 0xff, 0xff, 0xff, 0xee, 0xff, 0xff };
                    data[7] = TmrLoop;
                    data[8] = CrcCheck.GetChecksum(data, 1, 8);
                    CBL_PRG.SendMessage(data, 9);
                    bStatus_USB_Read_In_Process++;
                }
                else if (TmrLoop == 7)
                {
                    byte[] data = new byte[9] { 0x55, 0x07, 0x05, 0xff, 0xff, 0xff, 0xee, 0xff, 0xff };
                    // The eighth pass asks for slot 0xf0 instead of 7.
                    data[7] = 0xf0;
                    data[8] = CrcCheck.GetChecksum(data, 1, 8);
                    CBL_PRG.SendMessage(data, 9);
                    bStatus_USB_Read_In_Process++;
                }
                else
                {
                    // By this point TmrLoop is 8, so slots 0 to 6 and 0xf0 have been handled. The
                    // values are applied or compared, and the state jumps by 2 to step 18.
                    if (read_by_btn)
                    {
                        frmTmr.SetConfig(frmTmr.GetMode(), TsDimLev, TsDimTim, TsSlewRate);
                    }
                    else
                    {
                        // Here a true result from CmpConfig is what sets verify_fail.
                        if (frmTmr.CmpConfig(frmTmr.GetMode(), TsDimLev, TsDimTim, TsSlewRate))
                        {
                            verify_fail = true;
                        }
                    }
                    bStatus_USB_Read_In_Process += 2;
                }
                // TmrLoop rises on every pass, including the final one, and step 15 resets it
                // before the next read.
                TmrLoop++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (17 == bStatus_USB_Read_In_Process)
            {
                byte[] _Msg = new byte[32];
                uint rx_len = 0;
                CBL_PRG.ReceiveMessage(_Msg, ref rx_len);
                if (rx_len > 0)
                {
                    if (0 == CrcCheck.GetChecksum(_Msg, 1, rx_len))
                    {
                        if (_Msg[2] != 21)
                        {
                            byte Addr_Lev_Timer = _Msg[7];
                            ushort Time_Interval;
                            byte dim_lev;
                            Time_Interval = _Msg[9];
                            Time_Interval <<= 8;
                            Time_Interval += _Msg[8];
                            dim_lev = _Msg[10];
                            // Slot 0 fills TsSlewRate, and slots 1 to 6 fill index slot-1 of
                            // TsDimTim and TsDimLev, so both arrays need at least 6 elements. Slot
                            // 0xf0 carries two single bytes, while any other slot number, or 21 in
                            // byte 2, is ignored without an error code.
                            if (Addr_Lev_Timer == 0)
                            {
                                TsSlewRate = Time_Interval;
                            }
                            else if (Addr_Lev_Timer <= 6)
                            {
                                TsDimTim[Addr_Lev_Timer - 1] = Time_Interval;
                                TsDimLev[Addr_Lev_Timer - 1] = dim_lev;
                            }
                            else if (Addr_Lev_Timer == 0xf0)
                            {
                                frmTmr.SetMidNight(_Msg[8]);
                                // Byte 9 is halved as a decimal, so 9 gives 4.5 with no rounding.
                                decimal temp = _Msg[9];
                                temp /= 2;
                                frmTmr.SetPwrOnTime(temp);
                            }
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                // Going back to step 16 requests the next slot even when this reply failed.
                bStatus_USB_Read_In_Process--;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (18 == bStatus_USB_Read_In_Process)
            {
                //READ_COUNT_HOUR
                byte[] data = new byte[9] { 0x55, 0x07, 0x05, 0xff, 0xff, 0xff, 0xf6, 0xff, 0xff };
                // Byte 7 is 0 here. The reply supplies the hour count and the CLO enable byte.
                data[7] = 0x00;
                data[8] = CrcCheck.GetChecksum(data, 1, 8);
                CBL_PRG.SendMessage(data, 9);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (19 == bStatus_USB_Read_In_Process)
            {
                byte[] _Msg = new byte[32];
                uint rx_len = 0;
                CBL_PRG.ReceiveMessage(_Msg, ref rx_len);
                if (rx_len > 0)
                {
                    if (0 == CrcCheck.GetChecksum(_Msg, 1, rx_len))
                    {
                        // clo_ena stays 0 unless a normal reply arrives, and only 0xe0 in byte 8
                        // turns CLO on.
                        byte clo_ena = 0x00;
                        if (_Msg[2] != 21)
                        {
                            clo_ena = _Msg[8];
                            ushort Hour;    //HR
                            // Bytes 9-10, low byte first, give the hour count. For example,
                            // 0x10,0x27 gives 10000.
                            Hour = _Msg[10];
                            Hour <<= 8;
                            Hour += _Msg[9];
                            frmCLO.SetTotalHours(Hour.ToString() + " " + str_Hours);
                        }
                        if (clo_ena == 0xe0)
                        {
                            frmHome.SetCLOEna(true);
                        }
                        else
                        {
                            frmHome.SetCLOEna(false);
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                // A missing or bad reply does not call SetCLOEna, so the form's earlier CLO state
                // decides the next step. If CLO is on, entries 1 to 14 are read in steps 20 and
                // 21; otherwise the state jumps by 3 to step 22.
                if (frmHome.GetCLOEna())
                {
                    TmrLoop = 0x01;
                    bStatus_USB_Read_In_Process++;
                }
                else
                {
                    bStatus_USB_Read_In_Process += 3;
                }
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (20 == bStatus_USB_Read_In_Process)
            {
                // Entries 1 to 14 are requested one per pass, alternating with step 21, until
                // TmrLoop reaches 15.
                if (TmrLoop <= 14)
                {
                    byte[] data = new byte[9] { 0x55, 0x07, 0x05, 0xff, 0xff, 0xff, 0xf6, 0xff, 0xff };
                    data[7] = TmrLoop;
                    data[8] = CrcCheck.GetChecksum(data, 1, 8);
                    CBL_PRG.SendMessage(data, 9);
                    bStatus_USB_Read_In_Process++;
                }
                else
                {
                    byte i;
                    // Scaling is done in place on the shared arrays: all 14 levels are halved, and
                    // times from index 1 onward are divided by 1000. For example, 30000 ms becomes
                    // 30 s, while index 0 keeps its raw time.
                    for (i = 0; i < 14; i++)
                    {
                        CLO_DimLev[i] /= 2;
                    }
                    for (i = 1; i < 14; i++)
                    {
                        CLO_DimTim[i] /= 1000;  //ms -> S
                    }

                    if (read_by_btn)
                    {
                        frmCLO.SetConfig(CLO_DimLev, CLO_DimTim);
                    }
                    else
                    {
                        // As with the timer form, a true result from CmpConfig sets verify_fail.
                        if (frmCLO.CmpConfig(CLO_DimLev, CLO_DimTim))
                        {
                            verify_fail = true;
                        }
                    }
                    // Jumping by 2 skips step 21 and lands on step 22.
                    bStatus_USB_Read_In_Process += 2;
                }
                TmrLoop++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (21 == bStatus_USB_Read_In_Process)
            {
                byte[] _Msg = new byte[32];
                uint rx_len = 0;
                CBL_PRG.ReceiveMessage(_Msg, ref rx_len);
                if (rx_len > 0)
                {
                    if (0 == CrcCheck.GetChecksum(_Msg, 1, rx_len))
                    {
                        if (_Msg[2] != 21)
                        {
                            byte Addr_Lev_Timer = _Msg[7];
                            ushort Time_Interval;
                            byte dim_lev;
                            Time_Interval = _Msg[9];
                            Time_Interval <<= 8;
                            Time_Interval += _Msg[8];
                            dim_lev = _Msg[10];
                            // Only entries 1 to 14 are stored, at index entry-1, so both arrays
                            // need at least 14 elements.
                            if (Addr_Lev_Timer >= 0x01 && Addr_Lev_Timer <= 14)
                            {
                                CLO_DimTim[Addr_Lev_Timer - 1] = Time_Interval;
                                CLO_DimLev[Addr_Lev_Timer - 1] = dim_lev;
                            }
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                // Stepping back to 20 requests the next entry whatever this reply held.
                bStatus_USB_Read_In_Process--;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (22 == bStatus_USB_Read_In_Process)
            {
                // Setting the state to 0 and not restarting the timer ends the sequence.
                bStatus_USB_Read_In_Process = 0;
                // Error codes take priority, so any usb_read_res from 1 to 3 shows its error even
                // if verification also failed. Only with no error does read_by_btn, then
                // verify_fail, choose between the read, write-fail and write-ok messages.
                if (usb_read_res == 1)
                {
                    label_STATUS.Text = str_Err3;
                }
                else if (usb_read_res == 2)
                {
                    label_STATUS.Text = str_Err4;
                }
                else if (usb_read_res == 3)
                {
                    label_STATUS.Text = str_Err5;
                }
                else if (read_by_btn)
                {
                    label_STATUS.Text = str_Read_End_OK;
                    set_ok_flag(true);
                }
                else if (verify_fail)
                {
                    label_STATUS.Text = str_Write_Fail;
                }
                else
                {
                    label_STATUS.Text = str_Write_End_OK;
                    set_ok_flag(true);
                }
                // The toolbar buttons are re-enabled for every outcome of the final step.
                tBtn_nfc.Enabled = true;
                tBtn_wire.Enabled = true;
                tBtn_Write.Enabled = true;
                tBtn_Read.Enabled = true;
                tBtn_Save.Enabled = true;
                tBtn_Load.Enabled = true;
                tBtn_Read.ForeColor = System.Drawing.Color.Black;
            }
        }
    }
}

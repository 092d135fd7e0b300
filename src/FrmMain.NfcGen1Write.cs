/*
 * Programs an NFC tag one step per timer tick. The step number is kept in
 * bStatus_NFC_Write_In_Process. Each tick of tmr_nfc_Write stops the timer, runs at most one step
 * and then restarts the timer. Steps 1–2 connect to the reader and select a tag, and steps 3–4
 * read the tag's model, hardware revision and current range. Steps 5–17 build each configuration
 * block or word from the settings forms, compare it with what the tag holds, and write only where
 * they differ. A write leaves the step unchanged, so the next tick reads the data back and moves
 * on once it matches; step 18 reports the result and loops back to step 3.
 */
using System;
using System.Drawing;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;
using System.Windows.Forms.DataVisualization.Charting;
namespace WindowsFormsApplication_AirSet
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Every step restarts the timer and returns, except the last, which falls through to the
        /// end. When the state is 0 no branch runs and the timer stays stopped, and this is how
        /// both a stop request and a missing reader end the loop.
        /// </summary>
        private void timer_nfc_Write_Tick(object sender, EventArgs e)
        {
            // tmr_Connect is stopped here and never restarted by this handler, so it stays off
            // while this loop runs.
            tmr_Connect.Stop();
            tmr_nfc_Write.Stop();
            // The interval goes back to 100 ms on every tick. The 500 ms and 2000 ms values set in
            // steps 1 and 18 therefore only delay the next tick, and the tick after that runs at
            // 100 ms again.
            tmr_nfc_Write.Interval = 100;
            // The stop request is checked before dispatch, so it interrupts any step: the NFC
            // field is turned off, the buttons are re-enabled, and state 0 matches no branch
            // below, so the timer is not restarted.
            if (true == bInform_NFC_Write_Stop)
            {
                NFC_V1.FieldOff();
                bStatus_NFC_Write_In_Process = 0;
                label_STATUS.Text = str_Wait;
                set_ok_flag(false);
                change_EnableSTA_Button(true);
            }
            else
            {
                // Only this path moves the state from 0 to 1. If USBHandlecheck returns 0 or less,
                // the state stays 0 and the loop ends.
                if (NFC_V1.USBHandlecheck() > 0)
                {
                    bStatus_NFC_Write_In_Process = 1;
                }
            }
            if (1 == bStatus_NFC_Write_In_Process)
            {  // 讀寫程式-開始讀取
                // The step advances to 2 whether or not the reader is present, leaving step 2 to
                // decide whether to come back here.
                if (NFC_V1.USBHandlecheck() > 0)
                {
                    NFC_V1.USBconnect();
                    tmr_nfc_Write.Interval = 500;
                    label_STATUS.Text = str_Connect;
                    bStatus_NFC_Write_In_Process++;

                }
                else { bStatus_NFC_Write_In_Process++; }
                tmr_nfc_Write.Start();
                return;
            }
            else if (2 == bStatus_NFC_Write_In_Process)
            {
                // A positive Select result sends the machine back to step 1 to reconnect. Any
                // other result moves on to step 3 with the checksum retry budget reset to 3.
                if (NFC_V1.Select() > 0)
                {
                    set_ok_flag(false);
                    label_STATUS.Text = str_Connect;
                    bStatus_NFC_Write_In_Process--;
                }
                else { bStatus_NFC_Write_In_Process++; read_retry_times = 3; }
                tmr_nfc_Write.Start();
                return;
            }
            else if (3 == bStatus_NFC_Write_In_Process)
            {
                // HW_Rev_Read is cleared first, so a failed read or a rejected block gives
                // revision 0 rather than the value from an earlier tag.
                HW_Rev_Read = 0;
                if (true == NFC_V1.ReadBlock(0x60))
                {
                    byte bMajor = NFC_V1.g_aryAnswer[0];
                    byte bMinor = NFC_V1.g_aryAnswer[1];
                    // The revision byte is used only when neither of the first two bytes is 0xFF
                    // or 0. For example, 01 02 05 gives revision 5, while FF FF 05 leaves 0.
                    if ((0xff != bMajor) && (0xff != bMinor) && (0 != bMajor) && (0 != bMinor))
                    {
                        HW_Rev_Read = NFC_V1.g_aryAnswer[2];
                    }
                }
                if (true == NFC_V1.ReadBlock(0x00))
                {
                    // A block is accepted when the checksum over all 32 bytes comes out zero. On a
                    // bad checksum the retry counter steps 3, 2, 1, 0, and the fourth bad read in
                    // a row advances anyway with the counter back at 3, so a corrupt block costs
                    // four ticks but does not stop the sequence.
                    if (0 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                    {
                        String Model_Str = null;
                        // The model string takes one character per byte over the whole answer
                        // buffer, so it includes the checksum byte. Model_Str starts as null,
                        // which += treats as an empty string.
                        for (byte j = 0; j < NFC_V1.g_aryAnswer.Length; j++) { Model_Str += ((char)NFC_V1.g_aryAnswer[j]).ToString(); }
                        frmHome.SetDrvModel(Model_Str);
                        UI_change_by_ModelName(Model_Str, HW_Rev_Read);
                        // Only a valid model block updates the model and the UI. When retries run
                        // out, the step advances and the home form keeps whatever model it already
                        // held.
                        bStatus_NFC_Write_In_Process++;
                        read_retry_times = 3;
                    }
                    else
                    {
                        if (read_retry_times > 0)
                        { read_retry_times--;}
                        else
                        { bStatus_NFC_Write_In_Process++; read_retry_times = 3;}
                    }
                    label_STATUS.Text = str_WriteInProgress;
                }
                else
                {
                    // A failed ReadBlock keeps the current step, shows the search text and clears
                    // the OK flag, so the step repeats every 100 ms until a tag answers. Later
                    // block steps handle a failed read the same way.
                    label_STATUS.Text = str_Search;
                    set_ok_flag(false);
                }
                tmr_nfc_Write.Start();
                return;
            }
            else if (4 == bStatus_NFC_Write_In_Process)
            {
                if (true == NFC_V1.ReadBlock(0x10))
                {
                    if (0 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                    {
                        ushort IoutMin, IoutMax;
                        // Block 0x10 stores the maximum first: the word at byte offset 0 is the
                        // maximum and the word at offset 2 is the minimum.
                        IoutMax = NFC_V1.ReadWordFromBuffer(0);
                        IoutMin = NFC_V1.ReadWordFromBuffer(2);
                        frmHome.SetIoutRang(IoutMax, IoutMin);
                        bStatus_NFC_Write_In_Process++;
                        read_retry_times = 3;
                    }
                    else
                    {
                        if (read_retry_times > 0)
                        { read_retry_times--; }
                        else
                        { bStatus_NFC_Write_In_Process++; read_retry_times = 3; }
                    }
                    label_STATUS.Text = str_WriteInProgress;
                }
                else
                {
                    label_STATUS.Text = str_Search;
                    set_ok_flag(false);
                }
                tmr_nfc_Write.Start();
                return;
            }
           else if (5 == bStatus_NFC_Write_In_Process)
            {
                // The dim-off thresholds are handled only while their controls are visible;
                // otherwise this step is skipped.
                if (true == frmHome.GetDimOFFVisibe())
                {
                     // In dim mode 4 the thresholds are forced to 0 and 0.2 before use, replacing
                     // the values held in the form.
                     if (4 == frmHome.GetDimMode())
                    {
                        frmHome.SetDimOff_L(0);
                        frmHome.SetDimOff_H(0.2);
                    }
                     double Dim_Low = frmHome.GetDimOff_L();
                     double Dim_Hig = frmHome.GetDimOff_H();
                     // Both thresholds become whole numbers of hundredths, rounded to the nearest
                     // value; for example, 0.35 becomes 35.
                     Dim_Low = Math.Round(Dim_Low * 100);
                     Dim_Hig = Math.Round(Dim_Hig * 100);
                     // The high threshold must be at least 20 hundredths above the low one. With
                     // low 0.50 and high 0.60, 50 + 20 = 70 > 60, so high becomes 70 and the form
                     // is set back to 0.70.
                     if ((Dim_Low + 20) > Dim_Hig)
                     {
                         Dim_Hig = Dim_Low + 20;
                         // Dim_Hig is in hundredths here, so it is divided by 100 before going
                         // back to the form.
                         frmHome.SetDimOff_H(Dim_Hig/100);
                     }
                     // This is the block step 4 read the current range from. The dim-off words sit
                     // in its bytes 8–11, and every other byte is copied from the tag unchanged.
                     if (true == NFC_V1.ReadBlock(0x10))
                     {
                         if (0 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                         {
                             ushort Dim_Low_H, Dim_Hig_H;
                             bool write_need = false;
                             Dim_Hig_H = (ushort)Dim_Hig;
                             Dim_Low_H = (ushort)Dim_Low;
                             // tbuf is a shared buffer of at least 32 bytes. Each step overwrites
                             // bytes 0–31 before use, so nothing carries over between steps.
                             for (byte j = 0; j < 32; j++) { tbuf[j] = NFC_V1.g_aryAnswer[j]; }
                             // The high threshold goes to bytes 8–9 and the low one to bytes
                             // 10–11, high byte first; for example, 70 becomes 00 46.
                             tbuf[8] = (byte)(Dim_Hig_H >> 8);
                             tbuf[9] = (byte)(Dim_Hig_H);
                             tbuf[10] = (byte)(Dim_Low_H >> 8);
                             tbuf[11] = (byte)(Dim_Low_H);
                             // The checksum of bytes 0–30 is stored in byte 31, and reads accept a
                             // block when the checksum over all 32 bytes is zero. Every block
                             // built below is closed the same way.
                             tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                             // Only bytes 8–11 are compared, because the rest of tbuf is the tag's
                             // own content.
                             for (byte j = 8; j < 12; j++) { if (NFC_V1.g_aryAnswer[j] != tbuf[j]) { write_need = true; } }
                             // After a write the step does not advance. The next tick rereads
                             // block 0x10, finds bytes 8–11 matching and only then moves on, so
                             // every write is read back before the sequence continues; all later
                             // write steps follow this pattern.
                             if (write_need)
                             {
                                 // write_operation records that at least one write happened during
                                 // this pass, and step 18 uses it to choose between the success
                                 // and abort messages.
                                 write_operation = true;
                                 byte[] write_data = new byte[24];
                                 for (byte j = 0; j < 24; j++) { write_data[j] = tbuf[j + 8]; }
                                 // Block addresses in this handler step by 8 for each 32-byte
                                 // block, one address per 4 bytes, so 0x12 is byte 8 of block
                                 // 0x10. The 24 bytes sent cover bytes 8–31 and leave the range
                                 // words in bytes 0–7 untouched.
                                 NFC_V1.WriteBlock(0x12, write_data);
                             }
                             else
                             {
                                 bStatus_NFC_Write_In_Process++;
                                 read_retry_times = 3;
                             }
                         }
                         else
                         {
                             if (read_retry_times > 0)
                             { read_retry_times--; }
                             else
                             { bStatus_NFC_Write_In_Process++; read_retry_times = 3; }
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
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_Write.Start();
                return;
            }
           else if (6 == bStatus_NFC_Write_In_Process)
            {
                // These values are read each time this step runs, including the re-run after a
                // write, so a change made in the forms between ticks is picked up.
                ushort write_Iout = frmHome.GetIoutSet();
                ushort write_Short_address = frmDMX.Get_ShortAddr();
                byte write_midnight = frmTmr.GetMidNight();
                byte write_Dim_mode = frmHome.GetDimModeNFC();
                // Dim mode 11 hands over to the timer form: the mode byte is replaced by that
                // form's own mode, and its profile is loaded into the shared TsDimLev, TsDimTim
                // and TsSlewRate fields.
                if (11 == write_Dim_mode)
                {
                    write_Dim_mode = frmTmr.GetModeNFC();
                    frmTmr.GetConfig(write_Dim_mode, ref TsDimLev, ref TsDimTim, ref TsSlewRate);
                    for (byte i = 0; i < 6; i++)
                    {
                        double TsDimLev_Tmp = TsDimLev[i];
                        // Each of the six levels is scaled from percent to a 0–1024 range and
                        // truncated. For example, 50 becomes 512, and 33 becomes 337 because 33 *
                        // 1024 / 100 = 337.92.
                        TsDimLev_Tmp *= 1024;
                        TsDimLev_Tmp /= 100;
                        TsDimLev[i] = (ushort)TsDimLev_Tmp;
                    }
                    if (14 == write_Dim_mode)
                    {
                        for (byte i = 0; i < 5; i++)
                        {
                            double TsDimTim_Tmp = TsDimTim[i];
                            // In timer mode 14 the five times are divided by 100 and truncated;
                            // for example, 3650 becomes 36.
                            TsDimTim_Tmp /= 100;
                            TsDimTim[i] = (ushort)TsDimTim_Tmp;
                        }
                    }
                }
                if (true == NFC_V1.ReadBlock(0x20))
                {
                    byte tbuf_l = 0;
                    bool write_need = false;
                    // Bytes the layout leaves unused stay 0xFF, and the comparison below expects
                    // 0xFF in them as well.
                    for (byte i = 0; i < tbuf.Length; i++) { tbuf[i] = 0xff; }                  
                    // With the DMX button visible, the block holds only six bytes: the current,
                    // the mode, a 0xFF pad and the short address, each word high byte first.
                    if (tBtn_DMX.Visible)
                    {
                        tbuf[tbuf_l++] = (byte)(write_Iout >> 8);
                        tbuf[tbuf_l++] = (byte)(write_Iout);
                        tbuf[tbuf_l++] = write_Dim_mode;
                        tbuf[tbuf_l++] = 0xff;
                        tbuf[tbuf_l++] = (byte)(write_Short_address >> 8);
                        tbuf[tbuf_l++] = (byte)(write_Short_address);
                    }
                    else
                    {
                        // Otherwise the timer profile follows the pad: level/time pairs for points
                        // 0–4 from byte 4, level 5 at bytes 24–25, the slew rate at 26–27, and in
                        // mode 15 the midnight byte at 28. These arrays are reloaded only when the
                        // mode was 11, so other modes pack their current contents.
                        tbuf[tbuf_l++] = (byte)(write_Iout >> 8);
                        tbuf[tbuf_l++] = (byte)(write_Iout);
                        tbuf[tbuf_l++] = write_Dim_mode;
                        tbuf[tbuf_l++] = 0xff;
                        tbuf[tbuf_l++] = (byte)(TsDimLev[0] >> 8);
                        tbuf[tbuf_l++] = (byte)TsDimLev[0];
                        tbuf[tbuf_l++] = (byte)((ushort)TsDimTim[0] >> 8);
                        tbuf[tbuf_l++] = (byte)TsDimTim[0];
                        tbuf[tbuf_l++] = (byte)(TsDimLev[1] >> 8);
                        tbuf[tbuf_l++] = (byte)TsDimLev[1];
                        tbuf[tbuf_l++] = (byte)((ushort)TsDimTim[1] >> 8);
                        tbuf[tbuf_l++] = (byte)TsDimTim[1];
                        tbuf[tbuf_l++] = (byte)(TsDimLev[2] >> 8);
                        tbuf[tbuf_l++] = (byte)TsDimLev[2];
                        tbuf[tbuf_l++] = (byte)((ushort)TsDimTim[2] >> 8);
                        tbuf[tbuf_l++] = (byte)TsDimTim[2];
                        tbuf[tbuf_l++] = (byte)(TsDimLev[3] >> 8);
                        tbuf[tbuf_l++] = (byte)TsDimLev[3];
                        tbuf[tbuf_l++] = (byte)((ushort)TsDimTim[3] >> 8);
                        tbuf[tbuf_l++] = (byte)TsDimTim[3];
                        tbuf[tbuf_l++] = (byte)(TsDimLev[4] >> 8);
                        tbuf[tbuf_l++] = (byte)TsDimLev[4];
                        tbuf[tbuf_l++] = (byte)((ushort)TsDimTim[4] >> 8);
                        tbuf[tbuf_l++] = (byte)TsDimTim[4];
                        tbuf[tbuf_l++] = (byte)(TsDimLev[5] >> 8);
                        tbuf[tbuf_l++] = (byte)TsDimLev[5];
                        tbuf[tbuf_l++] = (byte)(TsSlewRate >> 8);
                        tbuf[tbuf_l++] = (byte)TsSlewRate;
                        if (15 == write_Dim_mode)
                        { tbuf[tbuf_l++] = write_midnight; }
                    } 
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                    write_need = false;
                    // If the tag's copy fails its checksum, the block is always rewritten.
                    // Otherwise bytes 0–30 are compared, and the first difference forces a write.
                    if (0 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                    {
                        for (byte j = 0; j < 31; j++) { if (NFC_V1.g_aryAnswer[j] != tbuf[j]) { write_need = true; break; } }
                    }
                    else { write_need = true;}
                    if (write_need)
                    {
                        NFC_V1.WriteBlock(0x20, tbuf);
                        write_operation = true;
                    }
                    else
                    {
                        // The current is reported back to the home form only once the tag already
                        // matches, so the reported value is one confirmed by read-back.
                        frmHome.SetIoutRead(write_Iout);
                        bStatus_NFC_Write_In_Process++;
                    }
                    label_STATUS.Text = str_WriteInProgress;
                }
                else
                {
                    label_STATUS.Text = str_Search;
                    set_ok_flag(false);
                }
                tmr_nfc_Write.Start();
                return;
            }
           else if (7 == bStatus_NFC_Write_In_Process)
            {
                // With OTP disabled every field keeps 0xFFFF or 0xFF and no enable marker is
                // written, so the block is all 0xFF except its checksum.
                ushort OTP_Temp_P1 = 0xffff;
                ushort OTP_Temp_P2 = 0xffff;
                ushort OTP_Temp_P3 = 0xffff;
                ushort OTP_Temp_P4 = 0xffff;
                ushort OTP_Ntc_T1 = 0xffff;
                ushort OTP_Ntc_T2 = 0xffff;
                ushort OTP_Ntc_T3 = 0xffff;
                ushort OTP_Ntc_T4 = 0xffff;
                byte OTP_Lv_Copy = 0xff;
                byte OTP_Lv = 0xff;
                bool OTP_Enable = frmHome.GetLampOTPEna();
                if (true == OTP_Enable)
                {
                    frmOTP.GetConfig(ref OTP_Temp_P4, ref OTP_Temp_P3, ref OTP_Lv);
                    // Temperatures from the OTP form are scaled by 10, so 85 becomes 850. P1 and
                    // P2 copy P3, and T1 and T2 likewise copy T3, which get_ntc_res_val derives
                    // from the scaled P3.
                    OTP_Temp_P4 *= 10;
                    OTP_Temp_P3 *= 10;
                    OTP_Temp_P2 = OTP_Temp_P3;
                    OTP_Temp_P1 = OTP_Temp_P3;
                    OTP_Ntc_T4 = get_ntc_res_val(OTP_Temp_P4);
                    OTP_Ntc_T3 = get_ntc_res_val(OTP_Temp_P3);
                    OTP_Ntc_T2 = OTP_Ntc_T3;
                    OTP_Ntc_T1 = OTP_Ntc_T3;
                    // The level byte appears twice in the block, at bytes 16 and 17.
                    OTP_Lv_Copy = OTP_Lv;
                }
                if (true == NFC_V1.ReadBlock(0x28))
                {
                    byte tbuf_l = 0;
                    bool write_need = false;
                    for (byte i = 0; i < tbuf.Length; i++) { tbuf[i] = 0xff; }
                    // Layout: P1–P4 in bytes 0–7 and T1–T4 in bytes 8–15, high byte first, then
                    // the dim level in bytes 16 and 17.
                    tbuf[tbuf_l++] = (byte)(OTP_Temp_P1 >> 8);
                    tbuf[tbuf_l++] = (byte)(OTP_Temp_P1);
                    tbuf[tbuf_l++] = (byte)(OTP_Temp_P2 >> 8);
                    tbuf[tbuf_l++] = (byte)(OTP_Temp_P2);
                    tbuf[tbuf_l++] = (byte)(OTP_Temp_P3 >> 8);
                    tbuf[tbuf_l++] = (byte)(OTP_Temp_P3);
                    tbuf[tbuf_l++] = (byte)(OTP_Temp_P4 >> 8);
                    tbuf[tbuf_l++] = (byte)(OTP_Temp_P4);
                    tbuf[tbuf_l++] = (byte)(OTP_Ntc_T1 >> 8);
                    tbuf[tbuf_l++] = (byte)(OTP_Ntc_T1);
                    tbuf[tbuf_l++] = (byte)(OTP_Ntc_T2 >> 8);
                    tbuf[tbuf_l++] = (byte)(OTP_Ntc_T2);
                    tbuf[tbuf_l++] = (byte)(OTP_Ntc_T3 >> 8);
                    tbuf[tbuf_l++] = (byte)(OTP_Ntc_T3);
                    tbuf[tbuf_l++] = (byte)(OTP_Ntc_T4 >> 8);
                    tbuf[tbuf_l++] = (byte)(OTP_Ntc_T4);
                    tbuf[tbuf_l++] = OTP_Lv_Copy;
                    tbuf[tbuf_l++] = OTP_Lv;
                    // Byte 18 is 0xE0 only when OTP is enabled; otherwise it stays 0xFF.
                    if (true == OTP_Enable)
                    { tbuf[tbuf_l++] = 0xE0; }
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                    write_need = false;
                    if (0 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                    {
                        for (byte j = 0; j < 31; j++) { if (NFC_V1.g_aryAnswer[j] != tbuf[j]) { write_need = true; break; } }
                    }
                    else { write_need = true; }
                    if (write_need)
                    {
                        NFC_V1.WriteBlock(0x28, tbuf);
                        write_operation = true;
                    }
                    else
                    {
                        bStatus_NFC_Write_In_Process++;
                    }
                    label_STATUS.Text = str_WriteInProgress;
                }
                else
                {
                    label_STATUS.Text = str_Search;
                    set_ok_flag(false);
                }
                tmr_nfc_Write.Start();
                return;
            }
           else if (8 == bStatus_NFC_Write_In_Process)
            {
                bool Clo_Enable = frmHome.GetCLOEna();
                if (true == Clo_Enable)
                {
                    frmCLO.GetConfig(ref CLO_DimLev, ref CLO_DimTim);
                    // The 14 CLO levels are scaled from percent to the 0–1024 range. The decimal
                    // result keeps its fraction until the ushort cast truncates it during packing.
                    for (byte i = 0; i < 14; i++)
                    {
                        decimal CLO_DimLev_Tmp = CLO_DimLev[i];
                        CLO_DimLev_Tmp *= 1024;
                        CLO_DimLev_Tmp /= 100;
                        CLO_DimLev[i] = CLO_DimLev_Tmp;   
                    }
                    // Only time entries 1–12 are clamped to 50 and multiplied by 1000, so 70
                    // becomes 50 and then 50000. Entries 0 and 13 pass through unscaled.
                    for (byte i = 1; i < 13; i++)
                    {
                        if (CLO_DimTim[i] > 50) { CLO_DimTim[i] = 50;}
                        CLO_DimTim[i] *= 1000;
                    }
                }
                if (true == NFC_V1.ReadBlock(0x30))
                {
                    bool write_need = false;
                    for (byte i = 0; i < tbuf.Length; i++) { tbuf[i] = 0xff; }
                    // Block 0x30 holds the first seven level/time pairs, four bytes each and high
                    // byte first, filling bytes 0–27. This packing runs whether or not CLO is
                    // enabled and uses whatever the arrays hold.
                    for (byte i = 0; i < 7; i++)
                    {
                        tbuf[i * 4] = (byte)((ushort)(CLO_DimLev[i]) >> 8);
                        tbuf[i * 4 + 1] = (byte)((ushort)(CLO_DimLev[i]));
                        tbuf[i * 4 + 2] = (byte)(CLO_DimTim[i] >> 8);
                        tbuf[i * 4 + 3] = (byte)(CLO_DimTim[i]);
                    }
                    // 0xE0 at byte 30 marks CLO as enabled; with CLO off the byte stays 0xFF.
                    if (true == Clo_Enable)
                    {tbuf[30] = 0xE0;}
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                    write_need = false;
                    if (0 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                    {
                        for (byte j = 0; j < 31; j++) { if (NFC_V1.g_aryAnswer[j] != tbuf[j]) { write_need = true; break; } }
                    }
                    else { write_need = true; }
                    if (write_need)
                    {
                        NFC_V1.WriteBlock(0x30, tbuf);
                        write_operation = true;
                    }
                    else
                    {
                        bStatus_NFC_Write_In_Process++;
                    }
                    label_STATUS.Text = str_WriteInProgress;
                }
                else
                {
                    label_STATUS.Text = str_Search;
                    set_ok_flag(false);
                }
                tmr_nfc_Write.Start();
                return;
            }
           else if (9 == bStatus_NFC_Write_In_Process)
            {
                // Pairs 7–13 go to block 0x38 only when CLO is enabled; otherwise the step is
                // skipped.
                if (true == frmHome.GetCLOEna())
                {
                    if (true == NFC_V1.ReadBlock(0x38))
                    {
                        bool write_need = false;
                        for (byte i = 0; i < tbuf.Length; i++) { tbuf[i] = 0xff; }
                        for (byte i = 0; i < 7; i++)
                        {
                            tbuf[i * 4] = (byte)((ushort)(CLO_DimLev[i + 7]) >> 8);
                            tbuf[i * 4 + 1] = (byte)((ushort)(CLO_DimLev[i + 7]));
                            tbuf[i * 4 + 2] = (byte)(CLO_DimTim[i + 7] >> 8);
                            tbuf[i * 4 + 3] = (byte)(CLO_DimTim[i + 7]);
                        }
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        write_need = false;
                        if (0 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                        {
                            for (byte j = 0; j < 31; j++) { if (NFC_V1.g_aryAnswer[j] != tbuf[j]) { write_need = true; break; } }
                        }
                        else { write_need = true; }
                        if (write_need)
                        {
                            NFC_V1.WriteBlock(0x38, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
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
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_Write.Start();
                return;
            }
           else if (10 == bStatus_NFC_Write_In_Process)
            {
                // Steps 10–12 use single 4-byte words and compare all four bytes directly instead
                // of using the block checksum. A failed read here leaves both the step and the
                // status text unchanged, so the step simply repeats.
                if (true == frmCLO.GetTmrResetSta())
                {
                    if( true == NFC_V1.ReadBlock(0x61))
                    {
                        byte CLO_Counter_Reset = 0;
                        byte[] write_data = new byte[4];
                        // A counter reset writes 00 00 FF FF to word 0x61.
                        write_data[0] = CLO_Counter_Reset;
                        write_data[1] = CLO_Counter_Reset;
                        write_data[2] = 0xff;
                        write_data[3] = 0xff;
                        // A write happens only when a byte differs, and the next tick reads the
                        // word back before the step advances.
                        if ((write_data[0] != NFC_V1.g_aryAnswer[0]) || (write_data[1] != NFC_V1.g_aryAnswer[1]) || (write_data[2] != NFC_V1.g_aryAnswer[2]) || (write_data[3] != NFC_V1.g_aryAnswer[3])) { NFC_V1.WriteWord(0x61, write_data); write_operation = true;}
                        else { bStatus_NFC_Write_In_Process++; }
                        label_STATUS.Text = str_WriteInProgress;
                    }
                }
                else { bStatus_NFC_Write_In_Process++; }
                tmr_nfc_Write.Start();
                return;
            }
           else if (11 == bStatus_NFC_Write_In_Process)
            {
                byte pwr_on_timer = frmTmr.GetPwrOnTime();
                bool write_need = false;
                // A power-on time of 255 means there is nothing to write. Any other value t is
                // stored as FF FF t t at word 0x62.
                if (255 != pwr_on_timer) { write_need = true;}
                if (true == write_need)
                {
                    if (true == NFC_V1.ReadBlock(0x62))
                    {
                        byte[] write_data = new byte[4];
                        write_data[0] = 0xff;
                        write_data[1] = 0xff;
                        write_data[2] = pwr_on_timer;
                        write_data[3] = write_data[2];
                        if ((write_data[0] != NFC_V1.g_aryAnswer[0]) || (write_data[1] != NFC_V1.g_aryAnswer[1]) || (write_data[2] != NFC_V1.g_aryAnswer[2]) || (write_data[3] != NFC_V1.g_aryAnswer[3])) { NFC_V1.WriteWord(0x62, write_data); write_operation = true; }
                        else { bStatus_NFC_Write_In_Process++; }
                        label_STATUS.Text = str_WriteInProgress;
                    }
                }
                else { bStatus_NFC_Write_In_Process++; }
                tmr_nfc_Write.Start();
                return;
            }
            else if (12 == bStatus_NFC_Write_In_Process)
            {
                byte[] write_data = new byte[4];
                write_data[0] = 0xff;
                write_data[1] = 0xff;
                write_data[2] = 0xff;
                bool write_need = false;
                // Word 0x63 combines both settings: bytes 0–1 become 0 when a counter reset is
                // requested, byte 2 takes the power-on time, and the word is written if either
                // setting applies.
                if (true == frmCLO.GetTmrResetSta()) { write_need = true; write_data[0] = 0; write_data[1] = 0;}
                write_data[2] = frmTmr.GetPwrOnTime();
                if (255 != write_data[2]) { write_need = true; }
                if (true == write_need)
                {
                    if (true == NFC_V1.ReadBlock(0x63))
                    {
                        // Byte 3 is the sum of bytes 0–2, wrapping at 256. With a reset and time
                        // 10 it is 0 + 0 + 10 = 10; without a reset it is 255 + 255 + 10 = 520,
                        // which wraps to 8.
                        write_data[3] = write_data[0];
                        write_data[3] += write_data[1];
                        write_data[3] += write_data[2];
                        if ((write_data[0] != NFC_V1.g_aryAnswer[0]) || (write_data[1] != NFC_V1.g_aryAnswer[1]) || (write_data[2] != NFC_V1.g_aryAnswer[2]) || (write_data[3] != NFC_V1.g_aryAnswer[3])) { NFC_V1.WriteWord(0x63, write_data); write_operation = true; }
                        else { bStatus_NFC_Write_In_Process++; }
                        label_STATUS.Text = str_WriteInProgress;
                    }
                }
                else { bStatus_NFC_Write_In_Process++; }
                tmr_nfc_Write.Start();
                return;
            }
           else if (13 == bStatus_NFC_Write_In_Process)
            {
                // The DAL block is handled only while its button is visible. Bytes 8–11 are zero,
                // byte 28 holds the EOF value and byte 30 carries the 0x55 marker.
                if (true == tBtn_DAL.Visible)
                {
                    if (true == NFC_V1.ReadBlock(0x48))
                    {
                        byte tbuf_l = 0;
                        bool write_need = false;
                        for (byte i = 0; i < tbuf.Length; i++) { tbuf[i] = 0xff; }
                        // One byte each, in this order: short address, dimming curve, power-on
                        // level, system failure level, minimum, maximum, fade rate and fade time.
                        tbuf[tbuf_l++] = frmDAL.Get_ShortAddr();
                        tbuf[tbuf_l++] = frmDAL.Get_DimmCurve();
                        tbuf[tbuf_l++] = frmDAL.Get_PowerOnLevel();
                        tbuf[tbuf_l++] = frmDAL.Get_SystemFailureLevel();
                        tbuf[tbuf_l++] = frmDAL.Get_MinimumLevel();
                        tbuf[tbuf_l++] = frmDAL.Get_MaximumLevel();
                        tbuf[tbuf_l++] = frmDAL.Get_FadeRate();
                        tbuf[tbuf_l++] = frmDAL.Get_FadeTime();
                        tbuf[tbuf_l++] = 0;
                        tbuf[tbuf_l++] = 0;
                        tbuf[tbuf_l++] = 0;
                        tbuf[tbuf_l++] = 0;
                        tbuf[28] = frmDAL.Get_EOF();
                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        write_need = false;
                        if (0 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                        {
                            for (byte j = 0; j < 31; j++) { if (NFC_V1.g_aryAnswer[j] != tbuf[j]) { write_need = true; break; } }
                        }
                        else { write_need = true; }
                        if (write_need)
                        {
                            NFC_V1.WriteBlock(0x48, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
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
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_Write.Start();
                return;
            }
           else if (14 == bStatus_NFC_Write_In_Process)
            {
                // D4i data is spread over blocks 0x58, 0x68, 0x70 and 0x78 in steps 14–17, and
                // each block is written only while the D4i button is visible.
                if (true == tBtn_D4i.Visible)
                {
                    ulong GTIN = frmD4i.Get_GTIN();
                    ulong ID_Number = frmD4i.Get_ID_Number();
                    ushort InputPwr = frmD4i.Get_InputPwr();
                    ushort InputPwrMin = frmD4i.Get_InputPwrMin();
                    ushort AcVoltMin = frmD4i.Get_AcVoltMin();
                    ushort AcVoltMax = frmD4i.Get_AcVoltMax();
                    uint LightOutput = frmD4i.Get_LightOutput();
                    byte Man_YY = frmD4i.Get_Man_YY();
                    byte Man_WW = frmD4i.Get_Man_WW();
                    byte CRI = frmD4i.Get_CRI();
                    byte Rated_Life = frmD4i.Get_Rated_Life();
                    byte Rated_Temp = frmD4i.Get_Rated_Temp();
                    if (true == NFC_V1.ReadBlock(0x58))
                    {
                        byte tbuf_l = 0;
                        bool write_need = false;
                        for (byte i = 0; i < tbuf.Length; i++) { tbuf[i] = 0xff; }
                        // GTIN keeps its low 48 bits in six bytes and the ID number all 64 bits in
                        // eight, both high byte first; any higher GTIN bits are dropped.
                        tbuf[tbuf_l++] = (byte)(GTIN >> 40);
                        tbuf[tbuf_l++] = (byte)(GTIN >> 32);
                        tbuf[tbuf_l++] = (byte)(GTIN >> 24);
                        tbuf[tbuf_l++] = (byte)(GTIN >> 16);
                        tbuf[tbuf_l++] = (byte)(GTIN >> 8);
                        tbuf[tbuf_l++] = (byte)(GTIN);
                        tbuf[tbuf_l++] = (byte)(ID_Number >> 56);
                        tbuf[tbuf_l++] = (byte)(ID_Number >> 48);
                        tbuf[tbuf_l++] = (byte)(ID_Number >> 40);
                        tbuf[tbuf_l++] = (byte)(ID_Number >> 32);
                        tbuf[tbuf_l++] = (byte)(ID_Number >> 24);
                        tbuf[tbuf_l++] = (byte)(ID_Number >> 16);
                        tbuf[tbuf_l++] = (byte)(ID_Number >> 8);
                        tbuf[tbuf_l++] = (byte)(ID_Number);
                        tbuf[tbuf_l++] = Rated_Life;
                        tbuf[tbuf_l++] = Rated_Temp;
                        tbuf[tbuf_l++] = Man_YY;
                        tbuf[tbuf_l++] = Man_WW;
                        tbuf[tbuf_l++] = (byte)(InputPwr >> 8);
                        tbuf[tbuf_l++] = (byte)(InputPwr);
                        tbuf[tbuf_l++] = (byte)(InputPwrMin >> 8);
                        tbuf[tbuf_l++] = (byte)(InputPwrMin);
                        tbuf[tbuf_l++] = (byte)(AcVoltMin >> 8);
                        tbuf[tbuf_l++] = (byte)(AcVoltMin);
                        tbuf[tbuf_l++] = (byte)(AcVoltMax >> 8);
                        tbuf[tbuf_l++] = (byte)(AcVoltMax);
                        // Light output keeps only its low 24 bits. The layout fills bytes 0–29,
                        // leaving byte 30 for the 0x55 marker and byte 31 for the checksum.
                        tbuf[tbuf_l++] = (byte)(LightOutput >> 16);
                        tbuf[tbuf_l++] = (byte)(LightOutput >> 8);
                        tbuf[tbuf_l++] = (byte)(LightOutput);
                        tbuf[tbuf_l++] = CRI;
                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        write_need = false;
                        if (0 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                        {
                            for (byte j = 0; j < 31; j++) { if (NFC_V1.g_aryAnswer[j] != tbuf[j]) { write_need = true; break; } }
                        }
                        else { write_need = true; }
                        if (write_need)
                        {
                            NFC_V1.WriteBlock(0x58, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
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
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_Write.Start();
                return;
            }
           else if (15 == bStatus_NFC_Write_In_Process)
            {
                if (true == tBtn_D4i.Visible)
                {
                    string Color = frmD4i.Get_Color();
                    ushort CCT = frmD4i.Get_CCT();
                    ushort Rated_Starts = frmD4i.Get_Rated_Starts();
                    byte DisTyp = frmD4i.Get_DisTyp();
                    byte BPS_Sta = frmD4i.Get_BPS_Sta();
                    byte[] tmpbuf = new byte[64];
                    // If encoding throws, for example on a null string, tmpbuf keeps its own
                    // 64-byte array zeroed, so the color field becomes all zeros.
                    try { tmpbuf = System.Text.Encoding.Default.GetBytes(Color); }
                    catch { for (byte i = 0; i < tmpbuf.Length; i++) { tmpbuf[i] = 0; } }
                    byte[] Color_Str = new byte[24];
                    for (byte i = 0; i < 24; i++) { Color_Str[i] = 0; }
                    // The color is cut or zero-padded to exactly 24 bytes; for example, a 5-byte
                    // name leaves bytes 5–23 as 0.
                    int Color_Len = tmpbuf.Length;
                    if (Color_Len > 24) { Color_Len = 24; }
                    for (byte i = 0; i < Color_Len; i++) { Color_Str[i] = tmpbuf[i];}
                    if (true == NFC_V1.ReadBlock(0x68))
                    {
                        byte tbuf_l = 0;
                        bool write_need = false;
                        for (byte i = 0; i < tbuf.Length; i++) { tbuf[i] = 0xff; }
                        // The block holds CCT in bytes 0–1, the display type in byte 2, the color
                        // in bytes 3–26, rated starts in bytes 27–28 and the BPS status in byte
                        // 29.
                        tbuf[tbuf_l++] = (byte)(CCT >> 8);
                        tbuf[tbuf_l++] = (byte)(CCT);
                        tbuf[tbuf_l++] = DisTyp;
                        for (byte i = 0; i < 24; i++) { tbuf[tbuf_l++] = Color_Str[i]; }
                        tbuf[tbuf_l++] = (byte)(Rated_Starts >> 8);
                        tbuf[tbuf_l++] = (byte)(Rated_Starts);
                        tbuf[tbuf_l++] = BPS_Sta;
                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        write_need = false;
                        if (0 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                        {
                            for (byte j = 0; j < 31; j++) { if (NFC_V1.g_aryAnswer[j] != tbuf[j]) { write_need = true; break; } }
                        }
                        else { write_need = true; }
                        if (write_need)
                        {
                            NFC_V1.WriteBlock(0x68, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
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
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_Write.Start();
                return;
            }
           else if (16 == bStatus_NFC_Write_In_Process)
            {
                if (true == tBtn_D4i.Visible)
                {
                    // The ID string is cut or zero-padded to 60 bytes and split across two blocks:
                    // offsets 0–29 go to block 0x70 here, and offsets 30–59 go to block 0x78 in
                    // the next step, which encodes the string again itself.
                    string ID_Str = frmD4i.Get_ID_String();
                    byte[] tmpbuf = new byte[64];
                    try { tmpbuf = System.Text.Encoding.Default.GetBytes(ID_Str); }
                    catch { for (byte i = 0; i < tmpbuf.Length; i++) { tmpbuf[i] = 0; } }
                    byte[] id_Str = new byte[60];
                    for (byte i = 0; i < 60; i++) { id_Str[i] = 0; }
                    int ID_Len = tmpbuf.Length;
                    if (ID_Len > 60) { ID_Len = 60; }
                    for (byte i = 0; i < ID_Len; i++) { id_Str[i] = tmpbuf[i]; }
                    if (true == NFC_V1.ReadBlock(0x70))
                    {
                        bool write_need = false;
                        for (byte i = 0; i < tbuf.Length; i++) { tbuf[i] = 0xff; }
                        for (byte i = 0; i < 30; i++) { tbuf[i] = id_Str[i]; }
                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        write_need = false;
                        if (0 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                        {
                            for (byte j = 0; j < 31; j++) { if (NFC_V1.g_aryAnswer[j] != tbuf[j]) { write_need = true; break; } }
                        }
                        else { write_need = true; }
                        if (write_need)
                        {
                            NFC_V1.WriteBlock(0x70, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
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
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_Write.Start();
                return;
            }
           else if (17 == bStatus_NFC_Write_In_Process)
            {
                if (true == tBtn_D4i.Visible)
                {
                    string ID_Str = frmD4i.Get_ID_String();
                    byte[] tmpbuf = new byte[64];
                    try { tmpbuf = System.Text.Encoding.Default.GetBytes(ID_Str); }
                    catch { for (byte i = 0; i < tmpbuf.Length; i++) { tmpbuf[i] = 0; } }
                    byte[] id_Str = new byte[60];
                    for (byte i = 0; i < 60; i++) { id_Str[i] = 0; }
                    int ID_Len = tmpbuf.Length;
                    if (ID_Len > 60) { ID_Len = 60; }
                    for (byte i = 0; i < ID_Len; i++) { id_Str[i] = tmpbuf[i]; }
                    if (true == NFC_V1.ReadBlock(0x78))
                    {
                        bool write_need = false;
                        for (byte i = 0; i < tbuf.Length; i++) { tbuf[i] = 0xff; }
                        // This block takes the second half of the 60-byte ID, offsets 30–59.
                        for (byte i = 0; i < 30; i++) { tbuf[i] = id_Str[i + 30]; }
                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        write_need = false;
                        if (0 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                        {
                            for (byte j = 0; j < 31; j++) { if (NFC_V1.g_aryAnswer[j] != tbuf[j]) { write_need = true; break; } }
                        }
                        else { write_need = true; }
                        if (write_need)
                        {
                            NFC_V1.WriteBlock(0x78, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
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
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_Write.Start();
                return;
            }
            else if (18 == bStatus_NFC_Write_In_Process)
            {
                // An out-of-range current takes priority over the write result: the pass reports
                // it and no write is counted.
                if (true == Iset_out_of_range)
                {
                    label_STATUS.Text = str_IsetOutRange;
                    set_ok_flag(false);
                }
                else
                {
                    // Reaching this point with no write means every step advanced without writing,
                    // so the pass shows the abort text and a cleared OK flag rather than success.
                    if (true == write_operation)
                    {
                        write_operation = false;
                        // write_ok_times counts successful passes for the cycle display and is
                        // increased only here.
                        write_ok_times++;
                        label_STATUS.Text = str_Write_End_OK;
                        set_ok_flag(true);
                    }
                    else
                    {
                        label_STATUS.Text = str_Write_Abort;
                        set_ok_flag(false);
                    }
                    // The cycle text shows the running count of successful passes, including after
                    // a pass that wrote nothing.
                    update_write_Cycle(true, write_ok_times.ToString() + str_Write_OK_Times);
                }
                // The loop restarts at step 3, skipping connect and select, and waits 2000 ms
                // before the next read; later ticks go back to 100 ms.
                bStatus_NFC_Write_In_Process = 3;
                tmr_nfc_Write.Interval = 2000;
                tmr_nfc_Write.Start();
            }
        }
    }
}

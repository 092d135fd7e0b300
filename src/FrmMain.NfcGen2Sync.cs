/*
 * Writes the settings gathered from the other forms to the NFC device as a sequence of stages,
 * running one stage per tick of tmr_nfc_v2_offline_save. bStatus_NFC_Write_In_Process holds the
 * current stage. Each tick stops the timer, runs that stage, moves to the next stage and restarts
 * the timer with the delay to wait before it. Most data is sent in pairs of stages: a packing
 * stage fills tbuf and sets wr_block_start and wr_block_end, then a write stage sends one block
 * per tick until the range is done. Stage 1 calls offline_reset, stage 25 calls offline_save and
 * stage 26 ends the run.
 */
using System;
using System.Data;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using lormeZa_DLL_OBID_4NET_API.NFC_V2;

namespace WindowsFormsApplication_AirSet
{
	public partial class FrmMain : Form
	{
		/// <summary>
		/// Stage 0 and any stage above 26 match none of the tests below and return with the timer
		/// stopped. A run only moves forward once a caller has set a stage of 1 or more, cleared
		/// bInform_NFC_Write_Stop and started the timer.
		/// </summary>
		private void tmr_nfc_v2_offline_save_Tick(object sender, EventArgs e)
		{
			// Both timers are stopped before any work, so the sequence goes on only through the
			// explicit Start at the end of each stage; tmr_Connect is not restarted anywhere in
			// this handler.
			tmr_Connect.Stop();
			tmr_nfc_v2_offline_save.Stop();
			// The device check runs on every tick, so losing the connection part way through
			// aborts the run at the next tick and leaves str_Err3 in the status label.
			if (!this.NFC_V2.IsOpen())
			{
				label_STATUS.Text = str_Err3;
				this.bInform_NFC_Write_Stop = true;
			}
			// Abort path: the stage goes back to 0, the OK flag is cleared and the buttons are
			// enabled again. The timer is left stopped, so no further stage runs.
			if (this.bInform_NFC_Write_Stop)
			{
				this.bStatus_NFC_Write_In_Process = 0;
				this.set_ok_flag(false);
				this.change_EnableSTA_Button(true);
				return;
			}
			// Stage 1 clears the OK indicator and calls offline_reset before any data is written,
			// so every later write starts after that reset.
			if (this.bStatus_NFC_Write_In_Process == 1)
			{
				this.set_ok_flag(false);
				this.NFC_V2.offline_reset();
				label_STATUS.Text = str_Sync + "  0%";
				this.bStatus_NFC_Write_In_Process += 1;
				this.tmr_nfc_v2_offline_save.Interval = 100;
				tmr_nfc_v2_offline_save.Start();

				return;
			}
			if (this.bStatus_NFC_Write_In_Process == 2)
			{
				// Without a profile name this stage only moves on; nothing is written for the
				// name.
				if (this.profile_name != null)
				{
					this.NFC_V2.offline_write_name(this.profile_name);
				}
				label_STATUS.Text = str_Sync + " 5%";
				this.bStatus_NFC_Write_In_Process += 1;
				this.tmr_nfc_v2_offline_save.Interval = 100;
				tmr_nfc_v2_offline_save.Start();
				return;
			}
			if (this.bStatus_NFC_Write_In_Process == 3)
			{
				// Stage 3 writes the dim-off thresholds straight to block 18, without going
				// through a write stage, and only when that control is visible; wr_block_end is
				// not touched here.
				if (frmHome.GetDimOFFVisibe())
				{
					// In dim mode 4 the thresholds are forced to 0 and 0.2 before they are read
					// back, so that mode always writes low 0 and high 20.
					if (frmHome.GetDimMode() == 4)
					{
						frmHome.SetDimOff_L(0);
						frmHome.SetDimOff_H(0.2);
					}
					double DimOFF_L = frmHome.GetDimOff_L();
					double DimOFF_H = frmHome.GetDimOff_H();
					// The stored values are hundredths. The high value is raised to at least low +
					// 20 and written back so the form shows it. Example: low 0.5 and high 0.6 give
					// 50 and 60, so high becomes 70 and the form shows 0.7.
					DimOFF_L = Math.Round(DimOFF_L * 100);
					DimOFF_H = Math.Round(DimOFF_H * 100);
					if (DimOFF_L + 20.0 > DimOFF_H)
					{
						DimOFF_H = DimOFF_L + 20.0;
						frmHome.SetDimOff_H(DimOFF_H / 100);
					}
					// Both values are packed big-endian, high threshold first: high 70 and low 50
					// give the bytes 0, 70, 0, 50.
					ushort high = (ushort)DimOFF_H;
					ushort low = (ushort)DimOFF_L;
					this.tbuf[0] = (byte)(high >> 8);
					this.tbuf[1] = (byte)high;
					this.tbuf[2] = (byte)(low >> 8);
					this.tbuf[3] = (byte)low;
					this.wr_block_start = 18;
					this.NFC_V2.offline_write_singal_block(this.wr_block_start, this.tbuf);
				}
				label_STATUS.Text = str_Sync + " 10%";
				this.bStatus_NFC_Write_In_Process += 1;
				this.tmr_nfc_v2_offline_save.Interval = 100;
				tmr_nfc_v2_offline_save.Start();
				return;
			}
			if (this.bStatus_NFC_Write_In_Process == 4)
			{
				// Stage 4 builds the bytes for blocks 32 to 39 from GetIoutSet, the DMX short
				// address, the midnight value and the dim schedule.
				ushort Iset_Raw = frmHome.GetIoutSet();
				ushort DMX_Addr = frmDMX.Get_ShortAddr();
				byte midnight = frmTmr.GetMidNight();
				byte dimMode = frmHome.GetDimModeNFC();
				// Mode 11 is replaced by the mode from frmTmr, and that replacement is the mode
				// byte packed below. The schedule arrays are refreshed only in this case; in any
				// other mode they keep whatever values they already hold.
				if (dimMode == 11)
				{
					dimMode = frmTmr.GetModeNFC();
					frmTmr.GetConfig(dimMode, ref TsDimLev, ref TsDimTim, ref TsSlewRate);
					// Each of the six levels is multiplied by 1024/100 and truncated, so 50 gives
					// 512 and 33 gives 337.
					for (byte i = 0; i < 6; i = (byte)(i + 1))
					{
						double level = TsDimLev[i];
						level *= 1024.0;
						level /= 100.0;
						TsDimLev[i] = (ushort)level;
					}
					// Only mode 14 divides the first five times by 100 with truncation, so 3650
					// becomes 36. The sixth time entry is never packed.
					if (dimMode == 14)
					{
						byte i = 0;
						while (i < 5)
						{
							double time = TsDimTim[i];
							time /= 100.0;
							TsDimTim[i] = (ushort)time;
							i += 1;
						}
					}
				}
				// Every byte starts as 0xFF, so any byte the layout does not set keeps that value
				// in the written blocks.
				for (byte i = 0; i < this.tbuf.Length; i = (byte)(i + 1))
				{
					this.tbuf[i] = byte.MaxValue;
				}
				byte index = 0;
				// With the DMX control visible, only six bytes are set: the GetIoutSet value, the
				// mode, a 0xFF filler and the DMX address. Otherwise bytes 4 to 27 hold the six
				// levels interleaved with the five times, followed by the slew rate, all
				// big-endian. Byte 28 holds the midnight value only in mode 15.
				if (this.tBtn_DMX.Visible)
				{
					this.tbuf[index++] = (byte)(Iset_Raw >> 8);
					this.tbuf[index++] = (byte)Iset_Raw;
					this.tbuf[index++] = dimMode;
					this.tbuf[index++] = byte.MaxValue;
					this.tbuf[index++] = (byte)(DMX_Addr >> 8);
					this.tbuf[index++] = (byte)DMX_Addr;
				}
				else
				{
					this.tbuf[index++] = (byte)(Iset_Raw >> 8);
					this.tbuf[index++] = (byte)Iset_Raw;
					this.tbuf[index++] = dimMode;
					this.tbuf[index++] = byte.MaxValue;
					this.tbuf[index++] = (byte)(TsDimLev[0] >> 8);
					this.tbuf[index++] = (byte)TsDimLev[0];
					this.tbuf[index++] = (byte)((int)TsDimTim[0] >> 8);
					this.tbuf[index++] = (byte)TsDimTim[0];
					this.tbuf[index++] = (byte)(TsDimLev[1] >> 8);
					this.tbuf[index++] = (byte)TsDimLev[1];
					this.tbuf[index++] = (byte)((int)TsDimTim[1] >> 8);
					this.tbuf[index++] = (byte)TsDimTim[1];
					this.tbuf[index++] = (byte)(TsDimLev[2] >> 8);
					this.tbuf[index++] = (byte)TsDimLev[2];
					this.tbuf[index++] = (byte)((int)TsDimTim[2] >> 8);
					this.tbuf[index++] = (byte)TsDimTim[2];
					this.tbuf[index++] = (byte)(TsDimLev[3] >> 8);
					this.tbuf[index++] = (byte)TsDimLev[3];
					this.tbuf[index++] = (byte)((int)TsDimTim[3] >> 8);
					this.tbuf[index++] = (byte)TsDimTim[3];
					this.tbuf[index++] = (byte)(TsDimLev[4] >> 8);
					this.tbuf[index++] = (byte)TsDimLev[4];
					this.tbuf[index++] = (byte)((int)TsDimTim[4] >> 8);
					this.tbuf[index++] = (byte)TsDimTim[4];
					this.tbuf[index++] = (byte)(TsDimLev[5] >> 8);
					this.tbuf[index++] = (byte)TsDimLev[5];
					this.tbuf[index++] = (byte)(TsSlewRate >> 8);
					this.tbuf[index++] = (byte)TsSlewRate;
					if (dimMode == 15)
					{
						this.tbuf[index++] = midnight;
					}
				}
				// Byte 31 gets CrcCheck.GetChecksum(tbuf, 0, 31) once all other bytes are final.
				// The write stage shifts the buffer afterwards, so the checksum has to be computed
				// here and not later.
				this.tbuf[31] = CrcCheck.GetChecksum(this.tbuf, 0, 31);
				this.wr_block_start = 32;
				this.wr_block_end = 39;
				this.bStatus_NFC_Write_In_Process += 1;
				this.tmr_nfc_v2_offline_save.Interval = 10;
				tmr_nfc_v2_offline_save.Start();
				return;
			}
			if (this.bStatus_NFC_Write_In_Process == 5)
			{
				// The write loop ends once start passes end. Stages that set end to 0 make this true
				// on the first tick, so nothing is written.
				if (this.wr_block_start > this.wr_block_end)
				{
					label_STATUS.Text = str_Sync + " 50%";
					this.tmr_nfc_v2_offline_save.Interval = 10;
					this.bStatus_NFC_Write_In_Process += 1;
				}
				else
				{
					// Each tick writes block wr_block_start from the front of tbuf, then moves
					// bytes 4 to 31 down by four so the next block sees the next four bytes. For
					// blocks 32 to 39 this takes eight ticks 100 ms apart. After block 39, start
					// is 40 and the next tick moves on.
					this.NFC_V2.offline_write_singal_block(this.wr_block_start, this.tbuf);
					for (byte i = 0; i < 28; i = (byte)(i + 1))
					{
						this.tbuf[i] = this.tbuf[i + 4];
					}
					this.wr_block_start += 1;
					this.tmr_nfc_v2_offline_save.Interval = 100;
				}
				this.tmr_nfc_v2_offline_save.Start();

				return;
			}
			// Stage 6 builds the bytes for blocks 40 to 47 from the lamp OTP settings.
			if (this.bStatus_NFC_Write_In_Process == 6)
			{
				// 65535 in every point, and 0xFF in both level bytes, is what gets written when
				// lamp OTP is off.
				ushort ntc_Point_1_Val = 65535;
				ushort ntc_Point_2_Val = 65535;
				ushort ntc_Point_3_Val = 65535;
				ushort ntc_Point_4_Val = 65535;
				ushort ntc_Point_5_Val = 65535;
				ushort ntc_Point_6_Val = 65535;
				ushort ntc_Point_7_Val = 65535;
				ushort ntc_Point_8_Val = 65535;
				byte paraOffset_Dim_Step_100 = byte.MaxValue;
				byte OTP_Lv = byte.MaxValue;
				// When lamp OTP is enabled, frmOTP supplies points 4 and 3 and the level. Both
				// points are multiplied by 10, so 85 becomes 850.
				bool lampOTPEna = frmHome.GetLampOTPEna();
				if (lampOTPEna)
				{
					frmOTP.GetConfig(ref ntc_Point_4_Val, ref ntc_Point_3_Val, ref OTP_Lv);
					ntc_Point_4_Val *= 10;
					ntc_Point_3_Val *= 10;
					ntc_Point_2_Val = ntc_Point_3_Val;
					ntc_Point_1_Val = ntc_Point_3_Val;
					// The upper four points are derived through get_ntc_res_val: point 8 from
					// point 4, and points 5 to 7 from point 3. Points 1 and 2 copy point 3.
					ntc_Point_8_Val = get_ntc_res_val(ntc_Point_4_Val);
					ntc_Point_7_Val = get_ntc_res_val(ntc_Point_3_Val);
					ntc_Point_6_Val = ntc_Point_7_Val;
					ntc_Point_5_Val = ntc_Point_7_Val;
					paraOffset_Dim_Step_100 = OTP_Lv;
				}
				for (byte i = 0; i < this.tbuf.Length; i = (byte)(i + 1))
				{
					this.tbuf[i] = byte.MaxValue;
				}
				byte index = 0;
				// Bytes 0 to 15 hold points 1 to 8 big-endian, byte 16 the dim step and byte 17
				// the level. Byte 18 is 224 only when OTP is enabled and 0xFF otherwise.
				this.tbuf[index++] = (byte)(ntc_Point_1_Val >> 8);
				this.tbuf[index++] = (byte)ntc_Point_1_Val;
				this.tbuf[index++] = (byte)(ntc_Point_2_Val >> 8);
				this.tbuf[index++] = (byte)ntc_Point_2_Val;
				this.tbuf[index++] = (byte)(ntc_Point_3_Val >> 8);
				this.tbuf[index++] = (byte)ntc_Point_3_Val;
				this.tbuf[index++] = (byte)(ntc_Point_4_Val >> 8);
				this.tbuf[index++] = (byte)ntc_Point_4_Val;
				this.tbuf[index++] = (byte)(ntc_Point_5_Val >> 8);
				this.tbuf[index++] = (byte)ntc_Point_5_Val;
				this.tbuf[index++] = (byte)(ntc_Point_6_Val >> 8);
				this.tbuf[index++] = (byte)ntc_Point_6_Val;
				this.tbuf[index++] = (byte)(ntc_Point_7_Val >> 8);
				this.tbuf[index++] = (byte)ntc_Point_7_Val;
				this.tbuf[index++] = (byte)(ntc_Point_8_Val >> 8);
				this.tbuf[index++] = (byte)ntc_Point_8_Val;
				this.tbuf[index++] = paraOffset_Dim_Step_100;
				this.tbuf[index++] = OTP_Lv;
				if (lampOTPEna)
				{
					this.tbuf[index++] = 224;
				}
				this.tbuf[31] = CrcCheck.GetChecksum(this.tbuf, 0, 31);
				this.wr_block_start = 40;
				this.wr_block_end = 47;
				this.bStatus_NFC_Write_In_Process += 1;
				this.tmr_nfc_v2_offline_save.Interval = 10;
				tmr_nfc_v2_offline_save.Start();
				return;
			}
			if (this.bStatus_NFC_Write_In_Process == 7)
			{
				// This is the same block loop as stage 5, here over blocks 40 to 47.
				if (this.wr_block_start > this.wr_block_end)
				{
					label_STATUS.Text = str_Sync + " 60%";
					this.tmr_nfc_v2_offline_save.Interval = 10;
					this.bStatus_NFC_Write_In_Process += 1;
				}
				else
				{
					this.NFC_V2.offline_write_singal_block(this.wr_block_start, this.tbuf);
					for (byte i = 0; i < 28; i = (byte)(i + 1))
					{
						this.tbuf[i] = this.tbuf[i + 4];
					}
					this.wr_block_start += 1;
					this.tmr_nfc_v2_offline_save.Interval = 100;
				}
				this.tmr_nfc_v2_offline_save.Start();

				return;
			}
			if (this.bStatus_NFC_Write_In_Process == 8)
			{
				// Stage 8 fills the CLO arrays, and stage 10 packs their second half. With CLO
				// disabled the arrays are not refreshed, so both stages pack whatever they held
				// before.
				bool CLO_Ena = frmHome.GetCLOEna();
				if (CLO_Ena)
				{
					frmCLO.GetConfig(ref CLO_DimLev, ref CLO_DimTim);
					byte i = 0;
					// All 14 levels are multiplied by 1024/100 as decimals and truncated only by
					// the cast during packing, so 75 gives 768.
					while (i < 14)
					{
						decimal level = CLO_DimLev[i];
						level *= 1024;
						level /= 100;
						CLO_DimLev[i] = level;
						i += 1;
					}
					// Times 1 to 12 are capped at 50 and then multiplied by 1000, so 70 becomes
					// 50000. Entries 0 and 13 are left as read.
					for (i = 1; i < 13; i = (byte)(i + 1))
					{
						if (CLO_DimTim[i] > 50)
						{
							CLO_DimTim[i] = 50;
						}
						CLO_DimTim[i] *= 1000;
					}
				}
				for (byte i = 0; i < this.tbuf.Length; i = (byte)(i + 1))
				{
					this.tbuf[i] = byte.MaxValue;
				}
				// Entries 0 to 6 fill bytes 0 to 27 as level-time pairs, each value big-endian.
				// Byte 30 is 224 only when CLO is enabled.
				for (byte i = 0; i < 7; i = (byte)(i + 1))
				{
					this.tbuf[i * 4] = (byte)((ushort)CLO_DimLev[i] >> 8);
					this.tbuf[i * 4 + 1] = (byte)(ushort)CLO_DimLev[i];
					this.tbuf[i * 4 + 2] = (byte)(CLO_DimTim[i] >> 8);
					this.tbuf[i * 4 + 3] = (byte)CLO_DimTim[i];
				}
				if (CLO_Ena)
				{
					this.tbuf[30] = 224;
				}
				this.tbuf[31] = CrcCheck.GetChecksum(this.tbuf, 0, 31);
				this.wr_block_start = 48;
				this.wr_block_end = 55;
				this.bStatus_NFC_Write_In_Process += 1;
				this.tmr_nfc_v2_offline_save.Interval = 10;
				tmr_nfc_v2_offline_save.Start();

				return;
			}
			if (this.bStatus_NFC_Write_In_Process == 9)
			{
				// This is the same block loop, here over blocks 48 to 55.
				if (this.wr_block_start > this.wr_block_end)
				{
					label_STATUS.Text = str_Sync + " 80%";
					this.tmr_nfc_v2_offline_save.Interval = 10;
					this.bStatus_NFC_Write_In_Process += 1;
				}
				else
				{
					this.NFC_V2.offline_write_singal_block(this.wr_block_start, this.tbuf);
					for (byte i = 0; i < 28; i = (byte)(i + 1))
					{
						this.tbuf[i] = this.tbuf[i + 4];
					}
					this.wr_block_start += 1;
					this.tmr_nfc_v2_offline_save.Interval = 100;
				}
				this.tmr_nfc_v2_offline_save.Start();

				return;
			}
			if (this.bStatus_NFC_Write_In_Process == 10)
			{
				for (byte i = 0; i < this.tbuf.Length; i = (byte)(i + 1))
				{
					this.tbuf[i] = byte.MaxValue;
				}
				// Entries 7 to 13 go to blocks 56 to 63 in the same layout, without the 224 marker
				// and without checking CLO_Ena again.
				for (byte i = 0; i < 7; i = (byte)(i + 1))
				{
					this.tbuf[i * 4] = (byte)((ushort)CLO_DimLev[i + 7] >> 8);
					this.tbuf[i * 4 + 1] = (byte)(ushort)CLO_DimLev[i + 7];
					this.tbuf[i * 4 + 2] = (byte)(CLO_DimTim[i + 7] >> 8);
					this.tbuf[i * 4 + 3] = (byte)CLO_DimTim[i + 7];
				}
				this.tbuf[31] = CrcCheck.GetChecksum(this.tbuf, 0, 31);
				this.wr_block_start = 56;
				this.wr_block_end = 63;
				this.bStatus_NFC_Write_In_Process += 1;
				this.tmr_nfc_v2_offline_save.Interval = 10;
				tmr_nfc_v2_offline_save.Start();

				return;
			}
			if (this.bStatus_NFC_Write_In_Process == 11)
			{
				if (this.wr_block_start > this.wr_block_end)
				{
					label_STATUS.Text = str_Sync + " 90%";
					this.tmr_nfc_v2_offline_save.Interval = 10;
					this.bStatus_NFC_Write_In_Process += 1;
				}
				else
				{
					this.NFC_V2.offline_write_singal_block(this.wr_block_start, this.tbuf);
					for (byte i = 0; i < 28; i = (byte)(i + 1))
					{
						this.tbuf[i] = this.tbuf[i + 4];
					}
					this.wr_block_start += 1;
					this.tmr_nfc_v2_offline_save.Interval = 100;
				}
				this.tmr_nfc_v2_offline_save.Start();

				return;
			}
			if (this.bStatus_NFC_Write_In_Process == 12)
			{
				// Stage 12 writes block 97 at once, only when the timer reset is set. As in stages
				// 13 and 14, a real write is followed by a 100 ms delay and a skipped one by 10
				// ms.
				if (frmCLO.GetTmrResetSta())
				{
					this.tbuf[0] = 0;
					this.tbuf[1] = 0;
					this.tbuf[2] = byte.MaxValue;
					this.tbuf[3] = byte.MaxValue;
					this.wr_block_start = 97;
					this.wr_block_end = 97;
					this.NFC_V2.offline_write_singal_block(this.wr_block_start, this.tbuf);
					this.tmr_nfc_v2_offline_save.Interval = 100;
				}
				else
				{
					this.tmr_nfc_v2_offline_save.Interval = 10;
				}
				this.bStatus_NFC_Write_In_Process += 1;
				this.tmr_nfc_v2_offline_save.Start();
				return;
			}
			if (this.bStatus_NFC_Write_In_Process == 13)
			{
				// A power-on time of 0xFF means no block 98 is written; any other time fills both
				// byte 2 and byte 3.
				byte pwrOnTime = frmTmr.GetPwrOnTime();
				if (pwrOnTime != byte.MaxValue)
				{
					this.tbuf[0] = byte.MaxValue;
					this.tbuf[1] = byte.MaxValue;
					this.tbuf[2] = pwrOnTime;
					this.tbuf[3] = pwrOnTime;
					this.wr_block_start = 98;
					this.wr_block_end = 98;
					this.NFC_V2.offline_write_singal_block(this.wr_block_start, this.tbuf);
					this.tmr_nfc_v2_offline_save.Interval = 100;
				}
				else
				{
					this.tmr_nfc_v2_offline_save.Interval = 10;
				}
				this.bStatus_NFC_Write_In_Process += 1;
				this.tmr_nfc_v2_offline_save.Start();
				return;
			}
			if (this.bStatus_NFC_Write_In_Process == 14)
			{
				// Block 99 combines both settings: bytes 0 and 1 are 0 when the timer reset is
				// set, byte 2 is the power-on time, and byte 3 is the byte sum of the first three,
				// wrapping mod 256.
				bool bWriteFlag = false;
				this.tbuf[0] = byte.MaxValue;
				this.tbuf[1] = byte.MaxValue;
				this.tbuf[2] = byte.MaxValue;
				if (frmCLO.GetTmrResetSta())
				{
					this.tbuf[0] = 0;
					this.tbuf[1] = 0;
					bWriteFlag = true;
				}
				byte pwrOnTime2 = frmTmr.GetPwrOnTime();
				if (pwrOnTime2 != byte.MaxValue)
				{
					this.tbuf[2] = pwrOnTime2;
					// Example: no reset and a time of 12 gives 255 + 255 + 12 = 522, stored as 10;
					// with reset it gives 12. With reset but no power-on time, byte 3 is not set
					// here and keeps the 0xFF written in stage 12.
					this.tbuf[3] = this.tbuf[0];
					this.tbuf[3] += this.tbuf[1];
					this.tbuf[3] += this.tbuf[2];
					bWriteFlag = true;
				}
				if (bWriteFlag)
				{
					this.wr_block_start = 99;
					this.wr_block_end = 99;
					this.NFC_V2.offline_write_singal_block(this.wr_block_start, this.tbuf);
					this.tmr_nfc_v2_offline_save.Interval = 100;
				}
				else
				{
					this.tmr_nfc_v2_offline_save.Interval = 10;
				}
				this.bStatus_NFC_Write_In_Process += 1;
				this.tmr_nfc_v2_offline_save.Start();
				return;
			}
			if (this.bStatus_NFC_Write_In_Process == 15)
			{
				// Stage 15 packs the D4i data for blocks 88 to 95 only when that control is
				// visible. Otherwise end is set to 0, so stage 16 writes nothing and moves on at
				// its first tick.
				if (this.tBtn_D4i.Visible)
				{
					ulong gtin = frmD4i.Get_GTIN();
					ulong id_Number = frmD4i.Get_ID_Number();
					ushort inputPwr = frmD4i.Get_InputPwr();
					ushort inputPwrMin = frmD4i.Get_InputPwrMin();
					ushort acVoltMin = frmD4i.Get_AcVoltMin();
					ushort acVoltMax = frmD4i.Get_AcVoltMax();
					uint lightOutput = frmD4i.Get_LightOutput();
					byte man_YY = frmD4i.Get_Man_YY();
					byte man_WW = frmD4i.Get_Man_WW();
					byte cri = frmD4i.Get_CRI();
					byte rated_Life = frmD4i.Get_Rated_Life();
					byte rated_Temp = frmD4i.Get_Rated_Temp();
					for (byte i = 0; i < this.tbuf.Length; i = (byte)(i + 1))
					{
						this.tbuf[i] = byte.MaxValue;
					}
					// The lowest six bytes of the GTIN and all eight bytes of the ID number are
					// stored big-endian in bytes 0 to 13; any higher GTIN bits are dropped.
					this.tbuf[0] = (byte)(gtin >> 40);
					this.tbuf[1] = (byte)(gtin >> 32);
					this.tbuf[2] = (byte)(gtin >> 24);
					this.tbuf[3] = (byte)(gtin >> 16);
					this.tbuf[4] = (byte)(gtin >> 8);
					this.tbuf[5] = (byte)gtin;
					this.tbuf[6] = (byte)(id_Number >> 56);
					this.tbuf[7] = (byte)(id_Number >> 48);
					this.tbuf[8] = (byte)(id_Number >> 40);
					this.tbuf[9] = (byte)(id_Number >> 32);
					this.tbuf[10] = (byte)(id_Number >> 24);
					this.tbuf[11] = (byte)(id_Number >> 16);
					this.tbuf[12] = (byte)(id_Number >> 8);
					this.tbuf[13] = (byte)id_Number;
					this.tbuf[14] = rated_Life;
					this.tbuf[15] = rated_Temp;
					this.tbuf[16] = man_YY;
					this.tbuf[17] = man_WW;
					this.tbuf[18] = (byte)(inputPwr >> 8);
					this.tbuf[19] = (byte)inputPwr;
					this.tbuf[20] = (byte)(inputPwrMin >> 8);
					this.tbuf[21] = (byte)inputPwrMin;
					this.tbuf[22] = (byte)(acVoltMin >> 8);
					this.tbuf[23] = (byte)acVoltMin;
					this.tbuf[24] = (byte)(acVoltMax >> 8);
					this.tbuf[25] = (byte)acVoltMax;
					// Only the low 24 bits of the light output are stored.
					this.tbuf[26] = (byte)(lightOutput >> 16);
					this.tbuf[27] = (byte)(lightOutput >> 8);
					this.tbuf[28] = (byte)lightOutput;
					this.tbuf[29] = cri;
					// Each D4i and DAL stage sets byte 30 to 85, next to the checksum in byte 31.
					this.tbuf[30] = 85;
					this.tbuf[31] = CrcCheck.GetChecksum(this.tbuf, 0, 31);
					this.wr_block_start = 88;
					this.wr_block_end = 95;
				}
				else
				{
					this.wr_block_start = 88;
					this.wr_block_end = 0;
				}
				this.bStatus_NFC_Write_In_Process += 1;
				this.tmr_nfc_v2_offline_save.Interval = 10;
				tmr_nfc_v2_offline_save.Start();

				return;
			}
			if (this.bStatus_NFC_Write_In_Process == 16)
			{
				if (this.wr_block_start > this.wr_block_end)
				{
					label_STATUS.Text = str_Sync + " 90%";
					this.tmr_nfc_v2_offline_save.Interval = 10;
					this.bStatus_NFC_Write_In_Process += 1;
				}
				else
				{
					this.NFC_V2.offline_write_singal_block(this.wr_block_start, this.tbuf);
					for (byte i = 0; i < 28; i = (byte)(i + 1))
					{
						this.tbuf[i] = this.tbuf[i + 4];
					}
					this.wr_block_start += 1;
					this.tmr_nfc_v2_offline_save.Interval = 100;
				}
				this.tmr_nfc_v2_offline_save.Start();

				return;
			}
			if (this.bStatus_NFC_Write_In_Process == 17)
			{
				if (this.tBtn_D4i.Visible)
				{
					string color = frmD4i.Get_Color();
					ushort cct = frmD4i.Get_CCT();
					ushort rated_Starts = frmD4i.Get_Rated_Starts();
					byte disTyp = frmD4i.Get_DisTyp();
					byte BPS_Sta = frmD4i.Get_BPS_Sta();
					byte[] colorBytes = new byte[64];
					// If encoding throws, for example on a null string, the 64-byte array is
					// zeroed instead, so the color field becomes 24 zero bytes.
					try
					{
						colorBytes = Encoding.Default.GetBytes(color);
					}
					catch
					{
						for (byte i = 0; i < colorBytes.Length; i = (byte)(i + 1))
						{
							colorBytes[i] = 0;
						}
					}
					byte[] colorField = new byte[24];
					for (byte i = 0; i < 24; i = (byte)(i + 1))
					{
						colorField[i] = 0;
					}
					// The encoded text is cut at 24 bytes or padded with zeros, so text that
					// encodes to 3 bytes gives those bytes and 21 zeros in bytes 3 to 26.
					int length = colorBytes.Length;
					if (length > 24)
					{
						length = 24;
					}
					for (byte i = 0; i < length; i = (byte)(i + 1))
					{
						colorField[i] = colorBytes[i];
					}
					for (byte i = 0; i < this.tbuf.Length; i = (byte)(i + 1))
					{
						this.tbuf[i] = byte.MaxValue;
					}
					this.tbuf[0] = (byte)(cct >> 8);
					this.tbuf[1] = (byte)cct;
					this.tbuf[2] = disTyp;
					for (byte i = 0; i < 24; i = (byte)(i + 1))
					{
						this.tbuf[i + 3] = colorField[i];
					}
					this.tbuf[27] = (byte)(rated_Starts >> 8);
					this.tbuf[28] = (byte)rated_Starts;
					this.tbuf[29] = BPS_Sta;
					this.tbuf[30] = 85;
					this.tbuf[31] = CrcCheck.GetChecksum(this.tbuf, 0, 31);
					this.wr_block_start = 104;
					this.wr_block_end = 111;
				}
				else
				{
					this.wr_block_start = 104;
					this.wr_block_end = 0;
				}
				this.bStatus_NFC_Write_In_Process += 1;
				this.tmr_nfc_v2_offline_save.Interval = 10;
				tmr_nfc_v2_offline_save.Start();

				return;
			}
			if (this.bStatus_NFC_Write_In_Process == 18)
			{
				if (this.wr_block_start > this.wr_block_end)
				{
					label_STATUS.Text = str_Sync + " 90%";
					this.tmr_nfc_v2_offline_save.Interval = 10;
					this.bStatus_NFC_Write_In_Process += 1;
				}
				else
				{
					this.NFC_V2.offline_write_singal_block(this.wr_block_start, this.tbuf);
					for (byte i = 0; i < 28; i = (byte)(i + 1))
					{
						this.tbuf[i] = this.tbuf[i + 4];
					}
					this.wr_block_start += 1;
					this.tmr_nfc_v2_offline_save.Interval = 100;
				}
				this.tmr_nfc_v2_offline_save.Start();

				return;
			}
			if (this.bStatus_NFC_Write_In_Process == 19)
			{
				if (this.tBtn_D4i.Visible)
				{
					// The ID string is encoded into a 60-byte field split across two stages. This
					// stage writes field bytes 0 to 29 to blocks 112 to 119, and stage 21 reads
					// and encodes the same string again for bytes 30 to 59.
					string id_String = frmD4i.Get_ID_String();
					byte[] idBytes = new byte[64];
					try
					{
						idBytes = Encoding.Default.GetBytes(id_String);
					}
					catch
					{
						for (byte i = 0; i < idBytes.Length; i = (byte)(i + 1))
						{
							idBytes[i] = 0;
						}
					}
					byte[] idField = new byte[60];
					for (byte i = 0; i < 60; i = (byte)(i + 1))
					{
						idField[i] = 0;
					}
					int length = idBytes.Length;
					if (length > 60)
					{
						length = 60;
					}
					for (byte i = 0; i < length; i = (byte)(i + 1))
					{
						idField[i] = idBytes[i];
					}
					for (byte i = 0; i < this.tbuf.Length; i = (byte)(i + 1))
					{
						this.tbuf[i] = byte.MaxValue;
					}
					for (byte i = 0; i < 30; i = (byte)(i + 1))
					{
						this.tbuf[i] = idField[i];
					}
					this.tbuf[30] = 85;
					this.tbuf[31] = CrcCheck.GetChecksum(this.tbuf, 0, 31);
					this.wr_block_start = 112;
					this.wr_block_end = 119;
				}
				else
				{
					this.wr_block_start = 112;
					this.wr_block_end = 0;
				}
				this.bStatus_NFC_Write_In_Process += 1;
				this.tmr_nfc_v2_offline_save.Interval = 10;
				tmr_nfc_v2_offline_save.Start();

				return;
			}
			if (this.bStatus_NFC_Write_In_Process == 20)
			{
				if (this.wr_block_start > this.wr_block_end)
				{
					label_STATUS.Text = str_Sync + " 95%";
					this.tmr_nfc_v2_offline_save.Interval = 10;
					this.bStatus_NFC_Write_In_Process += 1;
				}
				else
				{
					this.NFC_V2.offline_write_singal_block(this.wr_block_start, this.tbuf);
					for (byte i = 0; i < 28; i = (byte)(i + 1))
					{
						this.tbuf[i] = this.tbuf[i + 4];
					}
					this.wr_block_start += 1;
					this.tmr_nfc_v2_offline_save.Interval = 100;
				}
				this.tmr_nfc_v2_offline_save.Start();

				return;
			}
			if (this.bStatus_NFC_Write_In_Process == 21)
			{
				if (this.tBtn_D4i.Visible)
				{
					// Example: a 40-byte encoding gives its bytes 30 to 39 followed by 20 zeros in
					// bytes 0 to 29 of this buffer, which goes to blocks 120 to 127.
					string id_String2 = frmD4i.Get_ID_String();
					byte[] idBytes = new byte[64];
					try
					{
						idBytes = Encoding.Default.GetBytes(id_String2);
					}
					catch
					{
						for (byte i = 0; i < idBytes.Length; i = (byte)(i + 1))
						{
							idBytes[i] = 0;
						}
					}
					byte[] idField = new byte[60];
					for (byte i = 0; i < 60; i = (byte)(i + 1))
					{
						idField[i] = 0;
					}
					int length = idBytes.Length;
					if (length > 60)
					{
						length = 60;
					}
					for (byte i = 0; i < length; i = (byte)(i + 1))
					{
						idField[i] = idBytes[i];
					}
					for (byte i = 0; i < this.tbuf.Length; i = (byte)(i + 1))
					{
						this.tbuf[i] = byte.MaxValue;
					}
					for (byte i = 0; i < 30; i = (byte)(i + 1))
					{
						this.tbuf[i] = idField[i + 30];
					}
					this.tbuf[30] = 85;
					this.tbuf[31] = CrcCheck.GetChecksum(this.tbuf, 0, 31);
					this.wr_block_start = 120;
					this.wr_block_end = 127;
				}
				else
				{
					this.wr_block_start = 120;
					this.wr_block_end = 0;
				}

				this.bStatus_NFC_Write_In_Process += 1;
				this.tmr_nfc_v2_offline_save.Interval = 10;
				tmr_nfc_v2_offline_save.Start();
				return;
			}
			if (this.bStatus_NFC_Write_In_Process == 22)
			{
				if (this.wr_block_start > this.wr_block_end)
				{
					label_STATUS.Text = str_Sync + " 95%";
					this.tmr_nfc_v2_offline_save.Interval = 10;
					this.bStatus_NFC_Write_In_Process += 1;
				}
				else
				{
					this.NFC_V2.offline_write_singal_block(this.wr_block_start, this.tbuf);
					for (byte i = 0; i < 28; i = (byte)(i + 1))
					{
						this.tbuf[i] = this.tbuf[i + 4];
					}
					this.wr_block_start += 1;
					this.tmr_nfc_v2_offline_save.Interval = 100;
				}
				this.tmr_nfc_v2_offline_save.Start();

				return;
			}
			if (this.bStatus_NFC_Write_In_Process == 23)
			{
				// Stage 23 packs the DAL settings into blocks 72 to 79 when that control is
				// visible: eight getter values in bytes 0 to 7, zeros in bytes 8 to 11 and the EOF
				// value at byte 28. Every other byte is 0xFF, apart from bytes 30 and 31.
				if (this.tBtn_DAL.Visible)
				{
					for (byte i = 0; i < this.tbuf.Length; i = (byte)(i + 1))
					{
						this.tbuf[i] = byte.MaxValue;
					}
					this.tbuf[0] = frmDAL.Get_ShortAddr();
					this.tbuf[1] = frmDAL.Get_DimmCurve();
					this.tbuf[2] = frmDAL.Get_PowerOnLevel();
					this.tbuf[3] = frmDAL.Get_SystemFailureLevel();
					this.tbuf[4] = frmDAL.Get_MinimumLevel();
					this.tbuf[5] = frmDAL.Get_MaximumLevel();
					this.tbuf[6] = frmDAL.Get_FadeRate();
					this.tbuf[7] = frmDAL.Get_FadeTime();
					this.tbuf[8] = 0;
					this.tbuf[9] = 0;
					this.tbuf[10] = 0;
					this.tbuf[11] = 0;
					this.tbuf[28] = frmDAL.Get_EOF();
					this.tbuf[30] = 85;
					this.tbuf[31] = CrcCheck.GetChecksum(this.tbuf, 0, 31);
					this.wr_block_start = 72;
					this.wr_block_end = 79;
				}
				else
				{
					this.wr_block_start = 72;
					this.wr_block_end = 0;
				}
				this.bStatus_NFC_Write_In_Process += 1;
				this.tmr_nfc_v2_offline_save.Interval = 10;
				tmr_nfc_v2_offline_save.Start();

				return;
			}
			if (this.bStatus_NFC_Write_In_Process == 24)
			{
				if (this.wr_block_start > this.wr_block_end)
				{
					label_STATUS.Text = str_Sync + " 95%";
					this.tmr_nfc_v2_offline_save.Interval = 10;
					this.bStatus_NFC_Write_In_Process++;
				}
				else
				{
					this.NFC_V2.offline_write_singal_block(this.wr_block_start, this.tbuf);
					for (byte i = 0; i < 28; i = (byte)(i + 1))
					{
						this.tbuf[i] = this.tbuf[i + 4];
					}
					this.wr_block_start += 1;
					this.tmr_nfc_v2_offline_save.Interval = 100;
				}
				this.tmr_nfc_v2_offline_save.Start();

				return;
			}
			if (this.bStatus_NFC_Write_In_Process == 25)
			{
				// offline_save runs only after every earlier stage has finished, and it is
				// followed by a 200 ms wait before the final stage.
				this.NFC_V2.offline_save();
				label_STATUS.Text = str_Sync + "100%";
				this.bStatus_NFC_Write_In_Process += 1;
				this.tmr_nfc_v2_offline_save.Interval = 200;
				tmr_nfc_v2_offline_save.Start();
				return;
			}
			// Only stage 26 gets past this point; any other value returns with the timer stopped.
			if (this.bStatus_NFC_Write_In_Process != 26)
			{
				return;
			}
			// After success the sequence ends here, as the abort path would end it (stage 0, stop
			// flag set, buttons enabled) but with the OK flag left shown.
			this.set_ok_flag(true);
			this.NFC_V2.reset();
			// The stop flag stays set after success, so the next run has to clear it before its
			// first tick, or that tick takes the abort path.
			this.bInform_NFC_Write_Stop = true;
			label_STATUS.Text = str_Sync_End;
			this.bStatus_NFC_Write_In_Process = 0;
			this.change_EnableSTA_Button(true);
		}
	}
}

/*
 * Drives the main window's toolbar and the link to the programmer hardware. Choosing a programmer
 * mode records one of four transports (NFC Gen2, NFC Gen1, NFC CPR30 or cable) in the nfc_* flags,
 * hides the feature forms and restarts tmr_Connect from step 0. Each tick of that timer then reads
 * those flags and bStatus_Connect_In_Process to send a version query, wait, read the reply and
 * show the programmer version in label_STATUS. The language toggle rewrites the toolbar captions
 * and the str_* messages that the connect sequence prints. UI_change_by_ModelName decides, from a
 * driver model name and hardware version, which dimming modes and feature buttons frmHome and the
 * toolbar show.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;



namespace WindowsFormsApplication_AirSet
{
    public partial class FrmMain : Form
    {       
        /// <summary>
        /// 帮助按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_Help_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the help window closes, and CenterParent places it over the
            // main window.
            FormHelp helpForm = new FormHelp();
            helpForm.StartPosition = FormStartPosition.CenterParent;
            helpForm.ShowDialog();
        }

        # region 程序员模式改变时,重新进行初始化

        private void bt_Set_Mode_Changed(object sender, EventArgs e)
        {
            // The step goes back to 0 and the timer is stopped before the mode dialog opens, so no
            // tick runs the old transport's steps while the dialog is open or while the flags
            // below change.
            bStatus_Connect_In_Process = 0;
            tmr_Connect.Stop();

            //选择 NFC 或者 线接模式
            FormHelp2 modeForm = new FormHelp2();
            modeForm.StartPosition = FormStartPosition.CenterScreen;
            // The chosen button comes back as a DialogResult and is kept in the form's own
            // DialogResult property, which the branches compare: Yes means NFC Gen2, OK means
            // Gen1, Abort means CPR30, and any other result, including closing the dialog, falls
            // through to Cable.
            DialogResult = modeForm.ShowDialog();

            if (DialogResult == DialogResult.Yes)
            {
                tBtn_nfc.Text = "NFC Gen2";
                // Gen2 needs extra setup: PrgNfcV2cfg is shown modally and its GetCOMM() result is
                // passed to NFC_V2.InitComm after it closes, before the connect timer is started
                // again.
                PrgNfcV2cfg portForm = new PrgNfcV2cfg();
                portForm.StartPosition = FormStartPosition.CenterParent;
                portForm.ShowDialog();
                nfc_mode_selected = true;
                // Across the four branches, at most one of nfc_v2_selected and nfc_cpr30_selected
                // is true, and only while nfc_mode_selected is true; tmr_Connect_Tick tests them
                // in that order.
                nfc_v2_selected = true; 
                nfc_cpr30_selected = false;
                this.NFC_V2.InitComm(portForm.GetCOMM ());
            }
            else if (DialogResult == DialogResult.OK)
            {
                tBtn_nfc.Text = "NFC Gen1";
                nfc_mode_selected = true;
                nfc_v2_selected = false;
                nfc_cpr30_selected = false;
            }
            else if (DialogResult == DialogResult.Abort )
            {
                tBtn_nfc.Text = "NFC CPR30";
                nfc_mode_selected = true;
                nfc_v2_selected = false;
                nfc_cpr30_selected = true;
            }
            else
            {
                tBtn_nfc.Text = "Cable";
                nfc_mode_selected = false;
                nfc_v2_selected = false;
                nfc_cpr30_selected = false ;
            }


            // Every transport choice hides the five feature forms and gives their toolbar buttons
            // the window's background colour, so none is left shown as active.
            frmOTP.Visible = false;
            frmTmr.Visible = false;
            frmCLO.Visible = false;
            frmDAL.Visible = false;
            frmD4i.Visible = false ;

            tBtn_TMR.BackColor = this.BackColor;
            tBtn_OTP.BackColor = this.BackColor;
            tBtn_CLO.BackColor = this.BackColor;
            tBtn_DAL.BackColor = this.BackColor;
            tBtn_D4i.BackColor = this.BackColor ;

            // With the step at 0, the first tick after 100 ms only advances to step 1 and re-arms
            // at 10 ms, so the first query goes out about 110 ms after the dialogs close.
            tmr_Connect.Interval = 100;
            tmr_Connect.Start( );

           
        }
        # endregion

        /// <summary>
        /// 语言切换事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void language_switch(object sender, EventArgs e)
        {
            // The button caption names the language to switch to: "EN" switches to English and the
            // caption becomes "CHS"; any other caption switches to Chinese and sets it back to
            // "EN".
            if (bt_Lang_Swt.Text == "EN")
            {
                Button btn;
                // sender is cast to Button here, while the Chinese branch writes bt_Lang_Swt
                // directly, so the handler is expected to be attached to that button; any other
                // sender type makes the cast throw.
                btn = (Button)sender;
                btn.Text = "CHS";

                tBtn_Load.Text = "Load";
                tBtn_Save.Text = "Save";
                tBtn_Read.Text = "Read";
                tBtn_Write.Text = "Write";
                tBtn_Stop.Text = "Stop";
                tBn_OffLine_Save.Text = "Sync"; //20180728
                tBtn_TMR.Text = "Time Dimming";
                tBtn_CLO.Text = "Constant Lumen";
                tBtn_OTP.Text = "Thermal Protection";
                lab_status.Text = "Status:";


                // These str_* fields are read later, when status is reported, for example by
                // tmr_Connect_Tick. A switch therefore changes messages shown after it, but leaves
                // the text already in label_STATUS as it was.
                str_Connect = "Connecting NFC programmer, please wait ...";
                str_Connect_cbl = "Connecting cable programmer, please wait ...";
                str_Search = "Searching LED driver ......";
                str_WriteInProgress = "LED driver is found, please wait, do not move programmer";
                str_Wait = "NFC programmer is ready for operation now";
                str_Err1 = "Internal RAM error，software is closing ...";
                str_Err2 = "Driver data file is lost";
                str_Err3 = "No programmer detected";
                str_Err4 = "No LED driver detected";
                str_Err5 = "Communcation fails, please try to read/set LED driver again";
                str_IsetOutRange = "Set current value is out of range, please re-input";
                str_Hours = "Hours";
                str_Prg_Rev = "Cable programmer version ";

                str_Reading = "Reading LED driver parameters ...";
                str_Read_End_OK = "Read LED driver parameters OK";
                str_Writing = "Seting LED driver parameters ...";
                str_Write_End_OK = "Set up over and verify OK";
                str_Write_Abort = "No need to update again";
                str_Write_OK_Times = " driver(s) are set ok";
                str_Wait_Reset = "Wait for CPU reset";

                str_NTC_read_ok = "NTC parameters read OK";
                str_NTC_read_fail = "This LED driver does not support NTC.";
                str_NTC_set_ok = "NTC parameters set OK";
                str_NTC_set_fail = "This LED driver does not support NTC.";


                // Each child form then switches its own captions through its own method.
                frmHome.SwtLangEng();
                frmTmr.SwtLangEng();
                frmOTP.SwtLangEng();
                frmCLO.SwtLangEng();
            }
            else
            {
                bt_Lang_Swt.Text = "EN";
                tBtn_Load.Text = "读取档案";
                tBtn_Save.Text = "保存档案";
                tBtn_Read.Text = "读取设置";
                tBtn_Write.Text = "写入设置";
                tBtn_Stop.Text = "停止";
                tBn_OffLine_Save.Text = "同步档案"; //20180728
                tBtn_TMR.Text = "定时调光";
                tBtn_CLO.Text = "恒定流明";
                tBtn_OTP.Text = "过热保护";
                lab_status.Text = "状态:";

                // This branch assigns the same str_* fields as the English one; any field left out
                // of one branch would keep the other language's text after a switch.
                str_Connect = "正在连接NFC编程器, 请等待 ...";
                str_Connect_cbl = "正在连接有线编程器, 请等待 ...";
                str_Search = "正在搜索LED驱动电源 ...";
                str_WriteInProgress = "LED驱动电源已找到, 请勿移动NFC编程器";
                str_Wait = "NFC编程器已准备就绪";
                str_Err1 = "发生内部错误，软件即将关闭，请重启软件";
                str_Err2 = "驱动电源型号数据库文件丢失";
                str_Err3 = "没有发现<编程器>，请检查接线后再尝试";
                str_Err4 = "没有发现<驱动电源>";
                str_Err5 = "通信数据错误，请尝试再次执行<读/或写>操作";
                str_IsetOutRange = "设置的电流数据超限，请重新输入";
                str_Hours = "小时";
                str_Prg_Rev = "有线编程器版本 ";

                str_Reading = "正在读取LED驱动电源的设定参数 ...";
                str_Read_End_OK = "读取LED驱动电源参数成功";
                str_Writing = "正在更新LED驱动电源的设定参数 ...";
                str_Write_End_OK = "设置&校验成功";
                str_Write_Abort = "无需再次更新本驱动电源";
                str_Write_OK_Times = "驱动电源，已完成设置";
                str_Wait_Reset = "设定更新完毕，请等待重启生效";

                str_NTC_read_ok = "过热保护参数读取成功";
                str_NTC_read_fail = "该驱动电源不支持 NTC 功能";
                str_NTC_set_ok = "过热保护参数更新成功";
                str_NTC_set_fail = "该驱动电源不支持 NTC 功能";

                frmHome.SwtLangChs();
                frmTmr.SwtLangChs();
                frmOTP.SwtLangChs();
                frmCLO.SwtLangChs();
            }
        }



        /// <summary>
        /// 更改工具栏按钮的使能状态
        /// </summary>
        private void change_EnableSTA_Button(bool En)
        {
            // The same flag enables or disables all seven buttons, tBtn_nfc and tBtn_wire
            // included.
            tBtn_nfc.Enabled = En;               
            tBtn_wire.Enabled = En;
            tBtn_Save.Enabled = En;
            tBtn_Load.Enabled = En;
            tBtn_Write.Enabled = En;
            tBtn_Read.Enabled = En;
            tBn_OffLine_Save.Enabled = En;  //20180728

            // The text colour is reset to black whatever En is.
            tBtn_nfc.ForeColor = Color.Black;
            tBtn_wire.ForeColor = Color.Black;
            tBtn_Save.ForeColor = Color.Black;
            tBtn_Load.ForeColor = Color.Black;
            tBtn_Write.ForeColor = Color.Black;
            tBtn_Read.ForeColor = Color.Black;
            tBn_OffLine_Save.ForeColor = Color.Black;//ForeColor属性用于获取或设置此控件的前景色，也就是此控件的文本颜色
        }




        /// <summary>
        /// 在HOME窗口上的显示 OK的标志
        /// </summary>
        /// <param name="b"></param>
        private void set_ok_flag(bool b)
        {
 
            frmHome.ShowFlagOK(b);
        }


        /// <summary>
        /// 更新写入次数标签的文本
        /// </summary>
        private void update_write_Cycle(bool visible, string txt)
        {
            lab_TotalSetNum.Text = txt;
        }



        /// <summary>
        /// 将文件中NTC电阻值转化为路由表里对应的AD值
        /// </summary>
        /// <param name="res">文件相应设置中的NTC电阻值</param>
        /// <returns>文件相应设置中的NTC电阻对应的AD值 0 -- 1023</returns>
        private ushort get_ntc_res_val(ushort res)
        {
            int nResV;
            ushort nAD;
            nResV = 10 + res;//NTC两端电压 = 总测试电阻 + NTC电阻   10是取样电阻
            // Integer division truncates. With res 0, nResV is 10 and 10240/2010 gives 5; with res
            // 2000, nResV is 2010 and 2058240/4010 gives 513. Because nResV is always below nResV
            // + 2000, the result stays under 1024. Even the largest ushort, 65535, keeps 1024 ×
            // 65545 well inside int and gives 993.
            nAD = (ushort)(1024 * nResV / (nResV + 2000));
            //计算出来的AD值是 0 -- 1023

            return nAD;
        }



        //20180503
        /// <summary>
        /// 驱动电源型号相应右侧工具栏UI显示更改
        /// </summary>
        /// <param name="str">驱动电源型号</param>
        /// <param name="hw_ver">驱动电源硬件版本号</param>
        private void UI_change_by_ModelName(string str, byte hw_ver)
        {
            // These are the defaults for a name matching no marker: all analog, PWM, timer and off
            // modes shown, the timer and constant-lumen buttons shown, and the DALI, D4i and DMX
            // buttons hidden.
            bool b_sta_mode0_6 = true, b_sta_mode0_10 = true, b_sta_pwm = true, b_sta_timer = true, b_sta_dim_off = true, b_sta_tmr_btn = true, b_sta_clo =true;
            bool b_sta_dal_btn = false, b_sta_dim_d4i = false, b_sta_dmx=false;
            string mm0_6 = "0-9V", mm0_10 = "0-10V", mmT = "Timer";
            // The marker checks are separate ifs run in order, so for a name matching several, the
            // later block wins for every flag it sets. str must not be null, since Contains is
            // called on it.
            if (str.Contains("-AR"))
            {
                b_sta_tmr_btn = false;  //20180507
                b_sta_clo = false;     //20180507
                b_sta_mode0_6 = false;  //20180503
                b_sta_mode0_10 = false;
                b_sta_pwm = false;
                b_sta_timer = false;
                b_sta_dim_off = false;
                b_sta_mode0_6 = true;
                mm0_6 = "DALI";
                // Inside "-AR", hardware version 0x09 and the "DAX" and "APD" markers each
                // re-enable features on top of the DALI-only base. For example, an "-AR" name
                // containing "DAX" on hardware 0x05 ends with the timer, constant-lumen, DALI and
                // D4i buttons shown and the timer mode labelled "Timer/DALI".
                if (hw_ver == 0x09)
                {
                    b_sta_tmr_btn = true;  //20180503
                    b_sta_clo = true;
                    b_sta_dal_btn = true;

                    b_sta_mode0_6 = true;
                    mm0_6 = "DALI";
                    b_sta_timer = true;
                    mmT = "Timer/DALI";
                }
                if (str.Contains("DAX"))
                {
                    b_sta_tmr_btn = true;  //20180503
                    b_sta_clo = true;
                    b_sta_dal_btn = true;
                    b_sta_dim_d4i = true;

                    b_sta_mode0_6 = true;
                    mm0_6 = "DALI";
                    b_sta_timer = true;
                    mmT = "Timer/DALI";
                }
                // APD turns on the most: beyond DAX, it restores the off mode and gives both
                // analog slots DALI-combined labels.
                if (str.Contains("APD"))
                {
                    b_sta_tmr_btn = true;  //20180503
                    b_sta_clo = true;
                    b_sta_dal_btn = true;
                    b_sta_dim_d4i = true;
                    b_sta_dim_off = true;   //20180803

                    b_sta_mode0_6 = true;
                    mm0_6 = "0-9V/DALI";
                    b_sta_mode0_10 = true;
                    mm0_10 = "0-10V/DALI";
                    b_sta_timer = true;
                    mmT = "Timer/DALI";
        }
            }
            if (str.Contains("-MR"))
            {
                b_sta_tmr_btn = false;  //20180507
                b_sta_clo = false;     //20180507
                b_sta_dmx = true;       //20180802

                b_sta_mode0_10 = false;
                b_sta_pwm = false;
                b_sta_timer = false;
                b_sta_dim_off = false;
                b_sta_mode0_6 = true;
                mm0_6 = "DMX";
        }
            // "-TR" leaves b_sta_tmr_btn and b_sta_clo untouched, so those buttons keep the
            // defaults or whatever an earlier match set.
            if (str.Contains("-TR"))
            {
                b_sta_mode0_10 = false;
                b_sta_pwm = false;
                b_sta_dim_off = false;

                b_sta_mode0_6 = true;
                mm0_6 = "NoneDim";
                b_sta_timer = true;
                mmT = "Timer";
            }

            // All visibility and captions are sent to frmHome first, and ReRangeDimModeIco runs
            // last, once every mode's final state is set.
            frmHome.SetDimModeAnaVisibe(9, b_sta_mode0_6, mm0_6);
            frmHome.SetDimModeAnaVisibe(10, b_sta_mode0_10, mm0_10);
            frmHome.SetDimModePwmVisibe(b_sta_pwm);
            frmHome.SetDimModeTmrVisibe(b_sta_timer, mmT);
            frmHome.SetDimOFFVisibe(b_sta_dim_off);
            frmHome.SetCLOVisibe(b_sta_clo);
            frmHome.ReRangeDimModeIco();

            tBtn_TMR.Visible = b_sta_tmr_btn;
            tBtn_CLO.Visible = b_sta_clo;
            tBtn_DAL.Visible = b_sta_dal_btn;
            tBtn_D4i.Visible = b_sta_dim_d4i;
            tBtn_DMX.Visible = b_sta_dmx;
        }
        //20180503

        #region 通讯操作

        /// <summary>连接NFC编程器</summary>
        private void tmr_Connect_Tick(object sender, EventArgs e)
        {
            //结束计时
            tmr_Connect.Stop();
            // bStatus_Connect_In_Process is the step counter: 0 is a short pause, 1 sends a query,
            // and any other value reads the reply. The timer is stopped on entry, so the sequence
            // goes on only where a branch calls Start again.
            if (bStatus_Connect_In_Process == 0)
            {
                bStatus_Connect_In_Process++;
                //快速扫描调用
                tmr_Connect.Interval = 10;
                //快速扫描计时器开始计时
                tmr_Connect.Start();
                return;
            }
            else if (bStatus_Connect_In_Process == 1)
            {
                if (nfc_mode_selected == true)
                {
                    if (nfc_v2_selected == true)
                    {
                        // V2 
                        this.NFC_V2.Query_PrgFwVer();
                        // Gen2 does not wait for a reply here; the next branch reads it 100 ms
                        // later.
                        label_STATUS.Text = "NFC Programmer Gen2";
                        //等待下一阶段
                        bStatus_Connect_In_Process++;
                        tmr_Connect.Interval = 100;
                        tmr_Connect.Start();
                        return;
                    }
                    else  if (nfc_cpr30_selected == true)
                    {
                        // CPR30
                        if (NFC_CPR30.USBHandlecheck() == true)
                        {
                            // V1 and CPR30 never leave step 1. While the USB handle check
                            // succeeds, connect is repeated every 200 ms. When it fails, str_Wait
                            // is shown and the timer is not restarted, so polling stops until a
                            // mode is chosen again.
                            NFC_CPR30.USBconnect();
                            label_STATUS.Text = str_Connect;
                            tmr_Connect.Interval = 200;
                            tmr_Connect.Start();
                            return;
                        }
                        else
                        {
                            label_STATUS.Text = str_Wait;
                            return;
                        }
                    }
                    else
                    {
                        // V1
                        if (NFC_V1.USBHandlecheck() > 0)
                        {
                            NFC_V1.USBconnect();
                            label_STATUS.Text = str_Connect;
                            tmr_Connect.Interval = 200;
                            tmr_Connect.Start();
                            return;
                        }
                        else
                        {
                            label_STATUS.Text = str_Wait;
                            return;
                        }
                    }
                }
                else
                {
                    // The last byte is overwritten with CrcCheck.GetChecksum(cmd, 1, 7) before the
                    // eight-byte frame is sent.
                    Byte[] cmd = { 0x55, 0x06, 0x05, 0xff, 0xff, 0xff, 0x03, 0xff };    //  20220203 <-->  20220203 
                    cmd[7] = CrcCheck.GetChecksum(cmd, 1, 7);
                    // Only a successful send advances to step 2. On failure, str_Err3 is shown and
                    // step 1 runs again, so sending is retried every 100 ms until it works.
                    if (CBL_PRG.SendMessage(cmd, 8))
                    {
                        label_STATUS.Text = str_Connect_cbl;
                        bStatus_Connect_In_Process++;
                    }
                    else
                    {
                        label_STATUS.Text = str_Err3;
                    }
                    tmr_Connect.Interval = 100;
                    tmr_Connect.Start();
                    return;
                }
            }
            else//读程序员的反馈信号
            {
                // Only Gen2 and cable reach this branch, because V1 and CPR30 never advance past
                // step 1.
                if (nfc_mode_selected == true)
                {
                    if (nfc_v2_selected == true)
                    {
                        if (this.NFC_V2.Read ())
                        {
                            // A successful read ends the sequence and leaves the timer stopped.
                            // The first two buffer bytes are shown as two dot-separated numbers,
                            // so bytes 1 and 4 print as "1.4".
                            Byte ch1 = NFC_V2.ReadBuffer[0];
                            Byte ch2 = NFC_V2.ReadBuffer[1];
                            label_STATUS.Text = "NFC Programmer Gen2: " + ch1.ToString("D1") + "." + ch2.ToString("D1");
                            return;
                   }
                        // No reply yet: as on the cable, the query is sent again after 1000 ms.
                        bStatus_Connect_In_Process--;
                        tmr_Connect.Interval = 1000;
                        tmr_Connect.Start();
                    }
                }
                else
                {
                    Byte[] buf = new Byte[32];
                    // count starts at 0 and is passed by reference, so a receive that reports
                    // nothing fails the count > 0 test below.
                    UInt32 count = 0;
                    //接受信息
                    CBL_PRG.ReceiveMessage(buf, ref count);
                    // The step goes back to 1 and the timer is re-armed at 1000 ms before the
                    // reply is checked. Any empty, corrupt or 0x15 reply therefore leads to a new
                    // query a second later.
                    bStatus_Connect_In_Process--;
                    //结束计时
                    tmr_Connect.Interval = 1000;
                    tmr_Connect.Start();
                    // A reply passes only when GetChecksum(buf, 1, count) yields 0 and byte 2 is
                    // not 0x15.
                    if (count > 0 && CrcCheck.GetChecksum(buf, 1, count) == 0 && buf[2] != 0x15)//有数据接收且无效指令代码并不为0x15（无效参数）
                    {
                        Byte ch1 = buf[7];
                        Byte ch2 = buf[8];
                        Byte ch3 = buf[9];

                        // Bytes 7 to 9 are printed after str_Prg_Rev as three dot-separated
                        // numbers, for example "1.0.3".
                        label_STATUS.Text = str_Prg_Rev + ch1.ToString("D1") + "." + ch2.ToString("D1") + "." + ch3.ToString("D1");
                        // Stopping here cancels the restart made above, leaving the step at 1 with
                        // the timer idle.
                        tmr_Connect.Stop();
                        return;
                    }
                }//if
            }//else
        }//tmr_Connect_Tick

        #endregion
    }
}

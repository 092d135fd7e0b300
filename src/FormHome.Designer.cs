namespace WindowsFormsApplication_AirSet {
    partial class FormHome {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 這是設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHome));
            this.lab_Curr_Range = new System.Windows.Forms.Label();
            this.lab_Iout_Range = new System.Windows.Forms.Label();
            this.lab_Home_mA = new System.Windows.Forms.Label();
            this.lab_WrCycle = new System.Windows.Forms.Label();
            this.lab_CLO_En = new System.Windows.Forms.Label();
            this.lab_Fw_Rev = new System.Windows.Forms.Label();
            this.Iout_set = new System.Windows.Forms.NumericUpDown();
            this.lab_Set_Curr = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chart_Main = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.rBt_Dim_TMR = new System.Windows.Forms.RadioButton();
            this.lab_Dim_Mode = new System.Windows.Forms.Label();
            this.rBt_Dim_1V9 = new System.Windows.Forms.RadioButton();
            this.rBt_Dim_PWM = new System.Windows.Forms.RadioButton();
            this.lab_Vdc = new System.Windows.Forms.Label();
            this.lab_Vout_max = new System.Windows.Forms.Label();
            this.lab_Watt = new System.Windows.Forms.Label();
            this.lab_Pout_max = new System.Windows.Forms.Label();
            this.lab_Op_Pwr = new System.Windows.Forms.Label();
            this.lab_Op_Volt = new System.Windows.Forms.Label();
            this.lab_Model_Name = new System.Windows.Forms.Label();
            this.drv_name = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lab_OTP_En = new System.Windows.Forms.Label();
            this.lab_Frm_Home_IOUT_mA = new System.Windows.Forms.Label();
            this.lab_Iout_Read = new System.Windows.Forms.Label();
            this.lab_Op_Current = new System.Windows.Forms.Label();
            this.rTS_CLO = new Telerik.WinControls.UI.RadToggleSwitch();
            this.fluentTheme1 = new Telerik.WinControls.Themes.FluentTheme();
            this.rTS_OTP = new Telerik.WinControls.UI.RadToggleSwitch();
            this.lab_OFF_Retry = new System.Windows.Forms.Label();
            this.radToggleSwt_OFF_R = new Telerik.WinControls.UI.RadToggleSwitch();
            this.lab_Dim_Off = new System.Windows.Forms.Label();
            this.rBt_Dim_1V10 = new System.Windows.Forms.RadioButton();
            this.dim_volt_Lo = new System.Windows.Forms.NumericUpDown();
            this.lab_DimOFF_V_Lo = new System.Windows.Forms.Label();
            this.lab_Fw_Revision = new System.Windows.Forms.Label();
            this.rTS_DIM_OFF_EN = new Telerik.WinControls.UI.RadToggleSwitch();
            this.Flag_OK = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dim_volt_Hi = new System.Windows.Forms.NumericUpDown();
            this.lab_DimOFF_V_Hi = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Iout_set)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_CLO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_OTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleSwt_OFF_R)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dim_volt_Lo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_DIM_OFF_EN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dim_volt_Hi)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_Curr_Range
            // 
            this.lab_Curr_Range.AutoSize = true;
            this.lab_Curr_Range.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Curr_Range.Location = new System.Drawing.Point(50, 75);
            this.lab_Curr_Range.Name = "lab_Curr_Range";
            this.lab_Curr_Range.Size = new System.Drawing.Size(141, 20);
            this.lab_Curr_Range.TabIndex = 22;
            this.lab_Curr_Range.Text = "Settable Current Range:";
            // 
            // lab_Iout_Range
            // 
            this.lab_Iout_Range.AutoSize = true;
            this.lab_Iout_Range.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Iout_Range.Location = new System.Drawing.Point(200, 75);
            this.lab_Iout_Range.Name = "lab_Iout_Range";
            this.lab_Iout_Range.Size = new System.Drawing.Size(55, 20);
            this.lab_Iout_Range.TabIndex = 20;
            this.lab_Iout_Range.Text = "70-1050";
            this.lab_Iout_Range.Visible = false;
            // 
            // lab_Home_mA
            // 
            this.lab_Home_mA.AutoSize = true;
            this.lab_Home_mA.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Home_mA.Location = new System.Drawing.Point(260, 75);
            this.lab_Home_mA.Name = "lab_Home_mA";
            this.lab_Home_mA.Size = new System.Drawing.Size(29, 20);
            this.lab_Home_mA.TabIndex = 37;
            this.lab_Home_mA.Text = "mA";
            this.lab_Home_mA.Visible = false;
            // 
            // lab_WrCycle
            // 
            this.lab_WrCycle.AutoSize = true;
            this.lab_WrCycle.Font = new System.Drawing.Font("Segoe UI", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_WrCycle.ForeColor = System.Drawing.Color.Green;
            this.lab_WrCycle.Location = new System.Drawing.Point(413, 170);
            this.lab_WrCycle.Name = "lab_WrCycle";
            this.lab_WrCycle.Size = new System.Drawing.Size(284, 40);
            this.lab_WrCycle.TabIndex = 75;
            this.lab_WrCycle.Text = "1 PCS Driver Set Ok";
            this.lab_WrCycle.Visible = false;
            // 
            // lab_CLO_En
            // 
            this.lab_CLO_En.AutoSize = true;
            this.lab_CLO_En.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_En.Location = new System.Drawing.Point(410, 150);
            this.lab_CLO_En.Name = "lab_CLO_En";
            this.lab_CLO_En.Size = new System.Drawing.Size(103, 20);
            this.lab_CLO_En.TabIndex = 15;
            this.lab_CLO_En.Text = "Constant Lumen:";
            // 
            // lab_Fw_Rev
            // 
            this.lab_Fw_Rev.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Fw_Rev.Location = new System.Drawing.Point(50, 150);
            this.lab_Fw_Rev.Name = "lab_Fw_Rev";
            this.lab_Fw_Rev.Size = new System.Drawing.Size(127, 19);
            this.lab_Fw_Rev.TabIndex = 76;
            this.lab_Fw_Rev.Text = "Firmware Version:";
            // 
            // Iout_set
            // 
            this.Iout_set.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Iout_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Iout_set.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Iout_set.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.Iout_set.Location = new System.Drawing.Point(540, 50);
            this.Iout_set.Maximum = new decimal(new int[] {
            40000,
            0,
            0,
            0});
            this.Iout_set.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Iout_set.Name = "Iout_set";
            this.Iout_set.Size = new System.Drawing.Size(60, 22);
            this.Iout_set.TabIndex = 68;
            this.Iout_set.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.Iout_set, "Edit Output Current Value");
            this.Iout_set.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.Iout_set.Value = new decimal(new int[] {
            1050,
            0,
            0,
            0});
            this.Iout_set.ValueChanged += new System.EventHandler(this.Iout_set_ValueChanged);
            // 
            // lab_Set_Curr
            // 
            this.lab_Set_Curr.AutoSize = true;
            this.lab_Set_Curr.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Set_Curr.Location = new System.Drawing.Point(410, 50);
            this.lab_Set_Curr.Name = "lab_Set_Curr";
            this.lab_Set_Curr.Size = new System.Drawing.Size(88, 20);
            this.lab_Set_Curr.TabIndex = 14;
            this.lab_Set_Curr.Text = "Reset Current:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(600, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 20);
            this.label1.TabIndex = 27;
            this.label1.Text = "mA";
            // 
            // chart_Main
            // 
            chartArea1.Name = "ChartArea1";
            this.chart_Main.ChartAreas.Add(chartArea1);
            this.chart_Main.Enabled = false;
            legend1.Alignment = System.Drawing.StringAlignment.Center;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            this.chart_Main.Legends.Add(legend1);
            this.chart_Main.Location = new System.Drawing.Point(136, 205);
            this.chart_Main.Name = "chart_Main";
            this.chart_Main.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series1.ChartArea = "ChartArea1";
            series1.Font = new System.Drawing.Font("Segoe UI Light", 8F);
            series1.Legend = "Legend1";
            series1.LegendText = "tttt";
            series1.Name = "Series1";
            series2.ChartArea = "ChartArea1";
            series2.Font = new System.Drawing.Font("Segoe UI Light", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            series3.ChartArea = "ChartArea1";
            series3.Font = new System.Drawing.Font("Segoe UI Light", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series3.Legend = "Legend1";
            series3.Name = "Series3";
            this.chart_Main.Series.Add(series1);
            this.chart_Main.Series.Add(series2);
            this.chart_Main.Series.Add(series3);
            this.chart_Main.Size = new System.Drawing.Size(501, 304);
            this.chart_Main.TabIndex = 77;
            this.chart_Main.Text = "chart2";
            // 
            // rBt_Dim_TMR
            // 
            this.rBt_Dim_TMR.AutoSize = true;
            this.rBt_Dim_TMR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rBt_Dim_TMR.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_Dim_TMR.Location = new System.Drawing.Point(730, 75);
            this.rBt_Dim_TMR.Name = "rBt_Dim_TMR";
            this.rBt_Dim_TMR.Size = new System.Drawing.Size(60, 24);
            this.rBt_Dim_TMR.TabIndex = 16;
            this.rBt_Dim_TMR.Text = "Timer";
            this.rBt_Dim_TMR.UseVisualStyleBackColor = true;
            this.rBt_Dim_TMR.CheckedChanged += new System.EventHandler(this.rBt_Dim_TMR_CheckedChanged);
            // 
            // lab_Dim_Mode
            // 
            this.lab_Dim_Mode.AutoSize = true;
            this.lab_Dim_Mode.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Dim_Mode.Location = new System.Drawing.Point(410, 75);
            this.lab_Dim_Mode.Name = "lab_Dim_Mode";
            this.lab_Dim_Mode.Size = new System.Drawing.Size(98, 20);
            this.lab_Dim_Mode.TabIndex = 15;
            this.lab_Dim_Mode.Text = "Dimming Mode:";
            // 
            // rBt_Dim_1V9
            // 
            this.rBt_Dim_1V9.AutoSize = true;
            this.rBt_Dim_1V9.Checked = true;
            this.rBt_Dim_1V9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rBt_Dim_1V9.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_Dim_1V9.Location = new System.Drawing.Point(542, 75);
            this.rBt_Dim_1V9.Name = "rBt_Dim_1V9";
            this.rBt_Dim_1V9.Size = new System.Drawing.Size(54, 24);
            this.rBt_Dim_1V9.TabIndex = 1;
            this.rBt_Dim_1V9.TabStop = true;
            this.rBt_Dim_1V9.Text = "0-9V";
            this.rBt_Dim_1V9.UseVisualStyleBackColor = true;
            // 
            // rBt_Dim_PWM
            // 
            this.rBt_Dim_PWM.AutoSize = true;
            this.rBt_Dim_PWM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rBt_Dim_PWM.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_Dim_PWM.Location = new System.Drawing.Point(665, 75);
            this.rBt_Dim_PWM.Name = "rBt_Dim_PWM";
            this.rBt_Dim_PWM.Size = new System.Drawing.Size(59, 24);
            this.rBt_Dim_PWM.TabIndex = 2;
            this.rBt_Dim_PWM.Text = "PWM";
            this.rBt_Dim_PWM.UseVisualStyleBackColor = true;
            // 
            // lab_Vdc
            // 
            this.lab_Vdc.AutoSize = true;
            this.lab_Vdc.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Vdc.Location = new System.Drawing.Point(245, 100);
            this.lab_Vdc.Name = "lab_Vdc";
            this.lab_Vdc.Size = new System.Drawing.Size(33, 20);
            this.lab_Vdc.TabIndex = 72;
            this.lab_Vdc.Text = "Vdc";
            this.lab_Vdc.Visible = false;
            // 
            // lab_Vout_max
            // 
            this.lab_Vout_max.AutoSize = true;
            this.lab_Vout_max.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Vout_max.Location = new System.Drawing.Point(200, 100);
            this.lab_Vout_max.Name = "lab_Vout_max";
            this.lab_Vout_max.Size = new System.Drawing.Size(41, 20);
            this.lab_Vout_max.TabIndex = 68;
            this.lab_Vout_max.Text = "15-25";
            this.lab_Vout_max.Visible = false;
            // 
            // lab_Watt
            // 
            this.lab_Watt.AutoSize = true;
            this.lab_Watt.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Watt.Location = new System.Drawing.Point(245, 125);
            this.lab_Watt.Name = "lab_Watt";
            this.lab_Watt.Size = new System.Drawing.Size(34, 20);
            this.lab_Watt.TabIndex = 73;
            this.lab_Watt.Text = "Watt";
            this.lab_Watt.Visible = false;
            // 
            // lab_Pout_max
            // 
            this.lab_Pout_max.AutoSize = true;
            this.lab_Pout_max.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Pout_max.Location = new System.Drawing.Point(200, 125);
            this.lab_Pout_max.Name = "lab_Pout_max";
            this.lab_Pout_max.Size = new System.Drawing.Size(41, 20);
            this.lab_Pout_max.TabIndex = 71;
            this.lab_Pout_max.Text = "45-75";
            this.lab_Pout_max.Visible = false;
            // 
            // lab_Op_Pwr
            // 
            this.lab_Op_Pwr.AutoSize = true;
            this.lab_Op_Pwr.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Op_Pwr.Location = new System.Drawing.Point(50, 125);
            this.lab_Op_Pwr.Name = "lab_Op_Pwr";
            this.lab_Op_Pwr.Size = new System.Drawing.Size(127, 20);
            this.lab_Op_Pwr.TabIndex = 70;
            this.lab_Op_Pwr.Text = "Output Power Range:";
            // 
            // lab_Op_Volt
            // 
            this.lab_Op_Volt.AutoSize = true;
            this.lab_Op_Volt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Op_Volt.Location = new System.Drawing.Point(50, 100);
            this.lab_Op_Volt.Name = "lab_Op_Volt";
            this.lab_Op_Volt.Size = new System.Drawing.Size(133, 20);
            this.lab_Op_Volt.TabIndex = 67;
            this.lab_Op_Volt.Text = "Output Voltage Range:";
            // 
            // lab_Model_Name
            // 
            this.lab_Model_Name.AutoSize = true;
            this.lab_Model_Name.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Model_Name.Location = new System.Drawing.Point(50, 25);
            this.lab_Model_Name.Name = "lab_Model_Name";
            this.lab_Model_Name.Size = new System.Drawing.Size(119, 20);
            this.lab_Model_Name.TabIndex = 66;
            this.lab_Model_Name.Text = "Driver Model Name:";
            // 
            // drv_name
            // 
            this.drv_name.AutoSize = true;
            this.drv_name.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.drv_name.Location = new System.Drawing.Point(200, 25);
            this.drv_name.Name = "drv_name";
            this.drv_name.Size = new System.Drawing.Size(89, 20);
            this.drv_name.TabIndex = 64;
            this.drv_name.Text = "****************";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(98, 314);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 20);
            this.label4.TabIndex = 80;
            this.label4.Text = "Vo (Vdc)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(638, 434);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 20);
            this.label3.TabIndex = 81;
            this.label3.Text = "Io (mA)";
            // 
            // lab_OTP_En
            // 
            this.lab_OTP_En.AutoSize = true;
            this.lab_OTP_En.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_OTP_En.Location = new System.Drawing.Point(410, 125);
            this.lab_OTP_En.Name = "lab_OTP_En";
            this.lab_OTP_En.Size = new System.Drawing.Size(119, 20);
            this.lab_OTP_En.TabIndex = 15;
            this.lab_OTP_En.Text = "Thermal Protection:";
            this.toolTip1.SetToolTip(this.lab_OTP_En, "External Thermal Protection");
            // 
            // lab_Frm_Home_IOUT_mA
            // 
            this.lab_Frm_Home_IOUT_mA.AutoSize = true;
            this.lab_Frm_Home_IOUT_mA.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Frm_Home_IOUT_mA.Location = new System.Drawing.Point(242, 50);
            this.lab_Frm_Home_IOUT_mA.Name = "lab_Frm_Home_IOUT_mA";
            this.lab_Frm_Home_IOUT_mA.Size = new System.Drawing.Size(29, 20);
            this.lab_Frm_Home_IOUT_mA.TabIndex = 89;
            this.lab_Frm_Home_IOUT_mA.Text = "mA";
            this.lab_Frm_Home_IOUT_mA.Visible = false;
            // 
            // lab_Iout_Read
            // 
            this.lab_Iout_Read.AutoSize = true;
            this.lab_Iout_Read.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Iout_Read.Location = new System.Drawing.Point(200, 50);
            this.lab_Iout_Read.Name = "lab_Iout_Read";
            this.lab_Iout_Read.Size = new System.Drawing.Size(37, 20);
            this.lab_Iout_Read.TabIndex = 88;
            this.lab_Iout_Read.Text = "1050";
            this.lab_Iout_Read.Visible = false;
            // 
            // lab_Op_Current
            // 
            this.lab_Op_Current.AutoSize = true;
            this.lab_Op_Current.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Op_Current.Location = new System.Drawing.Point(50, 50);
            this.lab_Op_Current.Name = "lab_Op_Current";
            this.lab_Op_Current.Size = new System.Drawing.Size(114, 20);
            this.lab_Op_Current.TabIndex = 87;
            this.lab_Op_Current.Text = "Output Current Set:";
            // 
            // rTS_CLO
            // 
            this.rTS_CLO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rTS_CLO.Location = new System.Drawing.Point(670, 154);
            this.rTS_CLO.Name = "rTS_CLO";
            this.rTS_CLO.Size = new System.Drawing.Size(38, 18);
            this.rTS_CLO.TabIndex = 91;
            this.rTS_CLO.ThemeName = "Fluent";
            this.toolTip1.SetToolTip(this.rTS_CLO, "Enable / Disable CLO Function");
            this.rTS_CLO.Value = false;
            this.rTS_CLO.ValueChanged += new System.EventHandler(this.rBt_CLO_ENA_CheckedChanged);
            // 
            // rTS_OTP
            // 
            this.rTS_OTP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rTS_OTP.Location = new System.Drawing.Point(670, 129);
            this.rTS_OTP.Name = "rTS_OTP";
            this.rTS_OTP.Size = new System.Drawing.Size(38, 18);
            this.rTS_OTP.TabIndex = 92;
            this.rTS_OTP.ThemeName = "Fluent";
            this.toolTip1.SetToolTip(this.rTS_OTP, "Enable / Disable External Thermal Protection Function");
            this.rTS_OTP.Value = false;
            this.rTS_OTP.ValueChanged += new System.EventHandler(this.rBt_OTP_ENA_CheckedChanged);
            // 
            // lab_OFF_Retry
            // 
            this.lab_OFF_Retry.AutoSize = true;
            this.lab_OFF_Retry.Font = new System.Drawing.Font("Segoe UI Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_OFF_Retry.Location = new System.Drawing.Point(652, 230);
            this.lab_OFF_Retry.Name = "lab_OFF_Retry";
            this.lab_OFF_Retry.Size = new System.Drawing.Size(75, 20);
            this.lab_OFF_Retry.TabIndex = 93;
            this.lab_OFF_Retry.Text = "Auto Retry";
            this.lab_OFF_Retry.Visible = false;
            // 
            // radToggleSwt_OFF_R
            // 
            this.radToggleSwt_OFF_R.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radToggleSwt_OFF_R.Enabled = false;
            this.radToggleSwt_OFF_R.Location = new System.Drawing.Point(733, 232);
            this.radToggleSwt_OFF_R.Name = "radToggleSwt_OFF_R";
            this.radToggleSwt_OFF_R.Size = new System.Drawing.Size(38, 18);
            this.radToggleSwt_OFF_R.TabIndex = 93;
            this.radToggleSwt_OFF_R.ThemeName = "Fluent";
            this.radToggleSwt_OFF_R.Value = false;
            this.radToggleSwt_OFF_R.Visible = false;
            // 
            // lab_Dim_Off
            // 
            this.lab_Dim_Off.AutoSize = true;
            this.lab_Dim_Off.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Dim_Off.Location = new System.Drawing.Point(410, 100);
            this.lab_Dim_Off.Name = "lab_Dim_Off";
            this.lab_Dim_Off.Size = new System.Drawing.Size(108, 20);
            this.lab_Dim_Off.TabIndex = 94;
            this.lab_Dim_Off.Text = "Dim OFF Voltage:";
            // 
            // rBt_Dim_1V10
            // 
            this.rBt_Dim_1V10.AutoSize = true;
            this.rBt_Dim_1V10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rBt_Dim_1V10.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_Dim_1V10.Location = new System.Drawing.Point(600, 75);
            this.rBt_Dim_1V10.Name = "rBt_Dim_1V10";
            this.rBt_Dim_1V10.Size = new System.Drawing.Size(61, 24);
            this.rBt_Dim_1V10.TabIndex = 96;
            this.rBt_Dim_1V10.Text = "0-10V";
            this.rBt_Dim_1V10.UseVisualStyleBackColor = true;
            // 
            // dim_volt_Lo
            // 
            this.dim_volt_Lo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dim_volt_Lo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dim_volt_Lo.DecimalPlaces = 1;
            this.dim_volt_Lo.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim_volt_Lo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.dim_volt_Lo.Location = new System.Drawing.Point(541, 100);
            this.dim_volt_Lo.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.dim_volt_Lo.Name = "dim_volt_Lo";
            this.dim_volt_Lo.Size = new System.Drawing.Size(40, 22);
            this.dim_volt_Lo.TabIndex = 97;
            this.dim_volt_Lo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.dim_volt_Lo, "Edit Dim-OFF Voltage");
            this.dim_volt_Lo.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.dim_volt_Lo.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // lab_DimOFF_V_Lo
            // 
            this.lab_DimOFF_V_Lo.AutoSize = true;
            this.lab_DimOFF_V_Lo.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_DimOFF_V_Lo.Location = new System.Drawing.Point(581, 101);
            this.lab_DimOFF_V_Lo.Name = "lab_DimOFF_V_Lo";
            this.lab_DimOFF_V_Lo.Size = new System.Drawing.Size(18, 20);
            this.lab_DimOFF_V_Lo.TabIndex = 98;
            this.lab_DimOFF_V_Lo.Text = "V";
            // 
            // lab_Fw_Revision
            // 
            this.lab_Fw_Revision.AutoSize = true;
            this.lab_Fw_Revision.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Fw_Revision.Location = new System.Drawing.Point(200, 150);
            this.lab_Fw_Revision.Name = "lab_Fw_Revision";
            this.lab_Fw_Revision.Size = new System.Drawing.Size(27, 20);
            this.lab_Fw_Revision.TabIndex = 99;
            this.lab_Fw_Revision.Text = "1.0";
            this.lab_Fw_Revision.Visible = false;
            // 
            // rTS_DIM_OFF_EN
            // 
            this.rTS_DIM_OFF_EN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rTS_DIM_OFF_EN.Location = new System.Drawing.Point(670, 104);
            this.rTS_DIM_OFF_EN.Name = "rTS_DIM_OFF_EN";
            this.rTS_DIM_OFF_EN.Size = new System.Drawing.Size(38, 18);
            this.rTS_DIM_OFF_EN.TabIndex = 93;
            this.rTS_DIM_OFF_EN.ThemeName = "Fluent";
            this.toolTip1.SetToolTip(this.rTS_DIM_OFF_EN, "Enable / Disable Dim-OFF Function");
            this.rTS_DIM_OFF_EN.ValueChanged += new System.EventHandler(this.rBt_DimOFF_ENA_CheckedChanged);
            // 
            // Flag_OK
            // 
            this.Flag_OK.BackColor = System.Drawing.Color.White;
            this.Flag_OK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Flag_OK.BackgroundImage")));
            this.Flag_OK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Flag_OK.Enabled = false;
            this.Flag_OK.FlatAppearance.BorderSize = 0;
            this.Flag_OK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.Flag_OK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.Flag_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Flag_OK.Location = new System.Drawing.Point(741, 110);
            this.Flag_OK.Name = "Flag_OK";
            this.Flag_OK.Size = new System.Drawing.Size(71, 64);
            this.Flag_OK.TabIndex = 69;
            this.Flag_OK.UseVisualStyleBackColor = false;
            this.Flag_OK.Visible = false;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // dim_volt_Hi
            // 
            this.dim_volt_Hi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dim_volt_Hi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dim_volt_Hi.DecimalPlaces = 1;
            this.dim_volt_Hi.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dim_volt_Hi.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.dim_volt_Hi.Location = new System.Drawing.Point(602, 100);
            this.dim_volt_Hi.Maximum = new decimal(new int[] {
            42,
            0,
            0,
            65536});
            this.dim_volt_Hi.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.dim_volt_Hi.Name = "dim_volt_Hi";
            this.dim_volt_Hi.Size = new System.Drawing.Size(40, 22);
            this.dim_volt_Hi.TabIndex = 100;
            this.dim_volt_Hi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.dim_volt_Hi, "Edit Dim-ON Voltage");
            this.dim_volt_Hi.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.dim_volt_Hi.Value = new decimal(new int[] {
            7,
            0,
            0,
            65536});
            // 
            // lab_DimOFF_V_Hi
            // 
            this.lab_DimOFF_V_Hi.AutoSize = true;
            this.lab_DimOFF_V_Hi.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_DimOFF_V_Hi.Location = new System.Drawing.Point(646, 101);
            this.lab_DimOFF_V_Hi.Name = "lab_DimOFF_V_Hi";
            this.lab_DimOFF_V_Hi.Size = new System.Drawing.Size(18, 20);
            this.lab_DimOFF_V_Hi.TabIndex = 101;
            this.lab_DimOFF_V_Hi.Text = "V";
            // 
            // FormHome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(814, 521);
            this.Controls.Add(this.Flag_OK);
            this.Controls.Add(this.lab_DimOFF_V_Hi);
            this.Controls.Add(this.dim_volt_Hi);
            this.Controls.Add(this.rTS_DIM_OFF_EN);
            this.Controls.Add(this.lab_Fw_Revision);
            this.Controls.Add(this.lab_DimOFF_V_Lo);
            this.Controls.Add(this.dim_volt_Lo);
            this.Controls.Add(this.rBt_Dim_1V10);
            this.Controls.Add(this.lab_Dim_Off);
            this.Controls.Add(this.radToggleSwt_OFF_R);
            this.Controls.Add(this.lab_OFF_Retry);
            this.Controls.Add(this.rBt_Dim_PWM);
            this.Controls.Add(this.rBt_Dim_1V9);
            this.Controls.Add(this.rTS_OTP);
            this.Controls.Add(this.rTS_CLO);
            this.Controls.Add(this.rBt_Dim_TMR);
            this.Controls.Add(this.lab_Frm_Home_IOUT_mA);
            this.Controls.Add(this.lab_Dim_Mode);
            this.Controls.Add(this.lab_Iout_Read);
            this.Controls.Add(this.lab_Op_Current);
            this.Controls.Add(this.lab_OTP_En);
            this.Controls.Add(this.lab_CLO_En);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lab_Curr_Range);
            this.Controls.Add(this.lab_Iout_Range);
            this.Controls.Add(this.lab_Set_Curr);
            this.Controls.Add(this.lab_Home_mA);
            this.Controls.Add(this.Iout_set);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lab_WrCycle);
            this.Controls.Add(this.lab_Fw_Rev);
            this.Controls.Add(this.chart_Main);
            this.Controls.Add(this.lab_Vdc);
            this.Controls.Add(this.lab_Vout_max);
            this.Controls.Add(this.lab_Watt);
            this.Controls.Add(this.lab_Pout_max);
            this.Controls.Add(this.lab_Op_Pwr);
            this.Controls.Add(this.lab_Op_Volt);
            this.Controls.Add(this.lab_Model_Name);
            this.Controls.Add(this.drv_name);
            this.DoubleBuffered = true;
            this.Name = "FormHome";
            this.Text = "FormHome";
            this.Load += new System.EventHandler(this.FormHome_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Iout_set)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_CLO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_OTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleSwt_OFF_R)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dim_volt_Lo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_DIM_OFF_EN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dim_volt_Hi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lab_Curr_Range;
        private System.Windows.Forms.Label lab_Iout_Range;
        private System.Windows.Forms.Label lab_Home_mA;
        private System.Windows.Forms.Label lab_WrCycle;
        private System.Windows.Forms.Button Flag_OK;
        private System.Windows.Forms.Label lab_CLO_En;
        private System.Windows.Forms.Label lab_Fw_Rev;
        private System.Windows.Forms.NumericUpDown Iout_set;
        private System.Windows.Forms.Label lab_Set_Curr;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Main;
        private System.Windows.Forms.RadioButton rBt_Dim_TMR;
        private System.Windows.Forms.Label lab_Dim_Mode;
        private System.Windows.Forms.RadioButton rBt_Dim_1V9;
        private System.Windows.Forms.RadioButton rBt_Dim_PWM;
        private System.Windows.Forms.Label lab_Vdc;
        private System.Windows.Forms.Label lab_Vout_max;
        private System.Windows.Forms.Label lab_Watt;
        private System.Windows.Forms.Label lab_Pout_max;
        private System.Windows.Forms.Label lab_Op_Pwr;
        private System.Windows.Forms.Label lab_Op_Volt;
        private System.Windows.Forms.Label lab_Model_Name;
        private System.Windows.Forms.Label drv_name;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lab_OTP_En;
        private System.Windows.Forms.Label lab_Frm_Home_IOUT_mA;
        private System.Windows.Forms.Label lab_Iout_Read;
        private System.Windows.Forms.Label lab_Op_Current;
        private Telerik.WinControls.UI.RadToggleSwitch rTS_CLO;
        private Telerik.WinControls.Themes.FluentTheme fluentTheme1;
        private Telerik.WinControls.UI.RadToggleSwitch rTS_OTP;
        private System.Windows.Forms.Label lab_OFF_Retry;
        private Telerik.WinControls.UI.RadToggleSwitch radToggleSwt_OFF_R;
        private System.Windows.Forms.Label lab_Dim_Off;
        private System.Windows.Forms.RadioButton rBt_Dim_1V10;
        private System.Windows.Forms.NumericUpDown dim_volt_Lo;
        private System.Windows.Forms.Label lab_DimOFF_V_Lo;
        private System.Windows.Forms.Label lab_Fw_Revision;
        private Telerik.WinControls.UI.RadToggleSwitch rTS_DIM_OFF_EN;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.NumericUpDown dim_volt_Hi;
        private System.Windows.Forms.Label lab_DimOFF_V_Hi;
    }
}

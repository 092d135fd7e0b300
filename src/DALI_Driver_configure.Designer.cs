namespace WindowsFormsApplication_AirSet
{
    partial class DAL
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.chkBox_ShortAddr = new System.Windows.Forms.CheckBox();
            this.radBar_ShortAddr = new Telerik.WinControls.UI.RadTrackBar();
            this.lab_ShortAddr = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_DAL_Reset = new System.Windows.Forms.Button();
            this.chkBox_SystemFailureLev = new System.Windows.Forms.CheckBox();
            this.chkBox_PowerOnLev = new System.Windows.Forms.CheckBox();
            this.radBar_SystemFailureLev = new Telerik.WinControls.UI.RadTrackBar();
            this.radBar_PowerOnLev = new Telerik.WinControls.UI.RadTrackBar();
            this.radBar_MaxiLev = new Telerik.WinControls.UI.RadTrackBar();
            this.radBar_MiniLev = new Telerik.WinControls.UI.RadTrackBar();
            this.radBar_FadeRate = new Telerik.WinControls.UI.RadTrackBar();
            this.radBar_FadeTime = new Telerik.WinControls.UI.RadTrackBar();
            this.rBt_DimmCurve_Log = new System.Windows.Forms.RadioButton();
            this.rBt_DimmCurve_Linear = new System.Windows.Forms.RadioButton();
            this.lab_ExtFadeTimeMult = new System.Windows.Forms.Label();
            this.lab_ExtFadeTimeBase = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lab_Model_Name = new System.Windows.Forms.Label();
            this.lab_DimmCurve = new System.Windows.Forms.Label();
            this.lab_SystemFailureLevel = new System.Windows.Forms.Label();
            this.lab_PowerOnLevel = new System.Windows.Forms.Label();
            this.lab_MaximumLevel = new System.Windows.Forms.Label();
            this.lab_MinimumLevel = new System.Windows.Forms.Label();
            this.lab_FadeRate = new System.Windows.Forms.Label();
            this.lab_FadeTime = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkBox_EOF = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.radBar_EOF = new Telerik.WinControls.UI.RadTrackBar();
            this.lab_EOF = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.radBar_ShortAddr)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radBar_SystemFailureLev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBar_PowerOnLev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBar_MaxiLev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBar_MiniLev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBar_FadeRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBar_FadeTime)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radBar_EOF)).BeginInit();
            this.SuspendLayout();
            // 
            // chkBox_ShortAddr
            // 
            this.chkBox_ShortAddr.AutoSize = true;
            this.chkBox_ShortAddr.Checked = true;
            this.chkBox_ShortAddr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBox_ShortAddr.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_ShortAddr.Location = new System.Drawing.Point(270, 60);
            this.chkBox_ShortAddr.Name = "chkBox_ShortAddr";
            this.chkBox_ShortAddr.Size = new System.Drawing.Size(15, 14);
            this.chkBox_ShortAddr.TabIndex = 110;
            this.chkBox_ShortAddr.UseVisualStyleBackColor = true;
            this.chkBox_ShortAddr.CheckedChanged += new System.EventHandler(this.chkBox_WW_CheckedChanged);
            // 
            // radBar_ShortAddr
            // 
            this.radBar_ShortAddr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radBar_ShortAddr.LargeChange = 1;
            this.radBar_ShortAddr.LargeTickFrequency = 50;
            this.radBar_ShortAddr.Location = new System.Drawing.Point(300, 55);
            this.radBar_ShortAddr.Maximum = 63F;
            this.radBar_ShortAddr.Name = "radBar_ShortAddr";
            this.radBar_ShortAddr.ShowButtons = true;
            this.radBar_ShortAddr.Size = new System.Drawing.Size(200, 26);
            this.radBar_ShortAddr.SmallTickFrequency = 50;
            this.radBar_ShortAddr.TabIndex = 143;
            this.radBar_ShortAddr.ThemeName = "Fluent";
            this.radBar_ShortAddr.ThumbSize = new System.Drawing.Size(10, 20);
            this.radBar_ShortAddr.TickStyle = Telerik.WinControls.Enumerations.TickStyles.None;
            this.radBar_ShortAddr.Value = 63F;
            this.radBar_ShortAddr.ValueChanged += new System.EventHandler(this.radBar_ShortAddr_ValueChanged);
            // 
            // lab_ShortAddr
            // 
            this.lab_ShortAddr.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ShortAddr.Location = new System.Drawing.Point(180, 55);
            this.lab_ShortAddr.MinimumSize = new System.Drawing.Size(60, 10);
            this.lab_ShortAddr.Name = "lab_ShortAddr";
            this.lab_ShortAddr.Size = new System.Drawing.Size(60, 22);
            this.lab_ShortAddr.TabIndex = 144;
            this.lab_ShortAddr.Text = "MASK";
            this.lab_ShortAddr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_DAL_Reset);
            this.groupBox1.Controls.Add(this.chkBox_SystemFailureLev);
            this.groupBox1.Controls.Add(this.chkBox_PowerOnLev);
            this.groupBox1.Controls.Add(this.radBar_SystemFailureLev);
            this.groupBox1.Controls.Add(this.radBar_PowerOnLev);
            this.groupBox1.Controls.Add(this.radBar_MaxiLev);
            this.groupBox1.Controls.Add(this.radBar_MiniLev);
            this.groupBox1.Controls.Add(this.radBar_FadeRate);
            this.groupBox1.Controls.Add(this.radBar_FadeTime);
            this.groupBox1.Controls.Add(this.rBt_DimmCurve_Log);
            this.groupBox1.Controls.Add(this.rBt_DimmCurve_Linear);
            this.groupBox1.Controls.Add(this.lab_ExtFadeTimeMult);
            this.groupBox1.Controls.Add(this.lab_ExtFadeTimeBase);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lab_Model_Name);
            this.groupBox1.Controls.Add(this.lab_DimmCurve);
            this.groupBox1.Controls.Add(this.lab_SystemFailureLevel);
            this.groupBox1.Controls.Add(this.lab_PowerOnLevel);
            this.groupBox1.Controls.Add(this.lab_MaximumLevel);
            this.groupBox1.Controls.Add(this.lab_MinimumLevel);
            this.groupBox1.Controls.Add(this.lab_FadeRate);
            this.groupBox1.Controls.Add(this.lab_FadeTime);
            this.groupBox1.Controls.Add(this.radBar_ShortAddr);
            this.groupBox1.Controls.Add(this.lab_ShortAddr);
            this.groupBox1.Controls.Add(this.chkBox_ShortAddr);
            this.groupBox1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(90, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(680, 240);
            this.groupBox1.TabIndex = 145;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Set DALI default parameters";
            // 
            // btn_DAL_Reset
            // 
            this.btn_DAL_Reset.BackColor = System.Drawing.Color.White;
            this.btn_DAL_Reset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_DAL_Reset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_DAL_Reset.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_DAL_Reset.Location = new System.Drawing.Point(545, 155);
            this.btn_DAL_Reset.Name = "btn_DAL_Reset";
            this.btn_DAL_Reset.Size = new System.Drawing.Size(107, 40);
            this.btn_DAL_Reset.TabIndex = 177;
            this.btn_DAL_Reset.Text = "Reset Default";
            this.btn_DAL_Reset.UseVisualStyleBackColor = false;
            this.btn_DAL_Reset.Click += new System.EventHandler(this.btn_DAL_Reset_Click);
            // 
            // chkBox_SystemFailureLev
            // 
            this.chkBox_SystemFailureLev.AutoSize = true;
            this.chkBox_SystemFailureLev.Checked = true;
            this.chkBox_SystemFailureLev.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBox_SystemFailureLev.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_SystemFailureLev.Location = new System.Drawing.Point(270, 208);
            this.chkBox_SystemFailureLev.Name = "chkBox_SystemFailureLev";
            this.chkBox_SystemFailureLev.Size = new System.Drawing.Size(15, 14);
            this.chkBox_SystemFailureLev.TabIndex = 175;
            this.chkBox_SystemFailureLev.UseVisualStyleBackColor = true;
            this.chkBox_SystemFailureLev.CheckedChanged += new System.EventHandler(this.chkBox_SystemFailureLev_CheckedChanged);
            // 
            // chkBox_PowerOnLev
            // 
            this.chkBox_PowerOnLev.AutoSize = true;
            this.chkBox_PowerOnLev.Checked = true;
            this.chkBox_PowerOnLev.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBox_PowerOnLev.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_PowerOnLev.Location = new System.Drawing.Point(270, 185);
            this.chkBox_PowerOnLev.Name = "chkBox_PowerOnLev";
            this.chkBox_PowerOnLev.Size = new System.Drawing.Size(15, 14);
            this.chkBox_PowerOnLev.TabIndex = 174;
            this.chkBox_PowerOnLev.UseVisualStyleBackColor = true;
            this.chkBox_PowerOnLev.CheckedChanged += new System.EventHandler(this.chkBox_PowerOnLev_CheckedChanged);
            // 
            // radBar_SystemFailureLev
            // 
            this.radBar_SystemFailureLev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radBar_SystemFailureLev.LargeChange = 1;
            this.radBar_SystemFailureLev.LargeTickFrequency = 50;
            this.radBar_SystemFailureLev.Location = new System.Drawing.Point(300, 205);
            this.radBar_SystemFailureLev.Maximum = 254F;
            this.radBar_SystemFailureLev.Name = "radBar_SystemFailureLev";
            this.radBar_SystemFailureLev.ShowButtons = true;
            this.radBar_SystemFailureLev.Size = new System.Drawing.Size(200, 26);
            this.radBar_SystemFailureLev.SmallTickFrequency = 50;
            this.radBar_SystemFailureLev.TabIndex = 173;
            this.radBar_SystemFailureLev.ThemeName = "Fluent";
            this.radBar_SystemFailureLev.ThumbSize = new System.Drawing.Size(10, 20);
            this.radBar_SystemFailureLev.TickStyle = Telerik.WinControls.Enumerations.TickStyles.None;
            this.radBar_SystemFailureLev.Value = 254F;
            this.radBar_SystemFailureLev.ValueChanged += new System.EventHandler(this.radBar_SystemFailureLev_ValueChanged);
            // 
            // radBar_PowerOnLev
            // 
            this.radBar_PowerOnLev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radBar_PowerOnLev.LargeChange = 1;
            this.radBar_PowerOnLev.LargeTickFrequency = 50;
            this.radBar_PowerOnLev.Location = new System.Drawing.Point(300, 180);
            this.radBar_PowerOnLev.Maximum = 254F;
            this.radBar_PowerOnLev.Name = "radBar_PowerOnLev";
            this.radBar_PowerOnLev.ShowButtons = true;
            this.radBar_PowerOnLev.Size = new System.Drawing.Size(200, 26);
            this.radBar_PowerOnLev.SmallTickFrequency = 50;
            this.radBar_PowerOnLev.TabIndex = 172;
            this.radBar_PowerOnLev.ThemeName = "Fluent";
            this.radBar_PowerOnLev.ThumbSize = new System.Drawing.Size(10, 20);
            this.radBar_PowerOnLev.TickStyle = Telerik.WinControls.Enumerations.TickStyles.None;
            this.radBar_PowerOnLev.Value = 254F;
            this.radBar_PowerOnLev.ValueChanged += new System.EventHandler(this.radBar_PowerOnLev_ValueChanged);
            // 
            // radBar_MaxiLev
            // 
            this.radBar_MaxiLev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radBar_MaxiLev.LargeChange = 1;
            this.radBar_MaxiLev.LargeTickFrequency = 50;
            this.radBar_MaxiLev.Location = new System.Drawing.Point(300, 155);
            this.radBar_MaxiLev.Maximum = 254F;
            this.radBar_MaxiLev.Minimum = 1F;
            this.radBar_MaxiLev.Name = "radBar_MaxiLev";
            this.radBar_MaxiLev.ShowButtons = true;
            this.radBar_MaxiLev.Size = new System.Drawing.Size(200, 26);
            this.radBar_MaxiLev.SmallTickFrequency = 50;
            this.radBar_MaxiLev.TabIndex = 171;
            this.radBar_MaxiLev.ThemeName = "Fluent";
            this.radBar_MaxiLev.ThumbSize = new System.Drawing.Size(10, 20);
            this.radBar_MaxiLev.TickStyle = Telerik.WinControls.Enumerations.TickStyles.None;
            this.radBar_MaxiLev.Value = 254F;
            this.radBar_MaxiLev.ValueChanged += new System.EventHandler(this.radBar_MaxiLev_ValueChanged);
            // 
            // radBar_MiniLev
            // 
            this.radBar_MiniLev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radBar_MiniLev.LargeChange = 1;
            this.radBar_MiniLev.LargeTickFrequency = 50;
            this.radBar_MiniLev.Location = new System.Drawing.Point(300, 130);
            this.radBar_MiniLev.Maximum = 254F;
            this.radBar_MiniLev.Minimum = 1F;
            this.radBar_MiniLev.Name = "radBar_MiniLev";
            this.radBar_MiniLev.ShowButtons = true;
            this.radBar_MiniLev.Size = new System.Drawing.Size(200, 26);
            this.radBar_MiniLev.SmallTickFrequency = 50;
            this.radBar_MiniLev.TabIndex = 170;
            this.radBar_MiniLev.ThemeName = "Fluent";
            this.radBar_MiniLev.ThumbSize = new System.Drawing.Size(10, 20);
            this.radBar_MiniLev.TickStyle = Telerik.WinControls.Enumerations.TickStyles.None;
            this.radBar_MiniLev.Value = 170F;
            this.radBar_MiniLev.ValueChanged += new System.EventHandler(this.radBar_MiniLev_ValueChanged);
            // 
            // radBar_FadeRate
            // 
            this.radBar_FadeRate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radBar_FadeRate.LargeChange = 1;
            this.radBar_FadeRate.LargeTickFrequency = 50;
            this.radBar_FadeRate.Location = new System.Drawing.Point(300, 105);
            this.radBar_FadeRate.Maximum = 15F;
            this.radBar_FadeRate.Minimum = 1F;
            this.radBar_FadeRate.Name = "radBar_FadeRate";
            this.radBar_FadeRate.ShowButtons = true;
            this.radBar_FadeRate.Size = new System.Drawing.Size(200, 26);
            this.radBar_FadeRate.SmallTickFrequency = 50;
            this.radBar_FadeRate.TabIndex = 169;
            this.radBar_FadeRate.ThemeName = "Fluent";
            this.radBar_FadeRate.ThumbSize = new System.Drawing.Size(10, 20);
            this.radBar_FadeRate.TickStyle = Telerik.WinControls.Enumerations.TickStyles.None;
            this.radBar_FadeRate.Value = 7F;
            this.radBar_FadeRate.ValueChanged += new System.EventHandler(this.radBar_FadeRate_ValueChanged);
            // 
            // radBar_FadeTime
            // 
            this.radBar_FadeTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radBar_FadeTime.LargeChange = 1;
            this.radBar_FadeTime.LargeTickFrequency = 50;
            this.radBar_FadeTime.Location = new System.Drawing.Point(300, 80);
            this.radBar_FadeTime.Maximum = 15F;
            this.radBar_FadeTime.Name = "radBar_FadeTime";
            this.radBar_FadeTime.ShowButtons = true;
            this.radBar_FadeTime.Size = new System.Drawing.Size(200, 26);
            this.radBar_FadeTime.SmallTickFrequency = 50;
            this.radBar_FadeTime.TabIndex = 168;
            this.radBar_FadeTime.ThemeName = "Fluent";
            this.radBar_FadeTime.ThumbSize = new System.Drawing.Size(10, 20);
            this.radBar_FadeTime.TickStyle = Telerik.WinControls.Enumerations.TickStyles.None;
            this.radBar_FadeTime.ValueChanged += new System.EventHandler(this.radBar_FadeTime_ValueChanged);
            // 
            // rBt_DimmCurve_Log
            // 
            this.rBt_DimmCurve_Log.AutoSize = true;
            this.rBt_DimmCurve_Log.Checked = true;
            this.rBt_DimmCurve_Log.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_DimmCurve_Log.Location = new System.Drawing.Point(325, 30);
            this.rBt_DimmCurve_Log.Name = "rBt_DimmCurve_Log";
            this.rBt_DimmCurve_Log.Size = new System.Drawing.Size(75, 20);
            this.rBt_DimmCurve_Log.TabIndex = 166;
            this.rBt_DimmCurve_Log.TabStop = true;
            this.rBt_DimmCurve_Log.Text = "logarithmic";
            this.rBt_DimmCurve_Log.UseVisualStyleBackColor = true;
            this.rBt_DimmCurve_Log.CheckedChanged += new System.EventHandler(this.rBt_DimmCurve_Log_CheckedChanged);
            // 
            // rBt_DimmCurve_Linear
            // 
            this.rBt_DimmCurve_Linear.AutoSize = true;
            this.rBt_DimmCurve_Linear.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_DimmCurve_Linear.Location = new System.Drawing.Point(400, 30);
            this.rBt_DimmCurve_Linear.Name = "rBt_DimmCurve_Linear";
            this.rBt_DimmCurve_Linear.Size = new System.Drawing.Size(56, 20);
            this.rBt_DimmCurve_Linear.TabIndex = 167;
            this.rBt_DimmCurve_Linear.Text = "Linear";
            this.rBt_DimmCurve_Linear.UseVisualStyleBackColor = true;
            // 
            // lab_ExtFadeTimeMult
            // 
            this.lab_ExtFadeTimeMult.AutoSize = true;
            this.lab_ExtFadeTimeMult.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ExtFadeTimeMult.Location = new System.Drawing.Point(635, 105);
            this.lab_ExtFadeTimeMult.MinimumSize = new System.Drawing.Size(60, 10);
            this.lab_ExtFadeTimeMult.Name = "lab_ExtFadeTimeMult";
            this.lab_ExtFadeTimeMult.Size = new System.Drawing.Size(60, 20);
            this.lab_ExtFadeTimeMult.TabIndex = 165;
            this.lab_ExtFadeTimeMult.Text = "-- [0]";
            this.lab_ExtFadeTimeMult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_ExtFadeTimeMult.Visible = false;
            // 
            // lab_ExtFadeTimeBase
            // 
            this.lab_ExtFadeTimeBase.AutoSize = true;
            this.lab_ExtFadeTimeBase.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_ExtFadeTimeBase.Location = new System.Drawing.Point(635, 80);
            this.lab_ExtFadeTimeBase.MinimumSize = new System.Drawing.Size(60, 10);
            this.lab_ExtFadeTimeBase.Name = "lab_ExtFadeTimeBase";
            this.lab_ExtFadeTimeBase.Size = new System.Drawing.Size(60, 20);
            this.lab_ExtFadeTimeBase.TabIndex = 164;
            this.lab_ExtFadeTimeBase.Text = "x1 [0]";
            this.lab_ExtFadeTimeBase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_ExtFadeTimeBase.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(510, 105);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(118, 20);
            this.label9.TabIndex = 163;
            this.label9.Text = "Ext Fade Time Mult";
            this.label9.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(510, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(122, 20);
            this.label8.TabIndex = 162;
            this.label8.Text = "Ext Fade Time Base";
            this.label8.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(30, 180);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 20);
            this.label7.TabIndex = 161;
            this.label7.Text = "Power On Level";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(30, 155);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(97, 20);
            this.label6.TabIndex = 160;
            this.label6.Text = "Maximum Level";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(30, 130);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 20);
            this.label5.TabIndex = 159;
            this.label5.Text = "Minimum Level";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(30, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 20);
            this.label4.TabIndex = 158;
            this.label4.Text = "Fade Rate";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(30, 205);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(123, 20);
            this.label3.TabIndex = 157;
            this.label3.Text = "System Failure Level";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(30, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 20);
            this.label2.TabIndex = 156;
            this.label2.Text = "Fade Time";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(30, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 20);
            this.label1.TabIndex = 155;
            this.label1.Text = "Dimming Curve";
            // 
            // lab_Model_Name
            // 
            this.lab_Model_Name.AutoSize = true;
            this.lab_Model_Name.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Model_Name.Location = new System.Drawing.Point(30, 55);
            this.lab_Model_Name.Name = "lab_Model_Name";
            this.lab_Model_Name.Size = new System.Drawing.Size(85, 20);
            this.lab_Model_Name.TabIndex = 154;
            this.lab_Model_Name.Text = "Short Address";
            // 
            // lab_DimmCurve
            // 
            this.lab_DimmCurve.AutoSize = true;
            this.lab_DimmCurve.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_DimmCurve.Location = new System.Drawing.Point(180, 30);
            this.lab_DimmCurve.MinimumSize = new System.Drawing.Size(60, 10);
            this.lab_DimmCurve.Name = "lab_DimmCurve";
            this.lab_DimmCurve.Size = new System.Drawing.Size(73, 20);
            this.lab_DimmCurve.TabIndex = 153;
            this.lab_DimmCurve.Text = "logarithmic";
            this.lab_DimmCurve.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_SystemFailureLevel
            // 
            this.lab_SystemFailureLevel.AutoSize = true;
            this.lab_SystemFailureLevel.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_SystemFailureLevel.Location = new System.Drawing.Point(178, 205);
            this.lab_SystemFailureLevel.MinimumSize = new System.Drawing.Size(60, 10);
            this.lab_SystemFailureLevel.Name = "lab_SystemFailureLevel";
            this.lab_SystemFailureLevel.Size = new System.Drawing.Size(60, 20);
            this.lab_SystemFailureLevel.TabIndex = 151;
            this.lab_SystemFailureLevel.Text = "[254]";
            this.lab_SystemFailureLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_PowerOnLevel
            // 
            this.lab_PowerOnLevel.AutoSize = true;
            this.lab_PowerOnLevel.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_PowerOnLevel.Location = new System.Drawing.Point(178, 180);
            this.lab_PowerOnLevel.MinimumSize = new System.Drawing.Size(60, 10);
            this.lab_PowerOnLevel.Name = "lab_PowerOnLevel";
            this.lab_PowerOnLevel.Size = new System.Drawing.Size(60, 20);
            this.lab_PowerOnLevel.TabIndex = 150;
            this.lab_PowerOnLevel.Text = "[254]";
            this.lab_PowerOnLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_MaximumLevel
            // 
            this.lab_MaximumLevel.AutoSize = true;
            this.lab_MaximumLevel.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_MaximumLevel.Location = new System.Drawing.Point(178, 155);
            this.lab_MaximumLevel.MinimumSize = new System.Drawing.Size(60, 10);
            this.lab_MaximumLevel.Name = "lab_MaximumLevel";
            this.lab_MaximumLevel.Size = new System.Drawing.Size(60, 20);
            this.lab_MaximumLevel.TabIndex = 149;
            this.lab_MaximumLevel.Text = "[254]";
            this.lab_MaximumLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_MinimumLevel
            // 
            this.lab_MinimumLevel.AutoSize = true;
            this.lab_MinimumLevel.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_MinimumLevel.Location = new System.Drawing.Point(178, 130);
            this.lab_MinimumLevel.MinimumSize = new System.Drawing.Size(60, 10);
            this.lab_MinimumLevel.Name = "lab_MinimumLevel";
            this.lab_MinimumLevel.Size = new System.Drawing.Size(60, 20);
            this.lab_MinimumLevel.TabIndex = 148;
            this.lab_MinimumLevel.Text = "[170]";
            this.lab_MinimumLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_FadeRate
            // 
            this.lab_FadeRate.AutoSize = true;
            this.lab_FadeRate.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_FadeRate.Location = new System.Drawing.Point(178, 105);
            this.lab_FadeRate.MinimumSize = new System.Drawing.Size(60, 10);
            this.lab_FadeRate.Name = "lab_FadeRate";
            this.lab_FadeRate.Size = new System.Drawing.Size(82, 20);
            this.lab_FadeRate.TabIndex = 147;
            this.lab_FadeRate.Text = "45 Steps/s [7]";
            this.lab_FadeRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_FadeTime
            // 
            this.lab_FadeTime.AutoSize = true;
            this.lab_FadeTime.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_FadeTime.Location = new System.Drawing.Point(179, 80);
            this.lab_FadeTime.MinimumSize = new System.Drawing.Size(60, 10);
            this.lab_FadeTime.Name = "lab_FadeTime";
            this.lab_FadeTime.Size = new System.Drawing.Size(61, 20);
            this.lab_FadeTime.TabIndex = 146;
            this.lab_FadeTime.Text = "<0.7s [0]";
            this.lab_FadeTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkBox_EOF);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.radBar_EOF);
            this.groupBox2.Controls.Add(this.lab_EOF);
            this.groupBox2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(90, 276);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(679, 53);
            this.groupBox2.TabIndex = 146;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "DC emergency";
            // 
            // chkBox_EOF
            // 
            this.chkBox_EOF.AutoSize = true;
            this.chkBox_EOF.Checked = true;
            this.chkBox_EOF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBox_EOF.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_EOF.Location = new System.Drawing.Point(270, 24);
            this.chkBox_EOF.Name = "chkBox_EOF";
            this.chkBox_EOF.Size = new System.Drawing.Size(15, 14);
            this.chkBox_EOF.TabIndex = 181;
            this.chkBox_EOF.UseVisualStyleBackColor = true;
            this.chkBox_EOF.CheckedChanged += new System.EventHandler(this.chkBox_EOF_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(30, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 20);
            this.label10.TabIndex = 179;
            this.label10.Text = "EOF(x)";
            // 
            // radBar_EOF
            // 
            this.radBar_EOF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radBar_EOF.LargeChange = 1;
            this.radBar_EOF.LargeTickFrequency = 50;
            this.radBar_EOF.Location = new System.Drawing.Point(300, 21);
            this.radBar_EOF.Maximum = 254F;
            this.radBar_EOF.Name = "radBar_EOF";
            this.radBar_EOF.ShowButtons = true;
            this.radBar_EOF.Size = new System.Drawing.Size(200, 26);
            this.radBar_EOF.SmallTickFrequency = 50;
            this.radBar_EOF.TabIndex = 180;
            this.radBar_EOF.ThemeName = "Fluent";
            this.radBar_EOF.ThumbSize = new System.Drawing.Size(10, 20);
            this.radBar_EOF.TickStyle = Telerik.WinControls.Enumerations.TickStyles.None;
            this.radBar_EOF.Value = 229F;
            this.radBar_EOF.ValueChanged += new System.EventHandler(this.radBar_EOF_ValueChanged);
            // 
            // lab_EOF
            // 
            this.lab_EOF.AutoSize = true;
            this.lab_EOF.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_EOF.Location = new System.Drawing.Point(178, 21);
            this.lab_EOF.MinimumSize = new System.Drawing.Size(60, 10);
            this.lab_EOF.Name = "lab_EOF";
            this.lab_EOF.Size = new System.Drawing.Size(60, 20);
            this.lab_EOF.TabIndex = 178;
            this.lab_EOF.Text = "[229]";
            this.lab_EOF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DAL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(814, 341);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "DAL";
            this.Text = "DAL";
            ((System.ComponentModel.ISupportInitialize)(this.radBar_ShortAddr)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radBar_SystemFailureLev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBar_PowerOnLev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBar_MaxiLev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBar_MiniLev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBar_FadeRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBar_FadeTime)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radBar_EOF)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckBox chkBox_ShortAddr;
        private Telerik.WinControls.UI.RadTrackBar radBar_ShortAddr;
        private System.Windows.Forms.Label lab_ShortAddr;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lab_SystemFailureLevel;
        private System.Windows.Forms.Label lab_PowerOnLevel;
        private System.Windows.Forms.Label lab_MaximumLevel;
        private System.Windows.Forms.Label lab_MinimumLevel;
        private System.Windows.Forms.Label lab_FadeRate;
        private System.Windows.Forms.Label lab_FadeTime;
        private System.Windows.Forms.Label lab_DimmCurve;
        private System.Windows.Forms.Label lab_Model_Name;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lab_ExtFadeTimeMult;
        private System.Windows.Forms.Label lab_ExtFadeTimeBase;
        private System.Windows.Forms.RadioButton rBt_DimmCurve_Log;
        private System.Windows.Forms.RadioButton rBt_DimmCurve_Linear;
        private Telerik.WinControls.UI.RadTrackBar radBar_FadeTime;
        private Telerik.WinControls.UI.RadTrackBar radBar_FadeRate;
        private Telerik.WinControls.UI.RadTrackBar radBar_SystemFailureLev;
        private Telerik.WinControls.UI.RadTrackBar radBar_PowerOnLev;
        private Telerik.WinControls.UI.RadTrackBar radBar_MaxiLev;
        private Telerik.WinControls.UI.RadTrackBar radBar_MiniLev;
        private System.Windows.Forms.CheckBox chkBox_SystemFailureLev;
        private System.Windows.Forms.CheckBox chkBox_PowerOnLev;
        private System.Windows.Forms.Button btn_DAL_Reset;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkBox_EOF;
        private System.Windows.Forms.Label label10;
        private Telerik.WinControls.UI.RadTrackBar radBar_EOF;
        private System.Windows.Forms.Label lab_EOF;
    }
}

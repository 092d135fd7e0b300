/*
 * Holds the over-temperature settings on six track bars, of which three are shown and read. The
 * owner fills them through Reset_Config, which clamps each value, and takes them back through
 * GetConfig. ShowStatus and the two language methods only change label text. One shared handler
 * rewrites all six value labels whenever any bar moves, and Disable_EventHandle and
 * Enable_EventHandle detach and reattach it.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WindowsFormsApplication_AirSet
{
    /// <summary>
    /// Thermal protection page: the trip temperature, the release temperature and the dim level
    /// the driver falls back to while it is too hot.
    /// </summary>
    /// <remarks>
    /// Temperatures are whole degrees C (the readers and writers scale them by 10 for the driver).
    /// The range 1..1600 is the one every reader clamps to, and it holds the 1600/1600/100 set
    /// that the cable writer puts back when protection is off, so a verify after such a write
    /// compares equal. A dim level of 100 % means no dimming. The track bars start disabled;
    /// the thermal protection switch on the home page enables them.
    /// The M and L track bars are filled by the profile import only; the driver takes U, H and
    /// Val_H, and the export writes the L and M values from H, so they stay hidden.
    /// </remarks>
    public class FormOTP : Form
    {
        private System.ComponentModel.IContainer components = null;
        private RadTrackBar radTrackBar_Tmp_U;
        private RadTrackBar radTrackBar_Tmp_H;
        private RadTrackBar radTrackBar_Tmp_M;
        private RadTrackBar radTrackBar_Tmp_L;
        private RadTrackBar radTrackBar_Val_H;
        private RadTrackBar radTrackBar_Val_L;
        private Label OTP_TMP_U;
        private Label OTP_TMP_H;
        private Label OTP_TMP_M;
        private Label OTP_TMP_L;
        private Label OTP_VAL_H;
        private Label OTP_VAL_L;
        private Label lab_OTP_Tmp_U;
        private Label lab_OTP_Tmp_H;
        private Label lab_OTP_Val_H;
        private Label lab_OTP_Status;

        public FormOTP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the page: the trip and release temperatures (degC) and the dim level (%) at
        /// over-temperature.
        /// </summary>
        public void GetConfig(ref ushort trip_tmp, ref ushort release_tmp, ref byte dim_lev)
        {
            // Value is a float, so the cast drops any fraction, and the 1..1600 range always fits
            // a ushort.
            trip_tmp = (ushort)this.radTrackBar_Tmp_U.Value;
            release_tmp = (ushort)this.radTrackBar_Tmp_H.Value;
            // The 1..100 range fits a byte, so the cast cannot wrap.
            dim_lev = (byte)this.radTrackBar_Val_H.Value;
        }

        /// <summary>
        /// Shows values read from a driver, in the order GetConfig gives them. Each value is
        /// clamped into its track bar's range, since the track bar throws outside it.
        /// </summary>
        public void Reset_Config(ushort trip_tmp, ushort release_tmp, byte dim_lev)
        {
            // For example, a trip temperature of 2000 read from a driver shows as 1600, and a dim
            // level of 0 shows as 1. GetConfig afterwards returns the clamped values, not the ones
            // read.
            SetInRange(this.radTrackBar_Tmp_U, trip_tmp);
            SetInRange(this.radTrackBar_Tmp_H, release_tmp);
            SetInRange(this.radTrackBar_Val_H, dim_lev);
        }

        /// <summary>
        /// Takes a float so that both ushort and byte widen to it without loss. It then pulls the
        /// value down to Maximum or up to Minimum before assigning it.
        /// </summary>
        private static void SetInRange(RadTrackBar bar, float val)
        {
            if (val > bar.Maximum)
            {
                val = bar.Maximum;
            }
            if (val < bar.Minimum)
            {
                val = bar.Minimum;
            }
            // A changed Value raises ValueChanged, so the labels follow unless Disable_EventHandle
            // has detached the handler.
            bar.Value = val;
        }

        /// <summary>
        /// Shows the NTC status text from the last read or write.
        /// </summary>
        public void ShowStatus(string str)
        {
            this.lab_OTP_Status.Text = str;
        }

        /// <summary>
        /// Detaches the label updates, so the profile import can write the track bars and their
        /// labels separately. Enable_EventHandle attaches them again.
        /// </summary>
        public void Disable_EventHandle()
        {
            // Removing a handler that is not attached does nothing, so a repeated call is
            // harmless.
            this.radTrackBar_Tmp_U.ValueChanged -= new System.EventHandler(this.radTrackBar_ValueChanged);
            this.radTrackBar_Tmp_H.ValueChanged -= new System.EventHandler(this.radTrackBar_ValueChanged);
            this.radTrackBar_Tmp_M.ValueChanged -= new System.EventHandler(this.radTrackBar_ValueChanged);
            this.radTrackBar_Tmp_L.ValueChanged -= new System.EventHandler(this.radTrackBar_ValueChanged);
            this.radTrackBar_Val_H.ValueChanged -= new System.EventHandler(this.radTrackBar_ValueChanged);
            this.radTrackBar_Val_L.ValueChanged -= new System.EventHandler(this.radTrackBar_ValueChanged);
        }

        /// <summary>
        /// Each call adds one more subscription, and a call without a prior Disable_EventHandle
        /// makes the handler run twice per change, so keep the two calls paired.
        /// </summary>
        public void Enable_EventHandle()
        {
            this.radTrackBar_Tmp_U.ValueChanged += new System.EventHandler(this.radTrackBar_ValueChanged);
            this.radTrackBar_Tmp_H.ValueChanged += new System.EventHandler(this.radTrackBar_ValueChanged);
            this.radTrackBar_Tmp_M.ValueChanged += new System.EventHandler(this.radTrackBar_ValueChanged);
            this.radTrackBar_Tmp_L.ValueChanged += new System.EventHandler(this.radTrackBar_ValueChanged);
            this.radTrackBar_Val_H.ValueChanged += new System.EventHandler(this.radTrackBar_ValueChanged);
            this.radTrackBar_Val_L.ValueChanged += new System.EventHandler(this.radTrackBar_ValueChanged);
        }

        /// <summary>
        /// Each value label shows its track bar's value.
        /// </summary>
        private void radTrackBar_ValueChanged(object sender, EventArgs e)
        {
            // Every label is rewritten from its bar whatever the sender, so one event after a
            // detached write brings all six labels up to date, hidden ones included.
            this.OTP_TMP_U.Text = this.radTrackBar_Tmp_U.Value.ToString();
            this.OTP_TMP_H.Text = this.radTrackBar_Tmp_H.Value.ToString();
            this.OTP_TMP_M.Text = this.radTrackBar_Tmp_M.Value.ToString();
            this.OTP_TMP_L.Text = this.radTrackBar_Tmp_L.Value.ToString();
            this.OTP_VAL_H.Text = this.radTrackBar_Val_H.Value.ToString();
            this.OTP_VAL_L.Text = this.radTrackBar_Val_L.Value.ToString();
        }

        /// <summary>
        /// Only the three caption labels change; the value labels hold numbers and the status text
        /// comes from the caller.
        /// </summary>
        public void SwtLangEng()
        {
            this.lab_OTP_Tmp_U.Text = "Protection temperature (°C):";
            this.lab_OTP_Tmp_H.Text = "Recovery temperature (°C):";
            this.lab_OTP_Val_H.Text = "Dim level when too hot (%):";
        }

        public void SwtLangChs()
        {
            this.lab_OTP_Tmp_U.Text = "保护温度 (°C):";
            this.lab_OTP_Tmp_H.Text = "恢复温度 (°C):";
            this.lab_OTP_Val_H.Text = "过热调光比例 (%):";
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Nothing in this class assigns components, so the check fails and only base.Dispose
            // does work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The labels' starting texts repeat the track bar defaults (85, 75, 50) because each
        /// handler is attached after its Value is set, so nothing copies the defaults at start;
        /// change both together. BeginInit and EndInit hold back each track bar's setup until all
        /// its properties are in.
        /// </summary>
        private void InitializeComponent()
        {
            this.radTrackBar_Tmp_U = new Telerik.WinControls.UI.RadTrackBar();
            this.radTrackBar_Tmp_H = new Telerik.WinControls.UI.RadTrackBar();
            this.radTrackBar_Tmp_M = new Telerik.WinControls.UI.RadTrackBar();
            this.radTrackBar_Tmp_L = new Telerik.WinControls.UI.RadTrackBar();
            this.radTrackBar_Val_H = new Telerik.WinControls.UI.RadTrackBar();
            this.radTrackBar_Val_L = new Telerik.WinControls.UI.RadTrackBar();
            this.OTP_TMP_U = new System.Windows.Forms.Label();
            this.OTP_TMP_H = new System.Windows.Forms.Label();
            this.OTP_TMP_M = new System.Windows.Forms.Label();
            this.OTP_TMP_L = new System.Windows.Forms.Label();
            this.OTP_VAL_H = new System.Windows.Forms.Label();
            this.OTP_VAL_L = new System.Windows.Forms.Label();
            this.lab_OTP_Tmp_U = new System.Windows.Forms.Label();
            this.lab_OTP_Tmp_H = new System.Windows.Forms.Label();
            this.lab_OTP_Val_H = new System.Windows.Forms.Label();
            this.lab_OTP_Status = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.radTrackBar_Tmp_U)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTrackBar_Tmp_H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTrackBar_Tmp_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTrackBar_Tmp_L)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTrackBar_Val_H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTrackBar_Val_L)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_OTP_Tmp_U
            // 
            this.lab_OTP_Tmp_U.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_OTP_Tmp_U.Location = new System.Drawing.Point(80, 50);
            this.lab_OTP_Tmp_U.Name = "lab_OTP_Tmp_U";
            this.lab_OTP_Tmp_U.Size = new System.Drawing.Size(230, 22);
            this.lab_OTP_Tmp_U.TabIndex = 0;
            this.lab_OTP_Tmp_U.Text = "Protection temperature (°C):";
            this.lab_OTP_Tmp_U.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radTrackBar_Tmp_U
            // 
            this.radTrackBar_Tmp_U.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radTrackBar_Tmp_U.Enabled = false;
            this.radTrackBar_Tmp_U.LargeChange = 10;
            this.radTrackBar_Tmp_U.LargeTickFrequency = 100;
            this.radTrackBar_Tmp_U.Location = new System.Drawing.Point(320, 48);
            this.radTrackBar_Tmp_U.Maximum = 1600F;
            this.radTrackBar_Tmp_U.Minimum = 1F;
            this.radTrackBar_Tmp_U.Name = "radTrackBar_Tmp_U";
            this.radTrackBar_Tmp_U.ShowButtons = true;
            this.radTrackBar_Tmp_U.Size = new System.Drawing.Size(320, 26);
            this.radTrackBar_Tmp_U.SmallTickFrequency = 100;
            this.radTrackBar_Tmp_U.TabIndex = 1;
            this.radTrackBar_Tmp_U.ThemeName = "Fluent";
            this.radTrackBar_Tmp_U.ThumbSize = new System.Drawing.Size(10, 20);
            this.radTrackBar_Tmp_U.TickStyle = Telerik.WinControls.Enumerations.TickStyles.None;
            this.radTrackBar_Tmp_U.Value = 85F;
            this.radTrackBar_Tmp_U.ValueChanged += new System.EventHandler(this.radTrackBar_ValueChanged);
            // 
            // OTP_TMP_U
            // 
            this.OTP_TMP_U.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OTP_TMP_U.Location = new System.Drawing.Point(660, 50);
            this.OTP_TMP_U.Name = "OTP_TMP_U";
            this.OTP_TMP_U.Size = new System.Drawing.Size(60, 22);
            this.OTP_TMP_U.TabIndex = 2;
            this.OTP_TMP_U.Text = "85";
            this.OTP_TMP_U.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_OTP_Tmp_H
            // 
            this.lab_OTP_Tmp_H.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_OTP_Tmp_H.Location = new System.Drawing.Point(80, 100);
            this.lab_OTP_Tmp_H.Name = "lab_OTP_Tmp_H";
            this.lab_OTP_Tmp_H.Size = new System.Drawing.Size(230, 22);
            this.lab_OTP_Tmp_H.TabIndex = 3;
            this.lab_OTP_Tmp_H.Text = "Recovery temperature (°C):";
            this.lab_OTP_Tmp_H.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radTrackBar_Tmp_H
            // 
            this.radTrackBar_Tmp_H.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radTrackBar_Tmp_H.Enabled = false;
            this.radTrackBar_Tmp_H.LargeChange = 10;
            this.radTrackBar_Tmp_H.LargeTickFrequency = 100;
            this.radTrackBar_Tmp_H.Location = new System.Drawing.Point(320, 98);
            this.radTrackBar_Tmp_H.Maximum = 1600F;
            this.radTrackBar_Tmp_H.Minimum = 1F;
            this.radTrackBar_Tmp_H.Name = "radTrackBar_Tmp_H";
            this.radTrackBar_Tmp_H.ShowButtons = true;
            this.radTrackBar_Tmp_H.Size = new System.Drawing.Size(320, 26);
            this.radTrackBar_Tmp_H.SmallTickFrequency = 100;
            this.radTrackBar_Tmp_H.TabIndex = 4;
            this.radTrackBar_Tmp_H.ThemeName = "Fluent";
            this.radTrackBar_Tmp_H.ThumbSize = new System.Drawing.Size(10, 20);
            this.radTrackBar_Tmp_H.TickStyle = Telerik.WinControls.Enumerations.TickStyles.None;
            this.radTrackBar_Tmp_H.Value = 75F;
            this.radTrackBar_Tmp_H.ValueChanged += new System.EventHandler(this.radTrackBar_ValueChanged);
            // 
            // OTP_TMP_H
            // 
            this.OTP_TMP_H.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OTP_TMP_H.Location = new System.Drawing.Point(660, 100);
            this.OTP_TMP_H.Name = "OTP_TMP_H";
            this.OTP_TMP_H.Size = new System.Drawing.Size(60, 22);
            this.OTP_TMP_H.TabIndex = 5;
            this.OTP_TMP_H.Text = "75";
            this.OTP_TMP_H.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_OTP_Val_H
            // 
            this.lab_OTP_Val_H.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_OTP_Val_H.Location = new System.Drawing.Point(80, 150);
            this.lab_OTP_Val_H.Name = "lab_OTP_Val_H";
            this.lab_OTP_Val_H.Size = new System.Drawing.Size(230, 22);
            this.lab_OTP_Val_H.TabIndex = 6;
            this.lab_OTP_Val_H.Text = "Dim level when too hot (%):";
            this.lab_OTP_Val_H.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radTrackBar_Val_H
            // 
            this.radTrackBar_Val_H.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radTrackBar_Val_H.Enabled = false;
            this.radTrackBar_Val_H.LargeChange = 5;
            this.radTrackBar_Val_H.LargeTickFrequency = 10;
            this.radTrackBar_Val_H.Location = new System.Drawing.Point(320, 148);
            this.radTrackBar_Val_H.Maximum = 100F;
            this.radTrackBar_Val_H.Minimum = 1F;
            this.radTrackBar_Val_H.Name = "radTrackBar_Val_H";
            this.radTrackBar_Val_H.ShowButtons = true;
            this.radTrackBar_Val_H.Size = new System.Drawing.Size(320, 26);
            this.radTrackBar_Val_H.SmallTickFrequency = 10;
            this.radTrackBar_Val_H.TabIndex = 7;
            this.radTrackBar_Val_H.ThemeName = "Fluent";
            this.radTrackBar_Val_H.ThumbSize = new System.Drawing.Size(10, 20);
            this.radTrackBar_Val_H.TickStyle = Telerik.WinControls.Enumerations.TickStyles.None;
            this.radTrackBar_Val_H.Value = 50F;
            this.radTrackBar_Val_H.ValueChanged += new System.EventHandler(this.radTrackBar_ValueChanged);
            // 
            // OTP_VAL_H
            // 
            this.OTP_VAL_H.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OTP_VAL_H.Location = new System.Drawing.Point(660, 150);
            this.OTP_VAL_H.Name = "OTP_VAL_H";
            this.OTP_VAL_H.Size = new System.Drawing.Size(60, 22);
            this.OTP_VAL_H.TabIndex = 8;
            this.OTP_VAL_H.Text = "50";
            this.OTP_VAL_H.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radTrackBar_Tmp_M
            // 
            this.radTrackBar_Tmp_M.Enabled = false;
            this.radTrackBar_Tmp_M.Location = new System.Drawing.Point(320, 260);
            this.radTrackBar_Tmp_M.Maximum = 1600F;
            this.radTrackBar_Tmp_M.Minimum = 1F;
            this.radTrackBar_Tmp_M.Name = "radTrackBar_Tmp_M";
            this.radTrackBar_Tmp_M.Size = new System.Drawing.Size(320, 26);
            this.radTrackBar_Tmp_M.TabIndex = 10;
            this.radTrackBar_Tmp_M.ThemeName = "Fluent";
            this.radTrackBar_Tmp_M.TickStyle = Telerik.WinControls.Enumerations.TickStyles.None;
            this.radTrackBar_Tmp_M.Value = 75F;
            this.radTrackBar_Tmp_M.Visible = false;
            this.radTrackBar_Tmp_M.ValueChanged += new System.EventHandler(this.radTrackBar_ValueChanged);
            // 
            // OTP_TMP_M
            // 
            this.OTP_TMP_M.Location = new System.Drawing.Point(660, 260);
            this.OTP_TMP_M.Name = "OTP_TMP_M";
            this.OTP_TMP_M.Size = new System.Drawing.Size(60, 22);
            this.OTP_TMP_M.TabIndex = 11;
            this.OTP_TMP_M.Text = "75";
            this.OTP_TMP_M.Visible = false;
            // 
            // radTrackBar_Tmp_L
            // 
            this.radTrackBar_Tmp_L.Enabled = false;
            this.radTrackBar_Tmp_L.Location = new System.Drawing.Point(320, 290);
            this.radTrackBar_Tmp_L.Maximum = 1600F;
            this.radTrackBar_Tmp_L.Minimum = 1F;
            this.radTrackBar_Tmp_L.Name = "radTrackBar_Tmp_L";
            this.radTrackBar_Tmp_L.Size = new System.Drawing.Size(320, 26);
            this.radTrackBar_Tmp_L.TabIndex = 12;
            this.radTrackBar_Tmp_L.ThemeName = "Fluent";
            this.radTrackBar_Tmp_L.TickStyle = Telerik.WinControls.Enumerations.TickStyles.None;
            this.radTrackBar_Tmp_L.Value = 75F;
            this.radTrackBar_Tmp_L.Visible = false;
            this.radTrackBar_Tmp_L.ValueChanged += new System.EventHandler(this.radTrackBar_ValueChanged);
            // 
            // OTP_TMP_L
            // 
            this.OTP_TMP_L.Location = new System.Drawing.Point(660, 290);
            this.OTP_TMP_L.Name = "OTP_TMP_L";
            this.OTP_TMP_L.Size = new System.Drawing.Size(60, 22);
            this.OTP_TMP_L.TabIndex = 13;
            this.OTP_TMP_L.Text = "75";
            this.OTP_TMP_L.Visible = false;
            // 
            // radTrackBar_Val_L
            // 
            this.radTrackBar_Val_L.Enabled = false;
            this.radTrackBar_Val_L.Location = new System.Drawing.Point(320, 230);
            this.radTrackBar_Val_L.Maximum = 100F;
            this.radTrackBar_Val_L.Minimum = 1F;
            this.radTrackBar_Val_L.Name = "radTrackBar_Val_L";
            this.radTrackBar_Val_L.Size = new System.Drawing.Size(320, 26);
            this.radTrackBar_Val_L.TabIndex = 14;
            this.radTrackBar_Val_L.ThemeName = "Fluent";
            this.radTrackBar_Val_L.TickStyle = Telerik.WinControls.Enumerations.TickStyles.None;
            this.radTrackBar_Val_L.Value = 50F;
            this.radTrackBar_Val_L.Visible = false;
            this.radTrackBar_Val_L.ValueChanged += new System.EventHandler(this.radTrackBar_ValueChanged);
            // 
            // OTP_VAL_L
            // 
            this.OTP_VAL_L.Location = new System.Drawing.Point(660, 230);
            this.OTP_VAL_L.Name = "OTP_VAL_L";
            this.OTP_VAL_L.Size = new System.Drawing.Size(60, 22);
            this.OTP_VAL_L.TabIndex = 15;
            this.OTP_VAL_L.Text = "50";
            this.OTP_VAL_L.Visible = false;
            // 
            // lab_OTP_Status
            // 
            this.lab_OTP_Status.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_OTP_Status.Location = new System.Drawing.Point(80, 200);
            this.lab_OTP_Status.Name = "lab_OTP_Status";
            this.lab_OTP_Status.Size = new System.Drawing.Size(640, 22);
            this.lab_OTP_Status.TabIndex = 9;
            this.lab_OTP_Status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormOTP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(814, 341);
            this.Controls.Add(this.lab_OTP_Tmp_U);
            this.Controls.Add(this.radTrackBar_Tmp_U);
            this.Controls.Add(this.OTP_TMP_U);
            this.Controls.Add(this.lab_OTP_Tmp_H);
            this.Controls.Add(this.radTrackBar_Tmp_H);
            this.Controls.Add(this.OTP_TMP_H);
            this.Controls.Add(this.lab_OTP_Val_H);
            this.Controls.Add(this.radTrackBar_Val_H);
            this.Controls.Add(this.OTP_VAL_H);
            this.Controls.Add(this.lab_OTP_Status);
            this.Controls.Add(this.radTrackBar_Tmp_M);
            this.Controls.Add(this.OTP_TMP_M);
            this.Controls.Add(this.radTrackBar_Tmp_L);
            this.Controls.Add(this.OTP_TMP_L);
            this.Controls.Add(this.radTrackBar_Val_L);
            this.Controls.Add(this.OTP_VAL_L);
            this.DoubleBuffered = true;
            this.Name = "FormOTP";
            this.Text = "FormOTP";
            ((System.ComponentModel.ISupportInitialize)(this.radTrackBar_Tmp_U)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTrackBar_Tmp_H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTrackBar_Tmp_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTrackBar_Tmp_L)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTrackBar_Val_H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTrackBar_Val_L)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

/*
 * Presents one spin box, limited by the designer code to 1..512, for reading and writing a DMX
 * start address as a ushort. Reads cast the decimal Value to ushort. Writes go through
 * FormCLO.SetInRange, so an out-of-range number lands on the nearest end instead of throwing.
 */
using System.Windows.Forms;

namespace WindowsFormsApplication_AirSet
{
    /// <summary>
    /// DMX page: the DMX512 start address (1..512) of drivers whose model name holds "-MR".
    /// </summary>
    public class DMX : Form
    {
        private System.ComponentModel.IContainer components = null;
        private NumericUpDown numUpDn_DMX_Addr;
        private Label lab_DMX_Addr;

        public DMX()
        {
            InitializeComponent();
        }

        public ushort Get_ShortAddr()
        {
            // The cast drops any fraction, and 1..512 fits in a ushort, so it cannot overflow.
            return (ushort)this.numUpDn_DMX_Addr.Value;
        }

        /// <summary>
        /// Shows the address read from a driver. Values outside 1..512, such as the 0xFFFF of an
        /// unwritten driver, are clamped, since NumericUpDown.Value throws outside its range.
        /// </summary>
        public void Set_ShortAddr(ushort addr)
        {
            FormCLO.SetInRange(this.numUpDn_DMX_Addr, addr);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit lets Minimum, Maximum and Value be set in any order; the range check on Value
        /// waits for EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.numUpDn_DMX_Addr = new System.Windows.Forms.NumericUpDown();
            this.lab_DMX_Addr = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_DMX_Addr)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_DMX_Addr
            // 
            this.lab_DMX_Addr.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_DMX_Addr.Location = new System.Drawing.Point(80, 50);
            this.lab_DMX_Addr.Name = "lab_DMX_Addr";
            this.lab_DMX_Addr.Size = new System.Drawing.Size(160, 22);
            this.lab_DMX_Addr.TabIndex = 0;
            this.lab_DMX_Addr.Text = "DMX start address:";
            this.lab_DMX_Addr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numUpDn_DMX_Addr
            // 
            this.numUpDn_DMX_Addr.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_DMX_Addr.Location = new System.Drawing.Point(250, 50);
            this.numUpDn_DMX_Addr.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.numUpDn_DMX_Addr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDn_DMX_Addr.Name = "numUpDn_DMX_Addr";
            this.numUpDn_DMX_Addr.Size = new System.Drawing.Size(70, 23);
            this.numUpDn_DMX_Addr.TabIndex = 1;
            this.numUpDn_DMX_Addr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numUpDn_DMX_Addr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // DMX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(814, 341);
            this.Controls.Add(this.lab_DMX_Addr);
            this.Controls.Add(this.numUpDn_DMX_Addr);
            this.DoubleBuffered = true;
            this.Name = "DMX";
            this.Text = "DMX";
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_DMX_Addr)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

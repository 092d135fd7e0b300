/*
 * A fixed dialog of four buttons, each closing it with its own DialogResult, which the caller maps
 * to a programmer type.
 */
using System.Windows.Forms;

namespace WindowsFormsApplication_AirSet
{
    /// <summary>
    /// Programmer choice, shown at start and by the programmer-type button. FrmMain reads the
    /// result: Yes NFC Gen2, OK NFC Gen1, Abort NFC CPR30, any other the cable programmer.
    /// </summary>
    public class FormHelp2 : Form
    {
        private Label lab_Select;
        private Button bt_NfcGen1;
        private Button bt_NfcGen2;
        private Button bt_NfcCpr30;
        /// <summary>
        /// Closing the window by its title bar returns Cancel rather than No.
        /// </summary>
        private Button bt_Cable;

        public FormHelp2()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lab_Select = new System.Windows.Forms.Label();
            this.bt_NfcGen1 = new System.Windows.Forms.Button();
            this.bt_NfcGen2 = new System.Windows.Forms.Button();
            this.bt_NfcCpr30 = new System.Windows.Forms.Button();
            this.bt_Cable = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lab_Select
            // 
            this.lab_Select.AutoSize = true;
            this.lab_Select.Location = new System.Drawing.Point(20, 15);
            this.lab_Select.Name = "lab_Select";
            this.lab_Select.Text = "Select the programmer type";
            // 
            // bt_NfcGen1
            // 
            this.bt_NfcGen1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_NfcGen1.Location = new System.Drawing.Point(20, 45);
            this.bt_NfcGen1.Name = "bt_NfcGen1";
            this.bt_NfcGen1.Size = new System.Drawing.Size(90, 40);
            this.bt_NfcGen1.Text = "NFC Gen1";
            // 
            // bt_NfcGen2
            // 
            this.bt_NfcGen2.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.bt_NfcGen2.Location = new System.Drawing.Point(120, 45);
            this.bt_NfcGen2.Name = "bt_NfcGen2";
            this.bt_NfcGen2.Size = new System.Drawing.Size(90, 40);
            this.bt_NfcGen2.Text = "NFC Gen2";
            // 
            // bt_NfcCpr30
            // 
            this.bt_NfcCpr30.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.bt_NfcCpr30.Location = new System.Drawing.Point(220, 45);
            this.bt_NfcCpr30.Name = "bt_NfcCpr30";
            this.bt_NfcCpr30.Size = new System.Drawing.Size(90, 40);
            this.bt_NfcCpr30.Text = "NFC CPR30";
            // 
            // bt_Cable
            // 
            this.bt_Cable.DialogResult = System.Windows.Forms.DialogResult.No;
            this.bt_Cable.Location = new System.Drawing.Point(320, 45);
            this.bt_Cable.Name = "bt_Cable";
            this.bt_Cable.Size = new System.Drawing.Size(90, 40);
            this.bt_Cable.Text = "Cable";
            // 
            // FormHelp2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(430, 105);
            this.Controls.Add(this.lab_Select);
            this.Controls.Add(this.bt_NfcGen1);
            this.Controls.Add(this.bt_NfcGen2);
            this.Controls.Add(this.bt_NfcCpr30);
            this.Controls.Add(this.bt_Cable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHelp2";
            this.Text = "Programmer";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

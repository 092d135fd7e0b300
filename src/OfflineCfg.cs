/*
 * A fixed dialog with one text box; OK and Cancel, also bound to Enter and Escape, close it with
 * matching results.
 */
using System.Windows.Forms;

namespace WindowsFormsApplication_AirSet
{
    /// <summary>
    /// Asks for the name under which Sync stores the profile in the NFC Gen2 programmer.
    /// </summary>
    public class OfflineCfg : Form
    {
        private Label lab_Name;
        private TextBox tBx_Name;
        private Button bt_OK;
        private Button bt_Cancel;

        public OfflineCfg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the text as typed, untrimmed, whichever button closed the dialog.
        /// </summary>
        public string GetProfileName()
        {
            return this.tBx_Name.Text;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lab_Name = new System.Windows.Forms.Label();
            this.tBx_Name = new System.Windows.Forms.TextBox();
            this.bt_OK = new System.Windows.Forms.Button();
            this.bt_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lab_Name
            // 
            this.lab_Name.AutoSize = true;
            this.lab_Name.Location = new System.Drawing.Point(20, 23);
            this.lab_Name.Name = "lab_Name";
            this.lab_Name.Text = "Profile name:";
            // 
            // tBx_Name
            // 
            this.tBx_Name.Location = new System.Drawing.Point(100, 20);
            this.tBx_Name.Name = "tBx_Name";
            this.tBx_Name.Size = new System.Drawing.Size(190, 20);
            // 
            // bt_OK
            // 
            this.bt_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_OK.Location = new System.Drawing.Point(140, 55);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new System.Drawing.Size(70, 25);
            this.bt_OK.Text = "OK";
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_Cancel.Location = new System.Drawing.Point(220, 55);
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(70, 25);
            this.bt_Cancel.Text = "Cancel";
            // 
            // OfflineCfg
            // 
            this.AcceptButton = this.bt_OK;
            this.CancelButton = this.bt_Cancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(310, 95);
            this.Controls.Add(this.lab_Name);
            this.Controls.Add(this.tBx_Name);
            this.Controls.Add(this.bt_OK);
            this.Controls.Add(this.bt_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OfflineCfg";
            this.Text = "Sync profile";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

/*
 * Fills a combo box with the serial port names the system reports, preselects the first, and hands
 * back the box text.
 */
using System.IO.Ports;
using System.Windows.Forms;

namespace WindowsFormsApplication_AirSet
{
    /// <summary>
    /// Serial port choice for the NFC Gen2 programmer. The list holds the ports present and the
    /// box stays editable; GetCOMM returns what it shows, whichever button closed the dialog.
    /// </summary>
    public class PrgNfcV2cfg : Form
    {
        private Label lab_Port;
        private ComboBox cBox_Port;
        private Button bt_OK;

        public PrgNfcV2cfg()
        {
            InitializeComponent();
            // GetPortNames gives no guaranteed order, so the preselected port need not be the
            // lowest-numbered one.
            this.cBox_Port.Items.AddRange(SerialPort.GetPortNames());
            if (this.cBox_Port.Items.Count > 0)
            {
                this.cBox_Port.SelectedIndex = 0;
            }
        }

        public string GetCOMM()
        {
            // Text, not SelectedItem, so a typed name absent from the list is returned too.
            return this.cBox_Port.Text;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lab_Port = new System.Windows.Forms.Label();
            this.cBox_Port = new System.Windows.Forms.ComboBox();
            this.bt_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lab_Port
            // 
            this.lab_Port.AutoSize = true;
            this.lab_Port.Location = new System.Drawing.Point(20, 23);
            this.lab_Port.Name = "lab_Port";
            this.lab_Port.Text = "COM port:";
            // 
            // cBox_Port
            // 
            this.cBox_Port.Location = new System.Drawing.Point(90, 20);
            this.cBox_Port.Name = "cBox_Port";
            this.cBox_Port.Size = new System.Drawing.Size(120, 20);
            // 
            // bt_OK
            // 
            this.bt_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_OK.Location = new System.Drawing.Point(220, 18);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new System.Drawing.Size(70, 25);
            this.bt_OK.Text = "OK";
            // 
            // PrgNfcV2cfg
            // 
            this.AcceptButton = this.bt_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(310, 60);
            this.Controls.Add(this.lab_Port);
            this.Controls.Add(this.cBox_Port);
            this.Controls.Add(this.bt_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrgNfcV2cfg";
            this.Text = "NFC Gen2 programmer";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

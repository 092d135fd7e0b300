/*
 * Presents the constant lumen table as 14 level spin boxes and 13 time spin boxes inside one
 * panel, next to the hour-counter reset switch and an hours label. Data moves through caller-owned
 * parallel arrays. GetConfig copies the controls into them, SetConfig writes values back through
 * SetInRange, and CmpConfig checks the controls against a second pair entry by entry. Because
 * SetConfig clamps, a table read from a driver with out-of-range entries compares as different
 * afterwards. SwtLangEng and SwtLangChs change only the heading texts, never values.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication_AirSet
{
    /// <summary>
    /// Constant lumen page: a table of 14 steps in two rows of seven, each step a light level (%)
    /// and a time, the reset switch for the driver's hour counter and the hours the driver has
    /// run.
    /// </summary>
    /// <remarks>
    /// The arrays passed in and out hold 14 levels and 14 times. CLO_Cnn shows lev[n-1].
    /// CLO_T01 shows tim[0], which goes to the driver as it is; CLO_T02..CLO_T13 show
    /// tim[1]..tim[12] in thousands of hours (the writers cap them at 50 and multiply by 1000).
    /// tim[13] has no control: the last step has no end time, so GetConfig gives 0xFFFF there.
    /// The table and the reset switch start disabled; the constant lumen switch on the home page
    /// enables them.
    /// </remarks>
    public class FormCLO : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Parent of the table's 20 labels and 27 spin boxes; the reset switch and the two hour
        /// labels sit directly on the form.
        /// </summary>
        private Panel pl_CLO_CFG;
        private Label lab_CLO_Step;
        private Label lab_CLO_Lev;
        private Label lab_CLO_Tim;
        private Label lab_CLO_Step2;
        private Label lab_CLO_Lev2;
        private Label lab_CLO_Tim2;
        private Label lab_CLO_N01;
        private Label lab_CLO_N02;
        private Label lab_CLO_N03;
        private Label lab_CLO_N04;
        private Label lab_CLO_N05;
        private Label lab_CLO_N06;
        private Label lab_CLO_N07;
        private Label lab_CLO_N08;
        private Label lab_CLO_N09;
        private Label lab_CLO_N10;
        private Label lab_CLO_N11;
        private Label lab_CLO_N12;
        private Label lab_CLO_N13;
        private Label lab_CLO_N14;
        /// <summary>
        /// All 14 level boxes share this setup: range 0..100, one decimal place, step 0.5
        /// (Increment encodes 5 with scale 1), default 100.
        /// </summary>
        private NumericUpDown CLO_C01;
        private NumericUpDown CLO_C02;
        private NumericUpDown CLO_C03;
        private NumericUpDown CLO_C04;
        private NumericUpDown CLO_C05;
        private NumericUpDown CLO_C06;
        private NumericUpDown CLO_C07;
        private NumericUpDown CLO_C08;
        private NumericUpDown CLO_C09;
        private NumericUpDown CLO_C10;
        private NumericUpDown CLO_C11;
        private NumericUpDown CLO_C12;
        private NumericUpDown CLO_C13;
        private NumericUpDown CLO_C14;
        /// <summary>
        /// Unlike CLO_T02..CLO_T13, this box spans 0..65535 and starts at 0, since the designer
        /// leaves its Value unset.
        /// </summary>
        private NumericUpDown CLO_T01;
        /// <summary>
        /// CLO_T02..CLO_T13 span 0..50, with defaults rising by 4 per step: 4, 8, 12 and so on up
        /// to 48 at CLO_T13.
        /// </summary>
        private NumericUpDown CLO_T02;
        private NumericUpDown CLO_T03;
        private NumericUpDown CLO_T04;
        private NumericUpDown CLO_T05;
        private NumericUpDown CLO_T06;
        private NumericUpDown CLO_T07;
        private NumericUpDown CLO_T08;
        private NumericUpDown CLO_T09;
        private NumericUpDown CLO_T10;
        private NumericUpDown CLO_T11;
        private NumericUpDown CLO_T12;
        private NumericUpDown CLO_T13;
        /// <summary>
        /// After the designer sets it false, this class never sets it again, so GetTmrResetSta
        /// returns whatever the user last toggled.
        /// </summary>
        private Telerik.WinControls.UI.RadToggleSwitch rTS_CLO_TmrReset;
        private Label lab_CLO_TmrReset;
        private Label lab_CLO_TotalHours;
        /// <summary>
        /// Blank until SetTotalHours fills it; neither language switch touches it.
        /// </summary>
        private Label lab_CLO_Hours;

        public FormCLO()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the table into the 14 levels (%) and 14 times; tim[13] is always 0xFFFF.
        /// </summary>
        public void GetConfig(ref decimal[] lev, ref ushort[] tim)
        {
            // Both arrays are filled in place and need at least 14 entries. A shorter array throws
            // IndexOutOfRangeException after the earlier entries have already been written.
            lev[0] = this.CLO_C01.Value;
            lev[1] = this.CLO_C02.Value;
            lev[2] = this.CLO_C03.Value;
            lev[3] = this.CLO_C04.Value;
            lev[4] = this.CLO_C05.Value;
            lev[5] = this.CLO_C06.Value;
            lev[6] = this.CLO_C07.Value;
            lev[7] = this.CLO_C08.Value;
            lev[8] = this.CLO_C09.Value;
            lev[9] = this.CLO_C10.Value;
            lev[10] = this.CLO_C11.Value;
            lev[11] = this.CLO_C12.Value;
            lev[12] = this.CLO_C13.Value;
            lev[13] = this.CLO_C14.Value;

            // The cast drops any fraction. The ranges 0..65535 and 0..50 both fit in a ushort, so
            // the cast cannot overflow.
            tim[0] = (ushort)this.CLO_T01.Value;
            tim[1] = (ushort)this.CLO_T02.Value;
            tim[2] = (ushort)this.CLO_T03.Value;
            tim[3] = (ushort)this.CLO_T04.Value;
            tim[4] = (ushort)this.CLO_T05.Value;
            tim[5] = (ushort)this.CLO_T06.Value;
            tim[6] = (ushort)this.CLO_T07.Value;
            tim[7] = (ushort)this.CLO_T08.Value;
            tim[8] = (ushort)this.CLO_T09.Value;
            tim[9] = (ushort)this.CLO_T10.Value;
            tim[10] = (ushort)this.CLO_T11.Value;
            tim[11] = (ushort)this.CLO_T12.Value;
            tim[12] = (ushort)this.CLO_T13.Value;
            // Set here because no control backs the last time; SetConfig and CmpConfig in turn
            // skip tim[13].
            tim[13] = 0xFFFF;
        }

        /// <summary>
        /// Shows a table read from a driver. Each value is clamped into its control's range, since
        /// NumericUpDown.Value throws outside it. tim[13] is not shown.
        /// </summary>
        public void SetConfig(decimal[] lev, ushort[] tim)
        {
            // lev needs 14 entries and tim needs 13. Levels clamp to 0..100, so a read-back level
            // of 120 shows as 100.
            SetInRange(this.CLO_C01, lev[0]);
            SetInRange(this.CLO_C02, lev[1]);
            SetInRange(this.CLO_C03, lev[2]);
            SetInRange(this.CLO_C04, lev[3]);
            SetInRange(this.CLO_C05, lev[4]);
            SetInRange(this.CLO_C06, lev[5]);
            SetInRange(this.CLO_C07, lev[6]);
            SetInRange(this.CLO_C08, lev[7]);
            SetInRange(this.CLO_C09, lev[8]);
            SetInRange(this.CLO_C10, lev[9]);
            SetInRange(this.CLO_C11, lev[10]);
            SetInRange(this.CLO_C12, lev[11]);
            SetInRange(this.CLO_C13, lev[12]);
            SetInRange(this.CLO_C14, lev[13]);

            // tim[0] never clamps, since CLO_T01 accepts the whole ushort range. Entries
            // tim[1]..tim[12] above 50, such as 50000, show as 50.
            SetInRange(this.CLO_T01, tim[0]);
            SetInRange(this.CLO_T02, tim[1]);
            SetInRange(this.CLO_T03, tim[2]);
            SetInRange(this.CLO_T04, tim[3]);
            SetInRange(this.CLO_T05, tim[4]);
            SetInRange(this.CLO_T06, tim[5]);
            SetInRange(this.CLO_T07, tim[6]);
            SetInRange(this.CLO_T08, tim[7]);
            SetInRange(this.CLO_T09, tim[8]);
            SetInRange(this.CLO_T10, tim[9]);
            SetInRange(this.CLO_T11, tim[10]);
            SetInRange(this.CLO_T12, tim[11]);
            SetInRange(this.CLO_T13, tim[12]);
        }

        // Sets Value, taking a number outside the range as its nearest end, since
        // NumericUpDown.Value throws outside Minimum–Maximum. The D4i and DMX pages use it too.
        internal static void SetInRange(NumericUpDown num, decimal val)
        {
            // Maximum is checked before Minimum. Every range set up here has Minimum at or below
            // Maximum, so the order does not change the result. Example: 0xFFFF on the DMX box
            // becomes 512, and 0 there becomes 1.
            if (val > num.Maximum)
            {
                val = num.Maximum;
            }
            if (val < num.Minimum)
            {
                val = num.Minimum;
            }
            num.Value = val;
        }

        /// <summary>
        /// Compares the table with values read back from a driver.
        /// </summary>
        /// <returns>True if they differ, false if they match.</returns>
        /// <remarks>
        /// Compares what SetConfig shows: the 14 levels and tim[0]..tim[12]; tim[13] is not
        /// compared. The first mismatch returns true.
        /// </remarks>
        public bool CmpConfig(decimal[] lev, ushort[] tim)
        {
            // Decimal equality ignores scale, so a control showing 50.0 equals a lev entry of 50.
            if (this.CLO_C01.Value != lev[0])
                return true;

            if (this.CLO_C02.Value != lev[1])
                return true;

            if (this.CLO_C03.Value != lev[2])
                return true;

            if (this.CLO_C04.Value != lev[3])
                return true;

            if (this.CLO_C05.Value != lev[4])
                return true;

            if (this.CLO_C06.Value != lev[5])
                return true;

            if (this.CLO_C07.Value != lev[6])
                return true;

            if (this.CLO_C08.Value != lev[7])
                return true;

            if (this.CLO_C09.Value != lev[8])
                return true;

            if (this.CLO_C10.Value != lev[9])
                return true;

            if (this.CLO_C11.Value != lev[10])
                return true;

            if (this.CLO_C12.Value != lev[11])
                return true;

            if (this.CLO_C13.Value != lev[12])
                return true;

            if (this.CLO_C14.Value != lev[13])
                return true;


            // Each ushort widens to decimal for the test. An entry that SetConfig clamped, say
            // tim[1] of 60 shown as 50, therefore counts as a difference.
            if (this.CLO_T01.Value != tim[0])
                return true;

            if (this.CLO_T02.Value != tim[1])
                return true;

            if (this.CLO_T03.Value != tim[2])
                return true;

            if (this.CLO_T04.Value != tim[3])
                return true;

            if (this.CLO_T05.Value != tim[4])
                return true;

            if (this.CLO_T06.Value != tim[5])
                return true;

            if (this.CLO_T07.Value != tim[6])
                return true;

            if (this.CLO_T08.Value != tim[7])
                return true;

            if (this.CLO_T09.Value != tim[8])
                return true;

            if (this.CLO_T10.Value != tim[9])
                return true;

            if (this.CLO_T11.Value != tim[10])
                return true;

            if (this.CLO_T12.Value != tim[11])
                return true;

            if (this.CLO_T13.Value != tim[12])
                return true;

            // Reached only when all 27 compared entries match.
            return false;
        }

        /// <summary>
        /// True when the driver's hour counter is to be reset on the next write.
        /// </summary>
        public bool GetTmrResetSta()
        {
            // Reads the switch live. Nothing in this class turns it off, so it stays on until the
            // user flips it.
            return this.rTS_CLO_TmrReset.Value;
        }

        /// <summary>
        /// Shows the hours the driver has run, as ready text (for example "1234 Hours").
        /// </summary>
        public void SetTotalHours(string str)
        {
            // The string is shown as given; no formatting or unit is added here.
            this.lab_CLO_Hours.Text = str;
        }

        /// <summary>
        /// These strings equal the designer texts, so on a fresh form this changes nothing visible;
        /// after SwtLangChs it restores English.
        /// </summary>
        public void SwtLangEng()
        {
            this.lab_CLO_Step.Text = "Step";
            this.lab_CLO_Lev.Text = "Level (%)";
            this.lab_CLO_Tim.Text = "Time (kh)";
            this.lab_CLO_Step2.Text = "Step";
            this.lab_CLO_Lev2.Text = "Level (%)";
            this.lab_CLO_Tim2.Text = "Time (kh)";
            this.lab_CLO_TmrReset.Text = "Reset hour counter:";
            this.lab_CLO_TotalHours.Text = "Operating hours:";
        }

        /// <summary>
        /// Changes the same eight labels as SwtLangEng. The step numbers and the hours text from
        /// SetTotalHours stay as they are.
        /// </summary>
        public void SwtLangChs()
        {
            this.lab_CLO_Step.Text = "步骤";
            this.lab_CLO_Lev.Text = "亮度 (%)";
            this.lab_CLO_Tim.Text = "时间 (千小时)";
            this.lab_CLO_Step2.Text = "步骤";
            this.lab_CLO_Lev2.Text = "亮度 (%)";
            this.lab_CLO_Tim2.Text = "时间 (千小时)";
            this.lab_CLO_TmrReset.Text = "运行时间清零:";
            this.lab_CLO_TotalHours.Text = "累计运行时间:";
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
        /// BeginInit and EndInit bracket every spin box and the switch, so their properties can be
        /// set in any order. NumericUpDown checks Value against its range at EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.pl_CLO_CFG = new System.Windows.Forms.Panel();
            this.lab_CLO_Step = new System.Windows.Forms.Label();
            this.lab_CLO_Lev = new System.Windows.Forms.Label();
            this.lab_CLO_Tim = new System.Windows.Forms.Label();
            this.lab_CLO_Step2 = new System.Windows.Forms.Label();
            this.lab_CLO_Lev2 = new System.Windows.Forms.Label();
            this.lab_CLO_Tim2 = new System.Windows.Forms.Label();
            this.lab_CLO_N01 = new System.Windows.Forms.Label();
            this.lab_CLO_N02 = new System.Windows.Forms.Label();
            this.lab_CLO_N03 = new System.Windows.Forms.Label();
            this.lab_CLO_N04 = new System.Windows.Forms.Label();
            this.lab_CLO_N05 = new System.Windows.Forms.Label();
            this.lab_CLO_N06 = new System.Windows.Forms.Label();
            this.lab_CLO_N07 = new System.Windows.Forms.Label();
            this.lab_CLO_N08 = new System.Windows.Forms.Label();
            this.lab_CLO_N09 = new System.Windows.Forms.Label();
            this.lab_CLO_N10 = new System.Windows.Forms.Label();
            this.lab_CLO_N11 = new System.Windows.Forms.Label();
            this.lab_CLO_N12 = new System.Windows.Forms.Label();
            this.lab_CLO_N13 = new System.Windows.Forms.Label();
            this.lab_CLO_N14 = new System.Windows.Forms.Label();
            this.CLO_C01 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C02 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C03 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C04 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C05 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C06 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C07 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C08 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C09 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C10 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C11 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C12 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C13 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C14 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T01 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T02 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T03 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T04 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T05 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T06 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T07 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T08 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T09 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T10 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T11 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T12 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T13 = new System.Windows.Forms.NumericUpDown();
            this.rTS_CLO_TmrReset = new Telerik.WinControls.UI.RadToggleSwitch();
            this.lab_CLO_TmrReset = new System.Windows.Forms.Label();
            this.lab_CLO_TotalHours = new System.Windows.Forms.Label();
            this.lab_CLO_Hours = new System.Windows.Forms.Label();
            this.pl_CLO_CFG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_CLO_TmrReset)).BeginInit();
            this.SuspendLayout();
            // 
            // pl_CLO_CFG
            // 
            this.pl_CLO_CFG.Controls.Add(this.lab_CLO_Step);
            this.pl_CLO_CFG.Controls.Add(this.lab_CLO_Lev);
            this.pl_CLO_CFG.Controls.Add(this.lab_CLO_Tim);
            this.pl_CLO_CFG.Controls.Add(this.lab_CLO_Step2);
            this.pl_CLO_CFG.Controls.Add(this.lab_CLO_Lev2);
            this.pl_CLO_CFG.Controls.Add(this.lab_CLO_Tim2);
            this.pl_CLO_CFG.Controls.Add(this.lab_CLO_N01);
            this.pl_CLO_CFG.Controls.Add(this.lab_CLO_N02);
            this.pl_CLO_CFG.Controls.Add(this.lab_CLO_N03);
            this.pl_CLO_CFG.Controls.Add(this.lab_CLO_N04);
            this.pl_CLO_CFG.Controls.Add(this.lab_CLO_N05);
            this.pl_CLO_CFG.Controls.Add(this.lab_CLO_N06);
            this.pl_CLO_CFG.Controls.Add(this.lab_CLO_N07);
            this.pl_CLO_CFG.Controls.Add(this.lab_CLO_N08);
            this.pl_CLO_CFG.Controls.Add(this.lab_CLO_N09);
            this.pl_CLO_CFG.Controls.Add(this.lab_CLO_N10);
            this.pl_CLO_CFG.Controls.Add(this.lab_CLO_N11);
            this.pl_CLO_CFG.Controls.Add(this.lab_CLO_N12);
            this.pl_CLO_CFG.Controls.Add(this.lab_CLO_N13);
            this.pl_CLO_CFG.Controls.Add(this.lab_CLO_N14);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C01);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C02);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C03);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C04);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C05);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C06);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C07);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C08);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C09);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C10);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C11);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C12);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C13);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C14);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T01);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T02);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T03);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T04);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T05);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T06);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T07);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T08);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T09);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T10);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T11);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T12);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T13);
            this.pl_CLO_CFG.Location = new System.Drawing.Point(20, 20);
            this.pl_CLO_CFG.Name = "pl_CLO_CFG";
            this.pl_CLO_CFG.Size = new System.Drawing.Size(774, 185);
            this.pl_CLO_CFG.TabIndex = 0;
            // 
            // lab_CLO_Step
            // 
            this.lab_CLO_Step.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_Step.Location = new System.Drawing.Point(0, 5);
            this.lab_CLO_Step.Name = "lab_CLO_Step";
            this.lab_CLO_Step.Size = new System.Drawing.Size(105, 22);
            this.lab_CLO_Step.TabIndex = 0;
            this.lab_CLO_Step.Text = "Step";
            this.lab_CLO_Step.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_CLO_Lev
            // 
            this.lab_CLO_Lev.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_Lev.Location = new System.Drawing.Point(0, 30);
            this.lab_CLO_Lev.Name = "lab_CLO_Lev";
            this.lab_CLO_Lev.Size = new System.Drawing.Size(105, 22);
            this.lab_CLO_Lev.TabIndex = 1;
            this.lab_CLO_Lev.Text = "Level (%)";
            this.lab_CLO_Lev.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_CLO_Tim
            // 
            this.lab_CLO_Tim.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_Tim.Location = new System.Drawing.Point(0, 60);
            this.lab_CLO_Tim.Name = "lab_CLO_Tim";
            this.lab_CLO_Tim.Size = new System.Drawing.Size(105, 22);
            this.lab_CLO_Tim.TabIndex = 2;
            this.lab_CLO_Tim.Text = "Time (kh)";
            this.lab_CLO_Tim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_CLO_Step2
            // 
            this.lab_CLO_Step2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_Step2.Location = new System.Drawing.Point(0, 100);
            this.lab_CLO_Step2.Name = "lab_CLO_Step2";
            this.lab_CLO_Step2.Size = new System.Drawing.Size(105, 22);
            this.lab_CLO_Step2.TabIndex = 3;
            this.lab_CLO_Step2.Text = "Step";
            this.lab_CLO_Step2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_CLO_Lev2
            // 
            this.lab_CLO_Lev2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_Lev2.Location = new System.Drawing.Point(0, 125);
            this.lab_CLO_Lev2.Name = "lab_CLO_Lev2";
            this.lab_CLO_Lev2.Size = new System.Drawing.Size(105, 22);
            this.lab_CLO_Lev2.TabIndex = 4;
            this.lab_CLO_Lev2.Text = "Level (%)";
            this.lab_CLO_Lev2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_CLO_Tim2
            // 
            this.lab_CLO_Tim2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_Tim2.Location = new System.Drawing.Point(0, 155);
            this.lab_CLO_Tim2.Name = "lab_CLO_Tim2";
            this.lab_CLO_Tim2.Size = new System.Drawing.Size(105, 22);
            this.lab_CLO_Tim2.TabIndex = 5;
            this.lab_CLO_Tim2.Text = "Time (kh)";
            this.lab_CLO_Tim2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_CLO_N01
            // 
            this.lab_CLO_N01.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_N01.Location = new System.Drawing.Point(110, 5);
            this.lab_CLO_N01.Name = "lab_CLO_N01";
            this.lab_CLO_N01.Size = new System.Drawing.Size(70, 22);
            this.lab_CLO_N01.TabIndex = 6;
            this.lab_CLO_N01.Text = "1";
            this.lab_CLO_N01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_CLO_N02
            // 
            this.lab_CLO_N02.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_N02.Location = new System.Drawing.Point(200, 5);
            this.lab_CLO_N02.Name = "lab_CLO_N02";
            this.lab_CLO_N02.Size = new System.Drawing.Size(70, 22);
            this.lab_CLO_N02.TabIndex = 7;
            this.lab_CLO_N02.Text = "2";
            this.lab_CLO_N02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_CLO_N03
            // 
            this.lab_CLO_N03.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_N03.Location = new System.Drawing.Point(290, 5);
            this.lab_CLO_N03.Name = "lab_CLO_N03";
            this.lab_CLO_N03.Size = new System.Drawing.Size(70, 22);
            this.lab_CLO_N03.TabIndex = 8;
            this.lab_CLO_N03.Text = "3";
            this.lab_CLO_N03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_CLO_N04
            // 
            this.lab_CLO_N04.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_N04.Location = new System.Drawing.Point(380, 5);
            this.lab_CLO_N04.Name = "lab_CLO_N04";
            this.lab_CLO_N04.Size = new System.Drawing.Size(70, 22);
            this.lab_CLO_N04.TabIndex = 9;
            this.lab_CLO_N04.Text = "4";
            this.lab_CLO_N04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_CLO_N05
            // 
            this.lab_CLO_N05.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_N05.Location = new System.Drawing.Point(470, 5);
            this.lab_CLO_N05.Name = "lab_CLO_N05";
            this.lab_CLO_N05.Size = new System.Drawing.Size(70, 22);
            this.lab_CLO_N05.TabIndex = 10;
            this.lab_CLO_N05.Text = "5";
            this.lab_CLO_N05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_CLO_N06
            // 
            this.lab_CLO_N06.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_N06.Location = new System.Drawing.Point(560, 5);
            this.lab_CLO_N06.Name = "lab_CLO_N06";
            this.lab_CLO_N06.Size = new System.Drawing.Size(70, 22);
            this.lab_CLO_N06.TabIndex = 11;
            this.lab_CLO_N06.Text = "6";
            this.lab_CLO_N06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_CLO_N07
            // 
            this.lab_CLO_N07.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_N07.Location = new System.Drawing.Point(650, 5);
            this.lab_CLO_N07.Name = "lab_CLO_N07";
            this.lab_CLO_N07.Size = new System.Drawing.Size(70, 22);
            this.lab_CLO_N07.TabIndex = 12;
            this.lab_CLO_N07.Text = "7";
            this.lab_CLO_N07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_CLO_N08
            // 
            this.lab_CLO_N08.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_N08.Location = new System.Drawing.Point(110, 100);
            this.lab_CLO_N08.Name = "lab_CLO_N08";
            this.lab_CLO_N08.Size = new System.Drawing.Size(70, 22);
            this.lab_CLO_N08.TabIndex = 13;
            this.lab_CLO_N08.Text = "8";
            this.lab_CLO_N08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_CLO_N09
            // 
            this.lab_CLO_N09.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_N09.Location = new System.Drawing.Point(200, 100);
            this.lab_CLO_N09.Name = "lab_CLO_N09";
            this.lab_CLO_N09.Size = new System.Drawing.Size(70, 22);
            this.lab_CLO_N09.TabIndex = 14;
            this.lab_CLO_N09.Text = "9";
            this.lab_CLO_N09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_CLO_N10
            // 
            this.lab_CLO_N10.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_N10.Location = new System.Drawing.Point(290, 100);
            this.lab_CLO_N10.Name = "lab_CLO_N10";
            this.lab_CLO_N10.Size = new System.Drawing.Size(70, 22);
            this.lab_CLO_N10.TabIndex = 15;
            this.lab_CLO_N10.Text = "10";
            this.lab_CLO_N10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_CLO_N11
            // 
            this.lab_CLO_N11.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_N11.Location = new System.Drawing.Point(380, 100);
            this.lab_CLO_N11.Name = "lab_CLO_N11";
            this.lab_CLO_N11.Size = new System.Drawing.Size(70, 22);
            this.lab_CLO_N11.TabIndex = 16;
            this.lab_CLO_N11.Text = "11";
            this.lab_CLO_N11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_CLO_N12
            // 
            this.lab_CLO_N12.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_N12.Location = new System.Drawing.Point(470, 100);
            this.lab_CLO_N12.Name = "lab_CLO_N12";
            this.lab_CLO_N12.Size = new System.Drawing.Size(70, 22);
            this.lab_CLO_N12.TabIndex = 17;
            this.lab_CLO_N12.Text = "12";
            this.lab_CLO_N12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_CLO_N13
            // 
            this.lab_CLO_N13.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_N13.Location = new System.Drawing.Point(560, 100);
            this.lab_CLO_N13.Name = "lab_CLO_N13";
            this.lab_CLO_N13.Size = new System.Drawing.Size(70, 22);
            this.lab_CLO_N13.TabIndex = 18;
            this.lab_CLO_N13.Text = "13";
            this.lab_CLO_N13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_CLO_N14
            // 
            this.lab_CLO_N14.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_N14.Location = new System.Drawing.Point(650, 100);
            this.lab_CLO_N14.Name = "lab_CLO_N14";
            this.lab_CLO_N14.Size = new System.Drawing.Size(70, 22);
            this.lab_CLO_N14.TabIndex = 19;
            this.lab_CLO_N14.Text = "14";
            this.lab_CLO_N14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CLO_C01
            // 
            this.CLO_C01.DecimalPlaces = 1;
            this.CLO_C01.Enabled = false;
            this.CLO_C01.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C01.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C01.Location = new System.Drawing.Point(110, 30);
            this.CLO_C01.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CLO_C01.Name = "CLO_C01";
            this.CLO_C01.Size = new System.Drawing.Size(70, 23);
            this.CLO_C01.TabIndex = 20;
            this.CLO_C01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_C01.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // CLO_C02
            // 
            this.CLO_C02.DecimalPlaces = 1;
            this.CLO_C02.Enabled = false;
            this.CLO_C02.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C02.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C02.Location = new System.Drawing.Point(200, 30);
            this.CLO_C02.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CLO_C02.Name = "CLO_C02";
            this.CLO_C02.Size = new System.Drawing.Size(70, 23);
            this.CLO_C02.TabIndex = 21;
            this.CLO_C02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_C02.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // CLO_C03
            // 
            this.CLO_C03.DecimalPlaces = 1;
            this.CLO_C03.Enabled = false;
            this.CLO_C03.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C03.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C03.Location = new System.Drawing.Point(290, 30);
            this.CLO_C03.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CLO_C03.Name = "CLO_C03";
            this.CLO_C03.Size = new System.Drawing.Size(70, 23);
            this.CLO_C03.TabIndex = 22;
            this.CLO_C03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_C03.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // CLO_C04
            // 
            this.CLO_C04.DecimalPlaces = 1;
            this.CLO_C04.Enabled = false;
            this.CLO_C04.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C04.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C04.Location = new System.Drawing.Point(380, 30);
            this.CLO_C04.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CLO_C04.Name = "CLO_C04";
            this.CLO_C04.Size = new System.Drawing.Size(70, 23);
            this.CLO_C04.TabIndex = 23;
            this.CLO_C04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_C04.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // CLO_C05
            // 
            this.CLO_C05.DecimalPlaces = 1;
            this.CLO_C05.Enabled = false;
            this.CLO_C05.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C05.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C05.Location = new System.Drawing.Point(470, 30);
            this.CLO_C05.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CLO_C05.Name = "CLO_C05";
            this.CLO_C05.Size = new System.Drawing.Size(70, 23);
            this.CLO_C05.TabIndex = 24;
            this.CLO_C05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_C05.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // CLO_C06
            // 
            this.CLO_C06.DecimalPlaces = 1;
            this.CLO_C06.Enabled = false;
            this.CLO_C06.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C06.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C06.Location = new System.Drawing.Point(560, 30);
            this.CLO_C06.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CLO_C06.Name = "CLO_C06";
            this.CLO_C06.Size = new System.Drawing.Size(70, 23);
            this.CLO_C06.TabIndex = 25;
            this.CLO_C06.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_C06.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // CLO_C07
            // 
            this.CLO_C07.DecimalPlaces = 1;
            this.CLO_C07.Enabled = false;
            this.CLO_C07.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C07.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C07.Location = new System.Drawing.Point(650, 30);
            this.CLO_C07.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CLO_C07.Name = "CLO_C07";
            this.CLO_C07.Size = new System.Drawing.Size(70, 23);
            this.CLO_C07.TabIndex = 26;
            this.CLO_C07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_C07.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // CLO_C08
            // 
            this.CLO_C08.DecimalPlaces = 1;
            this.CLO_C08.Enabled = false;
            this.CLO_C08.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C08.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C08.Location = new System.Drawing.Point(110, 125);
            this.CLO_C08.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CLO_C08.Name = "CLO_C08";
            this.CLO_C08.Size = new System.Drawing.Size(70, 23);
            this.CLO_C08.TabIndex = 27;
            this.CLO_C08.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_C08.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // CLO_C09
            // 
            this.CLO_C09.DecimalPlaces = 1;
            this.CLO_C09.Enabled = false;
            this.CLO_C09.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C09.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C09.Location = new System.Drawing.Point(200, 125);
            this.CLO_C09.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CLO_C09.Name = "CLO_C09";
            this.CLO_C09.Size = new System.Drawing.Size(70, 23);
            this.CLO_C09.TabIndex = 28;
            this.CLO_C09.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_C09.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // CLO_C10
            // 
            this.CLO_C10.DecimalPlaces = 1;
            this.CLO_C10.Enabled = false;
            this.CLO_C10.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C10.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C10.Location = new System.Drawing.Point(290, 125);
            this.CLO_C10.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CLO_C10.Name = "CLO_C10";
            this.CLO_C10.Size = new System.Drawing.Size(70, 23);
            this.CLO_C10.TabIndex = 29;
            this.CLO_C10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_C10.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // CLO_C11
            // 
            this.CLO_C11.DecimalPlaces = 1;
            this.CLO_C11.Enabled = false;
            this.CLO_C11.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C11.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C11.Location = new System.Drawing.Point(380, 125);
            this.CLO_C11.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CLO_C11.Name = "CLO_C11";
            this.CLO_C11.Size = new System.Drawing.Size(70, 23);
            this.CLO_C11.TabIndex = 30;
            this.CLO_C11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_C11.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // CLO_C12
            // 
            this.CLO_C12.DecimalPlaces = 1;
            this.CLO_C12.Enabled = false;
            this.CLO_C12.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C12.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C12.Location = new System.Drawing.Point(470, 125);
            this.CLO_C12.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CLO_C12.Name = "CLO_C12";
            this.CLO_C12.Size = new System.Drawing.Size(70, 23);
            this.CLO_C12.TabIndex = 31;
            this.CLO_C12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_C12.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // CLO_C13
            // 
            this.CLO_C13.DecimalPlaces = 1;
            this.CLO_C13.Enabled = false;
            this.CLO_C13.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C13.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C13.Location = new System.Drawing.Point(560, 125);
            this.CLO_C13.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CLO_C13.Name = "CLO_C13";
            this.CLO_C13.Size = new System.Drawing.Size(70, 23);
            this.CLO_C13.TabIndex = 32;
            this.CLO_C13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_C13.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // CLO_C14
            // 
            this.CLO_C14.DecimalPlaces = 1;
            this.CLO_C14.Enabled = false;
            this.CLO_C14.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C14.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C14.Location = new System.Drawing.Point(650, 125);
            this.CLO_C14.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CLO_C14.Name = "CLO_C14";
            this.CLO_C14.Size = new System.Drawing.Size(70, 23);
            this.CLO_C14.TabIndex = 33;
            this.CLO_C14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_C14.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // CLO_T01
            // 
            this.CLO_T01.Enabled = false;
            this.CLO_T01.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T01.Location = new System.Drawing.Point(110, 60);
            this.CLO_T01.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.CLO_T01.Name = "CLO_T01";
            this.CLO_T01.Size = new System.Drawing.Size(70, 23);
            this.CLO_T01.TabIndex = 34;
            this.CLO_T01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CLO_T02
            // 
            this.CLO_T02.Enabled = false;
            this.CLO_T02.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T02.Location = new System.Drawing.Point(200, 60);
            this.CLO_T02.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T02.Name = "CLO_T02";
            this.CLO_T02.Size = new System.Drawing.Size(70, 23);
            this.CLO_T02.TabIndex = 35;
            this.CLO_T02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T02.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // CLO_T03
            // 
            this.CLO_T03.Enabled = false;
            this.CLO_T03.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T03.Location = new System.Drawing.Point(290, 60);
            this.CLO_T03.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T03.Name = "CLO_T03";
            this.CLO_T03.Size = new System.Drawing.Size(70, 23);
            this.CLO_T03.TabIndex = 36;
            this.CLO_T03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T03.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // CLO_T04
            // 
            this.CLO_T04.Enabled = false;
            this.CLO_T04.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T04.Location = new System.Drawing.Point(380, 60);
            this.CLO_T04.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T04.Name = "CLO_T04";
            this.CLO_T04.Size = new System.Drawing.Size(70, 23);
            this.CLO_T04.TabIndex = 37;
            this.CLO_T04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T04.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // CLO_T05
            // 
            this.CLO_T05.Enabled = false;
            this.CLO_T05.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T05.Location = new System.Drawing.Point(470, 60);
            this.CLO_T05.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T05.Name = "CLO_T05";
            this.CLO_T05.Size = new System.Drawing.Size(70, 23);
            this.CLO_T05.TabIndex = 38;
            this.CLO_T05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T05.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            // 
            // CLO_T06
            // 
            this.CLO_T06.Enabled = false;
            this.CLO_T06.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T06.Location = new System.Drawing.Point(560, 60);
            this.CLO_T06.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T06.Name = "CLO_T06";
            this.CLO_T06.Size = new System.Drawing.Size(70, 23);
            this.CLO_T06.TabIndex = 39;
            this.CLO_T06.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T06.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // CLO_T07
            // 
            this.CLO_T07.Enabled = false;
            this.CLO_T07.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T07.Location = new System.Drawing.Point(650, 60);
            this.CLO_T07.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T07.Name = "CLO_T07";
            this.CLO_T07.Size = new System.Drawing.Size(70, 23);
            this.CLO_T07.TabIndex = 40;
            this.CLO_T07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T07.Value = new decimal(new int[] {
            24,
            0,
            0,
            0});
            // 
            // CLO_T08
            // 
            this.CLO_T08.Enabled = false;
            this.CLO_T08.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T08.Location = new System.Drawing.Point(110, 155);
            this.CLO_T08.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T08.Name = "CLO_T08";
            this.CLO_T08.Size = new System.Drawing.Size(70, 23);
            this.CLO_T08.TabIndex = 41;
            this.CLO_T08.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T08.Value = new decimal(new int[] {
            28,
            0,
            0,
            0});
            // 
            // CLO_T09
            // 
            this.CLO_T09.Enabled = false;
            this.CLO_T09.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T09.Location = new System.Drawing.Point(200, 155);
            this.CLO_T09.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T09.Name = "CLO_T09";
            this.CLO_T09.Size = new System.Drawing.Size(70, 23);
            this.CLO_T09.TabIndex = 42;
            this.CLO_T09.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T09.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            // 
            // CLO_T10
            // 
            this.CLO_T10.Enabled = false;
            this.CLO_T10.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T10.Location = new System.Drawing.Point(290, 155);
            this.CLO_T10.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T10.Name = "CLO_T10";
            this.CLO_T10.Size = new System.Drawing.Size(70, 23);
            this.CLO_T10.TabIndex = 43;
            this.CLO_T10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T10.Value = new decimal(new int[] {
            36,
            0,
            0,
            0});
            // 
            // CLO_T11
            // 
            this.CLO_T11.Enabled = false;
            this.CLO_T11.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T11.Location = new System.Drawing.Point(380, 155);
            this.CLO_T11.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T11.Name = "CLO_T11";
            this.CLO_T11.Size = new System.Drawing.Size(70, 23);
            this.CLO_T11.TabIndex = 44;
            this.CLO_T11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T11.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            // 
            // CLO_T12
            // 
            this.CLO_T12.Enabled = false;
            this.CLO_T12.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T12.Location = new System.Drawing.Point(470, 155);
            this.CLO_T12.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T12.Name = "CLO_T12";
            this.CLO_T12.Size = new System.Drawing.Size(70, 23);
            this.CLO_T12.TabIndex = 45;
            this.CLO_T12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T12.Value = new decimal(new int[] {
            44,
            0,
            0,
            0});
            // 
            // CLO_T13
            // 
            this.CLO_T13.Enabled = false;
            this.CLO_T13.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T13.Location = new System.Drawing.Point(560, 155);
            this.CLO_T13.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T13.Name = "CLO_T13";
            this.CLO_T13.Size = new System.Drawing.Size(70, 23);
            this.CLO_T13.TabIndex = 46;
            this.CLO_T13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T13.Value = new decimal(new int[] {
            48,
            0,
            0,
            0});
            // 
            // lab_CLO_TmrReset
            // 
            this.lab_CLO_TmrReset.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_TmrReset.Location = new System.Drawing.Point(20, 230);
            this.lab_CLO_TmrReset.Name = "lab_CLO_TmrReset";
            this.lab_CLO_TmrReset.Size = new System.Drawing.Size(160, 22);
            this.lab_CLO_TmrReset.TabIndex = 1;
            this.lab_CLO_TmrReset.Text = "Reset hour counter:";
            this.lab_CLO_TmrReset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rTS_CLO_TmrReset
            // 
            this.rTS_CLO_TmrReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rTS_CLO_TmrReset.Enabled = false;
            this.rTS_CLO_TmrReset.Location = new System.Drawing.Point(190, 232);
            this.rTS_CLO_TmrReset.Name = "rTS_CLO_TmrReset";
            this.rTS_CLO_TmrReset.Size = new System.Drawing.Size(38, 18);
            this.rTS_CLO_TmrReset.TabIndex = 2;
            this.rTS_CLO_TmrReset.ThemeName = "Fluent";
            this.rTS_CLO_TmrReset.Value = false;
            // 
            // lab_CLO_TotalHours
            // 
            this.lab_CLO_TotalHours.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_TotalHours.Location = new System.Drawing.Point(20, 270);
            this.lab_CLO_TotalHours.Name = "lab_CLO_TotalHours";
            this.lab_CLO_TotalHours.Size = new System.Drawing.Size(160, 22);
            this.lab_CLO_TotalHours.TabIndex = 3;
            this.lab_CLO_TotalHours.Text = "Operating hours:";
            this.lab_CLO_TotalHours.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_CLO_Hours
            // 
            this.lab_CLO_Hours.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_CLO_Hours.Location = new System.Drawing.Point(190, 270);
            this.lab_CLO_Hours.Name = "lab_CLO_Hours";
            this.lab_CLO_Hours.Size = new System.Drawing.Size(200, 22);
            this.lab_CLO_Hours.TabIndex = 4;
            this.lab_CLO_Hours.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormCLO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(814, 341);
            this.Controls.Add(this.pl_CLO_CFG);
            this.Controls.Add(this.lab_CLO_TmrReset);
            this.Controls.Add(this.rTS_CLO_TmrReset);
            this.Controls.Add(this.lab_CLO_TotalHours);
            this.Controls.Add(this.lab_CLO_Hours);
            this.DoubleBuffered = true;
            this.Name = "FormCLO";
            this.Text = "FormCLO";
            this.pl_CLO_CFG.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_CLO_TmrReset)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

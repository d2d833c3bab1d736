using System;
using System.Windows.Forms;

namespace LanvaLio
{
    public class CustomizeDials : Form
    {
        public float minHDG, maxHDG, slowHDG, fastHDG;
        public bool wrapHDG;
        public float minCRS, maxCRS, slowCRS, fastCRS;
        public bool wrapCRS;
        public float minMDI, maxMDI, slowMDI, fastMDI;
        public bool wrapMDI;
        public float minNAV1, maxNAV1, slowNAV1, fastNAV1;
        public bool wrapNAV1;
        public float minNAV2, maxNAV2, slowNAV2, fastNAV2;
        public bool wrapNAV2;

        private Label labelMin;
        private Label labelMax;
        private Label labelSlow;
        private Label labelFast;
        private Label labelWrap;
        private Label labelHDG;
        private Label labelCRS;
        private Label labelMDI;
        private Label labelNAV1;
        private Label labelNAV2;
        private NumericUpDown numMinHDG;
        private NumericUpDown numMaxHDG;
        private NumericUpDown numSlowHDG;
        private NumericUpDown numFastHDG;
        private NumericUpDown numMinCRS;
        private NumericUpDown numMaxCRS;
        private NumericUpDown numSlowCRS;
        private NumericUpDown numFastCRS;
        private NumericUpDown numMinMDI;
        private NumericUpDown numMaxMDI;
        private NumericUpDown numSlowMDI;
        private NumericUpDown numFastMDI;
        private NumericUpDown numMinNAV1;
        private NumericUpDown numMaxNAV1;
        private NumericUpDown numSlowNAV1;
        private NumericUpDown numFastNAV1;
        private NumericUpDown numMinNAV2;
        private NumericUpDown numMaxNAV2;
        private NumericUpDown numSlowNAV2;
        private NumericUpDown numFastNAV2;
        private CheckBox cbWrapHDG;
        private CheckBox cbWrapCRS;
        private CheckBox cbWrapMDI;
        private CheckBox cbWrapNAV1;
        private CheckBox cbWrapNAV2;
        private Button btnOK;
        private Button btnCancel;

        public CustomizeDials()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelMin = new System.Windows.Forms.Label();
            this.labelMax = new System.Windows.Forms.Label();
            this.labelSlow = new System.Windows.Forms.Label();
            this.labelFast = new System.Windows.Forms.Label();
            this.labelWrap = new System.Windows.Forms.Label();
            this.labelHDG = new System.Windows.Forms.Label();
            this.labelCRS = new System.Windows.Forms.Label();
            this.labelMDI = new System.Windows.Forms.Label();
            this.labelNAV1 = new System.Windows.Forms.Label();
            this.labelNAV2 = new System.Windows.Forms.Label();
            this.numMinHDG = new System.Windows.Forms.NumericUpDown();
            this.numMaxHDG = new System.Windows.Forms.NumericUpDown();
            this.numSlowHDG = new System.Windows.Forms.NumericUpDown();
            this.numFastHDG = new System.Windows.Forms.NumericUpDown();
            this.numMinCRS = new System.Windows.Forms.NumericUpDown();
            this.numMaxCRS = new System.Windows.Forms.NumericUpDown();
            this.numSlowCRS = new System.Windows.Forms.NumericUpDown();
            this.numFastCRS = new System.Windows.Forms.NumericUpDown();
            this.numMinMDI = new System.Windows.Forms.NumericUpDown();
            this.numMaxMDI = new System.Windows.Forms.NumericUpDown();
            this.numSlowMDI = new System.Windows.Forms.NumericUpDown();
            this.numFastMDI = new System.Windows.Forms.NumericUpDown();
            this.numMinNAV1 = new System.Windows.Forms.NumericUpDown();
            this.numMaxNAV1 = new System.Windows.Forms.NumericUpDown();
            this.numSlowNAV1 = new System.Windows.Forms.NumericUpDown();
            this.numFastNAV1 = new System.Windows.Forms.NumericUpDown();
            this.numMinNAV2 = new System.Windows.Forms.NumericUpDown();
            this.numMaxNAV2 = new System.Windows.Forms.NumericUpDown();
            this.numSlowNAV2 = new System.Windows.Forms.NumericUpDown();
            this.numFastNAV2 = new System.Windows.Forms.NumericUpDown();
            this.cbWrapHDG = new System.Windows.Forms.CheckBox();
            this.cbWrapCRS = new System.Windows.Forms.CheckBox();
            this.cbWrapMDI = new System.Windows.Forms.CheckBox();
            this.cbWrapNAV1 = new System.Windows.Forms.CheckBox();
            this.cbWrapNAV2 = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // labelMin
            this.labelMin.AutoSize = true;
            this.labelMin.Location = new System.Drawing.Point(60, 12);
            this.labelMin.Name = "labelMin";
            this.labelMin.Text = "Min";
            // labelMax
            this.labelMax.AutoSize = true;
            this.labelMax.Location = new System.Drawing.Point(140, 12);
            this.labelMax.Name = "labelMax";
            this.labelMax.Text = "Max";
            // labelSlow
            this.labelSlow.AutoSize = true;
            this.labelSlow.Location = new System.Drawing.Point(220, 12);
            this.labelSlow.Name = "labelSlow";
            this.labelSlow.Text = "Slow";
            // labelFast
            this.labelFast.AutoSize = true;
            this.labelFast.Location = new System.Drawing.Point(300, 12);
            this.labelFast.Name = "labelFast";
            this.labelFast.Text = "Fast";
            // labelWrap
            this.labelWrap.AutoSize = true;
            this.labelWrap.Location = new System.Drawing.Point(380, 12);
            this.labelWrap.Name = "labelWrap";
            this.labelWrap.Text = "Wrap";
            // labelHDG
            this.labelHDG.AutoSize = true;
            this.labelHDG.Location = new System.Drawing.Point(12, 34);
            this.labelHDG.Name = "labelHDG";
            this.labelHDG.Text = "HDG";
            // numMinHDG
            this.numMinHDG.DecimalPlaces = 2;
            this.numMinHDG.Location = new System.Drawing.Point(60, 32);
            this.numMinHDG.Maximum = 99999;
            this.numMinHDG.Minimum = -99999;
            this.numMinHDG.Name = "numMinHDG";
            this.numMinHDG.Size = new System.Drawing.Size(70, 20);
            this.numMinHDG.TabIndex = 0;
            // numMaxHDG
            this.numMaxHDG.DecimalPlaces = 2;
            this.numMaxHDG.Location = new System.Drawing.Point(140, 32);
            this.numMaxHDG.Maximum = 99999;
            this.numMaxHDG.Minimum = -99999;
            this.numMaxHDG.Name = "numMaxHDG";
            this.numMaxHDG.Size = new System.Drawing.Size(70, 20);
            this.numMaxHDG.TabIndex = 1;
            // numSlowHDG
            this.numSlowHDG.DecimalPlaces = 2;
            this.numSlowHDG.Location = new System.Drawing.Point(220, 32);
            this.numSlowHDG.Maximum = 99999;
            this.numSlowHDG.Minimum = -99999;
            this.numSlowHDG.Name = "numSlowHDG";
            this.numSlowHDG.Size = new System.Drawing.Size(70, 20);
            this.numSlowHDG.TabIndex = 2;
            // numFastHDG
            this.numFastHDG.DecimalPlaces = 2;
            this.numFastHDG.Location = new System.Drawing.Point(300, 32);
            this.numFastHDG.Maximum = 99999;
            this.numFastHDG.Minimum = -99999;
            this.numFastHDG.Name = "numFastHDG";
            this.numFastHDG.Size = new System.Drawing.Size(70, 20);
            this.numFastHDG.TabIndex = 3;
            // cbWrapHDG
            this.cbWrapHDG.AutoSize = true;
            this.cbWrapHDG.Location = new System.Drawing.Point(380, 34);
            this.cbWrapHDG.Name = "cbWrapHDG";
            this.cbWrapHDG.TabIndex = 4;
            this.cbWrapHDG.Text = "";
            // labelCRS
            this.labelCRS.AutoSize = true;
            this.labelCRS.Location = new System.Drawing.Point(12, 62);
            this.labelCRS.Name = "labelCRS";
            this.labelCRS.Text = "CRS";
            // numMinCRS
            this.numMinCRS.DecimalPlaces = 2;
            this.numMinCRS.Location = new System.Drawing.Point(60, 60);
            this.numMinCRS.Maximum = 99999;
            this.numMinCRS.Minimum = -99999;
            this.numMinCRS.Name = "numMinCRS";
            this.numMinCRS.Size = new System.Drawing.Size(70, 20);
            this.numMinCRS.TabIndex = 5;
            // numMaxCRS
            this.numMaxCRS.DecimalPlaces = 2;
            this.numMaxCRS.Location = new System.Drawing.Point(140, 60);
            this.numMaxCRS.Maximum = 99999;
            this.numMaxCRS.Minimum = -99999;
            this.numMaxCRS.Name = "numMaxCRS";
            this.numMaxCRS.Size = new System.Drawing.Size(70, 20);
            this.numMaxCRS.TabIndex = 6;
            // numSlowCRS
            this.numSlowCRS.DecimalPlaces = 2;
            this.numSlowCRS.Location = new System.Drawing.Point(220, 60);
            this.numSlowCRS.Maximum = 99999;
            this.numSlowCRS.Minimum = -99999;
            this.numSlowCRS.Name = "numSlowCRS";
            this.numSlowCRS.Size = new System.Drawing.Size(70, 20);
            this.numSlowCRS.TabIndex = 7;
            // numFastCRS
            this.numFastCRS.DecimalPlaces = 2;
            this.numFastCRS.Location = new System.Drawing.Point(300, 60);
            this.numFastCRS.Maximum = 99999;
            this.numFastCRS.Minimum = -99999;
            this.numFastCRS.Name = "numFastCRS";
            this.numFastCRS.Size = new System.Drawing.Size(70, 20);
            this.numFastCRS.TabIndex = 8;
            // cbWrapCRS
            this.cbWrapCRS.AutoSize = true;
            this.cbWrapCRS.Location = new System.Drawing.Point(380, 62);
            this.cbWrapCRS.Name = "cbWrapCRS";
            this.cbWrapCRS.TabIndex = 9;
            this.cbWrapCRS.Text = "";
            // labelMDI
            this.labelMDI.AutoSize = true;
            this.labelMDI.Location = new System.Drawing.Point(12, 90);
            this.labelMDI.Name = "labelMDI";
            this.labelMDI.Text = "MDI";
            // numMinMDI
            this.numMinMDI.DecimalPlaces = 2;
            this.numMinMDI.Location = new System.Drawing.Point(60, 88);
            this.numMinMDI.Maximum = 99999;
            this.numMinMDI.Minimum = -99999;
            this.numMinMDI.Name = "numMinMDI";
            this.numMinMDI.Size = new System.Drawing.Size(70, 20);
            this.numMinMDI.TabIndex = 10;
            // numMaxMDI
            this.numMaxMDI.DecimalPlaces = 2;
            this.numMaxMDI.Location = new System.Drawing.Point(140, 88);
            this.numMaxMDI.Maximum = 99999;
            this.numMaxMDI.Minimum = -99999;
            this.numMaxMDI.Name = "numMaxMDI";
            this.numMaxMDI.Size = new System.Drawing.Size(70, 20);
            this.numMaxMDI.TabIndex = 11;
            // numSlowMDI
            this.numSlowMDI.DecimalPlaces = 2;
            this.numSlowMDI.Location = new System.Drawing.Point(220, 88);
            this.numSlowMDI.Maximum = 99999;
            this.numSlowMDI.Minimum = -99999;
            this.numSlowMDI.Name = "numSlowMDI";
            this.numSlowMDI.Size = new System.Drawing.Size(70, 20);
            this.numSlowMDI.TabIndex = 12;
            // numFastMDI
            this.numFastMDI.DecimalPlaces = 2;
            this.numFastMDI.Location = new System.Drawing.Point(300, 88);
            this.numFastMDI.Maximum = 99999;
            this.numFastMDI.Minimum = -99999;
            this.numFastMDI.Name = "numFastMDI";
            this.numFastMDI.Size = new System.Drawing.Size(70, 20);
            this.numFastMDI.TabIndex = 13;
            // cbWrapMDI
            this.cbWrapMDI.AutoSize = true;
            this.cbWrapMDI.Location = new System.Drawing.Point(380, 90);
            this.cbWrapMDI.Name = "cbWrapMDI";
            this.cbWrapMDI.TabIndex = 14;
            this.cbWrapMDI.Text = "";
            // labelNAV1
            this.labelNAV1.AutoSize = true;
            this.labelNAV1.Location = new System.Drawing.Point(12, 118);
            this.labelNAV1.Name = "labelNAV1";
            this.labelNAV1.Text = "NAV1";
            // numMinNAV1
            this.numMinNAV1.DecimalPlaces = 2;
            this.numMinNAV1.Location = new System.Drawing.Point(60, 116);
            this.numMinNAV1.Maximum = 99999;
            this.numMinNAV1.Minimum = -99999;
            this.numMinNAV1.Name = "numMinNAV1";
            this.numMinNAV1.Size = new System.Drawing.Size(70, 20);
            this.numMinNAV1.TabIndex = 15;
            // numMaxNAV1
            this.numMaxNAV1.DecimalPlaces = 2;
            this.numMaxNAV1.Location = new System.Drawing.Point(140, 116);
            this.numMaxNAV1.Maximum = 99999;
            this.numMaxNAV1.Minimum = -99999;
            this.numMaxNAV1.Name = "numMaxNAV1";
            this.numMaxNAV1.Size = new System.Drawing.Size(70, 20);
            this.numMaxNAV1.TabIndex = 16;
            // numSlowNAV1
            this.numSlowNAV1.DecimalPlaces = 2;
            this.numSlowNAV1.Location = new System.Drawing.Point(220, 116);
            this.numSlowNAV1.Maximum = 99999;
            this.numSlowNAV1.Minimum = -99999;
            this.numSlowNAV1.Name = "numSlowNAV1";
            this.numSlowNAV1.Size = new System.Drawing.Size(70, 20);
            this.numSlowNAV1.TabIndex = 17;
            // numFastNAV1
            this.numFastNAV1.DecimalPlaces = 2;
            this.numFastNAV1.Location = new System.Drawing.Point(300, 116);
            this.numFastNAV1.Maximum = 99999;
            this.numFastNAV1.Minimum = -99999;
            this.numFastNAV1.Name = "numFastNAV1";
            this.numFastNAV1.Size = new System.Drawing.Size(70, 20);
            this.numFastNAV1.TabIndex = 18;
            // cbWrapNAV1
            this.cbWrapNAV1.AutoSize = true;
            this.cbWrapNAV1.Location = new System.Drawing.Point(380, 118);
            this.cbWrapNAV1.Name = "cbWrapNAV1";
            this.cbWrapNAV1.TabIndex = 19;
            this.cbWrapNAV1.Text = "";
            // labelNAV2
            this.labelNAV2.AutoSize = true;
            this.labelNAV2.Location = new System.Drawing.Point(12, 146);
            this.labelNAV2.Name = "labelNAV2";
            this.labelNAV2.Text = "NAV2";
            // numMinNAV2
            this.numMinNAV2.DecimalPlaces = 2;
            this.numMinNAV2.Location = new System.Drawing.Point(60, 144);
            this.numMinNAV2.Maximum = 99999;
            this.numMinNAV2.Minimum = -99999;
            this.numMinNAV2.Name = "numMinNAV2";
            this.numMinNAV2.Size = new System.Drawing.Size(70, 20);
            this.numMinNAV2.TabIndex = 20;
            // numMaxNAV2
            this.numMaxNAV2.DecimalPlaces = 2;
            this.numMaxNAV2.Location = new System.Drawing.Point(140, 144);
            this.numMaxNAV2.Maximum = 99999;
            this.numMaxNAV2.Minimum = -99999;
            this.numMaxNAV2.Name = "numMaxNAV2";
            this.numMaxNAV2.Size = new System.Drawing.Size(70, 20);
            this.numMaxNAV2.TabIndex = 21;
            // numSlowNAV2
            this.numSlowNAV2.DecimalPlaces = 2;
            this.numSlowNAV2.Location = new System.Drawing.Point(220, 144);
            this.numSlowNAV2.Maximum = 99999;
            this.numSlowNAV2.Minimum = -99999;
            this.numSlowNAV2.Name = "numSlowNAV2";
            this.numSlowNAV2.Size = new System.Drawing.Size(70, 20);
            this.numSlowNAV2.TabIndex = 22;
            // numFastNAV2
            this.numFastNAV2.DecimalPlaces = 2;
            this.numFastNAV2.Location = new System.Drawing.Point(300, 144);
            this.numFastNAV2.Maximum = 99999;
            this.numFastNAV2.Minimum = -99999;
            this.numFastNAV2.Name = "numFastNAV2";
            this.numFastNAV2.Size = new System.Drawing.Size(70, 20);
            this.numFastNAV2.TabIndex = 23;
            // cbWrapNAV2
            this.cbWrapNAV2.AutoSize = true;
            this.cbWrapNAV2.Location = new System.Drawing.Point(380, 146);
            this.cbWrapNAV2.Name = "cbWrapNAV2";
            this.cbWrapNAV2.TabIndex = 24;
            this.cbWrapNAV2.Text = "";
            // btnOK
            this.btnOK.Location = new System.Drawing.Point(230, 180);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 25;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // btnCancel
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(315, 180);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 26;
            this.btnCancel.Text = "Cancel";
            // CustomizeDials
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 215);
            this.Controls.Add(this.labelMin);
            this.Controls.Add(this.labelMax);
            this.Controls.Add(this.labelSlow);
            this.Controls.Add(this.labelFast);
            this.Controls.Add(this.labelWrap);
            this.Controls.Add(this.labelHDG);
            this.Controls.Add(this.labelCRS);
            this.Controls.Add(this.labelMDI);
            this.Controls.Add(this.labelNAV1);
            this.Controls.Add(this.labelNAV2);
            this.Controls.Add(this.numMinHDG);
            this.Controls.Add(this.numMaxHDG);
            this.Controls.Add(this.numSlowHDG);
            this.Controls.Add(this.numFastHDG);
            this.Controls.Add(this.numMinCRS);
            this.Controls.Add(this.numMaxCRS);
            this.Controls.Add(this.numSlowCRS);
            this.Controls.Add(this.numFastCRS);
            this.Controls.Add(this.numMinMDI);
            this.Controls.Add(this.numMaxMDI);
            this.Controls.Add(this.numSlowMDI);
            this.Controls.Add(this.numFastMDI);
            this.Controls.Add(this.numMinNAV1);
            this.Controls.Add(this.numMaxNAV1);
            this.Controls.Add(this.numSlowNAV1);
            this.Controls.Add(this.numFastNAV1);
            this.Controls.Add(this.numMinNAV2);
            this.Controls.Add(this.numMaxNAV2);
            this.Controls.Add(this.numSlowNAV2);
            this.Controls.Add(this.numFastNAV2);
            this.Controls.Add(this.cbWrapHDG);
            this.Controls.Add(this.cbWrapCRS);
            this.Controls.Add(this.cbWrapMDI);
            this.Controls.Add(this.cbWrapNAV1);
            this.Controls.Add(this.cbWrapNAV2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomizeDials";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Customize Dials";
            this.Load += new System.EventHandler(this.CustomizeDials_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void CustomizeDials_Load(object sender, EventArgs e)
        {
            numMinHDG.Value = (decimal)minHDG;
            numMaxHDG.Value = (decimal)maxHDG;
            numSlowHDG.Value = (decimal)slowHDG;
            numFastHDG.Value = (decimal)fastHDG;
            cbWrapHDG.Checked = wrapHDG;
            numMinCRS.Value = (decimal)minCRS;
            numMaxCRS.Value = (decimal)maxCRS;
            numSlowCRS.Value = (decimal)slowCRS;
            numFastCRS.Value = (decimal)fastCRS;
            cbWrapCRS.Checked = wrapCRS;
            numMinMDI.Value = (decimal)minMDI;
            numMaxMDI.Value = (decimal)maxMDI;
            numSlowMDI.Value = (decimal)slowMDI;
            numFastMDI.Value = (decimal)fastMDI;
            cbWrapMDI.Checked = wrapMDI;
            numMinNAV1.Value = (decimal)minNAV1;
            numMaxNAV1.Value = (decimal)maxNAV1;
            numSlowNAV1.Value = (decimal)slowNAV1;
            numFastNAV1.Value = (decimal)fastNAV1;
            cbWrapNAV1.Checked = wrapNAV1;
            numMinNAV2.Value = (decimal)minNAV2;
            numMaxNAV2.Value = (decimal)maxNAV2;
            numSlowNAV2.Value = (decimal)slowNAV2;
            numFastNAV2.Value = (decimal)fastNAV2;
            cbWrapNAV2.Checked = wrapNAV2;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            minHDG = (float)numMinHDG.Value;
            maxHDG = (float)numMaxHDG.Value;
            slowHDG = (float)numSlowHDG.Value;
            fastHDG = (float)numFastHDG.Value;
            wrapHDG = cbWrapHDG.Checked;
            minCRS = (float)numMinCRS.Value;
            maxCRS = (float)numMaxCRS.Value;
            slowCRS = (float)numSlowCRS.Value;
            fastCRS = (float)numFastCRS.Value;
            wrapCRS = cbWrapCRS.Checked;
            minMDI = (float)numMinMDI.Value;
            maxMDI = (float)numMaxMDI.Value;
            slowMDI = (float)numSlowMDI.Value;
            fastMDI = (float)numFastMDI.Value;
            wrapMDI = cbWrapMDI.Checked;
            minNAV1 = (float)numMinNAV1.Value;
            maxNAV1 = (float)numMaxNAV1.Value;
            slowNAV1 = (float)numSlowNAV1.Value;
            fastNAV1 = (float)numFastNAV1.Value;
            wrapNAV1 = cbWrapNAV1.Checked;
            minNAV2 = (float)numMinNAV2.Value;
            maxNAV2 = (float)numMaxNAV2.Value;
            slowNAV2 = (float)numSlowNAV2.Value;
            fastNAV2 = (float)numFastNAV2.Value;
            wrapNAV2 = cbWrapNAV2.Checked;
            DialogResult = DialogResult.OK;
        }
    }
}

using System;
using System.Windows.Forms;

namespace LanvaLio
{
    public class CustomizeButtons : Form
    {
        public int APOff, APOn, FDOff, FDOn, FUELCUTOFFOff, FUELCUTOFFOn, ROTORBRAKEOff, ROTORBRAKEOn;
        public bool OVERRIDETHROTTLE;
        public double THROTTLEMin, THROTTLEMax;
        public int HSIOn, HSIOff, ARCOn, ARCOff, NAVOn, NAVOff, OneTwoOn, OneTwoOff;
        public int AOn, AOff, BOn, BOff, COn, COff, DOn, DOff, EOn, EOff;

        private Label labelOn;
        private Label labelOff;
        private Label labelAP;
        private Label labelFD;
        private Label labelFuelCutoff;
        private Label labelRotorBrake;
        private Label labelHSI;
        private Label labelARC;
        private Label labelNAV;
        private Label labelOneTwo;
        private Label labelA;
        private Label labelB;
        private Label labelC;
        private Label labelD;
        private Label labelE;
        private Label labelThrottleMin;
        private Label labelThrottleMax;
        private NumericUpDown numAPOn;
        private NumericUpDown numAPOff;
        private NumericUpDown numFDOn;
        private NumericUpDown numFDOff;
        private NumericUpDown numFuelCutoffOn;
        private NumericUpDown numFuelCutoffOff;
        private NumericUpDown numRotorBrakeOn;
        private NumericUpDown numRotorBrakeOff;
        private NumericUpDown numHSIOn;
        private NumericUpDown numHSIOff;
        private NumericUpDown numARCOn;
        private NumericUpDown numARCOff;
        private NumericUpDown numNAVOn;
        private NumericUpDown numNAVOff;
        private NumericUpDown numOneTwoOn;
        private NumericUpDown numOneTwoOff;
        private NumericUpDown numAOn;
        private NumericUpDown numAOff;
        private NumericUpDown numBOn;
        private NumericUpDown numBOff;
        private NumericUpDown numCOn;
        private NumericUpDown numCOff;
        private NumericUpDown numDOn;
        private NumericUpDown numDOff;
        private NumericUpDown numEOn;
        private NumericUpDown numEOff;
        private NumericUpDown numThrottleMin;
        private NumericUpDown numThrottleMax;
        private CheckBox cbOverrideThrottle;
        private Button btnOK;
        private Button btnCancel;

        public CustomizeButtons()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelOn = new System.Windows.Forms.Label();
            this.labelOff = new System.Windows.Forms.Label();
            this.labelAP = new System.Windows.Forms.Label();
            this.labelFD = new System.Windows.Forms.Label();
            this.labelFuelCutoff = new System.Windows.Forms.Label();
            this.labelRotorBrake = new System.Windows.Forms.Label();
            this.labelHSI = new System.Windows.Forms.Label();
            this.labelARC = new System.Windows.Forms.Label();
            this.labelNAV = new System.Windows.Forms.Label();
            this.labelOneTwo = new System.Windows.Forms.Label();
            this.labelA = new System.Windows.Forms.Label();
            this.labelB = new System.Windows.Forms.Label();
            this.labelC = new System.Windows.Forms.Label();
            this.labelD = new System.Windows.Forms.Label();
            this.labelE = new System.Windows.Forms.Label();
            this.labelThrottleMin = new System.Windows.Forms.Label();
            this.labelThrottleMax = new System.Windows.Forms.Label();
            this.numAPOn = new System.Windows.Forms.NumericUpDown();
            this.numAPOff = new System.Windows.Forms.NumericUpDown();
            this.numFDOn = new System.Windows.Forms.NumericUpDown();
            this.numFDOff = new System.Windows.Forms.NumericUpDown();
            this.numFuelCutoffOn = new System.Windows.Forms.NumericUpDown();
            this.numFuelCutoffOff = new System.Windows.Forms.NumericUpDown();
            this.numRotorBrakeOn = new System.Windows.Forms.NumericUpDown();
            this.numRotorBrakeOff = new System.Windows.Forms.NumericUpDown();
            this.numHSIOn = new System.Windows.Forms.NumericUpDown();
            this.numHSIOff = new System.Windows.Forms.NumericUpDown();
            this.numARCOn = new System.Windows.Forms.NumericUpDown();
            this.numARCOff = new System.Windows.Forms.NumericUpDown();
            this.numNAVOn = new System.Windows.Forms.NumericUpDown();
            this.numNAVOff = new System.Windows.Forms.NumericUpDown();
            this.numOneTwoOn = new System.Windows.Forms.NumericUpDown();
            this.numOneTwoOff = new System.Windows.Forms.NumericUpDown();
            this.numAOn = new System.Windows.Forms.NumericUpDown();
            this.numAOff = new System.Windows.Forms.NumericUpDown();
            this.numBOn = new System.Windows.Forms.NumericUpDown();
            this.numBOff = new System.Windows.Forms.NumericUpDown();
            this.numCOn = new System.Windows.Forms.NumericUpDown();
            this.numCOff = new System.Windows.Forms.NumericUpDown();
            this.numDOn = new System.Windows.Forms.NumericUpDown();
            this.numDOff = new System.Windows.Forms.NumericUpDown();
            this.numEOn = new System.Windows.Forms.NumericUpDown();
            this.numEOff = new System.Windows.Forms.NumericUpDown();
            this.numThrottleMin = new System.Windows.Forms.NumericUpDown();
            this.numThrottleMax = new System.Windows.Forms.NumericUpDown();
            this.cbOverrideThrottle = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // labelOn
            this.labelOn.AutoSize = true;
            this.labelOn.Location = new System.Drawing.Point(90, 12);
            this.labelOn.Name = "labelOn";
            this.labelOn.Text = "On";
            // labelOff
            this.labelOff.AutoSize = true;
            this.labelOff.Location = new System.Drawing.Point(170, 12);
            this.labelOff.Name = "labelOff";
            this.labelOff.Text = "Off";
            // labelAP
            this.labelAP.AutoSize = true;
            this.labelAP.Location = new System.Drawing.Point(12, 34);
            this.labelAP.Name = "labelAP";
            this.labelAP.Text = "AP";
            // numAPOn
            this.numAPOn.Location = new System.Drawing.Point(90, 32);
            this.numAPOn.Maximum = 99999;
            this.numAPOn.Minimum = -99999;
            this.numAPOn.Name = "numAPOn";
            this.numAPOn.Size = new System.Drawing.Size(70, 20);
            this.numAPOn.TabIndex = 0;
            // numAPOff
            this.numAPOff.Location = new System.Drawing.Point(170, 32);
            this.numAPOff.Maximum = 99999;
            this.numAPOff.Minimum = -99999;
            this.numAPOff.Name = "numAPOff";
            this.numAPOff.Size = new System.Drawing.Size(70, 20);
            this.numAPOff.TabIndex = 1;
            // labelFD
            this.labelFD.AutoSize = true;
            this.labelFD.Location = new System.Drawing.Point(12, 60);
            this.labelFD.Name = "labelFD";
            this.labelFD.Text = "FD";
            // numFDOn
            this.numFDOn.Location = new System.Drawing.Point(90, 58);
            this.numFDOn.Maximum = 99999;
            this.numFDOn.Minimum = -99999;
            this.numFDOn.Name = "numFDOn";
            this.numFDOn.Size = new System.Drawing.Size(70, 20);
            this.numFDOn.TabIndex = 2;
            // numFDOff
            this.numFDOff.Location = new System.Drawing.Point(170, 58);
            this.numFDOff.Maximum = 99999;
            this.numFDOff.Minimum = -99999;
            this.numFDOff.Name = "numFDOff";
            this.numFDOff.Size = new System.Drawing.Size(70, 20);
            this.numFDOff.TabIndex = 3;
            // labelFuelCutoff
            this.labelFuelCutoff.AutoSize = true;
            this.labelFuelCutoff.Location = new System.Drawing.Point(12, 86);
            this.labelFuelCutoff.Name = "labelFuelCutoff";
            this.labelFuelCutoff.Text = "Fuel Cutoff";
            // numFuelCutoffOn
            this.numFuelCutoffOn.Location = new System.Drawing.Point(90, 84);
            this.numFuelCutoffOn.Maximum = 99999;
            this.numFuelCutoffOn.Minimum = -99999;
            this.numFuelCutoffOn.Name = "numFuelCutoffOn";
            this.numFuelCutoffOn.Size = new System.Drawing.Size(70, 20);
            this.numFuelCutoffOn.TabIndex = 4;
            // numFuelCutoffOff
            this.numFuelCutoffOff.Location = new System.Drawing.Point(170, 84);
            this.numFuelCutoffOff.Maximum = 99999;
            this.numFuelCutoffOff.Minimum = -99999;
            this.numFuelCutoffOff.Name = "numFuelCutoffOff";
            this.numFuelCutoffOff.Size = new System.Drawing.Size(70, 20);
            this.numFuelCutoffOff.TabIndex = 5;
            // labelRotorBrake
            this.labelRotorBrake.AutoSize = true;
            this.labelRotorBrake.Location = new System.Drawing.Point(12, 112);
            this.labelRotorBrake.Name = "labelRotorBrake";
            this.labelRotorBrake.Text = "Rotor Brake";
            // numRotorBrakeOn
            this.numRotorBrakeOn.Location = new System.Drawing.Point(90, 110);
            this.numRotorBrakeOn.Maximum = 99999;
            this.numRotorBrakeOn.Minimum = -99999;
            this.numRotorBrakeOn.Name = "numRotorBrakeOn";
            this.numRotorBrakeOn.Size = new System.Drawing.Size(70, 20);
            this.numRotorBrakeOn.TabIndex = 6;
            // numRotorBrakeOff
            this.numRotorBrakeOff.Location = new System.Drawing.Point(170, 110);
            this.numRotorBrakeOff.Maximum = 99999;
            this.numRotorBrakeOff.Minimum = -99999;
            this.numRotorBrakeOff.Name = "numRotorBrakeOff";
            this.numRotorBrakeOff.Size = new System.Drawing.Size(70, 20);
            this.numRotorBrakeOff.TabIndex = 7;
            // labelHSI
            this.labelHSI.AutoSize = true;
            this.labelHSI.Location = new System.Drawing.Point(12, 138);
            this.labelHSI.Name = "labelHSI";
            this.labelHSI.Text = "HSI";
            // numHSIOn
            this.numHSIOn.Location = new System.Drawing.Point(90, 136);
            this.numHSIOn.Maximum = 99999;
            this.numHSIOn.Minimum = -99999;
            this.numHSIOn.Name = "numHSIOn";
            this.numHSIOn.Size = new System.Drawing.Size(70, 20);
            this.numHSIOn.TabIndex = 8;
            // numHSIOff
            this.numHSIOff.Location = new System.Drawing.Point(170, 136);
            this.numHSIOff.Maximum = 99999;
            this.numHSIOff.Minimum = -99999;
            this.numHSIOff.Name = "numHSIOff";
            this.numHSIOff.Size = new System.Drawing.Size(70, 20);
            this.numHSIOff.TabIndex = 9;
            // labelARC
            this.labelARC.AutoSize = true;
            this.labelARC.Location = new System.Drawing.Point(12, 164);
            this.labelARC.Name = "labelARC";
            this.labelARC.Text = "ARC";
            // numARCOn
            this.numARCOn.Location = new System.Drawing.Point(90, 162);
            this.numARCOn.Maximum = 99999;
            this.numARCOn.Minimum = -99999;
            this.numARCOn.Name = "numARCOn";
            this.numARCOn.Size = new System.Drawing.Size(70, 20);
            this.numARCOn.TabIndex = 10;
            // numARCOff
            this.numARCOff.Location = new System.Drawing.Point(170, 162);
            this.numARCOff.Maximum = 99999;
            this.numARCOff.Minimum = -99999;
            this.numARCOff.Name = "numARCOff";
            this.numARCOff.Size = new System.Drawing.Size(70, 20);
            this.numARCOff.TabIndex = 11;
            // labelNAV
            this.labelNAV.AutoSize = true;
            this.labelNAV.Location = new System.Drawing.Point(12, 190);
            this.labelNAV.Name = "labelNAV";
            this.labelNAV.Text = "NAV";
            // numNAVOn
            this.numNAVOn.Location = new System.Drawing.Point(90, 188);
            this.numNAVOn.Maximum = 99999;
            this.numNAVOn.Minimum = -99999;
            this.numNAVOn.Name = "numNAVOn";
            this.numNAVOn.Size = new System.Drawing.Size(70, 20);
            this.numNAVOn.TabIndex = 12;
            // numNAVOff
            this.numNAVOff.Location = new System.Drawing.Point(170, 188);
            this.numNAVOff.Maximum = 99999;
            this.numNAVOff.Minimum = -99999;
            this.numNAVOff.Name = "numNAVOff";
            this.numNAVOff.Size = new System.Drawing.Size(70, 20);
            this.numNAVOff.TabIndex = 13;
            // labelOneTwo
            this.labelOneTwo.AutoSize = true;
            this.labelOneTwo.Location = new System.Drawing.Point(12, 216);
            this.labelOneTwo.Name = "labelOneTwo";
            this.labelOneTwo.Text = "1-2";
            // numOneTwoOn
            this.numOneTwoOn.Location = new System.Drawing.Point(90, 214);
            this.numOneTwoOn.Maximum = 99999;
            this.numOneTwoOn.Minimum = -99999;
            this.numOneTwoOn.Name = "numOneTwoOn";
            this.numOneTwoOn.Size = new System.Drawing.Size(70, 20);
            this.numOneTwoOn.TabIndex = 14;
            // numOneTwoOff
            this.numOneTwoOff.Location = new System.Drawing.Point(170, 214);
            this.numOneTwoOff.Maximum = 99999;
            this.numOneTwoOff.Minimum = -99999;
            this.numOneTwoOff.Name = "numOneTwoOff";
            this.numOneTwoOff.Size = new System.Drawing.Size(70, 20);
            this.numOneTwoOff.TabIndex = 15;
            // labelA
            this.labelA.AutoSize = true;
            this.labelA.Location = new System.Drawing.Point(12, 242);
            this.labelA.Name = "labelA";
            this.labelA.Text = "A";
            // numAOn
            this.numAOn.Location = new System.Drawing.Point(90, 240);
            this.numAOn.Maximum = 99999;
            this.numAOn.Minimum = -99999;
            this.numAOn.Name = "numAOn";
            this.numAOn.Size = new System.Drawing.Size(70, 20);
            this.numAOn.TabIndex = 16;
            // numAOff
            this.numAOff.Location = new System.Drawing.Point(170, 240);
            this.numAOff.Maximum = 99999;
            this.numAOff.Minimum = -99999;
            this.numAOff.Name = "numAOff";
            this.numAOff.Size = new System.Drawing.Size(70, 20);
            this.numAOff.TabIndex = 17;
            // labelB
            this.labelB.AutoSize = true;
            this.labelB.Location = new System.Drawing.Point(12, 268);
            this.labelB.Name = "labelB";
            this.labelB.Text = "B";
            // numBOn
            this.numBOn.Location = new System.Drawing.Point(90, 266);
            this.numBOn.Maximum = 99999;
            this.numBOn.Minimum = -99999;
            this.numBOn.Name = "numBOn";
            this.numBOn.Size = new System.Drawing.Size(70, 20);
            this.numBOn.TabIndex = 18;
            // numBOff
            this.numBOff.Location = new System.Drawing.Point(170, 266);
            this.numBOff.Maximum = 99999;
            this.numBOff.Minimum = -99999;
            this.numBOff.Name = "numBOff";
            this.numBOff.Size = new System.Drawing.Size(70, 20);
            this.numBOff.TabIndex = 19;
            // labelC
            this.labelC.AutoSize = true;
            this.labelC.Location = new System.Drawing.Point(12, 294);
            this.labelC.Name = "labelC";
            this.labelC.Text = "C";
            // numCOn
            this.numCOn.Location = new System.Drawing.Point(90, 292);
            this.numCOn.Maximum = 99999;
            this.numCOn.Minimum = -99999;
            this.numCOn.Name = "numCOn";
            this.numCOn.Size = new System.Drawing.Size(70, 20);
            this.numCOn.TabIndex = 20;
            // numCOff
            this.numCOff.Location = new System.Drawing.Point(170, 292);
            this.numCOff.Maximum = 99999;
            this.numCOff.Minimum = -99999;
            this.numCOff.Name = "numCOff";
            this.numCOff.Size = new System.Drawing.Size(70, 20);
            this.numCOff.TabIndex = 21;
            // labelD
            this.labelD.AutoSize = true;
            this.labelD.Location = new System.Drawing.Point(12, 320);
            this.labelD.Name = "labelD";
            this.labelD.Text = "D";
            // numDOn
            this.numDOn.Location = new System.Drawing.Point(90, 318);
            this.numDOn.Maximum = 99999;
            this.numDOn.Minimum = -99999;
            this.numDOn.Name = "numDOn";
            this.numDOn.Size = new System.Drawing.Size(70, 20);
            this.numDOn.TabIndex = 22;
            // numDOff
            this.numDOff.Location = new System.Drawing.Point(170, 318);
            this.numDOff.Maximum = 99999;
            this.numDOff.Minimum = -99999;
            this.numDOff.Name = "numDOff";
            this.numDOff.Size = new System.Drawing.Size(70, 20);
            this.numDOff.TabIndex = 23;
            // labelE
            this.labelE.AutoSize = true;
            this.labelE.Location = new System.Drawing.Point(12, 346);
            this.labelE.Name = "labelE";
            this.labelE.Text = "E";
            // numEOn
            this.numEOn.Location = new System.Drawing.Point(90, 344);
            this.numEOn.Maximum = 99999;
            this.numEOn.Minimum = -99999;
            this.numEOn.Name = "numEOn";
            this.numEOn.Size = new System.Drawing.Size(70, 20);
            this.numEOn.TabIndex = 24;
            // numEOff
            this.numEOff.Location = new System.Drawing.Point(170, 344);
            this.numEOff.Maximum = 99999;
            this.numEOff.Minimum = -99999;
            this.numEOff.Name = "numEOff";
            this.numEOff.Size = new System.Drawing.Size(70, 20);
            this.numEOff.TabIndex = 25;
            // cbOverrideThrottle
            this.cbOverrideThrottle.AutoSize = true;
            this.cbOverrideThrottle.Location = new System.Drawing.Point(12, 376);
            this.cbOverrideThrottle.Name = "cbOverrideThrottle";
            this.cbOverrideThrottle.TabIndex = 26;
            this.cbOverrideThrottle.Text = "Override Throttle";
            // labelThrottleMin
            this.labelThrottleMin.AutoSize = true;
            this.labelThrottleMin.Location = new System.Drawing.Point(12, 402);
            this.labelThrottleMin.Name = "labelThrottleMin";
            this.labelThrottleMin.Text = "Throttle Min";
            // numThrottleMin
            this.numThrottleMin.DecimalPlaces = 2;
            this.numThrottleMin.Location = new System.Drawing.Point(82, 400);
            this.numThrottleMin.Maximum = 99999;
            this.numThrottleMin.Minimum = -99999;
            this.numThrottleMin.Name = "numThrottleMin";
            this.numThrottleMin.Size = new System.Drawing.Size(50, 20);
            this.numThrottleMin.TabIndex = 27;
            // labelThrottleMax
            this.labelThrottleMax.AutoSize = true;
            this.labelThrottleMax.Location = new System.Drawing.Point(137, 402);
            this.labelThrottleMax.Name = "labelThrottleMax";
            this.labelThrottleMax.Text = "Throttle Max";
            // numThrottleMax
            this.numThrottleMax.DecimalPlaces = 2;
            this.numThrottleMax.Location = new System.Drawing.Point(207, 400);
            this.numThrottleMax.Maximum = 99999;
            this.numThrottleMax.Minimum = -99999;
            this.numThrottleMax.Name = "numThrottleMax";
            this.numThrottleMax.Size = new System.Drawing.Size(50, 20);
            this.numThrottleMax.TabIndex = 28;
            // btnOK
            this.btnOK.Location = new System.Drawing.Point(90, 436);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 29;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // btnCancel
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(175, 436);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 30;
            this.btnCancel.Text = "Cancel";
            // CustomizeButtons
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(262, 471);
            this.Controls.Add(this.labelOn);
            this.Controls.Add(this.labelOff);
            this.Controls.Add(this.labelAP);
            this.Controls.Add(this.labelFD);
            this.Controls.Add(this.labelFuelCutoff);
            this.Controls.Add(this.labelRotorBrake);
            this.Controls.Add(this.labelHSI);
            this.Controls.Add(this.labelARC);
            this.Controls.Add(this.labelNAV);
            this.Controls.Add(this.labelOneTwo);
            this.Controls.Add(this.labelA);
            this.Controls.Add(this.labelB);
            this.Controls.Add(this.labelC);
            this.Controls.Add(this.labelD);
            this.Controls.Add(this.labelE);
            this.Controls.Add(this.labelThrottleMin);
            this.Controls.Add(this.labelThrottleMax);
            this.Controls.Add(this.numAPOn);
            this.Controls.Add(this.numAPOff);
            this.Controls.Add(this.numFDOn);
            this.Controls.Add(this.numFDOff);
            this.Controls.Add(this.numFuelCutoffOn);
            this.Controls.Add(this.numFuelCutoffOff);
            this.Controls.Add(this.numRotorBrakeOn);
            this.Controls.Add(this.numRotorBrakeOff);
            this.Controls.Add(this.numHSIOn);
            this.Controls.Add(this.numHSIOff);
            this.Controls.Add(this.numARCOn);
            this.Controls.Add(this.numARCOff);
            this.Controls.Add(this.numNAVOn);
            this.Controls.Add(this.numNAVOff);
            this.Controls.Add(this.numOneTwoOn);
            this.Controls.Add(this.numOneTwoOff);
            this.Controls.Add(this.numAOn);
            this.Controls.Add(this.numAOff);
            this.Controls.Add(this.numBOn);
            this.Controls.Add(this.numBOff);
            this.Controls.Add(this.numCOn);
            this.Controls.Add(this.numCOff);
            this.Controls.Add(this.numDOn);
            this.Controls.Add(this.numDOff);
            this.Controls.Add(this.numEOn);
            this.Controls.Add(this.numEOff);
            this.Controls.Add(this.numThrottleMin);
            this.Controls.Add(this.numThrottleMax);
            this.Controls.Add(this.cbOverrideThrottle);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomizeButtons";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Customize Buttons";
            this.Load += new System.EventHandler(this.CustomizeButtons_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void CustomizeButtons_Load(object sender, EventArgs e)
        {
            numAPOn.Value = APOn;
            numAPOff.Value = APOff;
            numFDOn.Value = FDOn;
            numFDOff.Value = FDOff;
            numFuelCutoffOn.Value = FUELCUTOFFOn;
            numFuelCutoffOff.Value = FUELCUTOFFOff;
            numRotorBrakeOn.Value = ROTORBRAKEOn;
            numRotorBrakeOff.Value = ROTORBRAKEOff;
            numHSIOn.Value = HSIOn;
            numHSIOff.Value = HSIOff;
            numARCOn.Value = ARCOn;
            numARCOff.Value = ARCOff;
            numNAVOn.Value = NAVOn;
            numNAVOff.Value = NAVOff;
            numOneTwoOn.Value = OneTwoOn;
            numOneTwoOff.Value = OneTwoOff;
            numAOn.Value = AOn;
            numAOff.Value = AOff;
            numBOn.Value = BOn;
            numBOff.Value = BOff;
            numCOn.Value = COn;
            numCOff.Value = COff;
            numDOn.Value = DOn;
            numDOff.Value = DOff;
            numEOn.Value = EOn;
            numEOff.Value = EOff;
            cbOverrideThrottle.Checked = OVERRIDETHROTTLE;
            numThrottleMin.Value = (decimal)THROTTLEMin;
            numThrottleMax.Value = (decimal)THROTTLEMax;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            APOn = (int)numAPOn.Value;
            APOff = (int)numAPOff.Value;
            FDOn = (int)numFDOn.Value;
            FDOff = (int)numFDOff.Value;
            FUELCUTOFFOn = (int)numFuelCutoffOn.Value;
            FUELCUTOFFOff = (int)numFuelCutoffOff.Value;
            ROTORBRAKEOn = (int)numRotorBrakeOn.Value;
            ROTORBRAKEOff = (int)numRotorBrakeOff.Value;
            HSIOn = (int)numHSIOn.Value;
            HSIOff = (int)numHSIOff.Value;
            ARCOn = (int)numARCOn.Value;
            ARCOff = (int)numARCOff.Value;
            NAVOn = (int)numNAVOn.Value;
            NAVOff = (int)numNAVOff.Value;
            OneTwoOn = (int)numOneTwoOn.Value;
            OneTwoOff = (int)numOneTwoOff.Value;
            AOn = (int)numAOn.Value;
            AOff = (int)numAOff.Value;
            BOn = (int)numBOn.Value;
            BOff = (int)numBOff.Value;
            COn = (int)numCOn.Value;
            COff = (int)numCOff.Value;
            DOn = (int)numDOn.Value;
            DOff = (int)numDOff.Value;
            EOn = (int)numEOn.Value;
            EOff = (int)numEOff.Value;
            OVERRIDETHROTTLE = cbOverrideThrottle.Checked;
            THROTTLEMin = (double)numThrottleMin.Value;
            THROTTLEMax = (double)numThrottleMax.Value;
            DialogResult = DialogResult.OK;
        }
    }
}

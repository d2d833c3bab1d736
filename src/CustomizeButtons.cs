/*
 * A modal dialog that edits integer On and Off values for thirteen named buttons, plus an
 * override-throttle flag and a throttle range with two decimals. The caller fills the public
 * fields and then shows the form. The Load handler copies the fields into the controls, and OK
 * copies the controls back and closes with DialogResult.OK. Cancel closes without touching any
 * field, so every field keeps what the caller set. All controls are built in code, one row per
 * button, through AddRow, AddLabel and AddNum.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanvaLio
{
    public class CustomizeButtons : Form
    {
        /// <summary>
        /// These public fields are both the dialog's input and its output: the Load handler reads
        /// them, and only btnOK_Click overwrites them.
        /// </summary>
        public int APOff, APOn, FDOff, FDOn, FUELCUTOFFOff, FUELCUTOFFOn, ROTORBRAKEOff, ROTORBRAKEOn;
        public bool OVERRIDETHROTTLE;
        public double THROTTLEMin, THROTTLEMax;
        public int HSIOn, HSIOff, ARCOn, ARCOff, NAVOn, NAVOff, OneTwoOn, OneTwoOff;
        public int AOn, AOff, BOn, BOff, COn, COff, DOn, DOff, EOn, EOff;

        /// <summary>
        /// AddRow creates each pair, and the Load handler and btnOK_Click read them. The row index
        /// passed to AddRow fixes where the pair sits on screen.
        /// </summary>
        private NumericUpDown numAPOn, numAPOff, numFDOn, numFDOff, numFuelCutoffOn, numFuelCutoffOff;
        private NumericUpDown numRotorBrakeOn, numRotorBrakeOff, numHSIOn, numHSIOff, numARCOn, numARCOff;
        private NumericUpDown numNAVOn, numNAVOff, numOneTwoOn, numOneTwoOff;
        private NumericUpDown numAOn, numAOff, numBOn, numBOff, numCOn, numCOff, numDOn, numDOff, numEOn, numEOff;
        private NumericUpDown numThrottleMin, numThrottleMax;
        private CheckBox cbOverrideThrottle;
        private Button btnOK, btnCancel;

        public CustomizeButtons()
        {
            AddLabel("On", 90, 12);
            AddLabel("Off", 170, 12);
            AddRow(0, "AP", out numAPOn, out numAPOff);
            AddRow(1, "FD", out numFDOn, out numFDOff);
            AddRow(2, "Fuel Cutoff", out numFuelCutoffOn, out numFuelCutoffOff);
            AddRow(3, "Rotor Brake", out numRotorBrakeOn, out numRotorBrakeOff);
            AddRow(4, "HSI", out numHSIOn, out numHSIOff);
            AddRow(5, "ARC", out numARCOn, out numARCOff);
            AddRow(6, "NAV", out numNAVOn, out numNAVOff);
            AddRow(7, "1-2", out numOneTwoOn, out numOneTwoOff);
            AddRow(8, "A", out numAOn, out numAOff);
            AddRow(9, "B", out numBOn, out numBOff);
            AddRow(10, "C", out numCOn, out numCOff);
            AddRow(11, "D", out numDOn, out numDOff);
            AddRow(12, "E", out numEOn, out numEOff);

            // This sits below the last row. Row 12 (E) is at y = 32 + 26 * 12 = 344, so the
            // checkbox goes at 376, the throttle boxes at 400 and the buttons at 436, all inside
            // the 471-pixel client height.
            cbOverrideThrottle = new CheckBox { Text = "Override Throttle", AutoSize = true, Location = new Point(12, 376) };
            Controls.Add(cbOverrideThrottle);
            AddLabel("Throttle Min", 12, 402);
            numThrottleMin = AddNum(82, 400, 50, 2);
            AddLabel("Throttle Max", 137, 402);
            numThrottleMax = AddNum(207, 400, 50, 2);

            btnOK = new Button { Text = "OK", Location = new Point(90, 436), Size = new Size(75, 23) };
            // OK has no DialogResult of its own. Its handler therefore copies the values first and
            // then sets DialogResult, which closes the modal form.
            btnOK.Click += new EventHandler(btnOK_Click);
            // Cancel's DialogResult closes the form directly with no handler, so no field changes.
            btnCancel = new Button { Text = "Cancel", Location = new Point(175, 436), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            // Enter triggers OK and Esc triggers Cancel.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(262, 471);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Customize Buttons";
            // Load fires once, when the form is first shown, so the caller must set the fields
            // before showing it.
            Load += new EventHandler(CustomizeButtons_Load);
        }

        private void AddLabel(string text, int x, int y)
        {
            Controls.Add(new Label { Text = text, AutoSize = true, Location = new Point(x, y) });
        }

        private NumericUpDown AddNum(int x, int y, int width, int decimals)
        {
            // Every box accepts -99999 to 99999. Assigning a Value outside that range throws
            // ArgumentOutOfRangeException, so a field outside it makes the Load handler fail.
            NumericUpDown num = new NumericUpDown { DecimalPlaces = decimals, Minimum = -99999, Maximum = 99999,
                                                    Location = new Point(x, y), Size = new Size(width, 20) };
            Controls.Add(num);
            return num;
        }

        /// <summary>One button: its name, then the On and Off values, 26 pixels below the row before.</summary>
        private void AddRow(int row, string button, out NumericUpDown on, out NumericUpDown off)
        {
            // Example: row 3 (Rotor Brake) gets y = 32 + 78 = 110. The label sits 2 pixels lower
            // so it lines up with the text of the boxes at x 90 and 170.
            int y = 32 + 26 * row;
            AddLabel(button, 12, y + 2);
            on = AddNum(90, y, 70, 0);
            off = AddNum(170, y, 70, 0);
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
            // The double becomes a decimal for the two-decimal box, so 0.5 shows as 0.50.
            numThrottleMin.Value = (decimal)THROTTLEMin;
            numThrottleMax.Value = (decimal)THROTTLEMax;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The button boxes have 0 decimal places, so the decimal-to-int cast returns the whole
            // number shown.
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

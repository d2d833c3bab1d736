/*
 * A modal dialog that edits four float settings (Min, Max, Slow and Fast) and a Wrap flag for each
 * of five dials: HDG, CRS, MDI, NAV1 and NAV2. The caller sets the public fields and shows the
 * form. The Load handler copies the fields into the controls, and OK copies the controls back and
 * closes with DialogResult.OK. Cancel closes without changing any field. The grid is built in
 * code: a header row of column names, then one AddRow call per dial that places four number boxes
 * and a checkbox under the headers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanvaLio
{
    public class CustomizeDials : Form
    {
        /// <summary>
        /// These fields are input and output alike; only btnOK_Click overwrites them.
        /// </summary>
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

        private NumericUpDown numMinHDG, numMaxHDG, numSlowHDG, numFastHDG;
        private NumericUpDown numMinCRS, numMaxCRS, numSlowCRS, numFastCRS;
        private NumericUpDown numMinMDI, numMaxMDI, numSlowMDI, numFastMDI;
        private NumericUpDown numMinNAV1, numMaxNAV1, numSlowNAV1, numFastNAV1;
        private NumericUpDown numMinNAV2, numMaxNAV2, numSlowNAV2, numFastNAV2;
        private CheckBox cbWrapHDG, cbWrapCRS, cbWrapMDI, cbWrapNAV1, cbWrapNAV2;
        private Button btnOK, btnCancel;

        public CustomizeDials()
        {
            // Headers go at x = 60 + 80 * c, that is 60, 140, 220, 300 and 380. AddRow uses the
            // same x values for the boxes and the Wrap checkbox, so the order of these names must
            // match AddRow's.
            string[] columns = { "Min", "Max", "Slow", "Fast", "Wrap" };
            for (int c = 0; c < columns.Length; c++)
                AddLabel(columns[c], 60 + 80 * c, 12);
            AddRow(0, "HDG", out numMinHDG, out numMaxHDG, out numSlowHDG, out numFastHDG, out cbWrapHDG);
            AddRow(1, "CRS", out numMinCRS, out numMaxCRS, out numSlowCRS, out numFastCRS, out cbWrapCRS);
            AddRow(2, "MDI", out numMinMDI, out numMaxMDI, out numSlowMDI, out numFastMDI, out cbWrapMDI);
            AddRow(3, "NAV1", out numMinNAV1, out numMaxNAV1, out numSlowNAV1, out numFastNAV1, out cbWrapNAV1);
            AddRow(4, "NAV2", out numMinNAV2, out numMaxNAV2, out numSlowNAV2, out numFastNAV2, out cbWrapNAV2);

            // The last row (NAV2, row 4) sits at y = 32 + 28 * 4 = 144, so buttons at 180 clear
            // it. The 420-pixel width leaves room to the right of the Wrap column at 380.
            btnOK = new Button { Text = "OK", Location = new Point(230, 180), Size = new Size(75, 23) };
            // OK has no DialogResult, so this handler copies the values back before it sets
            // DialogResult and closes the form. Cancel closes through its own DialogResult with no
            // handler.
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel = new Button { Text = "Cancel", Location = new Point(315, 180), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(420, 215);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Customize Dials";
            Load += new EventHandler(CustomizeDials_Load);
        }

        private void AddLabel(string text, int x, int y)
        {
            Controls.Add(new Label { Text = text, AutoSize = true, Location = new Point(x, y) });
        }

        private NumericUpDown AddNum(int x, int y)
        {
            // Every box allows -99999 to 99999 with two decimals. Assigning a field outside that
            // range in the Load handler throws ArgumentOutOfRangeException.
            NumericUpDown num = new NumericUpDown { DecimalPlaces = 2, Minimum = -99999, Maximum = 99999,
                                                    Location = new Point(x, y), Size = new Size(70, 20) };
            Controls.Add(num);
            return num;
        }

        /// <summary>One dial: its name, then Min, Max, Slow, Fast and the Wrap box, 28 pixels below the row before.</summary>
        private void AddRow(int row, string dial, out NumericUpDown min, out NumericUpDown max,
                            out NumericUpDown slow, out NumericUpDown fast, out CheckBox wrap)
        {
            int y = 32 + 28 * row;
            AddLabel(dial, 12, y + 2);
            min = AddNum(60, y);
            max = AddNum(140, y);
            slow = AddNum(220, y);
            fast = AddNum(300, y);
            // The checkbox has no text; the Wrap header above it labels it.
            wrap = new CheckBox { AutoSize = true, Location = new Point(380, y + 2) };
            Controls.Add(wrap);
        }

        /// <summary>
        /// This runs once, when the form is first shown, so the caller must set the fields before
        /// showing it.
        /// </summary>
        private void CustomizeDials_Load(object sender, EventArgs e)
        {
            // The float becomes a decimal, so 1.5f shows as 1.50.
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
            // The decimal shown is converted to the nearest float, so a value such as 0.1 returns
            // as the float closest to 0.1.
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

/*
 * An empty form with a 300 by 200 client area, titled Elite AP4000 Buttons.
 */
using System.Windows.Forms;

namespace LanvaLio
{
    public class EliteAP4000ButtonWindow : Form
    {
        public EliteAP4000ButtonWindow()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // EliteAP4000ButtonWindow
            this.ClientSize = new System.Drawing.Size(300, 200);
            this.Name = "EliteAP4000ButtonWindow";
            this.Text = "Elite AP4000 Buttons";
            this.ResumeLayout(false);
        }
    }
}

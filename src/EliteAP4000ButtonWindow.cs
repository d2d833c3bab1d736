using System.Windows.Forms;

namespace LanvaLio
{
    // PLACEHOLDER (issue 7)
    public class EliteAP4000ButtonWindow : Form
    {
    }
}

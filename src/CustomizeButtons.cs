using System.Windows.Forms;

namespace LanvaLio
{
    // PLACEHOLDER (issue 7)
    public class CustomizeButtons : Form
    {
        public int APOff, APOn, FDOff, FDOn, FUELCUTOFFOff, FUELCUTOFFOn, ROTORBRAKEOff, ROTORBRAKEOn;
        public bool OVERRIDETHROTTLE;
        public double THROTTLEMin, THROTTLEMax;
        public int HSIOn, HSIOff, ARCOn, ARCOff, NAVOn, NAVOff, OneTwoOn, OneTwoOff;
        public int AOn, AOff, BOn, BOff, COn, COff, DOn, DOff, EOn, EOff;
    }
}

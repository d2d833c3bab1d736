using System.Windows.Forms;

namespace LanvaLio
{
    // PLACEHOLDER (issue 7)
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
    }
}

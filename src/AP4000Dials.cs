/*
 * Stores current dial readings plus, for five dials, a minimum, maximum, slow and fast amount and
 * a wrap flag, all as shared mutable statics. No range group here is named for DECHEIGHT.
 */
namespace LanvaLio
{
    internal struct AP4000Dials
    {
        /// <summary>
        /// Starts false and nothing in this struct sets it, so the readings below stay at 0 until
        /// other code assigns them.
        /// </summary>
        public static bool isInitialized = false;

        public static float NAV1OBS = 0;
        public static float NAV2OBS = 0;
        public static float HSICRS = 0;
        public static float ADFCRD = 0;
        public static float DECHEIGHT = 0;
        public static float APHDGSEL = 0;

        /// <summary>
        /// Every range group here spans 0 to 360 with slow 1, fast 10 and wrap on; literals such as
        /// 10 are int constants that convert exactly to float.
        /// </summary>
        public static float minMDI = 0f;
        public static float maxMDI = 360f;
        public static float slowMDI = 1f;
        public static float fastMDI = 10;
        public static bool wrapMDI = true;

        public static float minNAV1 = 0f;
        public static float maxNAV1 = 360f;
        public static float slowNAV1 = 1f;
        public static float fastNAV1 = 10;
        public static bool wrapNAV1 = true;

        public static float minNAV2 = 0f;
        public static float maxNAV2 = 360f;
        public static float slowNAV2 = 1f;
        public static float fastNAV2 = 10;
        public static bool wrapNAV2 = true;

        public static float minCRS = 0f;
        public static float maxCRS = 360f;
        public static float slowCRS = 1f;
        public static float fastCRS = 10;
        public static bool wrapCRS = true;

        public static float minHDG = 0f;
        public static float maxHDG = 360f;
        public static float slowHDG = 1f;
        public static float fastHDG = 10;
        public static bool wrapHDG = true;
    }
}

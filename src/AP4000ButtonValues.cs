/*
 * Holds process-wide On/Off codes, a throttle flag and a throttle range as shared statics that
 * code can read when setting or comparing control states. Every member is a mutable static field,
 * so one assignment changes the value for all readers.
 */
namespace LanvaLio
{
    internal struct AP4000ButtonValues
    {
        public static int APOn = 2;
        public static int APOff = 0;
        public static int FDOn = 1;
        public static int FDOff = 0;
        public static int FUELCUTTOFFOff = 0;
        public static int FUELCUTTOFFOn = 4;
        public static int ROTORBRAKEOn = 1;
        public static int ROTORBRAKEOff = 0;
        public static bool OVERRIDETHROTTLE = false;
        public static double THROTTLEMin = 0;
        public static double THROTTLEMax = 100;

        public static int HSIOn = 2;
        public static int HSIOff = 0;
        public static int ARCOn = 1;
        public static int ARCOff = 0;
        public static int NAVOn = 2;
        public static int NAVOff = 0;
        /// <summary>
        /// ONETWOOn is 0 and ONETWOOff is 1, the reverse of the other pairs, so comparisons should
        /// use these fields rather than assume On is the larger value.
        /// </summary>
        public static int ONETWOOn = 0;
        public static int ONETWOOff = 1;

        public static int AOn = 1;
        public static int AOff = 0;
        public static int BOn = 1;
        public static int BOff = 0;
        public static int COn = 1;
        public static int COff = 0;
        public static int DOn = 1;
        public static int DOff = 0;
        public static int EOn = 1;
        public static int EOff = 0;
    }
}

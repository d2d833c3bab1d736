/*
 * Names identifier strings for levers, trims and switches; unlike the command tokens, none of them
 * ends in + or -.
 */
namespace LanvaLio
{
    struct ProPanel3SendIDs
    {
        public static string LeftThrottle = "ETHRLEFT";
        public static string RightThrottle = "ETHRRGHT";
        public static string LeftProp = "EPROPLEFT";
        public static string RightProp = "EPROPRGHT";
        public static string LeftMixture = "EMIXLEFT";
        public static string RightMixture = "EMIXRGHT";
        public static string RudderTrim = "RDDRTRM";
        public static string PitotPilot = "PITOT";
        public static string PitotCopilot = "PITOT2";
        public static string ParkingBrake = "PARKBRK";
        public static string ElevatorTrim = "ELEVTRM"; 
        /// <summary>
        /// Right-side spellings differ: the throttle, prop and mixture IDs use RGHT, but REVRRIGHT
        /// uses RIGHT, so compare against these exact strings.
        /// </summary>
        public static string ReverseLeft = "REVRLEFT";
        public static string ReverseRight = "REVRRIGHT";
        public static string AutoFeather = "FEATHR";

        public static string CarenadoMasterSwitch = "CAMSTR";
        public static string CarenadoEHSIPower = "EHSIPWR"; 
    }
}

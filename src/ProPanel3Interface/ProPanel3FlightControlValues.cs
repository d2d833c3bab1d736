/*
 * Keeps the current control positions and lever modes as shared static doubles and ints that any
 * code can read or overwrite.
 */
namespace LanvaLio
{
    struct ProPanel3FlightControlValues
    {
        /// <summary>
        /// Pitch and Roll start at 64, while the other positions start at 0.
        /// </summary>
        public static double Pitch = 64;
        public static double Roll = 64;
        public static double ThrottleLeft = 0;
        public static double ThrottleRight = 0;
        public static double PropLeft = 0;
        public static double PropRight = 0;
        public static double MixtureLeft = 0;
        public static double MixtureRight = 0;
        public static double RudderTrim = 0;
        public static double ElevatorTrim = 0;


        public static int ThrottleLeftMode = 1;
        public static int ThrottleRightMode = 1;

        public static double PropMax = 0;
        public static double PropMin = 0;

    }
}

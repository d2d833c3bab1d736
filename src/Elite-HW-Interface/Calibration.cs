/*
 * Static calibration state for the rudder pedals and the TH-100 throttle. In Config mode,
 * Elite.calibrateAxis widens each Min/Max pair toward raw readings. In Running mode, scaleAxis
 * maps readings through these pairs and uses each configured sensitivity as the curve exponent, so
 * 0.5 with exponent 2 gives 0.25.
 */
namespace LanvaLio
{
    struct RudderCalibration
    {
        public static int SensitivityRudder = 1;
        public static int SensitivityBrakes = 1;
        /// <summary>
        /// With a center of 63, scaleAxis maps 0..63 to -1..0 and 63..127 to 0..1. The toe brakes
        /// pass -1 as their center instead, so they run 0..1.
        /// </summary>
        public static float RudderCenterVal = 63f;
        public static float RudderMinVal = 0f;
        public static float RudderMaxVal = 127f;
        public static bool RudderReverse = false;
        public static float BrakeLeftMinVal = 0f;
        public static float BrakeLeftMaxVal = 127f;
        public static float BrakeRightMinVal = 0f;
        public static float BrakeRightMaxVal = 127f;
        public static bool BrakesReverse = false;
        public static float configuredRudderSensitivity = 1f;
        public static float configuredBrakesSensitivity = 1f;
    }

    struct TH100Calibration
    {
        public static int SensitivityThrottle = 1;
        public static float ThrottleMinVal = 0f;
        public static float ThrottleMaxVal = 255f;
        public static float configuredTH100ThrottleSensitivity = 1f;
    }

    struct TH100FlightControlValues
    {
        public static bool sentOveride = false;     // throttle override command sent to the simulator
    }
}

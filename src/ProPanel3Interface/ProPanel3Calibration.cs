/*
 * Holds lever and rudder trim calibration as public static fields, so there is one shared copy
 * that any code can read or change for all readers; the struct itself carries no instance data.
 */
using System;

namespace LanvaLio
{
    struct ProPanel3Calibration
    {
        public static int SensitivityThrottle = 1;    // Sensitivity of Throttle levers
        public static int SensitivityProp = 1;        // Sensitivity of Prop levers
        public static int SensitivityMixture = 1;     // Sensitivity of Mixture levers
        public static int SensitivityRudderTrim = 1;  // Sensitivity of Rudder Trim

        public static float QuadrantSensitivity = 1;

        /// <summary>
        /// Each lever side defaults to a 0 to 255 span, the throttle detent of 120 lies inside that
        /// span, and every Reverse flag starts false.
        /// </summary>
        public static float ThrottleLeftMinVal = 0;
        public static float ThrottleLeftMaxVal = 255;
        public static float ThrottleLeftDetent = 120;
        public static float ThrottleRightMinVal = 0;
        public static float ThrottleRightMaxVal = 255;
        public static float ThrottleRightDetent = 120;
        public static Boolean ThrottleReverse = false;

        public static float PropLeftMinVal = 0;
        public static float PropLeftMaxVal = 255;
        public static float PropRightMinVal = 0;
        public static float PropRightMaxVal = 255;
        public static Boolean PropReverse = false;

        public static float MixtureLeftMinVal = 0;
        public static float MixtureLeftMaxVal = 255;
        public static float MixtureRightMinVal = 0;
        public static float MixtureRightMaxVal = 255;
        public static Boolean MixtureReverse = false;

        /// <summary>
        /// Trim spans 0 to 127 by default, and the center of 63 sits just below the exact midpoint
        /// of 63.5.
        /// </summary>
        public static float RudderTrimCenterVal = 63;
        public static float RudderTrimMinVal = 0;
        public static float RudderTrimMaxVal = 127;

        /// <summary>
        /// These are float counterparts to the int Sensitivity fields above, and both sets start at
        /// 1; they are separate variables, so changing one set leaves the other as it was.
        /// </summary>
        public static float configuredThrottleSensitivity = 1;
        public static float configuredPropSensitivity = 1;
        public static float configuredMixtureSensitivity = 1;
        public static float configuredRudderTrimSensitivity = 1;

        public static float SLOPE = 0.01575f;
    }
}

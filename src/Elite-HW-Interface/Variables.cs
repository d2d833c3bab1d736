/*
 * Holds shared program state as static fields on structs, so each value lives once per process and
 * is read and written through the type name, never through a struct instance. The groups are timer
 * counters split into hours, minutes and seconds, per-device calibration flags, the attached FTDI
 * device list, landing-gear inputs for two panels, and double calibration values per axis. Every
 * field starts at zero, false or null until code assigns it.
 */
using FTD2XX_NET;

namespace LanvaLio
{
    struct AP4000Timers
    {
        public static int Flight_HR = 0;
        public static int Flight_MIN = 0;
        public static int Flight_SEC = 0;

        public static int Elapsed_HR = 0;
        public static int Elapsed_MIN = 0;
        public static int Elapsed_SEC = 0;

        /// <summary>
        /// The countdown keeps only minutes and seconds, with no hour field, unlike the flight and
        /// elapsed timers.
        /// </summary>
        public static int CountDown_MIN = 0;
        public static int CountDown_SEC = 0;

        public static int CountDown_START_MIN = 0;
        public static int CountDown_START_SEC = 0;
        public static bool CountDownRunning = false;

    }

    struct CalibrationFlags
    {
        public static bool Rudder = false;
        public static bool Yoke = false;
        public static bool RudderTrim = false;
        public static bool ThrottleQuadrant = false;
        public static bool TH100 = false;
    }

    
    struct AttachedEliteDevices
    {
        /// <summary>
        /// Starts as null rather than an empty array, so any read before assignment must handle
        /// null.
        /// </summary>
        public static FTDI.FT_DEVICE_INFO_NODE[] attachedDevices = null;
    }

    struct ProPanelInputValues
    {
        public static int GearFront = 0;
        public static int GearLeft = 0;
        public static int GearRight = 0;
    }

    /// <summary>
    /// Same fields as ProPanelInputValues but separate storage, so writing one panel's gear values
    /// leaves the other's unchanged.
    /// </summary>
    struct ProPanel3InputValues
    {
        public static int GearFront = 0;
        public static int GearLeft = 0;
        public static int GearRight = 0;
    }

    struct ThrottleCalibrateValues
    {

       public static double ThrottleLeft = 0;
       public static double ThrottleRight = 0;
       public static double PropLeft = 0;
       public static double PropRight = 0;
       public static double MixtureLeft = 0;
       public static double MixtureRight = 0;
    }

    struct RudderCalibrateValues
    {
       public static double Rudder = 0;
       public static double ToeLeft = 0;
       public static double ToeRight = 0;
    }

    struct YokeCalibrateValues
    {
       public static double Aileron = 0;
       public static double Elevator = 0;
    }

    struct RudderTrimCalibrateValues
    {
       public static double RudderTrim = 0;
    }

    struct TH100CalibrateValues
    {
       public static double Throttle = 0;
    }

}

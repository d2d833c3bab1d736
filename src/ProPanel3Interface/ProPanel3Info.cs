/*
 * Holds the single FTDI device object plus shared connection and aircraft setup state as mutable
 * statics; the FTD2XX_NET library supplies the FTDI and FT_STATUS types.
 */
using System;
using FTD2XX_NET;

namespace LanvaLio
{
    struct ProPanel3Info
    {
        /// <summary>
        /// Created once at type initialization and shared through this field by every caller.
        /// </summary>
        public static FTDI FTDIDevice = new FTDI();
        public static string Description = "ELITE ProPanel 3";
        public static string currentDescription = "";

        /// <summary>
        /// Starts at -1, outside any zero-based index, with both connection flags false.
        /// </summary>
        public static int Index = -1;
        public static Boolean IsOpen = false;
        public static Boolean IsCommunicating = false;
        public static FTDI.FT_STATUS ftStatus = new FTDI.FT_STATUS();

        public static Boolean SentToggles = false;
        public static Boolean SentThrottleControls = false;
        public static string ThrottleType = "PISTON";
        public static string Panel1Type = "";
        public static string Panel2Type = "";
        public static string StarterType = "PISTON";
        public static string IgniterMode = "ARM";
        public static Boolean EFISPower = false;
        public static string Engines = "Multi";
        public static string HobbsStartStop = "BATTERY";

    }
}

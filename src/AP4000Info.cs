/*
 * Collects shared connection state for an FTDI USB device through the FTD2XX_NET wrapper, together
 * with four model description strings, display strings, flags and a timing value, all as mutable
 * statics.
 */
using FTD2XX_NET;

namespace LanvaLio
{
    internal struct AP4000Info
    {
        /// <summary>
        /// A single FTDI object is created by the static initializer and is shared by every reader
        /// of this field.
        /// </summary>
        public static FTDI FTDIDevice = new FTDI();

        public static string Description1 = "ELITE AP4000 USB";
        public static string Description2 = "ELITE AP3000 USB";
        public static string Description3 = "ELITE iGate TH-100 Avionics";
        public static string Description4 = "ELITE AP2000 USB";
        /// <summary>
        /// Starts at -1, which lies outside any zero-based device index.
        /// </summary>
        public static int Index = -1;
        public static bool IsOpen = false;
        public static bool IsCommunicating = false;

        public static FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
        public static bool SentToggles = false;
        public static bool SentButtons = false;
        public static bool EnableUpdateTimer = false;
        public static string ADFFLightTimeDisplay = "HH:MM";
        public static string ADFElapsedTimeDisplay = "HH:MM";
        public static bool PlayTimerSound = false;
        public static string Type = "AP4000";
        public static bool IsRunnerActive = false;
        public static bool DebugWindow = false;
        public static int SleepValue = 50;
    }
}

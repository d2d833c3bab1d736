/*
 * Holds connection state for a set of FTDI USB units as static fields, one struct per unit, so
 * every value is shared process-wide and no struct instance carries data. Each struct pairs its
 * own FTDI object with description strings, an Index that starts at -1, IsOpen and IsCommunicating
 * flags, and the last FT_STATUS. Rudder.OpenDevice and AP4000Throttle.OpenDevice open a unit only
 * when its Index is not -1. They pass ftStatus by reference to Elite.OpenUnit and set IsOpen on
 * success. Their CloseDevice methods close only a unit marked open, and then clear IsOpen.
 */
using FTD2XX_NET;

namespace LanvaLio
{
    struct RudderInfo
    {
        /// <summary>
        /// The static initializer gives each unit its own FTDI object, so the units never share a
        /// handle.
        /// </summary>
        public static FTDI FTDIDevice = new FTDI();
        public static string Description = "ELITE Rudder Pedals USB";
        /// <summary>
        /// While Index is -1, OpenDevice skips the unit and leaves IsOpen false.
        /// </summary>
        public static int Index = -1;
        public static bool IsOpen = false;
        public static bool IsCommunicating = false;
        /// <summary>
        /// This is passed by reference to Elite.OpenUnit and Elite.CloseUnit, so it holds the
        /// status of the last such call.
        /// </summary>
        public static FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
        public static bool SentRudderHack = false;
    }

    /// <summary>
    /// One set of state carries three description strings. AP4000Throttle.readInput hands this
    /// unit's readings to ProPanel.processAxis, which handles them as ids 102 to 107.
    /// </summary>
    struct AP4000ThrottleInfo
    {
        public static FTDI FTDIDevice = new FTDI();
        public static string Description1 = "ELITE Twin Power Quadrant USB";
        public static string Description2 = "ELITE Single Power Quadrant USB";
        public static string Description3 = "ELITE King Air Power Quadrant USB";
        public static int Index = -1;
        public static bool IsOpen = false;
        public static bool IsCommunicating = false;
        public static FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
    }

    struct AP4000HDGCRSInfo
    {
        public static FTDI FTDIDevice = new FTDI();
        public static string Description = "ELITE AP4000 HDG/Course USB";
        public static int Index = -1;
        public static bool IsOpen = false;
        public static bool IsCommunicating = false;
        public static FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
    }

    struct AP4000DMEInfo
    {
        public static FTDI FTDIDevice = new FTDI();
        public static string Description = "ELITE AP4000 DME USB";
        public static int Index = -1;
        public static bool IsOpen = false;
        public static bool IsCommunicating = false;
        public static FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
    }

    /// <summary>
    /// GPS1Info and GPS2Info hold the same two descriptions and the same defaults. They differ only
    /// in GPSNumber (1 and 2), and type starts as GNS430 in both.
    /// </summary>
    struct AP4000GPS1Info
    {
        public static FTDI FTDIDevice = new FTDI();
        public static string Description1 = "ELITE AP4000 GNS430 USB";
        public static string Description2 = "ELITE AP4000 GNS530 USB";
        public static int Index = -1;
        public static bool IsOpen = false;
        public static bool IsCommunicating = false;
        public static FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
        public static string type = "GNS430";
        public static int GPSNumber = 1;
    }

    struct AP4000GPS2Info
    {
        public static FTDI FTDIDevice = new FTDI();
        public static string Description1 = "ELITE AP4000 GNS430 USB";
        public static string Description2 = "ELITE AP4000 GNS530 USB";
        public static int Index = -1;
        public static bool IsOpen = false;
        public static bool IsCommunicating = false;
        public static FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
        public static string type = "GNS430";
        public static int GPSNumber = 2;
    }

    /// <summary>
    /// E5001Info and E5002Info carry the same description and start with currentMode at HDG. They
    /// differ only in being separate static sets, each with its own Index and FTDI object.
    /// </summary>
    struct AP4000E5001Info
    {
        public static FTDI FTDIDevice = new FTDI();
        public static string Description = "ELITE AP4000 E500";
        public static int Index = -1;
        public static bool IsOpen = false;
        public static bool IsCommunicating = false;
        public static FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
        public static string currentMode = "HDG";
    }

    struct AP4000E5002Info
    {
        public static FTDI FTDIDevice = new FTDI();
        public static string Description = "ELITE AP4000 E500";
        public static int Index = -1;
        public static bool IsOpen = false;
        public static bool IsCommunicating = false;
        public static FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
        public static string currentMode = "HDG";
    }

    /// <summary>
    /// Like the E500 pair, the two GTN structs and the two EFIS structs share one description per
    /// pair and keep separate state.
    /// </summary>
    struct AP4000GTN1Info
    {
        public static FTDI FTDIDevice = new FTDI();
        public static string Description = "ELITE AP4000 GTN";
        public static int Index = -1;
        public static bool IsOpen = false;
        public static bool IsCommunicating = false;
        public static FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
    }

    struct AP4000GTN2Info
    {
        public static FTDI FTDIDevice = new FTDI();
        public static string Description = "ELITE AP4000 GTN";
        public static int Index = -1;
        public static bool IsOpen = false;
        public static bool IsCommunicating = false;
        public static FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
    }

    struct AP4000EFIS1Info
    {
        public static FTDI FTDIDevice = new FTDI();
        public static string Description = "ELITE AP4000 EFIS I2C";
        public static int Index = -1;
        public static bool IsOpen = false;
        public static bool IsCommunicating = false;
        public static FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
    }

    struct AP4000EFIS2Info
    {
        public static FTDI FTDIDevice = new FTDI();
        public static string Description = "ELITE AP4000 EFIS I2C";
        public static int Index = -1;
        public static bool IsOpen = false;
        public static bool IsCommunicating = false;
        public static FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
    }

    struct AP4000CompassInfo
    {
        public static FTDI FTDIDevice = new FTDI();
        public static string Description = "ELITE Stby Compass Display USB";
        public static int Index = -1;
        public static bool IsOpen = false;
        public static bool IsCommunicating = false;
        public static FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
    }
}

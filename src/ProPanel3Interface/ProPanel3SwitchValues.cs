/*
 * Keeps the last known state of each panel switch as shared static ints, plus two bool flags.
 * Every value starts at 0 or false except ParkingBrake, which starts at 1.
 */
namespace LanvaLio
{
    struct ProPanel3SwitchValues
    {
        public static int LandingLights = 0;
        public static int StrobeLights = 0;
        public static int NavLights = 0;
        public static int TaxiLights = 0;
        public static int ParkingBrake = 1;
        public static int PitotHeat = 0;
        public static int AltStaticAirSingle = 0;
        public static int AvonicsMaster = 0;
        public static int BatteryMaster = 0;
        public static int FuelBoostPumpLeft = 0;
        public static int FuelBoostPumpRight = 0;
        public static int FuelTankSelector = 0;
        public static int FuelLeftEngine = 0;
        public static int FuelRightEngine = 0;
        public static int FuelCrossfeedLeft = 0;
        public static int FuelCrossfeedRight = 0;
        public static int XFeedFromLeft = 0;
        public static int XFeedFromRight = 0;
        public static int LandingGear = 0;
        public static int AlternatorLeft = 0;
        public static int AlternatorRight = 0;
        public static int MagnetosLeftEngine = 0;
        public static int MagnetosRightEngine = 0;
        public static int AltStaticAirTwin = 0;
        /// <summary>
        /// CowlFlapsLeft and CowlFlapsRight sit alongside separate open and close ints for each
        /// side further down. Each is its own variable, so setting one does not change the others.
        /// </summary>
        public static int CowlFlapsLeft = 0;
        public static int CowlFlapsRight = 0;
        /// <summary>
        /// Starter and igniter states are kept per engine side, left and right, as separate ints.
        /// </summary>
        public static int EngineStarterLeft = 0;
        public static int EngineStarterRight = 0;
        public static int IgnitersLeft = 0;
        public static int IgnitersRight = 0;
        public static int CowlLeftOpen = 0;
        public static int CowlLeftClose = 0;
        public static int CowlRightOpen = 0;
        public static int CowlRightClose = 0;
        public static int AutoFeather = 0;
        public static int TOGA = 0;
        public static int PTT = 0;
        public static int CWS = 0;

        public static bool debounceActive = false;
        public static bool HobbsIsRunning = false;
    }
}

/*
 * Holds the current state of panel switches, audio selectors, lights, test switches and display
 * controls as shared static fields. Most are ints, with doubles for the arrows and brightness and
 * bools for the busy flags.
 */
namespace LanvaLio
{
    internal struct AP4000SwitchValues
    {
        public static int HSISource = 0;
        public static int CDIActive = 0;
        public static int XPNDRDial = 0;
        public static int XPNDRIdent = 0;
        public static int Aux1 = 0;
        public static int Aux2 = 0;
        /// <summary>
        /// Radio power starts at 1, as does GPS power further down, while most other switches start
        /// at 0.
        /// </summary>
        public static int ComNavRadio1Power = 1;
        public static int ComNavRadio2Power = 1;
        public static int Nav1Mode = 0;
        public static int Nav2Mode = 0;
        public static int Nav1Mode833 = 0;
        public static int Nav2Mode833 = 0;
        public static int AutoPilotMode = 0;
        public static int FlightDirectorMode = 0;
        public static int APSelectMode = 0;

        public static int AUDIO_COM1 = 0;
        public static int AUDIO_COM2 = 0;
        public static int AUDIO_NAV1 = 0;
        public static int AUDIO_NAV2 = 0;
        public static int AUDIO_MKR = 0;
        public static int AUDIO_DME = 0;
        public static int AUDIO_ADF = 0;
        public static int AUDIO_HILO = 0;
        /// <summary>
        /// The IDENT_AUDIO fields are separate from the AUDIO fields for the same radios, so each
        /// of these radios has two independent ints.
        /// </summary>
        public static int IDENT_AUDIO_NAV1 = 0;
        public static int IDENT_AUDIO_NAV2 = 0;
        public static int IDENT_AUDIO_DME = 0;
        public static int IDENT_AUDIO_ADF = 0;

        public static int GPS1Power = 1;
        public static int GPS2Power = 1;
        public static int GPS1EntryMode = 0;
        public static int GPS2EntryMode = 0;

        public static int DMESource = 0;
        public static int DMEMode = 0;

        public static int ADFBFOMode = 0;
        public static int ADFANTMode = 0;
        public static int ADFTimerMode = 0;
        public static int ADFDisplayMode = 0;

        /// <summary>
        /// These four flags start false and nothing in this struct sets them.
        /// </summary>
        public static bool dialDMEbusy = false;
        public static bool dialADFbusy = false;
        public static bool switchAPTestbusy = false;
        public static bool dialPresetbusy = false;

        public static int PitotHeat = 0;
        public static int StrobeLights = 0;
        public static int NavLights = 0;
        public static int LandingLights = 0;
        public static int BatteryMaster = 0;
        public static int AvionicsMaster = 0;
        public static int Generator = 0;
        public static int FuelPump = 0;
        public static int Inverter = 0;
        public static int EngineStarter = 0;
        public static int StandbyAH = 0;
        public static int Horn = 0;
        public static int WltTest = 0;
        public static int HydTest = 0;
        /// <summary>
        /// RotorBrake starts at 1, the same value as AP4000ButtonValues.ROTORBRAKEOn, and
        /// FuelCutOff also starts at 1.
        /// </summary>
        public static int RotorBrake = 1;
        public static int FuelCutOff = 1;

        public static int RealityXP_CLR = 0;
        public static int RealityXP_COM = 0;

        /// <summary>
        /// The "_C" fields duplicate the five display controls as a second set with the same types:
        /// int range, source and mode, and double arrows.
        /// </summary>
        public static int EMapRange = 0;
        public static double ESingleArrow = 0;
        public static double EDoubleArrow = 0;
        public static int EHSISrc = 0;
        public static int EHSIMode = 0;
        public static int EMapRange_C = 0;
        public static double ESingleArrow_C = 0;
        public static double EDoubleArrow_C = 0;
        public static int EHSISrc_C = 0;
        public static int EHSIMode_C = 0;
        /// <summary>
        /// EBrightness is a double starting at 1, unlike the int display fields around it.
        /// </summary>
        public static double EBrightness = 1;
        /// <summary>
        /// These ten ints share their names with the identifier strings in AP4000SendIDs; here they
        /// hold state, starting at 0.
        /// </summary>
        public static int E5001A = 0;
        public static int E5001B = 0;
        public static int E5001C = 0;
        public static int E5001D = 0;
        public static int E5001E = 0;
        public static int E5002A = 0;
        public static int E5002B = 0;
        public static int E5002C = 0;
        public static int E5002D = 0;
        public static int E5002E = 0;
    }
}

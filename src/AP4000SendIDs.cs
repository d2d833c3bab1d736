/*
 * Lists identifier strings whose field names refer to audio, autopilot, frequency, dial, throttle
 * and display items, all held as shared mutable statics.
 */
namespace LanvaLio
{
    internal struct AP4000SendIDs
    {
        public static string StringAUDIOCOM1 = "COM1ON";
        public static string StringAUDIOCOM2 = "COM2ON";
        public static string StringAUDIONAV1 = "NAV1ON";
        public static string StringAUDIONAV2 = "NAV2ON";
        public static string StringAUDIOADF1 = "ADF1ON";
        public static string StringAUDIODME = "DMEON";
        public static string StringAUDIOMARKER = "MKRON";
        public static string StringVVISEL = "APVSSEL";
        public static string StringALTSEL = "APALSEL";
        public static string StringAPMODE = "APMODE";
        public static string StringFDMODE = "FDMODE";
        /// <summary>
        /// StringDMEFREQ holds only "DME" and StringADFFREQ only "ADF", while StringADFFREQSTB
        /// appends "STB".
        /// </summary>
        public static string StringDMEFREQ = "DME";
        public static string StringADFFREQSTB = "ADFSTB";
        public static string StringADFFREQ = "ADF";
        public static string StringGPS1Power = "GPS1PWR";
        public static string StringGPS2Power = "GPS2PWR";
        /// <summary>
        /// StringHSISource holds "HSISRC" while StringHSISRC holds "NAVSL"; the near-identical
        /// field names map to unrelated strings, so choose by value.
        /// </summary>
        public static string StringHSISource = "HSISRC";
        public static string StringNAV1OBS = "N1OBS";
        public static string StringNAV2OBS = "N2OBS";
        public static string StringHSICRS = "CRS";
        public static string StringADFCRD = "ADFCRD";
        public static string StringDECHEIGHT = "DECHGT";
        public static string StringAPHDGSEL = "APHDGSEL";
        public static string StringROTORBRAKE = "RTRBRAKE";
        public static string StringFUELCUTOFF = "FUELCUT";
        public static string StringTH100THRTL = "TH100THRTL";
        public static string StringTHROTTLEOVERRD = "THROVERRD";
        /// <summary>
        /// The "_C" fields repeat the five preceding identifiers with "_C" appended to each string,
        /// e.g. StringRANGE_C is "ERNG_C".
        /// </summary>
        public static string StringRANGE = "ERNG";
        public static string StringASGLE = "ASNGL";
        public static string StringADBL = "ADBL";
        public static string StringHSISRC = "NAVSL";
        public static string StringHSIMODE = "HMODE";
        public static string StringRANGE_C = "ERNG_C";
        public static string StringASGLE_C = "ASNGL_C";
        public static string StringADBL_C = "ADBL_C";
        public static string StringHSISRC_C = "NAVSL_C";
        public static string StringHSIMODE_C = "HMODE_C";
        public static string StringBRT = "EBRIGHT";
        /// <summary>
        /// These ten entries drop the String prefix and hold their own field name as their value;
        /// AP4000SwitchValues has int state fields with the same ten names, so the struct prefix is
        /// what tells the identifier from the state.
        /// </summary>
        public static string E5001A = "E5001A";
        public static string E5001B = "E5001B";
        public static string E5001C = "E5001C";
        public static string E5001D = "E5001D";
        public static string E5001E = "E5001E";
        public static string E5002A = "E5002A";
        public static string E5002B = "E5002B";
        public static string E5002C = "E5002C";
        public static string E5002D = "E5002D";
        public static string E5002E = "E5002E";
    }
}

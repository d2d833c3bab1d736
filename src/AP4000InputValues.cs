/*
 * Holds last-known radio, transponder, DME, autopilot and marker values as shared static fields.
 * Most frequencies are kept as separate integer high and low parts.
 */
namespace LanvaLio
{
    internal struct AP4000InputValues
    {
        public static int XPNDRPower = 0;
        public static int XPNDR1000 = 1;
        public static int XPNDR100 = 2;
        public static int XPNDR10 = 0;
        public static int XPNDR1 = 0;
        public static int XPNDRIdentLED = 0;

        /// <summary>
        /// ADF, NAV and COM frequencies are each split into a MHz-style integer and a kHz-style
        /// integer, with active and "_Stby" copies; Nav1, for example, starts as 110 and 0, and its
        /// standby pair as 113 and 7.
        /// </summary>
        public static int ADF_FREQH = 17;
        public static int ADF_FREQT = 50;
        public static int ADF_FREQH_Stby = 1;
        public static int ADF_FREQT_Stby = 90;
        public static int ADF_PWR = 1;

        public static int Nav1_MHz = 110;
        public static int Nav1_kHz = 0;
        public static int Nav1_MHz_Stby = 113;
        public static int Nav1_kHz_Stby = 7;
        /// <summary>
        /// The _save pair starts at 0 and nothing in this struct ties it to the standby fields;
        /// copying between them is left to whoever assigns them.
        /// </summary>
        public static int Nav1_MHz_Stby_save = 0;
        public static int Nav1_kHz_Stby_save = 0;

        public static int Nav2_MHz = 116;
        public static int Nav2_kHz = 45;
        public static int Nav2_MHz_Stby = 115;
        public static int Nav2_kHz_Stby = 8;
        public static int Nav2_MHz_Stby_save = 0;
        public static int Nav2_kHz_Stby_save = 0;

        public static int Com1_MHz = 117;
        public static int Com1_kHz = 95;
        public static int Com1_MHz_Stby = 108;
        public static int Com1_kHz_Stby = 0;

        /// <summary>
        /// The 833 fields hold values separate from the plain COM fields, and their low part holds
        /// three digits (185, 325) where the plain ones hold at most two (95).
        /// </summary>
        public static int Com1_833_MHz = 130;
        public static int Com1_833_kHz = 185;
        public static int Com1_833_MHz_Stby = 127;
        public static int Com1_833_kHz_Stby = 325;

        public static int Com2_MHz = 117;
        public static int Com2_kHz = 95;
        public static int Com2_MHz_Stby = 108;
        public static int Com2_kHz_Stby = 0;

        public static int Com2_833_MHz = 124;
        public static int Com2_833_kHz = 825;
        public static int Com2_833_MHz_Stby = 133;
        public static int Com2_833_kHz_Stby = 15;

        public static int DME_MHz = 116;
        public static int DME_kHz = 45;
        public static int DME_NM_High = 0;
        public static int DME_NM_Low = 0;
        public static int DME_KT = 0;
        public static int DME_MIN = 0;
        public static int DME_INRANGE = 0;

        /// <summary>
        /// These floats hold DME data as single decimal numbers, such as 110.95, alongside the
        /// integer DME_MHz/DME_kHz pair above; the two forms start with different values and
        /// nothing here keeps them in step.
        /// </summary>
        public static float DMEDME_FREQ = 110.95f;
        public static float DMENAV1_FREQ = 108.00f;
        public static float DMENAV2_FREQ = 108.00f;
        public static float DMEDME_NM = 0.0f;
        public static float DMENAV1_NM = 0.0f;
        public static float DMENAV2_NM = 0.0f;
        public static float DMEDME_KTS = 0.0f;
        public static float DMENAV1_KTS = 0.0f;
        public static float DMENAV2_KTS = 0.0f;
        public static float DMEDME_MIN = 0.0f;
        public static float DMENAV1_MIN = 0.0f;
        public static float DMENAV2_MIN = 0.0f;
        public static int DMEDME_InRange = 0;
        public static int DMENAV1_InRange = 0;
        public static int DMENAV2_InRange = 0;

        public static int VOR1BRG = 0;
        public static int VOR2BRG = 0;

        public static int VOR1RAD = 0;
        public static int VOR2RAD = 0;

        /// <summary>
        /// Fields in this block are ints starting at 0, except AP_ALTSEL at 3500, DME_MODE and
        /// DME_RMT at 1, and HEADING, which is a double.
        /// </summary>
        public static int AP_FDENG = 0;
        public static int AP_ALT = 0;
        public static int AP_HDG = 0;
        public static int AP_GS = 0;
        public static int AP_NAV = 0;
        public static int AP_APR = 0;
        public static int AP_BC = 0;
        public static int AP_TRIM = 0;
        public static int AP_APENG = 0;
        public static int AP_VSENG = 0;
        public static int AP_ALTARM = 0;
        public static int AP_VSUP = 0;
        public static int AP_VSDN = 0;
        public static int AP_ALTCapt = 0;
        public static int AP_FEET = 0;
        public static int AP_MINUTES = 0;
        public static int AP_ALTAlert = 0;
        public static int MARKER_O = 0;
        public static int MARKER_M = 0;
        public static int MARKER_I = 0;
        public static int AP_VVISEL = 0;
        public static int AP_ALTSEL = 3500;
        public static int DME_MODE = 1;
        public static int DME_RMT = 1;
        public static double HEADING = 0.0;
        public static int HEADINGONOFF = 0;
        public static int AVIONICS_PWR = 0;
    }
}

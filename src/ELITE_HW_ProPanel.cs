/*
 * Holds the shared configuration and live state for a panel of analog controls and switches, as
 * public static fields on structs that have no methods. It covers calibration ranges per axis,
 * button assignments, the text commands and identifiers for each switch or axis, USB connection
 * details, current control positions and switch states. Every field is mutable, so the values
 * written here are only starting values.
 */
using System;
using FTD2XX_NET;
using System.Windows.Forms;

namespace LanvaLio {
    /// <summary>
    /// Raw ranges per axis, each 0 to 127 by default. Pitch, roll and rudder trim also have a
    /// center of 63; throttle, prop and mixture have none, and the two throttles carry a detent of
    /// 100 inside their range instead.
    /// </summary>
    internal struct ProPanelCalibration {
        /// <summary>
        /// Integer sensitivities, each 1 by default, kept apart from the float
        /// configured*Sensitivity fields below, which also start at 1.
        /// </summary>
        public static int SensitivityRoll = 1;
        public static int SensitivityPitch = 1;
        public static int SensitivityThrottle = 1;
        public static int SensitivityProp = 1;
        public static int SensitivityMixture = 1;
        public static int SensitivityRudderTrim = 1;
        public static float QuadrantSensitivity = 1f;
        public static float PitchCenterVal = 63f;
        public static float PitchMinVal = 0.0f;
        public static float PitchMaxVal = 127f;
        /// <summary>
        /// Pitch and roll each have their own reverse flag. The left and right throttles, props and
        /// mixtures share one flag per pair, and all of them start false.
        /// </summary>
        public static bool PitchReverse = false;
        public static float RollCenterVal = 63f;
        public static float RollMinVal = 0.0f;
        public static float RollMaxVal = 127f;
        public static bool RollReverse = false;
        public static float ThrottleLeftMinVal = 0.0f;
        public static float ThrottleLeftMaxVal = 127f;
        public static float ThrottleLeftDetent = 100f;
        public static float ThrottleRightMinVal = 0.0f;
        public static float ThrottleRightMaxVal = 127f;
        public static float ThrottleRightDetent = 100f;
        public static bool ThrottleReverse = false;
        public static float PropLeftMinVal = 0.0f;
        public static float PropLeftMaxVal = 127f;
        public static float PropRightMinVal = 0.0f;
        public static float PropRightMaxVal = 127f;
        public static bool PropReverse = false;
        public static float MixtureLeftMinVal = 0.0f;
        public static float MixtureLeftMaxVal = 127f;
        public static float MixtureRightMinVal = 0.0f;
        public static float MixtureRightMaxVal = 127f;
        public static bool MixtureReverse = false;
        /// <summary>
        /// Rudder trim has a center but, unlike the other axes, no reverse flag.
        /// </summary>
        public static float RudderTrimCenterVal = 63f;
        public static float RudderTrimMinVal = 0.0f;
        public static float RudderTrimMaxVal = 127f;
        public static float SLOPE = 0.01575f;
        public static float configuredRollSensitivity = 1f;
        public static float configuredPitchSensitivity = 1f;
        public static float configuredThrottleSensitivity = 1f;
        public static float configuredPropSensitivity = 1f;
        public static float configuredMixtureSensitivity = 1f;
        public static float configuredRudderTrimSensitivity = 1f;
    }

    /// <summary>
    /// The default yoke assignments are strings. "PTT" matches the PTT string in
    /// ProPanelSendCommandsToggle, while "CWS" differs from that struct's "APCWS".
    /// </summary>
    internal struct ProPanelButtons {
        public static string LeftYoke = "PTT";
        public static string RightYoke = "CWS";
        public static string TrimNotches = "1";
        public static string Spare = "NONE";
    }

    /// <summary>
    /// Commands for switches. On/off and up/down pairs share a stem and differ by a trailing + or
    /// -, with + for on; for landing gear and flaps, - is up and + is down. The fuel tank selector
    /// and magnetos have one string per position (OFF, LFT, RGT, BOT) instead. The C90 alternator
    /// and inverter strings use their own stems, ALTRC1, ALTRC2 and INVRTRC.
    /// </summary>
    internal struct ProPanelSendCommands {
        public static string LandingGearUp = "LGEAR-";
        public static string LandingGearDn = "LGEAR+";
        public static string LandingLightsOn = "LLAND+";
        public static string LandingLightsOff = "LLAND-";
        public static string StrobeLightsOn = "LSTRB+";
        public static string StrobeLightsOff = "LSTRB-";
        public static string BeaconLightsOn = "LBECN+";
        public static string BeaconLightsOff = "LBECN-";
        public static string NavLightsOn = "LNAV+";
        public static string NavLightsOff = "LNAV-";
        public static string TaxiLightsOn = "LTXI+";
        public static string TaxiLightsOff = "LTXI-";
        public static string FlapsUp = "FLAPS-";
        public static string FlapsDn = "FLAPS+";
        public static string FuelPumpLeftOn = "FPMP1+";
        public static string FuelPumpLeftOff = "FPMP1-";
        public static string FuelPumpRightOn = "FPMP2+";
        public static string FuelPumpRightOff = "FPMP2-";
        public static string FuelTankOff = "FTOFF";
        public static string FuelTankLeft = "FTLFT";
        public static string FuelTankRight = "FTRGT";
        public static string FuelTankBoth = "FTBOT";
        public static string CarbHeatOn = "CHEAT+";
        public static string CarbHeatOff = "CHEAT-";
        public static string YawDamperOn = "YAWDMP+";
        public static string YawDamperOff = "YAWDMP-";
        public static string AvionicsOn = "AVIO+";
        public static string AvionicsOff = "AVIO-";
        public static string EFISPowerOn = "EFISPWR+";
        public static string EFISPowerOff = "EFISPWR-";
        public static string BatteryOn = "BATM+";
        public static string BatteryOff = "BATM-";
        public static string Battery2On = "BATM2+";
        public static string Battery2Off = "BATM2-";
        public static string AlternatorLeftOn = "ALTR1+";
        public static string AlternatorLeftOff = "ALTR1-";
        public static string AlternatorRightOn = "ALTR2+";
        public static string AlternatorRightOff = "ALTR2-";
        public static string AlternatorLeftOnC90 = "ALTRC1+";
        public static string AlternatorLeftOffC90 = "ALTRC1-";
        public static string AlternatorRightOnC90 = "ALTRC2+";
        public static string AlternatorRightOffC90 = "ALTRC2-";
        /// <summary>
        /// Alternate static air has a bare stem for toggling as well as explicit + and - forms.
        /// </summary>
        public static string AltStatAirToggle = "ASTA";
        public static string AltStatAirOn = "ASTA+";
        public static string AltStatAirOff = "ASTA-";
        public static string MagnetoLEFTOff = "MAG1OFF";
        public static string MagnetoLEFTRight = "MAG1RGT";
        public static string MagnetoLEFTLeft = "MAG1LFT";
        public static string MagnetoLEFTBoth = "MAG1BOT";
        public static string MagnetoRIGHTOff = "MAG2OFF";
        public static string MagnetoRIGHTRight = "MAG2RGT";
        public static string MagnetoRIGHTLeft = "MAG2LFT";
        public static string MagnetoRIGHTBoth = "MAG2BOT";
        /// <summary>
        /// The parking brake has only the bare toggle string, with no separate on or off command.
        /// </summary>
        public static string ParkingBrakeToggle = "PBRAKE";
        public static string XFeedFromLeftOn = "LXFED+";
        public static string XFeedFromLeftOff = "LXFED-";
        public static string XFeedFromRightOn = "RXFED+";
        public static string XFeedFromRightOff = "RXFED-";
        public static string Inverter1On = "INVRTR1+";
        public static string Inverter1Off = "INVRTR1-";
        public static string Inverter2On = "INVRTR2+";
        public static string Inverter2Off = "INVRTR2-";
        public static string InverterC90On = "INVRTRC+";
        public static string InverterC90Off = "INVRTRC-";
    }

    /// <summary>
    /// A separate table of command strings for starters, CWS, PTT, cowl flaps and elevator trim.
    /// Cowl flaps and trim come in pairs where + and - pick the direction.
    /// </summary>
    internal struct ProPanelSendCommandsToggle {
        public static string Starter1 = "STRTR1";
        public static string Starter2 = "STRTR2";
        public static string CWS = "APCWS";
        public static string PTT = "PTT";
        public static string CowlFlapsLeftOpen = "COWLLEFT+";
        public static string CowlFlapsLeftClose = "COWLLEFT-";
        public static string CowlFlapsRightOpen = "COWLRGHT+";
        public static string CowlFlapsRightClose = "COWLRGHT-";
        public static string ElevTrimUp = "ELEVTRM+";
        public static string ElevTrimDn = "ELEVTRM-";
    }

    /// <summary>
    /// Identifiers for the axes and for controls such as brakes, pitot heat, engine start and
    /// reversers. Unlike the switch commands, none carries a + or - suffix.
    /// </summary>
    internal struct ProPanelSendIDs {
        public static string Pitch = "EPITCH";
        public static string Roll = "EROLL";
        public static string LeftThrottle = "ETHRLEFT";
        public static string RightThrottle = "ETHRRGHT";
        public static string LeftProp = "EPROPLEFT";
        public static string RightProp = "EPROPRGHT";
        public static string LeftMixture = "EMIXLEFT";
        public static string RightMixture = "EMIXRGHT";
        public static string RudderTrim = "RDDRTRM";
        public static string Rudder = "ERUDDER";
        public static string ToeBrakeLeft = "EBRAKELEFT";
        public static string ToeBrakeRight = "EBRAKERGHT";
        public static string EngineStartLeft = "IGNLEFT";
        public static string EngineStartRight = "IGNRGHT";
        public static string PitotPilot = "PITOT";
        public static string PitotCopilot = "PITOT2";
        /// <summary>
        /// "ELEVTRM" is the same stem that ProPanelSendCommandsToggle extends with + and - for trim
        /// up and down.
        /// </summary>
        public static string ElevatorTrim = "ELEVTRM";
        public static string ReverseLeft = "REVRLEFT";
        public static string ReverseRight = "REVRRIGHT";
        public static string AutoFeather = "FEATHR";
        public static string CarenadoMasterSwitch = "CAMSTR";
        public static string CarenadoEHSIPower = "EHSIPWR";
    }

    /// <summary>
    /// Connection state in the same layout as AP4000XPNDRInfo, but with three description strings
    /// and a currentDescription that starts empty. Index -1 is the same no-device value that the
    /// other devices' OpenDevice methods check for.
    /// </summary>
    internal struct ProPanelInfo {
        public static FTDI FTDIDevice = new FTDI();
        public static string Description1 = "ELITE Pro Panel 2 USB";
        public static string Description2 = "ELITE Pro Panel SE USB";
        public static string Description3 = "ELITE Yoke USB";
        public static string currentDescription = "";
        public static int Index = -1;
        public static bool IsOpen = false;
        public static bool IsCommunicating = false;
        public static FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
        public static bool SentToggles = false;
        public static bool SentThrottleControls = false;
        /// <summary>
        /// Setup options kept as plain strings rather than enums, so a comparison has to use
        /// exactly these spellings, such as "PISTON" or "Multi", because string equality is
        /// case-sensitive by default.
        /// </summary>
        public static string ThrottleType = "PISTON";
        public static bool EnablePTT = true;
        public static string StarterType = "PISTON";
        public static string IgniterMode = "ARM";
        public static bool EFISPower = false;
        public static string Engines = "Multi";
        public static string ElevTrimMode = "PRESS";
    }

    /// <summary>
    /// Current control positions as doubles. Pitch and roll start at 64.0, near the middle of the
    /// default 0–127 range, while throttles, props, mixtures and both trims start at 0.0.
    /// </summary>
    internal struct ProPanelFlightControlValues {
        public static double Pitch = 64.0;
        public static double Roll = 64.0;
        public static double ThrottleLeft = 0.0;
        public static double ThrottleRight = 0.0;
        public static double PropLeft = 0.0;
        public static double PropRight = 0.0;
        public static double MixtureLeft = 0.0;
        public static double MixtureRight = 0.0;
        public static double RudderTrim = 0.0;
        public static double ElevatorTrim = 0.0;
        /// <summary>
        /// Integer modes for each throttle, both starting at 1, stored apart from the throttle
        /// positions.
        /// </summary>
        public static int ThrottleLeftMode = 1;
        public static int ThrottleRightMode = 1;
        public static double PropMax = 0.0;
        public static double PropMin = 0.0;
    }

    /// <summary>
    /// Switch and button states as ints, all 0 at start except ParkingBrake, which starts at 1.
    /// </summary>
    internal struct ProPanelSwitchValues {
        public static int LandingLights = 0;
        public static int StrobeLights = 0;
        public static int NavLights = 0;
        public static int TaxiLights = 0;
        public static int ParkingBrake = 1;
        public static int PitotHeat = 0;
        public static int SpareButton = 0;
        public static int AvonicsMaster = 0;
        public static int BatteryMaster = 0;
        public static int FuelBoostPumpLeft = 0;
        public static int FuelBoostPumpRight = 0;
        public static int IgnitersLeft = 0;
        public static int IgnitersRight = 0;
        public static int AutoFeather = 0;
        public static int FuelTankSelector = 0;
        public static int LandingGear = 0;
        public static int AlternatorLeft = 0;
        public static int AlternatorRight = 0;
        public static int MagnetosLeftEngine = 0;
        public static int MagnetosRightEngine = 0;
        public static int AltStaticAir = 0;
        public static int XFeedFromLeft = 0;
        public static int XFeedFromRight = 0;
        public static int EngineStarterLeft = 0;
        public static int EngineStarterRight = 0;
        /// <summary>
        /// Elevator trim and cowl flaps keep one int per direction, matching the paired + and -
        /// strings in ProPanelSendCommandsToggle.
        /// </summary>
        public static int ElevTrimUp = 0;
        public static int ElevTrimDn = 0;
        public static int CowlLeftOpen = 0;
        public static int CowlLeftClose = 0;
        public static int CowlRightOpen = 0;
        public static int CowlRightClose = 0;
        public static int PTT = 0;
        public static int CWS = 0;
        /// <summary>
        /// The only bool in this struct; it starts false and sits with the switch values rather
        /// than in ProPanelInfo.
        /// </summary>
        public static bool debounceActive = false;
    }
}

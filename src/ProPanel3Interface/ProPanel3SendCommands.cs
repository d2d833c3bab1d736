/*
 * Lists the text tokens for panel and aircraft commands as shared static strings. Most on and off
 * pairs differ only in a trailing + or -, while multi-position selectors and single actions use
 * distinct words with no suffix.
 */
namespace LanvaLio
{
    struct ProPanel3SendCommands
    {
        /// <summary>
        /// The polarity here is reversed from what the names suggest: up maps to the - token and
        /// down to +, so pick a token by field name, not by its suffix.
        /// </summary>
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

        /// <summary>
        /// Flaps follow the same inversion as the gear: up is - and down is +.
        /// </summary>
        public static string FlapsUp = "FLAPS-";
        public static string FlapsDn = "FLAPS+";

        /// <summary>
        /// Pump 1 is the left side and pump 2 the right, the same numbering that the alternator and
        /// magneto tokens use.
        /// </summary>
        public static string FuelPumpLeftOn = "FPMP1+";
        public static string FuelPumpLeftOff = "FPMP1-";
        public static string FuelPumpRightOn = "FPMP2+";
        public static string FuelPumpRightOff = "FPMP2-";

        /// <summary>
        /// This is a four-way selector, and each position is its own token with no + or - suffix.
        /// </summary>
        public static string FuelTankOff = "FTOFF";
        public static string FuelTankLeft = "FTLFT";
        public static string FuelTankRight = "FTRGT";
        public static string FuelTankBoth = "FTBOT";

        public static string FuelLeftEngineFuelOn = "LENGFVAL+";
        public static string FuelLeftEngineFuelOff = "LENGFVAL-";

        public static string FuelRightEngineFuelOn = "RENGFVAL+";
        public static string FuelRightEngineFuelOff = "RENGFVAL-";

        /// <summary>
        /// Unlike the per-side + and - pairs below, these three share a single off token for both
        /// sides.
        /// </summary>
        public static string FuelLeftEngineXFeedOn = "LXFEDON";
        public static string FuelRightEngineXFeedOn = "RXFEDON";
        public static string FuelXFeedOff = "XFEDOFF";

        public static string XFeedFromLeftOn = "LXFED+";
        public static string XFeedFromLeftOff = "LXFED-";
        
        public static string XFeedFromRightOn = "RXFED+";
        public static string XFeedFromRightOff = "RXFED-";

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

        /// <summary>
        /// A second alternator set, told apart from the one above only by the C in its token.
        /// </summary>
        public static string AlternatorLeftOnC90 = "ALTRC1+";
        public static string AlternatorLeftOffC90 = "ALTRC1-";

        public static string AlternatorRightOnC90 = "ALTRC2+";
        public static string AlternatorRightOffC90 = "ALTRC2-";

        /// <summary>
        /// The same function has both a suffix-free toggle token and explicit on and off tokens.
        /// </summary>
        public static string AltStatAirToggle = "ASTA";
        public static string AltStatAirOn = "ASTA+";
        public static string AltStatAirOff = "ASTA-";

        /// <summary>
        /// Each engine's switch has four position tokens, with MAG1 for the left engine and MAG2
        /// for the right.
        /// </summary>
        public static string MagnetoLEFTOff = "MAG1OFF";
        public static string MagnetoLEFTRight = "MAG1RGT";
        public static string MagnetoLEFTLeft = "MAG1LFT";
        public static string MagnetoLEFTBoth = "MAG1BOT";

        public static string MagnetoRIGHTOff = "MAG2OFF";
        public static string MagnetoRIGHTRight = "MAG2RGT";
        public static string MagnetoRIGHTLeft = "MAG2LFT";
        public static string MagnetoRIGHTBoth = "MAG2BOT";


        /// <summary>
        /// TOGA and GHORN are single tokens with no on or off form.
        /// </summary>
        public static string TOGAToggle = "TOGA"; 

        public static string GearHorn = "GHORN";


        public static string Inverter1On = "INVRTR1+";
        public static string Inverter1Off = "INVRTR1-";
        public static string Inverter2On = "INVRTR2+";
        public static string Inverter2Off = "INVRTR2-";
        public static string InverterC90On  = "INVRTRC+";
        public static string InverterC90Off = "INVRTRC-";
    }
}

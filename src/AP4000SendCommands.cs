/*
 * Maps readable field names to short command strings for transponder, baro, HSI, autopilot, ADF,
 * igniters, radios, GPS, GTN, test switches and decision height. Most controls come as pairs whose
 * strings end in "+" and "-", and several also have a second set marked with "_C". Every entry is
 * a static, non-readonly string, so reassigning one changes it for all later readers.
 */
namespace LanvaLio
{
    internal struct AP4000SendCommands
    {
        /// <summary>
        /// A field name does not always match its string: FREEZE holds "PAUSE", so code or logs
        /// showing the string should be searched by value, not by field name.
        /// </summary>
        public static string FREEZE = "PAUSE";
        public static string MAP = "MAP";
        public static string INSTR = "INSTR";
        public static string CTRL = "CTRL";

        /// <summary>
        /// Each transponder digit has an up and a down string made from the prefix, the number in
        /// the field name, and "+" or "-"; XPNDR100UP, for example, gives "XPNDR100+".
        /// </summary>
        public static string XPNDR1000UP = "XPNDR1000+";
        public static string XPNDR1000DN = "XPNDR1000-";
        public static string XPNDR100UP = "XPNDR100+";
        public static string XPNDR100DN = "XPNDR100-";
        public static string XPNDR10UP = "XPNDR10+";
        public static string XPNDR10DN = "XPNDR10-";
        public static string XPNDR1UP = "XPNDR1+";
        public static string XPNDR1DN = "XPNDR1-";
        /// <summary>
        /// The strings below drop the XPNDR prefix and use a leading X instead, e.g. XPNDRON holds
        /// "XON".
        /// </summary>
        public static string XPNDRIDT = "XIDENT";
        public static string XPNDRON = "XON";
        public static string XPNDROFF = "XOFF";
        public static string XPNDRSTBY = "XSTBY";
        public static string XPNDRALT = "XALT";
        public static string XPNDRTEST = "XTEST";

        /// <summary>
        /// The "_C" strings insert "_C" before the sign, so BAROUP_C is "BARO_C+", a different
        /// string from "BARO+".
        /// </summary>
        public static string BAROUP = "BARO+";
        public static string BARODN = "BARO-";
        public static string BAROUP_C = "BARO_C+";
        public static string BARODN_C = "BARO_C-";

        /// <summary>
        /// HSI source selects carry no sign, and HSINAVG holds "HSIGPS" rather than a value ending
        /// in "NAVG".
        /// </summary>
        public static string HSICRSUP = "HSICRS+";
        public static string HSICRSDN = "HSICRS-";
        public static string HSICRSUP_C = "HSICRS_C+";
        public static string HSICRSDN_C = "HSICRS_C-";
        public static string HSINAV1 = "HSINAV1";
        public static string HSINAV2 = "HSINAV2";
        public static string HSINAVG = "HSIGPS";
        public static string HSINAV1_C = "HSINAV1_C";
        public static string HSINAV2_C = "HSINAV2_C";
        public static string HSINAVG_C = "HSIGPS_C";

        /// <summary>
        /// Heading up and down follow the same plain and "_C" pattern as baro and HSI course.
        /// </summary>
        public static string APHDGUP = "APHDG+";
        public static string APHDGDN = "APHDG-";
        public static string APHDGUP_C = "APHDG_C+";
        public static string APHDGDN_C = "APHDG_C-";

        /// <summary>
        /// ADF entries mix a signed pair for the card with single unsigned strings for swap, power,
        /// antenna, tone and test.
        /// </summary>
        public static string ADFCARDUP = "ADFCRD+";
        public static string ADFCARDDN = "ADFCRD-";
        public static string ADFSWAP = "ADFSWAP";
        public static string ADFON = "ADFON";
        public static string ADFOFF = "ADFOFF";
        public static string ADFANT = "ADFANT";
        public static string ADFTONE = "ADFTONE";
        public static string ADFTEST = "ADFTEST";

        /// <summary>
        /// Igniter strings pair "+" for the On field with "-" for the Off field, and the digit
        /// tells units 1 and 2 apart; field names spell ARM, ON or C90 while the strings use
        /// shorter letters.
        /// </summary>
        public static string IGNITER1ARMON = "IGNRA1+";
        public static string IGNITER1ARMOFF = "IGNRA1-";
        public static string IGNITER2ARMON = "IGNRA2+";
        public static string IGNITER2ARMOFF = "IGNRA2-";
        public static string IGNITER1ON = "IGNRO1+";
        public static string IGNITER1OFF = "IGNRO1-";
        public static string IGNITER2ON = "IGNRO2+";
        public static string IGNITER2OFF = "IGNRO2-";
        public static string IGNITERC901ON = "IGNRC1+";
        public static string IGNITERC901OFF = "IGNRC1-";
        public static string IGNITERC902ON = "IGNRC2+";
        public static string IGNITERC902OFF = "IGNRC2-";

        /// <summary>
        /// Strings for MHz fields contain STBH and those for kHz fields contain STBL; the 833
        /// fields insert "833" after the radio number, e.g. COM1kHzUP833 holds "COM1833STBL+".
        /// </summary>
        public static string COM1MHzUP = "COM1STBH+";
        public static string COM1MHzDN = "COM1STBH-";
        public static string COM1kHzUP = "COM1STBL+";
        public static string COM1kHzDN = "COM1STBL-";
        public static string COM1MHzUP833 = "COM1833STBH+";
        public static string COM1MHzDN833 = "COM1833STBH-";
        public static string COM1kHzUP833 = "COM1833STBL+";
        public static string COM1kHzDN833 = "COM1833STBL-";
        /// <summary>
        /// Swap is a single unsigned string per radio.
        /// </summary>
        public static string COM1SWAP = "COM1SWAP";

        public static string COM2MHzUP = "COM2STBH+";
        public static string COM2MHzDN = "COM2STBH-";
        public static string COM2kHzUP = "COM2STBL+";
        public static string COM2kHzDN = "COM2STBL-";
        public static string COM2MHzUP833 = "COM2833STBH+";
        public static string COM2MHzDN833 = "COM2833STBH-";
        public static string COM2kHzUP833 = "COM2833STBL+";
        public static string COM2kHzDN833 = "COM2833STBL-";
        public static string COM2SWAP = "COM2SWAP";

        /// <summary>
        /// Besides the OBS pairs, fields named NAVnMHz and NAVnkHz map to STBH/STBL strings, while
        /// fields with an A after the radio number map to ACTH/ACTL strings, e.g. NAV1AMHzUP holds
        /// "NAV1ACTH+".
        /// </summary>
        public static string OBS1UP = "NAV1OBS+";
        public static string OBS1DN = "NAV1OBS-";
        public static string OBS2UP = "NAV2OBS+";
        public static string OBS2DN = "NAV2OBS-";
        public static string NAV1MHzUP = "NAV1STBH+";
        public static string NAV1MHzDN = "NAV1STBH-";
        public static string NAV1kHzUP = "NAV1STBL+";
        public static string NAV1kHzDN = "NAV1STBL-";
        public static string NAV1AMHzUP = "NAV1ACTH+";
        public static string NAV1AMHzDN = "NAV1ACTH-";
        public static string NAV1AkHzUP = "NAV1ACTL+";
        public static string NAV1AkHzDN = "NAV1ACTL-";
        public static string NAV1SWAP = "NAV1SWAP";

        /// <summary>
        /// NAV2 repeats the NAV1 set with the digit changed in both field names and strings.
        /// </summary>
        public static string NAV2MHzUP = "NAV2STBH+";
        public static string NAV2MHzDN = "NAV2STBH-";
        public static string NAV2kHzUP = "NAV2STBL+";
        public static string NAV2kHzDN = "NAV2STBL-";
        public static string NAV2AMHzUP = "NAV2ACTH+";
        public static string NAV2AMHzDN = "NAV2ACTH-";
        public static string NAV2AkHzUP = "NAV2ACTL+";
        public static string NAV2AkHzDN = "NAV2ACTL-";
        public static string NAV2SWAP = "NAV2SWAP";

        /// <summary>
        /// Several autopilot strings differ from their field names: APHDG holds "APHEA", APBC
        /// "APBCK", APFD "APFDR", APTEST "APTST", APVSENG "APVSP" and APALTARM "APARM", so a search
        /// by field name will not find the string.
        /// </summary>
        public static string APFD = "APFDR";
        public static string APALT = "APALT";
        public static string APHDG = "APHEA";
        public static string APNAV = "APNAV";
        public static string APAPR = "APAPR";
        public static string APBC = "APBCK";
        public static string APON = "APON";
        public static string APOFF = "APOFF";
        public static string APTEST = "APTST";
        /// <summary>
        /// Nose up and down use the "+"/"-" pattern, although the other autopilot strings here
        /// carry no sign.
        /// </summary>
        public static string APNOSEUP = "APNOS+";
        public static string APNOSEDN = "APNOS-";
        public static string APVSENG = "APVSP";
        public static string APALTARM = "APARM";

        /// <summary>
        /// GPS fields start with GPS1 while their strings start with GS1; the dial entries form
        /// "+"/"-" pairs and the remaining entries are single unsigned strings.
        /// </summary>
        public static string GPS1DIALMHzUP = "GS1DIALH+";
        public static string GPS1DIALMHzDN = "GS1DIALH-";
        public static string GPS1DIALKHzUP = "GS1DIALL+";
        public static string GPS1DIALKHzDN = "GS1DIALL-";
        public static string GPS1DIALCHAUP = "GS1CHAP+";
        public static string GPS1DIALCHADN = "GS1CHAP-";
        public static string GPS1DIALPAGUP = "GS1PAGE+";
        public static string GPS1DIALPAGDN = "GS1PAGE-";
        public static string GPS1DIALRNGUP = "GS1RNG+";
        public static string GPS1DIALRNGDN = "GS1RNG-";
        public static string GPS1DIRECT = "GS1DITO";
        public static string GPS1MENU = "GS1MENU";
        public static string GPS1CLR = "GS1CLR";
        public static string GPS1ENTER = "GS1ENT";
        public static string GPS1PROC = "GS1PROC";
        public static string GPS1VNAV = "GS1VNAV";
        public static string GPS1FPL = "GS1FPL";
        public static string GPS1MSG = "GS1MSG";
        public static string GPS1OBS = "GS1OBS";
        public static string GPS1CDI = "GS1CDI";
        public static string GPS1NAVTGL = "GS1NAVSW";
        public static string GPS1COMTGL = "GS1COMSW";
        public static string GPS1NAVCOM = "GS1NAVCOM";
        /// <summary>
        /// Three distinct strings exist for GPS1 power: one plain string plus separate on and off
        /// strings.
        /// </summary>
        public static string GPS1POWER = "GS1POWER";
        public static string GPS1POWON = "GS1POWON";
        public static string GPS1POWOFF = "GS1POWOFF";
        public static string GPS1IDENT = "GS1IDENT";
        public static string GPS1CURSR = "GS1CURSR";

        /// <summary>
        /// The GPS2 block mirrors GPS1 entry for entry, with 2 in place of 1 in both names and
        /// strings.
        /// </summary>
        public static string GPS2DIALMHzUP = "GS2DIALH+";
        public static string GPS2DIALMHzDN = "GS2DIALH-";
        public static string GPS2DIALKHzUP = "GS2DIALL+";
        public static string GPS2DIALKHzDN = "GS2DIALL-";
        public static string GPS2DIALCHAUP = "GS2CHAP+";
        public static string GPS2DIALCHADN = "GS2CHAP-";
        public static string GPS2DIALPAGUP = "GS2PAGE+";
        public static string GPS2DIALPAGDN = "GS2PAGE-";
        public static string GPS2DIALRNGUP = "GS2RNG+";
        public static string GPS2DIALRNGDN = "GS2RNG-";
        public static string GPS2DIRECT = "GS2DITO";
        public static string GPS2MENU = "GS2MENU";
        public static string GPS2CLR = "GS2CLR";
        public static string GPS2ENTER = "GS2ENT";
        public static string GPS2PROC = "GS2PROC";
        public static string GPS2VNAV = "GS2VNAV";
        public static string GPS2FPL = "GS2FPL";
        public static string GPS2MSG = "GS2MSG";
        public static string GPS2OBS = "GS2OBS";
        public static string GPS2CDI = "GS2CDI";
        public static string GPS2NAVTGL = "GS2NAVSW";
        public static string GPS2COMTGL = "GS2COMSW";
        public static string GPS2NAVCOM = "GS2NAVCOM";
        public static string GPS2POWER = "GS2POWER";
        public static string GPS2POWON = "GS2POWON";
        public static string GPS2POWOFF = "GS2POWOFF";
        public static string GPS2IDENT = "GS2IDENT";
        public static string GPS2CURSR = "GS2CURSR";

        /// <summary>
        /// Inverter, standby AH and horn pair "+"/"-" for on and off, while HYDTEST and WLTTEST are
        /// single strings.
        /// </summary>
        public static string INVERTERON = "INVRTR+";
        public static string INVERTEROFF = "INVRTR-";
        public static string STBYAHON = "STBYAH+";
        public static string STBYAHOFF = "STBYAH-";
        public static string HORNON = "HORN+";
        public static string HORNOFF = "HORN-";
        public static string HYDTEST = "HYDTEST";
        public static string WLTTEST = "WLTTEST";

        /// <summary>
        /// GTN fields start with GTN1 while their strings start with GT1; the volume, FMSO and FMSI
        /// entries form "+"/"-" pairs.
        /// </summary>
        public static string GTN1HOME = "GT1HOME";
        public static string GTN1DIRECT = "GT1DITO";
        public static string GTN1PUSHV = "GT1PVOL";
        public static string GTN1PUSHF = "GT1PFMS";
        public static string GTN1VOLUP = "GT1VOL+";
        public static string GTN1VOLDN = "GT1VOL-";
        public static string GTN1FMSOUTUP = "GT1FMSO+";
        public static string GTN1FMSOUTDN = "GT1FMSO-";
        public static string GTN1FMSINUP = "GT1FMSI+";
        public static string GTN1FMSINDN = "GT1FMSI-";

        /// <summary>
        /// GTN2 mirrors GTN1 entry for entry with the digit changed.
        /// </summary>
        public static string GTN2HOME = "GT2HOME";
        public static string GTN2DIRECT = "GT2DITO";
        public static string GTN2PUSHV = "GT2PVOL";
        public static string GTN2PUSHF = "GT2PFMS";
        public static string GTN2VOLUP = "GT2VOL+";
        public static string GTN2VOLDN = "GT2VOL-";
        public static string GTN2FMSOUTUP = "GT2FMSO+";
        public static string GTN2FMSOUTDN = "GT2FMSO-";
        public static string GTN2FMSINUP = "GT2FMSI+";
        public static string GTN2FMSINDN = "GT2FMSI-";

        /// <summary>
        /// Decision height ends the table with the same plain and "_C" up/down pattern used for
        /// baro, HSI course and heading.
        /// </summary>
        public static string DHUP = "DH+";
        public static string DHDN = "DH-";
        public static string DHUP_C = "DH_C+";
        public static string DHDN_C = "DH_C-";
    }
}

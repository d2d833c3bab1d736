/*
 * Starter tokens carry no suffix, while each cowl flap side has an open token ending in + and a
 * close token ending in -.
 */
namespace LanvaLio
{
    struct ProPanel3SendCommandsToggle
    {
        public static string Starter1 = "STRTR1";
        public static string Starter2 = "STRTR2";
        public static string CowlFlapsLeftOpen = "COWLLEFT+";
        public static string CowlFlapsLeftClose = "COWLLEFT-";
        public static string CowlFlapsRightOpen = "COWLRGHT+";
        public static string CowlFlapsRightClose = "COWLRGHT-";
    }
}

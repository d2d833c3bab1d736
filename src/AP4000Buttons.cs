/*
 * Keeps shared static defaults for selectable panel options as strings and flags; values such as
 * "NONE" or "SIMPLE" are compared as text, so spelling and case matter.
 */
namespace LanvaLio
{
    internal struct AP4000Buttons
    {
        public static string Aux1 = "NONE";
        public static string Aux2 = "NONE";
        public static string MDI = "ADF CARD";
        public static string GPS = "X";
        public static bool SwapGPS = false;
        public static bool COM1_833 = false;
        public static bool COM2_833 = false;
        public static string AudioMode = "SIMPLE";
        public static string HSIPriority = "CDI";
    }
}

/*
 * Two shared static strings, TrimNotches and Spare, set at type initialization.
 */
namespace LanvaLio
{
    struct ProPanel3Buttons
    {
        public static string TrimNotches = "1"; 
        public static string Spare = "NONE"; 
    }
}

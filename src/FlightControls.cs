namespace LanvaLio
{
    // PLACEHOLDER (issue 6): rudder pedals, power quadrant and the axes of the Pro Panels.
    public class Rudder { public static void OpenDevice() { } public static void CloseDevice() { } public static void readInput() { } }
    public class AP4000Throttle { public static void OpenDevice() { } public static void CloseDevice() { } public static void readInput() { } }
    public partial class ProPanel { internal static void processAxis(int id, int value) { } }
    public partial class ProPanel3 { internal static void processAxis(int id, int value) { } }
}

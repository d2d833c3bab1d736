namespace LanvaLio
{
    // PLACEHOLDER (issue 6): rudder pedals and power quadrant.
    public class Rudder { public static void OpenDevice() { } public static void CloseDevice() { } public static void readInput() { } }
    public class AP4000Throttle { public static void OpenDevice() { } public static void CloseDevice() { } public static void readInput() { } }
}

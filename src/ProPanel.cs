namespace LanvaLio
{
    // PLACEHOLDER (issue 5)
    public class ProPanel
    {
        public static void sendAllToggleSwitches() { }
        public static void sendAllThrottleControls() { }
        public static void clearDisplays() { }
        public static void setGearLED(int left, int front, int right) { }
    }
}

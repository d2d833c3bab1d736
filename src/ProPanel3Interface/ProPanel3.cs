namespace LanvaLio
{
    // PLACEHOLDER (issue 5)
    public partial class ProPanel3
    {
        public static void OpenDevice() { }
        public static void CloseDevice() { }
        public static void readInput() { }
        public static void sendAllToggleSwitches() { }
        public static void sendAllThrottleControls() { }
        public static void clearDisplays() { }
        public static void setGearLED(int left, int front, int right) { }
        public static void setTrimLED(bool power, double trim) { }
        public static void startStopHobbs(bool start) { }
    }
}

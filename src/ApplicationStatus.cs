namespace LanvaLio
{
    struct ApplicationStatus
    {
        public static string OperatingMode = "Config";          // "Config" or "Running"
        public static bool FlightSimulatorRunning = false;     // a datagram has come from the simulator
        public static bool NetworkActive = false;              // UdpServer and the UDP clients are started
    }
}

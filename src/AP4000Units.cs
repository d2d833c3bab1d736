namespace LanvaLio
{
    // PLACEHOLDER (issue 3): the AP4000 units with an Info struct but no class yet.
    public class AP4000COM2 { public static void OpenDevice() { } public static void CloseDevice() { } public static void readInput() { } }
    public class AP4000DME { public static void OpenDevice() { } public static void CloseDevice() { } public static void readInput() { } }
    public class AP4000GPS1 { public static void OpenDevice() { } public static void CloseDevice() { } public static void readInput() { } }
    public class AP4000GPS2 { public static void OpenDevice() { } public static void CloseDevice() { } public static void readInput() { } }
    public class AP4000Compass { public static void OpenDevice() { } public static void CloseDevice() { } }
    public class AP4000E5001 { public static void OpenDevice() { } public static void CloseDevice() { } public static void readInput() { } }
    public class AP4000E5002 { public static void OpenDevice() { } public static void CloseDevice() { } public static void readInput() { } }
    public class AP4000GTN1 { public static void OpenDevice() { } public static void CloseDevice() { } public static void readInput() { } }
    public class AP4000GTN2 { public static void OpenDevice() { } public static void CloseDevice() { } public static void readInput() { } }
    public class AP4000EFIS1 { public static void OpenDevice() { } public static void CloseDevice() { } public static void readInput() { } }
    public class AP4000EFIS2 { public static void OpenDevice() { } public static void CloseDevice() { } public static void readInput() { } }
}

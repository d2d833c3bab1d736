namespace LanvaLio
{
    /// <summary>
    /// Where the licence file lives. The program sets these at start; nothing checks a licence.
    /// </summary>
    internal struct Licensing
    {
        public static string licenseFilePath = "";
        public static string licenseFileName = "";
    }
}

/*
 * Reads and writes Key=Value entries in two ini-format files through private Read and Write
 * helpers that take the path and share one lock. Read scans the lines, tracking whether the last
 * header names the requested section, and returns the first matching value. Write loads every
 * line, then replaces the key's line, inserts the key at the end of its section, or appends a new
 * section, and rewrites the whole file. Section and key names compare ignoring case.
 */
using System;
using System.IO;

namespace LanvaLio
{
    /// <summary>
    /// The program's settings file (iniPath) and the calibration file (iniPathCalib),
    /// both in Windows ini format: [Section] lines followed by Key=Value lines.
    /// A key that is not there reads null.
    /// </summary>
    internal struct IniFiles
    {
        public static string programFileName = "";
        public static string iniPath = "";
        public static string iniPathCalib = "";

        /// <summary>
        /// Shared by both files, so a read of one waits for any write of the other; it only orders
        /// calls within this process.
        /// </summary>
        private static readonly object fileLock = new object();

        public static string ReadIni(string section, string key)
        {
            return Read(iniPath, section, key);
        }

        public static void WriteIni(string section, string key, string value)
        {
            Write(iniPath, section, key, value);
        }

        public static string ReadIniCalib(string section, string key)
        {
            return Read(iniPathCalib, section, key);
        }

        public static void WriteIniCalib(string section, string key, string value)
        {
            Write(iniPathCalib, section, key, value);
        }

        private static string Read(string path, string section, string key)
        {
            path = path.Replace('\\', Path.DirectorySeparatorChar);
            lock (fileLock)
            {
                if (!File.Exists(path))
                    return null;
                bool inSection = false;
                foreach (string raw in File.ReadAllLines(path))
                {
                    string line = raw.Trim();
                    // Each header sets inSection to whether its name matches, so keys under a
                    // later section stop matching. A key needs an '=' after at least one
                    // character; the value is the text after the first '=', trimmed, so "Port =
                    // 45020" gives "45020".
                    if (line.StartsWith("[") && line.EndsWith("]"))
                        inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                    else if (inSection && line.IndexOf('=') > 0 && string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                        return line.Substring(line.IndexOf('=') + 1).Trim();
                }
                return null;
            }
        }

        private static void Write(string path, string section, string key, string value)
        {
            path = path.Replace('\\', Path.DirectorySeparatorChar);
            lock (fileLock)
            {
                // GetFullPath resolves a bare file name against the current directory, so
                // GetDirectoryName gives a folder that can be created.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
                var lines = new System.Collections.Generic.List<string>(File.Exists(path) ? File.ReadAllLines(path) : new string[0]);
                int sectionLine = -1;
                int end = lines.Count;
                for (int i = 0; i < lines.Count; i++)
                {
                    string line = lines[i].Trim();
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        // The first header after the matched section ends it: for the lines [A],
                        // x=1, [B], adding y to A inserts at index 2, just before [B]. Only the
                        // first [A] in the file is ever searched or updated.
                        if (sectionLine != -1)
                        {
                            end = i;
                            break;
                        }
                        if (string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase))
                            sectionLine = i;
                    }
                    else if (sectionLine != -1 && line.IndexOf('=') > 0 && string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        // The line is rebuilt from the caller's key, so its old spacing and key
                        // casing are replaced.
                        lines[i] = key + "=" + value;
                        File.WriteAllLines(path, lines.ToArray());
                        return;
                    }
                }
                if (sectionLine == -1)
                {
                    lines.Add("[" + section + "]");
                    lines.Add(key + "=" + value);
                }
                else
                {
                    lines.Insert(end, key + "=" + value);
                }
                File.WriteAllLines(path, lines.ToArray());
            }
        }
    }
}

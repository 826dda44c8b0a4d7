using System;
using System.IO;

namespace EvsaVik.Client4.Common
{
    /// <summary>
    /// Reads ini files in managed code, so it works where kernel32 is absent.
    /// </summary>
    public class OperateIniFile
    {
        /// <summary>
        /// Value of key in [section], or def when the file, the section or the key is missing.
        /// Section and key names are matched ignoring case, as GetPrivateProfileString does.
        /// </summary>
        public static string ReadIniData(string section, string key, string def, string iniPath)
        {
            // Callers write "Config\\Config.ini"; elsewhere than Windows that is one file name.
            iniPath = iniPath.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(iniPath))
            {
                return def;
            }

            bool inSection = false;
            foreach (string raw in File.ReadAllLines(iniPath))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                    continue;
                }

                int eq = line.IndexOf('=');
                if (inSection && eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return line.Substring(eq + 1).Trim();
                }
            }
            return def;
        }
    }
}

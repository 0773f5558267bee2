/*
 * Looks up single values in INI files by scanning the whole file on every call, and offers a
 * blocking delay. ReadIniData and GetAIniFileKeyExists share the same private lookup, so they
 * always agree on whether a key is present.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace BRITETO.Printer
{
    /// <summary>
    /// INI reading and a plain delay.
    /// </summary>
    public class PublicFunction
    {
        /// <summary>
        /// Value of section/key in an INI file (names are case-insensitive, value trimmed);
        /// tmpfDefault when the file, section or key is missing.
        /// </summary>
        public static string ReadIniData(string tmpfSection, string tmpfKey, string tmpfDefault, string tmpfIniFile)
        {
            string tmpValue;
            if (FindIniValue(tmpfIniFile, tmpfSection, tmpfKey, out tmpValue))
            {
                return tmpValue;
            }
            return tmpfDefault;
        }

        public static bool GetAIniFileKeyExists(string tmpfIniFile, string tmpfSection, string tmpfKey)
        {
            string tmpValue;
            return FindIniValue(tmpfIniFile, tmpfSection, tmpfKey, out tmpValue);
        }

        private static bool FindIniValue(string tmpfIniFile, string tmpfSection, string tmpfKey, out string tmpfValue)
        {
            tmpfValue = "";
            // A missing file counts as a missing key, so callers get the default or false rather
            // than an exception.
            if (!File.Exists(tmpfIniFile))
            {
                return false;
            }
            // Starts false, so key lines before the first section header never match.
            bool tmpInSection = false;
            foreach (string tmpRaw in File.ReadAllLines(tmpfIniFile, Encoding.Default))
            {
                string tmpLine = tmpRaw.Trim();
                if (tmpLine.StartsWith("[") && tmpLine.EndsWith("]"))
                {
                    // A later header with the same name switches matching back on, so a section
                    // split in two is searched in both parts.
                    tmpInSection = string.Equals(tmpLine.Substring(1, tmpLine.Length - 2).Trim(), tmpfSection, StringComparison.OrdinalIgnoreCase);
                    continue;
                }
                int tmpPos = tmpLine.IndexOf('=');
                // tmpPos > 0 skips lines with no '=' or an empty key; the first match wins.
                // Example: "  Port = COM3 " under [Printer] with key "port" yields "COM3".
                if (tmpInSection && tmpPos > 0
                    && string.Equals(tmpLine.Substring(0, tmpPos).Trim(), tmpfKey, StringComparison.OrdinalIgnoreCase))
                {
                    tmpfValue = tmpLine.Substring(tmpPos + 1).Trim();
                    return true;
                }
            }
            return false;
        }

        public static void delay(int tmpfMs)
        {
            // Blocks the calling thread; on the UI thread the window stops responding for that
            // time.
            Thread.Sleep(tmpfMs);
        }
    }
}

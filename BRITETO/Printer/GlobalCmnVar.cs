using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// Common static helpers: messages, logging, model-name lists, hex and byte conversion.
    /// </summary>
    public class GlobalCmnVar
    {
        public static string MyNewLine = Environment.NewLine;

        #region Messages and text
        public static void ShowDefMsg(string tmpfMsg)
        {
            MessageBox.Show(tmpfMsg);
        }

        /// <summary>
        /// Yes/No question; true when the user answers Yes.
        /// </summary>
        public static bool ShowDefQry(string tmpfQry)
        {
            return MessageBox.Show(tmpfQry, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public static void TempLog(string tmpfText)
        {
            GlobalUtilityVar.TempLog(tmpfText);
        }

        /// <summary>
        /// Whole-entry match of a model name in a comma-wrapped list such as ",A,B,". The name may
        /// be given bare ("A") or comma-wrapped (",A,").
        /// </summary>
        public static bool ContainsBritetoName(string tmpfName, string tmpfList)
        {
            if (string.IsNullOrEmpty(tmpfName) || string.IsNullOrEmpty(tmpfList))
            {
                return false;
            }
            string tmpName = tmpfName.Trim(',');
            if (tmpName == "")
            {
                return false;
            }
            return tmpfList.Contains("," + tmpName + ",");
        }

        /// <summary>
        /// Replaces every occurrence of tmpfOld.
        /// </summary>
        public static string StringFullReplace(string tmpfSrc, string tmpfOld, string tmpfNew)
        {
            if (tmpfSrc == null)
            {
                return "";
            }
            return tmpfSrc.Replace(tmpfOld, tmpfNew);
        }

        /// <summary>
        /// "RM_&lt;name&gt;" returns the ResourceMine string of that name; any other text comes
        /// back unchanged.
        /// </summary>
        public static string GetLangStr(string tmpfText)
        {
            if (tmpfText != null && tmpfText.StartsWith("RM_"))
            {
                PropertyInfo tmpProp = typeof(BRITETO.Printer.PrinterConfigure.ResourceMine).GetProperty(tmpfText.Substring(3),
                    BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (tmpProp != null)
                {
                    return (string)tmpProp.GetValue(null, null);
                }
            }
            return tmpfText;
        }

        public static string GetDLangStr(string tmpfText)
        {
            return GetLangStr(tmpfText);
        }

        public static string GetErrNoStr(string tmpfErrNo, string tmpfMsg)
        {
            return MyNewLine + tmpfMsg + "(ERRNO:" + tmpfErrNo + ")";
        }

        public static string AddStrWithNewLine(string tmpfStr, string tmpfLine)
        {
            if (string.IsNullOrEmpty(tmpfStr))
            {
                return tmpfLine;
            }
            return tmpfStr + MyNewLine + tmpfLine;
        }
        #endregion

        #region Hex and bytes
        /// <summary>
        /// Bytes as upper-case hex pairs separated by spaces, e.g. "1B 1C 26".
        /// </summary>
        public static string Bytes2HexadecimalStr(byte[] tmpfBytes)
        {
            if (tmpfBytes == null)
            {
                return "";
            }
            StringBuilder tmpSb = new StringBuilder();
            for (int i = 0; i < tmpfBytes.Length; i++)
            {
                if (i > 0)
                {
                    tmpSb.Append(' ');
                }
                tmpSb.Append(tmpfBytes[i].ToString("X2"));
            }
            return tmpSb.ToString();
        }

        /// <summary>
        /// Number of hex bytes in a space-separated hex string.
        /// </summary>
        public static int GetHexadecimalStrNum(string tmpfHexStr)
        {
            return tmpfHexStr.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Length;
        }

        /// <summary>
        /// Converts the first tmpfCount hex pairs of a space-separated hex string.
        /// </summary>
        public static byte[] HexadecimalStr2Bytes(string tmpfHexStr, int tmpfCount)
        {
            string[] tmpParts = tmpfHexStr.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            byte[] tmpRes = new byte[tmpfCount];
            for (int i = 0; i < tmpfCount && i < tmpParts.Length; i++)
            {
                tmpRes[i] = Convert.ToByte(tmpParts[i], 16);
            }
            return tmpRes;
        }

        public static string IntToHexStr(int tmpfValue, int tmpfWidth)
        {
            return tmpfValue.ToString("X" + tmpfWidth.ToString());
        }

        /// <summary>
        /// Reads a 16-bit value, high byte first (the order the L5 set command sends).
        /// </summary>
        public static short Bytes2Int16(byte[] tmpfBytes, int tmpfOffset)
        {
            return (short)((tmpfBytes[tmpfOffset] << 8) | tmpfBytes[tmpfOffset + 1]);
        }

        public static void Int16_To_Bytes(short tmpfValue, ref byte tmpfLow, ref byte tmpfHigh)
        {
            tmpfLow = (byte)(tmpfValue & 0xFF);
            tmpfHigh = (byte)((tmpfValue >> 8) & 0xFF);
        }

        /// <summary>
        /// One character per byte.
        /// </summary>
        public static string Byte2Str_Char_1(byte[] tmpfBytes, int tmpfOffset, int tmpfLen)
        {
            StringBuilder tmpSb = new StringBuilder();
            for (int i = tmpfOffset; i < tmpfOffset + tmpfLen; i++)
            {
                tmpSb.Append((char)tmpfBytes[i]);
            }
            return tmpSb.ToString();
        }

        public static void ZeroBytesMemory(ref byte[] tmpfBytes)
        {
            if (tmpfBytes != null)
            {
                Array.Clear(tmpfBytes, 0, tmpfBytes.Length);
            }
        }

        /// <summary>
        /// Strips NUL characters from both ends.
        /// </summary>
        public static string TrimZero(string tmpfStr)
        {
            return tmpfStr.Trim('\0');
        }
        #endregion

        #region Time and numbers
        public static double DoRound(double tmpfValue, int tmpfDigits)
        {
            return Math.Round(tmpfValue, tmpfDigits, MidpointRounding.AwayFromZero);
        }

        public static void DoSleep(int tmpfMs)
        {
            Thread.Sleep(tmpfMs);
        }

        /// <summary>
        /// Milliseconds between two Environment.TickCount values, across the wrap-around.
        /// </summary>
        public static int GetTickDiff(int tmpfStart, int tmpfEnd)
        {
            return unchecked(tmpfEnd - tmpfStart);
        }

        public static double GetDateTimeSpanSeconds(DateTime tmpfStart, DateTime tmpfEnd)
        {
            return (tmpfEnd - tmpfStart).TotalSeconds;
        }
        #endregion

        #region Input checks
        public static bool CharIsOkForASC2From033To126(char tmpfChar)
        {
            return tmpfChar >= (char)33 && tmpfChar <= (char)126;
        }

        public static bool CharIsOkForNum(char tmpfChar)
        {
            return tmpfChar >= '0' && tmpfChar <= '9';
        }

        public static bool CharIsOkForNumber(char tmpfChar)
        {
            return CharIsOkForNum(tmpfChar);
        }

        /// <summary>
        /// For KeyPress handlers: digits and Backspace.
        /// </summary>
        public static bool CharIsOkForNumber_2(char tmpfChar)
        {
            return (tmpfChar >= '0' && tmpfChar <= '9') || tmpfChar == '\b';
        }
        #endregion

        #region Controls
        public static void SetEditEnabledToY(TextBox tmpfEdit)
        {
            tmpfEdit.Enabled = true;
        }

        public static void SetEditEnabledToN(TextBox tmpfEdit)
        {
            tmpfEdit.Enabled = false;
        }

        /// <summary>
        /// A TabPage cannot be hidden, so it is removed from or added back to the TabControl.
        /// </summary>
        public static void SetTabControlPageVisible(TabControl tmpfTab, TabPage tmpfPage, bool tmpfVisible)
        {
            if (tmpfVisible)
            {
                if (!tmpfTab.TabPages.Contains(tmpfPage))
                {
                    tmpfTab.TabPages.Add(tmpfPage);
                }
            }
            else
            {
                tmpfTab.TabPages.Remove(tmpfPage);
            }
        }
        #endregion

        #region kernel32
        /// <summary>
        /// Native libraries load through kernel32 on Windows and through libdl elsewhere (Mono).
        /// </summary>
        private static readonly bool IsWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;

        public static IntPtr LoadLibrary(string lpFileName)
        {
            return IsWindows ? Kernel32LoadLibrary(lpFileName) : dlopen(lpFileName, 2);
        }

        public static IntPtr GetProcAddress(IntPtr hModule, string lpProcName)
        {
            return IsWindows ? Kernel32GetProcAddress(hModule, lpProcName) : dlsym(hModule, lpProcName);
        }

        public static bool FreeLibrary(IntPtr hModule)
        {
            return IsWindows ? Kernel32FreeLibrary(hModule) : dlclose(hModule) == 0;
        }

        [DllImport("kernel32", EntryPoint = "LoadLibrary", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr Kernel32LoadLibrary(string lpFileName);

        [DllImport("kernel32", EntryPoint = "GetProcAddress", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern IntPtr Kernel32GetProcAddress(IntPtr hModule, string lpProcName);

        [DllImport("kernel32", EntryPoint = "FreeLibrary", SetLastError = true)]
        private static extern bool Kernel32FreeLibrary(IntPtr hModule);

        [DllImport("libdl.so.2")]
        private static extern IntPtr dlopen(string fileName, int flags);

        [DllImport("libdl.so.2")]
        private static extern IntPtr dlsym(IntPtr handle, string symbol);

        [DllImport("libdl.so.2")]
        private static extern int dlclose(IntPtr handle);
        #endregion
    }
}

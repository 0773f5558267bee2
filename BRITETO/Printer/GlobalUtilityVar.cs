using System;
using System.IO;

namespace BRITETO.Printer
{
    /// <summary>
    /// Program-wide switches, paths and the log file.
    /// </summary>
    public class GlobalUtilityVar
    {
        public static bool GIsDebug = false;
        public static bool GSwitchProgrammer = false;

        public static string GDirectorySeparator = Path.DirectorySeparatorChar.ToString();

        /// <summary>
        /// Application base folder, ending with a separator.
        /// </summary>
        public static string GBasePath = AddSeparator(AppDomain.CurrentDomain.BaseDirectory);

        public static string GSystemConfigPath = GBasePath + "SystemConfig" + GDirectorySeparator;
        public static string G_OcBaseUserDefined01Path = GBasePath + "OcBaseUserDefined01" + GDirectorySeparator;

        private static string GLogFile = GBasePath + "TempLog.txt";

        private static string AddSeparator(string tmpfPath)
        {
            if (!tmpfPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                tmpfPath += Path.DirectorySeparatorChar;
            }
            return tmpfPath;
        }

        public static void TempLog(string tmpfText)
        {
            WriteALineToLogFile(tmpfText);
        }

        /// <summary>
        /// Appends a time-stamped line to the log file; a write failure is ignored.
        /// </summary>
        public static void WriteALineToLogFile(string tmpfLine)
        {
            try
            {
                File.AppendAllText(GLogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + tmpfLine + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }

        public static string GetLangDStr(string tmpfText)
        {
            return GlobalCmnVar.GetLangStr(tmpfText);
        }

        public static bool IsDbgF1OfRealIsY()
        {
            return GIsDebug;
        }

        public static string IsDbgF1OfRealIsY_LangStr()
        {
            return " (Debug)";
        }

        /// <summary>
        /// Debug only: asks for a number; the default is used when the answer is not a number.
        /// </summary>
        public static int Test_MyInputBox_GetTypeAsInt(string tmpfPrompt, string tmpfTitle, string tmpfDefault)
        {
            int tmpRes;
            string tmpAnswer = Microsoft.VisualBasic.Interaction.InputBox(tmpfPrompt, tmpfTitle, tmpfDefault);
            if (!int.TryParse(tmpAnswer, out tmpRes))
            {
                int.TryParse(tmpfDefault, out tmpRes);
            }
            return tmpRes;
        }
    }
}

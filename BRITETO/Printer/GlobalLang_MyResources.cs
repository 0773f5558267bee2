namespace BRITETO.Printer
{
    /// <summary>
    /// Texts of the device routines that the application shows through JalnoTra.MyResources.
    /// </summary>
    public class GlobalLang_MyResources
    {
        /// <summary>{0}: the head length read from the printer, in metres.</summary>
        public static string HeadLength { get { return "Head length: {0} m"; } }
        public static string ReciveDataError { get { return "Error receiving data."; } }
    }
}

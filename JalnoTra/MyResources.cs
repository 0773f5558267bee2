/*
 * Holds the application's English user texts as static read-only properties in three groups:
 * printer status, main-window functions and DFU firmware update. Each getter returns a fixed
 * literal and keeps no state, so a text is the same for every caller and culture. Some keys carry
 * the same words, so a change of wording has to be made in each of them.
 */
namespace JalnoTra
{
    /// <summary>
    /// Texts of the application, in the shape of a resx designer class (English only).
    /// </summary>
    public class MyResources
    {
        // printer status
        public static string BUFFER_NOT_EMPTY { get { return "Buffer not empty"; } }
        /// <summary>
        /// Worded differently from HT_Status_CoverOpen ("Cover open"); the two are separate keys,
        /// and changing one leaves the other as it is.
        /// </summary>
        public static string coverIsOpen { get { return "Cover is open"; } }
        public static string cutterError { get { return "Cutter error"; } }
        public static string ERROR_LOW_VOLTAGE { get { return "Low voltage"; } }
        public static string ERROR_PAPER_STATE { get { return "Paper error"; } }
        public static string ERROR_RIBBON_AUTH { get { return "Ribbon authentication error"; } }
        /// <summary>
        /// Ends with a colon and a space, so a number appended to it reads directly after the
        /// label.
        /// </summary>
        public static string ETBCommandCount { get { return "ETB command count: "; } }
        public static string ExecutedETBCommand { get { return "ETB command executed"; } }
        public static string hasPaper { get { return "Paper present"; } }
        public static string HT_Status_CoverOpen { get { return "Cover open"; } }
        /// <summary>
        /// Same words as cutterError above; each literal stands on its own and must be edited
        /// separately.
        /// </summary>
        public static string HT_Status_CutterError { get { return "Cutter error"; } }
        public static string HT_Status_FormError { get { return "Form error"; } }
        /// <summary>
        /// Same words as ToHot below, while StoppedTooHot adds a "Stopped:" prefix to the same
        /// condition.
        /// </summary>
        public static string HT_Status_HeadTooHot { get { return "Head too hot"; } }
        public static string HT_Status_IllegalCommand { get { return "Illegal command"; } }
        public static string HT_Status_LabelCalibrating { get { return "Calibrating label"; } }
        public static string HT_Status_LabelEnd { get { return "Label end"; } }
        public static string HT_Status_LabelJumpping { get { return "Label skipping"; } }
        public static string HT_Status_LabelSeizing { get { return "Label jam"; } }
        public static string HT_Status_MemoryWriteError { get { return "Memory write error"; } }
        public static string HT_Status_Printing { get { return "Printing"; } }
        public static string HT_Status_RibbonEnd { get { return "Ribbon end"; } }
        public static string HT_Status_StandBy { get { return "Standby"; } }
        public static string HT_Status_TOF_Error { get { return "Top of form error"; } }
        public static string IsNormal { get { return "Normal"; } }
        public static string msgPNR { get { return "Printer not ready"; } }
        public static string msgPR { get { return "Printer ready"; } }
        public static string noPaper { get { return "Out of paper"; } }
        public static string paperNearEnd { get { return "Paper near end"; } }
        public static string pressedFeedButton { get { return "Feed button pressed"; } }
        public static string printerError { get { return "Printer error"; } }
        public static string printerIsOffline { get { return "Printer is offline"; } }
        /// <summary>
        /// A longer form of printerIsOffline that also covers the case where no status came back.
        /// </summary>
        public static string printerIsOffline_11 { get { return "Printer is offline or gave no status"; } }
        /// <summary>
        /// Unlike the status labels around it, this text is a full sentence ending in a period.
        /// </summary>
        public static string ReciveDataError { get { return "Error receiving data."; } }
        public static string StoppedTooHot { get { return "Stopped: head too hot"; } }
        public static string ToHot { get { return "Head too hot"; } }
        public static string unRecoverableError { get { return "Unrecoverable error"; } }

        // functions of the main window
        public static string CodePageOK { get { return "Done successfully."; } }
        public static string JustSupportComPort { get { return "This function needs a port that can read from the printer."; } }
        public static string NoSTARFunction { get { return "Not available in STAR mode."; } }
        public static string NoTSPLFunction { get { return "Not available in TSPL mode."; } }
        /// <summary>
        /// The baud rate lives only in the text; a different rate needs this literal changed.
        /// </summary>
        public static string Set115200 { get { return "Set the serial port to 115200 baud for this function."; } }

        // DFU firmware update
        public static string DFUDownload { get { return "Downloading: "; } }
        /// <summary>
        /// Like DFUDownload, ends with a colon and a space, so appended progress follows the label.
        /// </summary>
        public static string DFUErase { get { return "Erasing: "; } }
        public static string DFUFailure { get { return "Firmware update failed."; } }
        public static string DFUSuccess { get { return "Firmware update completed."; } }
        public static string Replugged { get { return "No DFU device found. Replug the printer and try again."; } }
    }
}

/*
 * Exposes the dialog texts as static read-only properties, each returning a fixed English literal
 * on every get, so callers read them like generated resource members with no culture lookup. Some
 * entries are composite format strings whose numbered placeholders a caller fills with
 * string.Format, and a few begin with a space so they can be joined directly after another
 * message.
 */
namespace BRITETO.Printer.PrinterConfigure
{
    /// <summary>
    /// Texts of the printer dialogs, in the shape of a resx designer class (English only).
    /// </summary>
    public class ResourceMine
    {
        /// <summary>Empty: used as an ImageKey and as an initial text.</summary>
        public static string String1 { get { return ""; } }

        /// <summary>
        /// Holds only the display name of a filter entry; it carries no pattern such as *.*.
        /// </summary>
        public static string allFile { get { return "All files"; } }
        public static string BTNameError { get { return "The Bluetooth name may only contain ASCII characters."; } }
        public static string BTPWDeError { get { return "The Bluetooth PIN may only contain ASCII characters."; } }
        public static string centre { get { return "Centre"; } }
        public static string cannotFindUSBPrinter { get { return "Cannot find the USB printer."; } }
        public static string CheckCodeMismatched { get { return "Checksum of the data read does not match."; } }
        public static string connectFailure { get { return "Connection failed. Check the port settings."; } }
        public static string DesHigh { get { return "High"; } }
        public static string DesLow { get { return "Low"; } }
        public static string DesMedium { get { return "Medium"; } }
        public static string DownloadFontAsFileCodeError { get { return "File data error."; } }
        public static string DownloadFontConnectError { get { return "Communication error during download."; } }
        public static string downloadSuccess { get { return "Download succeeded."; } }
        /// <summary>
        /// Starts and ends with a space, so joining gives readable text: "Setting failed." +
        /// errorCause + "timeout" reads "Setting failed. Cause: timeout".
        /// </summary>
        public static string errorCause { get { return " Cause: "; } }
        /// <summary>
        /// Takes the lower and upper bound in that order: string.Format(FeedAfterLocationRange, 0,
        /// 10) gives "Feed after locate must be 0~10mm.".
        /// </summary>
        public static string FeedAfterLocationRange { get { return "Feed after locate must be {0}~{1}mm."; } }
        public static string fontDownloadFailureAndRestartPrinter { get { return "Download failed. Please restart the printer."; } }
        public static string ImageErrror_NoEnoughSpace { get { return "Not enough space for the image."; } }
        /// <summary>
        /// This and the next entry are two different texts for the image dialog, one for lack of NV
        /// space and one for a missing choice of file.
        /// </summary>
        public static string ImageErrror_NotSelectFile { get { return "Please select an image file."; } }
        /// <summary>{0} total KB, {1} max images, {2}~{3} KB image size, {4} stored, {5} free KB, {6} images left.</summary>
        public static string ImageSpaceInformation { get { return "Space {0}KB, max {1} images of {2}~{3}KB; stored {4}, free {5}KB, {6} more"; } }
        public static string IsSureDelete { get { return "Delete?"; } }
        public static string left { get { return "Left"; } }
        public static string noChoiceFile { get { return "Please select a file."; } }
        public static string NoSelectedFiles { get { return "The selected file does not exist."; } }
        public static string PaperTypeLabel { get { return "Label paper"; } }
        public static string PaperTypeReceipt { get { return "Receipt paper"; } }
        public static string PicPrintPosition { get { return "Print position"; } }
        /// <summary>
        /// The leading space lets it follow another message directly: downloadSuccess +
        /// Prompt_RestartPrinter reads "Download succeeded. Please restart the printer.".
        /// </summary>
        public static string Prompt_RestartPrinter { get { return " Please restart the printer."; } }
        public static string ReadDataNotSucess { get { return "Failed to read data from the printer."; } }
        public static string right { get { return "Right"; } }
        /// <summary>
        /// SettingsFailure and SettingsSuccess carry no placeholder or leading space, so they can
        /// be shown alone or have errorCause appended.
        /// </summary>
        public static string SettingsFailure { get { return "Setting failed."; } }
        public static string SettingsSuccess { get { return "Settings saved."; } }
        /// <summary>{0} total KB, {1} free KB.</summary>
        public static string SpaceInfo { get { return "Total {0}KB, free {1}KB"; } }
        /// <summary>
        /// Also begins with a space, so it can be appended after another message the same way as
        /// Prompt_RestartPrinter.
        /// </summary>
        public static string WaitForRestaring { get { return " Please wait while the printer restarts."; } }
    }
}

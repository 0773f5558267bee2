/*
 * Exposes device-routine texts as get-only static properties. The first five forward to
 * PrinterConfigure.ResourceMine and read it again on every access. The rest return fixed English
 * literals.
 */
namespace BRITETO.Printer
{
    /// <summary>
    /// Texts of the device routines. Members named like a ResourceMine member return that text.
    /// </summary>
    public class GlobalLang_ResourceMine
    {
        /// <summary>
        /// No value is cached, so a change in ResourceMine shows up at the next read of these
        /// properties.
        /// </summary>
        public static string CheckCodeMismatched { get { return PrinterConfigure.ResourceMine.CheckCodeMismatched; } }
        public static string connectFailure { get { return PrinterConfigure.ResourceMine.connectFailure; } }
        public static string ReadDataNotSucess { get { return PrinterConfigure.ResourceMine.ReadDataNotSucess; } }
        public static string SettingsFailure { get { return PrinterConfigure.ResourceMine.SettingsFailure; } }
        public static string SettingsSuccess { get { return PrinterConfigure.ResourceMine.SettingsSuccess; } }

        /// <summary>
        /// Unlike the GlobalLangVar fields, these properties have no setter, so their text cannot
        /// be replaced at run time. Each get returns the same interned literal.
        /// </summary>
        public static string communicationfailure { get { return "Communication failed."; } }
        public static string errorMessage { get { return "Error: "; } }
        public static string justSupplyComTest { get { return "The connection test supports only serial, USB and network ports."; } }
        public static string msgPNR { get { return "Printer not ready."; } }
        public static string parameterError { get { return "Parameter error."; } }
        public static string SavingSettingOK { get { return "Settings saved. Restart the printer to apply them."; } }
        public static string SetOKRestaring { get { return "Settings saved. The printer is restarting."; } }
    }
}

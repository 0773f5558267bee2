namespace BRITETO.Printer
{
    /// <summary>
    /// Integer keys of the "getkey"/"setkey" command.
    /// </summary>
    public class GlobalConstKeyIVar
    {
        /// <summary>One-byte protocol value (the key of the getkey sample in GlobalDalnerixVar, 0x0138).</summary>
        public const short CV_IK_PARA_protocol = 312;
    }

    /// <summary>
    /// Names of the "do" command. Like the PrinterGDS names they carry their own quotes.
    /// </summary>
    public class GlobalConstKeyDoVar
    {
        public const string CV_DK_DO_opfw_ota = "\"opfw_ota\"";
    }

    /// <summary>
    /// CRC settings of the firmware packet frames.
    /// </summary>
    public class CmdCrcA
    {
        /// <summary>Seed of BasePrinter.crc32_GDL, the same one FormSetting_X1 passes.</summary>
        public const uint CmdCrcCrc32 = 0x35769521;
    }
}

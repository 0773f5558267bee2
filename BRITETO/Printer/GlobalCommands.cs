namespace BRITETO.Printer
{
    /// <summary>
    /// Fixed printer commands as space-separated hex strings; "{n}" marks a byte the caller fills
    /// with GlobalCmnVar.IntToHexStr(v, 2).
    /// </summary>
    public class GlobalCommands
    {
        /// <summary>ESC DC2 s: L5 parameters (17-byte reply).</summary>
        public static string GetCommandHexStr_GetPara_L5()
        {
            return "1B 12 73";
        }

        /// <summary>GS "setp" n</summary>
        public static string GetCommandHexStr_PaperType_Set_L5()
        {
            return "1D 73 65 74 70 {0}";
        }

        /// <summary>GS "sets" n</summary>
        public static string GetCommandHexStr_PrintSpeed_Set_L5()
        {
            return "1D 73 65 74 73 {0}";
        }

        /// <summary>GS "setc" n</summary>
        public static string GetCommandHexStr_PrintDensity_Set_L5()
        {
            return "1D 73 65 74 63 {0}";
        }

        /// <summary>GS "sett" high low</summary>
        public static string GetCommandHexStr_PowerDown_Set_L5()
        {
            return "1D 73 65 74 74 {0} {1}";
        }

        /// <summary>GS I A: firmware version, reply ends with 00.</summary>
        public static string GetCommandHexStr_FirmwareVer_CmdStyle__01_HexStr1D4941()
        {
            return "1D 49 41";
        }

        /// <summary>"ZZZGETMACH" CR LF (8-byte reply).</summary>
        public static string GetCommandHexStr_BritetoMachineCode_Get__01_ZZZGETMACH()
        {
            return "5A 5A 5A 47 45 54 4D 41 43 48 0D 0A";
        }

        /// <summary>"ZZZSETMACH " machine code CR LF.</summary>
        public static string GetCommandHexStr_BritetoMachineCode_Set__01_ZZZSETMACH()
        {
            return "5A 5A 5A 53 45 54 4D 41 43 48 20 {0} 0D 0A";
        }

        /// <summary>"ZZZGETSN" CR LF (8-byte reply).</summary>
        public static string GetCommandHexStr_BritetoSn_Get__01_P1_A()
        {
            return "5A 5A 5A 47 45 54 53 4E 0D 0A";
        }

        /// <summary>
        /// Raw text ESC FS "&amp; V1 getkey" CR LF plus 4 bytes the caller fills: area, key (LE),
        /// length.
        /// </summary>
        public static string GetCommandStr_IK_GetVal_Byte()
        {
            return "\u001b\u001c& V1 getkey\r\n\0\0\0\0";
        }
    }
}

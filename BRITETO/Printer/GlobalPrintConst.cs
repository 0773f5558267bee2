/*
 * Supplies printer model names for the supported-printer lists and checks USB hardware ID text for
 * two fixed VID/PID parts. Three const names sit beside many parameterless getters grouped by
 * prefix (Bas, Def, MNBas, MNDef), each returning a fixed string. The two check methods use the
 * two VID/PID getters and run case-insensitive substring searches. Nothing is stored or changed,
 * so the order of calls does not matter.
 */
using System;

namespace BRITETO.Printer
{
    /// <summary>
    /// Model names used by the supported-printer lists. Numbered getters keep their model behind
    /// an ID and return that ID as a neutral name; the USB VID/PID parts are neutral as well.
    /// </summary>
    public class GlobalPrintConst
    {
        /// <summary>
        /// Being const, these values are copied into calling code when that code compiles. Changing
        /// one here requires rebuilding every assembly that uses it. The getter methods differ:
        /// their text is read at each call.
        /// </summary>
        public const string PMN_HM_A300Z = "HM-A300Z";
        public const string PMN_HM_T230 = "HM-T230";
        public const string PMN_HM_T360 = "HM-T360";

        /// <summary>
        /// Both the Bas and Def groups have getters for 1049 and 1051, and each pair returns the
        /// same text. A caller comparing the returned strings therefore cannot tell which group a
        /// name came from.
        /// </summary>
        public static string GetBas__CModelName_1049() { return "CModelName_1049"; }
        public static string GetBas__CModelName_1051() { return "CModelName_1051"; }
        public static string GetDef__CModelName_1049() { return "CModelName_1049"; }
        public static string GetDef__CModelName_1051() { return "CModelName_1051"; }
        public static string GetDef__CModelName_1057() { return "CModelName_1057"; }
        public static string GetDef__CModelName_1061() { return "CModelName_1061"; }
        public static string GetDef__CModelName_1064() { return "CModelName_1064"; }
        public static string GetDef__CModelName_1069() { return "CModelName_1069"; }
        public static string GetDef__CModelName_1073() { return "CModelName_1073"; }
        public static string GetDef__CModelName_1074() { return "CModelName_1074"; }
        public static string GetDef__CModelName_1075() { return "CModelName_1075"; }
        public static string GetDef__CModelName_1078() { return "CModelName_1078"; }
        public static string GetDef__CModelName_1079() { return "CModelName_1079"; }
        public static string GetDef__CModelName_1094() { return "CModelName_1094"; }
        public static string GetDef__CModelName_1095() { return "CModelName_1095"; }
        public static string GetDef__CModelName_2051() { return "CModelName_2051"; }
        public static string GetDef__CModelName_2052() { return "CModelName_2052"; }
        public static string GetDef__CModelName_2053() { return "CModelName_2053"; }
        public static string GetDef__CModelName_2054() { return "CModelName_2054"; }
        public static string GetDef__CModelName_2056() { return "CModelName_2056"; }
        public static string GetDef__CModelName_2058() { return "CModelName_2058"; }
        public static string GetDef__CModelName_2062() { return "CModelName_2062"; }
        public static string GetDef__CModelName_2063() { return "CModelName_2063"; }
        public static string GetDef__CModelName_2064() { return "CModelName_2064"; }
        public static string GetDef__CModelName_2070() { return "CModelName_2070"; }
        public static string GetDef__CModelName_2071() { return "CModelName_2071"; }
        public static string GetDef__CModelName_2073() { return "CModelName_2073"; }
        public static string GetDef__CModelName_2075() { return "CModelName_2075"; }
        public static string GetDef__CModelName_2077() { return "CModelName_2077"; }
        public static string GetDef__CModelName_2078() { return "CModelName_2078"; }
        public static string GetDef__CModelName_2085() { return "CModelName_2085"; }
        public static string GetDef__CModelName_2089() { return "CModelName_2089"; }
        public static string GetDef__CModelName_2094() { return "CModelName_2094"; }
        public static string GetDef__CModelName_2096() { return "CModelName_2096"; }
        public static string GetDef__CModelName_2099() { return "CModelName_2099"; }
        public static string GetDef__CModelName_2109() { return "CModelName_2109"; }
        public static string GetDef__CModelName_2115() { return "CModelName_2115"; }
        public static string GetDef__CModelName_2121() { return "CModelName_2121"; }
        public static string GetDef__CModelName_2122() { return "CModelName_2122"; }
        public static string GetDef__CModelName_2123() { return "CModelName_2123"; }
        /// <summary>
        /// In the named getters, each underscore in the method name appears as a hyphen in the
        /// text. The group part before the first "__" is dropped. The getter ending in "__01" drops
        /// that ending as well.
        /// </summary>
        public static string GetDef__CModelName_FC24F_LCD() { return "FC24F-LCD"; }
        public static string GetDef__CModelName_FT800() { return "FT800"; }
        public static string GetDef__CModelName_HI_TP808_ESUBW() { return "HI-TP808-ESUBW"; }
        public static string GetDef__CModelName_HM_A300S__BMA3S() { return "BMA3S"; }
        public static string GetDef__CModelName_HM_A300S__HM_A300Q__01() { return "HM-A300Q"; }
        public static string GetDef__CModelName_HM_A400() { return "HM-A400"; }
        public static string GetDef__CModelName_HT100__XTX101() { return "XTX101"; }
        public static string GetDef__CModelName_HT100__XTX301() { return "XTX301"; }
        public static string GetDef__CModelName_KP806PLUS__Forky88() { return "Forky88"; }
        public static string GetDef__CModelName_L5() { return "L5"; }
        public static string GetDef__CModelName_N31BT__D35BT() { return "D35BT"; }
        public static string GetDef__CModelName_N31__D35() { return "D35"; }
        public static string GetDef__CModelName_N31__DL_730CII() { return "DL-730CII"; }
        public static string GetDef__CModelName_N31__X7() { return "X7"; }
        public static string GetDef__CModelName_PPTII_A_COM__TP57() { return "TP57"; }
        public static string GetDef__CModelName_TP582S__TP201C() { return "TP201C"; }
        public static string GetDef__CModelName_TP585L() { return "TP585L"; }
        public static string GetDef__CModelName_TP806__RW973_MKII() { return "RW973-MKII"; }
        public static string GetDef__CModelName_TP808S__HI_TP808_BT() { return "HI-TP808-BT"; }
        public static string GetDef__CModelName_TP808S__HI_TP808_ESU() { return "HI-TP808-ESU"; }
        public static string GetDef__CModelName_TP808__CCL_TC861() { return "CCL-TC861"; }
        public static string GetDef__CModelName_TP808__CCL_TC862() { return "CCL-TC862"; }
        public static string GetDef__CModelName_TP808__MM8080() { return "MM8080"; }
        public static string GetDef__CModelName_TP808__RW60() { return "RW60"; }
        public static string GetDef__CModelName_TP808__RW60_BT() { return "RW60-BT"; }
        public static string GetDef__CModelName_TP808__T800N() { return "T800N"; }
        public static string GetDef__CModelName_TP808__TP808_CJ() { return "TP808-CJ"; }
        public static string GetDef__CModelName_TP809__EC_T8080E() { return "EC-T8080E"; }
        public static string GetDef__CModelName_TP80BE__F80() { return "F80"; }
        public static string GetDef__CModelName_TP80BE__TP85E() { return "TP85E"; }
        public static string GetDef__CModelName_TP80BL__F80U() { return "F80U"; }
        public static string GetDef__CModelName_TP80BL__TP85U() { return "TP85U"; }
        public static string GetDef__CModelName_TP80C__F91() { return "F91"; }
        /// <summary>
        /// The MNBas and MNDef getters follow the same ID rule with their own numbers. None of
        /// their numbers appears among the Bas or Def getters above.
        /// </summary>
        public static string GetMNBas_CModelName_1018() { return "CModelName_1018"; }
        public static string GetMNBas_CModelName_1088() { return "CModelName_1088"; }
        public static string GetMNBas_CModelName_1092() { return "CModelName_1092"; }
        public static string GetMNDef_CModelName_1016() { return "CModelName_1016"; }
        public static string GetMNDef_CModelName_1080() { return "CModelName_1080"; }
        public static string GetMNDef_CModelName_1090() { return "CModelName_1090"; }
        public static string GetMNDef_CModelName_1102() { return "CModelName_1102"; }
        /// <summary>
        /// Both parts use the VID_xxxx&amp;PID_xxxx form that Windows uses in USB hardware IDs. The
        /// second part carries PID_1095, the same number as GetDef__CModelName_1095, yet both
        /// getters are tied to 1094 by their method names.
        /// </summary>
        public static string GetVpid1Part_CModelName_1094() { return "VID_0000&PID_1094"; }
        public static string GetVpid2Part_CModelName_1094() { return "VID_0000&PID_1095"; }

        /// <summary>True when the device ID or VID/PID text contains the first VID/PID part, in any case.</summary>
        public static bool CheckVpid1IsOk_CModelName_1094(string tmpfVidPid)
        {
            // The && stops at null, so a null argument returns false without calling IndexOf. The
            // search is a substring match that ignores case. For example, both
            // "usb\vid_0000&pid_1094\5&1a" and "VID_0000&PID_1094" pass, because the part may
            // appear anywhere in the text.
            return tmpfVidPid != null && tmpfVidPid.IndexOf(GetVpid1Part_CModelName_1094(), StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>True when the device ID or VID/PID text contains the second VID/PID part, in any case.</summary>
        public static bool CheckVpid2IsOk_CModelName_1094(string tmpfVidPid)
        {
            // Runs the same test as the first check, but with the PID_1095 part. The two checks
            // are independent, so a text holding both parts makes both return true.
            return tmpfVidPid != null && tmpfVidPid.IndexOf(GetVpid2Part_CModelName_1094(), StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}

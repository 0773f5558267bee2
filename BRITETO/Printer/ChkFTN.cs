using System.Reflection;

namespace BRITETO.Printer
{
    /// <summary>
    /// Start-up check of the model lists the Bluetooth settings dialog reads: each list must
    /// start and end with a comma, or whole-name lookups miss.
    /// </summary>
    public static class ChkFTN_FormSetBTFunction_01
    {
        public static bool DoChkFTN_FormSetBTFunction_01()
        {
            return ListsAreCommaWrapped("FTN_Bt") && ListsAreCommaWrapped("FTN_FormSetBTFunction");
        }

        /// <summary>
        /// True when every GlobalConst list whose name starts with tmpfPrefix is comma-wrapped.
        /// </summary>
        public static bool ListsAreCommaWrapped(string tmpfPrefix)
        {
            foreach (FieldInfo field in typeof(GlobalConst).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                string list = field.Name.StartsWith(tmpfPrefix) ? field.GetValue(null) as string : null;
                if (list != null && !(list.StartsWith(",") && list.EndsWith(","))) return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Start-up check of the model lists the Wi-Fi settings read (see ChkFTN_FormSetBTFunction_01).
    /// </summary>
    public static class ChkFTN_WifiSet__02_FormSetting_Mobile_Wifi
    {
        public static bool DoChkFTN__WifiSet__02_FormSetting_Mobile_Wifi()
        {
            return ChkFTN_FormSetBTFunction_01.ListsAreCommaWrapped("FTN_Wifi");
        }
    }
}

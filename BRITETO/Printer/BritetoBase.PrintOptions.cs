/*
 * Supplies the choice lists for printer settings: each Get...Info method empties the dictionary
 * the caller passes and refills it with pairs of option key and label, the key being the setting's
 * value as a string and the label built from literals, numbers or GlobalLangVar strings. Most
 * lists are fixed. The density, release-paper and power-down/shutdown lists are chosen by
 * permission-type fields of the instance, and the density labels and Wi-Fi AP auth list by
 * TheModelName. Many options also have Value_ and Title_ helper pairs, which the Info methods call
 * so that a single key or label can be fetched on its own and still match the list.
 * GetReleasePaperInfo is the only method here that writes instance state, setting
 * ReleasePaperMaxValue.
 */
using System;
using System.Collections.Generic;

namespace BRITETO.Printer
{
    public partial class BritetoBase
    {
        /// <summary>
        /// Fills the density list in one of two ways, guarded by isDirDo so the first style that
        /// applies wins: a fixed three-value set when the value-style permission selects it,
        /// otherwise a contiguous integer range whose ends come from the min and max permissions.
        /// Keys are the integer values as strings; for some models the labels are shifted by one.
        /// </summary>
        public void GetPrintDensityInfo(ref Dictionary<string, string> tmpfDict1)
        {
            bool isDirDo = false;

            // Keys are copied into a new list first because removing entries while enumerating the
            // dictionary's own Keys collection throws InvalidOperationException. Emptying the
            // dictionary also keeps the Add calls below from throwing ArgumentException on keys
            // left over from an earlier fill. Every Info method in this file opens with the same
            // pattern.
            foreach (var key in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(key);
            }

            int valueMin = 0;
            // valueMax starts below valueMin, so if no max permission matches, the range loop runs
            // zero times and the range branch leaves the dictionary empty.
            int valueMax = -1;

            isDirDo = false;

            if (isDirDo == false)
            {
                // Fixed style gives only keys 55, 75 and 95, each labelled with the number in
                // parentheses, e.g. key "75" shows "(75)". Setting isDirDo skips the range branch.
                if (Permission_0122000050__PrintDensity_ValueDoStyle__Type == GlobalConstVar.CV_PmsRes_0122000050__PrintDensity_ValueDoStyle__01_55_75_95)
                {
                    isDirDo = true;

                    tmpfDict1.Add("55", "(55)");
                    tmpfDict1.Add("75", "(75)");
                    tmpfDict1.Add("95", "(95)");
                }
            }

            // Range style, taken whenever the fixed style did not apply. A min permission that
            // matches none of the three cases leaves valueMin at 0.
            if (isDirDo == false)
            {
                isDirDo = true;

                if (Permission_0122000071__PrintDensity_ValueMin__Type == GlobalConstVar.CV_PmsRes_0122000071__PrintDensity_ValueMin__01_000000_IsY)
                {
                    valueMin = 0;
                }
                else if (Permission_0122000071__PrintDensity_ValueMin__Type == GlobalConstVar.CV_PmsRes_0122000071__PrintDensity_ValueMin__02_000001_IsY)
                {
                    valueMin = 1;
                }
                else if (Permission_0122000071__PrintDensity_ValueMin__Type == GlobalConstVar.CV_PmsRes_0122000071__PrintDensity_ValueMin__03_000065_IsY)
                {
                    valueMin = 65;
                }

                // The max permission picks one of 255, 3, 100, 9 or 135. With valueMin 65 and
                // valueMax 3 or 9 the range is empty, because the loop needs valueMin <= valueMax.
                if (Permission_0122000072__PrintDensity_ValueMax__Type == GlobalConstVar.CV_PmsRes_0122000072__PrintDensity_ValueMax__01_000255_IsY)
                {
                    valueMax = 255;
                }
                else if (Permission_0122000072__PrintDensity_ValueMax__Type == GlobalConstVar.CV_PmsRes_0122000072__PrintDensity_ValueMax__02_000003_IsY)
                {
                    valueMax = 3;
                }
                else if (Permission_0122000072__PrintDensity_ValueMax__Type == GlobalConstVar.CV_PmsRes_0122000072__PrintDensity_ValueMax__03_000100_IsY)
                {
                    valueMax = 100;
                }
                else if (Permission_0122000072__PrintDensity_ValueMax__Type == GlobalConstVar.CV_PmsRes_0122000072__PrintDensity_ValueMax__04_000009_IsY)
                {
                    valueMax = 9;
                }
                else if (Permission_0122000072__PrintDensity_ValueMax__Type == GlobalConstVar.CV_PmsRes_0122000072__PrintDensity_ValueMax__05_000135_IsY)
                {
                    valueMax = 135;
                }


                // The loop is inclusive at both ends: min 1 and max 9 give nine keys "1" to "9";
                // min 0 and max 255 give 256 keys.
                for (int i = valueMin; i <= valueMax; i++)
                {
                    // The model name is wrapped in commas before the substring test, so it matches
                    // only where it sits between commas in that string, not as part of a longer
                    // name. For matching models the label is one higher than the key, e.g. key "0"
                    // shows "1" and key "255" shows "256". The key itself is unchanged.
                    if (GlobalConst.FTN_Density_ShowRangeStyle__01_ToAddOne.Contains("," + TheModelName + ",") == true)
                    {
                        tmpfDict1.Add(i.ToString(), (i + 1).ToString());
                    }
                    else
                    {
                        tmpfDict1.Add(i.ToString(), i.ToString());
                    }


                }
            }
        }

        /// <summary>
        /// Two-entry list with keys "0" and "1", both labelled from the localized string table.
        /// </summary>
        public void GetBLPhotoelectricPairInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (var key in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(key);
            }

            tmpfDict1.Add("0", GlobalLangVar.SLang_All_00210065_11);
            tmpfDict1.Add("1", GlobalLangVar.SLang_All_00210066_11);
        }

        /// <summary>
        /// Value/Title helper pairs like this one supply each option's key and label separately.
        /// GetFeedAfterPowerOnInfo and any caller comparing a selected key therefore use the same
        /// literals. On is "1" and Off is "0".
        /// </summary>
        public string GetFeedAfterPowerOnValue_On()
        {
            return "1";
        }

        public string GetFeedAfterPowerOnValue_Off()
        {
            return "0";
        }

        /// <summary>
        /// The On and Off titles reuse the same two localized strings returned by the other On/Off
        /// pairs in this file: auto feed, save paper back and flash after cut.
        /// </summary>
        public string GetFeedAfterPowerOnTitle_On()
        {
            return GlobalLangVar.SLang_All_00010004_11;
        }

        public string GetFeedAfterPowerOnTitle_Off()
        {
            return GlobalLangVar.SLang_All_00010005_11;
        }

        public void GetFeedAfterPowerOnInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (var key in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(key);
            }

            // On is added before Off, so the insertion order does not follow the key order.
            tmpfDict1.Add(GetFeedAfterPowerOnValue_On(), GetFeedAfterPowerOnTitle_On());
            tmpfDict1.Add(GetFeedAfterPowerOnValue_Off(), GetFeedAfterPowerOnTitle_Off());
        }

        /// <summary>
        /// Same "1"/"0" keys and shared On/Off titles as the feed-after-power-on helpers.
        /// </summary>
        public string GetAutoFeedPosWhenStartupValue_On()
        {
            return "1";
        }

        public string GetAutoFeedPosWhenStartupValue_Off()
        {
            return "0";
        }

        public string GetAutoFeedPosWhenStartupTitle_On()
        {
            return GlobalLangVar.SLang_All_00010004_11;
        }

        public string GetAutoFeedPosWhenStartupTitle_Off()
        {
            return GlobalLangVar.SLang_All_00010005_11;
        }

        /// <summary>
        /// Two entries, On then Off, both built from the helpers above.
        /// </summary>
        public void GetAutoFeedPosWhenStartupInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (var key in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(key);
            }

            tmpfDict1.Add(GetAutoFeedPosWhenStartupValue_On(), GetAutoFeedPosWhenStartupTitle_On());
            tmpfDict1.Add(GetAutoFeedPosWhenStartupValue_Off(), GetAutoFeedPosWhenStartupTitle_Off());
        }

        /// <summary>
        /// TPH closed mode uses "0" for None and "1" for Feed; the labels come from two entries of
        /// the localized string table.
        /// </summary>
        public string GetTPHClosedModeValue_None()
        {
            return "0";
        }

        public string GetTPHClosedModeValue_Feed()
        {
            return "1";
        }

        public string GetTPHClosedModeTitle_None()
        {
            return GlobalLangVar.SLang_All_00210209_11;
        }

        public string GetTPHClosedModeTitle_Feed()
        {
            return GlobalLangVar.SLang_All_00210209_12;
        }

        /// <summary>
        /// Adds None, then Feed, through the paired helpers so keys and labels cannot drift apart
        /// within this list.
        /// </summary>
        public void GetTPHClosedModeInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (var key in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(key);
            }

            tmpfDict1.Add(GetTPHClosedModeValue_None(), GetTPHClosedModeTitle_None());
            tmpfDict1.Add(GetTPHClosedModeValue_Feed(), GetTPHClosedModeTitle_Feed());
        }

        /// <summary>
        /// Thermal maps to "0" and Ribbon to "1". The Thermal title reads the _22 string and the
        /// Ribbon title the _21 string, so each value must be changed together with its own title
        /// method.
        /// </summary>
        public string GetPrintModeOrRibbonSwValue_Thermal()
        {
            return "0";
        }

        public string GetPrintModeOrRibbonSwValue_Ribbon()
        {
            return "1";
        }

        public string GetPrintModeOrRibbonSwTitle_Thermal()
        {
            return GlobalLangVar.SLang_All_00210093_22;
        }

        public string GetPrintModeOrRibbonSwTitle_Ribbon()
        {
            return GlobalLangVar.SLang_All_00210093_21;
        }

        public void GetPrintModeOrRibbonSwInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (var key in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(key);
            }

            tmpfDict1.Add(GetPrintModeOrRibbonSwValue_Thermal(), GetPrintModeOrRibbonSwTitle_Thermal());
            tmpfDict1.Add(GetPrintModeOrRibbonSwValue_Ribbon(), GetPrintModeOrRibbonSwTitle_Ribbon());
        }

        /// <summary>
        /// Keys are the firmware-type constants from GlobalConstVar rather than literals, so a
        /// selected key can be compared directly with those constants.
        /// </summary>
        public void GetDownFirmwareTypeInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (var key in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(key);
            }

            tmpfDict1.Add(GlobalConstVar.CV_DownFirmware_001_DFU01, GlobalLangVar.SLang_All_00010009_11);
            tmpfDict1.Add(GlobalConstVar.CV_DownFirmware_002_BIN01, GlobalLangVar.SLang_All_00010009_12);
        }

        /// <summary>
        /// Key "0" gets a localized label. Keys 1 to ReleasePaperMaxValue are labelled with their
        /// own number, e.g. a max of 255 gives 256 entries, "0" through "255".
        /// </summary>
        public void GetReleasePaperInfo(ref Dictionary<string, string> tmpfDict1)
        {
            string stextInfo = "";

            foreach (var key in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(key);
            }


            // This writes the instance field ReleasePaperMaxValue, and the new value persists
            // after the call. When the permission does not match, the field's existing value is
            // used unchanged; a value of 0 or less yields only the "0" entry.
            if(Permission_0135000052__ReleasePaper_ValueMax__Type == GlobalConstVar.CV_PmsRes_0135000052__ReleasePaper_ValueMax__01_0255_IsY)
            {
                ReleasePaperMaxValue = 255;
            }
          


            tmpfDict1.Add("0", GlobalLangVar.SLang_All_00210026_11);


            for (int i = 1; i <= ReleasePaperMaxValue; i++)
            {
                stextInfo = i.ToString();

                tmpfDict1.Add(i.ToString(), stextInfo);
            }
        }


        /// <summary>
        /// Ten fixed entries, keys "0" to "9", each with its own localized label.
        /// </summary>
        public void GetWfCityInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (var key in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(key);
            }

            tmpfDict1.Add("0", GlobalLangVar.SLang_All_00210045_11);
            tmpfDict1.Add("1", GlobalLangVar.SLang_All_00210046_11);
            tmpfDict1.Add("2", GlobalLangVar.SLang_All_00210047_11);
            tmpfDict1.Add("3", GlobalLangVar.SLang_All_00210048_11);
            tmpfDict1.Add("4", GlobalLangVar.SLang_All_00210049_11);
            tmpfDict1.Add("5", GlobalLangVar.SLang_All_00210050_11);
            tmpfDict1.Add("6", GlobalLangVar.SLang_All_00210051_11);
            tmpfDict1.Add("7", GlobalLangVar.SLang_All_00210052_11);
            tmpfDict1.Add("8", GlobalLangVar.SLang_All_00210053_11);
            tmpfDict1.Add("9", GlobalLangVar.SLang_All_00210054_11);
        }

        /// <summary>
        /// Ten entries, keys "0" to "9". Each label is one localized prefix followed by the digit,
        /// e.g. key "4" shows the prefix plus "4".
        /// </summary>
        public void GetWfWindRstLevelInfo(ref Dictionary<string, string> tmpfDict1)
        {
            string stextInfo = "";

            foreach (var key in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(key);
            }

            for (int i = 0; i <= 9; i++)
            {
                stextInfo = GlobalLangVar.SLang_All_00210038_11 + i.ToString();

                tmpfDict1.Add(i.ToString(), stextInfo);
            }
        }

        /// <summary>
        /// The station auth list has nine keys, "0" to "8". Only "0" goes through the OPEN helpers.
        /// Keys 1 to 8 are written inline with the _12 to _19 strings, the same labels the AP title
        /// helpers return for models outside the style-01 list.
        /// </summary>
        public void GetWifiStaWifiAuthInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (var key in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(key);
            }

            tmpfDict1.Add(GetWifiStaWifiAuthValue_OPEN(), GetWifiStaWifiAuthTitle_OPEN());
            tmpfDict1.Add("1", GlobalLangVar.SLang_All_00210188_12);
            tmpfDict1.Add("2", GlobalLangVar.SLang_All_00210188_13);
            tmpfDict1.Add("3", GlobalLangVar.SLang_All_00210188_14);
            tmpfDict1.Add("4", GlobalLangVar.SLang_All_00210188_15);
            tmpfDict1.Add("5", GlobalLangVar.SLang_All_00210188_16);
            tmpfDict1.Add("6", GlobalLangVar.SLang_All_00210188_17);
            tmpfDict1.Add("7", GlobalLangVar.SLang_All_00210188_18);
            tmpfDict1.Add("8", GlobalLangVar.SLang_All_00210188_19);
        }

        public string GetWifiStaWifiAuthValue_OPEN()
        {
            return "0";
        }

        public string GetWifiStaWifiAuthTitle_OPEN()
        {
            return GlobalLangVar.SLang_All_00210188_11;
        }

        public void GetWifiApWifiAuthInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (var key in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(key);
            }

            // Models in the style-01 list get only two choices: "0" (OPEN) and "3" (WPA/WPA2-PSK).
            // In that case the title helpers return the shared Off and On strings, so the list
            // reads as a plain switch. Other models get all nine keys, "0" to "8", added in key
            // order.
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_WifiApWifiAuth__ValueDoStyle__01) == true)
            {
                tmpfDict1.Add(GetWifiApWifiAuthValue_OPEN(), GetWifiApWifiAuthTitle_OPEN());
                tmpfDict1.Add(GetWifiApWifiAuthValue_WPA__WPA2_PSK(), GetWifiApWifiAuthTitle_WPA__WPA2_PSK());
            }
            else
            {
                tmpfDict1.Add(GetWifiApWifiAuthValue_OPEN(), GetWifiApWifiAuthTitle_OPEN());
                tmpfDict1.Add(GetWifiApWifiAuthValue_WEP(), GetWifiApWifiAuthTitle_WEP());
                tmpfDict1.Add(GetWifiApWifiAuthValue_WPA2_PSK(), GetWifiApWifiAuthTitle_WPA2_PSK());
                tmpfDict1.Add(GetWifiApWifiAuthValue_WPA__WPA2_PSK(), GetWifiApWifiAuthTitle_WPA__WPA2_PSK());
                tmpfDict1.Add(GetWifiApWifiAuthValue_WPA_PSK(), GetWifiApWifiAuthTitle_WPA_PSK());
                tmpfDict1.Add(GetWifiApWifiAuthValue_WPA(), GetWifiApWifiAuthTitle_WPA());
                tmpfDict1.Add(GetWifiApWifiAuthValue_WPA2(), GetWifiApWifiAuthTitle_WPA2());
                tmpfDict1.Add(GetWifiApWifiAuthValue_SAE(), GetWifiApWifiAuthTitle_SAE());
                tmpfDict1.Add(GetWifiApWifiAuthValue_UNKNOW(), GetWifiApWifiAuthTitle_UNKNOW());
            }
        }

        /// <summary>
        /// The value helpers return the fixed keys "0" to "8". Each title helper repeats the model
        /// check, so a title fetched on its own matches the label GetWifiApWifiAuthInfo shows for
        /// the same TheModelName.
        /// </summary>
        public string GetWifiApWifiAuthValue_OPEN()
        {
            return "0";
        }

        /// <summary>
        /// For style-01 models OPEN is labelled with the string the Off helpers return. The other
        /// AP auth title helpers return the On string in that mode.
        /// </summary>
        public string GetWifiApWifiAuthTitle_OPEN()
        {
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_WifiApWifiAuth__ValueDoStyle__01) == true)
            {
                return GlobalLangVar.SLang_All_00010005_11;
            }
            else
            {
                return GlobalLangVar.SLang_All_00210188_11;
            }
        }

        public string GetWifiApWifiAuthValue_WEP()
        {
            return "1";
        }

        /// <summary>
        /// Outside the style-01 list the WEP label is the _12 string, the same one the station list
        /// uses for key "1". The later title helpers follow the same numbering, up to _19.
        /// </summary>
        public string GetWifiApWifiAuthTitle_WEP()
        {
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_WifiApWifiAuth__ValueDoStyle__01) == true)
            {
                return GlobalLangVar.SLang_All_00010004_11;
            }
            else
            {
                return GlobalLangVar.SLang_All_00210188_12;
            }
        }

        public string GetWifiApWifiAuthValue_WPA2_PSK()
        {
            return "2";
        }

        public string GetWifiApWifiAuthTitle_WPA2_PSK()
        {
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_WifiApWifiAuth__ValueDoStyle__01) == true)
            {
                return GlobalLangVar.SLang_All_00010004_11;
            }
            else
            {
                return GlobalLangVar.SLang_All_00210188_13;
            }
        }

        public string GetWifiApWifiAuthValue_WPA__WPA2_PSK()
        {
            return "3";
        }

        /// <summary>
        /// This is the one auth option that appears in both AP lists. For style-01 models its On
        /// label pairs with OPEN's Off label.
        /// </summary>
        public string GetWifiApWifiAuthTitle_WPA__WPA2_PSK()
        {
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_WifiApWifiAuth__ValueDoStyle__01) == true)
            {
                return GlobalLangVar.SLang_All_00010004_11;
            }
            else
            {
                return GlobalLangVar.SLang_All_00210188_14;
            }
        }

        public string GetWifiApWifiAuthValue_WPA_PSK()
        {
            return "4";
        }

        public string GetWifiApWifiAuthTitle_WPA_PSK()
        {
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_WifiApWifiAuth__ValueDoStyle__01) == true)
            {
                return GlobalLangVar.SLang_All_00010004_11;
            }
            else
            {
                return GlobalLangVar.SLang_All_00210188_15;
            }
        }

        public string GetWifiApWifiAuthValue_WPA()
        {
            return "5";
        }

        public string GetWifiApWifiAuthTitle_WPA()
        {
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_WifiApWifiAuth__ValueDoStyle__01) == true)
            {
                return GlobalLangVar.SLang_All_00010004_11;
            }
            else
            {
                return GlobalLangVar.SLang_All_00210188_16;
            }
        }

        public string GetWifiApWifiAuthValue_WPA2()
        {
            return "6";
        }

        public string GetWifiApWifiAuthTitle_WPA2()
        {
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_WifiApWifiAuth__ValueDoStyle__01) == true)
            {
                return GlobalLangVar.SLang_All_00010004_11;
            }
            else
            {
                return GlobalLangVar.SLang_All_00210188_17;
            }
        }

        public string GetWifiApWifiAuthValue_SAE()
        {
            return "7";
        }

        public string GetWifiApWifiAuthTitle_SAE()
        {
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_WifiApWifiAuth__ValueDoStyle__01) == true)
            {
                return GlobalLangVar.SLang_All_00010004_11;
            }
            else
            {
                return GlobalLangVar.SLang_All_00210188_18;
            }
        }

        /// <summary>
        /// Key "8" is the last entry in the full AP list. Outside style-01 its label is the _19
        /// string, which the station list also uses for "8".
        /// </summary>
        public string GetWifiApWifiAuthValue_UNKNOW()
        {
            return "8";
        }

        public string GetWifiApWifiAuthTitle_UNKNOW()
        {
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_WifiApWifiAuth__ValueDoStyle__01) == true)
            {
                return GlobalLangVar.SLang_All_00010004_11;
            }
            else
            {
                return GlobalLangVar.SLang_All_00210188_19;
            }
        }

        /// <summary>
        /// Ten entries, "1" to "10", with each label equal to its key; no permission or model check
        /// applies.
        /// </summary>
        public void GetPrintSpeedInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (var key in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(key);
            }

            for (int i = 1; i <= 10; i++)
            {
                tmpfDict1.Add(i.ToString(), i.ToString());
            }
        }

        /// <summary>
        /// Shutdown time and power down share one list, so any change to GetPowerDownInfo changes
        /// both.
        /// </summary>
        public void GetShutdownTimeInfo(ref Dictionary<string, string> tmpfDict1)
        {
            GetPowerDownInfo(ref tmpfDict1);
        }

        /// <summary>
        /// Chooses between a preset list, when the shutdown-time value-style permission selects it,
        /// and a default list in steps of 60. isDirDo makes the preset win.
        /// </summary>
        public void GetPowerDownInfo(ref Dictionary<string, string> tmpfDict1)
        {
            bool isDirDo = false;
            foreach (var key in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(key);
            }

            isDirDo = false;

            if (isDirDo == false)
            {
                if (Permission_0128000050__ShutdownTime_ValueDoStyle__Type == GlobalConstVar.CV_PmsRes_0128000050__ShutdownTime_ValueDoStyle__01_Other01)
                {
                    isDirDo = true;

                    // Keys are the label number times 60 for the _13 entries and times 3600 for
                    // the _14 entries, e.g. key "1800" shows "30:" plus the _13 string, and key
                    // "10800" shows "3:" plus the _14 string. Key "0" has its own _51 string. The
                    // preset list has seven entries.
                    tmpfDict1.Add(0.ToString(), 0.ToString() + ":" + GlobalLangVar.SLang_All_00210120_51);

                    tmpfDict1.Add((1 * 10 * 60).ToString(), (1 * 10).ToString() + ":" + GlobalLangVar.SLang_All_00210120_13);
                    tmpfDict1.Add((3 * 10 * 60).ToString(), (3 * 10).ToString() + ":" + GlobalLangVar.SLang_All_00210120_13);

                    tmpfDict1.Add((1 * 60 * 60).ToString(), (1).ToString() + ":" + GlobalLangVar.SLang_All_00210120_14);
                    tmpfDict1.Add((3 * 60 * 60).ToString(), (3).ToString() + ":" + GlobalLangVar.SLang_All_00210120_14);
                    tmpfDict1.Add((5 * 60 * 60).ToString(), (5).ToString() + ":" + GlobalLangVar.SLang_All_00210120_14);


                    tmpfDict1.Add((10 * 60 * 60).ToString(), (10).ToString() + ":" + GlobalLangVar.SLang_All_00210120_14);
                }
            }

            if (isDirDo == false)
            {
                // Default list: 0, 60, 120, up to 360, giving seven entries whose labels equal
                // their keys.
                for (int i = 0; i <= 360; i += 60)
                {
                    tmpfDict1.Add(i.ToString(), i.ToString());
                }

                isDirDo = true;
            }
        }

        /// <summary>
        /// Save paper back uses the same "1"/"0" keys and shared On/Off titles as the other
        /// switches in this file.
        /// </summary>
        public string GetSavePaperBackValue_On()
        {
            return "1";
        }

        public string GetSavePaperBackValue_Off()
        {
            return "0";
        }

        public string GetSavePaperBackTitle_On()
        {
            return GlobalLangVar.SLang_All_00010004_11;
        }

        public string GetSavePaperBackTitle_Off()
        {
            return GlobalLangVar.SLang_All_00010005_11;
        }

        public void GetSavePaperBackInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (var key in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(key);
            }

            tmpfDict1.Add(GetSavePaperBackValue_On(), GetSavePaperBackTitle_On());
            tmpfDict1.Add(GetSavePaperBackValue_Off(), GetSavePaperBackTitle_Off());
        }


        /// <summary>
        /// Simplified is "0" and Traditional is "1"; GetChineseModeInfo adds them in that order.
        /// </summary>
        public string GetChineseModeValue_SimplifiedChinese()
        {
            return "0";
        }

        public string GetChineseModeValue_TraditionalChinese()
        {
            return "1";
        }

        public string GetChineseModeTitle_SimplifiedChinese()
        {
            return GlobalLangVar.SLang_All_00210092_15;
        }

        public string GetChineseModeTitle_TraditionalChinese()
        {
            return GlobalLangVar.SLang_All_00210092_16;
        }

        public void GetChineseModeInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (var key in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(key);
            }

            tmpfDict1.Add(GetChineseModeValue_SimplifiedChinese(), GetChineseModeTitle_SimplifiedChinese());
            tmpfDict1.Add(GetChineseModeValue_TraditionalChinese(), GetChineseModeTitle_TraditionalChinese());
        }


        /// <summary>
        /// Four entries, "6" to "9", with each label equal to its key.
        /// </summary>
        public void GetMaxPrintSpeedInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (var key in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(key);
            }

            for (int i = 6; i <= 9; i++)
            {
                tmpfDict1.Add(i.ToString(), i.ToString());
            }
        }

        /// <summary>
        /// Font A is "0" and Font B is "1", labelled from two entries of the localized string
        /// table.
        /// </summary>
        public string GetCharacterFontValue_FontA()
        {
            return "0";
        }

        public string GetCharacterFontValue_FontB()
        {
            return "1";
        }

        public string GetCharacterFontTitle_FontA()
        {
            return GlobalLangVar.SLang_All_00210186_12;
        }

        public string GetCharacterFontTitle_FontB()
        {
            return GlobalLangVar.SLang_All_00210186_13;
        }

        public void GetCharacterFontInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (var key in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(key);
            }

            tmpfDict1.Add(GetCharacterFontValue_FontA(), GetCharacterFontTitle_FontA());
            tmpfDict1.Add(GetCharacterFontValue_FontB(), GetCharacterFontTitle_FontB());
        }

        /// <summary>
        /// Flash after cut follows the same On "1" / Off "0" scheme with the shared titles.
        /// </summary>
        public string GetFlashAfterCutValue_On()
        {
            return "1";
        }

        public string GetFlashAfterCutValue_Off()
        {
            return "0";
        }

        public string GetFlashAfterCutTitle_On()
        {
            return GlobalLangVar.SLang_All_00010004_11;
        }

        public string GetFlashAfterCutTitle_Off()
        {
            return GlobalLangVar.SLang_All_00010005_11;
        }

        public void GetFlashAfterCutInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (var key in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(key);
            }

            tmpfDict1.Add(GetFlashAfterCutValue_On(), GetFlashAfterCutTitle_On());
            tmpfDict1.Add(GetFlashAfterCutValue_Off(), GetFlashAfterCutTitle_Off());
        }

        /// <summary>
        /// Keys are codepage numbers as strings and are not contiguous (1 to 5, 8, 9, 12 and so
        /// on). Each label repeats the key, then a name, then a constant-style name, separated by "
        /// : ", e.g. key "38" shows "38 : Latin : CP_1252". The list has 43 entries.
        /// </summary>
        public void GetCodepageInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (var key in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(key);
            }

            tmpfDict1.Add("1", "1 : U.S.A, Standard Europe : CP_437");
            tmpfDict1.Add("2", "2 : Katakana : CP_KATAKANA");
            tmpfDict1.Add("3", "3 : Arabic : CP_720");
            tmpfDict1.Add("4", "4 : Greek : CP_737");
            tmpfDict1.Add("5", "5 : 5 : P_755");
            tmpfDict1.Add("8", "8 : Baltic : CP_775");
            tmpfDict1.Add("9", "9 : Multilingual : P_850");
            tmpfDict1.Add("12", "12 : Turkish : CP_853");
            tmpfDict1.Add("14", "14 : Cyrillic : CP_855");
            tmpfDict1.Add("15", "15 : 15 : CP_856");
            tmpfDict1.Add("16", "16 : Turkish : CP_857");
            tmpfDict1.Add("17", "17 : Euro : CP_858");
            tmpfDict1.Add("19", "19 : PORTUGUESE : P_860");
            tmpfDict1.Add("21", "21 : Hebrew : CP_862");
            tmpfDict1.Add("22", "22 : Canadian/French : P_863");
            tmpfDict1.Add("23", "23 : Arabic : CP_864");
            tmpfDict1.Add("24", "24 : Nordic : P_865");
            tmpfDict1.Add("25", "25 : Cyrillic #2, Russian : P_866");
            tmpfDict1.Add("36", "36 : Latin2 : CP_1250");
            tmpfDict1.Add("37", "37 : Cyrillic : P_1251");
            tmpfDict1.Add("38", "38 : Latin : CP_1252");
            tmpfDict1.Add("39", "39 : Greek : CP_1253");
            tmpfDict1.Add("40", "40 : Turkish : CP_1254");
            tmpfDict1.Add("41", "41 : Hebrew : CP_1255");
            tmpfDict1.Add("42", "42 : Arabic : CP_1256");
            tmpfDict1.Add("43", "43 : Baltic Rim : CP_1257");
            tmpfDict1.Add("44", "44 : Vietnamese : CP_1258");
            tmpfDict1.Add("62", "62 : Latin 1 : CP_ISO8859_1");
            tmpfDict1.Add("63", "63 : Latin 2 : CP_ISO8859_2");
            tmpfDict1.Add("64", "64 : Latin 3 : CP_ISO8859_3");
            tmpfDict1.Add("65", "65 : Baltic : CP_ISO8859_4");
            tmpfDict1.Add("66", "66 : Cyrillic : CP_ISO8859_5");
            tmpfDict1.Add("67", "67 : Arabic : CP_ISO8859_6");
            tmpfDict1.Add("68", "68 : Greek : CP_ISO8859_7");
            tmpfDict1.Add("69", "69 : Hebrew : CP_ISO8859_8");
            tmpfDict1.Add("70", "70 : Turkish : CP_ISO8859_9");
            tmpfDict1.Add("73", "73 : Latin 9 : CP_ISO8859_15");
            tmpfDict1.Add("77", "77 : Thai Character Code 11,  TIS11 : CP_THAI11");
            tmpfDict1.Add("82", "82 : Thai Character Code 18,  TIS18 : CP_THAI18");
            tmpfDict1.Add("84", "84 : 84 : P_MIK");
            tmpfDict1.Add("85", "85 : 85 : CP_IRAN");
            tmpfDict1.Add("86", "86 : 86 : CP_IRANII");
            tmpfDict1.Add("87", "87 : 87 : CP_LATVIAN");
        }

        /// <summary>
        /// VISCII's key is a GlobalConstVar number converted to a string rather than a literal.
        /// </summary>
        public string GetCodepageValue_VISCII()
        {
            return GlobalConstVar.CV_Codepage_Value_VISCII.ToString();
        }

        /// <summary>
        /// These title helpers return fixed names that are written separately from the labels in
        /// GetCodepageInfo, so editing one does not change the other.
        /// </summary>
        public string GetCodepageTitle_PC437__USA__Standard_Europe()
        {
            return "(Default)PC437(USA:Standard Europe)";
        }
        public string GetCodepageTitle_Katakana()
        {
            return "Katakana";
        }


        public string GetCodepageTitle_PC850__Multilingual()
        {
            return "PC850(Multilingual)";
        }
        public string GetCodepageTitle_PC860__Portuguese()
        {
            return "PC860(Portuguese)";
        }
        public string GetCodepageTitle_PC863__Canadian_French()
        {
            return "PC863(Canadian-French)";
        }
        public string GetCodepageTitle_PC865__Nordic()
        {
            return "PC865(Nordic)";
        }
        public string GetCodepageTitle_PC857__Turkish()
        {
            return "PC857(Turkish)";
        }
        public string GetCodepageTitle_PC737__Greek()
        {
            return "PC737(Greek)";
        }
        public string GetCodepageTitle_ISO8859_7__Greek()
        {
            return "ISO8859-7(Greek)";
        }
        public string GetCodepageTitle_WPC1252()
        {
            return "WPC1252";
        }
        public string GetCodepageTitle_PC866__Cyrillic_2()
        {
            return "PC866(Cyrillic #2)";
        }
        public string GetCodepageTitle_PC852__Latin_2()
        {
            return "PC852(Latin 2)";
        }
        public string GetCodepageTitle_PC858__Euro()
        {
            return "PC858(Euro)";
        }
        public string GetCodepageTitle_KU42()
        {
            return "KU42";
        }
        public string GetCodepageTitle_TIS11__Thai()
        {
            return "TIS11(Thai)";
        }
        public string GetCodepageTitle_TIS18__Thai()
        {
            return "TIS18(Thai)";
        }
        public string GetCodepageTitle_PC720()
        {
            return "PC720";
        }
        public string GetCodepageTitle_WPC775()
        {
            return "WPC775";
        }
        public string GetCodepageTitle_PC855__Cyrillic()
        {
            return "PC855(Cyrillic)";
        }
        public string GetCodepageTitle_PC862__Hebrew()
        {
            return "PC862(Hebrew)";
        }
        public string GetCodepageTitle_PC864__Arabic()
        {
            return "PC864(Arabic)";
        }
        public string GetCodepageTitle_ISO8859_2__Latin2()
        {
            return "ISO8859-2(Latin2)";
        }
        public string GetCodepageTitle_ISO8859_15__Latin9()
        {
            return "ISO8859-15(Latin9)";
        }
        public string GetCodepageTitle_WPC1250()
        {
            return "WPC1250";
        }
        public string GetCodepageTitle_WPC1251__Cyrillic()
        {
            return "WPC1251(Cyrillic)";
        }
        public string GetCodepageTitle_WPC1253()
        {
            return "WPC1253";
        }
        public string GetCodepageTitle_WPC1254()
        {
            return "WPC1254";
        }
        public string GetCodepageTitle_WPC1255()
        {
            return "WPC1255";
        }
        public string GetCodepageTitle_WPC1256()
        {
            return "WPC1256";
        }
        public string GetCodepageTitle_WPC1257()
        {
            return "WPC1257";
        }
        public string GetCodepageTitle_WPC1258()
        {
            return "WPC1258";
        }
        public string GetCodepageTitle_MIK__Cyrillic_Bulgarian()
        {
            return "MIK(Cyrillic/Bulgarian)";
        }
        public string GetCodepageTitle_CP755__East_Europe__Latvian_2()
        {
            return "CP755(East Europe,Latvian 2)";
        }
        public string GetCodepageTitle_Iran()
        {
            return "Iran";
        }
        public string GetCodepageTitle_Iran_II()
        {
            return "Iran II";
        }
        public string GetCodepageTitle_Latvian()
        {
            return "Latvian";
        }
        public string GetCodepageTitle_ISO_8859_1__West_Europe()
        {
            return "ISO-8859-1(West Europe)";
        }
        public string GetCodepageTitle_ISO_8859_3__Latin_3()
        {
            return "ISO-8859-3(Latin 3)";
        }
        public string GetCodepageTitle_ISO_8859_4_Baltic()
        {
            return "ISO-8859-4(Baltic)";
        }
        public string GetCodepageTitle_ISO_8859_5__Cyrillic()
        {
            return "ISO-8859-5(Cyrillic)";
        }
        public string GetCodepageTitle_ISO_8859_6__Arabic()
        {
            return "ISO-8859-6(Arabic)";
        }
        public string GetCodepageTitle_ISO_8859_8__Hebrew()
        {
            return "ISO-8859-8(Hebrew)";
        }
        public string GetCodepageTitle_ISO_8859_9__Turkish()
        {
            return "ISO-8859-9(Turkish)";
        }
        public string GetCodepageTitle_PC856()
        {
            return "PC856";
        }
        public string GetCodepageTitle_ABICOMP()
        {
            return "ABICOMP";
        }
        /// <summary>
        /// The title is the VISCII name constant, a colon, then the same number
        /// GetCodepageValue_VISCII returns, so title and value stay in step if the constant
        /// changes.
        /// </summary>
        public string GetCodepageTitle_VISCII()
        {
            return GlobalConstVar.CV_Codepage_Title_VISCII + ":" + GlobalConstVar.CV_Codepage_Value_VISCII.ToString();
        }


        /// <summary>
        /// Two entries whose key and label are the same text: "203" and "300".
        /// </summary>
        public void GetResolutionInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (var key in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(key);
            }

            tmpfDict1.Add(GetResolutionValue_203(), GetResolutionTitle_203());
            tmpfDict1.Add(GetResolutionValue_300(), GetResolutionTitle_300());
        }

        public string GetResolutionValue_203()
        {
            return "203";
        }

        public string GetResolutionTitle_203()
        {
            return "203";
        }

        public string GetResolutionValue_300()
        {
            return "300";
        }

        public string GetResolutionTitle_300()
        {
            return "300";
        }

        /// <summary>
        /// Three entries, "0" to "2". Each label puts the key and a colon before its localized
        /// text, e.g. "1:" plus the _12 string.
        /// </summary>
        public void GetPrintResultInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (var key in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(key);
            }

            tmpfDict1.Add("0", "0:" + GlobalLangVar.SLang_All_00210349_11);
            tmpfDict1.Add("1", "1:" + GlobalLangVar.SLang_All_00210349_12);
            tmpfDict1.Add("2", "2:" + GlobalLangVar.SLang_All_00210349_13);
        }
    }
}

/*
 * Fills caller-supplied string dictionaries with value-to-title pairs for option lists: protocol,
 * display language, the Ethernet, Bluetooth, Wi-Fi and serial switches, and serial and RJ45 line
 * settings. It also computes length limits for Bluetooth and Wi-Fi names. Each Get...Info method
 * empties the dictionary passed by ref and adds its pairs in a fixed order. Keys come from small
 * Value getters and titles from Title getters, most of which return localized GlobalLangVar
 * strings. Some lists change with the Permission_ fields or with whether TheModelName is matched
 * by GlobalCmnVar.ContainsBritetoName, and these are read at the moment each method runs.
 */
using System.Collections.Generic;
using System.Linq;

namespace BRITETO.Printer
{
    public partial class BritetoBase
    {
        /// <summary>
        /// Only forwards to SetPermission_1; it has no other effect of its own.
        /// </summary>
        public void DoAfterInitPara_TheModelName()
        {
            SetPermission_1();
        }

        /// <summary>
        /// Maps the indexes 0 to 5 to the protocol constants in order, and any other input,
        /// including negatives, to CV_Protocol_99_Unknown. For example, 3 gives CV_Protocol_03_Cpcl
        /// and 7 gives CV_Protocol_99_Unknown.
        /// </summary>
        public int TransformProtocolType(int tmpfProtocolType)
        {
            // The initial 0 is never returned, because every branch of the chain below assigns
            // rInt.
            int rInt = 0;
            if (tmpfProtocolType == 0) rInt = GlobalConstVar.CV_Protocol_00_Esc;//CV_Protocol_00_Esc
            else if (tmpfProtocolType == 1) rInt = GlobalConstVar.CV_Protocol_01_Tspl;//CV_Protocol_01_Tspl
            else if (tmpfProtocolType == 2) rInt = GlobalConstVar.CV_Protocol_02_Star;//CV_Protocol_02_Star
            else if (tmpfProtocolType == 3) rInt = GlobalConstVar.CV_Protocol_03_Cpcl;//CV_Protocol_03_Cpcl
            else if (tmpfProtocolType == 4) rInt = GlobalConstVar.CV_Protocol_04_Zpl;//CV_Protocol_04_Zpl
            else if (tmpfProtocolType == 5) rInt = GlobalConstVar.CV_Protocol_05_Epl;//CV_Protocol_05_Epl
            else rInt = GlobalConstVar.CV_Protocol_99_Unknown;//CV_Protocol_99_Unknown
            return rInt;
        }


        /// <summary>
        /// The same title, SLang_All_00010006_14, lands under key "0" in the CPCL permission mode
        /// and under key "1" otherwise. A stored key therefore has to be read together with
        /// Permission_Set_ProtocolValueType.
        /// </summary>
        public void GetProtocolTypeInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // The keys are copied with ToList first, because removing entries while enumerating
            // the live Keys collection throws InvalidOperationException. The dictionary object is
            // emptied in place rather than replaced, so other references to it see the new
            // contents. A null dictionary fails here.
            foreach (string tmpfKey in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(tmpfKey);
            }

            // Only the exact CPCL constant gives the one-entry list; every other permission value
            // gives the two-entry list.
            if (Permission_Set_ProtocolValueType == GlobalConstVar.CV_ProtocolValueType_03_Cpcl_01)
            {
                tmpfDict1.Add("0", GlobalLangVar.SLang_All_00010006_14);
            }
            else
            {
                // The entries are added in this order, and lists filled from the dictionary will
                // usually follow insertion order.
                tmpfDict1.Add("0", GlobalLangVar.SLang_All_00010006_15);
                tmpfDict1.Add("1", GlobalLangVar.SLang_All_00010006_14);
            }
        }

        public void GetDisplayLangInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpfKey in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(tmpfKey);
            }

            // Two fixed entries with keys "0" and "1"; no permission or model check applies.
            tmpfDict1.Add("0", GlobalLangVar.SLang_All_00210181_11);
            tmpfDict1.Add("1", GlobalLangVar.SLang_All_00210181_12);
        }


        /// <summary>
        /// Key "1" is the on entry and is added before "0", the off entry. Add throws
        /// ArgumentException on a duplicate key, so the two Value getters must keep returning
        /// distinct strings.
        /// </summary>
        public void Get_Ethernet_BritetoCfgEthernet_Info(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpfKey in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(tmpfKey);
            }

            // The on/off titles SLang_All_00010027_11 and _12 are also used by the Bluetooth,
            // Wi-Fi and serial switch lists, so editing those strings changes all four lists.
            tmpfDict1.Add(Get_Ethernet_BritetoCfgEthernet_ValueOn(), Get_Ethernet_BritetoCfgEthernet_TitleOn());
            tmpfDict1.Add(Get_Ethernet_BritetoCfgEthernet_ValueOff(), Get_Ethernet_BritetoCfgEthernet_TitleOff());
        }
        /// <summary>
        /// Returned as strings because every option dictionary in this class is keyed by string.
        /// </summary>
        public string Get_Ethernet_BritetoCfgEthernet_ValueOn() { return "1"; }
        public string Get_Ethernet_BritetoCfgEthernet_ValueOff() { return "0"; }
        public string Get_Ethernet_BritetoCfgEthernet_TitleOn() { return GlobalLangVar.SLang_All_00010027_11; }
        public string Get_Ethernet_BritetoCfgEthernet_TitleOff() { return GlobalLangVar.SLang_All_00010027_12; }



        //*****************************************BtName 
        public void SetValue__Permission_Set_BtName_ValueMaxLenType(int tmpfValue)
        {
            // Stores the code with no range check. A code that matches none of the constants makes
            // GetBtNameValueMaxLen fall back to 10.
            Permission_Set_BtName_ValueMaxLenType = tmpfValue;
        }

        /// <summary>
        /// Chooses the Bluetooth name limit from the stored code: Qi gives 7, Shi gives 10, SanShi
        /// gives 30 and Shier gives 12. For example, when the field equals
        /// CV_Permission_Set_BtName_ValueMaxLenType02_SanShi, the result is 30.
        /// </summary>
        public int GetBtNameValueMaxLen()
        {
            // A value of 10 is used both for the Shi constant and for any unmatched code, so the
            // two cases cannot be told apart from the result.
            int rInt = 10;
            if (Permission_Set_BtName_ValueMaxLenType == GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType03_Qi) rInt = 7;
            else if (Permission_Set_BtName_ValueMaxLenType == GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType01_Shi) rInt = 10;
            else if (Permission_Set_BtName_ValueMaxLenType == GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType02_SanShi) rInt = 30;
            else if (Permission_Set_BtName_ValueMaxLenType == GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType04_Shier) rInt = 12;
            else rInt = 10;
            return rInt;
        }

        public bool CharIsOkForBtName_ASC2From033To126(char tmpfChar)
        {
            // Tests a single character, so a caller validates a whole name by checking each char
            // in turn.
            return GlobalCmnVar.CharIsOkForASC2From033To126(tmpfChar);
        }

        //*****************************************BtPwd  
        public bool CharIsOkForBtPwd(char tmpfChar)
        {
            // Uses GlobalCmnVar.CharIsOkForNum. This is a different helper from the one
            // CharIsOkForBtPwd_Number calls, so the two password checks can accept different
            // characters.
            return GlobalCmnVar.CharIsOkForNum(tmpfChar);
        }

        public bool CharIsOkForBtPwd_Number(char tmpfChar)
        {
            // Uses GlobalCmnVar.CharIsOkForNumber, which is separate from CharIsOkForNum above.
            return GlobalCmnVar.CharIsOkForNumber(tmpfChar);
        }

        //*****************************************Bt  
        public void Get_Bt_BritetoCfgBt_Info(ref Dictionary<string, string> tmpfDict1)
        {
            // Same shape as the Ethernet list: key "1" is on and added first, key "0" is off.
            foreach (string tmpfKey in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(tmpfKey);
            }

            tmpfDict1.Add(Get_Bt_BritetoCfgBt_ValueOn(), Get_Bt_BritetoCfgBt_TitleOn());
            tmpfDict1.Add(Get_Bt_BritetoCfgBt_ValueOff(), Get_Bt_BritetoCfgBt_TitleOff());
        }
        public string Get_Bt_BritetoCfgBt_ValueOn() { return "1"; }
        public string Get_Bt_BritetoCfgBt_ValueOff() { return "0"; }
        public string Get_Bt_BritetoCfgBt_TitleOn() { return GlobalLangVar.SLang_All_00010027_11; }
        public string Get_Bt_BritetoCfgBt_TitleOff() { return GlobalLangVar.SLang_All_00010027_12; }


        /// <summary>
        /// Same keys as the switch lists, but with the titles SLang_All_00010004_11 and 00010005_11
        /// instead of the 00010027 pair.
        /// </summary>
        public void GetBtStateInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpfKey in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(tmpfKey);
            }

            tmpfDict1.Add(GetBtStateValueOn(), GetBtStateTitleOn());
            tmpfDict1.Add(GetBtStateValueOff(), GetBtStateTitleOff());
        }
        public string GetBtStateValueOn() { return "1"; }
        public string GetBtStateValueOff() { return "0"; }
        public string GetBtStateTitleOn() { return GlobalLangVar.SLang_All_00010004_11; }
        public string GetBtStateTitleOff() { return GlobalLangVar.SLang_All_00010005_11; }

        //*****************************************Wifi  
        public void Get_Wifi_BritetoCfgWifi_Info(ref Dictionary<string, string> tmpfDict1)
        {
            // Wi-Fi switch list with the same keys and titles as the Ethernet and Bluetooth switch
            // lists.
            foreach (string tmpfKey in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(tmpfKey);
            }

            tmpfDict1.Add(Get_Wifi_BritetoCfgWifi_ValueOn(), Get_Wifi_BritetoCfgWifi_TitleOn());
            tmpfDict1.Add(Get_Wifi_BritetoCfgWifi_ValueOff(), Get_Wifi_BritetoCfgWifi_TitleOff());
        }

        public string Get_Wifi_BritetoCfgWifi_ValueOn() { return "1"; }
        public string Get_Wifi_BritetoCfgWifi_ValueOff() { return "0"; }
        public string Get_Wifi_BritetoCfgWifi_TitleOn() { return GlobalLangVar.SLang_All_00010027_11; }
        public string Get_Wifi_BritetoCfgWifi_TitleOff() { return GlobalLangVar.SLang_All_00010027_12; }
        /// <summary>
        /// A second Wi-Fi on/off pair with the same "1"/"0" values. Its titles match the Bluetooth
        /// state titles rather than the switch-list titles above.
        /// </summary>
        public string GetWifiSwitchTitle_01_On() { return GlobalLangVar.SLang_All_00010004_11; }
        public string GetWifiSwitchTitle_02_Off() { return GlobalLangVar.SLang_All_00010005_11; }
        public string GetWifiSwitchValue_01_On() { return "1"; }
        public string GetWifiSwitchValue_02_Off() { return "0"; }

        /// <summary>
        /// Checks in priority order: the 31 flag, then the 26 flag, then an explicit LenNum when
        /// LenState equals CV_WifiNameLen_01_SetIsY, and otherwise the caller's value. If both
        /// flags are set, the result is CV_WifiNameLen_031, because that flag is tested first.
        /// </summary>
        public int GetWifiStaWifiNameMaxLen(int tmpfOldOrDefValue)
        {
            if (Permission_Set_WifiStaWifiName_Len31IsY) return GlobalConstVar.CV_WifiNameLen_031;
            if (Permission_Set_WifiStaWifiName_Len26IsY) return GlobalConstVar.CV_WifiNameLen_026;
            if (Permission_Set_WifiStaWifiName_LenState == GlobalConstVar.CV_WifiNameLen_01_SetIsY)
            {
                // LenNum is returned as stored, with no bounds check against the fixed 26 or 31
                // limits.
                return Permission_Set_WifiStaWifiName_LenNum;
            }
            return tmpfOldOrDefValue;
        }

        /// <summary>
        /// Unlike the station version, there is no 31-length flag here, so the fixed 26 limit is
        /// the only preset checked before LenNum.
        /// </summary>
        public int GetWifiApWifiNameMaxLen(int tmpfOldOrDefValue)
        {
            if (Permission_Set_WifiApWifiName_Len26IsY) return GlobalConstVar.CV_WifiNameLen_026;
            if (Permission_Set_WifiApWifiName_LenState == GlobalConstVar.CV_WifiNameLen_01_SetIsY)
            {
                return Permission_Set_WifiApWifiName_LenNum;
            }

            return tmpfOldOrDefValue;
        }

        /// <summary>
        /// Key order is on then off. The on key depends on the model, as chosen in
        /// GetWifiApWifiNeedPwdValueOn.
        /// </summary>
        public void GetWifiApWifiNeedPwdInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpfKey in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(tmpfKey);
            }

            tmpfDict1.Add(GetWifiApWifiNeedPwdValueOn(), GetWifiApWifiNeedPwdTitleOn());
            tmpfDict1.Add(GetWifiApWifiNeedPwdValueOff(), GetWifiApWifiNeedPwdTitleOff());
        }
        public string GetWifiApWifiNeedPwdValueOn()
        {
            // Models matched against the FTN_WifiApWifiNeedPwd list get the alternative on
            // constant. All other models get the standard on constant. The off value is the same
            // in both cases.
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_WifiApWifiNeedPwd__ValueDoStyle__01_DevData_BoolOfStandardIsN_On_0003IsOn))
            {
                // ToString turns the numeric constant into the string key that the dictionary
                // needs.
                return GlobalConstVar.CV_DevData_WifiApWifiNeedPwd_BoolOfStandardIsN_On_0003IsOn.ToString();
            }
            return GlobalConstVar.CV_DevData_WifiApWifiNeedPwd_BoolOfStandardIsY_On.ToString();
        }
        /// <summary>
        /// The off value is not model-dependent, unlike the on value.
        /// </summary>
        public string GetWifiApWifiNeedPwdValueOff() { return GlobalConstVar.CV_DevData_WifiApWifiNeedPwd_BoolOfStandardIsY_Off.ToString(); }
        public string GetWifiApWifiNeedPwdTitleOn() { return GlobalLangVar.SLang_All_00010004_11; }
        public string GetWifiApWifiNeedPwdTitleOff() { return GlobalLangVar.SLang_All_00010005_11; }


        //*****************************************Com  
        public void Get_Com_BritetoCfgCom_Info(ref Dictionary<string, string> tmpfDict1)
        {
            // Serial port switch list with the same keys and titles as the other switch lists.
            foreach (string tmpfKey in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(tmpfKey);
            }

            tmpfDict1.Add(Get_Com_BritetoCfgCom_ValueOn(), Get_Com_BritetoCfgCom_TitleOn());
            tmpfDict1.Add(Get_Com_BritetoCfgCom_ValueOff(), Get_Com_BritetoCfgCom_TitleOff());
        }
        public string Get_Com_BritetoCfgCom_ValueOn() { return "1"; }
        public string Get_Com_BritetoCfgCom_ValueOff() { return "0"; }
        public string Get_Com_BritetoCfgCom_TitleOn() { return GlobalLangVar.SLang_All_00010027_11; }
        public string Get_Com_BritetoCfgCom_TitleOff() { return GlobalLangVar.SLang_All_00010027_12; }

        /// <summary>
        /// Builds one of three baud lists. A model matched by the FTN_..._01_DL_888TW list gets the
        /// seven standard rates, with SLang_All_00010026_16 in parentheses after the 2400 and 4800
        /// titles. A model matched by the FTN_..._02 list gets eleven rates, adding 14400, 230400,
        /// 460800 and 921600. Any other model gets the plain seven-rate list.
        /// </summary>
        public void GetComBaudRateInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpfKey in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(tmpfKey);
            }

            // IsContinue01 records that a model branch has filled the dictionary, so the Other
            // block below runs only when neither model list matched. The outer test is always true
            // at this point.
            bool IsContinue01 = false;

            if (!IsContinue01)
            {
                // The 01 list is checked first, so a model matched by both lists receives the 01
                // variant.
                if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_ComBaudRate_ValueDoStyle__01_DL_888TW))
                {
                    IsContinue01 = true;
                    tmpfDict1.Add(GetComBaudRateValue2400(), GetComBaudRateTitle2400() + "(" + GlobalLangVar.SLang_All_00010026_16 + ")");
                    tmpfDict1.Add(GetComBaudRateValue4800(), GetComBaudRateTitle4800() + "(" + GlobalLangVar.SLang_All_00010026_16 + ")");
                    tmpfDict1.Add(GetComBaudRateValue9600(), GetComBaudRateTitle9600());
                    tmpfDict1.Add(GetComBaudRateValue19200(), GetComBaudRateTitle19200());
                    tmpfDict1.Add(GetComBaudRateValue38400(), GetComBaudRateTitle38400());
                    tmpfDict1.Add(GetComBaudRateValue57600(), GetComBaudRateTitle57600());
                    tmpfDict1.Add(GetComBaudRateValue115200(), GetComBaudRateTitle115200());
                }
                else if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_ComBaudRate_ValueDoStyle__02))
                {
                    IsContinue01 = true;
                    tmpfDict1.Add(GetComBaudRateValue2400(), GetComBaudRateTitle2400());
                    tmpfDict1.Add(GetComBaudRateValue4800(), GetComBaudRateTitle4800());
                    tmpfDict1.Add(GetComBaudRateValue9600(), GetComBaudRateTitle9600());
                    tmpfDict1.Add(GetComBaudRateValue14400(), GetComBaudRateTitle14400());
                    tmpfDict1.Add(GetComBaudRateValue19200(), GetComBaudRateTitle19200());
                    tmpfDict1.Add(GetComBaudRateValue38400(), GetComBaudRateTitle38400());
                    tmpfDict1.Add(GetComBaudRateValue57600(), GetComBaudRateTitle57600());
                    tmpfDict1.Add(GetComBaudRateValue115200(), GetComBaudRateTitle115200());
                    tmpfDict1.Add(GetComBaudRateValue230400(), GetComBaudRateTitle230400());
                    tmpfDict1.Add(GetComBaudRateValue460800(), GetComBaudRateTitle460800());
                    tmpfDict1.Add(GetComBaudRateValue921600(), GetComBaudRateTitle921600());
                }
            }

            // This is the fallback for every model that neither list matched.
            if (!IsContinue01)
            {//Other
                IsContinue01 = true;

                tmpfDict1.Add(GetComBaudRateValue2400(), GetComBaudRateTitle2400());
                tmpfDict1.Add(GetComBaudRateValue4800(), GetComBaudRateTitle4800());
                tmpfDict1.Add(GetComBaudRateValue9600(), GetComBaudRateTitle9600());
                tmpfDict1.Add(GetComBaudRateValue19200(), GetComBaudRateTitle19200());
                tmpfDict1.Add(GetComBaudRateValue38400(), GetComBaudRateTitle38400());
                tmpfDict1.Add(GetComBaudRateValue57600(), GetComBaudRateTitle57600());
                tmpfDict1.Add(GetComBaudRateValue115200(), GetComBaudRateTitle115200());
            }
        }
        /// <summary>
        /// Keys are the rate numbers written as strings, for example "115200".
        /// </summary>
        public string GetComBaudRateValue2400() { return "2400"; }
        public string GetComBaudRateValue4800() { return "4800"; }
        public string GetComBaudRateValue9600() { return "9600"; }
        public string GetComBaudRateValue14400() { return "14400"; }
        public string GetComBaudRateValue19200() { return "19200"; }
        public string GetComBaudRateValue38400() { return "38400"; }
        public string GetComBaudRateValue57600() { return "57600"; }
        public string GetComBaudRateValue115200() { return "115200"; }
        public string GetComBaudRateValue230400() { return "230400"; }
        public string GetComBaudRateValue460800() { return "460800"; }
        public string GetComBaudRateValue921600() { return "921600"; }

        public string GetComBaudRateTitle2400() { return GlobalLangVar.SLang_All_00210197_11; }
        public string GetComBaudRateTitle4800() { return GlobalLangVar.SLang_All_00210197_12; }
        public string GetComBaudRateTitle9600() { return GlobalLangVar.SLang_All_00210197_13; }
        /// <summary>
        /// The 14400, 230400, 460800 and 921600 titles are plain digits rather than localized
        /// strings.
        /// </summary>
        public string GetComBaudRateTitle14400() { return "14400"; }
        public string GetComBaudRateTitle19200() { return GlobalLangVar.SLang_All_00210197_14; }
        public string GetComBaudRateTitle38400() { return GlobalLangVar.SLang_All_00210197_15; }
        public string GetComBaudRateTitle57600() { return GlobalLangVar.SLang_All_00210197_16; }
        public string GetComBaudRateTitle115200() { return GlobalLangVar.SLang_All_00210197_17; }
        public string GetComBaudRateTitle230400() { return "230400"; }
        public string GetComBaudRateTitle460800() { return "460800"; }
        public string GetComBaudRateTitle921600() { return "921600"; }

        public void GetComDataBitInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpfKey in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(tmpfKey);
            }

            // 8 is added before 7, so it heads any list built from insertion order.
            tmpfDict1.Add(GetComDataBitValue0008(), GetComDataBitTitle0008());
            tmpfDict1.Add(GetComDataBitValue0007(), GetComDataBitTitle0007());
        }
        public string GetComDataBitValue0008() { return "8"; }
        public string GetComDataBitValue0007() { return "7"; }
        public string GetComDataBitTitle0008()
        {
            // Starts from an empty string and appends, so the debug suffix can be added
            // conditionally.
            string rStr = "";
            rStr += GlobalLangVar.SLang_All_00210198_11;
            // In debug mode the key is appended to the title. For example, the title becomes the
            // SLang_All_00210198_11 text followed by "(Test-V:8)".
            if (GlobalUtilityVar.GIsDebug) rStr += "(Test-V:" + GetComDataBitValue0008() + ")";
            return rStr;
        }
        public string GetComDataBitTitle0007()
        {
            string rStr = "";
            rStr += GlobalLangVar.SLang_All_00210198_12;
            // Same debug suffix rule, which gives "(Test-V:7)" for this entry.
            if (GlobalUtilityVar.GIsDebug) rStr += "(Test-V:" + GetComDataBitValue0007() + ")";
            return rStr;
        }


        public void GetComStopBitInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpfKey in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(tmpfKey);
            }

            bool IsContinue01 = false;

            if (!IsContinue01)
            {
                // For matched models, codes "0" and "2" are the entries tagged with the
                // SLang_All_00010026_16 suffix, while "1" and "3" are left plain. Other models get
                // all four untagged.
                if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_ComStopBit_ValueDoStyle__01_DL_888TW))
                {
                    IsContinue01 = true;
                    tmpfDict1.Add(GetComStopBitValue00_05(), GetComStopBitTitle00_05() + "(" + GlobalLangVar.SLang_All_00010026_16 + ")");
                    tmpfDict1.Add(GetComStopBitValue01_00(), GetComStopBitTitle01_00());
                    tmpfDict1.Add(GetComStopBitValue01_05(), GetComStopBitTitle01_05() + "(" + GlobalLangVar.SLang_All_00010026_16 + ")");
                    tmpfDict1.Add(GetComStopBitValue02_00(), GetComStopBitTitle02_00());
                }
            }

            if (!IsContinue01)
            {//Other
                IsContinue01 = true;
                tmpfDict1.Add(GetComStopBitValue00_05(), GetComStopBitTitle00_05());
                tmpfDict1.Add(GetComStopBitValue01_00(), GetComStopBitTitle01_00());
                tmpfDict1.Add(GetComStopBitValue01_05(), GetComStopBitTitle01_05());
                tmpfDict1.Add(GetComStopBitValue02_00(), GetComStopBitTitle02_00());
            }
        }
        /// <summary>
        /// The stored keys are the codes "0" to "3" and are separate from the numbers in the method
        /// names.
        /// </summary>
        public string GetComStopBitValue00_05() { return "0"; }
        public string GetComStopBitValue01_00() { return "1"; }
        public string GetComStopBitValue01_05() { return "2"; }
        public string GetComStopBitValue02_00() { return "3"; }

        /// <summary>
        /// Each title begins with its own code and a colon. For example, code "2" gives "2:"
        /// followed by SLang_All_00210200_13.
        /// </summary>
        public string GetComStopBitTitle00_05() { return GetComStopBitValue00_05() + ":" + GlobalLangVar.SLang_All_00210200_11; }
        public string GetComStopBitTitle01_00() { return GetComStopBitValue01_00() + ":" + GlobalLangVar.SLang_All_00210200_12; }
        public string GetComStopBitTitle01_05() { return GetComStopBitValue01_05() + ":" + GlobalLangVar.SLang_All_00210200_13; }
        public string GetComStopBitTitle02_00() { return GetComStopBitValue02_00() + ":" + GlobalLangVar.SLang_All_00210200_14; }

        public void GetComParityCheckInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpfKey in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(tmpfKey);
            }

            // Three entries with no model variant: "0", then "1", then "2".
            tmpfDict1.Add(GetComParityCheckValueNONE(), GetComParityCheckTitleNONE());
            tmpfDict1.Add(GetComParityCheckValueEVEN(), GetComParityCheckTitleEVEN());
            tmpfDict1.Add(GetComParityCheckValueODD(), GetComParityCheckTitleODD());
        }
        public string GetComParityCheckValueNONE() { return "0"; }
        public string GetComParityCheckValueEVEN() { return "1"; }
        public string GetComParityCheckValueODD() { return "2"; }
        /// <summary>
        /// The title is built the same way as the stop-bit titles, so NONE shows as "0:" followed
        /// by SLang_All_00210201_11.
        /// </summary>
        public string GetComParityCheckTitleNONE() { return GetComParityCheckValueNONE() + ":" + GlobalLangVar.SLang_All_00210201_11; }
        public string GetComParityCheckTitleEVEN() { return GetComParityCheckValueEVEN() + ":" + GlobalLangVar.SLang_All_00210201_12; }
        public string GetComParityCheckTitleODD() { return GetComParityCheckValueODD() + ":" + GlobalLangVar.SLang_All_00210201_13; }

        public void GetComFlowControlInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpfKey in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(tmpfKey);
            }

            bool IsContinue01 = false;

            if (!IsContinue01)
            {
                // For matched models, codes "2", "3" and "4" carry the SLang_All_00010026_16
                // suffix, while "0" and "1" stay plain. All other models get the same five codes
                // without suffixes.
                if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_ComFlowControl_ValueDoStyle__01_DL_888TW))
                {
                    IsContinue01 = true;

                    tmpfDict1.Add(GetComFlowControlValueCTS(), GetComFlowControlTitleCTS());
                    tmpfDict1.Add(GetComFlowControlValueXOFF(), GetComFlowControlTitleXOFF());
                    tmpfDict1.Add(GetComFlowControlValueRTS(), GetComFlowControlTitleRTS() + "(" + GlobalLangVar.SLang_All_00010026_16 + ")");
                    tmpfDict1.Add(GetComFlowControlValueCTS_2(), GetComFlowControlTitleCTS_2() + "(" + GlobalLangVar.SLang_All_00010026_16 + ")");
                    tmpfDict1.Add(GetComFlowControlValueRTS_CTS(), GetComFlowControlTitleRTS_CTS() + "(" + GlobalLangVar.SLang_All_00010026_16 + ")");
                }
            }

            if (!IsContinue01)
            {//Other
                IsContinue01 = true;
                tmpfDict1.Add(GetComFlowControlValueCTS(), GetComFlowControlTitleCTS());
                tmpfDict1.Add(GetComFlowControlValueXOFF(), GetComFlowControlTitleXOFF());
                tmpfDict1.Add(GetComFlowControlValueRTS(), GetComFlowControlTitleRTS());
                tmpfDict1.Add(GetComFlowControlValueCTS_2(), GetComFlowControlTitleCTS_2());
                tmpfDict1.Add(GetComFlowControlValueRTS_CTS(), GetComFlowControlTitleRTS_CTS());
            }
        }
        /// <summary>
        /// Flow-control keys are the codes "0" to "4" in the order they are added.
        /// </summary>
        public string GetComFlowControlValueCTS() { return "0"; }
        public string GetComFlowControlValueXOFF() { return "1"; }
        public string GetComFlowControlValueRTS() { return "2"; }
        public string GetComFlowControlValueCTS_2() { return "3"; }
        public string GetComFlowControlValueRTS_CTS() { return "4"; }
        /// <summary>
        /// The titles repeat the code, so RTS_CTS shows as "4:" followed by SLang_All_00210202_15.
        /// </summary>
        public string GetComFlowControlTitleCTS() { return GetComFlowControlValueCTS() + ":" + GlobalLangVar.SLang_All_00210202_11; }
        public string GetComFlowControlTitleXOFF() { return GetComFlowControlValueXOFF() + ":" + GlobalLangVar.SLang_All_00210202_12; }
        public string GetComFlowControlTitleRTS() { return GetComFlowControlValueRTS() + ":" + GlobalLangVar.SLang_All_00210202_13; }
        public string GetComFlowControlTitleCTS_2() { return GetComFlowControlValueCTS_2() + ":" + GlobalLangVar.SLang_All_00210202_14; }
        public string GetComFlowControlTitleRTS_CTS() { return GetComFlowControlValueRTS_CTS() + ":" + GlobalLangVar.SLang_All_00210202_15; }


        /// <summary>
        /// Mirrors GetComBaudRateInfo and tests the same two FTN_ComBaudRate model lists, so a
        /// model gets the same rate set here. Because it calls its own Rj45 getters, editing one
        /// list does not change the other.
        /// </summary>
        public void GetRj45ComBaudRateInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpfKey in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(tmpfKey);
            }

            // Same flag scheme as the serial baud list: the Other block runs only if neither model
            // branch added entries.
            bool IsContinue01 = false;

            if (!IsContinue01)
            {
                if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_ComBaudRate_ValueDoStyle__01_DL_888TW))
                {
                    IsContinue01 = true;
                    tmpfDict1.Add(GetRj45ComBaudRateValue2400(), GetRj45ComBaudRateTitle2400() + "(" + GlobalLangVar.SLang_All_00010026_16 + ")");
                    tmpfDict1.Add(GetRj45ComBaudRateValue4800(), GetRj45ComBaudRateTitle4800() + "(" + GlobalLangVar.SLang_All_00010026_16 + ")");
                    tmpfDict1.Add(GetRj45ComBaudRateValue9600(), GetRj45ComBaudRateTitle9600());
                    tmpfDict1.Add(GetRj45ComBaudRateValue19200(), GetRj45ComBaudRateTitle19200());
                    tmpfDict1.Add(GetRj45ComBaudRateValue38400(), GetRj45ComBaudRateTitle38400());
                    tmpfDict1.Add(GetRj45ComBaudRateValue57600(), GetRj45ComBaudRateTitle57600());
                    tmpfDict1.Add(GetRj45ComBaudRateValue115200(), GetRj45ComBaudRateTitle115200());
                }
                else if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_ComBaudRate_ValueDoStyle__02))
                {
                    IsContinue01 = true;
                    tmpfDict1.Add(GetRj45ComBaudRateValue2400(), GetRj45ComBaudRateTitle2400());
                    tmpfDict1.Add(GetRj45ComBaudRateValue4800(), GetRj45ComBaudRateTitle4800());
                    tmpfDict1.Add(GetRj45ComBaudRateValue9600(), GetRj45ComBaudRateTitle9600());
                    tmpfDict1.Add(GetRj45ComBaudRateValue14400(), GetRj45ComBaudRateTitle14400());
                    tmpfDict1.Add(GetRj45ComBaudRateValue19200(), GetRj45ComBaudRateTitle19200());
                    tmpfDict1.Add(GetRj45ComBaudRateValue38400(), GetRj45ComBaudRateTitle38400());
                    tmpfDict1.Add(GetRj45ComBaudRateValue57600(), GetRj45ComBaudRateTitle57600());
                    tmpfDict1.Add(GetRj45ComBaudRateValue115200(), GetRj45ComBaudRateTitle115200());
                    tmpfDict1.Add(GetRj45ComBaudRateValue230400(), GetRj45ComBaudRateTitle230400());
                    tmpfDict1.Add(GetRj45ComBaudRateValue460800(), GetRj45ComBaudRateTitle460800());
                    tmpfDict1.Add(GetRj45ComBaudRateValue921600(), GetRj45ComBaudRateTitle921600());
                }
            }

            // This is the fallback seven-rate list for RJ45 when the model matches neither list.
            if (!IsContinue01)
            {//Other
                IsContinue01 = true;

                tmpfDict1.Add(GetRj45ComBaudRateValue2400(), GetRj45ComBaudRateTitle2400());
                tmpfDict1.Add(GetRj45ComBaudRateValue4800(), GetRj45ComBaudRateTitle4800());
                tmpfDict1.Add(GetRj45ComBaudRateValue9600(), GetRj45ComBaudRateTitle9600());
                tmpfDict1.Add(GetRj45ComBaudRateValue19200(), GetRj45ComBaudRateTitle19200());
                tmpfDict1.Add(GetRj45ComBaudRateValue38400(), GetRj45ComBaudRateTitle38400());
                tmpfDict1.Add(GetRj45ComBaudRateValue57600(), GetRj45ComBaudRateTitle57600());
                tmpfDict1.Add(GetRj45ComBaudRateValue115200(), GetRj45ComBaudRateTitle115200());
            }
        }
        /// <summary>
        /// These return the same strings as the serial baud values, so keys stored from either list
        /// are interchangeable.
        /// </summary>
        public string GetRj45ComBaudRateValue2400() { return "2400"; }
        public string GetRj45ComBaudRateValue4800() { return "4800"; }
        public string GetRj45ComBaudRateValue9600() { return "9600"; }
        public string GetRj45ComBaudRateValue14400() { return "14400"; }
        public string GetRj45ComBaudRateValue19200() { return "19200"; }
        public string GetRj45ComBaudRateValue38400() { return "38400"; }
        public string GetRj45ComBaudRateValue57600() { return "57600"; }
        public string GetRj45ComBaudRateValue115200() { return "115200"; }
        public string GetRj45ComBaudRateValue230400() { return "230400"; }
        public string GetRj45ComBaudRateValue460800() { return "460800"; }
        public string GetRj45ComBaudRateValue921600() { return "921600"; }

        public string GetRj45ComBaudRateTitle2400() { return GlobalLangVar.SLang_All_00210197_11; }
        public string GetRj45ComBaudRateTitle4800() { return GlobalLangVar.SLang_All_00210197_12; }
        public string GetRj45ComBaudRateTitle9600() { return GlobalLangVar.SLang_All_00210197_13; }
        /// <summary>
        /// Plain-digit title, matching the serial 14400 title.
        /// </summary>
        public string GetRj45ComBaudRateTitle14400() { return "14400"; }
        public string GetRj45ComBaudRateTitle19200() { return GlobalLangVar.SLang_All_00210197_14; }
        public string GetRj45ComBaudRateTitle38400() { return GlobalLangVar.SLang_All_00210197_15; }
        public string GetRj45ComBaudRateTitle57600() { return GlobalLangVar.SLang_All_00210197_16; }
        public string GetRj45ComBaudRateTitle115200() { return GlobalLangVar.SLang_All_00210197_17; }
        public string GetRj45ComBaudRateTitle230400() { return "230400"; }
        public string GetRj45ComBaudRateTitle460800() { return "460800"; }
        public string GetRj45ComBaudRateTitle921600() { return "921600"; }

        /// <summary>
        /// Same two entries, in the same order, as GetComDataBitInfo.
        /// </summary>
        public void GetRj45ComDataBitInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpfKey in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(tmpfKey);
            }

            tmpfDict1.Add(GetRj45ComDataBitValue0008(), GetRj45ComDataBitTitle0008());
            tmpfDict1.Add(GetRj45ComDataBitValue0007(), GetRj45ComDataBitTitle0007());
        }
        public string GetRj45ComDataBitValue0008() { return "8"; }
        public string GetRj45ComDataBitValue0007() { return "7"; }
        public string GetRj45ComDataBitTitle0008()
        {
            string rStr = "";
            rStr += GlobalLangVar.SLang_All_00210198_11;
            // In debug mode the title gets the same "(Test-V:8)" suffix as the serial data-bit
            // title.
            if (GlobalUtilityVar.GIsDebug) rStr += "(Test-V:" + GetRj45ComDataBitValue0008() + ")";
            return rStr;
        }
        public string GetRj45ComDataBitTitle0007()
        {
            string rStr = "";
            rStr += GlobalLangVar.SLang_All_00210198_12;
            // In debug mode the title gets the same "(Test-V:7)" suffix as the serial data-bit
            // title.
            if (GlobalUtilityVar.GIsDebug) rStr += "(Test-V:" + GetRj45ComDataBitValue0007() + ")";
            return rStr;
        }

    }
}

/*
 * Builds the option lists that printer settings screens show for serial stop bits, parity and flow
 * control, paper-near sensing, Wi-Fi switch, mode and DHCP, integer and string setting keys, reset
 * and area choices, reprint and paper mode, and converts courier codes to and from their localized
 * titles. Each Get...Info method takes the caller's dictionary by ref, empties it in place and
 * refills it with code-to-label pairs, so the list is rebuilt on every call. Where the list varies
 * by printer, the current model name, and for flow control a second definition name, is matched
 * against model lists, and the first matching branch decides the whole list. Paper mode can
 * instead come from a per-model ini file. Many labels are the code, a colon and a localized text,
 * so the shown text carries the value it stands for.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace BRITETO.Printer
{
    public partial class BritetoBase
    {
        /// <summary>
        /// 掃描機-485 - 停止位
        /// </summary>
        public void GetRj45ComStopBitInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Records whether a model-specific list has been added; each later branch runs only
            // while it is still false, so the first matching branch alone fills the list.
            Boolean tmpFSetIs = false;
            // Every key is removed through a copied key list, because removing from a Dictionary
            // while enumerating its own Keys throws InvalidOperationException; the caller's
            // instance is emptied rather than replaced.
            foreach (string tmpTheValue2 in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpTheValue2);
            }

            // Reset just before the branches, so the first check below always runs and the
            // fallback runs only if the model is not in the list.
            tmpFSetIs = false;
            if (tmpFSetIs == false)
            {
                // Models in this stop-bit list get the same four codes, but the 0.5 and 1.5
                // entries have a bracketed localized note appended, e.g. the first entry shows
                // "0:" plus its title plus "(" note ")".
                if (GlobalCmnVar.ContainsBritetoName(this.TheModelName
                                               , GlobalConst.FTN_ComStopBit_ValueDoStyle__01_DL_888TW))
                {
                    tmpFSetIs = true;

                    tmpfDict1.Add(GetRj45ComStopBitValue00_05(),
                        GetRj45ComStopBitTitle00_05() + "(" + GlobalLangVar.SLang_All_00010026_16 + ")");

                    tmpfDict1.Add(GetRj45ComStopBitValue01_00(),
                        GetRj45ComStopBitTitle01_00());

                    tmpfDict1.Add(GetRj45ComStopBitValue01_05(),
                        GetRj45ComStopBitTitle01_05() + "(" + GlobalLangVar.SLang_All_00010026_16 + ")");

                    tmpfDict1.Add(GetRj45ComStopBitValue02_00(),
                        GetRj45ComStopBitTitle02_00());
                }
            }
            // Fallback for every other model: codes 0 to 3 with plain titles. Dictionary.Add
            // throws on a duplicate key, which is why the list is only filled after the clear
            // above.
            if (tmpFSetIs == false)
            {
                tmpFSetIs = true;

                tmpfDict1.Add(GetRj45ComStopBitValue00_05(), GetRj45ComStopBitTitle00_05());
                tmpfDict1.Add(GetRj45ComStopBitValue01_00(), GetRj45ComStopBitTitle01_00());
                tmpfDict1.Add(GetRj45ComStopBitValue01_05(), GetRj45ComStopBitTitle01_05());
                tmpfDict1.Add(GetRj45ComStopBitValue02_00(), GetRj45ComStopBitTitle02_00());
            }
        }
        /// <summary>
        /// Stop-bit codes are the strings "0" to "3" in the order the suffixes give (00_05, 01_00,
        /// 01_05, 02_00); each is both the dictionary key and the prefix of its title.
        /// </summary>
        public string GetRj45ComStopBitValue00_05()
        {
            return "0";
        }
        public string GetRj45ComStopBitValue01_00()
        {
            return "1";
        }
        public string GetRj45ComStopBitValue01_05()
        {
            return "2";
        }
        public string GetRj45ComStopBitValue02_00()
        {
            return "3";
        }
        public string GetRj45ComStopBitTitle00_05()
        {
            // A title is the code, a colon and the localized text, e.g. "0:" followed by its
            // label, so changing a value method changes both the key and the shown text.
            return GetRj45ComStopBitValue00_05() + ":" + GlobalLangVar.SLang_All_00210200_11;
        }
        public string GetRj45ComStopBitTitle01_00()
        {
            return GetRj45ComStopBitValue01_00() + ":" + GlobalLangVar.SLang_All_00210200_12;
        }
        public string GetRj45ComStopBitTitle01_05()
        {
            return GetRj45ComStopBitValue01_05() + ":" + GlobalLangVar.SLang_All_00210200_13;
        }
        public string GetRj45ComStopBitTitle02_00()
        {
            return GetRj45ComStopBitValue02_00() + ":" + GlobalLangVar.SLang_All_00210200_14;
        }
        /// <summary>
        /// 掃描機-485 - 同位元檢查
        /// </summary>
        public void GetRj45ComParityCheckInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Parity has no model-specific variant: this list always holds codes 0, 1 and 2 for
            // none, even and odd.
            foreach (string tmpTheValue2 in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpTheValue2);
            }
            tmpfDict1.Add(GetRj45ComParityCheckValueNONE(),
                          GetRj45ComParityCheckTitleNONE());
            tmpfDict1.Add(GetRj45ComParityCheckValueEVEN(),
                          GetRj45ComParityCheckTitleEVEN());
            tmpfDict1.Add(GetRj45ComParityCheckValueODD(),
                          GetRj45ComParityCheckTitleODD());
        }
        /// <summary>
        /// Parity codes NONE "0", EVEN "1" and ODD "2" are reused as the prefixes of the parity
        /// titles below.
        /// </summary>
        public string GetRj45ComParityCheckValueNONE()
        {
            return "0";
        }
        public string GetRj45ComParityCheckValueEVEN()
        {
            return "1";
        }
        public string GetRj45ComParityCheckValueODD()
        {
            return "2";
        }
        public string GetRj45ComParityCheckTitleNONE()
        {
            return GetRj45ComParityCheckValueNONE() + ":" + GlobalLangVar.SLang_All_00210201_11;
        }
        public string GetRj45ComParityCheckTitleEVEN()
        {
            return GetRj45ComParityCheckValueEVEN() + ":" + GlobalLangVar.SLang_All_00210201_12;
        }
        public string GetRj45ComParityCheckTitleODD()
        {
            return GetRj45ComParityCheckValueODD() + ":" + GlobalLangVar.SLang_All_00210201_13;
        }
        /// <summary>
        /// 掃描機-485- 控制流程
        /// </summary>
        public void GetRj45ComFlowControlInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Three flow-control branches are tried in order; this flag makes the first one that
            // matches the only one used.
            Boolean tmpFSetIs = false;
            foreach (string tmpTheValue2 in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpTheValue2);
            }

            tmpFSetIs = false;
            if (tmpFSetIs == false)
            {
                // Matched models get all five codes 0 to 4, with a bracketed localized note
                // appended to the RTS, second CTS and RTS/CTS entries.
                if (GlobalCmnVar.ContainsBritetoName(this.TheModelName
                        , GlobalConst.FTN_ComFlowControl_ValueDoStyle__01_DL_888TW))
                {
                    tmpFSetIs = true;

                    tmpfDict1.Add(GetRj45ComFlowControlValueCTS(),     GetRj45ComFlowControlTitleCTS());
                    tmpfDict1.Add(GetRj45ComFlowControlValueXOFF(),    GetRj45ComFlowControlTitleXOFF());
                    tmpfDict1.Add(GetRj45ComFlowControlValueRTS(),     GetRj45ComFlowControlTitleRTS()     + "(" + GlobalLangVar.SLang_All_00010026_16 + ")");
                    tmpfDict1.Add(GetRj45ComFlowControlValueCTS_2(),   GetRj45ComFlowControlTitleCTS_2()   + "(" + GlobalLangVar.SLang_All_00010026_16 + ")");
                    tmpfDict1.Add(GetRj45ComFlowControlValueRTS_CTS(), GetRj45ComFlowControlTitleRTS_CTS() + "(" + GlobalLangVar.SLang_All_00010026_16 + ")");
                }
            }
            if (tmpFSetIs == false)
            {
                // The second list is chosen when either the model name or
                // ThePrinterDefNameForDifferenceFunction matches; it offers only codes "0" and
                // "1", and its handshake labels carry no code prefix, unlike the other branches.
                if (GlobalCmnVar.ContainsBritetoName(this.TheModelName, 
                        GlobalConst.FTN_ComFlowControl_ValueDoStyle__02) ||
                    GlobalCmnVar.ContainsBritetoName(this.ThePrinterDefNameForDifferenceFunction, 
                        GlobalConst.FTN_ComFlowControl_ValueDoStyle__02))
                {
                    tmpFSetIs = true;

                    tmpfDict1.Add("0", GlobalLangVar.SLang_Handshaking_CTS);
                    tmpfDict1.Add("1", GlobalLangVar.SLang_Handshaking_XOFF);
                }
            }
            // Default for any model not matched above: all five flow-control codes with plain
            // code-prefixed titles.
            if (tmpFSetIs == false)
            {
                tmpFSetIs = true;

                tmpfDict1.Add(GetRj45ComFlowControlValueCTS(), GetRj45ComFlowControlTitleCTS());
                tmpfDict1.Add(GetRj45ComFlowControlValueXOFF(), GetRj45ComFlowControlTitleXOFF());
                tmpfDict1.Add(GetRj45ComFlowControlValueRTS(), GetRj45ComFlowControlTitleRTS());
                tmpfDict1.Add(GetRj45ComFlowControlValueCTS_2(), GetRj45ComFlowControlTitleCTS_2());
                tmpfDict1.Add(GetRj45ComFlowControlValueRTS_CTS(), GetRj45ComFlowControlTitleRTS_CTS());
            }
        }
        /// <summary>
        /// Flow-control codes run "0" to "4"; the two-entry branch above writes its first two codes
        /// as literals, so renumbering CTS or XOFF here would not change that branch.
        /// </summary>
        public string GetRj45ComFlowControlValueCTS()
        {
            return "0";
        }
        public string GetRj45ComFlowControlValueXOFF()
        {
            return "1";
        }
        public string GetRj45ComFlowControlValueRTS()
        {
            return "2";
        }
        public string GetRj45ComFlowControlValueCTS_2()
        {
            return "3";
        }
        public string GetRj45ComFlowControlValueRTS_CTS()
        {
            return "4";
        }
        public string GetRj45ComFlowControlTitleCTS()
        {
            return GetRj45ComFlowControlValueCTS() + ":" + GlobalLangVar.SLang_All_00210202_11;
        }
        public string GetRj45ComFlowControlTitleXOFF()
        {
            return GetRj45ComFlowControlValueXOFF() + ":" + GlobalLangVar.SLang_All_00210202_12;
        }
        public string GetRj45ComFlowControlTitleRTS()
        {
            return GetRj45ComFlowControlValueRTS() + ":" + GlobalLangVar.SLang_All_00210202_13;
        }
        public string GetRj45ComFlowControlTitleCTS_2()
        {
            return GetRj45ComFlowControlValueCTS_2() + ":" + GlobalLangVar.SLang_All_00210202_14;
        }
        public string GetRj45ComFlowControlTitleRTS_CTS()
        {
            return GetRj45ComFlowControlValueRTS_CTS() + ":" + GlobalLangVar.SLang_All_00210202_15;
        }

        /// <summary>
        /// Paper-near-detect titles are bare localized texts with no code prefix, unlike the serial
        /// option titles.
        /// </summary>
        public string GetPaperNearDetectTitle_01_On()
        {
            return GlobalLangVar.SLang_All_00010004_11;
        }
        public string GetPaperNearDetectTitle_02_Off()
        {
            return GlobalLangVar.SLang_All_00010005_11;
        }
        public string GetPaperNearDetectValue_01_On()
        {
            // On maps to "1" and off to "0"; the empty initial value is always overwritten before
            // returning.
            string tmpfReturn = "";
            tmpfReturn = "1";
            return tmpfReturn;
        }
        public string GetPaperNearDetectValue_02_Off()
        {
            string tmpfReturn = "";
            tmpfReturn = "0";
            return tmpfReturn;
        }

        /// <summary>
        /// 缺紙傳感器開關
        /// </summary>
        public void GetPaperNearDetectInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpTheValue2 in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpTheValue2);
            }
            // A fixed two-entry list: key "1" for on and key "0" for off, taken from the value and
            // title methods above.
            tmpfDict1.Add(this.GetPaperNearDetectValue_01_On(), this.GetPaperNearDetectTitle_01_On());
            tmpfDict1.Add(this.GetPaperNearDetectValue_02_Off(), this.GetPaperNearDetectTitle_02_Off());
        }

        /// <summary>
        /// 不帶標題回退值
        /// </summary>
        public Boolean ExpressCo_No2Title(string tmpfNo, ref string tmpfTitle)
        {
            // The title is cleared before matching so a failed lookup leaves it empty instead of
            // keeping the caller's earlier text.
            Boolean tmpfReturn = false;
            tmpfTitle = "";

            // The 13 courier codes are checked in turn with string equality; the first equal code
            // sets its localized title and a true result, and any other input, null included,
            // returns false with an empty title.
            if (tmpfNo == GlobalConstVar.C_ExpressCo_No_01)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020012_11;
                tmpfReturn = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_02)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020013_11;
                tmpfReturn = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_03)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020014_11;
                tmpfReturn = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_04)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020015_11;
                tmpfReturn = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_05)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020016_11;
                tmpfReturn = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_06)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020017_11;
                tmpfReturn = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_07)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020018_11;
                tmpfReturn = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_08)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020019_11;
                tmpfReturn = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_09)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020020_11;
                tmpfReturn = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_10)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020021_11;
                tmpfReturn = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_11)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020022_11;
                tmpfReturn = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_12)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020023_11;
                tmpfReturn = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_13)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020024_11;
                tmpfReturn = true;
            }
            // True only when one of the 13 branches matched.
            return tmpfReturn;
        }

        /// <summary>
        /// 不帶標題回退值
        /// </summary>
        public Boolean ExpressCo_Title2No(string tmpfTitle, ref string tmpfNo)
        {
            // The reverse lookup compares against the current localized titles, so a title stored
            // under another language is not found and the method returns false with an empty code.
            Boolean tmpfReturn = false;
            tmpfNo = "";

            // If two localized titles are equal, the earlier branch wins and the later code cannot
            // be reached from its title.
            if (tmpfTitle == GlobalLangVar.SLang_Pos_00020012_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_01;
                tmpfReturn = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020013_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_02;
                tmpfReturn = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020014_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_03;
                tmpfReturn = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020015_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_04;
                tmpfReturn = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020016_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_05;
                tmpfReturn = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020017_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_06;
                tmpfReturn = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020018_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_07;
                tmpfReturn = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020019_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_08;
                tmpfReturn = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020020_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_09;
                tmpfReturn = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020021_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_10;
                tmpfReturn = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020022_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_11;
                tmpfReturn = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020023_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_12;
                tmpfReturn = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020024_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_13;
                tmpfReturn = true;
            }
            return tmpfReturn;
        }

        public void ContainsSet_FontDownloadType_000(string tmpfBritetoName, Boolean tmpfSetIs)
        {
            if (tmpfSetIs == true)
            {
                GlobalConst.IsGDS.Contains("," + tmpfBritetoName + ","); 
            }
        }
        public void ContainsSet_FontDownloadType_005(string tmpfBritetoName, Boolean tmpfSetIs)
        {
            if (tmpfSetIs == true)
            {
                GlobalConst.OnePackegIs1024.Contains("," + tmpfBritetoName + ","); 
                GlobalConst.OnePackegIs4096.Contains("," + tmpfBritetoName + ","); 
                GlobalConst.IsGDS.Contains("," + tmpfBritetoName + ","); 
            }
        }

        public void DictWifiSwitch_Clean()
        {
            string tmpTheValue = "";
            // A snapshot of the keys lets entries be removed inside the loop; it is walked from
            // the last index down to 0, each key is written to the temp log and then removed, so
            // the dictionary ends empty.
            List<string> ltr1KeyValue = new List<string>(this.DictWifiSwitch.Keys);
            for (int i = ltr1KeyValue.Count - 1; i >= 0; i--)
            {
                tmpTheValue = ltr1KeyValue[i];
                GlobalCmnVar.TempLog(tmpTheValue);
                this.DictWifiSwitch.Remove(tmpTheValue);
            }
        }

        /// <summary>
        /// Adds the on and off entries to DictWifiSwitch; because Dictionary.Add throws on an
        /// existing key, call DictWifiSwitch_Clean first when those entries may already be present.
        /// </summary>
        public void DictWifiSwitch_Add()
        {
            this.DictWifiSwitch.Add(GlobalConstVar.Value_WifiSwitch_On , GlobalLangVar.SLang_Pos_00010039_11);
            this.DictWifiSwitch.Add(GlobalConstVar.Value_WifiSwitch_Off, GlobalLangVar.SLang_Pos_00010040_11);
        }

        public void GetWifiStateInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpTheValue2 in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpTheValue2);
            }
            // Two entries, on then off, whose codes and titles come from the switch value and
            // title methods rather than from the constants DictWifiSwitch_Add uses.
            tmpfDict1.Add(GetWifiSwitchValue_01_On(),
                          GetWifiSwitchTitle_01_On());
            tmpfDict1.Add(GetWifiSwitchValue_02_Off(),
                          GetWifiSwitchTitle_02_Off());
        }

        public void GetWifiModInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpTheValue2 in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpTheValue2);
            }
            // Two Wi-Fi modes, AP and STA, keyed by their constants and shown with localized
            // labels.
            tmpfDict1.Add(GlobalConstVar.Value_WifiSwitch_Ap, GlobalLangVar.SLang_Pos_00010045_11);
            tmpfDict1.Add(GlobalConstVar.Value_WifiSwitch_Sta, GlobalLangVar.SLang_Pos_00010046_11);
        }

        /// <summary>
        /// wifi sta dhcp
        /// </summary>
        public void GetWifiStaWifiDhcpInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpTheValue2 in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpTheValue2);
            }

            // DHCP on and off use the same localized label pair as the unlock and save yes/no
            // lists below, so editing those texts changes all three lists.
            tmpfDict1.Add(GlobalConstVar.Value_WifiStaWifiDhcp_On,  GlobalLangVar.SLang_Pos_00010066_11);
            tmpfDict1.Add(GlobalConstVar.Value_WifiStaWifiDhcp_Off, GlobalLangVar.SLang_Pos_00010067_11);
        }

        public void GetIntKeyInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpTheValue2 in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpTheValue2);
            }

            {
                // Each key is the ToString text of a Command_Key member; its label starts with the
                // value width in bytes (1, 2 or 4, matching the three widths in
                // GetIntKeyValueTypeInfo), then the same key text and a fixed, non-localized note.
                tmpfDict1.Add(Command_Key.PARA_bt_small_app.ToString()     , ("(1Byte)") + Command_Key.PARA_bt_small_app.ToString()     + (":蓝牙 - 小程序开关(0:关,1:开)"));
                tmpfDict1.Add(Command_Key.PARA_bt_multiconn.ToString()     , ("(1Byte)") + Command_Key.PARA_bt_multiconn.ToString()     + (":蓝牙 - 多链接开关(0:关,1:开)"));
                tmpfDict1.Add(Command_Key.PARA_media_sensor.ToString()     , ("(1Byte)") + Command_Key.PARA_media_sensor.ToString()     + (":黑标光电对(0:透射,1:反射)"));
                tmpfDict1.Add(Command_Key.PARA_wifi_sta_ip.ToString()      , ("(1Byte)") + Command_Key.PARA_wifi_sta_ip.ToString()      + (":WIFI - STA - IP地址"));
                tmpfDict1.Add(Command_Key.PARA_wifi_sta_gateway.ToString() , ("(1Byte)") + Command_Key.PARA_wifi_sta_gateway.ToString() + (":WIFI - STA - 默认网关"));
                tmpfDict1.Add(Command_Key.PARA_release_paper.ToString()    , ("(1Byte)") + Command_Key.PARA_release_paper.ToString()    + (":设置 - 防粘纸 (KEY:416)(HEX:01,A0)(A0,01,Index:16,17)"));
                tmpfDict1.Add(Command_Key.PARA_com_port_select.ToString()  , ("(1Byte)") + Command_Key.PARA_com_port_select.ToString()  + (":设置 - 通讯端口 (KEY:137)(HEX:00,89)(A0,01,Index:16,17)"));
                tmpfDict1.Add(Command_Key.PARA_position_to_cut.ToString()  , ("(2Byte)") + Command_Key.PARA_position_to_cut.ToString()  + (":设置 - 定位后走纸长度 (KEY:208)(HEX:__,__)(A0,01,Index:16,17) (值范围 doc 比如 0~80 比如 -80~80) (机型 N31)"));
                tmpfDict1.Add(Command_Key.PARA_cutter_dis_offset.ToString(), ("(2Byte)") + Command_Key.PARA_cutter_dis_offset.ToString() + (":设置 - 撕纸刀位置 (KEY:243)(HEX:__,__)(A0,01,Index:16,17)  (值范围 doc 比如 0~80 比如 -80~80) (机型 N31)"));
                tmpfDict1.Add(Command_Key.PARA_min_study_paper_length.ToString(), ("(2Byte)") + Command_Key.PARA_min_study_paper_length.ToString() + (":设置 - 黑标高度(最小学习纸长) (KEY:238)(HEX:__,__)(__,__,Index:16,17)  (值范围 [mm 8 - 300] to [doc 64 - 2400]) (机型 R42P)"));
                tmpfDict1.Add(Command_Key.PARA_uart_baudrate.ToString(), ("(4Byte)") + Command_Key.PARA_uart_baudrate.ToString() + (":设置 - 波特率 (KEY:108)(HEX:__,__)(__,__,Index:16,17)  (值范围 ...) (机型 TP585L)"));
            }
        }

        public void GetIntKeyValueTypeInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpTheValue2 in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpTheValue2);
            }

            {
                // Three value widths, keyed by the ToString form of the type constants, labelled
                // 1, 2 and 4 bytes.
                tmpfDict1.Add(GlobalConstVar.CV_IntKeyValueType_01_Byte.ToString(), "1Byte");
                tmpfDict1.Add(GlobalConstVar.CV_IntKeyValueType_02_Int16.ToString(), "2Byte");
                tmpfDict1.Add(GlobalConstVar.CV_IntKeyValueType_03_Int32.ToString(), "4Byte");
            }
        }

        public void GetIKeyUnlockParaInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpTheValue2 in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpTheValue2);
            }
            // Yes and no unlock choices keyed by the ToString form of their constants, with the
            // shared yes/no labels.
            tmpfDict1.Add(GlobalConstVar.CV_IKeyUnlockParaType_01_Y.ToString(), GlobalLangVar.SLang_Pos_00010066_11);
            tmpfDict1.Add(GlobalConstVar.CV_IKeyUnlockParaType_02_N.ToString(), GlobalLangVar.SLang_Pos_00010067_11);
        }

        public void GetIKeySaveParaInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpTheValue2 in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpTheValue2);
            }
            // The save choices reuse the unlock list's label pair, keyed by the save constants.
            tmpfDict1.Add(GlobalConstVar.CV_IKeySaveParaType_01_Y.ToString(), GlobalLangVar.SLang_Pos_00010066_11);
            tmpfDict1.Add(GlobalConstVar.CV_IKeySaveParaType_02_N.ToString(), GlobalLangVar.SLang_Pos_00010067_11);
        }

        public void GetIKeyResetPrinterInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpTheValue2 in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpTheValue2);
            }
            // Keys here are the reset constants used as they are, without ToString, unlike the
            // neighbouring lists; both labels are fixed text.
            tmpfDict1.Add(GlobalConstVar.CV_IKeyResetPrinterType_00_Unknown, "无需重启指令");
            tmpfDict1.Add(GlobalConstVar.CV_IKeyResetPrinterType_01_DO_ResetPrinter, "DO - reset_printer");
        }

        public void GetIKeyAreaInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpTheValue2 in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpTheValue2);
            }
            // Areas 0 and 1 keyed by the ToString form of their constants, with fixed labels that
            // show the same number before the colon.
            tmpfDict1.Add(GlobalConstVar.Area_0_Factory.ToString(),     "0:工厂模式");
            tmpfDict1.Add(GlobalConstVar.Area_1_Customer.ToString(),    "1:非工厂模式");
        }

        public void GetStrKeyInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpTheValue2 in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpTheValue2);
            }

            {
                // The string-key list mixes DO command keys with PARA setting keys; each is keyed
                // by its ToString form and labelled with that same text followed by a fixed
                // descriptive note.
                tmpfDict1.Add(PrinterGDS.DO_bt_para_reset.ToString()    , (PrinterGDS.DO_bt_para_reset.ToString()     + (":蓝牙 - 还原出厂设置(机型 HM-T230")));              
                tmpfDict1.Add(PrinterGDS.DO_reset_printer.ToString()    , (PrinterGDS.DO_reset_printer.ToString()     + (":重启打印机(机型 HM-T230"))); 

                tmpfDict1.Add(PrinterGDS.PARA_paper_type.ToString()               , (PrinterGDS.PARA_paper_type.ToString() + ":设置 - 纸张类型 (KEY:paper_type)(HEX:__,__)(__,__,Index:_)  (值范围 0=连续纸,1=标签纸[...] to [...]) (机型 HM-C120(M11))  (V1 getval - paper_type)"));                            
                tmpfDict1.Add(PrinterGDS.PARA_density.ToString()                  , (PrinterGDS.PARA_density.ToString()                   + ":设置 - 打印浓度 (值范围 00~03 [...] to [...]) (机型 HM-C120(M11))  (V1 getval - ...) (KEY:...)(HEX:__,__)(__,__,Index:_) "));             
                tmpfDict1.Add(PrinterGDS.PARA_sleep_tm.ToString()                 , (PrinterGDS.PARA_sleep_tm.ToString()                  + ":设置 - 休眠等待时间 (值范围  [...] to [...]) (机型 HM-C120(M11))  (V1 getval - ...) (KEY:...)(HEX:__,__)(__,__,Index:_) "));             
                tmpfDict1.Add(PrinterGDS.PARA_suspend_tm.ToString()               , (PrinterGDS.PARA_suspend_tm.ToString()                + ":设置 - 关机时间 (值范围  [...] to [...]) (机型 HM-C120(M11))  (V1 getval - ...) (KEY:...)(HEX:__,__)(__,__,Index:_) "));                
                tmpfDict1.Add(PrinterGDS.PARA_bt_name.ToString()                  , (PrinterGDS.PARA_bt_name.ToString()                   + ":蓝牙 - 蓝牙名称 (值范围  [...] to [...]) (机型 HM-C120(M11))  (V1 getval - ...) (KEY:...)(HEX:__,__)(__,__,Index:_) "));             
                tmpfDict1.Add(PrinterGDS.PARA_bt_simple_pairing.ToString()        , (PrinterGDS.PARA_bt_simple_pairing.ToString()         + ":蓝牙 - 蓝牙简单配对 (值范围  [...] to [...]) (机型 HM-C120(M11))  (V1 getval - ...) (KEY:...)(HEX:__,__)(__,__,Index:_) "));
                tmpfDict1.Add(PrinterGDS.PARA_bt_pwd.ToString()                   , (PrinterGDS.PARA_bt_pwd.ToString()                    + ":蓝牙 - 蓝牙密码 (值范围  [...] to [...]) (机型 HM-C120(M11))  (V1 getval - ...) (KEY:...)(HEX:__,__)(__,__,Index:_) "));              
                tmpfDict1.Add(PrinterGDS.PARA_serial_no.ToString()                , (PrinterGDS.PARA_serial_no.ToString()                 + ":打印机SN(SN号)(序列号) (值范围  [...] to [...]) (机型 HM-C120(M11))  (V1 getval - ...) (KEY:...)(HEX:__,__)(__,__,Index:_) "));              
                tmpfDict1.Add(PrinterGDS.PARA_board_id.ToString()                 , (PrinterGDS.PARA_board_id.ToString()                  + ":(主板ID)(board id) (值范围  [...] to [...]) (机型 HM-C120(M11))  (V1 getval - ...) (KEY:...)(HEX:__,__)(__,__,Index:_) "));     
                tmpfDict1.Add(PrinterGDS.PARA_printer_name.ToString()             , (PrinterGDS.PARA_printer_name.ToString()              + ":(打印机名称) (值范围  [...] to [...]) (机型 HM-C120(M11))  (V1 getval - ...) (KEY:...)(HEX:__,__)(__,__,Index:_) "));       
                tmpfDict1.Add(PrinterGDS.PARA_manufacturers.ToString()            , (PrinterGDS.PARA_manufacturers.ToString()             + ":(厂商信息) (值范围  [...] to [...]) (机型 HM-C120(M11))  (V1 getval - ...) (KEY:...)(HEX:__,__)(__,__,Index:_) "));        
                tmpfDict1.Add(PrinterGDS.PARA_printer_version.ToString()          , (PrinterGDS.PARA_printer_version.ToString()           + ":(打印机版本号)(固件版本) (值范围  [...] to [...]) (机型 HM-C120(M11))  (V1 getval - ...) (KEY:...)(HEX:__,__)(__,__,Index:_) "));  
            }
        }

        public void GetRePrintSwitchInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpTheValue2 in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpTheValue2);
            }

            // Reprint on and off keyed by their constants with localized labels.
            tmpfDict1.Add(GlobalConstVar.Value_RePrintSwitch_On,  GlobalLangVar.SLang_All_00210107_11);
            tmpfDict1.Add(GlobalConstVar.Value_RePrintSwitch_Off, GlobalLangVar.SLang_All_00210108_11);
        }

        public void GetPaperTypeInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Paper type and paper mode share one list, so any change to GetPaperModeInfo also
            // changes this one.
            this.GetPaperModeInfo(ref tmpfDict1);
        }

        public void GetPaperModeInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpTheValue2 in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpTheValue2);
            }

            // fFirstIs marks that the ini file supplied the list; it starts false, so the file
            // check always runs first and the permission branches run only when no file was used.
            string fAns = "";
            Boolean fFirstIs = false;
            string fTheFile = "";
            string fThe_Section = "";
            string fThe_Key = "";
            string fNo_Exist_DefineValue = "";
            if (fFirstIs == false)
            {
                // The whole override is skipped when the user-defined folder is missing, falling
                // through to the permission-based lists.
                if (System.IO.Directory.Exists(GlobalUtilityVar.G_OcBaseUserDefined01Path))
                {
                    // The file path is built by plain concatenation, so the base path must end
                    // with a separator; e.g. model name M1 gives XxTemp_M1__PaperMode_Value.ini in
                    // that folder.
                    fTheFile = GlobalUtilityVar.G_OcBaseUserDefined01Path + "XxTemp_" + TheModelName + "__PaperMode_Value.ini";
                    if (System.IO.File.Exists(fTheFile))
                    {
                        fThe_Section = "OcUserDefined01";
                        fThe_Key = "PaperMode_Value_Continuous_Enabled";
                        fNo_Exist_DefineValue = "";
                        // A missing key reads back as the empty default, which never equals "1",
                        // so an absent enabled flag leaves that option out.
                        fAns = PublicFunction.ReadIniData(fThe_Section, fThe_Key, fNo_Exist_DefineValue, fTheFile);
                        if (fAns == "1")
                        {
                            fThe_Key = "PaperMode_Value_Continuous_Value";
                            // The code comes from the file, not a constant; if the value key is
                            // missing the entry is added under an empty key, and equal continuous
                            // and label values make the second Add throw.
                            fAns = PublicFunction.ReadIniData(fThe_Section, fThe_Key, fNo_Exist_DefineValue, fTheFile);
                            tmpfDict1.Add(fAns, GlobalLangVar.SLang_All_00210094_11);
                        }
                        fThe_Key = "PaperMode_Value_Label_Enabled";
                        fAns = PublicFunction.ReadIniData(fThe_Section, fThe_Key, fNo_Exist_DefineValue, fTheFile);
                        if (fAns == "1")
                        {
                            fThe_Key = "PaperMode_Value_Label_Value";
                            fAns = PublicFunction.ReadIniData(fThe_Section, fThe_Key, fNo_Exist_DefineValue, fTheFile);
                            tmpfDict1.Add(fAns, GlobalLangVar.SLang_All_00210094_12);
                        }
                        // Set whenever the file exists, even if neither option is enabled, in
                        // which case the caller gets an empty list and the permission lists are
                        // skipped.
                        fFirstIs = true;
                    }
                }
            }

            if (fFirstIs == false)
            {
                // Permission branches are checked in order and each returns once it fills the
                // list: type 01 gives codes 0 and 1, type 02 only code 0, and type 03 gives 0 and
                // 2, with the second label under code 2.
                if (Permission_0121000002__PaperType_Value_Type == GlobalConstVar.CV_PmsRes_PaperType_Value_01_IsY)
                {
                    tmpfDict1.Add("0", GlobalLangVar.SLang_All_00210094_11);
                    tmpfDict1.Add("1", GlobalLangVar.SLang_All_00210094_12);
                    // Returning here keeps the later branches and the default list from adding
                    // more entries.
                    return;
                }
                if (Permission_0121000002__PaperType_Value_Type == GlobalConstVar.CV_PmsRes_PaperType_Value_02_IsY)
                {
                    tmpfDict1.Add("0", GlobalLangVar.SLang_All_00210094_11);
                    return;
                }
                if (Permission_0121000002__PaperType_Value_Type == GlobalConstVar.CV_PmsRes_PaperType_Value_03_IsY)
                {
                    tmpfDict1.Add("0", GlobalLangVar.SLang_All_00210094_11);
                    tmpfDict1.Add("2", GlobalLangVar.SLang_All_00210094_12);
                    return;
                }
                // Type 05, or a model in the matching model list, gets continuous and black-mark
                // entries from the named constants, with no label option.
                if (Permission_0121000002__PaperType_Value_Type == GlobalConstVar.CV_PmsRes_0121000002__PaperType_Value_05_IsY
                    || GlobalCmnVar.ContainsBritetoName(this.TheModelName, GlobalConst.FTN_0121000002__PaperType_Value_05_IsY))
                {
                    tmpfDict1.Add(GlobalConstVar.Value_PaperMode_Continuous , GlobalLangVar.SLang_Pos_00010070_11);  //連續紙
                    tmpfDict1.Add(GlobalConstVar.Value_PaperMode_BlackMark_Aa , GlobalLangVar.SLang_Pos_00010071_11);  //黑標
                    return;
                }
                /* 一般機型 有 3種選項 */
                tmpfDict1.Add(GlobalConstVar.Value_PaperMode_Continuous, GlobalLangVar.SLang_Pos_00010070_11);  //連續紙
                tmpfDict1.Add(GlobalConstVar.Value_PaperMode_BlackMark_Aa, GlobalLangVar.SLang_Pos_00010071_11);  //黑標
                tmpfDict1.Add(GlobalConstVar.Value_PaperMode_Label, GlobalLangVar.SLang_Pos_00010072_11);  //標籤
            }
        }

    }
}

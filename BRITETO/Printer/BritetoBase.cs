/*
 * Resolves a printer model name from USB or caller-supplied hardware IDs, and answers per-model
 * questions about forms from INI files. A USB scan or a single ID string is matched against two ID
 * patterns, and a USB match also records the matched ID in BritetoVidPid. TheModelName selects a
 * folder under the system config path, and each form has its own INI file there. Every lookup
 * reads section SystemConfig with a key built from the model name, tried first padded to 60
 * characters with underscores and then unpadded. Most lookups read an _Enabled key and, only if it
 * is exactly "1", the matching _Value key. Sleep standby and shutdown time values are converted
 * between device and display units and fed into combo boxes, so TheModelName must be set before
 * any of these calls.
 */
using System;
using System.Windows.Forms;


using Microsoft.Win32;

using BRITETO.Printer;

namespace BRITETO.Printer
{
        /// <summary>
        /// BritetoBase ,建议基类的名字“BritetoBase” 可以修改
        /// </summary>
        public partial class BritetoBase
        {
            /// <summary>
            /// Backing field for IsFactory_1. It starts false and, in this code, changes only
            /// through that property's setter.
            /// </summary>
            private bool _IsFactory_1 = false;  //如果type值设为TemplForm，是否为Factory模式

            /// <summary>
            /// The flags below are plain public fields with no property wrapper, so callers read
            /// and write them directly. Every Permission_ flag here starts false until something
            /// assigns it.
            /// </summary>
            public bool Permission_FormSetBTFunction_tabpA_Visible_IsY = false;
            public bool Permission_Set_BtName_GetAndSetIsY = false;
            public bool Permission_Set_BtSimplePairing_GetAndSetIsY = false;
            public bool Permission_Bt_RestorePara_Type01IsY = false;
            public bool Permission_PrintText_Type01IsY = false;
            public bool Permission_Set_WifiSwitch_GetAndSetIsY = false;
            public bool Permission_Set_WifiStaWifiDefGateway_GetAndSetIsY = false;
            public bool Permission_Set_WifiStaWifiDhcp_GetAndSetIsN = false;
            public bool Permission_Set_WifiStaWifiName_Len31IsY = false;
            public bool Permission_Set_WifiStaWifiName_Len26IsY = false;
            public bool Permission_Set_WifiApWifiName_Len26IsY = false;

            public bool Permission_Set_InternatCharSet_GetAndSetIsN = false;
            public bool Permission_Set_Codepage_GetAndSetIsN = false;
            public bool Permission_Set_KoreanLanguage_GetAndSetIsN = false;

            public bool Permission_Set_RePrintSwitch_GetAndSetIsY = false;
            public bool Permission_Set_PaperMode_GetAndSetIsY = false;
            public bool Permission_Set_ReadThenCheckSum_IsN = false;

            public bool Permission_Set_ReleasePaper_GetAndSetIsY = false;

            /// <summary>
            /// Both speed bounds start at 0, so until a caller assigns them the minimum and maximum
            /// are equal. No code here checks that the minimum stays at or below the maximum.
            /// </summary>
            public int Permission_0123000054__PrintSpeed_ValueMin__UseValue_Value = 0;
            public int Permission_0123000055__PrintSpeed_ValueMax__UseValue_Value = 0;

            /// <summary>
            /// Starts false like the permission flags above and is a public field any caller may
            /// assign.
            /// </summary>
            public bool Permission_IsProgramType = false;

            /// <summary>
            /// 被调用构造函数
            /// </summary>
            public void DoCreate()
            {
            }

            /// <summary>
            /// 被调用析构函数
            /// </summary>
            public void DoDestory()
            {
            }



            /// <summary>
            /// 当前的，不同控制用的打印机型号名,公开的可以访问的属性
            /// </summary>
            public string TheModelName
            {
                // Every config path and INI key in this class is built from this value at the
                // moment of the call. It must therefore hold the current model before any lookup,
                // and InitPara_TheModelName sets it back to empty.
                set { _TheModelName = value; }
                get { return _TheModelName; }
            }

            /// <summary>
            /// 当前的，不同控制用的打印机型号名
            /// </summary>
            public string ThePrinterDefNameForDifferenceFunction
            {
                // This property and the Get/Set methods below share one backing field, so a value
                // written through either form is read back through both.
                set { _ThePrinterDefNameForDifferenceFunction = value; }
                get { return _ThePrinterDefNameForDifferenceFunction; }
            }

            /// <summary>
            /// 获取打印机名称
            /// </summary>            
            public string GetPrinterDefNameForDifferenceFunction()
            {
                return _ThePrinterDefNameForDifferenceFunction;
            }

            /// <summary>
            /// 记录打印机名称
            /// </summary>          
            public void SetPrinterDefNameForDifferenceFunction(string tmpfPrinterDefNameForDifferenceFunction)
            {
                // Stores the argument as given, with no trimming or null check, so later reads
                // return exactly what was passed here.
                _ThePrinterDefNameForDifferenceFunction = tmpfPrinterDefNameForDifferenceFunction;
            }

            /// <summary>
            /// VidPid,公开的可以访问的属性；
            /// </summary>
            public string BritetoVidPid
            {
                // Written by DevInfo_UsbDevInfo_VidPid when a USB device matches. No other code
                // here writes it, so it keeps the last matched value through later scans that find
                // nothing.
                set { _BritetoVidPid = value; }
                get { return _BritetoVidPid; }
            }

            public string TempVidPid
            {
                // Kept apart from BritetoVidPid. DevInfo_TempVpid takes its hardware ID as a
                // parameter rather than reading this property.
                set { _TempVidPid = value; }
                get { return _TempVidPid; }
            }

            /// <summary>
            /// VidPid 处理；获取打印机名；只用作USB；
            /// </summary>
            public void DevInfo_UsbDevInfo_VidPid(string tmpfBritetoName1, ref string tmpfBritetoName1_Str, ref bool tmpfBritetoName1_IsOk, ref bool tmpfResSuccIsY, ref string tmpfMsgForShow)
            {
                // Outputs are reset before the model-name gate. When the name is not in the USB
                // check list, the caller gets IsOk false, ResSucc true and an empty message, while
                // tmpfBritetoName1_Str keeps whatever the caller passed in, because it is a ref
                // that is written only on a match.
                string tmpVidPid = "";
                int tmpUSBHubs = 0;
                bool tmpIsDone = false;
                tmpfBritetoName1_IsOk = false;
                tmpfResSuccIsY = true;
                tmpfMsgForShow = "";
                //
                tmpIsDone = false;
                // Only model names in the USB check list start a scan at all. Each pattern branch
                // below also needs its own list membership, so a name in this list but in neither
                // pattern list can never match and ends in the failure branch.
                if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName1, GlobalConst.FTN_UsbVidPidCheck__01_IsY))
                {
                    USBHubEntityInfo[] usbDevices = CmnUSB.GetUSBHubs();
                    // The devices are scanned in the order CmnUSB returns them, and the loop stops
                    // at the first device that matches. With no devices, the loop body never runs,
                    // so tmpfResSuccIsY stays true and tmpfBritetoName1_IsOk stays false.
                    for (tmpUSBHubs = 0; tmpUSBHubs < usbDevices.Length; tmpUSBHubs++)
                    {
                        // The device's PNPDeviceID is the only string tested against the two ID
                        // patterns. Other device data is not consulted.
                        tmpVidPid = usbDevices[tmpUSBHubs].PNPDeviceID;
                        //
                        if (!tmpIsDone && GlobalCmnVar.ContainsBritetoName(tmpfBritetoName1, GlobalConst.FTN_UsbVidPidCheck__VpidPart1_DL_888T__01_IsY) && GlobalPrintConst.CheckVpid1IsOk_CModelName_1094(tmpVidPid))
                        {
                            // Part 1 is tested before Part 2 on the same device, so a device ID
                            // that satisfies both patterns is reported with the 1094 default name
                            // and the Part 1 ID.
                            tmpIsDone = true;
                            tmpfBritetoName1_IsOk = true;
                            tmpfBritetoName1_Str = GlobalPrintConst.GetDef__CModelName_1094();
                            // Only a USB match records BritetoVidPid. The Temp variant below resolves
                            // the name without touching it.
                            BritetoVidPid = GlobalPrintConst.GetVpid1Part_CModelName_1094();
                            break; //跳出循环
                        }
                        //
                        if (!tmpIsDone && GlobalCmnVar.ContainsBritetoName(tmpfBritetoName1, GlobalConst.FTN_UsbVidPidCheck__VpidPart2_DL_888T__01_IsY) && GlobalPrintConst.CheckVpid2IsOk_CModelName_1094(tmpVidPid))
                        {
                            // Reached only when Part 1 did not match this device. It reports the
                            // 1095 default name and stores the Part 2 ID in BritetoVidPid before
                            // breaking out.
                            tmpIsDone = true;
                            tmpfBritetoName1_IsOk = true;
                            tmpfBritetoName1_Str = GlobalPrintConst.GetDef__CModelName_1095();
                            BritetoVidPid = GlobalPrintConst.GetVpid2Part_CModelName_1094();
                            break; //跳出循环
                        }
                        //
                        if (!tmpIsDone && tmpUSBHubs == usbDevices.Length - 1)
                        {
                            // Runs only at the last index without a match. A match always breaks
                            // out first, so reaching this point means no device matched. Example:
                            // with three devices and no match, indexes 0 and 1 pass through and
                            // index 2 sets failure and the message.
                            tmpfResSuccIsY = false;
                            tmpfMsgForShow = GlobalLangVar.SLang_All_00210272_11;
                        }
                        //
                    }//end for
                } //end if
                //
            }//function  VidPid 处理；获取打印机名；只用作USB；

            //VidPid 处理；Temp处理；只用作USB；
            public void DevInfo_TempVpid(string tmpfBritetoName1, string tmpfVpidTemp, ref string tmpfBritetoName1_Str, ref bool tmpfBritetoName1_IsOk, ref bool tmpfResSuccIsY, ref string tmpfMsgForShow)
            {
                // Same output contract as the USB scan: IsOk false, ResSucc true and an empty
                // message unless the gate below is passed, with the name output untouched unless a
                // pattern matches.
                bool tmpIsDone = false;
                tmpfBritetoName1_IsOk = false;
                tmpfResSuccIsY = true;
                tmpfMsgForShow = "";
                //
                tmpIsDone = false;
                // The check works like the USB scan but on a single hardware ID string that the
                // caller supplies. It is gated by its own name list, and it never changes
                // BritetoVidPid.
                if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName1, GlobalConst.FTN_TempVpid__01_IsY))
                {
                    //
                    if (!tmpIsDone && GlobalCmnVar.ContainsBritetoName(tmpfBritetoName1, GlobalConst.FTN_TempVpid__VpidPart1_DL_888T__01_IsY) && GlobalPrintConst.CheckVpid1IsOk_CModelName_1094(tmpfVpidTemp))
                    {
                        // Part 1 wins when the supplied string fits both patterns, because
                        // tmpIsDone then skips the Part 2 test.
                        tmpIsDone = true;
                        tmpfBritetoName1_IsOk = true;
                        tmpfBritetoName1_Str = GlobalPrintConst.GetDef__CModelName_1094();
                    }
                    //
                    if (!tmpIsDone && GlobalCmnVar.ContainsBritetoName(tmpfBritetoName1, GlobalConst.FTN_TempVpid__VpidPart2_DL_888T__01_IsY) && GlobalPrintConst.CheckVpid2IsOk_CModelName_1094(tmpfVpidTemp))
                    {
                        tmpIsDone = true;
                        tmpfBritetoName1_IsOk = true;
                        tmpfBritetoName1_Str = GlobalPrintConst.GetDef__CModelName_1095();
                    }
                    //
                    if (!tmpIsDone)
                    {
                        // There is no loop here, so failure is set at once when neither pattern
                        // fits the one string. The name output is then left as the caller passed
                        // it.
                        tmpfResSuccIsY = false;
                        tmpfMsgForShow = GlobalLangVar.SLang_All_00210272_11;
                    }
                    //
                } //end if
                //
            }//function  VidPid 处理；Temp处理；只用作USB；

            #region 根据每个型号的工厂模式，自己定义的；
            /// <summary>
            ///    //如果type值设为TemplForm，是否为Factory模式 
            /// </summary>
            public bool IsFactory_1
            {
                set { _IsFactory_1 = value; }
                get { return _IsFactory_1; }
            }
            #endregion

            //function
            #region 对配置文件的路径进行处理
            //SystemConfig
            /// <summary>
            /// 根据打印机获取存放配置文件的路径(打印机型号文件名作为文件夹名称)
            /// </summary>
            public string GetSystemConfigPathByBriteto()
            {
                string tmpSystemConfigPath1 = "";
                // Read once at the start, so the returned path reflects the model name as it was
                // at the moment of the call, even if it changes later.
                string tmpfPrinterName = TheModelName;

                // The path is the system config path, then "ScByBriteto", then the model name, then a
                // separator. For example, the model M1 gives "...ScByBriteto\M1\". An empty model name
                // gives "...ScByBriteto\\", so the model name must be set before any file is looked
                // up.
                tmpSystemConfigPath1 = GlobalUtilityVar.GSystemConfigPath + @"ScByBriteto" + GlobalUtilityVar.GDirectorySeparator + tmpfPrinterName + GlobalUtilityVar.GDirectorySeparator;

                return tmpSystemConfigPath1;
            }

            #endregion

            #region InitPara

            //SystemConfig
            public string GetIniSection_ScByBriteto__SystemConfig()
            {
                // Every INI lookup in this class reads from this one section name, whatever the
                // form or file.
                return "SystemConfig";
            }

            /// <summary>
            /// 根据打印机的不同，调用具有不同设置的方法，返回KEY（各自私有打印机）
            /// </summary>
            /// <param name="tmpfAIniFile">制定的配置文件</param>
            /// <param name="tmpfSection1">制定的段落</param>
            /// <param name="tmpfKeyS1">制定的最大KEY</param>
            /// <param name="tmpfKeyK1">制定的对应具体参数KEY</param>
            /// <param name="tmpfPartBritetoName_1">每个打印机型号所属的自定义PartName</param>
            public string GetIniKey_ScByBriteto__PartBritetoName_1(string tmpfAIniFile, string tmpfSection1, string tmpfKeyS1, string tmpfKeyK1, string tmpfPartBritetoName_1)
            {
                string tmpResKey1 = "";
                // The key is "(" + part name + "){FTN999} - (" + group + ") - " + item. Example:
                // part name M1, group FormSetting and item P_Enabled give "(M1){FTN999} -
                // (FormSetting) - P_Enabled".
                tmpResKey1 = "" + "(" + tmpfPartBritetoName_1 + ")" + "{FTN999}" + " - (" + tmpfKeyS1 + ")" + " - " + tmpfKeyK1;
                return tmpResKey1;
            }

            /// <summary>
            /// 根据打印机的不同，调用具有不同设置的方法，返回KEY（各自私有打印机）
            /// </summary>
            /// <param name="tmpfAIniFile">制定的配置文件</param>
            /// <param name="tmpfSection1">制定的段落</param>
            /// <param name="tmpfKeyS1">制定的最大KEY</param>
            /// <param name="tmpfKeyK1">制定的对应具体参数KEY</param>
            public string GetIniKey_ScByBriteto__PartBritetoName(string tmpfAIniFile, string tmpfSection1, string tmpfKeyS1, string tmpfKeyK1)
            {
                // Returns the last key tried: the padded form if that key exists in the file,
                // otherwise the unpadded form, even when it is absent too. Callers therefore
                // always get a key to read with.
                string tmpResKey1 = "";
                //
                string tmpPart1 = "";
                bool tmpTryIsOk = false;
                //
                if (!tmpTryIsOk)
                {
                    // First try pads the model name to 60 characters with underscores, so M1
                    // becomes M1 followed by 58 underscores. PadRight leaves a name of 60 or more
                    // characters unchanged, so both tries then build the same key. A null
                    // TheModelName throws here.
                    tmpPart1 = GetIniKey_ScByBriteto__PartBritetoName_1(tmpfAIniFile, tmpfSection1, tmpfKeyS1, tmpfKeyK1, TheModelName.PadRight(60, '_'));
                    tmpResKey1 = tmpPart1;
                    if (PublicFunction.GetAIniFileKeyExists(tmpfAIniFile, tmpfSection1, tmpPart1))
                    {
                        tmpTryIsOk = true;
                    }
                }
                //
                if (!tmpTryIsOk)
                {
                    // Fallback with the unpadded name. Its key is returned whether or not it
                    // exists in the file.
                    tmpPart1 = GetIniKey_ScByBriteto__PartBritetoName_1(tmpfAIniFile, tmpfSection1, tmpfKeyS1, tmpfKeyK1, TheModelName);
                    tmpResKey1 = tmpPart1;
                    if (PublicFunction.GetAIniFileKeyExists(tmpfAIniFile, tmpfSection1, tmpPart1))
                    {
                        tmpTryIsOk = true;
                    }
                }
                //                
                //
                return tmpResKey1;
            }

            //FormPrinterTest
            /// <summary>
            /// 根据打印机获取存放配置文件的路径(打印机型号文件名作为文件夹名称)，(“打印机测试”窗体)；
            /// </summary>
            public string GetSystemConfigFileByBriteto_FormPrinterTest()
            {
                string tmpSystemConfigFile1 = "";
                // File for the printer test form inside the model's folder. Example: model M1
                // gives "...ScByBriteto\M1\Sc__FormPrinterTest__OrMain.ini".
                tmpSystemConfigFile1 = GetSystemConfigPathByBriteto() + "Sc__FormPrinterTest__OrMain.ini";
                return tmpSystemConfigFile1;
            }

            public string GetIniKeyS1_ScByBriteto__FormPrinterTest_BtnVisible()
            {
                // Group part of the key for the printer test visibility settings. It goes inside
                // the second pair of brackets built by GetIniKey_ScByBriteto__PartBritetoName_1.
                return "FormPrinterTest_BtnVisible";
            }
            /// <summary>
            /// 获取控制值,FormPrinterTest中的按钮使用
            /// </summary>
            /// <param name="tmpfDoneIs1">是否做了</param>
            /// <param name="tmpfVisible1">控制值</param>
            /// <returns>是否成功</returns>
            public bool GetVisibleByBriteto_FormPrinterTest_btnPrinterStatus(ref bool tmpfDoneIs1, ref bool tmpfVisible1)
            {
                // Both outputs start false. A missing file, or an _Enabled key that is not exactly
                // "1", returns Done false with the button hidden, so Done is how the caller tells
                // "not configured" from "configured as hidden".
                tmpfDoneIs1 = false;
                tmpfVisible1 = false;
                //
                string tmpSystemConfigFile1 = "";
                string tmpIniSection1 = "";
                string tmpIniKey1 = "";
                string tmpIniDefVale1 = "";
                //
                tmpSystemConfigFile1 = GetSystemConfigFileByBriteto_FormPrinterTest();
                // The file is checked first, so models without this file cause no key probing or
                // reads.
                if (System.IO.File.Exists(tmpSystemConfigFile1))
                {
                    tmpIniSection1 = GetIniSection_ScByBriteto__SystemConfig();
                    // Each key is resolved through GetIniKey_ScByBriteto__PartBritetoName, which
                    // may probe the file twice. One call of this method can therefore make up to
                    // four existence checks and two reads.
                    tmpIniKey1 = GetIniKey_ScByBriteto__PartBritetoName(tmpSystemConfigFile1, tmpIniSection1, GetIniKeyS1_ScByBriteto__FormPrinterTest_BtnVisible(), "BtnVisible_btnPrinterStatus_Enabled");
                    tmpIniDefVale1 = "";
                    // The comparison is exact and case-sensitive, so only the text "1" counts as
                    // enabled.
                    if (PublicFunction.ReadIniData(tmpIniSection1, tmpIniKey1, tmpIniDefVale1, tmpSystemConfigFile1) == "1")
                    {
                        tmpIniKey1 = GetIniKey_ScByBriteto__PartBritetoName(tmpSystemConfigFile1, tmpIniSection1, GetIniKeyS1_ScByBriteto__FormPrinterTest_BtnVisible(), "BtnVisible_btnPrinterStatus_Value");
                        tmpIniDefVale1 = "";
                        // The value key is read only after the enabled key passed. Any text other
                        // than exactly "1", such as "true" or " 1", gives false.
                        if (PublicFunction.ReadIniData(tmpIniSection1, tmpIniKey1, tmpIniDefVale1, tmpSystemConfigFile1) == "1")
                        {
                            tmpfVisible1 = true;
                        }
                        else
                        {
                            tmpfVisible1 = false;
                        }
                        //
                        tmpfDoneIs1 = true;
                    }
                }
                //
                return tmpfDoneIs1;
            }

            //FormFunctionTest
            public string GetSystemConfigFileByBriteto_FormFunctionTest()
            {
                string tmpSystemConfigFile1 = "";
                tmpSystemConfigFile1 = GetSystemConfigPathByBriteto() + "Sc__FormFunctionTest__OrMainForm.ini";
                return tmpSystemConfigFile1;
            }

            public string GetIniKeyS1_ScByBriteto__FormFunctionTest_BtnEnabled()
            {
                return "FormFunctionTest__OrMainForm__BtnEnabled";
            }
            /// <summary>
            /// 获取控制值,FormFunctionTest窗体，MainForm窗体中的按钮使用
            /// </summary>
            /// <param name="tmpfDoneIs1">是否做了</param>
            /// <param name="tmpfEnabled1">控制值</param>
            /// <returns>是否成功</returns>
            public bool GetEnabledByBriteto_FormFunctionTest_btnManageImage(ref bool tmpfDoneIs1, ref bool tmpfEnabled1)
            {
                // Same two-step read as the printer test button, but on the function test file and
                // under the BtnEnabled group. The output is an enabled state rather than
                // visibility.
                tmpfDoneIs1 = false;
                tmpfEnabled1 = false;
                //
                string tmpSystemConfigFile1 = "";
                string tmpIniSection1 = "";
                string tmpIniKey1 = "";
                string tmpIniDefVale1 = "";
                //
                tmpSystemConfigFile1 = GetSystemConfigFileByBriteto_FormFunctionTest();
                if (System.IO.File.Exists(tmpSystemConfigFile1))
                {
                    tmpIniSection1 = GetIniSection_ScByBriteto__SystemConfig();
                    // With model M1 and a padded key absent, this resolves to "(M1){FTN999} -
                    // (FormFunctionTest__OrMainForm__BtnEnabled) -
                    // BtnEnabled_btnManageImage_Enabled".
                    tmpIniKey1 = GetIniKey_ScByBriteto__PartBritetoName(tmpSystemConfigFile1, tmpIniSection1, GetIniKeyS1_ScByBriteto__FormFunctionTest_BtnEnabled(), "BtnEnabled_btnManageImage_Enabled");
                    tmpIniDefVale1 = "";
                    if (PublicFunction.ReadIniData(tmpIniSection1, tmpIniKey1, tmpIniDefVale1, tmpSystemConfigFile1) == "1")
                    {
                        tmpIniKey1 = GetIniKey_ScByBriteto__PartBritetoName(tmpSystemConfigFile1, tmpIniSection1, GetIniKeyS1_ScByBriteto__FormFunctionTest_BtnEnabled(), "BtnEnabled_btnManageImage_Value");
                        tmpIniDefVale1 = "";
                        // Only an exact "1" enables the button. Any other text, or an empty read,
                        // leaves it disabled while Done is still set true.
                        if (PublicFunction.ReadIniData(tmpIniSection1, tmpIniKey1, tmpIniDefVale1, tmpSystemConfigFile1) == "1")
                        {
                            tmpfEnabled1 = true;
                        }
                        else
                        {
                            tmpfEnabled1 = false;
                        }
                        //
                        tmpfDoneIs1 = true;
                    }
                }
                //
                return tmpfDoneIs1;
            }

            /// <summary>
            /// 获取控制值,FormFunctionTest窗体，MainForm窗体中的按钮使用
            /// </summary>
            /// <param name="tmpfDoneIs1">是否做了</param>
            /// <param name="tmpfEnabled1">控制值</param>
            /// <returns>是否成功</returns>
            public bool GetEnabledByBriteto_FormFunctionTest_btnDownloadImageFMode(ref bool tmpfDoneIs1, ref bool tmpfEnabled1)
            {
                // Shares its file and group with btnManageImage, and only the item names differ,
                // so both buttons are configured in the same INI file.
                tmpfDoneIs1 = false;
                tmpfEnabled1 = false;
                //
                string tmpSystemConfigFile1 = "";
                string tmpIniSection1 = "";
                string tmpIniKey1 = "";
                string tmpIniDefVale1 = "";
                //
                tmpSystemConfigFile1 = GetSystemConfigFileByBriteto_FormFunctionTest();
                if (System.IO.File.Exists(tmpSystemConfigFile1))
                {
                    tmpIniSection1 = GetIniSection_ScByBriteto__SystemConfig();
                    // The _Enabled item is looked up first. Its _Value twin below is read only
                    // when this one is exactly "1".
                    tmpIniKey1 = GetIniKey_ScByBriteto__PartBritetoName(tmpSystemConfigFile1, tmpIniSection1, GetIniKeyS1_ScByBriteto__FormFunctionTest_BtnEnabled(), "BtnEnabled_btnDownloadImageFMode_Enabled");
                    tmpIniDefVale1 = "";
                    if (PublicFunction.ReadIniData(tmpIniSection1, tmpIniKey1, tmpIniDefVale1, tmpSystemConfigFile1) == "1")
                    {
                        tmpIniKey1 = GetIniKey_ScByBriteto__PartBritetoName(tmpSystemConfigFile1, tmpIniSection1, GetIniKeyS1_ScByBriteto__FormFunctionTest_BtnEnabled(), "BtnEnabled_btnDownloadImageFMode_Value");
                        tmpIniDefVale1 = "";
                        if (PublicFunction.ReadIniData(tmpIniSection1, tmpIniKey1, tmpIniDefVale1, tmpSystemConfigFile1) == "1")
                        {
                            tmpfEnabled1 = true;
                        }
                        else
                        {
                            tmpfEnabled1 = false;
                        }
                        //
                        tmpfDoneIs1 = true;
                    }
                }
                //
                return tmpfDoneIs1;
            }

            //FormAdvancedSettings
            public string GetSystemConfigFileByBriteto_FormAdvancedSettings()
            {
                string tmpSystemConfigFile1 = "";
                // File for the advanced settings form. All four button methods that follow read
                // from it.
                tmpSystemConfigFile1 = GetSystemConfigPathByBriteto() + "Sc__FormAdvancedSettings__OrMain.ini";
                return tmpSystemConfigFile1;
            }

            public string GetIniKeyS1_ScByBriteto__FormAdvancedSettings_BtnVisible()
            {
                // Group part of the key shared by the advanced settings visibility items.
                return "FormAdvancedSettings_BtnVisible";
            }
            /// <summary>
            /// 获取控制值,FormAdvancedSettings中的按钮使用
            /// </summary>
            /// <param name="tmpfDoneIs1">是否做了</param>
            /// <param name="tmpfVisible1">控制值</param>
            /// <returns>是否成功</returns>
            public bool GetVisibleByBriteto_FormAdvancedSettings_btnSellPrint(ref bool tmpfDoneIs1, ref bool tmpfVisible1)
            {
                // Two-step read for btnSellPrint: the enabled item must be "1" before the value
                // item decides visibility.
                tmpfDoneIs1 = false;
                tmpfVisible1 = false;
                //
                string tmpSystemConfigFile1 = "";
                string tmpIniSection1 = "";
                string tmpIniKey1 = "";
                string tmpIniDefVale1 = "";
                //
                tmpSystemConfigFile1 = GetSystemConfigFileByBriteto_FormAdvancedSettings();
                if (System.IO.File.Exists(tmpSystemConfigFile1))
                {
                    tmpIniSection1 = GetIniSection_ScByBriteto__SystemConfig();
                    // Each advanced settings item is resolved separately, so a model can carry the
                    // padded key for one button and the unpadded key for another in the same file.
                    tmpIniKey1 = GetIniKey_ScByBriteto__PartBritetoName(tmpSystemConfigFile1, tmpIniSection1, GetIniKeyS1_ScByBriteto__FormAdvancedSettings_BtnVisible(), "BtnVisible_btnSellPrint_Enabled");
                    tmpIniDefVale1 = "";
                    if (PublicFunction.ReadIniData(tmpIniSection1, tmpIniKey1, tmpIniDefVale1, tmpSystemConfigFile1) == "1")
                    {
                        tmpIniKey1 = GetIniKey_ScByBriteto__PartBritetoName(tmpSystemConfigFile1, tmpIniSection1, GetIniKeyS1_ScByBriteto__FormAdvancedSettings_BtnVisible(), "BtnVisible_btnSellPrint_Value");
                        tmpIniDefVale1 = "";
                        if (PublicFunction.ReadIniData(tmpIniSection1, tmpIniKey1, tmpIniDefVale1, tmpSystemConfigFile1) == "1")
                        {
                            tmpfVisible1 = true;
                        }
                        else
                        {
                            tmpfVisible1 = false;
                        }
                        //
                        tmpfDoneIs1 = true;
                    }
                }
                //
                return tmpfDoneIs1;
            }

            /// <summary>
            /// 获取控制值,FormAdvancedSettings中的按钮使用
            /// </summary>
            /// <param name="tmpfDoneIs1">是否做了</param>
            /// <param name="tmpfVisible1">控制值</param>
            /// <returns>是否成功</returns>
            public bool GetVisibleByBriteto_FormAdvancedSettings_btnFactorySetting(ref bool tmpfDoneIs1, ref bool tmpfVisible1)
            {
                // Same pattern for btnFactorySetting. A missing file or a disabled entry returns
                // false through both Done and the return value.
                tmpfDoneIs1 = false;
                tmpfVisible1 = false;
                //
                string tmpSystemConfigFile1 = "";
                string tmpIniSection1 = "";
                string tmpIniKey1 = "";
                string tmpIniDefVale1 = "";
                //
                tmpSystemConfigFile1 = GetSystemConfigFileByBriteto_FormAdvancedSettings();
                if (System.IO.File.Exists(tmpSystemConfigFile1))
                {
                    tmpIniSection1 = GetIniSection_ScByBriteto__SystemConfig();
                    tmpIniKey1 = GetIniKey_ScByBriteto__PartBritetoName(tmpSystemConfigFile1, tmpIniSection1, GetIniKeyS1_ScByBriteto__FormAdvancedSettings_BtnVisible(), "BtnVisible_btnFactorySetting_Enabled");
                    tmpIniDefVale1 = "";
                    if (PublicFunction.ReadIniData(tmpIniSection1, tmpIniKey1, tmpIniDefVale1, tmpSystemConfigFile1) == "1")
                    {
                        tmpIniKey1 = GetIniKey_ScByBriteto__PartBritetoName(tmpSystemConfigFile1, tmpIniSection1, GetIniKeyS1_ScByBriteto__FormAdvancedSettings_BtnVisible(), "BtnVisible_btnFactorySetting_Value");
                        tmpIniDefVale1 = "";
                        // Visibility is true only for an exact "1". The enabled check above has
                        // already succeeded here, so Done becomes true either way.
                        if (PublicFunction.ReadIniData(tmpIniSection1, tmpIniKey1, tmpIniDefVale1, tmpSystemConfigFile1) == "1")
                        {
                            tmpfVisible1 = true;
                        }
                        else
                        {
                            tmpfVisible1 = false;
                        }
                        //
                        tmpfDoneIs1 = true;
                    }
                }
                //
                return tmpfDoneIs1;
            }

            /// <summary>
            /// 获取控制值,FormAdvancedSettings中的按钮使用
            /// </summary>
            /// <param name="tmpfDoneIs1">是否做了</param>
            /// <param name="tmpfVisible1">控制值</param>
            /// <returns>是否成功</returns>
            public bool GetVisibleByBriteto_FormAdvancedSettings_btnSetTPBT(ref bool tmpfDoneIs1, ref bool tmpfVisible1)
            {
                // Same pattern for btnSetTPBT, reading its own pair of _Enabled and _Value items.
                tmpfDoneIs1 = false;
                tmpfVisible1 = false;
                //
                string tmpSystemConfigFile1 = "";
                string tmpIniSection1 = "";
                string tmpIniKey1 = "";
                string tmpIniDefVale1 = "";
                //
                tmpSystemConfigFile1 = GetSystemConfigFileByBriteto_FormAdvancedSettings();
                if (System.IO.File.Exists(tmpSystemConfigFile1))
                {
                    tmpIniSection1 = GetIniSection_ScByBriteto__SystemConfig();
                    // Key item BtnVisible_btnSetTPBT_Enabled. With model M1 and no padded key, the
                    // key read is "(M1){FTN999} - (FormAdvancedSettings_BtnVisible) -
                    // BtnVisible_btnSetTPBT_Enabled".
                    tmpIniKey1 = GetIniKey_ScByBriteto__PartBritetoName(tmpSystemConfigFile1, tmpIniSection1, GetIniKeyS1_ScByBriteto__FormAdvancedSettings_BtnVisible(), "BtnVisible_btnSetTPBT_Enabled");
                    tmpIniDefVale1 = "";
                    if (PublicFunction.ReadIniData(tmpIniSection1, tmpIniKey1, tmpIniDefVale1, tmpSystemConfigFile1) == "1")
                    {
                        tmpIniKey1 = GetIniKey_ScByBriteto__PartBritetoName(tmpSystemConfigFile1, tmpIniSection1, GetIniKeyS1_ScByBriteto__FormAdvancedSettings_BtnVisible(), "BtnVisible_btnSetTPBT_Value");
                        tmpIniDefVale1 = "";
                        if (PublicFunction.ReadIniData(tmpIniSection1, tmpIniKey1, tmpIniDefVale1, tmpSystemConfigFile1) == "1")
                        {
                            tmpfVisible1 = true;
                        }
                        else
                        {
                            tmpfVisible1 = false;
                        }
                        //
                        tmpfDoneIs1 = true;
                    }
                }
                //
                return tmpfDoneIs1;
            }

            /// <summary>
            /// 获取控制值,FormAdvancedSettings中的按钮使用
            /// </summary>
            /// <param name="tmpfDoneIs1">是否做了</param>
            /// <param name="tmpfVisible1">控制值</param>
            /// <returns>是否成功</returns>
            public bool GetVisibleByBriteto_FormAdvancedSettings_btnHeadLength(ref bool tmpfDoneIs1, ref bool tmpfVisible1)
            {
                // Same pattern for btnHeadLength. Callers use the returned Done to decide whether
                // to apply the visibility at all.
                tmpfDoneIs1 = false;
                tmpfVisible1 = false;
                //
                string tmpSystemConfigFile1 = "";
                string tmpIniSection1 = "";
                string tmpIniKey1 = "";
                string tmpIniDefVale1 = "";
                //
                tmpSystemConfigFile1 = GetSystemConfigFileByBriteto_FormAdvancedSettings();
                if (System.IO.File.Exists(tmpSystemConfigFile1))
                {
                    tmpIniSection1 = GetIniSection_ScByBriteto__SystemConfig();
                    tmpIniKey1 = GetIniKey_ScByBriteto__PartBritetoName(tmpSystemConfigFile1, tmpIniSection1, GetIniKeyS1_ScByBriteto__FormAdvancedSettings_BtnVisible(), "BtnVisible_btnHeadLength_Enabled");
                    tmpIniDefVale1 = "";
                    if (PublicFunction.ReadIniData(tmpIniSection1, tmpIniKey1, tmpIniDefVale1, tmpSystemConfigFile1) == "1")
                    {
                        tmpIniKey1 = GetIniKey_ScByBriteto__PartBritetoName(tmpSystemConfigFile1, tmpIniSection1, GetIniKeyS1_ScByBriteto__FormAdvancedSettings_BtnVisible(), "BtnVisible_btnHeadLength_Value");
                        tmpIniDefVale1 = "";
                        if (PublicFunction.ReadIniData(tmpIniSection1, tmpIniKey1, tmpIniDefVale1, tmpSystemConfigFile1) == "1")
                        {
                            tmpfVisible1 = true;
                        }
                        else
                        {
                            tmpfVisible1 = false;
                        }
                        //
                        tmpfDoneIs1 = true;
                    }
                }
                //
                return tmpfDoneIs1;
            }
            #endregion function

            //FormSetting
            /// <summary>
            /// 根据打印机获取存放配置文件的路径(打印机型号文件名作为文件夹名称)，（“参数设置”窗体 Grade1）
            /// </summary>
            public string GetSystemConfigFileByBriteto_FormSetting_1()
            {
                string tmpSystemConfigFile1 = "";

                // Base settings file with no grade part, used by the _1 lookups and the sleep
                // standby methods.
                tmpSystemConfigFile1 = GetSystemConfigPathByBriteto() + "Sc__FormSetting.ini";
                return tmpSystemConfigFile1;
            }
            /// <summary>
            /// 根据打印机获取存放配置文件的路径(打印机型号文件名作为文件夹名称)，（“参数设置”窗体 Grade2）
            /// </summary>
            public string GetSystemConfigFileByBriteto_FormSetting(string tmpfKeyPartGrade1)
            {
                string tmpSystemConfigFile1 = "";

                // Grade-specific file. Example: grade G1 gives
                // "...ScByBriteto\M1\Sc__FormSetting__G1.ini" for model M1. An empty grade gives
                // "Sc__FormSetting__.ini".
                tmpSystemConfigFile1 = GetSystemConfigPathByBriteto() + "Sc__FormSetting__" + tmpfKeyPartGrade1 + ".ini";
                return tmpSystemConfigFile1;
            }
            public string GetIniKeyS1_ScByBriteto__FormSetting()
            {
                // Group part of the key for every settings-form lookup, in both the base file and
                // the grade files.
                return "FormSetting";
            }
            /// <summary>
            /// 获取控制值,FormSetting中的按钮使用
            /// </summary>
            /// <param name="tmpfEnabled1">是否做了</param>
            /// <param name="tmpfValue1">控制值</param>
            /// <returns>是否成功</returns>
            public bool GetByBriteto_FormSetting_ByKeyPartPara_1(ref bool tmpfEnabled1, ref string tmpfValue1, string tmpfKeyPartPara1)
            {
                // Unlike the button methods, the value is returned as raw text with no comparison.
                // Enabled becomes true even when the _Value key reads empty.
                tmpfEnabled1 = false;
                tmpfValue1 = "";
                //
                string tmpBoolStr1 = "";
                string tmpSystemConfigFile1 = "";
                string tmpIniSection1 = "";
                string tmpIniKey1 = "";
                string tmpIniDefVale1 = "";
                string tmpRStr1 = "";
                //
                tmpSystemConfigFile1 = GetSystemConfigFileByBriteto_FormSetting_1();
                if (System.IO.File.Exists(tmpSystemConfigFile1))
                {
                    tmpIniSection1 = GetIniSection_ScByBriteto__SystemConfig();
                    // The item is the caller's part name plus a suffix. Example: part P gives
                    // P_Enabled here and P_Value below.
                    tmpIniKey1 = GetIniKey_ScByBriteto__PartBritetoName(tmpSystemConfigFile1, tmpIniSection1, GetIniKeyS1_ScByBriteto__FormSetting(), tmpfKeyPartPara1 + "_Enabled");
                    tmpIniDefVale1 = "";
                    tmpBoolStr1 = PublicFunction.ReadIniData(tmpIniSection1, tmpIniKey1, tmpIniDefVale1, tmpSystemConfigFile1);
                    if (tmpBoolStr1 == "1")
                    {
                        tmpIniKey1 = GetIniKey_ScByBriteto__PartBritetoName(tmpSystemConfigFile1, tmpIniSection1, GetIniKeyS1_ScByBriteto__FormSetting(), tmpfKeyPartPara1 + "_Value");
                        tmpIniDefVale1 = "";
                        tmpBoolStr1 = PublicFunction.ReadIniData(tmpIniSection1, tmpIniKey1, tmpIniDefVale1, tmpSystemConfigFile1);
                        // The value text is passed out exactly as read. Any parsing or comparison
                        // is left to the caller.
                        tmpRStr1 = tmpBoolStr1;
                        //JContentValue
                        tmpfValue1 = tmpRStr1;
                        //
                        tmpfEnabled1 = true;
                    }
                }
                //
                return tmpfEnabled1;
            }

            public bool GetByBriteto_FormSetting_ByKeyPartPara(ref bool tmpfEnabled1, ref string tmpfValue1, string tmpfKeyPartPara1, string tmpfKeyPartGrade1)
            {
                // Same contract as GetByBriteto_FormSetting_ByKeyPartPara_1, but the file is
                // chosen by grade, so one part name can hold different settings in each grade
                // file.
                tmpfEnabled1 = false;
                tmpfValue1 = "";
                //
                string tmpBoolStr1 = "";
                string tmpSystemConfigFile1 = "";
                string tmpIniSection1 = "";
                string tmpIniKey1 = "";
                string tmpIniDefVale1 = "";
                string tmpRStr1 = "";
                //
                tmpSystemConfigFile1 = GetSystemConfigFileByBriteto_FormSetting(tmpfKeyPartGrade1);
                if (System.IO.File.Exists(tmpSystemConfigFile1))
                {
                    tmpIniSection1 = GetIniSection_ScByBriteto__SystemConfig();
                    tmpIniKey1 = GetIniKey_ScByBriteto__PartBritetoName(tmpSystemConfigFile1, tmpIniSection1, GetIniKeyS1_ScByBriteto__FormSetting(), tmpfKeyPartPara1 + "_Enabled");
                    tmpIniDefVale1 = "";
                    tmpBoolStr1 = PublicFunction.ReadIniData(tmpIniSection1, tmpIniKey1, tmpIniDefVale1, tmpSystemConfigFile1);
                    if (tmpBoolStr1 == "1")
                    {
                        tmpIniKey1 = GetIniKey_ScByBriteto__PartBritetoName(tmpSystemConfigFile1, tmpIniSection1, GetIniKeyS1_ScByBriteto__FormSetting(), tmpfKeyPartPara1 + "_Value");
                        tmpIniDefVale1 = "";
                        tmpBoolStr1 = PublicFunction.ReadIniData(tmpIniSection1, tmpIniKey1, tmpIniDefVale1, tmpSystemConfigFile1);
                        tmpRStr1 = tmpBoolStr1;
                        //JContentValue
                        tmpfValue1 = tmpRStr1;
                        //
                        tmpfEnabled1 = true;
                    }
                }
                //
                return tmpfEnabled1;
            }

            /// <summary>
            /// 休眠待机时间-显示单位；联动后面的
            /// </summary>
            public bool GetByBriteto_FormSetting_SleepStandBy_UnitOfShow(ref bool tmpfEnabled1, ref string tmpfValue1)
            {
                // Reads the fixed part SleepStandBy_UnitOfShow from the base settings file and
                // returns its raw value.
                tmpfEnabled1 = false;
                tmpfValue1 = "";
                //
                string tmpBoolStr1 = "";
                string tmpSystemConfigFile1 = "";
                string tmpIniSection1 = "";
                string tmpIniKey1 = "";
                string tmpIniDefVale1 = "";
                string tmpRStr1 = "";
                //
                tmpSystemConfigFile1 = GetSystemConfigFileByBriteto_FormSetting_1();
                if (System.IO.File.Exists(tmpSystemConfigFile1))
                {
                    tmpIniSection1 = GetIniSection_ScByBriteto__SystemConfig();
                    tmpIniKey1 = GetIniKey_ScByBriteto__PartBritetoName(tmpSystemConfigFile1, tmpIniSection1, GetIniKeyS1_ScByBriteto__FormSetting(), "SleepStandBy_UnitOfShow_Enabled");
                    tmpIniDefVale1 = "";
                    tmpBoolStr1 = PublicFunction.ReadIniData(tmpIniSection1, tmpIniKey1, tmpIniDefVale1, tmpSystemConfigFile1);
                    if (tmpBoolStr1 == "1")
                    {
                        tmpIniKey1 = GetIniKey_ScByBriteto__PartBritetoName(tmpSystemConfigFile1, tmpIniSection1, GetIniKeyS1_ScByBriteto__FormSetting(), "SleepStandBy_UnitOfShow_Value");
                        tmpIniDefVale1 = "";
                        tmpBoolStr1 = PublicFunction.ReadIniData(tmpIniSection1, tmpIniKey1, tmpIniDefVale1, tmpSystemConfigFile1);
                        tmpRStr1 = tmpBoolStr1;
                        //JContentValue
                        tmpfValue1 = tmpRStr1;
                        //
                        tmpfEnabled1 = true;
                    }
                }
                //
                return tmpfEnabled1;
            }

            public bool GetByBriteto_FormSetting_SleepStandBy_UnitOfShow_Text(ref bool tmpfDoneIs1, ref string tmpfText1)
            {
                // Done reports only that the unit setting is enabled. The text is filled only for
                // the minute constant and stays empty for any other value.
                tmpfDoneIs1 = false;
                tmpfText1 = "";
                //
                bool tmpBoolValue1 = false;
                string tmpStrValue1 = "";
                //
                GetByBriteto_FormSetting_SleepStandBy_UnitOfShow(ref tmpBoolValue1, ref tmpStrValue1);
                if (tmpBoolValue1)
                {
                    // Compared with the constant's ToString, so the INI must hold exactly that
                    // text for the minute label to be shown.
                    if (tmpStrValue1 == GlobalConstVar.CV_GBPP_SleepStandBy_UnitOfShow__02_Minute.ToString())
                    {
                        tmpfText1 = GlobalLangVar.SLang_All_00210120_13;
                    }
                    tmpfDoneIs1 = true;
                }
                //
                return tmpfDoneIs1;
            }

            /// <summary>
            /// 休眠待机时间-显示单位-联动；
            /// </summary>
            public bool GetByBriteto_FormSetting_SleepStandBy_UnitTransformStyle(ref bool tmpfEnabled1, ref string tmpfValue1)
            {
                // Reads the fixed part SleepStandBy_UnitTransformStyle from the base settings
                // file. GetByBriteto_FormSetting_SleepStandBy_Value uses it to decide whether to
                // convert.
                tmpfEnabled1 = false;
                tmpfValue1 = "";
                //
                string tmpBoolStr1 = "";
                string tmpSystemConfigFile1 = "";
                string tmpIniSection1 = "";
                string tmpIniKey1 = "";
                string tmpIniDefVale1 = "";
                string tmpRStr1 = "";
                //
                tmpSystemConfigFile1 = GetSystemConfigFileByBriteto_FormSetting_1();
                if (System.IO.File.Exists(tmpSystemConfigFile1))
                {
                    tmpIniSection1 = GetIniSection_ScByBriteto__SystemConfig();
                    tmpIniKey1 = GetIniKey_ScByBriteto__PartBritetoName(tmpSystemConfigFile1, tmpIniSection1, GetIniKeyS1_ScByBriteto__FormSetting(), "SleepStandBy_UnitTransformStyle_Enabled");
                    tmpIniDefVale1 = "";
                    tmpBoolStr1 = PublicFunction.ReadIniData(tmpIniSection1, tmpIniKey1, tmpIniDefVale1, tmpSystemConfigFile1);
                    if (tmpBoolStr1 == "1")
                    {
                        tmpIniKey1 = GetIniKey_ScByBriteto__PartBritetoName(tmpSystemConfigFile1, tmpIniSection1, GetIniKeyS1_ScByBriteto__FormSetting(), "SleepStandBy_UnitTransformStyle_Value");
                        tmpIniDefVale1 = "";
                        tmpBoolStr1 = PublicFunction.ReadIniData(tmpIniSection1, tmpIniKey1, tmpIniDefVale1, tmpSystemConfigFile1);
                        tmpRStr1 = tmpBoolStr1;
                        //JContentValue
                        tmpfValue1 = tmpRStr1;
                        //
                        tmpfEnabled1 = true;
                    }
                }
                //
                return tmpfEnabled1;
            }
            /// <summary>
            /// 休眠待机时间-显示值;联动前
            /// </summary>
            public bool GetByBriteto_FormSetting_SleepStandBy_Value(ref bool tmpfDoneIs1, ref string tmpfValue1, string tmpfOldValue1, int tmpfDirectionOrType)
            {
                tmpfDoneIs1 = false;
                // The output starts as the input. When the style or the factor is not enabled, the
                // caller gets the old value back unchanged with Done false.
                tmpfValue1 = tmpfOldValue1;
                //
                bool tmpBValue1 = false;
                string tmpSValue1 = "";
                //
                bool tmpBValue2 = false;
                string tmpSValue2 = "";

                GetByBriteto_FormSetting_SleepStandBy_UnitTransformStyle(ref tmpBValue1, ref tmpSValue1);
                // Only the FromLargeToSmall style converts. Any other style value leaves the input
                // unchanged.
                if (tmpBValue1 && tmpSValue1 == GlobalConstVar.CV_GBPP_SleepStandBy_UnitTransformStyle__01_FromLargeToSmall.ToString())
                {
                    //
                    GetByBriteto_FormSetting_SleepStandBy_UnitTransformValue(ref tmpBValue2, ref tmpSValue2);
                    if (tmpBValue2)
                    {

                        if (tmpfDirectionOrType == GlobalConstVar.CV_GBPP_DrtOrType_FromDevToShow)
                        {
                            // Integer division truncates. Old value 125 with factor 60 gives 2,
                            // and converting 2 back gives 120, so remainders are lost. int.Parse
                            // throws on non-numeric text, and a factor of 0 throws
                            // DivideByZeroException.
                            tmpfValue1 = (int.Parse(tmpfOldValue1) / int.Parse(tmpSValue2)).ToString();
                            tmpfDoneIs1 = true;
                        }
                        else if (tmpfDirectionOrType == GlobalConstVar.CV_GBPP_DrtOrType_FromShowToDev)
                        {
                            // Converts a display value back to device units by multiplying. A
                            // direction value other than the two constants leaves Done false and
                            // the input unchanged.
                            tmpfValue1 = (int.Parse(tmpfOldValue1) * int.Parse(tmpSValue2)).ToString();
                            tmpfDoneIs1 = true;
                        }

                    }
                }
                //
                return tmpfDoneIs1;
            }
            public bool GetByBriteto_FormSetting_SleepStandBy_UnitTransformValue(ref bool tmpfEnabled1, ref string tmpfValue1)
            {
                // Factor for the sleep standby conversion, read as raw text from the base file.
                // The caller parses it.
                tmpfEnabled1 = false;
                tmpfValue1 = "";
                //
                string tmpBoolStr1 = "";
                string tmpSystemConfigFile1 = "";
                string tmpIniSection1 = "";
                string tmpIniKey1 = "";
                string tmpIniDefVale1 = "";
                string tmpRStr1 = "";
                //
                tmpSystemConfigFile1 = GetSystemConfigFileByBriteto_FormSetting_1();
                if (System.IO.File.Exists(tmpSystemConfigFile1))
                {
                    tmpIniSection1 = GetIniSection_ScByBriteto__SystemConfig();
                    tmpIniKey1 = GetIniKey_ScByBriteto__PartBritetoName(tmpSystemConfigFile1, tmpIniSection1, GetIniKeyS1_ScByBriteto__FormSetting(), "SleepStandBy_UnitTransformValue_Enabled");
                    tmpIniDefVale1 = "";
                    tmpBoolStr1 = PublicFunction.ReadIniData(tmpIniSection1, tmpIniKey1, tmpIniDefVale1, tmpSystemConfigFile1);
                    if (tmpBoolStr1 == "1")
                    {
                        tmpIniKey1 = GetIniKey_ScByBriteto__PartBritetoName(tmpSystemConfigFile1, tmpIniSection1, GetIniKeyS1_ScByBriteto__FormSetting(), "SleepStandBy_UnitTransformValue_Value");
                        tmpIniDefVale1 = "";
                        tmpBoolStr1 = PublicFunction.ReadIniData(tmpIniSection1, tmpIniKey1, tmpIniDefVale1, tmpSystemConfigFile1);
                        tmpRStr1 = tmpBoolStr1;
                        //JContentValue
                        tmpfValue1 = tmpRStr1;
                        //
                        tmpfEnabled1 = true;
                    }
                }
                //
                return tmpfEnabled1;
            }
            /// <summary>
            /// 休眠待机时间，直接设置Combobox内容；
            /// </summary>
            /// <param name="tmpfDoneIs1">是否做了</param>
            /// <returns>是否成功</returns>
            public bool GetByBriteto_FormSetting_SleepStandBy_SetComboBoxItems(ref bool tmpfDoneIs1, ComboBox tmpfCmb1)
            {
                // Done stays false, and the combo is left as it was, unless both the style and the
                // list are configured.
                tmpfDoneIs1 = false;
                //
                string tmpIniKeyPartK1 = "";
                bool tmpBoolValue1 = false;
                string tmpStrValue1 = "";
                string tmpIniKeyPartK2 = "";
                bool tmpBoolValue2 = false;
                string tmpStrValue2 = "";
                //
                //
                tmpIniKeyPartK1 = GlobalConstVar.CV_GBPP_SleepStandBy_ValueOfShowDoStyle;
                GetByBriteto_FormSetting_ByKeyPartPara_1(ref tmpBoolValue1, ref tmpStrValue1, tmpIniKeyPartK1);
                // Only the list style fills the combo from a comma-separated value. Any other
                // style returns without touching it.
                if (tmpBoolValue1 && tmpStrValue1 == GlobalConstVar.CV_GBPP_SleepStandBy_ValueOfShowDoStyle__01_List.ToString())
                {
                    tmpIniKeyPartK2 = GlobalConstVar.CV_GBPP_SleepStandBy_ValueOfShowList;
                    GetByBriteto_FormSetting_ByKeyPartPara_1(ref tmpBoolValue2, ref tmpStrValue2, tmpIniKeyPartK2);
                    if (tmpBoolValue2)
                    {
                        // The combo is cleared only once the list value has been found, so a
                        // missing or disabled list keeps the existing items.
                        tmpfCmb1.Items.Clear();
                        // Splits on commas with no trimming. "10,20,30" gives three items, "10,
                        // 20" gives "10" and " 20", and an empty value gives one empty item.
                        string[] tmpStrArray1 = tmpStrValue2.Split(new Char[] { ',' });
                        for (int i = 0; i < tmpStrArray1.Length; i++)
                        {
                            tmpfCmb1.Items.Add(tmpStrArray1[i]);
                        }
                        //
                        tmpfDoneIs1 = true;
                    }
                }
                //
                return tmpfDoneIs1;
            }

            #region 关机时间
            /// <summary>
            /// 关机时间-显示单位；联动后面的；
            /// </summary>
            public bool GetByBriteto_FormSetting_ShutdownTime_UnitOfShow_Text(ref bool tmpfDoneIs1, ref string tmpfText1)
            {
                tmpfDoneIs1 = false;
                tmpfText1 = "";
                //
                bool tmpBoolValue1 = false;
                string tmpStrValue1 = "";

                string tmpIniKeyPartK1 = "";
                string tmpIniKeyPartKeyVale1 = "";
                //
                tmpIniKeyPartK1 = GlobalConstVar.CV_GBPP_ShutdownTime_UnitOfShow;
                tmpIniKeyPartKeyVale1 = GlobalConstVar.CV_GBPP_Grade_ShutdownTime;
                GetByBriteto_FormSetting_ByKeyPartPara(ref tmpBoolValue1, ref tmpStrValue1, tmpIniKeyPartK1, tmpIniKeyPartKeyVale1);
                if (tmpBoolValue1)
                {
                    // As with sleep standby, only the minute constant sets a label. Any other
                    // enabled value returns Done true with empty text.
                    if (tmpStrValue1 == GlobalConstVar.CV_GBPP_ShutdownTime_UnitOfShow__02_Minute.ToString())
                    {
                        tmpfText1 = GlobalLangVar.SLang_All_00210120_13;
                    }
                    tmpfDoneIs1 = true;
                }
                //
                return tmpfDoneIs1;
            }

            /// <summary>
            /// 关机时间，直接设置Combobox内容；
            /// </summary>
            /// <param name="tmpfDoneIs1">是否做了</param>
            /// <returns>是否成功</returns>
            public bool GetByBriteto_FormSetting_ShutdownTime_SetComboBoxItems(ref bool tmpfDoneIs1, ComboBox tmpfCmb1)
            {
                // Fills the combo with a numeric range when the shutdown display style is the
                // range style. Every read goes to the shutdown grade file.
                tmpfDoneIs1 = false;
                //
                string tmpIniKeyPartK1 = "";
                string tmpIniKeyPartKeyVale1 = "";
                bool tmpBoolValue1 = false;
                string tmpStrValue1 = "";

                string tmpIniKeyPartK2 = "";
                string tmpIniKeyPartKeyVale2 = "";
                bool tmpBoolValue2 = false;
                string tmpStrValue2 = "";

                string tmpIniKeyPartK3 = "";
                string tmpIniKeyPartKeyVale3 = "";
                bool tmpBoolValue3 = false;
                string tmpStrValue3 = "";

                //
                //
                tmpIniKeyPartK1 = GlobalConstVar.CV_GBPP_ShutdownTime_ValueOfShowDoStyle;
                tmpIniKeyPartKeyVale1 = GlobalConstVar.CV_GBPP_Grade_ShutdownTime;

                GetByBriteto_FormSetting_ByKeyPartPara(ref tmpBoolValue1, ref tmpStrValue1, tmpIniKeyPartK1, tmpIniKeyPartKeyVale1);
                // Only the small-to-large range style fills the combo. Any other style leaves it
                // untouched with Done false.
                if (tmpBoolValue1 && tmpStrValue1 == GlobalConstVar.CV_GBPP_ShutdownTime_ValueOfShowDoStyle__02_Range_FromSmallNumToLargeNum.ToString())
                {
                    tmpIniKeyPartK2 = GlobalConstVar.CV_GBPP_ShutdownTime_ValueOfShowValueMin;
                    tmpIniKeyPartKeyVale2 = GlobalConstVar.CV_GBPP_Grade_ShutdownTime;
                    // Minimum and maximum are both read before either is checked. If either is not
                    // enabled, the combo is left as it was and Done stays false.
                    GetByBriteto_FormSetting_ByKeyPartPara(ref tmpBoolValue2, ref tmpStrValue2, tmpIniKeyPartK2, tmpIniKeyPartKeyVale2);

                    tmpIniKeyPartK3 = GlobalConstVar.CV_GBPP_ShutdownTime_ValueOfShowValueMax;
                    tmpIniKeyPartKeyVale3 = GlobalConstVar.CV_GBPP_Grade_ShutdownTime;
                    GetByBriteto_FormSetting_ByKeyPartPara(ref tmpBoolValue3, ref tmpStrValue3, tmpIniKeyPartK3, tmpIniKeyPartKeyVale3);

                    if (tmpBoolValue2 && tmpBoolValue3)
                    {
                        // Cleared only after both bounds are known, so a partly configured range
                        // never empties the combo.
                        tmpfCmb1.Items.Clear();

                        // When the maximum is below the minimum, the combo ends up empty but Done
                        // is still set true. A non-numeric bound makes int.Parse throw.
                        if (int.Parse(tmpStrValue3) >= int.Parse(tmpStrValue2))
                        {
                            // Inclusive range: minimum 1 and maximum 5 add the five items "1" to
                            // "5". The maximum is parsed again on each loop test.
                            for (int i = int.Parse(tmpStrValue2); i <= int.Parse(tmpStrValue3); i++)
                            {
                                tmpfCmb1.Items.Add((i).ToString());
                            }
                        }

                        //
                        tmpfDoneIs1 = true;
                    }
                }
                //
                return tmpfDoneIs1;
            }

            /// <summary>
            /// 关机时间-显示值，联动；
            /// </summary>
            public bool GetByBriteto_FormSetting_ShutdownTime_Value(ref bool tmpfDoneIs1, ref string tmpfValue1, string tmpfOldValue1, int tmpfDirectionOrType)
            {
                tmpfDoneIs1 = false;
                // The output starts as the input, so an unconfigured or unknown style hands the
                // old value back with Done false.
                tmpfValue1 = tmpfOldValue1;
                //
                string tmpIniKeyPartK1 = "";
                string tmpIniKeyPartKeyVale1 = "";
                bool tmpBoolValue1 = false;
                string tmpStrValue1 = "";

                string tmpIniKeyPartK2 = "";
                string tmpIniKeyPartKeyVale2 = "";
                bool tmpBoolValue2 = false;
                string tmpStrValue2 = "";
                //
                tmpIniKeyPartK1 = GlobalConstVar.CV_GBPP_ShutdownTime_UnitTransformStyle;
                tmpIniKeyPartKeyVale1 = GlobalConstVar.CV_GBPP_Grade_ShutdownTime;
                GetByBriteto_FormSetting_ByKeyPartPara(ref tmpBoolValue1, ref tmpStrValue1, tmpIniKeyPartK1, tmpIniKeyPartKeyVale1);
                if (tmpBoolValue1)
                {
                    // Two styles are handled: large-to-small converts with the factor, and Same
                    // copies the value. Any other style leaves Done false.
                    if (tmpStrValue1 == GlobalConstVar.CV_GBPP_ShutdownTime_UnitTransformStyle__01_FromLargeNumToSmallNum.ToString())
                    {
                        //
                        tmpIniKeyPartK2 = GlobalConstVar.CV_GBPP_ShutdownTime_UnitTransformValue;
                        tmpIniKeyPartKeyVale2 = GlobalConstVar.CV_GBPP_Grade_ShutdownTime;
                        GetByBriteto_FormSetting_ByKeyPartPara(ref tmpBoolValue2, ref tmpStrValue2, tmpIniKeyPartK2, tmpIniKeyPartKeyVale2);
                        if (tmpBoolValue2)
                        {

                            if (tmpfDirectionOrType == GlobalConstVar.CV_GBPP_DrtOrType_FromDevToShow)
                            {
                                // Example: old value 90 with factor 60 gives 1 for display, and
                                // converting 1 back gives 60. int.Parse throws on non-numeric
                                // text, and a factor of 0 throws DivideByZeroException.
                                tmpfValue1 = (int.Parse(tmpfOldValue1) / int.Parse(tmpStrValue2)).ToString();
                                tmpfDoneIs1 = true;
                            }
                            else if (tmpfDirectionOrType == GlobalConstVar.CV_GBPP_DrtOrType_FromShowToDev)
                            {
                                // Display-to-device direction multiplies by the factor. Any other
                                // direction value leaves the input unchanged.
                                tmpfValue1 = (int.Parse(tmpfOldValue1) * int.Parse(tmpStrValue2)).ToString();
                                tmpfDoneIs1 = true;
                            }

                        }
                    }
                    else if (tmpStrValue1 == GlobalConstVar.CV_GBPP_ShutdownTime_UnitTransformStyle__03_Same.ToString())
                    {
                        // The Same style reports success with the value unchanged. Sleep standby
                        // has no such case and returns Done false for it.
                        tmpfValue1 = tmpfOldValue1;
                        tmpfDoneIs1 = true;
                    }
                }
                //
                return tmpfDoneIs1;
            }
            #endregion 关机时间

            #region DictWifiSwitch
            public void InitPara_TheModelName()
            {
                // After this reset, paths point at "...ScByBriteto\\" and keys use an empty part
                // name until a model is set again.
                TheModelName = "";
                //
                DictWifiSwitch_Clean();
                // Clean runs before Add, so the dictionary is rebuilt rather than added to on each
                // reset.
                DictWifiSwitch_Add();
            }
            #endregion


        }

}

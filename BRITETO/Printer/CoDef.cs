using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.Management;

namespace BRITETO.Printer
{
    #region Type Define

    /// <summary>
    /// Holds the settings read back from one device, plus scratch buffers used while reading.
    /// </summary>
    public class DevData
    {
        #region Public variable

        #region Private temp

        /** <summary>Return byte number of variable temporary storage</summary> */
        public int Temp_ReadReturnByteNum = 0;

        /** <summary>Temp a byte</summary> */
        public byte Temp_Byte01 = 0;

        /** <summary>Hardware handshake CTS/RTS using a byte</summary> */
        public byte Handshaking = (byte)GlobalConstVar.Value_Handshaking_CTS;

        /** <summary>Read status temporary storage one byte</summary> */
        public byte[] Temp_AryByteOne01 = new byte[1] { 0 };

        /** <summary>Read status temporary storage 256-length byte</summary> */
        public byte[] Temp_AryByte256Len01 = new byte[256];
        #endregion

        #region Temp for config
        ///-- Offset relative to Pos_BaseInfo_Success is 1 because, added success status position 0 --//

        /** <summary>Offset bluetooth device name position</summary> */
        public int M_Pos_BtName = 10;

        /** <summary>Offset bluetooth device password positionr</summary> */
        public int M_Pos_BtPwd = 28;

        /** <summary>Offset sleep position time</summary> */
        public int M_Pos_StandBy = 34;

        /** <summary>Shutdown positions putter time</summary> */
        public int M_Pos_ShutdownTime = 36;

        /** <summary>Offset print density position</summary> */
        public int M_Pos_PrintDensity = 42;

        /** <summary>Offset page encoding position</summary> */
        public int M_Pos_Codepage = 45;

        /** <summary>Offset internet internationalization character set position</summary> */
        public int M_Pos_InternatCharSet = 64;

        /** <summary>Offset paper position</summary> */
        public int M_Pos_PaperType = 78;

        /** <summary>Offset bluetooth security modes</summary> */
        public int M_Pos_BtSimplePairing = 88;

        /** <summary>Offset escape after cutting position</summary> */
        public int M_Pos_FeedAfterLocation = 138;

        /** <summary>Offset first page on the outside escape positions</summary> */
        public int M_Pos_FirstPageFeed = 140;

        /** <summary>Offset instructions option parameters for the location</summary> */
        public int M_Pos_ProgramType = 147;

        /** <summary>Detection paper positions</summary> */
        public int M_Pos_Photoelectric = 161;

        /** <summary>Box lm pos opens to escape when the outside</summary> */
        public int M_Pos_FeedPaperAfterLid = 238;

        /** <summary>Net version information</summary> */
        public string EthVer = "";

        /** <summary>Net IP information</summary> */
        public string EthIp = "";

        /** <summary>Subnet mask net</summary> */
        public string EthSubnetmask = "";

        /** <summary>Gateway information</summary> */
        public string EthGateway = "";

        /** <summary>Net MAC location information</summary> */
        public string EthMac = "";

        /** <summary>Net DHCP</summary> */
        public bool EthDhcpIsY = false;

        /** <summary>Configure bluetooth name information</summary> */
        public string BtName = "";

        /** <summary>Configure bluetooth password information</summary> */
        public string BtPwd = "";

        /** <summary>Configure bluetooth security mode</summary> */
        public bool BtSimplePairing = false;

        /* Configure WIFI info */
        public string WifiProgramVer = "";
        /// <summary>
        /// The Sta fields describe the printer joining an existing network, and the Ap fields
        /// describe the network it serves itself. All of them are cleared only by Init_Wifi.
        /// </summary>
        public string WifiSwitch = "";
        public string WifiMode = "";
        public string WifiStaWifiName = "";
        public string WifiStaWifiAuth = "";
        public string WifiStaWifiPwd = "";
        public string WifiStaWifiDhcp = "";
        public string WifiStaWifiIpAddr = "";
        public string WifiStaWifiDefGateway = "";
        public string WifiStaWifiSubnetmask = "";
        public string WifiApWifiName = "";
        public string WifiApWifiAuth = "";
        public string WifiApWifiNeedPwd = "";
        public string WifiApWifiPwd = "";
        public string WifiApWifiIpAddr = "";

        /** <summary>Configure the paper type information</summary> */
        public string PaperType = "";

        /** <summary>Configuration characteristics information</summary> */
        public string PrintDensity = "";

        /** <summary>Configure the character page types information</summary> */
        public string Codepage = "0";

        /** <summary>Configure character international coding information</summary> */
        public string InternatCharSet = "0";

        /** <summary>Configuration hibernation information</summary> */
        public string StandBy = "";

        /** <summary>Configure outage information</summary> */
        public string ShutdownTime = "";

        /** <summary>Box lm configuration information after the open escape</summary> */
        public string FeedPaperAfterLid = "";

        /** <summary>Cut the configuration information after escaping</summary> */
        public string FeedAfterLocation = "";

        /** <summary>Configure page on the outside escape information</summary> */
        public string FirstPageFeed = "";

        /** <summary>Configure the photoelectric location information</summary> */
        public string Photoelectric = "";

        /** <summary>Configuration instruction information for information</summary> */
        public string ProgramType = "";
        #endregion
        #endregion

        #region Public function

        /// <summary>
        /// The field initializers already set these defaults; calling the same reset keeps
        /// construction and later resets in step.
        /// </summary>
        public DevData()
        {
            InitTempData();//Initialize the temporary data
        }//End of function

        /// <summary>
        /// Clears the Ethernet, Bluetooth and base settings and puts the handshake back to CTS.
        /// Wi-Fi fields are left untouched and need Init_Wifi. The M_Pos_ offsets,
        /// Temp_ReadReturnByteNum and Temp_Byte01 are not reset either.
        /// </summary>
        public void InitTempData()
        {
            Handshaking = (byte)GlobalConstVar.Value_Handshaking_CTS;

            // Both scratch buffers are cleared so bytes from an earlier read are not taken for a
            // new reply.
            Temp_AryByteOne01[0] = 0;
            GlobalCmnVar.ZeroBytesMemory(ref Temp_AryByte256Len01);

            Init_Eth();
            Init_Bt();
            Init_BaseInfo();
        }//End of function

        public void Init_Eth()
        {
            // DHCP is reset to false along with the text fields, so an uninitialized record reads
            // as a static address with no values.
            EthVer = "";
            EthIp = "";
            EthSubnetmask = "";
            EthGateway = "";
            EthMac = "";

            EthDhcpIsY = false;
        }//End of function
        
        public void Init_Bt()
        {
            BtName = "";
            BtPwd = "";

            BtSimplePairing = false;
        }//End of function

        /// <summary>
        /// WifiProgramVer is not cleared here, so it keeps the last value written to it.
        /// </summary>
        public void Init_Wifi()
        {
            WifiSwitch = "";
            WifiMode = "";
            WifiStaWifiName = "";
            WifiStaWifiAuth = "";
            WifiStaWifiPwd = "";
            WifiStaWifiDhcp = "";
            WifiStaWifiIpAddr = "";
            WifiStaWifiDefGateway = "";
            WifiStaWifiSubnetmask = "";
            WifiApWifiName = "";
            WifiApWifiAuth = "";
            WifiApWifiNeedPwd = "";
            WifiApWifiPwd = "";
            WifiApWifiIpAddr = "";
        }//End of function

        public void Init_BaseInfo()
        {
            PaperType = "";
            PrintDensity = "";
            // Codepage and InternatCharSet reset to "0" rather than "", matching their
            // declarations. Code that tests for an empty string to detect "not read yet" will not
            // work for these two.
            Codepage = "0";
            InternatCharSet = "0";
            StandBy = "";
            ShutdownTime = "";
            FeedPaperAfterLid = "";
            FeedAfterLocation = "";
            FirstPageFeed = "";
            Photoelectric = "";
            ProgramType = "";
        }//End of function
        #endregion
    }//End of class

    #endregion
    #region Class Define

    /// <summary>
    /// Holds the per-model switches that decide which settings, menus and tests the tool shows and
    /// how a successful change is reported. Call ResetPara before applying a newly selected model
    /// so earlier values don't leak through.
    /// </summary>
    public abstract class CoBase
    {
        /** <summary>Input parameters when start</summary> */
        public string[] M_args;//Initialize members

        #region Decode

        /** <summary>Check printer name is specific if DevBriteto is Specific, can set some specific parameters</summary> */
        bool _CheckBritetoNameIs;

        /** <summary>Is support Cash test, if true, show test button</summary> */
        bool _IsSupportCntTest;

        /** <summary>Program type support</summary> */
        public int ProgramType_SupportStyle;
        /** <summary>Menu Of FormMain, menuStrip1, Visible style</summary> */
        public int MenuOfFormMain_menuStrip1_VisibleStyle;
        /** <summary>Menu Of FormMain, mitemTool, Visible is Y</summary> */
        public int MitemTool_VisibleIsY;
        /** <summary>Menu Of FormMain, mitemCommandsTest, Visible is Y</summary> */
        public int MitemCommandsTest_VisibleIsY;
        /** <summary>Menu Of FormMain, itemBritetoIoTest, Visible is Y</summary> */
        public int MitemBritetoIoTest_VisibleIsY;
        /** <summary>Menu Of FormMain, item SetChoice 如工具, 对应菜单的可见性类型</summary> */
        public int MenuOfFormMain_SetChoiceToolStripMenuItem_VisibleStyle;
        /** <summary>Menu Of FormMain, item Choice Menu 配置, 对应菜单的可见性类型</summary> */
        public int MenuOfFormMain_choiceToolStripMenuItem_VisibleStyle;
        /** <summary>Menu Of FormMain, item English Menu, 对应菜单的可见性类型</summary> */
        public int MenuOfFormMain_englishToolStripMenuItem_VisibleStyle;
        /** <summary>Menu Of FormMain, item Chinese Menu, 对应菜单的可见性类型</summary> */
        public int MenuOfFormMain_chineseToolStripMenuItem_VisibleStyle;
        /** <summary>Is StandAloneEdition</summary> */
        public bool StandAloneEditionIsY;

        /** <summary>Printer list, printer delete button permission type, default 1</summary> */
        public int Permission_PrinterLt_btnDelPrinter_Type = GlobalConstVar.CV_Permission_PrinterLt_btnDelPrinter_Type01;

        /** <summary>Printer list, printer list lock special types, default 1</summary> */
        public int Permission_PrinterLt_Type = GlobalConstVar.CV_Permission_PrinterLt_Type01;

        /** <summary>Support StandAlone printer name, 支持工具功能的独立打印机名称</summary> */
        public string BritetoNameForStandAlone = "";

        /** <summary>Procedure code version type, default 0:unknown</summary> */
        public int M_Version_State = GlobalConstVar.CV_Version_State__00_Unknown;

        /** <summary>Procedure code version text</summary> */
        public string M_Version_Str = "";

        #region Private attribute

        /** <summary>MainFm, grpBtnRgts, support style</summary> */
        public int M_MainFm_grpBtnRgts_SupportStyle = GlobalConstVar.CV_MainFm_grpBtnRgts_SupportStyle__00_Unknown;

        /** <summary>MainFm, pnlMainB, support style</summary> */
        public int M_MainFm_pnlMainB_SupportStyle__Type = GlobalConstVar.CV_MainFm_pnlMainB_SupportStyle__00_Unknown;

        /** <summary>MainFm, After select printer to set formsize, support style</summary> */
        public int M_MainFm_SetFormsize_WhenSelectpriner_SupportStyle = GlobalConstVar.CV_MainFm_SetFormsize_WhenSelectpriner_SupportStyle__00_Unknown;
        #endregion
        #region CoFTN_PosDeli_MainForm
        ///-- CoFTN_PosDeli_MainForm --//
        /** <summary>MainFm, MainFm_form_Load, picLogo_Visible_Type</summary> */
        public int CoFTN_PosDeli_MainForm_picLogo_Visible__Type = GlobalConstVar.CoFTN_PosDeli_MainForm_picLogo_Visible__00_Unknown;
        #endregion
        #endregion

        #region Public function
        /// <summary>
        /// Constructor 
        /// </summary>
        public CoBase()
        {
            // Runs the reset so a new instance starts from the same defaults as a reset one.
            ResetPara();
        }//End of function

        /// <summary>
        /// Reset parameters
        /// </summary>
        public void ResetPara()
        {
            // Only the switches that SetParaByBritetoName and the model setup decide are reset here.
            // ProgramType_SupportStyle, the menu styles, permissions, version fields, M_args and
            // IsSupportCntTest keep their values.
            IsbtnHardwareInfo = 0;
            IsButtonIDSN = 0;
            IsbtnFactorySetting = 0;
            SetCutterMode = 0;
            IsbtnCheckCRC = 0;
            IsbtnDevicePara = 0;
            SetSensorFeed = 0;
            IsbtnSetBTFunction = 0;
            IsbtnEthernetSetting = 0;

            CheckBritetoNameIs = false;
            MitemSetting_Visible = false;
            MitemCfgSet_Visible = false;
            MitemCheckBriteto_Visible = false;

            // 0 means a restart is sent after setting parameters. 1 suppresses it, and only
            // SetParaByBritetoName sets 1.
            Dev_IsNotSendRestartWhenSetPara = 0;
            Dev_SetOkTipType = GlobalConstVar.DevSetOkTipType_UnKnownOrOld;
        }//End of function

        /// <summary>
        /// 設置時的入口參數待定
        /// </summary>
        /// <param name="args"></param>
        public void SetMainArgs(string[] args)
        {
            // Copies the arguments into a new array, so later changes to the caller's array don't
            // reach M_args. A null args throws here on args.Length.
            M_args = new string[args.Length];
            args.CopyTo(M_args, 0);
        }//End of function

        /// <summary>
        /// 設置mainargs後再執行
        /// </summary>
        public void DoAfterResetPara()
        {
            if (this.ProgramType_SupportStyle == 1 && M_args != null && M_args.Length > 0)
            {
            }
        }//End of function

        /// <summary>
        /// 設置此次選擇的型號參數
        /// <para>所有程式啟動后, 首先被調用</para>
        /// </summary>
        /// <param name="tmpfBritetoName">選擇打印機的名稱</param>
        public void SetParaByBritetoName(string tmpfBritetoName)
        {
            // Each model list is a comma-separated string, and the name is wrapped in commas
            // before searching. That makes this an exact-name match: "A1" will not match inside
            // "A10". It only works if each list also starts and ends with a comma. Membership sets
            // the flag to 1 and anything else sets it to 0, so nothing carries over from an
            // earlier model.
            if (GlobalConst.FTN_N_IsSendRestartWhenSetPara.Contains("," + tmpfBritetoName + ","))
            {
                Dev_IsNotSendRestartWhenSetPara = 1;
            }
            else
            {
                Dev_IsNotSendRestartWhenSetPara = 0;
            }

            // The lists are checked in a fixed order: Type2, then Type3, then Type1. A name found
            // in more than one list gets the first match. A name found in none falls back to
            // UnKnownOrOld.
            if (GlobalConst.FTN_SetOkTip_Type2.Contains("," + tmpfBritetoName + ","))
            {
                Dev_SetOkTipType = GlobalConstVar.DevSetOkTipType_SuccNow;
            }
            else if (GlobalConst.FTN_SetOkTip_Type3.Contains("," + tmpfBritetoName + ","))
            {
                Dev_SetOkTipType = GlobalConstVar.DevSetOkTipType_SuccWaitRestart;
            }
            else if (GlobalConst.FTN_SetOkTip_Type1.Contains("," + tmpfBritetoName + ","))
            {
                Dev_SetOkTipType = GlobalConstVar.DevSetOkTipType_SuccNeedRestart;
            }
            else
            {
                Dev_SetOkTipType = GlobalConstVar.DevSetOkTipType_UnKnownOrOld;
            }

            // This is reset first so a previous model's value can't survive. Connect test is
            // supported when the model is not in NIsHaveConnectTestPrinterList, so an empty list
            // enables it for every model.
            this.IsSupportCntTest = false;
            // This check uses GlobalDevBriteto.ModelName, not tmpfBritetoName. GlobalDevBriteto must already
            // hold the selected model before this method runs.
            if (!GlobalConst.NIsHaveConnectTestPrinterList.Contains("," + GlobalDevBriteto.ModelName + ","))
            {
                this.IsSupportCntTest = true;
            }
        } // End of function

        /// <summary>
        /// 設置此次選擇的型號參數
        /// <para>所有程式啟動后, 首先被調用</para>
        /// </summary>
        /// <param name="tmpfBritetoName">選擇打印機的名稱</param>
        public void SetParaByBritetoName_CheckBritetoNameIs(string tmpfBritetoName)
        {
            this.CheckBritetoNameIs = GlobalConst.FTN_CheckDevBritetoName.Contains("," + tmpfBritetoName + ",");

            if (GlobalConst.FTN_CheckCnt.Contains("," + tmpfBritetoName + ","))
            {
                this.IsSupportCntTest = true;
            }

            if (GlobalConst.NIsHaveConnectTestPrinterList.Contains("," + tmpfBritetoName + ","))
            {
                this.IsSupportCntTest = false;
            }
        } // End of function

        /// <summary>
        /// 返回此次选择打印机的打印机名后缀特征(如: _S)
        /// </summary>
        /// <param name="tmpfBritetoName">选择的打印机名称列表,如: SLK-TS400_S</param>
        /// <returns>后缀特征,如: "_S"</returns>
        public string GetBritetoTitle_BritetoTypeShortName(string tmpfBritetoName)
        {
            // mUnknown means a suffix has already been chosen. Once it is true, later checks are
            // skipped, so the first match wins. Returns an empty string when nothing matches.
            string rt_Str = "";
            bool mUnknown = false;

            if (mUnknown == false)
            {
                // The Pos list is matched against GlobalDevBriteto.ModelName and takes priority. The
                // two name comparisons below match tmpfBritetoName exactly and are case-sensitive.
                if (GlobalCmnVar.ContainsBritetoName(GlobalDevBriteto.ModelName, GlobalConst.FTN_BritetoTitle_BritetoTypeShortName__01_Pos))
                {
                    mUnknown = true;
                    rt_Str = GlobalLangVar.SLang_All_00210171_17; // "_P";
                }
            }

            if (mUnknown == false)
            {
                if (tmpfBritetoName == GlobalPrintConst.GetBas__CModelName_1051())
                {
                    mUnknown = true;
                    rt_Str = GlobalLangVar.SLang_All_00210171_16; // "_S";
                }
                else if (tmpfBritetoName == GlobalPrintConst.GetBas__CModelName_1049())
                {
                    mUnknown = true;
                    rt_Str = GlobalLangVar.SLang_All_00210171_16; // "_S";
                }
            }
            return rt_Str;
        }

        /** <summary>Check printer name is specific</summary> */
        public bool CheckBritetoNameIs
        {
            get { return _CheckBritetoNameIs; }
            set { _CheckBritetoNameIs = value; }
        }

        /** <summary>Is support connect test</summary> */
        public bool IsSupportCntTest
        {
            get { return _IsSupportCntTest; }
            set { _IsSupportCntTest = value; }
        }

        #region 这个正好和set相关,但暂时还无法只通过三个bool就判断出是哪个类型

        /** <summary>This function item is visibility</summary> */
        public bool MitemSetting_Visible { get; set; }
        /** <summary>This function item is visibility</summary> */
        public bool MitemCfgSet_Visible { get; set; }
        /** <summary>This function item is visibility</summary> */
        public bool MitemCheckBriteto_Visible { get; set; }

        #region Private Para member
        /** <summary>[1]The function button "IsbtnHardwareInfo" is visibility, [0]unvisibility</summary> */
        public int IsbtnHardwareInfo { get; set; }
        /** <summary>[1]The function button "IsButtonIDSN" is visibility, [0]unvisibility</summary> */
        public int IsButtonIDSN { get; set; }
        /** <summary>[1]The function set "IsbtnFactorySetting" is visibility, [0]unvisibility</summary> */
        public int IsbtnFactorySetting { get; set; }
        /** <summary>[1]The function set "SetCutterMode" is visibility, [0]unvisibility</summary> */
        public int SetCutterMode { get; set; }
        /** <summary>[1]The function set "IsbtnCheckCRC" is visibility, [0]unvisibility</summary> */
        public int IsbtnCheckCRC { get; set; }
        /** <summary>[1]The function set "IsbtnDevicePara" is visibility, [0]unvisibility</summary> */
        public int IsbtnDevicePara { get; set; }
        /** <summary>[1]The function set "SetSensorFeed" is visibility, [0]unvisibility</summary> */
        public int SetSensorFeed { get; set; }
        /** <summary>[1]The function set "IsbtnSetBTFunction" is visibility, [0]unvisibility</summary> */
        public int IsbtnSetBTFunction { get; set; }
        /** <summary>[1]The function set "IsbtnEthernetSetting" is visibility, [0]unvisibility</summary> */
        public int IsbtnEthernetSetting { get; set; }

        /** <summary>SN 串口是否抑制複位, 默認0:不抑制, 1:抑制解決 302 打印機SN存储溢出的问题</summary> */
        public int Dev_IsNotSendRestartWhenSetPara { get; set; }
        /** <summary>Dev Set Ok Display string type</summary> */
        public int Dev_SetOkTipType { get; set; }
        #endregion
        #endregion
        #endregion
    }//End of class

    /// <summary>
    /// Printer DALNERIX base Function and Member
    /// </summary>
    public abstract class CoBritetoDalnerixBase : CoBase
    {
        protected CoBritetoDalnerixBase()
        {
        }



    }//End of class
    #endregion
    /// <summary>
    /// Printer OEM. But can be work for any printer except Printer DALNERIX. 
    /// </summary>
    public abstract class CoBritetoOemBase : CoBase
    {
        /// <summary>
        /// CoBase's constructor has already run ResetPara by this point, so the reset runs twice
        /// when this type is built.
        /// </summary>
        public CoBritetoOemBase()
        {
            ResetPara();
        }

        /// <summary>
        /// Reset parameters
        /// </summary>
        public void ResetPara()
        {
            base.ResetPara();
        }
    }//End of class
} // End of namespace
/** End of file */

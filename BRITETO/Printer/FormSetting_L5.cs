/*
 * A settings dialog that reads and writes four printer settings over the printer port: paper type,
 * print density, print speed and power-down time. SetPrinter supplies the port object and builds
 * the key-value helper from it. On Load, Init1 turns the current model's permission values into
 * read, write, check and not-supported flags. InitLanguage then fills the combo boxes from
 * caption/value dictionaries and disables unsupported ones, and Action_DoRead fills them from the
 * printer. Two transports exist, a binary L5 command path and a key-value object, and per-setting
 * done flags stop a setting handled by one path from being repeated by the other.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// The form's state is the flag fields, the four dictionaries and the three printer objects.
    /// The read and write paths consult the flags set by Init1 together with the permission values
    /// of GlobalCmnDalnerixVar.CurrBriteto.
    /// </summary>
    public class FormSetting_L5 : System.Windows.Forms.Form
    {
        // 全局打印机对象
        private BasePrinter M_Printer;
        /// <summary>
        /// Key-value access object that SetPrinter builds on the same port object. Action_DoRead
        /// calls GetVal on it and the key-value write path calls SetVal.
        /// </summary>
        private PrinterGDS M_PrinterGDS;
        /// <summary>
        /// Built next to M_PrinterGDS in SetPrinter and passed with it to the read and write
        /// methods.
        /// </summary>
        private Command_Key M_PrinterCommandKey;

        /// <summary>
        /// True means the setting is shown as not supported and its combo is disabled. These start
        /// true, and InitSupportIsN_ByPermission clears one once the model has a known read or
        /// write command style for that setting. SetFlagToFalse does not touch these four.
        /// </summary>
        private bool Flag_SupportIsN__PrintSpeed = true;
        private bool Flag_SupportIsN__PrintDensity = true;
        private bool Flag_SupportIsN__PaperType = true;

        /// <summary>
        /// Per-setting read, write and check flags, all false until
        /// InitReadWriteCheckData_ByPermission sets them. Read flags gate Action_DoRead, write
        /// flags gate the two write paths, and check flags make Action_CheckData demand a
        /// selection.
        /// </summary>
        private bool Flag_ReadFromBriteto__PrintSpeed = false;
        private bool Flag_WriteToBriteto__PrintSpeed = false;
        private bool Flag_CheckData__PrintSpeed = false;

        private bool Flag_ReadFromBriteto__PrintDensity = false;
        private bool Flag_WriteToBriteto__PrintDensity = false;
        private bool Flag_CheckData__PrintDensity = false;

        private bool Flag_ReadFromBriteto__PaperType = false;
        private bool Flag_WriteToBriteto__PaperType = false;
        private bool Flag_CheckData__PaperType = false;

        /// <summary>
        /// Power-down has the same set of flags, and its SupportIsN flag also defaults to true.
        /// </summary>
        private bool Flag_ReadFromBriteto__PowerDown = false;
        private bool Flag_WriteToBriteto__PowerDown = false;
        private bool Flag_CheckData__PowerDown = false;
        private bool Flag_SupportIsN__PowerDown = true;

        /// <summary>
        /// Byte offsets into the 17-byte reply to the L5 parameter query. Paper type and density
        /// are single bytes, while power-down is read as a 16-bit value from the two bytes starting
        /// at offset 4.
        /// </summary>
        private int M_Pos_PowerDown = 4;
        private int M_Pos_PrintDensity = 6;
        private int M_Pos_PaperType = 7;

        /// <summary>
        /// Caption/value maps filled for the current model by InitLanguage. Reads turn a printer
        /// value into the caption shown in a combo, and writes turn the selected caption back into
        /// the value sent, so the dictionary must be loaded before either runs.
        /// </summary>
        private Dictionary<string, string> M_DictPaperType = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictPrintDensity = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictPrintSpeed = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictPowerDown = new Dictionary<string, string>();

        // 构造函数
        public FormSetting_L5()
        {
            // 初始化窗体
            InitializeComponent();
        }

        #region 【1】公共接口

            #region SetFlagToFalse
            /// <summary>
            /// Clears the twelve read, write and check flags so Init1 can rebuild them from
            /// permissions. The SupportIsN flags are left as they are, so a second Init1 starts
            /// from their earlier values.
            /// </summary>
            public void SetFlagToFalse()
            {
                bool tmpL_Value = false;

                Flag_ReadFromBriteto__PrintSpeed = tmpL_Value;
                Flag_WriteToBriteto__PrintSpeed = tmpL_Value;
                Flag_CheckData__PrintSpeed = tmpL_Value;

                Flag_ReadFromBriteto__PrintDensity = tmpL_Value;
                Flag_WriteToBriteto__PrintDensity = tmpL_Value;
                Flag_CheckData__PrintDensity = tmpL_Value;

                Flag_ReadFromBriteto__PaperType = tmpL_Value;
                Flag_WriteToBriteto__PaperType = tmpL_Value;
                Flag_CheckData__PaperType = tmpL_Value;
                
                Flag_ReadFromBriteto__PowerDown = tmpL_Value;
                Flag_WriteToBriteto__PowerDown = tmpL_Value;
                Flag_CheckData__PowerDown = tmpL_Value;
            }
            #endregion

            #region SetPrinter
            /// <summary>
            /// Stores the port object and wraps it in the two helpers; this must happen before the
            /// form loads. With M_Printer still null, Action_DoRead returns at once and
            /// Action_DoWrite returns false with an empty tip, so btnSet_Click shows nothing.
            /// </summary>
            public void SetPrinter(BasePrinter tmpfPrint)
            {
                M_Printer = tmpfPrint;	// 给父窗体的 打印机对象 成员 赋于 该类提供的参数
                M_PrinterGDS = new PrinterGDS(tmpfPrint);
                M_PrinterCommandKey = new Command_Key(tmpfPrint);
            }
            #endregion

            #region InitLanguage()
            /// <summary>
            /// Sets the captions, loads each setting's dictionary into its combo, and shows notes
            /// or disables combos from the SupportIsN flags and permissions. It reads those flags,
            /// so Init1 must run first. Every combo ends with SelectedIndex -1, so a setting stays
            /// blank until Action_DoRead finds its value.
            /// </summary>
            public void InitLanguage()
            {
                string tmpL_Str = "";

                // 初始化界面
                // 窗口标题
                this.Text = GlobalLangVar.SLang_All_00210091_11;

                // Tab标题
                tabpA.Text = GlobalLangVar.SLang_All_00210091_11;

                // 纸张类型
                txtLbl_PaperType.Text = GlobalLangVar.SLang_All_00210093_11;
                // The dictionary is passed by ref to be filled for the current model, then its
                // captions become the combo items. The same dictionary later serves lookups in
                // both directions.
                GlobalCmnDalnerixVar.CurrBriteto.GetPaperTypeInfo(ref M_DictPaperType);
                GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPaperType, cmbPaperType);

                txtSupport_PaperType.Visible = false;
                // An unsupported paper type shows the not-supported note and disables the combo. A
                // supported one keeps the note hidden and the combo as the designer left it.
                if (this.Flag_SupportIsN__PaperType == true)
                {
                    txtSupport_PaperType.Visible = true;
                    txtSupport_PaperType.Text = GlobalLangVar.SLang_All_00010023_11;

                    cmbPaperType.Enabled = false;
                    cmbPaperType.SelectedIndex = -1;
                }

                // With no selection, Action_CheckData rejects a write when the paper type was
                // never read or chosen and its check flag is set.
                cmbPaperType.SelectedIndex = -1;        // 选中的项目索引，默认 -1

                // 打印浓度
                txtLbl_PrintDensity.Text = GlobalLangVar.SLang_All_00210095_11;
                GlobalCmnDalnerixVar.CurrBriteto.GetPrintDensityInfo(ref M_DictPrintDensity);
                GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPrintDensity, cmbPrintDensity);

                txtSupport_PrintDensity.Visible = false;
                // The density note is visible either way. Unsupported shows the not-supported
                // caption and disables the combo. Supported shows the density hint followed by the
                // supported caption in parentheses, and enables the combo.
                if (this.Flag_SupportIsN__PrintDensity == true)
                {
                    txtSupport_PrintDensity.Visible = true;
                    txtSupport_PrintDensity.Text = GlobalLangVar.SLang_All_00010023_11;

                    cmbPrintDensity.Enabled = false;
                    cmbPrintDensity.SelectedIndex = -1;
                }
                else
                {
                    txtSupport_PrintDensity.Visible = true;
                    tmpL_Str = "";
                    tmpL_Str += GlobalLangVar.SLang_All_00210095_12;
                    tmpL_Str += " (" + GlobalLangVar.SLang_All_00010024_11 + ")";
                    txtSupport_PrintDensity.Text = tmpL_Str;

                    cmbPrintDensity.Enabled = true;
                }

                cmbPrintDensity.SelectedIndex = -1;        // 选中的项目索引，默认 -1

                // 打印速度
                txtLbl_PrintSpeed.Text = GlobalLangVar.SLang_All_00210096_11;
                GlobalCmnDalnerixVar.CurrBriteto.GetPrintSpeedInfo(ref M_DictPrintSpeed);
                GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPrintSpeed, cmbPrintSpeed);

                txtSupport_PrintSpeed.Visible = false;
                // Speed counts as unsupported either by its flag or when the model's GetAndSet
                // permission has the SupportIsN value. InitSupportIsN_ByPermission already forces
                // the flag true in that second case.
                if ((Flag_SupportIsN__PrintSpeed == true) || (GlobalCmnDalnerixVar.CurrBriteto.Permission_0123000001_PrintSpeed_Type == GlobalConstVar.CV_PmsRes_0123000001__PrintSpeed_GetAndSet__05_SupportIsN))
                {
                    txtSupport_PrintSpeed.Visible = true;
                }
                               
                if ((Flag_SupportIsN__PrintSpeed == true) || (GlobalCmnDalnerixVar.CurrBriteto.Permission_0123000001_PrintSpeed_Type == GlobalConstVar.CV_PmsRes_0123000001__PrintSpeed_GetAndSet__05_SupportIsN))
                {
                    txtSupport_PrintSpeed.Visible = true;
                    txtSupport_PrintSpeed.Text = GlobalLangVar.SLang_All_00010023_11 ;

                    cmbPrintSpeed.Enabled = false;
                    cmbPrintSpeed.SelectedIndex = -1;
                }
                else if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0123000001_PrintSpeed_Type == GlobalConstVar.CV_PmsRes_PrintSpeed_SetOnly_03_IsY)
                {
                    txtSupport_PrintSpeed.Text = "";                           
                }
                else
                {
                    txtSupport_PrintSpeed.Text = "";
                }

                cmbPrintSpeed.SelectedIndex = -1;        // 选中的项目索引，默认 -1

                // 关机时间
                txtLbl_PowerDown.Text = GlobalLangVar.SLang_All_00210119_11;
                GlobalCmnDalnerixVar.CurrBriteto.GetPowerDownInfo(ref M_DictPowerDown);
                GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPowerDown, cmbPowerDown);
                // The power-down note is visible in every case, unlike the paper-type note.
                txtSupport_PowerDown.Visible = true;

                if (this.Flag_SupportIsN__PowerDown == true)
                {
                    txtSupport_PowerDown.Visible = true;

                    cmbPowerDown.Enabled = false;
                    // Unsupported power-down also has its combo disabled. The selection is cleared
                    // again below for both cases.
                    cmbPowerDown.SelectedIndex = -1;
                }

                tmpL_Str = "";
                // Under the Other01 value style the note gets no unit text from
                // SLang_All_00210120_13. That same style turns off the ×60 scaling in the L5 read
                // and write paths, so combo values then go to the printer unchanged on that path.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000050__ShutdownTime_ValueDoStyle__Type == GlobalConstVar.CV_PmsRes_0128000050__ShutdownTime_ValueDoStyle__01_Other01)
                {
                    tmpL_Str = tmpL_Str ?? "";
                }
                else
                {
                    tmpL_Str += GlobalLangVar.SLang_All_00210120_13;
                }

                // The parenthesised suffix reports support: the not-supported caption when the
                // flag is true, otherwise the supported caption. Under Other01 the note is only a
                // space and the bracketed caption.
                if (this.Flag_SupportIsN__PowerDown == true)
                {
                    tmpL_Str = tmpL_Str + " (" + GlobalLangVar.SLang_All_00010023_11 + ")";
                }
                else
                {
                    tmpL_Str = tmpL_Str + " (" + GlobalLangVar.SLang_All_00010024_11 + ")";
                }
                txtSupport_PowerDown.Text = tmpL_Str;

                cmbPowerDown.SelectedIndex = -1;

                // Button
                btnGet.Text = GlobalLangVar.SLang_Pos_00030002_11;
                btnSet.Text = GlobalLangVar.SLang_Pos_00010024_11;
            }
            #endregion

        #endregion

        #region 【2】内部过程

            #region Init1()
            /// <summary>
            /// Rebuilds all flags in a fixed order. It first clears read, write and check flags,
            /// then sets them from the command styles, then clears SupportIsN flags. Load calls it
            /// before InitLanguage, which depends on the SupportIsN result.
            /// </summary>
            public void Init1()
            {
                this.SetFlagToFalse();
                this.InitReadWriteCheckData_ByPermission();
                this.InitSupportIsN_ByPermission();
            }
            #endregion

            #region InitReadWriteCheckData_ByPermission
            /// <summary>
            /// A read flag is set when the model's read style is not Unknown, and the write and
            /// check flags when the write style is not Unknown. Example: a paper type with a known
            /// read style and an Unknown write style is read, but is neither written nor required
            /// by Action_CheckData.
            /// </summary>
            public void InitReadWriteCheckData_ByPermission()
            {
                // 读
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0123000006_PrintSpeed_CmdRStyle__Type != GlobalConstVar.CV_PmsRes_0123000006__PrintSpeed_CmdRStyle__00_Unknown)
                {
                    Flag_ReadFromBriteto__PrintSpeed = true;
                }
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0123000005_PrintSpeed_CmdWStyle__Type != GlobalConstVar.CV_PmsRes_0123000005__PrintSpeed_CmdWStyle__00_Unknown)
                {
                    Flag_WriteToBriteto__PrintSpeed = true;
                    Flag_CheckData__PrintSpeed = true;
                }
                // Runs after the two speed tests so this permission overrides them. Even with
                // known read and write styles, speed is then never read, written or checked.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0123000001_PrintSpeed_Type == GlobalConstVar.CV_PmsRes_0123000001__PrintSpeed_GetAndSet__05_SupportIsN)
                {
                    Flag_ReadFromBriteto__PrintSpeed = false;
                    Flag_WriteToBriteto__PrintSpeed = false;
                    Flag_CheckData__PrintSpeed = false;
                }
                
                // For paper type, density and power-down, the read test uses the CmdStyle
                // permission and the write test uses CmdWStyle. None of them has an override like
                // the one for speed.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0121000003__PaperType_CmdStyle__Type != GlobalConstVar.CV_PmsRes_0121000003__PaperType_CmdStyle__00_Unknown)
                {
                    Flag_ReadFromBriteto__PaperType = true;
                }
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0121000005__PaperType_CmdWStyle__Type != GlobalConstVar.CV_PmsRes_0121000005__PaperType_CmdWStyle__00_Unknown)
                {
                    Flag_WriteToBriteto__PaperType = true;
                    Flag_CheckData__PaperType = true;
                }
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0122000003__PrintDensity_CmdStyle__Type != GlobalConstVar.CV_PmsRes_0122000003__PrintDensity_CmdStyle__00_Unknown)
                {
                    Flag_ReadFromBriteto__PrintDensity = true;
                }
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0122000005__PrintDensity_CmdWStyle__Type != GlobalConstVar.CV_PmsRes_0122000005__PrintDensity_CmdWStyle__00_Unknown)
                {
                    Flag_WriteToBriteto__PrintDensity = true;
                    Flag_CheckData__PrintDensity = true;
                }

                // 【ReadWriteCheckData_PowerDown】
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000003__ShutdownTime_CmdStyle__Type != GlobalConstVar.CV_PmsRes_0128000003__ShutdownTime_CmdStyle__00_Unknown)
                {
                    Flag_ReadFromBriteto__PowerDown = true;
                }
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000005__ShutdownTime_CmdWStyle__Type != GlobalConstVar.CV_PmsRes_0128000005__ShutdownTime_CmdWStyle__00_Unknown)
                {
                    Flag_WriteToBriteto__PowerDown = true;
                    Flag_CheckData__PowerDown = true;
                }
            }
            #endregion

            #region InitSupportIsN_ByPermission
            /// <summary>
            /// A setting counts as supported when either its read style or its write style is
            /// known. Each flag here only moves from true to false, except print speed.
            /// </summary>
            public void InitSupportIsN_ByPermission()
            {
                if ((GlobalCmnDalnerixVar.CurrBriteto.Permission_0123000006_PrintSpeed_CmdRStyle__Type != GlobalConstVar.CV_PmsRes_0123000006__PrintSpeed_CmdRStyle__00_Unknown) || (GlobalCmnDalnerixVar.CurrBriteto.Permission_0123000005_PrintSpeed_CmdWStyle__Type != GlobalConstVar.CV_PmsRes_0123000005__PrintSpeed_CmdWStyle__00_Unknown))
                {
                    Flag_SupportIsN__PrintSpeed = false;
                }
                // Comes after the speed read/write test so that the SupportIsN permission wins.
                // Speed is then marked unsupported even when a command style is known.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0123000001_PrintSpeed_Type == GlobalConstVar.CV_PmsRes_0123000001__PrintSpeed_GetAndSet__05_SupportIsN)
                {
                    Flag_SupportIsN__PrintSpeed = true;
                }

                if ((GlobalCmnDalnerixVar.CurrBriteto.Permission_0121000003__PaperType_CmdStyle__Type != GlobalConstVar.CV_PmsRes_0121000003__PaperType_CmdStyle__00_Unknown) || (GlobalCmnDalnerixVar.CurrBriteto.Permission_0121000005__PaperType_CmdWStyle__Type != GlobalConstVar.CV_PmsRes_0121000005__PaperType_CmdWStyle__00_Unknown))
                {
                    Flag_SupportIsN__PaperType = false;
                }

                if ((GlobalCmnDalnerixVar.CurrBriteto.Permission_0122000003__PrintDensity_CmdStyle__Type != GlobalConstVar.CV_PmsRes_0122000003__PrintDensity_CmdStyle__00_Unknown) || (GlobalCmnDalnerixVar.CurrBriteto.Permission_0122000005__PrintDensity_CmdWStyle__Type != GlobalConstVar.CV_PmsRes_0122000005__PrintDensity_CmdWStyle__00_Unknown))
                {
                    Flag_SupportIsN__PrintDensity = false;
                }

                // 【上述顺序不能乱】
                if ((GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000003__ShutdownTime_CmdStyle__Type != GlobalConstVar.CV_PmsRes_0128000003__ShutdownTime_CmdStyle__00_Unknown) || (GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000005__ShutdownTime_CmdWStyle__Type != GlobalConstVar.CV_PmsRes_0128000005__ShutdownTime_CmdWStyle__00_Unknown))
                {
                    Flag_SupportIsN__PowerDown = false;
                }
            }
            #endregion

            #region 【DOIng_L5】

            /// <summary>
            /// Fills the combos from the printer, opening the port only if it was closed and
            /// closing only what it opened. When the paper-type read style is the L5 binary one, a
            /// single query answers paper type, density and power-down. Otherwise each of these
            /// falls back to a key-value read that its own style allows. Print speed is read
            /// through the key-value object whenever its read flag is set. Any exception becomes
            /// one message, and combos already filled keep their values.
            /// </summary>
            private void Action_DoRead(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
            {
                bool tmpL_DoneIs_FirstOpenPort_IsNoOpen_ClosePort = false;

                bool tmpL_DoneIs_ReadFromBriteto__PrintDensity = false;
                bool tmpL_DoneIs_ReadFromBriteto__PaperType = false;
                bool tmpL_DoneIs_ReadFromBriteto__PowerDown = false;

                int tmpL_Count = 0;
                byte[] tmpL_CmdHexBytes = null;
                byte[] tmpL_Buffer = null;
                // The L5 reply must be exactly this many bytes. Any other count leaves the three
                // combos unchanged.
                int tmpL_IntLen = 17;

                int Okflag = 0;
                string tmpStr_PaperType = "";
                string tmpStr_PrintDensity = "";
                string tmpStr_PowerDown = "";
                string tmpStr_PrintSpeed = "";
                string myCap = "";

                int tmpL_TimeValue = 0;

                if (tmpfBritetoObj == null)
                {
                    return;
                }

                // Remembered so the finally block leaves the port as it was found: a port the
                // caller opened stays open.
                bool tmpL_IsFirstOpenPort = tmpfBritetoObj.IsPortOpen;

                try
                {
                    try
                    {
                        // 1. 打开端口
                        if (tmpL_IsFirstOpenPort == false)
                        {
                            tmpL_DoneIs_FirstOpenPort_IsNoOpen_ClosePort = true;
                            tmpfBritetoObj.OpenPort();
                        }

                        // 2. 业务过程
                        if (Flag_ReadFromBriteto__PrintDensity || Flag_ReadFromBriteto__PaperType || Flag_ReadFromBriteto__PowerDown)
                        {
                            // The paper-type read style alone decides whether the L5 query is
                            // used. All three combos are filled from its reply even when only one
                            // of their read flags is set.
                            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0121000003__PaperType_CmdStyle__Type == GlobalConstVar.CV_PmsRes_0121000003__PaperType_CmdStyle__05_Cmd01Key_L5_Hex1B1273_IsY)
                            {
                                // The done flags are set before the reply is checked. A
                                // wrong-length reply therefore also stops the key-value fallbacks
                                // below for these three settings.
                                tmpL_DoneIs_ReadFromBriteto__PaperType = true;
                                tmpL_DoneIs_ReadFromBriteto__PrintDensity = true;
                                tmpL_DoneIs_ReadFromBriteto__PowerDown = true;

                                // 打印命令
                                string tmpL_CommandHexStr = GlobalCommands.GetCommandHexStr_GetPara_L5();
                                tmpL_Count = GlobalCmnVar.GetHexadecimalStrNum(tmpL_CommandHexStr);
                                tmpL_CmdHexBytes = GlobalCmnVar.HexadecimalStr2Bytes(tmpL_CommandHexStr, tmpL_Count);

                                // Discards what the printer left unread (the answers to a write's set commands).
                                GlobalDalnerixVar.ClearReadBuffer(tmpfBritetoObj);
                                tmpfBritetoObj.WriteData(tmpL_CmdHexBytes, tmpL_CmdHexBytes.Length);
                                // Waits a fixed time so the printer's reply has time to arrive
                                // before the read.
                                GlobalCmnVar.DoSleep(GlobalConstVar.CWaitTimeBeforeRead02);

                                tmpL_Buffer = new byte[tmpL_IntLen];
                                if (tmpfBritetoObj.ReadData(ref tmpL_Buffer) == tmpL_IntLen)
                                {
                                    // 纸张类型
                                    tmpStr_PaperType = GlobalCmnDalnerixVar.DictValue2Caption(tmpL_Buffer[M_Pos_PaperType].ToString(), M_DictPaperType, ref Okflag);
                                    if (Okflag == 1)
                                    {
                                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbPaperType, tmpStr_PaperType);
                                    }

                                    // 打印浓度
                                    tmpStr_PrintDensity = GlobalCmnDalnerixVar.DictValue2Caption(tmpL_Buffer[M_Pos_PrintDensity].ToString(), M_DictPrintDensity, ref Okflag);
                                    if (Okflag == 1)
                                    {
                                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbPrintDensity, tmpStr_PrintDensity);
                                    }

                                    // 关闭时间
                                    tmpStr_PowerDown = GlobalCmnVar.Bytes2Int16(tmpL_Buffer, M_Pos_PowerDown).ToString();
                                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000050__ShutdownTime_ValueDoStyle__Type != GlobalConstVar.CV_PmsRes_0128000050__ShutdownTime_ValueDoStyle__01_Other01)
                                    {
                                        // int.Parse cannot fail here, since the text came from a
                                        // 16-bit value's ToString.
                                        tmpL_TimeValue = int.Parse(tmpStr_PowerDown);
                                        tmpL_TimeValue = tmpL_TimeValue / 60;
                                        tmpStr_PowerDown = tmpL_TimeValue.ToString();
                                    }

                                    myCap = GlobalCmnDalnerixVar.DictValue2Caption(tmpStr_PowerDown, M_DictPowerDown, ref Okflag);
                                    if (Okflag == 1)
                                    {
                                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbPowerDown, myCap);
                                    }
                                }
                            }
                        }

                        // Each fallback runs only when the L5 query did not claim the setting and
                        // its read flag is set. Even then it runs only for the key-value read
                        // style, and any other style reads nothing.
                        if ((tmpL_DoneIs_ReadFromBriteto__PrintDensity == false) && (Flag_ReadFromBriteto__PrintDensity == true))
                        {
                            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0122000003__PrintDensity_CmdStyle__Type == GlobalConstVar.CV_PmsRes_0122000003__PrintDensity_CmdStyle__02_StrKey_HM_C120_M11_IsY)
                            {
                                tmpStr_PrintDensity = GlobalCmnDalnerixVar.DictValue2Caption(tmpfBritetoGdsObj.GetVal(PrinterGDS.PARA_density), M_DictPrintDensity, ref Okflag);
                                if (Okflag == 1)
                                {
                                    GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbPrintDensity, tmpStr_PrintDensity);
                                }
                            }
                        }
                        if ((tmpL_DoneIs_ReadFromBriteto__PaperType == false) && (Flag_ReadFromBriteto__PaperType == true))
                        {
                            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0121000003__PaperType_CmdStyle__Type == GlobalConstVar.CV_PmsRes_0121000003__PaperType_CmdStyle__02_StrKey_HM_C120_M11_IsY)
                            {
                                tmpStr_PaperType = GlobalCmnDalnerixVar.DictValue2Caption(tmpfBritetoGdsObj.GetVal(PrinterGDS.PARA_paper_type), M_DictPaperType, ref Okflag);
                                if (Okflag == 1)
                                {
                                    GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbPaperType, tmpStr_PaperType);
                                }
                            }
                        }
                        if ((tmpL_DoneIs_ReadFromBriteto__PowerDown == false) && (Flag_ReadFromBriteto__PowerDown == true))
                        {
                            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000003__ShutdownTime_CmdStyle__Type == GlobalConstVar.CV_PmsRes_0128000003__ShutdownTime_CmdStyle__02_StrKey_HM_C120_M11_IsY)
                            {
                                tmpStr_PowerDown = tmpfBritetoGdsObj.GetVal(PrinterGDS.PARA_suspend_tm);
                                // A key-value reply that is not an integer is skipped silently.
                                // Otherwise the value is divided by 60 before lookup, as the
                                // write multiplies it by 60: 600 becomes 10. An empty or
                                // non-numeric reply leaves cmbPowerDown unchanged.
                                if (int.TryParse(tmpStr_PowerDown, out tmpL_TimeValue))
                                {
                                    tmpL_TimeValue = tmpL_TimeValue / 60;
                                    tmpStr_PowerDown = tmpL_TimeValue.ToString();

                                    myCap = GlobalCmnDalnerixVar.DictValue2Caption(tmpStr_PowerDown, M_DictPowerDown, ref Okflag);
                                    if (Okflag == 1)
                                    {
                                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbPowerDown, myCap);
                                    }
                                }
                            }
                        }
                        if (Flag_ReadFromBriteto__PrintSpeed == true)
                        {
                            // The raw key-value reply is first put into the combo's Text. The
                            // lookup then uses cmbPrintSpeed.Text as the value to convert.
                            cmbPrintSpeed.Text = tmpfBritetoGdsObj.GetVal(PrinterGDS.PARA_print_speed);
                            tmpStr_PrintSpeed = GlobalCmnDalnerixVar.DictValue2Caption(cmbPrintSpeed.Text, M_DictPrintSpeed, ref Okflag);
                            if (Okflag == 1)
                            {
                                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbPrintSpeed, tmpStr_PrintSpeed);
                            }
                        }
                    }
                    finally
                    {
                        // 关闭端口
                        if (tmpL_DoneIs_FirstOpenPort_IsNoOpen_ClosePort == true)
                        {
                            // Runs also when a read throws, so a port this method opened is always
                            // closed before the catch shows its message.
                            tmpfBritetoObj.ClosePort();
                        }
                    }
                }
                catch (Exception exc5)
                {
                    // Errors from opening, writing or reading the port become one message: the
                    // blanked {0} template followed by the numbered exception text.
                    GlobalCmnVar.ShowDefMsg(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11, "{0}", "") + GlobalCmnVar.GetErrNoStr("20200811_114101", exc5.Message));
                }
            }

            /// <summary>
            /// Reads the printer again with the form's own objects. Combos keep any value that this
            /// read does not replace.
            /// </summary>
            private void btnGet_Click(object sender, EventArgs e)
            {
                Action_DoRead(M_Printer, M_PrinterGDS, M_PrinterCommandKey);

            }

        /// <summary>
        /// Returns true unless paper type, density or speed has its check flag set and no
        /// selection. The tests run in that order, and the first empty combo fills tmpfTip1 with
        /// the missing-value message, its {0} replaced by that setting's label.
        /// </summary>
        private bool Action_CheckData(ref string tmpfTip1)
        {
            bool ret = false;
            bool flag = false;

            tmpfTip1 = "";
            if (flag == false)
            {
                if (this.Flag_CheckData__PaperType == true)
                {
                    if (cmbPaperType.SelectedIndex == -1)
                    {
                        flag = true;
                        tmpfTip1 = GlobalLangVar.SLang_All_00010014_11;
                        tmpfTip1 = GlobalCmnVar.StringFullReplace(tmpfTip1, "{0}", GlobalLangVar.SLang_All_00210093_11);
                    }
                }
            }

            // Once flag is true, the later tests are skipped, so only the first missing setting is
            // reported.
            if (flag == false)
            {
                if (this.Flag_CheckData__PrintDensity == true)
                {
                    if (cmbPrintDensity.SelectedIndex == -1)
                    {
                        flag = true;
                        tmpfTip1 = GlobalLangVar.SLang_All_00010014_11;
                        tmpfTip1 = GlobalCmnVar.StringFullReplace(tmpfTip1, "{0}", GlobalLangVar.SLang_All_00210095_11);
                    }
                }
            }

            if (flag == false)
            {
                if (this.Flag_CheckData__PrintSpeed == true)
                {
                    if (cmbPrintSpeed.SelectedIndex == -1)
                    {
                        flag = true;
                        tmpfTip1 = GlobalLangVar.SLang_All_00010014_11;
                        tmpfTip1 = GlobalCmnVar.StringFullReplace(tmpfTip1, "{0}", GlobalLangVar.SLang_All_00210096_11);
                    }
                }
            }

            if (flag == false)
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Writes the form's selections to the printer, opening and closing the port the same way
        /// Action_DoRead does. It returns false for a null printer (with an empty tip) or for any
        /// exception (the tip holds the error message). Otherwise it returns true, even when a
        /// setting was skipped because its caption had no dictionary value.
        /// </summary>
        private bool Action_DoWrite(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1)
        {
            bool ret = false;

            string tmpS1 = "";
            tmpfTip1 = "";

            if (tmpfBritetoObj == null)
            {
                return false;
            }

            bool tmpL_IsFirstOpenPort = tmpfBritetoObj.IsPortOpen;
            bool tmpL_DoneIs_FirstOpenPort_IsNoOpen_ClosePort = false;

            bool tmpL_DoneIs_WriteToBriteto_PrintDensity = false;
            bool tmpL_DoneIs_WriteToBriteto_PaperType = false;
            bool tmpL_DoneIs_WriteToBriteto_PowerDown = false;
            bool tmpL_DoneIs_WriteToBriteto_PrintSpeed = false;

            try
            {
                try
                {
                    // 1. 打开端口
                    if (tmpL_IsFirstOpenPort == false)
                    {
                        tmpL_DoneIs_FirstOpenPort_IsNoOpen_ClosePort = true;

                        tmpfBritetoObj.OpenPort();
                    }

                    // 2. 业务过程
                    this.Action_DoWrite_CmdWStyle__05_Cmd01Key_L5(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, ref tmpfTip1, ref tmpL_DoneIs_WriteToBriteto_PrintDensity, ref tmpL_DoneIs_WriteToBriteto_PaperType, ref tmpL_DoneIs_WriteToBriteto_PowerDown, ref tmpL_DoneIs_WriteToBriteto_PrintSpeed);
                    this.Action_DoWrite_CmdWStyle__02_StrKey_HM_C120_M11(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, ref tmpfTip1, ref tmpL_DoneIs_WriteToBriteto_PrintDensity, ref tmpL_DoneIs_WriteToBriteto_PaperType, ref tmpL_DoneIs_WriteToBriteto_PowerDown, ref tmpL_DoneIs_WriteToBriteto_PrintSpeed);

                    ret = true;
                }
                finally
                {
                    // 3. 关闭端口
                    if (tmpL_DoneIs_FirstOpenPort_IsNoOpen_ClosePort == true)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception exc1)
            {
                // btnSet_Click shows this message. It is the write-failure template with {0}
                // blanked, followed by the numbered exception text.
                tmpS1 = GlobalLangVar.SLang_All_00010013_11;
                tmpS1 = GlobalCmnVar.StringFullReplace(tmpS1, "{0}", "");
                tmpS1 = tmpS1 + GlobalCmnVar.GetErrNoStr("20200811_134401", exc1.Message);
                tmpfTip1 = tmpS1;
            }

            return ret;
        }

            /// <summary>
            /// Writes each setting whose write flag is set and whose write style is the L5 one, as
            /// a command built from a hex template. The selected caption is mapped to its
            /// dictionary value, parsed as a decimal integer, and placed into the template's {0}
            /// through IntToHexStr. The text is then converted to bytes and sent. A caption with no
            /// dictionary value sends nothing. A value that is not an integer throws, and
            /// Action_DoWrite catches it. No reply is read here.
            /// </summary>
            private void Action_DoWrite_CmdWStyle__05_Cmd01Key_L5(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1, ref bool tmpfDoneIs_WriteToBriteto_PrintDensity, ref bool tmpfDoneIs_WriteToBriteto_PaperType, ref bool tmpfDoneIs_WriteToBriteto_PowerDown, ref bool tmpfDoneIs_WriteToBriteto_PrintSpeed)
            {
                int i1 = 0;
                int tmpL_Count = 0;
                byte[] tmpL_CmdHexBytes = null;

                string sr = "";
                string tmpStr_PaperType = "";
                string tmpStr_PrintDensity = "";
                string tmpStr_PrintSpeed = "";
                string tmpStr_PowerDown = "";
                short tmpL_PowerDownValue = 0;

                byte lp = 0;
                byte hp = 0;

                if ((tmpfDoneIs_WriteToBriteto_PaperType == false) && (Flag_WriteToBriteto__PaperType == true) && (GlobalCmnDalnerixVar.CurrBriteto.Permission_0121000005__PaperType_CmdWStyle__Type == GlobalConstVar.CV_PmsRes_0121000005__PaperType_CmdWStyle__05_Cmd01Key_L5_Hex1d73657470XX_IsY))
                {
                    tmpfDoneIs_WriteToBriteto_PaperType = true;

                    sr = cmbPaperType.Text;
                    // i1 receives the lookup status, and only 1 leads to a send.
                    tmpStr_PaperType = GlobalCmnDalnerixVar.DictCaption2Value(cmbPaperType.Text, M_DictPaperType, ref i1);
                    if (i1 == 1)
                    {
                        string tmpL_CommandHexStr;
                        tmpL_CommandHexStr = GlobalCommands.GetCommandHexStr_PaperType_Set_L5();
                        tmpL_CommandHexStr = GlobalCmnVar.StringFullReplace(tmpL_CommandHexStr, "{0}", GlobalCmnVar.IntToHexStr(int.Parse(tmpStr_PaperType), 2));
                        tmpL_Count = GlobalCmnVar.GetHexadecimalStrNum(tmpL_CommandHexStr);
                        tmpL_CmdHexBytes = GlobalCmnVar.HexadecimalStr2Bytes(tmpL_CommandHexStr, tmpL_Count);

                        tmpfBritetoObj.WriteData(tmpL_CmdHexBytes, tmpL_CmdHexBytes.Length);
                    }
                }

                // Density and speed follow the same steps as paper type, each with its own
                // template and write-style value.
                if ((tmpfDoneIs_WriteToBriteto_PrintDensity == false) && (Flag_WriteToBriteto__PrintDensity == true) && (GlobalCmnDalnerixVar.CurrBriteto.Permission_0122000005__PrintDensity_CmdWStyle__Type == GlobalConstVar.CV_PmsRes_0122000005__PrintDensity_CmdWStyle__05_Cmd01Key_L5_Hex1d73657463XX_IsY))
                {
                    tmpfDoneIs_WriteToBriteto_PrintDensity = true;

                    sr = cmbPrintDensity.Text;
                    tmpStr_PrintDensity = GlobalCmnDalnerixVar.DictCaption2Value(cmbPrintDensity.Text, M_DictPrintDensity, ref i1);
                    if (i1 == 1)
                    {
                        string tmpL_CommandHexStr;
                        tmpL_CommandHexStr = GlobalCommands.GetCommandHexStr_PrintDensity_Set_L5();
                        tmpL_CommandHexStr = GlobalCmnVar.StringFullReplace(tmpL_CommandHexStr, "{0}", GlobalCmnVar.IntToHexStr(int.Parse(tmpStr_PrintDensity), 2));
                        tmpL_Count = GlobalCmnVar.GetHexadecimalStrNum(tmpL_CommandHexStr);
                        tmpL_CmdHexBytes = GlobalCmnVar.HexadecimalStr2Bytes(tmpL_CommandHexStr, tmpL_Count);

                        tmpfBritetoObj.WriteData(tmpL_CmdHexBytes, tmpL_CmdHexBytes.Length);
                    }
                }

                if ((tmpfDoneIs_WriteToBriteto_PrintSpeed == false) && (Flag_WriteToBriteto__PrintSpeed == true) && (GlobalCmnDalnerixVar.CurrBriteto.Permission_0123000005_PrintSpeed_CmdWStyle__Type == GlobalConstVar.CV_PmsRes_0123000005__PrintSpeed_CmdWStyle__05_Cmd01Key_L5_Hex1d73657473XX_IsY))
                {
                    tmpfDoneIs_WriteToBriteto_PrintSpeed = true;

                    sr = cmbPrintSpeed.Text;
                    tmpStr_PrintSpeed = GlobalCmnDalnerixVar.DictCaption2Value(cmbPrintSpeed.Text, M_DictPrintSpeed, ref i1);
                    if (i1 == 1)
                    {
                        string tmpL_CommandHexStr;
                        tmpL_CommandHexStr = GlobalCommands.GetCommandHexStr_PrintSpeed_Set_L5();
                        tmpL_CommandHexStr = GlobalCmnVar.StringFullReplace(tmpL_CommandHexStr, "{0}", GlobalCmnVar.IntToHexStr(int.Parse(tmpStr_PrintSpeed), 2));
                        tmpL_Count = GlobalCmnVar.GetHexadecimalStrNum(tmpL_CommandHexStr);
                        tmpL_CmdHexBytes = GlobalCmnVar.HexadecimalStr2Bytes(tmpL_CommandHexStr, tmpL_Count);

                        tmpfBritetoObj.WriteData(tmpL_CmdHexBytes, tmpL_CmdHexBytes.Length);
                    }
                }

                if ((tmpfDoneIs_WriteToBriteto_PowerDown == false) && (Flag_WriteToBriteto__PowerDown == true) && (GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000005__ShutdownTime_CmdWStyle__Type == GlobalConstVar.CV_PmsRes_0128000005__ShutdownTime_CmdWStyle__05_Cmd01Key_L5_Hex1d73657474XXXX_IsY))
                {
                    tmpfDoneIs_WriteToBriteto_PowerDown = true;

                    tmpStr_PowerDown = cmbPowerDown.Text;
                    tmpStr_PowerDown = GlobalCmnDalnerixVar.DictCaption2Value(cmbPowerDown.Text, M_DictPowerDown, ref i1);
                    // short.TryParse drops any value that is not a 16-bit integer. Unless the
                    // value style is Other01, the value is multiplied by 60 and cast back to
                    // short, so "10" becomes 600. Values above 546 wrap past 32767 into a
                    // different number.
                    if ((i1 == 1) && short.TryParse(tmpStr_PowerDown, out tmpL_PowerDownValue))
                    {
                        if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000050__ShutdownTime_ValueDoStyle__Type != GlobalConstVar.CV_PmsRes_0128000050__ShutdownTime_ValueDoStyle__01_Other01)
                        {
                            tmpL_PowerDownValue = (short)(tmpL_PowerDownValue * 60);
                        }
                        // Int16_To_Bytes fills lp and hp from the value. The byte in hp goes into
                        // {0} and the byte in lp into {1}.
                        GlobalCmnVar.Int16_To_Bytes(tmpL_PowerDownValue, ref lp, ref hp);

                        string tmpL_CommandHexStr;
                        tmpL_CommandHexStr = GlobalCommands.GetCommandHexStr_PowerDown_Set_L5();
                        tmpL_CommandHexStr = GlobalCmnVar.StringFullReplace(GlobalCmnVar.StringFullReplace(tmpL_CommandHexStr, "{0}", GlobalCmnVar.IntToHexStr(hp, 2)), "{1}", GlobalCmnVar.IntToHexStr(lp, 2));
                        tmpL_Count = GlobalCmnVar.GetHexadecimalStrNum(tmpL_CommandHexStr);
                        tmpL_CmdHexBytes = GlobalCmnVar.HexadecimalStr2Bytes(tmpL_CommandHexStr, tmpL_Count);

                        tmpfBritetoObj.WriteData(tmpL_CmdHexBytes, tmpL_CmdHexBytes.Length);
                    }
                }
            }

            /// <summary>
            /// For each setting whose write style is the key-value one, stores the mapped
            /// dictionary value with SetVal. Print speed has no branch here, so speed is written
            /// only through the L5 path. Power-down is multiplied by 60 on this path with no
            /// Other01 check, matching the division in the key-value read.
            /// </summary>
            private void Action_DoWrite_CmdWStyle__02_StrKey_HM_C120_M11(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1, ref bool tmpfDoneIs_WriteToBriteto_PrintDensity, ref bool tmpfDoneIs_WriteToBriteto_PaperType, ref bool tmpfDoneIs_WriteToBriteto_PowerDown, ref bool tmpfDoneIs_WriteToBriteto_PrintSpeed)
            {
                int i1 = 0;

                string sr = "";
           
                string tmpStr_PaperType = "";
                string tmpStr_PrintDensity = "";
                string tmpStr_PowerDown = "";
                short tmpL_PowerDownValue = 0;

                // Matches only the key-value write style, so a setting whose write style is L5
                // never reaches this branch.
                if ((tmpfDoneIs_WriteToBriteto_PaperType == false) && (Flag_WriteToBriteto__PaperType == true) && (GlobalCmnDalnerixVar.CurrBriteto.Permission_0121000005__PaperType_CmdWStyle__Type == GlobalConstVar.CV_PmsRes_0121000005__PaperType_CmdWStyle__02_StrKey_HM_C120_M11_IsY))
                {
                    tmpfDoneIs_WriteToBriteto_PaperType = true;

                    sr = cmbPaperType.Text;
                    tmpStr_PaperType = GlobalCmnDalnerixVar.DictCaption2Value(cmbPaperType.Text, M_DictPaperType, ref i1);
                    if (i1 == 1)
                    {
                        tmpfBritetoGdsObj.SetVal(PrinterGDS.PARA_paper_type, tmpStr_PaperType);
                    }
                }

                if ((tmpfDoneIs_WriteToBriteto_PrintDensity == false) && (Flag_WriteToBriteto__PrintDensity == true) && (GlobalCmnDalnerixVar.CurrBriteto.Permission_0122000005__PrintDensity_CmdWStyle__Type == GlobalConstVar.CV_PmsRes_0122000005__PrintDensity_CmdWStyle__02_StrKey_HM_C120_M11_IsY))
                {
                    tmpfDoneIs_WriteToBriteto_PrintDensity = true;

                    sr = cmbPrintDensity.Text;
                    tmpStr_PrintDensity = GlobalCmnDalnerixVar.DictCaption2Value(cmbPrintDensity.Text, M_DictPrintDensity, ref i1);
                    if (i1 == 1)
                    {
                        tmpfBritetoGdsObj.SetVal(PrinterGDS.PARA_density, tmpStr_PrintDensity);
                    }
                }

                if ((tmpfDoneIs_WriteToBriteto_PowerDown == false) && (Flag_WriteToBriteto__PowerDown == true) && (GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000005__ShutdownTime_CmdWStyle__Type == GlobalConstVar.CV_PmsRes_0128000005__ShutdownTime_CmdWStyle__02_StrKey_HM_C120_M11_IsY))
                {
                    tmpfDoneIs_WriteToBriteto_PowerDown = true;

                    tmpStr_PowerDown = cmbPowerDown.Text;
                    tmpStr_PowerDown = GlobalCmnDalnerixVar.DictCaption2Value(cmbPowerDown.Text, M_DictPowerDown, ref i1);
                    // Uses the same short arithmetic as the L5 path: "10" is sent as "600", and
                    // values above 546 wrap.
                    if ((i1 == 1) && short.TryParse(tmpStr_PowerDown, out tmpL_PowerDownValue))
                    {
                        tmpL_PowerDownValue = (short)(tmpL_PowerDownValue * 60);
                        tmpStr_PowerDown = tmpL_PowerDownValue.ToString();

                        tmpfBritetoGdsObj.SetVal(PrinterGDS.PARA_suspend_tm, tmpStr_PowerDown);
                    }
                }
            }

            // btnSet_Click
            private void btnSet_Click(object sender, EventArgs e)
            {
                // Validation runs before any port access, so a missing selection never opens the
                // port.
                string tmpStr_Tip1 = "";

                if (this.Action_CheckData(ref tmpStr_Tip1) == false)
                {
                    if (tmpStr_Tip1 != "")
                    {
                        GlobalCmnVar.ShowDefMsg(tmpStr_Tip1);
                    }
                    return;
                }

                // A null printer returns false with an empty tip, so the click ends without a
                // message.
                if (this.Action_DoWrite(M_Printer, M_PrinterGDS, M_PrinterCommandKey, ref tmpStr_Tip1) == false)
                {
                    if (tmpStr_Tip1 != "")
                    {
                        GlobalCmnVar.ShowDefMsg(tmpStr_Tip1);
                    }
                    return;
                }

                // The success text has its "[{0}]" placeholder removed rather than filled.
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210097_11, "[{0}]", ""));
            }
            #endregion

        #endregion

        #region 【3】自动生成的

        // 定义
        // 释放资源
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on explicit disposal, then the base form disposes
            // its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // 成员
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel pnlOp;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnGet;

        private System.Windows.Forms.TabControl tabcA;
        private System.Windows.Forms.TabPage tabpA;
        private System.Windows.Forms.Panel pnlA;

        /// <summary>
        /// Each setting has a caption box, a combo and a read-only note box. The combos use
        /// DropDownList style, so a value can only be picked from the dictionary captions that
        /// InitLanguage loads.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbPaperType;
        private System.Windows.Forms.TextBox txtLbl_PaperType;

        private System.Windows.Forms.ComboBox cmbPrintSpeed;
        private System.Windows.Forms.TextBox txtLbl_PrintSpeed;

        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.TextBox txtLbl_PrintDensity;

        private System.Windows.Forms.TextBox txtSupport_PrintSpeed;
        private System.Windows.Forms.ComboBox cmbPowerDown;
        private System.Windows.Forms.TextBox txtLbl_PowerDown;
        private System.Windows.Forms.TextBox txtSupport_PowerDown;

        private System.Windows.Forms.TextBox txtSupport_PrintDensity;
        private System.Windows.Forms.TextBox txtSupport_PaperType;

        // 实现过程
        private void FormSetting_L5_Load(object sender, EventArgs e)
        {
            // The flags must exist before InitLanguage uses them to enable controls. The combos
            // must hold their captions before Action_DoRead selects items by caption.
            this.Init1();
            this.InitLanguage();
            this.Action_DoRead(M_Printer, M_PrinterGDS, M_PrinterCommandKey);
        }

        /// <summary>
        /// Creates and places the controls and wires btnSet, btnGet and Load to their handlers.
        /// Most texts set here are placeholders that InitLanguage overwrites.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlOp = new System.Windows.Forms.Panel();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnGet = new System.Windows.Forms.Button();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpA = new System.Windows.Forms.TabPage();
            this.pnlA = new System.Windows.Forms.Panel();
            this.txtSupport_PowerDown = new System.Windows.Forms.TextBox();
            this.cmbPowerDown = new System.Windows.Forms.ComboBox();
            this.txtLbl_PowerDown = new System.Windows.Forms.TextBox();
            this.txtSupport_PrintSpeed = new System.Windows.Forms.TextBox();
            this.cmbPrintSpeed = new System.Windows.Forms.ComboBox();
            this.txtLbl_PrintSpeed = new System.Windows.Forms.TextBox();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.txtLbl_PrintDensity = new System.Windows.Forms.TextBox();
            this.cmbPaperType = new System.Windows.Forms.ComboBox();
            this.txtLbl_PaperType = new System.Windows.Forms.TextBox();
            this.txtSupport_PaperType = new System.Windows.Forms.TextBox();
            this.txtSupport_PrintDensity = new System.Windows.Forms.TextBox();
            this.pnlOp.SuspendLayout();
            this.tabcA.SuspendLayout();
            this.tabpA.SuspendLayout();
            this.pnlA.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlOp
            // 
            this.pnlOp.Controls.Add(this.btnSet);
            this.pnlOp.Controls.Add(this.btnGet);
            this.pnlOp.Location = new System.Drawing.Point(7, 158);
            this.pnlOp.Name = "pnlOp";
            this.pnlOp.Size = new System.Drawing.Size(627, 32);
            this.pnlOp.TabIndex = 14;
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(316, 4);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(297, 23);
            this.btnSet.TabIndex = 1;
            this.btnSet.Text = "x设置";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnGet
            // 
            this.btnGet.Location = new System.Drawing.Point(12, 4);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(297, 23);
            this.btnGet.TabIndex = 0;
            this.btnGet.Text = "x读取";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpA);
            this.tabcA.Location = new System.Drawing.Point(7, 7);
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            this.tabcA.Size = new System.Drawing.Size(628, 149);
            this.tabcA.TabIndex = 15;
            // 
            // tabpA
            // 
            this.tabpA.Controls.Add(this.pnlA);
            this.tabpA.Location = new System.Drawing.Point(4, 22);
            this.tabpA.Name = "tabpA";
            this.tabpA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpA.Size = new System.Drawing.Size(620, 123);
            this.tabpA.TabIndex = 0;
            this.tabpA.Text = "参数设置";
            this.tabpA.UseVisualStyleBackColor = true;
            // 
            // pnlA
            // 
            this.pnlA.Controls.Add(this.txtSupport_PrintDensity);
            this.pnlA.Controls.Add(this.txtSupport_PaperType);
            this.pnlA.Controls.Add(this.txtSupport_PowerDown);
            this.pnlA.Controls.Add(this.cmbPowerDown);
            this.pnlA.Controls.Add(this.txtLbl_PowerDown);
            this.pnlA.Controls.Add(this.txtSupport_PrintSpeed);
            this.pnlA.Controls.Add(this.cmbPrintSpeed);
            this.pnlA.Controls.Add(this.txtLbl_PrintSpeed);
            this.pnlA.Controls.Add(this.cmbPrintDensity);
            this.pnlA.Controls.Add(this.txtLbl_PrintDensity);
            this.pnlA.Controls.Add(this.cmbPaperType);
            this.pnlA.Controls.Add(this.txtLbl_PaperType);
            this.pnlA.Location = new System.Drawing.Point(5, 6);
            this.pnlA.Name = "pnlA";
            this.pnlA.Size = new System.Drawing.Size(609, 114);
            this.pnlA.TabIndex = 7;
            // 
            // txtSupport_PowerDown
            // 
            this.txtSupport_PowerDown.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_PowerDown.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtSupport_PowerDown.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_PowerDown.Location = new System.Drawing.Point(395, 87);
            this.txtSupport_PowerDown.Name = "txtSupport_PowerDown";
            this.txtSupport_PowerDown.ReadOnly = true;
            this.txtSupport_PowerDown.Size = new System.Drawing.Size(209, 21);
            this.txtSupport_PowerDown.TabIndex = 50;
            this.txtSupport_PowerDown.Text = "x 秒";
            // 
            // cmbPowerDown
            // 
            this.cmbPowerDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPowerDown.FormattingEnabled = true;
            this.cmbPowerDown.Location = new System.Drawing.Point(230, 88);
            this.cmbPowerDown.Name = "cmbPowerDown";
            this.cmbPowerDown.Size = new System.Drawing.Size(162, 20);
            this.cmbPowerDown.TabIndex = 49;
            // 
            // txtLbl_PowerDown
            // 
            this.txtLbl_PowerDown.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_PowerDown.Location = new System.Drawing.Point(5, 88);
            this.txtLbl_PowerDown.Name = "txtLbl_PowerDown";
            this.txtLbl_PowerDown.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_PowerDown.TabIndex = 48;
            this.txtLbl_PowerDown.Text = "x关机时间：";
            // 
            // txtSupport_PrintSpeed
            // 
            this.txtSupport_PrintSpeed.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_PrintSpeed.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtSupport_PrintSpeed.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_PrintSpeed.Location = new System.Drawing.Point(395, 60);
            this.txtSupport_PrintSpeed.Name = "txtSupport_PrintSpeed";
            this.txtSupport_PrintSpeed.ReadOnly = true;
            this.txtSupport_PrintSpeed.Size = new System.Drawing.Size(209, 21);
            this.txtSupport_PrintSpeed.TabIndex = 47;
            this.txtSupport_PrintSpeed.Text = "x 此机型支持读取，不支持设置";
            // 
            // cmbPrintSpeed
            // 
            this.cmbPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintSpeed.FormattingEnabled = true;
            this.cmbPrintSpeed.Location = new System.Drawing.Point(230, 60);
            this.cmbPrintSpeed.Name = "cmbPrintSpeed";
            this.cmbPrintSpeed.Size = new System.Drawing.Size(162, 20);
            this.cmbPrintSpeed.TabIndex = 12;
            // 
            // txtLbl_PrintSpeed
            // 
            this.txtLbl_PrintSpeed.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_PrintSpeed.Location = new System.Drawing.Point(5, 60);
            this.txtLbl_PrintSpeed.Name = "txtLbl_PrintSpeed";
            this.txtLbl_PrintSpeed.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_PrintSpeed.TabIndex = 11;
            this.txtLbl_PrintSpeed.Text = "x打印速度：";
            // 
            // cmbPrintDensity
            // 
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Location = new System.Drawing.Point(231, 33);
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            this.cmbPrintDensity.Size = new System.Drawing.Size(162, 20);
            this.cmbPrintDensity.TabIndex = 10;
            // 
            // txtLbl_PrintDensity
            // 
            this.txtLbl_PrintDensity.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_PrintDensity.Location = new System.Drawing.Point(6, 33);
            this.txtLbl_PrintDensity.Name = "txtLbl_PrintDensity";
            this.txtLbl_PrintDensity.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_PrintDensity.TabIndex = 9;
            this.txtLbl_PrintDensity.Text = "x打印浓度：";
            // 
            // cmbPaperType
            // 
            this.cmbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperType.FormattingEnabled = true;
            this.cmbPaperType.Location = new System.Drawing.Point(231, 5);
            this.cmbPaperType.Name = "cmbPaperType";
            this.cmbPaperType.Size = new System.Drawing.Size(162, 20);
            this.cmbPaperType.TabIndex = 8;
            // 
            // txtLbl_PaperType
            // 
            this.txtLbl_PaperType.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_PaperType.Location = new System.Drawing.Point(6, 5);
            this.txtLbl_PaperType.Name = "txtLbl_PaperType";
            this.txtLbl_PaperType.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_PaperType.TabIndex = 7;
            this.txtLbl_PaperType.Text = "x纸张类型：";
            // 
            // txtSupport_PaperType
            // 
            this.txtSupport_PaperType.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_PaperType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtSupport_PaperType.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_PaperType.Location = new System.Drawing.Point(397, 5);
            this.txtSupport_PaperType.Name = "txtSupport_PaperType";
            this.txtSupport_PaperType.ReadOnly = true;
            this.txtSupport_PaperType.Size = new System.Drawing.Size(209, 21);
            this.txtSupport_PaperType.TabIndex = 51;
            this.txtSupport_PaperType.Text = "x 此机型支持读取，不支持设置";
            // 
            // txtSupport_PrintDensity
            // 
            this.txtSupport_PrintDensity.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_PrintDensity.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtSupport_PrintDensity.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_PrintDensity.Location = new System.Drawing.Point(396, 32);
            this.txtSupport_PrintDensity.Name = "txtSupport_PrintDensity";
            this.txtSupport_PrintDensity.ReadOnly = true;
            this.txtSupport_PrintDensity.Size = new System.Drawing.Size(209, 21);
            this.txtSupport_PrintDensity.TabIndex = 52;
            this.txtSupport_PrintDensity.Text = "x 此机型支持读取，不支持设置";
            // 
            // FormSetting_L5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 193);
            this.Controls.Add(this.tabcA);
            this.Controls.Add(this.pnlOp);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_L5";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "x参数设置";
            this.Load += new System.EventHandler(this.FormSetting_L5_Load);
            this.pnlOp.ResumeLayout(false);
            this.tabcA.ResumeLayout(false);
            this.tabpA.ResumeLayout(false);
            this.pnlA.ResumeLayout(false);
            this.pnlA.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

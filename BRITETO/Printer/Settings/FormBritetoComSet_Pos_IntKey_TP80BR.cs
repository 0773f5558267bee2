/*
 * Reads five serial-port settings from a connected printer into drop-down lists and writes the
 * chosen values back: baud rate, data bits, stop bits, parity and flow control. The caller must
 * pass the printer through SetPrinter before the form loads. The Load handler then decides for
 * each setting whether the model supports it, fills each list from a caption/value dictionary, and
 * starts a timer whose single tick does the first read. Reading and writing follow one pattern:
 * open the port only if it was closed, handle each supported setting in a fixed order, count
 * successes and failures, gather failure lines into one message box, and close the port only if it
 * was opened here. A write that returns true is followed by re-reading the printer's data and a
 * reset command.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRITETO.Printer.Settings
{
    public partial class FormBritetoComSet_Pos_IntKey_TP80BR : Form
    {
        //================================================================

        private string M_ModelName = "";

        //================================================================
        private BasePrinter M_BritetoObj;
        /// <summary>
        /// Both helpers are built from the same printer in SetPrinter. Every device read and write
        /// passes them along with the printer object, so all three must refer to one device.
        /// </summary>
        private PrinterGDS M_BritetoGdsObj;
        private Command_Key M_BritetoCmkObj;
        //================================================================
        private bool M_ToGet_ComBaudRate;
        /// <summary>
        /// The flags come in get/set pairs, one pair per setting. InitLanguage always sets both
        /// members of a pair to the same value. Together they decide which settings Action_DoRead
        /// and Action_DoWrite touch, and SetShow1 uses them to enable the buttons.
        /// </summary>
        private bool M_ToSet_ComBaudRate;
        private bool M_ToGet_ComDataBit;
        private bool M_ToSet_ComDataBit;
        private bool M_ToGet_ComStopBit;
        private bool M_ToSet_ComStopBit;
        private bool M_ToGet_ComParityCheck;
        private bool M_ToSet_ComParityCheck;
        private bool M_ToGet_ComFlowControl;
        private bool M_ToSet_ComFlowControl;
        //================================================================
        private Dictionary<string, string> M_DictComBaudRate = new Dictionary<string, string>();
        /// <summary>
        /// Like the baud-rate dictionary above, each of these pairs a device value with its display
        /// caption for one setting. InitLanguage fills them from the current global printer. The
        /// read path maps a value to a caption, and the write path maps the selected caption back
        /// to a value.
        /// </summary>
        private Dictionary<string, string> M_DictComDataBit = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictComStopBit = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictComParityCheck = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictComFlowControl = new Dictionary<string, string>();
        //================================================================
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            // Must be called after construction and before the form is shown. The Load handler,
            // the timer tick and both buttons all use the objects stored here.
            M_BritetoObj = tmpfPrint;
            M_BritetoGdsObj = new PrinterGDS(tmpfPrint);
            M_BritetoCmkObj = new Command_Key(tmpfPrint);

            // InitLanguage looks up this model name in the support lists. Without a SetPrinter
            // call it stays an empty string.
            M_ModelName = M_BritetoObj.ModelName;
        }
        //================================================================
        //================================================================
        private void SetShow1_SetAllEnabledToN()
        {
            // Both buttons start disabled so that SetShow1 enables one only when a flag calls for
            // it.
            btnGet.Enabled = false;
            btnSet.Enabled = false;
        }

        /// <summary>
        /// Enables Read when at least one setting can be read, and Set when at least one can be
        /// written. If every setting is unsupported, both buttons stay disabled.
        /// </summary>
        private void SetShow1()
        {
            bool tmpIsEnabled = false;
            //====
            int tmpNo00 = 0;
            //====
            SetShow1_SetAllEnabledToN();

            if (M_ToGet_ComBaudRate || M_ToGet_ComDataBit || M_ToGet_ComStopBit || M_ToGet_ComParityCheck || M_ToGet_ComFlowControl)
            { btnGet.Enabled = true; }

            // tmpNo00 is never changed in this method, so the write-flag test below always runs.
            if (tmpNo00 == 0)
            {
                if (M_ToSet_ComBaudRate || M_ToSet_ComDataBit || M_ToSet_ComStopBit || M_ToSet_ComParityCheck || M_ToSet_ComFlowControl)
                { tmpIsEnabled = true; }
            }

            btnSet.Enabled = tmpIsEnabled;
        }
        //================================================================
        private void SetTip1(string tmpfTssTip)
        {
            // Used for progress, failure and success messages. An empty string clears the status
            // line.
            toolStripStatusLabelA.Text = tmpfTssTip;
            // Refresh repaints the strip at once. Device calls run synchronously on the UI thread,
            // so without it the progress messages would not show until the handler returned.
            statusStripA.Refresh();
        }
        //================================================================
        private void tmGet_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first so that it fires only once. This defers the first device
            // read until after the Load handler has returned. No Interval is set on this timer, so
            // the WinForms default of 100 ms applies.
            tmGet.Enabled = false;
            //================
            SetShow_Part_BeforeGet();

            Action_DoRead(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);

        }
        //================================================================
        //================================================================

        //================================================================
        //================================================================
        private void Init1()
        {
            //================================================================
        }
        //================================================================
        public void InitLanguage()
        {
            // Sets every caption and, for each of the five settings in turn, decides support and
            // fills the list. The five blocks differ only in the label, list, dictionary,
            // dictionary getter and support constant.
            Text = GlobalLangVar.SLang_All_00210191_51; //x RJ45串口设置

            tabpUserParaA.Text = GlobalLangVar.SLang_All_00210191_11; //打印机串口设置

            //====
            txtLbl_ComBaudRate.Text = GlobalLangVar.SLang_All_00210190_12; //x波特率
            // Each block starts from the unsupported state: hint text, disabled list and both
            // flags false. Only a positive lookup below enables anything.
            txtSupport_ComBaudRate.Text = GlobalLangVar.GetLang_Pos_00010003_11(); //x 未支持(不可设置)

            cmbComBaudRate.Enabled = false;
            M_ToGet_ComBaudRate = false;
            M_ToSet_ComBaudRate = false;

            // The list is filled from the dictionary even for an unsupported setting. Such a list
            // still holds items, but it stays disabled and has no selection.
            GlobalCmnDalnerixVar.CurrBriteto.GetRj45ComBaudRateInfo(ref M_DictComBaudRate);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictComBaudRate, cmbComBaudRate);

            // A setting is supported when either the model name or the printer's
            // difference-function name appears, wrapped in commas, in the comma-separated
            // constant. The commas force a whole-entry match: a list ",A1,B2," matches "B2", but
            // it does not match "B" because ",B," does not occur.
            if (GlobalConst.FTN_Rj45ComBaudRate_GetAndSetStyle__01_RIsY_WIsY.Contains("," + M_ModelName + ",")
                || GlobalConst.FTN_Rj45ComBaudRate_GetAndSetStyle__01_RIsY_WIsY.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.ThePrinterDefNameForDifferenceFunction + ",")
                )
            {
                txtSupport_ComBaudRate.Text = GlobalLangVar.SLang_Pos_00010004_11; //x 已支持
                cmbComBaudRate.Enabled = true;
                M_ToGet_ComBaudRate = true;
                M_ToSet_ComBaudRate = true;
            }
            else
            {
                txtSupport_ComBaudRate.Text = GlobalLangVar.SLang_Pos_00010003_11; //x 未支持(不可设置)
                cmbComBaudRate.Enabled = false;
                // Clearing the selection keeps an unsupported list blank.
                cmbComBaudRate.SelectedIndex = -1;
                M_ToGet_ComBaudRate = false;
                M_ToSet_ComBaudRate = false;
            }

            //====
            txtLbl_ComDataBit.Text = GlobalLangVar.SLang_All_00210190_13; //x数据位
            txtSupport_ComDataBit.Text = GlobalLangVar.GetLang_Pos_00010003_11(); //x 未支持(不可设置)

            cmbComDataBit.Enabled = false;
            M_ToGet_ComDataBit = false;
            M_ToSet_ComDataBit = false;

            // Data bits: same order as the baud-rate block (reset, fill from the dictionary, then
            // the comma-delimited lookup), with its own constant.
            GlobalCmnDalnerixVar.CurrBriteto.GetRj45ComDataBitInfo(ref M_DictComDataBit);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictComDataBit, cmbComDataBit);

            if (GlobalConst.FTN_Rj45ComDataBit_GetAndSetStyle__01_RIsY_WIsY.Contains("," + M_ModelName + ",")
                || GlobalConst.FTN_Rj45ComDataBit_GetAndSetStyle__01_RIsY_WIsY.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.ThePrinterDefNameForDifferenceFunction + ",")
                )
            {
                txtSupport_ComDataBit.Text = GlobalLangVar.SLang_Pos_00010004_11; //x 已支持
                cmbComDataBit.Enabled = true;
                M_ToGet_ComDataBit = true;
                M_ToSet_ComDataBit = true;
            }
            else
            {
                txtSupport_ComDataBit.Text = GlobalLangVar.SLang_Pos_00010003_11; //x 未支持(不可设置)
                cmbComDataBit.Enabled = false;
                cmbComDataBit.SelectedIndex = -1;
                M_ToGet_ComDataBit = false;
                M_ToSet_ComDataBit = false;
            }

            //====
            txtLbl_ComStopBit.Text = GlobalLangVar.SLang_All_00210190_14; //x停止位
            txtSupport_ComStopBit.Text = GlobalLangVar.GetLang_Pos_00010003_11(); //x 未支持(不可设置)

            cmbComStopBit.Enabled = false;
            M_ToGet_ComStopBit = false;
            M_ToSet_ComStopBit = false;

            // Stop bits: same sequence as above, with its own dictionary and support constant.
            GlobalCmnDalnerixVar.CurrBriteto.GetRj45ComStopBitInfo(ref M_DictComStopBit);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictComStopBit, cmbComStopBit);

            if (GlobalConst.FTN_Rj45ComStopBit_GetAndSetStyle__01_RIsY_WIsY.Contains("," + M_ModelName + ",")
                || GlobalConst.FTN_Rj45ComStopBit_GetAndSetStyle__01_RIsY_WIsY.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.ThePrinterDefNameForDifferenceFunction + ",")
                )
            {
                txtSupport_ComStopBit.Text = GlobalLangVar.SLang_Pos_00010004_11; //x 已支持
                cmbComStopBit.Enabled = true;
                M_ToGet_ComStopBit = true;
                M_ToSet_ComStopBit = true;
            }
            else
            {
                txtSupport_ComStopBit.Text = GlobalLangVar.SLang_Pos_00010003_11; //x 未支持(不可设置)
                cmbComStopBit.Enabled = false;
                cmbComStopBit.SelectedIndex = -1;
                M_ToGet_ComStopBit = false;
                M_ToSet_ComStopBit = false;
            }

            //====
            txtLbl_ComParityCheck.Text = GlobalLangVar.SLang_All_00210190_15; //x奇偶校验
            txtSupport_ComParityCheck.Text = GlobalLangVar.GetLang_Pos_00010003_11(); //x 未支持(不可设置)

            cmbComParityCheck.Enabled = false;
            M_ToGet_ComParityCheck = false;
            M_ToSet_ComParityCheck = false;

            // Parity: same sequence, so its list is enabled only on a whole-entry match in its
            // constant.
            GlobalCmnDalnerixVar.CurrBriteto.GetRj45ComParityCheckInfo(ref M_DictComParityCheck);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictComParityCheck, cmbComParityCheck);

            if (GlobalConst.FTN_Rj45ComParityCheck_GetAndSetStyle__01_RIsY_WIsY.Contains("," + M_ModelName + ",")
                || GlobalConst.FTN_Rj45ComParityCheck_GetAndSetStyle__01_RIsY_WIsY.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.ThePrinterDefNameForDifferenceFunction + ",")
                )
            {
                txtSupport_ComParityCheck.Text = GlobalLangVar.SLang_Pos_00010004_11; //x 已支持
                cmbComParityCheck.Enabled = true;
                M_ToGet_ComParityCheck = true;
                M_ToSet_ComParityCheck = true;
            }
            else
            {
                txtSupport_ComParityCheck.Text = GlobalLangVar.SLang_Pos_00010003_11; //x 未支持(不可设置)
                cmbComParityCheck.Enabled = false;
                cmbComParityCheck.SelectedIndex = -1;
                M_ToGet_ComParityCheck = false;
                M_ToSet_ComParityCheck = false;
            }

            //====
            txtLbl_ComFlowControl.Text = GlobalLangVar.SLang_All_00210190_16; //x流控
            txtSupport_ComFlowControl.Text = GlobalLangVar.GetLang_Pos_00010003_11(); //x 未支持(不可设置)

            cmbComFlowControl.Enabled = false;
            M_ToGet_ComFlowControl = false;
            M_ToSet_ComFlowControl = false;

            // Flow control: the last of the five blocks. After it, every flag that SetShow1 reads
            // has been decided.
            GlobalCmnDalnerixVar.CurrBriteto.GetRj45ComFlowControlInfo(ref M_DictComFlowControl);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictComFlowControl, cmbComFlowControl);

            if (GlobalConst.FTN_Rj45ComFlowControl_GetAndSetStyle__01_RIsY_WIsY.Contains("," + M_ModelName + ",")
                || GlobalConst.FTN_Rj45ComFlowControl_GetAndSetStyle__01_RIsY_WIsY.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.ThePrinterDefNameForDifferenceFunction + ",")
                )
            {
                txtSupport_ComFlowControl.Text = GlobalLangVar.SLang_Pos_00010004_11; //x 已支持
                cmbComFlowControl.Enabled = true;
                M_ToGet_ComFlowControl = true;
                M_ToSet_ComFlowControl = true;
            }
            else
            {
                txtSupport_ComFlowControl.Text = GlobalLangVar.SLang_Pos_00010003_11; //x 未支持(不可设置)
                cmbComFlowControl.Enabled = false;
                cmbComFlowControl.SelectedIndex = -1;
                M_ToGet_ComFlowControl = false;
                M_ToSet_ComFlowControl = false;
            }

            //====
            btnGet.Text = GlobalLangVar.SLang_Pos_00030002_11; //x读取
            btnSet.Text = GlobalLangVar.SLang_Pos_00010024_11; //x设置
        }
        //================================================================
        //================================================================
        public FormBritetoComSet_Pos_IntKey_TP80BR()
        {
            // Only builds the controls. Captions, support flags and list contents wait for the
            // Load handler, which relies on SetPrinter having been called in between.
            InitializeComponent();
        }
        //================================================================
        private void FormBritetoComSet_Load(object sender, EventArgs e)
        {
            // The order matters: InitLanguage sets the flags that SetShow1 reads for button state.
            // The timer is started last, so the first read happens after Load has finished.
            Init1();
            InitLanguage();
            SetShow1();

            tmGet.Enabled = true;
            return;
        }
        //================================================================
        //================================================================
        private void Action_DoRead(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            // Without a printer, nothing is read and the lists stay unselected.
            if (tmpfBritetoObj == null) { return; }

            // The initial port state is recorded so that the finally block closes only a port
            // opened here, leaving an existing open connection as it was.
            bool tmpIsOpenPort = tmpfBritetoObj.IsPortOpen;
            bool tmpIsAutoClosePort = false;

            string tmpStrTemp1 = "";
            //============
            bool tmpIsAllOK = true;
            // Success and failure counts cover only the supported settings that were attempted.
            // Together with tmpIsAllOK they decide whether the final success tip is shown.
            int tmpt1SCount = 0;
            int tmpt1FCount = 0;
            //====
            string tmpTipLog = "";
            //============
            string tmpRead08Value = "";
            // DictValue2Caption reports here how many dictionary entries matched. Only exactly one
            // match selects a list item.
            int tmpCaption2Value_OutLen = 0;
            string tmpCaption2Value_OutRet = "";
            //====
            string tmpRead03_Cn_ValOut = "";
            string tmpRead03_Cn_ValOut08 = "";
            //====
            string tmpRead04_Cn_ValOut = "";
            string tmpRead04_Cn_ValOut08 = "";
            //====
            string tmpRead05_Cn_ValOut = "";
            string tmpRead05_Cn_ValOut08 = "";
            //====
            string tmpRead06_Cn_ValOut = "";
            string tmpRead06_Cn_ValOut08 = "";

            try
            {
                try
                {
                    if (!tmpIsOpenPort)
                    {
                        tmpIsAutoClosePort = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    SetTip1("");


                    //====
                    if (M_ToGet_ComBaudRate)
                    {
                        // The status line names the setting before the blocking call. tmpStrTemp1
                        // is then passed by ref to the getter, so after the call its content is
                        // whatever the getter left there.
                        tmpStrTemp1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16
                                        , "{0}", GlobalLangVar.SLang_All_00210190_12); //读取 {0}
                        SetTip1(tmpStrTemp1);

                        // Baud rate is read with the Int32 key into its own variable. The other
                        // four settings use the Int08 key.
                        if (GlobalDevBriteto.GetRj45ComBaudRate(GlobalConstVar.CV_NumKey_Int32, ref tmpRead08Value, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpStrTemp1))
                        {
                            tmpt1SCount = tmpt1SCount + 1;

                            tmpCaption2Value_OutRet = GlobalCmnDalnerixVar.DictValue2Caption(tmpRead08Value, M_DictComBaudRate, ref tmpCaption2Value_OutLen);
                            // When the value maps to zero or several captions, the list keeps the
                            // selection cleared by SetShow_Part_BeforeGet. An unknown value
                            // therefore shows as blank, not as a stale choice.
                            if (tmpCaption2Value_OutLen == 1)
                            {
                                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbComBaudRate, tmpCaption2Value_OutRet);
                            }
                        }
                        else
                        {
                            // A failed read does not stop the sequence, and the remaining settings
                            // are still tried. Each failure line is appended to tmpTipLog, which
                            // becomes one combined message.
                            tmpIsAllOK = false;
                            tmpt1FCount = tmpt1FCount + 1;
                            tmpStrTemp1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11
                                            , "{0}", GlobalLangVar.SLang_All_00210190_12); //x读取 {0} 失败
                            SetTip1(tmpStrTemp1);
                            tmpTipLog = GlobalCmnVar.AddStrWithNewLine(tmpTipLog, tmpStrTemp1);
                        }
                    }

                    //====
                    if (M_ToGet_ComDataBit)
                    {
                        tmpStrTemp1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16
                                        , "{0}", GlobalLangVar.SLang_All_00210190_13); //读取 {0}
                        SetTip1(tmpStrTemp1);

                        // Data bits, like the three settings after it, are read with the Int08 key
                        // and mapped to a caption through its dictionary.
                        if (GlobalDevBriteto.GetRj45ComDataBit(GlobalConstVar.CV_NumKey_Int08, ref tmpRead03_Cn_ValOut08, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpStrTemp1))
                        {
                            tmpt1SCount = tmpt1SCount + 1;

                            tmpRead03_Cn_ValOut = GlobalCmnDalnerixVar.DictValue2Caption(tmpRead03_Cn_ValOut08, M_DictComDataBit, ref tmpCaption2Value_OutLen);
                            if (tmpCaption2Value_OutLen == 1)
                            {
                                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbComDataBit, tmpRead03_Cn_ValOut);
                            }
                        }
                        else
                        {
                            tmpIsAllOK = false;
                            tmpt1FCount = tmpt1FCount + 1;
                            tmpStrTemp1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11
                                            , "{0}", GlobalLangVar.SLang_All_00210190_13); //x读取 {0} 失败
                            SetTip1(tmpStrTemp1);
                            tmpTipLog = GlobalCmnVar.AddStrWithNewLine(tmpTipLog, tmpStrTemp1);
                        }
                    }

                    //====
                    if (M_ToGet_ComStopBit)
                    {
                        tmpStrTemp1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16
                                        , "{0}", GlobalLangVar.SLang_All_00210190_14); //读取 {0}
                        SetTip1(tmpStrTemp1);

                        // Stop bits follow the same read, map and select-on-single-match steps.
                        if (GlobalDevBriteto.GetRj45ComStopBit(GlobalConstVar.CV_NumKey_Int08, ref tmpRead04_Cn_ValOut08, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpStrTemp1))
                        {
                            tmpt1SCount = tmpt1SCount + 1;

                            tmpRead04_Cn_ValOut = GlobalCmnDalnerixVar.DictValue2Caption(tmpRead04_Cn_ValOut08, M_DictComStopBit, ref tmpCaption2Value_OutLen);
                            if (tmpCaption2Value_OutLen == 1)
                            {
                                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbComStopBit, tmpRead04_Cn_ValOut);
                            }
                        }
                        else
                        {
                            tmpIsAllOK = false;
                            tmpt1FCount = tmpt1FCount + 1;
                            tmpStrTemp1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11
                                            , "{0}", GlobalLangVar.SLang_All_00210190_14); //x读取 {0} 失败
                            SetTip1(tmpStrTemp1);
                            tmpTipLog = GlobalCmnVar.AddStrWithNewLine(tmpTipLog, tmpStrTemp1);
                        }
                    }

                    //====
                    if (M_ToGet_ComParityCheck)
                    {
                        tmpStrTemp1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16
                                        , "{0}", GlobalLangVar.SLang_All_00210190_15); //读取 {0}
                        SetTip1(tmpStrTemp1);

                        // Parity: a failure here adds a line to the log, and the method still goes
                        // on to flow control.
                        if (GlobalDevBriteto.GetRj45ComParityCheck(GlobalConstVar.CV_NumKey_Int08, ref tmpRead05_Cn_ValOut08, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpStrTemp1))
                        {
                            tmpt1SCount = tmpt1SCount + 1;

                            tmpRead05_Cn_ValOut = GlobalCmnDalnerixVar.DictValue2Caption(tmpRead05_Cn_ValOut08, M_DictComParityCheck, ref tmpCaption2Value_OutLen);
                            if (tmpCaption2Value_OutLen == 1)
                            {
                                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbComParityCheck, tmpRead05_Cn_ValOut);
                            }
                        }
                        else
                        {
                            tmpIsAllOK = false;
                            tmpt1FCount = tmpt1FCount + 1;
                            tmpStrTemp1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11
                                            , "{0}", GlobalLangVar.SLang_All_00210190_15); //x读取 {0} 失败
                            SetTip1(tmpStrTemp1);
                            tmpTipLog = GlobalCmnVar.AddStrWithNewLine(tmpTipLog, tmpStrTemp1);
                        }
                    }

                    //====
                    if (M_ToGet_ComFlowControl)
                    {
                        tmpStrTemp1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16
                                        , "{0}", GlobalLangVar.SLang_All_00210190_16); //读取 {0}
                        SetTip1(tmpStrTemp1);

                        // Flow control is the last read. Its result is applied before the finally
                        // block releases the port.
                        if (GlobalDevBriteto.GetRj45ComFlowControl(GlobalConstVar.CV_NumKey_Int08, ref tmpRead06_Cn_ValOut08, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpStrTemp1))
                        {
                            tmpt1SCount = tmpt1SCount + 1;

                            tmpRead06_Cn_ValOut = GlobalCmnDalnerixVar.DictValue2Caption(tmpRead06_Cn_ValOut08, M_DictComFlowControl, ref tmpCaption2Value_OutLen);
                            if (tmpCaption2Value_OutLen == 1)
                            {
                                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbComFlowControl, tmpRead06_Cn_ValOut);
                            }
                        }
                        else
                        {
                            tmpIsAllOK = false;
                            tmpt1FCount = tmpt1FCount + 1;
                            tmpStrTemp1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11
                                            , "{0}", GlobalLangVar.SLang_All_00210190_16); //x读取 {0} 失败
                            SetTip1(tmpStrTemp1);
                            tmpTipLog = GlobalCmnVar.AddStrWithNewLine(tmpTipLog, tmpStrTemp1);
                        }
                    }
                }
                finally
                {
                    // This runs on every exit from the inner try, including an exception, so a
                    // port opened by this method is closed again.
                    if (tmpIsAutoClosePort)
                    {
                        tmpfBritetoObj.ClosePort();
                    }

                    // The success tip needs at least one read attempted and none failed. For
                    // example, three supported settings all read give 3 successes and 0 failures,
                    // so the tip shows. With nothing supported the count stays 0 and the status
                    // stays blank.
                    if (tmpIsAllOK && (tmpt1SCount > 0) && (tmpt1FCount == 0))
                    {
                        SetTip1(GlobalLangVar.SLang_All_00210099_53); //x读取成功
                    }
                }
                // Failures are shown in a single dialog, one line per failed setting, after the
                // port has been released.
                if (!string.IsNullOrEmpty(tmpTipLog))
                {
                    GlobalCmnVar.ShowDefMsg(tmpTipLog);
                }
            }
            catch (Exception ex)
            {
                // An exception from opening the port or from a device call skips the remaining
                // reads. The dialog shows the failure template with "{0}" emptied, plus an
                // error-number string built from the exception message.
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11, "{0}", "")
                                        + GlobalCmnVar.GetErrNoStr("20200811_114101", ex.Message));
            }
        }
        //================================================================
        private void SetShow_Part_BeforeGet()
        {
            // Clears the status line and every selection before a read, so a setting that fails or
            // maps to no caption shows up blank.
            SetTip1("");

            cmbComBaudRate.SelectedIndex = -1;
            cmbComDataBit.SelectedIndex = -1;
            cmbComStopBit.SelectedIndex = -1;
            cmbComParityCheck.SelectedIndex = -1;
            cmbComFlowControl.SelectedIndex = -1;

        }
        //================================================================
        private void btnGet_Click(object sender, EventArgs e)
        {
            // The button repeats the same clear-then-read steps as the one-time timer tick.
            SetShow_Part_BeforeGet();

            Action_DoRead(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
        }
        //================================================================

        private bool Action_CheckData(ref string tmpfTip1)
        {
            // tmpNo00 stays 0, so this always returns true with an empty tip, and btnSet_Click
            // always goes on to the write.
            bool tmpIsOK = false;
            //====
            int tmpNo00 = 0;
            //====
            tmpfTip1 = "";
            if (tmpNo00 == 0)
            {//
                tmpIsOK = true;
            }
            return tmpIsOK;
        }
        //================================================================
        private bool Action_DoWrite(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1)
        {
            bool tmpIsOK = false;
            string tmpMsg1 = "";
            tmpfTip1 = "";

            // A missing printer returns false with an empty tip, so btnSet_Click returns without
            // showing any message.
            if (tmpfBritetoObj == null) { return false; }

            // The same open-only-if-closed rule as in Action_DoRead: the finally block closes the
            // port only when this method opened it.
            bool tmpIsOpenPort = tmpfBritetoObj.IsPortOpen;
            bool tmpIsAutoClosePort = false;

            //============
            bool tmpIsAllOK = true;
            int tmpt1SCount = 0;
            int tmpt1FCount = 0;
            //====
            string tmpTipLog = "";
            //============
            string tmpCaption2Value_OutRet = "";
            int tmpCaption2Value_OutLen = 0;
            //====
            string tmpWrite04_Cn_ValOut08 = "";
            //====
            string tmpStrTemp00 = "";

            try
            {
                try
                {
                    if (!tmpIsOpenPort)
                    {
                        tmpIsAutoClosePort = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    // The unlock is sent once, after the port is open and before any setting is
                    // written. Its message lands in tmpMsg1, which later steps overwrite.
                    GlobalDevBriteto.DOUnlockPara(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpMsg1);

                    SetTip1("");

                    //====
                    if (M_ToSet_ComBaudRate)
                    {
                        tmpCaption2Value_OutRet = cmbComBaudRate.Text;
                        // The list's current text is mapped back to a device value. A write
                        // happens only on exactly one match. A blank list or a caption without a
                        // single match is skipped and counts as neither success nor failure.
                        tmpWrite04_Cn_ValOut08 = GlobalCmnDalnerixVar.DictCaption2Value(cmbComBaudRate.Text, M_DictComBaudRate, ref tmpCaption2Value_OutLen);
                        if (tmpCaption2Value_OutLen == 1)
                        {
                            tmpMsg1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210208_16
                                                                    , "{0}", GlobalLangVar.SLang_All_00210190_12); //写入 {0}
                            SetTip1(tmpMsg1);

                            tmpStrTemp00 = tmpWrite04_Cn_ValOut08;
                            // Baud rate is written with the Int32 key. The four settings below use
                            // the Int08 key, matching how each is read.
                            if (GlobalDevBriteto.SetRj45ComBaudRate(GlobalConstVar.CV_NumKey_Int32, tmpStrTemp00, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpMsg1))
                            {
                                tmpt1SCount++;
                            }
                            else
                            {
                                // A failed write is logged and counted, and the remaining settings
                                // are still written.
                                tmpIsAllOK = false;
                                tmpt1FCount++;
                                tmpMsg1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010013_11
                                                                        , "{0}", GlobalLangVar.SLang_All_00210190_12); //写入 {0} 失败
                                SetTip1(tmpMsg1);
                                tmpTipLog = GlobalCmnVar.AddStrWithNewLine(tmpTipLog, tmpMsg1);
                            }
                        }
                    }

                    //====
                    if (M_ToSet_ComDataBit)
                    {
                        tmpCaption2Value_OutRet = cmbComDataBit.Text;
                        tmpWrite04_Cn_ValOut08 = GlobalCmnDalnerixVar.DictCaption2Value(cmbComDataBit.Text, M_DictComDataBit, ref tmpCaption2Value_OutLen);
                        if (tmpCaption2Value_OutLen == 1)
                        {
                            tmpMsg1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210208_16
                                                                    , "{0}", GlobalLangVar.SLang_All_00210190_13); //写入 {0}
                            SetTip1(tmpMsg1);

                            tmpStrTemp00 = tmpWrite04_Cn_ValOut08;
                            // Data bits are written only when the selected caption maps to one
                            // value, as with baud rate.
                            if (GlobalDevBriteto.SetRj45ComDataBit(GlobalConstVar.CV_NumKey_Int08, tmpStrTemp00, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpMsg1))
                            {
                                tmpt1SCount++;
                            }
                            else
                            {
                                tmpIsAllOK = false;
                                tmpt1FCount++;
                                tmpMsg1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010013_11
                                                                        , "{0}", GlobalLangVar.SLang_All_00210190_13); //写入 {0} 失败
                                SetTip1(tmpMsg1);
                                tmpTipLog = GlobalCmnVar.AddStrWithNewLine(tmpTipLog, tmpMsg1);
                            }
                        }
                    }

                    //====
                    if (M_ToSet_ComStopBit)
                    {
                        tmpCaption2Value_OutRet = cmbComStopBit.Text;
                        tmpWrite04_Cn_ValOut08 = GlobalCmnDalnerixVar.DictCaption2Value(cmbComStopBit.Text, M_DictComStopBit, ref tmpCaption2Value_OutLen);
                        if (tmpCaption2Value_OutLen == 1)
                        {
                            tmpMsg1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210208_16
                                                                    , "{0}", GlobalLangVar.SLang_All_00210190_14); //写入 {0}
                            SetTip1(tmpMsg1);

                            tmpStrTemp00 = tmpWrite04_Cn_ValOut08;
                            // Stop bits use the same caption-to-value step. Their value goes
                            // through tmpStrTemp00 like the others.
                            if (GlobalDevBriteto.SetRj45ComStopBit(GlobalConstVar.CV_NumKey_Int08, tmpStrTemp00, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpMsg1))
                            {
                                tmpt1SCount++;
                            }
                            else
                            {
                                tmpIsAllOK = false;
                                tmpt1FCount++;
                                tmpMsg1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010013_11
                                                                        , "{0}", GlobalLangVar.SLang_All_00210190_14); //写入 {0} 失败
                                SetTip1(tmpMsg1);
                                tmpTipLog = GlobalCmnVar.AddStrWithNewLine(tmpTipLog, tmpMsg1);
                            }
                        }
                    }

                    //====
                    if (M_ToSet_ComParityCheck)
                    {
                        tmpCaption2Value_OutRet = cmbComParityCheck.Text;
                        tmpWrite04_Cn_ValOut08 = GlobalCmnDalnerixVar.DictCaption2Value(cmbComParityCheck.Text, M_DictComParityCheck, ref tmpCaption2Value_OutLen);
                        if (tmpCaption2Value_OutLen == 1)
                        {
                            tmpMsg1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210208_16
                                                                    , "{0}", GlobalLangVar.SLang_All_00210190_15); //写入 {0}
                            SetTip1(tmpMsg1);

                            tmpStrTemp00 = tmpWrite04_Cn_ValOut08;
                            // Parity: a failure here adds a line to the combined log and does not
                            // abort flow control.
                            if (GlobalDevBriteto.SetRj45ComParityCheck(GlobalConstVar.CV_NumKey_Int08, tmpStrTemp00, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpMsg1))
                            {
                                tmpt1SCount++;
                            }
                            else
                            {
                                tmpIsAllOK = false;
                                tmpt1FCount++;
                                tmpMsg1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010013_11
                                                                        , "{0}", GlobalLangVar.SLang_All_00210190_15); //写入 {0} 失败
                                SetTip1(tmpMsg1);
                                tmpTipLog = GlobalCmnVar.AddStrWithNewLine(tmpTipLog, tmpMsg1);
                            }
                        }
                    }

                    //====
                    if (M_ToSet_ComFlowControl)
                    {
                        tmpCaption2Value_OutRet = cmbComFlowControl.Text;
                        tmpWrite04_Cn_ValOut08 = GlobalCmnDalnerixVar.DictCaption2Value(cmbComFlowControl.Text, M_DictComFlowControl, ref tmpCaption2Value_OutLen);
                        if (tmpCaption2Value_OutLen == 1)
                        {
                            tmpMsg1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210208_16
                                                                    , "{0}", GlobalLangVar.SLang_All_00210190_16); //写入 {0}
                            SetTip1(tmpMsg1);

                            tmpStrTemp00 = tmpWrite04_Cn_ValOut08;
                            // Flow control is the last write before the parameter area is saved.
                            if (GlobalDevBriteto.SetRj45ComFlowControl(GlobalConstVar.CV_NumKey_Int08, tmpStrTemp00, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpMsg1))
                            {
                                tmpt1SCount++;
                            }
                            else
                            {
                                tmpIsAllOK = false;
                                tmpt1FCount++;
                                tmpMsg1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010013_11
                                                                        , "{0}", GlobalLangVar.SLang_All_00210190_16); //写入 {0} 失败
                                SetTip1(tmpMsg1);
                                tmpTipLog = GlobalCmnVar.AddStrWithNewLine(tmpTipLog, tmpMsg1);
                            }
                        }
                    }

                    // The save is sent once after all the writes, whether or not any of them
                    // failed, so successful writes are stored even when another setting failed.
                    GlobalDevBriteto.DoSaveParamZone(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpMsg1);

                    //====
                    tmpIsOK = true;
                }
                finally
                {
                    // The port is closed in the finally block, so it is released even when a write
                    // or the save throws.
                    if (tmpIsAutoClosePort)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }

                // Same success rule as reading: at least one write attempted and none failed. This
                // is checked after the port is closed.
                if (tmpIsAllOK && (tmpt1SCount > 0) && (tmpt1FCount == 0))
                {
                    SetTip1(GlobalLangVar.SLang_All_00210099_55); //x写入成功
                }
                if (!string.IsNullOrEmpty(tmpTipLog))
                {
                    GlobalCmnVar.ShowDefMsg(tmpTipLog);
                }
            }
            catch (Exception ex)
            {
                // On an exception the message is returned through tmpfTip1 instead of being shown
                // here. btnSet_Click shows it and skips the re-read and reset.
                string tmpErrMsg = GlobalLangVar.SLang_All_00010013_11;
                tmpErrMsg = GlobalCmnVar.StringFullReplace(tmpErrMsg, "{0}", "");
                tmpErrMsg += GlobalCmnVar.GetErrNoStr("20200811_134401", ex.Message);
                tmpfTip1 = tmpErrMsg;
            }
            // Returns true whenever the try block completes without an exception. Individual write
            // failures reach the user through the message box, not through this value, so
            // btnSet_Click still re-reads and resets the printer.
            return tmpIsOK;
        }

        //================================================================
        private void btnSet_Click(object sender, EventArgs e)
        {
            // This one variable receives the tip from both the validation step and the write step.
            string tmpStrTip1 = "";
            string tmpTip1MsgBox = "";
            //====
            SetTip1("");

            //====
            if (!Action_CheckData(ref tmpStrTip1))
            {
                // A blank tip suppresses the dialog, so a false result with no text ends the click
                // silently.
                if (tmpStrTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(tmpStrTip1);
                }
                return;
            }

            //====
            if (!Action_DoWrite(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpStrTip1))
            {
                if (tmpStrTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(tmpStrTip1);
                }
                return;
            }


            //==========
            System.Threading.Thread.Sleep(100);

            // Runs only after Action_DoWrite returned true, following the 100 ms pause that blocks
            // the UI thread. The printer's data is re-read before the reset command is sent.
            M_BritetoObj.ReadOldData();

            M_BritetoGdsObj.DoActive(PrinterGDS.DO_reset_printer); // 立刻生效


            //====
            tmpTip1MsgBox = GlobalLangVar.SLang_All_00210097_11; //x设置成功
            // The template's "[{0}]" placeholder is removed entirely rather than filled in, and
            // the result goes to the status line, not a dialog.
            tmpTip1MsgBox = GlobalCmnVar.StringFullReplace(tmpTip1MsgBox, "[{0}]", "");
            SetTip1(tmpTip1MsgBox);
            return;
        }
    }
}

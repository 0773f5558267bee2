/*
 * Lets the user read and write five serial-port settings of a printer (baud rate, data bits, stop
 * bits, parity, flow control), with one combo box per setting. SetPrinter supplies the printer and
 * two helper objects built from it. On Load, InitLanguage fills each combo from an option
 * dictionary and decides per model whether that setting is handled, SetShow1 enables the buttons
 * to match, and a one-shot timer starts the first read. Reading and writing open the port only if
 * it was closed, walk the enabled settings in a fixed order, convert between device values and
 * combo captions through the dictionaries, count successes and failures, and then close the port.
 * Progress goes to the status bar, and collected failure messages go to one message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using BRITETO.Printer;
using BRITETO.Printer.Settings;

namespace BRITETO.Printer.Settings
{
    public partial class FormBritetoComSet : Form
    {
        /// <summary>
        /// Copied from the printer in SetPrinter. InitLanguage tests it against each per-setting
        /// model list, so SetPrinter has to run before the form loads.
        /// </summary>
        private string M_ModelName = "";
        /// <summary>
        /// One option dictionary per setting, filled in InitLanguage by the matching GetCom...Info
        /// call. Each one feeds its combo's items and converts in both directions: device value to
        /// caption when reading, caption to device value when writing.
        /// </summary>
        private Dictionary<string, string> M_DictComBaudRate = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictComDataBit = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictComStopBit = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictComParityCheck = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictComFlowControl = new Dictionary<string, string>();

        /// <summary>
        /// All three come from the same printer in SetPrinter and are passed together to every
        /// GlobalDevBriteto call. The GDS and Command_Key objects are rebuilt whenever SetPrinter
        /// is called again.
        /// </summary>
        private BasePrinter M_BritetoObj;
        private PrinterGDS M_BritetoGdsObj;
        private Command_Key M_BritetoCmkObj;

        /// <summary>
        /// Per-setting switches for whether Action_DoRead and Action_DoWrite touch that setting.
        /// InitLanguage always sets the Get and Set flag of a setting to the same value, so the two
        /// buttons are enabled or disabled together.
        /// </summary>
        private bool M_ToGet_ComBaudRate;
        private bool M_ToSet_ComBaudRate;
        private bool M_ToGet_ComDataBit;
        private bool M_ToSet_ComDataBit;
        private bool M_ToGet_ComStopBit;
        private bool M_ToSet_ComStopBit;
        private bool M_ToGet_ComParityCheck;
        private bool M_ToSet_ComParityCheck;
        private bool M_ToGet_ComFlowControl;
        private bool M_ToSet_ComFlowControl;
        
        /// <summary>
        /// Has to be called before the form is shown. Load runs InitLanguage, which reads
        /// M_ModelName, and the first timer tick reads from these objects.
        /// </summary>
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
            M_BritetoGdsObj = new PrinterGDS(tmpfPrint);
            M_BritetoCmkObj = new Command_Key(tmpfPrint);

            M_ModelName = M_BritetoObj.ModelName;
        }

        /// <summary>
        /// Starting point for SetShow1: both buttons off, then each one is turned back on only if
        /// some flag asks for it.
        /// </summary>
        private void SetShow1_SetAllEnabledToN()
        {
            btnGet.Enabled = false;
            btnSet.Enabled = false;
        }

        /// <summary>
        /// Uses the flags set by InitLanguage, so Load calls it after InitLanguage. If the model
        /// supports none of the five settings, both buttons stay disabled.
        /// </summary>
        private void SetShow1()
        {
            SetShow1_SetAllEnabledToN();

            if (M_ToGet_ComBaudRate || M_ToGet_ComDataBit || M_ToGet_ComStopBit || M_ToGet_ComParityCheck || M_ToGet_ComFlowControl)
            {
                btnGet.Enabled = true;
            }

            if (M_ToSet_ComBaudRate || M_ToSet_ComDataBit || M_ToSet_ComStopBit || M_ToSet_ComParityCheck || M_ToSet_ComFlowControl)
            {
                btnSet.Enabled = true;
            }
        }

        /// <summary>
        /// Every progress and result message in the form passes through here.
        /// </summary>
        private void SetTip1(string tmpfTssTip)
        {
            toolStripStatusLabelA.Text = tmpfTssTip;
            // Refresh repaints the strip at once. The reads and writes run on the UI thread and
            // block the message loop, so without it the tip would not appear until the operation
            // ended.
            statusStripA.Refresh();
        }

        /// <summary>
        /// Fires once after Load. The timer is switched off first so that the read is not repeated
        /// on later ticks. The Designer sets no Interval, so the WinForms default of 100 ms
        /// applies.
        /// </summary>
        private void tmGet_Tick(object sender, EventArgs e)
        {
            tmGet.Enabled = false;
            // Clears the combos before the read, so any setting that fails or returns an unknown
            // value shows blank rather than a stale choice.
            SetShow_Part_BeforeGet();
            Action_DoRead(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
        }

        private void Init1()
        {
        }

        public FormBritetoComSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters. InitLanguage sets the flags that SetShow1 reads, and the timer starts
        /// only after both, so the automatic read sees the final flags.
        /// </summary>
        private void FormBritetoComSet_Load(object sender, EventArgs e)
        {
            Init1();
            InitLanguage();
            SetShow1();
            tmGet.Enabled = true;
        }

        /// <summary>
        /// Sets the localized captions, then handles the five settings the same way. Each one is
        /// first reset to disabled with both flags off, its combo is filled from its dictionary,
        /// and only then is the model's membership checked to enable it.
        /// </summary>
        public void InitLanguage()
        {
            this.Text = GlobalLangVar.SLang_All_00210191_11;
            tabpUserParaA.Text = GlobalLangVar.SLang_All_00210191_11;

            txtLbl_ComBaudRate.Text = GlobalLangVar.SLang_All_00210190_12;
            // This placeholder is always replaced in the if or else branch below. It only matters
            // if something between here and there throws.
            txtSupport_ComBaudRate.Text = GlobalLangVar.GetLang_Pos_00010003_11();

            cmbComBaudRate.Enabled = false;
            M_ToGet_ComBaudRate = false;
            M_ToSet_ComBaudRate = false;
            // Fills the dictionary by ref before the combo is built from it. Each setting does
            // this whether or not the model supports it, so even a disabled combo lists the
            // options.
            GlobalCmnDalnerixVar.CurrBriteto.GetComBaudRateInfo(ref M_DictComBaudRate);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictComBaudRate, cmbComBaudRate);
            // The model lists are comma-separated strings. Wrapping the name in commas forces a
            // whole-name match: "A1" is searched as ",A1," and is therefore not found inside
            // ",A10,". This means every name in a list, the first and last included, needs a comma
            // on both sides.
            if (GlobalConst.FTN_ComBaudRate_GetAndSetStyle__01_RIsY_WIsY.Contains("," + M_ModelName + ","))
            {
                txtSupport_ComBaudRate.Text = GlobalLangVar.SLang_Pos_00010004_11;
                cmbComBaudRate.Enabled = true;
                M_ToGet_ComBaudRate = true;
                M_ToSet_ComBaudRate = true;
            }
            else
            {
                txtSupport_ComBaudRate.Text = GlobalLangVar.SLang_Pos_00010003_11;
                cmbComBaudRate.Enabled = false;
                // Clears any selection, so a disabled setting shows no value and never supplies a
                // caption to Action_DoWrite.
                cmbComBaudRate.SelectedIndex = -1;
                M_ToGet_ComBaudRate = false;
                M_ToSet_ComBaudRate = false;
            }

            txtLbl_ComDataBit.Text = GlobalLangVar.SLang_All_00210190_13;
            txtSupport_ComDataBit.Text = GlobalLangVar.GetLang_Pos_00010003_11();

            cmbComDataBit.Enabled = false;
            M_ToGet_ComDataBit = false;
            M_ToSet_ComDataBit = false;
            // Same pattern as the baud rate: reset, fill the dictionary, fill the combo, then
            // enable only for models in the data-bit list.
            GlobalCmnDalnerixVar.CurrBriteto.GetComDataBitInfo(ref M_DictComDataBit);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictComDataBit, cmbComDataBit);
            if (GlobalConst.FTN_ComDataBit_GetAndSetStyle__01_RIsY_WIsY.Contains("," + M_ModelName + ","))
            {
                txtSupport_ComDataBit.Text = GlobalLangVar.SLang_Pos_00010004_11;
                cmbComDataBit.Enabled = true;
                M_ToGet_ComDataBit = true;
                M_ToSet_ComDataBit = true;
            }
            else
            {
                txtSupport_ComDataBit.Text = GlobalLangVar.SLang_Pos_00010003_11;
                cmbComDataBit.Enabled = false;
                cmbComDataBit.SelectedIndex = -1;
                M_ToGet_ComDataBit = false;
                M_ToSet_ComDataBit = false;
            }

            txtLbl_ComStopBit.Text = GlobalLangVar.SLang_All_00210190_14;
            txtSupport_ComStopBit.Text = GlobalLangVar.GetLang_Pos_00010003_11();

            cmbComStopBit.Enabled = false;
            M_ToGet_ComStopBit = false;
            M_ToSet_ComStopBit = false;
            GlobalCmnDalnerixVar.CurrBriteto.GetComStopBitInfo(ref M_DictComStopBit);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictComStopBit, cmbComStopBit);
            // Stop bits use their own model list, so a model can support some of the five settings
            // and not others.
            if (GlobalConst.FTN_ComStopBit_GetAndSetStyle__01_RIsY_WIsY.Contains("," + M_ModelName + ","))
            {
                txtSupport_ComStopBit.Text = GlobalLangVar.SLang_Pos_00010004_11;
                cmbComStopBit.Enabled = true;
                M_ToGet_ComStopBit = true;
                M_ToSet_ComStopBit = true;
            }
            else
            {
                txtSupport_ComStopBit.Text = GlobalLangVar.SLang_Pos_00010003_11;
                cmbComStopBit.Enabled = false;
                cmbComStopBit.SelectedIndex = -1;
                M_ToGet_ComStopBit = false;
                M_ToSet_ComStopBit = false;
            }

            txtLbl_ComParityCheck.Text = GlobalLangVar.SLang_All_00210190_15;
            txtSupport_ComParityCheck.Text = GlobalLangVar.GetLang_Pos_00010003_11();

            cmbComParityCheck.Enabled = false;
            M_ToGet_ComParityCheck = false;
            M_ToSet_ComParityCheck = false;
            GlobalCmnDalnerixVar.CurrBriteto.GetComParityCheckInfo(ref M_DictComParityCheck);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictComParityCheck, cmbComParityCheck);
            // Parity follows the same reset-then-enable sequence with its own dictionary and model
            // list.
            if (GlobalConst.FTN_ComParityCheck_GetAndSetStyle__01_RIsY_WIsY.Contains("," + M_ModelName + ","))
            {
                txtSupport_ComParityCheck.Text = GlobalLangVar.SLang_Pos_00010004_11;
                cmbComParityCheck.Enabled = true;
                M_ToGet_ComParityCheck = true;
                M_ToSet_ComParityCheck = true;
            }
            else
            {
                txtSupport_ComParityCheck.Text = GlobalLangVar.SLang_Pos_00010003_11;
                cmbComParityCheck.Enabled = false;
                cmbComParityCheck.SelectedIndex = -1;
                M_ToGet_ComParityCheck = false;
                M_ToSet_ComParityCheck = false;
            }

            txtLbl_ComFlowControl.Text = GlobalLangVar.SLang_All_00210190_16;
            txtSupport_ComFlowControl.Text = GlobalLangVar.GetLang_Pos_00010003_11();

            cmbComFlowControl.Enabled = false;
            M_ToGet_ComFlowControl = false;
            M_ToSet_ComFlowControl = false;
            GlobalCmnDalnerixVar.CurrBriteto.GetComFlowControlInfo(ref M_DictComFlowControl);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictComFlowControl, cmbComFlowControl);
            // Flow control is the last setting handled. Its flags complete the set that SetShow1
            // checks.
            if (GlobalConst.FTN_ComFlowControl_GetAndSetStyle__01_RIsY_WIsY.Contains("," + M_ModelName + ","))
            {
                txtSupport_ComFlowControl.Text = GlobalLangVar.SLang_Pos_00010004_11;
                cmbComFlowControl.Enabled = true;
                M_ToGet_ComFlowControl = true;
                M_ToSet_ComFlowControl = true;
            }
            else
            {
                txtSupport_ComFlowControl.Text = GlobalLangVar.SLang_Pos_00010003_11;
                cmbComFlowControl.Enabled = false;
                cmbComFlowControl.SelectedIndex = -1;
                M_ToGet_ComFlowControl = false;
                M_ToSet_ComFlowControl = false;
            }

            // The button captions are set here rather than in the Designer, so each localized
            // label is applied at every load.
            btnGet.Text = GlobalLangVar.SLang_Pos_00030002_11;
            btnSet.Text = GlobalLangVar.SLang_Pos_00010024_11;
        }


        /// <summary>
        /// Reads each enabled setting in the order baud rate, data bits, stop bits, parity, flow
        /// control. It shows a progress tip before each one and selects the caption for the
        /// returned value. Failures are gathered in strTip1 and reported once. The device calls use
        /// the M_ fields, which are the same objects passed in by both callers.
        /// </summary>
        private void Action_DoRead(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            // The null test is part of this expression because it runs before the explicit null
            // check below.
            bool tmpIsPortOpen = tmpfBritetoObj != null && tmpfBritetoObj.IsPortOpen;
            bool tmpToGetPortOpen = false;

            string strTip1 = "";

            bool tmpIsRealDo = true;

            int tmpSuccNum = 0;
            int tmpFailNum = 0;

            string sTmpTip = "";

            string strTmpValue = "";
            string strTmpCaption = "";
            int tmpGetSucc = -1;

            string strComBaudRate = "";
            string strComDataBit = "";
            string strComStopBit = "";
            string strComParityCheck = "";
            string strComFlowControl = "";

            // With no printer set, it returns quietly and changes nothing.
            if (tmpfBritetoObj == null)
            {
                return;
            }

            try
            {
                try
                {
                    #region 初始化操作

                    // Records whether this call opened the port, so the finally block closes only
                    // a port it opened itself. A port that was already open is left open.
                    if (!tmpIsPortOpen)
                    {
                        tmpToGetPortOpen = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    SetTip1("");

                    #endregion


                    #region 执行读取

                    if (M_ToGet_ComBaudRate)
                    {
                        // The progress tip is the read template with the setting's label put in
                        // place of {0}. The callee receives sTmpTip by ref and may change it.
                        sTmpTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210190_12);
                        SetTip1(sTmpTip);

                        // Baud rate is read with the Int32 key constant. The other four settings
                        // use Int08.
                        if (GlobalDevBriteto.GetComBaudRate(GlobalConstVar.CV_NumKey_Int32, ref strComBaudRate, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref sTmpTip))
                        {
                            tmpSuccNum = tmpSuccNum + 1;

                            strTmpValue = strComBaudRate;
                            // tmpGetSucc is shared by all five settings and overwritten through
                            // ref each time. Only a result of 1 selects a caption. Any other
                            // result leaves the combo cleared even though the read still counts as
                            // a success.
                            strTmpCaption = GlobalCmnDalnerixVar.DictValue2Caption(strTmpValue, M_DictComBaudRate, ref tmpGetSucc);
                            if (tmpGetSucc == 1)
                            {
                                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbComBaudRate, strTmpCaption);
                            }
                        }
                        else
                        {
                            // On any failure tmpIsRealDo drops to false. It therefore tracks
                            // tmpFailNum == 0, and both are checked before the all-done tip is
                            // shown.
                            tmpIsRealDo = false;
                            tmpFailNum = tmpFailNum + 1;

                            sTmpTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11, "{0}", GlobalLangVar.SLang_All_00210190_12);
                            SetTip1(sTmpTip);

                            // Each failure message is also appended to strTip1 on its own line. If
                            // two settings fail, the message box lists both.
                            strTip1 = GlobalCmnVar.AddStrWithNewLine(strTip1, sTmpTip);
                        }
                    }

                    if (M_ToGet_ComDataBit)
                    {
                        sTmpTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210190_13);
                        SetTip1(sTmpTip);

                        // A read that succeeds raises tmpSuccNum even when its value is missing
                        // from the dictionary and nothing gets selected.
                        if (GlobalDevBriteto.GetComDataBit(GlobalConstVar.CV_NumKey_Int08, ref strComDataBit, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref sTmpTip))
                        {
                            tmpSuccNum = tmpSuccNum + 1;

                            strTmpValue = strComDataBit;
                            strTmpCaption = GlobalCmnDalnerixVar.DictValue2Caption(strTmpValue, M_DictComDataBit, ref tmpGetSucc);
                            if (tmpGetSucc == 1)
                            {
                                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbComDataBit, strTmpCaption);
                            }
                        }
                        else
                        {
                            tmpIsRealDo = false;
                            tmpFailNum = tmpFailNum + 1;

                            sTmpTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11, "{0}", GlobalLangVar.SLang_All_00210190_13);
                            SetTip1(sTmpTip);

                            strTip1 = GlobalCmnVar.AddStrWithNewLine(strTip1, sTmpTip);
                        }
                    }

                    if (M_ToGet_ComStopBit)
                    {
                        sTmpTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210190_14);
                        SetTip1(sTmpTip);

                        if (GlobalDevBriteto.GetComStopBit(GlobalConstVar.CV_NumKey_Int08, ref strComStopBit, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref sTmpTip))
                        {
                            tmpSuccNum = tmpSuccNum + 1;

                            strTmpValue = strComStopBit;
                            strTmpCaption = GlobalCmnDalnerixVar.DictValue2Caption(strTmpValue, M_DictComStopBit, ref tmpGetSucc);
                            if (tmpGetSucc == 1)
                            {
                                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbComStopBit, strTmpCaption);
                            }
                        }
                        else
                        {
                            tmpIsRealDo = false;
                            tmpFailNum = tmpFailNum + 1;

                            sTmpTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11, "{0}", GlobalLangVar.SLang_All_00210190_14);
                            SetTip1(sTmpTip);

                            strTip1 = GlobalCmnVar.AddStrWithNewLine(strTip1, sTmpTip);
                        }
                    }

                    if (M_ToGet_ComParityCheck)
                    {
                        sTmpTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210190_15);
                        SetTip1(sTmpTip);

                        if (GlobalDevBriteto.GetComParityCheck(GlobalConstVar.CV_NumKey_Int08, ref strComParityCheck, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref sTmpTip))
                        {
                            tmpSuccNum = tmpSuccNum + 1;

                            strTmpValue = strComParityCheck;
                            strTmpCaption = GlobalCmnDalnerixVar.DictValue2Caption(strTmpValue, M_DictComParityCheck, ref tmpGetSucc);
                            if (tmpGetSucc == 1)
                            {
                                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbComParityCheck, strTmpCaption);
                            }
                        }
                        else
                        {
                            tmpIsRealDo = false;
                            tmpFailNum = tmpFailNum + 1;

                            sTmpTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11, "{0}", GlobalLangVar.SLang_All_00210190_15);
                            SetTip1(sTmpTip);

                            strTip1 = GlobalCmnVar.AddStrWithNewLine(strTip1, sTmpTip);
                        }
                    }

                    if (M_ToGet_ComFlowControl)
                    {
                        sTmpTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210190_16);
                        SetTip1(sTmpTip);

                        if (GlobalDevBriteto.GetComFlowControl(GlobalConstVar.CV_NumKey_Int08, ref strComFlowControl, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref sTmpTip))
                        {
                            tmpSuccNum = tmpSuccNum + 1;

                            strTmpValue = strComFlowControl;
                            strTmpCaption = GlobalCmnDalnerixVar.DictValue2Caption(strTmpValue, M_DictComFlowControl, ref tmpGetSucc);
                            if (tmpGetSucc == 1)
                            {
                                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbComFlowControl, strTmpCaption);
                            }
                        }
                        else
                        {
                            tmpIsRealDo = false;
                            tmpFailNum = tmpFailNum + 1;

                            sTmpTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11, "{0}", GlobalLangVar.SLang_All_00210190_16);
                            SetTip1(sTmpTip);

                            strTip1 = GlobalCmnVar.AddStrWithNewLine(strTip1, sTmpTip);
                        }
                    }

                    #endregion

                }
                finally
                {
                    // Runs even when a read throws, so a port opened by this call is always
                    // closed.
                    if (tmpToGetPortOpen)
                    {
                        tmpfBritetoObj.ClosePort();
                    }


                    // The all-read tip is shown only if at least one setting was attempted and
                    // none failed. If every flag is off, the status bar stays empty.
                    if (tmpIsRealDo)
                    {
                        if (tmpSuccNum > 0)
                        {
                            if (tmpFailNum == 0)
                            {
                                SetTip1(GlobalLangVar.SLang_All_00210099_53);
                            }
                        }
                    }
                }

                // Shown after the port is closed. An exception skips this step and goes to the
                // catch, so the collected per-setting failures are not shown in that case.
                if (strTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(strTip1);
                }
            }
            catch (Exception ev)
            {
                // An exception from opening the port or from a read ends up here. The read-failure
                // template is used with an empty label, followed by a fixed error code and the
                // exception text.
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11, "{0}", "") + GlobalCmnVar.GetErrNoStr("20200811_114101", ev.Message));
            }
        }

        /// <summary>
        /// Used before both the automatic and the manual read. Setting SelectedIndex to -1 also
        /// blanks the combo text, which is what Action_DoWrite later converts back to a value.
        /// </summary>
        private void SetShow_Part_BeforeGet()
        {
            SetTip1("");
            cmbComBaudRate.SelectedIndex = -1;
            cmbComDataBit.SelectedIndex = -1;
            cmbComStopBit.SelectedIndex = -1;
            cmbComParityCheck.SelectedIndex = -1;
            cmbComFlowControl.SelectedIndex = -1;
        }

        /// <summary>
        /// A manual read works exactly like the timer's first read: clear, then read.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            SetShow_Part_BeforeGet();
            Action_DoRead(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
        }


        private bool Action_CheckData(ref string tmpfTip1)
        {
            bool tmpA1 = false;

            int tmpA2 = 0;

            tmpfTip1 = "";

            if (tmpA2 == 0)
            {
                tmpA1 = true;
            }

            return tmpA1;
        }


        /// <summary>
        /// Returns true once the whole write sequence runs without an exception, even if individual
        /// settings failed; those failures are shown here in a message box. It returns false only
        /// for a missing printer or an exception, and in the exception case tmpfTip1 holds the
        /// message.
        /// </summary>
        private bool Action_DoWrite(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1)
        {
            bool tmpA1 = false;

            string tmpA2 = "";

            tmpfTip1 = "";

            if (tmpfBritetoObj == null)
            {
                return false;
            }

            // Read after the null check, unlike Action_DoRead, where the null test is inside the
            // expression.
            bool tmpIsPortOpen = tmpfBritetoObj.IsPortOpen;
            bool tmpToGetPortOpen = false;

            string strTip1 = "";

            bool tmpIsRealDo = true;

            int tmpSuccNum = 0;
            int tmpFailNum = 0;

            string strTip2 = "";

            string strTmpValue = "";
            int tmpGetSucc = -1;

            string strComBaudRate = "";
            string strComBaudRateDef = "";

            string strComDataBit = "";
            string strComDataBitDef = "";

            string strComStopBit = "";
            string strComStopBitDef = "";

            string strComParityCheck = "";
            string strComParityCheckDef = "";

            string strComFlowControl = "";
            string strComFlowControlDef = "";

            try
            {
                try
                {
                    #region 初始化操作

                    // Same ownership rule as the read: the port is closed in finally only if this
                    // call opened it.
                    if (!tmpIsPortOpen)
                    {
                        tmpToGetPortOpen = true;
                        tmpfBritetoObj.OpenPort();
                    }


                    // Called before any setting is written and while the port is open. strTip2 is
                    // handed over by ref and is later overwritten by each setting's tips.
                    GlobalDevBriteto.DOUnlockPara(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref strTip2);

                    SetTip1("");

                    #endregion


                    #region 执行写入

                    #region cbm
                    if (M_ToSet_ComBaudRate)
                    {
                        strComBaudRate = cmbComBaudRate.Text;
                        // The combo's caption is converted back to a device value through the
                        // dictionary. If the caption is not found, the setting is skipped without
                        // counting as a success or a failure.
                        strTmpValue = GlobalCmnDalnerixVar.DictCaption2Value(cmbComBaudRate.Text, M_DictComBaudRate, ref tmpGetSucc);
                        if (tmpGetSucc == 1)
                        {
                            strTip2 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210208_16, "{0}", GlobalLangVar.SLang_All_00210190_12);
                            SetTip1(strTip2);

                            strComBaudRateDef = strTmpValue;

                            // Baud rate is written with the Int32 key. The others use Int08, the
                            // same as on the read side.
                            if (GlobalDevBriteto.SetComBaudRate(GlobalConstVar.CV_NumKey_Int32, strComBaudRateDef, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref strTip2))
                            {
                                tmpSuccNum = tmpSuccNum + 1;
                            }
                            else
                            {
                                tmpIsRealDo = false;
                                tmpFailNum = tmpFailNum + 1;

                                // The failure template differs from the read one. The label goes
                                // in place of {0}, and the message is also collected for the
                                // summary box.
                                strTip2 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010013_11, "{0}", GlobalLangVar.SLang_All_00210190_12);
                                SetTip1(strTip2);

                                strTip1 = GlobalCmnVar.AddStrWithNewLine(strTip1, strTip2);
                            }

                        }
                    }
                    #endregion

                    #region cdb
                    if (M_ToSet_ComDataBit)
                    {
                        strComDataBit = cmbComDataBit.Text;
                        strTmpValue = GlobalCmnDalnerixVar.DictCaption2Value(cmbComDataBit.Text, M_DictComDataBit, ref tmpGetSucc);
                        if (tmpGetSucc == 1)
                        {
                            strTip2 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210208_16, "{0}", GlobalLangVar.SLang_All_00210190_13);
                            SetTip1(strTip2);

                            strComDataBitDef = strTmpValue;

                            if (GlobalDevBriteto.SetComDataBit(GlobalConstVar.CV_NumKey_Int08, strComDataBitDef, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref strTip2))
                            {
                                tmpSuccNum = tmpSuccNum + 1;
                            }
                            else
                            {
                                tmpIsRealDo = false;
                                tmpFailNum = tmpFailNum + 1;

                                strTip2 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010013_11, "{0}", GlobalLangVar.SLang_All_00210190_13);
                                SetTip1(strTip2);

                                strTip1 = GlobalCmnVar.AddStrWithNewLine(strTip1, strTip2);
                            }
                        }
                    }
                    #endregion

                    #region csb
                    if (M_ToSet_ComStopBit)
                    {
                        strComStopBit = cmbComStopBit.Text;
                        strTmpValue = GlobalCmnDalnerixVar.DictCaption2Value(cmbComStopBit.Text, M_DictComStopBit, ref tmpGetSucc);
                        if (tmpGetSucc == 1)
                        {
                            strTip2 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210208_16, "{0}", GlobalLangVar.SLang_All_00210190_14);
                            SetTip1(strTip2);

                            strComStopBitDef = strTmpValue;

                            if (GlobalDevBriteto.SetComStopBit(GlobalConstVar.CV_NumKey_Int08, strComStopBitDef, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref strTip2))
                            {
                                tmpSuccNum = tmpSuccNum + 1;
                            }
                            else
                            {
                                tmpIsRealDo = false;
                                tmpFailNum = tmpFailNum + 1;

                                strTip2 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010013_11, "{0}", GlobalLangVar.SLang_All_00210190_14);
                                SetTip1(strTip2);

                                strTip1 = GlobalCmnVar.AddStrWithNewLine(strTip1, strTip2);
                            }
                        }
                    }
                    #endregion

                    #region cpc
                    if (M_ToSet_ComParityCheck)
                    {
                        strComParityCheck = cmbComParityCheck.Text;
                        strTmpValue = GlobalCmnDalnerixVar.DictCaption2Value(cmbComParityCheck.Text, M_DictComParityCheck, ref tmpGetSucc);
                        if (tmpGetSucc == 1)
                        {
                            strTip2 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210208_16, "{0}", GlobalLangVar.SLang_All_00210190_15);
                            SetTip1(strTip2);

                            strComParityCheckDef = strTmpValue;

                            if (GlobalDevBriteto.SetComParityCheck(GlobalConstVar.CV_NumKey_Int08, strComParityCheckDef, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref strTip2))
                            {
                                tmpSuccNum = tmpSuccNum + 1;
                            }
                            else
                            {
                                tmpIsRealDo = false;
                                tmpFailNum = tmpFailNum + 1;

                                strTip2 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010013_11, "{0}", GlobalLangVar.SLang_All_00210190_15);
                                SetTip1(strTip2);

                                strTip1 = GlobalCmnVar.AddStrWithNewLine(strTip1, strTip2);
                            }
                        }
                    }
                    #endregion

                    #region cfc
                    if (M_ToSet_ComFlowControl)
                    {
                        strComFlowControl = cmbComFlowControl.Text;
                        strTmpValue = GlobalCmnDalnerixVar.DictCaption2Value(cmbComFlowControl.Text, M_DictComFlowControl, ref tmpGetSucc);
                        if (tmpGetSucc == 1)
                        {
                            strTip2 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210208_16, "{0}", GlobalLangVar.SLang_All_00210190_16);
                            SetTip1(strTip2);

                            strComFlowControlDef = strTmpValue;

                            if (GlobalDevBriteto.SetComFlowControl(GlobalConstVar.CV_NumKey_Int08, strComFlowControlDef, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref strTip2))
                            {
                                tmpSuccNum = tmpSuccNum + 1;
                            }
                            else
                            {
                                tmpIsRealDo = false;
                                tmpFailNum = tmpFailNum + 1;

                                strTip2 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010013_11, "{0}", GlobalLangVar.SLang_All_00210190_16);
                                SetTip1(strTip2);

                                strTip1 = GlobalCmnVar.AddStrWithNewLine(strTip1, strTip2);
                            }
                        }
                    }
                    #endregion

                    // Runs after all five settings, still inside the try so the port is open. Its
                    // result does not change the success and failure counts.
                    GlobalDevBriteto.DoSaveParamZone(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref strTip2);

                    // Marks success for the caller as soon as the sequence completes, regardless
                    // of tmpFailNum.
                    tmpA1 = true;
                    #endregion
                }
                finally
                {
                    if (tmpToGetPortOpen)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }

                // The all-written tip needs at least one attempted setting and no failures.
                // btnSet_Click may then replace it with its own tip.
                if (tmpIsRealDo)
                {
                    if (tmpSuccNum > 0)
                    {
                        if (tmpFailNum == 0)
                        {
                            SetTip1(GlobalLangVar.SLang_All_00210099_55);
                        }
                    }
                }

                // Per-setting write failures are shown here, after the port is closed, not through
                // tmpfTip1.
                if (strTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(strTip1);
                }
            }
            catch (Exception ex)
            {
                // Builds the message that btnSet_Click shows: the write-failure template with an
                // empty label, followed by a fixed error code and the exception text.
                tmpA2 = GlobalLangVar.SLang_All_00010013_11;
                tmpA2 = GlobalCmnVar.StringFullReplace(tmpA2, "{0}", "");
                tmpA2 += GlobalCmnVar.GetErrNoStr("20200811_134401", ex.Message);
                tmpfTip1 = tmpA2;
            }

            return tmpA1;
        }

        /// <summary>
        /// Clears the status bar, runs the check, then writes. Each stage that returns false shows
        /// its tip, if there is one, and stops.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            string sTmp = "";
            string sTmpTip = "";

            SetTip1("");

            #region 数据有效性检查

            if (!Action_CheckData(ref sTmpTip))
            {
                if (sTmpTip != "")
                {
                    GlobalCmnVar.ShowDefMsg(sTmpTip);
                }
                return;
            }
            #endregion

            #region 执行写入
            // A false result means no printer was set or an exception occurred. Per-setting
            // failures still return true and have already been reported inside.
            if (!Action_DoWrite(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref sTmpTip))
            {
                if (sTmpTip != "")
                {
                    GlobalCmnVar.ShowDefMsg(sTmpTip);
                }
                return;
            }
            #endregion

            // Reached whenever Action_DoWrite returns true. The "[{0}]" placeholder is removed
            // from the text, and the result overwrites any tip set during the write, including the
            // all-written tip.
            sTmp = GlobalLangVar.SLang_All_00210097_11;
            sTmp = GlobalCmnVar.StringFullReplace(sTmp, "[{0}]", "");
            SetTip1(sTmp);
        }
    }
}

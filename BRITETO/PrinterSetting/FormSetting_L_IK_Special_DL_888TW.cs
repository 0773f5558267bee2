/*
 * Lets the user read and write a fixed set of printer parameters for one special model through two
 * command helpers that share the same printer connection. On load the form checks the model, sets
 * captions and per-feature get/set flags and combo items (InitLanguage), rebuilds the print-speed
 * list, then reads the current values from the device. InitLanguage must run before any read or
 * write because it fills the caption/value dictionaries and the M_ToGet/M_ToSet flags that
 * Action_DoRead and btnWrite_Click consult. Each read and write opens the port only if it was
 * closed and closes it again only in that case. Writing validates first, sends each enabled
 * parameter, saves the parameter zone on the device and reloads the printer's data.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_L_IK_Special_DL_888TW : Form
    {
        /// <summary>
        /// Printer connection shared by both helpers; its ModelName drives the comma-list feature
        /// checks below.
        /// </summary>
        private BasePrinter printer;

        /// <summary>
        /// Command helper used for most keyed GetVal/SetVal calls, taking byteLevel as the first
        /// argument.
        /// </summary>
        private Command_Key pGDS;

        /// <summary>
        /// Second helper over the same printer, used for min/max speed queries, unlock and save
        /// actions.
        /// </summary>
        private PrinterGDS pg;

        /// <summary>
        /// Access level passed to every pGDS read and write; 0 for factory builds, 1 otherwise.
        /// Level 0 makes btnWrite_Click send an unlock before writing.
        /// </summary>
        byte byteLevel = 1;

        /// <summary>
        /// Per-feature switches set in InitLanguage; Action_DoRead checks the Get/Read ones and
        /// btnWrite_Click the Set/Write ones, so a feature disabled here is neither read nor
        /// written.
        /// </summary>
        private bool M_ToGet_FeedAfterPowerOn;
        private bool M_ToSet_FeedAfterPowerOn;
        private bool M_ToGet_TPHClosedMode;
        private bool M_ToSet_TPHClosedMode;
        private bool M_ToGet_PrintModeOrRibbonSw;
        private bool M_ToSet_PrintModeOrRibbonSw;
        private bool M_ToRead_Codepage;
        private bool M_ToWrite_Codepage;
        private bool M_ToGet_StartPageprtPosition;
        private bool M_ToSet_StartPageprtPosition;
        private bool M_ToGet_RePrintSwitch;
        private bool M_ToSet_RePrintSwitch;

        /// <summary>
        /// Combo item that keeps the device value apart from the shown caption.
        /// </summary>
        public class ComboBoxItem_PaperType
        {
            /// <summary>
            /// Device value for the paper-detection mode, 0, 1 or 2 as built in Action_DoRead.
            /// </summary>
            public int Value;
            public string Text;

            public override string ToString()
            {
                // Returning Text makes the combo show the caption while Value stays hidden.
                return Text;
            }
        }

        #region 界面多语言函数---InitLanguage()

        /// <summary>
        /// Caption/value map for the feed-after-power-on combo, filled in InitLanguage and reused
        /// to convert between device values and captions on read and write.
        /// </summary>
        Dictionary<string, string> M_DictFeedAfterPowerOn = new Dictionary<string, string>();//20180112

        /// <summary>
        /// Same caption/value role for the TPH closed-mode combo.
        /// </summary>
        Dictionary<string, string> M_DictTPHClosedMode = new Dictionary<string, string>();//20180117

        /// <summary>
        /// Same caption/value role for the print-mode-or-ribbon combo.
        /// </summary>
        Dictionary<string, string> M_DictPrintModeOrRibbonSw = new Dictionary<string, string>();//20180117

        /// <summary>
        /// Same caption/value role for the codepage combo; values are parsed as Int16 when written.
        /// </summary>
        Dictionary<string, string> M_DictCodepage = new Dictionary<string, string>();//20180129

        /// <summary>
        /// Same caption/value role for the reprint switch; values are parsed as a byte when
        /// written.
        /// </summary>
        Dictionary<string, string> M_DictRePrintSwitch = new Dictionary<string, string>();//20180304

        /// <summary>
        /// Sets every caption and, per feature, fills the combo from the device profile and decides
        /// whether it is enabled, readable and writable. The same pattern repeats: default to
        /// unsupported, fill items, then switch to supported when the model or permission check
        /// passes.
        /// </summary>
        public void InitLanguage()
        {
            // Reused buffer for building several hint strings in turn.
            string prStrShow = "";
            //1.title---
            this.Text = GlobalLangVar.SLang_All_00210091_11;
            // The form, group box and all three tab pages get the same caption string.
            groupBox3.Text = GlobalLangVar.SLang_All_00210091_11;
            tabpA.Text = GlobalLangVar.SLang_All_00210091_11;
            tabpFactoryParaB.Text = GlobalLangVar.SLang_All_00210091_11;
            tabpHideParaA.Text = GlobalLangVar.SLang_All_00210091_11;

            //工厂数据只可厂商查看显示
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9902010001_FormSetting_FactoryParaBVisible_Type == GlobalConstVar.CV_PmsRes_FormSetting_TabFactoryVisible_00_Unknown)
            {
                // An unknown permission value hides the factory tab regardless of the factory
                // flag.
                GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpFactoryParaB, false);
            }
            else
            {
                // With a known permission value the factory tab stays only when the global factory
                // flag is set.
                if (GlobalDalnerixVar.IsFactory == false)
                {
                    GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpFactoryParaB, false);
                }
            }

            // The hidden-parameter tab (release paper, cutter offset, max speed) is shown only in
            // debug mode.
            if (GlobalUtilityVar.GIsDebug == false)
            {
                GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpHideParaA, false);
            }

            //-----------------------------------------------
            lblReleasePaper.Text = GlobalLangVar.SLang_All_00210024_11;
            //-----------------------------------------------
            cmbReleasePaper.Items.Clear();
            // Release-paper items come from the device profile as a caption/value dictionary.
            Dictionary<string, string> dictPara = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref dictPara);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(dictPara, cmbReleasePaper);
            //-------------------
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ReleasePaper_GetAndSetIsY)
            {
                // Supported: show the supported marker and let the user choose.
                txtSupport_ReleasePaper.Text = GlobalLangVar.SLang_Pos_00010004_11;
                cmbReleasePaper.Enabled = true;
            }
            else
            {
                // Unsupported: show the unsupported marker and lock the combo.
                txtSupport_ReleasePaper.Text = GlobalLangVar.SLang_Pos_00010003_11;
                cmbReleasePaper.Enabled = false;
            }
            // Tip is cleared here and filled later by the selection-change handler.
            txtTip_ReleasePaper.Text = "";


            //-----------------------------------------------
            lblCutterDisOffset.Text = GlobalLangVar.SLang_All_00210106_11 + GlobalLangVar.SLang_All_00010002_11;
            // Range hint template; the two placeholders become the cutter offset limits, giving a
            // hint for -80 to 80.
            prStrShow = GlobalLangVar.SLang_All_00210105_13;
            prStrShow = GlobalCmnVar.StringFullReplace(prStrShow, "{0}", M_CutterDisOffset_Min.ToString());
            prStrShow = GlobalCmnVar.StringFullReplace(prStrShow, "{1}", M_CutterDisOffset_Max.ToString());
            //-------------------
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0124000001_CutterDisOffset_Type == GlobalConstVar.CV_PmsRes_CutterDisOffset_GetAndSet_01_IsY)
            {
                // Appends the allowed marker and makes the box editable; the else branch appends
                // the other marker and locks it.
                prStrShow += " (" + GlobalLangVar.SLang_All_00010024_11 + ")";
                GlobalCmnVar.SetEditEnabledToY(txtCutterDisOffset);
            }
            else
            {
                prStrShow += " (" + GlobalLangVar.SLang_All_00010023_11 + ")";
                GlobalCmnVar.SetEditEnabledToN(txtCutterDisOffset);
            }
            // The finished hint, range plus marker, goes into the read-only support box.
            txtSupport_CutterDisOffset.Text = prStrShow;

            //-----------------------------------------------
            lblMaxPrintSpeed.Text = GlobalLangVar.SLang_All_00210096_12 + GlobalLangVar.SLang_All_00010002_11;
            // Max-speed items are rebuilt from the profile, replacing the four resource items set
            // by the designer.
            cmbMaxPrintSpeed.Items.Clear();
            Dictionary<string, string> dictMaxPrintSpeed = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetMaxPrintSpeedInfo(ref dictMaxPrintSpeed);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(dictMaxPrintSpeed, cmbMaxPrintSpeed);
            //-------------------
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0137000001__MaxPrintSpeed_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0137000001__MaxPrintSpeed_SupportStyle__01_IsY)
            {
                txtSupport_MaxPrintSpeed.Text = GlobalLangVar.SLang_All_00010024_11;
                cmbMaxPrintSpeed.Enabled = true;
            }
            else
            {
                txtSupport_MaxPrintSpeed.Text = GlobalLangVar.SLang_All_00010023_11;
                cmbMaxPrintSpeed.Enabled = false;
                // Clearing the selection leaves the locked combo blank rather than showing a stale
                // value.
                cmbMaxPrintSpeed.SelectedIndex = -1;
            }


            //-------------------20180112
            txtLbl_FeedAfterPowerOn.Text = GlobalLangVar.SLang_All_00210138_11;//"FeedAfterPowerOn"
            // Starts as unsupported; overwritten below when the model qualifies.
            txtSupport_FeedAfterPowerOn.Text = GlobalLangVar.GetLang_Pos_00010003_11();
            cmbFeedAfterPowerOn.Enabled = false;
            M_ToGet_FeedAfterPowerOn = false;
            M_ToSet_FeedAfterPowerOn = false;
            // Fills the field dictionary by ref so reads and writes can map values and captions
            // later.
            GlobalCmnDalnerixVar.CurrBriteto.GetFeedAfterPowerOnInfo(ref M_DictFeedAfterPowerOn);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictFeedAfterPowerOn, cmbFeedAfterPowerOn);
            //-------------------
            if (GlobalConst.FTN_FeedAfterPowerOn_GetAndSetStyle__01_RIsY_WIsY.Contains("," + printer.ModelName + ","))
            {
                // The model name is wrapped in commas before the lookup so only whole list entries
                // match, e.g. ",X1," is not found inside ",X10,".
                txtSupport_FeedAfterPowerOn.Text = GlobalLangVar.SLang_Pos_00010004_11;
                cmbFeedAfterPowerOn.Enabled = true;
                M_ToGet_FeedAfterPowerOn = true;
                M_ToSet_FeedAfterPowerOn = true;
            }
            else
            {
                txtSupport_FeedAfterPowerOn.Text = GlobalLangVar.SLang_Pos_00010003_11;
                cmbFeedAfterPowerOn.Enabled = false;
                // Unsupported models show no selection and skip both read and write.
                cmbFeedAfterPowerOn.SelectedIndex = -1;

                M_ToGet_FeedAfterPowerOn = false;
                M_ToSet_FeedAfterPowerOn = false;
            }


            //-------------------20180117
            txtLbl_TPHClosedMode.Text = GlobalLangVar.SLang_All_00210136_13;//"TPH 闭合模式"
            // Same default-then-upgrade pattern as above, for the TPH closed mode.
            txtSupport_TPHClosedMode.Text = GlobalLangVar.GetLang_Pos_00010003_11();
            cmbTPHClosedMode.Enabled = false;
            M_ToGet_TPHClosedMode = false;
            M_ToSet_TPHClosedMode = false;
            GlobalCmnDalnerixVar.CurrBriteto.GetTPHClosedModeInfo(ref M_DictTPHClosedMode);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictTPHClosedMode, cmbTPHClosedMode);
            //-------------------
            if (GlobalConst.FTN_TPHClosedMode_GetAndSetStyle__01_RIsY_WIsY.Contains("," + printer.ModelName + ","))
            {
                // Model is in the TPH list, so the value is both read and written.
                txtSupport_TPHClosedMode.Text = GlobalLangVar.SLang_Pos_00010004_11;
                cmbTPHClosedMode.Enabled = true;
                M_ToGet_TPHClosedMode = true;
                M_ToSet_TPHClosedMode = true;
            }
            else
            {
                txtSupport_TPHClosedMode.Text = GlobalLangVar.SLang_Pos_00010003_11;
                cmbTPHClosedMode.Enabled = false;
                // Unsupported: blank selection, no read, no write.
                cmbTPHClosedMode.SelectedIndex = -1;

                M_ToGet_TPHClosedMode = false;
                M_ToSet_TPHClosedMode = false;
            }


            //-------------------20180117
            txtLbl_PrintModeOrRibbonSw.Text = GlobalLangVar.SLang_All_00210093_12;//"直热式与热转式"
            // Same pattern for the print-mode-or-ribbon switch.
            txtSupport_PrintModeOrRibbonSw.Text = GlobalLangVar.GetLang_Pos_00010003_11();
            cmbPrintModeOrRibbonSw.Enabled = false;
            M_ToGet_PrintModeOrRibbonSw = false;
            M_ToSet_PrintModeOrRibbonSw = false;
            GlobalCmnDalnerixVar.CurrBriteto.GetPrintModeOrRibbonSwInfo(ref M_DictPrintModeOrRibbonSw);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPrintModeOrRibbonSw, cmbPrintModeOrRibbonSw);
            //-------------------
            if (GlobalConst.FTN_PrintModeOrRibbonSw_GetAndSetStyle__01_RIsY_WIsY.Contains("," + printer.ModelName + ","))
            {
                // Model is in the list, so the value is both read and written.
                txtSupport_PrintModeOrRibbonSw.Text = GlobalLangVar.SLang_Pos_00010004_11;
                cmbPrintModeOrRibbonSw.Enabled = true;
                M_ToGet_PrintModeOrRibbonSw = true;
                M_ToSet_PrintModeOrRibbonSw = true;
            }
            else
            {
                txtSupport_PrintModeOrRibbonSw.Text = GlobalLangVar.SLang_Pos_00010003_11;
                cmbPrintModeOrRibbonSw.Enabled = false;
                // Unsupported: blank selection, no read, no write.
                cmbPrintModeOrRibbonSw.SelectedIndex = -1;

                M_ToGet_PrintModeOrRibbonSw = false;
                M_ToSet_PrintModeOrRibbonSw = false;
            }

            //-------------------20180129
            txtLbl_Codepage.Text = GlobalLangVar.SLang_All_00210218_11;//"编码页"
            //-------------------------
            cmbCodepage.Items.Clear();
            // Codepage items come from the profile; support is decided by a permission value
            // rather than a model list.
            GlobalCmnDalnerixVar.CurrBriteto.GetCodepageInfo(ref M_DictCodepage);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictCodepage, cmbCodepage);
            //-------------------
            M_ToRead_Codepage = false;
            M_ToWrite_Codepage = false;
            // Only this permission value enables codepage read and write; any other value disables
            // both.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0142020002__Codepage_GetAndSetStyle__Type == GlobalConstVar.CV_PmsRes_0142020002__Codepage_GetAndSetStyle__01_RIsY_WIsY)
            {
                M_ToRead_Codepage = true;
                M_ToWrite_Codepage = true;

                txtSupport_Codepage.Text = GlobalLangVar.SLang_Pos_00010004_11;
                cmbCodepage.Enabled = true;
            }
            else
            {
                M_ToRead_Codepage = false;
                M_ToWrite_Codepage = false;

                txtSupport_Codepage.Text = GlobalLangVar.SLang_Pos_00010003_11;
                cmbCodepage.Enabled = false;
                // Unsupported: blank selection so nothing is shown.
                cmbCodepage.SelectedIndex = -1;
            }


            // Three characters fit the widest allowed entry, "-10".
            txtStartPageprtPosition.MaxLength = 3;

            // Both flags are set true here, so the enabled branch below is the one taken and
            // CheckValid always checks this box.
            M_ToGet_StartPageprtPosition = true;
            M_ToSet_StartPageprtPosition = true;

            lblStartPageprtPosition.Text = GlobalLangVar.SLang_All_00210124_11 + GlobalLangVar.SLang_All_00010002_11;//"起始灰阶位置"
            // Hint reads min~max followed by the unit text, e.g. "-10~10" plus the unit.
            prStrShow = M_StartPageprtPosition_ValueMin.ToString() + "~" + M_StartPageprtPosition_ValueMax.ToString() + GlobalLangVar.SLang_All_00210105_11;
            //---------------------
            if (M_ToSet_StartPageprtPosition)
            {
                // The allowed/disallowed marker is added only in debug or programmer mode; normal
                // users see just the range.
                if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
                { prStrShow = prStrShow + " (" + GlobalLangVar.SLang_All_00010024_11 + ")"; }
                // Editing is allowed because the write flag is set.
                txtStartPageprtPosition.Enabled = true;
            }
            else
            {
                if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
                { prStrShow = prStrShow + " (" + GlobalLangVar.SLang_All_00010023_11 + ")"; }
                // Locks the box when the write flag is off.
                txtStartPageprtPosition.Enabled = false;
            }
            //---------------------
            if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
            { prStrShow = prStrShow + " (" + GlobalLangVar.SLang_All_00210124_11 + ")"; }
            //---------------------
            txtSupport_StartPageprtPosition.Text = prStrShow;



            //---------------------20180304
            lblRePrintSwitch.Text = GlobalLangVar.SLang_All_00210109_11;//"可重复命令指令开关" 

            // Reprint-switch items come from the profile; support follows the profile's permission
            // flag.
            GlobalCmnDalnerixVar.CurrBriteto.GetRePrintSwitchInfo(ref M_DictRePrintSwitch);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictRePrintSwitch, cmbRePrintSwitch);

            M_ToGet_RePrintSwitch = false;
            M_ToSet_RePrintSwitch = false;
            // Permission off: no read, no write, and the combo is locked and blank.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_RePrintSwitch_GetAndSetIsY == false)
            {
                M_ToGet_RePrintSwitch = false;
                M_ToSet_RePrintSwitch = false;

                // The tip stays empty for normal users; only debug or programmer mode shows the
                // unsupported marker.
                prStrShow = "";

                //---------------------
                if ((GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer))
                { prStrShow = prStrShow + GlobalLangVar.SLang_Pos_00010003_11; }
                // Tip text is set in both branches so it never keeps an older value.
                txtTip_RePrintSwitch.Text = prStrShow;

                /////////////////////////
                cmbRePrintSwitch.Enabled = false;
                // Clearing the selection leaves the locked combo blank.
                cmbRePrintSwitch.SelectedIndex = -1;
            }
            else
            {
                //----------
                M_ToGet_RePrintSwitch = true;
                // Permission on: the value is read on load and written on save.
                M_ToSet_RePrintSwitch = true;

                prStrShow = "";

                //---------------------
                if ((GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer))
                { prStrShow = prStrShow + GlobalLangVar.SLang_Pos_00010004_11; }
                // Only debug or programmer mode shows the supported marker.
                txtTip_RePrintSwitch.Text = prStrShow;

                ////////////////////////////
                cmbRePrintSwitch.Enabled = true;               
            }
            //---------------------20180304


            //------------------------------------
            label15.Text = GlobalLangVar.SLang_All_00210093_11 + GlobalLangVar.SLang_All_00010002_11;
            // Caption plus the shared suffix string used after every label.
            label9.Text = GlobalLangVar.SLang_All_00210095_11 + GlobalLangVar.SLang_All_00010002_11;
            label8.Text = GlobalLangVar.SLang_All_00210096_11 + GlobalLangVar.SLang_All_00010002_11;
            label7.Text = GlobalLangVar.SLang_All_00210185_11 + GlobalLangVar.SLang_All_00010002_11;//[走纸]


            ///------------------
            btnRead.Text = GlobalLangVar.SLang_Pos_00030002_11;
            // Button captions are set last, after all feature sections.
            btnWrite.Text = GlobalLangVar.SLang_Pos_00010024_11;
        }
        #endregion 



        //纸将用完时进纸/剪纸距离补尝 
        private short M_PARA_position_to_cut = Command_Key.PARA_position_to_cut;//请根据各机型的要求做调整
        //PARA_cutter_dis_offset
        private int M_CutterDisOffset_Min = -80;
        /// <summary>
        /// Cutter offset limits, inclusive, used by the hint text and CheckValid; unlike the
        /// positions this value is sent unscaled.
        /// </summary>
        private int M_CutterDisOffset_Max = 80;


        //20180208--
        private int M_StartPageprtPosition_ValueMin = -10;
        /// <summary>
        /// Start-position limits in display units; the device gets the value times 8, so -10 to 10
        /// becomes -80 to 80.
        /// </summary>
        private int M_StartPageprtPosition_ValueMax = 10;


        /// <summary>
        /// The printer must be stored before the helpers are built because both wrap it;
        /// InitLanguage later reads its ModelName.
        /// </summary>
        public FormSetting_L_IK_Special_DL_888TW(BasePrinter print)
        {
            InitializeComponent();
            this.printer = print;
            this.pGDS = new Command_Key(this.printer);
            // Both helpers share one port, so their open/close handling is done once per action by
            // the calling method.
            this.pg = new PrinterGDS(this.printer);


            // Uses GlobalConst.IsFactory, a different flag from the GlobalDalnerixVar.IsFactory
            // that InitLanguage checks for the factory tab.
            byteLevel = GlobalConst.IsFactory ? (byte)0 : (byte)1;

            //-----20180122
            SetShow_FormWidthOrOther();
        }

        //-----------20180122
        private void SetShow_FormWidthOrOther()
        {
            //--------
            int iWidth = 0;
            // Outside debug the form is narrowed to the tab control plus an equal margin on each
            // side, e.g. Left 12 and Width 500 give 524; in debug the designer width is kept.
            if (GlobalUtilityVar.GIsDebug == false)
            {
                iWidth = tabcA.Left * 2 + tabcA.Width;
                this.Width = iWidth;
            }            
        }

        /// <summary>
        /// Load order matters: model check, captions and flags, speed list, then the first read.
        /// </summary>
        private void FormSetting_L_IK_Special_DL_888TW_Load(object sender, EventArgs e)
        {
            // The base printer name is mapped to a model name and must appear in the special list;
            // otherwise writing is disabled and the timer closes the form.
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(GlobalDalnerixVar.PrinterBasName), GlobalConst.FTN_Special_DL_888TW) == false)
            {
                btnWrite.Enabled = false;

                GlobalCmnVar.ShowDefMsg(GlobalLangVar.SLang_All_00210257_11);

                // Closing is deferred to the timer tick instead of closing inside Load; the rest
                // of Load still runs.
                tmCloseForm.Enabled = true;

            }


            // Must come before the read, which relies on the flags and dictionaries set here.
            InitLanguage();

            //-----------
            Action_ParaMinMaxSpeed();


            // Runs after the speed list is rebuilt so the speed read back can match one of the
            // final items.
            Action_DoRead();
        }

        /// <summary>
        /// Rebuilds the print-speed items as a run of integers from min to max, from either model
        /// lists or values queried from the device; if neither path succeeds the existing items
        /// stay.
        /// </summary>
        private void Action_ParaMinMaxSpeed()
        {
            // Set true on any failure of the device query, which blocks the rebuild.
            bool isValidFlag = false;

            // Starting bounds; they only take effect if a path below rebuilds the list.
            int paraMin = 4;
            int paraMax = 7;
            //--------------
            bool isSetFlag = false;

            //--------------
            bool openFlag = printer.IsPortOpen;
            // Opens the port only if closed so the finally block can restore the previous state.
            if (openFlag == false)
            {
                printer.OpenPort();
            }

            try
            {
                // Model-list path: a listed model uses min 2 and max 4 or 6, e.g. min 2 and max 6
                // give items "2" to "6". Missing from either sub-list clears isSetFlag and falls
                // through to the device query.
                if (isSetFlag == false && GlobalConst.FTN_PrintSpeed_ValueMin__02_UseValue_IsY.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ","))
                {
                    isSetFlag = true;

                    if (GlobalConst.FTN_PrintSpeed_ValueMin__UseValue__Value0002.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ","))
                    { paraMin = 2; }
                    else
                    {
                        // No listed minimum, so this path is abandoned.
                        isSetFlag = false;
                    }

                    //-----------
                    if (GlobalConst.FTN_PrintSpeed_ValueMax__UseValue__Value0004.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ","))
                    { paraMax = 4; }
                    else if (GlobalConst.FTN_PrintSpeed_ValueMax__UseValue__Value0006.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ","))
                    { paraMax = 6; }
                    else
                    {
                        // No listed maximum, so this path is abandoned.
                        isSetFlag = false;
                    }

                    //----------
                    if (isSetFlag)
                    {
                        cmbPrintSpeed.Items.Clear();
                        // Inclusive loop, so 2..4 adds three items.
                        for (int i = paraMin; i <= paraMax; i++)
                        {
                            cmbPrintSpeed.Items.Add(i.ToString());
                        }

                    }

                }

                //-------------------
                if (isSetFlag == false && GlobalCmnDalnerixVar.CurrBriteto.Permission_0123000053__PrintSpeed_MaxMinCmdType == GlobalConstVar.CV_PmsRes_0123000053__PrintSpeed_MaxMinCmdType__01_SKey_IsY)
                {
                    // Device path: used only when the model lists did not set the range and the
                    // permission allows querying min/max from the printer.
                    if (Int32.TryParse(pg.GetVal(PrinterGDS.PARA_min_speed), out paraMin) == false)
                    {
                        isValidFlag = true;
                    }

                    // The maximum is read only if the minimum parsed.
                    if (isValidFlag == false && Int32.TryParse(pg.GetVal(PrinterGDS.PARA_max_speed), out paraMax) == false)
                    {
                        isValidFlag = true;
                    }

                    // A range with min not below max is rejected, e.g. 5 and 5 leave the list
                    // unchanged.
                    if (isValidFlag == false && paraMin >= paraMax)
                    {
                        isValidFlag = true;
                    }

                    if (isValidFlag == false)
                    {
                        cmbPrintSpeed.Items.Clear();
                        // Example: device min "3" and max "8" give six items "3" to "8".
                        for (int i = paraMin; i <= paraMax; i++)
                        {
                            cmbPrintSpeed.Items.Add(i.ToString());
                        }
                    }
                }
            }
            catch
            {

            }
            finally
            {
                //-------------
                if (openFlag == false && printer.IsPortOpen)
                {
                    // Closes only a port this method opened, leaving a caller's open port alone.
                    printer.ClosePort();
                }
            }

        }


        /// <summary>
        /// Validates the three numeric boxes before any write and shows a message for the first
        /// failure; returns true only when every checked box parses and is in range.
        /// </summary>
        private bool CheckValid()
        {
            int iVal = 0;
            //---------------------
            if (Int32.TryParse(this.txtFeedAfterLocation.Text.Trim(), out iVal))
            {
                // Listed models allow -10 to 10; all others 0 to 10, matching the tip set in
                // Action_DoRead.
                if (GlobalConst.FTN_FeedAfterLocation_Type1.Contains("," + printer.ModelName + ","))
                {
                    if ((iVal > 10) || (iVal < -10))
                    {
                        // Example: 11 or -11 fails here for listed models.
                        MessageBox.Show(string.Format(PrinterConfigure.ResourceMine.FeedAfterLocationRange, -10, 10));
                        return false;
                    }
                }
                else
                {
                    if ((iVal > 10) || (iVal < 0))
                    {
                        // Example: -1 fails here for unlisted models.
                        MessageBox.Show(string.Format(PrinterConfigure.ResourceMine.FeedAfterLocationRange, 0, 10));
                        return false;
                    }
                }
            }
            else
            {
                // Non-numeric or empty text shows the same range message as an out-of-range value.
                if (GlobalConst.FTN_FeedAfterLocation_Type1.Contains("," + printer.ModelName + ","))
                {
                    MessageBox.Show(string.Format(PrinterConfigure.ResourceMine.FeedAfterLocationRange, -10, 10));
                }
                else
                {
                    MessageBox.Show(string.Format(PrinterConfigure.ResourceMine.FeedAfterLocationRange, 0, 10));
                }
                return false;
            }
            //---------------------
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0124000001_CutterDisOffset_Type == GlobalConstVar.CV_PmsRes_CutterDisOffset_GetAndSet_01_IsY)
            {
                // Cutter offset is checked only when the permission allows editing it, against -80
                // to 80 inclusive.
                int iVal1;
                if (Int32.TryParse(this.txtCutterDisOffset.Text.Trim(), out iVal1))
                {
                    if ((iVal1 > M_CutterDisOffset_Max) || (iVal1 < M_CutterDisOffset_Min))
                    {
                        // The message template takes the field name and the two limits as
                        // placeholders {0} to {2}.
                        MessageBox.Show(GlobalCmnVar.StringFullReplace(GlobalCmnVar.StringFullReplace(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010021_11, "{0}", GlobalLangVar.SLang_All_00210106_11), "{1}", M_CutterDisOffset_Min.ToString()), "{2}", M_CutterDisOffset_Max.ToString()));
                        return false;
                    }
                }
                else
                {
                    // Non-numeric text gets the same message as an out-of-range value.
                    MessageBox.Show(GlobalCmnVar.StringFullReplace(GlobalCmnVar.StringFullReplace(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010021_11, "{0}", GlobalLangVar.SLang_All_00210106_11), "{1}", M_CutterDisOffset_Min.ToString()), "{2}", M_CutterDisOffset_Max.ToString()));
                    return false;
                }
            }


            //----------20180208
            if (M_ToSet_StartPageprtPosition)
            {
                // Parsed without Trim, unlike the two boxes above.
                if (Int32.TryParse(txtStartPageprtPosition.Text, out iVal) == false)
                {
                    GlobalCmnVar.ShowDefMsg(GlobalCmnVar.StringFullReplace(GlobalCmnVar.StringFullReplace(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010021_11, "{0}", GlobalLangVar.SLang_All_00210124_11), "{1}", M_StartPageprtPosition_ValueMin.ToString()), "{2}", M_StartPageprtPosition_ValueMax.ToString()));
                    return false;
                }
                else
                {
                    // Limits are inclusive, so -10 and 10 pass and 11 fails.
                    if ((iVal < M_StartPageprtPosition_ValueMin) || (iVal > M_StartPageprtPosition_ValueMax))
                    {
                        GlobalCmnVar.ShowDefMsg(GlobalCmnVar.StringFullReplace(GlobalCmnVar.StringFullReplace(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010021_11, "{0}", GlobalLangVar.SLang_All_00210124_11), "{1}", M_StartPageprtPosition_ValueMin.ToString()), "{2}", M_StartPageprtPosition_ValueMax.ToString()));
                        return false;
                    }
                }
            }


            // All enabled checks passed; btnWrite_Click may proceed.
            return true;
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            // Rereads every enabled parameter from the device into the controls.
            Action_DoRead();
        }

        /// <summary>
        /// Reads parameters in a fixed order and fills the controls, converting device values to
        /// captions through the field dictionaries. An exception outside the two inner try blocks
        /// stops the remaining reads.
        /// </summary>
        private void Action_DoRead()
        {
            // Remembered so the finally block closes only a port opened here.
            bool openFlag = printer.IsPortOpen;

            //20180112
            string outErr = "";
            int iValid = 0;
            string strFeedAfterPowerOn = "";
            string strFeedAfterPowerOnVal = "";

            //20180117
            string strTPHClosedMode = "";
            string strTPHClosedModeVal = "";
            string strPrintModeOrRibbonSw = "";
            string strPrintModeOrRibbonSwVal = "";

            //20180129
            string strCodepage = "";


            //20180304
            string strRePrintSwitch = "";

            try
            {
                //20180129
                cmbJudgePaperMode.Items.Clear();
                // The paper-mode items are rebuilt on each read with device values 0, 1 and 2
                // paired with their captions.
                ComboBoxItem_PaperType cbiPaperMode_AddItem = new ComboBoxItem_PaperType();
                cbiPaperMode_AddItem.Value = 0;
                cbiPaperMode_AddItem.Text = GlobalLangVar.SLang_All_00210094_11;//"使用垂直间隔检测";
                cmbJudgePaperMode.Items.Add(cbiPaperMode_AddItem);
                cbiPaperMode_AddItem = new ComboBoxItem_PaperType();
                cbiPaperMode_AddItem.Value = 1;
                cbiPaperMode_AddItem.Text = GlobalLangVar.SLang_All_00210094_13;//"使用黑标检测";
                cmbJudgePaperMode.Items.Add(cbiPaperMode_AddItem);
                cbiPaperMode_AddItem = new ComboBoxItem_PaperType();
                cbiPaperMode_AddItem.Value = 2;
                cbiPaperMode_AddItem.Text = GlobalLangVar.SLang_All_00210094_12;//"使用穿透检测";
                cmbJudgePaperMode.Items.Add(cbiPaperMode_AddItem);


                //20161127添加;不同机型之间的剪纸/取标位置补偿参数
                if (GlobalConst.FTN_FeedAfterLocation_Type1.Contains("," + printer.ModelName + ","))//FTN_FeedAfterLocation
                {
                    // Listed models accept -10 to 10, so three characters fit "-10"; others accept
                    // 0 to 10 in two characters.
                    lblFeedAfterLocation_Tip.Text = "(-10~10)mm";
                    txtFeedAfterLocation.MaxLength = 3;
                }
                else
                {
                    lblFeedAfterLocation_Tip.Text = "(0~10)mm";
                    txtFeedAfterLocation.MaxLength = 2;
                }

                //-------------------
                if (openFlag == false)
                {
                    printer.OpenPort();
                }
                // Shared scratch values reused for each byte- and short-sized read.
                byte valByte = 0;
                short valShort = 0;

                //-----
                pGDS.GetVal(byteLevel, Command_Key.PARA_paper_mode, ref valByte);
                // Selects the item whose Value equals the byte read; no item is selected if none
                // matches.
                foreach (ComboBoxItem_PaperType item in cmbJudgePaperMode.Items)
                {
                    if (item.Value == valByte)
                    {
                        cmbJudgePaperMode.SelectedItem = item;
                        break;
                    }
                }
                // Text is then overwritten with the raw number.
                cmbJudgePaperMode.Text = valByte.ToString();

                //-----
                pGDS.GetVal(byteLevel, Command_Key.PARA_print_density, ref valByte);
                // Read puts the number into Text while write sends SelectedIndex, so the two agree
                // only while the item at index n reads n.
                cmbPrintDensity.Text = valByte.ToString();

                //-----
                pGDS.GetVal(byteLevel, Command_Key.PARA_print_speed, ref valByte);
                // Text is set to the speed number; it selects an item only if the rebuilt speed
                // list contains that number.
                cmbPrintSpeed.Text = valByte.ToString();

                //-------------11
                pGDS.GetVal(byteLevel, M_PARA_position_to_cut, ref valShort);
                // Device units are eighths of the shown value; integer division truncates toward
                // zero, e.g. 40 shows 5 and -20 shows -2.
                txtFeedAfterLocation.Text = ((valShort / 8)).ToString();


                //---------------------
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0124000001_CutterDisOffset_Type == GlobalConstVar.CV_PmsRes_CutterDisOffset_GetAndSet_01_IsY)
                {
                    // The cutter offset is shown unscaled, unlike the feed and start positions.
                    pGDS.GetVal(byteLevel, Command_Key.PARA_cutter_dis_offset, ref valShort);
                    txtCutterDisOffset.Text = valShort.ToString();
                }


                //---------------------
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ReleasePaper_GetAndSetIsY)
                {
                    // Own try block so a release-paper failure is reported and the remaining reads
                    // still run.
                    try
                    {
                        pGDS.GetVal(byteLevel, Command_Key.PARA_release_paper, ref valByte);
                        Dictionary<string, string> dictConfig = new Dictionary<string, string>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref dictConfig);
                        // iValid becomes 1 only when the value is found in the dictionary;
                        // otherwise the combo keeps its selection.
                        string strItemShow = GlobalCmnDalnerixVar.DictValue2Caption(valByte.ToString(), dictConfig, ref iValid);
                        if (iValid == 1)
                        {
                            GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbReleasePaper, strItemShow);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Message names the release-paper field and adds the exception text.
                        GlobalCmnVar.ShowDefMsg(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11, "{0}", GlobalLangVar.SLang_All_00210024_11) + GlobalCmnVar.MyNewLine + GlobalCmnVar.MyNewLine + ex.Message);
                    }
                }



                //----------20171130
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0137000001__MaxPrintSpeed_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0137000001__MaxPrintSpeed_SupportStyle__01_IsY)
                {
                    // Read and caption lookup are the same as for release paper but without a
                    // separate try.
                    pGDS.GetVal(byteLevel, Command_Key.PARA_MaxPrintSpeed, ref valByte);
                    Dictionary<string, string> dictConfig = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetMaxPrintSpeedInfo(ref dictConfig);
                    string strItemShow = GlobalCmnDalnerixVar.DictValue2Caption(valByte.ToString(), dictConfig, ref iValid);
                    if (iValid == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbMaxPrintSpeed, strItemShow);
                    }
                }


                //-------------20180112
                if (M_ToGet_FeedAfterPowerOn)
                {
                    // The helper returns false on failure, and then nothing changes; outErr is not
                    // shown.
                    if (GlobalDevBriteto.GetFeedAfterPowerOn(GlobalConstVar.CV_NumKey_Int08, ref strFeedAfterPowerOn, printer, pg, pGDS, ref outErr))
                    {
                        // Raw value maps to a caption; the combo is set only on a dictionary hit.
                        strFeedAfterPowerOnVal = BRITETO.Printer.GlobalCmnDalnerixVar.DictValue2Caption(strFeedAfterPowerOn, M_DictFeedAfterPowerOn, ref iValid);
                        if (iValid == 1)
                        {
                            GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbFeedAfterPowerOn, strFeedAfterPowerOnVal);
                        }
                    }
                }


                //-------------20180117
                if (M_ToGet_TPHClosedMode)
                {
                    // Here the raw value goes into the ...Val variable and the caption into
                    // strTPHClosedMode.
                    if (GlobalDevBriteto.GetTPHClosedMode(GlobalConstVar.CV_NumKey_Int08, ref strTPHClosedModeVal, printer, pg, pGDS, ref outErr))
                    {
                        strTPHClosedMode = BRITETO.Printer.GlobalCmnDalnerixVar.DictValue2Caption(strTPHClosedModeVal, M_DictTPHClosedMode, ref iValid);
                        if (iValid == 1)
                        {
                            GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbTPHClosedMode, strTPHClosedMode);
                        }
                    }
                }


                if (M_ToGet_PrintModeOrRibbonSw)
                {
                    // Same read-then-map pattern for the print-mode-or-ribbon switch.
                    if (GlobalDevBriteto.GetPrintModeOrRibbonSw(GlobalConstVar.CV_NumKey_Int08, ref strPrintModeOrRibbonSwVal, printer, pg, pGDS, ref outErr))
                    {
                        strPrintModeOrRibbonSw = BRITETO.Printer.GlobalCmnDalnerixVar.DictValue2Caption(strPrintModeOrRibbonSwVal, M_DictPrintModeOrRibbonSw, ref iValid);
                        if (iValid == 1)
                        {
                            GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbPrintModeOrRibbonSw, strPrintModeOrRibbonSw);
                        }
                    }
                }

                //-------------20180129 查询编码页
                if (M_ToRead_Codepage)
                {
                    // Codepage read failures are reported by name and do not stop the later reads.
                    try
                    {
                        // The codepage is a short value, mapped by its decimal text.
                        pGDS.GetVal(byteLevel, Command_Key.PARA_character_code_page_2, ref valShort);//20180129
                        strCodepage = BRITETO.Printer.GlobalCmnDalnerixVar.DictValue2Caption(valShort.ToString(), M_DictCodepage, ref iValid);
                        if (iValid == 1)
                        {
                            GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbCodepage, strCodepage);
                        }
                    }
                    catch (Exception)
                    {
                        GlobalCmnVar.ShowDefMsg(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11, "{0}", GlobalLangVar.SLang_All_00210218_11));
                    }
                }

                //------------20180208
                if (M_ToGet_StartPageprtPosition)
                {
                    //20180208--
                    pGDS.GetVal(byteLevel, Command_Key.PARA_position_to_print, ref valShort);
                    // Same eighths conversion as the feed position, e.g. -80 shows -10.
                    txtStartPageprtPosition.Text = (valShort / 8).ToString();
                }



                //------------------20180304
                if (M_ToGet_RePrintSwitch)
                {
                    // Byte value mapped to its caption through the reprint dictionary.
                    pGDS.GetVal(byteLevel, Command_Key.PARA_RePrintSwitch, ref valByte);
                    strRePrintSwitch = BRITETO.Printer.GlobalCmnDalnerixVar.DictValue2Caption(valByte.ToString(), M_DictRePrintSwitch, ref iValid);
                    if (iValid == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbRePrintSwitch, strRePrintSwitch);
                    }
                }
                //------------------20180304



            }
            catch (Exception ex)
            {
                // Any other exception ends the read here and shows only its message; controls
                // already filled keep their new values.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                if (openFlag == false && printer.IsPortOpen)
                {
                    // Closes only a port this method opened.
                    printer.ClosePort();
                }
            }
        }


        /// <summary>
        /// Validates, opens the port if needed, writes every enabled parameter, saves them on the
        /// device, reloads printer data and confirms. Validation failure returns before the port is
        /// touched.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            //20180112
            string outErr = "";
            // Shared lookup flag; each DictCaption2Value call resets it before the matching write.
            int iValid = 0;

            //
            string strFeedAfterPowerOn = "";
            string strFeedAfterPowerOnCaption = "";

            //20180117---
            string strTPHClosedMode = "";
            string strTPHClosedModeCaption = "";
            string strPrintModeOrRibbonSw = "";
            string strPrintModeOrRibbonSwCaption = "";

            //20180129
            string strCodepage = "";
            string strCodepageCaption = "";

            //20180208
            short valShort = 0;


            //20180304--
            string strRePrintSwitch = "";
            string strRePrintSwitchCaption = "";






            #region debug--------------------------
            // Nothing is sent unless all enabled boxes pass validation.
            if (CheckValid() == false)
            {
                return;
            }
            #endregion debug-----------------------

            // Remembered so the finally block closes only a port opened here.
            bool openFlag = printer.IsPortOpen;

            try
            {
                //-------------------
                if (openFlag == false)
                {
                    // Opens the port before the unlock and the writes that follow.
                    printer.OpenPort();
                }

                //-----------------
                if (byteLevel == 0)
                { pg.DoActive(PrinterGDS.PARA_unlock_para); }


                //-------2015 0723  设置前先清空 读缓存区  读命令导致 缓存区有数据 影响后面设置
                this.pGDS.MYCmdI_ClearReadBuf();
                //-------------------------

                //PaperMode
                ComboBoxItem_PaperType cbiPaperMode = cmbJudgePaperMode.SelectedItem as ComboBoxItem_PaperType;
                // A missing paper-mode selection writes 0.
                pGDS.SetVal(byteLevel, Command_Key.PARA_paper_mode, (byte)(cbiPaperMode == null ? 0 : cbiPaperMode.Value));
                ////print_density
                pGDS.SetVal(byteLevel, Command_Key.PARA_print_density, (byte)cmbPrintDensity.SelectedIndex);
                //////print_speed
                pGDS.SetVal(byteLevel, Command_Key.PARA_print_speed, byte.Parse(cmbPrintSpeed.Text));


                //20161127添加;不同机型之间的剪纸/取标位置补偿参数
                pGDS.SetVal(byteLevel, M_PARA_position_to_cut, (short)(short.Parse(txtFeedAfterLocation.Text) * 8));




                //-----------20161222
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0124000001_CutterDisOffset_Type == GlobalConstVar.CV_PmsRes_CutterDisOffset_GetAndSet_01_IsY)
                {
                    // Written unscaled; parsed without Trim, so surrounding spaces throw here and
                    // the outer catch reports it.
                    pGDS.SetVal(byteLevel, Command_Key.PARA_cutter_dis_offset, Int16.Parse(txtCutterDisOffset.Text));
                }



                //------------
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ReleasePaper_GetAndSetIsY)
                {
                    // Own try so a release-paper write failure is reported and the remaining
                    // writes continue.
                    try
                    {
                        Dictionary<string, string> dictConfig = new Dictionary<string, string>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref dictConfig);
                        string strItemShow = cmbReleasePaper.Text;
                        // Caption is mapped back to its device value; an unknown caption skips the
                        // write.
                        string strItemVal = GlobalCmnDalnerixVar.DictCaption2Value(strItemShow, dictConfig, ref iValid);
                        if (iValid == 1)
                        {
                            pGDS.SetVal(byteLevel, Command_Key.PARA_release_paper, Byte.Parse(strItemVal));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Message names the release-paper field and adds the exception text.
                        GlobalCmnVar.ShowDefMsg(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010013_11, "{0}", GlobalLangVar.SLang_All_00210024_11) + GlobalCmnVar.MyNewLine + GlobalCmnVar.MyNewLine + ex.Message);
                    }
                }


                //----------20171130
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0137000001__MaxPrintSpeed_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0137000001__MaxPrintSpeed_SupportStyle__01_IsY)
                {
                    Dictionary<string, string> dictConfig = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetMaxPrintSpeedInfo(ref dictConfig);
                    string strItemShow = cmbMaxPrintSpeed.Text;
                    string strItemVal = GlobalCmnDalnerixVar.DictCaption2Value(strItemShow, dictConfig, ref iValid);
                    if (iValid == 1)
                    {
                        // Written only when the selected caption maps to a value.
                        pGDS.SetVal(byteLevel, Command_Key.PARA_MaxPrintSpeed, Byte.Parse(strItemVal));
                    }
                }


                //-------20180112---
                if (M_ToSet_FeedAfterPowerOn)
                {
                    // Caption from the combo, mapped to the device value before sending.
                    strFeedAfterPowerOnCaption = cmbFeedAfterPowerOn.Text;//--------
                    strFeedAfterPowerOn = GlobalCmnDalnerixVar.DictCaption2Value(strFeedAfterPowerOnCaption, M_DictFeedAfterPowerOn, ref iValid);
                    if (iValid == 1)
                    {
                        string strVal = strFeedAfterPowerOn;
                        // The helper's outErr is not checked, so a failed set is silent.
                        GlobalDevBriteto.SetFeedAfterPowerOn(GlobalConstVar.CV_NumKey_Int08, strVal, printer, pg, pGDS, ref outErr);
                    }
                }

                //-------20180117---
                if (M_ToSet_TPHClosedMode)
                {
                    strTPHClosedModeCaption = cmbTPHClosedMode.Text;//--------
                    strTPHClosedMode = GlobalCmnDalnerixVar.DictCaption2Value(strTPHClosedModeCaption, M_DictTPHClosedMode, ref iValid);
                    if (iValid == 1)
                    {
                        string strVal = strTPHClosedMode;
                        // Same caption-to-value write for the TPH closed mode.
                        GlobalDevBriteto.SetTPHClosedMode(GlobalConstVar.CV_NumKey_Int08, strVal, printer, pg, pGDS, ref outErr);
                    }
                }

                if (M_ToSet_PrintModeOrRibbonSw)
                {
                    strPrintModeOrRibbonSwCaption = cmbPrintModeOrRibbonSw.Text;//--------
                    strPrintModeOrRibbonSw = GlobalCmnDalnerixVar.DictCaption2Value(strPrintModeOrRibbonSwCaption, M_DictPrintModeOrRibbonSw, ref iValid);
                    if (iValid == 1)
                    {
                        string strVal = strPrintModeOrRibbonSw;
                        // Same caption-to-value write for the print-mode-or-ribbon switch.
                        GlobalDevBriteto.SetPrintModeOrRibbonSw(GlobalConstVar.CV_NumKey_Int08, strVal, printer, pg, pGDS, ref outErr);
                    }
                }

                //---------------20180129---设置编码页
                if (M_ToWrite_Codepage)
                {
                    strCodepageCaption = cmbCodepage.Text;//--------
                    strCodepage = GlobalCmnDalnerixVar.DictCaption2Value(strCodepageCaption, M_DictCodepage, ref iValid);
                    if (iValid == 1)
                    {
                        // Codepage values are written as Int16; a non-numeric dictionary value
                        // throws into the outer catch.
                        pGDS.SetVal(byteLevel, Command_Key.PARA_character_code_page_2, Int16.Parse(strCodepage));
                    }
                }

                //----------20180208
                if (M_ToSet_StartPageprtPosition)
                {
                    // Display value times 8, e.g. -3 becomes -24, the inverse of the read's
                    // division.
                    valShort = (short)(Int16.Parse(txtStartPageprtPosition.Text) * 8);//20180208--
                    pGDS.SetVal(byteLevel, Command_Key.PARA_position_to_print, valShort);
                }

                //---------------20180304---设置RePrint开关
                if (M_ToSet_RePrintSwitch)
                {
                    strRePrintSwitchCaption = cmbRePrintSwitch.Text;//--------
                    strRePrintSwitch = GlobalCmnDalnerixVar.DictCaption2Value(strRePrintSwitchCaption, M_DictRePrintSwitch, ref iValid);
                    if (iValid == 1)
                    {
                        // Reprint value is written as a byte parsed from the dictionary value.
                        pGDS.SetVal(byteLevel, Command_Key.PARA_RePrintSwitch, Byte.Parse(strRePrintSwitch));
                    }
                }
                //---------------20180304---设置RePrint开关


                //--------------------
                pg.DoActive(PrinterGDS.DO_save_param_zone);
                // The save command is sent only after every write above, so all values go into one
                // save.
                Thread.Sleep(100);//功能参数保存到打印机后等待100ms

                //----------从机器加载数据--20151015
                printer.ReadOldData();

                //--------------
                if (GlobalConst.Setting_PrintSpeed.Contains(printer.ModelName))//打印速度
                {
                    // For models listed in Setting_PrintSpeed, this fixed byte sequence is sent
                    // as-is after the reload.
                    byte[] arr_write_set = new byte[] { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x64, 0x6F, 0x20, 0x22, 0x72, 0x65, 0x73, 0x65, 0x74, 0x5F, 0x70, 0x72, 0x69, 0x6E, 0x74, 0x65, 0x72, 0x22, 0x0D, 0x0A };
                    printer.WriteData(arr_write_set, 0, arr_write_set.Length);//Default
                }

                //------20180208----
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210097_11, "[{0}]",""));
            }
            catch (Exception ex)
            {
                // Writes before the failing step have already been sent, but the save and reload
                // are skipped.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                if (openFlag == false && printer.IsPortOpen)
                {
                    // Closes only a port this method opened.
                    printer.ClosePort();
                }
            }
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close raises the usual closing events.
            this.Close();
        }



        /// <summary>
        /// Refreshes the release-paper tip from the current selection; the tip stays empty when the
        /// caption is not in the profile dictionary.
        /// </summary>
        private void Action_cmbReleasePaper_SelectedIndexChanged()
        {
            int iVal = 0;

            // Cleared first so an unmapped selection leaves no stale tip.
            txtTip_ReleasePaper.Text = "";

            //----------版本 查看方式--
            Dictionary<string, string> dictPara = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref dictPara);
            string strItemShow = cmbReleasePaper.Text;
            // iVal is 1 only when the selected caption maps to a value.
            string strItemVal = GlobalCmnDalnerixVar.DictCaption2Value(strItemShow, dictPara, ref iVal);

            if (iVal == 1)
            {
                // The closed index gets its own fixed text; any other index gets a template with
                // the caption in {0}.
                if (cmbReleasePaper.SelectedIndex == cmbReleasePaper_SelectedIndex_Close)
                {
                    txtTip_ReleasePaper.Text = GlobalLangVar.SLang_All_00210024_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalLangVar.SLang_All_00210026_11 ?? "";
                }
                else
                {
                    txtTip_ReleasePaper.Text = GlobalLangVar.SLang_All_00210024_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210027_11, "{0}", cmbReleasePaper.Text) ?? "";
                }
            }
        }
        /// <summary>
        /// Gate for the handler below; setting it false skips the tip refresh.
        /// </summary>
        private bool cmbReleasePaper_SelectedIndexChanged_Flag = true;

        private void cmbReleasePaper_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs the tip refresh only while the gate is open.
            if (cmbReleasePaper_SelectedIndexChanged_Flag)
            {
                Action_cmbReleasePaper_SelectedIndexChanged();
            }
        }

        private void tmCloseForm_Tick(object sender, EventArgs e)
        {
            // Disabled first so the tick fires only once before the form closes.
            this.tmCloseForm.Enabled = false;
            this.Close();
        }

        /// <summary>
        /// Index compared with the release-paper selection to choose the closed tip; as an int
        /// field with no initializer it holds 0 until set.
        /// </summary>
        private int cmbReleasePaper_SelectedIndex_Close;

    }
}

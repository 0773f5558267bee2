/*
 * Windows Forms dialog that reads five printer options from a device and writes them back: two
 * signed positions entered in text boxes and three choices picked from combo boxes. The
 * constructor runs SetPrinter, Init1, InitLanguage_SetShow and InitLanguage in that order.
 * Together they cache the model name, fix the ranges, set the per-option ToGet/ToSet flags, build
 * the row layout, and fill the captions and lookup dictionaries. After Load, the one-shot tmGet
 * timer calls btnGet_Click, and Action_DoRead opens the port if needed and calls each supported
 * option's Get method through the shared printer, PrinterGDS and Command_Key fields. btnSet_Click
 * runs Action_DoWrite, which validates all options, calls DOUnlockPara, sends each value, calls
 * DoSaveParamZone, waits and then calls ReadOldData. The device stores the two numeric options at
 * eight times the shown value, and the combo options pass through dictionaries that map device
 * value text to captions.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// Dialog for five black-mark options. Each option has a ToGet/ToSet flag pair set from the
    /// model, and an option whose flag is false is skipped on both read and write.
    /// </summary>
    public class FormParaSet_BlackMark_ATP_ATK_A01 : Form
    {
        #region member variables

        /// <summary>
        /// Set only in SetPrinter. The per-option helpers pass these fields on instead of their own
        /// parameters, so they always act on the printer given to SetPrinter.
        /// </summary>
        BRITETO.Printer.BasePrinter M_BritetoObj;
        /// <summary>
        /// Built in SetPrinter around the same printer object. Action_DoWrite passes it on to
        /// DOUnlockPara and DoSaveParamZone.
        /// </summary>
        BRITETO.Printer.PrinterGDS M_BritetoGdsObj;
        /// <summary>
        /// Every GetVal, SetVal, SetValResult and DevReadSetKeyRes call in the option helpers goes
        /// through this wrapper, which is passed in place of the helpers' own parameters.
        /// </summary>
        BRITETO.Printer.Command_Key M_BritetoCmkObj;

        /// <summary>
        /// Empty until SetPrinter copies the printer's ModelName, so any support check that runs
        /// earlier matches nothing. It is compared with the model lists both through
        /// ContainsBritetoName and through a plain string.Contains on a comma-wrapped name.
        /// </summary>
        private string M_ModelName = "";
        /// <summary>
        /// The container that owns tmGet, because the timer is created with it in
        /// InitializeComponent. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        //----
        private BRITETO.Printer.Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaA = new BRITETO.Printer.Obj_Ult_BritetoParaManage();
        private int M_ObjUltBritetoParaManage_pnlUserParaA__BaseTop_Def = 6;
        private int M_ObjUltBritetoParaManage_pnlUserParaA__BaseTop1 = 6;

        /// <summary>
        /// Set in InitLanguage_SetShow_pnlUserParaA from the device permission record. Both
        /// Action_DoRead and GetStartPageBritetoPosition test it, so a false value stops the read
        /// at either point.
        /// </summary>
        private bool M_ToGet_StartPageBritetoPosition = false;//是否支持[读取]此项功能
        /// <summary>
        /// Controls whether txtStartPageBritetoPosition is enabled and whether
        /// CheckData_StartPageBritetoPosition and SetStartPageBritetoPosition do anything. When it
        /// is false, validation passes and nothing is sent.
        /// </summary>
        private bool M_ToSet_StartPageBritetoPosition = false;//是否支持[设置]此项功能
        /// <summary>
        /// Default range is 0..18. Init1 widens it to -10..10 for listed models. The label text,
        /// the Leave clamp and CheckData all read these two fields, so Init1 must run before
        /// InitLanguage.
        /// </summary>
        private int M_StartPageprtPosition_ValueMin = 0;
        /// <summary>
        /// With the default maximum of 18, the largest value sent to the device is 18 * 8 = 144.
        /// </summary>
        private int M_StartPageprtPosition_ValueMax = 18;

        /// <summary>
        /// The device holds 8 times the number shown in the text box. For example, 5 on screen is
        /// stored as 40.
        /// </summary>
        private short M_Key__StartPageBritetoPosition = BRITETO.Printer.Command_Key.PARA_position_to_print;//填充相关值：(对应274=0131000001命令：起始页打印位置)
        /// <summary>
        /// Set from a model-name list in InitLanguage_SetShow_pnlUserParaA. That method sets this
        /// flag and M_ToSet_FeedAfterLocation to the same value.
        /// </summary>
        private bool M_ToGet_FeedAfterLocation = false;//是否支持[读取]此项功能
        /// <summary>
        /// Decides whether txtFeedAfterLocation is enabled, and whether CheckData_FeedAfterLocation
        /// and SetFeedAfterLocation check or send the value.
        /// </summary>
        private bool M_ToSet_FeedAfterLocation = false;//是否支持[设置]此项功能
        /// <summary>
        /// Also scaled by 8 on the device, so -10..10 becomes -80..80, well inside a short.
        /// </summary>
        private int M_FeedAfterLocation_ValueMin = -10;
        /// <summary>
        /// Init1 does not change this range, so it stays -10..10 for every model, unlike the
        /// start-position range.
        /// </summary>
        private int M_FeedAfterLocation_ValueMax = 10;

        /// <summary>
        /// Used by GetVal, SetValResult and DevReadSetKeyRes for the feed length. The value under
        /// this key is eight times the number in txtFeedAfterLocation.
        /// </summary>
        private short M_Key__FeedAfterLocation = BRITETO.Printer.Command_Key.PARA_position_to_cut;//填充相关值：(对应275=位置定位后走纸长度命令)


        /// <summary>
        /// Set together with M_ToSet_AutoFeedPosWhenStartup from a model-name list in
        /// InitLanguage_SetShow_pnlUserParaA_AutoFeedPosWhenStartup.
        /// </summary>
        private bool M_ToGet_AutoFeedPosWhenStartup = false;//是否支持[读取]此项功能
        /// <summary>
        /// Enables cmbAutoFeedPosWhenStartup and gates SetAutoFeedPosWhenStartup. When it is false,
        /// the combo stays disabled and no byte is sent.
        /// </summary>
        private bool M_ToSet_AutoFeedPosWhenStartup = false;//是否支持[设置]此项功能
        /// <summary>
        /// Filled by InitLanguage_AutoFeedPosWhenStartup from the current device record. Reads map
        /// device value to caption through it, and writes map caption back to value, so it must be
        /// filled before the first read or write.
        /// </summary>
        private Dictionary<string, string> M_DictAutoFeedPosWhenStartup = new Dictionary<string, string>();

        /// <summary>
        /// Read and written as a single byte through a ref byte variable and SetVal. The two
        /// numeric keys use short values instead.
        /// </summary>
        private short M_Key__AutoFeedPosWhenStartup = BRITETO.Printer.Command_Key.PARA_power_on_action;//填充相关值：(对应244=功能设置（操作指令组合0280000001CmdGroup1）开机自动定位)


        /// <summary>
        /// Set with its ToSet partner from a model-name list in
        /// InitLanguage_SetShow_pnlUserParaA_ActAfterCoverInEnable.
        /// </summary>
        private bool M_ToGet_ActAfterCoverInEnable = false;//是否支持[读取]此项功能
        /// <summary>
        /// Gates both the Enabled state of cmbActAfterCoverInEnable and the byte write in
        /// SetActAfterCoverInEnable.
        /// </summary>
        private bool M_ToSet_ActAfterCoverInEnable = false;//是否支持[设置]此项功能
        /// <summary>
        /// Same role as M_DictAutoFeedPosWhenStartup, for the cover-close option.
        /// </summary>
        private Dictionary<string, string> M_DictActAfterCoverInEnable = new Dictionary<string, string>();

        /// <summary>
        /// One-byte key for the cover-close option. It uses the same GetVal/SetVal byte path as the
        /// power-on key.
        /// </summary>
        private short M_Key__ActAfterCoverInEnable = BRITETO.Printer.Command_Key.PARA_act_after_cover_in;//填充相关值：(对应合盖定位)


        /// <summary>
        /// Set with its ToSet partner from a model-name list in
        /// InitLanguage_SetShow_pnlUserParaA_ToCutAfterFeedPosEnable.
        /// </summary>
        private bool M_ToGet_ToCutAfterFeedPosEnable = false;//是否支持[读取]此项功能
        /// <summary>
        /// Gates both the Enabled state of cmbToCutAfterFeedPosEnable and the byte write in
        /// SetToCutAfterFeedPosEnable.
        /// </summary>
        private bool M_ToSet_ToCutAfterFeedPosEnable = false;//是否支持[设置]此项功能
        /// <summary>
        /// Same role as M_DictAutoFeedPosWhenStartup, for the cut-after-positioning option.
        /// </summary>
        private Dictionary<string, string> M_DictToCutAfterFeedPosEnable = new Dictionary<string, string>();

        /// <summary>
        /// One-byte key for the cut option, passed to GetVal, SetVal and DevReadSetKeyRes.
        /// </summary>
        private short M_Key__ToCutAfterFeedPosEnable = BRITETO.Printer.Command_Key.PARA_ToCutAfterFeedPosEnable;//填充相关值：(对应752=定位后切刀)

        #endregion

        /// <summary>
        /// Uses M_ModelName, so it must run after SetPrinter. It runs before InitLanguage_SetShow
        /// so that every control starts hidden. Only the rows that LtBritetoPara_DoCtlVisible
        /// later shows become visible again, and that call is skipped when GIsDebug is set.
        /// </summary>
        private void Init1()
        {
            // Models in this list take signed start positions, -10..10 instead of 0..18.
            if (BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(M_ModelName, BRITETO.Printer.GlobalConst.FTN_StartPageprtPosition_ValueDoStyle__AA_Range_From__10To0010))
            {
                M_StartPageprtPosition_ValueMin = -10;
                // Example: for a model outside the list, a stored device value of 160 reads as 20.
                // CheckData_StartPageBritetoPosition then rejects it against 0..18 until the user
                // edits the box.
                M_StartPageprtPosition_ValueMax = 10;
            }

            //设参设置页面上有工厂标签页时，将其整个隐藏掉
            BRITETO.Printer.GlobalCmnVar.SetTabControlPageVisible(this.tabcA, this.tabpFactoryParaA, false);

            //将所有控件均先全部隐藏掉。
            SetCrtChildControlsVisibleToN(this.pnlUserParaA);

        }




        /// <summary>
        /// Hides only the direct children of the given control; controls nested deeper keep their
        /// own Visible value.
        /// </summary>
        private void SetCrtChildControlsVisibleToN(Control tmpfParentCtl)
        {
            // Walks only the panel's own Controls collection. In pnlUserParaA all twelve row
            // controls are direct children, so every one of them is hidden here.
            foreach (Control tmpCtl in tmpfParentCtl.Controls)
            {
                // Changing Visible does not add or remove items from the collection, so it can be
                // set inside the foreach.
                tmpCtl.Visible = false;
            }
        }


        //处理界面主[标题]内容
        public void InitLanguage()
        {
            // Scratch string reused to build each option's support caption.
            string tmpLcLcl54 = "";

            // The window title and tab captions come from the shared language strings and replace
            // the designer texts, which begin with x.
            this.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210368_11;
            this.tabpUserParaA.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210091_11;
            this.tabpFactoryParaA.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210091_11;
            // Button captions are also replaced here; the Click handlers were already wired in
            // InitializeComponent.
            this.btnGet.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210102_11;
            this.btnSet.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210102_16;

            // Builds the serial-row label. It adds the debug marker only when the real debug flag
            // is on.
            InitLanguage_txtLbl_BritetoSn();

            //起始页打印位置
            this.txtLbl_StartPageBritetoPosition.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210124_11 + "(" + M_StartPageprtPosition_ValueMin.ToString() + "~" + M_StartPageprtPosition_ValueMax.ToString() + BRITETO.Printer.GlobalLangVar.SLang_All_00210105_11 + ")" + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
            // Handlers are attached on every call, so InitLanguage must run only once per form or
            // each keystroke and Leave would be checked several times.
            this.txtStartPageBritetoPosition.KeyPress += new KeyPressEventHandler(CheckValueWhenKeyPress_txtStartPageBritetoPosition);
            this.txtStartPageBritetoPosition.Leave += new EventHandler(CheckValueWhenLeave_txtStartPageBritetoPosition);

            // The support caption starts from the same option name used in the label, then gets a
            // supported or not-supported suffix in parentheses.
            tmpLcLcl54 = BRITETO.Printer.GlobalLangVar.SLang_All_00210124_11;
            // The "supported" caption needs both read and write; support for only one of them
            // shows the other caption.
            if (M_ToGet_StartPageBritetoPosition == true && M_ToSet_StartPageBritetoPosition == true)
            {
                tmpLcLcl54 = tmpLcLcl54 + " (" + BRITETO.Printer.GlobalLangVar.SLang_All_00010024_11 + ")";
            }
            else
            {
                tmpLcLcl54 = tmpLcLcl54 + " (" + BRITETO.Printer.GlobalLangVar.SLang_All_00010023_11 + ")";
            }
            // This caption sits on tabcA_2. Outside debug mode the computed client width leaves
            // tabcA_2 out of view, so it is seen only in debug mode, where the form keeps its
            // designer width.
            txtSupport_StartPageBritetoPosition.Text = tmpLcLcl54;

            // The box is enabled only when writing is supported, so the value cannot be edited on
            // models that cannot store it.
            if (M_ToSet_StartPageBritetoPosition == true)
            {
                this.txtStartPageBritetoPosition.Enabled = true;
            }
            else
            {
                this.txtStartPageBritetoPosition.Enabled = false;
            }

            //定位后走纸长度
            this.txtLbl_FeedAfterLocation.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210185_11 + "(" + M_FeedAfterLocation_ValueMin.ToString() + "~" + M_FeedAfterLocation_ValueMax.ToString() + BRITETO.Printer.GlobalLangVar.SLang_All_00210105_11 + ")" + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
            // The feed-length box gets the same key filter and Leave clamp as the start position,
            // bound to its own min and max fields.
            this.txtFeedAfterLocation.KeyPress += new KeyPressEventHandler(CheckValueWhenKeyPress_txtFeedAfterLocation);
            this.txtFeedAfterLocation.Leave += new EventHandler(CheckValueWhenLeave_txtFeedAfterLocation);

            // Resets the scratch caption for the second option, so no text from the start-position
            // caption carries over.
            tmpLcLcl54 = BRITETO.Printer.GlobalLangVar.SLang_All_00210185_11;
            if (M_ToGet_FeedAfterLocation == true && M_ToSet_FeedAfterLocation == true)
            {
                tmpLcLcl54 = tmpLcLcl54 + " (" + BRITETO.Printer.GlobalLangVar.SLang_All_00010024_11 + ")";
            }
            else
            {
                tmpLcLcl54 = tmpLcLcl54 + " (" + BRITETO.Printer.GlobalLangVar.SLang_All_00010023_11 + ")";
            }
            // Like the start-position caption, this text goes to a box on tabcA_2.
            txtSupport_FeedAfterLocation.Text = tmpLcLcl54;

            // Same rule as for the start position: editable only when the model can write this
            // option.
            if (M_ToSet_FeedAfterLocation == true)
            {
                this.txtFeedAfterLocation.Enabled = true;
            }
            else
            {
                this.txtFeedAfterLocation.Enabled = false;
            }

            // These must run after InitLanguage_SetShow, which sets the ToGet/ToSet flags they
            // read, and they also fill the dictionaries used by reads and writes.
            InitLanguage_AutoFeedPosWhenStartup();
            InitLanguage_ActAfterCoverInEnable();
            InitLanguage_ToCutAfterFeedPosEnable();
        }

        //初始化项示内容。
        public void InitLanguage_txtLbl_BritetoSn()
        {
            string tmpLcLcl54 = "";

            tmpLcLcl54 = BRITETO.Printer.GlobalLangVar.SLang_All_00210366_11;
            // The debug marker is appended only when the real debug flag is on, matching the rule
            // that shows the serial row.
            if (BRITETO.Printer.GlobalUtilityVar.IsDbgF1OfRealIsY())
            {
                tmpLcLcl54 = tmpLcLcl54 + BRITETO.Printer.GlobalUtilityVar.IsDbgF1OfRealIsY_LangStr();
            }
            // Written to the label of the serial row, which is the first row added to the layout
            // list.
            this.txtLbl_BritetoSn.Text = tmpLcLcl54;
        }


        /// <summary>
        /// Order matters. SetPrinter caches the model name, Init1 fixes ranges and hides all rows,
        /// InitLanguage_SetShow sets support flags and layout, and InitLanguage last builds
        /// captions from those flags and ranges.
        /// </summary>
        public FormParaSet_BlackMark_ATP_ATK_A01(BRITETO.Printer.BasePrinter tmpfBriteto)
        {
            // Creates every control and wires the Click, Tick and Load handlers before the setup
            // calls below use them.
            InitializeComponent();

            // Builds the two wrappers and caches the model name that Init1 and the support checks
            // compare against.
            SetPrinter(tmpfBriteto);
            Init1();

            // The name is passed in here, but the row helpers compare M_ModelName, which
            // SetPrinter read from the same printer.
            InitLanguage_SetShow(tmpfBriteto.ModelName);//前后顺序细调(非常重要才能处理好临时界面显示位置问题。)处理界面内容的位置和隐藏问题
            // Builds captions and fills the three combo dictionaries. It must come after
            // InitLanguage_SetShow because it reads the flags set there.
            InitLanguage();//处理界面主[标题]内容
        }

        /// <summary>
        /// The first read is left to tmGet, so it runs from the message loop after Load returns and
        /// not inside the Load event.
        /// </summary>
        private void FormParaSet_BlackMark_ATP_ATK_A01_Load(object sender, EventArgs e)
        {
            try
            {
                // Both assignments run before Load returns, so the button is enabled again long
                // before the timer fires.
                this.btnGet.Enabled = false;
                // InitializeComponent sets no Interval for tmGet, so it uses the Windows Forms
                // default of 100 ms before the first Tick.
                this.tmGet.Enabled = true;
            }
            finally
            {
                this.btnGet.Enabled = true;

            }
        }

        /// <summary>
        /// The GDS and Command_Key wrappers are built around the same printer object. The model
        /// name cached here drives every support check in this form.
        /// </summary>
        public void SetPrinter(BRITETO.Printer.BasePrinter tmpfBriteto)
        {
            M_BritetoObj = tmpfBriteto;
            // PrinterGDS and Command_Key are created again on every call, so calling SetPrinter a
            // second time replaces both wrappers.
            M_BritetoGdsObj = new BRITETO.Printer.PrinterGDS(tmpfBriteto);
            M_BritetoCmkObj = new BRITETO.Printer.Command_Key(tmpfBriteto);

            // Read once as a string, so the form keeps using this name for all later checks.
            M_ModelName = M_BritetoObj.ModelName;
        }





        /// <summary>
        /// Clears the row list first, so a repeated call does not add every row twice. Rows are
        /// then added in list order: serial, start position, feed length, power-on, cover close,
        /// cut.
        /// </summary>
        public void InitLanguage_SetShow_pnlUserParaA(string tmpfBritetoName)
        {
            #region 初始化文本框等资源

            //============
            BRITETO.Printer.Obj_Ult_BritetoPara tmpLc_of_Briteto = null;



            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Clear();






            #region 第一个
            // The row variable is declared as null, so it is a reference type. Setting its fields
            // after LtBritetoPara_Add still changes the object that was passed to the manager.
            tmpLc_of_Briteto = new BRITETO.Printer.Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpLc_of_Briteto);

            tmpLc_of_Briteto.VisibleIsY = true;
            // Row height comes from the input box, 21 pixels in the designer, not from its
            // 14-pixel label.
            tmpLc_of_Briteto.TheHeight = this.txtBritetoSn.Height;
            tmpLc_of_Briteto.LtCtl_Clear();
            tmpLc_of_Briteto.LtCtl_Add(this.txtLbl_BritetoSn);
            tmpLc_of_Briteto.LtCtl_Add(this.txtBritetoSn);

            // Overwrites the true set above: the serial row is shown only when the real debug flag
            // is on.
            tmpLc_of_Briteto.VisibleIsY = false;
            if (BRITETO.Printer.GlobalUtilityVar.IsDbgF1OfRealIsY()
            )
            {
                tmpLc_of_Briteto.VisibleIsY = true;
            }


            #endregion

            #region 第二个 
            // Second row: the start-position label and text box.
            tmpLc_of_Briteto = new BRITETO.Printer.Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpLc_of_Briteto);

            tmpLc_of_Briteto.VisibleIsY = true;
            // Uses the start-position text box's height, 21 pixels in the designer.
            tmpLc_of_Briteto.TheHeight = this.txtStartPageBritetoPosition.Height;
            tmpLc_of_Briteto.LtCtl_Clear();
            tmpLc_of_Briteto.LtCtl_Add(this.txtLbl_StartPageBritetoPosition);
            tmpLc_of_Briteto.LtCtl_Add(this.txtStartPageBritetoPosition);


            // Start-position support comes from the current device permission record. The other
            // four options are checked against model-name lists instead.
            if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_0131000001__StartPageprtPosition_SupportStyle__Type == BRITETO.Printer.GlobalConstVar.CV_PmsRes_0131000001__StartPageprtPosition_SupportStyle__01_IsY)
            {
                // Both flags follow the single permission value, so this option is either readable
                // and writable or neither.
                M_ToGet_StartPageBritetoPosition = true;
                M_ToSet_StartPageBritetoPosition = true;
            }
            else
            {
                M_ToGet_StartPageBritetoPosition = false;
                M_ToSet_StartPageBritetoPosition = false;
            }




            #endregion



            #region 第三个
            // Third row: the feed-length label and text box.
            tmpLc_of_Briteto = new BRITETO.Printer.Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpLc_of_Briteto);

            tmpLc_of_Briteto.VisibleIsY = true;
            // Row height again comes from the 21-pixel text box.
            tmpLc_of_Briteto.TheHeight = this.txtFeedAfterLocation.Height;
            tmpLc_of_Briteto.LtCtl_Clear();
            tmpLc_of_Briteto.LtCtl_Add(this.txtLbl_FeedAfterLocation);
            tmpLc_of_Briteto.LtCtl_Add(this.txtFeedAfterLocation);


            // Support comes from the model-name list for this option; the same flag covers both
            // reading and writing.
            if (BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(M_ModelName, BRITETO.Printer.GlobalConst.FTN_FeedAfterLocation_SupportStyle__01_IsY))
            {
                M_ToGet_FeedAfterLocation = true;
                M_ToSet_FeedAfterLocation = true;
            }
            else
            {
                M_ToGet_FeedAfterLocation = false;
                M_ToSet_FeedAfterLocation = false;
            }
            #endregion

            //=============================================================================================
            InitLanguage_SetShow_pnlUserParaA_AutoFeedPosWhenStartup(tmpfBritetoName);
            //================
            InitLanguage_SetShow_pnlUserParaA_ActAfterCoverInEnable(tmpfBritetoName);
            //===============
            InitLanguage_SetShow_pnlUserParaA_ToCutAfterFeedPosEnable(tmpfBritetoName);
            //=============================================================================================

            #endregion



        }

        /// <summary>
        /// Sizes the tab control to the visible rows and fits the form around it. This runs only
        /// when GIsDebug is false; in debug the designer size of 1158x431 is kept.
        /// </summary>
        private void SetShow_FormWidthOrOther_ParaSetDynamicA(string tmpfBritetoName)
        {

            int tmpLcLclForCaclFormWidth = 0;
            int tmpLcLclForCaclFormHeight = 0;

            // A 6-pixel gap used three times: as extra height inside tabcA, between tabcA and
            // pnlTool, and between pnlTool and the status strip.
            int tmpLcLclSpaceLef = 6;

            // Receives a value by ref from LtBritetoPara_DoCtlVisible, starting at 0. Below it
            // serves as the content height of the user panel.
            int tmpLcLcl55 = 0;
            bool tmpLcLcl56 = true;

            // Tested again here even though InitLanguage_SetShow checks GIsDebug before calling.
            // That makes this method do nothing in debug from any caller.
            if (!BRITETO.Printer.GlobalUtilityVar.GIsDebug)
            {
                //pnlUserParaA--------------------------------------
                M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_DoCtlVisible(this.txtBritetoSn.Top, ref tmpLcLcl55);


                int tmpLcLcl59 = tmpLcLcl55;
                int tmpLcLcl58_max = tmpLcLcl55;
                int tmpLcLcl58_std = tmpLcLcl59;
                if (tmpLcLcl56)
                {
                    if (tmpLcLcl58_max > tmpLcLcl58_std)
                    {
                        tmpLcLcl58_std = tmpLcLcl58_max;
                    }
                }
                //pnlUserParaA--------------------------------------

                tmpLcLcl58_std = tmpLcLcl58_std + BRITETO.Printer.GlobalConstVar.C_Pagec_TabTitleHeight + (this.txtBritetoSn.Top + tmpLcLclSpaceLef);

                // Example: if the rows report 140 and txtBritetoSn keeps its designer top of 5,
                // the tab height becomes 140 + C_Pagec_TabTitleHeight + 5 + 6.
                this.tabcA.Height = tmpLcLcl58_std;
                // The button panel sits 6 pixels under the tab control.
                this.pnlTool.Top = this.tabcA.Top + this.tabcA.Height + tmpLcLclSpaceLef;


                // Width repeats the left margin on the right. With the designer values 2 + 505 + 2
                // = 509, tabcA_2 at x 541 falls outside the client area.
                tmpLcLclForCaclFormWidth = this.tabcA.Left + this.tabcA.Width + this.tabcA.Left;
                // Height stacks the button panel, a 6-pixel gap and the status strip; with 35 and
                // 22 that adds 63 below pnlTool.Top.
                tmpLcLclForCaclFormHeight = this.pnlTool.Top + this.pnlTool.Height + tmpLcLclSpaceLef + this.statusStripA.Height;
                // ClientSize excludes the window border and caption, so the sums above are in
                // client coordinates.
                this.ClientSize = new System.Drawing.Size(tmpLcLclForCaclFormWidth, tmpLcLclForCaclFormHeight);
                // This runs in the constructor, before the form is shown, so centering on the
                // parent applies to the resized form.
                this.StartPosition = FormStartPosition.CenterParent;
            }

        }




        #region 参数设置控制自适应 或接口统一

        /// <summary>
        /// Public entry for row setup and sizing. Resizing is skipped in debug, so the wide
        /// designer layout with the support captions stays visible.
        /// </summary>
        public void InitLanguage_SetShow(string tmpfBritetoName)
        {
            // Runs in debug as well, so the ToGet/ToSet flags and the row list are always set
            // before InitLanguage reads them.
            InitLanguage_SetShow_pnlUserParaA(tmpfBritetoName);


            // Outside debug mode the form is sized to the visible rows; in debug mode it keeps the
            // designer size.
            if (!BRITETO.Printer.GlobalUtilityVar.GIsDebug)
            {
                SetShow_FormWidthOrOther_ParaSetDynamicA(tmpfBritetoName);
            }



        }
        #endregion

        //读取该机型的全部功能与选项的内容 
        private void Action_DoRead(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj)
        {
            // Set when a supported option's read returns false. An unsupported option is skipped.
            bool tmpLcLcl57 = false;

            // The port is opened only if it was closed, and closed only if opened here, so a port
            // the caller holds open stays open.
            bool tmpLcLcl54 = tmpfBritetoObj.IsPortOpen;
            // Becomes true only when this call opens the port. The finally uses it to decide
            // whether to close the port.
            bool tmpLcLcl55 = false;

            try
            {
                try
                {
                    //打开通讯端口
                    if (tmpLcLcl54 == false)
                    {
                        tmpLcLcl55 = true;
                        // tmpLcLcl55 is set before OpenPort, so if OpenPort throws, the finally
                        // still calls ClosePort.
                        tmpfBritetoObj.OpenPort();
                    }


                    // Clears old text before the per-option progress messages from the Get
                    // methods.
                    SetTip1("");
                    // btnSet is enabled again only after every supported option was read, so
                    // writing is offered only after a complete read.
                    this.btnSet.Enabled = false;

                    //--------------------------------start

                    if (M_ToGet_StartPageBritetoPosition && Action_DoRead_StartPageBritetoPosition(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj) == false)
                    {
                        tmpLcLcl57 = true;
                    }



                    // With the short-circuit &&, a Get method is not called at all when its ToGet
                    // flag is false.
                    if (M_ToGet_FeedAfterLocation && Action_DoRead_FeedAfterLocation(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj) == false)
                    {
                        tmpLcLcl57 = true;
                    }



                    // The combo reads follow the numeric ones; each one fills its combo through
                    // the dictionary that InitLanguage filled.
                    if (M_ToGet_AutoFeedPosWhenStartup && Action_DoRead_AutoFeedPosWhenStartup(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj) == false)
                    {
                        tmpLcLcl57 = true;
                    }




                    // The cover-close read runs even when an earlier read reported failure,
                    // because each failure only sets tmpLcLcl57.
                    if (M_ToGet_ActAfterCoverInEnable && Action_DoRead_ActAfterCoverInEnable(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj) == false)
                    {
                        tmpLcLcl57 = true;
                    }






                    // Last read in the sequence. Its result is merged into the same flag.
                    if (M_ToGet_ToCutAfterFeedPosEnable && Action_DoRead_ToCutAfterFeedPosEnable(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj) == false)
                    {
                        tmpLcLcl57 = true;
                    }




                    //--------------------------------end




                    if (tmpLcLcl57 == false)
                    {
                        // If any read throws, this success tip is not shown and btnSet is not
                        // re-enabled, so it stays disabled until a later read completes.
                        SetTip1(BRITETO.Printer.GlobalLangVar.SLang_All_00210099_53);
                        this.btnSet.Enabled = true;

                    }
                }
                finally
                {
                    //关闭通讯端口
                    if (tmpLcLcl55 == true)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception ex)
            {
                // The inner finally has already closed the port by the time this message is shown.
                BRITETO.Printer.GlobalCmnVar.ShowDefMsg(BRITETO.Printer.GlobalCmnVar.StringFullReplace(BRITETO.Printer.GlobalLangVar.SLang_All_00010011_11, @"{0}", @"") + BRITETO.Printer.GlobalCmnVar.GetErrNoStr("20200811_114101", ex.Message));
            }

        }

        /// <summary>
        /// Also run by tmGet_Tick with null arguments, so it must not use sender or e.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            try
            {
                // Action_DoRead catches and reports its own exceptions. ProcessException below
                // only sees errors raised while that report is shown.
                Action_DoRead(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);

            }
            catch (Exception ex)
            {
                BRITETO.Printer.CurrentError.ExceptionHandler.ProcessException(this, ex);
            }
        }

        private void Action_DoRead_BritetoSn(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj)
        {
            GetBritetoSn(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);


        }

        private void GetBritetoSn(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj)
        {
        }

        /// <summary>
        /// Refresh repaints the status strip at once, because the device traffic that follows runs
        /// on the UI thread and would otherwise delay the paint.
        /// </summary>
        private void SetTip1(string tmpfTssTip)
        {
            this.toolStripStatusLabelA.Text = tmpfTssTip;
            this.statusStripA.Refresh();
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs on the UI thread, so the dialog stays unresponsive until the writes, the
                // 100 ms wait and ReadOldData finish.
                Action_DoWrite(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);

            }
            catch (Exception ex)
            {
                BRITETO.Printer.CurrentError.ExceptionHandler.ProcessException(this, ex);
            }
        }


        /// <summary>
        /// Each failing check shows its own message and returns false, and the caller then returns
        /// before anything is sent to the device.
        /// </summary>
        private bool CheckData()
        {

            // The || chain stops at the first failing check, so only one message box appears even
            // when several options are invalid. The order is start position, feed length, then the
            // three combo options.
            if (CheckData_StartPageBritetoPosition() == false || CheckData_FeedAfterLocation() == false
                || CheckData_AutoFeedPosWhenStartup() == false || CheckData_ActAfterCoverInEnable() == false
                || CheckData_ToCutAfterFeedPosEnable() == false)
            {
                return false;

            }//判断错则返回

            return true;
        }

        //保存该机型的全部功能与选项的内容 
        private void Action_DoWrite(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj)
        {
            // Holds the CheckData result first, then each option's write result in turn.
            bool tmpLcLcl57 = false;

            // Passed by ref to DOUnlockPara and DoSaveParamZone. This method does not read it
            // afterwards.
            string tmpLcLcl56 = "";

            // Latched failure flag for the five writes. Only while it stays false is the success
            // tip shown at the end.
            bool tmpLcLcl57Real = false;



            // Same port ownership rule as Action_DoRead: open only if closed, close only what was
            // opened here.
            bool tmpLcLcl54 = tmpfBritetoObj.IsPortOpen;
            bool tmpLcLcl55 = false;

            try
            {
                try
                {
                    //打开通讯端口
                    if (tmpLcLcl54 == false)
                    {
                        tmpLcLcl55 = true;
                        tmpfBritetoObj.OpenPort();
                    }


                    // Clears any success text left from the last read before validation starts.
                    SetTip1("");

                    //--------------------------------start

                    //检查数据
                    tmpLcLcl57 = CheckData();
                    // Returning here still runs the finally, so a port opened just above is closed
                    // again. Validation happens before the unlock, so nothing has been sent yet.
                    if (tmpLcLcl57 == false)
                    {
                        return;
                    }



                    //--解锁参数
                    BRITETO.Printer.GlobalDevBriteto.DOUnlockPara(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, ref tmpLcLcl56);




                    // Each write is tried even after an earlier one failed. tmpLcLcl57Real latches
                    // the first failure, and later successes do not clear it.
                    tmpLcLcl57 = Action_DoWrite_StartPageBritetoPosition(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
                    if (tmpLcLcl57Real == false)
                    {
                        if (tmpLcLcl57 == false)
                        {
                            tmpLcLcl57Real = true;
                        }
                    }





                    // The write calls are not guarded by the ToSet flags here; each Set method
                    // checks its own flag.
                    tmpLcLcl57 = Action_DoWrite_FeedAfterLocation(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
                    if (tmpLcLcl57Real == false)
                    {
                        if (tmpLcLcl57 == false)
                        {
                            tmpLcLcl57Real = true;
                        }
                    }



                    // The combo writes map the selected caption back to a device byte through the
                    // option's dictionary.
                    tmpLcLcl57 = Action_DoWrite_AutoFeedPosWhenStartup(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
                    if (tmpLcLcl57Real == false)
                    {
                        if (tmpLcLcl57 == false)
                        {
                            tmpLcLcl57Real = true;
                        }
                    }




                    // Cover-close write, latched into the same failure flag.
                    tmpLcLcl57 = Action_DoWrite_ActAfterCoverInEnable(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
                    if (tmpLcLcl57Real == false)
                    {
                        if (tmpLcLcl57 == false)
                        {
                            tmpLcLcl57Real = true;
                        }
                    }





                    // Last write before the save command. Its failure is latched like the others.
                    tmpLcLcl57 = Action_DoWrite_ToCutAfterFeedPosEnable(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
                    if (tmpLcLcl57Real == false)
                    {
                        if (tmpLcLcl57 == false)
                        {
                            tmpLcLcl57Real = true;
                        }
                    }




                    //--保存参数
                    BRITETO.Printer.GlobalDevBriteto.DoSaveParamZone(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, ref tmpLcLcl56);
                    // Waits 100 ms after the save command before ReadOldData reads the parameters
                    // back.
                    System.Threading.Thread.Sleep(100);
                    //----
                    tmpfBritetoObj.ReadOldData();//重新获取最新当前机型的参数
                    //----

                    if (tmpLcLcl57Real == false)
                    {
                        if (BRITETO.Printer.GlobalCmnDalnerixVar.OemTC.Dev_SetOkTipType == BRITETO.Printer.GlobalConstVar.DevSetOkTipType_UnKnownOrOld)
                        {
                            BRITETO.Printer.GlobalDevBriteto.ShowDevSetOkTip();
                        }
                        else
                        {
                            BRITETO.Printer.GlobalDevBriteto.ShowDevSetOkTip();
                        }
                    }



                    //--------------------------------end
                }
                finally
                {
                    //关闭通讯端口
                    if (tmpLcLcl55 == true)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception ex)
            {
                // short.Parse and byte.Parse errors in the writes also end here. Writes sent
                // before the error stay sent, but DoSaveParamZone and ReadOldData are skipped.
                BRITETO.Printer.GlobalCmnVar.ShowDefMsg(BRITETO.Printer.GlobalCmnVar.StringFullReplace(BRITETO.Printer.GlobalLangVar.SLang_All_00010012_11, @"{0}", @"") + BRITETO.Printer.GlobalCmnVar.GetErrNoStr("20211006_132900", ex.Message));
            }
        }

        private void SetShow_Part_BeforeGet()
        {
            SetTip1("");
        }
        /// <summary>
        /// Disabling the timer first makes it one-shot: the automatic read runs once per form even
        /// though Tick would repeat.
        /// </summary>
        private void tmGet_Tick(object sender, EventArgs e)
        {
            this.tmGet.Enabled = false;

            SetShow_Part_BeforeGet();
            btnGet_Click(null, null);
        }








        #region 具体项目的界面显示和操作处理部分

        #region 相关事件处理部分
        /// <summary>
        /// Only characters accepted by CharIsOkForNumber_2 reach the box; the range is enforced
        /// when focus leaves, not per key.
        /// </summary>
        private void CheckValueWhenKeyPress_txtStartPageBritetoPosition(object sender, KeyPressEventArgs e)
        {
            if (BRITETO.Printer.GlobalCmnVar.CharIsOkForNumber_2(e.KeyChar) == false)
            {
                // Handled = true drops the key before it reaches the box. The designer MaxLength
                // of 3 also limits entry to three characters, enough for -10.
                e.Handled = true;
            }
        }

        private void CheckValueWhenLeave_txtStartPageBritetoPosition(object sender, EventArgs e)
        {
            // An empty box, or one holding pasted text that is no integer, becomes 0 before the
            // range check, so with range 0..18 a cleared box stays 0.
            int tmpValue;
            if (!int.TryParse(((TextBox)sender).Text.Trim(), out tmpValue))
            {
                ((TextBox)sender).Text = "0";
            }
            // The parse fallback above works on whatever TextBox raised Leave; the clamp is
            // applied only to this box.
            if (sender == this.txtStartPageBritetoPosition)
            {
                // Clamps instead of rejecting. With range 0..18, 25 becomes 18; with range
                // -10..10, -15 becomes -10.
                if (int.Parse(this.txtStartPageBritetoPosition.Text.Trim()) < M_StartPageprtPosition_ValueMin)
                {
                    txtStartPageBritetoPosition.Text = M_StartPageprtPosition_ValueMin.ToString();
                }
                if (int.Parse(this.txtStartPageBritetoPosition.Text.Trim()) > M_StartPageprtPosition_ValueMax)
                {
                    txtStartPageBritetoPosition.Text = M_StartPageprtPosition_ValueMax.ToString();
                }
            }
        }


        private bool Action_DoRead_StartPageBritetoPosition(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpLcLcl56 = false;

            tmpLcLcl56 = GetStartPageBritetoPosition(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);


            return tmpLcLcl56;
        }

        /// <summary>
        /// Returns true once the value has been written to the box, without using a result from
        /// GetVal. It returns false only when reading is not supported.
        /// </summary>
        private bool GetStartPageBritetoPosition(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpLcLcl57 = false;


            // Progress template whose {0} placeholder is replaced with the option name before
            // SetTip1 shows it.
            string tmpLcLcl54 = BRITETO.Printer.GlobalLangVar.SLang_All_00210207_16;
            string tmpLcLcl55;

            // Filled by ref from GetVal. If GetVal does not assign it, the box shows 0 / 8 = 0.
            short tmpLcLcl60 = 0;
       

            //實作部份
            if (M_ToGet_StartPageBritetoPosition == true)
            {
                tmpLcLcl55 = BRITETO.Printer.GlobalCmnVar.StringFullReplace(tmpLcLcl54, @"{0}", BRITETO.Printer.GlobalLangVar.SLang_All_00210124_11);
                // The tip is painted before the device call, so the status strip names the option
                // while it is being read.
                SetTip1(tmpLcLcl55);



                // The stored value is divided by 8 with integer division, which truncates toward
                // zero: 43 shows as 5 and -43 shows as -5.
                tmpfBritetoCommandKeyObj.GetVal((byte)BRITETO.Printer.GlobalDalnerixVar.Area, this.M_Key__StartPageBritetoPosition, ref tmpLcLcl60);
                txtStartPageBritetoPosition.Text = (tmpLcLcl60 / 8).ToString();

                tmpLcLcl57 = true;
            }



            return tmpLcLcl57;
        }

        private bool CheckData_StartPageBritetoPosition()
        {

            bool tmpLcLcl57 = false;

            int tmpLcLcl54;

            // Only checked when the model can write this option; an unsupported option always
            // passes.
            if (M_ToSet_StartPageBritetoPosition == true)
            {
                // int.TryParse with its default style accepts leading and trailing spaces, so " 5
                // " passes as 5 without a Trim.
                if (int.TryParse(this.txtStartPageBritetoPosition.Text, out tmpLcLcl54) == false)
                {
                    // The template gets the option name as {0} and the current min and max as {1}
                    // and {2}. With the default range, 0 and 18 are shown.
                    BRITETO.Printer.GlobalCmnVar.ShowDefMsg(BRITETO.Printer.GlobalCmnVar.StringFullReplace(BRITETO.Printer.GlobalCmnVar.StringFullReplace(BRITETO.Printer.GlobalCmnVar.StringFullReplace(BRITETO.Printer.GlobalLangVar.SLang_All_00010021_11, @"{0}", BRITETO.Printer.GlobalLangVar.SLang_All_00210124_11), @"{1}", M_StartPageprtPosition_ValueMin.ToString()), @"{2}", M_StartPageprtPosition_ValueMax.ToString()));
                    // Returning false here makes CheckData skip all later option checks.
                    return tmpLcLcl57;
                }



                // Repeats the Leave clamp, because the box can still hold an out-of-range value if
                // focus never left it before Set was pressed.
                if (tmpLcLcl54 < M_StartPageprtPosition_ValueMin || tmpLcLcl54 > M_StartPageprtPosition_ValueMax)
                {
                    BRITETO.Printer.GlobalCmnVar.ShowDefMsg(BRITETO.Printer.GlobalCmnVar.StringFullReplace(BRITETO.Printer.GlobalCmnVar.StringFullReplace(BRITETO.Printer.GlobalCmnVar.StringFullReplace(BRITETO.Printer.GlobalLangVar.SLang_All_00010021_11, @"{0}", BRITETO.Printer.GlobalLangVar.SLang_All_00210124_11), @"{1}", M_StartPageprtPosition_ValueMin.ToString()), @"{2}", M_StartPageprtPosition_ValueMax.ToString()));
                    return tmpLcLcl57;
                }



            }

            // Reached when the value parsed and lies in range, or when writing is not supported.
            tmpLcLcl57 = true;

            return tmpLcLcl57;
        }

        private bool Action_DoWrite_StartPageBritetoPosition(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpLcLcl56 = false;

            tmpLcLcl56 = SetStartPageBritetoPosition(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);

            return tmpLcLcl56;
        }

        private bool SetStartPageBritetoPosition(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj)
        {
            // Stays false when writing is not supported, because the block below is skipped.
            bool tmpLcLcl56 = false;

            short tmpLcLcl57 = 0;



            bool tmpLcLcl57_sn = true;


            bool tmpLcLcl57_1 = false;//是否支持读响应
            int tmpLcLcl58 = BRITETO.Printer.GlobalConstVar.CSKRState_Fail;//默认参数为关闭不然不准确

            // Surrounding commas force a whole-name match in the comma-separated list, so a model
            // named AB is not found inside an entry XAB.
            if (BRITETO.Printer.GlobalConst.FTN_DevReadSetKeyRes.Contains("," + M_ModelName + ","))
            {
                tmpLcLcl57_1 = true;//是否支持读响应
            }





            //实作部份
            if (M_ToSet_StartPageBritetoPosition == true)
            {
                // Scales the shown value back up by 8. For example, 5 is sent as 40 and -10 as
                // -80.
                tmpLcLcl57 = (short)(short.Parse(txtStartPageBritetoPosition.Text) * 8);
                // The method returns what SetValResult reports. The DevReadSetKeyRes call below
                // does not change that result.
                tmpLcLcl56 = tmpfBritetoCommandKeyObj.SetValResult((byte)BRITETO.Printer.GlobalDalnerixVar.Area, M_Key__StartPageBritetoPosition, tmpLcLcl57);

                //20180625----------------读响应。判断SKRState状态吗(这段话也必须特别到最后面)
                if (tmpLcLcl57_1 == true)
                {
                    // Only for models listed in FTN_DevReadSetKeyRes, and only after the value was
                    // sent.
                    tmpfBritetoCommandKeyObj.DevReadSetKeyRes(M_Key__StartPageBritetoPosition, tmpLcLcl57_sn, ref tmpLcLcl58);
                }
                //20180625




            }


            return tmpLcLcl56;
        }
        #endregion




        #region 相关事件处理部分
        private void CheckValueWhenKeyPress_txtFeedAfterLocation(object sender, KeyPressEventArgs e)
        {
            if (BRITETO.Printer.GlobalCmnVar.CharIsOkForNumber_2(e.KeyChar) == false)
            {
                // Same rule as the start-position box: rejected characters never reach
                // txtFeedAfterLocation.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same rules as the start-position Leave handler, applied with the feed-length range.
        /// </summary>
        private void CheckValueWhenLeave_txtFeedAfterLocation(object sender, EventArgs e)
        {
            int tmpValue;
            // Example: an empty or non-numeric box becomes 0. That lies inside -10..10, so no
            // clamp follows.
            if (!int.TryParse(((TextBox)sender).Text.Trim(), out tmpValue))
            {
                ((TextBox)sender).Text = "0";
            }
            // Like the start-position handler, the clamp is tied to its own box through the sender
            // check.
            if (sender == this.txtFeedAfterLocation)
            {
                // With range -10..10, 12 becomes 10 and -12 becomes -10.
                if (int.Parse(this.txtFeedAfterLocation.Text.Trim()) < M_FeedAfterLocation_ValueMin)
                {
                    txtFeedAfterLocation.Text = M_FeedAfterLocation_ValueMin.ToString();
                }
                if (int.Parse(this.txtFeedAfterLocation.Text.Trim()) > M_FeedAfterLocation_ValueMax)
                {
                    txtFeedAfterLocation.Text = M_FeedAfterLocation_ValueMax.ToString();
                }
            }
        }


        private bool Action_DoRead_FeedAfterLocation(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpLcLcl56 = false;

            tmpLcLcl56 = GetFeedAfterLocation(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);


            return tmpLcLcl56;
        }

        /// <summary>
        /// Like the start-position read, this returns true whenever reading is supported, whatever
        /// GetVal returned.
        /// </summary>
        private bool GetFeedAfterLocation(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpLcLcl57 = false;


            // Same progress template as the other reads; {0} becomes the feed-length name.
            string tmpLcLcl54 = BRITETO.Printer.GlobalLangVar.SLang_All_00210207_16;
            string tmpLcLcl55;

            // Filled by ref from GetVal. It stays 0 if GetVal does not assign it.
            short tmpLcLcl60 = 0;

            //實作部份
            if (M_ToGet_FeedAfterLocation == true)
            {
                tmpLcLcl55 = BRITETO.Printer.GlobalCmnVar.StringFullReplace(tmpLcLcl54, @"{0}", BRITETO.Printer.GlobalLangVar.SLang_All_00210185_11);
                // Shows which option is being read before the device call starts.
                SetTip1(tmpLcLcl55);



                tmpfBritetoCommandKeyObj.GetVal((byte)BRITETO.Printer.GlobalDalnerixVar.Area, this.M_Key__FeedAfterLocation, ref tmpLcLcl60);

                // Same divide-by-8 as the start position: a stored 80 shows as 10, and 7 shows as
                // 0.
                txtFeedAfterLocation.Text = (tmpLcLcl60 / 8).ToString();

                // Marks the read as done for Action_DoRead's failure flag.
                tmpLcLcl57 = true;
            }



            return tmpLcLcl57;
        }

        private bool CheckData_FeedAfterLocation()
        {

            bool tmpLcLcl57 = false;

            int tmpLcLcl54;



            if (M_ToSet_FeedAfterLocation == true)
            {
                // Same untrimmed TryParse as the start-position check, so surrounding spaces are
                // accepted.
                if (int.TryParse(this.txtFeedAfterLocation.Text, out tmpLcLcl54) == false)
                {
                    // With this range the message shows -10 and 10 as the limits.
                    BRITETO.Printer.GlobalCmnVar.ShowDefMsg(BRITETO.Printer.GlobalCmnVar.StringFullReplace(BRITETO.Printer.GlobalCmnVar.StringFullReplace(BRITETO.Printer.GlobalCmnVar.StringFullReplace(BRITETO.Printer.GlobalLangVar.SLang_All_00010021_11, @"{0}", BRITETO.Printer.GlobalLangVar.SLang_All_00210185_11), @"{1}", M_FeedAfterLocation_ValueMin.ToString()), @"{2}", M_FeedAfterLocation_ValueMax.ToString()));
                    return tmpLcLcl57;
                }

                // Range check for the feed length against its own min and max fields.
                if (tmpLcLcl54 < M_FeedAfterLocation_ValueMin || tmpLcLcl54 > M_FeedAfterLocation_ValueMax)
                {
                    BRITETO.Printer.GlobalCmnVar.ShowDefMsg(BRITETO.Printer.GlobalCmnVar.StringFullReplace(BRITETO.Printer.GlobalCmnVar.StringFullReplace(BRITETO.Printer.GlobalCmnVar.StringFullReplace(BRITETO.Printer.GlobalLangVar.SLang_All_00010021_11, @"{0}", BRITETO.Printer.GlobalLangVar.SLang_All_00210185_11), @"{1}", M_FeedAfterLocation_ValueMin.ToString()), @"{2}", M_FeedAfterLocation_ValueMax.ToString()));
                    return tmpLcLcl57;
                }



            }


            // Reached when the value is valid or when writing is not supported.
            tmpLcLcl57 = true;

            return tmpLcLcl57;
        }





        private bool Action_DoWrite_FeedAfterLocation(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpLcLcl56 = false;

            tmpLcLcl56 = SetFeedAfterLocation(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);

            return tmpLcLcl56;
        }

        private bool SetFeedAfterLocation(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj)
        {
            // Stays false when the ToSet flag is off, because the write block is skipped.
            bool tmpLcLcl56 = false;

            short tmpLcLcl57 = 0;



            bool tmpLcLcl57_sn = true;

            bool tmpLcLcl57_1 = false;//是否支持读响应
            int tmpLcLcl58 = BRITETO.Printer.GlobalConstVar.CSKRState_Fail;//默认参数为关闭不然不准确

            // Same whole-name match on the comma-separated list as in the start-position write.
            if (BRITETO.Printer.GlobalConst.FTN_DevReadSetKeyRes.Contains("," + M_ModelName + ","))
            {
                tmpLcLcl57_1 = true;//是否支持读响应
            }





            //实作部份
            if (M_ToSet_FeedAfterLocation == true)
            {
                // For example, -3 is sent as -24.
                tmpLcLcl57 = (short)(short.Parse(txtFeedAfterLocation.Text) * 8);
                // The method returns SetValResult's result. The DevReadSetKeyRes call below does
                // not change it.
                tmpLcLcl56 = tmpfBritetoCommandKeyObj.SetValResult((byte)BRITETO.Printer.GlobalDalnerixVar.Area, M_Key__FeedAfterLocation, tmpLcLcl57);



                //20180625----------------读响应。判断SKRState状态吗(这段话也必须特别到最后面)
                if (tmpLcLcl57_1 == true)
                {
                    // Runs only for models found in FTN_DevReadSetKeyRes, after the value was
                    // sent.
                    tmpfBritetoCommandKeyObj.DevReadSetKeyRes(M_Key__FeedAfterLocation, tmpLcLcl57_sn, ref tmpLcLcl58);
                }
                //20180625




            }


            return tmpLcLcl56;
        }
        #endregion





        #region 相关事件处理部分


        //初始化项示内容。
        public void InitLanguage_SetShow_pnlUserParaA_AutoFeedPosWhenStartup(string tmpfBritetoName)
        {
            #region 初始化文本框等资源

            //============
            BRITETO.Printer.Obj_Ult_BritetoPara tmpLc_of_Briteto = null;




            #region 第二个 
            // Added after the three rows built in InitLanguage_SetShow_pnlUserParaA, so this row
            // sits fourth in the list.
            tmpLc_of_Briteto = new BRITETO.Printer.Obj_Ult_BritetoPara();
            // Joins the same manager list as the text-box rows, so LtBritetoPara_DoCtlVisible
            // handles it together with them.
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpLc_of_Briteto);

            //设置是否基本项显示和高度等信息。start
            //-------------井子型
            tmpLc_of_Briteto.VisibleIsY = true;
            // Row height comes from the combo, 20 pixels in the designer.
            tmpLc_of_Briteto.TheHeight = this.cmbAutoFeedPosWhenStartup.Height;
            tmpLc_of_Briteto.LtCtl_Clear();
            tmpLc_of_Briteto.LtCtl_Add(this.txtLbl_AutoFeedPosWhenStartup);
            tmpLc_of_Briteto.LtCtl_Add(this.cmbAutoFeedPosWhenStartup);
            //设置是否基本项显示和高度等信息。end





            if (BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(M_ModelName, BRITETO.Printer.GlobalConst.FTN_AutoFeedPosWhenStartup_SupportStyle__01_IsY))
            {
                // Both directions follow a single model-name list, so this option is either fully
                // supported or not at all.
                M_ToGet_AutoFeedPosWhenStartup = true;
                M_ToSet_AutoFeedPosWhenStartup = true;
            }
            else
            {
                M_ToGet_AutoFeedPosWhenStartup = false;
                M_ToSet_AutoFeedPosWhenStartup = false;
            }

            #endregion

            #endregion

        }




        //初始化项示内容。
        public void InitLanguage_AutoFeedPosWhenStartup()
        {
            // Scratch string for the support caption.
            string tmpLcLcl54 = "";




            //--
            this.txtLbl_AutoFeedPosWhenStartup.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210369_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;


            // The dictionary must be filled before the timer's first read, because both the
            // caption lookup on read and the value lookup on write go through it.
            BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetAutoFeedPosWhenStartupInfo(ref M_DictAutoFeedPosWhenStartup);
            // The designer sets the combo to DropDownList, so its Text is the text of one of its
            // items, or empty when nothing is selected.
            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictAutoFeedPosWhenStartup, this.cmbAutoFeedPosWhenStartup);


            // The support caption starts from the same option name as the label.
            tmpLcLcl54 = BRITETO.Printer.GlobalLangVar.SLang_All_00210369_11;
            // Same both-directions rule for the "supported" caption as the text-box options.
            if (M_ToGet_AutoFeedPosWhenStartup == true && M_ToSet_AutoFeedPosWhenStartup == true)
            {
                tmpLcLcl54 = tmpLcLcl54 + " (" + BRITETO.Printer.GlobalLangVar.SLang_All_00010024_11 + ")";
            }
            else
            {
                tmpLcLcl54 = tmpLcLcl54 + " (" + BRITETO.Printer.GlobalLangVar.SLang_All_00010023_11 + ")";
            }
            txtSupport_AutoFeedPosWhenStartup.Text = tmpLcLcl54;



            // The combo is enabled only for models that can write the option. A read still fills
            // it while it is disabled.
            if (M_ToSet_AutoFeedPosWhenStartup == true)
            {
                this.cmbAutoFeedPosWhenStartup.Enabled = true;
            }
            else
            {
                this.cmbAutoFeedPosWhenStartup.Enabled = false;
            }

        }








        /// <summary>
        /// Read wrapper called from Action_DoRead only when M_ToGet_AutoFeedPosWhenStartup is true.
        /// </summary>
        private bool Action_DoRead_AutoFeedPosWhenStartup(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpLcLcl56 = false;

            tmpLcLcl56 = GetAutoFeedPosWhenStartup(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);


            return tmpLcLcl56;
        }

        private bool GetAutoFeedPosWhenStartup(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpLcLcl57 = false;


            // Progress template; {0} becomes this option's name.
            string tmpLcLcl54 = BRITETO.Printer.GlobalLangVar.SLang_All_00210207_16;
            string tmpLcLcl55;

            // Declared as byte, so the ref argument selects GetVal's byte overload and the device
            // value arrives as 0..255.
            byte tmpLcLcl56 = 0;
            //字符串接字转换的临时变量。
            int tmpLcLcl59 = 0;
            // The caption found for the device value; it is used only when the lookup reports 1.
            string tmpLcLcl60;


            //實作部份
            if (M_ToGet_AutoFeedPosWhenStartup == true)
            {
                tmpLcLcl55 = BRITETO.Printer.GlobalCmnVar.StringFullReplace(tmpLcLcl54, @"{0}", BRITETO.Printer.GlobalLangVar.SLang_All_00210369_11);
                // Shown before the device call, so the status strip names the option while it is
                // being read.
                SetTip1(tmpLcLcl55);


                // Reads one byte from the device. The lookup uses its decimal text, so a byte of 2
                // is looked up as "2".
                tmpfBritetoCommandKeyObj.GetVal((byte)BRITETO.Printer.GlobalDalnerixVar.Area, M_Key__AutoFeedPosWhenStartup, ref tmpLcLcl56);//(1) 硬件读取。
                tmpLcLcl60 = BRITETO.Printer.GlobalCmnDalnerixVar.DictValue2Caption(tmpLcLcl56.ToString(), M_DictAutoFeedPosWhenStartup, ref tmpLcLcl59);//(2)内存转换硬件表示

                // The combo is changed only when the lookup reports 1. Otherwise it keeps its
                // previous selection, while the method still returns true.
                if (tmpLcLcl59 == 1)
                {
                    BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbAutoFeedPosWhenStartup, tmpLcLcl60);
                }


                tmpLcLcl57 = true;
            }


            return tmpLcLcl57;
        }

        private bool CheckData_AutoFeedPosWhenStartup()
        {

            bool tmpLcLcl57 = false;

            string tmpLcLcl54;



            if (M_ToSet_AutoFeedPosWhenStartup == true)
            {
                tmpLcLcl54 = cmbAutoFeedPosWhenStartup.Text;


            }


            tmpLcLcl57 = true;

            return tmpLcLcl57;
        }





        /// <summary>
        /// Write wrapper that Action_DoWrite calls whatever the ToSet flag;
        /// SetAutoFeedPosWhenStartup checks the flag itself.
        /// </summary>
        private bool Action_DoWrite_AutoFeedPosWhenStartup(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpLcLcl56 = false;

            tmpLcLcl56 = SetAutoFeedPosWhenStartup(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);

            return tmpLcLcl56;
        }

        private bool SetAutoFeedPosWhenStartup(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj)
        {
            // Stays false unless SetVal runs and reports true.
            bool tmpLcLcl56 = false;

            bool tmpLcLcl57_sn = true;
            bool tmpLcLcl57_1 = false;//是否支持读响应
            int tmpLcLcl58 = BRITETO.Printer.GlobalConstVar.CSKRState_Fail;//默认参数为关闭不然不准确
            // The write goes ahead only when DictCaption2Value reports 1 through this ref value.
            // Any other value skips SetVal and leaves the result false.
            int tmpLcLcl58_1 = 0;
            string tmpLcLcl58_2 = "";
            //------------------------
            byte tmpLcLcl57_Byte = 0;
            string tmpLcLcl57_hex = "";

            // Same whole-name check on FTN_DevReadSetKeyRes as the numeric writes.
            if (BRITETO.Printer.GlobalConst.FTN_DevReadSetKeyRes.Contains("," + M_ModelName + ","))
            {
                tmpLcLcl57_1 = true;//是否支持读响应
            }


            //设置---------------------


            //实作部份
            if (M_ToSet_AutoFeedPosWhenStartup == true)
            {

                tmpLcLcl58_2 = cmbAutoFeedPosWhenStartup.Text;
                // Maps the selected caption back to its device value string. If the caption is not
                // found, nothing is written and the method returns false, which marks the whole
                // save as failed.
                tmpLcLcl58_2 = BRITETO.Printer.GlobalCmnDalnerixVar.DictCaption2Value(cmbAutoFeedPosWhenStartup.Text, M_DictAutoFeedPosWhenStartup, ref tmpLcLcl58_1);
                if (tmpLcLcl58_1 == 1)
                {
                    tmpLcLcl57_hex = tmpLcLcl58_2;
                    // byte.Parse reads the value as a decimal number 0..255. Any other text
                    // throws, and Action_DoWrite's catch reports it.
                    tmpLcLcl57_Byte = byte.Parse(tmpLcLcl57_hex);
                    // Combo options use SetVal with one byte, not SetValResult with a short. Its
                    // return value becomes the method's result.
                    tmpLcLcl56 = tmpfBritetoCommandKeyObj.SetVal((byte)BRITETO.Printer.GlobalDalnerixVar.Area, M_Key__AutoFeedPosWhenStartup, tmpLcLcl57_Byte);//(1)硬件设置
                    //20180625----------------读响应。判断SKRState状态吗(这段话也必须特别到最后面)
                    if (tmpLcLcl57_1 == true)
                    {
                        // The read-back runs only for listed models, after the byte was sent.
                        tmpfBritetoCommandKeyObj.DevReadSetKeyRes(M_Key__AutoFeedPosWhenStartup, tmpLcLcl57_sn, ref tmpLcLcl58);
                    }
                    //20180625
                }
            }





            return tmpLcLcl56;
        }

        #endregion



        #region 相关事件处理部分


        //初始化项示内容。
        public void InitLanguage_SetShow_pnlUserParaA_ActAfterCoverInEnable(string tmpfBritetoName)
        {
            #region 初始化文本框等资源

            //============
            BRITETO.Printer.Obj_Ult_BritetoPara tmpLc_of_Briteto = null;




            #region 第二个 
            // Fifth row in the list: the cover-close label and combo.
            tmpLc_of_Briteto = new BRITETO.Printer.Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpLc_of_Briteto);

            //设置是否基本项显示和高度等信息。start
            //-------------井子型
            tmpLc_of_Briteto.VisibleIsY = true;
            // Row height comes from the 20-pixel combo.
            tmpLc_of_Briteto.TheHeight = this.cmbActAfterCoverInEnable.Height;
            tmpLc_of_Briteto.LtCtl_Clear();
            tmpLc_of_Briteto.LtCtl_Add(this.txtLbl_ActAfterCoverInEnable);
            tmpLc_of_Briteto.LtCtl_Add(this.cmbActAfterCoverInEnable);
            //设置是否基本项显示和高度等信息。end





            if (BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(M_ModelName, BRITETO.Printer.GlobalConst.FTN_ActAfterCoverInEnable_SupportStyle__01_IsY))
            {
                // Both directions follow the single model-name list for the cover-close option.
                M_ToGet_ActAfterCoverInEnable = true;
                M_ToSet_ActAfterCoverInEnable = true;
            }
            else
            {
                M_ToGet_ActAfterCoverInEnable = false;
                M_ToSet_ActAfterCoverInEnable = false;
            }

            #endregion

            #endregion

        }




        //初始化项示内容。
        public void InitLanguage_ActAfterCoverInEnable()
        {
            // Scratch string for the cover-close support caption.
            string tmpLcLcl54 = "";




            //--
            this.txtLbl_ActAfterCoverInEnable.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210136_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;


            // Filled here so the timer's first read can map device bytes to captions for this
            // option.
            BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetActAfterCoverInEnableInfo(ref M_DictActAfterCoverInEnable);
            // Same DropDownList rule as the power-on combo: Text is the text of one of its items,
            // or empty.
            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictActAfterCoverInEnable, this.cmbActAfterCoverInEnable);


            tmpLcLcl54 = BRITETO.Printer.GlobalLangVar.SLang_All_00210136_11;
            // The supported suffix needs both flags; with the shared assignment they are either
            // both true or both false.
            if (M_ToGet_ActAfterCoverInEnable == true && M_ToSet_ActAfterCoverInEnable == true)
            {
                tmpLcLcl54 = tmpLcLcl54 + " (" + BRITETO.Printer.GlobalLangVar.SLang_All_00010024_11 + ")";
            }
            else
            {
                tmpLcLcl54 = tmpLcLcl54 + " (" + BRITETO.Printer.GlobalLangVar.SLang_All_00010023_11 + ")";
            }
            txtSupport_ActAfterCoverInEnable.Text = tmpLcLcl54;



            // Editable only for models that can write the cover-close option.
            if (M_ToSet_ActAfterCoverInEnable == true)
            {
                this.cmbActAfterCoverInEnable.Enabled = true;
            }
            else
            {
                this.cmbActAfterCoverInEnable.Enabled = false;
            }

        }





        #region ===============某一功能设定

        /// <summary>
        /// Called from Action_DoRead only when M_ToGet_ActAfterCoverInEnable is true.
        /// </summary>
        private bool Action_DoRead_ActAfterCoverInEnable(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpLcLcl56 = false;

            tmpLcLcl56 = GetActAfterCoverInEnable(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);


            return tmpLcLcl56;
        }

        private bool GetActAfterCoverInEnable(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpLcLcl57 = false;


            // Progress template; {0} becomes the cover-close name.
            string tmpLcLcl54 = BRITETO.Printer.GlobalLangVar.SLang_All_00210207_16;
            string tmpLcLcl55;

            // Declared as byte, so GetVal fills a 0..255 value that is looked up by its decimal
            // text.
            byte tmpLcLcl56 = 0;
            //字符串接字转换的临时变量。
            int tmpLcLcl59 = 0;
            string tmpLcLcl60;


            //實作部份
            if (M_ToGet_ActAfterCoverInEnable == true)
            {
                tmpLcLcl55 = BRITETO.Printer.GlobalCmnVar.StringFullReplace(tmpLcLcl54, @"{0}", BRITETO.Printer.GlobalLangVar.SLang_All_00210136_11);
                // Names the option in the status strip before the device call.
                SetTip1(tmpLcLcl55);


                // Same byte-to-caption mapping as the power-on option; an unmatched byte leaves
                // the combo unchanged.
                tmpfBritetoCommandKeyObj.GetVal((byte)BRITETO.Printer.GlobalDalnerixVar.Area, M_Key__ActAfterCoverInEnable, ref tmpLcLcl56);//(1) 硬件读取。
                tmpLcLcl60 = BRITETO.Printer.GlobalCmnDalnerixVar.DictValue2Caption(tmpLcLcl56.ToString(), M_DictActAfterCoverInEnable, ref tmpLcLcl59);//(2)内存转换硬件表示

                if (tmpLcLcl59 == 1)
                {
                    BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbActAfterCoverInEnable, tmpLcLcl60);
                }


                // Returned as success even when the lookup did not match.
                tmpLcLcl57 = true;
            }


            return tmpLcLcl57;
        }

        private bool CheckData_ActAfterCoverInEnable()
        {

            bool tmpLcLcl57 = false;

            string tmpLcLcl54;



            if (M_ToSet_ActAfterCoverInEnable == true)
            {
                tmpLcLcl54 = cmbActAfterCoverInEnable.Text;


            }


            tmpLcLcl57 = true;

            return tmpLcLcl57;
        }





        /// <summary>
        /// Called by Action_DoWrite for every save; the flag check is inside
        /// SetActAfterCoverInEnable.
        /// </summary>
        private bool Action_DoWrite_ActAfterCoverInEnable(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpLcLcl56 = false;

            tmpLcLcl56 = SetActAfterCoverInEnable(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);

            return tmpLcLcl56;
        }

        private bool SetActAfterCoverInEnable(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj)
        {
            // Stays false when writing is not supported or the caption is not found.
            bool tmpLcLcl56 = false;

            bool tmpLcLcl57_sn = true;
            bool tmpLcLcl57_1 = false;//是否支持读响应
            int tmpLcLcl58 = BRITETO.Printer.GlobalConstVar.CSKRState_Fail;//默认参数为关闭不然不准确
            // Lookup status from DictCaption2Value; only 1 lets the byte be sent.
            int tmpLcLcl58_1 = 0;
            string tmpLcLcl58_2 = "";
            //------------------------
            byte tmpLcLcl57_Byte = 0;
            string tmpLcLcl57_hex = "";

            // Comma-wrapped whole-name match against FTN_DevReadSetKeyRes, as in the other writes.
            if (BRITETO.Printer.GlobalConst.FTN_DevReadSetKeyRes.Contains("," + M_ModelName + ","))
            {
                tmpLcLcl57_1 = true;//是否支持读响应
            }


            //设置---------------------


            //实作部份
            if (M_ToSet_ActAfterCoverInEnable == true)
            {

                tmpLcLcl58_2 = cmbActAfterCoverInEnable.Text;
                // An unknown caption leaves the device unchanged and returns false, so the success
                // tip is suppressed.
                tmpLcLcl58_2 = BRITETO.Printer.GlobalCmnDalnerixVar.DictCaption2Value(cmbActAfterCoverInEnable.Text, M_DictActAfterCoverInEnable, ref tmpLcLcl58_1);
                if (tmpLcLcl58_1 == 1)
                {
                    tmpLcLcl57_hex = tmpLcLcl58_2;
                    // Parsed as a decimal byte; text that is not a number from 0 to 255 throws.
                    tmpLcLcl57_Byte = byte.Parse(tmpLcLcl57_hex);
                    // Sends one byte. SetVal's result becomes this option's write result in
                    // Action_DoWrite.
                    tmpLcLcl56 = tmpfBritetoCommandKeyObj.SetVal((byte)BRITETO.Printer.GlobalDalnerixVar.Area, M_Key__ActAfterCoverInEnable, tmpLcLcl57_Byte);//(1)硬件设置
                    //20180625----------------读响应。判断SKRState状态吗(这段话也必须特别到最后面)
                    if (tmpLcLcl57_1 == true)
                    {
                        // The read-back runs after the write, and only for listed models.
                        tmpfBritetoCommandKeyObj.DevReadSetKeyRes(M_Key__ActAfterCoverInEnable, tmpLcLcl57_sn, ref tmpLcLcl58);
                    }
                    //20180625
                }



            }





            return tmpLcLcl56;
        }
        #endregion



        #endregion



        #region 相关事件处理部分
        //初始化项示内容。
        public void InitLanguage_SetShow_pnlUserParaA_ToCutAfterFeedPosEnable(string tmpfBritetoName)
        {
            #region 初始化文本框等资源

            //============
            BRITETO.Printer.Obj_Ult_BritetoPara tmpLc_of_Briteto = null;




            #region 第二个 
            // Added last, so this row is the bottom row in the list.
            tmpLc_of_Briteto = new BRITETO.Printer.Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpLc_of_Briteto);

            //设置是否基本项显示和高度等信息。start
            //-------------井子型
            tmpLc_of_Briteto.VisibleIsY = true;
            // Row height comes from the 20-pixel cut combo.
            tmpLc_of_Briteto.TheHeight = this.cmbToCutAfterFeedPosEnable.Height;
            tmpLc_of_Briteto.LtCtl_Clear();
            tmpLc_of_Briteto.LtCtl_Add(this.txtLbl_ToCutAfterFeedPosEnable);
            tmpLc_of_Briteto.LtCtl_Add(this.cmbToCutAfterFeedPosEnable);
            //设置是否基本项显示和高度等信息。end





            if (BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(M_ModelName, BRITETO.Printer.GlobalConst.FTN_ToCutAfterFeedPosEnable_SupportStyle__01_IsY))
            {
                // Both flags follow the single model-name list for the cut option.
                M_ToGet_ToCutAfterFeedPosEnable = true;
                M_ToSet_ToCutAfterFeedPosEnable = true;
            }
            else
            {
                M_ToGet_ToCutAfterFeedPosEnable = false;
                M_ToSet_ToCutAfterFeedPosEnable = false;
            }

            #endregion

            #endregion

        }




        //初始化项示内容。
        public void InitLanguage_ToCutAfterFeedPosEnable()
        {
            // Scratch string for the cut option's support caption.
            string tmpLcLcl54 = "";




            //--
            this.txtLbl_ToCutAfterFeedPosEnable.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210370_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;


            // Must be filled before the first read or write of the cut option, for the same reason
            // as the other two dictionaries.
            BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetToCutAfterFeedPosEnableInfo(ref M_DictToCutAfterFeedPosEnable);
            // The combo items come from M_DictToCutAfterFeedPosEnable, which this call fills just
            // before.
            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictToCutAfterFeedPosEnable, this.cmbToCutAfterFeedPosEnable);


            tmpLcLcl54 = BRITETO.Printer.GlobalLangVar.SLang_All_00210370_11;
            // Same both-flags rule for the supported suffix as the other options.
            if (M_ToGet_ToCutAfterFeedPosEnable == true && M_ToSet_ToCutAfterFeedPosEnable == true)
            {
                tmpLcLcl54 = tmpLcLcl54 + " (" + BRITETO.Printer.GlobalLangVar.SLang_All_00010024_11 + ")";
            }
            else
            {
                tmpLcLcl54 = tmpLcLcl54 + " (" + BRITETO.Printer.GlobalLangVar.SLang_All_00010023_11 + ")";
            }
            txtSupport_ToCutAfterFeedPosEnable.Text = tmpLcLcl54;



            // Editable only when the model can write the cut option.
            if (M_ToSet_ToCutAfterFeedPosEnable == true)
            {
                this.cmbToCutAfterFeedPosEnable.Enabled = true;
            }
            else
            {
                this.cmbToCutAfterFeedPosEnable.Enabled = false;
            }

        }





        #region ===============某一功能设定

        /// <summary>
        /// Called from Action_DoRead only when M_ToGet_ToCutAfterFeedPosEnable is true.
        /// </summary>
        private bool Action_DoRead_ToCutAfterFeedPosEnable(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpLcLcl56 = false;

            tmpLcLcl56 = GetToCutAfterFeedPosEnable(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);


            return tmpLcLcl56;
        }


        /// <summary>
        /// Returns true whenever reading is supported, whether or not the byte matched a caption.
        /// </summary>
        private bool GetToCutAfterFeedPosEnable(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpLcLcl57 = false;


            string tmpLcLcl54 = BRITETO.Printer.GlobalLangVar.SLang_All_00210207_16;
            string tmpLcLcl55;

            // A byte variable, so GetVal's byte overload fills it with a 0..255 value.
            byte tmpLcLcl56 = 0;
            //字符串接字转换的临时变量。
            int tmpLcLcl59 = 0;
            string tmpLcLcl60;


            //實作部份
            if (M_ToGet_ToCutAfterFeedPosEnable == true)
            {
                tmpLcLcl55 = BRITETO.Printer.GlobalCmnVar.StringFullReplace(tmpLcLcl54, @"{0}", BRITETO.Printer.GlobalLangVar.SLang_All_00210370_11);
                SetTip1(tmpLcLcl55);


                // Same byte-to-caption mapping; the combo changes only when the lookup reports 1.
                tmpfBritetoCommandKeyObj.GetVal((byte)BRITETO.Printer.GlobalDalnerixVar.Area, M_Key__ToCutAfterFeedPosEnable, ref tmpLcLcl56);//(1) 硬件读取。
                tmpLcLcl60 = BRITETO.Printer.GlobalCmnDalnerixVar.DictValue2Caption(tmpLcLcl56.ToString(), M_DictToCutAfterFeedPosEnable, ref tmpLcLcl59);//(2)内存转换硬件表示

                if (tmpLcLcl59 == 1)
                {
                    BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbToCutAfterFeedPosEnable, tmpLcLcl60);
                }


                // Marks the read as done for Action_DoRead's failure flag.
                tmpLcLcl57 = true;
            }


            return tmpLcLcl57;
        }



        private bool CheckData_ToCutAfterFeedPosEnable()
        {

            bool tmpLcLcl57 = false;

            string tmpLcLcl54;



            if (M_ToSet_ToCutAfterFeedPosEnable == true)
            {
                tmpLcLcl54 = cmbToCutAfterFeedPosEnable.Text;


            }


            tmpLcLcl57 = true;

            return tmpLcLcl57;
        }





        /// <summary>
        /// Called by Action_DoWrite for every save; SetToCutAfterFeedPosEnable checks the ToSet
        /// flag.
        /// </summary>
        private bool Action_DoWrite_ToCutAfterFeedPosEnable(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpLcLcl56 = false;

            tmpLcLcl56 = SetToCutAfterFeedPosEnable(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);

            return tmpLcLcl56;
        }

        private bool SetToCutAfterFeedPosEnable(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj)
        {
            // Stays false unless the caption maps to a value and SetVal reports true.
            bool tmpLcLcl56 = false;

            bool tmpLcLcl57_sn = true;
            bool tmpLcLcl57_1 = false;//是否支持读响应
            int tmpLcLcl58 = BRITETO.Printer.GlobalConstVar.CSKRState_Fail;//默认参数为关闭不然不准确
            // Lookup status; only 1 lets the byte write go ahead.
            int tmpLcLcl58_1 = 0;
            string tmpLcLcl58_2 = "";
            //------------------------
            byte tmpLcLcl57_Byte = 0;
            string tmpLcLcl57_hex = "";

            // Same whole-name match against FTN_DevReadSetKeyRes as the other writes.
            if (BRITETO.Printer.GlobalConst.FTN_DevReadSetKeyRes.Contains("," + M_ModelName + ","))
            {
                tmpLcLcl57_1 = true;//是否支持读响应
            }


            //设置---------------------


            //实作部份
            if (M_ToSet_ToCutAfterFeedPosEnable == true)
            {

                tmpLcLcl58_2 = cmbToCutAfterFeedPosEnable.Text;
                // If the caption has no value in the dictionary, nothing is sent for this option
                // and the save is reported as failed.
                tmpLcLcl58_2 = BRITETO.Printer.GlobalCmnDalnerixVar.DictCaption2Value(cmbToCutAfterFeedPosEnable.Text, M_DictToCutAfterFeedPosEnable, ref tmpLcLcl58_1);
                if (tmpLcLcl58_1 == 1)
                {
                    tmpLcLcl57_hex = tmpLcLcl58_2;
                    // Parsed as a decimal byte; a value outside 0..255 throws and is reported by
                    // Action_DoWrite.
                    tmpLcLcl57_Byte = byte.Parse(tmpLcLcl57_hex);
                    // Sends the byte. Its result is latched into Action_DoWrite's failure flag.
                    tmpLcLcl56 = tmpfBritetoCommandKeyObj.SetVal((byte)BRITETO.Printer.GlobalDalnerixVar.Area, M_Key__ToCutAfterFeedPosEnable, tmpLcLcl57_Byte);//(1)硬件设置
                    //20180625----------------读响应。判断SKRState状态吗(这段话也必须特别到最后面)
                    if (tmpLcLcl57_1 == true)
                    {
                        // The read-back runs last, and only for models in the list.
                        tmpfBritetoCommandKeyObj.DevReadSetKeyRes(M_Key__ToCutAfterFeedPosEnable, tmpLcLcl57_sn, ref tmpLcLcl58);
                    }
                    //20180625
                }
            }





            return tmpLcLcl56;
        }
        #endregion



        #endregion







        #endregion


        protected override void Dispose(bool disposing)
        {
            // components holds tmGet, so this disposes the timer. The child controls are disposed
            // by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Positions here are designer defaults. In normal mode, Init1 and
        /// SetShow_FormWidthOrOther_ParaSetDynamicA hide rows, move pnlTool and shrink the form
        /// after this runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTool = new System.Windows.Forms.Panel();
            this.btnGet = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.tabcA_2 = new System.Windows.Forms.TabControl();
            this.tabpUserParaA_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaA_2 = new System.Windows.Forms.Panel();
            this.txtSupport_ActAfterCoverInEnable = new System.Windows.Forms.TextBox();
            this.txtSupport_AutoFeedPosWhenStartup = new System.Windows.Forms.TextBox();
            this.txtSupport_FeedAfterLocation = new System.Windows.Forms.TextBox();
            this.txtSupport_StartPageBritetoPosition = new System.Windows.Forms.TextBox();
            this.tabpUserParaB_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaB_2 = new System.Windows.Forms.Panel();
            this.tabpUserParaC_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaC_2 = new System.Windows.Forms.Panel();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpUserParaA = new System.Windows.Forms.TabPage();
            this.pnlUserParaA = new System.Windows.Forms.Panel();
            this.cmbActAfterCoverInEnable = new System.Windows.Forms.ComboBox();
            this.txtLbl_ActAfterCoverInEnable = new System.Windows.Forms.TextBox();
            this.cmbAutoFeedPosWhenStartup = new System.Windows.Forms.ComboBox();
            this.txtLbl_AutoFeedPosWhenStartup = new System.Windows.Forms.TextBox();
            this.txtLbl_FeedAfterLocation = new System.Windows.Forms.TextBox();
            this.txtFeedAfterLocation = new System.Windows.Forms.TextBox();
            this.txtLbl_StartPageBritetoPosition = new System.Windows.Forms.TextBox();
            this.txtStartPageBritetoPosition = new System.Windows.Forms.TextBox();
            this.txtLbl_BritetoSn = new System.Windows.Forms.TextBox();
            this.txtBritetoSn = new System.Windows.Forms.TextBox();
            this.tabpFactoryParaA = new System.Windows.Forms.TabPage();
            this.pnlFactoryParaA = new System.Windows.Forms.Panel();
            this.statusStripA = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelA = new System.Windows.Forms.ToolStripStatusLabel();
            this.tmGet = new System.Windows.Forms.Timer(this.components);
            this.txtSupport_ToCutAfterFeedPosEnable = new System.Windows.Forms.TextBox();
            this.cmbToCutAfterFeedPosEnable = new System.Windows.Forms.ComboBox();
            this.txtLbl_ToCutAfterFeedPosEnable = new System.Windows.Forms.TextBox();
            this.pnlTool.SuspendLayout();
            this.tabcA_2.SuspendLayout();
            this.tabpUserParaA_2.SuspendLayout();
            this.pnlUserParaA_2.SuspendLayout();
            this.tabpUserParaB_2.SuspendLayout();
            this.tabpUserParaC_2.SuspendLayout();
            this.tabcA.SuspendLayout();
            this.tabpUserParaA.SuspendLayout();
            this.pnlUserParaA.SuspendLayout();
            this.tabpFactoryParaA.SuspendLayout();
            this.statusStripA.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTool
            // 
            this.pnlTool.Controls.Add(this.btnGet);
            this.pnlTool.Controls.Add(this.btnSet);
            this.pnlTool.Location = new System.Drawing.Point(3, 371);
            this.pnlTool.Name = "pnlTool";
            this.pnlTool.Size = new System.Drawing.Size(500, 35);
            this.pnlTool.TabIndex = 113;
            // 
            // btnGet
            // 
            this.btnGet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnGet.Location = new System.Drawing.Point(57, 2);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(150, 31);
            this.btnGet.TabIndex = 105;
            this.btnGet.Text = "x读取";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // btnSet
            // 
            this.btnSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSet.Location = new System.Drawing.Point(274, 2);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(150, 31);
            this.btnSet.TabIndex = 106;
            this.btnSet.Text = "x设置";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // tabcA_2
            // 
            this.tabcA_2.Controls.Add(this.tabpUserParaA_2);
            this.tabcA_2.Controls.Add(this.tabpUserParaB_2);
            this.tabcA_2.Controls.Add(this.tabpUserParaC_2);
            this.tabcA_2.Location = new System.Drawing.Point(541, 2);
            this.tabcA_2.Name = "tabcA_2";
            this.tabcA_2.SelectedIndex = 0;
            this.tabcA_2.Size = new System.Drawing.Size(613, 362);
            this.tabcA_2.TabIndex = 112;
            // 
            // tabpUserParaA_2
            // 
            this.tabpUserParaA_2.Controls.Add(this.pnlUserParaA_2);
            this.tabpUserParaA_2.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaA_2.Name = "tabpUserParaA_2";
            this.tabpUserParaA_2.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaA_2.Size = new System.Drawing.Size(605, 336);
            this.tabpUserParaA_2.TabIndex = 0;
            this.tabpUserParaA_2.Text = "参数设置";
            this.tabpUserParaA_2.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaA_2
            // 
            this.pnlUserParaA_2.Controls.Add(this.txtSupport_ToCutAfterFeedPosEnable);
            this.pnlUserParaA_2.Controls.Add(this.txtSupport_ActAfterCoverInEnable);
            this.pnlUserParaA_2.Controls.Add(this.txtSupport_AutoFeedPosWhenStartup);
            this.pnlUserParaA_2.Controls.Add(this.txtSupport_FeedAfterLocation);
            this.pnlUserParaA_2.Controls.Add(this.txtSupport_StartPageBritetoPosition);
            this.pnlUserParaA_2.Location = new System.Drawing.Point(4, 3);
            this.pnlUserParaA_2.Name = "pnlUserParaA_2";
            this.pnlUserParaA_2.Size = new System.Drawing.Size(596, 330);
            this.pnlUserParaA_2.TabIndex = 3;
            // 
            // txtSupport_ActAfterCoverInEnable
            // 
            this.txtSupport_ActAfterCoverInEnable.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_ActAfterCoverInEnable.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_ActAfterCoverInEnable.Location = new System.Drawing.Point(16, 116);
            this.txtSupport_ActAfterCoverInEnable.Name = "txtSupport_ActAfterCoverInEnable";
            this.txtSupport_ActAfterCoverInEnable.ReadOnly = true;
            this.txtSupport_ActAfterCoverInEnable.Size = new System.Drawing.Size(209, 21);
            this.txtSupport_ActAfterCoverInEnable.TabIndex = 220;
            this.txtSupport_ActAfterCoverInEnable.Text = "x(合盖定位) 此机型支持读取，不支持设置";
            // 
            // txtSupport_AutoFeedPosWhenStartup
            // 
            this.txtSupport_AutoFeedPosWhenStartup.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_AutoFeedPosWhenStartup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_AutoFeedPosWhenStartup.Location = new System.Drawing.Point(16, 90);
            this.txtSupport_AutoFeedPosWhenStartup.Name = "txtSupport_AutoFeedPosWhenStartup";
            this.txtSupport_AutoFeedPosWhenStartup.ReadOnly = true;
            this.txtSupport_AutoFeedPosWhenStartup.Size = new System.Drawing.Size(209, 21);
            this.txtSupport_AutoFeedPosWhenStartup.TabIndex = 219;
            this.txtSupport_AutoFeedPosWhenStartup.Text = "x(开机自动定位) 此机型支持读取，不支持设置";
            // 
            // txtSupport_FeedAfterLocation
            // 
            this.txtSupport_FeedAfterLocation.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_FeedAfterLocation.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_FeedAfterLocation.Location = new System.Drawing.Point(16, 64);
            this.txtSupport_FeedAfterLocation.Name = "txtSupport_FeedAfterLocation";
            this.txtSupport_FeedAfterLocation.ReadOnly = true;
            this.txtSupport_FeedAfterLocation.Size = new System.Drawing.Size(209, 21);
            this.txtSupport_FeedAfterLocation.TabIndex = 218;
            this.txtSupport_FeedAfterLocation.Text = "x(定位后走纸长度) 此机型支持读取，不支持设置";
            // 
            // txtSupport_StartPageBritetoPosition
            // 
            this.txtSupport_StartPageBritetoPosition.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_StartPageBritetoPosition.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_StartPageBritetoPosition.Location = new System.Drawing.Point(16, 37);
            this.txtSupport_StartPageBritetoPosition.Name = "txtSupport_StartPageBritetoPosition";
            this.txtSupport_StartPageBritetoPosition.ReadOnly = true;
            this.txtSupport_StartPageBritetoPosition.Size = new System.Drawing.Size(209, 21);
            this.txtSupport_StartPageBritetoPosition.TabIndex = 217;
            this.txtSupport_StartPageBritetoPosition.Text = "x(起始页打印位置) 此机型支持读取，不支持设置";
            // 
            // tabpUserParaB_2
            // 
            this.tabpUserParaB_2.Controls.Add(this.pnlUserParaB_2);
            this.tabpUserParaB_2.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaB_2.Name = "tabpUserParaB_2";
            this.tabpUserParaB_2.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaB_2.Size = new System.Drawing.Size(605, 165);
            this.tabpUserParaB_2.TabIndex = 1;
            this.tabpUserParaB_2.Text = "参数设置";
            this.tabpUserParaB_2.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaB_2
            // 
            this.pnlUserParaB_2.Location = new System.Drawing.Point(4, 3);
            this.pnlUserParaB_2.Name = "pnlUserParaB_2";
            this.pnlUserParaB_2.Size = new System.Drawing.Size(596, 159);
            this.pnlUserParaB_2.TabIndex = 3;
            // 
            // tabpUserParaC_2
            // 
            this.tabpUserParaC_2.Controls.Add(this.pnlUserParaC_2);
            this.tabpUserParaC_2.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaC_2.Name = "tabpUserParaC_2";
            this.tabpUserParaC_2.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaC_2.Size = new System.Drawing.Size(605, 165);
            this.tabpUserParaC_2.TabIndex = 2;
            this.tabpUserParaC_2.Text = "参数设置";
            this.tabpUserParaC_2.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaC_2
            // 
            this.pnlUserParaC_2.Location = new System.Drawing.Point(4, 4);
            this.pnlUserParaC_2.Name = "pnlUserParaC_2";
            this.pnlUserParaC_2.Size = new System.Drawing.Size(596, 159);
            this.pnlUserParaC_2.TabIndex = 2;
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpUserParaA);
            this.tabcA.Controls.Add(this.tabpFactoryParaA);
            this.tabcA.Location = new System.Drawing.Point(2, 3);
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            this.tabcA.Size = new System.Drawing.Size(505, 365);
            this.tabcA.TabIndex = 111;
            // 
            // tabpUserParaA
            // 
            this.tabpUserParaA.Controls.Add(this.pnlUserParaA);
            this.tabpUserParaA.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaA.Name = "tabpUserParaA";
            this.tabpUserParaA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaA.Size = new System.Drawing.Size(497, 339);
            this.tabpUserParaA.TabIndex = 0;
            this.tabpUserParaA.Text = "x参数设置";
            this.tabpUserParaA.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaA
            // 
            this.pnlUserParaA.Controls.Add(this.cmbToCutAfterFeedPosEnable);
            this.pnlUserParaA.Controls.Add(this.txtLbl_ToCutAfterFeedPosEnable);
            this.pnlUserParaA.Controls.Add(this.cmbActAfterCoverInEnable);
            this.pnlUserParaA.Controls.Add(this.txtLbl_ActAfterCoverInEnable);
            this.pnlUserParaA.Controls.Add(this.cmbAutoFeedPosWhenStartup);
            this.pnlUserParaA.Controls.Add(this.txtLbl_AutoFeedPosWhenStartup);
            this.pnlUserParaA.Controls.Add(this.txtLbl_FeedAfterLocation);
            this.pnlUserParaA.Controls.Add(this.txtFeedAfterLocation);
            this.pnlUserParaA.Controls.Add(this.txtLbl_StartPageBritetoPosition);
            this.pnlUserParaA.Controls.Add(this.txtStartPageBritetoPosition);
            this.pnlUserParaA.Controls.Add(this.txtLbl_BritetoSn);
            this.pnlUserParaA.Controls.Add(this.txtBritetoSn);
            this.pnlUserParaA.Location = new System.Drawing.Point(3, 5);
            this.pnlUserParaA.Name = "pnlUserParaA";
            this.pnlUserParaA.Size = new System.Drawing.Size(491, 329);
            this.pnlUserParaA.TabIndex = 0;
            // 
            // cmbActAfterCoverInEnable
            // 
            this.cmbActAfterCoverInEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActAfterCoverInEnable.FormattingEnabled = true;
            this.cmbActAfterCoverInEnable.Items.AddRange(new object[] {
            "Default",
            "PC437(USA:Standard Europe)",
            "Katakana",
            "PC850(Multilingual)",
            "PC860(Portuguese)",
            "PC863(Canadian-French)",
            "PC865(Nordic)",
            "PC857(Turkish)",
            "PC737(Greek)",
            "ISO8859-7(Greek)",
            "WPC1252",
            "PC866(Cyrillic #2)",
            "PC852(Latin 2)",
            "PC858(Euro)",
            "KU42",
            "TIS11(Thai)",
            "TIS18(Thai)",
            "PC720",
            "WPC775",
            "PC855(Cyrillic)",
            "PC862(Hebrew)",
            "PC864(Arabic)",
            "ISO8859-2(Latin2)",
            "ISO8859-15(Latin9)",
            "WPC1250",
            "WPC1251(Cyrillic)",
            "WPC1253",
            "WPC1254",
            "WPC1255",
            "WPC1256",
            "WPC1257",
            "WPC1258",
            "MIK(Cyrillic/Bulgarian)",
            "CP755(East Europe,Latvian 2)",
            "Iran",
            "Iran II",
            "Latvian",
            "ISO-8859-1(West Europe)",
            "ISO-8859-3(Latin 3)",
            "ISO-8859-4(Baltic)",
            "ISO-8859-5(Cyrillic)",
            "ISO-8859-6(Arabic)",
            "ISO-8859-8(Hebrew)",
            "ISO-8859-9(Turkish)",
            "PC856",
            "ABICOMP"});
            this.cmbActAfterCoverInEnable.Location = new System.Drawing.Point(251, 113);
            this.cmbActAfterCoverInEnable.Name = "cmbActAfterCoverInEnable";
            this.cmbActAfterCoverInEnable.Size = new System.Drawing.Size(235, 20);
            this.cmbActAfterCoverInEnable.TabIndex = 227;
            // 
            // txtLbl_ActAfterCoverInEnable
            // 
            this.txtLbl_ActAfterCoverInEnable.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_ActAfterCoverInEnable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLbl_ActAfterCoverInEnable.Location = new System.Drawing.Point(8, 116);
            this.txtLbl_ActAfterCoverInEnable.Name = "txtLbl_ActAfterCoverInEnable";
            this.txtLbl_ActAfterCoverInEnable.ReadOnly = true;
            this.txtLbl_ActAfterCoverInEnable.Size = new System.Drawing.Size(236, 14);
            this.txtLbl_ActAfterCoverInEnable.TabIndex = 226;
            this.txtLbl_ActAfterCoverInEnable.Text = "x合盖定位：";
            // 
            // cmbAutoFeedPosWhenStartup
            // 
            this.cmbAutoFeedPosWhenStartup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoFeedPosWhenStartup.FormattingEnabled = true;
            this.cmbAutoFeedPosWhenStartup.Items.AddRange(new object[] {
            "Default",
            "PC437(USA:Standard Europe)",
            "Katakana",
            "PC850(Multilingual)",
            "PC860(Portuguese)",
            "PC863(Canadian-French)",
            "PC865(Nordic)",
            "PC857(Turkish)",
            "PC737(Greek)",
            "ISO8859-7(Greek)",
            "WPC1252",
            "PC866(Cyrillic #2)",
            "PC852(Latin 2)",
            "PC858(Euro)",
            "KU42",
            "TIS11(Thai)",
            "TIS18(Thai)",
            "PC720",
            "WPC775",
            "PC855(Cyrillic)",
            "PC862(Hebrew)",
            "PC864(Arabic)",
            "ISO8859-2(Latin2)",
            "ISO8859-15(Latin9)",
            "WPC1250",
            "WPC1251(Cyrillic)",
            "WPC1253",
            "WPC1254",
            "WPC1255",
            "WPC1256",
            "WPC1257",
            "WPC1258",
            "MIK(Cyrillic/Bulgarian)",
            "CP755(East Europe,Latvian 2)",
            "Iran",
            "Iran II",
            "Latvian",
            "ISO-8859-1(West Europe)",
            "ISO-8859-3(Latin 3)",
            "ISO-8859-4(Baltic)",
            "ISO-8859-5(Cyrillic)",
            "ISO-8859-6(Arabic)",
            "ISO-8859-8(Hebrew)",
            "ISO-8859-9(Turkish)",
            "PC856",
            "ABICOMP"});
            this.cmbAutoFeedPosWhenStartup.Location = new System.Drawing.Point(251, 88);
            this.cmbAutoFeedPosWhenStartup.Name = "cmbAutoFeedPosWhenStartup";
            this.cmbAutoFeedPosWhenStartup.Size = new System.Drawing.Size(235, 20);
            this.cmbAutoFeedPosWhenStartup.TabIndex = 225;
            // 
            // txtLbl_AutoFeedPosWhenStartup
            // 
            this.txtLbl_AutoFeedPosWhenStartup.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_AutoFeedPosWhenStartup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLbl_AutoFeedPosWhenStartup.Location = new System.Drawing.Point(8, 91);
            this.txtLbl_AutoFeedPosWhenStartup.Name = "txtLbl_AutoFeedPosWhenStartup";
            this.txtLbl_AutoFeedPosWhenStartup.ReadOnly = true;
            this.txtLbl_AutoFeedPosWhenStartup.Size = new System.Drawing.Size(236, 14);
            this.txtLbl_AutoFeedPosWhenStartup.TabIndex = 224;
            this.txtLbl_AutoFeedPosWhenStartup.Text = "x开机自动定位：";
            // 
            // txtLbl_FeedAfterLocation
            // 
            this.txtLbl_FeedAfterLocation.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_FeedAfterLocation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLbl_FeedAfterLocation.Location = new System.Drawing.Point(9, 65);
            this.txtLbl_FeedAfterLocation.Name = "txtLbl_FeedAfterLocation";
            this.txtLbl_FeedAfterLocation.ReadOnly = true;
            this.txtLbl_FeedAfterLocation.Size = new System.Drawing.Size(236, 14);
            this.txtLbl_FeedAfterLocation.TabIndex = 223;
            this.txtLbl_FeedAfterLocation.Text = "x定位后走纸长度：";
            // 
            // txtFeedAfterLocation
            // 
            this.txtFeedAfterLocation.Location = new System.Drawing.Point(251, 63);
            this.txtFeedAfterLocation.MaxLength = 3;
            this.txtFeedAfterLocation.Name = "txtFeedAfterLocation";
            this.txtFeedAfterLocation.Size = new System.Drawing.Size(236, 21);
            this.txtFeedAfterLocation.TabIndex = 222;
            // 
            // txtLbl_StartPageBritetoPosition
            // 
            this.txtLbl_StartPageBritetoPosition.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_StartPageBritetoPosition.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLbl_StartPageBritetoPosition.Location = new System.Drawing.Point(9, 37);
            this.txtLbl_StartPageBritetoPosition.Name = "txtLbl_StartPageBritetoPosition";
            this.txtLbl_StartPageBritetoPosition.ReadOnly = true;
            this.txtLbl_StartPageBritetoPosition.Size = new System.Drawing.Size(236, 14);
            this.txtLbl_StartPageBritetoPosition.TabIndex = 221;
            this.txtLbl_StartPageBritetoPosition.Text = "x起始页打印位置：";
            // 
            // txtStartPageBritetoPosition
            // 
            this.txtStartPageBritetoPosition.Location = new System.Drawing.Point(251, 35);
            this.txtStartPageBritetoPosition.MaxLength = 3;
            this.txtStartPageBritetoPosition.Name = "txtStartPageBritetoPosition";
            this.txtStartPageBritetoPosition.Size = new System.Drawing.Size(236, 21);
            this.txtStartPageBritetoPosition.TabIndex = 220;
            // 
            // txtLbl_BritetoSn
            // 
            this.txtLbl_BritetoSn.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_BritetoSn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLbl_BritetoSn.Location = new System.Drawing.Point(9, 9);
            this.txtLbl_BritetoSn.Name = "txtLbl_BritetoSn";
            this.txtLbl_BritetoSn.ReadOnly = true;
            this.txtLbl_BritetoSn.Size = new System.Drawing.Size(236, 14);
            this.txtLbl_BritetoSn.TabIndex = 181;
            this.txtLbl_BritetoSn.Text = "x 设备序列号：";
            // 
            // txtBritetoSn
            // 
            this.txtBritetoSn.Location = new System.Drawing.Point(251, 5);
            this.txtBritetoSn.Name = "txtBritetoSn";
            this.txtBritetoSn.Size = new System.Drawing.Size(236, 21);
            this.txtBritetoSn.TabIndex = 180;
            // 
            // tabpFactoryParaA
            // 
            this.tabpFactoryParaA.Controls.Add(this.pnlFactoryParaA);
            this.tabpFactoryParaA.Location = new System.Drawing.Point(4, 22);
            this.tabpFactoryParaA.Name = "tabpFactoryParaA";
            this.tabpFactoryParaA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpFactoryParaA.Size = new System.Drawing.Size(497, 339);
            this.tabpFactoryParaA.TabIndex = 1;
            this.tabpFactoryParaA.Text = "x参数设置(工厂模式下)";
            this.tabpFactoryParaA.UseVisualStyleBackColor = true;
            // 
            // pnlFactoryParaA
            // 
            this.pnlFactoryParaA.Location = new System.Drawing.Point(4, 4);
            this.pnlFactoryParaA.Name = "pnlFactoryParaA";
            this.pnlFactoryParaA.Size = new System.Drawing.Size(486, 332);
            this.pnlFactoryParaA.TabIndex = 1;
            // 
            // statusStripA
            // 
            this.statusStripA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelA});
            this.statusStripA.Location = new System.Drawing.Point(0, 409);
            this.statusStripA.Name = "statusStripA";
            this.statusStripA.Size = new System.Drawing.Size(1158, 22);
            this.statusStripA.TabIndex = 114;
            this.statusStripA.Text = "statusStrip1";
            // 
            // toolStripStatusLabelA
            // 
            this.toolStripStatusLabelA.Name = "toolStripStatusLabelA";
            this.toolStripStatusLabelA.Size = new System.Drawing.Size(1143, 17);
            this.toolStripStatusLabelA.Spring = true;
            this.toolStripStatusLabelA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tmGet
            // 
            this.tmGet.Tick += new System.EventHandler(this.tmGet_Tick);
            // 
            // txtSupport_ToCutAfterFeedPosEnable
            // 
            this.txtSupport_ToCutAfterFeedPosEnable.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_ToCutAfterFeedPosEnable.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_ToCutAfterFeedPosEnable.Location = new System.Drawing.Point(16, 142);
            this.txtSupport_ToCutAfterFeedPosEnable.Name = "txtSupport_ToCutAfterFeedPosEnable";
            this.txtSupport_ToCutAfterFeedPosEnable.ReadOnly = true;
            this.txtSupport_ToCutAfterFeedPosEnable.Size = new System.Drawing.Size(209, 21);
            this.txtSupport_ToCutAfterFeedPosEnable.TabIndex = 221;
            this.txtSupport_ToCutAfterFeedPosEnable.Text = "x(定位后切刀) 此机型支持读取，不支持设置";
            // 
            // cmbToCutAfterFeedPosEnable
            // 
            this.cmbToCutAfterFeedPosEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbToCutAfterFeedPosEnable.FormattingEnabled = true;
            this.cmbToCutAfterFeedPosEnable.Items.AddRange(new object[] {
            "Default",
            "PC437(USA:Standard Europe)",
            "Katakana",
            "PC850(Multilingual)",
            "PC860(Portuguese)",
            "PC863(Canadian-French)",
            "PC865(Nordic)",
            "PC857(Turkish)",
            "PC737(Greek)",
            "ISO8859-7(Greek)",
            "WPC1252",
            "PC866(Cyrillic #2)",
            "PC852(Latin 2)",
            "PC858(Euro)",
            "KU42",
            "TIS11(Thai)",
            "TIS18(Thai)",
            "PC720",
            "WPC775",
            "PC855(Cyrillic)",
            "PC862(Hebrew)",
            "PC864(Arabic)",
            "ISO8859-2(Latin2)",
            "ISO8859-15(Latin9)",
            "WPC1250",
            "WPC1251(Cyrillic)",
            "WPC1253",
            "WPC1254",
            "WPC1255",
            "WPC1256",
            "WPC1257",
            "WPC1258",
            "MIK(Cyrillic/Bulgarian)",
            "CP755(East Europe,Latvian 2)",
            "Iran",
            "Iran II",
            "Latvian",
            "ISO-8859-1(West Europe)",
            "ISO-8859-3(Latin 3)",
            "ISO-8859-4(Baltic)",
            "ISO-8859-5(Cyrillic)",
            "ISO-8859-6(Arabic)",
            "ISO-8859-8(Hebrew)",
            "ISO-8859-9(Turkish)",
            "PC856",
            "ABICOMP"});
            this.cmbToCutAfterFeedPosEnable.Location = new System.Drawing.Point(251, 138);
            this.cmbToCutAfterFeedPosEnable.Name = "cmbToCutAfterFeedPosEnable";
            this.cmbToCutAfterFeedPosEnable.Size = new System.Drawing.Size(235, 20);
            this.cmbToCutAfterFeedPosEnable.TabIndex = 229;
            // 
            // txtLbl_ToCutAfterFeedPosEnable
            // 
            this.txtLbl_ToCutAfterFeedPosEnable.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_ToCutAfterFeedPosEnable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLbl_ToCutAfterFeedPosEnable.Location = new System.Drawing.Point(8, 141);
            this.txtLbl_ToCutAfterFeedPosEnable.Name = "txtLbl_ToCutAfterFeedPosEnable";
            this.txtLbl_ToCutAfterFeedPosEnable.ReadOnly = true;
            this.txtLbl_ToCutAfterFeedPosEnable.Size = new System.Drawing.Size(236, 14);
            this.txtLbl_ToCutAfterFeedPosEnable.TabIndex = 228;
            this.txtLbl_ToCutAfterFeedPosEnable.Text = "x定位后切刀：";
            // 
            // FormParaSet_BlackMark_ATP_ATK_A01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1158, 431);
            this.Controls.Add(this.statusStripA);
            this.Controls.Add(this.pnlTool);
            this.Controls.Add(this.tabcA_2);
            this.Controls.Add(this.tabcA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormParaSet_BlackMark_ATP_ATK_A01";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "x 黑标设置";
            this.Load += new System.EventHandler(this.FormParaSet_BlackMark_ATP_ATK_A01_Load);
            this.pnlTool.ResumeLayout(false);
            this.tabcA_2.ResumeLayout(false);
            this.tabpUserParaA_2.ResumeLayout(false);
            this.pnlUserParaA_2.ResumeLayout(false);
            this.pnlUserParaA_2.PerformLayout();
            this.tabpUserParaB_2.ResumeLayout(false);
            this.tabpUserParaC_2.ResumeLayout(false);
            this.tabcA.ResumeLayout(false);
            this.tabpUserParaA.ResumeLayout(false);
            this.pnlUserParaA.ResumeLayout(false);
            this.pnlUserParaA.PerformLayout();
            this.tabpFactoryParaA.ResumeLayout(false);
            this.statusStripA.ResumeLayout(false);
            this.statusStripA.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Holds btnGet and btnSet. Outside debug mode, SetShow_FormWidthOrOther_ParaSetDynamicA
        /// moves it 6 pixels below tabcA.
        /// </summary>
        private System.Windows.Forms.Panel pnlTool;
        /// <summary>
        /// Its Click handler runs Action_DoRead and is also called directly by tmGet_Tick.
        /// </summary>
        private System.Windows.Forms.Button btnGet;
        /// <summary>
        /// Disabled at the start of every read and enabled again only after a read that reports no
        /// failure.
        /// </summary>
        private System.Windows.Forms.Button btnSet;
        /// <summary>
        /// Holds the support captions at x 541, outside the width computed for the form when not in
        /// debug mode.
        /// </summary>
        private System.Windows.Forms.TabControl tabcA_2;
        private System.Windows.Forms.TabPage tabpUserParaA_2;
        private System.Windows.Forms.TabPage tabpUserParaB_2;
        private System.Windows.Forms.TabPage tabpUserParaC_2;
        /// <summary>
        /// Main tab control. Outside debug mode its height is recomputed from the visible rows.
        /// </summary>
        private System.Windows.Forms.TabControl tabcA;
        private System.Windows.Forms.TabPage tabpUserParaA;
        /// <summary>
        /// Parent of all twelve row controls. Init1 hides its direct children before the layout
        /// shows the chosen rows.
        /// </summary>
        private System.Windows.Forms.Panel pnlUserParaA;
        /// <summary>
        /// Init1 hides this factory tab page through SetTabControlPageVisible.
        /// </summary>
        private System.Windows.Forms.TabPage tabpFactoryParaA;
        private System.Windows.Forms.Panel pnlFactoryParaA;
        private System.Windows.Forms.Panel pnlUserParaC_2;
        private System.Windows.Forms.Panel pnlUserParaB_2;
        private System.Windows.Forms.Panel pnlUserParaA_2;
        /// <summary>
        /// Its height enters the client-height sum. SetTip1 refreshes it after each text change.
        /// </summary>
        private System.Windows.Forms.StatusStrip statusStripA;
        /// <summary>
        /// Spring lets the label fill the strip. SetTip1 writes progress and result text here.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelA;
        /// <summary>
        /// Trigger for the first read, enabled in Load and disabled again in its own Tick handler.
        /// </summary>
        private System.Windows.Forms.Timer tmGet;
        private System.Windows.Forms.TextBox txtLbl_BritetoSn;
        /// <summary>
        /// Its top is the start offset that SetShow_FormWidthOrOther_ParaSetDynamicA passes to
        /// LtBritetoPara_DoCtlVisible.
        /// </summary>
        private System.Windows.Forms.TextBox txtBritetoSn;
        /// <summary>
        /// Shows the start position as one-eighth of the device value, limited to three characters
        /// by MaxLength.
        /// </summary>
        private System.Windows.Forms.TextBox txtStartPageBritetoPosition;
        /// <summary>
        /// Read-only caption on tabcA_2 stating whether the start position can be read and written.
        /// </summary>
        private System.Windows.Forms.TextBox txtSupport_StartPageBritetoPosition;
        private System.Windows.Forms.TextBox txtLbl_StartPageBritetoPosition;
        private System.Windows.Forms.TextBox txtSupport_FeedAfterLocation;
        private System.Windows.Forms.TextBox txtLbl_FeedAfterLocation;
        /// <summary>
        /// Shows the feed length as one-eighth of the device value, limited to three characters.
        /// </summary>
        private System.Windows.Forms.TextBox txtFeedAfterLocation;
        private System.Windows.Forms.TextBox txtLbl_AutoFeedPosWhenStartup;
        private System.Windows.Forms.TextBox txtSupport_AutoFeedPosWhenStartup;
        /// <summary>
        /// DropDownList combo. InitLanguage_AutoFeedPosWhenStartup fills its items from
        /// M_DictAutoFeedPosWhenStartup.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbAutoFeedPosWhenStartup;
        private System.Windows.Forms.TextBox txtSupport_ActAfterCoverInEnable;
        /// <summary>
        /// DropDownList combo filled from M_DictActAfterCoverInEnable. Its selected text is mapped
        /// back to a byte on write.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbActAfterCoverInEnable;
        private System.Windows.Forms.TextBox txtLbl_ActAfterCoverInEnable;
        private System.Windows.Forms.TextBox txtSupport_ToCutAfterFeedPosEnable;
        /// <summary>
        /// DropDownList combo filled from M_DictToCutAfterFeedPosEnable. Its selected text is
        /// mapped back to a byte on write.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbToCutAfterFeedPosEnable;
        private System.Windows.Forms.TextBox txtLbl_ToCutAfterFeedPosEnable;
    }
}

/*
 * Gives a technician a form to pick a printer model and port and then run one of many test,
 * settings, image, font and firmware dialogs for that model. The Do handler serves the form's
 * buttons: it rebuilds the printer object through SetCurrentPrinter when portChanged is set, runs
 * a chain of checks (selection, port claim, optional connect test, name check, port open through
 * Action_DoForAll), and then picks a dialog by the button in sender and by the comma-wrapped model
 * name in strPrinterName. SetCurrentPrinter also writes the model name into several shared global
 * holders, and the later checks and dialogs read from them. After a dialog, a finally block closes
 * the printer port and the list control's port object for every button except parameter setting.
 */
using System;
using System.Data;
using System.Windows.Forms;
using USBMan;
using BRITETO.Printer;
using BRITETO.PrinterSetting;

namespace JalnoTra {
    public partial class FormFunctionTest : Form {
        #region Fields
        /// <summary>
        /// The printer object every button works on. SetCurrentPrinter replaces it when the model
        /// or port settings change, and the TP582 font-download path in Do can replace it too; Do
        /// closes its port in the finally block for every button except parameter setting.
        /// </summary>
        private BasePrinter printer = null;
        /// <summary>
        /// The selected model wrapped in commas (",MODEL,"), so list lookups match whole entries.
        /// </summary>
        private string strPrinterName = "";
        /// <summary>
        /// isFactory and isCustomer are both read from GlobalConst.IsFactory when the form is
        /// built, so exactly one of them is true. They are handed to the test and settings dialogs
        /// as IsFactory and IsCustomer.
        /// </summary>
        private bool isFactory = GlobalConst.IsFactory;
        private bool isCustomer = !GlobalConst.IsFactory;
        /// <summary>
        /// These three start false here and are passed on to the printer-test and advanced-settings
        /// dialogs as IsRAD, IsTechnical and IsDealer.
        /// </summary>
        private bool isRAD = false;
        private bool isTechnical = false;
        private bool isDealer = false;
        /// <summary>
        /// Copied from printer.SupportBidi on every run of Do. When it is false, the
        /// image-management and font-download branches refuse to run and show
        /// MyResources.JustSupportComPort.
        /// </summary>
        private bool isSupportBidi = false;
        /// <summary>
        /// Set when the model or a port setting changes; Do then builds the printer again.
        /// </summary>
        private bool portChanged = true;
        /// <summary>
        /// The port object taken from the list control in SetCurrentPrinter. Do's finally block
        /// closes it if it is open and clears its ReceiveDataAsync, next to closing the printer's
        /// own port.
        /// </summary>
        private BRITETO.EntLib.Ports.IPort currentPort = null;
        /// <summary>
        /// Shown when no printer is selected in the list control.
        /// </summary>
        private string choicePrinter = "Please select a printer.";
        /// <summary>
        /// Shown when the printer reports that its port cannot be claimed.
        /// </summary>
        private string choiceCom = "The port cannot be opened.";
        #endregion

        /// <summary>
        /// The list control is published in GlobalDevBriteto so shared code can reach it. Any
        /// settings change in that control sets portChanged, so the next click rebuilds the printer
        /// with the new settings and does not reuse the old object. The anonymous delegate ignores
        /// the event arguments.
        /// </summary>
        public FormFunctionTest() {
            InitializeComponent();
            GlobalDevBriteto.MY_ucPrinterListWithConfigure1 = ucPrinterListWithConfigure1;
            ucPrinterListWithConfigure1.SettingsChanged += delegate { portChanged = true; };
        }

        /// <summary>
        /// Builds the printer of the selected model and port settings, as GlobalDevBriteto's
        /// MY_CreatePrinter does, and hands the model on to the shared globals.
        /// </summary>
        private void SetCurrentPrinter() {
            // The type string read here drives every later step: the printer class, the starting
            // protocol, strPrinterName and each global model name set below.
            string type = ucPrinterListWithConfigure1.GetCurrentPrinterType();
            // The old printer's port is closed before the field is overwritten, so a port opened
            // by an earlier click is not left open on an object nothing refers to any more.
            if (printer != null && printer.IsPortOpen) printer.ClosePort();
            printer = PrinterUtility.CreatePrinterObject(type);
            // The new object takes the port settings as they stand in the list control now, the
            // same string Act_LtT_Contains115200 inspects later.
            printer.SetPortsettings(ucPrinterListWithConfigure1.GetCurrentPortSettings());
            // Network ports keep their own ReadTimeout, and every other port type gets 500. Do
            // sets it to 500 again in the EII parameter branch and raises it to 1000 before a font
            // download.
            if (printer.PortType != "TCPIP") printer.ReadTimeout = 500;
            // Models listed in TSPL_PrinterList start with the TSPL protocol and all others with
            // ESC. The buttons handled after the parameter-setting branch replace this with
            // printer.QueryProtocol() before opening a dialog.
            printer.iWhichProtocol = GlobalConst.TSPL_PrinterList.Contains(type) ? BasePrinter.TSPL_PROTOCOL : BasePrinter.ESC_PROTOCOL;
            // Example: a type of "ABC" gives ",ABC,". The parameter-setting chain and the star,
            // font and image checks in Do all match against this wrapped form.
            strPrinterName = "," + type + ",";
            currentPort = ucPrinterListWithConfigure1.GetCurrentPortObject();
            // Each global holder below follows the same order: an InitPara call first, then the
            // model name is assigned, then the matching DoAfterInitPara call. Moving an assignment
            // outside its pair breaks that pattern.
            GlobalDevBriteto.InitPara_ModelName();
            GlobalDevBriteto.ModelName = type;
            GlobalDevBriteto.PortType = printer.PortType;
            GlobalDevBriteto.DoAfterInitPara_ModelName();
            // OemTC is reset before it is filled from the type, so flags from the previous model
            // do not carry over. Do later reads its IsSupportCntTest and CheckBritetoNameIs to
            // decide whether to run the connect test and the name check.
            GlobalCmnDalnerixVar.OemTC.ResetPara();
            GlobalCmnDalnerixVar.OemTC.SetParaByBritetoName(type);
            GlobalCmnDalnerixVar.OemTC.SetParaByBritetoName_CheckBritetoNameIs(type);
            // Emptying the shared printer object here makes GlobalDevBriteto.MYPriObjIsNull() true
            // on the next Do, which then hands the newly built printer to MY_SetPrinter.
            GlobalDevBriteto.SetMYPriObjToNull();
            // The same type string is written as model, definition name and base name, and
            // PortType is taken from the new printer object.
            GlobalDalnerixVar.ModelName = type;
            GlobalDalnerixVar.PrinterDefName = type;
            GlobalDalnerixVar.PrinterBasName = type;
            GlobalDalnerixVar.PortType = printer.PortType;
            // CurrBriteto gets the same Init, assign, DoAfter sequence, with the definition-name
            // setup for per-model functions and the command set's definition name placed between
            // the assignment and the DoAfter call.
            GlobalCmnDalnerixVar.CurrBriteto.InitPara_TheModelName();
            GlobalCmnDalnerixVar.CurrBriteto.TheModelName = type;
            GlobalCmnDalnerixVar.CurrBriteto.SetPrinterDefNameForDifferenceFunction(type);
            // Run before DoAfterInitPara_TheModelName, so that call sees the command set's
            // definition name already in place.
            GlobalCmdsVar.Cmds_SetPrinterDefName(type);
            GlobalCmnDalnerixVar.CurrBriteto.DoAfterInitPara_TheModelName();
            // done and enabled are shared by both calls below and are not reset between them, so
            // the second call starts with whatever the first one left in them.
            bool done = false, enabled = false;
            // A button is enabled whenever the lookup returns false; when it returns true, the
            // button takes the enabled value the lookup wrote. Example: a return of true with
            // enabled set to false disables the button.
            btnManageImage.Enabled = !GlobalCmnDalnerixVar.CurrBriteto.GetEnabledByBriteto_FormFunctionTest_btnManageImage(ref done, ref enabled) || enabled;
            btnDownloadImageFMode.Enabled = !GlobalCmnDalnerixVar.CurrBriteto.GetEnabledByBriteto_FormFunctionTest_btnDownloadImageFMode(ref done, ref enabled) || enabled;
            // Cleared only after every step above has finished. If any step throws, the exception
            // reaches Do's catch with portChanged still true, so the next click tries the rebuild
            // again.
            portChanged = false;
        }

        /// <summary>
        /// The pre-check shared by every button: the printer's port must open. portWasClosed
        /// is the negation of IsPortOpen taken before the call.
        /// </summary>
        private void Action_DoForAll(ref bool DoForAllSuccIsN, BasePrinter tmpfPrinter, bool portWasClosed, ref string MsgText, ref string MsgText2, ref bool NoAlert, ref bool NoAlert_btnDo) {
            // The port is opened only when the caller saw it closed; a port that is already open
            // is used as it is.
            if (portWasClosed) tmpfPrinter.OpenPort();
            // Success is read back from IsPortOpen after the attempt, so an OpenPort call that
            // returns without opening the port still counts as a failure.
            DoForAllSuccIsN = tmpfPrinter.IsPortOpen;
            // MsgText is written only on failure; on success the caller's value stays as it was.
            if (!DoForAllSuccIsN) MsgText = BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure;
        }

        /// <summary>
        /// Whether the selected COM port is set to 115200 baud.
        /// </summary>
        private bool Act_LtT_Contains115200() {
            // True only when the settings string ends in ",115200". For example, a string ending
            // in ",9600" returns false. Do calls this before a font download on COM ports for
            // models in COMDownloadFontOnly115200.
            return ucPrinterListWithConfigure1.GetCurrentPortSettings().EndsWith(",115200");
        }

        #region Methods

        /// <summary>
        /// Event handler whose sender decides which dialog opens. It first runs the shared checks,
        /// any of which can return early, and then dispatches on sender. Exceptions inside the try
        /// go to the provider's exception handler, and the finally block closes ports on every exit
        /// path except for the parameter-setting button.
        /// </summary>
        private void Do(object sender, EventArgs e) {
            // Filled from printer.ModelName after the checks. Its only use is deciding whether a
            // failed port open may still continue for the parameter-setting button.
            string PrinterName = "";
            // Stays true unless a debug session answers the query below. It gates the CanClaimPort
            // check further down.
            bool IsDevBritetoOk = true;
            string MsgText = "";
            string MsgText2 = "";//20210818_114044
            // Output of Action_DoForAll: true once the printer's port is open.
            bool DoForAllSuccIsN = false;//20210818_114044
            bool NoAlert_DoForAllSuccIsN = false;//20210818_114044
            bool NoAlert_DoForAllSuccIsN_btnDo = false;//20210818_114044
            // The three IsbtnParameterSetting flags are set together when the port fails to open
            // for a listed model on the parameter-setting button. The FConTest and FmReload flags
            // change which buttons the A400 settings dialog offers.
            bool IsbtnParameterSetting = false;//20210818_114044
            bool IsbtnParameterSetting_FConTest = false;//20210818_114044
            bool IsbtnParameterSetting_FmReload = false;//20210818_114044
            #region DebugCode
            // When GIsDebug is set, the current protocol is dumped before anything changes. This
            // matches the dumps after the try block and at the end of the method.
            if (GlobalUtilityVar.GIsDebug && printer != null) printer.Get_iWhichProtocol_01_Temp();//20210818_114044
            if (GlobalUtilityVar.GIsDebug && GlobalCmnVar.ShowDefQry("Set DevBritetoIsOk To False?") )//20210818_114044  
            { IsDevBritetoOk = false; }
            #endregion
            try {
                #region DoForAll
                // Without a selection nothing else runs. The return still passes through the
                // finally block, which closes any port an earlier click left open.
                if( ! ucPrinterListWithConfigure1.SelectedPrinter()) { MessageBox.Show(choicePrinter); return; }
                // portChanged starts true, so the first click always builds the printer. After
                // that, the printer is rebuilt only when the list control has raised
                // SettingsChanged.
                if (portChanged) SetCurrentPrinter();
                // Runs on every click before any check, on the printer object that was just built
                // or kept from the last click.
                if (printer != null) printer.ReadOldData();
                // The read timeout is logged here and again in the finally block, so the log shows
                // whether a branch changed it during the click.
                if (printer != null) GlobalUtilityVar.TempLog(printer.ReadTimeout.ToString());//20210603_200130
                // The ID comes from the list box's selected value, trimmed, and is used to find
                // the matching row in dtPrinters.
                string strPrinterId = ucPrinterListWithConfigure1.lstPrinter.SelectedValue.ToString().Trim();
                // If no row in dtPrinters has the selected ID, indexing [0] throws and control
                // goes to the catch block.
                DataRow thisPrinter = ucPrinterListWithConfigure1.dtPrinters.Select("ID='" + strPrinterId + "'")[0];
                // Read on every click, so a rebuilt printer's capability replaces the previous
                // model's value.
                isSupportBidi = printer.SupportBidi;
                // Outside debug, IsDevBritetoOk stays true, so a port that cannot be claimed stops
                // here. In debug the technician can answer the query above to skip this check.
                if (IsDevBritetoOk && !printer.CanClaimPort) { MessageBox.Show(choiceCom); return; }
                // For the one model named in this literal, GlobalConst.Isi9Cut becomes true when
                // CheckVersionESC returns false against "2.00.00", and false when it returns true.
                if (printer != null && printer.ModelName == "ELGIN i9") GlobalConst.Isi9Cut = (!printer.CheckVersionESC("2.00.00"));
                // The shared printer object is set only when it is empty. SetCurrentPrinter
                // empties it on each rebuild, so after a model change this hands over the new
                // printer.
                if (GlobalDevBriteto.MYPriObjIsNull())
                    GlobalDevBriteto.MY_SetPrinter(printer);
                #region 20220728_143502
                // The connect test runs only when the model name, wrapped in commas, is in
                // FTN_CheckCnt and OemTC (filled in SetCurrentPrinter) reports both support for
                // the test and a name match.
                if (GlobalConst.FTN_CheckCnt.Contains("," + GlobalDevBriteto.ModelName + ",")  && GlobalCmnDalnerixVar.OemTC.IsSupportCntTest && GlobalCmnDalnerixVar.OemTC.CheckBritetoNameIs)
                {
                    bool connectTestOk = false;
                    string connectTestMsg = "";
                    bool raiseException = true;
                    // raiseException is passed as true. GetConnectTest reports its result through the return
                    // value and fills connectTestMsg with any text to show.
                    connectTestOk = GlobalDevBriteto.GetConnectTest(ref connectTestMsg, raiseException);
                    // Any message from the test is shown. Outside debug the method then returns
                    // even if the test passed; in debug it goes on to the failure check below.
                    if (!string.IsNullOrEmpty(connectTestMsg)) { GlobalCmnVar.ShowDefMsg(connectTestMsg); if (!(GlobalUtilityVar.GIsDebug)) return; }
                    // On failure the method returns unless GIsDebug is set and the technician
                    // answers no to the query. Outside debug the query is never shown, because &&
                    // stops at the first false operand.
                    if (!connectTestOk) 
                    { if (!(GlobalUtilityVar.GIsDebug == true && GlobalCmnVar.ShowDefQry("test - continue or return,return?") == false)) { return; } }
                }
                #endregion
                // The name check is called only for models in FTN_CheckDevBritetoName when OemTC's
                // name flag is set. When it returns false, the method returns without a message of
                // its own.
                if (GlobalConst.FTN_CheckDevBritetoName.Contains("," + GlobalDevBriteto.ModelName + ",") && GlobalCmnDalnerixVar.OemTC.CheckBritetoNameIs && !GlobalDevBriteto.CheckDevBritetoName()) 
                { return; }
                // Taken from the printer object, not from the list control's type string. It may
                // differ from the type that was wrapped into strPrinterName.
                PrinterName = printer.ModelName;
                // Despite its name, isPortOpen is true when the port is currently closed. It is
                // passed as portWasClosed, so Action_DoForAll opens only a closed port.
                bool isPortOpen = !printer.IsPortOpen;

                // Example: a closed COM port that opens gives DoForAllSuccIsN true and leaves
                // MsgText empty; a port that stays closed gives false plus the connect-failure
                // text.
                Action_DoForAll(ref DoForAllSuccIsN, printer, isPortOpen, ref MsgText, ref MsgText2, ref NoAlert_DoForAllSuccIsN, ref NoAlert_DoForAllSuccIsN_btnDo);
                if (DoForAllSuccIsN == false)
                {
                    // The failure text is shown before the decision below, so the technician sees
                    // it even when the parameter-setting dialog still opens.
                    if (!string.IsNullOrEmpty(MsgText))
                        GlobalCmnVar.ShowDefMsg(MsgText);
                    // For the parameter-setting button and a model matched by this list, a failed
                    // open does not end the click: the three flags are set and the chain below
                    // still runs. Only the JamesB branch reads the flags. In every other case a
                    // failed open ends the click, unless IsDbgF1OfRealIsY returns true.
                    if (sender == btnParameterSetting && GlobalCmnVar.ContainsBritetoName(PrinterName, GlobalConst.FTN_BritetoMachineCode_NotExiWhen__DoForAllSuccIsN_And_btnParameterSetting ))
                    { IsbtnParameterSetting = true; IsbtnParameterSetting_FConTest = true; IsbtnParameterSetting_FmReload = true; }
                    else if (!(GlobalUtilityVar.IsDbgF1OfRealIsY()))
                        return;
                }
                #endregion
                #region
                {
                    #region Left-

                    #region
                    {
                        #region
                        // The first three buttons (printer test, advanced settings, parameter
                        // setting) use the protocol held on the printer object. Every other button
                        // reaches the else branch below, which asks the printer for its protocol
                        // first.
                        if (sender == btnPrinterTest)
                        {
                             // The test dialog receives strPrinterName in its comma-wrapped form,
                             // together with the printer object.
                             FormPrinterTest frm = new FormPrinterTest(printer, strPrinterName);
                             frm.IsFactory = isFactory;
                             frm.IsCustomer = isCustomer;
                             frm.IsRAD = isRAD;
                             frm.IsTechnical = isTechnical;
                             // Four role flags are set before ShowDialog, and the form's isRAD and
                             // isTechnical are false in every case.
                             frm.ShowDialog();
                        }
                        else if (sender == btnAdvancedSettings)
                        {
                            // The advanced-settings dialog receives the printer's current protocol
                            // through its constructor; only the factory and dealer flags are
                            // passed to it.
                            FormAdvancedSettings frm = new FormAdvancedSettings(printer, strPrinterName, printer.iWhichProtocol);
                                 frm.IsFactory = isFactory;
                                 frm.IsDealer = isDealer;
                            frm.ShowDialog();
                        }
                        else if (sender == btnParameterSetting)
                        {
                            // ParaSet starts at ParaSetType_000, and most branches below replace
                            // it. The final value is what the debug message after the chain
                            // reports.
                            int ParaSet = GlobalConstVar.ParaSetType_000;
                            // ShowMsg is passed by reference to ShowMsg_Type. If it is still false
                            // after the chain and GIsDebug is set, the fallback message shows
                            // strShowMsg followed by ParaSet.
                            bool ShowMsg = false;
                            string strShowMsg = "Test:ParaSetType=";
                            // The chain is ordered and the first list that contains strPrinterName
                            // wins, so a model found in two lists opens only the earlier dialog.
                            if (GlobalConst.HT_ParameterSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_001;
                                // Most branches follow the same steps: set ParaSet, report it
                                // through ShowMsg_Type, report the matched list through
                                // ShowMsg_Contains with the Briteto type, then open the model's
                                // dialog modally.
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.HT_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                // This dialog receives the printer through SetPrinter after
                                // construction; other branches pass it to the constructor instead.
                                // Either way the dialog works on the same object this form closes
                                // afterwards.
                                FormSetting_HT frm1 = new FormSetting_HT();
                                 frm1.SetPrinter(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.HD100_ParameterSetting.Contains(strPrinterName))//20190128_143919
                            {
                                ParaSet = GlobalConstVar.ParaSetType_002;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.HD100_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_HD100 frm1 = new FormSetting_HD100();
                                frm1.SetPrinter(printer);
                                frm1.ShowDialog();
                            }  
                            else if (GlobalConst.HLP106B_ParameterSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_003;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.HLP106B_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                 FormSetting_106B_Seagull frm1 = new FormSetting_106B_Seagull();
                                 // This dialog is given the TSPL constant explicitly, whatever
                                 // protocol the printer object holds, and also receives the
                                 // factory flag.
                                 frm1.WhichProtocol = BasePrinter.TSPL_PROTOCOL;
                                  frm1.IsFactory = isFactory;
                                frm1.SetPrinter(printer);
                                frm1.ShowDialog();

                            }
                            #region 20210120 DL-888-TW 
                            else if (GlobalConst.FTN_Special_DL_888TW.Contains(strPrinterName))
                            {//20210117_114303
                                ParaSet = GlobalConstVar.ParaSetType_079;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.FTN_Special_DL_888TW, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                // This dialog takes the printer through its constructor and gets
                                // no role flags.
                                FormSetting_L_IK_Special_DL_888TW frm = new FormSetting_L_IK_Special_DL_888TW(printer);
                                frm.ShowDialog();

                            }
                            #endregion
                            else if (GlobalConst.ParameteSett_N31.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_004;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.ParameteSett_N31, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_N31 frm1 = new FormSetting_N31(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.ParameteSett_N31BT.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_005;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.ParameteSett_N31BT, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_N31BT frm1 = new FormSetting_N31BT(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.HLP106B_SF_ParameterSetting.Contains(strPrinterName)) 
                            {
                                ParaSet = GlobalConstVar.ParaSetType_006;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.HLP106B_SF_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                 // Like the other Seagull-style branches, it is given TSPL and the
                                 // factory flag before SetPrinter.
                                 FormSetting_106B_SF frm1 = new FormSetting_106B_SF();
                                 frm1.WhichProtocol = BasePrinter.TSPL_PROTOCOL;
                                  frm1.IsFactory = isFactory;
                                 frm1.SetPrinter(printer);
                                 frm1.ShowDialog();
                            }
                            #region 20200903_160331
                            else if (GlobalConst.EII_ParameterSetting.Contains(strPrinterName))
                            {//20200903_160331
                                // This branch queries the printer's protocol itself, because the
                                // general QueryProtocol call in the else part below is never
                                // reached for the parameter-setting button.
                                // Set_iWhichProtocol_02_ParameterSetting stores the answer.
                                if (GlobalUtilityVar.GIsDebug && printer != null) printer.Get_iWhichProtocol_01_Temp();
                                printer.Set_iWhichProtocol_02_ParameterSetting(printer.QueryProtocol());
                                if (GlobalUtilityVar.GIsDebug && printer != null) printer.Get_iWhichProtocol_01_Temp();
                                // After the query, the timeout is set back to 500 for non-network
                                // ports, the same value SetCurrentPrinter uses.
                                if (printer.PortType != "TCPIP")//20210202_120748
                                    printer.ReadTimeout = 500;
                                // For models in StarProtocol that answered STAR, a four-byte
                                // sequence ending in 00 is written before the dialog opens and the
                                // same sequence ending in 01 after it closes. The port is opened
                                // first if needed, so the write has an open port.
                                if (GlobalConst.StarProtocol.Contains(strPrinterName) && printer.iWhichProtocol == BasePrinter.STAR_PROTOCOL)//20200903_160331 Star
                                {
                                    if (!printer.IsPortOpen) printer.OpenPort(); byte[] open = new byte[] { 27, 27, (byte)128, 00 };
                                    printer.WriteData(open, 4);
                                }
                                ParaSet = GlobalConstVar.ParaSetType_007;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.EII_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                // The dialog is constructed with the protocol that was just
                                // queried, not the TSPL-or-ESC value from SetCurrentPrinter.
                                FormSetting_MPT_EII frm = new FormSetting_MPT_EII(printer.iWhichProtocol);
                                frm.IsCustomer = isCustomer;
                                frm.SetPrinter(printer);
                                frm.ShowDialog();
                                // Runs after ShowDialog returns, whichever way the dialog was
                                // closed.
                                if (GlobalConst.StarProtocol.Contains(strPrinterName) && printer.iWhichProtocol == BasePrinter.STAR_PROTOCOL)//20200903_160331 Star
                                {
                                    if (!printer.IsPortOpen) printer.OpenPort(); byte[] close = new byte[] { 27, 27, (byte)128, 01 };
                                    printer.WriteData(close, 4);
                                }
                            }
                            #endregion
                            #region 20200903_160331
                            else if (GlobalConst.SM_L300_ParameterSetting.Contains(strPrinterName))
                            {//20200903_160331
                                // This branch does not query the protocol first, so the STAR test
                                // uses whatever protocol the printer object holds at this point.
                                if (GlobalConst.StarProtocol.Contains(strPrinterName) && printer.iWhichProtocol == BasePrinter.STAR_PROTOCOL)//20200903_160331 Star
                                {
                                    if (!printer.IsPortOpen) printer.OpenPort(); byte[] open = new byte[] { 27, 27, (byte)128, 00 };
                                    printer.WriteData(open, 4);
                                }
                                ParaSet = GlobalConstVar.ParaSetType_008;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.SM_L300_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                // The dialog is built with the printer's current protocol and the
                                // customer flag before SetPrinter.
                                FormSetting_SM_L300 frm = new FormSetting_SM_L300(printer.iWhichProtocol);
                                frm.IsCustomer = isCustomer;
                                frm.SetPrinter(printer);
                                frm.ShowDialog();
                                if (GlobalConst.StarProtocol.Contains(strPrinterName) && printer.iWhichProtocol == BasePrinter.STAR_PROTOCOL)//20200903_160331 Star
                                {
                                    if (!printer.IsPortOpen) printer.OpenPort(); byte[] close = new byte[] { 27, 27, (byte)128, 01 };
                                    printer.WriteData(close, 4);
                                }
                            }
                            #endregion
                            else if (GlobalConst.ParameterSettingTP80AB.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_009;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.ParameterSettingTP80AB, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetingDIP_TP80AB frm = new FormSetingDIP_TP80AB();
                                frm.SetPrinter(printer);
                                frm.ShowDialog();
                            }
                            else if (GlobalConst.ParameterSettingTP80A.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_010;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.ParameterSettingTP80A, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetingDIP_TP80A frm = new FormSetingDIP_TP80A();
                                frm.SetPrinter(printer);
                                frm.ShowDialog();
                            }
                            else if (strPrinterName.Contains("SMP-M250,"))
                            {
                                // strPrinterName is ",TYPE,", so this literal, which carries only
                                // a trailing comma, matches any type whose text ends with it.
                                ParaSet = GlobalConstVar.ParaSetType_011;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains("SMP-M250", GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_M240 frm = new FormSetting_M240();
                                frm.IsCustomer = isCustomer;
                                frm.SetPrinter(printer);
                                frm.ShowDialog();
                            }
                            else if (strPrinterName.Contains("MPD2,"))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_012;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains("MPD2,", GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_MPD2 frm = new FormSetting_MPD2();
                                frm.IsCustomer = isCustomer;
                                frm.SetPrinter(printer);
                                frm.ShowDialog();
                            }
                            else if (strPrinterName.Contains("MPT-II(BT4.0),"))//20220718_152300
                            {
                                ParaSet = GlobalConstVar.ParaSetType_013;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains("MPT-II(BT4.0),", GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_MPT2BT4 frm = new FormSetting_MPT2BT4();
                                frm.IsCustomer = isCustomer;
                                frm.SetPrinter(printer);
                                frm.ShowDialog();
                            }
                            else if (strPrinterName.Contains("MPT-II,") || strPrinterName.Contains("MPT-III,") || strPrinterName.Contains("M-2,"))
                            {
                                // Several literals share one dialog here, and a match on any one
                                // of them selects it.
                                ParaSet = GlobalConstVar.ParaSetType_014;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 // ShowMsg_Contains receives the literals joined into one
                                 // comma-separated string, not a GlobalConst list.
                                 GlobalCmnDalnerixVar.ShowMsg_Contains("MPT-II,MPT-III,M-2,", GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_MPT23 frm = new FormSetting_MPT23();
                                frm.IsCustomer = isCustomer;
                                frm.SetPrinter(printer);
                                frm.ShowDialog();
                            }
                            else if (strPrinterName.Contains("MPTII-LV,") || strPrinterName.Contains("M-1,"))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_015;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains("MPTII-LV,M-1,", GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_MPT2_LV frm = new FormSetting_MPT2_LV();
                                frm.IsCustomer = isCustomer;
                                frm.SetPrinter(printer);
                                frm.ShowDialog();
                            }
                            else if (strPrinterName.Contains("SMP-M240L,"))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_016;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains("SMP-M240L,", GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_SMP_240L frm = new FormSetting_SMP_240L();
                                frm.IsCustomer = isCustomer;
                                frm.SetPrinter(printer);
                                frm.ShowDialog();
                            }
                            else if (strPrinterName.Contains("MLP2,") || strPrinterName.Contains("M-5,") || strPrinterName.Contains("MLP58A,"))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_017;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains("MLP2,M-5,MLP58A,", GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_MLP2 frm = new FormSetting_MLP2();
                                frm.IsCustomer = isCustomer;
                                frm.SetPrinter(printer);
                                frm.ShowDialog();
                            }
                            else if (GlobalConst.MPT8_ParameterSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_018;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.MPT8_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_MPT8 frm = new FormSetting_MPT8();
                                frm.IsCustomer = isCustomer;
                                frm.SetPrinter(printer);
                                frm.ShowDialog();
                            }
                            else if (GlobalConst.MPT8C_ParameterSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_019;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.MPT8C_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                // The printer goes straight into the constructor and no role flag
                                // is set.
                                FormSetting_MPT8C frm1 = new FormSetting_MPT8C(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.E200_ParameterSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_020;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.E200_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_E200 frm = new FormSetting_E200();
                                frm.SetPrinter(printer);
                                frm.ShowDialog();
                            }
                            else if (GlobalConst.FTN_ParameterSettingT220C.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_021;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.FTN_ParameterSettingT220C, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_T220C frm = new FormSetting_T220C();
                                frm.SetPrinter(printer);
                                frm.ShowDialog();
                            }
                            else if (GlobalConst.A300_ParameterSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_022;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.A300_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_A300 frm = new FormSetting_A300();
                                frm.SetPrinter(printer);
                                frm.ShowDialog();
                            }
                            else if (GlobalConst.BangDesi.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_023;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.BangDesi, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_BBJ frm = new FormSetting_BBJ();
                                frm.SetPrinter(printer);
                                frm.ShowDialog();
                            }
                            else if (printer.ModelName == "N31")
                            {
                                // This test compares printer.ModelName directly and is reached
                                // only when the type matched no earlier list, including
                                // ParameteSett_N31 above, which opens the same dialog with a
                                // different ParaSet value.
                                ParaSet = GlobalConstVar.ParaSetType_024;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains("N31", GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_N31 frm1 = new FormSetting_N31(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.DuteTrainA300S.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_025;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.DuteTrainA300S, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                // The model name is passed to the constructor as well as the
                                // printer through SetPrinter.
                                FormSetting_A300S frm1 = new FormSetting_A300S(printer.ModelName);
                                frm1.SetPrinter(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.ParameterSetting_R300.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_026;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.ParameterSetting_R300, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_R300 frm1 = new FormSetting_R300(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.JamesB.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_027;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.JamesB, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                // Only this dialog reacts to the flags set when the port failed to
                                // open: writing is disabled and the machine-code button is enabled
                                // and shown. Each call runs only for a true flag, so after a
                                // successful open the dialog keeps its defaults.
                                FormSetting_A400 frm1 = new FormSetting_A400(printer);
                                if (IsbtnParameterSetting_FConTest) frm1.SetBtnWriteEnabled(false);
                                if (IsbtnParameterSetting_FmReload) frm1.SetBtnSetBritetoMachineCodeEnabled(true);
                                if (IsbtnParameterSetting_FConTest) frm1.SetBtnSetBritetoMachineCodeVisible(true);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.M601_ParameterSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_028;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.M601_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_M601 frm = new FormSetting_M601();
                                frm.SetPrinter(printer);
                                frm.ShowDialog();
                            }
                            else if (GlobalConst.T300_ParameterSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_029;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.T300_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_T300 frm = new FormSetting_T300();
                                frm.SetPrinter(printer);
                                frm.IsCustomer = isCustomer;
                                frm.ShowDialog();
                            }
                            else if (GlobalConst.T300PRO_ParameterSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_030;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.T300PRO_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_T300PRO frm = new FormSetting_T300PRO(printer);
                                frm.ShowDialog();
                            }
                            else if (GlobalConst.LPG4_ParameterSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_031;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.LPG4_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_118_Seagull frm1 = new FormSetting_118_Seagull();
                                 frm1.WhichProtocol = BasePrinter.TSPL_PROTOCOL;
                                 frm1.IsFactory = isFactory;
                                frm1.SetPrinter(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.KM108_ParameterSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_032;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.KM108_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_KM108 frm = new FormSetting_KM108();
                                 // This dialog takes its protocol from the printer's TSPL_Protocol
                                 // member, not from the BasePrinter.TSPL_PROTOCOL constant used by
                                 // some other branches.
                                 frm.WhichProtocol = printer.TSPL_Protocol;
                                 frm.IsFactory = isFactory;
                                frm.SetPrinter(printer);
                                frm.ShowDialog();
                            }
                            else if (GlobalConst.HC_L388_ParameterSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_033;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.HC_L388_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormParaSet_HC_L388 frm1 = new FormParaSet_HC_L388(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.KM108_HasBT.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_034;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.KM108_HasBT, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_KM108BT frm1 = new FormSetting_KM108BT();
                                 frm1.IsFactory = isFactory;
                                frm1.SetPrinter(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.LPG4_NoEthernet_ParameterSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_035;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.LPG4_NoEthernet_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                // Same shape as the KM108 branch: protocol from
                                // printer.TSPL_Protocol, factory flag, then SetPrinter.
                                FormSetting_LPG4NoNet frm1 = new FormSetting_LPG4NoNet();
                                 frm1.WhichProtocol = printer.TSPL_Protocol;
                                 frm1.IsFactory = isFactory;
                                frm1.SetPrinter(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.R42_ParameterSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_036;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.R42_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_R42_Seagull frm1 = new FormSetting_R42_Seagull();
                                 frm1.WhichProtocol = BasePrinter.TSPL_PROTOCOL;
                                  frm1.IsCustomer = isCustomer;
                                 frm1.SetPrinter(printer);
                                 frm1.ShowDialog();
                            }
                            else if (GlobalConst.R42P_ParameterSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_037;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.R42P_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_R42P frm1 = new FormSetting_R42P(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.N41_ParameterSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_038;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.N41_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_N41 frm1 = new FormSetting_N41();
                                 // Given the TSPL constant and the customer flag, not the factory
                                 // flag.
                                 frm1.WhichProtocol = BasePrinter.TSPL_PROTOCOL;
                                  frm1.IsCustomer = isCustomer;
                                frm1.SetPrinter(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.ParameteSett_Q21.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_039;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.ParameteSett_Q21, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_Q21 frm1 = new FormSetting_Q21();
                                frm1.SetPrinter(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.ParameteSett_EW300B.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_040;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.ParameteSett_EW300B, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_EW300B frm1 = new FormSetting_EW300B(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.D21_ParameterSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_041;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.D21_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_D21 frm1 = new FormSetting_D21();
                                frm1.SetPrinter(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.D31SBuyCarden.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_042;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.D31SBuyCarden, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_D31S frm1 = new FormSetting_D31S();
                                frm1.SetPrinter(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.DL886_ParameterSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_043;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.DL886_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_DL886 frm1 = new FormSetting_DL886();
                                frm1.SetPrinter(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.DL886W_ParameterSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_044;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.DL886W_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_DL886W frm1 = new FormSetting_DL886W();
                                frm1.SetPrinter(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.HD_ParameterSetting.Contains(strPrinterName))//20180823_113448
                            {
                                ParaSet = GlobalConstVar.ParaSetType_045;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.HD_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_HD frm1 = new FormSetting_HD();
                                frm1.SetPrinter(printer);
                                frm1.ShowDialog();
                            }                           
                            else if (GlobalConst.HLP106S_UE_ParameterSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_046;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.HLP106S_UE_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_SF106S frm1 = new FormSetting_SF106S();
                                frm1.SetPrinter(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.SM_S.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_047;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.SM_S, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_ShangMi frm1 = new FormSetting_ShangMi();
                                frm1.SetPrinter(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.DL_801_ParameterSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_048;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.DL_801_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                BRITETO.Printer.Settings.FormSetting_Deli_801 frm = new BRITETO.Printer.Settings.FormSetting_Deli_801(printer);
                                frm.ShowDialog();
                            }
                            else if (GlobalConst.TP80BE_ParameterSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_049;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.TP80BE_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                BRITETO.Printer.Settings.FormSetting_TP80BE frm = new BRITETO.Printer.Settings.FormSetting_TP80BE(printer);
                                frm.ShowDialog();
                            }
                            else if (GlobalConst.ParameterSetting_A5.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_050;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.ParameterSetting_A5, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                BRITETO.Printer.Settings.FormSetting_A5 frm = new BRITETO.Printer.Settings.FormSetting_A5(printer);
                                frm.ShowDialog();
                            }
                            #region 20210710_142728 TTP_TP585_TTP_A5
                            else if (GlobalConst.TP585_ParameterSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_051;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.TP585_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                BRITETO.Printer.Settings.FormSetting_TP585 frm1 = new BRITETO.Printer.Settings.FormSetting_TP585(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.TP582S_ParameterSetting.Contains(strPrinterName)) //20210710_142708 TTP_TP582S_ST
                            {
                                // ParaSetType_078 is used here although the neighbouring branches
                                // use _051 and _052; ParaSet values follow the constants, not the
                                // order of the chain.
                                ParaSet = GlobalConstVar.ParaSetType_078;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.TP582S_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                BRITETO.Printer.Settings.FormSetting_TP582S frm1 = new BRITETO.Printer.Settings.FormSetting_TP582S(printer);
                                frm1.ShowDialog();
                            }
                            #endregion
                            else if (GlobalConst.FTN_ParameterSetting_PM382_K.Contains(strPrinterName))//20180305_182006 PM382_K
                            {
                                ParaSet = GlobalConstVar.ParaSetType_052;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.FTN_ParameterSetting_PM382_K, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                BRITETO.Printer.Settings.FormSetting_PM382_K frm1 = new BRITETO.Printer.Settings.FormSetting_PM382_K(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.FTN_ParameterSetting_ELGIN_i8.Contains(strPrinterName))//20180305_182006 ELGIN_i8
                            {
                                ParaSet = GlobalConstVar.ParaSetType_053;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.FTN_ParameterSetting_ELGIN_i8, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                BRITETO.Printer.Settings.FormSetting_ELGIN_i8 frm2 = new BRITETO.Printer.Settings.FormSetting_ELGIN_i8(printer);
                                frm2.ShowDialog();
                            }
                            else if (GlobalConst.Printer1400_ParameterSetting.Contains(strPrinterName)) //20180324_161016 Printer1400
                            {
                                ParaSet = GlobalConstVar.ParaSetType_054;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.Printer1400_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                BRITETO.Printer.Settings.FormSetting_Printer1400 frm1 = new BRITETO.Printer.Settings.FormSetting_Printer1400(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.DL_581_ParameterSetting.Contains(strPrinterName))//20180826_155322
                            {
                                ParaSet = GlobalConstVar.ParaSetType_055;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.DL_581_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                BRITETO.Printer.Settings.FormSetting_Deli_581 frm1 = new BRITETO.Printer.Settings.FormSetting_Deli_581(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.PAT_POS.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_056;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.PAT_POS, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_PAT frm1 = new FormSetting_PAT();
                                frm1.SetPrinter(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.AnQing.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_057;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.AnQing, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_VL frm1 = new FormSetting_VL();
                                frm1.SetPrinter(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.Protech_ParameterSetting.Contains(strPrinterName))   
                            {
                                ParaSet = GlobalConstVar.ParaSetType_058;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.Protech_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_Protech frm1 = new FormSetting_Protech();
                                frm1.SetPrinter(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.DL_888CParameterSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_059;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.DL_888CParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_DL888C frm1 = new FormSetting_DL888C();
                                 frm1.WhichProtocol = printer.TSPL_Protocol;
                                 frm1.IsFactory = isFactory;
                                frm1.SetPrinter(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.PPTII_Serial.Contains(strPrinterName))   //20190226_113600
                            {
                                ParaSet = GlobalConstVar.ParaSetType_060;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.PPTII_Serial, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormDIPSettingPPTII_A frm1 = new FormDIPSettingPPTII_A();
                                frm1.SetPrinter(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.HD5880_ParameterSetting.Contains(strPrinterName))   //20190319_092720
                            {
                                ParaSet = GlobalConstVar.ParaSetType_061;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.HD5880_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_HD5880 frm1 = new FormSetting_HD5880();
                                frm1.SetPrinter(printer);
                                frm1.ShowDialog();
                            }
                            else if (GlobalConst.TP80_ParameterSetting.Contains(strPrinterName))   //20180929_091002
                            {
                                ParaSet = GlobalConstVar.ParaSetType_062;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.TP80_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                // Opens BRITETO.PrinterSetting.Form1 with the printer passed to
                                // its constructor.
                                BRITETO.PrinterSetting.Form1 frm1 = new BRITETO.PrinterSetting.Form1(printer); frm1.ShowDialog();
                            }
                            else if (GlobalConst.SPL900_ParaSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_063;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.SPL900_ParaSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_SPL900 frm = new FormSetting_SPL900(printer);
                                frm.ShowDialog();
                            }
                            #region 20180914_104626
                            else if (GlobalConst.OS486_ParameterSetting.Contains(strPrinterName)) 
                            {//20180914_104626 //20190521_100614 TSPL-485SA
                                ParaSet = GlobalConstVar.ParaSetType_064;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.OS486_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_OS486 frm = new FormSetting_OS486(printer);
                                frm.ShowDialog();
                            }
                            #endregion
                            else if (GlobalConst.HS_B_ParameterSetting.Contains(strPrinterName))
                            {//20190919_105435 //20191008_153543 PM271 //20191108_155851 PM271
                                ParaSet = GlobalConstVar.ParaSetType_065;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.HS_B_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                // Construction, SetPrinter and ShowDialog sit on one line, in the
                                // same order as the multi-line branches.
                                FormSetting_PM271 frm = new FormSetting_PM271(); frm.SetPrinter(printer); frm.ShowDialog();
                            }
                            else if (GlobalConst.HS_B_381_ParameterSetting.Contains(strPrinterName))
                            {//20191008_153543 PM381 //20191108_155851 PM381
                                ParaSet = GlobalConstVar.ParaSetType_066;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.HS_B_381_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_PM381 frm = new FormSetting_PM381(); frm.SetPrinter(printer); frm.ShowDialog();
                            }
                            else if (GlobalConst.WT567_ParameterSetting.Contains(strPrinterName))
                            {//20200618_145149 WT567
                                ParaSet = GlobalConstVar.ParaSetType_067;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.WT567_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_WT567 frm = new FormSetting_WT567(printer); frm.ShowDialog();
                            }
                            else if (GlobalConst.TP808i_ParameterSetting.Contains(strPrinterName))
                            {//20200618_145149 TP808i
                                ParaSet = GlobalConstVar.ParaSetType_068;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.TP808i_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_TP808i frm = new FormSetting_TP808i(printer); frm.ShowDialog();
                            }
                            else if (GlobalConst.PT566_ParameterSetting.Contains(strPrinterName))
                            {//20200618_145149 PT566
                                ParaSet = GlobalConstVar.ParaSetType_069;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.PT566_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_PT566 frm = new FormSetting_PT566(printer); frm.ShowDialog();
                            }
                            #region 20210417_140528 FJ
                            else if (GlobalConst.FJ_ParameterSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_070;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.FJ_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                FormSetting_FJ frm = new FormSetting_FJ(printer); frm.ShowDialog();
                            }
                            #endregion
                            #region 20220220_160112 MPT725
                            else if (GlobalConst.IsbtnMPT725ParaSet.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_071;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.IsbtnMPT725ParaSet, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                // Same three steps as above; this one gets no role flags.
                                FormSetting_MPT725 frm = new FormSetting_MPT725(); frm.SetPrinter(printer);  frm.ShowDialog();
                            }
                            #endregion
                            else if (GlobalConst.KM218BT_ParameterSetting.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_072;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                 GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.KM218BT_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                // Protocol from the printer's TSPL_Protocol member and the
                                // customer flag are set before SetPrinter.
                                FormSetting_KM218BT frm = new FormSetting_KM218BT();
                                 frm.WhichProtocol = printer.TSPL_Protocol;
                                 frm.IsCustomer = isCustomer;
                                frm.SetPrinter(printer);
                                frm.ShowDialog();
                            }
                            #region 20220718_180443 //20220803_104225
                            else if (GlobalConst.FTN_ParameterSetting_L5.Contains(strPrinterName))
                            {
                                ParaSet = GlobalConstVar.ParaSetType_074;
                                GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.FTN_ParameterSetting_L5, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                // Opened with SetPrinter and no flags.
                                FormSetting_L5 frm = new FormSetting_L5();
                                frm.SetPrinter(printer);
                                frm.ShowDialog();
                            }
                            #endregion
                            else
                            {
                                // Models that matched no list above are tried here, in the same
                                // first-match order, before the generic dialog.
                                if (GlobalConst.FT800_ParameterSetting.Contains(strPrinterName))
                                {
                                    ParaSet = GlobalConstVar.ParaSetType_075;
                                    GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                     GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.FT800_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                    // The printer goes into the constructor; there is no
                                    // SetPrinter call for this dialog.
                                    FormSetting_Mobile_IntKey_FT800 frm1 = new FormSetting_Mobile_IntKey_FT800(printer);
                                    frm1.ShowDialog();
                                }
                                else if (GlobalConst.MT810_ParameterSetting.Contains(strPrinterName))
                                {// 20190520_153637 20210507_184315
                                    // This branch and the MiaoBao branch below set no ParaSet and
                                    // never call ShowMsg_Type, so with GIsDebug the message after
                                    // the chain shows ParaSetType_000.
                                    FormSetting_Mobile_IntKey_MT810 frm1 = new FormSetting_Mobile_IntKey_MT810(printer);
                                    frm1.ShowDialog();
                                }
                                else if (GlobalConst.ParameterSetting_T260.Contains(strPrinterName))//20220305_163323
                                {
                                    // ShowMsg_Type reports ParaSetType_077_T260, while
                                    // ShowMsg_Contains is handed T300PRO_ParameterSetting.
                                    ParaSet = GlobalConstVar.ParaSetType_077_T260;
                                    GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                    GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.T300PRO_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                    FormSetting_T260 frm = new FormSetting_T260(printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.ParameterSetting_X3.Contains(strPrinterName))//20220421_190635
                                {
                                    ParaSet = GlobalConstVar.ParaSetType_076;
                                    GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                    GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.ParameterSetting_X3, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
                                    // X3 dialog, built with the printer in its constructor.
                                    FormSetting_X3 frm = new FormSetting_X3(printer);
                                    frm.ShowDialog();
                                }
                                else if (GlobalConst.ParameterSetting_MiaoBao.Contains(strPrinterName))//20220502_153342
                                {
                                    // No ParaSet is recorded for this branch; the dialog gets the
                                    // printer through SetPrinter.
                                    FormSetting_MiaoBao frm1 = new FormSetting_MiaoBao();
                                    frm1.SetPrinter(printer);
                                    frm1.ShowDialog();
                                }
                                else
                                {//20180108_153935
                                    // Any model that matched nothing above falls back to the
                                    // generic settings dialog, and ShowMsg_Contains gets an empty
                                    // list with the OtherBriteto type.
                                    ParaSet = GlobalConstVar.ParaSetType_073;
                                    GlobalCmnDalnerixVar.ShowMsg_Type(strShowMsg, ParaSet, ref ShowMsg);
                                     GlobalCmnDalnerixVar.ShowMsg_Contains("", GlobalConstVar.CV_ShowMsgContainsType_02_OtherBriteto);
                                    FormSetting_Seagull frm1 = new FormSetting_Seagull();
                                    // The protocol goes in before the dialog and is read back
                                    // after it closes, so a protocol chosen in the dialog stays on
                                    // the printer object for later steps in this click.
                                    frm1.WhichProtocol = printer.iWhichProtocol;
                                    frm1.SetPrinter(printer);
                                    frm1.ShowDialog();
                                    printer.iWhichProtocol = frm1.WhichProtocol;
                                }
                            }
                            // Debug fallback: if no ShowMsg_Type call set ShowMsg, the chosen
                            // ParaSet is shown, for example "Test:ParaSetType=" followed by the
                            // constant's number.
                            if (GlobalUtilityVar.GIsDebug && !ShowMsg)
                            {
                                GlobalCmnVar.ShowDefMsg(strShowMsg + ParaSet.ToString());
                                ShowMsg = true;
                            }
                        }
                        #endregion
                        else
                        {
                            #region printer.iWhichProtocol = printer.QueryProtocol();
                            //20180520_191937
                            if (GlobalUtilityVar.GIsDebug && printer != null) printer.Get_iWhichProtocol_01_Temp();
                            // Every button in this part works from the protocol the printer
                            // reports now, replacing the TSPL-or-ESC starting value from
                            // SetCurrentPrinter. The debug dumps on either side show the change.
                            printer.iWhichProtocol = printer.QueryProtocol();
                            if (GlobalUtilityVar.GIsDebug && printer != null) printer.Get_iWhichProtocol_01_Temp();
                            #endregion
                            if (sender == btnComplexTest)
                            {
                                Program.isBRITETOPrinterTest = false;
                                // isBRITETOPrinterTest is cleared before the text dialog opens,
                                // and Program.isUS is passed to its constructor.
                                FormPrintText2 frm = new FormPrintText2(Program.isUS);
                                frm.SetPrinter(printer);
                                frm.ShowDialog();
                            }
                            else if (sender == btnManageImage)
                            {
                                // Image management needs a bidirectional port and a protocol other
                                // than TSPL. Either refusal returns, and the finally block still
                                // closes the ports.
                                if (!isSupportBidi) { MessageBox.Show(MyResources.JustSupportComPort); return; }
                                if (printer.iWhichProtocol == BasePrinter.TSPL_PROTOCOL) { MessageBox.Show(MyResources.NoTSPLFunction); return; }
                                // The protocol is saved so it can be restored after the dialog.
                                int temProt = printer.iWhichProtocol;
                                // For models in StarProtocol that answered ESC, the printer is
                                // switched to STAR and the sequence ending in 01 is written before
                                // the dialog; afterwards temProt decides whether ESC is restored
                                // with the sequence ending in 00. This is the reverse of the
                                // parameter-setting branches, which write 00 first and 01 after.
                                if (GlobalConst.StarProtocol.Contains(strPrinterName) && printer.iWhichProtocol == BasePrinter.ESC_PROTOCOL)//20190521_100614
                                {
                                    if (!printer.IsPortOpen) printer.OpenPort();
                                    if (GlobalUtilityVar.GIsDebug && printer != null) printer.Get_iWhichProtocol_01_Temp();
                                    printer.iWhichProtocol = BasePrinter.STAR_PROTOCOL;
                                    if (GlobalUtilityVar.GIsDebug && printer != null) printer.Get_iWhichProtocol_01_Temp();
                                    byte[] open = new byte[] { 27, 27, (byte)128, 01 }; printer.WriteData(open, 4);
                                }
                                // The dialog receives the protocol as it stands after the switch
                                // above, which is STAR for the switched models.
                                FormManageImages frm = new FormManageImages();
                                string currentPrinter = ucPrinterListWithConfigure1.lstPrinter.SelectedValue.ToString().Trim();
                                frm.SetPrinter(printer, false, printer.iWhichProtocol);
                                frm.ShowDialog();
                                if (GlobalConst.StarProtocol.Contains(strPrinterName) && temProt == BasePrinter.ESC_PROTOCOL)//20190521_100614
                                {
                                    if (!printer.IsPortOpen) printer.OpenPort();
                                    if (GlobalUtilityVar.GIsDebug && printer != null) printer.Get_iWhichProtocol_01_Temp();
                                    printer.iWhichProtocol = BasePrinter.ESC_PROTOCOL;
                                    if (GlobalUtilityVar.GIsDebug && printer != null) printer.Get_iWhichProtocol_01_Temp();
                                    byte[] open = new byte[] { 27, 27, (byte)128, 00 }; printer.WriteData(open, 4);
                                }
                            }
                            else if (sender == btnDownloadImageFMode)
                            {
                                // Only ESC is accepted. TSPL gets the TSPL message, and every
                                // other protocol gets the STAR message.
                                if (printer.iWhichProtocol == BasePrinter.ESC_PROTOCOL)
                                {
                                    // The download dialog gets the printer, true and the current
                                    // protocol through its constructor.
                                    BRITETO.Printer.Settings.FormDownloadImages frm = new BRITETO.Printer.Settings.FormDownloadImages(printer, true, printer.iWhichProtocol);
                                    frm.ShowDialog();
                                }
                                else { MessageBox.Show(printer.iWhichProtocol == BasePrinter.TSPL_PROTOCOL ? MyResources.NoTSPLFunction : MyResources.NoSTARFunction); return; }
                            }
                            else if (sender == btnFontDownload)
                            {
                                // ContainsSet_FontDownloadType_000 runs first for every font
                                // download; the path for TSPL and other protocols further down
                                // also calls ContainsSet_FontDownloadType_005.
                                GlobalCmnDalnerixVar.CurrBriteto.ContainsSet_FontDownloadType_000(printer.ModelName, false);
                                // Models in IsGDS open the port and show the GDS font dialog, then
                                // return before any of the checks further down.
                                if (GlobalConst.IsGDS.Contains(strPrinterName))
                                { 
                                    if (printer != null) printer.OpenPort();
                                    // The return after this dialog means the finally block closes
                                    // the port that was opened just above.
                                    BRITETO.Printer.Settings.FormDownloadFonts frm = new BRITETO.Printer.Settings.FormDownloadFonts(printer, "DownloadGDSFont");
                                    frm.ShowDialog();
                                    return;
                                }
                                #region 20210817_190413
                                else if (GlobalConst.DownloadFont_TP582.Contains(strPrinterName) || GlobalConst.DownloadFont_TP582.Contains(","+GlobalCmnDalnerixVar.CurrBriteto.ThePrinterDefNameForDifferenceFunction+","))
                                {
                                    // Reached when either the selected type or CurrBriteto's
                                    // definition name, each wrapped in commas like strPrinterName,
                                    // is in DownloadFont_TP582. classicorusb stays 0 unless the
                                    // read below runs, and 0 sends configuration-list models on to
                                    // the general checks.
                                    int classicorusb = 0;
                                    #region 20220921_113045 for TP582 + USB
                                    if (GlobalConst.FormConfigurationPrinting_TP582.Contains(strPrinterName))
                                    {//20220921_113045 for TP582 + USB
                                        // The printer field is rebuilt from the control's current
                                        // type and settings without the ReadTimeout, protocol and
                                        // global steps of SetCurrentPrinter. portChanged stays
                                        // false, so later clicks keep using this object until the
                                        // settings change.
                                        printer = PrinterUtility.CreatePrinterObject(ucPrinterListWithConfigure1.GetCurrentPrinterType());
                                        printer.SetPortsettings(ucPrinterListWithConfigure1.GetCurrentPortSettings());
                                        if (! printer.IsPortOpen)
                                             printer.OpenPort();
                                        // A fixed request buffer is sent, and its whole length is
                                        // passed to WriteData.
                                        byte[] sendbuff2 = new byte[] { 0x1b, 0x1c, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x76, 0x61, 0x6c, 0x20, 0x22, 0x70, 0x72, 0x69, 0x6e, 0x74, 0x65, 0x72, 0x5f, 0x76, 0x65, 0x72, 0x73, 0x69, 0x6f, 0x6e, 0x22, 0x0d, 0x0a };
                                        printer.WriteData(sendbuff2, sendbuff2.Length);
                                        // The UI thread sleeps 20 ms between the write and the
                                        // read.
                                        System.Threading.Thread.Sleep(20);
                                         int _TimeOut = 0;
                                        // With i starting at 256, the body runs once: _TimeOut is
                                        // 256 because 256 is not above 1024, a 256-byte buffer is
                                        // read, then i becomes -768 and the loop stops.
                                        for (int i = 256; i > 0; i -= 1024)
                                        {
                                            _TimeOut  = i > 1024 ? 1024 : i;
                                             byte[] data = new byte[_TimeOut];
                                            // The value ReadDataS returns is kept in classicorusb
                                            // and decides the branch below; a return of 0 means
                                            // these models skip the download dialog here.
                                            classicorusb = printer.ReadDataS(ref data, 0, _TimeOut, true);
                                        }
                                    }
                                    #endregion
                                    // Example: a configuration-list model whose read returned 0
                                    // skips the download and continues to the COM and bidi checks,
                                    // while any other TP582 match goes straight to the dialog.
                                    if (classicorusb != 0 || !GlobalConst.FormConfigurationPrinting_TP582.Contains(strPrinterName))//20220921_145358
                                    {
                                        if (printer != null) printer.OpenPort();
                                        // IsDownloadFont is a global flag, and this branch sets it to true
                                        // before opening the download dialog. Nothing in this
                                        // method resets it.
                                        GlobalConst.IsDownloadFont = true;//20210311_105120
                                        BRITETO.Printer.Settings.FormDownloadFonts frm = new BRITETO.Printer.Settings.FormDownloadFonts(printer, "ghtybn");
                                        frm.ShowDialog();
                                        return;
                                    }
                                }
                                #endregion
                                // A COM port on a model in COMDownloadFontOnly115200 must be set
                                // to 115200 baud; otherwise the Set115200 message is shown and the
                                // click ends. When this test passes, the bidi check follows.
                                if (printer.PortType == "COM" && GlobalConst.COMDownloadFontOnly115200.Contains(strPrinterName) && (!Act_LtT_Contains115200())) //20220208_122622
                                {
                                        MessageBox.Show(MyResources.Set115200);
                                        return;
                                } 
                                else if (!isSupportBidi)  
                                    {MessageBox.Show(MyResources.JustSupportComPort); return;}
                                // Font transfer raises the read timeout to 1000 for non-network
                                // ports; the finally block logs the value it ends with.
                                if (printer.PortType != "TCPIP")//20210202_120748
                                    printer.ReadTimeout = 1000;
                                // ESC and CPCL printers use the plain font dialog. STAR and every
                                // other protocol take the branches below.
                                if (printer.iWhichProtocol == BasePrinter.ESC_PROTOCOL || printer.iWhichProtocol == BasePrinter.CPCL_PROTOCOL)
                                {
                                    // Constructed with the printer alone, with no mode string.
                                    BRITETO.Printer.Settings.FormDownloadFonts frm = new BRITETO.Printer.Settings.FormDownloadFonts(printer);
                                    frm.ShowDialog();
                                }
                                else if (printer.iWhichProtocol == BasePrinter.STAR_PROTOCOL)
                                {
                                    // The protocol is saved so STAR can be restored after the
                                    // dialog. StarProtocol models are switched to ESC and sent the
                                    // sequence ending in 00 first.
                                    int temProt = printer.iWhichProtocol;
                                    if (GlobalConst.StarProtocol.Contains(strPrinterName))
                                    {
                                        if (!printer.IsPortOpen) printer.OpenPort();
                                        if (GlobalUtilityVar.GIsDebug && printer != null) printer.Get_iWhichProtocol_01_Temp();
                                        printer.iWhichProtocol = BasePrinter.ESC_PROTOCOL;
                                        if (GlobalUtilityVar.GIsDebug && printer != null) printer.Get_iWhichProtocol_01_Temp();
                                        byte[] open = new byte[] { 27, 27, (byte)128, 00 }; printer.WriteData(open, 4);
                                    }
                                    BRITETO.Printer.Settings.FormDownloadFonts frm = new BRITETO.Printer.Settings.FormDownloadFonts(printer);
                                    frm.ShowDialog();
                                    // After the dialog, the printer is set back to STAR and the
                                    // sequence ending in 01 is written, with the port opened first
                                    // if it closed.
                                    if (temProt == GlobalConstVar.STAR_PROTOCOL)
                                    {
                                        if (!printer.IsPortOpen) printer.OpenPort();
                                        if (GlobalUtilityVar.GIsDebug && printer != null) printer.Get_iWhichProtocol_01_Temp();
                                        printer.iWhichProtocol = BasePrinter.STAR_PROTOCOL;
                                        if (GlobalUtilityVar.GIsDebug && printer != null) printer.Get_iWhichProtocol_01_Temp();
                                        byte[] open = new byte[] { 27, 27, (byte)128, 01 }; printer.WriteData(open, 4);
                                    }
                                }
                                else
                                {// 20190211_160036
                                    // Any protocol not handled above, TSPL among them, uses the
                                    // three-argument dialog with an empty string and true.
                                    GlobalCmnDalnerixVar.CurrBriteto.ContainsSet_FontDownloadType_005(printer.ModelName, false);
                                    BRITETO.Printer.Settings.FormDownloadFonts frm = new BRITETO.Printer.Settings.FormDownloadFonts(printer, "", true);
                                    frm.ShowDialog();
                                }
                            }
                            else if (sender == btnCodePageSetting)
                            {
                                // TSPL printers get no code-page dialog.
                                if (printer.iWhichProtocol == BasePrinter.TSPL_PROTOCOL) { MessageBox.Show(MyResources.NoTSPLFunction); return; }
                                BRITETO.PrinterSetting.FormCodeTableSetting frm = new BRITETO.PrinterSetting.FormCodeTableSetting();
                                frm.SetPrinter(printer);
                                // The protocol from QueryProtocol is handed to the dialog after
                                // SetPrinter.
                                frm.WhichProtocol = printer.iWhichProtocol;
                                frm.ShowDialog();
                            }
                            else if (sender == btnOpFwUpdate)
                            {
                                // The firmware dialog is built around the current printer; no
                                // protocol or model check is made first.
                                FormDownOpFirmware frm = new FormDownOpFirmware( printer);
                                // The file type is set before the dialog is shown, so the dialog
                                // opens with it already in place.
                                frm.FileType = BRITETO.Printer.GlobalConstVar.CV_DownFileType_Dfu_WithDoOtaInPacket;
                                frm.ShowDialog();
                            }
                            else if (sender == btnOfMainFm_PrintConfigInfo)	   // 20200610_140858
                            {
                                // A GDS wrapper is built around the current printer and passed
                                // along with GetIsGDS for the model. The first argument is true
                                // here, and the last two are false.
                                PrinterGDS britetoGds = FormPrinterTest_OrSubFormMainA.CreatePrinterGDS(printer);
                                FormPrinterTest_OrSubFormMainA.Action_Do_btnPrintConfigInfo(true, 
                                    printer, britetoGds, printer.ModelName, 
                                    FormPrinterTest_OrSubFormMainA.GetIsGDS(printer.ModelName), false, false);
                            }
                            else if (sender == btnOfMainFm_PrintText)	   // 20200610_140858
                            {
                                // The one-argument overload prints with the printer alone, with no
                                // GDS wrapper.
                                FormPrinterTest_OrSubFormMainA.Action_Do_btnPrintConfigInfo(printer);
                            }
                            else if (sender == btnOfMainFm_btnStartLearn)	   // 20200610_140858
                            {
                                // These helpers get the model name wrapped in commas, built from
                                // printer.ModelName, in the same form as strPrinterName.
                                FormAdvancedSettings_OrSubFormMainA.Action_Do_btnStartLearn(false, 
                                    printer, FormPrinterTest_OrSubFormMainA.CreatePrinterGDS(printer), "," + printer.ModelName +",", 
                                    FormPrinterTest_OrSubFormMainA.GetIsGDS(printer.ModelName), false, false, true);
                            }
                            else if (sender == btnOfMainFm_btnFrontLearn)	   // 20200610_140858
                            {
                                #region 20200610_140858
                                bool ErrMsgIsShow = false;
                                string strErrMsg = "";
                                // DoFrontLearn runs only after the technician confirms the query,
                                // since && stops at a false first operand. The success message
                                // appears only when both return true.
                                if (GlobalCmnVar.ShowDefQry(GlobalLangVar.SLang_All_00210090_11)
                                && (GlobalDevBriteto.DoFrontLearn(ref ErrMsgIsShow, printer, null, null, ref strErrMsg)) ) {
                                     MessageBox.Show(MyResources.CodePageOK);
                                }
                                #endregion
                            }
                            else if (sender == btnOfMainFm_btnFactorySetting)	   // 20200610_140858
                            {
                                // Same pattern as the learn button: comma-wrapped model name and a
                                // fresh GDS wrapper, here made by the advanced-settings helper.
                                FormAdvancedSettings_OrSubFormMainA.Action_Do_btnFactorySetting(false,
                                    printer, FormAdvancedSettings_OrSubFormMainA.CreatePrinterGDS(printer), "," + printer.ModelName + ",",
                                    FormAdvancedSettings_OrSubFormMainA.GetIsGDS(printer.ModelName)
                                    , false, false, false);
                            }
                            else if (sender == btnOfMainFm_btnHeadLength)	   // 20200610_140858
                            {
                                #region 20200610_140858
                                decimal ddReturnVal = 0;
                                string temStr = "";
                                // The model name is wrapped in commas for GetHeadLength, which
                                // also gets CurrBriteto's definition name.
                                string strModel = "," + printer.ModelName + ",";

                                //20210611_120304
                                GlobalDevBriteto.GetHeadLength(ref ddReturnVal, ref temStr, strModel, GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction());
                                if (!string.IsNullOrEmpty(temStr))
                                    MessageBox.Show(temStr);
                                #endregion
                            }
                        }
                    }  
                    #endregion

                    #endregion
                }
                #endregion

                #region //20210805_001719
                // Reached only when no return above was taken.
                if (GlobalUtilityVar.GIsDebug && printer != null) printer.Get_iWhichProtocol_01_Temp() ;//--------20210818_114044
                #endregion
            }
            #region 
            catch (Exception ex) 
             {
                 // Any exception from the checks, SetCurrentPrinter or a dialog lands here and
                 // goes to the shared exception handler with this form as its source; the method
                 // does not rethrow it.
                 CurrentProvider.ExceptionHandler.ProcessException(this, ex);
             }
             finally
             {
                //20210603_200130
                if (printer != null) GlobalUtilityVar.TempLog(printer.ReadTimeout.ToString());

                // For the parameter-setting button both ports stay open after the click. Every
                // other button closes them, including after early returns and handled exceptions.
                if ( sender !=  btnParameterSetting) {
                    // A failure while closing is logged and rethrown as a new Exception that
                    // carries only the message and a fixed ERRNO tag. Because it is thrown from
                    // finally, it leaves Do, and the currentPort block below is skipped.
                    try { if (printer != null && printer.IsPortOpen)printer.ClosePort(); }
                    catch (Exception ex) //20210818_114544
                    {GlobalCmnVar.TempLog(ex.Message);throw new Exception(ex.Message + "(ERRNO:20210818_114500)"); }
                    // ReceiveDataAsync is cleared whenever currentPort exists, whether or not the
                    // port was open.
                    try 
                    { if (currentPort != null) {if (currentPort.IsOpen) currentPort.ClosePort();currentPort.ReceiveDataAsync = false; }}
                    catch (Exception ex) //20210818_114544
                    {GlobalCmnVar.TempLog(ex.Message);throw new Exception(ex.Message + "(ERRNO:20210818_114802)"); }
                }
            }
             #endregion
            #region//20210805_001719
            // Runs when the try block ended without a return, including after a handled exception;
            // every return above leaves the method right after the finally block.
            if (GlobalUtilityVar.GIsDebug && printer != null) printer.Get_iWhichProtocol_01_Temp() ;
            #endregion
        }
        #endregion
    }
}

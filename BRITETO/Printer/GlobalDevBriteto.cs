/*
 * Keeps one printer connection and its model settings in static fields, and wraps each device
 * query or setting change in a static method that talks to that printer over its port.
 * MY_CreatePrinter builds MY_PriObj from the printer selection control, and MY_SetPrinterGDS pairs
 * it with a string-key helper and a numeric-key helper. Many Get and Set methods take those three
 * objects and use the shared Area and ModelName. Model-specific paths are chosen by looking for
 * ",name," inside model lists from GlobalConst. The usual pattern opens a closed port, records
 * that it did, and closes it in finally, so a port the caller opened stays open. DoCreate
 * registers static delegates as native callbacks so the numbered-command layer in GlobalCmdsVar
 * can read and write through MY_PriObj, and a 256-byte settings block travels with a two-byte
 * checksum at its end.
 */
using System;
using System.Text;
using System.Threading;
using System.Runtime.InteropServices;
namespace BRITETO.Printer
{
using BRITETO.ControlsInfo.Res;
using BRITETO.EntLib.Ports;
using BRITETO.ProvideBase;


    /// <summary>
    /// All members are static and the parameterless constructor adds no state, so every caller
    /// shares the same printer object, area, model name and cached flags. Code on different threads
    /// works on these same fields with no locking.
    /// </summary>
    public class GlobalDevBriteto
    {

        /// <summary>
        /// Shared printer used by every method here that is not handed one. It stays null until
        /// MY_CreatePrinter or MY_SetPrinter assigns it. GetHeadLength, GetCutOpNum,
        /// GetSetOfProtocolType and the I/O callbacks dereference it without a null check.
        /// GetPrinterName and CheckDevBritetoName catch the resulting exception and return an empty
        /// name or false.
        /// </summary>
        public static BasePrinter MY_PriObj;

        /// <summary>
        /// Helper for string-keyed parameters. It is rebuilt together with MY_BritetoCmdKey
        /// whenever a printer is set, so both always wrap the same printer object.
        /// </summary>
        public static PrinterGDS MY_BritetoGDS;
        /// <summary>
        /// Numeric-key helper handed to the Get and Set wrappers through the GetThe* shortcuts, and
        /// used by GetPrinterName's numeric-key path. It goes back to null only in
        /// MY_DestroyPrinter.
        /// </summary>
        public static Command_Key MY_BritetoCmdKey;


        /// <summary>
        /// Printer list control that supplies the selected printer type, port settings and port
        /// object. MY_CreatePrinter and GetConnectTest read from it directly, so it must be
        /// assigned before either one is called.
        /// </summary>
        public static BRITETO.ControlsInfo.Res.ucPrinterListWithConfigure MY_ucPrinterListWithConfigure1;

        /// <summary>
        /// Context object passed to ExceptionHandler.GetProcessExceptionMsg from each catch block
        /// that builds a tip. No member of this class assigns it, so the handler receives null.
        /// </summary>
        private static object M_ProcessExceptionMsgParaObj = null;

        #region MY 主界面初始化
        /// <summary>
        /// The model and protocol-cache state are reset before the callbacks are registered. The
        /// callbacks touch MY_PriObj only when native code invokes them. Registering them before a
        /// printer exists therefore works, provided no numbered command runs until a printer is
        /// set.
        /// </summary>
        public static void DoCreate()
        {
            InitPara_ModelName();
            DoRegIo();

        }

        public static void DoDestory()
        {
        }
        #endregion


        /// <summary>
        /// Backing field for ModelName, which is the key in the ",name," list lookups. An empty
        /// name produces the key ",,", which matches a list only if that list contains two adjacent
        /// commas.
        /// </summary>
        private static string _ModelName = "";
        public static string ModelName
        {
            get { return _ModelName; }
            set { _ModelName = value; }
        }
        private static string _PortType = "";
        public static string PortType
        {
            get { return _PortType; }
            set { _PortType = value; }
        }
        private static bool _IsFactory = false;

        /// <summary>
        /// 是否产测,如果是产测不判断状态返回OK 
        /// </summary>
        public static bool IsFactory
        {
            get { return GetIsFactory(); }
            set { SetIsFactory(value); }
        }

        public static bool PrinterIsSet = false;

        /// <summary>
        /// Public backing field for Area, starting at 1; assigning _Area directly skips SetArea.
        /// The value is narrowed with (byte) before each device call, so only its low 8 bits reach
        /// the printer.
        /// </summary>
        public static int _Area = 1;
        public static int Area
        {
            get { return _Area; }
            set { SetArea(value); }
        }

        public static int GetArea()
        {
            return _Area;
        }
        /// <summary>
        /// Unchecked narrowing keeps the low 8 bits: in the default unchecked context, Area 257
        /// yields 1 and Area -1 yields 255.
        /// </summary>
        public static byte GetTheArea()
        {
            return (byte)GetArea();
        }
        public static void SetArea(int tmpfValue)
        {
            _Area = tmpfValue;
        }

        /// <summary>
        /// Turned on for a few models by DoAfterInitPara_ModelName and cleared by
        /// InitPara_ModelName. Other code reaches it only through Is_DOSaveParamZone.
        /// </summary>
        private static bool _Is_DOSaveParamZone = false;
        /// <summary>
        /// Clears the model-dependent state before a new model is assigned. Call order is this
        /// method, then assignment of ModelName, then DoAfterInitPara_ModelName.
        /// </summary>
        public static void InitPara_ModelName()
        {
            ModelName = "";
            PortType = "";
            _Is_DOSaveParamZone = false;
            // Clearing the cache flag makes the next Action_Do_Get_iWhichProtocol ask the printer
            // for its protocol again, instead of keeping the value from the previous model.
            Set_iWhichProtocol_IsGet(false);

        }
        /// <summary>
        /// Can only turn the flag on. For the name in GlobalConst.Briteto_Printer1400, or for
        /// "TP80BL" or "TP80CL", it becomes true. Any other name leaves it as it was, which is
        /// false after InitPara_ModelName. The == test is exact and case-sensitive, so "tp80bl" or
        /// "TP80BL " does not match.
        /// </summary>
        public static void DoAfterInitPara_ModelName()
        {
            if ((ModelName == GlobalConst.Briteto_Printer1400) || (ModelName == "TP80BL") || (ModelName == "TP80CL"))
            {
                Is_DOSaveParamZone = true;
            }
        }

        public static bool Is_DOSaveParamZone
        {
            get { return _Is_DOSaveParamZone; }
            set { _Is_DOSaveParamZone = value; }
        }

        /// <summary>
        /// 设置是否产测
        /// </summary>
        /// <param name="tmpfValue"></param>
        public static void SetIsFactory(bool tmpfValue)
        {
            _IsFactory = tmpfValue;
        }
        /// <summary>
        /// 获取是否产测
        /// </summary>
        /// <returns></returns>
        public static bool GetIsFactory()
        {
            return _IsFactory;
        }

        /// <summary>
        /// 设置是否已经设置参数
        /// </summary>
        /// <param name="tmpvBritetoParaChanged">是否已经设置参数</param>
        public static void SetBritetoParaChanged(bool tmpvBritetoParaChanged)
        {
            _BritetoParaChanged_2 = tmpvBritetoParaChanged;
        }

        /// <summary>
        /// Starts true, so BritetoParaChanged reports true until SetBritetoParaChanged(false) is
        /// called.
        /// </summary>
        private static bool _BritetoParaChanged_2 = true;
        /// <summary>
        /// 是否已经设置参数
        /// </summary>
        public static bool BritetoParaChanged
        {
            get
            {
                return _BritetoParaChanged_2;
            }
            set
            {
                // The setter goes through SetBritetoParaChanged, so both ways of changing the flag
                // end in the same assignment.
                SetBritetoParaChanged(value);
            }
        }

        #region 打印机对象(统一方式)

        /// <summary>
        /// 置空打印机对象.
        /// </summary>
        public static void SetMYPriObjToNull()
        {
            // Clears only MY_PriObj. MY_BritetoGDS, MY_BritetoCmdKey and MY_CreateBritetoIs keep
            // their values, so MY_CreatePrinter still skips creation while that flag remains true.
            if (MY_PriObj != null)
            {
                MY_PriObj = null;
            }
        }

        /// <summary>
        /// 打印机对象是否为空
        /// </summary>
        /// <returns></returns>
        public static bool MYPriObjIsNull()
        {
            // r starts true and flips only when a printer reference is present.
            bool r = true;

            if (MY_PriObj != null)
            {
                r = false;
            }

            return r;
        }

        /// <summary>
        /// Installs a printer built elsewhere and rebuilds both helpers around it.
        /// MY_CreateBritetoIs is left as it is, so MY_DestroyPrinter clears a printer installed
        /// this way only if MY_CreatePrinter had already raised the flag.
        /// </summary>
        public static void MY_SetPrinter(BasePrinter tmpfPrn)
        {
            MY_PriObj = tmpfPrn;
            MY_SetPrinterGDS(tmpfPrn);
        }
        public static void MY_SetPrinterGDS(BasePrinter tmpfPrn)
        {
            // Makes fresh helper instances on every call, even when tmpfPrn is the printer already
            // wrapped.
            MY_BritetoGDS = new PrinterGDS(tmpfPrn);
            MY_BritetoCmdKey = new Command_Key(tmpfPrn);
        }
        /// <summary>
        /// Guards MY_CreatePrinter against a second creation. It is raised before the printer is
        /// built and cleared only in MY_DestroyPrinter.
        /// </summary>
        public static bool MY_CreateBritetoIs = false;
        /// <summary>
        /// Creates the printer at most once per create/destroy cycle. Both the null check and
        /// MY_CreateBritetoIs must be false, so a second call does nothing until MY_DestroyPrinter
        /// resets the flag.
        /// </summary>
        public static void MY_CreatePrinter()
        {
            string tmpvPrinterType1 = "";
            // Any existing printer blocks creation, whether it came from an earlier
            // MY_CreatePrinter or from MY_SetPrinter.
            if (MY_PriObj == null)
            {
                if (!MY_CreateBritetoIs)
                {
                    // The flag is raised before anything is built. If CreatePrinterObject throws,
                    // the flag stays true with no printer, and later calls do nothing until
                    // MY_DestroyPrinter clears it. If SetPortsettings throws, MY_PriObj is already
                    // assigned but the helpers are not rebuilt.
                    MY_CreateBritetoIs = true;
                    // The printer type string from the control picks the printer class here, and
                    // it also picks the protocol at the list check below.
                    tmpvPrinterType1 = MY_ucPrinterListWithConfigure1.GetCurrentPrinterType();
                    MY_PriObj = PrinterUtility.CreatePrinterObject(tmpvPrinterType1);
                    MY_PriObj.SetPortsettings(MY_ucPrinterListWithConfigure1.GetCurrentPortSettings());
                    // TCP/IP ports keep the read timeout they were created with. Every other port
                    // type gets ReadTimeout 500.
                    if (MY_PriObj.PortType != "TCPIP")
                    {
                        MY_PriObj.ReadTimeout = 500;
                    }
                    // Membership in GlobalConst.TSPL_PrinterList selects TSPL_PROTOCOL, and any
                    // other type gets ESC_PROTOCOL. Action_Do_Get_iWhichProtocol may later replace
                    // this with the value the printer reports.
                    if (GlobalConst.TSPL_PrinterList.Contains(tmpvPrinterType1))
                    {
                        MY_PriObj.iWhichProtocol = BasePrinter.TSPL_PROTOCOL;
                    }
                    else
                    {
                        MY_PriObj.iWhichProtocol = BasePrinter.ESC_PROTOCOL;
                    }

                    // The helpers are built last, after the port settings and protocol are in
                    // place, so they wrap the fully configured printer.
                    MY_SetPrinterGDS(MY_PriObj);
                }
            }
        }

        /// <summary>
        /// Acts only after MY_CreatePrinter has raised the flag. It drops the helpers before the
        /// printer reference and does not call ClosePort, so any open port stays as it is on the
        /// printer object.
        /// </summary>
        public static void MY_DestroyPrinter()
        {
            if (MY_CreateBritetoIs == true)
            {
                MY_CreateBritetoIs = false;
                if (MY_BritetoGDS != null)
                {
                    MY_BritetoGDS = null;
                }
                if (MY_BritetoCmdKey != null)
                {
                    MY_BritetoCmdKey = null;
                }
                if (MY_PriObj != null)
                {
                    SetMYPriObjToNull();
                }
            }
        }
        #endregion

        /// <summary>
        /// 获取打印机名称.
        /// </summary>
        /// <param name="tmpfBritetoName"></param>
        /// <returns></returns>
        public static string GetPrinterName(string tmpfBritetoName, int tmpfArea)
        {
            // Reads the printer's own name by one of five methods and returns it, or "" on any
            // failure. The order of choice is: numeric keys when the device permission setting
            // selects them; PrinterGDS.PARA_printer_name for models in DeviceInfo_StringValue;
            // PrinterGDS.PARA_model for GDS models; numeric keys for KeyCmd models; then a TSPL or
            // a generic info command, depending on the cached protocol. MY_PriObj must be set, and
            // both helpers must wrap it.
            bool tmpfOpenPortIs = false;

            bool tmpfIsGds = false;
            bool tmpfIsKeyCmd = false;
            bool tmpfIsInitTspl = false;

            bool tmpfDoneIs = false;
            bool tmpfIsGettspl = false;

            string tmpfPrinterName = "";
            // Unchecked byte narrowing, so a tmpfArea of 257 becomes 1.
            byte tmpfArea1 = (byte)tmpfArea;
            int tmpvOpType = GlobalConstVar.ParaSetPrintPrinterNameType_000_Unknown;

            // The list lookups wrap the name in commas so that one model name cannot match inside
            // a longer one. With a list ",TP80BL,X,", the name "TP80" builds ",TP80," and misses,
            // while a bare Contains("TP80") would hit.
            tmpfIsGds = Get_IsGDS(tmpfBritetoName);
            tmpfIsKeyCmd = Get_IsKeyCmd(tmpfBritetoName);
            tmpfIsInitTspl = Get_isTSPL_Init(tmpfBritetoName);
            try
            {
                try
                {
                    // Opens only a closed port and records that it did, so the finally block below
                    // closes just what this call opened. CheckDevBritetoName opens the port before
                    // calling here, so in that case the port stays open.
                    if (!GlobalDevBriteto.MY_PriObj.IsPortOpen)
                    {

                        GlobalDevBriteto.MY_PriObj.OpenPort();
                        tmpfOpenPortIs = true;

                    }
                    // Queries and caches the printer's protocol the first time after
                    // InitPara_ModelName. Get_isTSPL_Get on the next line depends on that cached
                    // value.
                    Action_Do_Get_iWhichProtocol(MY_PriObj);
                    tmpfIsGettspl = Get_isTSPL_Get(tmpfBritetoName, MY_PriObj);

                    tmpfDoneIs = false;
                    tmpvOpType = GlobalConstVar.ParaSetPrintPrinterNameType_000_Unknown;
                    // tmpfDoneIs makes the chain first-match-wins: each block below runs only when
                    // no earlier block has picked a method.
                    if (!tmpfDoneIs)
                    {
                        // A device whose permission setting selects numeric keys uses them
                        // regardless of which model lists contain the name.
                        if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType01_NumKey)
                        {
                            tmpvOpType = GlobalConstVar.ParaSetPrintPrinterNameType_001_NumKey;
                            tmpfDoneIs = true;
                        }
                    }
                    if (!tmpfDoneIs)
                    {
                        // Models listed in DeviceInfo_StringValue read PARA_printer_name, not the
                        // PARA_model key used for other GDS models.
                        if (GlobalConst.DeviceInfo_StringValue.Contains("," + tmpfBritetoName + ","))
                        {
                            tmpvOpType = GlobalConstVar.ParaSetPrintPrinterNameType_005_StrKey;
                            tmpfDoneIs = true;
                        }
                    }
                    if (!tmpfDoneIs)
                    {
                        // Each branch of this block assigns a method, so after it tmpvOpType holds
                        // one of the five methods. Only the debug prompt below can change that.
                        if (tmpfIsGds)
                        {
                            tmpvOpType = GlobalConstVar.ParaSetPrintPrinterNameType_002_StrKey;
                            tmpfDoneIs = true;
                        }
                        else if (tmpfIsKeyCmd)
                        {
                            tmpvOpType = GlobalConstVar.ParaSetPrintPrinterNameType_001_NumKey;
                            tmpfDoneIs = true;
                        }
                        else
                        {
                            // TSPL is chosen from the protocol cached on the printer object, not
                            // from the model name.
                            if (tmpfIsGettspl)
                            {
                                tmpvOpType = GlobalConstVar.ParaSetPrintPrinterNameType_003_TsplZzz;
                                tmpfDoneIs = true;
                            }
                            else
                            {
                                tmpvOpType = GlobalConstVar.ParaSetPrintPrinterNameType_004_CmdHlp;
                                tmpfDoneIs = true;
                            }
                            tmpfPrinterName = GlobalCmnVar.TrimZero(tmpfPrinterName.Trim());
                        }
                    }

                    // When GlobalUtilityVar.GIsDebug is set, an input box lets the operator
                    // override the method number. A number that matches none of the five branches
                    // leaves the name empty.
                    if (GlobalUtilityVar.GIsDebug)
                    {
                        tmpvOpType = GlobalUtilityVar.Test_MyInputBox_GetTypeAsInt("SetParaSetPrintPrinterNameType:", "Title:Test - SetParaSetPrintPrinterNameType", tmpvOpType.ToString());
                    }

                    // Dispatches on the chosen method, and each branch talks to a different
                    // object. Method 1 uses MY_BritetoCmdKey, methods 2 and 5 use MY_BritetoGDS,
                    // and methods 3 and 4 send info commands through MY_PriObj.
                    if (tmpvOpType == GlobalConstVar.ParaSetPrintPrinterNameType_001_NumKey)
                    {
                        // Reads PARA_printer_name through the numeric-key helper for the given
                        // area, with 32 passed as the third argument.
                        tmpfPrinterName = MY_BritetoCmdKey.GetVal(tmpfArea1, Command_Key.PARA_printer_name, (byte)32);
                    }
                    else if (tmpvOpType == GlobalConstVar.ParaSetPrintPrinterNameType_002_StrKey)
                    {
                        // GDS models report their model key here. Method 5 below reads the
                        // printer-name key through the same helper.
                        tmpfPrinterName = MY_BritetoGDS.GetVal(PrinterGDS.PARA_model);
                    }
                    else if (tmpvOpType == GlobalConstVar.ParaSetPrintPrinterNameType_003_TsplZzz)
                    {
                        // The TSPL and generic branches differ only in the info command constant
                        // sent through GetPrinterAnyInfo.
                        tmpfPrinterName = MY_PriObj.GetPrinterAnyInfo(Command.GET_PRINTER_NAME_TSPL);
                    }
                    else if (tmpvOpType == GlobalConstVar.ParaSetPrintPrinterNameType_004_CmdHlp)
                    {
                        tmpfPrinterName = MY_PriObj.GetPrinterAnyInfo(Command.GET_PRINTER_NAME);
                    }
                    else if (tmpvOpType == GlobalConstVar.ParaSetPrintPrinterNameType_005_StrKey)
                    {
                        tmpfPrinterName = MY_BritetoGDS.GetVal(PrinterGDS.PARA_printer_name);
                    }
                }
                finally
                {
                    // Closes only a port this call opened, and only if it is still open, so a port
                    // that closed during a failed query is not closed a second time.
                    if (tmpfOpenPortIs)
                    {
                        if (GlobalDevBriteto.MY_PriObj.IsPortOpen)
                        {
                            GlobalDevBriteto.MY_PriObj.ClosePort();
                        }
                    }
                }
            }
            catch
            {
            }

            // Every exception is swallowed by the empty catch above, including one from a null
            // MY_PriObj or a null helper. Such a failure returns "". A failure while closing the
            // port still returns the name already read.
            return tmpfPrinterName;
        }





        #region (子方法)

        /// <summary>
        /// True when the comma-wrapped name occurs in GlobalConst.IsGDS. An empty name tests for
        /// ",,".
        /// </summary>
        public static bool Get_IsGDS(string tmpfBritetoName)
        {
            return (GlobalConst.IsGDS.Contains("," + tmpfBritetoName + ","));
        }
        /// <summary>
        /// The same comma-wrapped test against GlobalConst.KeyCMD, the list that routes to
        /// numeric-key reads.
        /// </summary>
        public static bool Get_IsKeyCmd(string tmpfBritetoName)
        {
            return (GlobalConst.KeyCMD.Contains("," + tmpfBritetoName + ","));
        }
        public static bool Get_isTSPL_Init(string tmpfBritetoName)
        {
            bool tmpfResult = false;
            return tmpfResult;
        }
        /// <summary>
        /// False for a null printer. Otherwise it compares the printer's current iWhichProtocol,
        /// which Action_Do_Get_iWhichProtocol may have refreshed, with that instance's
        /// TSPL_Protocol value. The name argument does not affect the result.
        /// </summary>
        public static bool Get_isTSPL_Get(string tmpfBritetoName, BasePrinter tmpfPriObj)
        {
            bool tmpfResult = false;
            if (tmpfPriObj != null)
            {
                tmpfResult = (tmpfPriObj.iWhichProtocol == tmpfPriObj.TSPL_Protocol);
            }
            return tmpfResult;
        }
        #endregion




        /// <summary>
        /// 方法-端口--主打印机--测试连通性
        /// </summary>
        /// <param name="tmpfMsgOld"></param>
        /// <returns></returns>
        public static bool GetConnectTest(ref string tmpfMsgOld, bool tmpfRaiseEctIs)
        {
            // Tests the link on the port object the printer list control currently holds, not on
            // MY_PriObj, so it can run before a printer object exists. It opens the port, writes a
            // model-specific probe, waits for a reply and closes the port in finally. It returns
            // true on an accepted reply, or for models that only need the port to open; otherwise
            // it returns false with a message in tmpfMsgOld. With tmpfRaiseEctIs set, exceptions
            // are rethrown as ExceptionData after the message is set.
            tmpfMsgOld = "";

            bool r = false;
            bool tmpfOpenPortIs = false;
            bool tmpfIsTrue = false;

            int tmvOpState_OpenThePort = 0;
            string tmvMsg = "";
            string tmvMsgOld = "";


            byte[] tmpfReadOnceData;
            int tmpfReadLenActual2 = 0;
            // tmpfFailIs also serves as a "stop here" flag. It is set on a failed open and also
            // when a model is accepted on opening alone, and every later step checks it.
            bool tmpfFailIs = false;
            BRITETO.EntLib.Ports.IPort tmvIPort = MY_ucPrinterListWithConfigure1.GetCurrentPortObject();

            try
            {
                // Asynchronous receiving is turned off before opening, so the blocking ReadData
                // calls below get the reply. Each close path turns it off again as well.
                tmvIPort.ReceiveDataAsync = false;
                tmvIPort.OpenThePort(false, ref tmvOpState_OpenThePort, ref tmvMsg, ref tmvMsgOld);
                // Set before the state is checked, so the finally block closes the port even when
                // OpenThePort reports a failure without throwing.
                tmpfOpenPortIs = true;
                // State 1 is the only success value accepted. On any other state the port is
                // closed here and tmpfOpenPortIs is cleared, so finally does not close it again.
                // If this close throws, the flag stays true and finally tries again. The text from
                // OpenThePort's last ref argument becomes the returned message.
                if (tmvOpState_OpenThePort != 1)
                {

                    tmpfFailIs = true;


                    try
                    {
                        tmvIPort.ClosePort();
                        tmvIPort.ReceiveDataAsync = false;
                        tmpfOpenPortIs = false;
                    }
                    catch
                    {
                    }


                    tmpfMsgOld = tmvMsgOld;

                    return false;
                }

                // For models in the just-open list, a successful open is the whole test. r becomes
                // true, and tmpfFailIs is raised only to skip the probe, the read and the failure
                // message below.
                if (true
                    && !tmpfFailIs
                    && GlobalCmnVar.ContainsBritetoName(ModelName, GlobalConst.FTN_GetConnectTest_DoStyle__01_JustOpenPort)
                    )
                {
                    r = true;
                    tmpfFailIs = true;
                }

                // Comma-wrapped model key shared by all the list checks that follow. It comes from
                // the static ModelName, not from the control's current selection.
                string tmvWriteStrId = "";
                tmvWriteStrId = "," + ModelName + ",";
                // Models outside LPT_Read_Support_Series continue only on a serial port, a USB
                // port that is not IsUsbLPT, or a TCP/IP port. Any other port, such as an LPT-mode
                // USB port, is closed and the call returns false with justSupplyComTest. Models in
                // that list skip this check.
                if (true
                    && !tmpfFailIs
                    && !GlobalConst.LPT_Read_Support_Series.Contains(tmvWriteStrId)
                    )
                {
                    if (tmvIPort is BRITETO.EntLib.Ports.SerialPortObject)
                    {
                        ;
                    }
                    else if (true
                        && tmvIPort is BRITETO.EntLib.Ports.USBObject
                        && !(tmvIPort as BRITETO.EntLib.Ports.USBObject).IsUsbLPT
                        )
                    {
                        ;
                    }
                    else
                    {
                        if (true
                            && !tmpfFailIs
                            && !(tmvIPort is BRITETO.EntLib.Ports.TCPIPPortObject)
                            )
                        {
                            // tmpfOpenPortIs is still true on this return, so the finally block
                            // calls ClosePort a second time.
                            tmvIPort.ClosePort();
                            tmvIPort.ReceiveDataAsync = false;

                            tmpfMsgOld = GlobalLang_ResourceMine.justSupplyComTest;
                            return false;
                        }
                    }
                }

                bool tmvIsExistRead = false;
                // Four-byte buffer shared by the single-byte read and by each retry read below.
                tmpfReadOnceData = new byte[4];
                if (!tmpfFailIs)
                {
                    // The timeout is 300 on every port type except TCP/IP, which keeps its own. A
                    // silent printer therefore costs up to six timed-out reads: one first read
                    // plus five retries.
                    if (tmvIPort.PortType != "TCPIP")
                    {
                        tmvIPort.ReadTimeout = 300;
                    }
                    
                    byte[] tmpvWriteData;

                    // The probe bytes come from the first list that contains the model, checked in
                    // this order: CheckProtocol, HLP106_Serial, ConnectTestCMD10_04, then a
                    // default. A model in several lists gets the first match.
                    if (true
                        && GlobalConst.CheckProtocol.Contains(tmvWriteStrId)
                        )
                    {
                        tmpvWriteData = new byte[] { 0x1b, 0x1b, 0x08 };
                    }
                    else if (true
                          && GlobalConst.HLP106_Serial.Contains(tmvWriteStrId)
                        )
                    {
                        tmpvWriteData = new byte[] { 0x1b, 0x21, 0x3f };
                    }
                    else if (true
                        && GlobalConst.ConnectTestCMD10_04.Contains(tmvWriteStrId)
                        )
                    {
                        tmpvWriteData = new byte[] { 0x10, 0x04, 0x01 };
                    }
                    else
                    {
                        // Default path: unless the model is in NIsAutoReturnStatus, an extra
                        // three-byte command is written ahead of the probe, so those models
                        // receive two separate writes.
                        if (true
                            && !GlobalConst.NIsAutoReturnStatus.Contains(tmvWriteStrId)
                            )
                        {
                            byte[] tmpfWriteDataTmp1 = { 0x1b, 0x39, 0x46 };
                            tmvIPort.WriteData(tmpfWriteDataTmp1, 0, tmpfWriteDataTmp1.Length);
                        }


                        tmpvWriteData = new byte[] { 0x1d, 0x72, 0x01 };
                    }

                    {
                        // Single write of whichever probe was chosen above.
                        tmvIPort.WriteData(tmpvWriteData, 0, tmpvWriteData.Length);
                    }
                }

                if (!tmpfFailIs)
                {
                    tmpfReadLenActual2 = 0;
                    try
                    {
                        // First tries to read one byte, and any single byte counts as a reply. A
                        // TimeoutException is swallowed and treated as no reply, which moves on to
                        // the retry loop.
                        tmpfReadLenActual2 = tmvIPort.ReadData(tmpfReadOnceData, 0, 1);
                        GlobalUtilityVar.WriteALineToLogFile("tmpvReceivedLen____x1:" + tmpfReadLenActual2.ToString());
                        tmvIsExistRead = tmpfReadLenActual2 >= 1;
                    }
                    catch (System.TimeoutException)
                    {
                    }

                    // Retry loop of up to five reads of up to 4 bytes. A model in
                    // FTN_GetConnectTest_ReceivedMinLen__01_LenIs0001 is accepted on 1 byte; any
                    // other model needs more than 2 bytes in a single read. For example, an
                    // unlisted model that returns 2 bytes each time fails all five attempts, while
                    // one that returns 3 bytes passes at once. A timeout uses up an attempt.
                    if (!tmvIsExistRead)
                    {
                        for (int tmpfReadOnceDataIdx1 = 0; tmpfReadOnceDataIdx1 < 5; tmpfReadOnceDataIdx1++)
                        {
                            try
                            {
                                // Each retry reads into the same buffer from offset 0, overwriting
                                // earlier bytes. The length is judged per read and is not added up
                                // across reads.
                                tmpfReadLenActual2 = tmvIPort.ReadData(tmpfReadOnceData, 0, 4);
                                GlobalUtilityVar.WriteALineToLogFile("tmpvReceivedLen____x2:" + tmpfReadLenActual2.ToString());

                                tmpfIsTrue = false;
                                // tmpfIsTrue makes the two length rules exclusive. Once the
                                // listed-model rule applies, the general rule below is skipped,
                                // even if the read was short.
                                if (!tmpfIsTrue
                                    && GlobalCmnVar.ContainsBritetoName(ModelName, GlobalConst.FTN_GetConnectTest_ReceivedMinLen__01_LenIs0001)
                                    )
                                {
                                    tmpfIsTrue = true;
                                    if (tmpfReadLenActual2 >= 1)
                                    {
                                        tmvIsExistRead = true;
                                        break;
                                    }
                                }
                                // General rule for unlisted models: more than 2 bytes must arrive
                                // in a single read.
                                if (!tmpfIsTrue)
                                {
                                    tmpfIsTrue = true;
                                    if (tmpfReadLenActual2 > 2)
                                    {
                                        tmvIsExistRead = true;
                                        break;
                                    }
                                }                                
                                if (!tmpfIsTrue)
                                {
                                    tmpfIsTrue = true;
                                    Thread.Sleep(2);
                                }
                            }
                            catch (System.TimeoutException)
                            {
                            }
                        }
                    }               
                }

                // Skipped when the just-open rule has already set r, because that path raised
                // tmpfFailIs.
                if (!tmpfFailIs)
                {
                    if (!tmvIsExistRead)
                    {
                        // PAT_POS models get msgPNR instead of connectFailure. tmpfOpenPortIs is
                        // true whenever this line runs, since the only path that clears it also
                        // returns, so the note in parentheses is appended every time.
                        tmpfMsgOld = GlobalConst.PAT_POS.Contains(tmvWriteStrId)
                            ? GlobalLang_ResourceMine.msgPNR : GlobalLang_ResourceMine.connectFailure;
                        if (tmpfOpenPortIs)
                        {
                            tmpfMsgOld = tmpfMsgOld + "(" + GlobalLangVar.SLang_All_00210082_16 + ")";
                        }
                    }
                    else
                    {
                        r = true;
                    }
                }
            }
            catch (System.ArgumentException ex)
            {
                // ArgumentException becomes parameterError. When tmpfRaiseEctIs is set, it is
                // wrapped in ExceptionData with ExceptionAction.Prompt, and the finally block
                // still closes the port before the throw leaves.
                tmpfMsgOld = GlobalLang_ResourceMine.parameterError;
                if (tmpfRaiseEctIs)
                {
                    throw new ExceptionData(ex, tmpfMsgOld, ExceptionAction.Prompt);
                }
            }
            catch (ExceptionData ex)
            {
                // ExceptionData raised by lower layers keeps its own message and is rethrown
                // unchanged when tmpfRaiseEctIs is set.
                tmpfMsgOld = ex.Message;
                if (tmpfRaiseEctIs)
                {
                    throw (ex);
                }
            }
            catch (Exception ex)
            {
                // Any other exception becomes communicationfailure, a new line, errorMessage and
                // the exception text. When it is rethrown, the new ExceptionData wraps a fresh
                // Exception, so the original exception reaches the caller only as text in the
                // message.
                tmpfMsgOld = GlobalLang_ResourceMine.communicationfailure + Environment.NewLine + 
                    GlobalLang_ResourceMine.errorMessage + ex.Message;
                if (tmpfRaiseEctIs)
                {
                    throw new ExceptionData(new Exception(), tmpfMsgOld, ExceptionAction.Prompt);
                }
            }
            finally
            {
                // Closes whenever the port was recorded as opened, including after the LPT
                // rejection above.
                if (tmpfOpenPortIs)
                {
                    tmvIPort.ClosePort();
                    tmvIPort.ReceiveDataAsync = false;
                }
            }
            // r is true only from the just-open rule or from a reply of acceptable length.
            return r;
        }




        /// <summary>
        /// 检查打印机名称.
        /// </summary>
        /// <returns></returns>
        public static bool CheckDevBritetoName()
        {
            // Compares the name the printer reports with the expected ModelName and shows a
            // message when they differ. It returns true only on an exact match after Trim and
            // GlobalCmnVar.TrimZero. A failed read gives "" from GetPrinterName, so the result is
            // false and the mismatch message is shown. An exception gives false after
            // ShowMsg_EctData.
            bool r = true;
            bool tmpfOpenPortIs = false;

            string tmpfModelName1 = "";
            int tmpfArea1 = 0;
            string tmpfPrinterName = "";
            try
            {
                try
                {
                    // Opening here before GetPrinterName means GetPrinterName finds an open port
                    // and leaves it open. This method's finally then closes it once at the end.
                    if (!GlobalDevBriteto.MY_PriObj.IsPortOpen)
                    {
                        GlobalDevBriteto.MY_PriObj.OpenPort();
                        tmpfOpenPortIs = true;
                    }

                    // Snapshots the shared model and area, which are the values GetPrinterName
                    // receives.
                    tmpfModelName1 = GlobalDevBriteto.ModelName;
                    tmpfArea1 = GlobalDevBriteto.Area;

                    // r is cleared before the read, so an exception from here on leaves false.
                    r = false;
                    tmpfPrinterName = GlobalDevBriteto.GetPrinterName(tmpfModelName1, tmpfArea1);

                    tmpfPrinterName = GlobalCmnVar.TrimZero(tmpfPrinterName.Trim());
                    // Exact, case-sensitive comparison, so a reported "TP80bl" does not match a
                    // ModelName of "TP80BL". The format arguments are the reported name first and
                    // the expected name second.
                    if (tmpfPrinterName != tmpfModelName1)
                    {
                        GlobalCmnVar.ShowDefMsg(String.Format(GlobalLangVar.SLang_All_00210008_11, tmpfPrinterName, tmpfModelName1));
                        r = false;
                    }
                    else
                    {
                        r = true;
                    }
                }
                finally
                {
                    if (tmpfOpenPortIs)
                    {
                        if (GlobalDevBriteto.MY_PriObj.IsPortOpen)
                        {
                            GlobalDevBriteto.MY_PriObj.ClosePort();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception here, including a null MY_PriObj, goes to the shared message
                // display with this fixed identifier, and false is returned.
                GlobalCmnDalnerixVar.ShowMsg_EctData("20200407_101601", ex);
                r = false;
            }
            return r;
        }




        public static bool Get_iWhichProtocol_IsGet()
        {
            return _iWhichProtocol_IsGet;
        }
        public static void Set_iWhichProtocol_IsGet(bool tmpfValue)
        {
            _iWhichProtocol_IsGet = tmpfValue;
        }
        /// <summary>
        /// One-shot cache flag for the protocol query. InitPara_ModelName clears it and
        /// Action_Do_Get_iWhichProtocol sets it.
        /// </summary>
        private static bool _iWhichProtocol_IsGet = false;
        /// <summary>
        /// Queries the printer's protocol once and stores it on the printer object; later calls do
        /// nothing until InitPara_ModelName clears the flag. The flag is global, not per printer,
        /// so a printer swapped in without InitPara_ModelName keeps the protocol set when it was
        /// created. A null printer returns without touching the flag.
        /// </summary>
        public static void Action_Do_Get_iWhichProtocol(BasePrinter tmpfPriObj)
        {
            if (tmpfPriObj == null)
            {
                return;
            }
            if (!Get_iWhichProtocol_IsGet())
            {
                // If QueryProtocol throws, the flag stays false and the next call asks again.
                tmpfPriObj.iWhichProtocol = tmpfPriObj.QueryProtocol();
                bool tmpvTemp123 = tmpfPriObj.SupportBidi;
                Set_iWhichProtocol_IsGet(true);
            }
        }


        /// <summary>
        /// 获得走纸长度
        /// </summary>
        /// <returns></returns>
        public static bool GetHeadLength(ref decimal tmpfHeadLen, ref string tmpfMsgOld, string tmpfPrinterName, string tmpfPrinterNameForDifferenceFunction)
        {
            // Reads the head length into tmpfHeadLen and a display text into tmpfMsgOld. The
            // numbered command is tried first. If it does not finish, a model- or
            // protocol-specific read and unit conversion is used. Success returns true with the
            // value; an exception is shown through ShowMsg_EctData and gives false with 0. The
            // port is opened outside the try, so an open failure or a null MY_PriObj throws to the
            // caller.
            bool tmpfResult = false;
            decimal tmpfHeadLen2 = 0;
            bool tmpfOpenPortIs = false;
            double tmpfHeadLenTmp01 = 0;
            bool tmpfPrinterValueDoneIs = false;
            tmpfHeadLen = 0;
            tmpfMsgOld = "";

            //打开端口
            if (!MY_PriObj.IsPortOpen)
            {
                MY_PriObj.OpenPort();
                tmpfOpenPortIs = true;
            }

            try
            {
                try
                {
                    // Callers may pass the model already wrapped in commas. An empty name is
                    // replaced by the printer's own model, wrapped the same way. A name passed
                    // without commas is used as it is, which turns the list checks below into
                    // plain substring tests.
                    if (string.IsNullOrEmpty(tmpfPrinterName))
                    {
                        tmpfPrinterName = "," + MY_PriObj.ModelName + ",";
                    }


                    string tmpfReturnValue_Str = "";

                    // Discards stale bytes before any request, so the reads below see only this
                    // request's reply.
                    GlobalDalnerixVar.ClearReadBuffer(MY_PriObj);

                    if (!tmpfPrinterValueDoneIs)
                    {
                        // The numbered command runs with tmpfToOpenPort false, because the port is
                        // already open. If it reports done, its value is taken, even 0 from a
                        // reply without the expected prefix, and the fallback below is skipped.
                        GetHeadLength_ByCmds(ref tmpfHeadLen, ref tmpfMsgOld, tmpfPrinterName, tmpfPrinterNameForDifferenceFunction, false, ref tmpfPrinterValueDoneIs);
                        if (tmpfPrinterValueDoneIs)
                        {
                            // The display text is the HeadLength resource with "{0}" replaced by
                            // the value.
                            tmpfHeadLen2 = tmpfHeadLen;
                            tmpfResult = true;
                            tmpfMsgOld = GlobalLang_MyResources.HeadLength.Replace("{0}", tmpfHeadLen2.ToString());
                        }
                    }


                    if (!tmpfPrinterValueDoneIs)
                    {
                        // GDS models read PARA_mileage. Models in IsbtnHeadLength_mm use the
                        // returned text as it is. Others convert the integer by *2.54/100, so 1000
                        // gives 25.4.
                        if (GlobalConst.IsGDS.Contains(tmpfPrinterName) || GlobalConst.IsbtnHeadLength_GDS.Contains(tmpfPrinterName))
                        {
                            if (GlobalConst.IsbtnHeadLength_mm.Contains(tmpfPrinterName))
                            {
                                tmpfReturnValue_Str = MY_BritetoGDS.GetVal(PrinterGDS.PARA_mileage);
                            }
                            else
                            {
                                // int.Parse needs a whole number here. A reply such as "" raises
                                // FormatException, which the outer catch reports.
                                tmpfHeadLenTmp01 = int.Parse(MY_BritetoGDS.GetVal(PrinterGDS.PARA_mileage)) * 2.54 / 100;
                                if (GlobalConst.IsbtnHeadLength_DecimalNumberStype__01_Len02.Contains(tmpfPrinterName)
                                    || GlobalConst.IsbtnHeadLength_DecimalNumberStype__01_Len02.Contains("," + tmpfPrinterNameForDifferenceFunction + ","))
                                {
                                    // Models in the rounding list, matched by either name, are
                                    // rounded to 2 places. 1001 gives 25.4254, which becomes
                                    // 25.43.
                                    tmpfHeadLenTmp01 = GlobalCmnVar.DoRound(tmpfHeadLenTmp01, 2);
                                }
                                if (GlobalConst.IsbtnHeadLength_DecimalNumberStrStype__01_Len02.Contains(tmpfPrinterName)
                                    || GlobalConst.IsbtnHeadLength_DecimalNumberStrStype__01_Len02.Contains("," + tmpfPrinterNameForDifferenceFunction + ","))
                                {
                                    // Models in the string-format list always show two decimals:
                                    // 25.4 becomes "25.40". Others use the default double
                                    // formatting.
                                    tmpfReturnValue_Str = tmpfHeadLenTmp01.ToString("0.00");
                                }
                                else
                                {
                                    tmpfReturnValue_Str = tmpfHeadLenTmp01.ToString();
                                }
                            }
                        }
                        else if (GlobalConst.IsbtnHeadLength_LM31.Contains(tmpfPrinterName))
                        {
                                    // LM31 models take the heat counter from the GDS helper and
                                    // divide it by 1000, so 25400 gives 25.4.
                                    tmpfHeadLenTmp01 = int.Parse(
                                        MY_BritetoGDS.GetDoActiveResult(PrinterGDS.DO_get_counter_heat)
                                        ) / 1000d;
                                    tmpfReturnValue_Str = tmpfHeadLenTmp01.ToString();
                        }
                        else if (GlobalConst.ESC_PrinterList.Contains(tmpfPrinterName) || GlobalConstVar.ESC_PROTOCOL == MY_PriObj.iWhichProtocol)
                        {
                            // ESC-list models, or any printer whose cached protocol is ESC, scale
                            // the info reply by 0.125/1000 and round to 2 places. 80000 gives 10,
                            // and 12345 gives 1.543125, which rounds to 1.54.
                            tmpfReturnValue_Str = MY_PriObj.GetPrinterAnyInfo(Command.GET_HEAD_LENGTH);
                            tmpfReturnValue_Str = Math.Round(int.Parse(tmpfReturnValue_Str) * 0.125 / 1000, 2).ToString();
                        }
                        else if (GlobalConst.TSPL_PrinterList.Contains(tmpfPrinterName) || GlobalConstVar.TSPL_PROTOCOL == MY_PriObj.iWhichProtocol)
                        {
                            // TSPL path: writes a plain ASCII request, waits 20, and then reads a
                            // 4-byte reply.
                            byte[] tmpvCmd = Encoding.GetEncoding("ASCII").GetBytes("ZZZGETJOURNEY\n\r");
                            MY_PriObj.WriteData(tmpvCmd, tmpvCmd.Length);
                            GlobalCmnVar.DoSleep(20);
                            byte[] buf = new byte[4];
                            if (MY_PriObj.ReadData(ref buf, 0, 4, 3) > 0)
                            {
                                // The four bytes are read most significant first, so 00 00 30 39
                                // gives 12345.
                                long value = buf[0] * 256 * 256 * 256 + buf[1] * 256 * 256 + buf[2] * 256 + buf[3];
                                // Models in IsbtnHeadLength_mm divide by 1000, so 12345 gives
                                // 12.345. Others use integer division before scaling: 12345/10 is
                                // 1234, times 3 is 3702, and /100 gives 37.02, so the raw count's
                                // last digit does not count.
                                if (GlobalConst.IsbtnHeadLength_mm.Contains(tmpfPrinterName))
                                {
                                    tmpfReturnValue_Str = ((float)value / 1000).ToString();
                                }
                                else
                                {
                                    value = value / 10 * 3;
                                    tmpfReturnValue_Str = ((float)value / 100).ToString();
                                }
                            }
                            else
                            {
                                // With no reply, the method returns false at once with
                                // ReciveDataError. The finally block still closes the port, and
                                // tmpfHeadLen keeps the 0 set at the top.
                                tmpfMsgOld = GlobalLang_MyResources.ReciveDataError;
                                return false;
                            }
                        }
                        else
                        {
                            // Fallback for models in none of the lists and with neither protocol
                            // cached. It uses the same 0.125/1000 scaling and rounding as the ESC
                            // branch.
                            tmpfReturnValue_Str = MY_PriObj.GetPrinterAnyInfo(Command.GET_HEAD_LENGTH);
                            tmpfReturnValue_Str = Math.Round(int.Parse(tmpfReturnValue_Str) * 0.125 / 1000, 2).ToString();
                        }

                        // For models in IsbtnHeadLength_mm2mIsY, the text is divided by 1000 once
                        // more, and it must be a whole number for int.Parse. A raw 25400 gives
                        // 25.4.
                        if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(tmpfPrinterName), GlobalConst.IsbtnHeadLength_mm2mIsY))
                        {
                            tmpfReturnValue_Str = (int.Parse(tmpfReturnValue_Str) / 1000d).ToString();
                        }

                        // decimal.Parse uses the current culture, the same culture the double
                        // ToString calls above formatted with, so the decimal separator
                        // round-trips.
                        tmpfHeadLen2 = decimal.Parse(tmpfReturnValue_Str);
                        tmpfResult = true;
                        tmpfMsgOld = GlobalLang_MyResources.HeadLength.Replace("{0}", tmpfReturnValue_Str);
                    }
                }
                finally
                {
                    //关闭打印机端口
                    if (tmpfOpenPortIs)
                    {
                        if (MY_PriObj.IsPortOpen)
                        {
                            MY_PriObj.ClosePort();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from any branch are shown with this fixed identifier. tmpfResult stays
                // false unless it was set before the failure.
                GlobalCmnDalnerixVar.ShowMsg_EctData("20200408_130601", ex);
            }

            // Written on every path that reaches here, including after an exception, in which case
            // the value is 0.
            tmpfHeadLen = tmpfHeadLen2;
            return tmpfResult;
        }
        /// <summary>
        /// Runs numbered command CV_CmdNo_CMD0303000004 through GlobalCmdsVar with area 0 and no
        /// extra command text, then parses the reply. tmpfDoneIs_GetHeadLength follows tmpfOK
        /// alone, so a successful command whose reply lacks the CV_CmdCED_CmdRes prefix still
        /// counts as done, with tmpfHeadLen 0 and r false. The flag is left unchanged when the
        /// command fails, so callers set it first.
        /// </summary>
        public static bool GetHeadLength_ByCmds(ref decimal tmpfHeadLen, ref string tmpfMsgOld, string tmpfPrinterName, string tmpfPrinterNameForDifferenceFunction,
            bool tmpfToOpenPort, ref bool tmpfDoneIs_GetHeadLength)
        {
            bool r = false;

            tmpfHeadLen = 0;

#region 获取设置值
            string tmpvDevReturnStrValue = "";
            string tmpfAutoAppTextBoxNo = GlobalConstVar.CV_CmdNo_CMD0303000004;
            bool tmpvToOpenPort = tmpfToOpenPort;
            bool tmpfOK = false;
            int tmpfArea = 0;
            string tmpfJob1 = "";
            int tmpfJob2 = 0;

            string BRITETO_Begin_CMD = "";
            int tmpvBRITETO_Begin_CMD_Len = 0;

            string tmpvBRITETO_Begin_JK_C = "";
            int tmpvBRITETO_Begin_JK_C_Len = 0;

            string tmpvBRITETO_End_CMD = "";
            int tmpvBRITETO_End_CMD_Len = 0;

            string tmpvBRITETO_Extra_Str = "";
            int tmpvBRITETO_Extra_Len = 0;

            int tmpvOutInt01 = 0;
            string tmpvOutStr01 = "";
            int tmpvOutInt02 = 0;
            string tmpvOutStr02 = "";
            int tmpvOutInt03 = 0;
            string tmpvOutStr03 = "";
            int tmpvOutInt04 = 0;
            string tmpvDevReturnValue = "";
            int tmpvOutInt05 = 0;
            string tmpvOutStr05 = "";
            int tmpvOutInt06 = 0;

            // Only tmpfOK and tmpvDevReturnValue are read after the call. The other ref outputs
            // are filled by the command layer and not looked at here.
            GlobalCmdsVar.Cmds_BritetoExecuteCmdByNo(tmpfAutoAppTextBoxNo, tmpvToOpenPort, ref tmpfOK, tmpfArea, tmpfJob1,
                tmpfJob2, BRITETO_Begin_CMD, tmpvBRITETO_Begin_CMD_Len,
                tmpvBRITETO_Begin_JK_C, tmpvBRITETO_Begin_JK_C_Len,
                tmpvBRITETO_End_CMD, tmpvBRITETO_End_CMD_Len,
                tmpvBRITETO_Extra_Str, tmpvBRITETO_Extra_Len,
                ref tmpvOutInt01, ref tmpvOutStr01, ref tmpvOutInt02, ref tmpvOutStr02,
                ref tmpvOutInt03, ref tmpvOutStr03, ref tmpvOutInt04, ref tmpvDevReturnValue,
                ref tmpvOutInt05, ref tmpvOutStr05, ref tmpvOutInt06);
            if (tmpfOK)
            {
                tmpfDoneIs_GetHeadLength = true;
                // IndexOf returning 0 means the reply starts with the prefix. The prefix is
                // replaced with "" and the rest is parsed, so the prefix followed by "25.40" gives
                // 25.40. Text that is not a number makes decimal.Parse throw, and GetHeadLength's
                // catch reports it.
                if (tmpvDevReturnValue.IndexOf(GlobalConstVar.CV_CmdCED_CmdRes) == 0)
                {
                    tmpvDevReturnStrValue = GlobalCmnVar.StringFullReplace(tmpvDevReturnValue, GlobalConstVar.CV_CmdCED_CmdRes, "");
                    tmpfHeadLen = decimal.Parse(tmpvDevReturnStrValue);

                    r = true;
                }
            }
            #endregion
            return r;
        }

        /// <summary>
        /// 设置打印机进入走纸行模式
        /// </summary>
        /// <returns></returns>
        public static bool DoStartLearn(ref bool tmpfDoneIs_DoStartLearn, BasePrinter tmpfBritetoObj, ref string tmpfTip1)
        {
            // Opens the given printer's port if it is closed, runs the learn-mode numbered
            // command, and closes the port only if this call opened it. The port handled here
            // belongs to tmpfBritetoObj, while the callbacks registered in DoRegIo act on
            // MY_PriObj. Errors are logged, and unless the exception handler deals with the
            // message itself, the message comes back in tmpfTip1.
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfDoneIs = false;

            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    // Passes tmpfToOpenPort false because the port has already been handled above.
                    tmpfDoneIs = DoStartLearn_ByCmds(false, ref tmpfDoneIs_DoStartLearn);
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpvEct)
            {
                // The message is logged first, and then GetProcessExceptionMsg decides what to do
                // with it. tmpfIsProcessExceptionMsg true means the handler took care of the
                // message, so tmpfTip1 stays "". The return value stays false, since tmpfDoneIs is
                // assigned only when the command call returns.
                GlobalCmnVar.TempLog(tmpvEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpvEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfDoneIs;
        }
        /// <summary>
        /// Runs numbered command CV_CmdNo_CMD0305000004 with area 0 and empty begin, end and extra
        /// strings. Success depends on tmpfOK alone, and the reply text is not examined.
        /// tmpfDoneIs_DoStartLearn is cleared first, so it reads false after a failure.
        /// </summary>
        public static bool DoStartLearn_ByCmds(bool tmpfToOpenPort, ref bool tmpfDoneIs_DoStartLearn)
        {
            bool r = false;
            tmpfDoneIs_DoStartLearn = false;

            #region 获取设置值
            string tmpfAutoAppTextBoxNo = GlobalConstVar.CV_CmdNo_CMD0305000004;
            bool tmpvToOpenPort = tmpfToOpenPort;
            bool tmpfOK = false;
            int tmpfArea = 0;
            string tmpfJob1 = "";
            int tmpfJob2 = 0;

            string BRITETO_Begin_CMD = "";
            int tmpvBRITETO_Begin_CMD_Len = 0;

            string tmpvBRITETO_Begin_JK_C = "";
            int tmpvBRITETO_Begin_JK_C_Len = 0;

            string tmpvBRITETO_End_CMD = "";
            int tmpvBRITETO_End_CMD_Len = 0;

            string tmpvBRITETO_Extra_Str = "";
            int tmpvBRITETO_Extra_Len = 0;

            int tmpvOutInt01 = 0;
            string tmpvOutStr01 = "";
            int tmpvOutInt02 = 0;
            string tmpvOutStr02 = "";
            int tmpvOutInt03 = 0;
            string tmpvOutStr03 = "";
            int tmpvOutInt04 = 0;
            string tmpvDevReturnValue = "";
            int tmpvOutInt05 = 0;
            string tmpvOutStr05 = "";
            int tmpvOutInt06 = 0;

            GlobalCmdsVar.Cmds_BritetoExecuteCmdByNo(tmpfAutoAppTextBoxNo, tmpvToOpenPort, ref tmpfOK, tmpfArea, tmpfJob1,
                tmpfJob2, BRITETO_Begin_CMD, tmpvBRITETO_Begin_CMD_Len,
                tmpvBRITETO_Begin_JK_C, tmpvBRITETO_Begin_JK_C_Len,
                tmpvBRITETO_End_CMD, tmpvBRITETO_End_CMD_Len,
                tmpvBRITETO_Extra_Str, tmpvBRITETO_Extra_Len,
                ref tmpvOutInt01, ref tmpvOutStr01, ref tmpvOutInt02, ref tmpvOutStr02,
                ref tmpvOutInt03, ref tmpvOutStr03, ref tmpvOutInt04, ref tmpvDevReturnValue,
                ref tmpvOutInt05, ref tmpvOutStr05, ref tmpvOutInt06);
            // Done and success are the same flag here, so both are true or both are false.
            if (tmpfOK)
            {
                tmpfDoneIs_DoStartLearn = true;
                r = true;
            }
            #endregion


            return r;
        }


        /// <summary>
        /// Sends a front-learn command chosen by model list and USB VID/PID. Writes happen on
        /// whatever port state the caller left, because this method never opens or closes the port.
        /// tmpfBritetoObj must not be null.
        /// </summary>
        public static bool DoFrontLearn(ref bool tmpfDoneIs_DoFrontLearn, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            bool r = false;
            tmpfDoneIs_DoFrontLearn = false;
            tmpfTip1 = "";
            // Models in FrontLearn_N31 get the byte command below. The whole exchange is the
            // write, a wait of 100 and a buffer clear, and no reply is read.
            if (GlobalConst.FrontLearn_N31.Contains("," + tmpfBritetoObj.ModelName + ","))
            {
                byte[] tmpvCmd = new byte[] { 0x1b, 0x1c, 38, 32, 86, 49, 32, 103, 101, 116, 118, 97, 108, 32, 34, 102, 114, 111, 110, 116, 95, 97, 100, 34, 13, 10 };
                tmpfBritetoObj.WriteData(tmpvCmd, tmpvCmd.Length);

                // The wait and the buffer clear drop whatever the printer sends back, so the next
                // request starts with an empty input buffer.
                GlobalCmnVar.DoSleep(100);
                GlobalDalnerixVar.ClearReadBuffer(tmpfBritetoObj);
                r = true;
                tmpfDoneIs_DoFrontLearn = true;
            }
            else if (GlobalConst.R9ByVidPid.Contains("," + tmpfBritetoObj.ModelName + ","))
            {
                // R9ByVidPid models branch on the USB VID/PID text. If it contains R9VidPidPre,
                // they get the same byte command as above; otherwise they get the text command
                // with a longer wait of 500.
                if (tmpfBritetoObj.GetUsbVidPid(System.Text.Encoding.UTF8).Contains(GlobalConst.R9VidPidPre))
                {
                    byte[] tmpvCmd = new byte[] { 0x1b, 0x1c, 38, 32, 86, 49, 32, 103, 101, 116, 118, 97, 108, 32, 34, 102, 114, 111, 110, 116, 95, 97, 100, 34, 13, 10 };
                    tmpfBritetoObj.WriteData(tmpvCmd, tmpvCmd.Length);

                    GlobalCmnVar.DoSleep(100);
                    GlobalDalnerixVar.ClearReadBuffer(tmpfBritetoObj);
                    r = true;
                    tmpfDoneIs_DoFrontLearn = true;
                }
                else
                {
                    // The text command is plain ASCII ending in carriage return and line feed. It
                    // is sent with a byte count equal to its length, which matches because ASCII
                    // is one byte per character.
                    String tmpfWriteStr = "ZZZFRONT\r\n";
                    byte[] tmpfWriteData = Encoding.GetEncoding("ASCII").GetBytes(tmpfWriteStr);
                    tmpfBritetoObj.WriteData(tmpfWriteData, tmpfWriteData.Length);
                    GlobalCmnVar.DoSleep(500);
                    GlobalDalnerixVar.ClearReadBuffer(tmpfBritetoObj);
                    r = true;
                    tmpfDoneIs_DoFrontLearn = true;
                }
            }
            else
            {
                // All other models get the text command with no wait and no buffer clear. Each
                // branch returns true; WriteData's result is not checked, and an exception from
                // the write propagates because there is no catch.
                String tmpfWriteStr = "ZZZFRONT\r\n";
                byte[] tmpfWriteData = Encoding.GetEncoding("ASCII").GetBytes(tmpfWriteStr);
                tmpfBritetoObj.WriteData(tmpfWriteData, tmpfWriteData.Length);
                r = true;
                tmpfDoneIs_DoFrontLearn = true;
            }
            return r;
        }


        /// <summary>
        /// 恢复出厂设置
        /// </summary>
        /// <returns></returns>
        public static bool DoRestoreFactorySetting(ref bool tmpfDoneIs_1, BasePrinter tmpfBritetoObj, ref string tmpfTip1)
        {
            // The same open, run and close wrapper as DoStartLearn, around the factory-reset
            // numbered command. A null printer returns false with an empty tip.
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfDoneIs = false;

            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    // The numbered command runs with tmpfToOpenPort false, because the port has
                    // just been opened here if it was closed.
                    tmpfDoneIs = DoRestoreFactorySetting_ByCmds(false, ref tmpfDoneIs_1);
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpvEct)
            {
                GlobalCmnVar.TempLog(tmpvEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpvEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfDoneIs;
        }

        /// <summary>
        /// Runs numbered command CV_CmdNo_CMD0304000004 with area 0. Success follows tmpfOK only,
        /// and the device's reply is not parsed.
        /// </summary>
        public static bool DoRestoreFactorySetting_ByCmds(bool tmpfToOpenPort, ref bool tmpfDoneIs_1)
        {
            bool r = false;
            tmpfDoneIs_1 = false;

            #region 获取设置值
            string tmpfAutoAppTextBoxNo = GlobalConstVar.CV_CmdNo_CMD0304000004;
            bool tmpvToOpenPort = tmpfToOpenPort;
            bool tmpfOK = false;
            int tmpfArea = 0;
            string tmpfJob1 = "";
            int tmpfJob2 = 0;

            string BRITETO_Begin_CMD = "";
            int tmpvBRITETO_Begin_CMD_Len = 0;

            string tmpvBRITETO_Begin_JK_C = "";
            int tmpvBRITETO_Begin_JK_C_Len = 0;

            string tmpvBRITETO_End_CMD = "";
            int tmpvBRITETO_End_CMD_Len = 0;

            string tmpvBRITETO_Extra_Str = "";
            int tmpvBRITETO_Extra_Len = 0;

            int tmpvOutInt01 = 0;
            string tmpvOutStr01 = "";
            int tmpvOutInt02 = 0;
            string tmpvOutStr02 = "";
            int tmpvOutInt03 = 0;
            string tmpvOutStr03 = "";
            int tmpvOutInt04 = 0;
            string tmpvDevReturnValue = "";
            int tmpvOutInt05 = 0;
            string tmpvOutStr05 = "";
            int tmpvOutInt06 = 0;

            GlobalCmdsVar.Cmds_BritetoExecuteCmdByNo(tmpfAutoAppTextBoxNo, tmpvToOpenPort, ref tmpfOK, tmpfArea, tmpfJob1,
                tmpfJob2, BRITETO_Begin_CMD, tmpvBRITETO_Begin_CMD_Len,
                tmpvBRITETO_Begin_JK_C, tmpvBRITETO_Begin_JK_C_Len,
                tmpvBRITETO_End_CMD, tmpvBRITETO_End_CMD_Len,
                tmpvBRITETO_Extra_Str, tmpvBRITETO_Extra_Len,
                ref tmpvOutInt01, ref tmpvOutStr01, ref tmpvOutInt02, ref tmpvOutStr02,
                ref tmpvOutInt03, ref tmpvOutStr03, ref tmpvOutInt04, ref tmpvDevReturnValue,
                ref tmpvOutInt05, ref tmpvOutStr05, ref tmpvOutInt06);
            if (tmpfOK)
            {
                tmpfDoneIs_1 = true;
                r = true;
            }
            #endregion

            return r;
        }


        /// <summary>
        /// 获取切刀寿命
        /// </summary>
        /// <returns></returns>
        public static bool GetCutOpNum(ref int tmpfCutOpNum)
        {
            // Queries a counter from MY_PriObj with a raw 6-byte command and parses the reply from
            // its second character. The counter goes to tmpfCutOpNum, or 0 on failure. The port is
            // opened outside the try, so an open failure throws to the caller; other errors show
            // ShowMsg_EctData and return false.
            bool r = false;
            int tmpvRes = 0;
            bool tmpfOpenPortIs = false;

            tmpfCutOpNum = 0;

            if (!MY_PriObj.IsPortOpen)
            {
                MY_PriObj.OpenPort();
                tmpfOpenPortIs = true;
            }
            try
            {
                try
                {
                    byte[] tmpvCmd = new byte[] { 0x1d, 103, 0x32, 0, 0x32, 0 };
                    MY_PriObj.WriteData(tmpvCmd, tmpvCmd.Length);
                    // Fixed wait of CWaitTimeBeforeRead01 between the write and the read, so the
                    // reply has time to arrive.
                    Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead01);
                    byte[] buf = new byte[255];

                    int tmpvResult;

                    // Reads into the 255-byte buffer with 0 as the end byte, so the count covers
                    // the reply up to that marker.
                    tmpvResult = MY_PriObj.ReadDataUtilEOF(buf, 0, 0, buf.Length);
                    if (tmpvResult > 0)
                    {
                        string tmpvVerStr1 = System.Text.Encoding.Default.GetString(buf, 0, (buf[buf.Length - 1] == 0 ? (tmpvResult - 1) : tmpvResult));
                        // A reply shorter than 2 characters leaves r false. Otherwise the first
                        // character is skipped and the rest must parse as an int, so a reply text
                        // "x1500" gives 1500.
                        if (tmpvVerStr1.Length >= 2)
                        {
                            // Non-numeric text after the first character makes int.Parse throw,
                            // and the catch below reports it with tmpfCutOpNum 0.
                            tmpvRes = int.Parse(tmpvVerStr1.Substring(1));
                            r = true;
                        }
                    }
                }
                finally
                {
                    if (tmpfOpenPortIs)
                    {
                        if (MY_PriObj.IsPortOpen)
                        {
                            MY_PriObj.ClosePort();
                        }
                    }
                }
            }
            catch (Exception tmpvEct)
            {
                // On failure tmpvRes is still 0, so tmpfCutOpNum is 0 whenever r is false.
                GlobalCmnDalnerixVar.ShowMsg_EctData("20200408_150801", tmpvEct);
            }

            tmpfCutOpNum = tmpvRes;
            return r;
        }


        /// <summary>
        /// 获取制造商ID
        /// </summary>
        /// <returns></returns>
        public static bool GetManuId(ref string tmpfManuId
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            // Gets the getval command text for PARA_manu_id from the string-key helper, writes it,
            // waits CWaitTimeBeforeRead02 and expects exactly 2 bytes. The first byte, as a
            // decimal number, becomes the ID. Any other reply returns false with no tip.
            tmpfManuId = "";
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult = false;

            string tmpfCmdStr = "";

            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    // tmpfBritetoGdsObj must be non-null. The byte count passed to WriteData is
                    // the string length, which equals the byte count only when the encoding gives
                    // one byte per character.
                    tmpfCmdStr = tmpfBritetoGdsObj.MY_Get_sWOfGetval_String(PrinterGDS.PARA_manu_id);
                    tmpfBritetoObj.WriteData(Encoding.GetEncoding(GlobalConstVar.CV_Encoding_IKey).GetBytes(tmpfCmdStr), tmpfCmdStr.Length);
                    GlobalCmnVar.DoSleep(GlobalConstVar.CWaitTimeBeforeRead02);
                    byte[] buf = new byte[2];
                    // The reply must be exactly 2 bytes with a second byte of 0. For example, 7
                    // then 0 gives "7", while 7 then 1, or a single byte, gives false.
                    if (tmpfBritetoObj.ReadData(ref buf) == 2
                        && buf[1] == 0
                    )
                    {
                        tmpfManuId = buf[0].ToString();
                        tmpfResult = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult;
        }


        #region gettval
        /// <summary>
        /// Shortcut that reads PARA_bt_mode as an 8-bit key using the shared printer and helpers.
        /// </summary>
        public static bool GetTheBritetoCfgBt(ref string tmpfBritetoCfgBt, ref string tmpfTip1)
        {
            return GetBritetoCfgBt(GlobalConstVar.CV_NumKey_Int08, ref tmpfBritetoCfgBt
                , MY_PriObj, MY_BritetoGDS, MY_BritetoCmdKey, ref tmpfTip1
            );
        }
        /// <summary>
        /// Reads the 8-bit PARA_bt_mode key for the current area and returns it as decimal text.
        /// Only CV_NumKey_Int08 is handled; any other key type returns false with "" and no tip. A
        /// closed port is opened and closed again, while an open port is left open, so a caller can
        /// group several reads under one open.
        /// </summary>
        public static bool GetBritetoCfgBt(int tmpfNumKeyType, ref string tmpfBritetoCfgBt
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfBritetoCfgBt = "";
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult = false;

            byte tmpvRes = 0;
            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        // (byte)Area sends only the low 8 bits of the shared area. The byte
                        // overload of GetVal is chosen by the type of tmpvRes.
                        tmpfBritetoCmkObj.GetVal((byte)Area, Command_Key.PARA_bt_mode, ref tmpvRes);
                        tmpfBritetoCfgBt = tmpvRes.ToString();
                        tmpfResult = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult;
        }
        #endregion

        #region 设置值
        #region gds
        /// <summary>
        /// Sends the unlock action only when the shared Area is the factory area and ModelName is
        /// in FTN_DOUnlockPara. Otherwise nothing is sent, but it still returns true after opening
        /// and closing the port as needed. The shared Area and ModelName decide this, not
        /// properties of the printer passed in.
        /// </summary>
        public static bool DOUnlockPara(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult = false;

            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    // Both conditions must hold. In any area other than Area_0_Factory, even a
                    // listed model sends nothing.
                    if (Area == GlobalConstVar.Area_0_Factory && GlobalConst.FTN_DOUnlockPara.Contains("," + ModelName + ","))
                    {
                        // The action constant comes from PrinterGDS, but it is sent through the
                        // numeric-key helper's DoActive.
                        tmpfBritetoCmkObj.DoActive(PrinterGDS.PARA_unlock_para);
                    }
                    tmpfResult = true;
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }

            return tmpfResult;
        }
        /// <summary>
        /// For models in FTN_DevDOSaveParamZone, clears the read buffer and sends the save action.
        /// Models also in FTN_DevReadDoActiveRes then read the action's result. Returns true
        /// whenever no exception occurs, including for unlisted models, where nothing is sent.
        /// </summary>
        public static bool DoSaveParamZone(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult = false;
            bool tmpvDoDevReadForDoActiveResDoneIs = false;
            int tmpvValue_DoActiveResult = 0;


            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    // Decides before the action whether its result will be read back, so the read
                    // happens only for models in FTN_DevReadDoActiveRes.
                    if (true
                        && !tmpvDoDevReadForDoActiveResDoneIs
                        && GlobalConst.FTN_DevReadDoActiveRes.Contains("," + ModelName + ",")
                        )
                    {
                        tmpvDoDevReadForDoActiveResDoneIs = true;
                    }
                    if (GlobalConst.FTN_DevDOSaveParamZone.Contains("," + ModelName + ","))
                    {
                        // Clearing before the action stops an old byte from being taken as the
                        // action's result by the read-back below.
                        GlobalDalnerixVar.ClearReadBuffer(tmpfBritetoObj);
                        tmpfBritetoCmkObj.DoActive(PrinterGDS.DO_save_param_zone);

                        if (tmpvDoDevReadForDoActiveResDoneIs)
                        {
                            // The value read back is kept in a local only. The method's result
                            // depends only on the read not throwing.
                            tmpfBritetoCmkObj.DevReadDoActiveRes_DoSaveParamZone(ref tmpvValue_DoActiveResult);
                        }
                    }
                    tmpfResult = true;
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }

            return tmpfResult;
        }
        #endregion

        #region grint mode
        /// <summary>
        /// Passes the caller's key type through, together with the shared printer and helpers.
        /// </summary>
        public static bool GetTheBritetoCfgCom(int tmpfNumKeyType, ref string tmpfBritetoCfgCom, ref string tmpfTip1)
        {
            return GetBritetoCfgCom(tmpfNumKeyType, ref tmpfBritetoCfgCom
                , MY_PriObj, MY_BritetoGDS, MY_BritetoCmdKey, ref tmpfTip1
            );
        }
        /// <summary>
        /// Reads the same PARA_bt_mode key as GetBritetoCfgBt but reports it inverted: a device
        /// value of 1 becomes "0", and every other value becomes "1".
        /// </summary>
        public static bool GetBritetoCfgCom(int tmpfNumKeyType, ref string tmpfBritetoCfgCom
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfBritetoCfgCom = "";
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult = false;
            byte tmpvRes = 0;

            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        tmpfBritetoCmkObj.GetVal((byte)Area, Command_Key.PARA_bt_mode, ref tmpvRes);
                        // Example: a raw 1 gives "0", a raw 0 gives "1" and a raw 5 gives "1", so
                        // only the value 1 maps to "0".
                        switch (tmpvRes)
                        {
                            case 1:
                                tmpvRes = 0;
                                break;
                            default:
                                tmpvRes = 1;
                                break;
                        }
                        tmpfBritetoCfgCom = tmpvRes.ToString();
                        tmpfResult = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult;
        }
        #endregion
        #region 串口波特率
        /// <summary>
        /// Reads the 32-bit PARA_uart_baudrate key, so only CV_NumKey_Int32 is handled; a device
        /// value of 9600 comes back as "9600". Any other key type returns false with an empty
        /// string and no tip.
        /// </summary>
        public static bool GetComBaudRate(int tmpfNumKeyType, ref string tmpfComBaudRate
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfComBaudRate = "";
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult = false;
            int tmpvRes = 0;

            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int32)
                    {
                        // The int variable selects the 32-bit GetVal overload, matching the key
                        // width.
                        tmpfBritetoCmkObj.GetVal((byte)Area, Command_Key.PARA_uart_baudrate, ref tmpvRes);
                        tmpfComBaudRate = tmpvRes.ToString();
                        tmpfResult = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult;
        }



        /// <summary>
        /// Writes PARA_uart_baudrate as a 32-bit value for the current area. The text must parse
        /// with int.Parse: "115200" works, while "abc" or "" raises an exception that becomes the
        /// tip and a false result. Models in FTN_DevReadSetKeyRes then read the device's
        /// acknowledgement.
        /// </summary>
        public static bool SetComBaudRate(int tmpfNumKeyType, string tmpfComBaudRate
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            bool tmpfIsDev = false;

            int tmpfResPan2 = GlobalConstVar.CSKRState_Fail;

            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult2 = false;

            short tmpfKeyPara1;
            int tmpvParaValue1 = 0;
            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int32)
                    {
                        // The read-back happens only for listed models. For the others, the
                        // setting counts as done once SetVal returns.
                        if (true
                            && GlobalConst.FTN_DevReadSetKeyRes.Contains("," + ModelName + ",")
                            )
                        {
                            tmpfIsDev = true;
                        }

                        tmpfKeyPara1 = Command_Key.PARA_uart_baudrate;
                        // Parsing comes before SetVal, so bad text sends nothing to the device.
                        tmpvParaValue1 = int.Parse(tmpfComBaudRate);

                        tmpfBritetoCmkObj.SetVal((byte)Area, tmpfKeyPara1, tmpvParaValue1);
                        if (tmpfIsDev)
                        {
                            // The state in tmpfResPan2 stays local. A true result means SetVal and
                            // the read-back finished without throwing.
                            tmpfBritetoCmkObj.DevReadSetKeyRes(tmpfKeyPara1, false, ref tmpfResPan2);
                        }

                        tmpfResult2 = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult2;
        }
        #endregion
        #region 串口数据位
        /// <summary>
        /// Reads the 8-bit PARA_uart_databits key as decimal text, so 8 gives "8". Other key types
        /// return false with "".
        /// </summary>
        public static bool GetComDataBit(int tmpfNumKeyType, ref string tmpfComDataBit
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfComDataBit = "";
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult = false;
            byte tmpvRes = 0;

            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        // The byte variable selects the 8-bit GetVal overload, and Area is
                        // narrowed to its low 8 bits.
                        tmpfBritetoCmkObj.GetVal((byte)Area, Command_Key.PARA_uart_databits, ref tmpvRes);
                        tmpfComDataBit = tmpvRes.ToString();
                        tmpfResult = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult;
        }



        /// <summary>
        /// Writes PARA_uart_databits as a byte. byte.Parse accepts 0 to 255: "8" is written as 8,
        /// while "256" raises OverflowException, which becomes the tip and a false result before
        /// anything is sent.
        /// </summary>
        public static bool SetComDataBit(int tmpfNumKeyType, string tmpfComDataBit
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            bool tmpfIsDev = false;

            int tmpfResPan2 = GlobalConstVar.CSKRState_Fail;

            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult2 = false;

            short tmpfKeyPara1;
            byte tmpvParaValue1 = 0;
            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        // Models in FTN_DevReadSetKeyRes have their acknowledgement read after the
                        // write; for others, the write alone completes the call.
                        if (true
                            && GlobalConst.FTN_DevReadSetKeyRes.Contains("," + ModelName + ",")
                            )
                        {
                            tmpfIsDev = true;
                        }

                        tmpfKeyPara1 = Command_Key.PARA_uart_databits;
                        // The text is parsed before anything is written, so an invalid value never
                        // reaches the device.
                        tmpvParaValue1 = byte.Parse(tmpfComDataBit);

                        tmpfBritetoCmkObj.SetVal((byte)Area, tmpfKeyPara1, tmpvParaValue1);
                        if (tmpfIsDev)
                        {
                            // Reads the acknowledgement for the key just written. Its state is not
                            // part of the return value.
                            tmpfBritetoCmkObj.DevReadSetKeyRes(tmpfKeyPara1, false, ref tmpfResPan2);
                        }

                        tmpfResult2 = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult2;
        }
        #endregion
        #region 串口停止位
        /// <summary>
        /// Reads PARA_uart_stopbits as an 8-bit key and returns it as decimal text, for example
        /// "1". An unmatched key type returns false with "".
        /// </summary>
        public static bool GetComStopBit(int tmpfNumKeyType, ref string tmpfComStopBit
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfComStopBit = "";
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult = false;
            byte tmpvRes = 0;

            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        // The stop-bit value is read for the shared area, narrowed to a byte.
                        tmpfBritetoCmkObj.GetVal((byte)Area, Command_Key.PARA_uart_stopbits, ref tmpvRes);
                        tmpfComStopBit = tmpvRes.ToString();
                        tmpfResult = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult;
        }



        /// <summary>
        /// Writes PARA_uart_stopbits as a byte, with an acknowledgement read for models in
        /// FTN_DevReadSetKeyRes. Any key type other than CV_NumKey_Int08 returns false with no
        /// write.
        /// </summary>
        public static bool SetComStopBit(int tmpfNumKeyType, string tmpfComStopBit
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            bool tmpfIsDev = false;

            int tmpfResPan2 = GlobalConstVar.CSKRState_Fail;

            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult2 = false;

            short tmpfKeyPara1;
            byte tmpvParaValue1 = 0;
            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    // Everything from the model check to the write happens only for the 8-bit key
                    // type. Otherwise tmpfResult2 stays false.
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        if (true
                            && GlobalConst.FTN_DevReadSetKeyRes.Contains("," + ModelName + ",")
                            )
                        {
                            tmpfIsDev = true;
                        }

                        tmpfKeyPara1 = Command_Key.PARA_uart_stopbits;
                        // "1" parses to 1. "-1" or "1.5" raises an exception, which the catch
                        // turns into a tip and false.
                        tmpvParaValue1 = byte.Parse(tmpfComStopBit);

                        tmpfBritetoCmkObj.SetVal((byte)Area, tmpfKeyPara1, tmpvParaValue1);
                        if (tmpfIsDev)
                        {
                            // The acknowledgement read comes right after SetVal, on the same open
                            // port.
                            tmpfBritetoCmkObj.DevReadSetKeyRes(tmpfKeyPara1, false, ref tmpfResPan2);
                        }

                        tmpfResult2 = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult2;
        }
        #endregion

        #region 串口校验
        /// <summary>
        /// Reads PARA_uart_parity as an 8-bit key, returned as decimal text. Only CV_NumKey_Int08
        /// produces a value.
        /// </summary>
        public static bool GetComParityCheck(int tmpfNumKeyType, ref string tmpfComParityCheck
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfComParityCheck = "";
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult = false;
            byte tmpvRes = 0;

            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        // Parity is read for the shared area, and the raw number is reported
                        // without any mapping to names.
                        tmpfBritetoCmkObj.GetVal((byte)Area, Command_Key.PARA_uart_parity, ref tmpvRes);
                        tmpfComParityCheck = tmpvRes.ToString();
                        tmpfResult = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult;
        }



        /// <summary>
        /// Writes PARA_uart_parity as a byte for the current area. Models in FTN_DevReadSetKeyRes
        /// also read the acknowledgement. Returns false on unparsable text or an unmatched key
        /// type.
        /// </summary>
        public static bool SetComParityCheck(int tmpfNumKeyType, string tmpfComParityCheck
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            bool tmpfIsDev = false;

            int tmpfResPan2 = GlobalConstVar.CSKRState_Fail;

            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult2 = false;

            short tmpfKeyPara1;
            byte tmpvParaValue1 = 0;
            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        if (true
                            && GlobalConst.FTN_DevReadSetKeyRes.Contains("," + ModelName + ",")
                            )
                        {
                            tmpfIsDev = true;
                        }

                        tmpfKeyPara1 = Command_Key.PARA_uart_parity;
                        // byte.Parse takes the text as a raw number, so "2" is written as 2.
                        tmpvParaValue1 = byte.Parse(tmpfComParityCheck);

                        tmpfBritetoCmkObj.SetVal((byte)Area, tmpfKeyPara1, tmpvParaValue1);
                        if (tmpfIsDev)
                        {
                            tmpfBritetoCmkObj.DevReadSetKeyRes(tmpfKeyPara1, false, ref tmpfResPan2);
                        }

                        tmpfResult2 = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult2;
        }
        #endregion
        #region 串口流控
        /// <summary>
        /// Reads PARA_uart_flow_mode as an 8-bit key and returns the raw number as text.
        /// </summary>
        public static bool GetComFlowControl(int tmpfNumKeyType, ref string tmpfComFlowControl
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfComFlowControl = "";
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult = false;
            byte tmpvRes = 0;

            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        // The flow-mode value is read for the shared area, narrowed to a byte.
                        tmpfBritetoCmkObj.GetVal((byte)Area, Command_Key.PARA_uart_flow_mode, ref tmpvRes);
                        tmpfComFlowControl = tmpvRes.ToString();
                        tmpfResult = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult;
        }



        /// <summary>
        /// Writes PARA_uart_flow_mode as a byte, following the same parse, write and optional
        /// acknowledgement order as the other serial setters.
        /// </summary>
        public static bool SetComFlowControl(int tmpfNumKeyType, string tmpfComFlowControl
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            bool tmpfIsDev = false;

            int tmpfResPan2 = GlobalConstVar.CSKRState_Fail;

            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult2 = false;

            short tmpfKeyPara1;
            byte tmpvParaValue1 = 0;
            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        if (true
                            && GlobalConst.FTN_DevReadSetKeyRes.Contains("," + ModelName + ",")
                            )
                        {
                            tmpfIsDev = true;
                        }

                        tmpfKeyPara1 = Command_Key.PARA_uart_flow_mode;
                        // Text outside 0 to 255 stops here, before the port sees any write.
                        tmpvParaValue1 = byte.Parse(tmpfComFlowControl);

                        tmpfBritetoCmkObj.SetVal((byte)Area, tmpfKeyPara1, tmpvParaValue1);
                        if (tmpfIsDev)
                        {
                            tmpfBritetoCmkObj.DevReadSetKeyRes(tmpfKeyPara1, false, ref tmpfResPan2);
                        }

                        tmpfResult2 = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult2;
        }
        #endregion
        #region RJ45串口波特率
        /// <summary>
        /// Reads the 32-bit PARA_RJ45_uart_baudrate key for the current area as decimal text. Only
        /// CV_NumKey_Int32 is handled.
        /// </summary>
        public static bool GetRj45ComBaudRate(int tmpfNumKeyType, ref string tmpfComBaudRate
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfComBaudRate = "";
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult = false;
            int tmpvRes = 0;

            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int32)
                    {
                        // This key is separate from PARA_uart_baudrate, so the two baud rates are
                        // read and set independently.
                        tmpfBritetoCmkObj.GetVal((byte)Area, Command_Key.PARA_RJ45_uart_baudrate, ref tmpvRes);
                        tmpfComBaudRate = tmpvRes.ToString();
                        tmpfResult = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult;
        }



        /// <summary>
        /// Writes PARA_RJ45_uart_baudrate as a 32-bit value parsed with int.Parse. "38400" works,
        /// while text outside the int range raises OverflowException, which becomes the tip and
        /// false.
        /// </summary>
        public static bool SetRj45ComBaudRate(int tmpfNumKeyType, string tmpfComBaudRate
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            bool tmpfIsDev = false;

            int tmpfResPan2 = GlobalConstVar.CSKRState_Fail;

            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult2 = false;

            short tmpfKeyPara1;
            int tmpvParaValue1 = 0;
            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int32)
                    {
                        if (true
                            && GlobalConst.FTN_DevReadSetKeyRes.Contains("," + ModelName + ",")
                            )
                        {
                            tmpfIsDev = true;
                        }

                        tmpfKeyPara1 = Command_Key.PARA_RJ45_uart_baudrate;
                        // int.Parse allows any 32-bit value, so "-1" passes here and is written as
                        // -1.
                        tmpvParaValue1 = int.Parse(tmpfComBaudRate);

                        // Written for the shared area narrowed to a byte, and not for an area of
                        // the printer passed in.
                        tmpfBritetoCmkObj.SetVal((byte)Area, tmpfKeyPara1, tmpvParaValue1);
                        if (tmpfIsDev)
                        {
                            tmpfBritetoCmkObj.DevReadSetKeyRes(tmpfKeyPara1, false, ref tmpfResPan2);
                        }

                        tmpfResult2 = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult2;
        }
        #endregion
        #region RJ45串口数据位
        /// <summary>
        /// Reads PARA_RJ45_uart_databits as an 8-bit key and returns it as decimal text.
        /// </summary>
        public static bool GetRj45ComDataBit(int tmpfNumKeyType, ref string tmpfComDataBit
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfComDataBit = "";
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult = false;
            byte tmpvRes = 0;

            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        // This RJ45 key is independent of PARA_uart_databits.
                        tmpfBritetoCmkObj.GetVal((byte)Area, Command_Key.PARA_RJ45_uart_databits, ref tmpvRes);
                        tmpfComDataBit = tmpvRes.ToString();
                        tmpfResult = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult;
        }



        /// <summary>
        /// Writes PARA_RJ45_uart_databits as a byte, with an acknowledgement read for models in
        /// FTN_DevReadSetKeyRes.
        /// </summary>
        public static bool SetRj45ComDataBit(int tmpfNumKeyType, string tmpfComDataBit
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            bool tmpfIsDev = false;

            int tmpfResPan2 = GlobalConstVar.CSKRState_Fail;

            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult2 = false;

            short tmpfKeyPara1;
            byte tmpvParaValue1 = 0;
            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        if (true
                            && GlobalConst.FTN_DevReadSetKeyRes.Contains("," + ModelName + ",")
                            )
                        {
                            tmpfIsDev = true;
                        }

                        tmpfKeyPara1 = Command_Key.PARA_RJ45_uart_databits;
                        // "7" is written as 7. Empty text raises FormatException, which the catch
                        // turns into a tip and false.
                        tmpvParaValue1 = byte.Parse(tmpfComDataBit);

                        tmpfBritetoCmkObj.SetVal((byte)Area, tmpfKeyPara1, tmpvParaValue1);
                        if (tmpfIsDev)
                        {
                            tmpfBritetoCmkObj.DevReadSetKeyRes(tmpfKeyPara1, false, ref tmpfResPan2);
                        }

                        tmpfResult2 = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult2;
        }
        #endregion
        #region RJ45串口停止位
        /// <summary>
        /// Reads PARA_RJ45_uart_stopbits as an 8-bit key and returns it as decimal text.
        /// </summary>
        public static bool GetRj45ComStopBit(int tmpfNumKeyType, ref string tmpfComStopBit
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfComStopBit = "";
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult = false;
            byte tmpvRes = 0;

            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        // This RJ45 key is independent of PARA_uart_stopbits.
                        tmpfBritetoCmkObj.GetVal((byte)Area, Command_Key.PARA_RJ45_uart_stopbits, ref tmpvRes);
                        tmpfComStopBit = tmpvRes.ToString();
                        tmpfResult = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult;
        }



        /// <summary>
        /// Writes PARA_RJ45_uart_stopbits as a byte. Only CV_NumKey_Int08 triggers a write.
        /// </summary>
        public static bool SetRj45ComStopBit(int tmpfNumKeyType, string tmpfComStopBit
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            bool tmpfIsDev = false;

            int tmpfResPan2 = GlobalConstVar.CSKRState_Fail;

            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult2 = false;

            short tmpfKeyPara1;
            byte tmpvParaValue1 = 0;
            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        if (true
                            && GlobalConst.FTN_DevReadSetKeyRes.Contains("," + ModelName + ",")
                            )
                        {
                            tmpfIsDev = true;
                        }

                        tmpfKeyPara1 = Command_Key.PARA_RJ45_uart_stopbits;
                        // The text is parsed before the write, so a failed parse leaves the device
                        // unchanged.
                        tmpvParaValue1 = byte.Parse(tmpfComStopBit);

                        tmpfBritetoCmkObj.SetVal((byte)Area, tmpfKeyPara1, tmpvParaValue1);
                        if (tmpfIsDev)
                        {
                            tmpfBritetoCmkObj.DevReadSetKeyRes(tmpfKeyPara1, false, ref tmpfResPan2);
                        }

                        tmpfResult2 = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult2;
        }
        #endregion

        #region RJ45串口校验
        /// <summary>
        /// Reads PARA_RJ45_uart_parity as an 8-bit key and returns it as decimal text.
        /// </summary>
        public static bool GetRj45ComParityCheck(int tmpfNumKeyType, ref string tmpfComParityCheck
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfComParityCheck = "";
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult = false;
            byte tmpvRes = 0;

            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        // This RJ45 key is independent of PARA_uart_parity.
                        tmpfBritetoCmkObj.GetVal((byte)Area, Command_Key.PARA_RJ45_uart_parity, ref tmpvRes);
                        tmpfComParityCheck = tmpvRes.ToString();
                        tmpfResult = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult;
        }



        /// <summary>
        /// Writes PARA_RJ45_uart_parity as a byte, with the usual optional acknowledgement read.
        /// </summary>
        public static bool SetRj45ComParityCheck(int tmpfNumKeyType, string tmpfComParityCheck
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            bool tmpfIsDev = false;

            int tmpfResPan2 = GlobalConstVar.CSKRState_Fail;

            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult2 = false;

            short tmpfKeyPara1;
            byte tmpvParaValue1 = 0;
            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        if (true
                            && GlobalConst.FTN_DevReadSetKeyRes.Contains("," + ModelName + ",")
                            )
                        {
                            tmpfIsDev = true;
                        }

                        tmpfKeyPara1 = Command_Key.PARA_RJ45_uart_parity;
                        // Values above 255 raise OverflowException here, before SetVal runs.
                        tmpvParaValue1 = byte.Parse(tmpfComParityCheck);

                        tmpfBritetoCmkObj.SetVal((byte)Area, tmpfKeyPara1, tmpvParaValue1);
                        if (tmpfIsDev)
                        {
                            tmpfBritetoCmkObj.DevReadSetKeyRes(tmpfKeyPara1, false, ref tmpfResPan2);
                        }

                        tmpfResult2 = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult2;
        }
        #endregion
        #region RJ45串口流控
        /// <summary>
        /// Reads PARA_RJ45_uart_flow_mode as an 8-bit key and returns it as decimal text.
        /// </summary>
        public static bool GetRj45ComFlowControl(int tmpfNumKeyType, ref string tmpfComFlowControl
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfComFlowControl = "";
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult = false;
            byte tmpvRes = 0;

            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        // This RJ45 key is independent of PARA_uart_flow_mode.
                        tmpfBritetoCmkObj.GetVal((byte)Area, Command_Key.PARA_RJ45_uart_flow_mode, ref tmpvRes);
                        tmpfComFlowControl = tmpvRes.ToString();
                        tmpfResult = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult;
        }



        /// <summary>
        /// Writes PARA_RJ45_uart_flow_mode as a byte, with the usual optional acknowledgement read.
        /// </summary>
        public static bool SetRj45ComFlowControl(int tmpfNumKeyType, string tmpfComFlowControl
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            bool tmpfIsDev = false;

            int tmpfResPan2 = GlobalConstVar.CSKRState_Fail;

            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult2 = false;

            short tmpfKeyPara1;
            byte tmpvParaValue1 = 0;
            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        if (true
                            && GlobalConst.FTN_DevReadSetKeyRes.Contains("," + ModelName + ",")
                            )
                        {
                            tmpfIsDev = true;
                        }

                        tmpfKeyPara1 = Command_Key.PARA_RJ45_uart_flow_mode;
                        // The text is parsed first, so invalid input ends the call with a tip and
                        // no write.
                        tmpvParaValue1 = byte.Parse(tmpfComFlowControl);

                        tmpfBritetoCmkObj.SetVal((byte)Area, tmpfKeyPara1, tmpvParaValue1);
                        if (tmpfIsDev)
                        {
                            tmpfBritetoCmkObj.DevReadSetKeyRes(tmpfKeyPara1, false, ref tmpfResPan2);
                        }

                        tmpfResult2 = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult2;
        }
        #endregion
        #region 机台设置 / gettval
        #region wifi开关配置
        /// <summary>
        /// Shortcut that reads the Wi-Fi switch key with the shared printer and helpers. The value
        /// goes through a local and is copied to the output only after the call returns.
        /// </summary>
        public static bool GetTheBritetoCfgWifi(ref string tmpfBritetoCfgWifi, ref string tmpfTip1)
        {
            string tmpvBritetoCfgWifi1 = "";
            bool tmpvResult = GetBritetoCfgWifi(GlobalConstVar.CV_NumKey_Int08, ref tmpvBritetoCfgWifi1
                , MY_PriObj, MY_BritetoGDS, MY_BritetoCmdKey, ref tmpfTip1);
            // The output is assigned even on failure, where the local is "".
            tmpfBritetoCfgWifi = tmpvBritetoCfgWifi1;
            return tmpvResult;
        }
        /// <summary>
        /// Reads PARA_WifiSwitch as an 8-bit key for the current area and returns the raw number as
        /// text.
        /// </summary>
        public static bool GetBritetoCfgWifi(int tmpfNumKeyType, ref string tmpfBritetoCfgWifi
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfBritetoCfgWifi = "";
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult = false;
            byte tmpvRes = 0;

            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        // The switch value is reported as the number the device returns, with no
                        // mapping to on or off.
                        tmpfBritetoCmkObj.GetVal((byte)Area, Command_Key.PARA_WifiSwitch, ref tmpvRes);
                        tmpfBritetoCfgWifi = tmpvRes.ToString();
                        tmpfResult = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult;
        }
        #endregion
        #region 以太网开关配置
        /// <summary>
        /// Shortcut that reads the Ethernet switch key with the shared printer and helpers, using
        /// the same local-then-copy pattern as the Wi-Fi shortcut.
        /// </summary>
        public static bool GetTheBritetoCfgEthernet(ref string tmpfBritetoCfgEthernet, ref string tmpfTip1)
        {
            string tmpvBritetoCfgEthernet1 = "";
            bool tmpvResult = GetBritetoCfgEthernet(GlobalConstVar.CV_NumKey_Int08, ref tmpvBritetoCfgEthernet1
                , MY_PriObj, MY_BritetoGDS, MY_BritetoCmdKey, ref tmpfTip1);
            tmpfBritetoCfgEthernet = tmpvBritetoCfgEthernet1;
            return tmpvResult;
        }
        /// <summary>
        /// Reads PARA_EthernetSwitch as an 8-bit key for the current area and returns it as decimal
        /// text.
        /// </summary>
        public static bool GetBritetoCfgEthernet(int tmpfNumKeyType, ref string tmpfBritetoCfgEthernet
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfBritetoCfgEthernet = "";
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult = false;
            byte tmpvRes = 0;

            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        // The raw number from the device is reported as it is.
                        tmpfBritetoCmkObj.GetVal((byte)Area, Command_Key.PARA_EthernetSwitch, ref tmpvRes);
                        tmpfBritetoCfgEthernet = tmpvRes.ToString();
                        tmpfResult = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult;
        }
        #endregion
        #region 自动开机走纸
        /// <summary>
        /// Reads PARA_feed_after_power_on as an 8-bit key and returns it as decimal text.
        /// </summary>
        public static bool GetFeedAfterPowerOn(int tmpfNumKeyType, ref string tmpfFeedAfterPowerOn
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfFeedAfterPowerOn = "";
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult = false;
            byte tmpvRes = 0;

            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        // Read for the shared area, narrowed to a byte.
                        tmpfBritetoCmkObj.GetVal((byte)Area, Command_Key.PARA_feed_after_power_on, ref tmpvRes);
                        tmpfFeedAfterPowerOn = tmpvRes.ToString();
                        tmpfResult = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult;
        }



        /// <summary>
        /// Writes PARA_feed_after_power_on as a byte, with an acknowledgement read for models in
        /// FTN_DevReadSetKeyRes.
        /// </summary>
        public static bool SetFeedAfterPowerOn(int tmpfNumKeyType, string tmpfFeedAfterPowerOn
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            bool tmpfIsDev = false;

            int tmpfResPan2 = GlobalConstVar.CSKRState_Fail;

            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult2 = false;

            short tmpfKeyPara1;
            byte tmpvParaValue1 = 0;
            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        if (true
                            && GlobalConst.FTN_DevReadSetKeyRes.Contains("," + ModelName + ",")
                            )
                        {
                            tmpfIsDev = true;
                        }

                        tmpfKeyPara1 = Command_Key.PARA_feed_after_power_on;
                        // "0" or "1" parse directly. Any text that is not a whole number from 0 to
                        // 255 ends the call with a tip.
                        tmpvParaValue1 = byte.Parse(tmpfFeedAfterPowerOn);

                        // The value goes to the shared area, narrowed to a byte.
                        tmpfBritetoCmkObj.SetVal((byte)Area, tmpfKeyPara1, tmpvParaValue1);
                        if (tmpfIsDev)
                        {
                            tmpfBritetoCmkObj.DevReadSetKeyRes(tmpfKeyPara1, false, ref tmpfResPan2);
                        }

                        tmpfResult2 = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult2;
        }
        #endregion
        #region tph关闭模式
        /// <summary>
        /// Reads the PARA_act_after_cover_in key, which this method reports as the TPH closed mode,
        /// as decimal text.
        /// </summary>
        public static bool GetTPHClosedMode(int tmpfNumKeyType, ref string tmpfTPHClosedMode
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfTPHClosedMode = "";
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult = false;
            byte tmpvRes = 0;

            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        // The value is returned as the raw number the device sends.
                        tmpfBritetoCmkObj.GetVal((byte)Area, Command_Key.PARA_act_after_cover_in, ref tmpvRes);
                        tmpfTPHClosedMode = tmpvRes.ToString();
                        tmpfResult = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult;
        }



        /// <summary>
        /// Writes PARA_act_after_cover_in as a byte, with the usual optional acknowledgement read.
        /// </summary>
        public static bool SetTPHClosedMode(int tmpfNumKeyType, string tmpfTPHClosedMode
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            bool tmpfIsDev = false;

            int tmpfResPan2 = GlobalConstVar.CSKRState_Fail;

            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult2 = false;

            short tmpfKeyPara1;
            byte tmpvParaValue1 = 0;
            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        if (true
                            && GlobalConst.FTN_DevReadSetKeyRes.Contains("," + ModelName + ",")
                            )
                        {
                            tmpfIsDev = true;
                        }

                        tmpfKeyPara1 = Command_Key.PARA_act_after_cover_in;
                        // Parsing before the write means invalid text leaves the device setting
                        // unchanged.
                        tmpvParaValue1 = byte.Parse(tmpfTPHClosedMode);

                        tmpfBritetoCmkObj.SetVal((byte)Area, tmpfKeyPara1, tmpvParaValue1);
                        if (tmpfIsDev)
                        {
                            tmpfBritetoCmkObj.DevReadSetKeyRes(tmpfKeyPara1, false, ref tmpfResPan2);
                        }

                        tmpfResult2 = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult2;
        }
        #endregion
        #region 打印方式/色带开关
        /// <summary>
        /// Reads PARA_print_mode as an 8-bit key and returns it as decimal text.
        /// </summary>
        public static bool GetPrintModeOrRibbonSw(int tmpfNumKeyType, ref string tmpfPrintModeOrRibbonSw
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfPrintModeOrRibbonSw = "";
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult = false;
            byte tmpvRes = 0;

            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        // One key serves both the print mode and the ribbon switch that the method
                        // name covers.
                        tmpfBritetoCmkObj.GetVal((byte)Area, Command_Key.PARA_print_mode, ref tmpvRes);
                        tmpfPrintModeOrRibbonSw = tmpvRes.ToString();
                        tmpfResult = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult;
        }



        /// <summary>
        /// Writes PARA_print_mode as a byte, with the usual optional acknowledgement read.
        /// </summary>
        public static bool SetPrintModeOrRibbonSw(int tmpfNumKeyType, string tmpfPrintModeOrRibbonSw
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            bool tmpfIsDev = false;

            int tmpfResPan2 = GlobalConstVar.CSKRState_Fail;

            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult2 = false;

            short tmpfKeyPara1;
            byte tmpvParaValue1 = 0;
            try
            {
                try
                {
                    if (!tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        if (true
                            && GlobalConst.FTN_DevReadSetKeyRes.Contains("," + ModelName + ",")
                            )
                        {
                            tmpfIsDev = true;
                        }

                        tmpfKeyPara1 = Command_Key.PARA_print_mode;
                        // The text is converted to a byte before SetVal, so "300" fails here with
                        // OverflowException.
                        tmpvParaValue1 = byte.Parse(tmpfPrintModeOrRibbonSw);

                        tmpfBritetoCmkObj.SetVal((byte)Area, tmpfKeyPara1, tmpvParaValue1);
                        if (tmpfIsDev)
                        {
                            tmpfBritetoCmkObj.DevReadSetKeyRes(tmpfKeyPara1, false, ref tmpfResPan2);
                        }

                        tmpfResult2 = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult2;
        }
        #endregion
        #region 代码页
        /// <summary>
        /// Reads PARA_character_code_page as an 8-bit key. The port is opened only when
        /// tmpfToOpenPort is true and it is closed; with false, the caller's port state is used as
        /// it is.
        /// </summary>
        public static bool GetCodepage(int tmpfNumKeyType, ref string tmpfCodepage
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1, bool tmpfToOpenPort)
        {
            tmpfCodepage = "";
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult = false;
            byte tmpvRes = 0;
            // The key is turned into text here and parsed back with short.Parse below, which gives
            // the same short value.
            string tmpfPara2 = Command_Key.PARA_character_code_page.ToString();

            try
            {
                try
                {
                    // Both conditions must hold: a closed port with tmpfToOpenPort false stays
                    // closed during the read.
                    if (tmpfToOpenPort && !tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        tmpfBritetoCmkObj.GetVal((byte)Area, short.Parse(tmpfPara2), ref tmpvRes);
                        tmpfCodepage = tmpvRes.ToString();
                        tmpfResult = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult;
        }



        /// <summary>
        /// Sets the code page with optional framing. It can unlock the parameters first, write the
        /// key, read the acknowledgement, and save the parameter zone last. tmpfToReadSetKeyRes
        /// forces the acknowledgement read for any model. Returns true only when the 8-bit write
        /// path ran without an exception.
        /// </summary>
        public static bool SetCodepage(int tmpfNumKeyType, string tmpfCodepage
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1, bool tmpfToOpenPort, bool tmpfToDounlockpara, bool tmpfToReadSetKeyRes)
        {
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            bool tmpfIsDev = false;

            int tmpfResPan2 = GlobalConstVar.CSKRState_Fail;

            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult2 = false;

            byte tmpvParaValue1 = 0;
            string tmpfPara2 = Command_Key.PARA_character_code_page.ToString();

            try
            {
                try
                {
                    // With tmpfToOpenPort false, the port is left as the caller set it.
                    // DOUnlockPara and DoSaveParamZone each open and close the port themselves if
                    // it is closed when they start.
                    if (tmpfToOpenPort && !tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    // DOUnlockPara resets tmpfTip1 and may set it; it sends the unlock action only
                    // in the factory area for listed models.
                    if (tmpfToDounlockpara)
                    {
                        DOUnlockPara(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCmkObj, ref tmpfTip1);
                    }

                    if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
                    {
                        // An explicit request turns on the read-back, and otherwise the model list
                        // decides, so either source is enough.
                        if (tmpfToReadSetKeyRes)
                        {
                            tmpfIsDev = true;
                        }
                        else if (true
                            && GlobalConst.FTN_DevReadSetKeyRes.Contains("," + ModelName + ",")
                            )
                        {
                            tmpfIsDev = true;
                        }

                        // "0" to "255" are accepted; other text raises an exception before the
                        // write, and the save step below is then skipped as well.
                        tmpvParaValue1 = byte.Parse(tmpfCodepage);

                        tmpfBritetoCmkObj.SetVal((byte)Area, short.Parse(tmpfPara2), tmpvParaValue1);
                        if (tmpfIsDev)
                        {
                            // Uses the same key parsed from text, and its acknowledgement state
                            // stays local.
                            tmpfBritetoCmkObj.DevReadSetKeyRes(short.Parse(tmpfPara2), false, ref tmpfResPan2);
                        }

                        tmpfResult2 = true;
                    }
                    // The save runs whenever unlocking was requested, even if the key type did not
                    // match and nothing was written. It resets tmpfTip1 again.
                    if (tmpfToDounlockpara)
                    {
                        DoSaveParamZone(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCmkObj, ref tmpfTip1);
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult2;
        }
        #endregion
        #region 切纸后走纸长度flash
        /// <summary>
        /// Runs numbered command CV_CMD0142040006 with the value text as job1 and its length as
        /// job2, so "120" goes with 3. Returns the command layer's tmpfOK.
        /// </summary>
        public static bool SetFlashAfterCut(bool tmpfToOpenPort, string tmpfValue_FlashAfterCut)
        {
            string tmpfAutoAppTextBoxNo = GlobalConstVar.CV_CMD0142040006;
            bool tmpvToOpenPort = false;
            bool tmpfOK = false;
            // The area is fixed at 1 for this command, not the shared Area.
            int tmpfArea = 1;
            string tmpfJob1 = tmpfValue_FlashAfterCut;
            // A null value throws NullReferenceException here, before the command runs, and the
            // exception reaches the caller.
            int tmpfJob2 = tmpfValue_FlashAfterCut.Length;

            string BRITETO_Begin_CMD = "";
            int tmpvBRITETO_Begin_CMD_Len = 0;

            string tmpvBRITETO_Begin_JK_C = "";
            int tmpvBRITETO_Begin_JK_C_Len = 0;

            string tmpvBRITETO_End_CMD = "";
            int tmpvBRITETO_End_CMD_Len = 0;

            string tmpvBRITETO_Extra_Str = "";
            int tmpvBRITETO_Extra_Len = 0;

            int tmpvOutInt01 = 0;
            string tmpvOutStr01 = "";
            int tmpvOutInt02 = 0;
            string tmpvOutStr02 = "";
            int tmpvOutInt03 = 0;
            string tmpvOutStr03 = "";
            int tmpvOutInt04 = 0;
            string tmpvDevReturnValue = "";
            int tmpvOutInt05 = 0;
            string tmpvOutStr05 = "";
            int tmpvOutInt06 = 0;

            // The caller's open flag is passed through to the command layer, which decides whether
            // to open the port.
            tmpvToOpenPort = tmpfToOpenPort;

            GlobalCmdsVar.Cmds_BritetoExecuteCmdByNo(tmpfAutoAppTextBoxNo, tmpvToOpenPort, ref tmpfOK, tmpfArea, tmpfJob1,
                tmpfJob2, BRITETO_Begin_CMD, tmpvBRITETO_Begin_CMD_Len,
                tmpvBRITETO_Begin_JK_C, tmpvBRITETO_Begin_JK_C_Len,
                tmpvBRITETO_End_CMD, tmpvBRITETO_End_CMD_Len,
                tmpvBRITETO_Extra_Str, tmpvBRITETO_Extra_Len,
                ref tmpvOutInt01, ref tmpvOutStr01, ref tmpvOutInt02, ref tmpvOutStr02,
                ref tmpvOutInt03, ref tmpvOutStr03, ref tmpvOutInt04, ref tmpvDevReturnValue,
                ref tmpvOutInt05, ref tmpvOutStr05, ref tmpvOutInt06);

            // tmpfOK is the whole result, and the reply fields are not examined.
            return tmpfOK;
        }
        #endregion

        #region 机械码
        /// <summary>
        /// Reads the machine code: it builds the command bytes from the hex string GlobalCommands
        /// supplies, writes them, waits CWaitTimeBeforeRead01, and accepts only an 8-byte reply,
        /// converted by Byte2Str_Char_1. With tmpfToOpenPort false, the caller's port state is used
        /// as it is.
        /// </summary>
        public static bool GetBritetoMachineCode(ref string tmpfDevReturnValue
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1, bool tmpfToOpenPort)
        {
            tmpfDevReturnValue = "";
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult = false;
            int tmpfHexa2NumCmd1Len = 0;
            byte[] tmpfHexa2NumCmd1 = null;
            byte[] tmpfReadData1 = null;

            try
            {
                try
                {
                    if (tmpfToOpenPort && !tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    // The command is kept as hex text. GetHexadecimalStrNum counts its byte values
                    // and HexadecimalStr2Bytes turns the text into that many bytes.
                    string tmpvCmdStr2 = GlobalCommands.GetCommandHexStr_BritetoMachineCode_Get__01_ZZZGETMACH();
                    tmpfHexa2NumCmd1Len = GlobalCmnVar.GetHexadecimalStrNum(tmpvCmdStr2);
                    tmpfHexa2NumCmd1 = GlobalCmnVar.HexadecimalStr2Bytes(tmpvCmdStr2, tmpfHexa2NumCmd1Len);
                    tmpfBritetoObj.WriteData(tmpfHexa2NumCmd1, tmpfHexa2NumCmd1.Length);
                    GlobalCmnVar.DoSleep(GlobalConstVar.CWaitTimeBeforeRead01);
                    tmpfReadData1 = new byte[8];
                    // Fewer than 8 bytes leaves the result false with an empty value and no tip.
                    if (tmpfBritetoObj.ReadData(ref tmpfReadData1, 0, tmpfReadData1.Length) == 8)
                    {
                        tmpfDevReturnValue = GlobalCmnVar.Byte2Str_Char_1(tmpfReadData1, 0, tmpfReadData1.Length);
                        tmpfResult = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult;
        }



        /// <summary>
        /// Writes the machine code as gb2312 bytes rendered as space-separated hex pairs. Pairs of
        /// "00" are added for tmpfBritetoMachineCode_MaxLen minus the character count, so "AB" with
        /// MaxLen 4 gives "41 42 00 00". A string at or over MaxLen gets no padding and is sent
        /// whole. The text replaces "{0}" in the set-command template.
        /// </summary>
        public static bool SetBritetoMachineCode(
            string tmpfBritetoMachineCode_Str, int tmpfBritetoMachineCode_MaxLen
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1, bool tmpfToOpenPort)
        {
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfDoneIs1 = false;

            byte[] tmpvDevBytes1 = null;
            string tmpfAddZeroResult1 = "";
            int tmpvMaxLen = 0;

            int tmpfHexa2NumCmd1Len = 0;
            byte[] tmpfHexa2NumCmd1 = null;

            try
            {
                try
                {
                    if (tmpfToOpenPort && !tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    // Each byte becomes a two-digit hex pair, so the command length grows with the
                    // encoded byte count.
                    tmpvDevBytes1 = System.Text.Encoding.GetEncoding("gb2312").GetBytes(tmpfBritetoMachineCode_Str);
                    tmpfAddZeroResult1 = "";
                    for (int i = 0; i < tmpvDevBytes1.Length; i++)
                    {
                        tmpfAddZeroResult1 = tmpfAddZeroResult1 + " " + GlobalCmnVar.IntToHexStr(tmpvDevBytes1[i], 2);
                    }
                    tmpfAddZeroResult1 = tmpfAddZeroResult1.Trim();

                    // The padding count uses the string's character count, and the loop below runs
                    // only when that count is below MaxLen.
                    tmpvMaxLen = tmpfBritetoMachineCode_MaxLen - tmpfBritetoMachineCode_Str.Length;
                    if (tmpfBritetoMachineCode_Str.Length < tmpfBritetoMachineCode_MaxLen)
                    {
                        for (int i = 0; i < tmpvMaxLen; i++)
                        {
                            tmpfAddZeroResult1 += " " + "00";
                        }
                    }
                    tmpfAddZeroResult1 = tmpfAddZeroResult1.Trim();

                    // The hex pairs are inserted into the template's "{0}", and the whole string
                    // is then converted back to bytes.
                    string tmpvCmdStr2 = GlobalCmnVar.StringFullReplace(GlobalCommands.GetCommandHexStr_BritetoMachineCode_Set__01_ZZZSETMACH()
                        , "{0}", tmpfAddZeroResult1);
                    tmpfHexa2NumCmd1Len = GlobalCmnVar.GetHexadecimalStrNum(tmpvCmdStr2);
                    tmpfHexa2NumCmd1 = GlobalCmnVar.HexadecimalStr2Bytes(tmpvCmdStr2, tmpfHexa2NumCmd1Len);

                    tmpfBritetoObj.WriteData(tmpfHexa2NumCmd1, tmpfHexa2NumCmd1.Length);
                    // Success means the write returned without throwing. WriteData's bool is not
                    // checked and no reply is read.
                    tmpfDoneIs1 = true;
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfDoneIs1;
        }
        #endregion
        #region 序列号
        /// <summary>
        /// Same as GetBritetoMachineCode, but with the serial-number command. It also accepts only
        /// exactly 8 bytes.
        /// </summary>
        public static bool GetBritetoSn(ref string tmpfDevReturnValue
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1, bool tmpfToOpenPort)
        {
            // Clears both outputs before the null check, so a null printer returns false with ""
            // in each.
            tmpfDevReturnValue = "";
            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;
            bool tmpfClosePortIs = false;
            string tmpfMsg1 = "";
            bool tmpfIsProcessExceptionMsg = false;
            bool tmpfResult = false;
            int tmpfHexa2NumCmd1Len = 0;
            byte[] tmpfHexa2NumCmd1 = null;
            byte[] tmpfReadData1 = null;

            try
            {
                try
                {
                    if (tmpfToOpenPort && !tmpfOpenPortIs)
                    {
                        tmpfClosePortIs = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    string tmpvCmdStr2 = GlobalCommands.GetCommandHexStr_BritetoSn_Get__01_P1_A();
                    tmpfHexa2NumCmd1Len = GlobalCmnVar.GetHexadecimalStrNum(tmpvCmdStr2);
                    tmpfHexa2NumCmd1 = GlobalCmnVar.HexadecimalStr2Bytes(tmpvCmdStr2, tmpfHexa2NumCmd1Len);
                    tmpfBritetoObj.WriteData(tmpfHexa2NumCmd1, tmpfHexa2NumCmd1.Length);
                    GlobalCmnVar.DoSleep(GlobalConstVar.CWaitTimeBeforeRead01);
                    tmpfReadData1 = new byte[8];
                    // A reply of fewer than 8 bytes leaves the value "" and the result false.
                    if (tmpfBritetoObj.ReadData(ref tmpfReadData1, 0, tmpfReadData1.Length) == 8)
                    {
                        tmpfDevReturnValue = GlobalCmnVar.Byte2Str_Char_1(tmpfReadData1, 0, tmpfReadData1.Length);
                        tmpfResult = true;
                    }
                }
                finally
                {
                    if (tmpfClosePortIs)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfEct)
            {
                GlobalCmnVar.TempLog(tmpfEct.Message);
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(M_ProcessExceptionMsgParaObj, tmpfEct, ref tmpfMsg1, ref tmpfIsProcessExceptionMsg);
                if (!tmpfIsProcessExceptionMsg)
                {
                    tmpfTip1 = tmpfMsg1;
                }
            }
            return tmpfResult;
        }
        #endregion
        #endregion
        #region 与打印机之间通讯的协议
        #region CmdHex12Hex62




        /// <summary>
        /// Adds bytes 0 through 253 as unsigned values, so the array needs at least 254 elements.
        /// The largest possible sum, 254*255 = 64770, fits in two bytes; the block stores it low
        /// byte at 254 and high byte at 255, so a sum of 1000 is stored as 232 and 3.
        /// </summary>
        public static int CreateCKSum_CmdHex12Hex62(byte[] tmpf_dataReceived)
        {
            int tmpfResult = 0;
            for (int i = 0; i < 254; i++)
            {
                tmpfResult += tmpf_dataReceived[i];
            }
            return tmpfResult;
        }


        /// <summary>
        /// Reads the 256-byte settings block. It sends command bytes 18, 98, waits 1000 on TCP/IP
        /// or 200 otherwise, reads, tops up a short read once, and then checks the first byte and
        /// the checksum. tmpf_DataOkIsY is true only when both checks pass; tmpf_ToDoCloseFrom is
        /// true when either check fails, not on a failed connect. The port is closed on each return
        /// after the write, and tmpf_dataReceived must hold at least 256 bytes.
        /// </summary>
        public static void GetDataFromDev_CmdHex12Hex62(BasePrinter tmpfBritetoObj, ref byte[] tmpf_dataReceived, ref string tmpf_DlgMsg, ref bool tmpf_DataOkIsY, ref bool tmpf_ToDoCloseFrom)
        {
            tmpf_DlgMsg = "";
            tmpf_DataOkIsY = false;
            tmpf_ToDoCloseFrom = false;

            byte[] tmpvCmdStr1 = new byte[2];
            tmpvCmdStr1[0] = 18;
            tmpvCmdStr1[1] = 98;

            // A failed open is detected by checking IsPortOpen afterwards, and it returns
            // connectFailure with nothing written.
            tmpfBritetoObj.OpenPort(true);
            if (!tmpfBritetoObj.IsPortOpen)
            {
                tmpf_DlgMsg = GlobalLang_ResourceMine.connectFailure;
                return;
            }
            tmpfBritetoObj.WriteData(tmpvCmdStr1, tmpvCmdStr1.Length);

            int tmpvReceivedLen;
            int i;

            // TCP/IP gets a longer wait before the read than the other port types.
            if (tmpfBritetoObj.PortType == "TCPIP")
            {
                Thread.Sleep(1000);
            }
            else
            {
                Thread.Sleep(200);
            }
            
            // The first read fills the caller's array from index 0, and its count decides whether
            // a second read is needed.
            tmpvReceivedLen = tmpfBritetoObj.ReadData(ref tmpf_dataReceived);

            // A short first read is recognised by both checksum bytes still being 0 while the
            // count is not 256. One more read after a wait of 100 is appended after what has
            // arrived: for example, 200 bytes first, then 56 bytes into positions 200 to 255.
            if (tmpf_dataReceived[254] == 0
                && tmpf_dataReceived[255] == 0
                && tmpvReceivedLen != 256)
            {
                Thread.Sleep(100);
                byte[] tmpvReadOnceData = new byte[256];
                int tmpvLenTmp1 = tmpfBritetoObj.ReadData(ref tmpvReadOnceData);
                for (int j = 0; j < tmpvLenTmp1; j++)
                {
                    tmpf_dataReceived[tmpvReceivedLen + j] = tmpvReadOnceData[j];
                }
            }

            // The checksum covers bytes 0 to 253 only, leaving out the two bytes that store it.
            i = GlobalDevBriteto.CreateCKSum_CmdHex12Hex62(tmpf_dataReceived);

            // Byte 0 must be 120; otherwise the block is rejected with ReadDataNotSucess before
            // the checksum is looked at.
            if (tmpf_dataReceived[0] != 120)
            {
                tmpf_DlgMsg = GlobalLang_ResourceMine.ReadDataNotSucess;
                tmpfBritetoObj.ClosePort();
                tmpf_ToDoCloseFrom = true;
                return;
            }

            // The low byte of the sum must be at 254 and the high byte at 255. With a sum of 1000,
            // those bytes must be 232 and 3.
            if ((tmpf_dataReceived[254] != (byte)(i % 256))
                || (tmpf_dataReceived[255] != (byte)(i / 256))
            )
            {
                tmpf_DlgMsg = GlobalLang_ResourceMine.CheckCodeMismatched;
                tmpfBritetoObj.ClosePort();
                tmpf_ToDoCloseFrom = true;
                return;
            }

            // Success is reported only after both checks pass, and the port is closed on this path
            // too.
            tmpf_DataOkIsY = true;
            tmpfBritetoObj.ClosePort();
        }

        /// <summary>
        /// Copies fields out of a received block using the offsets held in tmpf_DevData. Names
        /// decoded with Encoding.Default keep trailing zero bytes as '\0' characters, so a 5-byte
        /// name gives a 16-character string. Two-byte fields are stored low byte first.
        /// tmpf_IsProgramType does not change the outcome, because both of its branches set
        /// tmpfIsOK.
        /// </summary>
        public static void DataReceivedToVar_CmdHex12Hex62(BasePrinter tmpfBritetoObj, byte[] tmpf_dataReceived, ref DevData tmpf_DevData,
            bool tmpf_IsProgramType, int tmpf_InternatCharSet_HighIdx)
        {
            bool tmpfIsOK = false;

            byte[] tmpfBLName = new byte[16];
            byte[] tmpfBLPwd;
            for (int i = 0; i < 16; i++)
            {
                // Exactly 16 bytes are copied from M_Pos_BtName, whatever the name's real length.
                tmpfBLName[i] = tmpf_dataReceived[tmpf_DevData.M_Pos_BtName + i];
            }

            // The padding zeros become characters in BtName, so comparisons with a trimmed name
            // need the '\0' characters removed first.
            tmpf_DevData.BtName = System.Text.Encoding.Default.GetString(tmpfBLName);

            tmpfBLPwd = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                tmpfBLPwd[i] = tmpf_dataReceived[tmpf_DevData.M_Pos_BtPwd + i];
            }
            tmpf_DevData.BtPwd = System.Text.Encoding.Default.GetString(tmpfBLPwd);

            if (tmpf_dataReceived[tmpf_DevData.M_Pos_BtSimplePairing] == 1)
            {
                tmpf_DevData.BtSimplePairing = true;
            }
            else
            {
                tmpf_DevData.BtSimplePairing = false;
            }

            // The code page byte is passed as decimal text, such as "3", to the printer's
            // GetCodeTableIndex with an empty first argument.
            tmpf_DevData.Codepage = tmpfBritetoObj.GetCodeTableIndex(""
                , tmpf_dataReceived[tmpf_DevData.M_Pos_Codepage].ToString());

            // Values above tmpf_InternatCharSet_HighIdx fall back to "0". With HighIdx 15, a
            // stored 20 reads as "0" and a stored 15 reads as "15".
            if (tmpf_dataReceived[tmpf_DevData.M_Pos_InternatCharSet] <= tmpf_InternatCharSet_HighIdx)
            {
                tmpf_DevData.InternatCharSet = tmpf_dataReceived[tmpf_DevData.M_Pos_InternatCharSet].ToString();
            }
            else
            {
                tmpf_DevData.InternatCharSet = 0.ToString();
            }

            tmpf_DevData.StandBy = tmpf_dataReceived[tmpf_DevData.M_Pos_StandBy].ToString();
            // Low byte first: bytes 44 then 1 give 1*256+44 = 300.
            tmpf_DevData.ShutdownTime = (tmpf_dataReceived[tmpf_DevData.M_Pos_ShutdownTime + 1] * 256 + tmpf_dataReceived[tmpf_DevData.M_Pos_ShutdownTime]).ToString();
            tmpf_DevData.PrintDensity = tmpf_dataReceived[tmpf_DevData.M_Pos_PrintDensity].ToString();
            // Both branches set tmpfIsOK true, so ProgramType is read whatever tmpf_IsProgramType
            // says.
            if (tmpf_IsProgramType)
            {
                tmpfIsOK = true;
            }
            else
            {
                tmpfIsOK = true;
            }
            if (tmpfIsOK)
            {
                tmpf_DevData.ProgramType = tmpf_dataReceived[tmpf_DevData.M_Pos_ProgramType].ToString();
            }

            tmpf_DevData.FeedPaperAfterLid = tmpf_dataReceived[tmpf_DevData.M_Pos_FeedPaperAfterLid].ToString();
            // The same low-byte-first order: bytes 16 then 0 give 16.
            tmpf_DevData.FeedAfterLocation = (tmpf_dataReceived[tmpf_DevData.M_Pos_FeedAfterLocation] + tmpf_dataReceived[tmpf_DevData.M_Pos_FeedAfterLocation + 1] * 256).ToString();
            tmpf_DevData.FirstPageFeed = (tmpf_dataReceived[tmpf_DevData.M_Pos_FirstPageFeed] + tmpf_dataReceived[tmpf_DevData.M_Pos_FirstPageFeed + 1] * 256).ToString();
            tmpf_DevData.PaperType = tmpf_dataReceived[tmpf_DevData.M_Pos_PaperType].ToString();
            tmpf_DevData.Photoelectric = tmpf_dataReceived[tmpf_DevData.M_Pos_Photoelectric].ToString();
        }


        /// <summary>
        /// Refreshes the checksum in bytes 254 and 255 of the caller's array, then sends command
        /// bytes 18, 99 and, after a wait of 50, the whole block. A false WriteData stops with
        /// SettingsFailure. The port is opened if closed and closed in finally whenever it is open,
        /// even if the caller had opened it. Exceptions propagate after the close.
        /// </summary>
        public static void SetDataToDev_CmdHex12Hex63(BasePrinter tmpfBritetoObj, ref byte[] tmpf_dataReceived, ref string tmpf_DlgMsg)
        {
            tmpf_DlgMsg = "";

            try
            {
                byte[] tmpfWriteCmd = new byte[2];

                tmpfWriteCmd[0] = 18;
                tmpfWriteCmd[1] = 99;

                // The checksum is recomputed here, so callers that edit fields through the
                // VarToDataReceived methods need not update it themselves.
                int tmpfTempCheckSum = GlobalDevBriteto.CreateCKSum_CmdHex12Hex62(tmpf_dataReceived);
                tmpf_dataReceived[254] = (byte)(tmpfTempCheckSum % 256);
                tmpf_dataReceived[255] = (byte)(tmpfTempCheckSum / 256);

                if (!tmpfBritetoObj.IsPortOpen)
                {
                    tmpfBritetoObj.OpenPort();
                }
                // Each write's bool result is checked. A failed command write skips the block
                // write, and finally still closes the port.
                if (!(tmpfBritetoObj.WriteData(tmpfWriteCmd, tmpfWriteCmd.Length)))
                {
                    tmpf_DlgMsg = GlobalLang_ResourceMine.SettingsFailure;
                    return;
                }
                Thread.Sleep(50);
                if (!(tmpfBritetoObj.WriteData(tmpf_dataReceived, tmpf_dataReceived.Length)))
                {
                    tmpf_DlgMsg = GlobalLang_ResourceMine.SettingsFailure;
                    return;
                }

                tmpf_DlgMsg = GlobalLang_ResourceMine.SettingsSuccess;
            }
            finally
            {
                // Closes unconditionally when open, so callers that rely on an open port
                // afterwards must open it again.
                if (tmpfBritetoObj.IsPortOpen) { tmpfBritetoObj.ClosePort(); }
            }
        }


        /// <summary>
        /// Writes at most 16 bytes of the Encoding.Default form of the name at M_Pos_BtName and
        /// zero-fills the rest. A 3-byte name fills 3 positions and zeroes 13. A 20-byte name is
        /// cut to its first 16 bytes, which can split a multi-byte character. tmpf_IsProgramType is
        /// not read.
        /// </summary>
        public static void VarToDataReceived_BtName_CmdHex12Hex63(ref byte[] tmpf_dataReceived, ref DevData tmpf_DevData,
            bool tmpf_IsProgramType,
            string tmpfBtName
            )
        {
            byte[] tmpfBLName = System.Text.Encoding.Default.GetBytes(tmpfBtName);
            for (int i = 0; i < 16; i++)
            {
                if (i < tmpfBLName.Length)
                {
                    tmpf_dataReceived[tmpf_DevData.M_Pos_BtName + i] = tmpfBLName[i];
                }
                else
                {
                    tmpf_dataReceived[tmpf_DevData.M_Pos_BtName + i] = 0;
                }
            }
        }

        /// <summary>
        /// Writes the password bytes into 6 positions from M_Pos_BtPwd, zero-filling after the
        /// password and cutting it after 6 bytes: "1234" fills 4 positions and zeroes 2.
        /// </summary>
        public static void VarToDataReceived_BtPwd_CmdHex12Hex63(ref byte[] tmpf_dataReceived, ref DevData tmpf_DevData,
            bool tmpf_IsProgramType,
            string tmpfBtPwd
            )
        {
            byte[] tmpfBLPwd = System.Text.Encoding.Default.GetBytes(tmpfBtPwd);
            for (int i = 0; i < 6; i++)
            {
                if (i < tmpfBLPwd.Length)
                {
                    tmpf_dataReceived[tmpf_DevData.M_Pos_BtPwd + i] = tmpfBLPwd[i];
                }
                else
                {
                    tmpf_dataReceived[tmpf_DevData.M_Pos_BtPwd + i] = 0;
                }
            }
        }

        /// <summary>
        /// Stores 1 for true and 0 for false at M_Pos_BtSimplePairing. DataReceivedToVar reads that
        /// byte back as true only when it equals 1.
        /// </summary>
        public static void VarToDataReceived_BtSimplePairing_CmdHex12Hex63(ref byte[] tmpf_dataReceived, ref DevData tmpf_DevData,
            bool tmpf_IsProgramType,
            bool tmpfBtSimplePairing
            )
        {
            byte tmpfBtSimplePairing2 = 0;
            if (tmpfBtSimplePairing == true)
            {
                tmpfBtSimplePairing2 = 1;
            }
            else
            {
                tmpfBtSimplePairing2 = 0;
            }
            tmpf_dataReceived[tmpf_DevData.M_Pos_BtSimplePairing] = tmpfBtSimplePairing2;
        }
        #endregion
        #endregion
        #endregion
        #region 查询值
        #region 读取协议类型
        #region 获取当前是什么协议类型
        ///<summary>
        ///获取当前是什么协议类型
        ///</summary>
        ///<returns></returns>
        public static bool GetSetOfProtocolType(ref string tmpfProtocolType)
        {
            // Fills tmpfProtocolType from QueryProtocol. When the device permissions allow a
            // direct query, it replaces that with a numeric-key or string-key reading and records
            // the protocol state and type on GlobalCmnDalnerixVar.CurrBriteto. Returns true on
            // every path that does not throw, and exceptions from either query propagate. The
            // decision to open the port is made once here, before any query.
            bool tmpvToOpenPort = !MY_PriObj.IsPortOpen;

            // QueryProtocol runs on the port as found, and its result stays as the output when the
            // permissions skip the direct query.
            tmpfProtocolType = MY_PriObj.QueryProtocol().ToString();

            // Only the permission that asks for a query from the device goes further; any other
            // setting keeps the QueryProtocol result and changes no permission field.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_QueryProtocolType == GlobalConstVar.CV_Permission_Set_QueryProtocolType_02_ByQryFormDevIsY)
            {
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType01_NumKey)
                {
                    // A failed numeric read leaves tmpfProtocolType "", because
                    // GetSetOfProtocolType_IntKey clears it first, and leaves the permission
                    // fields unchanged.
                    if (GetSetOfProtocolType_IntKey(
                        MY_PriObj, MY_BritetoGDS, MY_BritetoCmdKey
                        , tmpvToOpenPort, ref tmpfProtocolType))
                    {
                        GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolStateType = GlobalConstVar.CV_Permission_Set_ProtocolStateType_01_GetIsY;

                        // With value type 01, "1" maps to CV_Protocol_03_Cpcl and anything else to
                        // CV_Protocol_04_Zpl. With value type 02, "0" maps to CV_Protocol_03_Cpcl
                        // and anything else to CV_Protocol_00_Esc. Other value types set only the
                        // state.
                        if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolValueType == GlobalConstVar.CV_ProtocolValueType_01)
                        {
                            if (tmpfProtocolType == "1")
                            {
                                GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolType = GlobalConstVar.CV_Protocol_03_Cpcl;
                            }
                            else
                            {
                                GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolType = GlobalConstVar.CV_Protocol_04_Zpl;
                            }
                        }
                        else if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolValueType == GlobalConstVar.CV_ProtocolValueType_02)
                        {
                            // Under value type 02, "0" means CPCL here, while under value type 01
                            // it means ZPL; the same byte is read differently by value type.
                            if (tmpfProtocolType == "0")
                            {
                                GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolType = GlobalConstVar.CV_Protocol_03_Cpcl;
                            }
                            else
                            {
                                GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolType = GlobalConstVar.CV_Protocol_00_Esc;
                            }
                        }

                    }
                }
                else if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType02_StrKey)
                {
                    // On a failed or unrecognised string read, the permission fields are left
                    // unchanged.
                    if (GetSetOfProtocolType_StrKey(
                        MY_PriObj, MY_BritetoGDS, MY_BritetoCmdKey
                        , tmpvToOpenPort, ref tmpfProtocolType))
                    {
                        GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolStateType = GlobalConstVar.CV_Permission_Set_ProtocolStateType_01_GetIsY;

                        // TSC and TSPL both map to TSPL. Any other string maps to Unknown.
                        if (tmpfProtocolType == GlobalConstVar.CProtocolStr_Tsc || tmpfProtocolType == GlobalConstVar.CProtocolStr_Tspl)
                        {
                            // The protocol strings are compared exactly and are case-sensitive.
                            GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolType = GlobalConstVar.CV_Protocol_01_Tspl;
                        }
                        else if (tmpfProtocolType == GlobalConstVar.CProtocolStr_Zpl)
                        {
                            GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolType = GlobalConstVar.CV_Protocol_04_Zpl;
                        }
                        else if (tmpfProtocolType == GlobalConstVar.CProtocolStr_Epl)
                        {
                            GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolType = GlobalConstVar.CV_Protocol_05_Epl;
                        }
                        else if (tmpfProtocolType == GlobalConstVar.CProtocolStr_Cpcl)
                        {
                            GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolType = GlobalConstVar.CV_Protocol_03_Cpcl;
                        }
                        else if (tmpfProtocolType == GlobalConstVar.CProtocolStr_Esc)
                        {
                            GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolType = GlobalConstVar.CV_Protocol_00_Esc;
                        }
                        else
                        {
                            GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolType = GlobalConstVar.CV_Protocol_99_Unknown;
                        }

                    }
                }
            }

            return true;
        }
        /// <summary>
        /// Builds the 8-bit getval command for CV_IK_PARA_protocol in the current area, writes it,
        /// waits CWaitTimeBeforeRead02 and reads one byte, which is returned as decimal text: a
        /// reply byte of 1 gives "1". The port is opened and closed only when tmpfToOpenPort is
        /// true, and there is no catch.
        /// </summary>
        public static bool GetSetOfProtocolType_IntKey(BasePrinter tmpfPriObj, PrinterGDS tmpfBritetoGDS, Command_Key tmpfBritetoCmdKey
            , bool tmpfToOpenPort, ref string tmpfProtocolType)
        {
            bool tmpfResult = false;
            bool tmpfClosePortIs = false;
            // DevData supplies the one-byte read buffer once InitTempData has prepared it.
            DevData tmpvDevData1 = new DevData();
            tmpvDevData1.InitTempData();
            int tmpvTempByteLen = 0;
            byte[] tmpvTempByte = null;

            tmpfProtocolType = "";
            try
            {
                if (tmpfToOpenPort)
                {
                    tmpfPriObj.OpenPort();
                    tmpfClosePortIs = true;
                }

                // GetTheArea narrows the shared Area, so the command carries its low 8 bits.
                string tmpvCmdStr2 = GetCommandHexStrOfIK_GetVal_Byte(GetTheArea(), GlobalConstKeyIVar.CV_IK_PARA_protocol);
                tmpvTempByteLen = GlobalCmnVar.GetHexadecimalStrNum(tmpvCmdStr2);
                tmpvTempByte = GlobalCmnVar.HexadecimalStr2Bytes(tmpvCmdStr2, tmpvTempByteLen);
                tmpfPriObj.WriteData(tmpvTempByte, 0, tmpvTempByte.Length);

                Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead02);
                // Any count above 0 is accepted, and only the first byte is used.
                tmpvDevData1.Temp_ReadReturnByteNum = tmpfPriObj.ReadData(ref tmpvDevData1.Temp_AryByteOne01, 0, 1);
                if (tmpvDevData1.Temp_ReadReturnByteNum > 0)
                {
                    tmpfProtocolType = tmpvDevData1.Temp_AryByteOne01[0].ToString();
                    tmpfResult = true;
                }
            }
            finally
            {
                if (tmpfClosePortIs)
                {
                    tmpfPriObj.ClosePort();
                }
            }
            return tmpfResult;
        }


        /// <summary>
        /// Sends the PARA_ppl getval command text, reads up to 10 bytes with 0 as the end byte, and
        /// returns true only when the text equals one of the five known protocol strings.
        /// tmpfProtocolType is assigned only on a match.
        /// </summary>
        public static bool GetSetOfProtocolType_StrKey(BasePrinter tmpfPriObj, PrinterGDS tmpfBritetoGDS, Command_Key tmpfBritetoCmdKey
            , bool tmpfToOpenPort, ref string tmpfProtocolType)
        {
            bool tmpfResult = false;
            bool tmpfClosePortIs = false;

            try
            {
                if (tmpfToOpenPort)
                {
                    tmpfPriObj.OpenPort();
                    tmpfClosePortIs = true;
                }
                // The command text is built from PrinterGDS's begin marker, "getval ", the key
                // name and its end marker.
                String tmpfStr = PrinterGDS.Begin_CMD + "getval " + PrinterGDS.PARA_ppl + PrinterGDS.CMD_End;
                // The byte count is the string length, which equals the ASCII byte count because
                // ASCII encodes one byte per character.
                tmpfPriObj.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(tmpfStr), 0, tmpfStr.Length);

                byte[] buf = new byte[10];
                // A reply longer than 10 bytes is cut at the buffer size, so a longer protocol
                // string would not match any constant.
                int dwSize = tmpfPriObj.ReadDataUtilEOF(buf, 0, (byte)0, buf.Length);
                // Drops the closing 00 when it was read. A reply that matches no known protocol
                // string, or no reply, leaves the output empty.
                string tmvResult = System.Text.Encoding.Default.GetString(buf, 0, (dwSize > 0 && buf[dwSize - 1] == 0 ? (dwSize - 1) : dwSize));
                if (tmvResult == GlobalConstVar.CProtocolStr_Tsc || tmvResult == GlobalConstVar.CProtocolStr_Tspl)
                {
                    tmpfProtocolType = tmvResult;
                    tmpfResult = true;
                }
                else if (tmvResult == GlobalConstVar.CProtocolStr_Zpl)
                {
                    tmpfProtocolType = tmvResult;
                    tmpfResult = true;
                }
                else if (tmvResult == GlobalConstVar.CProtocolStr_Epl)
                {
                    tmpfProtocolType = tmvResult;
                    tmpfResult = true;
                }
                else if (tmvResult == GlobalConstVar.CProtocolStr_Cpcl)
                {
                    tmpfProtocolType = tmvResult;
                    tmpfResult = true;
                }
                else if (tmvResult == GlobalConstVar.CProtocolStr_Esc)
                {
                    tmpfProtocolType = tmvResult;
                    tmpfResult = true;
                }
            }
            finally
            {
                if (tmpfClosePortIs)
                {
                    tmpfPriObj.ClosePort();
                }
            }
            return tmpfResult;
        }
        #endregion
        #endregion

        #region IK 命令
        /// <summary>
        /// 生成读取指定IKey字节值的命令十六进制串.
        /// </summary>
        /// <param name="tmpfArea"></param>
        /// <param name="tmpfIkey"></param>
        /// <returns></returns>
        public static string GetCommandHexStrOfIK_GetVal_Byte(byte tmpfArea, short tmpfIkey)
        {
            // Fills the get-byte command template for one numeric key. Byte 15 takes the area,
            // bytes 16 and 17 take the key low byte first, and byte 18 is set to 1. For area 1 and
            // key 0x0102, bytes 15 to 18 become 1, 2, 1, 1. The template must encode to at least
            // 19 bytes.
            string tmpvCmdStr1 = GlobalCommands.GetCommandStr_IK_GetVal_Byte();
            // gb2312 keeps single-byte characters as single bytes, so the template's positions 15
            // to 18 match its character positions when those characters are ASCII.
            byte[] tmpvIKARRAY3 = Encoding.GetEncoding("gb2312").GetBytes(tmpvCmdStr1);
            // Positions are overwritten in the encoded bytes, not in the string, so the result is
            // returned as hex text built from the bytes.
            tmpvIKARRAY3[15] = tmpfArea;
            tmpvIKARRAY3[16] = (byte)(tmpfIkey & 0XFF);
            tmpvIKARRAY3[17] = (byte)((tmpfIkey & 0XFF00) >> 8);
            tmpvIKARRAY3[18] = 1;

            return GlobalCmnVar.Bytes2HexadecimalStr(tmpvIKARRAY3);
        }
        #endregion
        #endregion


        /// <summary>
        /// 写设备
        /// </summary>
        /// <param name="tmpfPByte1"></param>
        /// <returns></returns>
        public static bool MyWriteData(byte[] tmpfPByte1,
            int tmpfPByteLen1)
        {
            // Writes the whole array from offset 0. tmpfPByteLen1 does not enter the call, so the
            // marshalled array's length decides how much is sent.
            return MY_PriObj.WriteData(tmpfPByte1, 0, tmpfPByte1.Length);
        }
        #region iowrite/iowritedata/ioread/ioreaddata/ioisportopen/ioopenport/ioclosepor
        /// <summary>
        /// Kept in a static field because native code holds only the function pointer. A delegate
        /// referenced nowhere in managed code can be garbage-collected, after which a callback
        /// through that pointer fails; the field keeps it alive for the life of the process.
        /// </summary>
        public static TCBFunWriteData CBFunWriteData = null;//定义回调为static 解决回调过多内存问题
        /// <summary>
        /// SizeParamIndex = 1 tells the marshaller to take the array length from tmpfPByteLen1 when
        /// native code calls in.
        /// </summary>
        public delegate bool TCBFunWriteData(
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] tmpfPByte1,
            int tmpfPByteLen1);

        /// <summary>
        /// Same lifetime rule as CBFunWriteData: the field keeps the read delegate alive while
        /// native code holds its pointer.
        /// </summary>
        public static TCBFunReadData CBFunReadData = null;//定义回调为static 解决回调过多内存问题
        /// <summary>
        /// In and Out make bytes the managed reader places in the buffer copy back to the native
        /// buffer, whose size comes from tmpfPIn_ExpectLen.
        /// </summary>
        public delegate bool TCBFunReadData(
            [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] tmpfPOut_RecvBuf,
            int tmpfPIn_ExpectLen, ref int tmpfPOut_ActualLen
            );

        /// <summary>
        /// Keeps the offset-based read delegate alive for as long as its pointer is registered.
        /// </summary>
        public static TCBFunReadBuf CBFunReadBuf = null;//定义回调为static 解决回调过多内存问题
        /// <summary>
        /// The array size comes from parameter index 2, tmpfPIn_ExpectLen, not from the offset.
        /// </summary>
        public delegate bool TCBFunReadBuf(
            [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] tmpfPOut_RecvBuf,
            int tmpfPIn_Offset, int tmpfPIn_ExpectLen, ref int tmpfPOut_ActualLen,
            int tmpfPIn_RetryTimes, int tmpfPIn_SleepMilliseconds
            );

        /// <summary>
        /// Keeps the port-state delegates alive, like the read and write ones above.
        /// </summary>
        public static TCBFunIsPortOpen CBFunIsPortOpen = null;//定义回调为static 解决回调过多内存问题
        public delegate bool TCBFunIsPortOpen();

        public static TCBFunOpenPort CBFunOpenPort = null;//定义回调为static 解决回调过多内存问题
        public delegate bool TCBFunOpenPort(ref int tmpfPOut_State1
            );

        public static TCBFunClosePort CBFunClosePort = null;//定义回调为static 解决回调过多内存问题
        public delegate bool TCBFunClosePort(ref int tmpfPOut_State1
            );

        /// <summary>
        /// Each delegate is stored in its field before its pointer is handed over, so it is
        /// referenced before native code can call it. Calling DoRegIo again replaces the delegates
        /// and registers new pointers.
        /// </summary>
        public static void DoRegIo()
        {
            // A method group converted to the delegate type. Assigning it to the static field is
            // what keeps this instance reachable.
            CBFunWriteData = MyWriteData;
            GlobalCmdsVar.Cmds_RegIoWriteData(Marshal.GetFunctionPointerForDelegate(CBFunWriteData));

            CBFunReadData = MyReadData;
            GlobalCmdsVar.Cmds_RegIoReadData(Marshal.GetFunctionPointerForDelegate(CBFunReadData));


            CBFunReadBuf = MyReadBuf;
            GlobalCmdsVar.Cmds_RegIoReadBuf(Marshal.GetFunctionPointerForDelegate(CBFunReadBuf));

            CBFunIsPortOpen = MyIsPortOpen;
            GlobalCmdsVar.Cmds_RegIoIsPortOpen(Marshal.GetFunctionPointerForDelegate(CBFunIsPortOpen));

            CBFunOpenPort = MyOpenPort;
            GlobalCmdsVar.Cmds_RegIoOpenPort(Marshal.GetFunctionPointerForDelegate(CBFunOpenPort));

            CBFunClosePort = MyClosePort;
            GlobalCmdsVar.Cmds_RegIoClosePort(Marshal.GetFunctionPointerForDelegate(CBFunClosePort));
        }


        /// <summary>
        /// Reads up to tmpfPIn_ExpectLen bytes from MY_PriObj into the start of the buffer and
        /// reports the count through tmpfPOut_ActualLen. It returns true whatever the count, so
        /// callers judge success by the length.
        /// </summary>
        public static bool MyReadData(
            byte[] tmpfPOut_RecvBuf,
            int tmpfPIn_ExpectLen, ref int tmpfPOut_ActualLen
            )
        {
            bool r = false;
            r = false;
            // r is passed as the fourth argument with the value false.
            tmpfPOut_ActualLen = MY_PriObj.ReadData(tmpfPOut_RecvBuf, 0, tmpfPIn_ExpectLen, r);
            return true;
        }

        /// <summary>
        /// Reads into the buffer at tmpfPIn_Offset and returns true whatever the count. The
        /// retry-count and sleep arguments do not enter the read.
        /// </summary>
        public static bool MyReadBuf(
            byte[] tmpfPOut_RecvBuf,
            int tmpfPIn_Offset, int tmpfPIn_ExpectLen, ref int tmpfPOut_ActualLen,
            int tmpfPIn_RetryTimes, int tmpfPIn_SleepMilliseconds
            )
        {
            // A null MY_PriObj throws here, inside a callback invoked by native code.
            tmpfPOut_ActualLen = MY_PriObj.ReadData(ref tmpfPOut_RecvBuf, tmpfPIn_Offset, tmpfPIn_ExpectLen);
            return true;
        }

        /// <summary>
        /// Reports the shared printer's port state directly, with no caching.
        /// </summary>
        public static bool MyIsPortOpen()
        {
            return GlobalDevBriteto.MY_PriObj.IsPortOpen;
        }


        /// <summary>
        /// After calling OpenPort it reports Succ even if the port did not open; the return value,
        /// taken from IsPortOpen, is what shows success. An already open port gives OriginalIsOk
        /// and true.
        /// </summary>
        public static bool MyOpenPort(ref int tmpfPOut_State1
            )
        {
            bool tmpfResult = false;
            tmpfPOut_State1 = GlobalConstVar.CV_PortOpenState_00_Unknown;
            if (!MY_PriObj.IsPortOpen)
            {
                MY_PriObj.OpenPort();
                tmpfResult = MY_PriObj.IsPortOpen;
                tmpfPOut_State1 = GlobalConstVar.CV_PortOpenState_01_Succ;
            }
            else
            {
                // An already open port counts as success, so the command layer can ask for an open
                // without knowing the current state.
                tmpfResult = MY_PriObj.IsPortOpen;//已打开，还是OK的
                tmpfPOut_State1 = GlobalConstVar.CV_PortOpenState_03_OriginalIsOk;
            }
            return tmpfResult;
        }

        /// <summary>
        /// Calls ClosePort whether or not the port was open and returns true. The state separates a
        /// real close (Succ) from a port that was already closed (OriginalIsOk).
        /// </summary>
        public static bool MyClosePort(ref int tmpfPOut_State1
            )
        {
            bool tmpfResult = false;
            tmpfPOut_State1 = GlobalConstVar.CV_PortCloseState_00_Unknown;

            bool tmpfOpenPortIs = MY_PriObj.IsPortOpen;
            // The open state is captured before closing, because after ClosePort it can no longer
            // tell the two cases apart.
            MY_PriObj.ClosePort();
            tmpfResult = true;

            if (tmpfOpenPortIs)
            {
                tmpfPOut_State1 = GlobalConstVar.CV_PortCloseState_01_Succ;
            }
            else
            {
                tmpfPOut_State1 = GlobalConstVar.CV_PortCloseState_03_OriginalIsOk;
            }
            return tmpfResult;
        }
        #endregion
        #region 其他
        /// <summary>
        /// Counts both plain success and success that needs a restart as success. Fail, or any
        /// other state, gives false.
        /// </summary>
        public static bool CheckSetKeyResStateSucc(int tmpfSKRState)
        {
            bool tmpfResult = false;

            if (tmpfSKRState == GlobalConstVar.CSKRState_Succ
                || tmpfSKRState == GlobalConstVar.CSKRState_NeedRestart)
            {
                tmpfResult = true;
            }

            return tmpfResult;
        }

        /// <summary>
        /// 设置返回.
        /// </summary>
        public static void ShowDevSetOkTip()
        {
            // The message depends on OemTC.Dev_SetOkTipType. A type that matches none of the three
            // known values gets the plain SettingsSuccess text, the same as SuccNow.
            if (GlobalCmnDalnerixVar.OemTC.Dev_SetOkTipType == GlobalConstVar.DevSetOkTipType_SuccNow)
            {
                GlobalCmnVar.ShowDefMsg(GlobalLang_ResourceMine.SettingsSuccess);
            }
            else if (
                GlobalCmnDalnerixVar.OemTC.Dev_SetOkTipType == GlobalConstVar.DevSetOkTipType_SuccWaitRestart
                )
            {
                GlobalCmnVar.ShowDefMsg(GlobalLang_ResourceMine.SetOKRestaring);
            }
            else if (GlobalCmnDalnerixVar.OemTC.Dev_SetOkTipType == GlobalConstVar.DevSetOkTipType_SuccNeedRestart)
            {
                GlobalCmnVar.ShowDefMsg(GlobalLang_ResourceMine.SavingSettingOK);
            }
            else
            {
                GlobalCmnVar.ShowDefMsg(GlobalLang_ResourceMine.SettingsSuccess);
            }
        }


        /// <summary>
        /// Reads PARA_wifi_version through the string-key helper. The port is opened only when
        /// tmpfToOpenPort is true and it was closed, and it is closed afterwards only under those
        /// same conditions. There is no catch, so exceptions reach the caller after the finally
        /// block. tmpfBritetoObj and tmpfBritetoGdsObj must not be null.
        /// </summary>
        public static string GetWifiProgramVer(ref bool tmpfResSuccIsY, bool tmpfToOpenPort
            , BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj)
        {
            string tmpfResult = "";
            bool tmpfOpenPortIs = tmpfBritetoObj.IsPortOpen;

            try
            {
                if (tmpfToOpenPort)
                {
                    if (!tmpfBritetoObj.IsPortOpen)
                    {
                        tmpfBritetoObj.OpenPort();
                    }
                }
                // Returns the helper's text as it is, with no trimming.
                // ByCmdOrOther__01_TP808_WifiVer_01__HiIsY tests this text.
                tmpfResult = tmpfBritetoGdsObj.GetVal(PrinterGDS.PARA_wifi_version);
            }
            finally
            {
                // Closes only a port this call opened, and only if it is still open.
                if (tmpfToOpenPort && !tmpfOpenPortIs)
                {
                    if (tmpfBritetoObj.IsPortOpen)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            return tmpfResult;
        }



        /// <summary>
        /// True only when the text starts with an upper-case "V". "V1.02" gives true, while "v1.02"
        /// and "" give false; the length check keeps Substring from throwing on "".
        /// </summary>
        public static bool ByCmdOrOther__01_TP808_WifiVer_01__HiIsY(string tmpfValue_WifiProgramVer)
        {
            bool tmpfResult = false;

            if (tmpfValue_WifiProgramVer.Length > 0
                && tmpfValue_WifiProgramVer.Substring(0, 1) == "V"
                )
            {
                tmpfResult = true;
            }

            return tmpfResult;
        }
        #endregion


        public GlobalDevBriteto()
        {}
    }
}

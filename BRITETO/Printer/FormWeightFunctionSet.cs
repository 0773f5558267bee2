/*
 * A WinForms dialog that reads and writes two printer parameters (the city and the wind-resistance
 * level) and fires one-shot device actions such as the weight-learning steps and the anti-fall
 * repair. SetPrinter must run before the form is shown, because it fills the three shared fields
 * that every device method receives. On load the combo boxes are cleared, filled from
 * dictionaries, and then both parameters are read from the device. Each parameter keeps a
 * caption-to-value dictionary: reads map the device value to a caption and select it, and writes
 * map the selected caption back to a value. Every device method opens the port only if it is
 * closed and closes it only if it opened it, so nested calls share one open port.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    public partial class FormWeightFunctionSet : Form
    {
        //对象
        BasePrinter M_BritetoObj;
        /// <summary>
        /// Parameter access object built around M_BritetoObj in SetPrinter; it supplies GetVal,
        /// SetVal and DoActive for every device call here.
        /// </summary>
        PrinterGDS M_BritetoGdsObj;
        /// <summary>
        /// Built in SetPrinter alongside M_BritetoGdsObj and passed to every action method, though
        /// none of the shown methods call into it.
        /// </summary>
        Command_Key M_BritetoCmkObj;

        //全局变量
        private byte M_Area = (byte)GlobalConstVar.Area_1_Customer;

        //构造……
        public FormWeightFunctionSet()
        {
            // Creates the designer controls; the printer fields stay null until SetPrinter is
            // called.
            InitializeComponent();
        }

        #region 窗口事件

        /// <summary>
        /// Load order matters: Init1 clears the selections, InitLanguage fills the combo boxes, and
        /// only then does Action_DoRead select the captions that match the device values. Reading
        /// before the items exist would leave nothing to select.
        /// </summary>
        private void FormWeightFunctionSet_Load(object sender, EventArgs e)
        {
            #region 局部变量

            // Action_DoRead already shows its own message, so this tip is not displayed here.
            string tmpfTip1 = "";

            #endregion

            #region 本地处理

            Init1();//界面对象的初始赋值（不读取设备）

            InitLanguage();

            #endregion

            #region 处理

            // If SetPrinter was never called, M_BritetoObj is null and the read returns false
            // without touching the device, leaving both combo boxes empty.
            Action_DoRead(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpfTip1);

            #endregion
        }

        #endregion

        #region 业务处理
        #region 参数设置后是否要重启设备

        /// <summary>
        /// 检查数据，参数设置后是否要重启设备（返回True，要重启；否则不需要）
        /// </summary>
        /// <returns></returns>
        private bool Action_CheckData_ParaSetIsMustToResetBriteto()
        {
            // Returns false, so every caller skips the printer reset and leaves the restart-wait
            // text off its success message.
            return false;
        }
        #endregion

        #region 动作

        #region 重启打印机

        /// <summary>
        /// 设备处理：重启打印机
        /// </summary>
        /// <returns></returns>
        private bool Action_DoResetPrinter(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj,
                                        Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            // A null printer means there is no device to talk to, so the method reports failure
            // before touching the port.
            if (tmpfBritetoObj == null)
            {
                return false;
            }

            #region 局部变量

            // Records whether this method opened the port, so the finally block closes only a port
            // it opened and leaves a caller's port open.
            bool bln1_IsUserOpenPort = false;
            bool blnRet = false;

            tmpfTip1 = "";

            #endregion

            #region 处理

            // The inner try/finally closes the port even when DoActive throws. The outer catch
            // then swallows the exception, and the method returns false.
            try
            {
                try
                {
                    if (!tmpfBritetoObj.IsPortOpen)
                    {
                        bln1_IsUserOpenPort = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    //操作
                    if (tmpfBritetoGdsObj.DoActive(PrinterGDS.DO_reset_printer))
                    {
                        blnRet = true;
                    }
                }
                finally
                {
                    if (bln1_IsUserOpenPort)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }

            #endregion

            return blnRet;
        }

        #endregion

        #region 读：WfCity

        /// <summary>
        /// 设备操作：读：WfCity ---controler和APP要能共存，每个参数的读和写操作，都必须封装，以保证能被多处调用
        /// </summary>
        private bool Action_DoRead_WfCity(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj,
                                Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            #region 局部变量

            // The tip is cleared before the null check, so callers always get an empty string
            // unless an exception handler fills it in.
            tmpfTip1 = "";

            if (tmpfBritetoObj == null)
            {
                return false;
            }

            // The open state is captured once up front. When Action_DoRead has already opened the
            // port, this is true, and the method neither reopens nor closes it.
            bool bln1_IsPortOpen = tmpfBritetoObj.IsPortOpen;
            bool bln1_IsUserOpenPort = false;

            // The dictionary helpers set this tag; the code treats only the value 1 as a
            // successful lookup.
            int i1_DictCheckResultTag = 0; //字典检查项标记

            string str1_Caption = "";

            bool blnRet = false;

            #endregion

            #region 处理

            // Inner try/finally guarantees the port is closed if this method opened it. The outer
            // catch turns the exception into a tip for the caller.
            try
            {
                try
                {
                    if (!bln1_IsPortOpen)
                    {
                        bln1_IsUserOpenPort = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    //处理
                    string strA_wdc_used_city = tmpfBritetoGdsObj.GetVal(PrinterGDS.PARA_used_city);
                    // Built fresh on each call from the current device's city table, so it always
                    // matches the items that InitLanguage put in the combo box.
                    Dictionary<string, string> dctA = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetWfCityInfo(ref dctA);

                    // Maps the raw device value to its display caption. If the value is not in the
                    // dictionary, the tag is not 1 and the combo box keeps its current selection.
                    str1_Caption = GlobalCmnDalnerixVar.DictValue2Caption(strA_wdc_used_city, dctA, ref i1_DictCheckResultTag);
                    if (i1_DictCheckResultTag == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbWf_City, str1_Caption);//设置下拉框中条目的选择
                    }

                    // Set even when the lookup tag is not 1, so true means only that the device
                    // read did not throw, not that a caption was selected.
                    blnRet = true;
                }
                finally
                {
                    if (bln1_IsUserOpenPort)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception ex)
            {
                // The raw message is logged first; the handler below then decides whether the user
                // should see a translated tip.
                GlobalCmnVar.TempLog(ex.Message);

                string tmpfTip2 = "";
                bool blnV1 = false;
                // When the handler sets blnV1, the exception counts as already handled and no tip
                // is passed back, so the caller shows nothing.
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(this, ex, ref tmpfTip2, ref blnV1);
                if (!blnV1)
                {
                    tmpfTip1 = tmpfTip2;
                }
            }

            #endregion

            return blnRet;
        }

        #endregion

        #region 写：WfCity

        /// <summary>
        /// 设备操作：写：WfCity ---controler和APP要能共存，每个参数的读和写操作，都必须封装，以保证能被多处调用
        /// </summary>
        private bool Action_DoWrite_WfCity(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj,
                                           Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            // The null check comes before the tip is cleared, so a null printer returns false with
            // tmpfTip1 unchanged from the caller.
            if (tmpfBritetoObj == null)
            {
                return false;
            }

            #region 局部变量

            bool bln1_IsUserOpenPort = false;

            int i1_DictCheckResultTag = 0; //字典检查项标记

            string strPara1 = "";
            bool blnRet = false;

            // Reset so that a failed lookup (tag not 1) returns false with an empty tip, and the
            // click handler then stays silent.
            tmpfTip1 = "";

            #endregion

            #region 处理

            try
            {
                try
                {
                    // Unlike the read methods, this checks IsPortOpen inside the try; the
                    // open/close rule is the same.
                    if (!tmpfBritetoObj.IsPortOpen)
                    {
                        bln1_IsUserOpenPort = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    //处理
                    Dictionary<string, string> dctA = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetWfCityInfo(ref dctA);

                    // Converts the selected caption back into the device value.
                    // Action_CheckData_WfCity performs the same lookup first, so the button path
                    // only reaches here with a known caption.
                    strPara1 = GlobalCmnDalnerixVar.DictCaption2Value(cmbWf_City.Text, dctA, ref i1_DictCheckResultTag);

                    if (i1_DictCheckResultTag == 1)
                    {
                        //一级、是否写成功
                        if (tmpfBritetoGdsObj.SetVal(PrinterGDS.PARA_used_city, strPara1,
                            false))
                        {
                            blnRet = true;
                        }
                        else
                        {
                            // The failure message is formatted with the city caption name, so the
                            // user sees which parameter failed to write.
                            tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010062_11,
                                GlobalLangVar.SLang_All_00210037_11);
                        }
                    }
                }
                finally
                {
                    if (bln1_IsUserOpenPort)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }

            #endregion

            return blnRet;
        }

        #endregion

        #region 检查数据：WfCity

        /// <summary>
        /// 检查数据 ---controler和APP要能共存，本业务逻辑代码只能本页面调用。
        /// </summary>
        private bool Action_CheckData_WfCity(ref string tmpfTip1)
        {
            #region 局部变量

            // Pure UI validation with no device access, so it can run before the port is opened.
            bool blnRet = false;
            tmpfTip1 = "";

            int i1_DictCheckResultTag = 0;//字典检查项标记

            #endregion

            #region 处理

            //字典
            Dictionary<string, string> dctA = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetWfCityInfo(ref dctA);

            // The converted value is discarded; only the tag matters, and it is 1 exactly when the
            // combo box text is one of the dictionary captions.
            GlobalCmnDalnerixVar.DictCaption2Value(cmbWf_City.Text, dctA, ref i1_DictCheckResultTag);
            // The empty branch is the success path and falls through to return true; any other tag
            // produces the invalid-selection message naming the city parameter.
            if (i1_DictCheckResultTag == 1)
            {

            }
            else
            {
                tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010059_11,
                                         GlobalLangVar.SLang_All_00210037_11);
                return blnRet;
            }

            #endregion

            return true;
        }

        #endregion

        private void btnGetWf_City_Click(object sender, EventArgs e)
        {
            #region 局部变量

            string tmpfTip1 = "";

            #endregion
            #region 业务

            // The return value is ignored; any message comes back only through tmpfTip1.
            Action_DoRead_WfCity(M_BritetoObj,M_BritetoGdsObj,M_BritetoCmkObj,  ref tmpfTip1);

            #endregion

            #region 处理

            // An empty tip means either success or an exception the handler already dealt with, so
            // no dialog is shown.
            if (!string.IsNullOrEmpty(tmpfTip1))
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }

            #endregion
        }

        /// <summary>
        /// The flow is validate, write, optional reset, then confirm; each failing step shows its
        /// tip and returns before the next step runs.
        /// </summary>
        private void btnSetWf_City_Click(object sender, EventArgs e)
        {
            #region 局部变量

            string tmpfTip1 = "";

            #endregion
            #region 业务

            // Validation runs before any device access, so an invalid selection never opens the
            // port.
            if (!Action_CheckData_WfCity(ref tmpfTip1))
            {
                if (tmpfTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(tmpfTip1);
                }
                return;
            }

            // A false result with an empty tip (an exception was swallowed) returns silently
            // without a message.
            if (!Action_DoWrite_WfCity(M_BritetoObj,M_BritetoGdsObj,M_BritetoCmkObj, ref tmpfTip1))
            {
                if (tmpfTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(tmpfTip1);
                }
                return;
            }


            // Evaluated once and reused below, so the reset and the restart-wait text always
            // agree.
            bool blnV1_IsMustToResetBriteto = Action_CheckData_ParaSetIsMustToResetBriteto();
            if (blnV1_IsMustToResetBriteto)
            {
                Action_DoResetPrinter(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpfTip1);
            }

            #endregion

            #region 处理

            // The success message is formatted with the city caption name and overwrites any tip
            // left over from the reset call.
            tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010063_11, GlobalLangVar.SLang_All_00210037_11);
            if (blnV1_IsMustToResetBriteto)
            {
                tmpfTip1 = tmpfTip1 + GlobalLangVar.SCmn_ResourceMine_WaitForRestaring;
            }
            GlobalCmnVar.ShowDefMsg(tmpfTip1);

            #endregion
        }

        #region 读：WfWindRstLevel

        /// <summary>
        /// 设备操作：读：WfWindRstLevel ---controler和APP要能共存，每个参数的读和写操作，都必须封装，以保证能被多处调用
        /// </summary>
        private bool Action_DoRead_WfWindRstLevel(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj,
                                Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            #region 局部变量

            // Same pattern as the city read, but for the wind-control parameter and its own
            // dictionary.
            tmpfTip1 = "";

            if (tmpfBritetoObj == null)
            {
                return false;
            }

            // Captured before the try; true when called from Action_DoRead, which keeps one port
            // session for both reads.
            bool bln1_IsPortOpen = tmpfBritetoObj.IsPortOpen;
            bool bln1_IsUserOpenPort = false;

            int i1_DictCheckResultTag = 0; //字典检查项标记

            string str1_Caption = "";

            bool blnRet = false;

            #endregion

            #region 处理

            try
            {
                try
                {
                    if (!bln1_IsPortOpen)
                    {
                        bln1_IsUserOpenPort = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    //处理
                    string strA_wdc_used_city = tmpfBritetoGdsObj.GetVal(PrinterGDS.PARA_wind_ctrl);
                    Dictionary<string, string> dctA = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetWfWindRstLevelInfo(ref dctA);

                    // A device value with no entry in the wind-level dictionary leaves the tag not
                    // equal to 1, and the combo box selection is left alone.
                    str1_Caption = GlobalCmnDalnerixVar.DictValue2Caption(strA_wdc_used_city, dctA, ref i1_DictCheckResultTag);
                    if (i1_DictCheckResultTag == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbWf_WindRstLevel, str1_Caption);//设置下拉框中条目的选择
                    }

                    // True means the device read did not throw, whether or not a caption was
                    // matched.
                    blnRet = true;
                }
                finally
                {
                    if (bln1_IsUserOpenPort)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalCmnVar.TempLog(ex.Message);

                string tmpfTip2 = "";
                bool blnV1 = false;
                // A handled exception (blnV1 true) leaves the tip empty, so nothing is shown.
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(this, ex, ref tmpfTip2, ref blnV1);
                if (!blnV1)
                {
                    tmpfTip1 = tmpfTip2;
                }
            }

            #endregion

            return blnRet;
        }

        #endregion

        #region 写：WfWindRstLevel

        /// <summary>
        /// 设备操作：写：WfWindRstLevel ---controler和APP要能共存，每个参数的读和写操作，都必须封装，以保证能被多处调用
        /// </summary>
        private bool Action_DoWrite_WfWindRstLevel(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj,
                                           Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            // Same write pattern as the city write, targeting PARA_wind_ctrl.
            if (tmpfBritetoObj == null)
            {
                return false;
            }

            #region 局部变量

            bool bln1_IsUserOpenPort = false;

            int i1_DictCheckResultTag = 0; //字典检查项标记

            string strPara1 = "";
            bool blnRet = false;

            tmpfTip1 = "";

            #endregion

            #region 处理

            try
            {
                try
                {
                    if (!tmpfBritetoObj.IsPortOpen)
                    {
                        bln1_IsUserOpenPort = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    //处理
                    Dictionary<string, string> dctA = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetWfWindRstLevelInfo(ref dctA);

                    // Uses the wind-level dictionary; the selected caption must be one of its
                    // captions or nothing is written.
                    strPara1 = GlobalCmnDalnerixVar.DictCaption2Value(cmbWf_WindRstLevel.Text, dctA, ref i1_DictCheckResultTag);

                    if (i1_DictCheckResultTag == 1)
                    {
                        //一级、是否写成功
                        if (tmpfBritetoGdsObj.SetVal(PrinterGDS.PARA_wind_ctrl, strPara1,
                            false))
                        {
                            blnRet = true;
                        }
                        else
                        {
                            // The write-failure message names the wind-resistance caption instead
                            // of the city one.
                            tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010062_11,
                                GlobalLangVar.SLang_All_00210038_11);
                        }
                    }
                }
                finally
                {
                    if (bln1_IsUserOpenPort)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }

            #endregion

            return blnRet;
        }

        #endregion

        #region 检查数据：WfWindRstLevel

        /// <summary>
        /// 检查数据 ---controler和APP要能共存，本业务逻辑代码只能本页面调用。
        /// </summary>
        private bool Action_CheckData_WfWindRstLevel(ref string tmpfTip1)
        {
            #region 局部变量

            // Mirrors Action_CheckData_WfCity for the wind-level combo box, with no device access.
            bool blnRet = false;
            tmpfTip1 = "";

            int i1_DictCheckResultTag = 0;//字典检查项标记

            #endregion

            #region 处理

            //字典
            Dictionary<string, string> dctA = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetWfWindRstLevelInfo(ref dctA);

            // Only the tag is used; an empty combo box or hand-typed text that matches no caption
            // fails validation.
            GlobalCmnDalnerixVar.DictCaption2Value(cmbWf_WindRstLevel.Text, dctA, ref i1_DictCheckResultTag);
            if (i1_DictCheckResultTag == 1)
            {

            }
            else
            {
                // The invalid-selection message is formatted with the wind-resistance caption
                // name.
                tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010059_11,
                                         GlobalLangVar.SLang_All_00210038_11);
                return blnRet;
            }

            #endregion

            return true;
        }

        #endregion

        private void btnGetWf_WindRstLevel_Click(object sender, EventArgs e)
        {
            #region 局部变量

            string tmpfTip1 = "";

            #endregion
            #region 业务

            // The result is ignored; any message reaches the user through tmpfTip1.
            Action_DoRead_WfWindRstLevel(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpfTip1);

            #endregion

            #region 处理

            if (!string.IsNullOrEmpty(tmpfTip1))
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }

            #endregion
        }

        /// <summary>
        /// Same validate-write-confirm sequence as the city set button, but for the wind level.
        /// </summary>
        private void btnSetWf_WindRstLevel_Click(object sender, EventArgs e)
        {
            #region 局部变量

            string tmpfTip1 = "";

            #endregion
            #region 业务

            // Validation failures return before the port is opened.
            if (!Action_CheckData_WfWindRstLevel(ref tmpfTip1))
            {
                if (tmpfTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(tmpfTip1);
                }
                return;
            }

            if (!Action_DoWrite_WfWindRstLevel(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpfTip1))
            {
                if (tmpfTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(tmpfTip1);
                }
                return;
            }


            // Returns false, so no reset is issued and the plain success message follows.
            bool blnV1_IsMustToResetBriteto = Action_CheckData_ParaSetIsMustToResetBriteto();
            if (blnV1_IsMustToResetBriteto)
            {
                Action_DoResetPrinter(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpfTip1);
            }

            #endregion

            #region 处理

            // Success message for the wind-level parameter, formatted with its caption name.
            tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010063_11, GlobalLangVar.SLang_All_00210038_11);
            if (blnV1_IsMustToResetBriteto)
            {
                tmpfTip1 = tmpfTip1 + GlobalLangVar.SCmn_ResourceMine_WaitForRestaring;
            }
            GlobalCmnVar.ShowDefMsg(tmpfTip1);

            #endregion
        }

        /// <summary>
        /// Clears both selections before a full read, so a value the device does not report, or
        /// that has no caption, shows as empty instead of a stale choice.
        /// </summary>
        private void Action_InitBeforeReadAllPara()
        {
            cmbWf_City.SelectedIndex = -1;
            cmbWf_WindRstLevel.SelectedIndex = -1;
        }

        /// <summary>
        /// Reads both parameters in one port session: the port is opened here, so the two inner
        /// reads see it open and leave it alone. It shows its own message instead of relying on the
        /// caller.
        /// </summary>
        private bool Action_DoRead(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj,
                                Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
        {
            #region 局部变量

            tmpfTip1 = "";

            if (tmpfBritetoObj == null)
            {
                return false;
            }

            // The port state is saved before the try, so the finally block knows whether this call
            // owns the open port.
            bool bln1_IsPortOpen = tmpfBritetoObj.IsPortOpen;
            bool bln1_IsUserOpenPort = false;

            bool blnRet = false;

            string str1Dev = "";
            string tmpfTip2 = "";
            bool blnV1 = false;

            #endregion

            #region 处理

            try
            {
                try
                {
                    if (!bln1_IsPortOpen)
                    {
                        bln1_IsUserOpenPort = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    // The inner reads use the form's fields rather than this method's parameters;
                    // both refer to the same objects when called from this form.
                    blnRet = Action_DoRead_WfCity(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref str1Dev);
                    tmpfTip1 = str1Dev;


                    // str1Dev, tmpfTip1 and blnRet are overwritten here, so after the try block
                    // they reflect the wind-level read.
                    blnRet = Action_DoRead_WfWindRstLevel(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref str1Dev);
                    tmpfTip1 = str1Dev;

                }
                finally
                {
                    if (bln1_IsUserOpenPort)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalCmnVar.TempLog(ex.Message);

                // tmpfTip2 and blnV1 are declared at method scope and filled only here, on an
                // exception raised outside the inner reads.
                MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(this, ex, ref tmpfTip2, ref blnV1);
                if (!blnV1)
                {
                    tmpfTip1 = tmpfTip2;
                    // Copied into str1Dev so the display step below shows the exception message.
                    str1Dev = tmpfTip2;
                }
            }

            // Shows whatever message remains, so a caller of this method should not display
            // tmpfTip1 again.
            if (!string.IsNullOrEmpty(str1Dev))
            {
                GlobalCmnVar.ShowDefMsg(str1Dev);
            }

            #endregion

            return blnRet;
        }

        /// <summary>
        /// Entry point of the panel's set button: validates both selections, then writes both to
        /// the device.
        /// </summary>
        private void Action_DoWrite(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj,
                                    Command_Key tmpfBritetoCmkObj)
        {
            #region 局部变量

            string tmpfTip1 = "";

            #endregion
            #region 检验数据

            // Action_DoCheckData shows its own messages and never assigns tmpfTip1, so tmpfTip1
            // stays empty here.
            if (!Action_DoCheckData(ref tmpfTip1))
            {
                if (tmpfTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(tmpfTip1);
                }
                return;
            }

            #endregion

            #region 操控打印机

            // Validation passed, so both combo boxes hold known captions before any write.
            Action_DoDevWrite(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);

            #endregion
        }

        /// <summary>
        /// Checks city first, then wind level, and stops at the first failure, so only one message
        /// is shown per click.
        /// </summary>
        private bool Action_DoCheckData(ref string tmpfTip1)
        {
            #region 局部变量

            string tmpfTip2 = "";

            #endregion
            #region 数据校验

            // The message is shown here, inside the check, instead of being passed back through
            // tmpfTip1.
            if (!Action_CheckData_WfCity(ref tmpfTip2))
            {
                if (tmpfTip2 != "")
                {
                    GlobalCmnVar.ShowDefMsg(tmpfTip2);
                }
                return false;
            }


            if (!Action_CheckData_WfWindRstLevel(ref tmpfTip2))
            {
                if (tmpfTip2 != "")
                {
                    GlobalCmnVar.ShowDefMsg(tmpfTip2);
                }
                return false;
            }

            #endregion

            return true;
        }

        /// <summary>
        /// Writes both parameters in one port session, city first. A failed city write skips the
        /// wind-level write entirely.
        /// </summary>
        private bool Action_DoDevWrite(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj,
                   Command_Key tmpfBritetoCmkObj)
        {
            #region 局部变量

            string tmpfTip1 = "";

            #endregion
            #region 写设备

            if (tmpfBritetoObj == null)
            {
                return false;
            }

            // Saved before the try so the nested write calls see the port open and do not close it
            // between writes.
            bool bln1_IsPortOpen = tmpfBritetoObj.IsPortOpen;
            bool bln1_IsUserOpenPort = false;

            bool blnRet = false;


            try
            {
                try
                {
                    if (!bln1_IsPortOpen)
                    {
                        bln1_IsUserOpenPort = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    //写……
                    if (!Action_DoWrite_WfCity(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpfTip1))
                    {
                        if (tmpfTip1 != "")
                        {
                            GlobalCmnVar.ShowDefMsg(tmpfTip1);
                        }
                        // Returning from inside the try still runs the finally block, so the port
                        // is closed before the method exits.
                        return false;
                    }
                    if (!Action_DoWrite_WfWindRstLevel(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpfTip1))
                    {
                        if (tmpfTip1 != "")
                        {
                            GlobalCmnVar.ShowDefMsg(tmpfTip1);
                        }
                        return false;
                    }

                    // Set only after both writes succeed; the reset and message steps below do not
                    // affect it.
                    blnRet = true;

                    //是否要重启
                    bool blnV1_IsMustToResetBriteto = Action_CheckData_ParaSetIsMustToResetBriteto();
                    if (blnV1_IsMustToResetBriteto)
                    {
                        Action_DoResetPrinter(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpfTip1);
                    }

                    //提示：设置成功。
                    tmpfTip1 = GlobalLangVar.SCmn_ResourceMine_SettingsSuccess;
                    if (blnV1_IsMustToResetBriteto)
                    {
                        tmpfTip1 = tmpfTip1 + GlobalLangVar.SCmn_ResourceMine_WaitForRestaring;
                    }

                    // A single confirmation covers both parameters, unlike the per-parameter
                    // buttons, which each confirm their own.
                    GlobalCmnVar.ShowDefMsg(tmpfTip1);
                }
                finally
                {
                    if (bln1_IsUserOpenPort)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }

            #endregion

            return blnRet;
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            #region 局部变量

            string tmpfTip1 = "";

            #endregion
            #region 处理

            // Clears the selections first, so anything the device fails to supply shows as empty.
            Action_InitBeforeReadAllPara();

            // Action_DoRead displays its own message, so tmpfTip1 is not shown here.
            Action_DoRead(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpfTip1);

            #endregion
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            #region 处理

            // Validation, the device writes and the messages are all handled inside; this handler
            // only triggers them.
            Action_DoWrite(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);

            #endregion
        }

        /// <summary>
        /// 零重学习
        /// </summary>
        /// <param name="tmpfBritetoObj"></param>
        /// <param name="tmpfBritetoGdsObj"></param>
        /// <param name="tmpfBritetoCmkObj"></param>
        /// <returns></returns>
        private bool Action_DoZeroWgLearn(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj)
        {
            // Passes the form's fields, not its own parameters, and sends the zero-weight learning
            // action through the shared single-action helper.
            return Action_Do1(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj,
                              PrinterGDS.DO_zero_weight_learn);
        }

        /// <summary>
        /// Sends one named action string to the device through DoActive. It returns true only when
        /// DoActive reports success; exceptions and a null printer give false.
        /// </summary>
        private bool Action_Do1(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj,
                                string tmpfActive)
        {
            if (tmpfBritetoObj == null)
            {
                return false;
            }

            #region 局部变量

            // The same open-only-if-closed rule applies, so the helper can also run inside a
            // caller's open port session.
            bool bln1_IsUserOpenPort = false;

            bool blnRet = false;

            #endregion

            #region 处理

            try
            {
                try
                {
                    if (!tmpfBritetoObj.IsPortOpen)
                    {
                        bln1_IsUserOpenPort = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    //操作
                    if (tmpfBritetoGdsObj.DoActive(tmpfActive))
                    {
                        blnRet = true;
                    }
                }
                finally
                {
                    if (bln1_IsUserOpenPort)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }

            #endregion

            return blnRet;
        }

        private void btnZeroWgLearn_Click(object sender, EventArgs e)
        {
            #region 业务

            // The result is discarded, so the user gets no success or failure message.
            Action_DoZeroWgLearn(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);

            #endregion
        }



        private void btnHalfWgLearn1_Click(object sender, EventArgs e)
        {
            #region 业务

            // Runs the first half-weight learning step; the result is ignored.
            Action_Do1(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, PrinterGDS.DO_half_weight1st_learn);

            #endregion
        }

        private void btnHalfWgLearn2_Click(object sender, EventArgs e)
        {
            #region 业务

            // Runs the second half-weight learning step; the result is ignored.
            Action_Do1(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, PrinterGDS.DO_half_weight2st_learn);

            #endregion
        }

        private void btnMaxWgLearn_Click(object sender, EventArgs e)
        {
            #region 业务

            // Runs the full-weight learning action; the result is ignored.
            Action_Do1(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, PrinterGDS.DO_max_weight_learn);

            #endregion
        }

        private void btnAntiFallRepair_Click(object sender, EventArgs e)
        {
            #region 业务

            // Runs the repair action named by DO_op_adrepari; the result is ignored.
            Action_Do1(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, PrinterGDS.DO_op_adrepari);

            #endregion
        }

        #endregion

        #endregion
        #region 公开的方法

        /// <summary>
        /// Must be called before the form loads. Every device method reads these three fields, and
        /// the last two objects are built around the printer passed here.
        /// </summary>
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            this.M_BritetoObj = tmpfPrint;
            this.M_BritetoGdsObj = new PrinterGDS(tmpfPrint);
            this.M_BritetoCmkObj = new Command_Key(tmpfPrint);
        }

        #region 窗口初始化

        /// <summary>
        /// Pulls the current area from GlobalDevBriteto into M_Area and clears the combo box
        /// selections without touching the device.
        /// </summary>
        public void Init1()
        {
            bool blnIsFactory = GlobalDevBriteto.IsFactory;

            this.M_Area = (byte)GlobalDevBriteto.Area;
            Action_InitBeforeReadAllPara();
            // Focusing the read button makes Enter trigger a full read by default.
            btnGet.Focus();
        }

        #endregion
        #region 窗口管理

        /// <summary>
        /// Sets the translated texts and fills both combo boxes from the same dictionaries that the
        /// read, write and check methods use, so captions match exactly. It must run before any
        /// read.
        /// </summary>
        public void InitLanguage()
        {
            #region 城市

            this.Text = GlobalLangVar.SLang_All_00210031_11;

            // The label is the parameter caption followed by a shared suffix string; the same
            // caption is used in this parameter's error and success messages.
            txtLbl_Wf_City.Text = GlobalLangVar.SLang_All_00210037_11 + GlobalLangVar.SLang_All_00010002_11;
            Dictionary<string, string> dctWf_City = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetWfCityInfo(ref dctWf_City);
            // These items are what SetComboBoxItemByText and DictCaption2Value later match
            // against, so the dictionary source must stay the same in all of them.
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(dctWf_City, cmbWf_City);

            btnGetWf_City.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSetWf_City.Text = GlobalLangVar.SLang_Pos_00010049_11;

            #endregion

            #region 抗风等级

            txtLbl_Wf_WindRstLevel.Text = GlobalLangVar.SLang_All_00210038_11 + GlobalLangVar.SLang_All_00010002_11;
            Dictionary<string, string> dctWf_WindRstLevel = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetWfWindRstLevelInfo(ref dctWf_WindRstLevel);
            // Fills the wind-level combo box from the dictionary that the wind-level read, write
            // and check also load.
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(dctWf_WindRstLevel, cmbWf_WindRstLevel);

            btnGetWf_WindRstLevel.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSetWf_WindRstLevel.Text = GlobalLangVar.SLang_Pos_00010049_11;

            #endregion

            #region 其他

            btnZeroWgLearn.Text = GlobalLangVar.SLang_All_00210032_11;
            btnHalfWgLearn1.Text = GlobalLangVar.SLang_All_00210033_11;
            btnHalfWgLearn2.Text = GlobalLangVar.SLang_All_00210034_11;
            btnMaxWgLearn.Text = GlobalLangVar.SLang_All_00210035_11;
            btnAntiFallRepair.Text = GlobalLangVar.SLang_All_00210036_11;

            // The panel's read and set buttons reuse the per-parameter button texts.
            btnGet.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSet.Text = GlobalLangVar.SLang_Pos_00010049_11;
            #endregion
        }

        #endregion
        #endregion

    }

}

/*
 * Reads and writes a printer's Bluetooth settings (mode, multi-connection, small-app switch and an
 * 8-byte service mask) through a Command_Key bound to the printer passed to the constructor, and
 * shows them in the form's controls. On load, labels and the mode list are filled first, then a
 * full read runs; the Bluetooth mode decides whether the other three settings are read, written
 * and editable at all. A full write unlocks the parameters once at level 0, writes each setting in
 * turn, and only if every write succeeds saves the parameter zone and resets the printer. Each
 * Get/Set button in a group does the same for one setting on its own, opening and closing the port
 * itself. Every command sends byteSetParamLevel, which the constructor lowers to 0 for listed
 * models in factory mode.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Collections;//ArrayList
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// SetBTFunction
    /// </summary>
    public partial class FormSetBTFunction_T300PRO : Form
    {
        //打印机对象指针
        private BRITETO.Printer.BasePrinter printer;
        /// <summary>
        /// Passed along to every read and write helper together with the printer and commandKey.
        /// </summary>
        private BRITETO.Printer.PrinterGDS pg;
        /// <summary>
        /// Used for every GetVal, SetValResult and DoActive call. The write helpers and the
        /// save/reset step call this field directly, so the writes reach the printer the form was
        /// built with.
        /// </summary>
        private BRITETO.Printer.Command_Key commandKey;

        private List<ControlPos> LtFControlPos = new List<ControlPos>();
        private List<ControlPos> LtSControlPos = new List<ControlPos>();

        /// <summary>
        /// Must run before the first read: the mode combo gets its items from GetBtStateInfo here,
        /// and the later read can only select an item that is already in the list.
        /// </summary>
        public void InitLanguage()
        {
            lblBtState.Text = GlobalLangVar.SLang_All_00210005_11;
            Dictionary<string, string> dictBtState = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetBtStateInfo(ref dictBtState);
            // The dictionary maps mode values to captions; the combo shows the captions, and the
            // read and write paths map between the two with the same dictionary.
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(dictBtState, this.cmbBtState);
            txtTip_BtState.Text = "";

            btnGetBtState.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSetBtState.Text = GlobalLangVar.SLang_Pos_00010049_11;
            btnGetBtMulticonn.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSetBtMulticonn.Text = GlobalLangVar.SLang_Pos_00010049_11;
            btnGetBtState.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSetBtState.Text = GlobalLangVar.SLang_Pos_00010049_11;
            btnGetBtSmallApp.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSetBtSmallApp.Text = GlobalLangVar.SLang_Pos_00010049_11;
            btnGetBtMask.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSetBtMask.Text = GlobalLangVar.SLang_Pos_00010049_11;
            btnGet.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSet.Text = GlobalLangVar.SLang_Pos_00010049_11;
        }

        public FormSetBTFunction_T300PRO(BRITETO.Printer.BasePrinter pr)
        {
            InitializeComponent();

            // The printer, its PrinterGDS wrapper and its Command_Key are kept for the form's
            // lifetime and are shared by all handlers.
            printer = pr;//打印机控制
            pg = new PrinterGDS(pr);
            commandKey = new BRITETO.Printer.Command_Key(pr);
            // SetParam_Level is searched for the model name wrapped in commas, so the match is
            // exact: a model "A" matches ",A," but not the "A" inside ",AB,". Outside factory mode
            // the level stays at the field's default of 1.
            if ((GlobalConst.IsFactory)&&(GlobalConst.SetParam_Level.Contains("," + pr.ModelName + ",")))
            {
                // Level 0 makes Action_DoWriteBeforeSetKey send the unlock command before writes
                // and is sent with every GetVal and SetValResult.
                byteSetParamLevel = 0;
            }
        }

        private void FormSetBTFunction_T300PRO_Load(object sender, EventArgs e)
        {
            // The language setup must come first so the mode combo has its items before the read
            // selects one.
            InitLanguage();
            Action_DoRead(printer, pg, commandKey);
        }

        /// <summary>
        /// 读取所有参数
        /// </summary>
        /// <param name="tmpfBritetoObj"></param>
        /// <param name="tmpfBritetoGdsObj"></param>
        /// <param name="tmpfBritetoCommandKeyObj"></param>
        private void Action_DoRead(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj)
        {
            // Stays false, so the sub-reads below do not open or close the port themselves; this
            // method owns the port for the whole read.
            bool tmpfToOpenPort = false;

            // Remembers whether the port was open on entry so the finally block closes it only if
            // this method opened it.
            bool tmpfOpenOrNot = tmpfBritetoObj.IsPortOpen;
            try
            {
                if (!tmpfOpenOrNot)
                {
                    tmpfBritetoObj.OpenPort();
                }
                else
                {
                    // An already open port is closed and opened again, and tmpfOpenOrNot is
                    // refreshed; if it is still open, the finally block leaves it open, as it was
                    // found.
                    tmpfBritetoObj.ClosePort();
                    tmpfBritetoObj.OpenPort();
                    tmpfOpenOrNot = tmpfBritetoObj.IsPortOpen;
                }

                //读取设置前，务必先读取掉打印机状态
                byte[] tmpStatus = new byte[256];//size=256 = ReadData result end bound　validate
                // Drains pending printer output before any setting is requested, so a GetVal reply
                // is not mixed with earlier status bytes.
                tmpfBritetoObj.ReadDataS(ref tmpStatus, 0, 256);//读取最后状态,防止通讯异常
                // Keeps reading while the 256th byte of a read is nonzero and stops at the first
                // read that leaves it zero. A new zeroed buffer is used on each pass so a byte
                // left from the previous read cannot keep the loop going.
                do
                {
                    tmpStatus = new byte[256];//size=256 = ReadData result end bound　validate
                    tmpfBritetoObj.ReadDataS(ref tmpStatus, 0, 256);
                } while (tmpStatus[255] != 0x00);
                //读取设置前，务必先读取掉打印机状态

                Action_DoRead_BtState(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, tmpfToOpenPort);
                // Multi-connection, small-app and mask are read only when the combo shows the "on"
                // caption just loaded from the printer; otherwise the state handler has disabled
                // and blanked them.
                if (cmbBtState.Text==GlobalCmnDalnerixVar.CurrBriteto.GetBtStateTitleOn())
                {
                    Action_DoRead_BtMulticonn(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, tmpfToOpenPort);
                    Action_DoRead_BtSmallApp(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, tmpfToOpenPort);
                    // The mask read must come after the mode read, because the mode handler
                    // empties txtBtMask on both branches; reading it earlier would have its value
                    // wiped.
                    Action_DoRead_BtMask(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, tmpfToOpenPort);
                }
            }
            catch (System.Exception ex)
            {
                // Any exception from the port or a command ends the whole read with its message;
                // the remaining settings keep whatever they showed.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!tmpfOpenOrNot)
                {
                    if (tmpfBritetoObj.IsPortOpen)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
        }

        /// <summary>
        /// Parameter level sent with every read and write; 1 unless the constructor set it to 0.
        /// </summary>
        private byte byteSetParamLevel = 1;
        /// <summary>
        /// Lets code set the mode combo without its SelectedIndexChanged handler running; false
        /// while Action_DoRead_BtState updates the selection.
        /// </summary>
        private bool cmbBtState_SelectedIndexChanged_EnableIsY = true;

        private void Action_DoRead_BtState(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj, bool tmpfToOpenPort)
        {
            // DictValue2Caption sets this; only a result of 1 changes the combo, otherwise it
            // keeps its current item.
            int tmpRst = 0;
            string tmpstrRstValueTmp = "";
            byte tmpfByte = 0;

            try
            {
                // True when called from a single Get button, so the method opens and closes the
                // port itself; false inside Action_DoRead, which owns the port.
                if (tmpfToOpenPort)
                {
                    tmpfBritetoObj.OpenPort();
                }

                try
                {
                    // Turns off the combo event so selecting the read mode does not run the
                    // handler during the update; the finally block runs the handler logic once
                    // itself.
                    cmbBtState_SelectedIndexChanged_EnableIsY = false;
                    tmpfBritetoCommandKeyObj.GetVal(this.byteSetParamLevel, Command_Key.PARA_bt_mode, ref tmpfByte);
                    Dictionary<string, string> dictBtState = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetBtStateInfo(ref dictBtState);
                    // The byte is converted to its decimal text, e.g. 1 becomes "1", and looked up
                    // among the dictionary's values to find the caption to select.
                    tmpstrRstValueTmp = GlobalCmnDalnerixVar.DictValue2Caption(tmpfByte.ToString(), dictBtState, ref tmpRst);
                    if (tmpRst == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbBtState, tmpstrRstValueTmp);
                    }
                }
                finally
                {
                    // Runs even when GetVal or the lookup throws, so the tip text and the enabled
                    // state of the other groups always follow the combo, and the event flag is
                    // always restored.
                    Action__cmbBtState_SelectedIndexChanged();
                    cmbBtState_SelectedIndexChanged_EnableIsY = true;
                }
            }
            finally
            {
                if (tmpfToOpenPort)
                {
                    tmpfBritetoObj.ClosePort();
                }
            }
        }

        private void Action_DoRead_BtMulticonn(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj, bool tmpfToOpenPort)
        {
            byte tmpfByte = 0;

            try
            {
                if (tmpfToOpenPort)
                {
                    tmpfBritetoObj.OpenPort();
                }

                // Only 0 and 1 change the radio buttons; any other value leaves the previous
                // choice shown.
                tmpfBritetoCommandKeyObj.GetVal(this.byteSetParamLevel, Command_Key.PARA_bt_multiconn, ref tmpfByte);
                switch (tmpfByte)
                {
                    case 0:
                        rdoBtMulticonnOff.Checked = true;
                        break;
                    case 1:
                        rdoBtMulticonnOn.Checked = true;
                        break;
                }
            }
            finally
            {
                if (tmpfToOpenPort)
                {
                    tmpfBritetoObj.ClosePort();
                }
            }
        }

        private void Action_DoRead_BtSmallApp(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj, bool tmpfToOpenPort)
        {
            byte tmpfByte = 0;

            try
            {
                if (tmpfToOpenPort)
                {
                    tmpfBritetoObj.OpenPort();
                }

                // Same mapping as multi-connection: 0 checks Off, 1 checks On, any other value
                // leaves the buttons unchanged.
                tmpfBritetoCommandKeyObj.GetVal(this.byteSetParamLevel, Command_Key.PARA_bt_small_app, ref tmpfByte);
                switch (tmpfByte)
                {
                    case 0:
                        rdoBtSmallAppOff.Checked = true;
                        break;
                    case 1:
                        rdoBtSmallAppOn.Checked = true;
                        break;
                }
            }
            finally
            {
                if (tmpfToOpenPort)
                {
                    tmpfBritetoObj.ClosePort();
                }
            }
        }

        private void Action_DoRead_BtMask(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj, bool tmpfToOpenPort)
        {
            string tmpfStr = "";

            try
            {
                if (tmpfToOpenPort)
                {
                    tmpfBritetoObj.OpenPort();
                }

                // Requests the mask parameter with a length of 8 and puts the returned string into
                // the text box as it is.
                tmpfStr = tmpfBritetoCommandKeyObj.GetVal(this.byteSetParamLevel, Command_Key.PARA_bt_svcmask, (byte)8);
                txtBtMask.Text = tmpfStr;
            }
            finally
            {
                if (tmpfToOpenPort)
                {
                    tmpfBritetoObj.ClosePort();
                }
            }
        }

        /// <summary>
        /// Opens the port when tmpfToOpenPort is set (a single-setting write), and
        /// Action_DoWriteAfterSetKey closes it again. Level 0 needs an unlock before any
        /// SetValResult is accepted.
        /// </summary>
        private bool Action_DoWriteBeforeSetKey(BRITETO.Printer.BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj, bool tmpfToOpenPort, ref string tmpfTip1)
        {//为避免tmpfToOpenPort = false 时，判断端口是否打开，此处不判断端口是否打开，但调用方引用此方法时要注意
            bool rst = false;

            tmpfTip1 = "";
            if (tmpfToOpenPort)
            {
                tmpfBritetoObj.OpenPort();
            }

            if (this.byteSetParamLevel == 0)
            {
                tmpfBritetoCommandKeyObj.DoActive(BRITETO.Printer.PrinterGDS.PARA_unlock_para);
            }

            return rst;
        }
        /// <summary>
        /// Ends a write: saves the parameter zone, waits 100 ms, calls printer.ReadOldData, then
        /// resets the printer, and closes the port only when tmpfToOpenPort is true. Its result is
        /// always false and no caller uses it.
        /// </summary>
        private bool Action_DoWriteAfterSetKey(BRITETO.Printer.BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj, bool tmpfToOpenPort, ref string tmpfTip1)
        {//为避免tmpfToOpenPort = false 时，判断端口是否打开，此处不判断端口是否打开，但调用方引用此方法时要注意
            bool rst = false;

            tmpfTip1 = "";//保存并复位打印机
            // Uses the form's own commandKey, not the instance passed in. Save the parameter zone
            // first, then reset, or the reset would drop the new values.
            this.commandKey.DoActive(PrinterGDS.DO_save_param_zone);//注意此处直接用this.commandKey，不是上层所传tmpfBritetoCommandKeyObj
            // The pause and the ReadOldData call separate the save command from the reset command.
            System.Threading.Thread.Sleep(100);
            printer.ReadOldData();
            this.commandKey.DoActive(Command_Key.DO_reset_printer);//注意此处直接用this.commandKey，不是上层所传tmpfBritetoCommandKeyObj
            if (tmpfToOpenPort)
            {
                tmpfBritetoObj.ClosePort();
            }

            return rst;
        }
        private void Action_DoAfterSetKeySucc()
        {
            // Joins the success and wait-for-restart texts with a line break; shown only after a
            // save and reset have been sent.
            MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess + Environment.NewLine + BRITETO.Printer.PrinterConfigure.ResourceMine.WaitForRestaring);
        }

        /// <summary>
        /// With tmpfUnlockOrSave true, a single-setting write wraps its own unlock, save and reset;
        /// Action_DoWrite passes false and does these once around all the writes. Returns false
        /// when the combo caption has no matching value.
        /// </summary>
        private bool Action_DoWrite_BtState(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj, bool tmpfToOpenPort, ref string tmpfTip1, bool tmpfUnlockOrSave)
        {
            bool tmpfRst = false;

            tmpfTip1 = "";
            int tmpfRstSerial = 0;
            string tmpfstrRstValueTmp = "";

            if (tmpfUnlockOrSave)
            {
                this.Action_DoWriteBeforeSetKey(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, tmpfToOpenPort, ref tmpfTip1);
            }
            Dictionary<string, string> dictBtState = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetBtStateInfo(ref dictBtState);
            // Maps the selected caption back to its value text; the write happens only if the
            // lookup reports 1.
            tmpfstrRstValueTmp = GlobalCmnDalnerixVar.DictCaption2Value(cmbBtState.Text, dictBtState, ref tmpfRstSerial);
            if (tmpfRstSerial == 1)
            {
                // byte.Parse throws if the dictionary value is not a number from 0 to 255; the
                // exception is not caught here.
                tmpfRst = this.commandKey.SetValResult(this.byteSetParamLevel, Command_Key.PARA_bt_mode, byte.Parse(tmpfstrRstValueTmp));
            }
            // Save and reset run whatever the write returned; only the caller's success message
            // depends on tmpfRst.
            if (tmpfUnlockOrSave)
            {
                this.Action_DoWriteAfterSetKey(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, tmpfToOpenPort, ref tmpfTip1);
            }

            return tmpfRst;
        }

        private bool Action_DoWrite_BtMask(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj, bool tmpfToOpenPort, ref string tmpfTip1, bool tmpfUnlockOrSave)
        {
            bool tmpfRst = false;

            tmpfTip1 = "";
            if (tmpfUnlockOrSave)
            {
                this.Action_DoWriteBeforeSetKey(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, tmpfToOpenPort, ref tmpfTip1);
            }

            // The mask always goes out as exactly 8 bytes: the ASCII bytes of the text, cut after
            // 8 or padded with zero bytes. For example "1A2B" becomes the four character bytes
            // followed by four 0x00 bytes.
            Byte[] tmpfData = new byte[8];
            Byte[] tmpfDataTmp = System.Text.Encoding.ASCII.GetBytes(txtBtMask.Text);
            Array.Copy(tmpfDataTmp, 0, tmpfData, 0, tmpfDataTmp.Length > tmpfData.Length ? tmpfData.Length : tmpfDataTmp.Length);
            // Sends the mask with the form's commandKey; the returned value is the result of this
            // method.
            tmpfRst = this.commandKey.SetValResult(this.byteSetParamLevel, Command_Key.PARA_bt_svcmask, tmpfData);

            if (tmpfUnlockOrSave)
            {
                this.Action_DoWriteAfterSetKey(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, tmpfToOpenPort, ref tmpfTip1);
            }

            return tmpfRst;
        }

        private bool Action_DoWrite_BtMulticonn(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj, bool tmpfToOpenPort, ref string tmpfTip1, bool tmpfUnlockOrSave)
        {
            bool tmpfRst = false;

            tmpfTip1 = "";
            if (tmpfUnlockOrSave)
            {
                this.Action_DoWriteBeforeSetKey(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, tmpfToOpenPort, ref tmpfTip1);
            }

            // The two radio buttons share one group, so at most one write is sent; if neither is
            // checked, nothing is written and the method returns false.
            if (rdoBtMulticonnOn.Checked)
            {
                tmpfRst = this.commandKey.SetValResult(this.byteSetParamLevel, Command_Key.PARA_bt_multiconn, 1);
            }
            if (rdoBtMulticonnOff.Checked)
            {
                tmpfRst = this.commandKey.SetValResult(this.byteSetParamLevel, Command_Key.PARA_bt_multiconn, 0);
            }

            if (tmpfUnlockOrSave)
            {
                this.Action_DoWriteAfterSetKey(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, tmpfToOpenPort, ref tmpfTip1);
            }

            return tmpfRst;
        }

        private bool Action_DoWrite_BtSmallApp(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj, bool tmpfToOpenPort, ref string tmpfTip1, bool tmpfUnlockOrSave)
        {
            bool tmpfRst = false;

            tmpfTip1 = "";
            if (tmpfUnlockOrSave)
            {
                this.Action_DoWriteBeforeSetKey(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, tmpfToOpenPort, ref tmpfTip1);
            }

            // Same rule as multi-connection: On writes 1, Off writes 0, and with neither checked
            // false is returned.
            if (rdoBtSmallAppOn.Checked)
            {
                tmpfRst = this.commandKey.SetValResult(this.byteSetParamLevel, Command_Key.PARA_bt_small_app, 1);
            }
            if (rdoBtSmallAppOff.Checked)
            {
                tmpfRst = this.commandKey.SetValResult(this.byteSetParamLevel, Command_Key.PARA_bt_small_app, 0);
            }

            if (tmpfUnlockOrSave)
            {
                this.Action_DoWriteAfterSetKey(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, tmpfToOpenPort, ref tmpfTip1);
            }

            return tmpfRst;
        }

        /// <summary>
        /// Writes every setting as one batch: one unlock, the writes in a fixed order, then one
        /// save and reset only if all of them succeeded.
        /// </summary>
        private bool Action_DoWrite(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj, bool tmpfToOpenPort, ref string tmpfTip1)
        {//设置可以不打开端口
            bool tmpfRst = false;

            tmpfTip1 = "";

            try
            {
                if (tmpfToOpenPort)
                {
                    tmpfBritetoObj.OpenPort();
                }

                // Sends the unlock once for the whole batch (at level 0 only), which is why the
                // per-setting writes below are passed false for tmpfUnlockOrSave.
                this.Action_DoWriteBeforeSetKey(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, tmpfToOpenPort, ref tmpfTip1);

                // Each later write runs only while all earlier ones returned true, so the first
                // failure skips the rest.
                bool tmpfAllSucc = true;

                if (tmpfAllSucc)
                {
                    tmpfAllSucc = Action_DoWrite_BtState(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, tmpfToOpenPort, ref tmpfTip1, false);
                }
                // The other three settings are written only when the mode combo shows the "on"
                // caption; with mode off only the mode itself is written.
                if (cmbBtState.Text==GlobalCmnDalnerixVar.CurrBriteto.GetBtStateTitleOn())
                {
                    if (tmpfAllSucc)
                    {
                        tmpfAllSucc = Action_DoWrite_BtMulticonn(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, tmpfToOpenPort, ref tmpfTip1, false);
                    }
                    if (tmpfAllSucc)
                    {
                        tmpfAllSucc = Action_DoWrite_BtSmallApp(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, tmpfToOpenPort, ref tmpfTip1, false);
                    }
                    if (tmpfAllSucc)
                    {
                        tmpfAllSucc = Action_DoWrite_BtMask(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, tmpfToOpenPort, ref tmpfTip1, false);
                    }
                }

                #region 保存并退出进程

                if (tmpfAllSucc)
                {
                    // The save and reset are sent only after every write succeeded, followed by
                    // the restart message.
                    this.Action_DoWriteAfterSetKey(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, tmpfToOpenPort, ref tmpfTip1);//退出
                    tmpfRst = true;
                    Action_DoAfterSetKeySucc();
                }
                else
                {
                    #region 设置不成功需要返回默认值相关
                    // On any failed write, no save or reset is sent and only the failure message
                    // is shown.
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure);//注意多语言
                    #endregion 设置不成功需要返回默认值相关
                }

                #endregion 保存并退出进程
            }
            finally
            {
                if (tmpfToOpenPort)
                {
                    tmpfBritetoObj.ClosePort();
                }
            }

            return tmpfRst;
        }

        /// <summary>
        /// Click handler of btnSet; it opens the port around Action_DoWrite and restores it to its
        /// state on entry.
        /// </summary>
        private void Do(object sender, EventArgs e)
        {
            #region 读取或设置前准备
            bool tmpfOpenOrNot = printer.IsPortOpen;
            // Passed as false so Action_DoWrite and its helpers do not open or close the port;
            // this handler manages it.
            bool tmpfToOpenPort = false;
            string tmpfTip1 = "";
            try
            {
                if (!tmpfOpenOrNot)
                {
                    printer.OpenPort();
                }
                else 
                {
                   // As in Action_DoRead, an open port is reopened and the flag refreshed; if it
                   // is still open afterwards, the finally block leaves it open.
                   printer.ClosePort();
                   printer.OpenPort();
                   tmpfOpenOrNot = printer.IsPortOpen;
                }
            #endregion 读取或设置前准备
                // Only btnSet is wired to this handler, so this check selects the batch write.
                if (sender == btnSet)
                {
                    this.Action_DoWrite(printer, pg, commandKey, tmpfToOpenPort, ref tmpfTip1);
                }

                #region 读取或设置后关闭端口

            }
            catch (System.Exception ex)
            {
                // Exceptions from the port or from any write, such as a failed byte.Parse of the
                // mode value, end up here as a message box.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!tmpfOpenOrNot)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
                #endregion 读取或设置后关闭端口
            }
        }
        /// <summary>
        /// Pads a short entry on the left with zeros to four characters, e.g. "1F" becomes "001F"
        /// and an empty box becomes "0000". Entries of four or more characters are left as typed,
        /// untrimmed.
        /// </summary>
        private void txtBtMask_Leave(object sender, EventArgs e)
        {
            string tmpfStr = txtBtMask.Text.Trim();
            if (tmpfStr.Length < 4)
            {
                txtBtMask.Text = ("0000").Substring(0, 4 - tmpfStr.Length) + tmpfStr;
            }
        }

        /// <summary>
        /// Lets through only hex digits in either case and the two editing keys named below; every
        /// other typed character is suppressed by setting Handled.
        /// </summary>
        private void txtBtMask_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x08 || e.KeyChar == 0x7f)//0x08就是删除键（BackSpace）的KeyPress 事件的keyChar = 08。'0x7f就是退格键（Delete）
            {
                return;
            }

            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar < 'A' || e.KeyChar > 'F')
                {
                    if (e.KeyChar < 'a' || e.KeyChar > 'f')
                    {
                        e.Handled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Runs the mode logic only when the flag is set, so selections made by
        /// Action_DoRead_BtState do not trigger it twice.
        /// </summary>
        private void cmbBtState_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbBtState_SelectedIndexChanged_EnableIsY)
            {
                Action__cmbBtState_SelectedIndexChanged();
            }
        }
        /// <summary>
        /// Compares the combo caption with the "on" caption; the tip text fills "{0}" in one of two
        /// language strings with the mode label, and the other settings are enabled or disabled to
        /// match.
        /// </summary>
        private void Action__cmbBtState_SelectedIndexChanged()
        {
            if (cmbBtState.Text == GlobalCmnDalnerixVar.CurrBriteto.GetBtStateTitleOn())
            {
                txtTip_BtState.Text = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210010_11, "{0}", GlobalLangVar.SLang_All_00210005_11);
                Action_SetBtParaEnableToY();
            }
            else
            {
                txtTip_BtState.Text = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210011_11, "{0}", GlobalLangVar.SLang_All_00210005_11);
                Action_SetBtParaEnableToN();
            }
        }
        /// <summary>
        /// Enables the multi-connection, small-app and mask controls and their buttons. The mask
        /// text is emptied, so a mask value must be read again after switching on.
        /// </summary>
        private void Action_SetBtParaEnableToY()
        {
            bool tmpfEnable = true;
            grpBtMulticonn.Enabled = tmpfEnable;
            btnGetBtMulticonn.Enabled = tmpfEnable;
            btnSetBtMulticonn.Enabled = tmpfEnable;
            grpBtSmallApp.Enabled = tmpfEnable;
            btnGetBtSmallApp.Enabled = tmpfEnable;
            btnSetBtSmallApp.Enabled = tmpfEnable;
            txtBtMask.Enabled = tmpfEnable;
            txtBtMask.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
            txtBtMask.Text = "";
            btnGetBtMask.Enabled = tmpfEnable;
            btnSetBtMask.Enabled = tmpfEnable;
        }
        /// <summary>
        /// Mirror of Action_SetBtParaEnableToY with every Enabled set to false and the disabled
        /// text colour; the mask text is emptied here too.
        /// </summary>
        private void Action_SetBtParaEnableToN()
        {
            bool tmpfEnable = false;
            grpBtMulticonn.Enabled = tmpfEnable;
            btnGetBtMulticonn.Enabled = tmpfEnable;
            btnSetBtMulticonn.Enabled = tmpfEnable;
            grpBtSmallApp.Enabled = tmpfEnable;
            btnGetBtSmallApp.Enabled = tmpfEnable;
            btnSetBtSmallApp.Enabled = tmpfEnable;
            txtBtMask.Enabled = tmpfEnable;
            txtBtMask.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
            txtBtMask.Text = "";
            btnGetBtMask.Enabled = tmpfEnable;
            btnSetBtMask.Enabled = tmpfEnable;
        }

        /// <summary>
        /// Runs the same full read as on load, including the status drain and the mode-dependent
        /// reads.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            Action_DoRead(printer, pg, commandKey);
        }
        /// <summary>
        /// Closes an open port first because the read is passed true and opens and closes the port
        /// itself.
        /// </summary>
        private void btnGetBtState_Click(object sender, EventArgs e)
        {
            if (printer.IsPortOpen)
            {
                printer.ClosePort();
            }

            // Also reruns the mode handler, so the other groups are enabled or disabled and the
            // mask text is emptied to match the mode just read.
            Action_DoRead_BtState(printer, pg, commandKey, true);
        }
        private void btnGetBtMulticonn_Click(object sender, EventArgs e)
        {
            if (printer.IsPortOpen)
            {
                printer.ClosePort();
            }

            // Reads only multi-connection, with the same close-then-let-the-helper-open pattern as
            // the other single Get buttons.
            Action_DoRead_BtMulticonn(printer, pg, commandKey, true);
        }
        private void btnGetBtSmallApp_Click(object sender, EventArgs e)
        {
            if (printer.IsPortOpen)
            {
                printer.ClosePort();
            }

            // Reads only the small-app setting, with the helper opening and closing the port.
            Action_DoRead_BtSmallApp(printer, pg, commandKey, true);
        }
        private void btnGetBtMask_Click(object sender, EventArgs e)
        {
            if (printer.IsPortOpen)
            {
                printer.ClosePort();
            }

            // Reads only the mask; the text box shows the returned string even if it is not four
            // hex characters.
            Action_DoRead_BtMask(printer, pg, commandKey, true);
        }

        /// <summary>
        /// Writes only the mask, with its own unlock at level 0, save and reset; the success
        /// message appears only if the write returned true.
        /// </summary>
        private void btnSetBtMask_Click(object sender, EventArgs e)
        {
            string tmpfTip1 = "";

            if (printer.IsPortOpen)
            {
                printer.ClosePort();
            }

            // Passing true for both flags makes the write helper open the port and call the before
            // and after steps around the single write.
            if (Action_DoWrite_BtMask(printer, pg, commandKey, true, ref tmpfTip1, true))
            {
                this.Action_DoAfterSetKeySucc();
            }
        }
        private void btnSetBtMulticonn_Click(object sender, EventArgs e)
        {
            string tmpfTip1 = "";

            if (printer.IsPortOpen)
            {
                printer.ClosePort();
            }

            // Same single-setting pattern for multi-connection: the port closed first, then the
            // write with its own unlock, save and reset.
            if (Action_DoWrite_BtMulticonn(printer, pg, commandKey, true, ref tmpfTip1, true))
            {
                this.Action_DoAfterSetKeySucc();
            }
        }
        private void btnSetBtSmallApp_Click(object sender, EventArgs e)
        {
            string tmpfTip1 = "";

            if (printer.IsPortOpen)
            {
                printer.ClosePort();
            }

            // Same single-setting pattern for the small-app setting.
            if (Action_DoWrite_BtSmallApp(printer, pg, commandKey, true, ref tmpfTip1, true))
            {
                this.Action_DoAfterSetKeySucc();
            }
        }
        private void btnSetBtState_Click(object sender, EventArgs e)
        {
            string tmpfTip1 = "";

            if (printer.IsPortOpen)
            {
                printer.ClosePort();
            }

            // Same single-setting pattern for the mode. Unlike the batch write, the other settings
            // are not written here even if the mode is switched on.
            if (Action_DoWrite_BtState(printer, pg, commandKey, true, ref tmpfTip1, true))
            {
                this.Action_DoAfterSetKeySucc();
            }
        }
    }
}

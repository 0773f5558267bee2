/*
 * Reads and writes a printer's paper type, print density, print speed and, for some models, auto
 * shutdown time through one settings window. The constructor stores the printer and its model
 * name. On Load the window applies language strings and permission switches, fills the lists by
 * model and permission, sends three query commands, and preselects each item whose value equals
 * the first reply byte. The write button sends three set commands built from the selected items in
 * a fixed order, checks each reply by model, and may then send a shutdown command. Both paths open
 * the port only if it was closed, and close it again in finally.
 */
namespace BRITETO.PrinterSetting
{
    using BRITETO.Printer;
    using BRITETO.Printer.PrinterConfigure;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    using System.Collections.Generic;

    /// <summary>
    /// Holds the printer and the per-model switches that InitLanguage computes and btnWrite_Click
    /// reads, so Load must have run before the write button is used.
    /// </summary>
    public class FormSetting_X3 : Form
    {
        /// <summary>
        /// The port used for every read and write in this window; set once in the constructor and
        /// not replaced afterwards.
        /// </summary>
        private BasePrinter printer;

        /// <summary>
        /// Every ContainsBritetoName check in InitLanguage and btnWrite_Click uses this value, so
        /// the constructor must set it before Load runs.
        /// </summary>
        private string M_ModelName = ""; //2022-04-15 16:26:58 - 此打印机的 M_ModelName

        private bool M_ToGet_PaperType = true; //2022-04-15 16:26:58 - 在退出键盘模式后，是否需要GET(同步)打印机的纸张类型？（且用此类型作为是否开启纸张检测的启用条件）
        private bool M_ToSet_PaperType = true; //2022-04-15 16:26:58 - 是否需要SET打印机的纸张类型设定？

        private bool M_ToGet_ShutdownTime = false; //2022-04-15 16:26:58 - 此打印机是否要GET(同步)它的自动关机设定
        private bool M_ToSet_ShutdownTime = false; //2022-04-15 16:26:58 - 此打印机是否要SET(设地)它的自动关机设定

        /// <summary>
        /// Caption-to-value pairs for the shutdown list. InitLanguage fills it, and btnWrite_Click
        /// uses it to turn the chosen caption back into the value to send.
        /// </summary>
        private Dictionary<string, string> M_DictShutdownTime = new Dictionary<string, string>();
        /// <summary>
        /// Designer container, released in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button btnClose;
        private GroupBox groupBox3;
        private Label label8;
        private ComboBox cmbPrintSpeed;
        private ComboBox cmbPrintDensity;
        private Label label9;
        private ComboBox cmbJudgePaperMode;
        private Label label15;
        private Button btnWrite;
        private Button btnViewNoteInfo;
        private TextBox txtSupport_ShutdownTime;
        private ComboBox cmbShutdownTime;
        private TextBox txtLbl_ShutdownTime;
        private TabControl tabcA;
        private TabPage tabpUserParaA;
        private Panel pnlUserParaA;
        private TabPage tabpUserParaB;
        private Panel pnlUserParaB;

        //-----------------------

        /// <summary>
        /// 2022-04-15 16:26:58 - 初始化
        /// </summary>
        private void Init1()
        {
        }

        /// <summary>
        /// 2022-04-15 16:26:58 - 初始化语言件
        /// </summary>
        public void InitLanguage()
        {
            //------------------------

            //2022-04-21 11:15:08 - 标签A的标题
            this.Text = GlobalLangVar.SLang_All_00210091_11;

            // The title and both tab pages get the same language string. Tab B is then hidden, so
            // only tab A, which holds every control, is shown.
            tabpUserParaA.Text = GlobalLangVar.SLang_All_00210091_11;
            tabpUserParaB.Text = GlobalLangVar.SLang_All_00210091_11;

            GlobalCmnVar.SetTabControlPageVisible(this.tabcA, this.tabpUserParaB, false); //2022-09-22 20:37:30 - 隐藏 《标签B》

            //------------------------

            M_ToGet_PaperType = true;
            M_ToSet_PaperType = true;
            // Models in that name list turn the get flag off and keep the set flag on; all other
            // models keep both flags true.
            if (GlobalCmnVar.ContainsBritetoName(M_ModelName, GlobalConst.FTN_Set_PaperType_GetAndSetStyle__02_RIsN_WIsY))
            {
                M_ToGet_PaperType = false;
                M_ToSet_PaperType = true;
            }

            M_ToGet_ShutdownTime = false;
            M_ToSet_ShutdownTime = false;
            // Shutdown writing is switched on only when the permission equals style 02. Every
            // other value leaves both flags false, and btnWrite_Click then skips the shutdown
            // command.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000002__ShutdownTime_GetAndSetStyle__Type == GlobalConstVar.CV_PmsRes_0128000002__ShutdownTime_GetAndSetStyle__02_RIsN_WIsY)
            {
                M_ToGet_ShutdownTime = false;
                M_ToSet_ShutdownTime = true;
            }
            else
            {
                M_ToGet_ShutdownTime = false;
                M_ToSet_ShutdownTime = false;
            }

            this.txtLbl_ShutdownTime.Text = GlobalLangVar.SLang_All_00210119_11; //'自动关机时间：

            // When shutdown cannot be set, the list is disabled and its selection cleared, because
            // no shutdown value would be sent from it.
            if (M_ToSet_ShutdownTime)
            {
                this.cmbShutdownTime.Enabled = true;
            }
            else
            {
                this.cmbShutdownTime.Enabled = false;
                this.cmbShutdownTime.SelectedIndex = -1;
            }


            // The note beside the shutdown list uses the same permission test as the flags above,
            // so the text matches whether the list is enabled.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000002__ShutdownTime_GetAndSetStyle__Type == GlobalConstVar.CV_PmsRes_0128000002__ShutdownTime_GetAndSetStyle__02_RIsN_WIsY)
            {
                this.txtSupport_ShutdownTime.Text = GlobalLangVar.SLang_All_00010026_13; //'请确认此打印机支持
            }
            else
            {
                this.txtSupport_ShutdownTime.Text = GlobalLangVar.SLang_All_00010023_11; //'注意：
            }


            // The dictionary is filled by reference and then copied into the list, so the list
            // captions and the lookup in btnWrite_Click come from one source.
            GlobalCmnDalnerixVar.CurrBriteto.GetShutdownTimeInfo(ref M_DictShutdownTime);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictShutdownTime, this.cmbShutdownTime);

            //------------------------

            //2021-07-15 18:49:54 - 设定按钮"查看说明信息"
            btnViewNoteInfo.Text = GlobalLangVar.SLang_Pos_00010035_11; //'查看说明信息
            btnViewNoteInfo.Enabled = false; //'暂时停用此功能
            // The button starts disabled; only models in the listed name set turn it on.
            if (GlobalCmnVar.ContainsBritetoName(M_ModelName, GlobalConst.FTN_btnViewNoteInfo_Enabled__01_IsY))
            {
                btnViewNoteInfo.Enabled = true; //'启用此功能
            }
        }

        /// <summary>
        /// InitializeComponent runs first so every control exists before later code touches it. The
        /// model name is copied here for the name checks made later.
        /// </summary>
        public FormSetting_X3(BasePrinter print)
        {
            InitializeComponent();

            printer = print;

            //------------------------

            M_ModelName = print.ModelName;
        }

        /// <summary>
        /// Order matters: InitLanguage sets the flags and the shutdown list before the lists are
        /// filled and the printer is queried.
        /// </summary>
        private void FormSetting_X3_Load(object sender, EventArgs e)
        {
            //------------------------

            Init1();

            InitLanguage();

            //------------------------

            bool bIsOpen = printer.IsPortOpen;

            // The port state from before this method is kept in bIsOpen, so finally closes only a
            // port this method opened; a port that was already open stays open.
            try
            {
                ComboBoxItem item;

                // Receipt is always value 0. Label is 2 when the permission equals style 03,
                // otherwise 1. The query reply is matched against these values, and btnWrite_Click
                // sends them.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0121000002__PaperType_Value_Type == GlobalConstVar.CV_PmsRes_PaperType_Value_03_IsY)
                {
                    this.cmbJudgePaperMode.Items.Clear();
                    item = new ComboBoxItem();
                    item.Value = 0;
                    item.Text = ResourceMine.PaperTypeReceipt;
                    this.cmbJudgePaperMode.Items.Add(item);
                    item = new ComboBoxItem();
                    item.Value = 2;
                    item.Text = ResourceMine.PaperTypeLabel;
                    this.cmbJudgePaperMode.Items.Add(item);
                }
                else
                {
                    this.cmbJudgePaperMode.Items.Clear();
                    item = new ComboBoxItem();
                    item.Value = 0;
                    item.Text = ResourceMine.PaperTypeReceipt;
                    this.cmbJudgePaperMode.Items.Add(item);
                    item = new ComboBoxItem();
                    item.Value = 1;
                    item.Text = ResourceMine.PaperTypeLabel;
                    this.cmbJudgePaperMode.Items.Add(item);
                }

                // Three fixed values: 55, 75 and 95. A reply byte must equal one of them exactly
                // to preselect an item; any other value leaves the list with no selection.
                this.cmbPrintDensity.Items.Clear();
                item = new ComboBoxItem();
                item.Value = 55;
                item.Text = ResourceMine.DesLow;
                this.cmbPrintDensity.Items.Add(item);
                item = new ComboBoxItem();
                item.Value = 75;
                item.Text = ResourceMine.DesMedium;
                this.cmbPrintDensity.Items.Add(item);
                item = new ComboBoxItem();
                item.Value = 95;
                item.Text = ResourceMine.DesHigh;
                this.cmbPrintDensity.Items.Add(item);

                // Model names are searched with commas on both sides. For a model named AB the
                // search text is ",AB,", so an entry XAB does not match. The first matching list
                // wins, and a model found in none of them gets an empty speed list.
                this.cmbPrintSpeed.Items.Clear();
                if (GlobalConst.PrintSpeed_X3.Contains("," + printer.ModelName + ","))
                {
                    item = new ComboBoxItem();
                    item.Value = 5;
                    item.Text = "5";
                    this.cmbPrintSpeed.Items.Add(item);
                    item = new ComboBoxItem();
                    item.Value = 10;
                    item.Text = "10";
                    this.cmbPrintSpeed.Items.Add(item);
                }
                else if (GlobalConst.PrintSpeed_X2.Contains("," + printer.ModelName + ","))
                {
                    item = new ComboBoxItem();
                    item.Value = 6;
                    item.Text = "6";
                    this.cmbPrintSpeed.Items.Add(item);
                    item = new ComboBoxItem();
                    item.Value = 10;
                    item.Text = "10";
                    this.cmbPrintSpeed.Items.Add(item);
                }
                else if (GlobalConst.PrintSpeed_X4.Contains("," + printer.ModelName + ","))
                {
                    item = new ComboBoxItem();
                    item.Value = 10;
                    item.Text = "10";
                    this.cmbPrintSpeed.Items.Add(item);
                    item = new ComboBoxItem();
                    item.Value = 15;
                    item.Text = "15";
                    this.cmbPrintSpeed.Items.Add(item);
                    item = new ComboBoxItem();
                    item.Value = 20;
                    item.Text = "20";
                    this.cmbPrintSpeed.Items.Add(item);
                }
                else if (GlobalConst.FTN_PrintSpeed_ValueDoStyle__From0006To0010.Contains("," + printer.ModelName + ","))
                {
                    // Inclusive range, five items: 6, 7, 8, 9 and 10.
                    for (int i = 6; i <= 10; i++)
                    {
                        item = new ComboBoxItem();
                        item.Value = i;
                        item.Text = i.ToString();
                        this.cmbPrintSpeed.Items.Add(item);
                    }
                }
                else if (GlobalConst.FTN_PrintSpeed_ValueDoStyle__From0004To0010.Contains("," + printer.ModelName + ","))
                {
                    // Inclusive range, seven items: 4 through 10.
                    for (int i = 4; i <= 10; i++)
                    {
                        item = new ComboBoxItem();
                        item.Value = i;
                        item.Text = i.ToString();
                        this.cmbPrintSpeed.Items.Add(item);
                    }
                }

                if (!bIsOpen) //2019-09-20 18:26:07 - 2021-05-11 09:51:20 - 原注释：再改成默认打开端口又关闭端口的方式，以兼容部分机器无法在窗体加载时自动打开的问题
                {
                    printer.OpenPort();
                }

                //-------

                byte[] bytes1 = new byte[256];
                // Without this drain, leftover bytes would be taken as the reply to the first
                // query below.
                printer.ReadData(ref bytes1); //读取并丢弃所有在打印机内的垃圾返回数据

                // A query is matched only if its write succeeds and at least one byte comes back,
                // and only the first reply byte is compared. A failed query leaves that list
                // unselected without stopping the others. The same 256-byte buffer holds every
                // reply.
                byte[] bytes = new byte[] { 0x1d, 0x67, 0x65, 0x74, 0x70 };
                if (printer.WriteData(bytes, 0, bytes.Length) && printer.ReadData(ref bytes1) > 0)
                {
                    // Values within each list are distinct, so at most one item can match the
                    // reply byte.
                    foreach (ComboBoxItem bt in cmbJudgePaperMode.Items)
                    {
                        if (bt.Value == bytes1[0])
                        {
                            cmbJudgePaperMode.SelectedItem = bt;
                        }
                    }
                }

                // Same pattern as the paper query, with a different last command byte; the reply
                // selects the density.
                bytes = new byte[] { 0x1d, 0x67, 0x65, 0x74, 0x63 };
                if (printer.WriteData(bytes, 0, bytes.Length) && printer.ReadData(ref bytes1) > 0)
                {
                    foreach (ComboBoxItem bt in cmbPrintDensity.Items)
                    {
                        if (bt.Value == bytes1[0])
                        {
                            cmbPrintDensity.SelectedItem = bt;
                        }
                    }
                }

                // Same pattern again; the reply byte selects one of the speed items filled above.
                bytes = new byte[] { 0x1d, 0x67, 0x65, 0x74, 0x73 };
                if (printer.WriteData(bytes, 0, bytes.Length) && printer.ReadData(ref bytes1) > 0)
                {
                    foreach (ComboBoxItem bt in cmbPrintSpeed.Items)
                    {
                        if (bt.Value == bytes1[0])
                        {
                            cmbPrintSpeed.SelectedItem = bt;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception while filling or querying shows its message, and finally still
                // restores the port state.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes only when the port was closed on entry and this method opened it.
                if (!bIsOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }


        //-------

        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Scratch values for the shutdown step. iTmp receives the lookup status, shortTmp the
            // parsed value, and byte1 and byte2 the two bytes split from it.
            int iTmp = 0;
            string strTmp = "";
            short shortTmp = 0;
            byte byte1 = 0; byte byte2 = 0;
            int iBytesCount = 0;
            byte[] byteCommand = null;

            // Same port rule as Load: remember the state, open only if needed, and close in
            // finally only what was opened here.
            bool bIsOpen = printer.IsPortOpen;

            try
            {
                if (!bIsOpen)
                {
                    printer.OpenPort();
                }

                byte[] bytes1 = new byte[256];
                printer.ReadData(ref bytes1); //读取并丢弃所有在打印机内的垃圾返回数据

                bool bWriteIsSuccess = false;

                // The sixth byte is the selected item's Value cast to a byte. If no item is
                // selected, the as-cast gives null and reading Value throws; the catch shows the
                // message and no later setting is written.
                byte[] bytes = new byte[] { 0x1d, 0x73, 0x65, 0x74, 0x70, (byte)(((cmbJudgePaperMode.SelectedItem as ComboBoxItem)).Value) };
                bWriteIsSuccess = printer.WriteData(bytes, 0, bytes.Length);

                // Reply handling depends on the model. Style 02 reads no reply, and style 03 only
                // clears the read buffer. Otherwise the write must succeed and the reply must read
                // "OK". Any failure shows the failure message and returns, skipping later
                // settings, while finally still closes the port.
                if (!GlobalCmnVar.ContainsBritetoName(M_ModelName, GlobalConst.FTN_ReadResponse_WhenSetOrAfterSet_Style__02_IsN))
                {
                    if (GlobalCmnVar.ContainsBritetoName(M_ModelName, GlobalConst.FTN_ReadResponse_WhenSetOrAfterSet_Style__03_ClearReadBuffer))
                    {
                        GlobalDalnerixVar.ClearReadBuffer(printer);
                    }
                    else
                    {
                        if (bWriteIsSuccess)
                        {
                            // All received bytes are decoded together, so the reply must be
                            // exactly the two bytes O and K; a three-byte reply such as OK plus a
                            // line end fails the comparison.
                            int iRcvCount = printer.ReadData(ref bytes1);
                            if (iRcvCount <= 0)
                            {
                                MessageBox.Show(ResourceMine.SettingsFailure);
                                return;
                            }
                            // C#成功返回 O(0x4F),K(0x4B) 2个字符
                            if (Encoding.ASCII.GetString(bytes1, 0, iRcvCount) != "OK")
                            {
                                MessageBox.Show(ResourceMine.SettingsFailure);
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show(ResourceMine.SettingsFailure);
                            return;
                        }
                    }
                }


                //-------

                bytes = new byte[] { 0x1d, 0x73, 0x65, 0x74, 0x63, (byte)(((cmbPrintDensity.SelectedItem as ComboBoxItem)).Value) };
                // Density uses the same reply rules. A failure here returns after the paper type
                // has already been written.
                bWriteIsSuccess = printer.WriteData(bytes, 0, bytes.Length);

                if (!GlobalCmnVar.ContainsBritetoName(M_ModelName, GlobalConst.FTN_ReadResponse_WhenSetOrAfterSet_Style__02_IsN))
                {
                    if (GlobalCmnVar.ContainsBritetoName(M_ModelName, GlobalConst.FTN_ReadResponse_WhenSetOrAfterSet_Style__03_ClearReadBuffer))
                    {
                        GlobalDalnerixVar.ClearReadBuffer(printer);
                    }
                    else
                    {
                        if (bWriteIsSuccess)
                        {
                            int iRcvCount = printer.ReadData(ref bytes1);
                            if (iRcvCount <= 0)
                            {
                                MessageBox.Show(ResourceMine.SettingsFailure);
                                return;
                            }
                            // C#成功返回 O(0x4F),K(0x4B) 2个字符
                            if (Encoding.ASCII.GetString(bytes1, 0, iRcvCount) != "OK")
                            {
                                MessageBox.Show(ResourceMine.SettingsFailure);
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show(ResourceMine.SettingsFailure);
                            return;
                        }
                    }
                }


                // Speed is written last of the three. A failure here returns before the shutdown
                // command.
                bytes = new byte[] { 0x1d, 0x73, 0x65, 0x74, 0x73, (byte)(((cmbPrintSpeed.SelectedItem as ComboBoxItem)).Value) };
                bWriteIsSuccess = printer.WriteData(bytes, 0, bytes.Length);

                if (!GlobalCmnVar.ContainsBritetoName(M_ModelName, GlobalConst.FTN_ReadResponse_WhenSetOrAfterSet_Style__02_IsN))
                {
                    if (GlobalCmnVar.ContainsBritetoName(M_ModelName, GlobalConst.FTN_ReadResponse_WhenSetOrAfterSet_Style__03_ClearReadBuffer))
                    {
                        GlobalDalnerixVar.ClearReadBuffer(printer);
                    }
                    else
                    {
                        if (bWriteIsSuccess)
                        {
                            int iRcvCount = printer.ReadData(ref bytes1);
                            if (iRcvCount <= 0)
                            {
                                MessageBox.Show(ResourceMine.SettingsFailure);
                                return;
                            }
                            // C#成功返回 O(0x4F),K(0x4B) 2个字符
                            if (Encoding.ASCII.GetString(bytes1, 0, iRcvCount) != "OK")
                            {
                                MessageBox.Show(ResourceMine.SettingsFailure);
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show(ResourceMine.SettingsFailure);
                            return;
                        }
                    }
                }

                //2010-10-26 15:15:57 - 设定“自动关机”
                if (M_ToSet_ShutdownTime)
                {
                    // The shutdown command is sent only when setting is allowed and the
                    // command-style permission equals style 05; otherwise this step is skipped
                    // without a message.
                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000005__ShutdownTime_CmdWStyle__Type == GlobalConstVar.CV_PmsRes_0128000005__ShutdownTime_CmdWStyle__05_Cmd01Key_L5_Hex1d73657474XXXX_IsY)
                    {
                        // Maps the displayed caption back to its stored value through the
                        // dictionary. iTmp must come back as 1 and the value must parse as a
                        // 16-bit integer, or nothing is sent.
                        string strHexValue = GlobalCmnDalnerixVar.DictCaption2Value(cmbShutdownTime.Text, M_DictShutdownTime, ref iTmp);
                        if (iTmp == 1 && Int16.TryParse(strHexValue, out shortTmp))
                        {
                            // For any style other than Other01 the value is multiplied by 60, so
                            // 30 becomes 1800. The result is stored in a short, so it must stay at
                            // most 32767; 546 × 60 = 32760 fits.
                            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000050__ShutdownTime_ValueDoStyle__Type != GlobalConstVar.CV_PmsRes_0128000050__ShutdownTime_ValueDoStyle__01_Other01)
                            {
                                shortTmp *= 60;
                            }

                            // The value is split into byte1 and byte2. The command template's
                            // placeholders {0} and {1} get byte2 and byte1 as two hex digits each,
                            // and the hex text is then converted to the bytes written.
                            GlobalCmnVar.Int16_To_Bytes(shortTmp, ref byte1, ref byte2);
                            strTmp = GlobalCmnVar.StringFullReplace(GlobalCmnVar.StringFullReplace(GlobalCommands.GetCommandHexStr_PowerDown_Set_L5(), "{0}", GlobalCmnVar.IntToHexStr(byte2, 2)), "{1}", GlobalCmnVar.IntToHexStr(byte1, 2));

                            iBytesCount = GlobalCmnVar.GetHexadecimalStrNum(strTmp);
                            byteCommand = GlobalCmnVar.HexadecimalStr2Bytes(strTmp, iBytesCount);
                            // No reply is read for this command, so the success message depends
                            // only on the steps before it.
                            printer.WriteData(byteCommand, byteCommand.Length);
                        }
                    }
                }

                //------

                if (GlobalCmnVar.ContainsBritetoName(M_ModelName, GlobalConst.FTN_ClearReadBuffer_AfterSet_Style__01_IsY)) //2021-12-28 15:18:05 - 每次写入指令后先等待N毫秒，再清空读取缓冲区
                {
                    // For listed models, waits 100 ms and then clears the read buffer, so bytes
                    // that arrive within that wait after the last write are discarded too.
                    GlobalCmnVar.DoSleep(100); //2021-12-28 15:18:05
                    GlobalDalnerixVar.ClearReadBuffer(printer);
                }


                //-------

                MessageBox.Show(ResourceMine.SettingsSuccess);
            }
            catch (Exception eX)
            {
                // Any exception, including a missing selection, shows its message instead of the
                // success text.
                MessageBox.Show(eX.Message);
            }
            finally
            {
                // Restores the port state from before the click: closes only a port this handler
                // opened.
                if (!bIsOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing does not touch the port; each handler closes only the ports it opened
            // itself.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose; the base form then
            // releases its own resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        ///  2021-07-15 18:49:54 - 按钮"查看说明信息"
        /// </summary>
        private void btnViewNoteInfo_Click(object sender, EventArgs e)
        {
            // Builds three lines joined by MyNewLine. The non-empty checks add a separator only
            // once text exists, so no blank line comes first.
            string strShowInfo = ""; //2021-07-15 18:47:36 - 显示有关说明信息
            strShowInfo += GlobalLangVar.SLang_All_00210093_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalLangVar.SLang_All_00010026_12;
            if (strShowInfo != "") { strShowInfo += GlobalCmnVar.MyNewLine; }
            strShowInfo += GlobalLangVar.SLang_All_00210095_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalLangVar.SLang_All_00010026_12;
            if (strShowInfo != "") { strShowInfo += GlobalCmnVar.MyNewLine; }
            strShowInfo += GlobalLangVar.SLang_All_00210096_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalLangVar.SLang_All_00010026_12;
            // The three label-and-note lines are shown together in one message.
            GlobalCmnVar.ShowDefMsg(strShowInfo);
        }

        //------------------------

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_X3));
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtSupport_ShutdownTime = new System.Windows.Forms.TextBox();
            this.cmbShutdownTime = new System.Windows.Forms.ComboBox();
            this.txtLbl_ShutdownTime = new System.Windows.Forms.TextBox();
            this.btnViewNoteInfo = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbPrintSpeed = new System.Windows.Forms.ComboBox();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbJudgePaperMode = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.btnWrite = new System.Windows.Forms.Button();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpUserParaA = new System.Windows.Forms.TabPage();
            this.pnlUserParaA = new System.Windows.Forms.Panel();
            this.tabpUserParaB = new System.Windows.Forms.TabPage();
            this.pnlUserParaB = new System.Windows.Forms.Panel();
            this.groupBox3.SuspendLayout();
            this.tabcA.SuspendLayout();
            this.tabpUserParaA.SuspendLayout();
            this.pnlUserParaA.SuspendLayout();
            this.tabpUserParaB.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtSupport_ShutdownTime);
            this.groupBox3.Controls.Add(this.cmbShutdownTime);
            this.groupBox3.Controls.Add(this.txtLbl_ShutdownTime);
            this.groupBox3.Controls.Add(this.btnViewNoteInfo);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.cmbPrintSpeed);
            this.groupBox3.Controls.Add(this.cmbPrintDensity);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.cmbJudgePaperMode);
            this.groupBox3.Controls.Add(this.label15);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // txtSupport_ShutdownTime
            // 
            this.txtSupport_ShutdownTime.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_ShutdownTime, "txtSupport_ShutdownTime");
            this.txtSupport_ShutdownTime.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_ShutdownTime.Name = "txtSupport_ShutdownTime";
            this.txtSupport_ShutdownTime.ReadOnly = true;
            // 
            // cmbShutdownTime
            // 
            this.cmbShutdownTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShutdownTime.FormattingEnabled = true;
            resources.ApplyResources(this.cmbShutdownTime, "cmbShutdownTime");
            this.cmbShutdownTime.Name = "cmbShutdownTime";
            // 
            // txtLbl_ShutdownTime
            // 
            this.txtLbl_ShutdownTime.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_ShutdownTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtLbl_ShutdownTime, "txtLbl_ShutdownTime");
            this.txtLbl_ShutdownTime.Name = "txtLbl_ShutdownTime";
            // 
            // btnViewNoteInfo
            // 
            resources.ApplyResources(this.btnViewNoteInfo, "btnViewNoteInfo");
            this.btnViewNoteInfo.Name = "btnViewNoteInfo";
            this.btnViewNoteInfo.UseVisualStyleBackColor = true;
            this.btnViewNoteInfo.Click += new System.EventHandler(this.btnViewNoteInfo_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // cmbPrintSpeed
            // 
            this.cmbPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintSpeed.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPrintSpeed, "cmbPrintSpeed");
            this.cmbPrintSpeed.Name = "cmbPrintSpeed";
            // 
            // cmbPrintDensity
            // 
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // cmbJudgePaperMode
            // 
            this.cmbJudgePaperMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJudgePaperMode.FormattingEnabled = true;
            resources.ApplyResources(this.cmbJudgePaperMode, "cmbJudgePaperMode");
            this.cmbJudgePaperMode.Name = "cmbJudgePaperMode";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpUserParaA);
            this.tabcA.Controls.Add(this.tabpUserParaB);
            resources.ApplyResources(this.tabcA, "tabcA");
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            // 
            // tabpUserParaA
            // 
            this.tabpUserParaA.Controls.Add(this.pnlUserParaA);
            resources.ApplyResources(this.tabpUserParaA, "tabpUserParaA");
            this.tabpUserParaA.Name = "tabpUserParaA";
            this.tabpUserParaA.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaA
            // 
            this.pnlUserParaA.Controls.Add(this.groupBox3);
            this.pnlUserParaA.Controls.Add(this.btnClose);
            this.pnlUserParaA.Controls.Add(this.btnWrite);
            resources.ApplyResources(this.pnlUserParaA, "pnlUserParaA");
            this.pnlUserParaA.Name = "pnlUserParaA";
            // 
            // tabpUserParaB
            // 
            this.tabpUserParaB.Controls.Add(this.pnlUserParaB);
            resources.ApplyResources(this.tabpUserParaB, "tabpUserParaB");
            this.tabpUserParaB.Name = "tabpUserParaB";
            this.tabpUserParaB.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaB
            // 
            resources.ApplyResources(this.pnlUserParaB, "pnlUserParaB");
            this.pnlUserParaB.Name = "pnlUserParaB";
            // 
            // FormSetting_X3
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabcA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_X3";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_X3_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabcA.ResumeLayout(false);
            this.tabpUserParaA.ResumeLayout(false);
            this.pnlUserParaA.ResumeLayout(false);
            this.tabpUserParaB.ResumeLayout(false);
            this.ResumeLayout(false);
        }


        //-------

        private class ComboBoxItem
        {
            /// <summary>
            /// Compared with the first reply byte on Load and cast to a byte on write, so it must
            /// lie within 0 to 255 to round-trip.
            /// </summary>
            public int Value;

            public string Text;

            /// <summary>
            /// With no display member set, a ComboBox shows each item through ToString, so the list
            /// shows Text while Value stays hidden.
            /// </summary>
            public override string ToString()
            {
                return this.Text;
            }
        }
    }
}

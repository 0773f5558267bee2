/*
 * Implements a printer protocol test dialog that reads and writes device settings over the
 * connection handed in through SetPrinter. Integer keys go out as binary frames: a text header,
 * then area, key and length bytes at fixed indexes 15 to 18, then the value. String keys go out as
 * text getval and setval commands. Each button handler passes the three shared printer objects to
 * an Action_ method. That method opens the port only if it was closed, builds and sends the
 * command, shows what was sent and received, and closes the port again only if it opened it. The
 * combo boxes are filled from the current device's dictionaries when the form loads.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using BRITETO.ProvideBase;


namespace BRITETO.Printer
{
    public partial class FormCommands : Form
    {
        /// <summary>
        /// The connection used by every action. It is null until SetPrinter runs, and each action
        /// then shows a failure message (the ManuId actions just return) instead of sending
        /// anything.
        /// </summary>
        BasePrinter M_Printer = null;
        /// <summary>
        /// A wrapper built around M_Printer. The actions use it for unlock and set commands on the
        /// text protocol.
        /// </summary>
        PrinterGDS M_PrinterGDS = null;
        /// <summary>
        /// A wrapper built around M_Printer. The actions use it for DoActive commands and for
        /// reading device replies after a set or a save.
        /// </summary>
        Command_Key M_CommandKey = null;

        /// <summary>
        /// Must be called before any button is used. Each call replaces all three fields, so both
        /// wrappers always refer to the printer passed last.
        /// </summary>
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_Printer = tmpfPrint;
            M_CommandKey = new Command_Key(tmpfPrint);
            M_PrinterGDS = new PrinterGDS(tmpfPrint); 
        }

        /// <summary>
        /// Runs after DoInit1 from the Load handler. It overwrites some designer captions with
        /// translated text; texts it does not touch keep their designer values.
        /// </summary>
        public void InitLanguage()
        {
            tabpB.Text = GlobalCmnVar.GetLangStr("字符串健值");
            tabpSKeyNormal.Text = GlobalCmnVar.GetLangStr("字符串健值");
           
            tabpC.Text = GlobalCmnVar.GetLangStr("其他");


            btnDoEnterOta.Text = GlobalCmnVar.GetLangStr("Do - enter_ota");
            btnGetvalPackLength.Text = GlobalCmnVar.GetLangStr("getval - pack_length");
            btnHex1d7555aa.Text = GlobalCmnVar.GetLangStr("Hex - 1d7555aa");
            btnDkA.Text = GlobalCmnVar.GetLangStr("Do - ...");

            // The fourth tab takes its caption from a language constant, not from a GetLangStr
            // lookup.
            tabpD.Text = GlobalLangVar.SLang_All_00210269_11;

            return;

        }


        public FormCommands()
        {
            InitializeComponent();
        }

        private void mitemCmds_Click(object sender, EventArgs e)
        {
        }

        private void ShowGFrmCommands_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Fills every key, option and default selection from dictionaries supplied by
        /// GlobalCmnDalnerixVar.CurrBriteto. Each block follows the same pattern: fetch a
        /// caption/value dictionary, load the combo, then turn a default value into its caption and
        /// select it. tmpvResultN must equal 1 for a match; on any other result the combo is left
        /// with no selection.
        /// </summary>
        private void DoInit1()
        {
            int tmpvResultN = 0;

            String tmpvCurrSelDeviceCaption = "";


            // The raw hex decoder row and the tip text stay visible only in debug or programmer
            // mode. Both flags must be off to hide them.
            if ((!GlobalUtilityVar.GIsDebug) && (!GlobalUtilityVar.GSwitchProgrammer))
            {
                this.txtLbl_IKeyCmdHexStr.Visible = false;
                this.cmbIKeyCmdHexStr.Visible = false;
                this.btnGetKeyFromIKeyCmdHexStr.Visible = false;

                this.txtTip2_IntKey.Visible = false;
            }


            // In debug mode the dialog opens on the string-key tab.
            if (GlobalUtilityVar.GIsDebug == true)
            {
                this.tabcA.SelectedTab = tabpB;
            }



            //整数健值
            Dictionary<String, String> tmpvDict;
            tmpvDict = new Dictionary<String, String>();
            // The dictionary maps display captions to key numbers. cmbIntKey_SelectedIndexChanged
            // later uses the same lookup in reverse to fill the key edit box.
            GlobalCmnDalnerixVar.CurrBriteto.GetIntKeyInfo(ref tmpvDict);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(tmpvDict, cmbIntKey);

            // Preselects the key whose value is PARA_media_sensor. Setting the item by text should
            // raise SelectedIndexChanged, which also fills edtIKeyK01 and the value type.
            tmpvCurrSelDeviceCaption = GlobalCmnDalnerixVar.DictValue2Caption(Command_Key.PARA_media_sensor.ToString(), tmpvDict, ref tmpvResultN);

            if (tmpvResultN == 1)
            {
                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbIntKey, tmpvCurrSelDeviceCaption);
            }


            //指令类型
            Dictionary<String, String> tmpvDict2;
            tmpvDict2 = new Dictionary<String, String>();
            GlobalCmnDalnerixVar.CurrBriteto.GetIntKeyValueTypeInfo(ref tmpvDict2);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(tmpvDict2, cmbIntKeyValueType);

            // Defaults the value type to the one-byte type, so the one-byte get and set overloads
            // are used unless the user picks another type.
            tmpvCurrSelDeviceCaption = GlobalCmnDalnerixVar.DictValue2Caption(GlobalConstVar.CV_IntKeyValueType_01_Byte.ToString(), tmpvDict2, ref tmpvResultN);

            if (tmpvResultN == 1)
            {
                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbIntKeyValueType, tmpvCurrSelDeviceCaption);
            }


            //区
            Dictionary<String, String> tmpvDict3;
            tmpvDict3 = new Dictionary<String, String>();
            GlobalCmnDalnerixVar.CurrBriteto.GetIKeyAreaInfo(ref tmpvDict3);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(tmpvDict3, cmbIKeyArea);

            // Defaults the area to the Area_0_Factory value.
            tmpvCurrSelDeviceCaption = GlobalCmnDalnerixVar.DictValue2Caption(GlobalConstVar.Area_0_Factory.ToString(), tmpvDict3, ref tmpvResultN);

            if (tmpvResultN == 1)
            {
                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbIKeyArea, tmpvCurrSelDeviceCaption);
            }

            //是否下发解锁指令
            Dictionary<String, String> tmpvDict4;
            tmpvDict4 = new Dictionary<String, String>();
            GlobalCmnDalnerixVar.CurrBriteto.GetIKeyUnlockParaInfo(ref tmpvDict4);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(tmpvDict4, cmbIKeyUnlockPara);

            // By default the unlock command is sent before a write.
            tmpvCurrSelDeviceCaption = GlobalCmnDalnerixVar.DictValue2Caption(GlobalConstVar.CV_IKeyUnlockParaType_01_Y.ToString(), tmpvDict4, ref tmpvResultN);

            if (tmpvResultN == 1)
            {
                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbIKeyUnlockPara, tmpvCurrSelDeviceCaption);
            }

            //是否下发保存指令
            Dictionary<String, String> tmpvDict5;
            tmpvDict5 = new Dictionary<String, String>();
            GlobalCmnDalnerixVar.CurrBriteto.GetIKeySaveParaInfo(ref tmpvDict5);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(tmpvDict5, cmbIKeySavePara);

            // By default the save command is sent after a write, so the write also reads the set
            // reply and the save reply.
            tmpvCurrSelDeviceCaption = GlobalCmnDalnerixVar.DictValue2Caption(GlobalConstVar.CV_IKeySaveParaType_01_Y.ToString(), tmpvDict5, ref tmpvResultN);

            if (tmpvResultN == 1)
            {
                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbIKeySavePara, tmpvCurrSelDeviceCaption);
            }

            //是否下发重启指令
            Dictionary<String, String> tmpvDictResetPrinter;
            tmpvDictResetPrinter = new Dictionary<String, String>();
            GlobalCmnDalnerixVar.CurrBriteto.GetIKeyResetPrinterInfo(ref tmpvDictResetPrinter);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(tmpvDictResetPrinter, cmbIKeyResetPrinter);

            // The reset default is passed as is, without ToString, and the write action compares
            // its reset option with another constant the same way.
            tmpvCurrSelDeviceCaption = GlobalCmnDalnerixVar.DictValue2Caption(GlobalConstVar.CV_IKeyResetPrinterType_00_Unknown, tmpvDictResetPrinter, ref tmpvResultN);

            if (tmpvResultN == 1)
            {
                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbIKeyResetPrinter, tmpvCurrSelDeviceCaption);
            }



            //字符串健值
            Dictionary<String, String> tmpvDictA;
            tmpvDictA = new Dictionary<String, String>();
            GlobalCmnDalnerixVar.CurrBriteto.GetStrKeyInfo(ref tmpvDictA);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(tmpvDictA, cmbStrKey);

            // The string-key list is defaulted by the same PARA_media_sensor value as the integer
            // list, so that default applies only if this dictionary also contains that value.
            tmpvCurrSelDeviceCaption = GlobalCmnDalnerixVar.DictValue2Caption(Command_Key.PARA_media_sensor.ToString(), tmpvDictA, ref tmpvResultN);

            if (tmpvResultN == 1)
            {
                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbStrKey, tmpvCurrSelDeviceCaption);
            }

            // Replaces the designer resource text in the "do" box with a command built from
            // PrinterGDS constants.
            Dk_Init();
        }

        /// <summary>
        /// Reads one integer key and shows the hex frame sent with the value returned. Area, value
        /// type and key number come from the first integer-key page. The first failed lookup sets
        /// tmpfIsContinue, and every later step is then skipped without a message.
        /// </summary>
        private void Action_DoRead_IntKey(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey)
        {
            if (tmpfBritetoObj == null)
            {
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.GetLangStr("打印机连接失败！"));
                return;
            }


            bool tmpfIsPortOpen = false;

            // Records the port state before the action so the finally block closes only a port
            // this method opened; a port the caller left open stays open.
            tmpfIsPortOpen = tmpfBritetoObj.IsPortOpen;

            bool tmpfOpenPortByMe = false;

            // The outer catch has no body, so a failed parse of the area or key text, or an I/O
            // error, ends the action with no message.
            try
            {
                try
                {
                    if (tmpfIsPortOpen == false)
                    {
                        tmpfOpenPortByMe = true;

                        tmpfBritetoObj.OpenPort();
                    }

                    bool tmpfIsContinue = false;

                    int tmpvResultN = 0;

                    String tmpvCurrSelDeviceValue_Area = "";

                    String tmpvCurrSelDeviceValue_I = "";

                    String tmpvCurrSelDeviceValueType = "";

                    String tmpvCurrSelCmd = "";


                    byte tmpvRetReadValByte = 0;

                    Int16 tmpvRetReadValInt16 = 0;

                    int tmpvRetReadValInt32 = 0;


                    //区
                    if (tmpfIsContinue == false)
                    {
                        Dictionary<String, String> tmpvDict3;
                        tmpvDict3 = new Dictionary<String, String>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetIKeyAreaInfo(ref tmpvDict3);

                        // Turns the area caption into its numeric string, which is later passed to
                        // Byte.Parse, so the dictionary values must fit in 0 to 255.
                        tmpvCurrSelDeviceValue_Area = GlobalCmnDalnerixVar.DictCaption2Value(cmbIKeyArea.Text, tmpvDict3, ref tmpvResultN);

                        if (tmpvResultN != 1)
                        {
                            tmpfIsContinue = true;
                        }
                    }

                    //值长度(1Byte)类型
                    if (tmpfIsContinue == false)
                    {
                        string tmpvCurrComboBoxText = this.cmbIntKeyValueType.Text;
                        Dictionary<String, String> tmpvDict2; tmpvDict2 = new Dictionary<String, String>(); GlobalCmnDalnerixVar.CurrBriteto.GetIntKeyValueTypeInfo(ref tmpvDict2);

                        // The value type picks the overload: 1-byte, Int16 or Int32 reply.
                        tmpvCurrSelDeviceValueType = GlobalCmnDalnerixVar.DictCaption2Value(tmpvCurrComboBoxText, tmpvDict2, ref tmpvResultN);

                        if (tmpvResultN != 1)
                        {
                            tmpfIsContinue = true;
                        }
                    }

                    //整数健值
                    if (tmpfIsContinue == false)
                    {
                        Dictionary<String, String> tmpvDict; tmpvDict = new Dictionary<String, String>(); GlobalCmnDalnerixVar.CurrBriteto.GetIntKeyInfo(ref tmpvDict);
                        tmpvCurrSelDeviceValue_I = GlobalCmnDalnerixVar.DictCaption2Value(cmbIntKey.Text, tmpvDict, ref tmpvResultN);

                        // The key number actually sent is the edit box text, not the dictionary
                        // result, so a number typed by hand outside the list can be used. An empty
                        // box stops the read.
                        tmpvCurrSelDeviceValue_I = edtIKeyK01.Text;

                        if (tmpvCurrSelDeviceValue_I == "")
                        {
                            tmpfIsContinue = true;
                        }
                    }

                    // If the value type matches none of the three constants, nothing is sent and
                    // no message appears.
                    if (tmpfIsContinue == false)
                    {
                        if (tmpvCurrSelDeviceValueType == GlobalConstVar.CV_IntKeyValueType_01_Byte.ToString())
                        {
                            // Int16.Parse limits the key to -32768..32767; text such as "40000"
                            // throws and is swallowed by the outer catch.
                            Command_Key__GetVal(Byte.Parse(tmpvCurrSelDeviceValue_Area), Int16.Parse(tmpvCurrSelDeviceValue_I), ref tmpvRetReadValByte, tmpfBritetoObj, tmpfBritetoGdsObj, tmpfCommandKey, ref tmpvCurrSelCmd);

                            GlobalMsgBox.ShowTheMsg(GlobalCmnVar.GetLangStr("发给打印机的指令:") + tmpvCurrSelCmd + Environment.NewLine + GlobalCmnVar.GetLangStr("打印机返回的值:") + tmpvRetReadValByte.ToString(), 113, 600);
                        }
                        else if (tmpvCurrSelDeviceValueType == GlobalConstVar.CV_IntKeyValueType_02_Int16.ToString())
                        {
                            Command_Key__GetVal(Byte.Parse(tmpvCurrSelDeviceValue_Area), Int16.Parse(tmpvCurrSelDeviceValue_I), ref tmpvRetReadValInt16, tmpfBritetoObj, tmpfBritetoGdsObj, tmpfCommandKey, ref tmpvCurrSelCmd);

                            GlobalMsgBox.ShowTheMsg(GlobalCmnVar.GetLangStr("发给打印机的指令:") + tmpvCurrSelCmd + Environment.NewLine + GlobalCmnVar.GetLangStr("打印机返回的值:") + tmpvRetReadValInt16.ToString(), 113, 600);
                        }
                        else if (tmpvCurrSelDeviceValueType == GlobalConstVar.CV_IntKeyValueType_03_Int32.ToString())
                        {
                            Command_Key__GetVal(Byte.Parse(tmpvCurrSelDeviceValue_Area), Int16.Parse(tmpvCurrSelDeviceValue_I), ref tmpvRetReadValInt32, tmpfBritetoObj, tmpfBritetoGdsObj, tmpfCommandKey, ref tmpvCurrSelCmd);

                            GlobalMsgBox.ShowTheMsg(GlobalCmnVar.GetLangStr("发给打印机的指令:") + tmpvCurrSelCmd + Environment.NewLine + GlobalCmnVar.GetLangStr("打印机返回的值:") + tmpvRetReadValInt32.ToString(), 113, 600);
                        }
                    }
                }
                finally
                {
                    // Runs even when a parse or I/O step throws, so a port opened here is closed
                    // before the outer catch swallows the error.
                    if (tmpfOpenPortByMe == true)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }


        }


        public void TempLog(String tmpfS1)
        {
        }

        /// <summary>
        /// Sends a get frame asking for a one-byte value, waits, then reads one byte into bR. It
        /// returns the byte count read, or -1 when nothing arrived. The hex form of the frame is
        /// returned through tmpvIKeyCmdHexStr for display.
        /// </summary>
        public Int32 Command_Key__GetVal(Byte ParaLev, Int16 ParaKey, ref Byte bR, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey, ref String tmpvIKeyCmdHexStr)
        {
            string l_cmd;

            int retLen;

            string tmpvM = "";

            tmpvIKeyCmdHexStr = "";

            // The "0000" tail reserves four byte positions after the header, which the next lines
            // overwrite.
            l_cmd = Command_Key.Begin_CMD + Command_Key.Get_CMD + Command_Key.CMD_End + "0000";

            Byte[] bS = System.Text.Encoding.GetEncoding("gb2312").GetBytes(l_cmd);
            // Writing at fixed indexes 15–18 relies on the three header parts encoding to 15 bytes
            // in gb2312, so that the four '0' pad bytes sit exactly there.
            bS[15] = ParaLev;
            // The key is sent low byte first. 113 gives 0x71 then 0x00; 300 gives 0x2C then 0x01;
            // -1 gives 0xFF 0xFF, because the int promotion keeps the sign bits under the 0xFF00
            // mask.
            bS[16] = (Byte)(ParaKey & 0x00FF);
            bS[17] = (Byte)((ParaKey & 0xFF00) >> 8);
            // The length byte tells the device how many value bytes to return: 1 here, 2 and 4 in
            // the other get overloads.
            bS[18] = 0x01;
            tmpvM = GlobalCmnVar.Bytes2HexadecimalStr(bS);

            TempLog(tmpvM);
            tmpvIKeyCmdHexStr = tmpvM;

            // The frame is written before the wait, so any reply is already buffered when ReadData
            // runs.
            tmpfBritetoObj.WriteData(bS, bS.Length);

            // Model names are matched as whole entries of a comma list: with a list ",X,Y," the
            // model "X" matches ",X,", while "XY" does not. Listed models wait the configured time
            // and others wait 100 ms.
            if (GlobalConst.FTN_DevGetValSleepType1.Contains("," + tmpfBritetoObj.ModelName + ",") == true)
            {
                System.Threading.Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead_GetKey01);
            }
            else
            {
                System.Threading.Thread.Sleep(100);
            }


            // Asks ReadData for exactly one byte, matching the length byte sent.
            byte[] bR1 = new byte[1];
            retLen = tmpfBritetoObj.ReadData(ref bR1, 0, bR1.Length);

            // Assigned even when nothing was read, in which case bR gets the array's initial 0.
            // Callers must check the return value to tell a real 0 from no reply.
            bR = bR1[0];
            if (retLen > 0)
            {
                return retLen;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Builds and sends a set frame with a one-byte value, and returns WriteData's result, or
        /// false if the port does not report open. It also returns the hex of the frame and a
        /// multi-line tip that breaks the frame down by part and byte index. It sends only and
        /// reads no reply; the caller reads the response.
        /// </summary>
        public Boolean Command_Key__SetVal(Byte ParaLev, Int16 ParaKey, Byte sValue, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey, ref String tmpvIKeyCmdHexStr, ref String tmpvIKeyCmdTipStr)
        {
            string l_cmd;

            string tmpvM = "";

            tmpvIKeyCmdHexStr = "";

            tmpvIKeyCmdTipStr = "";
            byte[] tmpvBArr = new byte[0];
            int tmpvBArrIndex = 0;

            // Calls OpenPort without first checking IsPortOpen, unlike the Int16 overload.
            // Whatever its outcome, sending depends only on IsPortOpen afterwards, and the port is
            // left open for the caller to close.
            tmpfBritetoObj.OpenPort();
            if (tmpfBritetoObj.IsPortOpen == true)
            {
                // Five '0' pad characters reserve indexes 15–19: area, key low, key high, length
                // and the single value byte.
                l_cmd = Command_Key.Begin_CMD + Command_Key.Set_CMD + Command_Key.CMD_End + "00000";

                tmpvIKeyCmdTipStr = "";
                tmpvBArrIndex = 0;

                // Each of the three header parts is encoded separately, so the tip can show its
                // text with CR and LF made visible, its byte length, its hex and its byte range.
                tmpvBArr = System.Text.Encoding.GetEncoding("gb2312").GetBytes(Command_Key.Begin_CMD);
                tmpvM = GlobalCmnVar.Bytes2HexadecimalStr(tmpvBArr);
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "part01-str:" + Command_Key.Begin_CMD.Replace("\r", "\\r").Replace("\n", "\\n");
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-len:" + tmpvBArr.Length.ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-HexStr:" + tmpvM;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-Index:" + tmpvBArrIndex.ToString();
                // The range printed is start~end inclusive. A part of length 4 starting at 0 shows
                // 0~3, and the next part starts at 4. The last part's end should be 14 for the
                // fixed indexes below to line up.
                tmpvBArrIndex = tmpvBArrIndex + tmpvBArr.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "~" + (tmpvBArrIndex - 1).ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;

                tmpvBArr = System.Text.Encoding.GetEncoding("gb2312").GetBytes(Command_Key.Set_CMD);
                tmpvM = GlobalCmnVar.Bytes2HexadecimalStr(tmpvBArr);
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "part02-str:" + Command_Key.Set_CMD.Replace("\r", "\\r").Replace("\n", "\\n");
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part02-len:" + tmpvBArr.Length.ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part02-HexStr:" + tmpvM;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part02-Index:" + tmpvBArrIndex.ToString();
                tmpvBArrIndex = tmpvBArrIndex + tmpvBArr.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "~" + (tmpvBArrIndex - 1).ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;

                tmpvBArr = System.Text.Encoding.GetEncoding("gb2312").GetBytes(Command_Key.CMD_End);
                tmpvM = GlobalCmnVar.Bytes2HexadecimalStr(tmpvBArr);
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "part03-str:" + Command_Key.CMD_End.Replace("\r", "\\r").Replace("\n", "\\n");
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part03-len:" + tmpvBArr.Length.ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part03-HexStr:" + tmpvM;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part03-Index:" + tmpvBArrIndex.ToString();
                tmpvBArrIndex = tmpvBArrIndex + tmpvBArr.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "~" + (tmpvBArrIndex - 1).ToString();


                Byte[] bS = System.Text.Encoding.GetEncoding("gb2312").GetBytes(l_cmd);
                bS[15] = ParaLev;
                bS[16] = (Byte)(ParaKey & 0x00FF);
                bS[17] = (Byte)((ParaKey & 0xFF00) >> 8);
                bS[18] = 0x01;
                // The value occupies the last pad position. Values are 0–255 because the caller
                // parsed them with Byte.Parse.
                bS[19] = sValue;

                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;

                // The tip lists area, key (with its two hex bytes), length and value with the
                // indexes they were written to, matching the assignments above.
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "Area:" + ParaLev.ToString() + "(Index:15)";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "IntKey:" + ParaKey.ToString() + "(HexStr:" + bS[16].ToString("X2") + " " + bS[17].ToString("X2") + ")(Index:16 17)";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "值长度:" + bS[18].ToString() + "(Index:18)";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "值:" + bS[19].ToString() + "(Index:19)";

                tmpvM = GlobalCmnVar.Bytes2HexadecimalStr(bS);

                TempLog(tmpvM);
                tmpvIKeyCmdHexStr = tmpvM;

                // True means only that the write call reported success. No acknowledgement from
                // the device is read here.
                return tmpfBritetoObj.WriteData(bS, bS.Length);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same get frame as the byte overload, but it asks for two bytes and combines them
        /// little-endian into bR. It returns the count read or -1.
        /// </summary>
        public Int32 Command_Key__GetVal(Byte ParaLev, Int16 ParaKey, ref Int16 bR, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey, ref String tmpvIKeyCmdHexStr)
        {
            string l_cmd;

            int retLen = 0;

            string tmpvM = "";

            tmpvIKeyCmdHexStr = "";

            l_cmd = Command_Key.Begin_CMD + Command_Key.Get_CMD + Command_Key.CMD_End + "0000";

            Byte[] bS = System.Text.Encoding.GetEncoding("gb2312").GetBytes(l_cmd);
            bS[15] = ParaLev;
            bS[16] = (Byte)(ParaKey & 0x00FF);
            bS[17] = (Byte)((ParaKey & 0xFF00) >> 8);
            // Length 2 makes the device return two value bytes.
            bS[18] = 0x02;


            // In this overload the frame is sent before its hex text is built, which differs from
            // the byte and Int32 overloads. The wait still follows the write.
            tmpfBritetoObj.WriteData(bS, bS.Length);

            tmpvM = GlobalCmnVar.Bytes2HexadecimalStr(bS);

            TempLog(tmpvM);
            tmpvIKeyCmdHexStr = tmpvM;

            if (GlobalConst.FTN_DevGetValSleepType1.Contains("," + tmpfBritetoObj.ModelName + ",") == true)
            {
                System.Threading.Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead_GetKey01);
            }
            else
            {
                // Models not in the list wait 50 ms here, where the byte and Int32 overloads wait
                // 100 ms.
                System.Threading.Thread.Sleep(50);
            }

            byte[] bR1 = new byte[2];
            retLen = tmpfBritetoObj.ReadData(ref bR1, 0, bR1.Length);

            // Low byte first. 0x2C, 0x01 gives 44 + 256 = 300. 0xFF, 0xFF gives 65535, which the
            // unchecked Int16 cast turns into -1. A one-byte reply leaves bR1[1] at 0.
            bR = (Int16)(((Int16)bR1[0]) + (((Int16)bR1[1]) * 256));

            if (retLen > 0)
            {
                return retLen;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Set frame carrying a two-byte value. Unlike the byte and Int32 overloads, it opens the
        /// port only when it is closed. The tip names the value positions without printing the
        /// value.
        /// </summary>
        public Boolean Command_Key__SetVal(Byte ParaLev, Int16 ParaKey, Int16 sValue, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey, ref String tmpvIKeyCmdHexStr, ref String tmpvIKeyCmdTipStr)
        {
            string l_cmd;

            string tmpvM = "";

            tmpvIKeyCmdHexStr = "";

            tmpvIKeyCmdTipStr = "";
            byte[] tmpvBArr = new byte[0];
            int tmpvBArrIndex = 0;

            if (tmpfBritetoObj.IsPortOpen == false)
            {
                tmpfBritetoObj.OpenPort();
            }

            if (tmpfBritetoObj.IsPortOpen == true)
            {
                // Six '0' pad characters reserve indexes 15–20, two of them for the value.
                l_cmd = Command_Key.Begin_CMD + Command_Key.Set_CMD + Command_Key.CMD_End + "000000";

                tmpvIKeyCmdTipStr = "";
                tmpvBArrIndex = 0;

                tmpvBArr = System.Text.Encoding.GetEncoding("gb2312").GetBytes(Command_Key.Begin_CMD);
                tmpvM = GlobalCmnVar.Bytes2HexadecimalStr(tmpvBArr);
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "part01-str:" + Command_Key.Begin_CMD.Replace("\r", "\\r").Replace("\n", "\\n");
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-len:" + tmpvBArr.Length.ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-HexStr:" + tmpvM;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-Index:" + tmpvBArrIndex.ToString();
                tmpvBArrIndex = tmpvBArrIndex + tmpvBArr.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "~" + (tmpvBArrIndex - 1).ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;

                tmpvBArr = System.Text.Encoding.GetEncoding("gb2312").GetBytes(Command_Key.Set_CMD);
                tmpvM = GlobalCmnVar.Bytes2HexadecimalStr(tmpvBArr);
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "part02-str:" + Command_Key.Set_CMD.Replace("\r", "\\r").Replace("\n", "\\n");
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part02-len:" + tmpvBArr.Length.ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part02-HexStr:" + tmpvM;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part02-Index:" + tmpvBArrIndex.ToString();
                tmpvBArrIndex = tmpvBArrIndex + tmpvBArr.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "~" + (tmpvBArrIndex - 1).ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;

                tmpvBArr = System.Text.Encoding.GetEncoding("gb2312").GetBytes(Command_Key.CMD_End);
                tmpvM = GlobalCmnVar.Bytes2HexadecimalStr(tmpvBArr);
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "part03-str:" + Command_Key.CMD_End.Replace("\r", "\\r").Replace("\n", "\\n");
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part03-len:" + tmpvBArr.Length.ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part03-HexStr:" + tmpvM;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part03-Index:" + tmpvBArrIndex.ToString();
                tmpvBArrIndex = tmpvBArrIndex + tmpvBArr.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "~" + (tmpvBArrIndex - 1).ToString();


                Byte[] bS = System.Text.Encoding.GetEncoding("gb2312").GetBytes(l_cmd);
                bS[15] = ParaLev;
                bS[16] = (Byte)(ParaKey & 0x00FF);
                bS[17] = (Byte)((ParaKey & 0xFF00) >> 8);
                bS[18] = 0x02;
                // The value is stored low byte first. 300 gives 0x2C at 19 and 0x01 at 20; -2
                // gives 0xFE, 0xFF.
                bS[19] = (Byte)(sValue & 0x00FF);
                bS[20] = (Byte)((sValue & 0xFF00) >> 8);

                tmpvM = GlobalCmnVar.Bytes2HexadecimalStr(bS);

                TempLog(tmpvM);
                tmpvIKeyCmdHexStr = tmpvM;

                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;

                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "Area:" + ParaLev.ToString() + "(Index:15)";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "IntKey:" + ParaKey.ToString() + "(HexStr:" + bS[16].ToString("X2") + " " + bS[17].ToString("X2") + ")(Index:16 17)";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "值长度:" + bS[18].ToString() + "(Index:18)";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "值:...(Index:19 20)";

                return tmpfBritetoObj.WriteData(bS, bS.Length);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Get frame asking for a four-byte value. The four reply bytes are combined little-endian
        /// into bR. It returns the count read or -1.
        /// </summary>
        public Int32 Command_Key__GetVal(Byte ParaLev, Int16 ParaKey, ref Int32 bR, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey, ref String tmpvIKeyCmdHexStr)
        {
            string l_cmd;

            int retLen;

            string tmpvM = "";

            tmpvIKeyCmdHexStr = "";

            l_cmd = Command_Key.Begin_CMD + Command_Key.Get_CMD + Command_Key.CMD_End + "0000";

            Byte[] bS = System.Text.Encoding.GetEncoding("gb2312").GetBytes(l_cmd);
            bS[15] = ParaLev;
            bS[16] = (Byte)(ParaKey & 0x00FF);
            bS[17] = (Byte)((ParaKey & 0xFF00) >> 8);
            // Length 4 makes the device return four value bytes.
            bS[18] = 0x04;


            tmpvM = GlobalCmnVar.Bytes2HexadecimalStr(bS);

            TempLog(tmpvM);
            tmpvIKeyCmdHexStr = tmpvM;

            tmpfBritetoObj.WriteData(bS, bS.Length);

            if (GlobalConst.FTN_DevGetValSleepType1.Contains("," + tmpfBritetoObj.ModelName + ",") == true)
            {
                System.Threading.Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead_GetKey01);
            }
            else
            {
                System.Threading.Thread.Sleep(100);
            }


            byte[] bR1 = new byte[4];
            retLen = tmpfBritetoObj.ReadData(ref bR1, 0, bR1.Length);

            // Byte i is shifted by 8×i. 0x00, 0x10, 0x00, 0x00 gives 4096. A top byte of 0x80 or
            // more makes the result negative, because the shift lands in the sign bit.
            bR = (Int32)(((Int32)bR1[0]) + (((Int32)bR1[1]) << 8) + (((Int32)bR1[2]) << 16) + (((Int32)bR1[3]) << 24) );

            if (retLen > 0)
            {
                return retLen;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Set frame carrying a four-byte value. Like the byte overload, it calls OpenPort
        /// unconditionally before checking IsPortOpen.
        /// </summary>
        public Boolean Command_Key__SetVal(Byte ParaLev, Int16 ParaKey, Int32 sValue, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey, ref String tmpvIKeyCmdHexStr, ref String tmpvIKeyCmdTipStr)
        {
            string l_cmd;

            string tmpvM = "";

            tmpvIKeyCmdHexStr = "";

            tmpvIKeyCmdTipStr = "";
            byte[] tmpvBArr = new byte[0];
            int tmpvBArrIndex = 0;

            tmpfBritetoObj.OpenPort();
            if (tmpfBritetoObj.IsPortOpen == true)
            {
                // Eight '0' pad characters reserve indexes 15–22: four header-field bytes and four
                // value bytes.
                l_cmd = Command_Key.Begin_CMD + Command_Key.Set_CMD + Command_Key.CMD_End + "00000000";

                tmpvIKeyCmdTipStr = "";
                tmpvBArrIndex = 0;

                tmpvBArr = System.Text.Encoding.GetEncoding("gb2312").GetBytes(Command_Key.Begin_CMD);
                tmpvM = GlobalCmnVar.Bytes2HexadecimalStr(tmpvBArr);
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "part01-str:" + Command_Key.Begin_CMD.Replace("\r", "\\r").Replace("\n", "\\n");
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-len:" + tmpvBArr.Length.ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-HexStr:" + tmpvM;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-Index:" + tmpvBArrIndex.ToString();
                tmpvBArrIndex = tmpvBArrIndex + tmpvBArr.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "~" + (tmpvBArrIndex - 1).ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;

                tmpvBArr = System.Text.Encoding.GetEncoding("gb2312").GetBytes(Command_Key.Set_CMD);
                tmpvM = GlobalCmnVar.Bytes2HexadecimalStr(tmpvBArr);
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "part02-str:" + Command_Key.Set_CMD.Replace("\r", "\\r").Replace("\n", "\\n");
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part02-len:" + tmpvBArr.Length.ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part02-HexStr:" + tmpvM;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part02-Index:" + tmpvBArrIndex.ToString();
                tmpvBArrIndex = tmpvBArrIndex + tmpvBArr.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "~" + (tmpvBArrIndex - 1).ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;

                tmpvBArr = System.Text.Encoding.GetEncoding("gb2312").GetBytes(Command_Key.CMD_End);
                tmpvM = GlobalCmnVar.Bytes2HexadecimalStr(tmpvBArr);
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "part03-str:" + Command_Key.CMD_End.Replace("\r", "\\r").Replace("\n", "\\n");
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part03-len:" + tmpvBArr.Length.ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part03-HexStr:" + tmpvM;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part03-Index:" + tmpvBArrIndex.ToString();
                tmpvBArrIndex = tmpvBArrIndex + tmpvBArr.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "~" + (tmpvBArrIndex - 1).ToString();


                Byte[] bS = System.Text.Encoding.GetEncoding("gb2312").GetBytes(l_cmd);
                bS[15] = ParaLev;
                bS[16] = (Byte)(ParaKey & 0x00FF);
                bS[17] = (Byte)((ParaKey & 0xFF00) >> 8);
                bS[18] = 0x04;
                // Little-endian split: 70000 (0x00011170) gives 0x70, 0x11, 0x01, 0x00. The
                // 0xFF000000 mask is a uint, so the expression is computed as long, and the top
                // byte of a negative value still comes out as 0–255.
                bS[19] = (Byte)(sValue & 0x000000FF);
                bS[20] = (Byte)((sValue & 0x0000FF00) >> 8);
                bS[21] = (Byte)((sValue & 0x00FF0000) >> 16);
                bS[22] = (Byte)((sValue & 0xFF000000) >> 24);


                tmpvM = GlobalCmnVar.Bytes2HexadecimalStr(bS);

                TempLog(tmpvM);
                tmpvIKeyCmdHexStr = tmpvM;

                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;

                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "Area:" + ParaLev.ToString() + "(Index:15)";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "IntKey:" + ParaKey.ToString() + "(HexStr:" + bS[16].ToString("X2") + " " + bS[17].ToString("X2") + ")(Index:16 17)";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "值长度:" + bS[18].ToString() + "(Index:18)";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "值:...(Index:19 20 21 22)";

                return tmpfBritetoObj.WriteData(bS, bS.Length);
            }
            else
            {
                return false;
            }
        }

        #region 设置获取字符串类型整数键值（IntKey）

        /// <summary>
        /// Variable-length get. The caller chooses both the requested length bRLen and the buffer
        /// bR. It returns the count read or -1, and unlike the fixed-size overloads it does not
        /// clear tmpvIKeyCmdHexStr before setting it.
        /// </summary>
        public Int32 Command_Key__GetVal(Byte ParaLev, Int16 ParaKey, ref Byte[] bR, Byte bRLen, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey, ref String tmpvIKeyCmdHexStr)
        {
            string l_cmd;

            int retLen;

            string tmpvM = "";

            l_cmd = Command_Key.Begin_CMD + Command_Key.Get_CMD + Command_Key.CMD_End + "0000";

            Byte[] bS = System.Text.Encoding.GetEncoding("gb2312").GetBytes(l_cmd);
            bS[15] = ParaLev;
            bS[16] = (Byte)(ParaKey & 0x00FF);
            bS[17] = (Byte)((ParaKey & 0xFF00) >> 8);
            // The device is asked for bRLen bytes, but the read below uses bR.Length. The MAC read
            // passes the same number for both (8).
            bS[18] = bRLen;


            tmpvM = GlobalCmnVar.Bytes2HexadecimalStr(bS);

            TempLog(tmpvM);
            tmpvIKeyCmdHexStr = tmpvM;

            tmpfBritetoObj.WriteData(bS, bS.Length);

            if (GlobalConst.FTN_DevGetValSleepType1.Contains("," + tmpfBritetoObj.ModelName + ",") == true)
            {
                System.Threading.Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead_GetKey01);
            }
            else
            {
                System.Threading.Thread.Sleep(100);
            }


            // Reads straight into the caller's array, so the bytes land where the caller expects
            // them without copying.
            retLen = tmpfBritetoObj.ReadData(ref bR, 0, bR.Length);
            if (retLen > 0)
            {
                return retLen;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Set frame carrying an arbitrary byte array. The pad length grows with the data, and the
        /// array length is sent as the length byte.
        /// </summary>
        public Boolean Command_Key__SetVal(Byte ParaLev, Int16 ParaKey, byte[] sValue, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey, ref String tmpvIKeyCmdHexStr, ref String tmpvIKeyCmdTipStr)
        {
            string l_cmd;

            string tmpvM = "";

            tmpvIKeyCmdHexStr = "";

            tmpvIKeyCmdTipStr = "";
            byte[] tmpvBArr = new byte[0];
            int tmpvBArrIndex = 0;

            tmpfBritetoObj.OpenPort();
            if (tmpfBritetoObj.IsPortOpen == true)
            {
                // Pad = value length + 4. For the 8-byte MAC array that is 12 '0' characters,
                // reserving indexes 15–26.
                l_cmd = Command_Key.Begin_CMD + Command_Key.Set_CMD + Command_Key.CMD_End + new String('0', sValue.Length + 4);

                tmpvIKeyCmdTipStr = "";
                tmpvBArrIndex = 0;

                tmpvBArr = System.Text.Encoding.GetEncoding("gb2312").GetBytes(Command_Key.Begin_CMD);
                tmpvM = GlobalCmnVar.Bytes2HexadecimalStr(tmpvBArr);
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "part01-str:" + Command_Key.Begin_CMD.Replace("\r", "\\r").Replace("\n", "\\n");
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-len:" + tmpvBArr.Length.ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-HexStr:" + tmpvM;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-Index:" + tmpvBArrIndex.ToString();
                tmpvBArrIndex = tmpvBArrIndex + tmpvBArr.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "~" + (tmpvBArrIndex - 1).ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;

                tmpvBArr = System.Text.Encoding.GetEncoding("gb2312").GetBytes(Command_Key.Set_CMD);
                tmpvM = GlobalCmnVar.Bytes2HexadecimalStr(tmpvBArr);
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "part02-str:" + Command_Key.Set_CMD.Replace("\r", "\\r").Replace("\n", "\\n");
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part02-len:" + tmpvBArr.Length.ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part02-HexStr:" + tmpvM;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part02-Index:" + tmpvBArrIndex.ToString();
                tmpvBArrIndex = tmpvBArrIndex + tmpvBArr.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "~" + (tmpvBArrIndex - 1).ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;

                tmpvBArr = System.Text.Encoding.GetEncoding("gb2312").GetBytes(Command_Key.CMD_End);
                tmpvM = GlobalCmnVar.Bytes2HexadecimalStr(tmpvBArr);
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "part03-str:" + Command_Key.CMD_End.Replace("\r", "\\r").Replace("\n", "\\n");
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part03-len:" + tmpvBArr.Length.ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part03-HexStr:" + tmpvM;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part03-Index:" + tmpvBArrIndex.ToString();
                tmpvBArrIndex = tmpvBArrIndex + tmpvBArr.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "~" + (tmpvBArrIndex - 1).ToString();


                Byte[] bS = System.Text.Encoding.GetEncoding("gb2312").GetBytes(l_cmd);
                bS[15] = ParaLev;
                bS[16] = (Byte)(ParaKey & 0x00FF);
                bS[17] = (Byte)((ParaKey & 0xFF00) >> 8);
                // The length is cast to a byte. Up to 255 it is exact; 300 would be sent as 44
                // even though all 300 bytes are copied below.
                bS[18] = (byte)sValue.Length;

                // Copies the value bytes in order from index 19 over the remaining pad positions.
                for (int i = 0; i < sValue.Length; i++)
                {
                    bS[19 + i] = sValue[i];
                }

                tmpvM = GlobalCmnVar.Bytes2HexadecimalStr(bS);

                TempLog(tmpvM);
                tmpvIKeyCmdHexStr = tmpvM;

                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;

                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "Area:" + ParaLev.ToString() + "(Index:15)";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "IntKey:" + ParaKey.ToString() + "(HexStr:" + bS[16].ToString("X2") + " " + bS[17].ToString("X2") + ")(Index:16 17)";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "值长度:" + bS[18].ToString() + "(Index:18)";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "值:...(Index:...)";

                return tmpfBritetoObj.WriteData(bS, bS.Length);
            }
            else
            {
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Writes one integer key. The steps run in this order: optional unlock; the set frame,
        /// sized by the value type; if saving, read the set reply; clear the read buffer; if
        /// saving, send the save command and read its reply; optionally send a reset. A summary
        /// message ends the action. Any failed lookup or an empty key box skips all device traffic.
        /// </summary>
        private void Action_DoWrite_IntKey(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey)
        {
            if (tmpfBritetoObj == null)
            {
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.GetLangStr("打印机连接失败！"));
                return;
            }

            // An empty value box is written back as "0" before anything else, so the user sees the
            // value that will be sent.
            if (cmbIKeyV01.Text == "")
            {
                cmbIKeyV01.Text = "0";
            }


            bool tmpfIsPortOpen = false;

            tmpfIsPortOpen = tmpfBritetoObj.IsPortOpen;

            bool tmpfOpenPortByMe = false;


            try
            {
                try
                {
                    if (tmpfIsPortOpen == false)
                    {
                        tmpfOpenPortByMe = true;

                        tmpfBritetoObj.OpenPort();
                    }

                    bool tmpfIsContinue = false;

                    int tmpvResultN = 0;


                    String tmpvCurrSelDeviceValue = "";


                    String tmpvCurrSelDeviceValue_Area = "";

                    String tmpvCurrSelDeviceValue_I = "";

                    String tmpvCurrSelDeviceValue_V = "";

                    String tmpvCurrSelDeviceValueType = "";


                    Byte tmpvCurrSelDeviceValueV = 0;

                    Int16 tmpvCurrSelDeviceValueV2 = 0;

                    Int32 tmpvCurrSelDeviceValueV3 = 0;



                    //是否下发解锁指令
                    String tmpvCurrSelDeviceValueUnlockPara = "";

                    //是否下发保存指令
                    String tmpvCurrSelDeviceValueSavePara = "";

                    //是否下发重启指令
                    String tmpvCurrSelDeviceValueResetPrinter = "";



                    String tmpvetIntKey_IKeyCmdHexStr = "";//Get/Set


                    // Passed to DevReadSetKeyRes as false here, whereas the MAC write passes true.
                    bool tmpvParaHasSet_IKeyCmdHexStr = false;//是否设置过命令的值




                    //区
                    if (tmpfIsContinue == false)
                    {
                        Dictionary<String, String> tmpvDict3;
                        tmpvDict3 = new Dictionary<String, String>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetIKeyAreaInfo(ref tmpvDict3);

                        tmpvCurrSelDeviceValue_Area = GlobalCmnDalnerixVar.DictCaption2Value(cmbIKeyArea.Text, tmpvDict3, ref tmpvResultN);

                        if (tmpvResultN != 1)
                        {
                            tmpfIsContinue = true;
                        }
                    }

                    //值长度(1Byte)类型
                    if (tmpfIsContinue == false)
                    {
                        string tmpvCurrComboBoxText = this.cmbIntKeyValueType.Text;
                        Dictionary<String, String> tmpvDict; tmpvDict = new Dictionary<String, String>(); GlobalCmnDalnerixVar.CurrBriteto.GetIntKeyValueTypeInfo(ref tmpvDict);

                        tmpvCurrSelDeviceValueType = GlobalCmnDalnerixVar.DictCaption2Value(tmpvCurrComboBoxText, tmpvDict, ref tmpvResultN);

                        if (tmpvResultN != 1)
                        {
                            tmpfIsContinue = true;
                        }
                    }

                    //整数健值
                    if (tmpfIsContinue == false)
                    {
                        Dictionary<String, String> tmpvDict;
                        tmpvDict = new Dictionary<String, String>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetIntKeyInfo(ref tmpvDict);

                        tmpvCurrSelDeviceValue_I = GlobalCmnDalnerixVar.DictCaption2Value(cmbIntKey.Text, tmpvDict, ref tmpvResultN);

                        // As in the read, the key number comes from the edit box, which the key
                        // combo fills on selection.
                        tmpvCurrSelDeviceValue_I = edtIKeyK01.Text;

                        if (tmpvCurrSelDeviceValue_I == "")
                        {
                            tmpfIsContinue = true;
                        }
                    }

                    //是否下发解锁指令
                    if (tmpfIsContinue == false)
                    {
                        Dictionary<String, String> tmpvDict4;
                        tmpvDict4 = new Dictionary<String, String>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetIKeyUnlockParaInfo(ref tmpvDict4);

                        // tmpvCurrSelDeviceValue is reused for the unlock, save and reset lookups.
                        // Each result is copied into its own variable only while no earlier step
                        // has failed.
                        tmpvCurrSelDeviceValue = GlobalCmnDalnerixVar.DictCaption2Value(cmbIKeyUnlockPara.Text, tmpvDict4, ref tmpvResultN);

                        if (tmpvResultN != 1)
                        {
                            tmpfIsContinue = true;
                        }
                    }

                    if (tmpfIsContinue == false)
                    {
                        tmpvCurrSelDeviceValueUnlockPara = tmpvCurrSelDeviceValue;
                    }
                    //是否下发保存指令
                    if (tmpfIsContinue == false)
                    {
                        Dictionary<String, String> tmpvDict5;
                        tmpvDict5 = new Dictionary<String, String>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetIKeySaveParaInfo(ref tmpvDict5);

                        tmpvCurrSelDeviceValue = GlobalCmnDalnerixVar.DictCaption2Value(cmbIKeySavePara.Text, tmpvDict5, ref tmpvResultN);

                        if (tmpvResultN != 1)
                        {
                            tmpfIsContinue = true;
                        }
                    }

                    if (tmpfIsContinue == false)
                    {
                        tmpvCurrSelDeviceValueSavePara = tmpvCurrSelDeviceValue;
                    }
                    //是否下发重启指令
                    if (tmpfIsContinue == false)
                    {
                        Dictionary<String, String> tmpvDictResetPrinter;
                        tmpvDictResetPrinter = new Dictionary<String, String>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetIKeyResetPrinterInfo(ref tmpvDictResetPrinter);

                        // The reset option is looked up last. Its failure also stops the write,
                        // even though reset is the final step.
                        tmpvCurrSelDeviceValue = GlobalCmnDalnerixVar.DictCaption2Value(cmbIKeyResetPrinter.Text, tmpvDictResetPrinter, ref tmpvResultN);

                        if (tmpvResultN != 1)
                        {
                            tmpfIsContinue = true;
                        }
                    }

                    if (tmpfIsContinue == false)
                    {
                        tmpvCurrSelDeviceValueResetPrinter = tmpvCurrSelDeviceValue;
                    }

                    //是否下发保存指令
                    Boolean tmpvNeedToReadSaveParamZoneBoo = false;

                    Boolean tmpvIsDevReadDoActiveResOK = false;

                    {

                        // Both flags take the same value, so the save reply is read exactly when
                        // the save command is chosen.
                        if (tmpvCurrSelDeviceValueSavePara == GlobalConstVar.CV_IKeySaveParaType_01_Y.ToString())
                        {
                            tmpvNeedToReadSaveParamZoneBoo = true;

                            tmpvIsDevReadDoActiveResOK = true;
                        }
                        else
                        {
                            tmpvNeedToReadSaveParamZoneBoo = false;

                            tmpvIsDevReadDoActiveResOK = false;

                        }
                    }

                    // Starts as the failure state and is updated only if DevReadSetKeyRes is
                    // called.
                    int tmpvReadDoActiveRetN = GlobalConstVar.CSKRState_Fail;

                    int tmpvSaveParamZoneRetN = 0;

                    if (tmpfIsContinue == false)
                    {

                        // Unlock is sent through PrinterGDS before the set frame so that the
                        // device accepts the change.
                        if (tmpvCurrSelDeviceValueUnlockPara == GlobalConstVar.CV_IKeyUnlockParaType_01_Y.ToString())
                        {
                            tmpfBritetoGdsObj.DoActive(PrinterGDS.PARA_unlock_para);
                        }

                        if (tmpvCurrSelDeviceValueType == GlobalConstVar.CV_IntKeyValueType_01_Byte.ToString())
                        {
                            // The value text must fit the chosen type: 0–255 for a byte, so "256"
                            // or "-1" throws here and the write ends silently before any frame is
                            // sent.
                            tmpvCurrSelDeviceValueV = Byte.Parse(cmbIKeyV01.Text);

                            Command_Key__SetVal(Byte.Parse(tmpvCurrSelDeviceValue_Area), Int16.Parse(tmpvCurrSelDeviceValue_I), tmpvCurrSelDeviceValueV, tmpfBritetoObj, tmpfBritetoGdsObj, tmpfCommandKey, ref tmpvetIntKey_IKeyCmdHexStr, ref tmpvCurrSelDeviceValue_V);
                            if (tmpvNeedToReadSaveParamZoneBoo == true)
                            {
                                // Reads the device's reply to the set frame only when saving.
                                // Otherwise the reply stays buffered until the clear below.
                                tmpfCommandKey.DevReadSetKeyRes(Int16.Parse(tmpvCurrSelDeviceValue_I), tmpvParaHasSet_IKeyCmdHexStr, ref tmpvReadDoActiveRetN);
                            }
                        }
                        else if (tmpvCurrSelDeviceValueType == GlobalConstVar.CV_IntKeyValueType_02_Int16.ToString())
                        {
                            tmpvCurrSelDeviceValueV2 = Int16.Parse(cmbIKeyV01.Text);

                            Command_Key__SetVal(Byte.Parse(tmpvCurrSelDeviceValue_Area), Int16.Parse(tmpvCurrSelDeviceValue_I), tmpvCurrSelDeviceValueV2, tmpfBritetoObj, tmpfBritetoGdsObj, tmpfCommandKey, ref tmpvetIntKey_IKeyCmdHexStr, ref tmpvCurrSelDeviceValue_V);

                            if (tmpvNeedToReadSaveParamZoneBoo == true)
                            {
                                tmpfCommandKey.DevReadSetKeyRes(Int16.Parse(tmpvCurrSelDeviceValue_I), tmpvParaHasSet_IKeyCmdHexStr, ref tmpvReadDoActiveRetN);
                            }
                        }
                        else if (tmpvCurrSelDeviceValueType == GlobalConstVar.CV_IntKeyValueType_03_Int32.ToString())
                        {
                            tmpvCurrSelDeviceValueV3 = Int32.Parse(cmbIKeyV01.Text);

                            Command_Key__SetVal(Byte.Parse(tmpvCurrSelDeviceValue_Area), Int16.Parse(tmpvCurrSelDeviceValue_I), tmpvCurrSelDeviceValueV3, tmpfBritetoObj, tmpfBritetoGdsObj, tmpfCommandKey, ref tmpvetIntKey_IKeyCmdHexStr, ref tmpvCurrSelDeviceValue_V);

                            if (tmpvNeedToReadSaveParamZoneBoo == true)
                            {
                                tmpfCommandKey.DevReadSetKeyRes(Int16.Parse(tmpvCurrSelDeviceValue_I), tmpvParaHasSet_IKeyCmdHexStr, ref tmpvReadDoActiveRetN);
                            }
                        }


                        // Discards leftover bytes, such as the set reply (unread when not
                        // saving), so the save reply or a later read is not mixed with them.
                        GlobalDalnerixVar.ClearReadBuffer(tmpfBritetoObj);
                        if (tmpvNeedToReadSaveParamZoneBoo == true)
                        {
                            // The save command goes through Command_Key after the buffer is
                            // cleared, so its reply is read on its own.
                            tmpfCommandKey.DoActive(PrinterGDS.DO_save_param_zone);

                            if (tmpvIsDevReadDoActiveResOK == true)
                            {
                                tmpfCommandKey.DevReadDoActiveRes_DoSaveParamZone(ref tmpvSaveParamZoneRetN);
                            }
                        }

                        // Reset is sent last, after any save, and independently of the save
                        // choice.
                        if (tmpvCurrSelDeviceValueResetPrinter == GlobalConstVar.CV_IKeyResetPrinterType_01_DO_ResetPrinter)
                        {
                            tmpfCommandKey.DoActive(PrinterGDS.DO_reset_printer);
                        }


                        // Both lines carry the "sent command" label: the first shows the frame in
                        // hex, the second the tip breakdown returned by the set overload. Both are
                        // empty if the value type matched none of the three.
                        GlobalMsgBox.ShowTheMsg(GlobalCmnVar.GetLangStr("设置操作执行完毕!") + Environment.NewLine
                            + GlobalCmnVar.GetLangStr("发给打印机的指令:") + tmpvetIntKey_IKeyCmdHexStr + Environment.NewLine
                            + GlobalCmnVar.GetLangStr("发给打印机的指令:") + tmpvCurrSelDeviceValue_V, 113, 600);
                    }
                }
                finally
                {
                    if (tmpfOpenPortByMe == true)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// DoInit1 must run before InitLanguage so the combos are filled before captions are
        /// translated.
        /// </summary>
        private void FormCommands_Load(object sender, EventArgs e)
        {

            DoInit1();

            InitLanguage();
            return;

        }

        /// <summary>
        /// Like every button handler here, it only forwards the three shared fields.
        /// </summary>
        private void btnGetIntKey_Click(object sender, EventArgs e)
        {
            Action_DoRead_IntKey(M_Printer, M_PrinterGDS, M_CommandKey);
        }

        private void btnSetIntKey_Click(object sender, EventArgs e)
        {
            Action_DoWrite_IntKey(M_Printer, M_PrinterGDS, M_CommandKey);
        }

        /// <summary>
        /// Debug helper that decodes a get frame pasted as hex text, such as one copied from the
        /// read message. It shows the area at byte 15 and the key from bytes 16–17. It also lists
        /// the bytes with their indexes in two ways: by fixed two-character chunks (Log) and by
        /// separators (Tip).
        /// </summary>
        private void btnGetKeyFromIKeyCmdHexStr_Click(object sender, EventArgs e)
        {
            String tmpvIKeyCmdHexStr = this.cmbIKeyCmdHexStr.Text;

            String tmpvTmpIKeyCmdHexStr = "";

            string tmpvTip1 = "";

            string tmpvTip2 = "";

            string tmpvOldStr = "";



            // Chunk width for the first listing: every two characters count as one byte, with no
            // regard for spaces.
            int tmpvStrLenN = 2;

            int tmpvIndexN = 0;

            int tmpvAreaPos = 15;

            int tmpvIKeyPos = 16;

            int tmpvIKeyPos2 = 17;



            int tmpvAreaV = 0;

            int tmpvIKeyV = 0;

            String tmpvAreaPos_HexStr = "";

            String tmpvIKeyPos_HexStr = "";


            #region 转换
            // Cuts two characters at a time from the front. Text with spaces therefore yields
            // chunks such as "1B", " 1", which only matches bytes for input with no separators. An
            // odd trailing character is dropped.
            do
            {
                tmpvTmpIKeyCmdHexStr = "";
                if (tmpvIKeyCmdHexStr.Length >= tmpvStrLenN)
                {
                    tmpvTmpIKeyCmdHexStr = tmpvIKeyCmdHexStr.Substring(0, tmpvStrLenN);
                    tmpvTip1 = tmpvTip1 + " " + tmpvTmpIKeyCmdHexStr;
                    tmpvTip2 = tmpvTip2 + " " + tmpvIndexN.ToString() + ":" + tmpvTmpIKeyCmdHexStr;
                    tmpvIndexN = tmpvIndexN + 1;

                    tmpvIKeyCmdHexStr = tmpvIKeyCmdHexStr.Substring(tmpvStrLenN, tmpvIKeyCmdHexStr.Length - tmpvStrLenN);
                }
            }
            while (tmpvIKeyCmdHexStr.Length >= tmpvStrLenN);

            tmpvTip1 = "[" + tmpvTip1 + "]";
            tmpvTip2 = "[" + tmpvTip2 + "]";

            tmpvOldStr = "[ " + this.cmbIKeyCmdHexStr.Text + "]";

            tmpvIKeyCmdHexStr = this.cmbIKeyCmdHexStr.Text;

            // Splits on space, comma, CR and LF, so "1B,1C 26" gives the tokens "1B", "1C", "26".
            String[] tmpvStrArray = tmpvIKeyCmdHexStr.Split(" ,\r\n".ToCharArray());

            String tmpvCmdHexStr3 = "";
            String tmpvCmdHexStr4 = "";

            tmpvIndexN = 0;
            foreach (String tmpvEveryByteStr in tmpvStrArray)
            {
                // The result is discarded. The call only checks that each token parses as a hex
                // byte; a bad token throws and, with no try here, the exception escapes the click
                // handler.
                System.Convert.ToByte(tmpvEveryByteStr, 16);

                tmpvCmdHexStr3 = tmpvCmdHexStr3 + " " + tmpvEveryByteStr;

                tmpvCmdHexStr4 = tmpvCmdHexStr4 + " " + tmpvIndexN.ToString() + ":" + tmpvEveryByteStr;
                tmpvIndexN = tmpvIndexN + 1;
            }

            tmpvCmdHexStr3 = "[" + tmpvCmdHexStr3 + "]";
            tmpvCmdHexStr4 = "[" + tmpvCmdHexStr4 + "]";

            #endregion

            // The input needs at least 18 tokens; a shorter frame makes indexes 15–17 fail.
            tmpvAreaPos_HexStr = tmpvStrArray[tmpvAreaPos];

            tmpvAreaV = System.Convert.ToByte(tmpvStrArray[tmpvAreaPos], 16);



            tmpvIKeyPos_HexStr = tmpvStrArray[tmpvIKeyPos] + " " + tmpvStrArray[tmpvIKeyPos2];

            // Same little-endian layout the get overloads write: tokens "71" and "00" give 113 + 0
            // × 256 = 113, and "2C" "01" gives 300.
            tmpvIKeyV = System.Convert.ToByte(tmpvStrArray[tmpvIKeyPos], 16) + System.Convert.ToByte(tmpvStrArray[tmpvIKeyPos2], 16) * 256;


            GlobalCmnVar.ShowDefMsg(

                Environment.NewLine +

                "Area1:" + tmpvAreaV.ToString() + "(From:" + tmpvAreaPos_HexStr + ")" + Environment.NewLine
                + "IntKey1:" + tmpvIKeyV.ToString() + "(From:" + tmpvIKeyPos_HexStr + ")" + Environment.NewLine
                + "Old1:" + tmpvOldStr + Environment.NewLine
                + "Tip1:" + tmpvCmdHexStr3 + Environment.NewLine
                + "Tip2:" + tmpvCmdHexStr4

                + Environment.NewLine
                + "Log1:" + tmpvTip1 + Environment.NewLine
                + "Log2:" + tmpvTip2

                );
        }

        /// <summary>
        /// Copies the selected key's number into edtIKeyK01. If the caption starts with "(1Byte)",
        /// "(2Byte)" or "(4Byte)", it also selects the matching value type, so reads and writes use
        /// the right overload.
        /// </summary>
        private void cmbIntKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            int tmpvResultN = 0;
            String tmpvCurrSelDeviceValue = "";
            String tmpvCurrSelDeviceValueType = "";
            String tmpvCurrSelDeviceValueType2 = "";


            //整数健值
            Dictionary<String, String> tmpvDict;
            tmpvDict = new Dictionary<String, String>();
            GlobalCmnDalnerixVar.CurrBriteto.GetIntKeyInfo(ref tmpvDict);
            tmpvCurrSelDeviceValue = GlobalCmnDalnerixVar.DictCaption2Value(cmbIntKey.Text, tmpvDict, ref tmpvResultN);


            if (tmpvResultN == 1)
            {
                // Updated only when the caption is found. Text the user typed into the box before
                // is replaced.
                edtIKeyK01.Text = tmpvCurrSelDeviceValue;

                // Substring(0, 7) requires every caption to be at least 7 characters long; a
                // shorter caption throws ArgumentOutOfRangeException from this event.
                if (
                    (cmbIntKey.Text.Substring(0, 7) == "(1Byte)") ||
                    (cmbIntKey.Text.Substring(0, 7) == "(2Byte)") ||
                    (cmbIntKey.Text.Substring(0, 7) == "(4Byte)")
                    )
                {

                    if (cmbIntKey.Text.Substring(0, 7) == "(1Byte)")
                    {
                        tmpvCurrSelDeviceValueType = GlobalConstVar.CV_IntKeyValueType_01_Byte.ToString();
                    }
                    else if (cmbIntKey.Text.Substring(0, 7) == "(2Byte)")
                    {
                        tmpvCurrSelDeviceValueType = GlobalConstVar.CV_IntKeyValueType_02_Int16.ToString();
                    }
                    else if (cmbIntKey.Text.Substring(0, 7) == "(4Byte)")
                    {
                        tmpvCurrSelDeviceValueType = GlobalConstVar.CV_IntKeyValueType_03_Int32.ToString();
                    }



                    Dictionary<String, String> tmpvDict2Z;
                    tmpvDict2Z = new Dictionary<String, String>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetIntKeyValueTypeInfo(ref tmpvDict2Z);

                    // The type constant is turned back into its caption, because the value-type
                    // combo holds captions, not values.
                    tmpvCurrSelDeviceValueType2 = GlobalCmnDalnerixVar.DictValue2Caption(tmpvCurrSelDeviceValueType, tmpvDict2Z, ref tmpvResultN);


                    if (tmpvResultN == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbIntKeyValueType, tmpvCurrSelDeviceValueType2);
                    }
                }

            }
        }

        /// <summary>
        /// Closing is cancelled and the form is only hidden, so one instance keeps its printer
        /// fields and selections between showings.
        /// </summary>
        private void FormCommands_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        /// <summary>
        /// Sends the ManuId text as a string value through PrinterGDS. Unlike the other actions, it
        /// returns with no message when no printer is set, and it shows no confirmation.
        /// </summary>
        private void Action_DoWrite_ManuId(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey)
        {
            if (tmpfBritetoObj == null)
            {
                return;
            }

            bool tmpfIsPortOpen = false;

            tmpfIsPortOpen = tmpfBritetoObj.IsPortOpen;

            bool tmpfOpenPortByMe = false;


            try
            {
                try
                {
                    if (tmpfIsPortOpen == false)
                    {
                        tmpfOpenPortByMe = true;

                        tmpfBritetoObj.OpenPort();
                    }

                    // The text is sent as typed; an empty box still sends a set command.
                    tmpfBritetoGdsObj.SetVal(PrinterGDS.PARA_manu_id, txtManuId.Text);


                }
                finally
                {
                    if (tmpfOpenPortByMe == true)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }
        }

        private void btnSetManuId_Click(object sender, EventArgs e)
        {
            Action_DoWrite_ManuId(M_Printer, M_PrinterGDS, M_CommandKey);
        }

        /// <summary>
        /// Reads the ManuId through GlobalDevBriteto and shows it in the text box. It returns
        /// silently when no printer is set.
        /// </summary>
        private void Action_DoRead_ManuId(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey)
        {
            if (tmpfBritetoObj == null)
            {
                return;
            }

            bool tmpfIsPortOpen = false;

            tmpfIsPortOpen = tmpfBritetoObj.IsPortOpen;

            bool tmpfOpenPortByMe = false;

            try
            {
                try
                {
                    if (tmpfIsPortOpen == false)
                    {
                        tmpfOpenPortByMe = true;

                        tmpfBritetoObj.OpenPort();
                    }

                    String tmpvManuId = "";

                    String tmpvErrMsg = "";


                    // On false the box keeps its old text, and the error text is not shown.
                    if (GlobalDevBriteto.GetManuId(ref tmpvManuId, tmpfBritetoObj, tmpfBritetoGdsObj, tmpfCommandKey, ref tmpvErrMsg) == true)
                    {
                        txtManuId.Text = tmpvManuId;
                    }
                }
                finally
                {
                    if (tmpfOpenPortByMe == true)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }
        }

        private void btnGetManuId_Click(object sender, EventArgs e)
        {
            Action_DoRead_ManuId(M_Printer, M_PrinterGDS, M_CommandKey);
        }

        /// <summary>
        /// Fills edtSKeyK01 with the selected string key's name; the read and write then use that
        /// box.
        /// </summary>
        private void cmbStrKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            int tmpvResultN = 0;
            String tmpvCurrSelDeviceValue = "";


            //字符串健值
            Dictionary<String, String> tmpvDictA;
            tmpvDictA = new Dictionary<String, String>();
            GlobalCmnDalnerixVar.CurrBriteto.GetStrKeyInfo(ref tmpvDictA);
            tmpvCurrSelDeviceValue = GlobalCmnDalnerixVar.DictCaption2Value(cmbStrKey.Text, tmpvDictA, ref tmpvResultN);

            if (tmpvResultN == 1)
            {
                edtSKeyK01.Text = tmpvCurrSelDeviceValue;
            }
        }

        /// <summary>
        /// Reads one string key through a text getval command and shows the hex command with the
        /// reply text. An empty key box skips the read without a message.
        /// </summary>
        private void Action_DoRead_StrKey(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey)
        {
            if (tmpfBritetoObj == null)
            {
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.GetLangStr("打印机连接失败！"));
                return;
            }

            bool tmpfIsPortOpen = false;

            tmpfIsPortOpen = tmpfBritetoObj.IsPortOpen;

            bool tmpfOpenPortByMe = false;

            String tmpvGetResultT = "";

            try
            {
                try
                {
                    if (tmpfIsPortOpen == false)
                    {
                        tmpfOpenPortByMe = true;

                        tmpfBritetoObj.OpenPort();
                    }

                    bool tmpfIsContinue = false;

                    int tmpvResultN = 0;

                    String tmpvCurrSelDeviceValue_SKey = "";

                    String tmpvCurrSelCmd = "";

                    //字符串健值
                    if (tmpfIsContinue == false)
                    {
                        Dictionary<String, String> tmpvDict;
                        tmpvDict = new Dictionary<String, String>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetStrKeyInfo(ref tmpvDict);
                        tmpvCurrSelDeviceValue_SKey = GlobalCmnDalnerixVar.DictCaption2Value(cmbStrKey.Text, tmpvDict, ref tmpvResultN);
                    
                        // The key name sent is the edit box text, so names outside the list can be
                        // tried.
                        tmpvCurrSelDeviceValue_SKey = edtSKeyK01.Text;

                        if (tmpvCurrSelDeviceValue_SKey == "")
                        {
                            tmpfIsContinue = true;
                        }
                    }

                    if (tmpfIsContinue == false)
                    {
                        // PrinterGDS__GetVal wraps its errors in ExceptionData; the outer catch
                        // here swallows those too.
                        tmpvGetResultT = PrinterGDS__GetVal(tmpvCurrSelDeviceValue_SKey, tmpfBritetoObj, tmpfBritetoGdsObj, tmpfCommandKey, ref tmpvCurrSelCmd);

                        GlobalMsgBox.ShowTheMsg(GlobalCmnVar.GetLangStr("发给打印机的指令:") + tmpvCurrSelCmd + Environment.NewLine + GlobalCmnVar.GetLangStr("打印机返回的值:") + tmpvGetResultT, 113, 600);
                    }
                }
                finally
                {
                    if (tmpfOpenPortByMe == true)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }


        }

        /// <summary>
        /// Writes one string key through a text setval command and shows the hex command. No reply
        /// is read.
        /// </summary>
        private void Action_DoWrite_StrKey(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey)
        {
            if (tmpfBritetoObj == null)
            {
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.GetLangStr("打印机连接失败！"));
                return;
            }

            // An empty value is written back as "0", so "0" is sent rather than an empty string.
            if (cmbSKeyV01.Text == "")
            {
                cmbSKeyV01.Text = "0";
            }


            bool tmpfIsPortOpen = false;

            tmpfIsPortOpen = tmpfBritetoObj.IsPortOpen;

            bool tmpfOpenPortByMe = false;

            String tmpvSetCmd = "";

            try
            {
                try
                {
                    if (tmpfIsPortOpen == false)
                    {
                        tmpfOpenPortByMe = true;

                        tmpfBritetoObj.OpenPort();
                    }

                    bool tmpfIsContinue = false;

                    int tmpvResultN = 0;


                    String tmpvCurrSelDeviceValue_SKey = "";

                    //字符串健值
                    if (tmpfIsContinue == false)
                    {
                        Dictionary<String, String> tmpvDict;
                        tmpvDict = new Dictionary<String, String>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetStrKeyInfo(ref tmpvDict);
                        tmpvCurrSelDeviceValue_SKey = GlobalCmnDalnerixVar.DictCaption2Value(cmbStrKey.Text, tmpvDict, ref tmpvResultN);

                        tmpvCurrSelDeviceValue_SKey = edtSKeyK01.Text;

                        if (tmpvCurrSelDeviceValue_SKey == "")
                        {
                            tmpfIsContinue = true;
                        }
                    }


                    if (tmpfIsContinue == false)
                    {
                        // The WriteData result is not shown; the message reports completion either
                        // way.
                        PrinterGDS__SetVal(tmpvCurrSelDeviceValue_SKey, cmbSKeyV01.Text, tmpfBritetoObj, tmpfBritetoGdsObj, tmpfCommandKey, ref tmpvSetCmd);
                        GlobalMsgBox.ShowTheMsg(GlobalCmnVar.GetLangStr("设置操作执行完毕!") + Environment.NewLine + GlobalCmnVar.GetLangStr("发给打印机的指令:") + tmpvSetCmd, 113, 600);
                    }
                }
                finally
                {
                    if (tmpfOpenPortByMe == true)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }
        }

        #region 字符串健值


        /// <summary>
        /// Sends "getval &lt;name&gt;" between the PrinterGDS header and terminator, waits by
        /// model, then reads up to 255 bytes and returns them as text, or "" when nothing arrives.
        /// A blank name sends nothing but still reads, returning whatever is already buffered.
        /// </summary>
        public String PrinterGDS__GetVal(String Para, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey, ref String tmpvSKeyCmdHexStr)
        {
            string g_Getcmd;
            Byte[] ReadB = new Byte[255];
            int len;
            String tmpvM = "";

            try
            {
                if (Para.Trim() != "")
                {
                    g_Getcmd = PrinterGDS.Begin_CMD + "getval " + Para + PrinterGDS.CMD_End;

                    // The length passed is the string's character count. The ASCII encoder turns
                    // each char into one byte, replacing non-ASCII characters with '?', so the
                    // count matches the bytes.
                    tmpfBritetoObj.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(g_Getcmd), g_Getcmd.Length);

                    tmpvM = GlobalCmnVar.Bytes2HexadecimalStr(System.Text.Encoding.GetEncoding("ASCII").GetBytes(g_Getcmd));

                    TempLog(tmpvM);
                    tmpvSKeyCmdHexStr = tmpvM;

                    // Same whole-name comma matching as the integer reads: models in GetVal100ms
                    // wait 100 ms, those in GetVal200ms wait 200 ms, all others 40 ms. The first
                    // list is checked first.
                    if (GlobalConst.GetVal100ms.Contains("," + tmpfBritetoObj.ModelName + ",") == true)
                    {
                        PublicFunction.delay(100);
                    }
                    else if (GlobalConst.GetVal200ms.Contains("," + tmpfBritetoObj.ModelName + ",") == true)
                    {
                        PublicFunction.delay(200);
                    }
                    else
                    {
                        PublicFunction.delay(40);
                    }
                }


                // Passes 0x00 as the end marker to ReadDataUtilEOF; the buffer holds at most 255
                // bytes.
                len = tmpfBritetoObj.ReadDataUtilEOF(ReadB, 0, 0x00, ReadB.Length);


                if (len > 0)
                {
                    // A final zero byte is excluded from the length and trailing NULs are trimmed.
                    // For example, 4 bytes "ab\0\0" give length 3, then "ab". Decoding uses the
                    // system default encoding, not ASCII.
                    return System.Text.Encoding.Default.GetString(ReadB, 0, (ReadB[len - 1] == 0) ? len - 1 : len).TrimEnd(new Char[] { '\0' });
                }
                else
                {
                    return "";
                }
            }
            catch (Exception ex)
            {
                // Every failure, including a null printer, surfaces as ExceptionData wrapping the
                // original exception.
                throw new ExceptionData(ex, ex.Message, ExceptionAction.All);
            }


        }


        /// <summary>
        /// Sends "setval &lt;name&gt; "&lt;value&gt;"" and returns the write result, or false if
        /// the port is not open. It calls OpenPort unconditionally and leaves the port open for the
        /// caller.
        /// </summary>
        public Boolean PrinterGDS__SetVal(String Para, String sValue, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey, ref String tmpvSKeyCmdHexStr)
        {
            string l_cmd;

            String tmpvM = "";

            tmpfBritetoObj.OpenPort();

            if (tmpfBritetoObj.IsPortOpen == true)
            {
                // The value is wrapped in double quotes with no escaping: name "speed" and value 5
                // give setval speed "5". A value containing a quote ends the quoted text early.
                l_cmd = PrinterGDS.Begin_CMD + "setval " + Para + " " + "\"" + sValue + "\"" + PrinterGDS.CMD_End;

                tmpvM = GlobalCmnVar.Bytes2HexadecimalStr(System.Text.Encoding.GetEncoding("ASCII").GetBytes(l_cmd));

                TempLog(tmpvM);
                tmpvSKeyCmdHexStr = tmpvM;


                return tmpfBritetoObj.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(l_cmd), l_cmd.Length);
            }
            else
            {
                return false;
            }
        }

        #endregion

        private void btnGetStrKey_Click(object sender, EventArgs e)
        {
            Action_DoRead_StrKey(M_Printer, M_PrinterGDS, M_CommandKey);
        }

        private void btnSetStrKey_Click(object sender, EventArgs e)
        {
            Action_DoWrite_StrKey(M_Printer, M_PrinterGDS, M_CommandKey);
        }

        #region 使用二进制类型整数键值设置获取字符串

        /// <summary>
        /// Reads the Ethernet MAC as an 8-byte integer-key value and shows the first six bytes, in
        /// decimal in the message and as two-digit hex in the six boxes. The area comes from the
        /// first integer-key page; the key number comes from the MAC key box.
        /// </summary>
        private void Action_DoRead_IkEthernetMac(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey)
        {
            if (tmpfBritetoObj == null)
            {
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.GetLangStr("打印机连接失败！"));
                return;
            }

            bool tmpfIsPortOpen = false;

            tmpfIsPortOpen = tmpfBritetoObj.IsPortOpen;

            bool tmpfOpenPortByMe = false;

            try
            {
                try
                {
                    if (tmpfIsPortOpen == false)
                    {
                        tmpfOpenPortByMe = true;

                        tmpfBritetoObj.OpenPort();
                    }

                    int tmpvResultN = 0;

                    bool tmpfIsContinue = false;

                    String tmpvCurrSelDeviceValue_Area = "";

                    String tmpvCurrSelDeviceValue_I = "";

                    String tmpvCurrSelCmd = "";


                    Byte[] tmpvRetReadValAddress = new Byte[1];


                    //区
                    if (tmpfIsContinue == false)
                    {
                        Dictionary<String, String> tmpvDict3;
                        tmpvDict3 = new Dictionary<String, String>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetIKeyAreaInfo(ref tmpvDict3);
                        // This combo sits on the other integer-key page, so its current selection
                        // applies here too.
                        tmpvCurrSelDeviceValue_Area = GlobalCmnDalnerixVar.DictCaption2Value(cmbIKeyArea.Text, tmpvDict3, ref tmpvResultN);
                        if (tmpvResultN != 1)
                        {
                            tmpfIsContinue = true;
                        }
                    }

                    //整数健值
                    tmpvCurrSelDeviceValue_I = txtIkEthernetMacIKey.Text;

                    if (tmpfIsContinue == false)
                    {
                        // Eight bytes are requested and read, though only six are displayed.
                        tmpvRetReadValAddress = new Byte[8];
                        Command_Key__GetVal(Byte.Parse(tmpvCurrSelDeviceValue_Area), Int16.Parse(tmpvCurrSelDeviceValue_I), ref tmpvRetReadValAddress, (Byte)tmpvRetReadValAddress.Length, tmpfBritetoObj, tmpfBritetoGdsObj, tmpfCommandKey, ref tmpvCurrSelCmd);

                        // The message shows each byte in decimal, such as "0 17 34", while the
                        // boxes below show hex, such as "00", "11", "22".
                        GlobalMsgBox.ShowTheMsg(GlobalCmnVar.GetLangStr("发给打印机的指令:") + tmpvCurrSelCmd + Environment.NewLine + GlobalCmnVar.GetLangStr("打印机返回的值:") + tmpvRetReadValAddress[0].ToString() + " " + tmpvRetReadValAddress[1].ToString() + " " + tmpvRetReadValAddress[2].ToString() + " " + tmpvRetReadValAddress[3].ToString() + " " + tmpvRetReadValAddress[4].ToString() + " " + tmpvRetReadValAddress[5].ToString(), 113, 600);

                        // ToString("X2") pads to two uppercase digits, so byte 10 shows as "0A".
                        // The write parses these boxes back as hex.
                        txtIkEthernetMac01.Text = tmpvRetReadValAddress[0].ToString("X2");
                        txtIkEthernetMac02.Text = tmpvRetReadValAddress[1].ToString("X2");
                        txtIkEthernetMac03.Text = tmpvRetReadValAddress[2].ToString("X2");
                        txtIkEthernetMac04.Text = tmpvRetReadValAddress[3].ToString("X2");
                        txtIkEthernetMac05.Text = tmpvRetReadValAddress[4].ToString("X2");
                        txtIkEthernetMac06.Text = tmpvRetReadValAddress[5].ToString("X2");
                    }
                }
                finally
                {
                    if (tmpfOpenPortByMe == true)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the six MAC boxes as an 8-byte integer-key value, the last two bytes being zero.
        /// It uses the area, value type, key edit box, unlock and save choices from the first
        /// integer-key page. It writes only when the value type is the one-byte type, and it sends
        /// no reset.
        /// </summary>
        private void Action_DoWrite_IkEthernetMac(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey)
        {
            if (tmpfBritetoObj == null)
            {
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.GetLangStr("打印机连接失败！"));
                return;
            }

            // An empty MAC key box is written back as "0", so key 0 is used.
            if (txtIkEthernetMacIKey.Text == "")
            {
                txtIkEthernetMacIKey.Text = "0";
            }


            bool tmpfIsPortOpen = false;

            tmpfIsPortOpen = tmpfBritetoObj.IsPortOpen;

            bool tmpfOpenPortByMe = false;

            try
            {
                try
                {
                    if (tmpfIsPortOpen == false)
                    {
                        tmpfOpenPortByMe = true;

                        tmpfBritetoObj.OpenPort();
                    }

                    bool tmpfIsContinue = false;

                    int tmpvResultN = 0;


                    String tmpvCurrSelDeviceValue = "";


                    String tmpvCurrSelDeviceValue_Area = "";

                    String tmpvCurrSelDeviceValue_I = "";

                    String tmpvCurrSelDeviceValue_V = "";

                    String tmpvCurrSelDeviceValueType = "";



                    //是否下发解锁指令
                    String tmpvCurrSelDeviceValueUnlockPara = "";

                    //是否下发保存指令
                    String tmpvCurrSelDeviceValueSavePara = "";


                    //是否需要读取
                    Boolean tmpvNeedToReadSaveParamZoneBoo = false;

                    Boolean tmpvIsDevReadDoActiveResOK = false;

                    // Passed as true here, where the plain integer write passes false.
                    bool tmpvParaHasSet_IKeyCmdHexStr = true;//是否设置过命令的值

                    String tmpvetIntKey_IKeyCmdHexStr1 = "";

                    int tmpvReadDoActiveRetN = GlobalConstVar.CSKRState_Fail;

                    int tmpvSaveParamZoneRetN = 0;


                    //区
                    if (tmpfIsContinue == false)
                    {
                        Dictionary<String, String> tmpvDict3;
                        tmpvDict3 = new Dictionary<String, String>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetIKeyAreaInfo(ref tmpvDict3);

                        tmpvCurrSelDeviceValue_Area = GlobalCmnDalnerixVar.DictCaption2Value(cmbIKeyArea.Text, tmpvDict3, ref tmpvResultN);

                        if (tmpvResultN != 1)
                        {
                            tmpfIsContinue = true;
                        }
                    }

                    //值长度(1Byte)类型
                    if (tmpfIsContinue == false)
                    {
                        string tmpvCurrComboBoxText = this.cmbIntKeyValueType.Text;
                        Dictionary<String, String> tmpvDict; tmpvDict = new Dictionary<String, String>(); GlobalCmnDalnerixVar.CurrBriteto.GetIntKeyValueTypeInfo(ref tmpvDict);

                        tmpvCurrSelDeviceValueType = GlobalCmnDalnerixVar.DictCaption2Value(tmpvCurrComboBoxText, tmpvDict, ref tmpvResultN);

                        if (tmpvResultN != 1)
                        {
                            tmpfIsContinue = true;
                        }
                    }

                    //整数健值
                    if (tmpfIsContinue == false)
                    {
                        Dictionary<String, String> tmpvDict;
                        tmpvDict = new Dictionary<String, String>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetIntKeyInfo(ref tmpvDict);

                        tmpvCurrSelDeviceValue_I = GlobalCmnDalnerixVar.DictCaption2Value(cmbIntKey.Text, tmpvDict, ref tmpvResultN);

                        // The first page's key edit box must be non-empty for the MAC write to go
                        // ahead, even though the key sent comes from the MAC key box.
                        tmpvCurrSelDeviceValue_I = edtIKeyK01.Text;

                        if (tmpvCurrSelDeviceValue_I == "")
                        {
                            tmpfIsContinue = true;
                        }
                    }

                    //是否下发解锁指令
                    if (tmpfIsContinue == false)
                    {
                        Dictionary<String, String> tmpvDict4;
                        tmpvDict4 = new Dictionary<String, String>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetIKeyUnlockParaInfo(ref tmpvDict4);

                        tmpvCurrSelDeviceValue = GlobalCmnDalnerixVar.DictCaption2Value(cmbIKeyUnlockPara.Text, tmpvDict4, ref tmpvResultN);

                        if (tmpvResultN != 1)
                        {
                            tmpfIsContinue = true;
                        }
                    }

                    if (tmpfIsContinue == false)
                    {
                        tmpvCurrSelDeviceValueUnlockPara = tmpvCurrSelDeviceValue;
                    }
                    //是否下发保存指令
                    if (tmpfIsContinue == false)
                    {
                        Dictionary<String, String> tmpvDict5;
                        tmpvDict5 = new Dictionary<String, String>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetIKeySaveParaInfo(ref tmpvDict5);

                        tmpvCurrSelDeviceValue = GlobalCmnDalnerixVar.DictCaption2Value(cmbIKeySavePara.Text, tmpvDict5, ref tmpvResultN);

                        if (tmpvResultN != 1)
                        {
                            tmpfIsContinue = true;
                        }
                    }

                    if (tmpfIsContinue == false)
                    {
                        tmpvCurrSelDeviceValueSavePara = tmpvCurrSelDeviceValue;
                    }


                    // Evaluated even after a failed lookup. It matters only when tmpfIsContinue is
                    // still false, and then both flags follow the save choice together.
                    if (tmpvCurrSelDeviceValueSavePara == GlobalConstVar.CV_IKeySaveParaType_01_Y.ToString())
                    {
                        tmpvNeedToReadSaveParamZoneBoo = true;

                        tmpvIsDevReadDoActiveResOK = true;
                    }
                    else
                    {
                        tmpvNeedToReadSaveParamZoneBoo = false;

                        tmpvIsDevReadDoActiveResOK = false;
                    }


                    if (tmpfIsContinue == false)
                    {

                        if (tmpvCurrSelDeviceValueUnlockPara == GlobalConstVar.CV_IKeyUnlockParaType_01_Y.ToString())
                        {
                            tmpfBritetoGdsObj.DoActive(PrinterGDS.PARA_unlock_para);
                        }

                        // Any value type other than the one-byte type skips the frame, but the
                        // buffer clear, the save and the message below still run.
                        if (tmpvCurrSelDeviceValueType == GlobalConstVar.CV_IntKeyValueType_01_Byte.ToString())
                        {
                            tmpvCurrSelDeviceValue_I = txtIkEthernetMacIKey.Text;

                            Byte[] tmpvIntKeyByteArr = new Byte[8];
                            // AllowHexSpecifier accepts bare hex digits only: "A0" gives 160,
                            // while "0xA0" or an empty box throws, ending the write silently.
                            tmpvIntKeyByteArr[0] = Byte.Parse(txtIkEthernetMac01.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
                            tmpvIntKeyByteArr[1] = Byte.Parse(txtIkEthernetMac02.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
                            tmpvIntKeyByteArr[2] = Byte.Parse(txtIkEthernetMac03.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
                            tmpvIntKeyByteArr[3] = Byte.Parse(txtIkEthernetMac04.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
                            tmpvIntKeyByteArr[4] = Byte.Parse(txtIkEthernetMac05.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
                            tmpvIntKeyByteArr[5] = Byte.Parse(txtIkEthernetMac06.Text, System.Globalization.NumberStyles.AllowHexSpecifier);


                            // An 8-byte array selects the byte-array overload, which writes length
                            // byte 8 and value bytes at indexes 19–26.
                            Command_Key__SetVal(Byte.Parse(tmpvCurrSelDeviceValue_Area), Int16.Parse(tmpvCurrSelDeviceValue_I), tmpvIntKeyByteArr, tmpfBritetoObj, tmpfBritetoGdsObj, tmpfCommandKey, ref tmpvetIntKey_IKeyCmdHexStr1, ref tmpvCurrSelDeviceValue_V);

                            if (tmpvNeedToReadSaveParamZoneBoo == true)
                            {
                                tmpfCommandKey.DevReadSetKeyRes(Int16.Parse(tmpvCurrSelDeviceValue_I), tmpvParaHasSet_IKeyCmdHexStr, ref tmpvReadDoActiveRetN);
                            }
                        }

                        // Discards leftover bytes, including the set reply when it was not read,
                        // so the save reply is read on its own.
                        GlobalDalnerixVar.ClearReadBuffer(tmpfBritetoObj);
                        if (tmpvNeedToReadSaveParamZoneBoo == true)
                        {
                            tmpfCommandKey.DoActive(PrinterGDS.DO_save_param_zone);

                            if (tmpvIsDevReadDoActiveResOK == true)
                            {
                                tmpfCommandKey.DevReadDoActiveRes_DoSaveParamZone(ref tmpvSaveParamZoneRetN);
                            }
                        }

                        // Shows only the hex of the set frame. The tip breakdown is filled but not
                        // displayed.
                        GlobalMsgBox.ShowTheMsg(GlobalCmnVar.GetLangStr("设置操作执行完毕!") + Environment.NewLine
                            + GlobalCmnVar.GetLangStr("发给打印机的指令:") + tmpvetIntKey_IKeyCmdHexStr1, 113, 600);
                    }
                }
                finally
                {
                    if (tmpfOpenPortByMe == true)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        private void btnGetIkEthernetMac_Click(object sender, EventArgs e)
        {
            Action_DoRead_IkEthernetMac(M_Printer, M_PrinterGDS, M_CommandKey);
        }

        private void btnSetIkEthernetMac_Click(object sender, EventArgs e)
        {
            Action_DoWrite_IkEthernetMac(M_Printer, M_PrinterGDS, M_CommandKey);
        }

        /// <summary>
        /// Sends the fixed enter_ota command, written out here rather than built from PrinterGDS
        /// constants, followed by CRLF. It reads no reply. With no printer, it shows a message and
        /// returns.
        /// </summary>
        private void Action_DoEnterOta(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey)
        {
            if (tmpfBritetoObj == null)
            {
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.GetLangStr("打印机连接失败！"));
                return;
            }
            bool tmpfIsPortOpen = false;

            tmpfIsPortOpen = tmpfBritetoObj.IsPortOpen;

            bool tmpfOpenPortByMe = false;

            try
            {
                try
                {
                    // Same open-only-if-closed rule as the other actions; the finally closes only
                    // a port opened here.
                    if (tmpfIsPortOpen == false)
                    {
                        tmpfOpenPortByMe = true;

                        tmpfBritetoObj.OpenPort();
                    }

                    String tmpvCmd = "";
                    // The command text is fixed here, not taken from PrinterGDS.Begin_CMD, so
                    // changes to those constants do not affect it.
                    tmpvCmd = "\u001B" + "\u001C" + "& V1 " + "do \"enter_ota\"" + "\r\n";


                    String tmpvCmdHexStr = "";
                    tmpvCmdHexStr = GlobalCmnVar.Bytes2HexadecimalStr(System.Text.Encoding.GetEncoding("ASCII").GetBytes(tmpvCmd));
                    TempLog(tmpvCmdHexStr);

                    // The character count matches the ASCII byte count because each char in this
                    // literal encodes to one byte.
                    tmpfBritetoObj.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(tmpvCmd), tmpvCmd.Length);
                }
                finally
                {
                    if (tmpfOpenPortByMe == true)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }
        }

        private void btnDoEnterOta_Click(object sender, EventArgs e)
        {
            Action_DoEnterOta(M_Printer, M_PrinterGDS, M_CommandKey);
        }

        /// <summary>
        /// Sends a getval for PARA_pack_length and polls for a four-byte little-endian reply. It
        /// shows the value rounded down to a multiple of 1024, or 0 if no usable reply came.
        /// </summary>
        private void Action_GetvalPackLength(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey)
        {
            if (tmpfBritetoObj == null)
            {
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.GetLangStr("打印机连接失败！"));
                return;
            }
            bool tmpfIsPortOpen = false;

            tmpfIsPortOpen = tmpfBritetoObj.IsPortOpen;

            bool tmpfOpenPortByMe = false;

            try
            {
                try
                {
                    if (tmpfIsPortOpen == false)
                    {
                        tmpfOpenPortByMe = true;

                        tmpfBritetoObj.OpenPort();
                    }

                    String tmpvCmd = "";
                    // Built from the same PrinterGDS header, "getval " and terminator as
                    // PrinterGDS__GetVal, but the reply is read as binary, not as text.
                    tmpvCmd = PrinterGDS.Begin_CMD + "getval " +  PrinterGDS.PARA_pack_length + PrinterGDS.CMD_End;

                    String tmpvCmdHexStr = "";
                    tmpvCmdHexStr = GlobalCmnVar.Bytes2HexadecimalStr(System.Text.Encoding.GetEncoding("ASCII").GetBytes(tmpvCmd));
                    TempLog(tmpvCmdHexStr);

                    tmpfBritetoObj.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(tmpvCmd), tmpvCmd.Length);


                    int tmpvRetPackLengthN = 0;

                    byte[] tmpvRetPackLengthByteArr = new byte[4];

                    // Up to 12 polls with 500 ms between them, so about 6 seconds before giving
                    // up.
                    int tmpvCount_ForLoop = 12;
                    int tmpvRetRR1 = 0;
                    do
                    {
                        tmpvCount_ForLoop = tmpvCount_ForLoop - 1;
                        System.Threading.Thread.Sleep(500);

                        tmpvRetRR1 = tmpfBritetoObj.ReadData(ref tmpvRetPackLengthByteArr, 0, tmpvRetPackLengthByteArr.Length);
                        // A reply must contain at least 2 bytes to count; a single byte keeps the
                        // loop polling.
                        if (tmpvRetRR1 > 1)
                        {
                            // The bytes are combined low first, then truncated to whole KiB by
                            // integer division: 5000 (0x88, 0x13, 0, 0) gives 4 × 1024 = 4096, and
                            // 1000 gives 0.
                            tmpvRetPackLengthN = ((((((tmpvRetPackLengthByteArr[0] + (((int)tmpvRetPackLengthByteArr[1]) << 8)) + (((int)tmpvRetPackLengthByteArr[2]) << 16))+ (((int)tmpvRetPackLengthByteArr[3]) << 24)) / 1024) * 1024));

                            break;
                        }
                    }
                    while (tmpvCount_ForLoop > 0);

                    // Shows 0 both after a timeout and for a reply under 1024.
                    GlobalCmnVar.ShowDefMsg(GlobalCmnVar.GetLangStr("PackLength:") + tmpvRetPackLengthN.ToString());
                }
                finally
                {
                    if (tmpfOpenPortByMe == true)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }
        }

        private void btnGetvalPackLength_Click(object sender, EventArgs e)
        {

            Action_GetvalPackLength(M_Printer, M_PrinterGDS, M_CommandKey);
        }

        /// <summary>
        /// Sends the four bytes written in tmpvCmd as hex text, raw with no header or terminator,
        /// and reads no reply.
        /// </summary>
        private void Action_Hex1d7555aa(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey)
        {
            if (tmpfBritetoObj == null)
            {
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.GetLangStr("打印机连接失败！"));
                return;
            }
            bool tmpfIsPortOpen = false;

            tmpfIsPortOpen = tmpfBritetoObj.IsPortOpen;

            bool tmpfOpenPortByMe = false;

            try
            {
                try
                {
                    if (tmpfIsPortOpen == false)
                    {
                        tmpfOpenPortByMe = true;

                        tmpfBritetoObj.OpenPort();
                    }

                    String tmpvCmd = "";
                    Byte[] tmpvBArr = null;
                    int tmpvValueN = 0;

                    tmpvCmd = "1d 75 55 aa";

                    // The byte count is taken from the hex text first and passed to
                    // HexadecimalStr2Bytes, which builds the buffer sent.
                    tmpvValueN = GlobalCmnVar.GetHexadecimalStrNum(tmpvCmd);

                    tmpvBArr = GlobalCmnVar.HexadecimalStr2Bytes(tmpvCmd, tmpvValueN);

                    // Written as is; the button gives no message on success.
                    tmpfBritetoObj.WriteData(tmpvBArr, tmpvBArr.Length);
                    TempLog(tmpvCmd);
                }
                finally
                {
                    if (tmpfOpenPortByMe == true)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }
        }

        private void btnHex1d7555aa_Click(object sender, EventArgs e)
        {
            Action_Hex1d7555aa(M_Printer, M_PrinterGDS, M_CommandKey);
        }

        #region DoKeyPrgTest

        /// <summary>
        /// Loads rtxtDkA with a "do" command built from PrinterGDS constants. AppendText adds no
        /// line breaks, so the parts end up on separate lines only where the constants themselves
        /// contain breaks.
        /// </summary>
        private void Dk_Init()
        {
            rtxtDkA.Clear();

            AddALineTortxtDkA(PrinterGDS.Begin_CMD);
            AddALineTortxtDkA("do ");
            AddALineTortxtDkA(PrinterGDS.DO_calibrate_sensor);
            AddALineTortxtDkA(PrinterGDS.CMD_End);

        }
        /// <summary>
        /// Appends text as given; the caller supplies any line break.
        /// </summary>
        public void AddALineTortxtDkA(String tmpvALineStr)
        {
            rtxtDkA.AppendText(tmpvALineStr);
        }

        /// <summary>
        /// Sends the edited contents of rtxtDkA as one ASCII command and shows its hex. The box's
        /// lines are joined with CRLF so line breaks reach the printer as CR LF.
        /// </summary>
        private void Action_DoKey(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey)
        {
            if (tmpfBritetoObj == null)
            {
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.GetLangStr("打印机连接失败！"));
                return;
            }
            bool tmpfIsPortOpen = false;

            tmpfIsPortOpen = tmpfBritetoObj.IsPortOpen;

            bool tmpfOpenPortByMe = false;

            try
            {
                try
                {
                    if (tmpfIsPortOpen == false)
                    {
                        tmpfOpenPortByMe = true;

                        tmpfBritetoObj.OpenPort();
                    }

                    String tmpvCmd = "";

                    tmpvCmd = "";


                    // The Lines array has no line-break characters. Rejoining with "\r\n" restores
                    // them as CRLF, so a two-line box "a", "b" sends "a\r\nb". A line break at the
                    // very end of the box gives an empty last line, which adds a trailing CRLF.
                    if (rtxtDkA.Lines.Length == 1)
                    {
                        tmpvCmd = tmpvCmd + rtxtDkA.Lines[0];
                    }
                    else
                    {
                        tmpvCmd = tmpvCmd + rtxtDkA.Lines[0];

                        for (int qq = 1; qq <= rtxtDkA.Lines.Length - 1; qq++)
                        {
                            tmpvCmd = tmpvCmd + "\r\n" + rtxtDkA.Lines[qq];
                        }
                    }


                    //测试发送指令是否正确【开始】

                    String tmpvCmdHexStr = "";
                    tmpvCmdHexStr = GlobalCmnVar.Bytes2HexadecimalStr(System.Text.Encoding.GetEncoding("ASCII").GetBytes(tmpvCmd));
                    TempLog(tmpvCmdHexStr);

                    // Uses the character count as the byte count. Non-ASCII characters typed into
                    // the box are sent as '?'.
                    tmpfBritetoObj.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(tmpvCmd), tmpvCmd.Length);

                    GlobalMsgBox.ShowTheMsg(GlobalCmnVar.GetLangStr("发给打印机的指令:") + tmpvCmdHexStr, 113, 600);


                    String tmpvStr1 = PrinterGDS.Begin_CMD + "do " + PrinterGDS.DO_calibrate_sensor + PrinterGDS.CMD_End;

                    string tmpvStr2 = "";
                    tmpvStr2 = GlobalCmnVar.Bytes2HexadecimalStr(System.Text.Encoding.GetEncoding("ASCII").GetBytes(tmpvStr1));
                    TempLog(tmpvStr2);

                    if (tmpvCmdHexStr == tmpvStr2)
                    {
                        TempLog(tmpvStr2);
                    }
                    else
                    {
                        TempLog(tmpvStr2);
                    }
                    //测试发送指令是否正确【结束】
                }
                finally
                {
                    if (tmpfOpenPortByMe == true)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends whatever the box holds at click time, including edits made after Dk_Init filled
        /// it.
        /// </summary>
        private void btnDkA_Click(object sender, EventArgs e)
        {
            Action_DoKey(M_Printer, M_PrinterGDS, M_CommandKey);
        }
        #endregion

    }
}

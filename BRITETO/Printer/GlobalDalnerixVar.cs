/*
 * Holds static settings and helpers shared across the printer tool. Model, port and naming values
 * sit behind plain get/set properties, and handshaking option tables are built per printer model.
 * Combo box helpers map between display text, stored values and item indexes, and one routine
 * drains a printer's input buffer. DoCreate resets the model name and port type, runs two feature
 * checks in order, then runs self-tests that return at once unless GlobalUtilityVar.GIsDebug is
 * set.
 */
using System;
using BRITETO.ProvideBase;
using System.IO.Ports;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    public class GlobalDalnerixVar
    {
        //-------------------------------桥接变量--Start-----------------
        private static string _ModelName = "";
        private static string _PrinterDefName = ""; //默认连接设置中,
        private static string _PrinterBasName = ""; //基础库名称,一般在 Commom.dll 和 Printer.dll 中使用 
        private static string _PrinterBasName__01 = ""; //基础库名称,主要针对以前打印机的配置方式的升级,当前主要那些配置方式的驱动或程序来使用 
        private static string _PortType = "";
        private static bool _IsFactory = false;
        /// <summary>
        /// The public field and the Area property read and write the same value, which starts at 1.
        /// </summary>
        public static int _Area = 1;
        //-------------------------------桥接变量--End-----------------

        //--创建--Begin--
        public static void DoCreate()
        {
            bool tmpfDtRes = false; 
            
            _ModelName = "";
            _PortType = "";
            // The second check runs only if ChkFTN_FormSetBTFunction_01 passed. A failure shows a
            // message only when GlobalUtilityVar reports its debug mode, and DoCreate carries on
            // either way.
            tmpfDtRes = ChkFTN_FormSetBTFunction_01.DoChkFTN_FormSetBTFunction_01();
            if (tmpfDtRes) {
                tmpfDtRes = ChkFTN_WifiSet__02_FormSetting_Mobile_Wifi.DoChkFTN__WifiSet__02_FormSetting_Mobile_Wifi();
            }
            if (!tmpfDtRes) { 
                if(GlobalUtilityVar.IsDbgF1OfRealIsY())
                {
                    GlobalCmnVar.ShowDefMsg("CHKFUN Failed! ,ERRNO:20210809_131900");
                }
            }
             
            DoTest();
        }


        /// <summary>
        /// Empties pending input by calling ReadDataS until it returns 0 or times out, each time
        /// overwriting the same 256-byte buffer from offset 0. The port is closed afterwards only
        /// if this method opened it. Exceptions other than TimeoutException reach the caller after
        /// the finally.
        /// </summary>
        public static void ClearReadBuffer(BasePrinter printer)
        {
            byte[] bReadBuffer = new byte[256];
            int offset = 0;
            int Count = bReadBuffer.Length;
            bool openlocal = false;
            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                    openlocal = true;
                }
                while (printer.ReadDataS(ref bReadBuffer, offset, Count, true) != 0)
                {
                }
            }
            catch (TimeoutException)
            {
            }
            finally
            {
                if (openlocal)
                {
                    printer.ClosePort();
                }
            }
        }

        //--创建--End--

        //--销毁--Begin--
        public static void DoDestory()
        {
        }
        //--销毁--End--
 
        public static string ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                _ModelName = value;
            }

        }
        public static string PrinterDefName
        {
            get
            {
                return _PrinterDefName;
            }
            set
            {
                _PrinterDefName = value;
            }

        }
        public static string PrinterBasName
        {
            get
            {
                return _PrinterBasName;
            }
            set
            {
                _PrinterBasName = value;
            }

        }
        public static string PrinterBasName__01
        {
            get
            {
                return _PrinterBasName__01;
            }
            set
            {
                _PrinterBasName__01 = value;
            }

        }
        public static string PortType
        {
            get
            {
                return _PortType;
            }
            set
            {
                _PortType = value;
            }
        }
        public static bool IsFactory
        {
            get
            {
                return _IsFactory;
            }
            set
            {
                _IsFactory = value;
            }
        }
        public static int Area
        {
            get
            {
                return _Area;
            }
            set
            {
                _Area = value;
            }
        }

        public static string Temp__Curr_DownFileType_FontsLib_Type = "";

        /// <summary>
        /// Selects the first item whose ToString equals tmpfText exactly, case included. With no
        /// match it returns false and leaves the selection unchanged.
        /// </summary>
        public static bool SetComboBoxItemByText(System.Windows.Forms.ComboBox tmpfCmb1, string tmpfText)
        {
            int i = 0;
            bool tmpfRes = false;
            for (i = 0; i <= tmpfCmb1.Items.Count - 1; i++)
            {
                if (tmpfText == ((System.Windows.Forms.ComboBox)(tmpfCmb1)).Items[i].ToString())
                {
                    ((System.Windows.Forms.ComboBox)(tmpfCmb1)).SelectedIndex = i;
                    tmpfRes = true;
                    break;
                }
            }
            return tmpfRes;
        }

        public static void SetComboBoxItems(System.Windows.Forms.ComboBox tmpfCmb1, string[] tmpfItems)
        {
            tmpfCmb1.Items.Clear();
            foreach (string tItem in tmpfItems)
            {
                tmpfCmb1.Items.Add(tItem);
            }
        }

        /// <summary>
        /// Looks up tmpValue in tmpfItemValues and returns the entry at the same position in the
        /// parallel tmpfItemIndexs. A miss returns 0, which is also a valid index, so tmpfRes (1
        /// found, 0 not) tells the two apart. Example: values {"0","1"} and indexes {0,1} with "1"
        /// give 1 and tmpfRes 1.
        /// </summary>
        public static int ItemValue2ItemIndex(string tmpValue, string[] tmpfItemValues, int[] tmpfItemIndexs, ref int tmpfRes)
        {
            tmpfRes = 0;
            int tmpRtv = 0;
            for (int i = 0; i <= tmpfItemValues.Length - 1; i++)
            {
                if (tmpfItemValues[i] == tmpValue)
                {
                    tmpRtv = tmpfItemIndexs[i];
                    tmpfRes = 1;
                    break;
                }
            }
            return tmpRtv;
        }


        /// <summary>
        /// Reverse lookup over the same parallel arrays; a miss returns an empty string with
        /// tmpfRes 0.
        /// </summary>
        public static string ItemIndex2ItemValue(int tmpValue, string[] tmpfItemValues, int[] tmpfItemIndexs, ref int tmpfRes)
        {
            tmpfRes = 0;
            string tmpRtv = "";
            for (int i = 0; i <= tmpfItemIndexs.Length - 1; i++)
            {
                if (tmpfItemIndexs[i] == tmpValue)
                {
                    tmpRtv = tmpfItemValues[i];
                    tmpfRes = 1;
                    break;
                }
            }
            return tmpRtv;
        }

        public static void SetParaByPrintModelName(string tmpfMn)
        {
            SetHandshakingByPrintModelName(tmpfMn);

        }
        /// <summary>
        /// Parallel tables filled by SetHandshakingByPrintModelName: position i holds one option's
        /// stored value, caption and item index. They stay null until that method runs.
        /// </summary>
        public static string[] Handshaking_Values;
        public static string[] Handshaking_Captions;
        public static int[] Handshaking_ItemIndexs;

        public static void SetHandshakingByPrintModelName(string tmpfMn)
        {
            // Wrapping the name in commas matches whole entries of a comma-separated list, so A1
            // does not match inside ,A10,. This list is checked first, so a model in both lists
            // gets the DTR/DSR and XON/XOFF pair.
            if (GlobalConst.FTN_Handshaking_Type1.Contains("," + tmpfMn + ","))
            {
                Handshaking_Values = new string[2];
                Handshaking_Captions = new string[2];
                Handshaking_ItemIndexs = new int[2];
                Handshaking_Values[0] = "0";
                Handshaking_Captions[0] = GlobalLangVar.SLang_Handshaking_DTR_DSR;
                Handshaking_ItemIndexs[0] = 0;

                Handshaking_Values[1] = "1";
                Handshaking_Captions[1] = GlobalLangVar.SLang_Handshaking_XON_XOFF;
                Handshaking_ItemIndexs[1] = 1;
            }
            else if (GlobalConst.FlowControl_TP585.Contains("," + tmpfMn + ","))
            {
                Handshaking_Values = new string[2];
                Handshaking_Captions = new string[2];
                Handshaking_ItemIndexs = new int[2];
                Handshaking_Values[0] = "0";
                Handshaking_Captions[0] = GlobalLangVar.SLang_Handshaking_CTS;
                Handshaking_ItemIndexs[0] = 0;

                Handshaking_Values[1] = "1";
                Handshaking_Captions[1] = GlobalLangVar.SLang_Handshaking_XOFF;
                Handshaking_ItemIndexs[1] = 1;
            }
            else
            {
                // Any model in neither list gets all five options, whose values "0" to "4" match
                // their indexes.
                Handshaking_Values = new string[5]; 
                Handshaking_Captions = new string[5];
                Handshaking_ItemIndexs = new int[5];
                Handshaking_Values[0] = "0";
                Handshaking_Captions[0] = GlobalLangVar.SLang_Handshaking_CTS;
                Handshaking_ItemIndexs[0] = 0;

                Handshaking_Values[1] = "1";
                Handshaking_Captions[1] = GlobalLangVar.SLang_Handshaking_XOFF;
                Handshaking_ItemIndexs[1] = 1;

                Handshaking_Values[2] = "2";
                Handshaking_Captions[2] = GlobalLangVar.SLang_Handshaking_RTS;
                Handshaking_ItemIndexs[2] = 2;

                Handshaking_Values[3] = "3";
                Handshaking_Captions[3] = GlobalLangVar.SLang_Handshaking_CTS_2;
                Handshaking_ItemIndexs[3] = 3;

                Handshaking_Values[4] = "4";
                Handshaking_Captions[4] = GlobalLangVar.SLang_Handshaking_RTS_CTS;
                Handshaking_ItemIndexs[4] = 4;
            }
        }

        public static DevData DevDataR = new DevData();
        public static DevData DevDataW = new DevData();


 

        /// <summary>
        /// Returns the text after the first "{999} - " marker when that marker starts after
        /// position 0. Example: "ab{999} - cd" finds it at 2, so Substring(10, 12 - 2 - 8) gives
        /// "cd". A marker at position 0, or no marker, leaves the title unchanged.
        /// </summary>
        public static string TrimPreLangStrFromTitle1(string tmpfTitle1) {
            string tmpStr01 = tmpfTitle1;

            int tmpi01 = 0;
            string tmpStrTemp1 = "";
            tmpStrTemp1 = "{999} - ";
            tmpi01 = tmpStr01.IndexOf(tmpStrTemp1);
            if (tmpi01 > 0) {
                tmpStr01 = tmpStr01.Substring(tmpi01 + tmpStrTemp1.Length, tmpStr01.Length - tmpi01 - tmpStrTemp1.Length);
            }

            return tmpStr01;
        }


        public static void DoTestAfterMainFormOk() {
            if (GlobalUtilityVar.GIsDebug)
            {
                if (GlobalConst.FTN_AdvancedS_BtType1.Contains("printer.ModelName"))
                {

                }
            }
        }

        /// <summary>
        /// Shows a release checklist only in debug mode, passing the text through
        /// GlobalCmnVar.GetDLangStr first.
        /// </summary>
        public static void ShowSetupWarn() 
        {
            if (GlobalUtilityVar.GIsDebug)
            {
                System.Windows.Forms.MessageBox.Show(GlobalCmnVar.GetDLangStr("1:编译基础库之前去掉调试信息(DDir,...);"
                    + "2:确定PrinterConnectSettings.xml列是否正确;"
                    + "3:确定版本是否正确(包括文件信息,主界面标题,安装包版本)" 
                    + "4:确定打印机列表是否正确(特别是 产线工具 和 P36专用工具)..."
                    ));
            }
        }

        #region Debug-Temp
        /// <summary>
        /// Called at the end of DoCreate; does nothing outside debug mode.
        /// </summary>
        public static void DoTest()
        {



            if (!GlobalUtilityVar.GIsDebug) {
                return;
            }
            DoTest01();
        }

        /// <summary>
        /// Runs helper routines on fixed inputs. The results stay in locals, and only the last
        /// rounding string is logged.
        /// </summary>
        public static void DoTest01()
        {
            if (!GlobalUtilityVar.GIsDebug)
            {
                return;
            }
            int tmpi01 = 0;
            bool tmpressIsY = false;
            bool tmpRes = false;
            DoTest_HexadecimalStr2Bytes();

            int tmpDtInt = 0;
            byte tmpBa01 = System.Convert.ToByte("A0", 16); //160
            tmpDtInt = System.Convert.ToByte("01", 16); //1
           
            // Takes the last folder name of the application base path: C:\Apps\Tool\ splits into
            // C:, Apps and Tool and gives Tool\, which is then appended to the local application
            // data folder.
            string[] tmpArr01 =  System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase.Split(
                 new char[] { '\\' },
                 StringSplitOptions.RemoveEmptyEntries);
            string tmpStr01 = "";
            if (tmpArr01.Length > 0)
            {
                tmpStr01 = tmpArr01[tmpArr01.Length - 1] + "\\";

            }
            string tmpStr02 = System.Environment.GetFolderPath(
                     Environment.SpecialFolder.LocalApplicationData) + "\\" + tmpStr01;
            string tmpDtStr = "";

            // Each call overwrites tmpDtStr, so only the 6666.66666 result reaches the log below.
            tmpDtStr = System.Convert.ToString( GlobalCmnVar.DoRound(3.3, 2));
            tmpDtStr = GlobalCmnVar.DoRound(3.3, 2).ToString("0.00");
            tmpDtStr = GlobalCmnVar.DoRound(3333.33333, 2).ToString("0.00");
            tmpDtStr = GlobalCmnVar.DoRound(6666.66666, 2).ToString("0.00");


            string tmpTemp1 = "";
            tmpTemp1 = "ab{999} - cd";
            tmpTemp1 = GlobalDalnerixVar.TrimPreLangStrFromTitle1(tmpTemp1);
            tmpTemp1 = "(语言:葡萄牙语(巴西)){999} - 高级设置";
            tmpTemp1 = GlobalDalnerixVar.TrimPreLangStrFromTitle1(tmpTemp1);
            GlobalCmnVar.TempLog(tmpDtStr);
            


        }


        /// <summary>
        /// Parses space-separated hex strings with GlobalCmnVar: the first with a fixed count of
        /// 30, the second with the count GetHexadecimalStrNum reports. Only the second result is
        /// returned.
        /// </summary>
        public static byte[] DoTest_HexadecimalStr2Bytes() {
            string tmpStr01 = "1b 1c 26 20 56 31 20 67 65 74 76 61 6C 20 22 66 69 72 6D 77 61 72 65 5F 63 72 63 22 0d 0a";
            int tmpi01 = new byte[30].Length;
            GlobalCmnVar.HexadecimalStr2Bytes(tmpStr01, tmpi01);

            tmpStr01 = "1B 1C 26 20 56 31 20 67 65 74 6B 65 79 0D 0A 00 38 01 01";
            int tmpiLen01 = GlobalCmnVar.GetHexadecimalStrNum(tmpStr01);
            byte[] tmpByteA01 = GlobalCmnVar.HexadecimalStr2Bytes(tmpStr01, tmpiLen01);

            return tmpByteA01;
        }
        #endregion
    }

}

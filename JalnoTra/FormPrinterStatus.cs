/*
 * Queries a printer over its port and lists the reported conditions as text lines in a
 * read-only-style text box. SetPrinter must run before the form loads, because Load triggers the
 * same refresh as the button and that refresh uses the printer. The refresh chooses a decoding
 * path by finding the model name in comma-delimited model lists; models in none of the lists fall
 * back to the WhichProtocol value (ESC, STAR or TSPL). Each path writes a query, reads a fixed
 * number of reply bytes, tests single bits and adds one localized message per set flag. The port
 * is opened on demand and closed in the finally block after every refresh.
 */
#region 引入命名空间
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRITETO.Printer;
using System.Threading;
using System.Resources;
using System.Drawing.Imaging;
#endregion
namespace JalnoTra
{
    /// <summary>
    /// 读取打印机状态类
    /// </summary>
    public class FormPrinterStatus : Form
    {
        /// <summary>
        /// Assigned only through SetPrinter, which every other method relies on.
        /// </summary>
        private BasePrinter printer;   
        /// <summary>
        /// Defaults to 1, which equals TSPL_PROTOCOL. It is consulted only for models in none of
        /// the model lists, and any value other than 0 or 2 also takes the TSPL branch.
        /// </summary>
        public int WhichProtocol = 1;  

        private PrinterGDS P_GDS;

        private IContainer components;
        private Button btnFreshPrinterStatus;
        private TextBox txtBoxPrinterStatus;
        private Button btnClose;
        private GroupBox groupBoxPrinterStatus;

        /// <summary>
        /// Buffer shared with selectPrinterStatusInfo, which overwrites its single byte on each
        /// paper query.
        /// </summary>
        byte[] readPaperStatus = new byte[1];
        /// <summary>
        /// bitMask[k] is 0x80 &gt;&gt; k, so bitMask[0] is 0x80, bitMask[1] is 0x40, bitMask[2] is
        /// 0x20, bitMask[4] is 0x08 and bitMask[5] is 0x04.
        /// </summary>
        byte[] bitMask = new byte[8] { 0x80, 0x40, 0x20, 0x10, 0x08, 0x04, 0x02, 0x01 };
        private bool paperAdquate;
        /// <summary>
        /// Set only in selectPrinterStatusInfo and kept as fields, so they hold the last decoded
        /// paper state between refreshes.
        /// </summary>
        private bool paperNotPresent;
        private bool paperNearEnd;

        /// <summary>
        /// Static, so all instances share one flag. It records that SetPrinter opened the port,
        /// which lets the next SetPrinter call close that port before switching printers.
        /// </summary>
        private static bool thisOpened = false;

        private const int ESC_PROTOCOL  = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;


        // Main Function ------------------------------------------------------------------------------------------------------------
        public FormPrinterStatus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The old port is closed only if SetPrinter opened it and it is still open. A fresh
        /// PrinterGDS is built for the new printer before its port is opened.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            if (printer != null && thisOpened && printer.IsPortOpen)
            {
                printer.ClosePort();
                thisOpened = false;
            }
            printer = print;
            P_GDS = new PrinterGDS(printer);


            if (!printer.IsPortOpen)
            {
                printer.OpenPort();
                thisOpened = true;
            }
        }
        /// <summary>
        /// Bit numbers count from 1 at the least significant bit through bitMask[8 - n]. For
        /// example, n = 1 tests 0x01, n = 3 tests 0x04, n = 6 tests 0x20 and n = 7 tests 0x40. Any
        /// n outside 1 to 8 returns false.
        /// </summary>
        private bool ByteBitIsTrue(byte tmpfB1, int tmpfNum)
        {
            if (tmpfNum >= 1 && tmpfNum <= 8)
            {
                if ((byte)(tmpfB1 & bitMask[8 - tmpfNum]) <= 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }
        private void btnFreshPrinterStatus_Click(object sender, EventArgs e)
        {
            try
            {
                int readCount = 0;

                txtBoxPrinterStatus.Text = "";
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }


                // MPT-III命令模式
                if (GlobalConst.MPT_III_Status.Contains("," + printer.ModelName + ","))
                {
                    try
                    {
                        byte[] readStatus = new byte[1];
                        byte[] ReadTsplStatusCommand = { 0x1B, 0x76 };  // 1B 76 star, 
                        printer.WriteData(ReadTsplStatusCommand, ReadTsplStatusCommand.Length);
                        // The 20 ms pause gives the reply time to arrive before the one-byte read.
                        // A zero byte shows msgPR and any other value shows msgPNR; a read that
                        // returns no byte shows ReciveDataError.
                        Thread.Sleep(20);
                        readCount = printer.ReadData(ref readStatus, 0, readStatus.Length);
                        txtBoxPrinterStatus.Text = readCount != readStatus.Length ? MyResources.ReciveDataError : (readStatus[0] == 0 ? MyResources.msgPR : MyResources.msgPNR);
                    }
                    catch (Exception excep)
                    {
                        MessageBox.Show(excep.Message);
                    }
                }
                else if (GlobalConst.MT800_Serial.Contains("," + printer.ModelName + ","))
                {
                    try
                    {
                        // A 13-byte reply is expected and a shorter read counts as a receive
                        // error. Only bytes 0 and 1 are decoded.
                        byte[] readStatus = new byte[13];


                        // Six bytes are written, with the same three-byte query sequence repeated
                        // twice.
                        byte[] ReadStatusCommand = { 0x1B, 0x12, 0x73, 0x1B, 0x12, 0x73 };
                        printer.WriteData(ReadStatusCommand, ReadStatusCommand.Length);

                        // Waits 50 ms for the reply before the read, longer than the MPT-III path.
                        Thread.Sleep(50);
                        readCount = printer.ReadData(ref readStatus, 0, readStatus.Length);
                        if (readCount == readStatus.Length)
                        {
                            txtBoxPrinterStatus.Text = "";
                            // Each set bit of byte 0 adds one line, tested from bit 0 upward. For
                            // example, 0x11 lists noPaper and then coverIsOpen.
                            if ((readStatus[0] & 0x01) > 0) {txtBoxPrinterStatus.Text += MyResources.noPaper + System.Environment.NewLine;}
                            if ((readStatus[0] & 0x02) > 0) {txtBoxPrinterStatus.Text += MyResources.HT_Status_HeadTooHot + System.Environment.NewLine;}
                            if ((readStatus[0] & 0x04) > 0) {txtBoxPrinterStatus.Text += MyResources.HT_Status_Printing + System.Environment.NewLine;}
                            if ((readStatus[0] & 0x08) > 0) { txtBoxPrinterStatus.Text += MyResources.ERROR_LOW_VOLTAGE + System.Environment.NewLine; }
                            if ((readStatus[0] & 0x10) > 0) { txtBoxPrinterStatus.Text += MyResources.coverIsOpen + System.Environment.NewLine; }
                            if ((readStatus[0] & 0x20) > 0) {txtBoxPrinterStatus.Text += MyResources.HT_Status_RibbonEnd + System.Environment.NewLine;}
                            if ((readStatus[0] & 0x40) > 0) {txtBoxPrinterStatus.Text += MyResources.ERROR_PAPER_STATE + System.Environment.NewLine;}
                            if ((readStatus[0] & 0x80) > 0) { txtBoxPrinterStatus.Text += MyResources.ERROR_RIBBON_AUTH + System.Environment.NewLine; }
                            // Only bit 0 of byte 1 is examined.
                            if ((readStatus[1] & 0x01) > 0) { txtBoxPrinterStatus.Text += MyResources.BUFFER_NOT_EMPTY + System.Environment.NewLine; }

                            // An empty box here means no flag was set, so IsNormal is shown
                            // instead.
                            if (txtBoxPrinterStatus.Text == "") { txtBoxPrinterStatus.Text = MyResources.IsNormal + System.Environment.NewLine; }
                        }
                        else
                        {
                            txtBoxPrinterStatus.Text = MyResources.ReciveDataError;
                        }
                    }
                    catch (Exception excep)
                    {
                        MessageBox.Show(excep.Message);
                    }
                }
                // HTHD 系列打印机状态 
                else if (GlobalConst.HTHDPrinterStatus.Contains("," + printer.ModelName + ","))
                {
                    try
                    {
                        byte[] readStatus = new byte[20];
                        // GetVal's return value is the byte count. Only a full 20-byte reply is
                        // decoded, and only bytes 18 and 17 are used.
                        readCount = P_GDS.GetVal(PrinterGDS.PARA_printer_status, ref readStatus, readStatus.Length);
                        if (readCount == readStatus.Length)
                        {
                            txtBoxPrinterStatus.Text = "";
                            // Byte 18 is tested through all eight bits and byte 17 through bits 0
                            // to 5. Unlike the MT800 path there is no IsNormal fallback, so an
                            // all-clear reply leaves the box empty.
                            if ((readStatus[18] & 0x01) > 0) {txtBoxPrinterStatus.Text += MyResources.HT_Status_HeadTooHot + System.Environment.NewLine;}
                            if ((readStatus[18] & 0x02) > 0) { txtBoxPrinterStatus.Text += MyResources.HT_Status_StandBy + System.Environment.NewLine;}
                            if ((readStatus[18] & 0x04) > 0) {txtBoxPrinterStatus.Text += MyResources.HT_Status_Printing + System.Environment.NewLine;}
                            if ((readStatus[18] & 0x08) > 0) {txtBoxPrinterStatus.Text += MyResources.HT_Status_TOF_Error + System.Environment.NewLine;}
                            if ((readStatus[18] & 0x10) > 0) {txtBoxPrinterStatus.Text += MyResources.HT_Status_LabelEnd + System.Environment.NewLine;}
                            if ((readStatus[18] & 0x20) > 0) {txtBoxPrinterStatus.Text += MyResources.HT_Status_RibbonEnd + System.Environment.NewLine;}
                            if ((readStatus[18] & 0x40) > 0) {txtBoxPrinterStatus.Text += MyResources.HT_Status_LabelSeizing + System.Environment.NewLine;}
                            if ((readStatus[18] & 0x80) > 0) {txtBoxPrinterStatus.Text += MyResources.HT_Status_LabelJumpping + System.Environment.NewLine;}
                            if ((readStatus[17] & 0x01) > 0) {txtBoxPrinterStatus.Text += MyResources.HT_Status_LabelCalibrating + System.Environment.NewLine;}
                            if ((readStatus[17] & 0x02) > 0) {txtBoxPrinterStatus.Text += MyResources.HT_Status_CutterError + System.Environment.NewLine;                                }
                            if ((readStatus[17] & 0x04) > 0) {txtBoxPrinterStatus.Text += MyResources.HT_Status_FormError + System.Environment.NewLine;                               }
                            if ((readStatus[17] & 0x08) > 0) {txtBoxPrinterStatus.Text += MyResources.HT_Status_MemoryWriteError + System.Environment.NewLine;                         }
                            if ((readStatus[17] & 0x10) > 0) {txtBoxPrinterStatus.Text += MyResources.HT_Status_IllegalCommand + System.Environment.NewLine;                           }
                            // This last message is added without a trailing newline.
                            if ((readStatus[17] & 0x20) > 0) {txtBoxPrinterStatus.Text += MyResources.HT_Status_CoverOpen;                         }
                        }
                        else
                        {
                            txtBoxPrinterStatus.Text = MyResources.ReciveDataError;
                        }
                    }
                    catch (Exception excep)
                    {
                        MessageBox.Show(excep.Message);
                    }
                }
                else
                {
                    // The three ESC queries run in order: paper, then online/offline, then errors.
                    // Each one adds to the text left by the one before.
                    if (WhichProtocol == ESC_PROTOCOL)           //如果是ESC协议模式
                    {
                        selectPrinterStatusInfo();   //判断是否有纸
                        printerStatusAndIfOffline(); //判断打印机是否在线
                        PrinterErrorStatus();        //判断打印机错误状态

                        // For these models, finding the box still empty after all three queries is
                        // reported as printerIsOffline_11.
                        if (GlobalConst.FTN_PrinterStatus01_OtherStatus01.Contains("," + printer.ModelName + ",") && txtBoxPrinterStatus.Text == "")
                        {
                            txtBoxPrinterStatus.Text += "\r\n" + MyResources.printerIsOffline_11;
                        }
                    }
                    else if (WhichProtocol == STAR_PROTOCOL)    //如果是STAR模式
                    {
                        PrinterSTARStatus();
                    }
                    else                                        //如果是TSPL模式
                    {
                        PrinterTSPLStatus();
                    }

                }
                // Both the normal return and the swallowed exception below still pass through the
                // finally block. Errors outside the inner try blocks produce no message at all.
                return;
            }
            catch (System.Exception )
            {
                return;
            }
            finally
            {
                // Closes the port after every refresh, whether the port was opened here or by
                // SetPrinter.
                if (printer != null && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            printer.ClosePort();
            this.Close();
        }
        /// <summary>
        /// Listed models send only RealTimeCommand2 and report a cover-open state when bit 3 (0x04)
        /// is set, then return. Other models first read RealTimeCommand; only when 0x08 is set does
        /// the method flag offline and read a second byte. In that second byte, 0x08 means the feed
        /// button was pressed and 0x40 means a printer error. Bit 0x04 means cover open on most
        /// models, but 0x20 means no paper on the PPTII-A series.
        /// </summary>
        private void printerStatusAndIfOffline()
        {
            byte[] pCount = new byte[1];

            if (GlobalConst.FTN_PrinterStatus01_OfflineStatus01.Contains("," + printer.ModelName + ","))
            {
                byte[] pCount2 = new byte[1];
                printer.SendSimpleCommand(Command.RealTimeCommand2);
                // The read count is not checked. A freshly allocated array is all zero, so if no
                // byte is written, nothing is flagged.
                printer.ReadData(ref pCount2, 0, pCount2.Length);
                if (ByteBitIsTrue(pCount2[0], 3))//是否盖子打开
                {
                    txtBoxPrinterStatus.Text += "\r\n" + MyResources.coverIsOpen;
                }
                return;
            }

            //实时状态传送（代码09）
            printer.SendSimpleCommand(Command.RealTimeCommand);     

            printer.ReadData(ref pCount, 0, pCount.Length);
            // bitMask[4] is 0x08. The second status byte is requested only when this bit is set.
            if ((byte)(pCount[0] & bitMask[4]) > 0)
            {
                byte[] pCount2 = new byte[1];

                txtBoxPrinterStatus.Text += MyResources.printerIsOffline + "\r\n";
                printer.SendSimpleCommand(Command.RealTimeCommand2);

                printer.ReadData(ref pCount2, 0, pCount2.Length);
                if (!GlobalConst.PPTII_A_Series.Contains("," + printer.ModelName + ","))
                {
                    if ((byte)(pCount2[0] & bitMask[5]) > 0) //是否盖子打开
                    {
                        txtBoxPrinterStatus.Text += MyResources.coverIsOpen + "\r\n";
                    }
                }
                else
                {
                    if ((byte)(pCount2[0] & bitMask[2]) > 0)// 是否没纸 
                    {
                        txtBoxPrinterStatus.Text += MyResources.noPaper + "\r\n";
                    }
                }
                if ((byte)(pCount2[0] & bitMask[4]) > 0)//是否按下了进料键 
                {
                    txtBoxPrinterStatus.Text += MyResources.pressedFeedButton + "\r\n";
                }
                if ((byte)(pCount2[0] & bitMask[1]) > 0)
                {
                    txtBoxPrinterStatus.Text += MyResources.printerError + "\r\n";
                }

            }
        }
        /// <summary>
        /// Skipped entirely for listed models. For the rest, the RealTimeCommand3 reply is decoded
        /// as 0x08 cutter error, 0x20 unrecoverable error and 0x80 too hot. The PPTII-A series uses
        /// only 0x40 for too hot.
        /// </summary>
        private void PrinterErrorStatus()
        {
            byte[] pCount = new byte[1];

            if (GlobalConst.FTN_PrinterStatus01_ErrorStatus01.Contains("," + printer.ModelName + ","))
            {
                return;
            }

            printer.SendSimpleCommand(Command.RealTimeCommand3);   //实时状态传送（代码10） 
            printer.ReadData(ref pCount, 0, pCount.Length);
            if (!GlobalConst.PPTII_A_Series.Contains("," + printer.ModelName + ","))
            {
                if ((byte)(pCount[0] & bitMask[4]) > 0) {txtBoxPrinterStatus.Text += MyResources.cutterError + "\r\n";}
                if ((byte)(pCount[0] & bitMask[2]) > 0) {txtBoxPrinterStatus.Text += MyResources.unRecoverableError + "\r\n";}
                if ((byte)(pCount[0] & bitMask[0]) > 0) { txtBoxPrinterStatus.Text += MyResources.ToHot + "\r\n"; }
            }
            else
            {
                if ((byte)(pCount[0] & bitMask[1]) > 0) { txtBoxPrinterStatus.Text += MyResources.ToHot + "\r\n"; }
            }

        }
        /// <summary>
        /// The reply lands in the readPaperStatus field; a read that returns no byte shows
        /// ReciveDataError.
        /// </summary>
        private void selectPrinterStatusInfo()
        {
            
            printer.SendSimpleCommand(Command.RealTimeCommand4);       // 传送纸卷传感器状态（代码11）
            if (printer.ReadData(ref readPaperStatus, 0, readPaperStatus.Length) != readPaperStatus.Length)
            {
                txtBoxPrinterStatus.Text += MyResources.ReciveDataError;
                return;
            }


            // Listed models need both bits of a pair to agree. 0x20 and 0x40 both set means no
            // paper. With both clear, 0x04 and 0x08 both set means near end and both clear means
            // paper present. Mixed bits add nothing; for example, 0x60 gives noPaper, 0x0C gives
            // paperNearEnd and 0x20 alone gives no message.
            if (GlobalConst.FTN_PrinterStatus01_PaperStatus01.Contains("," + printer.ModelName + ","))
            {
                if (ByteBitIsTrue(readPaperStatus[0],6) && ByteBitIsTrue(readPaperStatus[0],7)) //有缺纸
                {
                    txtBoxPrinterStatus.Text += "\r\n" + MyResources.noPaper;
                    return;
                }
                else
                {
                    if (!ByteBitIsTrue(readPaperStatus[0], 6) && !ByteBitIsTrue(readPaperStatus[0], 7)) //无缺纸
                    {
                        if (ByteBitIsTrue(readPaperStatus[0], 3) && ByteBitIsTrue(readPaperStatus[0], 4))//是否有即将缺纸
                        {
                            txtBoxPrinterStatus.Text += "\r\n" + MyResources.paperNearEnd;
                            return;
                        }
                        if (!ByteBitIsTrue(readPaperStatus[0], 3) && !ByteBitIsTrue(readPaperStatus[0], 4))//是否没有即将缺纸
                        {
                            txtBoxPrinterStatus.Text += "\r\n" + MyResources.hasPaper;
                            return;
                        }
                    }
                }

            }
            else
            {
                if (GlobalConst.PPTII_A_Series.Contains("," + printer.ModelName + ","))
                {
                    // The PPTII-A series shows paperNearEnd only when 0x20 and 0x40 are both set,
                    // and hasPaper otherwise. For example, 0x20 alone gives hasPaper.
                    paperNearEnd = ((byte)(readPaperStatus[0] & bitMask[2]) > 0);
                    paperNotPresent = ((byte)(readPaperStatus[0] & bitMask[1]) > 0);

                    if (paperNearEnd && paperNotPresent)
                    {
                        txtBoxPrinterStatus.Text += "\r\n" + MyResources.paperNearEnd + "\r\n";
                    }
                    else
                    {
                        txtBoxPrinterStatus.Text += "\r\n" + MyResources.hasPaper + "\r\n";
                    }

                }
                else
                {

                    // Exactly one of noPaper or hasPaper is shown, decided by 0x40. paperNearEnd
                    // (0x08) is added only when paper is present; for example, 0x08 gives hasPaper
                    // and then paperNearEnd.
                    paperNearEnd = ((byte)(readPaperStatus[0] & bitMask[4]) > 0);
                    paperNotPresent = ((byte)(readPaperStatus[0] & bitMask[1]) > 0);

                    if (paperNotPresent)
                    {
                        txtBoxPrinterStatus.Text += "\r\n" + MyResources.noPaper + "\r\n";
                    }
                    if (!paperNotPresent)
                    {
                        txtBoxPrinterStatus.Text += "\r\n" + MyResources.hasPaper + "\r\n";
                    }
                    if (paperNearEnd && !paperNotPresent)
                    {
                        txtBoxPrinterStatus.Text += "\r\n" + MyResources.paperNearEnd + "\r\n";
                    }
                }
            }
        }
        /// <summary>
        /// Runs one refresh as soon as the form loads, so SetPrinter must already have been called.
        /// </summary>
        private void FormPrinterStatus_Load(object sender, EventArgs e)
        {
            btnFreshPrinterStatus_Click(sender, e);
        }
        /// <summary>
        /// Sends a three-byte query and expects a one-byte reply. Bit 0x40 means cover open and
        /// 0x04 means no paper. Only an all-zero byte shows IsNormal, so a reply such as 0x01 adds
        /// nothing.
        /// </summary>
        private void PrinterTSPLStatus()
        {
            byte[] commandReadStatus = new byte[3] { 0x1B, 0x21, 0x3F }; 
            byte[] pCount = new byte[1];

            printer.WriteData(commandReadStatus, commandReadStatus.Length);
            if (printer.ReadData(ref pCount, 0, pCount.Length) != pCount.Length)
            {
                txtBoxPrinterStatus.Text += MyResources.ReciveDataError;
                return;
            }

            if ((byte)(pCount[0] & bitMask[1]) > 0)
            {
                txtBoxPrinterStatus.Text += MyResources.coverIsOpen + "\r\n";
            }
            if ((byte)(pCount[0] & bitMask[5]) > 0)
            {
                txtBoxPrinterStatus.Text += MyResources.noPaper + "\r\n";
            }
            if (pCount[0] == 0)
            {
                txtBoxPrinterStatus.Text += MyResources.IsNormal + "\r\n";
            }
        }
        /// <summary>
        /// Reads 9 bytes into a zeroed buffer, so bytes that never arrive read as no flag; no byte at
        /// all shows ReciveDataError. Unlike the other paths, this replaces the text instead of
        /// appending to it.
        /// </summary>
        private void PrinterSTARStatus()
        {
            byte[] readSTARStatus = new byte[9] { 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0 };
            byte[] ETB_Status = new byte[] { 0x1B, 0x1E, 0x7b, 0x7d, 0x05 };
            printer.WriteData(ETB_Status, ETB_Status.Length);
            // Only a zero-byte read counts as an error. A partial reply is still decoded.
            if (printer.ReadData(ref readSTARStatus, 0, readSTARStatus.Length) == 0)
            {
                txtBoxPrinterStatus.Text = MyResources.ReciveDataError;
                return;
            }
            
            string star = "";
            // Byte 2 carries cover open (0x20), offline (0x08) and ETB executed (0x04). Byte 3
            // carries too hot (0x40), byte 4 cover open (0x08) and byte 5 no paper (0x08). If both
            // cover bits are set, coverIsOpen is listed twice.
            if ((byte)(readSTARStatus[2] & bitMask[2]) > 0) { star += MyResources.coverIsOpen + "\r\n"; }
            if ((byte)(readSTARStatus[2] & bitMask[4]) > 0) { star += MyResources.printerIsOffline + "\r\n"; }
            if ((byte)(readSTARStatus[2] & bitMask[5]) > 0) { star += MyResources.ExecutedETBCommand + "\r\n"; }
            if ((byte)(readSTARStatus[3] & bitMask[1]) > 0) { star += MyResources.StoppedTooHot + "\r\n"; }
            if ((byte)(readSTARStatus[4] & bitMask[4]) > 0) { star += MyResources.coverIsOpen + "\r\n"; }
            if ((byte)(readSTARStatus[5] & bitMask[4]) > 0) { star += MyResources.noPaper + "\r\n"; }
            if (star == "")
            {
                star += MyResources.IsNormal + "\r\n";
            }
            // The ETB counter sits in bits 1-3 and 5-6 of byte 7 (bits 0, 4 and 7 are 0): byte 7 =
            // 0x2E gives etbHigh 0x10 and etbLow 0x0E, so result = (0x10 | 0x0E) >> 1 = 15.
            byte etbHigh = (byte)((readSTARStatus[7] & 0xF0) >> 1);
            byte etbLow = (byte)(readSTARStatus[7] & 0x0F);
            int result = ((etbHigh | etbLow) >> 1);
            // The ETB count is added on every successful read, including when the status is
            // normal.
            star += MyResources.ETBCommandCount + result + "\r\n";
            txtBoxPrinterStatus.Text = star;

        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides laying out the controls from resources, this hooks the Load event that triggers
        /// the first refresh.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrinterStatus));
            this.btnFreshPrinterStatus = new System.Windows.Forms.Button();
            this.txtBoxPrinterStatus = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBoxPrinterStatus = new System.Windows.Forms.GroupBox();
            this.groupBoxPrinterStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnFreshPrinterStatus
            // 
            resources.ApplyResources(this.btnFreshPrinterStatus, "btnFreshPrinterStatus");
            this.btnFreshPrinterStatus.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnFreshPrinterStatus.Name = "btnFreshPrinterStatus";
            this.btnFreshPrinterStatus.UseVisualStyleBackColor = true;
            this.btnFreshPrinterStatus.Click += new System.EventHandler(this.btnFreshPrinterStatus_Click);
            // 
            // txtBoxPrinterStatus
            // 
            resources.ApplyResources(this.txtBoxPrinterStatus, "txtBoxPrinterStatus");
            this.txtBoxPrinterStatus.Name = "txtBoxPrinterStatus";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBoxPrinterStatus
            // 
            resources.ApplyResources(this.groupBoxPrinterStatus, "groupBoxPrinterStatus");
            this.groupBoxPrinterStatus.Controls.Add(this.txtBoxPrinterStatus);
            this.groupBoxPrinterStatus.Name = "groupBoxPrinterStatus";
            this.groupBoxPrinterStatus.TabStop = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxPrinterStatus);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnFreshPrinterStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPrinterStatus";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormPrinterStatus_Load);
            this.groupBoxPrinterStatus.ResumeLayout(false);
            this.groupBoxPrinterStatus.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}

/*
 * Lets the user pick a file and send it to the printer in the background, showing progress and a
 * final success or failure message. The download button starts a worker thread that picks a
 * transfer routine by DownFileType. DownOpFirmware sends a header command and then the file in
 * 1024-byte packets, each of which must be acknowledged. Progress reaches the UI through
 * FireDownloadEvent, which calls ReceiveNotice on the lblStatus thread via Control.Invoke. The UI
 * thread and the worker share CancelCommunication, ok and isShowErr, and downloadCompleted puts
 * the controls back in their idle state.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Text;
using System.Threading;
using BRITETO.ProvideBase;

namespace BRITETO.Printer
{
    public partial class FormDownOpFirmware : Form
    {
        #region field

        /// <summary>
        /// 发送打印数据的打印机
        /// </summary>
        public BasePrinter printer;

        /// <summary>
        /// Set on each download click. btnCancel_Click checks it to see whether the worker has
        /// already ended.
        /// </summary>
        private Thread downloadThread;
        /// <summary>
        /// Result of the last transfer. btnDownload_Click resets it to false, so an error reported
        /// before the worker returns is always shown as a failure.
        /// </summary>
        private bool ok;
        #endregion

        public FormDownOpFirmware(BasePrinter printer)
        {
            InitializeComponent();

            // The printer must be set before a download starts, because DownOpFirmware and
            // downloadCompleted use it.
            this.SetPrinter(printer);
        }
        /// <summary>
        /// Called from the Load handler after InitLanguage.
        /// </summary>
        public void Init1()
        {
            // Puts the cancel button exactly over the download button. The two buttons swap
            // visibility, so one slot shows whichever applies.
            btnCancel.Left = btnDownload.Left;
            btnCancel.Top = btnDownload.Top;
            btnCancel.Width = btnDownload.Width;
            btnCancel.Height = btnDownload.Height;

            lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // Clears the designer placeholder text so the status line starts empty.
            lblStatus.Text = "";
        }

        public void InitLanguage()
        {
            // The window title and the group box get the same localized text.
            this.Text = GlobalLangVar.SLang_All_00210044_11;
            grpA.Text = GlobalLangVar.SLang_All_00210044_11;
            lblSelFile.Text = GlobalLangVar.SLang_All_00210039_11;
            btnSelectFile.Text = GlobalLangVar.SLang_All_00210040_11;
            btnDownload.Text = GlobalLangVar.SLang_All_00210041_11;
            btnCancel.Text = GlobalLangVar.SLang_All_00210042_11;
            btnClose.Text = GlobalLangVar.SLang_All_00210043_11;
        }
        public void SetPrinter(BasePrinter p)
        {
            printer = p;
        }
        #region Thread runFunction

        /// <summary>
        /// 线程执行的函数。 
        /// </summary>
        private void ThdFun_DownOpFirmware()
        {
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(GlobalConst.CurCulture);
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(GlobalConst.CurCulture);

            // Routes every event the transfer fires to ReceiveNotice, run on lblStatus's UI
            // thread, so the handler may touch controls.
            this.SetDownloadEvent(lblStatus, ReceiveNotice);
            // A file type that matches neither branch runs no transfer, so ok stays false and the
            // completion below reports failure.
            if (DownFileType == GlobalConstVar.CV_DownFileType_Dfu_WithDoOtaInPacket)
            {
                // The text box is read from the worker thread. It is disabled while the download
                // runs, so its value cannot change mid-transfer.
                ok = DownOpFirmware(txtSelectedFile.Text);
            }
            else if (DownFileType == "DFU")
            {
                // The form's own file type: the file goes out in the frames of download style 01.
                BritetoFirmware_DownStyle__01_P1_A p1a = new BritetoFirmware_DownStyle__01_P1_A();
                p1a.SetPrinter(printer);
                p1a.BasePrinter__SetDownloadEvent(lblStatus, ReceiveNotice);
                ok = p1a.BasePrinter__BritetoFirmware_DownStyle__01_P1_A(txtSelectedFile.Text);
            }
            // isShowErr is true when an Error event has already shown its message through
            // ReceiveNotice. This check stops a second message for the same run.
            if (lblStatus != null && !isShowErr) 
            {
                try
                {
                    // After a cancel, btnCancel is passed as sender so downloadCompleted skips the
                    // message box and only restores the controls. Exceptions here, for example
                    // when the form is already gone, are swallowed.
                    lblStatus.Invoke(new EventHandler(downloadCompleted), new object[] { this.CancelCommunication ? (object)this.btnCancel : this, new EventArgs() });
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Runs on the UI thread for each event the transfer fires. The status label always shows
        /// the event's text. CountPackets sets up the progress bar, CompleteOnePacket advances it,
        /// and Error ends the run at once.
        /// </summary>
        private void ReceiveNotice(DownloadNoticeEventArgs e)
        {
            lblStatus.Text = e.StringHelper();
            lblStatus.Refresh();
            if (e.EventType == DownloadNoticeEventType.CountPackets) // Total
            {
                // Sets the bar's Maximum to the total packet count and resets the counters that
                // thin out its updates.
                ProgressBarAction("Maximum", e.TotalPackageCount);
                tempTotal = e.TotalPackageCount;
                // Number of packets to skip between bar updates, about one hundredth of the total.
                // For 500 packets tempInc is 5.
                tempInc = tempTotal / 100;
                tempNo = 0;
            }
            else if (e.EventType == DownloadNoticeEventType.CompleteOnePacket)
            {
                // The bar is only redrawn once tempNo exceeds tempInc. With tempInc 5, tempNo
                // counts 1 to 6 over six events and the seventh event updates the bar, so it
                // redraws every seventh packet. For fewer than 100 packets tempInc is 0, and every
                // second packet updates the bar.
                if (tempNo > tempInc)
                {
                    ProgressBarAction("SetProgressValue", e.TotalDownloadedPackageCount);
                    tempNo = 0;
                }
                else
                {
                    tempNo++;
                }
            }
            else if (e.EventType == DownloadNoticeEventType.Error)
            {
                // Shows the failure message while ok is still false. It also sets isShowErr so the
                // worker does not report the run again.
                this.downloadCompleted(this, e);
            }
        }
        /// <summary>
        /// info picks the action by name, ignoring case. "Maximum" resets and shows the bar,
        /// "SetProgressValue" moves it, and any other string does nothing.
        /// </summary>
        private void ProgressBarAction(string info, int amount)
        {

            // Value is zeroed before Minimum is set, so the range starts at 0 whatever Minimum
            // held before.
            if (string.Equals(info, "Maximum", StringComparison.OrdinalIgnoreCase))
            {
                this.pbDownload.Maximum = amount;
                pbDownload.Value = 0;
                pbDownload.Visible = true;
                pbDownload.Step = 1;
                pbDownload.Minimum = 0;
                this.pbDownload.Refresh();
            }
            else if (string.Equals(info, "SetProgressValue", StringComparison.OrdinalIgnoreCase))
            {
                // The value comes from the count of acknowledged packets, which never exceeds the
                // Maximum set from the packet total.
                this.pbDownload.Value = amount;
                this.pbDownload.Refresh();
            }
        }
        /// <summary>
        /// 下载完成后 设置界面上的控件值
        /// </summary>
        private void downloadCompleted(object sender, EventArgs e)
        {
            // A call from the cancel button only restores the controls. Any other sender means the
            // run ended and gets a message.
            if (sender != this.btnCancel)
            {
                if (ok)
                {
                    // Fills the bar on success, because the thinned-out updates can stop short of
                    // the last packet.
                    pbDownload.Value = pbDownload.Maximum;
                }
                // 为了指定哪些机器下载后需要重启，哪些机器下载后不需要重启
                if (GlobalConst.FTN_DFUUpdateCompletedMsgNoRestart.Contains(printer.ModelName))
                {
                    // Models in the no-restart list get the plain success text. All other models
                    // also get a prompt to restart the printer.
                    MessageBox.Show(this.ok ? BRITETO.Printer.PrinterConfigure.ResourceMine.downloadSuccess
                        : BRITETO.Printer.PrinterConfigure.ResourceMine.fontDownloadFailureAndRestartPrinter + (e is DownloadNoticeEventArgs
                        ? BRITETO.Printer.PrinterConfigure.ResourceMine.errorCause + ((DownloadNoticeEventArgs)e).ErrorMessage
                        : ""));
                }
                else
                {
                    MessageBox.Show(this.ok ? BRITETO.Printer.PrinterConfigure.ResourceMine.downloadSuccess + BRITETO.Printer.PrinterConfigure.ResourceMine.Prompt_RestartPrinter
                        : BRITETO.Printer.PrinterConfigure.ResourceMine.fontDownloadFailureAndRestartPrinter + (e is DownloadNoticeEventArgs
                        ? BRITETO.Printer.PrinterConfigure.ResourceMine.errorCause + ((DownloadNoticeEventArgs)e).ErrorMessage
                        : ""));
                }
                // Marks that a message has been shown for this run, so the worker's own completion
                // call shows nothing more.
                isShowErr = true;
            }
            // Puts the controls back in their idle state: file choice and download enabled, cancel
            // hidden.
            this.txtSelectedFile.Enabled = true;
            this.btnDownload.Enabled = true;
            this.btnDownload.Visible = true;
            this.btnCancel.Visible = false;
            this.btnSelectFile.Enabled = true;
        }
        #endregion

        #region Button event

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // An empty path never starts a thread. A path to a missing file is caught later by
            // DownOpFirmware, which reports it as an Error event.
            if (string.IsNullOrEmpty(this.txtSelectedFile.Text))
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.noChoiceFile);
                return;
            }

            // Clears the flag so this run's errors are shown, then locks the file controls and
            // swaps the download button for the cancel button.
            this.isShowErr = false;
            this.txtSelectedFile.Enabled = false;
            this.btnSelectFile.Enabled = false;
            this.pbDownload.Visible = true;
            this.lblStatus.Visible = true;
            this.btnDownload.Visible = false;
            this.btnCancel.Visible = true;
            ok = false;
            // A cancel stays set until the next download starts, so the run it stopped is not
            // reported as done.
            this.CancelCommunication = false;

            // A background thread does not keep the process alive if the form closes during a
            // transfer.
            downloadThread = new Thread(new ThreadStart(ThdFun_DownOpFirmware));
            downloadThread.IsBackground = true;
            downloadThread.Start();

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            //try to cancel flash downloading, not cancel immediately
            try
            {
                // Cancelling is cooperative. The worker checks this flag between packets and
                // between retries, and the 1 s sleep gives it time to stop. If it is still running,
                // it restores the controls itself when it ends.
                this.CancelCommunication = true;
                // Blocks the UI thread for one second before checking whether the worker has
                // ended.
                System.Threading.Thread.Sleep(1000);
                // If the worker has ended or never started, the controls are restored here with
                // the cancel button as sender, so no message appears.
                if (downloadThread == null || !downloadThread.IsAlive)
                {
                    this.downloadCompleted(sender, e);
                }
            }
            catch { }

        }
        /// <summary>
        /// Picks a file. For the "GeneralDL" type it also walks the file's image headers and raises
        /// GetFileInformation with a summary.
        /// </summary>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            this.openFileDialogA.Filter = BRITETO.Printer.PrinterConfigure.ResourceMine.allFile + "|*.*";
            this.openFileDialogA.RestoreDirectory = true;
            this.openFileDialogA.CheckPathExists = true;
            this.openFileDialogA.ValidateNames = true;
            this.openFileDialogA.FilterIndex = 1;
            this.openFileDialogA.Multiselect = false;

            if (this.openFileDialogA.ShowDialog() == DialogResult.OK)
            {
                string strfileName = this.openFileDialogA.FileName;
                this.txtSelectedFile.Text = strfileName;
                if (this.DownFileType == "GeneralDL")
                {
                    // Each image in a "GeneralDL" file starts with a 76-byte header that is
                    // followed by the image body.
                    int len64 = 76;

                    byte[] b64 = new byte[len64];
                    long filelen;
                    long j = 0;
                    long btmplen = 0;
                    sFI = "";

                    FileStream fstmp = new FileStream(strfileName, FileMode.Open, FileAccess.Read);
                    try
                    {
                        //文件长度
                        filelen = fstmp.Length;
                        do
                        {
                            // Each header counts as one package, and each body adds one package
                            // per started 1024 bytes.
                            PackageCount++;
                            fstmp.Read(b64, 0, len64);
                            j = j + len64;
                            // Bytes 12 to 43 hold the file identifier as text, with NUL characters
                            // removed.
                            sFI = sFI + System.Text.Encoding.Default.GetString(b64, 12, 32).Replace('\0'.ToString(), "") + ",";    //文件标识
                            // Image length is stored little-endian in header bytes 4 to 7.
                            btmplen = (b64[4] + b64[5] * 256 + b64[6] * 256 * 256 + b64[7] * 256 * 256 * 256);
                            // Rounds the body up to whole 1024-byte packages. A 2500-byte image
                            // adds 3, and an exact 2048 adds 2.
                            PackageCount += btmplen % 1024 == 0 ? (int)(btmplen / 1024) : (int)(btmplen / 1024 + 1);
                            sFI = sFI + btmplen.ToString() + ",";   //镜像长度
                            // Bytes 44 to 75 hold the image identifier, and byte 8 holds the
                            // compression type.
                            sFI = sFI + System.Text.Encoding.Default.GetString(b64, 44, 32).Replace('\0'.ToString(), "") + ",";    //镜像标识
                            sFI = sFI + b64[8].ToString() + "|";    //压缩类型
                            // Skips the image body so the next read lands on the next header.
                            fstmp.Seek(btmplen, SeekOrigin.Current);
                            j = j + btmplen;
                        } while (j < filelen - 1);
                        // Each image becomes "file id,length,image id,compression|". The last "|"
                        // is dropped, so images are separated rather than terminated.
                        sFI = sFI.Substring(0, sFI.Length - 1);

                        OnGetFileInformation();
                    }
                    finally
                    {
                        fstmp.Close();
                    }
                }

            }
        }

        /// <summary>
        /// Asks any running download to stop before the window closes.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.CancelDownload();
            Close();
        }

        /// <summary>
        /// 取消下载 程序退出当前界面时调用。
        /// </summary>
        public void CancelDownload()
        {
            // The cancel button is visible only while a download is in progress, so this does
            // nothing when the form is idle.
            if (this.btnCancel.Visible)
            {
                this.btnCancel_Click(this.btnCancel, new EventArgs());
            }
        }
        #endregion

        #region NecessaryFunction

        /// <summary>
        /// Runs on the worker thread. It sends the header command, then each 1024-byte packet, each
        /// followed by an 8-byte reply check. It reports progress through FireDownloadEvent and
        /// closes the port when it ends. It returns true only when every packet was acknowledged
        /// and no cancel was requested.
        /// </summary>
        public bool DownOpFirmware(string tmpfFileName)
        {
            string s = "";
            byte[] b = null;
            byte[] btmpRecvBuf = new byte[512];
            btmpRecvBuf[0] = 0x64;
            GlobalCmnVar.ZeroBytesMemory(ref btmpRecvBuf);

            long mi_TotalFileSize = -1;

            int mi_PackSize = -1;
            long j = 0;
            DownloadNoticeEventArgs e = new DownloadNoticeEventArgs();

            // A null, empty or missing path is reported as an Error event. No port is opened in
            // this case.
            if (tmpfFileName == null || tmpfFileName == string.Empty || !File.Exists(tmpfFileName))
            {
                e.EventType = DownloadNoticeEventType.Error;
                e.ErrorMessage = BRITETO.Printer.PrinterConfigure.ResourceMine.NoSelectedFiles;
                e.OccuredException = null;
                this.FireDownloadEvent(e);
                return false;
            }
            #region InitProperty

            int ti_TotalPackIndex = 0;
            mi_TotalFileSize = 0;
            mi_PackSize = 1024;
            j = 0;
            bool run_result = false;
            // Opens the port first if needed. InitPort1 leaves it open.
            if (printer.IsPortOpen == false)
            {
                InitPort1();
            }
            GlobalCmnVar.ZeroBytesMemory(ref btmpRecvBuf);
            // Reads pending input into a scratch buffer that is never examined, so earlier replies
            // are consumed before the header is sent.
            printer.ReadData(btmpRecvBuf, 0, btmpRecvBuf.Length, false);

            try
            {
                if (mi_PackSize == 0)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            using (FileStream f = new FileStream(tmpfFileName, FileMode.Open, FileAccess.Read)) /////////文件打开读取//////////////////
            {
                // Packet count is the file length divided by 1024 and rounded up. A 2500-byte file
                // gives 3 packets, and an empty file gives 0.
                ti_TotalPackIndex += Convert.ToInt32(Math.Ceiling(Convert.ToDouble(f.Length) / Convert.ToDouble(mi_PackSize)));
                mi_TotalFileSize += f.Length;
                f.Close();
            }
            #endregion
            e.EventType = DownloadNoticeEventType.CountPackets;
            e.FileCount = 1;
            e.TotalFileSize = mi_TotalFileSize;
            e.TotalPackageCount = ti_TotalPackIndex;
            // This event makes ReceiveNotice size the progress bar.
            this.FireDownloadEvent(e);

            #region 发送下载头
            try
            {
                // The header is an ESC FS escape command that names the operation and ends in a CR
                // LF and four trailing characters.
                s = "\u001b\u001c& V1 do " + GlobalConstKeyDoVar.CV_DK_DO_opfw_ota + "\r\n0000";
                b = Encoding.GetEncoding("ASCII").GetBytes(s);
                s = GlobalCmnVar.Bytes2HexadecimalStr(b);
                s = s.Trim();

                // Write Length of file 4 bytes
                ByteArrayUtility.Int32ToByteArray(mi_TotalFileSize, b, 22);

                #region Send head to printer

                printer.WriteData(b, 0, b.Length);
                // Waits three seconds after the header before reading the reply. That reply is
                // read into the scratch buffer and not checked.
                GlobalCmnVar.DoSleep(3000);

                GlobalCmnVar.ZeroBytesMemory(ref btmpRecvBuf);
                printer.ReadData(btmpRecvBuf, 0, btmpRecvBuf.Length, false);
                #endregion
                #endregion 发送下载头

                e.EventType = DownloadNoticeEventType.OpenPort; /////////通知正在打开打印机连接端口
                this.FireDownloadEvent(e);

                long ti_DownloadedSize = 0;
                byte[] btmpFileNameBuff = null;
                int bpreTryDownPackTime = 0;

                e.EventType = DownloadNoticeEventType.StartDownload; //通知打开客户端的下载显示窗口
                this.FireDownloadEvent(e);
                e.EventType = DownloadNoticeEventType.Downloading;
                e.TotalDownloadedSize = 0;
                e.TotalDownloadedPackageCount = 0;

                // Every packet starts with a 12-byte header: byte offset at 0, payload length at 4
                // and checksum at 8.
                int mi_PHLength = 12, bpacketLen; // mi_PackHeadLength
                byte[] b64packet = null;
                btmpFileNameBuff = new byte[8];

                // A cancel during the header wait stops here. The return still runs the finally
                // below, which closes the port.
                if (CancelCommunication) { return false; }
                run_result = false;

                #region 发送之后的连续下载包

                using (FileStream downFile = new FileStream(tmpfFileName, FileMode.Open, FileAccess.Read))
                {
                    try
                    {
                        int iTotalPackageCount = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(downFile.Length) / Convert.ToDouble(mi_PackSize)));
                        e.EventType = DownloadNoticeEventType.Downloading;
                        // Only the part after the last backslash is shown. A path whose only
                        // backslash is its first character is shown whole.
                        int ix = tmpfFileName.LastIndexOf("\\");
                        e.CurrentFileName = ix > 0 ? tmpfFileName.Substring(ix + 1) : tmpfFileName;
                        e.CurrentFileItemNo = 1;
                        e.CurrentFileSize = downFile.Length;
                        e.CurrentFilePackageCount = iTotalPackageCount;
                        e.CurrentFilePackageNo = 0;
                        e.CurrentDownloadSize = 0;
                        this.FireDownloadEvent(e);
                        int iFileLeng = (int)downFile.Length;
                        ti_DownloadedSize = 0;
                        byte bPHLength = (byte)mi_PHLength;

                        // An empty file skips this loop, so run_result stays false and the run
                        // ends with DownloadFailed.
                        for (int cPackIdx = 0; cPackIdx < iTotalPackageCount; ++cPackIdx)
                        {
                            if (CancelCommunication)
                            {
                                return false;
                            }

                            // get packet data
                            if (iFileLeng > mi_PackSize)
                            {
                                bpacketLen = mi_PackSize;
                                iFileLeng = iFileLeng - bpacketLen;
                            }
                            else
                            {
                                bpacketLen = iFileLeng;
                            }

                            // construct packet
                            b64packet = new byte[bPHLength + bpacketLen];
                            if (bpacketLen > 0)
                            {
                                downFile.Read(b64packet, bPHLength, bpacketLen);
                            }
                            // The offset field is the packet's starting byte in the file. For the
                            // third packet of the 2500-byte example it is 2048, with length 452.
                            ByteArrayUtility.Int32ToByteArray(cPackIdx * mi_PackSize, b64packet, 0); 
                            ByteArrayUtility.Int32ToByteArray(bpacketLen, b64packet, 4);

                            // The checksum covers only the payload that follows the 12-byte
                            // header.
                            ByteArrayUtility.Int32ToByteArray(BasePrinter.CreateCKSum_Packet(b64packet, bPHLength, (uint)bpacketLen), b64packet, 8);

                            bpreTryDownPackTime = 0;
                            do
                            {
                                try
                                {
                                    #region 发送之后的连续下载包
                                    // send packet to printer
                                    btmpFileNameBuff[0] = 0x2C;
                                    GlobalCmnVar.ZeroBytesMemory(ref btmpFileNameBuff);
                                    // A retry resends the same packet bytes.
                                    printer.WriteData(b64packet, 0, b64packet.Length);

                                    int btmpRecvLen = 0;
                                    int doffset = 0;
                                    int blimitRecvBuffer = btmpFileNameBuff.Length;
                                    int idx = 0;
                                    // wait return
                                    if (cPackIdx == (iTotalPackageCount - 1))
                                    {
                                        PublicFunction.delay(500);
                                        for (int cnt = 0; cnt < 30; cnt++)
                                        {
                                            PublicFunction.delay(500);
                                            try
                                            {
                                                btmpRecvLen = 0;
                                                btmpRecvLen += printer.ReadData(ref btmpFileNameBuff, doffset, blimitRecvBuffer);
                                                doffset += btmpRecvLen;
                                                blimitRecvBuffer -= btmpRecvLen;
                                                if (blimitRecvBuffer == 0)
                                                {
                                                    break;
                                                }
                                            }
                                            catch (TimeoutException e2Receive)
                                            {
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Other packets get up to five reads. After each short
                                        // read it sleeps 30, 60, 90, 120 and then 150 ms, about
                                        // 450 ms in all. A cancel ends the wait early.
                                        do
                                        {
                                            try
                                            {
                                                btmpRecvLen = 0;
                                                btmpRecvLen += printer.ReadData(ref btmpFileNameBuff, doffset, blimitRecvBuffer);
                                                doffset += btmpRecvLen;
                                                blimitRecvBuffer -= btmpRecvLen;
                                            }
                                            catch (TimeoutException e2Receive)
                                            {
                                            }
                                            if (blimitRecvBuffer > 0)
                                            {
                                                Thread.Sleep(++idx * 30);
                                            }
                                        }
                                        while ((blimitRecvBuffer > 0)
                                            && (idx < 5)
                                            && (!CancelCommunication));
                                    }
                                    // A reply shorter than 8 bytes throws, and the catch below
                                    // rethrows it. So a silent printer ends the transfer at once
                                    // instead of causing a resend.
                                    if (blimitRecvBuffer > 0)
                                    {
                                        throw new ExceptionData(BRITETO.Printer.PrinterConfigure.ResourceMine.DownloadFontConnectError, ExceptionAction.All);
                                    }

                                    // The reply must start with bytes 1B 1C 26 and have 00 at byte
                                    // 7. A full reply that does not match leads to a resend.
                                    run_result = (((btmpFileNameBuff[0] == 0x1B) && (btmpFileNameBuff[1] == 0x1C) && (btmpFileNameBuff[2] == 0x26)
                                        && (btmpFileNameBuff[7] == 0x00)));
                                    #endregion 发送之后的连续下载包
                                    // get ACK from return packet
                                }
                                catch (Exception exWriteData)
                                {
                                    run_result = false;
                                    throw exWriteData;
                                }
                            } while ((!run_result) && (bpreTryDownPackTime++ < 3) && (!CancelCommunication));

                            if (!run_result)
                            {
                                s = BRITETO.Printer.PrinterConfigure.ResourceMine.DownloadFontAsFileCodeError;
                                // The error message gives the total size, the bytes acknowledged
                                // so far and the failing packet number, for example "(3/3)".
                                s = s + " " + GetStrFromFLenAndDownedLen(mi_TotalFileSize, j);
                                s = s + " (" + (cPackIdx + 1) + "/" + iTotalPackageCount + ")";
                                throw new ExceptionData(s, ExceptionAction.All);
                            }

                            ti_DownloadedSize = ti_DownloadedSize + bpacketLen;
                            j = j + bpacketLen;

                            e.EventType = DownloadNoticeEventType.CompleteOnePacket;
                            e.CurrentFilePackageNo = cPackIdx;
                            e.CurrentDownloadSize = (long)ti_DownloadedSize;
                            e.TotalDownloadedSize = j;
                            // Counts acknowledged packets. ReceiveNotice uses this count as the
                            // progress bar value.
                            e.TotalDownloadedPackageCount = e.TotalDownloadedPackageCount + 1;
                            this.FireDownloadEvent(e);
                        }
                    }
                    finally
                    {
                        downFile.Close();
                    }
                } //////////文件打开读取完毕//////////////////
                #endregion 发送之后的连续下载包
            }
            catch (Exception ex)
            {
                // Errors after a cancel are swallowed, and the method falls through to return
                // false without an Error event.
                if (!this.CancelCommunication)
                {
                    e.EventType = DownloadNoticeEventType.Error;
                    e.ErrorMessage = (ex is ExceptionData) ? ((ExceptionData)ex).Message : ex.Message;
                    e.OccuredException = ex;
                    this.FireDownloadEvent(e);
                    return false;
                }
            }
            finally
            {
                // Runs on every exit from the try, including cancel returns, so the port is always
                // closed once the header stage is reached.
                if (printer != null)
                {
                    printer.ClosePort();
                    e.EventType = DownloadNoticeEventType.ClosePort; /////////通知已经关闭打印机连接端口
                    this.FireDownloadEvent(e);
                }
            }
            if (!this.CancelCommunication)
            {
                // Only fires when not cancelled. Success depends on the last packet's
                // acknowledgement, since any earlier failure has already thrown.
                e.EventType = run_result ? DownloadNoticeEventType.DownloadSuccess : DownloadNoticeEventType.DownloadFailed;
                e.TotalDownloadedSize = j;
                this.FireDownloadEvent(e);
                return run_result;
            }
            return false;
        }

        /// <summary>
        /// Splits each size into three parts by 1024 × 1024 and 1024. The total fills the
        /// placeholders {0} to {2} and the downloaded size fills {3} to {5}. For example, 3,150,000
        /// bytes gives 3, 4 and 176, because 3 × 1,048,576 + 4 × 1,024 + 176 = 3,150,000.
        /// </summary>
        private string GetStrFromFLenAndDownedLen(long tmpfTotalFileSize, long tmpfDownloadedSize)
        {
            long litmpfG = 0;
            long litmpfM = 0;
            long litmpfK = 0;
            string langFileLengthInfo = GlobalLangVar.SLang_All_00210058_11;

            litmpfG = tmpfTotalFileSize / 1024 / 1024;
            litmpfM = (tmpfTotalFileSize - litmpfG * 1024 * 1024) / 1024;
            litmpfK = tmpfTotalFileSize - litmpfG * 1024 * 1024 - litmpfM * 1024;
            string s = (GlobalCmnVar.StringFullReplace(GlobalCmnVar.StringFullReplace(GlobalCmnVar.StringFullReplace(langFileLengthInfo, "{0}", litmpfG.ToString()), "{1}", litmpfM.ToString()), "{2}", litmpfK.ToString()));

            litmpfG = tmpfDownloadedSize / 1024 / 1024;
            litmpfM = (tmpfDownloadedSize - litmpfG * 1024 * 1024) / 1024;
            litmpfK = tmpfDownloadedSize - litmpfG * 1024 * 1024 - litmpfM * 1024;
            return (GlobalCmnVar.StringFullReplace(GlobalCmnVar.StringFullReplace(GlobalCmnVar.StringFullReplace(s, "{3}", litmpfG.ToString()), "{4}", litmpfM.ToString()), "{5}", litmpfK.ToString()));
        }

        #endregion
        #region DownloadEvent
        //////////////SubFunction
        /// <summary>
        /// define an event proxy
        /// </summary>
        public delegate void DownloadNoticeEvent(DownloadNoticeEventArgs e);
        /// <summary>
        /// Written on the UI thread and read by the worker between packets and retries, so both
        /// accessors take the same lock.
        /// </summary>
        public bool CancelCommunication
        {
            get
            {
                lock (syncCancelCommunication)
                {
                    return cancelCommunication;
                }
            }
            set
            {
                lock (syncCancelCommunication)
                {
                    cancelCommunication = value;
                }
            }
        }

        private event DownloadNoticeEvent downloadNoticeEvent;

        /// <summary>
        /// witch must invoke first
        /// </summary>
        private Control downloadControlInvoke;

        private bool cancelCommunication;

        /// <summary>
        /// Both values must be set for FireDownloadEvent to deliver anything. The control decides
        /// which thread runs the handler.
        /// </summary>
        public void SetDownloadEvent(Control control, DownloadNoticeEvent eventHandle)
        {
            this.downloadControlInvoke = control;
            this.downloadNoticeEvent = eventHandle;
        }
        /// <summary>
        /// used to fire download event
        /// </summary>
        public void FireDownloadEvent(DownloadNoticeEventArgs e)
        {
            try
            {
                if (downloadControlInvoke != null && downloadNoticeEvent != null)
                {
                    // Invoke is synchronous, so the worker waits until the UI thread has handled
                    // each event. Any exception, such as one from a disposed control, is
                    // swallowed.
                    downloadControlInvoke.Invoke(downloadNoticeEvent, new object[] { e });
                }
            }
            catch (Exception ex)
            {
                string Message = ex.Message;
            }
        }

        private object syncCancelCommunication = new object();
        #endregion

        #region New_Port_Funtion
        /// <summary>
        /// Opens, closes and reopens the port, so it ends up open.
        /// </summary>
        public void InitPort1()
        {
            this.printer.OpenPort();
            this.printer.ClosePort();
            this.printer.OpenPort();
        }

        /// <summary>
        /// Opens the port only if it was closed, and closes it again afterwards, so the port's open
        /// state is the same after the call as before. Returns false when there is no printer or
        /// the write throws.
        /// </summary>
        public bool WriteData(byte[] byteData, int intLength)
        {
            if (printer == null)
            {
                return false;
            }
            bool m_IsPortOpen = printer.IsPortOpen;

            try
            {

                if (m_IsPortOpen == false)
                {
                    printer.OpenPort();
                }
                printer.WriteData(byteData, 0, intLength);
                if (m_IsPortOpen == false)
                {
                    if (printer.IsPortOpen)
                        printer.ClosePort();
                }
                return true;
            }
            catch
            {
                if (m_IsPortOpen == false)
                {
                    if (printer.IsPortOpen)
                        printer.ClosePort();
                }
                return false;
            }

        }

        /// <summary>
        /// A read timeout is treated as zero bytes received.
        /// </summary>
        public int ReadDataS(ref byte[] tmpf_dataReceived, int tmpf_offset, int tmpf_expectDatalength)
        {
            int iloop = 0;
            try
            {
                iloop = printer.ReadData(tmpf_dataReceived, tmpf_offset, tmpf_expectDatalength, false);
            }
            catch (TimeoutException)
            {
                // Nothing here.
            }
            return iloop;
        }

        /// <summary>
        /// 获取打印机数据包主体的大小
        /// </summary>
        /// <returns>如果成功，获取打印机数据包主体的大小；否则返回-1</returns>
        public int GetBodySize(bool Retry)
        {
            if (printer == null)
            {
                return -1;
            }
            bool m_IsPortOpen = printer.IsPortOpen;
            try
            {


                if (m_IsPortOpen == false)
                {
                    printer.OpenPort();
                }
                Byte[] RecvBufTmp = new Byte[4];
                string BodySizeCmd = PrinterGDS.Begin_CMD
                          + "getval " + PrinterGDS.PARA_pack_length + PrinterGDS.CMD_End;
                printer.WriteData(Encoding.GetEncoding("ASCII").GetBytes(BodySizeCmd), 0, BodySizeCmd.Length);
                int iTry = 12;
                int btmpRecvLen = 0;
                do
                {
                    iTry--;
                    Thread.Sleep(500);
                    btmpRecvLen = printer.ReadData(ref RecvBufTmp, 0, RecvBufTmp.Length);

                    // Rounds the little-endian value down to a multiple of 1024. A reply of 00 08
                    // 00 00 gives 2048, and a value of 1040 gives 1024.
                    if (btmpRecvLen > 1)
                        return (RecvBufTmp[0] + RecvBufTmp[1] * 256 + RecvBufTmp[2] * 256 * 256 + RecvBufTmp[3] * 256 * 256 * 256) / 1024 * 1024;
                } while (iTry > 0 && btmpRecvLen == 0);
                // Returned when no reply arrives within the 12 polls, or when a single byte
                // arrives, which ends the loop.
                return 1024;
            }
            finally
            {
                if (m_IsPortOpen == false)
                {
                    if (printer.IsPortOpen)
                        printer.ClosePort();
                }
            }
        }
        #endregion New_Port_Funtion
        /// <summary>
        /// Counters that thin out progress bar updates in ReceiveNotice.
        /// </summary>
        private int tempTotal;
        private int tempNo;
        private int tempInc;

        private bool cancel;
        /// <summary>
        /// Accumulated by the "GeneralDL" header walk in btnSelectFile_Click.
        /// </summary>
        private int PackageCount;
        /// <summary>
        /// Set once a completion message has been shown, so the same run is not reported twice.
        /// </summary>
        private bool isShowErr;

        /// <summary>
        /// Copied into DownFileType when the form loads, so callers set it before showing the form.
        /// </summary>
        public string FileType = "DFU";

        /// <summary>
        /// 用于判断是哪种下载文件类型
        /// </summary>
        public string DownFileType = "DFU";
        public delegate void GetFileInformationHandler(string FileInformation);
        public event GetFileInformationHandler GetFileInformation;
        /// <summary>
        /// Passes the sFI summary built in btnSelectFile_Click to the subscriber, if there is one.
        /// </summary>
        public void OnGetFileInformation()
        {
            if (this.GetFileInformation != null)
            {
                GetFileInformation(this.sFI);
            }
        }
        /// <summary>
        /// Image summary text, rebuilt each time a "GeneralDL" file is chosen.
        /// </summary>
        private string sFI = "";


        /// <summary>
        /// Runs after the constructor. The file type is fixed here, then the text is localized and
        /// the buttons are overlaid.
        /// </summary>
        private void FormDownOpFirmware_Load(object sender, EventArgs e)
        {
            this.DownFileType = FileType;
            this.InitLanguage();
            this.Init1();
        }
    }
}

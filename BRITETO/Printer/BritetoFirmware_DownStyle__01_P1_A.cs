/*
 * Sends one file to a printer through BasePrinter's port: first a start frame, then numbered data
 * frames of up to 1024 bytes, each followed by an 11-byte reply. A UI form supplies a control and
 * a DownloadNoticeEvent handler through SetDownloadEvent. FireDownloadEvent then runs every
 * progress, error and port notice on that control's thread. SetPrinter must be called before a
 * download reaches the port, because every port step goes through printer. CancelCommunication is
 * the shared stop flag: the package loop and some reply waits check it, and the download's finally
 * block clears it.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Threading;
using BRITETO.Printer.PrinterConfigure;
using System.Windows.Forms;
using BRITETO.ProvideBase;
using DownloadNoticeEvent = BRITETO.Printer.FormDownOpFirmware.DownloadNoticeEvent;


namespace BRITETO.Printer
{
    public class BritetoFirmware_DownStyle__01_P1_A
    {
        /// <summary>
        /// Port owner used for every open, close, read and write in this class; SetPrinter assigns
        /// it.
        /// </summary>
        public BasePrinter printer;
        /// <summary>
        /// Guards cancelCommunication so a value set on one thread is seen by the thread running
        /// the download.
        /// </summary>
        object syncCancelCommunication = new object();
        /// <summary>
        /// Control whose Invoke runs the notice handler; while it or the handler is null,
        /// FireDownloadEvent sends nothing.
        /// </summary>
        private Control downloadControlInvoke;
        private bool cancelCommunication = false;

        public void SetPrinter(BasePrinter p)
        {
            printer = p;
        }

        public void BasePrinter__SetDownloadEvent(Control control, DownloadNoticeEvent eventHandle)
        {
            SetDownloadEvent(control, eventHandle);
        }

        private event DownloadNoticeEvent downloadNoticeEvent;
        /// <summary>
        /// The event field is assigned with =, so a second call replaces the earlier control and
        /// handler instead of adding another handler.
        /// </summary>
        public void SetDownloadEvent(Control control, DownloadNoticeEvent eventHandle)
        {
            downloadControlInvoke = control;
            downloadNoticeEvent = eventHandle;
        }

        /// <summary>
        /// Control.Invoke runs the handler synchronously on the control's thread, so the handler
        /// has finished with e before the caller changes it for the next notice. Any exception from
        /// Invoke or from the handler is caught and dropped here, so a failing progress display
        /// never stops the transfer.
        /// </summary>
        public void FireDownloadEvent(DownloadNoticeEventArgs e)
        {
            try
            {
                if (downloadControlInvoke != null && downloadNoticeEvent != null)
                {
                    downloadControlInvoke.Invoke(downloadNoticeEvent, new object[] { e });
                }
            }
            catch (Exception tmpWarnException)
            {
                string tmpStrWarn = "";
                tmpStrWarn = tmpWarnException.Message;
            }
        }

        //蓝牙打印机发送字体文件时需要初始化下载端口
        public void InitPortForDownloadFonts()
        {
            // Opens, closes and opens again, and leaves the port open; the download's finally
            // block is what closes it.
            printer.OpenPort();
            printer.ClosePort();
            printer.OpenPort();
            
        }
        #region 内部用途 --读取旧的数据--Begin--
        /// <summary>
        /// Drains up to 512 pending bytes so that stale input is not read as the reply to the next
        /// frame. It opens the port only if it was closed and closes it again afterwards, so a port
        /// that was already open stays open; read and port errors are swallowed.
        /// </summary>
        public void ReadOldData()
        {
            try
            {
                bool tmpPort00IsOpen = printer.IsPortOpen;
                if (!tmpPort00IsOpen)
                {
                    printer.OpenPort();
                }
                try
                {
                    byte[] bReadBuffer = new byte[512];
                    printer.ReadData(ref bReadBuffer, 0, bReadBuffer.Length);
                }
                catch
                {

                }
                if (!tmpPort00IsOpen)
                {
                    printer.ClosePort();
                }
            }
            catch
            {

            }
        }
        #endregion --读取旧的数据--End--

        /// <summary>
        /// Read and written under syncCancelCommunication. Setting it true makes the download
        /// return false at its next package check, and the download's finally block sets it back to
        /// false.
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

        
        





        #region BritetoFirmware_DownStyle__01_P1_A
        /// <summary>
        /// Sends the file in frames of up to 1024 data bytes each. It returns false on a missing
        /// file, on cancellation or on a reported error; a failed start frame is reported as an error
        /// too.
        /// </summary>
        public bool BasePrinter__BritetoFirmware_DownStyle__01_P1_A(string tmpf_fileName)
        {
            #region 公共变量值--Begin--
            // One args object is reused for every notice, so fields set for an earlier event, such
            // as FileCount or TotalFileSize, stay set in later ones.
            DownloadNoticeEventArgs e = new DownloadNoticeEventArgs();
            int tmpi1 = 0;
            byte[] bPackageByteBuffer = null;
            int tmpCopyOffset1 = 0;
            int tmpTries1 = 0;
            int tmpPackageNum = 0;
            byte[] tmpByteA00 = null;
            byte[] tmpByteA01 = null;
            // Holds the verdict on the latest data-frame reply and decides between Completed and
            // Interruptted and the return value; it stays false when no data frame is sent, as for
            // an empty file.
            bool tmpReformRes1__PublicValue001 = false;
            #endregion 公共变量值--End--

            //文件是否存在
            if (string.IsNullOrEmpty(tmpf_fileName) || !File.Exists(tmpf_fileName))
            {
                // Reported before the port is touched, so no OpenPort or ClosePort notice follows
                // this error.
                e.EventType = DownloadNoticeEventType.Error;
                e.ErrorMessage = ResourceMine.NoSelectedFiles;
                e.OccuredException = null;
                FireDownloadEvent(e);
                return false;
            }

            //计算总包数
            int totalPackageCount = 0;
            long totalFileSize = 0;
            // Data bytes per package. A 2500-byte file gives ceil(2500/1024) = 3 packages of 1024,
            // 1024 and 452 bytes.
            int  tmpfPackageLen1 = 1024;
            long tmpDoneSize1 = 0;
            long tmpWPackageSize = 0;

            #region -端口处理-(连接接口)(切换接口等,可能会遇上报告症状)--Begin--            
            // This runs outside the try, so an exception from opening the port here leaves the
            // method instead of becoming an Error notice, and no finally closes the port.
            if (!printer.IsPortOpen)
            {
                this.InitPortForDownloadFonts();
            }

            #endregion -端口处理-(连接接口)(切换接口等,可能会遇上报告症状)--End--

            try
            {
            #region 1 传输开始--Begin--
            // Clears pending input before the start frame; the port is open now, so ReadOldData
            // leaves it open.
            ReadOldData();

            #region 根据协议部位需求进行组包(内容需要确认)--Begin--  
            // Inner start payload: the library's prefix length plus 14 more bytes, filled in by
            // the start-frame builder.
            tmpByteA01 = new byte[BritetoOpRalrizaP1A.GetPartBaPrefLenOf__Ralriza() + 5 + 9];
            BritetoOpRalrizaP1A.GetPartBa__Ralriza__MM_FILE_SET_LOAD_START(ref tmpByteA01);
            #endregion 据协议部位需求进行组包(内容需要确认)--End--

            #region 根据协议部位需求进行组包(封包,实行组装)--Begin--  
            // Outer frame length is the head/tail prefix length plus the inner payload. Head and
            // tail are written around the payload, which is copied in at byte offset 4, the same
            // layout each data frame uses below.
            tmpByteA00 = new byte[BritetoOpRalrizaP1A.GetPartAaPrefLen__Ralriza() + tmpByteA01.Length];
            BritetoOpRalrizaP1A.SetPartAa__Ralriza__Head(ref tmpByteA00, tmpByteA01);
            tmpCopyOffset1 = 4;
            System.Array.Copy(tmpByteA01, 0, tmpByteA00, tmpCopyOffset1, tmpByteA01.Length);
            BritetoOpRalrizaP1A.SetPartAa__Ralriza__Tail(ref tmpByteA00, tmpByteA01);
            #endregion 根据协议部位需求进行组包(封包,实行组装)--End--

            #region 根据通讯需求报文发送和接受等处理--Begin-- 
            tmpTries1 = 0;
            bool tmpResSuccIsY = false;
            try
            {
                printer.WriteData(tmpByteA00, 0, tmpByteA00.Length);
                // Expects exactly 11 reply bytes within the default 3000 ms; a short reply throws
                // from the reader, and the outer catch reports it as an Error.
                BritetoFirmware_DownStyle__01_P1_A__Head_ReadResponse(ref tmpResSuccIsY, 11, true, 0, false, 0, false);
            }
            catch (Exception tmpWriteException)
            {
                // Rethrown to the outer catch, which fires an Error notice unless the download was
                // cancelled.
                tmpResSuccIsY = false;
                throw tmpWriteException;
            }
            if (!tmpResSuccIsY)
            {
                // Reached only if the reader returns without setting the flag.
                throw new ExceptionData(ResourceMine.DownloadFontConnectError, ExceptionAction.All);
            }
            #endregion 根据通讯需求报文发送和接受等处理--End-- 
            #endregion 1 传输开始--End-- 

            #region 2 传输数据--Begin--
            // This first pass opens the file only to size it; the data is read through a second
            // stream below.
            using (FileStream stream = new FileStream(tmpf_fileName, FileMode.Open, FileAccess.Read))
            {
                totalPackageCount += Convert.ToInt32(Math.Ceiling(Convert.ToDouble(stream.Length) / Convert.ToDouble(tmpfPackageLen1)));
                totalFileSize += stream.Length;
                stream.Close();                
            }
            
            #region --进度条相关--Begin--
            // Gives the progress handler the totals before any data frame goes out.
            e.EventType = DownloadNoticeEventType.CountPackets;
            e.FileCount = 1;
            e.TotalFileSize = totalFileSize;
            e.TotalPackageCount = totalPackageCount;
            this.FireDownloadEvent(e);
            #endregion --进度条相关--End--

            #region -传送数据Body-(读写问题)(传送和响应)--Begin--
                
                #region --进度条相关--Begin--
                e.EventType = DownloadNoticeEventType.OpenPort;
                this.FireDownloadEvent(e);
                #endregion --进度条相关--End--

                tmpDoneSize1 = 0;
                tmpTries1 = 0;

                #region --进度条相关--Begin--
                e.EventType = DownloadNoticeEventType.StartDownload;
                this.FireDownloadEvent(e);

                e.EventType = DownloadNoticeEventType.Downloading;
                e.TotalDownloadedSize = 0;
                e.TotalDownloadedPackageCount = 0;
                #endregion --进度条相关--End--
                // A cancel before the first data frame still passes through finally, which closes
                // the port, fires ClosePort and clears the flag.
                if (CancelCommunication)
                {
                    return false;
                }
                tmpReformRes1__PublicValue001 = false;
                using (FileStream stream = new FileStream(tmpf_fileName, FileMode.Open, FileAccess.Read))
                {
                    int totalPackageCountWithCurentFile = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(stream.Length) / Convert.ToDouble(tmpfPackageLen1)));

                    #region --进度条相关--Begin--
                    e.EventType = DownloadNoticeEventType.Downloading;
                    // Keeps only the text after the last backslash, so "dir\\a.bin" becomes
                    // "a.bin". With no backslash, or one only at index 0, the full path is shown.
                    int lastSlashIndex = tmpf_fileName.LastIndexOf('\\');
                    e.CurrentFileName = lastSlashIndex > 0 ? tmpf_fileName.Substring(lastSlashIndex + 1) : tmpf_fileName;
                    e.CurrentFileItemNo = 1;
                    e.CurrentFileSize = stream.Length;
                    e.CurrentFilePackageCount = totalPackageCountWithCurentFile;
                    e.CurrentFilePackageNo = 0;
                    e.CurrentDownloadSize = 0;
                    this.FireDownloadEvent(e);
                    #endregion --进度条相关--End--

                    // Bytes still to send. It is reduced only for full packages, so the last
                    // package takes whatever remains.
                    int packageDataLen1 = (int)stream.Length;
                    tmpi1 = 0;
                    tmpDoneSize1 = 0;
                    for (int j = 0; j < totalPackageCountWithCurentFile; j++)
                    {
                        if (CancelCommunication)
                        {
                            return false;
                        }

                        #region 包下载
                        // With 2500 bytes: 2500 > 1024 sends 1024 and leaves 1476, then 1024
                        // leaves 452, then the else branch sends 452.
                        if (packageDataLen1 > tmpfPackageLen1)
                        {
                            tmpi1 = tmpfPackageLen1;
                            packageDataLen1 -= tmpi1;
                        }
                        else
                        {
                            tmpi1 = packageDataLen1;
                        }
                        
                        if (tmpi1 <= 0)
                        {
                            break;
                        }
                        bPackageByteBuffer = new Byte[tmpi1];

                        // The stream position advances with each read, so the packages follow the
                        // file in order.
                        if (tmpi1 > 0) { stream.Read(bPackageByteBuffer, 0, tmpi1); }
                        // Zero-based package index. It goes into the data frame and tells the
                        // reply reader which package is the last one.
                        tmpPackageNum = j;

                        #region M2 根据协议部位需求进行组包(内容需要确认)--Begin-- 
                        // Inner data payload: the prefix length plus 4 extra bytes plus the
                        // package's data bytes.
                        tmpByteA01 = new byte[BritetoOpRalrizaP1A.GetPartBaPrefLenOf__Ralriza() + 4 + tmpi1];
                        BritetoOpRalrizaP1A.GetPartBa__Ralriza__MM_FILE_SET_LOAD_DATA(ref tmpByteA01, 
                            bPackageByteBuffer,0,bPackageByteBuffer.Length,tmpPackageNum);
                        #endregion M2 根据协议部位需求进行组包(内容需要确认)--End-- 

                        #region 根据协议部位需求进行组包(封包,实行组装)--Begin-- 
                        tmpByteA00 = new byte[BritetoOpRalrizaP1A.GetPartAaPrefLen__Ralriza() + tmpByteA01.Length];
                        BritetoOpRalrizaP1A.SetPartAa__Ralriza__Head(ref tmpByteA00, tmpByteA01);
                        tmpCopyOffset1 = 4;
                        System.Array.Copy(tmpByteA01, 0, tmpByteA00, tmpCopyOffset1, tmpByteA01.Length);
                        BritetoOpRalrizaP1A.SetPartAa__Ralriza__Tail(ref tmpByteA00, tmpByteA01);
                        #endregion 根据协议部位需求进行组包(封包,实行组装)--End--

                        #region 尝试发送
                        // Allows up to four writes, because the condition tmpTries1++ < 3 passes
                        // for 0, 1 and 2, and a cancel also stops the retries. Only a complete
                        // reply that fails validation leads to a resend; a short reply throws and
                        // goes straight to the outer catch.
                        tmpTries1 = 0;
                        do
                        {
                            try
                            {
                                printer.WriteData(tmpByteA00, 0, tmpByteA00.Length);
                                BritetoFirmware_DownStyle__01_P1_A__Body_ReadResponse(ref tmpReformRes1__PublicValue001, 11, true, 0, false, 0, false, j, totalPackageCountWithCurentFile);
                            }
                            catch (Exception tmpWriteException)
                            {
                                tmpReformRes1__PublicValue001 = false;
                                throw tmpWriteException;
                            }
                            if (tmpReformRes1__PublicValue001)
                            {
                                break;
                            }
                        } while ((tmpTries1++ < 3) && !CancelCommunication);
                        // Retries used up, or stopped by a cancel, without an accepted reply.
                        if (!tmpReformRes1__PublicValue001) 
                        {
                            throw new ExceptionData(ResourceMine.DownloadFontConnectError, ExceptionAction.All);
                        }
                        #endregion 尝试发送
                        #endregion 包下载

                        // tmpDoneSize1 counts bytes for this file and tmpWPackageSize for the
                        // whole run; with one file per call they hold the same value.
                        tmpDoneSize1 += tmpi1;
                        tmpWPackageSize += tmpi1;

                        #region --进度条相关--Begin--
                        e.EventType = DownloadNoticeEventType.CompleteOnePacket;
                        e.CurrentFilePackageNo = j;
                        e.CurrentDownloadSize = tmpDoneSize1;
                        e.TotalDownloadedSize = tmpWPackageSize;
                        // Counts up from the 0 set before the loop, one for each accepted package.
                        e.TotalDownloadedPackageCount++;
                        this.FireDownloadEvent(e);
                        #endregion --进度条相关--End--
                    }

                    stream.Close();
                }
                
            }
            catch (Exception excp)
            {
                // When cancelled, the exception is swallowed and control falls through to the
                // completion notice below.
                if (!CancelCommunication)
                {
                    e.EventType = DownloadNoticeEventType.Error;
                    e.ErrorMessage = excp is ExceptionData ? ((ExceptionData)excp).Message : excp.Message;
                    e.OccuredException = excp;
                    this.FireDownloadEvent(e);
                    return false;
                }
            }
            finally
            {
                // Runs on every exit from the try, including the early cancel returns, so the port
                // is closed and ClosePort is fired even then.
                if (printer != null)
                {
                    printer.ClosePort();

                    #region --进度条相关--Begin--
                    e.EventType = DownloadNoticeEventType.ClosePort;
                    this.FireDownloadEvent(e);
                    #endregion --进度条相关--End--
                }
                // Clearing the flag here means the next download starts uncancelled.
                CancelCommunication = false;
            }
            #endregion -传送数据Body-(读写问题)(传送和响应)--End--
            #endregion 2 传输数据--End--

            #region 3 传输完成--Begin--
            #region --进度条相关--Begin--
            // The flag was just cleared in finally, so this branch runs unless another thread set
            // it again in the meantime. A cancel that threw an exception therefore reaches here
            // and reports Completed or Interruptted from the last reply verdict.
            if (!CancelCommunication)
            {
                e.EventType = tmpReformRes1__PublicValue001 ? DownloadNoticeEventType.Completed : DownloadNoticeEventType.Interruptted;
                e.TotalDownloadedSize = tmpWPackageSize;
                this.FireDownloadEvent(e);
                return tmpReformRes1__PublicValue001;
            }
            #endregion --进度条相关--End--
            return false;
            #endregion 3 传输完成--End--
        }
        #endregion --End--

        #region BritetoFirmware_DownStyle__01_P1_A__Head 核心细节逻辑

        /// <summary>
        /// Waits a fixed 3 seconds in three 1000 ms steps, draining input after each step, then
        /// reports success whatever arrived.
        /// </summary>
        void BritetoFirmware_DownStyle__01_P1_A__Head_ReadResponse_1(ref bool tmpfResSuccIsY)
        {
            tmpfResSuccIsY = false;
            System.Threading.Thread.Sleep(1000); ReadOldData();
            System.Threading.Thread.Sleep(1000); ReadOldData();
            System.Threading.Thread.Sleep(1000); ReadOldData();
            tmpfResSuccIsY = true;
        }

        /// <summary>
        /// Reads into a buffer until it is full, CancelCommunication is set or the time limit
        /// passes. The buffer is sized by the exact length, or by the max length when that is
        /// enabled, and the limit is 3000 ms unless a tick value is enabled. Only the byte count is
        /// judged; the reply content is not inspected here.
        /// </summary>
        void BritetoFirmware_DownStyle__01_P1_A__Head_ReadResponse(ref bool tmpfResSuccIsY, int tmpfResponseLen_Value, bool tmpfResponseLen_Enabled, int tmpfResponseLenMax_Value, bool tmpfResponseLenMax_Enabled, int tmpfReadTimeTick1_Value, bool tmpfReadTimTick1_Enabled)
        {
            byte[] tReadBuffer = null;
            int ReadCount = 0;
            int i;
            int ReadCount1;
            int actualBytesToReadCount;
            int actualBytesToReadOffset;
            bool tmpSuccIsY001 = false;
            int tmpTickCount01 = 1000;
            int rt00 = Environment.TickCount;
            DateTime M_TimeStart = System.DateTime.Now;
            DateTime M_TimeEnd = System.DateTime.Now;
            double ts = 0;

            tmpfResSuccIsY = false;

            int tmpLen1 = 1024;
            if (tmpfResponseLen_Enabled) { 
                tmpLen1 = tmpfResponseLen_Value;
            }
            if (tmpfResponseLenMax_Enabled)
            {
                tmpLen1 = tmpfResponseLenMax_Value;
            }
            // With the call in this file (length 11 enabled, max disabled), the buffer is 11
            // bytes.
            tReadBuffer = new byte[tmpLen1];
            GlobalCmnVar.ZeroBytesMemory(ref tReadBuffer);

            ReadCount = 0;
            i = 0;
            ReadCount1 = 0;
            actualBytesToReadCount = tReadBuffer.Length;
            actualBytesToReadOffset = 0;
            int tmpTries1 = 0;

            tmpTickCount01 = 3000;
            if (tmpfReadTimTick1_Enabled)
            {
                tmpTickCount01 = tmpfReadTimeTick1_Value;
            }

            do
            {
                try
                {
                    i = 0;
                    
                    // Each read lands after the bytes already received and the remaining count
                    // shrinks, so the buffer fills across several partial reads.
                    i = printer.ReadData(ref tReadBuffer, actualBytesToReadOffset, actualBytesToReadCount);
                    actualBytesToReadOffset += i;
                    actualBytesToReadCount -= i;
                    ReadCount1 += 1;
                }
                catch (TimeoutException)
                {
                }
                if (actualBytesToReadCount > 0)
                {
                    // The wait grows with each short read: after four short reads the sleeps total
                    // 30+60+90+120 = 300 ms.
                    System.Threading.Thread.Sleep(++tmpTries1 * 30);
                }
                if (CancelCommunication || actualBytesToReadCount <= 0){
                    break;
                }
                GlobalCmnVar.TempLog(tmpTries1.ToString());
                // Elapsed time is measured from rt00, taken on entry, so the 3000 ms limit covers
                // reads and sleeps together.
                if (GlobalCmnVar.GetTickDiff(rt00, System.Environment.TickCount) >= tmpTickCount01) {
                    break; 
                }
                M_TimeEnd = System.DateTime.Now;
                ts = GlobalCmnVar.GetDateTimeSpanSeconds(M_TimeStart, M_TimeEnd);
            }
            while (true);

            // A short read counts as failure and throws. With an exact length enabled, it throws
            // only if fewer bytes than that value came.
            if (tmpfResponseLen_Enabled)
            {
                // tmpSuccIsY001 being set means failure. Example: with 8 of 11 bytes received, 3
                // remain > 0 and offset 8 < 11, so it throws.
                if (((actualBytesToReadCount > 0) && (actualBytesToReadOffset < tmpfResponseLen_Value)))
                {
                    tmpSuccIsY001 = true;
                }
            }
            else
            {
                if (actualBytesToReadCount > 0) {
                    tmpSuccIsY001 = true;
                }
            }
            if (tmpSuccIsY001)
            {
                throw new ExceptionData(ResourceMine.DownloadFontConnectError,
                                        ExceptionAction.All);
            }
            // ts holds the seconds from entry to the last loop pass that did not break.
            GlobalCmnVar.TempLog(ts.ToString());
            tmpfResSuccIsY = true;
        }



        void BritetoFirmware_DownStyle__01_P1_A__Head_ReadResponseCheck(ref bool tmpfResSuccIsY, byte[] tmpf_response_bytes)
        {
            tmpfResSuccIsY = false;

           
            tmpfResSuccIsY = true;
        }
        #endregion

        #region BritetoFirmware_DownStyle__01_P1_A__Body  核心细节逻辑

        /// <summary>
        /// Waits 1000, 150 and 150 ms, draining input after each wait, then reports success without
        /// checking what arrived.
        /// </summary>
        void BritetoFirmware_DownStyle__01_P1_A__Body_ReadResponse_1(ref bool tmpfResSuccIsY)
        {
            tmpfResSuccIsY = false;
            try
            {
                System.Threading.Thread.Sleep(1000);
                ReadOldData();
                System.Threading.Thread.Sleep(150);
                ReadOldData();
                System.Threading.Thread.Sleep(150);
                ReadOldData();
            }
            catch(Exception tmpReadException01)
            {
                tmpfResSuccIsY = false;
                throw tmpReadException01;
            }
            
            tmpfResSuccIsY = true;
        }

        /// <summary>
        /// Collects an 11-byte reply, then validates its fixed fields. For the last package it
        /// waits 500 ms, then runs up to 30 rounds that each start with a 500 ms delay (about 15.5
        /// s plus read timeouts), stopping once 11 bytes are in; this wait does not check
        /// CancelCommunication. Other packages get up to five reads, with sleeps of 30, 60, 90, 120
        /// and 150 ms (450 ms in all), and stop early on cancel.
        /// </summary>
        void BritetoFirmware_DownStyle__01_P1_A__Body_ReadResponse(ref bool tmpfResSuccIsY,int tmpfResponseLen_Value,bool tmpfResponseLen_Enabled,int tmpfResponseLenMax_Value,bool tmpfResponseLenMax_Enabled,int tmpfReadTimeSeconds1_Value,bool tmpfReadTimeSeconds1_Enabled,int tmpfPackageNo,int tmpfPackageCount)
        {

            byte[] tReadBuffer = null;
            int ReadCount = 0;
            int actualBytesToReadCount;
            int actualBytesToReadOffset;

            tmpfResSuccIsY = false;

            tReadBuffer = new byte[11];

            actualBytesToReadCount = tReadBuffer.Length;
            // Zeroed so that bytes which never arrived read as 0 in the field checks below.
            GlobalCmnVar.ZeroBytesMemory(ref tReadBuffer);
            ReadCount = 0;
            actualBytesToReadOffset = 0;
            int tmpi01 = 0;
            if (tmpfPackageNo == tmpfPackageCount - 1)
            {
                PublicFunction.delay(500);
                for (int i = 0; i < 30; i++)
                {
                    PublicFunction.delay(500);
                    try
                    {
                        ReadCount = 0;
                        // ReadCount is reset each round, so it holds only the bytes from this
                        // read.
                        ReadCount += printer.ReadData(ref tReadBuffer, actualBytesToReadOffset, actualBytesToReadCount);
                        actualBytesToReadOffset += ReadCount;
                        actualBytesToReadCount -= ReadCount;
                        if (actualBytesToReadCount == 0)
                        {
                            break;
                        }
                    }
                    catch (TimeoutException)
                    {
                    }
                }
                
            }
            else
            {
                do
                {
                    try
                    {
                        ReadCount = 0;
                        ReadCount += printer.ReadData(ref tReadBuffer, actualBytesToReadOffset, actualBytesToReadCount);
                        actualBytesToReadOffset += ReadCount;
                        actualBytesToReadCount -= ReadCount;
                    }
                    catch (TimeoutException)
                    {
                    }

                    if (actualBytesToReadCount > 0)
                    {
                        System.Threading.Thread.Sleep(++tmpi01 * 30);
                    }
                } while (actualBytesToReadCount > 0 && tmpi01 < 5 && !CancelCommunication);
            }

            // Fields checked: byte 0, byte 2, bytes 3-4 as a UInt16, byte 5 as status, bytes 6-9
            // as a UInt32 CRC and byte 10; byte 1 is not checked. Multi-byte fields go through
            // BitConverter, so they use the machine's byte order.
            byte tmp6 = tReadBuffer[0];
            byte tmp7 = tReadBuffer[1];
            byte tmp8 = tReadBuffer[2];
            byte tmp9 = tReadBuffer[10];
            UInt16 tmp10 = System.BitConverter.ToUInt16(tReadBuffer, 3);
            byte[] tmpByteA01 = new byte[1];
            tmpByteA01[0] = tReadBuffer[5];
            // The CRC covers only the single status byte, computed by BasePrinter.crc32_GDL with
            // the CmdCrcCrc32 setting.
            UInt32 tmp_crc32 = BasePrinter.crc32_GDL(
                                (CmdCrcA.CmdCrcCrc32),
                                tmpByteA01,
                                (UInt32)tmpByteA01.Length);

            UInt32 tmp11 = System.BitConverter.ToUInt32(tReadBuffer, 6);
            byte tmp12 = tReadBuffer[5];

            // A short reply throws even though the fields were already parsed. The caller does not
            // retry it, and the download ends with an Error notice.
            if (actualBytesToReadCount > 0)
            {
                throw new ExceptionData(
                    ResourceMine.DownloadFontConnectError,
                    ExceptionAction.All);
            }
            // Accepted: 02 ? 00, length 1, status 0 with its CRC, 03.
            tmpfResSuccIsY = tmp6 == 0x02 && tmp8 == 0x00 && tmp10 == 1 && tmp12 == 0 && tmp_crc32 == tmp11 && tmp9 == 0x03;
           
        }

        #endregion
    }


}

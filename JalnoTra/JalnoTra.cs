/*
 * Two Windows Forms dialogs that work on a printer passed to their constructors, plus the classes
 * that hold a decoded server reply. FormDFU lets the user pick a .dfu firmware file and, for some
 * models, checks the file name's version against the version the printer reports. It then loads
 * the file at once if a DFU device is already attached, or sends the printer a DFU-mode command
 * and waits for the device to arrive. A worker thread then runs the upgrade and reports progress
 * back to the form. FormDownloadKey fetches a key and a file from a web service for a part number,
 * saves the file under a DFU folder beside the executable, and sends the key to the printer in two
 * rounds of 90-byte frames, each holding 32 data bytes and a 32-byte hash that is checked.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using BRITETO.Printer;
using USBMan;

using text_ResourceManager = JalnoTra.MyResources;

namespace JalnoTra {
	#region FormDFU.cs
    // -----------------------------------------------------------------------------------------------------------
    // FormDFU.cs Class

        public class FormDFU : Form {

        /// <summary>
        /// Full path of the chosen firmware file, set only once the file is accepted;
        /// OnUSBDeviceArrival loads the file from this path later.
        /// </summary>
        private string sFN;
        /// <summary>
        /// Supplied by the caller; btnSelectFile_Click opens its port only if it was closed, and
        /// closes it again afterwards.
        /// </summary>
        private BRITETO.Printer.BasePrinter printer;		
        private Label lblStatus;		
	/// <summary>
	/// Created only when the printer had to be switched into DFU mode; its arrival event drives
	/// OnUSBDeviceArrival.
	/// </summary>
	private USBMan.USBMana usbMana;		
        /// <summary>
        /// True when a DFU-class device was already present when the file was chosen; Thread_DFU
        /// then builds the device from deviceInfo instead of using the one stored by the arrival
        /// handler.
        /// </summary>
        public  bool DFU_OK = false;
	/// <summary>
	/// Firmware file object from DFUFile.GetInstance, loaded from sFN and closed in
	/// FormDFU_FormClosed.
	/// </summary>
	private USBMan.DFUFile dfuFile;
        /// <summary>
        /// Device the upgrader writes to; set either by OnUSBDeviceArrival or by Thread_DFU when
        /// DFU_OK is true.
        /// </summary>
        private USBMan.USBDevice usbDevice_;		
	private USBMan.USBDeviceInfo deviceInfo;
        /// <summary>
        /// When false, no DFU-mode command is sent, and the form only waits for a device to arrive.
        /// </summary>
        public  bool bSendCMD = true;
        private System.ComponentModel.IContainer components;
        private Button btnSelectFile;
        private TextBox txtSelectedFile;
        private ProgressBar pbDownload;
        private Label label1;
        private Button btnDownload;
        private Button btnCancel;

        /// <summary>
        /// The printer is only stored here; nothing is sent to it until a file is chosen.
        /// </summary>
        public FormDFU(BRITETO.Printer.BasePrinter print)
        {
            InitializeComponent();
            this.printer = print;

        }
        /// <summary>
        /// Picks a .dfu file and, for models that need it, checks its version against the printer's
        /// firmware. An accepted file is either loaded at once, when a DFU device already exists,
        /// or the printer is sent into DFU mode and the load waits for device arrival. If the
        /// dialog is cancelled, bFilterCheck stays false and nothing changes.
        /// </summary>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {


            string sFileName = "";
            string sTemp = "";
            bool bShowFilterMsg = false;
            bool bFilterCheck = false;
            bool bFilterFile = true;

            string strPrinterModelAndFWVersion = ""; // 打印機 : 機種名稱 + 韌體版本 (Start)
            string strFileModelAndFWVersion = "";
            string strPrinterFWVersionOld = "";
            string strPrinterFWVersionNew = "";

            // Both prefixes hold the same text; the two checks at 146 and 153 differ only in the
            // major version digit they look for.
            string strModelInBINFile1 = "LORVITEC_I9_";
            string strModelInBINFile2 = "LORVITEC_I9_"; 
            int 完成送出機能碼的位元數 = 0;
            byte[] byteSndData = null;
            byte[] byteRevData = new byte[255];

            #region 過濾機碼組合檔名並讀取
            openFileDialog1.Filter = "*.dfu|*.dfu";
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.CheckPathExists = true;
            openFileDialog1.ValidateNames = true;
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.Multiselect = false;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Only models matched by the version-check constant query the printer; for any
                // other model, the file is accepted as chosen at 208.
                if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.FTN_Down_Firmware_TipWhenSelFile1__01_CheckVer))
                {
                    try
                    {
                        // Starts false so that the file passes only when one of the matching
                        // branches at 146 or 153 sets it back to true.
                        bFilterFile = false;

    #region 取得螢幕 韌體 Version「韌體偏硬體為舊，軟體為新」

                        #region 取得屏幕 韌體 Version「韌體偏硬體為舊，軟體為新」

                        // The version checks work on the bare file name, with no folder and no
                        // extension.
                        sFileName = System.IO.Path.GetFileNameWithoutExtension(openFileDialog1.FileName);

                        strFileModelAndFWVersion = sFileName;
                        // The command is a hex string; its byte count from GetHexadecimalStrNum
                        // sizes the conversion, and the bytes are written to ask the printer for
                        // its firmware version.
                        string 指令字串 =GlobalCommands.GetCommandHexStr_FirmwareVer_CmdStyle__01_HexStr1D4941();

                        完成送出機能碼的位元數 = GlobalCmnVar.GetHexadecimalStrNum(指令字串);
                        byteSndData = GlobalCmnVar.HexadecimalStr2Bytes(指令字串, 完成送出機能碼的位元數);
                        printer.WriteData(byteSndData, (int)byteSndData.Length);
                        // Gives the printer a second to answer before the reply is read.
                        GlobalCmnVar.DoSleep(1000);

                        // Reads until a zero byte arrives or the 255-byte buffer is full, and
                        // returns how many bytes were stored.
                        int iRevBytesNum = printer.ReadDataUtilEOF(
                            byteRevData,
                            0,
                            (Byte)0, //"\x00"
                            byteRevData.Length
                        );

                        if (iRevBytesNum > 0)
                        {
                            // A trailing zero terminator is left out of the length and any
                            // remaining zeros are trimmed, so the reply becomes plain text.
                            sFileName = System.Text.Encoding.Default.GetString(byteRevData, 0,
                                                                                                                                                        ((byteRevData[iRevBytesNum - 1] == 0) ?
                                                                                                                                                        iRevBytesNum - 1 : iRevBytesNum))
                                                                                                                            .TrimEnd('\0');

                            strPrinterModelAndFWVersion = sFileName;

                            // A reply such as "_1.05 XYZ" yields "1.05", the text between the
                            // leading underscore and the first space; any other shape is kept
                            // whole.
                            if (strPrinterModelAndFWVersion.IndexOf("_") == 0 &&
                                strPrinterModelAndFWVersion.IndexOf(" ") > 0)
                            {
                                strPrinterFWVersionOld = strPrinterModelAndFWVersion.Substring(1, strPrinterModelAndFWVersion.IndexOf(" ") - 1);
                            }
                            else
                            {
                                strPrinterFWVersionOld = strPrinterModelAndFWVersion;
                            }


                            // Takes everything after the first "_V". For "AB_V1.2" (length 7),
                            // "_V" is at index 2, so the start is 4 and the count is 7-2-2=3,
                            // giving "1.2". Both numbers pass through strings before being parsed.
                            if (strFileModelAndFWVersion.IndexOf("_V") > 0)
                            {
                                sFileName = (strFileModelAndFWVersion.Length -
                                                                strFileModelAndFWVersion.IndexOf("_V") -
                                                                "_V".Length)
                                                                .ToString();

                                sTemp = (strFileModelAndFWVersion.IndexOf("_V") +
                                                "_V".Length)
                                                .ToString();

                                strPrinterFWVersionNew = strFileModelAndFWVersion.Substring(int.Parse(sTemp), int.Parse(sFileName));
                            }
                            else
                            {
                                strPrinterFWVersionNew = strFileModelAndFWVersion;
                            }

                            #endregion

                            #region 首3碼 以 LORVITEC_ 开头，

                            // The file passes only when it starts with the model prefix and its
                            // major version matches the printer's reply: "V1." with "_1.", or
                            // "V2." with "_2.". A V2 file on a printer reporting "_1.x" falls
                            // through to the reject branch.
                            if (strFileModelAndFWVersion.IndexOf(strModelInBINFile1) == 0 &&
                                strFileModelAndFWVersion.IndexOf("V1.") > -1 &&
                                strPrinterModelAndFWVersion.IndexOf("_1.") > -1)
                            {
                                bFilterFile = true;
                                bFilterCheck = true;
                            }
                            else if (strFileModelAndFWVersion.IndexOf(strModelInBINFile2) == 0 &&
                                     strFileModelAndFWVersion.IndexOf("V2.") > -1 &&
                                     strPrinterModelAndFWVersion.IndexOf("_2.") > -1)
                            {
                                bFilterFile = true;
                                bFilterCheck = true;
                            }
                            else
                            {

                                bFilterFile = false;
                            }
                            #endregion

                            // A rejected file shows the mismatch message and closes the form;
                            // bFilterCheck is false, so the block at 214 is skipped.
                            if (!bFilterFile)
                            {
                                btnCancel.Enabled = false;

                                #region 顯示不同型號訊息

                                sFileName = "";
                                sFileName += GlobalLangVar.SLang_All_00210253_52;

                                GlobalCmnVar.ShowDefMsg(sFileName);

                                #endregion

                                bFilterCheck = false;

                                this.Close();
                            }
                            else
                            {
                                btnCancel.Enabled = true;
                            }
                        }
                        else
                        {
                            // No reply from the printer, so the user decides; answering yes
                            // accepts the file without a version check.
                            if (GlobalCmnVar.ShowDefQry(GlobalLangVar.SLang_All_00210253_15)) 
                            { bFilterCheck = true; }
                            else
                            { bFilterCheck = false; }
                        }
    #endregion
                    }
                    catch
                    {
                        // Any exception during the version query leads to the same user choice as
                        // an empty reply.
                        if (GlobalCmnVar.ShowDefQry(GlobalLangVar.SLang_All_00210253_15))
                        { bFilterCheck = true; }
                        else
                        { bFilterCheck = false; }
                    }
                }
                else
                {
                    bFilterCheck = true;

                    sFileName = openFileDialog1.FileName;
                }
            }

            if (bFilterCheck)
            {
                sFN = openFileDialog1.FileName;
                txtSelectedFile.Text = sFN;

                // Looks for a device with the DFU interface GUID; a null DevicePath means none is
                // attached right now.
                deviceInfo = new USBDeviceInfo(USBMan.USBDeviceGuid.USBDFU);
                deviceInfo.GetInfo();
                if (deviceInfo.DevicePath == null)
                    DFU_OK = false;
                else
                    DFU_OK = true;

                if (!DFU_OK)
                {
                    // The command is meant to switch the printer into DFU mode, so it comes back
                    // as a DFU device that the notifications registered below will catch.
                    if (bSendCMD)
                    {
                        // The original port state is kept so that the finally block closes only a
                        // port this method opened.
                        bool isPortOpen = printer.IsPortOpen;
                        try
                        {
                            if (!isPortOpen)
                            {
                                try
                                {
                                    printer.OpenPort();
                                }
                                catch
                                {
                                    // If the port cannot be opened, the message is shown and the
                                    // method returns; the finally block still runs but finds no
                                    // open port to close.
                                    MessageBox.Show(GlobalCmnVar.GetLangStr("RM_cannotFindUSBPrinter") + "(ERRNO:20191105_112901)");
                                    bShowFilterMsg = true;
                                    return;
                                }
                            }
                            if (!bShowFilterMsg)
                            {
                                byte[] byteDFUCmd = null;
                                // Printers reporting protocol 1 get a text command; all others get
                                // a fixed byte sequence.
                                if (printer.QueryProtocol() == 1)
                                    byteDFUCmd = Encoding.GetEncoding("ASCII").GetBytes("ZZZDFUMODE\n\r");
                                else
                                    byteDFUCmd = new byte[] { 0x1D, 0x75, 0x55, 0xAA };
                                printer.WriteData(byteDFUCmd, 0, byteDFUCmd.Length);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            return;
                        }
                        finally
                        {
                            if (!isPortOpen && printer.IsPortOpen)
                                printer.ClosePort();
                        }
                    }

                    if (!bShowFilterMsg)
                    {
                        // Arrivals of both printer and DFU devices are reported, but
                        // OnUSBDeviceArrival acts only on DFU devices.
                        usbMana = new USBMana();
                        usbMana.OnUSBDeviceArrial += new USBMana.USBDeviceArrialHandler(OnUSBDeviceArrival);
                        usbMana.Start();
                        USBDeviceNotification usbNotification = new USBDeviceNotification(USBDeviceGuid.USBPRINTER);
                        USBDeviceNotification DFUNotification = new USBDeviceNotification(USBDeviceGuid.USBDFU);
                        usbMana.RegisterNotification(DFUNotification);
                        usbMana.RegisterNotification(usbNotification);
                    }
                }
                else
                {

                    // A device is already present, so the form is marked ready and the file is
                    // loaded now; Thread_DFU will build the device from deviceInfo.
                    txtItem.Text = "Printer";
                    dfuFile = USBMan.DFUFile.GetInstance();
                    dfuFile.LoadFromFile(sFN);

                }



            }
            #endregion/// 過濾檔案名稱
        }
        /// <summary>
        /// Runs on the worker thread started by btnDownload_Click. When DFU_OK is false, it relies
        /// on usbDevice_ having been set by OnUSBDeviceArrival. Progress and errors come back
        /// through the two handlers, which run off the UI thread.
        /// </summary>
        private void Thread_DFU()
        {
            if (this.DFU_OK)
                this.usbDevice_ = new USBMan.USBDevice(this.deviceInfo);
            USBMan.DFUUpgrader upgrader = new USBMan.DFUUpgrader(this.usbDevice_, this.dfuFile);
            upgrader.OnProgress += new USBMan.DFUUpgrader.ProgressHandler(this.OnDFUUpdateProgress);
            upgrader.OnError += new USBMan.DFUUpgrader.ErrorHandler(this.OnDFUUpdateError);
            upgrader.Upgrade();
        }

        /// <summary>
        /// Needs a chosen file and a non-empty txtItem, which is filled only when a DFU device and
        /// a loaded file are both ready (282 or 329). Otherwise it asks the user to replug. It then
        /// locks the inputs and starts the upgrade thread.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtSelectedFile.Text)) return;

            if (txtItem.Text == "")
            {
                MessageBox.Show(text_ResourceManager.Replugged);
                return;
            }

            txtSelectedFile.Enabled = false;
            btnSelectFile.Enabled = false;
            pbDownload.Visible = true;
            lblStatus.Visible = true;
            btnDownload.Visible = false;
            btnCancel.Visible = true;
            // Upgrade runs off the UI thread so the form stays responsive; its handlers marshal UI
            // updates through Invoke.
            Thread mThread = new Thread(new ThreadStart(this.Thread_DFU));
            mThread.Start();
        }

        /// <summary>
        /// Raised by USBMana, so the text box is updated through Invoke. It ignores non-DFU devices
        /// and any arrival before the window handle exists. It loads the file from sFN and stores
        /// the device for Thread_DFU.
        /// </summary>
        void OnUSBDeviceArrival(USBDevice usbDevice)
        {
            if (USBDeviceGuid.USBDFU == usbDevice.DeviceInfo.DeviceGuid && this.IsHandleCreated)
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    this.txtItem.Text = "Printer";
                }));
                this.dfuFile = (USBMan.DFUFile.GetInstance());
                this.dfuFile.LoadFromFile(sFN);
                this.usbDevice_ = usbDevice;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Operation 3 reports erasing, and at 100% it resets the bar so the download starts from
        /// zero. Operations 4 and 1 show the download percentage. Operation 1 then shows the
        /// success text and a message box, and closes the form.
        /// </summary>
        void OnDFUUpdateProgress(int operation, int percent)
        {
            // The form may be closed while the upgrade runs; its progress then has nowhere to go.
            try
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    if (3 == operation)
                    {
                        lblStatus.Text = text_ResourceManager.DFUErase + percent.ToString() + "%";
                        if (percent == 100)
                            pbDownload.Value = 0;
                        else
                            pbDownload.Value = percent;
                    }
                    if (4 == operation || 1 == operation)
                    {
                        lblStatus.Text = text_ResourceManager.DFUDownload + percent.ToString() + "%";
                        pbDownload.Value = percent;
                    }
                    if (1 == operation)
                    {
                        lblStatus.Text = text_ResourceManager.DFUSuccess;
                        pbDownload.Value = percent;
                        MessageBox.Show(text_ResourceManager.DFUSuccess);
                        this.Close();
                    }
                }));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shown from the upgrader's thread; the form is left open so the user can cancel.
        /// </summary>
        void OnDFUUpdateError(string errorInfo)
        {
            MessageBox.Show(text_ResourceManager.DFUFailure + Environment.NewLine + errorInfo);
        }

        /// <summary>
        /// Releases the loaded firmware file whether the upgrade finished, failed or was never
        /// started.
        /// </summary>
        private void FormDFU_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.dfuFile != null)
                this.dfuFile.Close();
        }

        #region Designer

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDFU));
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.txtSelectedFile = new System.Windows.Forms.TextBox();
            this.pbDownload = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.txtItem = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // btnSelectFile
            // 
            resources.ApplyResources(this.btnSelectFile, "btnSelectFile");
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // txtSelectedFile
            // 
            resources.ApplyResources(this.txtSelectedFile, "txtSelectedFile");
            this.txtSelectedFile.Name = "txtSelectedFile";
            // 
            // pbDownload
            // 
            resources.ApplyResources(this.pbDownload, "pbDownload");
            this.pbDownload.Name = "pbDownload";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnDownload
            // 
            resources.ApplyResources(this.btnDownload, "btnDownload");
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // txtItem
            // 
            resources.ApplyResources(this.txtItem, "textBox1");
            this.txtItem.Name = "textBox1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // FormDFU
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtItem);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnSelectFile);
            this.Controls.Add(this.txtSelectedFile);
            this.Controls.Add(this.pbDownload);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDownload);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDFU";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDFU_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// Holds "Printer" once a DFU device and file are ready; btnDownload_Click treats empty
        /// text as not ready.
        /// </summary>
        private TextBox txtItem;
        private Label label2;

        #endregion
    }

    #endregion	


    #region FormDownloadKey.cs
    // -----------------------------------------------------------------------------------------------------------
    // FormDownloadKey.cs Class
    public class FormDownloadKey : Form {

        private BRITETO.Printer.BasePrinter printer;

        private BRITETO.Printer.Command_Key commandKey;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The printer is stored for Encrypt, which opens its port only if it is closed.
        /// </summary>
        public FormDownloadKey(BRITETO.Printer.BasePrinter print)
        {
            InitializeComponent();
            printer = print;
            commandKey = new Command_Key(print);
            this.txtItem.Visible = true;
        }


        /// <summary>
        /// Clears the status label, then trims the part number and runs Encrypt. The label shows
        /// the saved file's name only when Encrypt returns a non-empty path, so it stays empty
        /// after any failure.
        /// </summary>
        private void DownloadBtn_Click(object sender, EventArgs e)
        {
            string item = this.txtItem.Text;
            this.keyFile.Text = "";
            if (string.IsNullOrEmpty(item))
            {
                MessageBox.Show("Part No is empty！");
                return;
            }
            item = item.Trim();
            string binFile = Path.GetFileName(Encrypt(item));
            if (!string.IsNullOrEmpty(binFile))
            {
                this.keyFile.Text = "提示：文件【"+ binFile + "】已下载到DFU目录";
            }
        }

        private void FormDownloadKey_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fetches the key and file from the server, then runs two checked exchanges with the
        /// printer: the first shares random data and the second sends the encrypted key. It returns
        /// the saved .bin path, or an empty string after showing a message at any failed step.
        /// </summary>
        private string Encrypt(string item)
        {
            bool isOpen = printer.IsPortOpen;
            byte[] readByte = new byte[90];
#region
            RndUtility rnd = new RndUtility();

            string _itemNo = item;
            string _currTime = DateTime.Now.ToString("yyyy-MM-dd");
            // The request token is the lower-case MD5 of the part number, a fixed string and
            // today's date as yyyy-MM-dd; it goes into the URL together with the part number.
            string _bdMD5 = EncryptionUtility.Encrypt32Md5(_itemNo + "-SALT_PLACEHOLDER-" + _currTime).ToLower();
            string purl = string.Format(Global.AllaVelCommunicationAuthenticationUrl, _itemNo, _bdMD5);
            // An empty result covers both a failed request and an empty body, because GetResult
            // turns exceptions into an empty string.
            string result = this.GetResult(purl);
            if (string.IsNullOrEmpty(result))
            {
                MessageBox.Show("The server does not have permissions configured！");
                return "";
            }
            // The reply body is Base64-encoded JSON; only Code 200 counts as success.
            string json = Base64Helper.Base64Decode(result);
            AllaVelDto mAllaVelDto = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<AllaVelDto>(json);
            if (mAllaVelDto.Code != 200)
            {
                MessageBox.Show("The request failed");
                return "";
            }
            // A random 16-character name under the DFU folder beside the executable keeps repeated
            // downloads apart.
            string fileRnd = rnd.GetRandomCode(16);
            string binFile = AppDomain.CurrentDomain.BaseDirectory + "DFU\\" + fileRnd + ".bin";
            bool isOk = this.HttpDownload(mAllaVelDto.Data.File, binFile);
            if (!isOk)
            {
                MessageBox.Show("Download file failed");
                return "";
            }
            // The key must be exactly 32 ASCII bytes, because it fills the 32-byte data slot of
            // the frame.
            byte[] keyBytes = Encoding.ASCII.GetBytes(mAllaVelDto.Data.Key);
            if (keyBytes.Length != 32)
            {
                MessageBox.Show("File type error");
                return "";
            }

            #endregion

            #region 第一阶段
            // Round one puts 32 random characters into the slot at offsets 21 to 52 of both the
            // hash template and the outgoing frame. The hash of the template with the nonce goes
            // into offsets 55 to 86 of the frame.
            byte[] buf = Global.GetCmd1();
            byte[] dataRand = Encoding.ASCII.GetBytes(rnd.GetRandomCode(32));
            byte[] nonce = Global.GetKeyCmd();
            MathUtility.Copy(dataRand, buf, 21, 52);
            byte[] hash = EncryptionUtility.GetHash(buf, nonce);
            byte[] outputBuf = Global.GetCmd2();
            MathUtility.Copy(dataRand, outputBuf, 21, 52);
            MathUtility.Copy(hash, outputBuf, 55, 86);

            // Opened only if it was closed.
            if (!isOpen)
            {
                printer.OpenPort();
            }
            printer.WriteData(outputBuf, 0, outputBuf.Length);
            // A 50 ms pause before reading the 90-byte reply.
            Thread.Sleep(50);
            printer.ReadDataS(ref readByte, 0, 90, true);
            if (readByte.Length != 90)
            {
                MessageBox.Show("Read port data failed!");
                return "";
            }
            // The reply carries 32 data bytes at offset 21 and a 32-byte hash at 55. The hash is
            // recomputed over the template with the reply's data placed in it, and the two must
            // match.
            byte[] dataRead = new byte[32];
            System.Array.Copy(readByte, 21, dataRead, 0, 32);
            byte[] hashRead = new byte[32];
            System.Array.Copy(readByte, 55, hashRead, 0, 32);
            MathUtility.Copy(dataRead, buf, 21, 52);
            bool eq = MathUtility.Compare(EncryptionUtility.GetHash(buf, nonce), hashRead);
            if (!eq)
            {
                MessageBox.Show("Read port data error!");
                return "";
            }
            #endregion

            #region 第二阶段
            // Seed is the sum of byte-wise XORs of the printer's and this side's random blocks,
            // wrapping in uint; for example, 0x41 and 0x43 add 0x02. It therefore depends on both
            // sides' data.
            uint seed = 0;
            for (int i = 0; i < dataRead.Length; ++i)
            {
                seed += (uint)dataRead[i] ^ (uint)dataRand[i];
            }
            // The key is encrypted in place with the seed, then sent with its hash, framed as in
            // round one.
            EncryptionUtility.EncryptSector(keyBytes, keyBytes.Length, seed);
            MathUtility.Copy(keyBytes, buf, 21, 52);
            hash = EncryptionUtility.GetHash(buf, nonce);
            MathUtility.Copy(keyBytes, outputBuf, 21, 52);
            MathUtility.Copy(hash, outputBuf, 55, 86);
            printer.WriteData(outputBuf, outputBuf.Length);
            Thread.Sleep(50);
            printer.ReadDataS(ref readByte, 0, 90, true);
            if (readByte.Length != 90)
            {
                MessageBox.Show("Read port data failed!");
                return "";
            }
            // The round-two reply reuses the same buffers and is hash-checked the same way.
            System.Array.Copy(readByte, 21, dataRead, 0, 32);
            System.Array.Copy(readByte, 55, hashRead, 0, 32);
            MathUtility.Copy(dataRead, buf, 21, 52);
            eq = MathUtility.Compare(EncryptionUtility.GetHash(buf, nonce), hashRead);
            if (!eq)
            {
                MessageBox.Show("Read port data error!");
                return "";
            }
            // The printer's returned data, decrypted with the same seed, must equal the original
            // key. The key is read again from the reply object because keyBytes was encrypted in
            // place.
            EncryptionUtility.UnEncryptSector(dataRead, dataRead.Length, seed);
            byte[] j = Encoding.ASCII.GetBytes(mAllaVelDto.Data.Key);
            eq = MathUtility.Compare(dataRead, j);
            if (!eq)
            {
                MessageBox.Show("Read port data error!");
                return "";
            }
            #endregion

            MessageBox.Show("Download key success!");
            return binFile;
        }

        /// <summary>
        /// 获取接口请求的结果
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public string GetResult(string url)
        {
            try
            {
                var webRequest = (HttpWebRequest)WebRequest.Create(url);
                webRequest.ContentType = "application/json";
                webRequest.Method = "GET";
                var response = (HttpWebResponse)webRequest.GetResponse();
                Stream streamReceive = response.GetResponseStream();

                if (streamReceive == null)
                {
                    streamReceive = null;
                }

                var streamReader = new StreamReader(streamReceive);
                var result = streamReader.ReadToEnd();
                response.Close();
                streamReader.Close();
                return result;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 文件下载
        /// </summary>
        /// <param name="url">文件路径</param>
        /// <param name="path">文件保存路径</param>
        /// <returns></returns>
        public bool HttpDownload(string url, string path)
        {
            if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(path))
            {
                return false;
            }
            var dir = Path.GetDirectoryName(path);
            if (string.IsNullOrEmpty(dir))
            {
                return false;
            }

            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            var tempFilePath = dir + @"\" + Path.GetFileName(path);

            try
            {
                FileStream fs = new FileStream(tempFilePath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                if (httpWebRequest != null)
                {
                    HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                    if (httpWebResponse != null)
                    {
                        Stream responseStream = httpWebResponse.GetResponseStream();
                        byte[] bArr = new byte[1024];
                        if (responseStream != null)
                        {
                            int num = responseStream.Read(bArr, 0, bArr.Length);
                            // Copies in 1 KB chunks until Read returns 0, which marks the end of
                            // the stream.
                            while (num > 0)
                            {
                                fs.Write(bArr, 0, num);
                                num = responseStream.Read(bArr, 0, bArr.Length);
                            }
                        }

                        fs.Close();
                        if (responseStream != null)
                        {
                            responseStream.Close();
                        }

                        return true;
                    }
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #region [Dispose release]

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDownloadKey));
            this.DownloadBtn = new System.Windows.Forms.Button();
            this.lblItem = new System.Windows.Forms.Label();
            this.txtItem = new System.Windows.Forms.TextBox();
            this.keyFile = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // DownloadBtn
            // 
            resources.ApplyResources(this.DownloadBtn, "DownloadBtn");
            this.DownloadBtn.Name = "DownloadBtn";
            this.DownloadBtn.UseVisualStyleBackColor = true;
            this.DownloadBtn.Click += new System.EventHandler(this.DownloadBtn_Click);
            // 
            // lblItem
            // 
            resources.ApplyResources(this.lblItem, "lblItem");
            this.lblItem.Name = "lblItem";
            // 
            // txtItem
            // 
            resources.ApplyResources(this.txtItem, "txtItem");
            this.txtItem.Name = "txtItem";
            // 
            // keyFile
            // 
            resources.ApplyResources(this.keyFile, "keyFile");
            this.keyFile.Name = "keyFile";
            // 
            // FormDownloadKey
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.keyFile);
            this.Controls.Add(this.txtItem);
            this.Controls.Add(this.DownloadBtn);
            this.Controls.Add(this.lblItem);
            this.Name = "FormDownloadKey";
            this.Load += new System.EventHandler(this.FormDownloadKey_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private Button DownloadBtn;
        private Label lblItem;
        private TextBox txtItem;
        private Label keyFile;

    }

    #endregion

    #region AllaVelDto.cs
    /// <summary>
    /// Shape of the decoded JSON reply; Encrypt treats Code 200 as success and reads Key and File
    /// from Data.
    /// </summary>
    public class AllaVelDto
    {
        public int Code { get; set; }

        public Data Data { get; set; }

        public string Msg { get; set; }
    }

    /// <summary>
    /// Key must decode to 32 ASCII bytes, and File is the URL that HttpDownload saves under the DFU
    /// folder.
    /// </summary>
    public class Data
    {
        public string ItemNo { get; set; }

        public string Key { get; set; }

        public string File { get; set; }
    }
    #endregion
}

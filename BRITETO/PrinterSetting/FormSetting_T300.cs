/*
 * Reads and writes a T300-family printer's settings through a Windows Forms dialog, choosing one
 * of two paths when the form loads. For models in the Pro list, each value is fetched and stored
 * one parameter at a time through Command_Key. For other models, the form sends a two-byte read
 * command and receives a 256-byte settings block into dataReceived. It checks the block's header
 * and additive checksum, then fills the controls from fixed offsets. Writing patches those same
 * offsets in the kept block, recomputes the checksum and sends the whole block after a write
 * command. SetPrinter must run before the form loads, and a legacy write builds on the block kept
 * from the load-time read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;


namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_T300 : Form
    {

        #region 例ﾖ?ｶｨ?ﾚｱ?    

        /// <summary>
        /// Only the simple-pairing checkbox takes its caption from the global language strings; the
        /// other captions come from the form's resources.
        /// </summary>
        public void InitLanguage()
        {
            chkSimplePairing.Text = GlobalLangVar.SLang_Pos_00010034_11;
        }

        static byte[] writeByte = new byte[5];
        private BasePrinter printer;
        public bool IsCustomer = true;
        const int CODEPAGE_DALNERIX = 1;
        private int intSettingCount = 0;
        /// <summary>
        /// Image of the printer's 256-byte settings block on the legacy path. Bytes 0 to 253 are
        /// data, and bytes 254 and 255 hold the checksum, low byte first. The read fills it, and
        /// the write patches it and sends it back, so bytes the form does not edit are returned
        /// unchanged.
        /// </summary>
        private byte[] dataReceived = new byte[256];
        private bool IsESC = true;
        /// <summary>
        /// Offset of the simple-pairing flag within the settings block. It is public, so a caller
        /// can move it before the form loads.
        /// </summary>
        public int M_Pos_BtSimplePairing=88;
        private bool IsT300Pro;
        private Command_Key commandKey;
        #endregion

        #region ゑ?ｯｷｽｺｯ?
        public FormSetting_T300()
        {
            InitializeComponent();
        }
        #endregion

        #region ﾉ靹?ﾖﾃﾏ犐ｴｴ

        /// <summary>
        /// Must be called before the form is shown, because the Load handler and both read and
        /// write paths dereference printer and commandKey.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
                commandKey = new Command_Key(print);
        }
        #endregion

        #region ｰ?ｴﾅﾊﾂｼﾂ
        void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormSetting_Load(object sender, EventArgs e)
        {
            InitLanguage();
            // The model name is wrapped in commas before the search, so it matches only a whole
            // entry of the comma-separated list and not a fragment of a longer name.
            IsT300Pro = GlobalConst.HM_T300Pro.Contains("," + printer.ModelName + ",");
            // The Bluetooth name can be edited only when IsCustomer is false. It is still read and
            // written on the legacy path either way.
            this.txtBluetoothName.Enabled = !IsCustomer;
            
            InitCodepage();
            printer.InitInternetLanguage(cmbInternatCharSet);

            // The Pro path uses comboBox1 for print density and hides the label PWM field; the
            // legacy path does the reverse and uses cmbPrintDensity.
            this.label4.Visible = IsT300Pro;
            this.comboBox1.Visible = IsT300Pro;


            this.label8.Visible = !IsT300Pro;
            this.txtLabelPWM.Visible = !IsT300Pro;
            this.label3.Visible = !IsT300Pro;
            


            // Runs after the code page and character set lists are filled, because the read
            // selects items in those lists by text and by index.
            ReadSettings();
        }


        private void InitCodepage()
        {
            string[] strItem = printer.GetCodePageList(BasePrinter.CODEPAGE_DALNERIX_HMA_T300);            
            this.cmbCodepage.Items.Clear();            
            for (int i = 0; i < strItem.Length; i++)
            {
               
                this.cmbCodepage.Items.Add(strItem[i]);
                
            }
        }



        private void ReadSettings()
        {
            if (IsT300Pro)
            {
                short position = 0;
                byte val = 0;
                
                int holdTime = 0;
                // Remembers whether the port was already open, so the finally block closes it only
                // if this method opened it.
                bool IsOpen = printer.IsPortOpen;
                try
                {
                    if (!IsOpen)
                        printer.OpenPort();

                    this.txtPassword.Text = commandKey.GetVal((byte)1, Command_Key.PARA_bt_pwd, (byte)4);
                    commandKey.GetVal((byte)1, Command_Key.PARA_bt_need_pwd, ref val);
                    commandKey.GetVal((byte)1, Command_Key.PARA_print_density, ref val);
                    this.comboBox1.Text = val.ToString();
                    commandKey.GetVal((byte)1, Command_Key.PARA_character_code_page, ref val);
                    // The code-table lookup works in both directions. Here the first argument is
                    // empty and the device's number is passed to get the list text; on write, the
                    // text is passed and the number is left empty.
                    this.cmbCodepage.Text = printer.GetCodeTableIndex("", val.ToString());
                    commandKey.GetVal((byte)1, Command_Key.PARA_international_character, ref val);
                    this.cmbInternatCharSet.SelectedIndex = val;
                    commandKey.GetVal((byte)1, Command_Key.PARA_paper_mode, ref val);
                    // Any nonzero paper mode shows as the second list entry. The write maps index
                    // 0 to 0 and every other index to 2.
                    this.cmbPaperType.SelectedIndex = val == 0 ? 0 : 1;
                    commandKey.GetVal((byte)1, Command_Key.PARA_suspend_time, ref holdTime);
                    this.txtStandBy.Text = holdTime.ToString();
                    commandKey.GetVal((byte)1, Command_Key.PARA_power_off_time,  ref holdTime);
                    this.txtPowerDown.Text = holdTime.ToString();
                    commandKey.GetVal((byte)1, Command_Key.PARA_position_to_cut,  ref position);
                    // The device stores the cut position in eighths, so it is divided by 8 for
                    // display. For example, 100 becomes 12, and the remainder is lost.
                    this.txtFeedAfterLocation.Text = (position / 8).ToString();

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);

                }
                finally
                {
                    if (!IsOpen && printer.IsPortOpen)
                        printer.ClosePort();
                }

                return;

            }

            // The legacy read command is 0x12 0x62. The matching write command later in the file
            // differs only in its second byte, 0x63.
            byte[] bytesToWrite = new byte[2];
            bytesToWrite[0] = 0x12;
            bytesToWrite[1] = 0x62;

            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                return;
            }


            printer.WriteData(bytesToWrite, 2);
            // Waits longer over TCP/IP than on other port types before reading the reply.
            Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);
            int nRead = printer.ReadData(ref dataReceived, 0, dataReceived.Length, 3);


            #region 读?ｺ?ﾃ?ｼ??
            // If both checksum bytes are still zero and fewer than 256 bytes arrived, the block
            // was cut short. A second read is appended right after the bytes already received.
            if (dataReceived[254] == 0 && dataReceived[255] == 0 && nRead != 256)
            {
                System.Threading.Thread.Sleep(200);
                byte[] tmp = new byte[256];
                int nRead1 = printer.ReadData(ref tmp, 0, tmp.Length, 3);
                for (int i = 0; i < nRead1; i++)
                {
                    dataReceived[nRead + i] = tmp[i];
                }
            }
            #endregion
 
            int CKSumber = CreateCKSum();

            // A valid block starts with 0x78. On a bad header or a checksum mismatch, the port and
            // the form are both closed without filling the controls.
            if (dataReceived[0] != 0x78)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                this.Close();
            }
            else if (dataReceived[254] != (CKSumber % 256) || dataReceived[255] != (CKSumber / 256))
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                this.Close();
            }
            else
            {
                SplitSetting();
                printer.ClosePort();
            }

        }

        private void SplitSetting()
        {
            // The name is copied from offsets 10 to 25 into a 17-byte array whose last byte stays
            // zero.
            byte[] bytesBluetoothName = new byte[17];
            for (int i = 0; i < 16; i++)
            {
                bytesBluetoothName[i] = dataReceived[10 + i];
            }
            this.txtBluetoothName.Text = System.Text.Encoding.Default.GetString(bytesBluetoothName);

            byte[] bytesPassword = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                bytesPassword[i] = dataReceived[28 + i];
            }
            this.txtPassword.Text = System.Text.Encoding.Default.GetString(bytesPassword);
            if (dataReceived[M_Pos_BtSimplePairing] == 0x01)
            {
                this.chkSimplePairing.Checked  = true;
            }
            else
            {
                this.chkSimplePairing.Checked  = false;
            }
           
            this.cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[45].ToString());
       

            // Out-of-range indices from the device fall back to the first list entry instead of
            // throwing.
            if (dataReceived[64] < this.cmbInternatCharSet.Items.Count)
                this.cmbInternatCharSet.SelectedIndex = dataReceived[64];
            else
                this.cmbInternatCharSet.SelectedIndex = 0;

            // Two-byte values are stored low byte first. For example, bytes 34 = 0x2C and 35 =
            // 0x01 give 1 * 256 + 44 = 300.
            this.txtStandBy.Text = (dataReceived[35] * 256 + dataReceived[34]).ToString();
            this.txtPowerDown.Text = (dataReceived[37] * 256 + dataReceived[36]).ToString();

            if (dataReceived[42] < this.cmbPrintDensity.Items.Count)
                this.cmbPrintDensity.SelectedIndex = dataReceived[42];
            else
                this.cmbPrintDensity.SelectedIndex = 0;

            this.txtFeedAfterLocation.Text = (((dataReceived[139] * 256 + dataReceived[138])) / 8).ToString();

            this.txtLabelPWM.Text = dataReceived[212].ToString();

            if (dataReceived[78] < this.cmbPaperType.Items.Count)
                this.cmbPaperType.SelectedIndex = dataReceived[78];
            else
                this.cmbPaperType.SelectedIndex = 0;
        }

        /// <summary>
        /// Encodes each field with the system default encoding and rejects any byte above 128, so
        /// characters outside ASCII are refused. Empty fields pass.
        /// </summary>
        private bool CheckValid()
        {
            string strBTname = this.txtBluetoothName.Text;
            byte[] arrBTname = System.Text.Encoding.Default.GetBytes(strBTname);
            for (int i = 0; i < arrBTname.Length; i++)
            {

                if (arrBTname[i] < 0 || arrBTname[i] > 128)
                {

                    MessageBox.Show(PrinterConfigure.ResourceMine.BTNameError);
                    return false;
                }
            }

            string strBTPWD = this.txtPassword.Text;
            byte[] arrBTPWD = System.Text.Encoding.Default.GetBytes(strBTPWD);
            for (int i = 0; i < arrBTPWD.Length; i++)
            {
                if (arrBTPWD[i] < 0 || arrBTPWD[i] > 128)
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.BTPWDeError);
                    return false;
                }
            }
            return true;
        }

        
        private void btnWrite_Click(object sender, EventArgs e)
        {
            
            
            if (!CheckValid())
                return;

            if (IsT300Pro)
            {
                bool IsOpen = printer.IsPortOpen;
                try
                {
                    if (!IsOpen)
                        printer.OpenPort();

                    // Each parameter is sent on its own. If one fails, the catch shows the error
                    // and closes the form, and the parameters after it are not sent. This path
                    // shows no success message.
                    commandKey.SetVal((byte)1, Command_Key.PARA_bt_pwd, txtPassword.Text.Trim(), false, (byte)4);
                    commandKey.SetVal((byte)1, Command_Key.PARA_character_code_page, byte.Parse(printer.GetCodeTableIndex(cmbCodepage.Text, "")));
                    commandKey.SetVal((byte)1, Command_Key.PARA_international_character, (byte)cmbInternatCharSet.SelectedIndex);
                    commandKey.SetVal((byte)1, Command_Key.PARA_print_density, byte.Parse(comboBox1.Text));
                    commandKey.SetVal((byte)1, Command_Key.PARA_paper_mode, (byte)(cmbPaperType.SelectedIndex == 0 ? 0 : 2));
                    commandKey.SetVal((byte)1, Command_Key.PARA_suspend_time,  int.Parse(txtStandBy.Text));
                    commandKey.SetVal((byte)1, Command_Key.PARA_power_off_time,  int.Parse(txtPowerDown.Text));
                    // Converts back to eighths, for example 12 → 96. CheckValue caps the text at
                    // 8191.
                    commandKey.SetVal((byte)1, Command_Key.PARA_position_to_cut, (short)( short.Parse(txtFeedAfterLocation.Text) * 8));

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    this.Close();

                }
                finally
                {
                    if (!IsOpen && printer.IsPortOpen)
                        printer.ClosePort();
                }

                return;
            }

            // Guards against a click handled while a write is still running, when the count is
            // already 1. That second click resets the count and returns. If the port fails to
            // open, the early return leaves the count at 1, so the next click is absorbed by this
            // check.
            intSettingCount++;
            if (intSettingCount > 1)
            {
                intSettingCount = 0;
                return;
            }

            byte[] bytesToWrite = new byte[2];
            bytesToWrite[0] = 0x12;
            bytesToWrite[1] = 0x63;

            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                return;
            }

            // Patches the edited fields into the block read at load time. The checksum must be
            // recomputed after this, or the printer sees a mismatch.
            ReplacePrintSetting();


            int CKSumber = CreateCKSum();
            dataReceived[254] = (byte)(CKSumber % 256);
            dataReceived[255] = (byte)(CKSumber / 256);

            try
            {
                if (!printer.WriteData(bytesToWrite, bytesToWrite.Length))
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure);
                    return ;
                }
                else
                {
                    // The write command and the 256-byte block go out as two writes with a 50 ms
                    // pause between them.
                    Thread.Sleep(50);  // 增加命令间隔
                    if (!printer.WriteData(dataReceived, dataReceived.Length))
                    {
                        MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure);
                        return ;
                    }
                    MessageBox.Show(PrinterConfigure.ResourceMine.SettingsSuccess);
                }
            }
            finally
            {
                // Runs on every path after the port opened, so the count is cleared and the port
                // is closed whatever the write result.
                intSettingCount = 0;

                if (printer.IsPortOpen)
                    printer.ClosePort();
            }

        }
        /// <summary>
        /// Writes the name over offsets 10 to 27 and the password over 28 to 33, padding with
        /// zeros. Encoded bytes past those lengths are dropped. Other fields use the same offsets
        /// that SplitSetting reads.
        /// </summary>
        private void ReplacePrintSetting()
        {

            byte simplePairing=0 ;

            byte[] tmpArray = System.Text.Encoding.Default.GetBytes(this.txtBluetoothName.Text);
            for (int i = 0; i < 18; i++)
            {
                if (i < tmpArray.Length)
                    dataReceived[i + 10] = tmpArray[i];
                else
                    dataReceived[i + 10] = 0;
            }


            byte[] tmpArray1 = System.Text.Encoding.Default.GetBytes(this.txtPassword.Text);
            for (int i = 0; i < 6; i++)
            {
                if (i < tmpArray1.Length)
                    dataReceived[i + 28] = tmpArray1[i];
                else
                    dataReceived[i + 28] = 0;
            }

            if (chkSimplePairing.Checked)
            {
                simplePairing = 1;
            }
            else
            {
                simplePairing = 0;
            }
            dataReceived[M_Pos_BtSimplePairing] = simplePairing;

            dataReceived[45] = Convert.ToByte(printer.GetCodeTableIndex(this.cmbCodepage.Text, ""));
            // The character set is stored as an index looked up by its text, while the read side
            // sets SelectedIndex directly from byte 64.
            dataReceived[64] = (byte)printer.GetInternetLanguageIndex(this.cmbInternatCharSet.Text);
            dataReceived[78] = (byte)this.cmbPaperType.SelectedIndex;

            // Splits into low and high bytes. For example, 300 → 44 and 1; the 9999 limit from
            // CheckValue gives 15 and 39, which fits two bytes.
            dataReceived[34] = (byte)((Convert.ToInt32(this.txtStandBy.Text)) % 256);
            dataReceived[35] = (byte)((Convert.ToInt32(this.txtStandBy.Text)) / 256);

            dataReceived[36] = (byte)((Convert.ToInt32(this.txtPowerDown.Text)) % 256);
            dataReceived[37] = (byte)((Convert.ToInt32(this.txtPowerDown.Text)) / 256);

            dataReceived[42] = (byte)this.cmbPrintDensity.SelectedIndex;

            // Feed text is stored in eighths. For example, 12 → 96 → bytes 96 and 0; the limit
            // 8191 gives 65528, still within two bytes.
            dataReceived[138] = (byte)((Convert.ToInt32(this.txtFeedAfterLocation.Text) * 8) % 256);
            dataReceived[139] = (byte)((Convert.ToInt32(this.txtFeedAfterLocation.Text) * 8) / 256);
            dataReceived[212] = byte.Parse(txtLabelPWM.Text);
        }
        #endregion

        #region ｴ?ｲ?ﾋ･?ﾐｵ?ｼﾆ?
        /// <summary>
        /// Plain sum of bytes 0 to 253, at most 254 * 255 = 64770, which fits the two checksum
        /// bytes. For example, a sum of 300 is stored as 44 and 1.
        /// </summary>
        private int CreateCKSum()
        {
            int sum = 0;
            for (int i = 0; i < 254; i++)
                sum += dataReceived[i];
            return sum;
        }


        #endregion

        #region 
        /// <summary>
        /// Allows only printable ASCII from '!' to '~', plus DEL (127) and backspace (8), so spaces
        /// cannot be typed into the Bluetooth name.
        /// </summary>
        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '!' || e.KeyChar > '~')
            {
                if (e.KeyChar != 127 && e.KeyChar != 8)//DEL
                    e.Handled = true;
            }
        }

        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Digits and backspace are accepted. Any other key is swallowed, as CheckValue parses
            // the text as an integer.
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != 8)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Runs on every TextChanged event. Empty text, or pasted text that is no integer, becomes
        /// "0", and setting Text here raises the event again with an in-range value, so the
        /// clamping settles after one extra pass.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            int tmpValue;
            if (!int.TryParse(((TextBox)sender).Text.Trim(), out tmpValue))
            {
                ((TextBox)sender).Text = "0";
                return;
            }

            // The limits keep each value within its stored width: feed times 8 within two bytes,
            // the two timers within two bytes, and PWM within one byte. The stand-by time is never
            // set below 10.
            if (sender == txtFeedAfterLocation)
            {
                if (int.Parse(txtFeedAfterLocation.Text.Trim()) > 8191)
                    txtFeedAfterLocation.Text = "8191";
                if (int.Parse(txtFeedAfterLocation.Text.Trim()) < 0)
                    txtFeedAfterLocation.Text = "0";

            }
            else if (sender == txtStandBy)
            {
                if (int.Parse(txtStandBy.Text.Trim()) > 9999)
                    txtStandBy.Text = "9999";
                if (int.Parse(txtStandBy.Text.Trim()) < 10)
                    txtStandBy.Text = "10";
            }
            else if (sender == txtPowerDown)
            {
                if (int.Parse(txtPowerDown.Text.Trim()) > 9999)
                    txtPowerDown.Text = "9999";
                if (int.Parse(txtPowerDown.Text.Trim()) < 0)
                    txtPowerDown.Text = "0";
            }
             
            else if (sender == txtLabelPWM)
            {
                if (int.Parse(txtLabelPWM.Text.Trim()) > 100)
                    txtLabelPWM.Text = "100";
                if (int.Parse(txtLabelPWM.Text.Trim()) < 0)
                    txtLabelPWM.Text = "0";
            }
            
        }

        #endregion



        #region Windows ﾐｴ瑱ｪ羚?
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ﾜｱﾑ胥?ﾗｩﾉｦ - 携ｪﾔｶﾐｸ | ﾞｹﾄﾊｿ??ﾜｸﾄｱ??ｺ?

        /// <summary>
        /// Besides layout, this wires the input filters. The password, feed, stand-by, power-down
        /// and PWM boxes accept digits only, and all of them except the password are clamped by
        /// CheckValue on every change. The Bluetooth name box uses the printable-ASCII filter.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_T300));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtBluetoothName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLabelPWM = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbPaperType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbInternatCharSet = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtFeedAfterLocation = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtPowerDown = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtStandBy = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chkSimplePairing = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.chkSimplePairing);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtPassword);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.txtBluetoothName);
            this.tabPage1.Controls.Add(this.label11);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // txtBluetoothName
            // 
            resources.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.Name = "txtBluetoothName";
            this.txtBluetoothName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumberBTN);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.txtLabelPWM);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.cmbPaperType);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.cmbInternatCharSet);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.cmbCodepage);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.label23);
            this.tabPage3.Controls.Add(this.txtFeedAfterLocation);
            this.tabPage3.Controls.Add(this.label24);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.txtPowerDown);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Controls.Add(this.txtStandBy);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.cmbPrintDensity);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.comboBox1);
            this.tabPage3.Controls.Add(this.label4);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtLabelPWM
            // 
            resources.ApplyResources(this.txtLabelPWM, "txtLabelPWM");
            this.txtLabelPWM.Name = "txtLabelPWM";
            this.txtLabelPWM.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtLabelPWM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // cmbPaperType
            // 
            this.cmbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperType.FormattingEnabled = true;
            this.cmbPaperType.Items.AddRange(new object[] {
            resources.GetString("cmbPaperType.Items"),
            resources.GetString("cmbPaperType.Items1"),
            resources.GetString("cmbPaperType.Items2"),
            resources.GetString("cmbPaperType.Items3"),
            resources.GetString("cmbPaperType.Items4"),
            resources.GetString("cmbPaperType.Items5")});
            resources.ApplyResources(this.cmbPaperType, "cmbPaperType");
            this.cmbPaperType.Name = "cmbPaperType";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cmbInternatCharSet
            // 
            this.cmbInternatCharSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInternatCharSet.FormattingEnabled = true;
            resources.ApplyResources(this.cmbInternatCharSet, "cmbInternatCharSet");
            this.cmbInternatCharSet.Name = "cmbInternatCharSet";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // cmbCodepage
            // 
            this.cmbCodepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodepage.FormattingEnabled = true;
            resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
            this.cmbCodepage.Name = "cmbCodepage";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // txtFeedAfterLocation
            // 
            resources.ApplyResources(this.txtFeedAfterLocation, "txtFeedAfterLocation");
            this.txtFeedAfterLocation.Name = "txtFeedAfterLocation";
            this.txtFeedAfterLocation.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtFeedAfterLocation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // txtPowerDown
            // 
            resources.ApplyResources(this.txtPowerDown, "txtPowerDown");
            this.txtPowerDown.Name = "txtPowerDown";
            this.txtPowerDown.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtPowerDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // txtStandBy
            // 
            resources.ApplyResources(this.txtStandBy, "txtStandBy");
            this.txtStandBy.Name = "txtStandBy";
            this.txtStandBy.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtStandBy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // cmbPrintDensity
            // 
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Items.AddRange(new object[] {
            resources.GetString("cmbPrintDensity.Items"),
            resources.GetString("cmbPrintDensity.Items1"),
            resources.GetString("cmbPrintDensity.Items2"),
            resources.GetString("cmbPrintDensity.Items3")});
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1")});
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // chkSimplePairing
            // 
            resources.ApplyResources(this.chkSimplePairing, "chkSimplePairing");
            this.chkSimplePairing.Name = "chkSimplePairing";
            this.chkSimplePairing.UseVisualStyleBackColor = true;
            // 
            // FormSetting_T300
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_T300";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);

        }

        

        #endregion
        #endregion
        /// <summary>
        /// Of the two density lists, comboBox1 belongs to the Pro path and cmbPrintDensity to the
        /// legacy block path.
        /// </summary>
        private Button btnWrite;
        private Button btnClose;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Label label5;
        private TextBox txtPassword;
        private Label label7;
        private Label label12;
        private TextBox txtBluetoothName;
        private Label label11;
        private TabPage tabPage3;
        private Label label3;
        private TextBox txtLabelPWM;
        private Label label9;
        private ComboBox cmbPaperType;
        private Label label1;
        private ComboBox cmbInternatCharSet;
        private Label label8;
        private ComboBox cmbCodepage;
        private Label label2;
        private Label label23;
        private TextBox txtFeedAfterLocation;
        private Label label24;
        private Label label21;
        private TextBox txtPowerDown;
        private Label label22;
        private Label label19;
        private TextBox txtStandBy;
        private Label label20;
        private ComboBox cmbPrintDensity;
        private Label label10;
        private ComboBox comboBox1;
        private Label label4;
        private CheckBox chkSimplePairing;
    }
}

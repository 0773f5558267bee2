/*
 * A Windows Forms panel that runs a queue-print loop on a printer. The start button validates the
 * interval, starts a timer and writes the start number to the printer's queue-print parameter. On
 * each tick the form reads back a number, shows it, adds one, pads it to nine digits and writes it
 * back. The button's own text (start or stop string) decides which action a click runs. The flag
 * M_QueprtStartEnabledIsY, set on start and cleared on stop, decides whether each tick re-arms the
 * timer. Every device call opens the port only if it was closed and closes it again afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace BRITETO.Printer 
{
    public class FormptctstQueuePrint : Form
    {
        #region 主程序控件的声明       

        /// <summary>
        /// The device both actions talk to; the PrinterGDS and Command_Key objects are built from
        /// this same instance in SetPrinter.
        /// </summary>
        private BasePrinter M_BritetoObj;
        private PrinterGDS M_BritetoGdsObj;
        private Command_Key M_BritetoCmkObj;

        private IContainer components;
        public Panel pnlMainQueuePrint;
        private TextBox txtQueprtStartNum;
        private TextBox txtLbl_QueprtStartNum;
        private Button btnQueprtStart;
        private Timer tmQueprtStart;
        private TextBox txtQueprtSpNum;
        private TextBox txtLbl_QueprtSpNum;
        private TextBox txtQueprtCurNum;
        private TextBox txtLbl_QueprtCurNum;

        #endregion

        /// <summary>
        /// This must be called before starting. While M_BritetoObj is null, the start and tick actions
        /// return without touching the device or the timer.
        /// </summary>
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
            M_BritetoGdsObj = new PrinterGDS(tmpfPrint);
            M_BritetoCmkObj = new Command_Key(tmpfPrint);
        }
        /// <summary>
        /// Looks up display text using the Chinese source string as the key.
        /// </summary>
        public static string GetLangStr1(string tmpf_LangNo)
        {
            return GlobalUtilityVar.GetLangDStr(tmpf_LangNo);
        }

        /// <summary>
        /// The two stored button strings act as state markers: the click handler compares the
        /// button text against them. They must therefore be set before any click.
        /// </summary>
        public void InitLanguage()
        {
            txtLbl_QueprtStartNum.Text = GetLangStr1("起始数：");
            txtLbl_QueprtSpNum.Text = GetLangStr1("间隔毫秒数：");
            txtLbl_QueprtCurNum.Text = GetLangStr1("当前数：");

            GlobalCmnVar.SetEditEnabledToN(txtQueprtCurNum);


            M_Lang_QueprtStart = GetLangStr1("开始");
            M_Lang_QueprtStop = GetLangStr1("停止");
            // Starting with the start string puts the form in the stopped state.
            btnQueprtStart.Text = M_Lang_QueprtStart;

        }
        public void Init1()
        {

        }

        private string M_Lang_QueprtStart = "";
        private string M_Lang_QueprtStop = "";

        /// <summary>
        /// The last accepted interval in milliseconds, matching the box's initial "100". A rejected
        /// entry restores the box to this value.
        /// </summary>
        private int M_QueprtSpNum = 100;
        private bool M_QueprtStartEnabledIsY;

        #region 窗体的创建和销毁

        public FormptctstQueuePrint()
        {
            // InitializeComponent must run first, because InitLanguage writes to the controls it
            // creates.
            InitializeComponent();
            Init1();
            InitLanguage();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.pnlMainQueuePrint = new Panel();
            this.txtQueprtSpNum = new TextBox();
            this.txtLbl_QueprtSpNum = new TextBox();
            this.btnQueprtStart = new Button();
            this.txtQueprtStartNum = new TextBox();
            this.txtLbl_QueprtStartNum = new TextBox();
            this.tmQueprtStart = new Timer(this.components);
            this.txtQueprtCurNum = new TextBox();
            this.txtLbl_QueprtCurNum = new TextBox();
            this.pnlMainQueuePrint.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMainQueuePrint
            // 
            this.pnlMainQueuePrint.Controls.Add(this.txtQueprtCurNum);
            this.pnlMainQueuePrint.Controls.Add(this.txtLbl_QueprtCurNum);
            this.pnlMainQueuePrint.Controls.Add(this.txtQueprtSpNum);
            this.pnlMainQueuePrint.Controls.Add(this.txtLbl_QueprtSpNum);
            this.pnlMainQueuePrint.Controls.Add(this.btnQueprtStart);
            this.pnlMainQueuePrint.Controls.Add(this.txtQueprtStartNum);
            this.pnlMainQueuePrint.Controls.Add(this.txtLbl_QueprtStartNum);
            this.pnlMainQueuePrint.Location = new Point(4, 5);
            this.pnlMainQueuePrint.Name = "pnlMainQueuePrint";
            this.pnlMainQueuePrint.Size = new Size(428, 107);
            this.pnlMainQueuePrint.TabIndex = 0;
            // 
            // txtQueprtSpNum
            // 
            this.txtQueprtSpNum.Location = new Point(230, 56);
            this.txtQueprtSpNum.Name = "txtQueprtSpNum";
            this.txtQueprtSpNum.Size = new Size(162, 21);
            this.txtQueprtSpNum.TabIndex = 14;
            this.txtQueprtSpNum.Text = "100";
            // 
            // txtLbl_QueprtSpNum
            // 
            this.txtLbl_QueprtSpNum.BackColor = SystemColors.Control;
            this.txtLbl_QueprtSpNum.Location = new Point(5, 56);
            this.txtLbl_QueprtSpNum.Name = "txtLbl_QueprtSpNum";
            this.txtLbl_QueprtSpNum.Size = new Size(219, 21);
            this.txtLbl_QueprtSpNum.TabIndex = 13;
            this.txtLbl_QueprtSpNum.Text = "x间隔毫秒数：";
            // 
            // btnQueprtStart
            // 
            this.btnQueprtStart.Location = new Point(230, 31);
            this.btnQueprtStart.Name = "btnQueprtStart";
            this.btnQueprtStart.Size = new Size(75, 23);
            this.btnQueprtStart.TabIndex = 12;
            this.btnQueprtStart.Text = "x开始";
            this.btnQueprtStart.UseVisualStyleBackColor = true;
            this.btnQueprtStart.Click += new EventHandler(this.btnQueprtStart_Click);
            // 
            // txtQueprtStartNum
            // 
            this.txtQueprtStartNum.Location = new Point(230, 7);
            this.txtQueprtStartNum.Name = "txtQueprtStartNum";
            this.txtQueprtStartNum.Size = new Size(162, 21);
            this.txtQueprtStartNum.TabIndex = 11;
            this.txtQueprtStartNum.Text = "000001090";
            // 
            // txtLbl_QueprtStartNum
            // 
            this.txtLbl_QueprtStartNum.BackColor = SystemColors.Control;
            this.txtLbl_QueprtStartNum.Location = new Point(5, 7);
            this.txtLbl_QueprtStartNum.Name = "txtLbl_QueprtStartNum";
            this.txtLbl_QueprtStartNum.Size = new Size(219, 21);
            this.txtLbl_QueprtStartNum.TabIndex = 9;
            this.txtLbl_QueprtStartNum.Text = "x起始数：";
            // 
            // tmQueprtStart
            // 
            this.tmQueprtStart.Tick += new EventHandler(this.tmQueprtStart_Tick);
            // 
            // txtQueprtCurNum
            // 
            this.txtQueprtCurNum.Location = new Point(230, 82);
            this.txtQueprtCurNum.Name = "txtQueprtCurNum";
            this.txtQueprtCurNum.Size = new Size(162, 21);
            this.txtQueprtCurNum.TabIndex = 16;
            // 
            // txtLbl_QueprtCurNum
            // 
            this.txtLbl_QueprtCurNum.BackColor = SystemColors.Control;
            this.txtLbl_QueprtCurNum.Location = new Point(5, 82);
            this.txtLbl_QueprtCurNum.Name = "txtLbl_QueprtCurNum";
            this.txtLbl_QueprtCurNum.Size = new Size(219, 21);
            this.txtLbl_QueprtCurNum.TabIndex = 15;
            this.txtLbl_QueprtCurNum.Text = "x当前数：";
            // 
            // FormptctstQueuePrint
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(437, 113);
            this.Controls.Add(this.pnlMainQueuePrint);
            this.Name = "FormptctstQueuePrint";
            this.Text = "FormptctstQueuePrint";
            this.pnlMainQueuePrint.ResumeLayout(false);
            this.pnlMainQueuePrint.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region 自定方法

        /// <summary>
        /// Accepts only a positive integer interval and stores it in M_QueprtSpNum. tmpfTip1 is
        /// always left empty, so the caller shows no message. Examples: "250" stores 250; "-5" or
        /// "abc" resets the box to the previous value and returns false.
        /// </summary>
        private bool Action_CheckData(ref string tmpfTip1)
        {
            bool Result = false;
            bool tmpHasFndErr = false;
            int tmpiVal;
            tmpfTip1 = "";

            tmpiVal = 100;

            if (!tmpHasFndErr)
            {
                if (!int.TryParse(txtQueprtSpNum.Text, out tmpiVal))
                {
                    tmpHasFndErr = true;
                }
                // A failed TryParse leaves tmpiVal at 0, so this branch also catches non-numeric
                // text and restores the box.
                if (tmpiVal <= 0)
                {
                    txtQueprtSpNum.Text = M_QueprtSpNum.ToString();
                    tmpHasFndErr = true;
                }

                if (!tmpHasFndErr)
                {
                    M_QueprtSpNum = tmpiVal;
                }
            }

            if (!tmpHasFndErr)
            {
                Result = true;
            }
            return Result;
        }

        private void Action_DoQueprtStart(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            if (tmpfBritetoObj == null) { return; }

            // Remembered so that a port that was already open stays open after the call.
            bool tmpfOld_PortIsOpen = tmpfBritetoObj.IsPortOpen;
            bool tmpfNeedReOpenPort = false;

            try
            {
                try
                {
                    if (!tmpfOld_PortIsOpen)
                    {
                        tmpfNeedReOpenPort = true;
                        tmpfBritetoObj.OpenPort();
                    }


                    txtQueprtCurNum.Text = "";
                    // Stopping before setting Interval makes a new interval take effect cleanly on
                    // a restart.
                    tmQueprtStart.Stop();
                    tmQueprtStart.Interval = M_QueprtSpNum;
                    tmQueprtStart.Start();

                    // The flag is set only after the timer starts. This is safe because the
                    // Windows Forms timer ticks on this UI thread, so no tick can run in between.
                    M_QueprtStartEnabledIsY = true;

                    // Discards what the run before left unread (the echo of its last number).
                    GlobalDalnerixVar.ClearReadBuffer(tmpfBritetoObj);
                    // The start number text is sent as typed, e.g. "000001090".
                    tmpfBritetoGdsObj.SetVal(PrinterGDS.PARA_queue_print, txtQueprtStartNum.Text);
                }
                finally
                {
                    if (tmpfNeedReOpenPort)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception Err)
            {
                GlobalCmnVar.ShowDefMsg("" + GlobalCmnVar.GetErrNoStr("20210107_133301", Err.Message));
            }
        }

        /// <summary>
        /// Only the timer and the flag are changed; the port is not touched.
        /// </summary>
        private void Action_DoQueprtStop(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            tmQueprtStart.Stop();
            M_QueprtStartEnabledIsY = false;
        }

        #endregion

        #region 自定事件

        private void btnQueprtStart_Click(object sender, EventArgs e)
        {
            string tmpfTip1 = "";
            string tmpfInf1;
            tmpfTip1 = "";

            // If the button text matches neither stored string, the click does nothing.
            if (btnQueprtStart.Text == M_Lang_QueprtStart)
            {
                if (!Action_CheckData(ref tmpfTip1))
                {
                    if (tmpfTip1 != "")
                    {
                        tmpfInf1 = tmpfTip1;
                        GlobalCmnVar.ShowDefMsg(tmpfInf1);
                    }
                    return;
                }

                // The button flips to stop before the action runs, so it reads stop even if the
                // action returns early on a null printer.
                btnQueprtStart.Text = M_Lang_QueprtStop;
                Action_DoQueprtStart(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
            }
            else if (btnQueprtStart.Text == M_Lang_QueprtStop)
            {
                btnQueprtStart.Text = M_Lang_QueprtStart;
                Action_DoQueprtStop(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
            }
        }
        private void Action_DoTmQueprtStartTick(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            if (tmpfBritetoObj == null) { return; }

            bool tmpfOld_PortIsOpen = tmpfBritetoObj.IsPortOpen;
            bool tmpfNeedReOpenPort = false;
            string tmpRead1 = "";
            int tmpiBH = 0;

            try
            {
                try
                {
                    if (!tmpfOld_PortIsOpen)
                    {
                        tmpfNeedReOpenPort = true;
                        tmpfBritetoObj.OpenPort();
                    }


                    int tmpNum;
                    Byte[] tmpbyteRead = new Byte[255];


                    // tmpNum is the count of bytes received into the 255-byte buffer; zero means
                    // nothing arrived this tick.
                    tmpNum = tmpfBritetoObj.ReadDataUtilEOF(tmpbyteRead, 0, 0x00, tmpbyteRead.Length);

                    if (tmpNum > 0)
                    {
                        // A trailing zero byte is left out of the decode, and TrimEnd removes any
                        // other trailing nulls. Example: "000001090" plus a zero byte gives tmpNum
                        // 10, so 9 characters are decoded.
                        tmpRead1 = Encoding.Default.GetString(tmpbyteRead, 0, tmpbyteRead[tmpNum - 1] == 0 ? tmpNum - 1 : tmpNum);
                        tmpRead1 = tmpRead1.TrimEnd(new char[] { '\0' });
                        txtQueprtCurNum.Text = tmpRead1;
                        // Text that is not an integer is still shown, but nothing is written back;
                        // the next tick simply reads again.
                        if (Int32.TryParse(tmpRead1, out tmpiBH))
                        {
                            tmpiBH = tmpiBH + 1;
                            // Example: "000001090" parses to 1090, becomes 1091 and is sent as
                            // "000001091". PadLeft only adds zeros, so values longer than nine
                            // digits keep every digit.
                            tmpRead1 = tmpiBH.ToString().PadLeft(9, '0');
                            tmpfBritetoGdsObj.SetVal(PrinterGDS.PARA_queue_print, tmpRead1);
                        }
                    }
                }
                finally
                {
                    if (tmpfNeedReOpenPort)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception Err)
            {
                GlobalCmnVar.ShowDefMsg("" + GlobalCmnVar.GetErrNoStr("20210107_133301", Err.Message));
            }
        }

        private void tmQueprtStart_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is paused while the tick's work runs. The next interval then counts
                // from the end of this work, so slow reads cannot make ticks pile up.
                tmQueprtStart.Stop();

                if (M_QueprtStartEnabledIsY)
                {
                    Action_DoTmQueprtStartTick(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
                }
            }
            finally
            {
                // This re-arms the timer in finally even if the work throws. After stop clears the
                // flag, the timer stays stopped.
                if (M_QueprtStartEnabledIsY)
                {
                    tmQueprtStart.Start();
                }
            }
        }

        #endregion


    }
}

using System;
using System.Diagnostics;
using System.Windows.Forms;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer
{
    /// <summary>
    /// USB upload speed test: how fast data comes up from the printer. FormMain_Udst shows
    /// pnlMainUdst, which holds the whole test.
    /// </summary>
    public class FormUpDataSpeedDoTest : Form
    {
        /// <summary>
        /// The test reads the 256-byte settings block (12 62) this many times.
        /// </summary>
        private const int Rounds = 20;

        public Panel pnlMainUdst;
        private Label lblInfo;
        private Button btnStart;
        private Label lblResult;
        private BasePrinter M_BritetoObj = null;

        public FormUpDataSpeedDoTest()
        {
            pnlMainUdst = new Panel();
            lblInfo = new Label();
            btnStart = new Button();
            lblResult = new Label();
            lblInfo.SetBounds(10, 10, 600, 20);
            lblInfo.Text = "Reads the 256-byte settings block " + Rounds + " times and shows the bytes per second.";
            btnStart.SetBounds(10, 40, 100, 27);
            btnStart.Name = "btnStart";
            btnStart.Text = "Start";
            btnStart.Click += new EventHandler(btnStart_Click);
            lblResult.SetBounds(10, 80, 600, 20);
            lblResult.Name = "lblResult";
            pnlMainUdst.Controls.Add(lblInfo);
            pnlMainUdst.Controls.Add(btnStart);
            pnlMainUdst.Controls.Add(lblResult);
            Controls.Add(pnlMainUdst);
        }

        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }

        /// <summary>
        /// Sends 12 62 and reads its 256-byte answer Rounds times; the result is the bytes read
        /// divided by the time taken. A short answer ends the test with the read-failure text.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            bool opened = !M_BritetoObj.IsPortOpen;
            try
            {
                if (opened)
                {
                    M_BritetoObj.OpenPort();
                }
                M_BritetoObj.ReadOldData();
                byte[] cmd = { 0x12, 0x62 };
                byte[] b = new byte[256];
                long total = 0;
                Stopwatch sw = Stopwatch.StartNew();
                for (int i = 0; i < Rounds; i++)
                {
                    M_BritetoObj.WriteData(cmd, cmd.Length);
                    int n = M_BritetoObj.ReadData(ref b, 0, b.Length);
                    total += n;
                    if (n < b.Length)
                    {
                        lblResult.Text = ResourceMine.ReadDataNotSucess;
                        return;
                    }
                }
                double s = sw.Elapsed.TotalSeconds;
                lblResult.Text = string.Format("{0} bytes in {1:0.000} s: {2:0} bytes/s", total, s, total / s);
            }
            finally
            {
                if (opened)
                {
                    M_BritetoObj.ClosePort();
                }
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer.Settings
{
    /// <summary>
    /// Turns a bmp or png file into a one-bit raster image and stores it in the printer's NV
    /// memory under a two-character key (GS ( L fn 67, or GS 8 L for more than 65535 bytes).
    /// GlobalConst.hased is true when the dialog closes without a download, so the image list
    /// need not be read again.
    /// </summary>
    public class FormDownloadImages : Form
    {
        private BasePrinter printer;
        private TextBox txtFile;
        private TextBox txtKey;

        /// <summary>
        /// The F-mode flag and the protocol do not change the download.
        /// </summary>
        public FormDownloadImages(BasePrinter tmpfPrint, bool tmpfIsDownloadFMode, int tmpfWhichProtocol)
        {
            printer = tmpfPrint;
            GlobalConst.hased = true;
            txtFile = new TextBox();
            txtKey = new TextBox();
            txtKey.Name = "txtKey";
            txtKey.MaxLength = 2;
            InitDownloadForm(this, "Download images", txtFile, "Image file", txtKey, "Key", btnSelect_Click, btnDownload_Click);
            txtKey.Width = 60;
            txtKey.Text = NextFreeKey();
        }

        /// <summary>
        /// The layout this dialog and FormDownloadFile_TSPL share: a file box with a browse
        /// button, a second box, and Download and Close buttons.
        /// </summary>
        internal static void InitDownloadForm(Form tmpfForm, string tmpfTitle, TextBox tmpfFile, string tmpfFileText, TextBox tmpfSecond, string tmpfSecondText, EventHandler tmpfSelect, EventHandler tmpfDownload)
        {
            tmpfForm.Text = tmpfTitle;
            tmpfForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            tmpfForm.MaximizeBox = false;
            tmpfForm.MinimizeBox = false;
            tmpfForm.ClientSize = new Size(456, 110);
            tmpfFile.Name = "txtFile";
            tmpfFile.SetBounds(110, 10, 230, 21);
            tmpfSecond.SetBounds(110, 40, 230, 21);
            tmpfForm.Controls.Add(NewControl(new Label(), "", tmpfFileText, 10, 13, null));
            tmpfForm.Controls.Add(tmpfFile);
            tmpfForm.Controls.Add(NewControl(new Button(), "btnSelect", "Browse...", 346, 8, tmpfSelect));
            tmpfForm.Controls.Add(NewControl(new Label(), "", tmpfSecondText, 10, 43, null));
            tmpfForm.Controls.Add(tmpfSecond);
            tmpfForm.Controls.Add(NewControl(new Button(), "btnDownload", "Download", 110, 72, tmpfDownload));
            tmpfForm.Controls.Add(NewControl(new Button(), "btnClose", "Close", 216, 72, delegate { tmpfForm.Close(); }));
        }

        /// <summary>
        /// A label 98 wide or a button 100 wide with its click handler.
        /// </summary>
        private static Control NewControl(Control tmpfCtl, string tmpfName, string tmpfText, int tmpfLeft, int tmpfTop, EventHandler tmpfClick)
        {
            tmpfCtl.Name = tmpfName;
            tmpfCtl.Text = tmpfText;
            if (tmpfCtl is Button)
            {
                tmpfCtl.SetBounds(tmpfLeft, tmpfTop, 100, 25);
                tmpfCtl.Click += tmpfClick;
            }
            else
            {
                tmpfCtl.SetBounds(tmpfLeft, tmpfTop, 98, 20);
            }
            return tmpfCtl;
        }

        /// <summary>
        /// The first of "01" to "99" that no stored image uses.
        /// </summary>
        private string NextFreeKey()
        {
            List<string> used = printer.GetImageList().Select(k => Encoding.ASCII.GetString(k)).ToList();
            for (int i = 1; i < 100; i++)
            {
                if (!used.Contains(i.ToString("00")))
                {
                    return i.ToString("00");
                }
            }
            return "";
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Images (*.bmp;*.png)|*.bmp;*.png";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtFile.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// A pixel prints (bit 1) when it is opaque and darker than mid grey. Rows are whole bytes,
        /// leftmost pixel in the high bit.
        /// </summary>
        private static byte[] ToRaster(Bitmap tmpfBmp)
        {
            int row = (tmpfBmp.Width + 7) / 8;
            byte[] r = new byte[row * tmpfBmp.Height];
            for (int y = 0; y < tmpfBmp.Height; y++)
            {
                for (int x = 0; x < tmpfBmp.Width; x++)
                {
                    Color c = tmpfBmp.GetPixel(x, y);
                    if (c.A >= 128 && c.R * 299 + c.G * 587 + c.B * 114 < 128000)
                    {
                        r[y * row + x / 8] |= (byte)(0x80 >> (x % 8));
                    }
                }
            }
            return r;
        }

        /// <summary>
        /// Body m fn a kc1 kc2 b xL xH yL yH c data: raster (a 48), one colour (b 1, c 49).
        /// Refused when the key is not two printable ASCII characters or the body does not fit in
        /// the free NV memory.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            if (!File.Exists(txtFile.Text))
            {
                MessageBox.Show(ResourceMine.ImageErrror_NotSelectFile);
                return;
            }
            if (txtKey.Text.Length != 2 || txtKey.Text.Any(ch => ch < ' ' || ch > '~'))
            {
                MessageBox.Show("The key must be two ASCII characters.");
                return;
            }
            byte[] key = Encoding.ASCII.GetBytes(txtKey.Text);
            byte[] raster;
            int w, h;
            using (Bitmap bmp = new Bitmap(txtFile.Text))
            {
                w = bmp.Width;
                h = bmp.Height;
                raster = ToRaster(bmp);
            }
            byte[] body = new byte[] { 0x30, 0x43, 0x30, key[0], key[1], 0x01, (byte)w, (byte)(w >> 8), (byte)h, (byte)(h >> 8), 0x31 }.Concat(raster).ToArray();
            if (body.Length > printer.ImageQuerySpace())
            {
                MessageBox.Show(ResourceMine.ImageErrror_NoEnoughSpace);
                return;
            }
            byte[] head = body.Length <= 0xFFFF
                ? new byte[] { 0x1D, 0x28, 0x4C, (byte)body.Length, (byte)(body.Length >> 8) }
                : new byte[] { 0x1D, 0x38, 0x4C }.Concat(BitConverter.GetBytes(body.Length)).ToArray();
            if (!printer.WriteData(head, head.Length) || !printer.WriteData(body, body.Length))
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }
            GlobalConst.hased = false;
            MessageBox.Show(ResourceMine.downloadSuccess);
            Close();
        }
    }
}

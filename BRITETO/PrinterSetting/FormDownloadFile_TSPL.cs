/*
 * Lets the user pick a local file and sends it to a TSPL printer as one DOWNLOAD command, followed
 * directly by the file's raw bytes. The caller fills iFreeSpace and bInSpace and calls SetPrinter
 * before the dialog is shown. The download handler checks the input and the size, builds the ASCII
 * header, and writes it and the data through the printer. It opens the port only if it was closed,
 * and closes only a port it opened itself. Success closes the dialog. Any failure leaves it open
 * with a message.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// Downloads a file to the printer's memory or flash with the TSPL command
    /// DOWNLOAD [F,]"name",size,data. FormTempletManage sets iFreeSpace (bytes free in the chosen
    /// store) and bInSpace (true for memory, false for flash).
    /// </summary>
    public class FormDownloadFile_TSPL : Form
    {
        /// <summary>
        /// A file larger than this is refused. A file of exactly this size is still sent.
        /// </summary>
        public int iFreeSpace;
        /// <summary>
        /// Picks whether the "F," prefix is left out (true) or added (false) in the header.
        /// </summary>
        public bool bInSpace;
        /// <summary>
        /// Must be set through SetPrinter before Download is pressed. Otherwise reading IsPortOpen
        /// fails on a null reference.
        /// </summary>
        private BasePrinter printer;
        private TextBox txtFile;
        private TextBox txtName;

        public FormDownloadFile_TSPL()
        {
            txtFile = new TextBox();
            txtName = new TextBox();
            txtName.Name = "txtName";
            // The shared builder gets both text boxes with their labels and both click handlers,
            // so the layout and the event wiring live outside this class.
            BRITETO.Printer.Settings.FormDownloadImages.InitDownloadForm(this, "Download file", txtFile, "File", txtName, "Name on printer", btnSelect_Click, btnDownload_Click);
        }

        public void SetPrinter(BasePrinter p)
        {
            printer = p;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = ResourceMine.allFile + "|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtFile.Text = dlg.FileName;
                // The name on the printer defaults to the chosen file's name without its folder,
                // and the user may edit it.
                txtName.Text = Path.GetFileName(dlg.FileName);
            }
        }

        /// <summary>
        /// Sends the file when it fits in iFreeSpace, then closes the dialog.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            // A missing file and a blank or whitespace-only name get the same message. The name is
            // trimmed wherever it is used.
            if (!File.Exists(txtFile.Text) || txtName.Text.Trim() == "")
            {
                MessageBox.Show(ResourceMine.noChoiceFile);
                return;
            }
            byte[] data = File.ReadAllBytes(txtFile.Text);
            // The whole file is read into memory before the check, so the size compared is the
            // exact byte count that would be sent.
            if (data.Length > iFreeSpace)
            {
                MessageBox.Show("Not enough space for the file.");
                return;
            }
            // Example: "logo.bmp" of 1200 bytes sent to flash gives the header DOWNLOAD
            // F,"logo.bmp",1200, and memory gives DOWNLOAD "logo.bmp",1200, with the raw data
            // following right after the trailing comma.
            byte[] head = Encoding.ASCII.GetBytes("DOWNLOAD " + (bInSpace ? "" : "F,") + "\"" + txtName.Text.Trim() + "\"," + data.Length + ",");
            // True means this method opened the port and owns closing it. A port the caller had
            // already opened is left open.
            bool opened = !printer.IsPortOpen;
            try
            {
                if (opened)
                {
                    printer.OpenPort();
                }
                // The || short-circuits, so the data is not written when the header write fails.
                if (!printer.WriteData(head, head.Length) || !printer.WriteData(data, data.Length))
                {
                    MessageBox.Show(ResourceMine.connectFailure);
                    return;
                }
            }
            finally
            {
                // This runs on success, on the early return and on exceptions, so a port opened
                // here never stays open.
                if (opened)
                {
                    printer.ClosePort();
                }
            }
            // Reached only when both writes succeeded, because the failure path returns inside the
            // try.
            MessageBox.Show(ResourceMine.downloadSuccess);
            Close();
        }
    }
}

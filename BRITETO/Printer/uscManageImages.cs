/*
 * A WinForms control that lists the images stored in a printer, lets the user print, delete,
 * delete all or download them, and shows free and total image space. SetPrinter must run first: it
 * stores the printer and protocol and loads the list, and every button handler uses that printer.
 * Each printer action records whether the port was already open, opens it if not, and closes it in
 * finally only when the handler opened it, so a port the caller opened stays open. Failures are
 * written to the optional logger and then thrown again.
 */
namespace BRITETO.Printer
{
    using BRITETO.Printer.PrinterConfigure;
    using BRITETO.Printer.Settings;
    using BRITETO.ProvideBase;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    public class uscManageImages : UserControl
    {
        private BasePrinter printer;
        /// <summary>
        /// Passed through unchanged to FormDownloadImages.
        /// </summary>
        private bool isDownloadFMode;
        private ILogger logger;
        /// <summary>
        /// Free image space from the last ImageQuerySpace call, in the printer's raw units. The
        /// label divides it by 1024, and btnDownload refuses when it is below 100.
        /// </summary>
        private int space;
        /// <summary>
        /// Total space shown in the label, either divided by 1024 or fixed at 256 or 512; set only
        /// by RefreshImageList.
        /// </summary>
        private int Tspace;
        /// <summary>
        /// The values iWhichProtocol takes; btnPrint compares against the literals 0 and 2.
        /// </summary>
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;
        private int iWhichProtocol = 0;
        private IContainer components;
        private ListBox lstImages;
        private Label label1;
        private Button btnRefresh;
        private Button btnPrint;
        private Button btnDelete;
        private Button btnDownload;
        private Button btnDeleteAll;
        private Label lblSpace;
        private ComboBox comboBoxPicPosition;

        /// <summary>
        /// Index 0 of the position list is a heading entry and is selected by default; btnPrint
        /// gives it the same alignment byte as the left entry.
        /// </summary>
        public uscManageImages()
        {
            this.InitializeComponent();
            // Allows several images to be selected at once for printing and deleting.
            this.lstImages.SelectionMode = SelectionMode.MultiExtended;
            this.comboBoxPicPosition.Items.Add(ResourceMine.PicPrintPosition);
            this.comboBoxPicPosition.Items.Add(ResourceMine.left);
            this.comboBoxPicPosition.Items.Add(ResourceMine.centre);
            this.comboBoxPicPosition.Items.Add(ResourceMine.right);
            this.comboBoxPicPosition.SelectedIndex = 0;
        }

        /// <summary>
        /// Sends one delete per selected entry, using the first two ASCII bytes of the trimmed text
        /// as the key. Text shorter than 2 characters throws IndexOutOfRangeException, which is
        /// logged and rethrown.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            bool flag = this.printer.IsPortOpen;
            try
            {
                if (!flag)
                {
                    this.printer.OpenPort();
                }
                if ((this.lstImages.Items.Count > 0) && (this.lstImages.SelectedItems.Count > 0))
                {
                    foreach (object obj2 in this.lstImages.SelectedItems)
                    {
                        byte[] bytes = Encoding.ASCII.GetBytes(obj2.ToString().Trim());
                        this.printer.DeleteOneImage(bytes[0], bytes[1]);
                    }
                    // Waits 3000 ms (0xbb8) after the deletes before reading the list again.
                    Thread.Sleep(0xbb8);
                    this.RefreshImageList();
                }
                else
                {
                    this.ShowMessage(ResourceMine.ImageErrror_NotSelectFile);
                }
            }
            catch (Exception exception)
            {
                if (this.logger != null)
                {
                    this.logger.WriteExceptionInfo(exception);
                }
                throw exception;
            }
            finally
            {
                if (!flag && this.printer.IsPortOpen)
                {
                    this.printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Writes the two bytes 0x1b, 0x40 before DeleteAllImage, then waits 3000 ms and reloads
        /// the list.
        /// </summary>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            bool flag = this.printer.IsPortOpen;
            try
            {
                if (!flag)
                {
                    this.printer.OpenPort();
                }
                byte[] buffer = new byte[] { 0x1b, 0x40 };
                this.Cursor = Cursors.WaitCursor;
                this.printer.WriteData(buffer, buffer.Length);
                this.printer.DeleteAllImage();
                Thread.Sleep(0xbb8);
                this.RefreshImageList();
                this.Cursor = Cursors.Default;
            }
            catch (Exception exception)
            {
                if (this.logger != null)
                {
                    this.logger.WriteExceptionInfo(exception);
                }
                throw exception;
            }
            finally
            {
                if (!flag && this.printer.IsPortOpen)
                {
                    this.printer.ClosePort();
                }
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // space comes from the last RefreshImageList; below 100, the download dialog is not
            // opened.
            if (this.space < 100)
            {
                MessageBox.Show(ResourceMine.ImageErrror_NoEnoughSpace);
            }
            else
            {
                bool flag = this.printer.IsPortOpen;
                try
                {
                    if (!flag)
                    {
                        this.printer.OpenPort();
                    }
                    // Cleared before the dialog, so that afterwards the list is reloaded only if
                    // nothing set it to true while the dialog was open.
                    GlobalConst.hased = false;
                    new FormDownloadImages(this.printer, this.isDownloadFMode, this.iWhichProtocol).ShowDialog();
                    if (!GlobalConst.hased)
                    {
                        this.RefreshImageList();
                    }
                }
                catch (Exception exception)
                {
                    if (this.logger != null)
                    {
                        this.logger.WriteExceptionInfo(exception);
                    }
                    throw exception;
                }
                finally
                {
                    if (!flag && this.printer.IsPortOpen)
                    {
                        this.printer.ClosePort();
                    }
                }
            }
        }

        /// <summary>
        /// Builds an alignment command from the position list and sends it with each selected
        /// image. Indexes 0 and 1 give 0x30, 2 gives 0x31, 3 gives 50, and any other index gives
        /// 0x30.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            CommandHelperBase base2 = new CommandHelperBase();
            bool flag = this.printer.IsPortOpen;
            int selectedIndex = this.comboBoxPicPosition.SelectedIndex;
            byte num2 = 0x30;
            switch (selectedIndex)
            {
                case 0:
                    num2 = 0x30;
                    break;

                case 1:
                    num2 = 0x30;
                    break;

                case 2:
                    num2 = 0x31;
                    break;

                case 3:
                    num2 = 50;
                    break;

                default:
                    num2 = 0x30;
                    break;
            }
            byte[] command = null;
            // For protocol 0, the byte goes into index 2 of the 3-byte ALGINMENT_ESC buffer; for
            // 2, into index 3 of the 4-byte ALGINMENT_STAR buffer. For 1 or any other value,
            // command stays null and PrintImage receives null.
            if (this.iWhichProtocol == 0)
            {
                command = base2.GetCommand(Command.ALGINMENT_ESC);
                command[2] = num2;
            }
            else if (2 == this.iWhichProtocol)
            {
                command = base2.GetCommand(Command.ALGINMENT_STAR);
                command[3] = num2;
            }
            try
            {
                if (!flag)
                {
                    this.printer.OpenPort();
                }
                foreach (object obj2 in this.lstImages.SelectedItems)
                {
                    // Unlike delete, the text is not trimmed, and entries under 2 bytes are
                    // skipped instead of throwing.
                    byte[] bytes = Encoding.ASCII.GetBytes(obj2.ToString());
                    if (bytes.Length > 1)
                    {
                        this.printer.PrintImage(bytes[0], bytes[1], command);
                    }
                }
            }
            catch (Exception exception)
            {
                if (this.logger != null)
                {
                    this.logger.WriteExceptionInfo(exception);
                }
                throw exception;
            }
            finally
            {
                if (!flag && this.printer.IsPortOpen)
                {
                    this.printer.ClosePort();
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshImageList();
        }

        /// <summary>
        /// Disposes the component container when disposing is true, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the child controls, applies their layout and text from the control's resources,
        /// and wires the five button Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(uscManageImages));
            this.lstImages = new ListBox();
            this.label1 = new Label();
            this.btnRefresh = new Button();
            this.btnPrint = new Button();
            this.btnDelete = new Button();
            this.btnDownload = new Button();
            this.btnDeleteAll = new Button();
            this.lblSpace = new Label();
            this.comboBoxPicPosition = new ComboBox();
            base.SuspendLayout();
            resources.ApplyResources(this.lstImages, "lstImages");
            this.lstImages.FormattingEnabled = true;
            this.lstImages.Name = "lstImages";
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = ResourceMine.String1;
            this.label1.Name = "label1";
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.ImageKey = ResourceMine.String1;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.ImageKey = ResourceMine.String1;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.ImageKey = ResourceMine.String1;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            resources.ApplyResources(this.btnDownload, "btnDownload");
            this.btnDownload.ImageKey = ResourceMine.String1;
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new EventHandler(this.btnDownload_Click);
            resources.ApplyResources(this.btnDeleteAll, "btnDeleteAll");
            this.btnDeleteAll.ImageKey = ResourceMine.String1;
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.UseVisualStyleBackColor = true;
            this.btnDeleteAll.Click += new EventHandler(this.btnDeleteAll_Click);
            resources.ApplyResources(this.lblSpace, "lblSpace");
            this.lblSpace.ForeColor = Color.RoyalBlue;
            this.lblSpace.ImageKey = ResourceMine.String1;
            this.lblSpace.Name = "lblSpace";
            resources.ApplyResources(this.comboBoxPicPosition, "comboBoxPicPosition");
            this.comboBoxPicPosition.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPicPosition.FormattingEnabled = true;
            this.comboBoxPicPosition.Name = "comboBoxPicPosition";
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            base.Controls.Add(this.comboBoxPicPosition);
            base.Controls.Add(this.lblSpace);
            base.Controls.Add(this.btnDeleteAll);
            base.Controls.Add(this.btnDownload);
            base.Controls.Add(this.btnDelete);
            base.Controls.Add(this.btnPrint);
            base.Controls.Add(this.btnRefresh);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.lstImages);
            base.Name = "uscManageImages";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Reloads the image names, free space and total space, and rewrites the space label.
        /// btnRefresh is disabled while it runs and re-enabled in finally. ReadOldData is called
        /// before the list is queried.
        /// </summary>
        private void RefreshImageList()
        {
            bool flag = this.printer.IsPortOpen;
            try
            {
                this.btnRefresh.Enabled = false;
                if (!flag)
                {
                    this.printer.OpenPort();
                }
                this.printer.ReadOldData();
                PrinterUtility.SetImageList(this.lstImages, this.printer);
                this.space = this.printer.ImageQuerySpace();
                this.Tspace = 0;
                // The first match wins. One model name, compared exactly, gives 512 or 256
                // depending on GlobalConst.Isi9Cut; otherwise the comma-delimited model lists are
                // checked. Wrapping the name in commas matches whole entries only: for a list
                // ",A,AB,", the name "A" searches for ",A," and the name "B" finds nothing.
                if (printer.ModelName == "LORVITEC i9")
                {
                    if (GlobalConst.Isi9Cut)
                    {
                        Tspace = 512;
                    }
                    else
                    {
                        Tspace = 256;
                    }
                }
                else if (GlobalConst.RetImageSpaceByCMD.Contains("," + printer.ModelName + ","))
                {
                    // Asks the printer for its total space and divides by 1024, truncating.
                    Tspace = printer.ImageQueryTotalSpace() / 1024;
                }
                else if (GlobalConst.ImageTotalSize256.Contains("," + this.printer.ModelName + ","))
                {
                    this.Tspace = 0x100;
                }
                else if (GlobalConst.ImageTotalSize512.Contains("," + this.printer.ModelName + ","))
                {
                    this.Tspace = 0x200;
                }
                else
                {
                    // The fallback uses the printer's TotalImageSpace property, also divided by
                    // 1024.
                    Tspace = printer.TotalImageSpace / 1024;
                }
                // A negative free-space reading clears the label text instead of showing numbers.
                if (this.space >= 0)
                {
                    // The format arguments, in order, are: total, maximum image count, minimum and
                    // maximum image size, listed image count, free space, and the remaining count
                    // from CalcRemainedImageQty. Sizes and free space are divided by 1024 with
                    // truncation, so a space of 1500 shows as 1.
                    this.lblSpace.Text = string.Format(ResourceMine.ImageSpaceInformation, new object[] { this.Tspace.ToString(), this.printer.MaxImageCount.ToString().Trim(), (this.printer.MinImageSize / 0x400).ToString().Trim(), (this.printer.MaxImageSize / 0x400).ToString().Trim(), this.lstImages.Items.Count.ToString().Trim(), (this.space / 0x400).ToString().Trim(), this.printer.CalcRemainedImageQty(this.space, this.lstImages.Items.Count).ToString().Trim() });
                }
                else
                {
                    this.lblSpace.Text = "";
                }
                this.lstImages.Refresh();
                this.lblSpace.Refresh();
            }
            catch (Exception exception)
            {
                if (this.logger != null)
                {
                    this.logger.WriteExceptionInfo(exception);
                }
                throw exception;
            }
            finally
            {
                this.btnRefresh.Enabled = true;
                if (!flag && this.printer.IsPortOpen)
                {
                    this.printer.ClosePort();
                }
            }
            // Runs only when no exception escaped from the try block.
            this.Refresh();
        }

        /// <summary>
        /// Must be called before any button is used; it loads the list at once, opening the port if
        /// it is closed.
        /// </summary>
        public void SetPrinter(BasePrinter print, bool isdownloadfmode, int WhichProtocol)
        {
            this.printer = print;
            this.isDownloadFMode = isdownloadfmode;
            this.iWhichProtocol = WhichProtocol;
            this.RefreshImageList();
        }

        private void ShowMessage(string message)
        {
            MessageBox.Show(message);
        }

        /// <summary>
        /// Optional; while it is null, handler exceptions are rethrown without being logged.
        /// </summary>
        public ILogger Logger
        {
            get
            {
                return this.logger;
            }
            set
            {
                this.logger = value;
            }
        }
    }
}

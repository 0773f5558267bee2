/*
 * A Windows Forms dialog that lists, runs and deletes files stored on a printer's memory or flash,
 * and shows that location's total and free space. The combo box index picks the location for every
 * command: 0 means memory and any other index means flash. Each action builds an ASCII command,
 * opens the port if it is closed, and writes the command. RefreshTemplet then re-reads the file
 * list and space and closes the port in its finally block. SetPrinter must be called before the
 * form loads, because Load triggers the first refresh.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;
using System.Text;
using System.Threading;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
	/// <summary>
	/// Summary description for FormTempletManage.
	/// </summary>
	public class FormTempletManage : System.Windows.Forms.Form
	{

		#region  属性
		/// <summary>
		/// Shared by every handler; it is assigned only through SetPrinter.
		/// </summary>
		private BRITETO.Printer.BasePrinter printer = null;


		#endregion
		private System.Windows.Forms.ComboBox comboBoxPicPosition;
		private System.Windows.Forms.Button btnDeleteAll;
		private System.Windows.Forms.Button btnDownload;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.Button btnRefresh;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox lstImages;
		private System.Windows.Forms.Label lblSpace;
        private System.Windows.Forms.Button btnDelPosiAll;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnClsoe;

		/// <summary>
		/// Free bytes of the selected location, as last read by RefreshTemplet; it keeps its old
		/// value when that read fails and is handed to the download dialog.
		/// </summary>
		private int iFreeSpace;
        /// <summary>
        /// Holds a template where {0} is total KB and {1} is free KB; Load fills it from resources.
        /// </summary>
        private string SpaceInfo = "";
		
		#region 构造与释放
		public FormTempletManage()
		{
			InitializeComponent();
		}

		public void SetPrinter(BasePrinter p)
		{
            printer = p;
		}

		#endregion

		#region 操作
		/// <summary>
		/// Tells the download dialog the free space and whether memory is selected, shows it
		/// modally, then refreshes so new files appear.
		/// </summary>
		private void btnDownload_Click(object sender, System.EventArgs e)
		{			
			FormDownloadFile_TSPL f = new FormDownloadFile_TSPL();
			f.iFreeSpace = iFreeSpace;
			f.bInSpace = this.comboBoxPicPosition.SelectedIndex == 0;
            f.SetPrinter(printer);
            f.ShowDialog();

			RefreshTemplet();
		}

		/// <summary>
		/// Handles all three delete buttons, choosing the command by sender; for example, deleting
		/// A.BAS from flash sends KILL F,"A.BAS". If the user answers No, the command stays empty,
		/// but it is still written and the list still refreshes.
		/// </summary>
		private void Do(object sender, System.EventArgs e)
		{
            string sCommand = "";
			if(sender == btnDelete)
			{
                if (lstImages.SelectedIndex == -1)
                {
                    return;
                }
                if (DialogResult.Yes == MessageBox.Show(ResourceMine.IsSureDelete, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    if (comboBoxPicPosition.SelectedIndex == 0)
                    {
                        // 内存
                        sCommand = "KILL \"" + lstImages.SelectedItem.ToString() + "\"\r\n";
                    }
                    else
                    {
                        sCommand = "KILL F,\"" + lstImages.SelectedItem.ToString() + "\"\r\n";
                    }
                }
			}
            else if (sender == btnDelPosiAll)
            {
                if (DialogResult.Yes == MessageBox.Show(ResourceMine.IsSureDelete, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    if (comboBoxPicPosition.SelectedIndex == 0)
                    {
                        // 内存
                        sCommand = "KILL \"*\"\r\n";
                    }
                    else
                    {
                        sCommand = "KILL F,\"*\"\r\n";
                    }
                }
            }
            else if(sender == btnDeleteAll)
            {
                if (DialogResult.Yes == MessageBox.Show(ResourceMine.IsSureDelete, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    // Clears both memory and flash in a single write.
                    sCommand = "KILL \"*\"\r\nKILL F,\"*\"\r\n";
                }
            }
            
            byte[] sSendBtye = Encoding.GetEncoding("ASCII").GetBytes(sCommand);
            if (!printer.IsPortOpen)
            {
                printer.OpenPort();
            }
            printer.WriteData(sSendBtye, sSendBtye.Length);
            // Waits 300 ms so the printer can handle the command before the refresh sends its
            // queries.
            Thread.Sleep(300);

			RefreshTemplet();
		}

		
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			RefreshTemplet();
		}
		
		private void RefreshTemplet()
		{
			try
			{
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }

				string sCommandGetTemplets = null;
				//查图形
				if(comboBoxPicPosition.SelectedIndex == 0)//内存
				{
					sCommandGetTemplets = "ZZZFILES N\r\n";
				}
				else
				{
					sCommandGetTemplets = "ZZZFILES F\r\n";
				}

				byte[] sSendBtye = Encoding.GetEncoding("ASCII").GetBytes(sCommandGetTemplets);
                printer.WriteData(sSendBtye, sSendBtye.Length);
                Thread.Sleep(300);

				byte[] sReadByte = new byte[1024];
				int count;
                // Reads until a carriage return (byte 13), up to 1024 bytes.
                count = printer.ReadDataUtilEOF(sReadByte, 0, (byte)13, 1024);

				lstImages.Items.Clear();
				if(count > 1)
				{
                    // The reply is a comma-separated list, and the last piece (terminator and
                    // unused buffer) is dropped; "A,B,\r" adds A and B. A reply of one byte or
                    // less leaves the list empty.
                    string[] stringArr = Encoding.Default.GetString(sReadByte, 0, sReadByte.Length - 1).Split(',');
					for(int i = 0;i<stringArr.Length - 1;i++)
					{
						lstImages.Items.Add(stringArr[i]);
					}
				}

                // The delete-all buttons are enabled only while the current location lists files.
                btnDelPosiAll.Enabled = lstImages.Items.Count > 0;
                btnDeleteAll.Enabled = lstImages.Items.Count > 0;
				
				sCommandGetTemplets = "ZZZFILESSIZE\r\n";

				sSendBtye = Encoding.GetEncoding("ASCII").GetBytes(sCommandGetTemplets);
                printer.WriteData(sSendBtye, sSendBtye.Length);
                Thread.Sleep(300);

				byte[] sReadBytes = new byte[16];
                // The 16-byte reply holds two 8-byte blocks, memory at 0 and flash at 8. Each
                // block is free space then total, 4 bytes each, low byte first; bytes 00 10 00 00
                // give 4096.
                if (printer.ReadData(ref sReadBytes, 0, sReadBytes.Length) == 16)
				{
					int nPos;
					if(comboBoxPicPosition.SelectedIndex == 0)//内存
					{	
						nPos = 0;
					}
					else//FLASH
					{
						nPos = 8;
						
					}
					iFreeSpace = sReadBytes[nPos] +	sReadBytes[nPos+1]*256 + sReadBytes[nPos+2]*256*256 + sReadBytes[nPos+3]*256*256*256;
					int iTotal = sReadBytes[nPos+4] +	sReadBytes[nPos+5]*256 + sReadBytes[nPos+6]*256*256 + sReadBytes[nPos+7]*256*256*256;

                    // Integer division shows sizes in whole KB, so 4096 bytes shows as 4 and
                    // anything under 1024 shows as 0.
                    lblSpace.Text = SpaceInfo.Replace("{0}", (iTotal / 1024).ToString()).Replace("{1}", (iFreeSpace / 1024).ToString());
				}
                else
                {
                    MessageBox.Show(ResourceMine.ReadDataNotSucess);
                }
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
                
			}
            finally
            {
                // The port is always closed after a refresh, which is why every handler reopens it
                // first.
                printer.ClosePort();
            }
		}
		
		
		
		#endregion

		/// <summary>
		/// SpaceInfo is set first because setting index 0 fires SelectedIndexChanged, which runs
		/// the first refresh.
		/// </summary>
		private void FormTempletManage_Load(object sender, System.EventArgs e)
		{
            SpaceInfo = ResourceMine.SpaceInfo;
			comboBoxPicPosition.SelectedIndex = 0;
		}

		/// <summary>
		/// Sends RUN with the selected name and closes the port right after writing; the list is
		/// not refreshed.
		/// </summary>
		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			if(lstImages.SelectedIndex < 0)
			{
				return;
			}

            if (!printer.IsPortOpen)
            {
                printer.OpenPort();
            }
			string sCommandPrint = "RUN \"" + lstImages.SelectedItem.ToString()+ "\"\r\n";
			byte[] sSendBtye = Encoding.GetEncoding("ASCII").GetBytes(sCommandPrint);
            printer.WriteData(sSendBtye, sSendBtye.Length);
            printer.ClosePort();
		}

		/// <summary>
		/// Switching between memory and flash re-queries the printer.
		/// </summary>
		private void comboBoxPicPosition_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			RefreshTemplet();        
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Wires all three delete buttons to Do and the close button to button2_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTempletManage));
            this.comboBoxPicPosition = new System.Windows.Forms.ComboBox();
            this.btnDeleteAll = new System.Windows.Forms.Button();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lstImages = new System.Windows.Forms.ListBox();
            this.lblSpace = new System.Windows.Forms.Label();
            this.btnDelPosiAll = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnClsoe = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // comboBoxPicPosition
            // 
            this.comboBoxPicPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPicPosition.FormattingEnabled = true;
            this.comboBoxPicPosition.Items.AddRange(new object[] {
            resources.GetString("comboBoxPicPosition.Items"),
            resources.GetString("comboBoxPicPosition.Items1")});
            resources.ApplyResources(this.comboBoxPicPosition, "comboBoxPicPosition");
            this.comboBoxPicPosition.Name = "comboBoxPicPosition";
            this.comboBoxPicPosition.SelectedIndexChanged += new System.EventHandler(this.comboBoxPicPosition_SelectedIndexChanged);
            // 
            // btnDeleteAll
            // 
            resources.ApplyResources(this.btnDeleteAll, "btnDeleteAll");
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.UseVisualStyleBackColor = true;
            this.btnDeleteAll.Click += new System.EventHandler(this.Do);
            // 
            // btnDownload
            // 
            resources.ApplyResources(this.btnDownload, "btnDownload");
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.Do);
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lstImages
            // 
            this.lstImages.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstImages.FormattingEnabled = true;
            resources.ApplyResources(this.lstImages, "lstImages");
            this.lstImages.Name = "lstImages";
            // 
            // lblSpace
            // 
            resources.ApplyResources(this.lblSpace, "lblSpace");
            this.lblSpace.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblSpace.Name = "lblSpace";
            // 
            // btnDelPosiAll
            // 
            resources.ApplyResources(this.btnDelPosiAll, "btnDelPosiAll");
            this.btnDelPosiAll.Name = "btnDelPosiAll";
            this.btnDelPosiAll.UseVisualStyleBackColor = true;
            this.btnDelPosiAll.Click += new System.EventHandler(this.Do);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // btnClsoe
            // 
            resources.ApplyResources(this.btnClsoe, "btnClsoe");
            this.btnClsoe.Name = "btnClsoe";
            this.btnClsoe.UseVisualStyleBackColor = true;
            this.btnClsoe.Click += new System.EventHandler(this.button2_Click);
            // 
            // FormTempletManage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnClsoe);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnDelPosiAll);
            this.Controls.Add(this.lblSpace);
            this.Controls.Add(this.comboBoxPicPosition);
            this.Controls.Add(this.btnDeleteAll);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lstImages);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTempletManage";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormTempletManage_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}

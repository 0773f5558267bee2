namespace BRITETO.Printer
{
    partial class FormDownOpFirmware
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnClose = new System.Windows.Forms.Button();
            this.grpA = new System.Windows.Forms.GroupBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.txtSelectedFile = new System.Windows.Forms.TextBox();
            this.pbDownload = new System.Windows.Forms.ProgressBar();
            this.lblSelFile = new System.Windows.Forms.Label();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.openFileDialogA = new System.Windows.Forms.OpenFileDialog();
            this.grpA.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(601, 166);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpA
            // 
            this.grpA.Controls.Add(this.lblStatus);
            this.grpA.Controls.Add(this.btnSelectFile);
            this.grpA.Controls.Add(this.txtSelectedFile);
            this.grpA.Controls.Add(this.pbDownload);
            this.grpA.Controls.Add(this.lblSelFile);
            this.grpA.Controls.Add(this.btnDownload);
            this.grpA.Controls.Add(this.btnCancel);
            this.grpA.Location = new System.Drawing.Point(8, 4);
            this.grpA.Name = "grpA";
            this.grpA.Size = new System.Drawing.Size(674, 158);
            this.grpA.TabIndex = 2;
            this.grpA.TabStop = false;
            this.grpA.Text = "Update File";
            // 
            // lblStatus
            // 
            this.lblStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStatus.Location = new System.Drawing.Point(22, 127);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(629, 18);
            this.lblStatus.TabIndex = 13;
            this.lblStatus.Text = "   x lblStatus";
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSelectFile.Location = new System.Drawing.Point(613, 37);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(40, 23);
            this.btnSelectFile.TabIndex = 11;
            this.btnSelectFile.Text = "...";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // txtSelectedFile
            // 
            this.txtSelectedFile.Location = new System.Drawing.Point(24, 38);
            this.txtSelectedFile.Name = "txtSelectedFile";
            this.txtSelectedFile.Size = new System.Drawing.Size(583, 21);
            this.txtSelectedFile.TabIndex = 10;
            // 
            // pbDownload
            // 
            this.pbDownload.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbDownload.Location = new System.Drawing.Point(24, 106);
            this.pbDownload.Name = "pbDownload";
            this.pbDownload.Size = new System.Drawing.Size(629, 18);
            this.pbDownload.TabIndex = 9;
            this.pbDownload.Visible = false;
            // 
            // lblSelFile
            // 
            this.lblSelFile.AutoSize = true;
            this.lblSelFile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSelFile.Location = new System.Drawing.Point(22, 17);
            this.lblSelFile.Name = "lblSelFile";
            this.lblSelFile.Size = new System.Drawing.Size(77, 12);
            this.lblSelFile.TabIndex = 8;
            this.lblSelFile.Text = "Select File:";
            // 
            // btnDownload
            // 
            this.btnDownload.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDownload.Location = new System.Drawing.Point(24, 65);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(113, 35);
            this.btnDownload.TabIndex = 12;
            this.btnDownload.Text = "Update(&D)";
            this.btnDownload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(138, 65);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(113, 35);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel(&C)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormDownOpFirmware
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(690, 193);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDownOpFirmware";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormDownOpFirmware";
            this.Load += new System.EventHandler(this.FormDownOpFirmware_Load);
            this.grpA.ResumeLayout(false);
            this.grpA.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox grpA;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.TextBox txtSelectedFile;
        private System.Windows.Forms.ProgressBar pbDownload;
        private System.Windows.Forms.Label lblSelFile;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.OpenFileDialog openFileDialogA;
    }
}

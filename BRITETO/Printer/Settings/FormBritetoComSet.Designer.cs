namespace BRITETO.Printer.Settings
{
    partial class FormBritetoComSet
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.tabpUserParaA = new System.Windows.Forms.TabPage();
            this.pnlUserParaA = new System.Windows.Forms.Panel();
            this.txtSupport_ComFlowControl = new System.Windows.Forms.TextBox();
            this.cmbComFlowControl = new System.Windows.Forms.ComboBox();
            this.txtLbl_ComFlowControl = new System.Windows.Forms.TextBox();
            this.txtSupport_ComParityCheck = new System.Windows.Forms.TextBox();
            this.cmbComParityCheck = new System.Windows.Forms.ComboBox();
            this.txtLbl_ComParityCheck = new System.Windows.Forms.TextBox();
            this.txtSupport_ComStopBit = new System.Windows.Forms.TextBox();
            this.cmbComStopBit = new System.Windows.Forms.ComboBox();
            this.txtLbl_ComStopBit = new System.Windows.Forms.TextBox();
            this.txtSupport_ComDataBit = new System.Windows.Forms.TextBox();
            this.txtSupport_ComBaudRate = new System.Windows.Forms.TextBox();
            this.cmbComDataBit = new System.Windows.Forms.ComboBox();
            this.txtLbl_ComDataBit = new System.Windows.Forms.TextBox();
            this.cmbComBaudRate = new System.Windows.Forms.ComboBox();
            this.txtLbl_ComBaudRate = new System.Windows.Forms.TextBox();
            this.btnSet = new System.Windows.Forms.Button();
            this.pnlOp = new System.Windows.Forms.Panel();
            this.btnGet = new System.Windows.Forms.Button();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.statusStripA = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelA = new System.Windows.Forms.ToolStripStatusLabel();
            this.tmGet = new System.Windows.Forms.Timer(this.components);
            this.tabpUserParaA.SuspendLayout();
            this.pnlUserParaA.SuspendLayout();
            this.pnlOp.SuspendLayout();
            this.tabcA.SuspendLayout();
            this.statusStripA.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabpUserParaA
            // 
            this.tabpUserParaA.Controls.Add(this.pnlUserParaA);
            this.tabpUserParaA.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaA.Name = "tabpUserParaA";
            this.tabpUserParaA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaA.Size = new System.Drawing.Size(620, 144);
            this.tabpUserParaA.TabIndex = 0;
            this.tabpUserParaA.Text = "x 打印机串口设置";
            this.tabpUserParaA.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaA
            // 
            this.pnlUserParaA.Controls.Add(this.txtSupport_ComFlowControl);
            this.pnlUserParaA.Controls.Add(this.cmbComFlowControl);
            this.pnlUserParaA.Controls.Add(this.txtLbl_ComFlowControl);
            this.pnlUserParaA.Controls.Add(this.txtSupport_ComParityCheck);
            this.pnlUserParaA.Controls.Add(this.cmbComParityCheck);
            this.pnlUserParaA.Controls.Add(this.txtLbl_ComParityCheck);
            this.pnlUserParaA.Controls.Add(this.txtSupport_ComStopBit);
            this.pnlUserParaA.Controls.Add(this.cmbComStopBit);
            this.pnlUserParaA.Controls.Add(this.txtLbl_ComStopBit);
            this.pnlUserParaA.Controls.Add(this.txtSupport_ComDataBit);
            this.pnlUserParaA.Controls.Add(this.txtSupport_ComBaudRate);
            this.pnlUserParaA.Controls.Add(this.cmbComDataBit);
            this.pnlUserParaA.Controls.Add(this.txtLbl_ComDataBit);
            this.pnlUserParaA.Controls.Add(this.cmbComBaudRate);
            this.pnlUserParaA.Controls.Add(this.txtLbl_ComBaudRate);
            this.pnlUserParaA.Location = new System.Drawing.Point(5, 6);
            this.pnlUserParaA.Name = "pnlUserParaA";
            this.pnlUserParaA.Size = new System.Drawing.Size(609, 136);
            this.pnlUserParaA.TabIndex = 7;
            // 
            // txtSupport_ComFlowControl
            // 
            this.txtSupport_ComFlowControl.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_ComFlowControl.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtSupport_ComFlowControl.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_ComFlowControl.Location = new System.Drawing.Point(489, 108);
            this.txtSupport_ComFlowControl.Name = "txtSupport_ComFlowControl";
            this.txtSupport_ComFlowControl.ReadOnly = true;
            this.txtSupport_ComFlowControl.Size = new System.Drawing.Size(113, 21);
            this.txtSupport_ComFlowControl.TabIndex = 61;
            this.txtSupport_ComFlowControl.Text = "x 此机型支持读取，不支持设置";
            // 
            // cmbComFlowControl
            // 
            this.cmbComFlowControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComFlowControl.FormattingEnabled = true;
            this.cmbComFlowControl.Location = new System.Drawing.Point(230, 109);
            this.cmbComFlowControl.Name = "cmbComFlowControl";
            this.cmbComFlowControl.Size = new System.Drawing.Size(253, 20);
            this.cmbComFlowControl.TabIndex = 60;
            // 
            // txtLbl_ComFlowControl
            // 
            this.txtLbl_ComFlowControl.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_ComFlowControl.Location = new System.Drawing.Point(5, 109);
            this.txtLbl_ComFlowControl.Name = "txtLbl_ComFlowControl";
            this.txtLbl_ComFlowControl.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_ComFlowControl.TabIndex = 59;
            this.txtLbl_ComFlowControl.Text = "x流控：";
            // 
            // txtSupport_ComParityCheck
            // 
            this.txtSupport_ComParityCheck.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_ComParityCheck.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtSupport_ComParityCheck.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_ComParityCheck.Location = new System.Drawing.Point(489, 82);
            this.txtSupport_ComParityCheck.Name = "txtSupport_ComParityCheck";
            this.txtSupport_ComParityCheck.ReadOnly = true;
            this.txtSupport_ComParityCheck.Size = new System.Drawing.Size(113, 21);
            this.txtSupport_ComParityCheck.TabIndex = 58;
            this.txtSupport_ComParityCheck.Text = "x 此机型支持读取，不支持设置";
            // 
            // cmbComParityCheck
            // 
            this.cmbComParityCheck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComParityCheck.FormattingEnabled = true;
            this.cmbComParityCheck.Location = new System.Drawing.Point(230, 83);
            this.cmbComParityCheck.Name = "cmbComParityCheck";
            this.cmbComParityCheck.Size = new System.Drawing.Size(253, 20);
            this.cmbComParityCheck.TabIndex = 57;
            // 
            // txtLbl_ComParityCheck
            // 
            this.txtLbl_ComParityCheck.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_ComParityCheck.Location = new System.Drawing.Point(5, 83);
            this.txtLbl_ComParityCheck.Name = "txtLbl_ComParityCheck";
            this.txtLbl_ComParityCheck.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_ComParityCheck.TabIndex = 56;
            this.txtLbl_ComParityCheck.Text = "x奇偶校验：";
            // 
            // txtSupport_ComStopBit
            // 
            this.txtSupport_ComStopBit.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_ComStopBit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtSupport_ComStopBit.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_ComStopBit.Location = new System.Drawing.Point(489, 56);
            this.txtSupport_ComStopBit.Name = "txtSupport_ComStopBit";
            this.txtSupport_ComStopBit.ReadOnly = true;
            this.txtSupport_ComStopBit.Size = new System.Drawing.Size(113, 21);
            this.txtSupport_ComStopBit.TabIndex = 55;
            this.txtSupport_ComStopBit.Text = "x 此机型支持读取，不支持设置";
            // 
            // cmbComStopBit
            // 
            this.cmbComStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComStopBit.FormattingEnabled = true;
            this.cmbComStopBit.Location = new System.Drawing.Point(230, 57);
            this.cmbComStopBit.Name = "cmbComStopBit";
            this.cmbComStopBit.Size = new System.Drawing.Size(253, 20);
            this.cmbComStopBit.TabIndex = 54;
            // 
            // txtLbl_ComStopBit
            // 
            this.txtLbl_ComStopBit.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_ComStopBit.Location = new System.Drawing.Point(5, 57);
            this.txtLbl_ComStopBit.Name = "txtLbl_ComStopBit";
            this.txtLbl_ComStopBit.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_ComStopBit.TabIndex = 53;
            this.txtLbl_ComStopBit.Text = "x停止位：";
            // 
            // txtSupport_ComDataBit
            // 
            this.txtSupport_ComDataBit.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_ComDataBit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtSupport_ComDataBit.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_ComDataBit.Location = new System.Drawing.Point(490, 30);
            this.txtSupport_ComDataBit.Name = "txtSupport_ComDataBit";
            this.txtSupport_ComDataBit.ReadOnly = true;
            this.txtSupport_ComDataBit.Size = new System.Drawing.Size(113, 21);
            this.txtSupport_ComDataBit.TabIndex = 52;
            this.txtSupport_ComDataBit.Text = "x 此机型支持读取，不支持设置";
            // 
            // txtSupport_ComBaudRate
            // 
            this.txtSupport_ComBaudRate.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_ComBaudRate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtSupport_ComBaudRate.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_ComBaudRate.Location = new System.Drawing.Point(491, 5);
            this.txtSupport_ComBaudRate.Name = "txtSupport_ComBaudRate";
            this.txtSupport_ComBaudRate.ReadOnly = true;
            this.txtSupport_ComBaudRate.Size = new System.Drawing.Size(113, 21);
            this.txtSupport_ComBaudRate.TabIndex = 51;
            this.txtSupport_ComBaudRate.Text = "x 此机型支持读取，不支持设置";
            // 
            // cmbComDataBit
            // 
            this.cmbComDataBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComDataBit.FormattingEnabled = true;
            this.cmbComDataBit.Location = new System.Drawing.Point(231, 31);
            this.cmbComDataBit.Name = "cmbComDataBit";
            this.cmbComDataBit.Size = new System.Drawing.Size(253, 20);
            this.cmbComDataBit.TabIndex = 10;
            // 
            // txtLbl_ComDataBit
            // 
            this.txtLbl_ComDataBit.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_ComDataBit.Location = new System.Drawing.Point(6, 31);
            this.txtLbl_ComDataBit.Name = "txtLbl_ComDataBit";
            this.txtLbl_ComDataBit.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_ComDataBit.TabIndex = 9;
            this.txtLbl_ComDataBit.Text = "x数据位：";
            // 
            // cmbComBaudRate
            // 
            this.cmbComBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComBaudRate.FormattingEnabled = true;
            this.cmbComBaudRate.Location = new System.Drawing.Point(231, 5);
            this.cmbComBaudRate.Name = "cmbComBaudRate";
            this.cmbComBaudRate.Size = new System.Drawing.Size(253, 20);
            this.cmbComBaudRate.TabIndex = 8;
            // 
            // txtLbl_ComBaudRate
            // 
            this.txtLbl_ComBaudRate.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_ComBaudRate.Location = new System.Drawing.Point(6, 5);
            this.txtLbl_ComBaudRate.Name = "txtLbl_ComBaudRate";
            this.txtLbl_ComBaudRate.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_ComBaudRate.TabIndex = 7;
            this.txtLbl_ComBaudRate.Text = "x波特率：";
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(316, 4);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(297, 23);
            this.btnSet.TabIndex = 1;
            this.btnSet.Text = "x设置";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // pnlOp
            // 
            this.pnlOp.Controls.Add(this.btnSet);
            this.pnlOp.Controls.Add(this.btnGet);
            this.pnlOp.Location = new System.Drawing.Point(0, 172);
            this.pnlOp.Name = "pnlOp";
            this.pnlOp.Size = new System.Drawing.Size(627, 32);
            this.pnlOp.TabIndex = 18;
            // 
            // btnGet
            // 
            this.btnGet.Location = new System.Drawing.Point(12, 4);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(297, 23);
            this.btnGet.TabIndex = 0;
            this.btnGet.Text = "x读取";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpUserParaA);
            this.tabcA.Location = new System.Drawing.Point(0, 0);
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            this.tabcA.Size = new System.Drawing.Size(628, 170);
            this.tabcA.TabIndex = 19;
            // 
            // statusStripA
            // 
            this.statusStripA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelA});
            this.statusStripA.Location = new System.Drawing.Point(0, 204);
            this.statusStripA.Name = "statusStripA";
            this.statusStripA.Size = new System.Drawing.Size(629, 22);
            this.statusStripA.TabIndex = 39;
            this.statusStripA.Text = "statusStrip1";
            // 
            // toolStripStatusLabelA
            // 
            this.toolStripStatusLabelA.Name = "toolStripStatusLabelA";
            this.toolStripStatusLabelA.Size = new System.Drawing.Size(614, 17);
            this.toolStripStatusLabelA.Spring = true;
            this.toolStripStatusLabelA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tmGet
            // 
            this.tmGet.Tick += new System.EventHandler(this.tmGet_Tick);
            // 
            // FormBritetoComSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 226);
            this.Controls.Add(this.statusStripA);
            this.Controls.Add(this.pnlOp);
            this.Controls.Add(this.tabcA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBritetoComSet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "x 打印机串口设置";
            this.Load += new System.EventHandler(this.FormBritetoComSet_Load);
            this.tabpUserParaA.ResumeLayout(false);
            this.pnlUserParaA.ResumeLayout(false);
            this.pnlUserParaA.PerformLayout();
            this.pnlOp.ResumeLayout(false);
            this.tabcA.ResumeLayout(false);
            this.statusStripA.ResumeLayout(false);
            this.statusStripA.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabPage tabpUserParaA;
        private System.Windows.Forms.Panel pnlUserParaA;
        private System.Windows.Forms.TextBox txtSupport_ComDataBit;
        private System.Windows.Forms.TextBox txtSupport_ComBaudRate;
        private System.Windows.Forms.ComboBox cmbComDataBit;
        private System.Windows.Forms.TextBox txtLbl_ComDataBit;
        private System.Windows.Forms.ComboBox cmbComBaudRate;
        private System.Windows.Forms.TextBox txtLbl_ComBaudRate;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Panel pnlOp;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.TabControl tabcA;
        private System.Windows.Forms.TextBox txtSupport_ComStopBit;
        private System.Windows.Forms.ComboBox cmbComStopBit;
        private System.Windows.Forms.TextBox txtLbl_ComStopBit;
        private System.Windows.Forms.TextBox txtSupport_ComParityCheck;
        private System.Windows.Forms.ComboBox cmbComParityCheck;
        private System.Windows.Forms.TextBox txtLbl_ComParityCheck;
        private System.Windows.Forms.TextBox txtSupport_ComFlowControl;
        private System.Windows.Forms.ComboBox cmbComFlowControl;
        private System.Windows.Forms.TextBox txtLbl_ComFlowControl;
        private System.Windows.Forms.StatusStrip statusStripA;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelA;
        private System.Windows.Forms.Timer tmGet;
    }
}

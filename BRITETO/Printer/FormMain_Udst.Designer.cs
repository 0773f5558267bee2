namespace BRITETO.Printer
{
    partial class FormMain_Udst
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.pnlMain = new System.Windows.Forms.Panel();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpA = new System.Windows.Forms.TabPage();
            this.pnlMain.SuspendLayout();
            this.tabcA.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.tabcA);
            this.pnlMain.Location = new System.Drawing.Point(5, 3);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(753, 430);
            this.pnlMain.TabIndex = 0;
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpA);
            this.tabcA.Location = new System.Drawing.Point(5, 5);
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            this.tabcA.Size = new System.Drawing.Size(741, 420);
            this.tabcA.TabIndex = 0;
            // 
            // tabpA
            // 
            this.tabpA.Location = new System.Drawing.Point(4, 22);
            this.tabpA.Name = "tabpA";
            this.tabpA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpA.Size = new System.Drawing.Size(733, 394);
            this.tabpA.TabIndex = 0;
            this.tabpA.Text = "USB上行速度测试工具";
            this.tabpA.UseVisualStyleBackColor = true;
            // 
            // FormMain_Udst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 440);
            this.Controls.Add(this.pnlMain);
            this.Name = "FormMain_Udst";
            this.Text = "USB上行速度测试工具";
            this.pnlMain.ResumeLayout(false);
            this.tabcA.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.TabControl tabcA;
        private System.Windows.Forms.TabPage tabpA;
    }
}

namespace BRITETO.Printer
{
    partial class FormWeightFunctionSet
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

        private void InitializeComponent()
        {
            this.btnSetWf_City = new System.Windows.Forms.Button();
            this.btnGetWf_City = new System.Windows.Forms.Button();
            this.cmbWf_City = new System.Windows.Forms.ComboBox();
            this.txtLbl_Wf_City = new System.Windows.Forms.TextBox();
            this.pnlA = new System.Windows.Forms.Panel();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnGet = new System.Windows.Forms.Button();
            this.btnSetWf_WindRstLevel = new System.Windows.Forms.Button();
            this.btnGetWf_WindRstLevel = new System.Windows.Forms.Button();
            this.cmbWf_WindRstLevel = new System.Windows.Forms.ComboBox();
            this.txtLbl_Wf_WindRstLevel = new System.Windows.Forms.TextBox();
            this.btnZeroWgLearn = new System.Windows.Forms.Button();
            this.btnHalfWgLearn1 = new System.Windows.Forms.Button();
            this.btnMaxWgLearn = new System.Windows.Forms.Button();
            this.btnHalfWgLearn2 = new System.Windows.Forms.Button();
            this.btnAntiFallRepair = new System.Windows.Forms.Button();
            this.pnlA.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSetWf_City
            // 
            this.btnSetWf_City.Location = new System.Drawing.Point(552, 8);
            this.btnSetWf_City.Name = "btnSetWf_City";
            this.btnSetWf_City.Size = new System.Drawing.Size(150, 23);
            this.btnSetWf_City.TabIndex = 20;
            this.btnSetWf_City.Text = "x设置";
            this.btnSetWf_City.UseVisualStyleBackColor = true;
            this.btnSetWf_City.Click += new System.EventHandler(this.btnSetWf_City_Click);
            // 
            // btnGetWf_City
            // 
            this.btnGetWf_City.Location = new System.Drawing.Point(401, 8);
            this.btnGetWf_City.Name = "btnGetWf_City";
            this.btnGetWf_City.Size = new System.Drawing.Size(150, 23);
            this.btnGetWf_City.TabIndex = 19;
            this.btnGetWf_City.Text = "x读取";
            this.btnGetWf_City.UseVisualStyleBackColor = true;
            this.btnGetWf_City.Click += new System.EventHandler(this.btnGetWf_City_Click);
            // 
            // cmbWf_City
            // 
            this.cmbWf_City.FormattingEnabled = true;
            this.cmbWf_City.Location = new System.Drawing.Point(235, 8);
            this.cmbWf_City.Name = "cmbWf_City";
            this.cmbWf_City.Size = new System.Drawing.Size(162, 20);
            this.cmbWf_City.TabIndex = 18;
            // 
            // txtLbl_Wf_City
            // 
            this.txtLbl_Wf_City.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_Wf_City.Location = new System.Drawing.Point(10, 8);
            this.txtLbl_Wf_City.Name = "txtLbl_Wf_City";
            this.txtLbl_Wf_City.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_Wf_City.TabIndex = 17;
            this.txtLbl_Wf_City.Text = "x城市：";
            // 
            // pnlA
            // 
            this.pnlA.Controls.Add(this.btnSet);
            this.pnlA.Controls.Add(this.btnGet);
            this.pnlA.Location = new System.Drawing.Point(4, 152);
            this.pnlA.Name = "pnlA";
            this.pnlA.Size = new System.Drawing.Size(701, 40);
            this.pnlA.TabIndex = 21;
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(353, 9);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(340, 23);
            this.btnSet.TabIndex = 3;
            this.btnSet.Text = "x设置";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnGet
            // 
            this.btnGet.Location = new System.Drawing.Point(6, 8);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(340, 23);
            this.btnGet.TabIndex = 2;
            this.btnGet.Text = "x读取";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // btnSetWf_WindRstLevel
            // 
            this.btnSetWf_WindRstLevel.Location = new System.Drawing.Point(551, 35);
            this.btnSetWf_WindRstLevel.Name = "btnSetWf_WindRstLevel";
            this.btnSetWf_WindRstLevel.Size = new System.Drawing.Size(150, 23);
            this.btnSetWf_WindRstLevel.TabIndex = 25;
            this.btnSetWf_WindRstLevel.Text = "x设置";
            this.btnSetWf_WindRstLevel.UseVisualStyleBackColor = true;
            this.btnSetWf_WindRstLevel.Click += new System.EventHandler(this.btnSetWf_WindRstLevel_Click);
            // 
            // btnGetWf_WindRstLevel
            // 
            this.btnGetWf_WindRstLevel.Location = new System.Drawing.Point(400, 35);
            this.btnGetWf_WindRstLevel.Name = "btnGetWf_WindRstLevel";
            this.btnGetWf_WindRstLevel.Size = new System.Drawing.Size(150, 23);
            this.btnGetWf_WindRstLevel.TabIndex = 24;
            this.btnGetWf_WindRstLevel.Text = "x读取";
            this.btnGetWf_WindRstLevel.UseVisualStyleBackColor = true;
            this.btnGetWf_WindRstLevel.Click += new System.EventHandler(this.btnGetWf_WindRstLevel_Click);
            // 
            // cmbWf_WindRstLevel
            // 
            this.cmbWf_WindRstLevel.FormattingEnabled = true;
            this.cmbWf_WindRstLevel.Location = new System.Drawing.Point(234, 35);
            this.cmbWf_WindRstLevel.Name = "cmbWf_WindRstLevel";
            this.cmbWf_WindRstLevel.Size = new System.Drawing.Size(162, 20);
            this.cmbWf_WindRstLevel.TabIndex = 23;
            // 
            // txtLbl_Wf_WindRstLevel
            // 
            this.txtLbl_Wf_WindRstLevel.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_Wf_WindRstLevel.Location = new System.Drawing.Point(9, 35);
            this.txtLbl_Wf_WindRstLevel.Name = "txtLbl_Wf_WindRstLevel";
            this.txtLbl_Wf_WindRstLevel.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_Wf_WindRstLevel.TabIndex = 22;
            this.txtLbl_Wf_WindRstLevel.Text = "x抗风等级：";
            // 
            // btnZeroWgLearn
            // 
            this.btnZeroWgLearn.Location = new System.Drawing.Point(11, 62);
            this.btnZeroWgLearn.Name = "btnZeroWgLearn";
            this.btnZeroWgLearn.Size = new System.Drawing.Size(340, 23);
            this.btnZeroWgLearn.TabIndex = 26;
            this.btnZeroWgLearn.Text = "x零重学习";
            this.btnZeroWgLearn.UseVisualStyleBackColor = true;
            this.btnZeroWgLearn.Click += new System.EventHandler(this.btnZeroWgLearn_Click);
            // 
            // btnHalfWgLearn1
            // 
            this.btnHalfWgLearn1.Location = new System.Drawing.Point(358, 62);
            this.btnHalfWgLearn1.Name = "btnHalfWgLearn1";
            this.btnHalfWgLearn1.Size = new System.Drawing.Size(340, 23);
            this.btnHalfWgLearn1.TabIndex = 27;
            this.btnHalfWgLearn1.Text = "x半重学习1";
            this.btnHalfWgLearn1.UseVisualStyleBackColor = true;
            this.btnHalfWgLearn1.Click += new System.EventHandler(this.btnHalfWgLearn1_Click);
            // 
            // btnMaxWgLearn
            // 
            this.btnMaxWgLearn.Location = new System.Drawing.Point(359, 92);
            this.btnMaxWgLearn.Name = "btnMaxWgLearn";
            this.btnMaxWgLearn.Size = new System.Drawing.Size(340, 23);
            this.btnMaxWgLearn.TabIndex = 29;
            this.btnMaxWgLearn.Text = "x满重学习";
            this.btnMaxWgLearn.UseVisualStyleBackColor = true;
            this.btnMaxWgLearn.Click += new System.EventHandler(this.btnMaxWgLearn_Click);
            // 
            // btnHalfWgLearn2
            // 
            this.btnHalfWgLearn2.Location = new System.Drawing.Point(11, 92);
            this.btnHalfWgLearn2.Name = "btnHalfWgLearn2";
            this.btnHalfWgLearn2.Size = new System.Drawing.Size(340, 23);
            this.btnHalfWgLearn2.TabIndex = 28;
            this.btnHalfWgLearn2.Text = "x半重学习2";
            this.btnHalfWgLearn2.UseVisualStyleBackColor = true;
            this.btnHalfWgLearn2.Click += new System.EventHandler(this.btnHalfWgLearn2_Click);
            // 
            // btnAntiFallRepair
            // 
            this.btnAntiFallRepair.Location = new System.Drawing.Point(11, 121);
            this.btnAntiFallRepair.Name = "btnAntiFallRepair";
            this.btnAntiFallRepair.Size = new System.Drawing.Size(340, 23);
            this.btnAntiFallRepair.TabIndex = 30;
            this.btnAntiFallRepair.Text = "x抗摔修复";
            this.btnAntiFallRepair.UseVisualStyleBackColor = true;
            this.btnAntiFallRepair.Click += new System.EventHandler(this.btnAntiFallRepair_Click);
            // 
            // FormWeightFunctionSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(708, 194);
            this.Controls.Add(this.btnAntiFallRepair);
            this.Controls.Add(this.btnMaxWgLearn);
            this.Controls.Add(this.btnHalfWgLearn2);
            this.Controls.Add(this.btnHalfWgLearn1);
            this.Controls.Add(this.btnZeroWgLearn);
            this.Controls.Add(this.btnSetWf_WindRstLevel);
            this.Controls.Add(this.btnGetWf_WindRstLevel);
            this.Controls.Add(this.cmbWf_WindRstLevel);
            this.Controls.Add(this.txtLbl_Wf_WindRstLevel);
            this.Controls.Add(this.pnlA);
            this.Controls.Add(this.btnSetWf_City);
            this.Controls.Add(this.btnGetWf_City);
            this.Controls.Add(this.cmbWf_City);
            this.Controls.Add(this.txtLbl_Wf_City);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWeightFunctionSet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormWeightFunctionSet";
            this.Load += new System.EventHandler(this.FormWeightFunctionSet_Load);
            this.pnlA.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSetWf_City;
        private System.Windows.Forms.Button btnGetWf_City;
        private System.Windows.Forms.ComboBox cmbWf_City;
        private System.Windows.Forms.TextBox txtLbl_Wf_City;
        private System.Windows.Forms.Panel pnlA;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.Button btnSetWf_WindRstLevel;
        private System.Windows.Forms.Button btnGetWf_WindRstLevel;
        private System.Windows.Forms.ComboBox cmbWf_WindRstLevel;
        private System.Windows.Forms.TextBox txtLbl_Wf_WindRstLevel;
        private System.Windows.Forms.Button btnZeroWgLearn;
        private System.Windows.Forms.Button btnHalfWgLearn1;
        private System.Windows.Forms.Button btnMaxWgLearn;
        private System.Windows.Forms.Button btnHalfWgLearn2;
        private System.Windows.Forms.Button btnAntiFallRepair;
    }
}

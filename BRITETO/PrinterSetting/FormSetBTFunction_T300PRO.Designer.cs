namespace BRITETO.PrinterSetting
{
    partial class FormSetBTFunction_T300PRO
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetBTFunction_T300PRO));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSetBtMask = new System.Windows.Forms.Button();
            this.btnGetBtMask = new System.Windows.Forms.Button();
            this.lblBtMask = new System.Windows.Forms.Label();
            this.txtBtMask = new System.Windows.Forms.TextBox();
            this.btnSet = new System.Windows.Forms.Button();
            this.grpBtMulticonn = new System.Windows.Forms.GroupBox();
            this.btnSetBtMulticonn = new System.Windows.Forms.Button();
            this.btnGetBtMulticonn = new System.Windows.Forms.Button();
            this.rdoBtMulticonnOff = new System.Windows.Forms.RadioButton();
            this.rdoBtMulticonnOn = new System.Windows.Forms.RadioButton();
            this.grpBtSmallApp = new System.Windows.Forms.GroupBox();
            this.btnSetBtSmallApp = new System.Windows.Forms.Button();
            this.btnGetBtSmallApp = new System.Windows.Forms.Button();
            this.rdoBtSmallAppOff = new System.Windows.Forms.RadioButton();
            this.rdoBtSmallAppOn = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnSetBtState = new System.Windows.Forms.Button();
            this.btnGetBtState = new System.Windows.Forms.Button();
            this.btnGet = new System.Windows.Forms.Button();
            this.txtTip_BtState = new System.Windows.Forms.TextBox();
            this.cmbBtState = new System.Windows.Forms.ComboBox();
            this.lblBtState = new System.Windows.Forms.Label();
            this.pnlA = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.grpBtMulticonn.SuspendLayout();
            this.grpBtSmallApp.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pnlA.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSetBtMask);
            this.groupBox1.Controls.Add(this.btnGetBtMask);
            this.groupBox1.Controls.Add(this.lblBtMask);
            this.groupBox1.Controls.Add(this.txtBtMask);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnSetBtMask
            // 
            resources.ApplyResources(this.btnSetBtMask, "btnSetBtMask");
            this.btnSetBtMask.Name = "btnSetBtMask";
            this.btnSetBtMask.UseVisualStyleBackColor = true;
            this.btnSetBtMask.Click += new System.EventHandler(this.btnSetBtMask_Click);
            // 
            // btnGetBtMask
            // 
            resources.ApplyResources(this.btnGetBtMask, "btnGetBtMask");
            this.btnGetBtMask.Name = "btnGetBtMask";
            this.btnGetBtMask.UseVisualStyleBackColor = true;
            this.btnGetBtMask.Click += new System.EventHandler(this.btnGetBtMask_Click);
            // 
            // lblBtMask
            // 
            resources.ApplyResources(this.lblBtMask, "lblBtMask");
            this.lblBtMask.Name = "lblBtMask";
            // 
            // txtBtMask
            // 
            resources.ApplyResources(this.txtBtMask, "txtBtMask");
            this.txtBtMask.Name = "txtBtMask";
            this.txtBtMask.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBtMask_KeyPress);
            this.txtBtMask.Leave += new System.EventHandler(this.txtBtMask_Leave);
            // 
            // btnSet
            // 
            resources.ApplyResources(this.btnSet, "btnSet");
            this.btnSet.Name = "btnSet";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.Do);
            // 
            // grpBtMulticonn
            // 
            this.grpBtMulticonn.Controls.Add(this.btnSetBtMulticonn);
            this.grpBtMulticonn.Controls.Add(this.btnGetBtMulticonn);
            this.grpBtMulticonn.Controls.Add(this.rdoBtMulticonnOff);
            this.grpBtMulticonn.Controls.Add(this.rdoBtMulticonnOn);
            resources.ApplyResources(this.grpBtMulticonn, "grpBtMulticonn");
            this.grpBtMulticonn.Name = "grpBtMulticonn";
            this.grpBtMulticonn.TabStop = false;
            // 
            // btnSetBtMulticonn
            // 
            resources.ApplyResources(this.btnSetBtMulticonn, "btnSetBtMulticonn");
            this.btnSetBtMulticonn.Name = "btnSetBtMulticonn";
            this.btnSetBtMulticonn.UseVisualStyleBackColor = true;
            this.btnSetBtMulticonn.Click += new System.EventHandler(this.btnSetBtMulticonn_Click);
            // 
            // btnGetBtMulticonn
            // 
            resources.ApplyResources(this.btnGetBtMulticonn, "btnGetBtMulticonn");
            this.btnGetBtMulticonn.Name = "btnGetBtMulticonn";
            this.btnGetBtMulticonn.UseVisualStyleBackColor = true;
            this.btnGetBtMulticonn.Click += new System.EventHandler(this.btnGetBtMulticonn_Click);
            // 
            // rdoBtMulticonnOff
            // 
            resources.ApplyResources(this.rdoBtMulticonnOff, "rdoBtMulticonnOff");
            this.rdoBtMulticonnOff.Name = "rdoBtMulticonnOff";
            this.rdoBtMulticonnOff.TabStop = true;
            this.rdoBtMulticonnOff.UseVisualStyleBackColor = true;
            // 
            // rdoBtMulticonnOn
            // 
            resources.ApplyResources(this.rdoBtMulticonnOn, "rdoBtMulticonnOn");
            this.rdoBtMulticonnOn.Checked = true;
            this.rdoBtMulticonnOn.Name = "rdoBtMulticonnOn";
            this.rdoBtMulticonnOn.TabStop = true;
            this.rdoBtMulticonnOn.UseVisualStyleBackColor = true;
            // 
            // grpBtSmallApp
            // 
            this.grpBtSmallApp.Controls.Add(this.btnSetBtSmallApp);
            this.grpBtSmallApp.Controls.Add(this.btnGetBtSmallApp);
            this.grpBtSmallApp.Controls.Add(this.rdoBtSmallAppOff);
            this.grpBtSmallApp.Controls.Add(this.rdoBtSmallAppOn);
            resources.ApplyResources(this.grpBtSmallApp, "grpBtSmallApp");
            this.grpBtSmallApp.Name = "grpBtSmallApp";
            this.grpBtSmallApp.TabStop = false;
            // 
            // btnSetBtSmallApp
            // 
            resources.ApplyResources(this.btnSetBtSmallApp, "btnSetBtSmallApp");
            this.btnSetBtSmallApp.Name = "btnSetBtSmallApp";
            this.btnSetBtSmallApp.UseVisualStyleBackColor = true;
            this.btnSetBtSmallApp.Click += new System.EventHandler(this.btnSetBtSmallApp_Click);
            // 
            // btnGetBtSmallApp
            // 
            resources.ApplyResources(this.btnGetBtSmallApp, "btnGetBtSmallApp");
            this.btnGetBtSmallApp.Name = "btnGetBtSmallApp";
            this.btnGetBtSmallApp.UseVisualStyleBackColor = true;
            this.btnGetBtSmallApp.Click += new System.EventHandler(this.btnGetBtSmallApp_Click);
            // 
            // rdoBtSmallAppOff
            // 
            resources.ApplyResources(this.rdoBtSmallAppOff, "rdoBtSmallAppOff");
            this.rdoBtSmallAppOff.Name = "rdoBtSmallAppOff";
            this.rdoBtSmallAppOff.TabStop = true;
            this.rdoBtSmallAppOff.UseVisualStyleBackColor = true;
            // 
            // rdoBtSmallAppOn
            // 
            resources.ApplyResources(this.rdoBtSmallAppOn, "rdoBtSmallAppOn");
            this.rdoBtSmallAppOn.Checked = true;
            this.rdoBtSmallAppOn.Name = "rdoBtSmallAppOn";
            this.rdoBtSmallAppOn.TabStop = true;
            this.rdoBtSmallAppOn.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnSetBtState);
            this.groupBox3.Controls.Add(this.btnGetBtState);
            this.groupBox3.Controls.Add(this.btnGet);
            this.groupBox3.Controls.Add(this.txtTip_BtState);
            this.groupBox3.Controls.Add(this.cmbBtState);
            this.groupBox3.Controls.Add(this.lblBtState);
            this.groupBox3.Controls.Add(this.pnlA);
            this.groupBox3.Controls.Add(this.btnSet);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // btnSetBtState
            // 
            resources.ApplyResources(this.btnSetBtState, "btnSetBtState");
            this.btnSetBtState.Name = "btnSetBtState";
            this.btnSetBtState.UseVisualStyleBackColor = true;
            this.btnSetBtState.Click += new System.EventHandler(this.btnSetBtState_Click);
            // 
            // btnGetBtState
            // 
            resources.ApplyResources(this.btnGetBtState, "btnGetBtState");
            this.btnGetBtState.Name = "btnGetBtState";
            this.btnGetBtState.UseVisualStyleBackColor = true;
            this.btnGetBtState.Click += new System.EventHandler(this.btnGetBtState_Click);
            // 
            // btnGet
            // 
            resources.ApplyResources(this.btnGet, "btnGet");
            this.btnGet.Name = "btnGet";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // txtTip_BtState
            // 
            this.txtTip_BtState.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtTip_BtState, "txtTip_BtState");
            this.txtTip_BtState.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip_BtState.Name = "txtTip_BtState";
            this.txtTip_BtState.ReadOnly = true;
            // 
            // cmbBtState
            // 
            this.cmbBtState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBtState.FormattingEnabled = true;
            resources.ApplyResources(this.cmbBtState, "cmbBtState");
            this.cmbBtState.Name = "cmbBtState";
            this.cmbBtState.SelectedIndexChanged += new System.EventHandler(this.cmbBtState_SelectedIndexChanged);
            // 
            // lblBtState
            // 
            resources.ApplyResources(this.lblBtState, "lblBtState");
            this.lblBtState.Name = "lblBtState";
            // 
            // pnlA
            // 
            this.pnlA.Controls.Add(this.grpBtMulticonn);
            this.pnlA.Controls.Add(this.groupBox1);
            this.pnlA.Controls.Add(this.grpBtSmallApp);
            resources.ApplyResources(this.pnlA, "pnlA");
            this.pnlA.Name = "pnlA";
            // 
            // FormSetBTFunction_T300PRO
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetBTFunction_T300PRO";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetBTFunction_T300PRO_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpBtMulticonn.ResumeLayout(false);
            this.grpBtMulticonn.PerformLayout();
            this.grpBtSmallApp.ResumeLayout(false);
            this.grpBtSmallApp.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pnlA.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.TextBox txtBtMask;
        private System.Windows.Forms.Label lblBtMask;
        private System.Windows.Forms.GroupBox grpBtMulticonn;
        private System.Windows.Forms.RadioButton rdoBtMulticonnOff;
        private System.Windows.Forms.RadioButton rdoBtMulticonnOn;
        private System.Windows.Forms.GroupBox grpBtSmallApp;
        private System.Windows.Forms.RadioButton rdoBtSmallAppOff;
        private System.Windows.Forms.RadioButton rdoBtSmallAppOn;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel pnlA;
        private System.Windows.Forms.ComboBox cmbBtState;
        private System.Windows.Forms.Label lblBtState;
        private System.Windows.Forms.TextBox txtTip_BtState;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.Button btnSetBtMask;
        private System.Windows.Forms.Button btnGetBtMask;
        private System.Windows.Forms.Button btnSetBtMulticonn;
        private System.Windows.Forms.Button btnGetBtMulticonn;
        private System.Windows.Forms.Button btnSetBtSmallApp;
        private System.Windows.Forms.Button btnGetBtSmallApp;
        private System.Windows.Forms.Button btnSetBtState;
        private System.Windows.Forms.Button btnGetBtState;
    }
}

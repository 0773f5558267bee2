using System.Windows.Forms;

namespace BRITETO.Printer
{
    partial class FormCommands
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
           
               
        private System.Windows.Forms.Panel pnlTool;
        private System.Windows.Forms.TabControl tabcA;
        private System.Windows.Forms.TabPage tabpA;
        private System.Windows.Forms.TabPage tabpB;
        private System.Windows.Forms.TextBox txtTip2_IntKey;
        private System.Windows.Forms.Button btnSetIntKey;
        private System.Windows.Forms.Button btnGetIntKey;
        private System.Windows.Forms.ComboBox cmbIntKey;
        private System.Windows.Forms.TextBox txtLbl_IntKey;
        private System.Windows.Forms.ComboBox cmbIntKeyValueType;
        private System.Windows.Forms.TextBox txtLbl_IntKeyValueType;
        private System.Windows.Forms.ComboBox cmbIKeyArea;
        private System.Windows.Forms.TextBox txtLbl_IKeyArea;
        private System.Windows.Forms.ComboBox cmbIKeyV01;
        private System.Windows.Forms.TextBox txtLbl_IKeyV01;
        private System.Windows.Forms.ComboBox cmbIKeyCmdHexStr;
        private System.Windows.Forms.TextBox txtLbl_IKeyCmdHexStr;
        private System.Windows.Forms.Button btnGetKeyFromIKeyCmdHexStr;
        private System.Windows.Forms.ComboBox edtIKeyK01;
        private System.Windows.Forms.ComboBox cmbIKeyUnlockPara;
        private System.Windows.Forms.TextBox txtLbl_IKeyUnlockPara;
        private System.Windows.Forms.ComboBox cmbIKeySavePara;
        private System.Windows.Forms.TextBox txtLbl_IKeySavePara;
        private System.Windows.Forms.TabControl tabcSKey;
        private System.Windows.Forms.TabPage tabpSKeyNormal;
        private System.Windows.Forms.TabPage tabpSKeySpecial;
        private System.Windows.Forms.TabPage tabpC;
        private System.Windows.Forms.TextBox txtManuId;
        private System.Windows.Forms.Button btnSetManuId;
        private System.Windows.Forms.TextBox txtLbl_ManuId;
        private System.Windows.Forms.Button btnGetManuId;
        private System.Windows.Forms.ComboBox edtSKeyK01;
        private System.Windows.Forms.Button btnSetStrKey;
        private System.Windows.Forms.Button btnGetStrKey;
        private System.Windows.Forms.ComboBox cmbStrKey;
        private System.Windows.Forms.TextBox txtLbl_StrKey;
        private System.Windows.Forms.ComboBox cmbSKeyV01;
        private System.Windows.Forms.TextBox txtLbl_SKeyV01;
        private System.Windows.Forms.Panel pnlIKeyNormalA;
        private System.Windows.Forms.TabControl tabcIKey;
        private System.Windows.Forms.TabPage tabpIKeyNormalA;
        private System.Windows.Forms.TabPage tabpIKeyNormalB;
        private System.Windows.Forms.TextBox txtLbl_IkEthernetMac;
        private System.Windows.Forms.TextBox txtIkEthernetMacIKey;
        private System.Windows.Forms.TextBox txtLbl_IkEthernetMacIKey;
        private System.Windows.Forms.TextBox txtIkEthernetMac06;
        private System.Windows.Forms.TextBox txtIkEthernetMac05;
        private System.Windows.Forms.TextBox txtIkEthernetMac04;
        private System.Windows.Forms.TextBox txtIkEthernetMac03;
        private System.Windows.Forms.TextBox txtIkEthernetMac02;
        private System.Windows.Forms.TextBox txtIkEthernetMac01;
        private System.Windows.Forms.Button btnGetIkEthernetMac;
        private System.Windows.Forms.Button btnSetIkEthernetMac;
        private System.Windows.Forms.Button btnDoEnterOta;
        private System.Windows.Forms.Button btnGetvalPackLength;
        private Button btnHex1d7555aa;
        private Button btnDkA;
        private RichTextBox rtxtDkA;
        private ComboBox cmbIKeyResetPrinter;
        private TextBox txtLbl_IKeyResetPrinter;
        private TabPage tabpD;
        private Panel pnlBritetoIoTest;
        

        
        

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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTool = new System.Windows.Forms.Panel();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpA = new System.Windows.Forms.TabPage();
            this.tabcIKey = new System.Windows.Forms.TabControl();
            this.tabpIKeyNormalA = new System.Windows.Forms.TabPage();
            this.pnlIKeyNormalA = new System.Windows.Forms.Panel();
            this.cmbIKeyResetPrinter = new System.Windows.Forms.ComboBox();
            this.txtLbl_IKeyResetPrinter = new System.Windows.Forms.TextBox();
            this.cmbIKeySavePara = new System.Windows.Forms.ComboBox();
            this.txtLbl_IntKey = new System.Windows.Forms.TextBox();
            this.txtLbl_IKeySavePara = new System.Windows.Forms.TextBox();
            this.cmbIntKey = new System.Windows.Forms.ComboBox();
            this.cmbIKeyUnlockPara = new System.Windows.Forms.ComboBox();
            this.btnGetIntKey = new System.Windows.Forms.Button();
            this.txtLbl_IKeyUnlockPara = new System.Windows.Forms.TextBox();
            this.btnSetIntKey = new System.Windows.Forms.Button();
            this.edtIKeyK01 = new System.Windows.Forms.ComboBox();
            this.txtTip2_IntKey = new System.Windows.Forms.TextBox();
            this.btnGetKeyFromIKeyCmdHexStr = new System.Windows.Forms.Button();
            this.txtLbl_IntKeyValueType = new System.Windows.Forms.TextBox();
            this.cmbIKeyCmdHexStr = new System.Windows.Forms.ComboBox();
            this.cmbIntKeyValueType = new System.Windows.Forms.ComboBox();
            this.txtLbl_IKeyCmdHexStr = new System.Windows.Forms.TextBox();
            this.txtLbl_IKeyArea = new System.Windows.Forms.TextBox();
            this.cmbIKeyV01 = new System.Windows.Forms.ComboBox();
            this.cmbIKeyArea = new System.Windows.Forms.ComboBox();
            this.txtLbl_IKeyV01 = new System.Windows.Forms.TextBox();
            this.tabpIKeyNormalB = new System.Windows.Forms.TabPage();
            this.btnGetIkEthernetMac = new System.Windows.Forms.Button();
            this.btnSetIkEthernetMac = new System.Windows.Forms.Button();
            this.txtIkEthernetMacIKey = new System.Windows.Forms.TextBox();
            this.txtLbl_IkEthernetMacIKey = new System.Windows.Forms.TextBox();
            this.txtIkEthernetMac06 = new System.Windows.Forms.TextBox();
            this.txtIkEthernetMac05 = new System.Windows.Forms.TextBox();
            this.txtIkEthernetMac04 = new System.Windows.Forms.TextBox();
            this.txtIkEthernetMac03 = new System.Windows.Forms.TextBox();
            this.txtIkEthernetMac02 = new System.Windows.Forms.TextBox();
            this.txtIkEthernetMac01 = new System.Windows.Forms.TextBox();
            this.txtLbl_IkEthernetMac = new System.Windows.Forms.TextBox();
            this.tabpB = new System.Windows.Forms.TabPage();
            this.tabcSKey = new System.Windows.Forms.TabControl();
            this.tabpSKeyNormal = new System.Windows.Forms.TabPage();
            this.cmbSKeyV01 = new System.Windows.Forms.ComboBox();
            this.txtLbl_SKeyV01 = new System.Windows.Forms.TextBox();
            this.edtSKeyK01 = new System.Windows.Forms.ComboBox();
            this.btnSetStrKey = new System.Windows.Forms.Button();
            this.btnGetStrKey = new System.Windows.Forms.Button();
            this.cmbStrKey = new System.Windows.Forms.ComboBox();
            this.txtLbl_StrKey = new System.Windows.Forms.TextBox();
            this.tabpSKeySpecial = new System.Windows.Forms.TabPage();
            this.btnGetManuId = new System.Windows.Forms.Button();
            this.txtLbl_ManuId = new System.Windows.Forms.TextBox();
            this.txtManuId = new System.Windows.Forms.TextBox();
            this.btnSetManuId = new System.Windows.Forms.Button();
            this.tabpC = new System.Windows.Forms.TabPage();
            this.btnDkA = new System.Windows.Forms.Button();
            this.rtxtDkA = new System.Windows.Forms.RichTextBox();
            this.btnHex1d7555aa = new System.Windows.Forms.Button();
            this.btnGetvalPackLength = new System.Windows.Forms.Button();
            this.btnDoEnterOta = new System.Windows.Forms.Button();
            this.tabpD = new System.Windows.Forms.TabPage();
            this.pnlBritetoIoTest = new System.Windows.Forms.Panel();
            this.tabcA.SuspendLayout();
            this.tabpA.SuspendLayout();
            this.tabcIKey.SuspendLayout();
            this.tabpIKeyNormalA.SuspendLayout();
            this.pnlIKeyNormalA.SuspendLayout();
            this.tabpIKeyNormalB.SuspendLayout();
            this.tabpB.SuspendLayout();
            this.tabcSKey.SuspendLayout();
            this.tabpSKeyNormal.SuspendLayout();
            this.tabpSKeySpecial.SuspendLayout();
            this.tabpC.SuspendLayout();
            this.tabpD.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTool
            // 
            this.pnlTool.AutoScroll = true;
            this.pnlTool.Location = new System.Drawing.Point(8, 8);
            this.pnlTool.Name = "pnlTool";
            this.pnlTool.Size = new System.Drawing.Size(1003, 6);
            this.pnlTool.TabIndex = 0;
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpA);
            this.tabcA.Controls.Add(this.tabpB);
            this.tabcA.Controls.Add(this.tabpC);
            this.tabcA.Controls.Add(this.tabpD);
            this.tabcA.Location = new System.Drawing.Point(10, 18);
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            this.tabcA.Size = new System.Drawing.Size(1000, 333);
            this.tabcA.TabIndex = 1;
            // 
            // tabpA
            // 
            this.tabpA.Controls.Add(this.tabcIKey);
            this.tabpA.Location = new System.Drawing.Point(4, 22);
            this.tabpA.Name = "tabpA";
            this.tabpA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpA.Size = new System.Drawing.Size(992, 307);
            this.tabpA.TabIndex = 0;
            this.tabpA.Text = "整数健值";
            this.tabpA.UseVisualStyleBackColor = true;
            // 
            // tabcIKey
            // 
            this.tabcIKey.Controls.Add(this.tabpIKeyNormalA);
            this.tabcIKey.Controls.Add(this.tabpIKeyNormalB);
            this.tabcIKey.Location = new System.Drawing.Point(2, 5);
            this.tabcIKey.Name = "tabcIKey";
            this.tabcIKey.SelectedIndex = 0;
            this.tabcIKey.Size = new System.Drawing.Size(989, 301);
            this.tabcIKey.TabIndex = 0;
            // 
            // tabpIKeyNormalA
            // 
            this.tabpIKeyNormalA.Controls.Add(this.pnlIKeyNormalA);
            this.tabpIKeyNormalA.Location = new System.Drawing.Point(4, 22);
            this.tabpIKeyNormalA.Name = "tabpIKeyNormalA";
            this.tabpIKeyNormalA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpIKeyNormalA.Size = new System.Drawing.Size(981, 275);
            this.tabpIKeyNormalA.TabIndex = 0;
            this.tabpIKeyNormalA.Text = "整数健值";
            this.tabpIKeyNormalA.UseVisualStyleBackColor = true;
            // 
            // pnlIKeyNormalA
            // 
            this.pnlIKeyNormalA.Controls.Add(this.cmbIKeyResetPrinter);
            this.pnlIKeyNormalA.Controls.Add(this.txtLbl_IKeyResetPrinter);
            this.pnlIKeyNormalA.Controls.Add(this.cmbIKeySavePara);
            this.pnlIKeyNormalA.Controls.Add(this.txtLbl_IntKey);
            this.pnlIKeyNormalA.Controls.Add(this.txtLbl_IKeySavePara);
            this.pnlIKeyNormalA.Controls.Add(this.cmbIntKey);
            this.pnlIKeyNormalA.Controls.Add(this.cmbIKeyUnlockPara);
            this.pnlIKeyNormalA.Controls.Add(this.btnGetIntKey);
            this.pnlIKeyNormalA.Controls.Add(this.txtLbl_IKeyUnlockPara);
            this.pnlIKeyNormalA.Controls.Add(this.btnSetIntKey);
            this.pnlIKeyNormalA.Controls.Add(this.edtIKeyK01);
            this.pnlIKeyNormalA.Controls.Add(this.txtTip2_IntKey);
            this.pnlIKeyNormalA.Controls.Add(this.btnGetKeyFromIKeyCmdHexStr);
            this.pnlIKeyNormalA.Controls.Add(this.txtLbl_IntKeyValueType);
            this.pnlIKeyNormalA.Controls.Add(this.cmbIKeyCmdHexStr);
            this.pnlIKeyNormalA.Controls.Add(this.cmbIntKeyValueType);
            this.pnlIKeyNormalA.Controls.Add(this.txtLbl_IKeyCmdHexStr);
            this.pnlIKeyNormalA.Controls.Add(this.txtLbl_IKeyArea);
            this.pnlIKeyNormalA.Controls.Add(this.cmbIKeyV01);
            this.pnlIKeyNormalA.Controls.Add(this.cmbIKeyArea);
            this.pnlIKeyNormalA.Controls.Add(this.txtLbl_IKeyV01);
            this.pnlIKeyNormalA.Location = new System.Drawing.Point(3, 4);
            this.pnlIKeyNormalA.Name = "pnlIKeyNormalA";
            this.pnlIKeyNormalA.Size = new System.Drawing.Size(973, 267);
            this.pnlIKeyNormalA.TabIndex = 2;
            // 
            // cmbIKeyResetPrinter
            // 
            this.cmbIKeyResetPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIKeyResetPrinter.FormattingEnabled = true;
            this.cmbIKeyResetPrinter.Location = new System.Drawing.Point(228, 205);
            this.cmbIKeyResetPrinter.Name = "cmbIKeyResetPrinter";
            this.cmbIKeyResetPrinter.Size = new System.Drawing.Size(234, 20);
            this.cmbIKeyResetPrinter.TabIndex = 73;
            // 
            // txtLbl_IKeyResetPrinter
            // 
            this.txtLbl_IKeyResetPrinter.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_IKeyResetPrinter.Location = new System.Drawing.Point(3, 205);
            this.txtLbl_IKeyResetPrinter.Name = "txtLbl_IKeyResetPrinter";
            this.txtLbl_IKeyResetPrinter.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_IKeyResetPrinter.TabIndex = 72;
            this.txtLbl_IKeyResetPrinter.Text = "是否下发重启指令：";
            // 
            // cmbIKeySavePara
            // 
            this.cmbIKeySavePara.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIKeySavePara.FormattingEnabled = true;
            this.cmbIKeySavePara.Location = new System.Drawing.Point(228, 179);
            this.cmbIKeySavePara.Name = "cmbIKeySavePara";
            this.cmbIKeySavePara.Size = new System.Drawing.Size(234, 20);
            this.cmbIKeySavePara.TabIndex = 71;
            // 
            // txtLbl_IntKey
            // 
            this.txtLbl_IntKey.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_IntKey.Location = new System.Drawing.Point(4, 5);
            this.txtLbl_IntKey.Name = "txtLbl_IntKey";
            this.txtLbl_IntKey.Size = new System.Drawing.Size(59, 21);
            this.txtLbl_IntKey.TabIndex = 53;
            this.txtLbl_IntKey.Text = "整数健值：";
            // 
            // txtLbl_IKeySavePara
            // 
            this.txtLbl_IKeySavePara.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_IKeySavePara.Location = new System.Drawing.Point(3, 179);
            this.txtLbl_IKeySavePara.Name = "txtLbl_IKeySavePara";
            this.txtLbl_IKeySavePara.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_IKeySavePara.TabIndex = 70;
            this.txtLbl_IKeySavePara.Text = "是否下发保存指令：";
            // 
            // cmbIntKey
            // 
            this.cmbIntKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIntKey.FormattingEnabled = true;
            this.cmbIntKey.Location = new System.Drawing.Point(67, 5);
            this.cmbIntKey.Name = "cmbIntKey";
            this.cmbIntKey.Size = new System.Drawing.Size(901, 20);
            this.cmbIntKey.TabIndex = 54;
            this.cmbIntKey.SelectedIndexChanged += new System.EventHandler(this.cmbIntKey_SelectedIndexChanged);
            // 
            // cmbIKeyUnlockPara
            // 
            this.cmbIKeyUnlockPara.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIKeyUnlockPara.FormattingEnabled = true;
            this.cmbIKeyUnlockPara.Location = new System.Drawing.Point(228, 153);
            this.cmbIKeyUnlockPara.Name = "cmbIKeyUnlockPara";
            this.cmbIKeyUnlockPara.Size = new System.Drawing.Size(234, 20);
            this.cmbIKeyUnlockPara.TabIndex = 69;
            // 
            // btnGetIntKey
            // 
            this.btnGetIntKey.Location = new System.Drawing.Point(468, 31);
            this.btnGetIntKey.Name = "btnGetIntKey";
            this.btnGetIntKey.Size = new System.Drawing.Size(150, 23);
            this.btnGetIntKey.TabIndex = 55;
            this.btnGetIntKey.Text = "读取";
            this.btnGetIntKey.UseVisualStyleBackColor = true;
            this.btnGetIntKey.Click += new System.EventHandler(this.btnGetIntKey_Click);
            // 
            // txtLbl_IKeyUnlockPara
            // 
            this.txtLbl_IKeyUnlockPara.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_IKeyUnlockPara.Location = new System.Drawing.Point(3, 153);
            this.txtLbl_IKeyUnlockPara.Name = "txtLbl_IKeyUnlockPara";
            this.txtLbl_IKeyUnlockPara.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_IKeyUnlockPara.TabIndex = 68;
            this.txtLbl_IKeyUnlockPara.Text = "是否下发解锁指令：";
            // 
            // btnSetIntKey
            // 
            this.btnSetIntKey.Location = new System.Drawing.Point(619, 31);
            this.btnSetIntKey.Name = "btnSetIntKey";
            this.btnSetIntKey.Size = new System.Drawing.Size(150, 23);
            this.btnSetIntKey.TabIndex = 56;
            this.btnSetIntKey.Text = "设置";
            this.btnSetIntKey.UseVisualStyleBackColor = true;
            this.btnSetIntKey.Click += new System.EventHandler(this.btnSetIntKey_Click);
            // 
            // edtIKeyK01
            // 
            this.edtIKeyK01.FormattingEnabled = true;
            this.edtIKeyK01.Location = new System.Drawing.Point(228, 33);
            this.edtIKeyK01.Name = "edtIKeyK01";
            this.edtIKeyK01.Size = new System.Drawing.Size(234, 20);
            this.edtIKeyK01.TabIndex = 67;
            // 
            // txtTip2_IntKey
            // 
            this.txtTip2_IntKey.BackColor = System.Drawing.SystemColors.Control;
            this.txtTip2_IntKey.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtTip2_IntKey.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip2_IntKey.Location = new System.Drawing.Point(773, 32);
            this.txtTip2_IntKey.Name = "txtTip2_IntKey";
            this.txtTip2_IntKey.ReadOnly = true;
            this.txtTip2_IntKey.Size = new System.Drawing.Size(194, 21);
            this.txtTip2_IntKey.TabIndex = 57;
            this.txtTip2_IntKey.Text = "x 此机型支持读取，不支持设置";
            // 
            // btnGetKeyFromIKeyCmdHexStr
            // 
            this.btnGetKeyFromIKeyCmdHexStr.Location = new System.Drawing.Point(923, 240);
            this.btnGetKeyFromIKeyCmdHexStr.Name = "btnGetKeyFromIKeyCmdHexStr";
            this.btnGetKeyFromIKeyCmdHexStr.Size = new System.Drawing.Size(44, 23);
            this.btnGetKeyFromIKeyCmdHexStr.TabIndex = 66;
            this.btnGetKeyFromIKeyCmdHexStr.Text = "GIKF";
            this.btnGetKeyFromIKeyCmdHexStr.UseVisualStyleBackColor = true;
            this.btnGetKeyFromIKeyCmdHexStr.Click += new System.EventHandler(this.btnGetKeyFromIKeyCmdHexStr_Click);
            // 
            // txtLbl_IntKeyValueType
            // 
            this.txtLbl_IntKeyValueType.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_IntKeyValueType.Location = new System.Drawing.Point(4, 66);
            this.txtLbl_IntKeyValueType.Name = "txtLbl_IntKeyValueType";
            this.txtLbl_IntKeyValueType.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_IntKeyValueType.TabIndex = 58;
            this.txtLbl_IntKeyValueType.Text = "指令类型：";
            // 
            // cmbIKeyCmdHexStr
            // 
            this.cmbIKeyCmdHexStr.FormattingEnabled = true;
            this.cmbIKeyCmdHexStr.Location = new System.Drawing.Point(227, 242);
            this.cmbIKeyCmdHexStr.Name = "cmbIKeyCmdHexStr";
            this.cmbIKeyCmdHexStr.Size = new System.Drawing.Size(693, 20);
            this.cmbIKeyCmdHexStr.TabIndex = 65;
            // 
            // cmbIntKeyValueType
            // 
            this.cmbIntKeyValueType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIntKeyValueType.FormattingEnabled = true;
            this.cmbIntKeyValueType.Location = new System.Drawing.Point(229, 66);
            this.cmbIntKeyValueType.Name = "cmbIntKeyValueType";
            this.cmbIntKeyValueType.Size = new System.Drawing.Size(234, 20);
            this.cmbIntKeyValueType.TabIndex = 59;
            // 
            // txtLbl_IKeyCmdHexStr
            // 
            this.txtLbl_IKeyCmdHexStr.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_IKeyCmdHexStr.Location = new System.Drawing.Point(3, 242);
            this.txtLbl_IKeyCmdHexStr.Name = "txtLbl_IKeyCmdHexStr";
            this.txtLbl_IKeyCmdHexStr.Size = new System.Drawing.Size(195, 21);
            this.txtLbl_IKeyCmdHexStr.TabIndex = 64;
            this.txtLbl_IKeyCmdHexStr.Text = "整数健值读取指令(十六进制形式)：";
            // 
            // txtLbl_IKeyArea
            // 
            this.txtLbl_IKeyArea.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_IKeyArea.Location = new System.Drawing.Point(3, 94);
            this.txtLbl_IKeyArea.Name = "txtLbl_IKeyArea";
            this.txtLbl_IKeyArea.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_IKeyArea.TabIndex = 60;
            this.txtLbl_IKeyArea.Text = "区：";
            // 
            // cmbIKeyV01
            // 
            this.cmbIKeyV01.FormattingEnabled = true;
            this.cmbIKeyV01.Location = new System.Drawing.Point(228, 123);
            this.cmbIKeyV01.Name = "cmbIKeyV01";
            this.cmbIKeyV01.Size = new System.Drawing.Size(234, 20);
            this.cmbIKeyV01.TabIndex = 63;
            // 
            // cmbIKeyArea
            // 
            this.cmbIKeyArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIKeyArea.FormattingEnabled = true;
            this.cmbIKeyArea.Location = new System.Drawing.Point(228, 94);
            this.cmbIKeyArea.Name = "cmbIKeyArea";
            this.cmbIKeyArea.Size = new System.Drawing.Size(234, 20);
            this.cmbIKeyArea.TabIndex = 61;
            // 
            // txtLbl_IKeyV01
            // 
            this.txtLbl_IKeyV01.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_IKeyV01.Location = new System.Drawing.Point(3, 123);
            this.txtLbl_IKeyV01.Name = "txtLbl_IKeyV01";
            this.txtLbl_IKeyV01.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_IKeyV01.TabIndex = 62;
            this.txtLbl_IKeyV01.Text = "值：";
            // 
            // tabpIKeyNormalB
            // 
            this.tabpIKeyNormalB.Controls.Add(this.btnGetIkEthernetMac);
            this.tabpIKeyNormalB.Controls.Add(this.btnSetIkEthernetMac);
            this.tabpIKeyNormalB.Controls.Add(this.txtIkEthernetMacIKey);
            this.tabpIKeyNormalB.Controls.Add(this.txtLbl_IkEthernetMacIKey);
            this.tabpIKeyNormalB.Controls.Add(this.txtIkEthernetMac06);
            this.tabpIKeyNormalB.Controls.Add(this.txtIkEthernetMac05);
            this.tabpIKeyNormalB.Controls.Add(this.txtIkEthernetMac04);
            this.tabpIKeyNormalB.Controls.Add(this.txtIkEthernetMac03);
            this.tabpIKeyNormalB.Controls.Add(this.txtIkEthernetMac02);
            this.tabpIKeyNormalB.Controls.Add(this.txtIkEthernetMac01);
            this.tabpIKeyNormalB.Controls.Add(this.txtLbl_IkEthernetMac);
            this.tabpIKeyNormalB.Location = new System.Drawing.Point(4, 22);
            this.tabpIKeyNormalB.Name = "tabpIKeyNormalB";
            this.tabpIKeyNormalB.Padding = new System.Windows.Forms.Padding(3);
            this.tabpIKeyNormalB.Size = new System.Drawing.Size(981, 275);
            this.tabpIKeyNormalB.TabIndex = 1;
            this.tabpIKeyNormalB.Text = "整数健值";
            this.tabpIKeyNormalB.UseVisualStyleBackColor = true;
            // 
            // btnGetIkEthernetMac
            // 
            this.btnGetIkEthernetMac.Location = new System.Drawing.Point(364, 39);
            this.btnGetIkEthernetMac.Name = "btnGetIkEthernetMac";
            this.btnGetIkEthernetMac.Size = new System.Drawing.Size(150, 23);
            this.btnGetIkEthernetMac.TabIndex = 131;
            this.btnGetIkEthernetMac.Text = "读取";
            this.btnGetIkEthernetMac.UseVisualStyleBackColor = true;
            this.btnGetIkEthernetMac.Click += new System.EventHandler(this.btnGetIkEthernetMac_Click);
            // 
            // btnSetIkEthernetMac
            // 
            this.btnSetIkEthernetMac.Location = new System.Drawing.Point(515, 39);
            this.btnSetIkEthernetMac.Name = "btnSetIkEthernetMac";
            this.btnSetIkEthernetMac.Size = new System.Drawing.Size(150, 23);
            this.btnSetIkEthernetMac.TabIndex = 132;
            this.btnSetIkEthernetMac.Text = "设置";
            this.btnSetIkEthernetMac.UseVisualStyleBackColor = true;
            this.btnSetIkEthernetMac.Click += new System.EventHandler(this.btnSetIkEthernetMac_Click);
            // 
            // txtIkEthernetMacIKey
            // 
            this.txtIkEthernetMacIKey.Location = new System.Drawing.Point(127, 14);
            this.txtIkEthernetMacIKey.Name = "txtIkEthernetMacIKey";
            this.txtIkEthernetMacIKey.Size = new System.Drawing.Size(66, 21);
            this.txtIkEthernetMacIKey.TabIndex = 130;
            this.txtIkEthernetMacIKey.Text = "113";
            // 
            // txtLbl_IkEthernetMacIKey
            // 
            this.txtLbl_IkEthernetMacIKey.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_IkEthernetMacIKey.Location = new System.Drawing.Point(6, 14);
            this.txtLbl_IkEthernetMacIKey.Name = "txtLbl_IkEthernetMacIKey";
            this.txtLbl_IkEthernetMacIKey.Size = new System.Drawing.Size(116, 21);
            this.txtLbl_IkEthernetMacIKey.TabIndex = 129;
            this.txtLbl_IkEthernetMacIKey.Text = "MAC的整数键值：";
            // 
            // txtIkEthernetMac06
            // 
            this.txtIkEthernetMac06.Location = new System.Drawing.Point(332, 41);
            this.txtIkEthernetMac06.Name = "txtIkEthernetMac06";
            this.txtIkEthernetMac06.Size = new System.Drawing.Size(26, 21);
            this.txtIkEthernetMac06.TabIndex = 125;
            // 
            // txtIkEthernetMac05
            // 
            this.txtIkEthernetMac05.Location = new System.Drawing.Point(291, 41);
            this.txtIkEthernetMac05.Name = "txtIkEthernetMac05";
            this.txtIkEthernetMac05.Size = new System.Drawing.Size(26, 21);
            this.txtIkEthernetMac05.TabIndex = 124;
            // 
            // txtIkEthernetMac04
            // 
            this.txtIkEthernetMac04.Location = new System.Drawing.Point(250, 41);
            this.txtIkEthernetMac04.Name = "txtIkEthernetMac04";
            this.txtIkEthernetMac04.Size = new System.Drawing.Size(26, 21);
            this.txtIkEthernetMac04.TabIndex = 123;
            // 
            // txtIkEthernetMac03
            // 
            this.txtIkEthernetMac03.Location = new System.Drawing.Point(209, 41);
            this.txtIkEthernetMac03.Name = "txtIkEthernetMac03";
            this.txtIkEthernetMac03.Size = new System.Drawing.Size(26, 21);
            this.txtIkEthernetMac03.TabIndex = 128;
            // 
            // txtIkEthernetMac02
            // 
            this.txtIkEthernetMac02.Location = new System.Drawing.Point(168, 41);
            this.txtIkEthernetMac02.Name = "txtIkEthernetMac02";
            this.txtIkEthernetMac02.Size = new System.Drawing.Size(26, 21);
            this.txtIkEthernetMac02.TabIndex = 127;
            // 
            // txtIkEthernetMac01
            // 
            this.txtIkEthernetMac01.Location = new System.Drawing.Point(127, 41);
            this.txtIkEthernetMac01.Name = "txtIkEthernetMac01";
            this.txtIkEthernetMac01.Size = new System.Drawing.Size(26, 21);
            this.txtIkEthernetMac01.TabIndex = 126;
            // 
            // txtLbl_IkEthernetMac
            // 
            this.txtLbl_IkEthernetMac.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_IkEthernetMac.Location = new System.Drawing.Point(6, 41);
            this.txtLbl_IkEthernetMac.Name = "txtLbl_IkEthernetMac";
            this.txtLbl_IkEthernetMac.Size = new System.Drawing.Size(116, 21);
            this.txtLbl_IkEthernetMac.TabIndex = 54;
            this.txtLbl_IkEthernetMac.Text = "MAC：";
            // 
            // tabpB
            // 
            this.tabpB.Controls.Add(this.tabcSKey);
            this.tabpB.Location = new System.Drawing.Point(4, 22);
            this.tabpB.Name = "tabpB";
            this.tabpB.Padding = new System.Windows.Forms.Padding(3);
            this.tabpB.Size = new System.Drawing.Size(992, 307);
            this.tabpB.TabIndex = 1;
            this.tabpB.Text = "x字符串健值";
            this.tabpB.UseVisualStyleBackColor = true;
            // 
            // tabcSKey
            // 
            this.tabcSKey.Controls.Add(this.tabpSKeyNormal);
            this.tabcSKey.Controls.Add(this.tabpSKeySpecial);
            this.tabcSKey.Location = new System.Drawing.Point(3, 6);
            this.tabcSKey.Name = "tabcSKey";
            this.tabcSKey.SelectedIndex = 0;
            this.tabcSKey.Size = new System.Drawing.Size(984, 297);
            this.tabcSKey.TabIndex = 0;
            // 
            // tabpSKeyNormal
            // 
            this.tabpSKeyNormal.Controls.Add(this.cmbSKeyV01);
            this.tabpSKeyNormal.Controls.Add(this.txtLbl_SKeyV01);
            this.tabpSKeyNormal.Controls.Add(this.edtSKeyK01);
            this.tabpSKeyNormal.Controls.Add(this.btnSetStrKey);
            this.tabpSKeyNormal.Controls.Add(this.btnGetStrKey);
            this.tabpSKeyNormal.Controls.Add(this.cmbStrKey);
            this.tabpSKeyNormal.Controls.Add(this.txtLbl_StrKey);
            this.tabpSKeyNormal.Location = new System.Drawing.Point(4, 22);
            this.tabpSKeyNormal.Name = "tabpSKeyNormal";
            this.tabpSKeyNormal.Padding = new System.Windows.Forms.Padding(3);
            this.tabpSKeyNormal.Size = new System.Drawing.Size(976, 271);
            this.tabpSKeyNormal.TabIndex = 0;
            this.tabpSKeyNormal.Text = "x字符串健值";
            this.tabpSKeyNormal.UseVisualStyleBackColor = true;
            // 
            // cmbSKeyV01
            // 
            this.cmbSKeyV01.FormattingEnabled = true;
            this.cmbSKeyV01.Location = new System.Drawing.Point(228, 62);
            this.cmbSKeyV01.Name = "cmbSKeyV01";
            this.cmbSKeyV01.Size = new System.Drawing.Size(234, 20);
            this.cmbSKeyV01.TabIndex = 74;
            // 
            // txtLbl_SKeyV01
            // 
            this.txtLbl_SKeyV01.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_SKeyV01.Location = new System.Drawing.Point(3, 62);
            this.txtLbl_SKeyV01.Name = "txtLbl_SKeyV01";
            this.txtLbl_SKeyV01.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_SKeyV01.TabIndex = 73;
            this.txtLbl_SKeyV01.Text = "值：";
            // 
            // edtSKeyK01
            // 
            this.edtSKeyK01.FormattingEnabled = true;
            this.edtSKeyK01.Location = new System.Drawing.Point(228, 34);
            this.edtSKeyK01.Name = "edtSKeyK01";
            this.edtSKeyK01.Size = new System.Drawing.Size(234, 20);
            this.edtSKeyK01.TabIndex = 72;
            // 
            // btnSetStrKey
            // 
            this.btnSetStrKey.Location = new System.Drawing.Point(622, 33);
            this.btnSetStrKey.Name = "btnSetStrKey";
            this.btnSetStrKey.Size = new System.Drawing.Size(150, 23);
            this.btnSetStrKey.TabIndex = 71;
            this.btnSetStrKey.Text = "设置";
            this.btnSetStrKey.UseVisualStyleBackColor = true;
            this.btnSetStrKey.Click += new System.EventHandler(this.btnSetStrKey_Click);
            // 
            // btnGetStrKey
            // 
            this.btnGetStrKey.Location = new System.Drawing.Point(471, 33);
            this.btnGetStrKey.Name = "btnGetStrKey";
            this.btnGetStrKey.Size = new System.Drawing.Size(150, 23);
            this.btnGetStrKey.TabIndex = 70;
            this.btnGetStrKey.Text = "读取";
            this.btnGetStrKey.UseVisualStyleBackColor = true;
            this.btnGetStrKey.Click += new System.EventHandler(this.btnGetStrKey_Click);
            // 
            // cmbStrKey
            // 
            this.cmbStrKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStrKey.FormattingEnabled = true;
            this.cmbStrKey.Location = new System.Drawing.Point(83, 7);
            this.cmbStrKey.Name = "cmbStrKey";
            this.cmbStrKey.Size = new System.Drawing.Size(887, 20);
            this.cmbStrKey.TabIndex = 69;
            this.cmbStrKey.SelectedIndexChanged += new System.EventHandler(this.cmbStrKey_SelectedIndexChanged);
            // 
            // txtLbl_StrKey
            // 
            this.txtLbl_StrKey.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_StrKey.Location = new System.Drawing.Point(7, 7);
            this.txtLbl_StrKey.Name = "txtLbl_StrKey";
            this.txtLbl_StrKey.Size = new System.Drawing.Size(72, 21);
            this.txtLbl_StrKey.TabIndex = 68;
            this.txtLbl_StrKey.Text = "字符串健值：";
            // 
            // tabpSKeySpecial
            // 
            this.tabpSKeySpecial.Controls.Add(this.btnGetManuId);
            this.tabpSKeySpecial.Controls.Add(this.txtLbl_ManuId);
            this.tabpSKeySpecial.Controls.Add(this.txtManuId);
            this.tabpSKeySpecial.Controls.Add(this.btnSetManuId);
            this.tabpSKeySpecial.Location = new System.Drawing.Point(4, 22);
            this.tabpSKeySpecial.Name = "tabpSKeySpecial";
            this.tabpSKeySpecial.Padding = new System.Windows.Forms.Padding(3);
            this.tabpSKeySpecial.Size = new System.Drawing.Size(976, 271);
            this.tabpSKeySpecial.TabIndex = 1;
            this.tabpSKeySpecial.Text = "Special";
            this.tabpSKeySpecial.UseVisualStyleBackColor = true;
            // 
            // btnGetManuId
            // 
            this.btnGetManuId.Location = new System.Drawing.Point(442, 7);
            this.btnGetManuId.Name = "btnGetManuId";
            this.btnGetManuId.Size = new System.Drawing.Size(99, 23);
            this.btnGetManuId.TabIndex = 60;
            this.btnGetManuId.Text = "Get- ManuId";
            this.btnGetManuId.UseVisualStyleBackColor = true;
            this.btnGetManuId.Click += new System.EventHandler(this.btnGetManuId_Click);
            // 
            // txtLbl_ManuId
            // 
            this.txtLbl_ManuId.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_ManuId.Location = new System.Drawing.Point(6, 6);
            this.txtLbl_ManuId.Name = "txtLbl_ManuId";
            this.txtLbl_ManuId.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_ManuId.TabIndex = 59;
            this.txtLbl_ManuId.Text = "ManuId：";
            // 
            // txtManuId
            // 
            this.txtManuId.Location = new System.Drawing.Point(231, 7);
            this.txtManuId.Name = "txtManuId";
            this.txtManuId.Size = new System.Drawing.Size(100, 21);
            this.txtManuId.TabIndex = 1;
            // 
            // btnSetManuId
            // 
            this.btnSetManuId.Location = new System.Drawing.Point(337, 6);
            this.btnSetManuId.Name = "btnSetManuId";
            this.btnSetManuId.Size = new System.Drawing.Size(99, 23);
            this.btnSetManuId.TabIndex = 0;
            this.btnSetManuId.Text = "Set - ManuId";
            this.btnSetManuId.UseVisualStyleBackColor = true;
            this.btnSetManuId.Click += new System.EventHandler(this.btnSetManuId_Click);
            // 
            // tabpC
            // 
            this.tabpC.Controls.Add(this.btnDkA);
            this.tabpC.Controls.Add(this.rtxtDkA);
            this.tabpC.Controls.Add(this.btnHex1d7555aa);
            this.tabpC.Controls.Add(this.btnGetvalPackLength);
            this.tabpC.Controls.Add(this.btnDoEnterOta);
            this.tabpC.Location = new System.Drawing.Point(4, 22);
            this.tabpC.Name = "tabpC";
            this.tabpC.Padding = new System.Windows.Forms.Padding(3);
            this.tabpC.Size = new System.Drawing.Size(992, 307);
            this.tabpC.TabIndex = 2;
            this.tabpC.Text = "x其他";
            this.tabpC.UseVisualStyleBackColor = true;
            // 
            // btnDkA
            // 
            this.btnDkA.Location = new System.Drawing.Point(499, 98);
            this.btnDkA.Name = "btnDkA";
            this.btnDkA.Size = new System.Drawing.Size(75, 23);
            this.btnDkA.TabIndex = 4;
            this.btnDkA.Text = "x Do - ...";
            this.btnDkA.UseVisualStyleBackColor = true;
            this.btnDkA.Click += new System.EventHandler(this.btnDkA_Click);
            // 
            // rtxtDkA
            // 
            this.rtxtDkA.Location = new System.Drawing.Point(24, 98);
            this.rtxtDkA.Name = "rtxtDkA";
            this.rtxtDkA.Size = new System.Drawing.Size(463, 96);
            this.rtxtDkA.TabIndex = 3;
            this.rtxtDkA.Text = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            // 
            // btnHex1d7555aa
            // 
            this.btnHex1d7555aa.Location = new System.Drawing.Point(251, 6);
            this.btnHex1d7555aa.Name = "btnHex1d7555aa";
            this.btnHex1d7555aa.Size = new System.Drawing.Size(236, 23);
            this.btnHex1d7555aa.TabIndex = 2;
            this.btnHex1d7555aa.Text = "x 1d 75 55 aa";
            this.btnHex1d7555aa.UseVisualStyleBackColor = true;
            this.btnHex1d7555aa.Click += new System.EventHandler(this.btnHex1d7555aa_Click);
            // 
            // btnGetvalPackLength
            // 
            this.btnGetvalPackLength.Location = new System.Drawing.Point(9, 35);
            this.btnGetvalPackLength.Name = "btnGetvalPackLength";
            this.btnGetvalPackLength.Size = new System.Drawing.Size(236, 23);
            this.btnGetvalPackLength.TabIndex = 1;
            this.btnGetvalPackLength.Text = "x getval pack_length";
            this.btnGetvalPackLength.UseVisualStyleBackColor = true;
            this.btnGetvalPackLength.Click += new System.EventHandler(this.btnGetvalPackLength_Click);
            // 
            // btnDoEnterOta
            // 
            this.btnDoEnterOta.Location = new System.Drawing.Point(9, 6);
            this.btnDoEnterOta.Name = "btnDoEnterOta";
            this.btnDoEnterOta.Size = new System.Drawing.Size(236, 23);
            this.btnDoEnterOta.TabIndex = 0;
            this.btnDoEnterOta.Text = "x Do - enter_ota";
            this.btnDoEnterOta.UseVisualStyleBackColor = true;
            this.btnDoEnterOta.Click += new System.EventHandler(this.btnDoEnterOta_Click);
            // 
            // tabpD
            // 
            this.tabpD.Controls.Add(this.pnlBritetoIoTest);
            this.tabpD.Location = new System.Drawing.Point(4, 22);
            this.tabpD.Name = "tabpD";
            this.tabpD.Padding = new System.Windows.Forms.Padding(3);
            this.tabpD.Size = new System.Drawing.Size(992, 307);
            this.tabpD.TabIndex = 3;
            this.tabpD.Text = "x通讯库测试";
            this.tabpD.UseVisualStyleBackColor = true;
            // 
            // pnlBritetoIoTest
            // 
            this.pnlBritetoIoTest.Location = new System.Drawing.Point(6, 6);
            this.pnlBritetoIoTest.Name = "pnlBritetoIoTest";
            this.pnlBritetoIoTest.Size = new System.Drawing.Size(980, 100);
            this.pnlBritetoIoTest.TabIndex = 0;
            // 
            // FormCommands
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 356);
            this.Controls.Add(this.tabcA);
            this.Controls.Add(this.pnlTool);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCommands";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "协议测试";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCommands_FormClosing);
            this.Load += new System.EventHandler(this.FormCommands_Load);
            this.tabcA.ResumeLayout(false);
            this.tabpA.ResumeLayout(false);
            this.tabcIKey.ResumeLayout(false);
            this.tabpIKeyNormalA.ResumeLayout(false);
            this.pnlIKeyNormalA.ResumeLayout(false);
            this.pnlIKeyNormalA.PerformLayout();
            this.tabpIKeyNormalB.ResumeLayout(false);
            this.tabpIKeyNormalB.PerformLayout();
            this.tabpB.ResumeLayout(false);
            this.tabcSKey.ResumeLayout(false);
            this.tabpSKeyNormal.ResumeLayout(false);
            this.tabpSKeyNormal.PerformLayout();
            this.tabpSKeySpecial.ResumeLayout(false);
            this.tabpSKeySpecial.PerformLayout();
            this.tabpC.ResumeLayout(false);
            this.tabpD.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

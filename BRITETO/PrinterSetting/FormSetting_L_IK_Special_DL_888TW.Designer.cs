namespace BRITETO.PrinterSetting
{
    partial class FormSetting_L_IK_Special_DL_888TW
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_L_IK_Special_DL_888TW));
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblRePrintSwitch = new System.Windows.Forms.Label();
            this.cmbRePrintSwitch = new System.Windows.Forms.ComboBox();
            this.txtSupport_StartPageprtPosition = new System.Windows.Forms.TextBox();
            this.txtStartPageprtPosition = new System.Windows.Forms.TextBox();
            this.lblStartPageprtPosition = new System.Windows.Forms.Label();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.txtLbl_Codepage = new System.Windows.Forms.TextBox();
            this.cmbPrintModeOrRibbonSw = new System.Windows.Forms.ComboBox();
            this.txtLbl_PrintModeOrRibbonSw = new System.Windows.Forms.TextBox();
            this.cmbTPHClosedMode = new System.Windows.Forms.ComboBox();
            this.txtLbl_TPHClosedMode = new System.Windows.Forms.TextBox();
            this.cmbFeedAfterPowerOn = new System.Windows.Forms.ComboBox();
            this.txtLbl_FeedAfterPowerOn = new System.Windows.Forms.TextBox();
            this.lblFeedAfterLocation_Tip = new System.Windows.Forms.Label();
            this.txtFeedAfterLocation = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbPrintSpeed = new System.Windows.Forms.ComboBox();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbJudgePaperMode = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtSupport_PrintModeOrRibbonSw = new System.Windows.Forms.TextBox();
            this.txtSupport_TPHClosedMode = new System.Windows.Forms.TextBox();
            this.txtSupport_FeedAfterPowerOn = new System.Windows.Forms.TextBox();
            this.txtTip_ReleasePaper = new System.Windows.Forms.TextBox();
            this.cmbReleasePaper = new System.Windows.Forms.ComboBox();
            this.lblReleasePaper = new System.Windows.Forms.Label();
            this.txtSupport_ReleasePaper = new System.Windows.Forms.TextBox();
            this.btnWrite = new System.Windows.Forms.Button();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpA = new System.Windows.Forms.TabPage();
            this.pnlA = new System.Windows.Forms.Panel();
            this.tabpFactoryParaB = new System.Windows.Forms.TabPage();
            this.pnlFactoryParaB = new System.Windows.Forms.Panel();
            this.tabpHideParaA = new System.Windows.Forms.TabPage();
            this.pnlHideParaA = new System.Windows.Forms.Panel();
            this.lblCutterDisOffset = new System.Windows.Forms.Label();
            this.txtSupport_CutterDisOffset = new System.Windows.Forms.TextBox();
            this.txtSupport_MaxPrintSpeed = new System.Windows.Forms.TextBox();
            this.lblMaxPrintSpeed = new System.Windows.Forms.Label();
            this.txtCutterDisOffset = new System.Windows.Forms.TextBox();
            this.cmbMaxPrintSpeed = new System.Windows.Forms.ComboBox();
            this.txtSupport_Codepage = new System.Windows.Forms.TextBox();
            this.tmCloseForm = new System.Windows.Forms.Timer(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtTip_RePrintSwitch = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnRead = new System.Windows.Forms.Button();
            this.groupBox3.SuspendLayout();
            this.tabcA.SuspendLayout();
            this.tabpA.SuspendLayout();
            this.pnlA.SuspendLayout();
            this.tabpFactoryParaB.SuspendLayout();
            this.tabpHideParaA.SuspendLayout();
            this.pnlHideParaA.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblRePrintSwitch);
            this.groupBox3.Controls.Add(this.cmbRePrintSwitch);
            this.groupBox3.Controls.Add(this.txtSupport_StartPageprtPosition);
            this.groupBox3.Controls.Add(this.txtStartPageprtPosition);
            this.groupBox3.Controls.Add(this.lblStartPageprtPosition);
            this.groupBox3.Controls.Add(this.cmbCodepage);
            this.groupBox3.Controls.Add(this.txtLbl_Codepage);
            this.groupBox3.Controls.Add(this.cmbPrintModeOrRibbonSw);
            this.groupBox3.Controls.Add(this.txtLbl_PrintModeOrRibbonSw);
            this.groupBox3.Controls.Add(this.cmbTPHClosedMode);
            this.groupBox3.Controls.Add(this.txtLbl_TPHClosedMode);
            this.groupBox3.Controls.Add(this.cmbFeedAfterPowerOn);
            this.groupBox3.Controls.Add(this.txtLbl_FeedAfterPowerOn);
            this.groupBox3.Controls.Add(this.lblFeedAfterLocation_Tip);
            this.groupBox3.Controls.Add(this.txtFeedAfterLocation);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.cmbPrintSpeed);
            this.groupBox3.Controls.Add(this.cmbPrintDensity);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.cmbJudgePaperMode);
            this.groupBox3.Controls.Add(this.label15);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // lblRePrintSwitch
            // 
            resources.ApplyResources(this.lblRePrintSwitch, "lblRePrintSwitch");
            this.lblRePrintSwitch.Name = "lblRePrintSwitch";
            // 
            // cmbRePrintSwitch
            // 
            this.cmbRePrintSwitch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRePrintSwitch.FormattingEnabled = true;
            resources.ApplyResources(this.cmbRePrintSwitch, "cmbRePrintSwitch");
            this.cmbRePrintSwitch.Name = "cmbRePrintSwitch";
            // 
            // txtSupport_StartPageprtPosition
            // 
            this.txtSupport_StartPageprtPosition.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_StartPageprtPosition.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.txtSupport_StartPageprtPosition, "txtSupport_StartPageprtPosition");
            this.txtSupport_StartPageprtPosition.Name = "txtSupport_StartPageprtPosition";
            this.txtSupport_StartPageprtPosition.ReadOnly = true;
            // 
            // txtStartPageprtPosition
            // 
            resources.ApplyResources(this.txtStartPageprtPosition, "txtStartPageprtPosition");
            this.txtStartPageprtPosition.Name = "txtStartPageprtPosition";
            // 
            // lblStartPageprtPosition
            // 
            resources.ApplyResources(this.lblStartPageprtPosition, "lblStartPageprtPosition");
            this.lblStartPageprtPosition.Name = "lblStartPageprtPosition";
            // 
            // cmbCodepage
            // 
            this.cmbCodepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodepage.FormattingEnabled = true;
            this.cmbCodepage.Items.AddRange(new object[] {
            resources.GetString("cmbCodepage.Items"),
            resources.GetString("cmbCodepage.Items1"),
            resources.GetString("cmbCodepage.Items2"),
            resources.GetString("cmbCodepage.Items3"),
            resources.GetString("cmbCodepage.Items4"),
            resources.GetString("cmbCodepage.Items5"),
            resources.GetString("cmbCodepage.Items6"),
            resources.GetString("cmbCodepage.Items7"),
            resources.GetString("cmbCodepage.Items8"),
            resources.GetString("cmbCodepage.Items9"),
            resources.GetString("cmbCodepage.Items10"),
            resources.GetString("cmbCodepage.Items11"),
            resources.GetString("cmbCodepage.Items12"),
            resources.GetString("cmbCodepage.Items13"),
            resources.GetString("cmbCodepage.Items14"),
            resources.GetString("cmbCodepage.Items15"),
            resources.GetString("cmbCodepage.Items16"),
            resources.GetString("cmbCodepage.Items17"),
            resources.GetString("cmbCodepage.Items18"),
            resources.GetString("cmbCodepage.Items19"),
            resources.GetString("cmbCodepage.Items20"),
            resources.GetString("cmbCodepage.Items21"),
            resources.GetString("cmbCodepage.Items22"),
            resources.GetString("cmbCodepage.Items23"),
            resources.GetString("cmbCodepage.Items24"),
            resources.GetString("cmbCodepage.Items25"),
            resources.GetString("cmbCodepage.Items26"),
            resources.GetString("cmbCodepage.Items27"),
            resources.GetString("cmbCodepage.Items28"),
            resources.GetString("cmbCodepage.Items29"),
            resources.GetString("cmbCodepage.Items30"),
            resources.GetString("cmbCodepage.Items31"),
            resources.GetString("cmbCodepage.Items32"),
            resources.GetString("cmbCodepage.Items33"),
            resources.GetString("cmbCodepage.Items34"),
            resources.GetString("cmbCodepage.Items35"),
            resources.GetString("cmbCodepage.Items36"),
            resources.GetString("cmbCodepage.Items37"),
            resources.GetString("cmbCodepage.Items38"),
            resources.GetString("cmbCodepage.Items39"),
            resources.GetString("cmbCodepage.Items40"),
            resources.GetString("cmbCodepage.Items41"),
            resources.GetString("cmbCodepage.Items42"),
            resources.GetString("cmbCodepage.Items43"),
            resources.GetString("cmbCodepage.Items44"),
            resources.GetString("cmbCodepage.Items45")});
            resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
            this.cmbCodepage.Name = "cmbCodepage";
            // 
            // txtLbl_Codepage
            // 
            this.txtLbl_Codepage.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_Codepage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtLbl_Codepage, "txtLbl_Codepage");
            this.txtLbl_Codepage.Name = "txtLbl_Codepage";
            // 
            // cmbPrintModeOrRibbonSw
            // 
            this.cmbPrintModeOrRibbonSw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintModeOrRibbonSw.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPrintModeOrRibbonSw, "cmbPrintModeOrRibbonSw");
            this.cmbPrintModeOrRibbonSw.Name = "cmbPrintModeOrRibbonSw";
            // 
            // txtLbl_PrintModeOrRibbonSw
            // 
            this.txtLbl_PrintModeOrRibbonSw.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_PrintModeOrRibbonSw.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtLbl_PrintModeOrRibbonSw, "txtLbl_PrintModeOrRibbonSw");
            this.txtLbl_PrintModeOrRibbonSw.Name = "txtLbl_PrintModeOrRibbonSw";
            // 
            // cmbTPHClosedMode
            // 
            this.cmbTPHClosedMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTPHClosedMode.FormattingEnabled = true;
            resources.ApplyResources(this.cmbTPHClosedMode, "cmbTPHClosedMode");
            this.cmbTPHClosedMode.Name = "cmbTPHClosedMode";
            // 
            // txtLbl_TPHClosedMode
            // 
            this.txtLbl_TPHClosedMode.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_TPHClosedMode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtLbl_TPHClosedMode, "txtLbl_TPHClosedMode");
            this.txtLbl_TPHClosedMode.Name = "txtLbl_TPHClosedMode";
            // 
            // cmbFeedAfterPowerOn
            // 
            this.cmbFeedAfterPowerOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFeedAfterPowerOn.FormattingEnabled = true;
            resources.ApplyResources(this.cmbFeedAfterPowerOn, "cmbFeedAfterPowerOn");
            this.cmbFeedAfterPowerOn.Name = "cmbFeedAfterPowerOn";
            // 
            // txtLbl_FeedAfterPowerOn
            // 
            this.txtLbl_FeedAfterPowerOn.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_FeedAfterPowerOn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtLbl_FeedAfterPowerOn, "txtLbl_FeedAfterPowerOn");
            this.txtLbl_FeedAfterPowerOn.Name = "txtLbl_FeedAfterPowerOn";
            // 
            // lblFeedAfterLocation_Tip
            // 
            resources.ApplyResources(this.lblFeedAfterLocation_Tip, "lblFeedAfterLocation_Tip");
            this.lblFeedAfterLocation_Tip.Name = "lblFeedAfterLocation_Tip";
            // 
            // txtFeedAfterLocation
            // 
            resources.ApplyResources(this.txtFeedAfterLocation, "txtFeedAfterLocation");
            this.txtFeedAfterLocation.Name = "txtFeedAfterLocation";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // cmbPrintSpeed
            // 
            this.cmbPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintSpeed.FormattingEnabled = true;
            this.cmbPrintSpeed.Items.AddRange(new object[] {
            resources.GetString("cmbPrintSpeed.Items"),
            resources.GetString("cmbPrintSpeed.Items1"),
            resources.GetString("cmbPrintSpeed.Items2"),
            resources.GetString("cmbPrintSpeed.Items3")});
            resources.ApplyResources(this.cmbPrintSpeed, "cmbPrintSpeed");
            this.cmbPrintSpeed.Name = "cmbPrintSpeed";
            // 
            // cmbPrintDensity
            // 
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Items.AddRange(new object[] {
            resources.GetString("cmbPrintDensity.Items"),
            resources.GetString("cmbPrintDensity.Items1"),
            resources.GetString("cmbPrintDensity.Items2"),
            resources.GetString("cmbPrintDensity.Items3"),
            resources.GetString("cmbPrintDensity.Items4"),
            resources.GetString("cmbPrintDensity.Items5"),
            resources.GetString("cmbPrintDensity.Items6"),
            resources.GetString("cmbPrintDensity.Items7"),
            resources.GetString("cmbPrintDensity.Items8"),
            resources.GetString("cmbPrintDensity.Items9"),
            resources.GetString("cmbPrintDensity.Items10"),
            resources.GetString("cmbPrintDensity.Items11"),
            resources.GetString("cmbPrintDensity.Items12"),
            resources.GetString("cmbPrintDensity.Items13"),
            resources.GetString("cmbPrintDensity.Items14"),
            resources.GetString("cmbPrintDensity.Items15")});
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // cmbJudgePaperMode
            // 
            this.cmbJudgePaperMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJudgePaperMode.FormattingEnabled = true;
            resources.ApplyResources(this.cmbJudgePaperMode, "cmbJudgePaperMode");
            this.cmbJudgePaperMode.Name = "cmbJudgePaperMode";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // txtSupport_PrintModeOrRibbonSw
            // 
            this.txtSupport_PrintModeOrRibbonSw.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_PrintModeOrRibbonSw, "txtSupport_PrintModeOrRibbonSw");
            this.txtSupport_PrintModeOrRibbonSw.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_PrintModeOrRibbonSw.Name = "txtSupport_PrintModeOrRibbonSw";
            this.txtSupport_PrintModeOrRibbonSw.ReadOnly = true;
            // 
            // txtSupport_TPHClosedMode
            // 
            this.txtSupport_TPHClosedMode.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_TPHClosedMode, "txtSupport_TPHClosedMode");
            this.txtSupport_TPHClosedMode.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_TPHClosedMode.Name = "txtSupport_TPHClosedMode";
            this.txtSupport_TPHClosedMode.ReadOnly = true;
            // 
            // txtSupport_FeedAfterPowerOn
            // 
            this.txtSupport_FeedAfterPowerOn.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_FeedAfterPowerOn, "txtSupport_FeedAfterPowerOn");
            this.txtSupport_FeedAfterPowerOn.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_FeedAfterPowerOn.Name = "txtSupport_FeedAfterPowerOn";
            this.txtSupport_FeedAfterPowerOn.ReadOnly = true;
            // 
            // txtTip_ReleasePaper
            // 
            this.txtTip_ReleasePaper.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtTip_ReleasePaper, "txtTip_ReleasePaper");
            this.txtTip_ReleasePaper.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip_ReleasePaper.Name = "txtTip_ReleasePaper";
            this.txtTip_ReleasePaper.ReadOnly = true;
            // 
            // cmbReleasePaper
            // 
            this.cmbReleasePaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReleasePaper.FormattingEnabled = true;
            resources.ApplyResources(this.cmbReleasePaper, "cmbReleasePaper");
            this.cmbReleasePaper.Name = "cmbReleasePaper";
            this.cmbReleasePaper.SelectedIndexChanged += new System.EventHandler(this.cmbReleasePaper_SelectedIndexChanged);
            // 
            // lblReleasePaper
            // 
            resources.ApplyResources(this.lblReleasePaper, "lblReleasePaper");
            this.lblReleasePaper.Name = "lblReleasePaper";
            // 
            // txtSupport_ReleasePaper
            // 
            this.txtSupport_ReleasePaper.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_ReleasePaper, "txtSupport_ReleasePaper");
            this.txtSupport_ReleasePaper.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_ReleasePaper.Name = "txtSupport_ReleasePaper";
            this.txtSupport_ReleasePaper.ReadOnly = true;
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpA);
            this.tabcA.Controls.Add(this.tabpFactoryParaB);
            this.tabcA.Controls.Add(this.tabpHideParaA);
            resources.ApplyResources(this.tabcA, "tabcA");
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            // 
            // tabpA
            // 
            this.tabpA.Controls.Add(this.pnlA);
            resources.ApplyResources(this.tabpA, "tabpA");
            this.tabpA.Name = "tabpA";
            this.tabpA.UseVisualStyleBackColor = true;
            // 
            // pnlA
            // 
            this.pnlA.Controls.Add(this.groupBox3);
            resources.ApplyResources(this.pnlA, "pnlA");
            this.pnlA.Name = "pnlA";
            // 
            // tabpFactoryParaB
            // 
            this.tabpFactoryParaB.Controls.Add(this.pnlFactoryParaB);
            resources.ApplyResources(this.tabpFactoryParaB, "tabpFactoryParaB");
            this.tabpFactoryParaB.Name = "tabpFactoryParaB";
            this.tabpFactoryParaB.UseVisualStyleBackColor = true;
            // 
            // pnlFactoryParaB
            // 
            resources.ApplyResources(this.pnlFactoryParaB, "pnlFactoryParaB");
            this.pnlFactoryParaB.Name = "pnlFactoryParaB";
            // 
            // tabpHideParaA
            // 
            this.tabpHideParaA.Controls.Add(this.pnlHideParaA);
            resources.ApplyResources(this.tabpHideParaA, "tabpHideParaA");
            this.tabpHideParaA.Name = "tabpHideParaA";
            this.tabpHideParaA.UseVisualStyleBackColor = true;
            // 
            // pnlHideParaA
            // 
            this.pnlHideParaA.Controls.Add(this.lblCutterDisOffset);
            this.pnlHideParaA.Controls.Add(this.txtSupport_CutterDisOffset);
            this.pnlHideParaA.Controls.Add(this.txtSupport_MaxPrintSpeed);
            this.pnlHideParaA.Controls.Add(this.txtSupport_ReleasePaper);
            this.pnlHideParaA.Controls.Add(this.cmbReleasePaper);
            this.pnlHideParaA.Controls.Add(this.lblMaxPrintSpeed);
            this.pnlHideParaA.Controls.Add(this.txtCutterDisOffset);
            this.pnlHideParaA.Controls.Add(this.lblReleasePaper);
            this.pnlHideParaA.Controls.Add(this.txtTip_ReleasePaper);
            this.pnlHideParaA.Controls.Add(this.cmbMaxPrintSpeed);
            resources.ApplyResources(this.pnlHideParaA, "pnlHideParaA");
            this.pnlHideParaA.Name = "pnlHideParaA";
            // 
            // lblCutterDisOffset
            // 
            resources.ApplyResources(this.lblCutterDisOffset, "lblCutterDisOffset");
            this.lblCutterDisOffset.Name = "lblCutterDisOffset";
            // 
            // txtSupport_CutterDisOffset
            // 
            this.txtSupport_CutterDisOffset.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_CutterDisOffset, "txtSupport_CutterDisOffset");
            this.txtSupport_CutterDisOffset.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_CutterDisOffset.Name = "txtSupport_CutterDisOffset";
            this.txtSupport_CutterDisOffset.ReadOnly = true;
            // 
            // txtSupport_MaxPrintSpeed
            // 
            this.txtSupport_MaxPrintSpeed.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_MaxPrintSpeed, "txtSupport_MaxPrintSpeed");
            this.txtSupport_MaxPrintSpeed.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_MaxPrintSpeed.Name = "txtSupport_MaxPrintSpeed";
            this.txtSupport_MaxPrintSpeed.ReadOnly = true;
            // 
            // lblMaxPrintSpeed
            // 
            resources.ApplyResources(this.lblMaxPrintSpeed, "lblMaxPrintSpeed");
            this.lblMaxPrintSpeed.Name = "lblMaxPrintSpeed";
            // 
            // txtCutterDisOffset
            // 
            resources.ApplyResources(this.txtCutterDisOffset, "txtCutterDisOffset");
            this.txtCutterDisOffset.Name = "txtCutterDisOffset";
            // 
            // cmbMaxPrintSpeed
            // 
            this.cmbMaxPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaxPrintSpeed.FormattingEnabled = true;
            this.cmbMaxPrintSpeed.Items.AddRange(new object[] {
            resources.GetString("cmbMaxPrintSpeed.Items"),
            resources.GetString("cmbMaxPrintSpeed.Items1"),
            resources.GetString("cmbMaxPrintSpeed.Items2"),
            resources.GetString("cmbMaxPrintSpeed.Items3")});
            resources.ApplyResources(this.cmbMaxPrintSpeed, "cmbMaxPrintSpeed");
            this.cmbMaxPrintSpeed.Name = "cmbMaxPrintSpeed";
            // 
            // txtSupport_Codepage
            // 
            this.txtSupport_Codepage.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_Codepage, "txtSupport_Codepage");
            this.txtSupport_Codepage.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_Codepage.Name = "txtSupport_Codepage";
            this.txtSupport_Codepage.ReadOnly = true;
            // 
            // tmCloseForm
            // 
            this.tmCloseForm.Tick += new System.EventHandler(this.tmCloseForm_Tick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtSupport_Codepage);
            this.tabPage1.Controls.Add(this.txtSupport_PrintModeOrRibbonSw);
            this.tabPage1.Controls.Add(this.txtSupport_FeedAfterPowerOn);
            this.tabPage1.Controls.Add(this.txtTip_RePrintSwitch);
            this.tabPage1.Controls.Add(this.txtSupport_TPHClosedMode);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txtTip_RePrintSwitch
            // 
            this.txtTip_RePrintSwitch.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtTip_RePrintSwitch, "txtTip_RePrintSwitch");
            this.txtTip_RePrintSwitch.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip_RePrintSwitch.Name = "txtTip_RePrintSwitch";
            this.txtTip_RePrintSwitch.ReadOnly = true;
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnRead
            // 
            resources.ApplyResources(this.btnRead, "btnRead");
            this.btnRead.Name = "btnRead";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // FormSetting_L_IK_Special_DL_888TW
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tabcA);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnWrite);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_L_IK_Special_DL_888TW";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_L_IK_Special_DL_888TW_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabcA.ResumeLayout(false);
            this.tabpA.ResumeLayout(false);
            this.pnlA.ResumeLayout(false);
            this.tabpFactoryParaB.ResumeLayout(false);
            this.tabpHideParaA.ResumeLayout(false);
            this.pnlHideParaA.ResumeLayout(false);
            this.pnlHideParaA.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblFeedAfterLocation_Tip;
        private System.Windows.Forms.TextBox txtFeedAfterLocation;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbPrintSpeed;
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbJudgePaperMode;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.TextBox txtSupport_ReleasePaper;
        private System.Windows.Forms.ComboBox cmbReleasePaper;
        private System.Windows.Forms.Label lblReleasePaper;
        private System.Windows.Forms.TextBox txtTip_ReleasePaper;
        private System.Windows.Forms.TabControl tabcA;
        private System.Windows.Forms.TabPage tabpA;
        private System.Windows.Forms.TabPage tabpFactoryParaB;
        private System.Windows.Forms.Panel pnlA;
        private System.Windows.Forms.Panel pnlFactoryParaB;
        private System.Windows.Forms.TextBox txtCutterDisOffset;
        private System.Windows.Forms.Label lblCutterDisOffset;
        private System.Windows.Forms.TextBox txtSupport_CutterDisOffset;
        private System.Windows.Forms.TextBox txtSupport_MaxPrintSpeed;
        private System.Windows.Forms.Label lblMaxPrintSpeed;
        private System.Windows.Forms.ComboBox cmbMaxPrintSpeed;
        private System.Windows.Forms.TextBox txtSupport_FeedAfterPowerOn;
        private System.Windows.Forms.ComboBox cmbFeedAfterPowerOn;
        private System.Windows.Forms.TextBox txtLbl_FeedAfterPowerOn;
        private System.Windows.Forms.TextBox txtSupport_TPHClosedMode;
        private System.Windows.Forms.ComboBox cmbTPHClosedMode;
        private System.Windows.Forms.TextBox txtLbl_TPHClosedMode;
        private System.Windows.Forms.TextBox txtSupport_PrintModeOrRibbonSw;
        private System.Windows.Forms.ComboBox cmbPrintModeOrRibbonSw;
        private System.Windows.Forms.TextBox txtLbl_PrintModeOrRibbonSw;
        private System.Windows.Forms.TextBox txtSupport_Codepage;
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.TextBox txtLbl_Codepage;
        private System.Windows.Forms.Timer tmCloseForm;
        private System.Windows.Forms.TabPage tabpHideParaA;
        private System.Windows.Forms.Panel pnlHideParaA;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox txtStartPageprtPosition;
        private System.Windows.Forms.Label lblStartPageprtPosition;
        private System.Windows.Forms.TextBox txtSupport_StartPageprtPosition;
        private System.Windows.Forms.Label lblRePrintSwitch;
        private System.Windows.Forms.ComboBox cmbRePrintSwitch;
        private System.Windows.Forms.TextBox txtTip_RePrintSwitch;
        private System.Windows.Forms.Button btnRead;
    }
}

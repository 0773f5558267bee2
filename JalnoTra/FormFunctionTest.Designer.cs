namespace JalnoTra
{
    partial class FormFunctionTest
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
            this.ucPrinterListWithConfigure1 = new BRITETO.ControlsInfo.Res.ucPrinterListWithConfigure();
            this.btnParameterSetting = new System.Windows.Forms.Button();
            this.btnPrinterTest = new System.Windows.Forms.Button();
            this.btnAdvancedSettings = new System.Windows.Forms.Button();
            this.btnComplexTest = new System.Windows.Forms.Button();
            this.btnManageImage = new System.Windows.Forms.Button();
            this.btnDownloadImageFMode = new System.Windows.Forms.Button();
            this.btnFontDownload = new System.Windows.Forms.Button();
            this.btnCodePageSetting = new System.Windows.Forms.Button();
            this.btnOpFwUpdate = new System.Windows.Forms.Button();
            this.btnOfMainFm_PrintConfigInfo = new System.Windows.Forms.Button();
            this.btnOfMainFm_PrintText = new System.Windows.Forms.Button();
            this.btnOfMainFm_btnStartLearn = new System.Windows.Forms.Button();
            this.btnOfMainFm_btnFrontLearn = new System.Windows.Forms.Button();
            this.btnOfMainFm_btnFactorySetting = new System.Windows.Forms.Button();
            this.btnOfMainFm_btnHeadLength = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ucPrinterListWithConfigure1
            // 
            this.ucPrinterListWithConfigure1.Location = new System.Drawing.Point(12, 12);
            this.ucPrinterListWithConfigure1.Name = "ucPrinterListWithConfigure1";
            // 
            // btnParameterSetting
            // 
            this.btnParameterSetting.Location = new System.Drawing.Point(250, 12);
            this.btnParameterSetting.Name = "btnParameterSetting";
            this.btnParameterSetting.Size = new System.Drawing.Size(155, 32);
            this.btnParameterSetting.Text = "Parameter setting";
            this.btnParameterSetting.Click += new System.EventHandler(this.Do);
            this.Controls.Add(this.btnParameterSetting);
            // 
            // btnPrinterTest
            // 
            this.btnPrinterTest.Location = new System.Drawing.Point(415, 12);
            this.btnPrinterTest.Name = "btnPrinterTest";
            this.btnPrinterTest.Size = new System.Drawing.Size(155, 32);
            this.btnPrinterTest.Text = "Printer test";
            this.btnPrinterTest.Click += new System.EventHandler(this.Do);
            this.Controls.Add(this.btnPrinterTest);
            // 
            // btnAdvancedSettings
            // 
            this.btnAdvancedSettings.Location = new System.Drawing.Point(580, 12);
            this.btnAdvancedSettings.Name = "btnAdvancedSettings";
            this.btnAdvancedSettings.Size = new System.Drawing.Size(155, 32);
            this.btnAdvancedSettings.Text = "Advanced settings";
            this.btnAdvancedSettings.Click += new System.EventHandler(this.Do);
            this.Controls.Add(this.btnAdvancedSettings);
            // 
            // btnComplexTest
            // 
            this.btnComplexTest.Location = new System.Drawing.Point(250, 52);
            this.btnComplexTest.Name = "btnComplexTest";
            this.btnComplexTest.Size = new System.Drawing.Size(155, 32);
            this.btnComplexTest.Text = "Complex test";
            this.btnComplexTest.Click += new System.EventHandler(this.Do);
            this.Controls.Add(this.btnComplexTest);
            // 
            // btnManageImage
            // 
            this.btnManageImage.Location = new System.Drawing.Point(415, 52);
            this.btnManageImage.Name = "btnManageImage";
            this.btnManageImage.Size = new System.Drawing.Size(155, 32);
            this.btnManageImage.Text = "Manage images";
            this.btnManageImage.Click += new System.EventHandler(this.Do);
            this.Controls.Add(this.btnManageImage);
            // 
            // btnDownloadImageFMode
            // 
            this.btnDownloadImageFMode.Location = new System.Drawing.Point(580, 52);
            this.btnDownloadImageFMode.Name = "btnDownloadImageFMode";
            this.btnDownloadImageFMode.Size = new System.Drawing.Size(155, 32);
            this.btnDownloadImageFMode.Text = "Download images F";
            this.btnDownloadImageFMode.Click += new System.EventHandler(this.Do);
            this.Controls.Add(this.btnDownloadImageFMode);
            // 
            // btnFontDownload
            // 
            this.btnFontDownload.Location = new System.Drawing.Point(250, 92);
            this.btnFontDownload.Name = "btnFontDownload";
            this.btnFontDownload.Size = new System.Drawing.Size(155, 32);
            this.btnFontDownload.Text = "Download fonts";
            this.btnFontDownload.Click += new System.EventHandler(this.Do);
            this.Controls.Add(this.btnFontDownload);
            // 
            // btnCodePageSetting
            // 
            this.btnCodePageSetting.Location = new System.Drawing.Point(415, 92);
            this.btnCodePageSetting.Name = "btnCodePageSetting";
            this.btnCodePageSetting.Size = new System.Drawing.Size(155, 32);
            this.btnCodePageSetting.Text = "Code page setting";
            this.btnCodePageSetting.Click += new System.EventHandler(this.Do);
            this.Controls.Add(this.btnCodePageSetting);
            // 
            // btnOpFwUpdate
            // 
            this.btnOpFwUpdate.Location = new System.Drawing.Point(580, 92);
            this.btnOpFwUpdate.Name = "btnOpFwUpdate";
            this.btnOpFwUpdate.Size = new System.Drawing.Size(155, 32);
            this.btnOpFwUpdate.Text = "Firmware update";
            this.btnOpFwUpdate.Click += new System.EventHandler(this.Do);
            this.Controls.Add(this.btnOpFwUpdate);
            // 
            // btnOfMainFm_PrintConfigInfo
            // 
            this.btnOfMainFm_PrintConfigInfo.Location = new System.Drawing.Point(250, 132);
            this.btnOfMainFm_PrintConfigInfo.Name = "btnOfMainFm_PrintConfigInfo";
            this.btnOfMainFm_PrintConfigInfo.Size = new System.Drawing.Size(155, 32);
            this.btnOfMainFm_PrintConfigInfo.Text = "Print config info";
            this.btnOfMainFm_PrintConfigInfo.Click += new System.EventHandler(this.Do);
            this.Controls.Add(this.btnOfMainFm_PrintConfigInfo);
            // 
            // btnOfMainFm_PrintText
            // 
            this.btnOfMainFm_PrintText.Location = new System.Drawing.Point(415, 132);
            this.btnOfMainFm_PrintText.Name = "btnOfMainFm_PrintText";
            this.btnOfMainFm_PrintText.Size = new System.Drawing.Size(155, 32);
            this.btnOfMainFm_PrintText.Text = "Print text";
            this.btnOfMainFm_PrintText.Click += new System.EventHandler(this.Do);
            this.Controls.Add(this.btnOfMainFm_PrintText);
            // 
            // btnOfMainFm_btnStartLearn
            // 
            this.btnOfMainFm_btnStartLearn.Location = new System.Drawing.Point(580, 132);
            this.btnOfMainFm_btnStartLearn.Name = "btnOfMainFm_btnStartLearn";
            this.btnOfMainFm_btnStartLearn.Size = new System.Drawing.Size(155, 32);
            this.btnOfMainFm_btnStartLearn.Text = "Start learn";
            this.btnOfMainFm_btnStartLearn.Click += new System.EventHandler(this.Do);
            this.Controls.Add(this.btnOfMainFm_btnStartLearn);
            // 
            // btnOfMainFm_btnFrontLearn
            // 
            this.btnOfMainFm_btnFrontLearn.Location = new System.Drawing.Point(250, 172);
            this.btnOfMainFm_btnFrontLearn.Name = "btnOfMainFm_btnFrontLearn";
            this.btnOfMainFm_btnFrontLearn.Size = new System.Drawing.Size(155, 32);
            this.btnOfMainFm_btnFrontLearn.Text = "Front learn";
            this.btnOfMainFm_btnFrontLearn.Click += new System.EventHandler(this.Do);
            this.Controls.Add(this.btnOfMainFm_btnFrontLearn);
            // 
            // btnOfMainFm_btnFactorySetting
            // 
            this.btnOfMainFm_btnFactorySetting.Location = new System.Drawing.Point(415, 172);
            this.btnOfMainFm_btnFactorySetting.Name = "btnOfMainFm_btnFactorySetting";
            this.btnOfMainFm_btnFactorySetting.Size = new System.Drawing.Size(155, 32);
            this.btnOfMainFm_btnFactorySetting.Text = "Factory setting";
            this.btnOfMainFm_btnFactorySetting.Click += new System.EventHandler(this.Do);
            this.Controls.Add(this.btnOfMainFm_btnFactorySetting);
            // 
            // btnOfMainFm_btnHeadLength
            // 
            this.btnOfMainFm_btnHeadLength.Location = new System.Drawing.Point(580, 172);
            this.btnOfMainFm_btnHeadLength.Name = "btnOfMainFm_btnHeadLength";
            this.btnOfMainFm_btnHeadLength.Size = new System.Drawing.Size(155, 32);
            this.btnOfMainFm_btnHeadLength.Text = "Head length";
            this.btnOfMainFm_btnHeadLength.Click += new System.EventHandler(this.Do);
            this.Controls.Add(this.btnOfMainFm_btnHeadLength);
            // 
            // FormFunctionTest
            // 
            this.ClientSize = new System.Drawing.Size(750, 490);
            this.Controls.Add(this.ucPrinterListWithConfigure1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormFunctionTest";
            this.Text = "JalnoTra - Function test";
            this.ResumeLayout(false);

        }

        #endregion

        private BRITETO.ControlsInfo.Res.ucPrinterListWithConfigure ucPrinterListWithConfigure1;
        private System.Windows.Forms.Button btnParameterSetting;
        private System.Windows.Forms.Button btnPrinterTest;
        private System.Windows.Forms.Button btnAdvancedSettings;
        private System.Windows.Forms.Button btnComplexTest;
        private System.Windows.Forms.Button btnManageImage;
        private System.Windows.Forms.Button btnDownloadImageFMode;
        private System.Windows.Forms.Button btnFontDownload;
        private System.Windows.Forms.Button btnCodePageSetting;
        private System.Windows.Forms.Button btnOpFwUpdate;
        private System.Windows.Forms.Button btnOfMainFm_PrintConfigInfo;
        private System.Windows.Forms.Button btnOfMainFm_PrintText;
        private System.Windows.Forms.Button btnOfMainFm_btnStartLearn;
        private System.Windows.Forms.Button btnOfMainFm_btnFrontLearn;
        private System.Windows.Forms.Button btnOfMainFm_btnFactorySetting;
        private System.Windows.Forms.Button btnOfMainFm_btnHeadLength;
    }
}

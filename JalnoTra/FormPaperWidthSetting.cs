/*
 * Reads the printer's print-width setting into a text box and writes a new value back after
 * checking it. The constructor stores the printer and wraps it in a PrinterGDS helper. It must
 * call InitializeComponent before setting the captions, because the controls only exist after that
 * call. It then calls GetData so the box opens with the printer's current value. BtnGet repeats
 * the read. BtnSet validates the text, writes it, and resets the printer only when the write
 * succeeds.
 */
#region 引入命名空间
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRITETO.Printer;

using System.Resources;
using System.Drawing.Imaging;
#endregion
namespace JalnoTra
{
    /// <summary>
    /// 纸张宽度设置类
    /// </summary>
    public class FormPaperWidthSetting : Form
    {
        private BasePrinter printer;

        private Command_Key commandKey;
        private PrinterGDS P_GDS;
        private String PrinterName;
        private IContainer components;
        private TextBox textBox1;
        private Button BtnSet;
        private Label label1;
        private Button BtnGet;
        private Label label2;

        private string failStr = GlobalLangVar.SLang_All_00210099_56;

        public FormPaperWidthSetting(BasePrinter print)
        {
            printer = print;
            PrinterName = printer.ModelName;
            P_GDS = new PrinterGDS(printer);
            InitializeComponent();
            label1.Text = GlobalLangVar.SLang_All_00210166_11;
            BtnSet.Text = GlobalLangVar.SLang_All_00210290_11;
            BtnGet.Text = GlobalLangVar.SLang_All_00210292_11;
            GetData();
        }

        public void GetData()
        {
            if (!printer.IsPortOpen)
            {
                printer.OpenPort();
            }

            if (printer != null)
            {
                printer.ReadOldData();
            }

            // The width is read as one byte and shown in decimal, so any stored value from 0 to
            // 255 is displayed.
            byte[] print_width = new byte[1];
            P_GDS.GetVal(PrinterGDS.PARA_print_width, ref print_width, print_width.Length);

            textBox1.Text = Convert.ToInt32(print_width[0]).ToString();
        }
        private void BtnGet_Click(object sender, EventArgs e)
        {
            GetData();
        }

        private void BtnSet_Click(object sender, EventArgs e)
        {
            int width;
            // An empty box or any non-integer text fails TryParse and gets the same message as a
            // value below 10. For example, "9" is rejected here, and "73" is rejected by the next
            // check.
            if (!int.TryParse(textBox1.Text, out width) || width < 10)
            {
                MessageBox.Show("宽度最小可输入10，请重新输入");
                return;
            }
            if (width > 72)
            {
                MessageBox.Show("宽度最大可输入72，请重新输入");
                return;
            }

            if (!printer.IsPortOpen)
            {
                printer.OpenPort();
            }

            // The validated text itself is sent, not the parsed int.
            if (P_GDS.SetVal(PrinterGDS.PARA_print_width, textBox1.Text))
            {
                MessageBox.Show(GlobalLangVar.SLang_All_00210097_14);
                // The reset follows only a successful write. A failed write shows the failure
                // message and leaves the printer untouched.
                P_GDS.DoActive(PrinterGDS.DO_reset_printer);
            }
            else
            {
                MessageBox.Show(GlobalLangVar.SLang_All_00210099_56);
            }


        }

        /// <summary>
        /// Backspace always passes, and every non-digit key is swallowed. A '0' is blocked only
        /// while the box is empty, so typing "1" then "0" still gives "10".
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
           
            if (e.KeyChar != '\b')
            {
                if (textBox1.Text.Length < 1 && e.KeyChar == '0')
                {
                    e.Handled = true;
                    return;
                }
                if (e.KeyChar < '0' || e.KeyChar >'9')
                {
                    e.Handled = true;
                    return;
                }

            }
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }




        /// <summary>
        /// Lays out the controls from the form's resources and hooks up the KeyPress filter and
        /// both button handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPaperWidthSetting));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.BtnSet = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.BtnGet = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // BtnSet
            // 
            resources.ApplyResources(this.BtnSet, "BtnSet");
            this.BtnSet.Name = "BtnSet";
            this.BtnSet.UseVisualStyleBackColor = true;
            this.BtnSet.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // BtnGet
            // 
            resources.ApplyResources(this.BtnGet, "BtnGet");
            this.BtnGet.Name = "BtnGet";
            this.BtnGet.UseVisualStyleBackColor = true;
            this.BtnGet.Click += new System.EventHandler(this.BtnGet_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.BtnGet);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BtnSet);
            this.Controls.Add(this.textBox1);
            this.Name = "FormPaperWidthSetting";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        // CMD command -----------------------------------------------------------------------------------------------------------------    
        public static string Begin_CMD = "\x1B\x1C& V1 setval ";
    }
}

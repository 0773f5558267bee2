/*
 * Hosts the USB upload speed test. The panel of a FormUpDataSpeedDoTest instance is placed inside
 * this form's single tab page, and a printer passed to SetPrinter is handed to that test and to
 * two helper objects. The static Create and Free pair manage one shared instance in GFrmMain_Udst,
 * with GCreateIs_OfFrmMain_Udst tracking whether it exists.
 */
using BRITETO.Printer;
using System.Windows.Forms;


namespace BRITETO.Printer
{
    public partial class FormMain_Udst : Form
    {


        #region 成员变量 和 构造函数--Begin--




        public FormMain_Udst M_FormMain_Udst
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Create builds only when this is false and GFrmMain_Udst is null; Free resets both, so
        /// Create works again after Free.
        /// </summary>
        public static bool GCreateIs_OfFrmMain_Udst = false;
        public static FormMain_Udst GFrmMain_Udst = null;
   
        private BasePrinter M_BritetoObj = null;
        private PrinterGDS M_BritetoGdsObj = null;
        private Command_Key M_BritetoCmkObj = null;
        /// <summary>
        /// Built by the field initializer, which runs before the constructor body, so Init1 can
        /// reparent its panel.
        /// </summary>
        public FormUpDataSpeedDoTest M_FormUpDataSpeedDoTest = new FormUpDataSpeedDoTest();

        public static void CreateGFrmMain_Udst()
        {
            if ((!GCreateIs_OfFrmMain_Udst) && (GFrmMain_Udst == null))
            {
                GFrmMain_Udst = new FormMain_Udst();
                GFrmMain_Udst.pnlMain.Top = 0; GFrmMain_Udst.Left = 0;
                 
                GFrmMain_Udst.Width = GFrmMain_Udst.ClientSize.Width;
                GFrmMain_Udst.Height = GFrmMain_Udst.ClientSize.Height;

               
                GCreateIs_OfFrmMain_Udst = true;
            }
            
        }
        public static void FreeGFrmMain_Udst() {
            if (GCreateIs_OfFrmMain_Udst) {
                GCreateIs_OfFrmMain_Udst = false;
                if (GFrmMain_Udst != null) {
                    GFrmMain_Udst.Dispose();
                    GFrmMain_Udst = null;
                }
            }
        }
        public static void ShowGFrmMain_Udst() {
        }
        /// <summary>
        /// Gives the same printer to the speed-test form and to new PrinterGDS and Command_Key
        /// objects; each call replaces both helpers.
        /// </summary>
        public void SetPrinter(BasePrinter tmpfPrint) {
            M_BritetoObj = tmpfPrint;
            this.M_BritetoGdsObj = new PrinterGDS(tmpfPrint);
            this.M_BritetoCmkObj = new Command_Key(tmpfPrint);

            this.M_FormUpDataSpeedDoTest.SetPrinter(tmpfPrint);
        }
        /// <summary>
        /// Moves the speed-test panel into tabpA and sizes it to the tab's client area. It needs
        /// tabpA, so it must run after InitializeComponent.
        /// </summary>
        public void Init1() {
            //---SpeedTest--Begin---

            M_FormUpDataSpeedDoTest.pnlMainUdst.Parent = tabpA;
            M_FormUpDataSpeedDoTest.pnlMainUdst.Visible = true;
            M_FormUpDataSpeedDoTest.pnlMainUdst.Top = 0;
            M_FormUpDataSpeedDoTest.pnlMainUdst.Left = 0;
            M_FormUpDataSpeedDoTest.pnlMainUdst.Width = tabpA.ClientSize.Width;
            M_FormUpDataSpeedDoTest.pnlMainUdst.Height = tabpA.ClientSize.Height;


            //---SpeedTest--End---
        }

        public void InitLanguage()
        {

        }

        public FormMain_Udst()
        {
            this.InitializeComponent();
            this.Init1();
            this.InitLanguage();
            
        }

        #endregion --Begin--



        #region 窗口控件管理--Begin--
        #endregion 窗口控件管理--End-- 
        #region 窗口控件处理--winform处理--Begin--
        #endregion 窗口控件处理--winform处理--End--         
 




    


        #region 语言文件 L000_CommonStart_xx(格式固定)(通用模式)--Begin--

        #region 变量管理-L000-Common-Commands--Begin--
        #endregion --end--
        #region 初始化处理-L000-Common--Begin--

        #endregion --end--

        #endregion 语言文件 L000_CommonStart_xx(格式固定)(通用模式)--End--


    }
}

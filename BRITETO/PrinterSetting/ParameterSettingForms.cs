// Parameter-setting dialogs of models whose dialog content is not part of this program:
// each is a bare window that takes the printer and the settings its caller hands in.
using System.Windows.Forms;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// A bare window for this model. The constructor only sets the title to the class name, and the
    /// printer arrives afterwards through SetPrinter.
    /// </summary>
    public class FormSetting_HT : Form
    {
        /// <summary>
        /// Null until SetPrinter runs. The form holds a reference to the caller's printer and does
        /// not create one of its own.
        /// </summary>
        private BasePrinter M_BritetoObj = null;
        public FormSetting_HT()
        {
            Text = "FormSetting_HT";
        }
        /// <summary>
        /// A later call replaces the stored printer, and passing null clears it.
        /// </summary>
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Same shape as FormSetting_HT: the title is the class name and the printer is set later.
    /// </summary>
    public class FormSetting_HD100 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_HD100()
        {
            Text = "FormSetting_HD100";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Besides the printer, the caller can assign IsFactory and WhichProtocol directly. They start
    /// as false and 0.
    /// </summary>
    public class FormSetting_106B_Seagull : Form
    {
        private BasePrinter M_BritetoObj = null;
        public bool IsFactory = false;
        public int WhichProtocol = 0;
        public FormSetting_106B_Seagull()
        {
            Text = "FormSetting_106B_Seagull";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Takes the printer only in the constructor and has no SetPrinter, so the printer is fixed for
    /// the form's lifetime.
    /// </summary>
    public class FormSetting_N31BT : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_N31BT(BasePrinter tmpfPrint)
        {
            Text = "FormSetting_N31BT";
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Carries the same IsFactory and WhichProtocol pair as FormSetting_106B_Seagull, with the same
    /// defaults.
    /// </summary>
    public class FormSetting_106B_SF : Form
    {
        private BasePrinter M_BritetoObj = null;
        public bool IsFactory = false;
        public int WhichProtocol = 0;
        public FormSetting_106B_SF()
        {
            Text = "FormSetting_106B_SF";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Adds IsCustomer, which starts false. Unlike most forms here, the protocol is passed to the
    /// constructor.
    /// </summary>
    public class FormSetting_MPT_EII : Form
    {
        private BasePrinter M_BritetoObj = null;
        public bool IsCustomer = false;
        public int WhichProtocol = 0;
        public FormSetting_MPT_EII(int tmpfWhichProtocol)
        {
            Text = "FormSetting_MPT_EII";
            // Field initializers run before the constructor body, so the 0 default is always
            // overwritten here.
            WhichProtocol = tmpfWhichProtocol;
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    public class FormSetting_SM_L300 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public bool IsCustomer = false;
        public int WhichProtocol = 0;
        /// <summary>
        /// Takes its protocol in the constructor like FormSetting_MPT_EII. The printer still comes
        /// through SetPrinter.
        /// </summary>
        public FormSetting_SM_L300(int tmpfWhichProtocol)
        {
            Text = "FormSetting_SM_L300";
            WhichProtocol = tmpfWhichProtocol;
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Printer-only form. The title repeats the class name exactly as spelled.
    /// </summary>
    public class FormSetingDIP_TP80AB : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetingDIP_TP80AB()
        {
            Text = "FormSetingDIP_TP80AB";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Same printer-only shape as FormSetingDIP_TP80AB.
    /// </summary>
    public class FormSetingDIP_TP80A : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetingDIP_TP80A()
        {
            Text = "FormSetingDIP_TP80A";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Adds a public IsCustomer flag, false by default, and has no protocol field.
    /// </summary>
    public class FormSetting_M240 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public bool IsCustomer = false;
        public FormSetting_M240()
        {
            Text = "FormSetting_M240";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Same IsCustomer-plus-SetPrinter shape as FormSetting_M240.
    /// </summary>
    public class FormSetting_MPD2 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public bool IsCustomer = false;
        public FormSetting_MPD2()
        {
            Text = "FormSetting_MPD2";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Same IsCustomer-plus-SetPrinter shape as FormSetting_M240.
    /// </summary>
    public class FormSetting_MPT2BT4 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public bool IsCustomer = false;
        public FormSetting_MPT2BT4()
        {
            Text = "FormSetting_MPT2BT4";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Same IsCustomer-plus-SetPrinter shape as FormSetting_M240.
    /// </summary>
    public class FormSetting_MPT23 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public bool IsCustomer = false;
        public FormSetting_MPT23()
        {
            Text = "FormSetting_MPT23";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Same IsCustomer-plus-SetPrinter shape as FormSetting_M240.
    /// </summary>
    public class FormSetting_MPT2_LV : Form
    {
        private BasePrinter M_BritetoObj = null;
        public bool IsCustomer = false;
        public FormSetting_MPT2_LV()
        {
            Text = "FormSetting_MPT2_LV";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Same IsCustomer-plus-SetPrinter shape as FormSetting_M240.
    /// </summary>
    public class FormSetting_SMP_240L : Form
    {
        private BasePrinter M_BritetoObj = null;
        public bool IsCustomer = false;
        public FormSetting_SMP_240L()
        {
            Text = "FormSetting_SMP_240L";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Same IsCustomer-plus-SetPrinter shape as FormSetting_M240.
    /// </summary>
    public class FormSetting_MLP2 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public bool IsCustomer = false;
        public FormSetting_MLP2()
        {
            Text = "FormSetting_MLP2";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Same IsCustomer-plus-SetPrinter shape as FormSetting_M240.
    /// </summary>
    public class FormSetting_MPT8 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public bool IsCustomer = false;
        public FormSetting_MPT8()
        {
            Text = "FormSetting_MPT8";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// The printer is fixed at construction, with no SetPrinter and no flags.
    /// </summary>
    public class FormSetting_MPT8C : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_MPT8C(BasePrinter tmpfPrint)
        {
            Text = "FormSetting_MPT8C";
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Printer-only form. The printer is set after construction.
    /// </summary>
    public class FormSetting_E200 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_E200()
        {
            Text = "FormSetting_E200";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Printer-only form. The printer is set after construction.
    /// </summary>
    public class FormSetting_T220C : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_T220C()
        {
            Text = "FormSetting_T220C";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Printer-only form. The printer is set after construction.
    /// </summary>
    public class FormSetting_A300 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_A300()
        {
            Text = "FormSetting_A300";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Printer-only form. The printer is set after construction.
    /// </summary>
    public class FormSetting_BBJ : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_BBJ()
        {
            Text = "FormSetting_BBJ";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// The constructor requires a model name. The printer still arrives later through SetPrinter.
    /// </summary>
    public class FormSetting_A300S : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_A300S(string tmpfModelName)
        {
            Text = "FormSetting_A300S";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// The printer is fixed at construction, with no SetPrinter.
    /// </summary>
    public class FormSetting_R300 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_R300(BasePrinter tmpfPrint)
        {
            Text = "FormSetting_R300";
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// The printer is fixed at construction. The extra public setters give callers a way to toggle
    /// buttons on this form.
    /// </summary>
    public class FormSetting_A400 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_A400(BasePrinter tmpfPrint)
        {
            Text = "FormSetting_A400";
            M_BritetoObj = tmpfPrint;
        }
        public void SetBtnSetBritetoMachineCodeEnabled(bool tmpfValue)
        {
        }
        public void SetBtnSetBritetoMachineCodeVisible(bool tmpfValue)
        {
        }
        public void SetBtnWriteEnabled(bool tmpfValue)
        {
        }
    }

    /// <summary>
    /// Printer-only form. The printer is set after construction.
    /// </summary>
    public class FormSetting_M601 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_M601()
        {
            Text = "FormSetting_M601";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// The T300 dialog opened for the given printer; for HM-T300PRO its load takes the Pro
    /// model's int-key branch.
    /// </summary>
    public class FormSetting_T300PRO : FormSetting_T300
    {
        /// <summary>
        /// The base FormSetting_T300 constructor runs before this body. The inherited SetPrinter
        /// then stores the printer, so the form is ready to show once constructed.
        /// </summary>
        public FormSetting_T300PRO(BasePrinter tmpfPrint)
        {
            SetPrinter(tmpfPrint);
        }
    }

    /// <summary>
    /// Has the IsFactory and WhichProtocol pair, defaulting to false and 0, like the 106B forms.
    /// </summary>
    public class FormSetting_118_Seagull : Form
    {
        private BasePrinter M_BritetoObj = null;
        public bool IsFactory = false;
        public int WhichProtocol = 0;
        public FormSetting_118_Seagull()
        {
            Text = "FormSetting_118_Seagull";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Has the IsFactory and WhichProtocol pair, defaulting to false and 0.
    /// </summary>
    public class FormSetting_KM108 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public bool IsFactory = false;
        public int WhichProtocol = 0;
        public FormSetting_KM108()
        {
            Text = "FormSetting_KM108";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// The printer is fixed at construction, with no SetPrinter.
    /// </summary>
    public class FormParaSet_HC_L388 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormParaSet_HC_L388(BasePrinter tmpfPrint)
        {
            Text = "FormParaSet_HC_L388";
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Has IsFactory but, unlike FormSetting_KM108, no WhichProtocol field.
    /// </summary>
    public class FormSetting_KM108BT : Form
    {
        private BasePrinter M_BritetoObj = null;
        public bool IsFactory = false;
        public FormSetting_KM108BT()
        {
            Text = "FormSetting_KM108BT";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Has the IsFactory and WhichProtocol pair, defaulting to false and 0.
    /// </summary>
    public class FormSetting_LPG4NoNet : Form
    {
        private BasePrinter M_BritetoObj = null;
        public bool IsFactory = false;
        public int WhichProtocol = 0;
        public FormSetting_LPG4NoNet()
        {
            Text = "FormSetting_LPG4NoNet";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Pairs WhichProtocol with IsCustomer rather than IsFactory, unlike the other Seagull forms
    /// here.
    /// </summary>
    public class FormSetting_R42_Seagull : Form
    {
        private BasePrinter M_BritetoObj = null;
        public bool IsCustomer = false;
        public int WhichProtocol = 0;
        public FormSetting_R42_Seagull()
        {
            Text = "FormSetting_R42_Seagull";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// The printer is fixed at construction, with no SetPrinter.
    /// </summary>
    public class FormSetting_R42P : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_R42P(BasePrinter tmpfPrint)
        {
            Text = "FormSetting_R42P";
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Has IsCustomer and WhichProtocol, both settable by the caller, starting false and 0.
    /// </summary>
    public class FormSetting_N41 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public bool IsCustomer = false;
        public int WhichProtocol = 0;
        public FormSetting_N41()
        {
            Text = "FormSetting_N41";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Printer-only form. The printer is set after construction.
    /// </summary>
    public class FormSetting_Q21 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_Q21()
        {
            Text = "FormSetting_Q21";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// The printer is fixed at construction, with no SetPrinter.
    /// </summary>
    public class FormSetting_EW300B : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_EW300B(BasePrinter tmpfPrint)
        {
            Text = "FormSetting_EW300B";
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Printer-only form. This and the following forms up to FormSetting_Protech all share this
    /// shape.
    /// </summary>
    public class FormSetting_D21 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_D21()
        {
            Text = "FormSetting_D21";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    public class FormSetting_D31S : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_D31S()
        {
            Text = "FormSetting_D31S";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    public class FormSetting_DL886 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_DL886()
        {
            Text = "FormSetting_DL886";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    public class FormSetting_DL886W : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_DL886W()
        {
            Text = "FormSetting_DL886W";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    public class FormSetting_HD : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_HD()
        {
            Text = "FormSetting_HD";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    public class FormSetting_SF106S : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_SF106S()
        {
            Text = "FormSetting_SF106S";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    public class FormSetting_ShangMi : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_ShangMi()
        {
            Text = "FormSetting_ShangMi";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    public class FormSetting_PAT : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_PAT()
        {
            Text = "FormSetting_PAT";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    public class FormSetting_VL : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_VL()
        {
            Text = "FormSetting_VL";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    public class FormSetting_Protech : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_Protech()
        {
            Text = "FormSetting_Protech";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Has the IsFactory and WhichProtocol pair, defaulting to false and 0.
    /// </summary>
    public class FormSetting_DL888C : Form
    {
        private BasePrinter M_BritetoObj = null;
        public bool IsFactory = false;
        public int WhichProtocol = 0;
        public FormSetting_DL888C()
        {
            Text = "FormSetting_DL888C";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Printer-only form. The printer is set after construction.
    /// </summary>
    public class FormDIPSettingPPTII_A : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormDIPSettingPPTII_A()
        {
            Text = "FormDIPSettingPPTII_A";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Printer-only form. The printer is set after construction.
    /// </summary>
    public class FormSetting_HD5880 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_HD5880()
        {
            Text = "FormSetting_HD5880";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Takes the printer only in the constructor. The window title is the bare class name.
    /// </summary>
    public class Form1 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public Form1(BasePrinter tmpfPrint)
        {
            Text = "Form1";
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// The printer is fixed at construction, with no SetPrinter.
    /// </summary>
    public class FormSetting_SPL900 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_SPL900(BasePrinter tmpfPrint)
        {
            Text = "FormSetting_SPL900";
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// The printer is fixed at construction, with no SetPrinter.
    /// </summary>
    public class FormSetting_OS486 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_OS486(BasePrinter tmpfPrint)
        {
            Text = "FormSetting_OS486";
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Printer-only form. The printer is set after construction.
    /// </summary>
    public class FormSetting_PM271 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_PM271()
        {
            Text = "FormSetting_PM271";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Printer-only form. The printer is set after construction.
    /// </summary>
    public class FormSetting_PM381 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_PM381()
        {
            Text = "FormSetting_PM381";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// The printer is fixed at construction. The forms that follow, up to FormSetting_FJ, have the
    /// same shape.
    /// </summary>
    public class FormSetting_WT567 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_WT567(BasePrinter tmpfPrint)
        {
            Text = "FormSetting_WT567";
            M_BritetoObj = tmpfPrint;
        }
    }

    public class FormSetting_TP808i : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_TP808i(BasePrinter tmpfPrint)
        {
            Text = "FormSetting_TP808i";
            M_BritetoObj = tmpfPrint;
        }
    }

    public class FormSetting_PT566 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_PT566(BasePrinter tmpfPrint)
        {
            Text = "FormSetting_PT566";
            M_BritetoObj = tmpfPrint;
        }
    }

    public class FormSetting_FJ : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_FJ(BasePrinter tmpfPrint)
        {
            Text = "FormSetting_FJ";
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Printer-only form. The printer is set after construction.
    /// </summary>
    public class FormSetting_MPT725 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_MPT725()
        {
            Text = "FormSetting_MPT725";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Has IsCustomer and WhichProtocol, starting false and 0, with the printer set later.
    /// </summary>
    public class FormSetting_KM218BT : Form
    {
        private BasePrinter M_BritetoObj = null;
        public bool IsCustomer = false;
        public int WhichProtocol = 0;
        public FormSetting_KM218BT()
        {
            Text = "FormSetting_KM218BT";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// The printer is fixed at construction. The MT810 and T260 forms that follow have the same
    /// shape.
    /// </summary>
    public class FormSetting_Mobile_IntKey_FT800 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_Mobile_IntKey_FT800(BasePrinter tmpfPrint)
        {
            Text = "FormSetting_Mobile_IntKey_FT800";
            M_BritetoObj = tmpfPrint;
        }
    }

    public class FormSetting_Mobile_IntKey_MT810 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_Mobile_IntKey_MT810(BasePrinter tmpfPrint)
        {
            Text = "FormSetting_Mobile_IntKey_MT810";
            M_BritetoObj = tmpfPrint;
        }
    }

    public class FormSetting_T260 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_T260(BasePrinter tmpfPrint)
        {
            Text = "FormSetting_T260";
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Printer-only form. The printer is set after construction.
    /// </summary>
    public class FormSetting_MiaoBao : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_MiaoBao()
        {
            Text = "FormSetting_MiaoBao";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Carries WhichProtocol without any IsFactory or IsCustomer flag.
    /// </summary>
    public class FormSetting_Seagull : Form
    {
        private BasePrinter M_BritetoObj = null;
        public int WhichProtocol = 0;
        public FormSetting_Seagull()
        {
            Text = "FormSetting_Seagull";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Carries WhichProtocol alone, like FormSetting_Seagull, with the printer set afterwards.
    /// </summary>
    public class FormCodeTableSetting : Form
    {
        private BasePrinter M_BritetoObj = null;
        public int WhichProtocol = 0;
        public FormCodeTableSetting()
        {
            Text = "FormCodeTableSetting";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }
}

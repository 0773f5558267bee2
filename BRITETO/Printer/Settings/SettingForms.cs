// Dialogs whose content is not part of this program: each is a bare window that takes
// the printer and the settings its caller hands in.
using System.Windows.Forms;

namespace BRITETO.Printer.Settings
{
    /// <summary>
    /// Only the caption is set, to the class name; no controls are added, so the window opens empty
    /// at the Form default size.
    /// </summary>
    public class FormSetting_Deli_801 : Form
    {
        /// <summary>
        /// Assigned in the constructor; no member of this class reads it afterwards.
        /// </summary>
        private BasePrinter M_BritetoObj = null;
        public FormSetting_Deli_801(BasePrinter tmpfPrint)
        {
            Text = "FormSetting_Deli_801";
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Same shape as FormSetting_Deli_801: caption equal to the class name, printer kept in
    /// M_BritetoObj.
    /// </summary>
    public class FormSetting_TP80BE : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_TP80BE(BasePrinter tmpfPrint)
        {
            Text = "FormSetting_TP80BE";
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Same pattern; the caption is the only visible difference between these windows.
    /// </summary>
    public class FormSetting_A5 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_A5(BasePrinter tmpfPrint)
        {
            Text = "FormSetting_A5";
            M_BritetoObj = tmpfPrint;
        }
    }

    public class FormSetting_TP585 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_TP585(BasePrinter tmpfPrint)
        {
            Text = "FormSetting_TP585";
            M_BritetoObj = tmpfPrint;
        }
    }

    public class FormSetting_TP582S : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_TP582S(BasePrinter tmpfPrint)
        {
            Text = "FormSetting_TP582S";
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Same pattern as the classes above, with the caption FormSetting_PM382_K.
    /// </summary>
    public class FormSetting_PM382_K : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_PM382_K(BasePrinter tmpfPrint)
        {
            Text = "FormSetting_PM382_K";
            M_BritetoObj = tmpfPrint;
        }
    }

    public class FormSetting_ELGIN_i8 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_ELGIN_i8(BasePrinter tmpfPrint)
        {
            Text = "FormSetting_ELGIN_i8";
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Same pattern; nothing is sent to or read from the printer when the window opens.
    /// </summary>
    public class FormSetting_Printer1400 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_Printer1400(BasePrinter tmpfPrint)
        {
            Text = "FormSetting_Printer1400";
            M_BritetoObj = tmpfPrint;
        }
    }

    public class FormSetting_Deli_581 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormSetting_Deli_581(BasePrinter tmpfPrint)
        {
            Text = "FormSetting_Deli_581";
            M_BritetoObj = tmpfPrint;
        }
    }

    /// <summary>
    /// Three constructors that all build the same window; only the printer argument is kept.
    /// </summary>
    public class FormDownloadFonts : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormDownloadFonts(BasePrinter tmpfPrint)
        {
            Text = "FormDownloadFonts";
            M_BritetoObj = tmpfPrint;
        }
        /// <summary>
        /// tmpfDownloadMode and tmpfFlag are accepted but not read, so the result matches the
        /// one-argument constructor.
        /// </summary>
        public FormDownloadFonts(BasePrinter tmpfPrint, string tmpfDownloadMode, bool tmpfFlag)
        {
            Text = "FormDownloadFonts";
            M_BritetoObj = tmpfPrint;
        }
        /// <summary>
        /// tmpfDownloadMode is not read either; this overload behaves exactly like the one-argument
        /// constructor.
        /// </summary>
        public FormDownloadFonts(BasePrinter tmpfPrint, string tmpfDownloadMode)
        {
            Text = "FormDownloadFonts";
            M_BritetoObj = tmpfPrint;
        }
    }
}

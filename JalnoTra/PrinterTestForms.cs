// Test dialogs whose content is not part of this program: each is a bare window that takes
// the printer and the settings its caller hands in.
using System.Windows.Forms;
using BRITETO.Printer;

namespace JalnoTra
{
    public class FormPrinterTest : Form
    {
        private BasePrinter M_BritetoObj = null;
        public bool IsCustomer = false;
        public bool IsFactory = false;
        public bool IsRAD = false;
        public bool IsTechnical = false;
        public FormPrinterTest(BasePrinter tmpfPrint, string tmpfPrinterName)
        {
            Text = "FormPrinterTest";
            M_BritetoObj = tmpfPrint;
        }
    }

    public class FormPrintText2 : Form
    {
        private BasePrinter M_BritetoObj = null;
        public FormPrintText2(bool tmpfIsUS)
        {
            Text = "FormPrintText2";
        }
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
        }
    }
}

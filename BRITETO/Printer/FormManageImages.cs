/*
 * A fixed-size dialog that holds one image manager control; SetPrinter passes its printer, mode
 * and protocol arguments straight through to that control.
 */
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// Window that hosts the image manager control for one printer.
    /// </summary>
    public class FormManageImages : Form
    {
        private uscManageImages uscManageImages1 = new uscManageImages();

        public FormManageImages()
        {
            Text = "Manage images";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Controls.Add(uscManageImages1);
            // Set after the control is added and taken from the control's size, so the window fits
            // the control as it was built.
            ClientSize = uscManageImages1.Size;
        }

        public void SetPrinter(BasePrinter print, bool isdownloadfmode, int WhichProtocol)
        {
            uscManageImages1.SetPrinter(print, isdownloadfmode, WhichProtocol);
        }
    }
}

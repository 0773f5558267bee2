using System.Windows.Forms;

namespace BRITETO.Printer
{
    public class GlobalMsgBox
    {
        /// <summary>
        /// Shows the text in a modal window of the given height and width. The text sits in a
        /// read-only box, so command hex strings can be copied.
        /// </summary>
        public static void ShowTheMsg(string tmpfMsg, int tmpfHeight, int tmpfWidth)
        {
            using (Form tmpForm = new Form())
            {
                TextBox tmpText = new TextBox();
                tmpText.Multiline = true;
                tmpText.ReadOnly = true;
                tmpText.ScrollBars = ScrollBars.Vertical;
                tmpText.Dock = DockStyle.Fill;
                tmpText.Text = tmpfMsg;
                tmpForm.Controls.Add(tmpText);
                tmpForm.Height = tmpfHeight;
                tmpForm.Width = tmpfWidth;
                tmpForm.StartPosition = FormStartPosition.CenterParent;
                tmpForm.MinimizeBox = false;
                tmpForm.MaximizeBox = false;
                tmpForm.ShowInTaskbar = false;
                tmpForm.ShowDialog();
            }
        }
    }
}

using System.Collections.Generic;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// One row of a parameter page: the controls that show one setting, and whether it is shown.
    /// </summary>
    public class Obj_Ult_BritetoPara
    {
        public bool VisibleIsY = true;
        public int TheHeight = 0;
        public string TheTitle = "";
        public List<Control> LtCtl = new List<Control>();

        public void LtCtl_Clear()
        {
            LtCtl.Clear();
        }

        public void LtCtl_Add(Control tmpfCtl)
        {
            LtCtl.Add(tmpfCtl);
        }
    }

    /// <summary>
    /// The rows of a parameter page, laid out one under the other in the order they were added.
    /// </summary>
    public class Obj_Ult_BritetoParaManage
    {
        private const int C_RowGap = 6;
        private List<Obj_Ult_BritetoPara> M_LtBritetoPara = new List<Obj_Ult_BritetoPara>();

        public void LtBritetoPara_Clear()
        {
            M_LtBritetoPara.Clear();
        }

        public void LtBritetoPara_Add(Obj_Ult_BritetoPara tmpfPara)
        {
            M_LtBritetoPara.Add(tmpfPara);
        }

        /// <summary>
        /// Shows the visible rows from tmpfTop down and hides the others; tmpfBottom gets the
        /// position below the last visible row.
        /// </summary>
        public void LtBritetoPara_DoCtlVisible(int tmpfTop, ref int tmpfBottom)
        {
            int y = tmpfTop;
            foreach (Obj_Ult_BritetoPara para in M_LtBritetoPara)
            {
                foreach (Control ctl in para.LtCtl)
                {
                    ctl.Visible = para.VisibleIsY;
                    if (para.VisibleIsY) ctl.Top = y;
                }
                if (para.VisibleIsY) y += para.TheHeight + C_RowGap;
            }
            tmpfBottom = y;
        }
    }
}

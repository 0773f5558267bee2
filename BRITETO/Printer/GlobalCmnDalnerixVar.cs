using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// The current model object, the edition's switches and the dictionary/combo-box helpers.
    /// </summary>
    public class GlobalCmnDalnerixVar
    {
        public static BritetoBase CurrBriteto = new BritetoBase();

        public static CoBase OemTC = new CoBritetoDalnerix();

        /// <summary>
        /// The dictionaries map value (key) to caption. Returns the value whose caption matches;
        /// tmpfFound is 1 when found, otherwise 0 and "" is returned.
        /// </summary>
        public static string DictCaption2Value(string tmpfCaption, Dictionary<string, string> tmpfDict, ref int tmpfFound)
        {
            tmpfFound = 0;
            foreach (KeyValuePair<string, string> tmpItem in tmpfDict)
            {
                if (tmpItem.Value == tmpfCaption)
                {
                    tmpfFound = 1;
                    return tmpItem.Key;
                }
            }
            return "";
        }

        /// <summary>
        /// Returns the caption of a value; tmpfFound is 1 when found, otherwise 0 and "" is
        /// returned.
        /// </summary>
        public static string DictValue2Caption(string tmpfValue, Dictionary<string, string> tmpfDict, ref int tmpfFound)
        {
            string tmpCaption;
            tmpfFound = 0;
            if (tmpfValue != null && tmpfDict.TryGetValue(tmpfValue, out tmpCaption))
            {
                tmpfFound = 1;
                return tmpCaption;
            }
            return "";
        }

        /// <summary>
        /// Replaces the items with the captions, in dictionary order.
        /// </summary>
        public static void SetComboBoxItemsByDict(Dictionary<string, string> tmpfDict, ComboBox tmpfCmb)
        {
            tmpfCmb.Items.Clear();
            foreach (string tmpCaption in tmpfDict.Values)
            {
                tmpfCmb.Items.Add(tmpCaption);
            }
        }

        public static bool SetComboBoxItemByText(ComboBox tmpfCmb, string tmpfText)
        {
            return GlobalDalnerixVar.SetComboBoxItemByText(tmpfCmb, tmpfText);
        }

        public static string ModelName2ModelName(string tmpfModelName)
        {
            return tmpfModelName;
        }

        #region Debug tracing
        /// <summary>
        /// Debug only: shows the parameter-form type once.
        /// </summary>
        public static void ShowMsg_Type(string tmpfPrefix, int tmpfParaSetType, ref bool tmpfShown)
        {
            if (GlobalUtilityVar.GIsDebug && !tmpfShown)
            {
                GlobalCmnVar.ShowDefMsg(tmpfPrefix + tmpfParaSetType.ToString());
                tmpfShown = true;
            }
        }

        /// <summary>
        /// Debug only: shows which model list matched.
        /// </summary>
        public static void ShowMsg_Contains(string tmpfList, int tmpfContainsType)
        {
            if (GlobalUtilityVar.GIsDebug)
            {
                GlobalCmnVar.ShowDefMsg("Test:ContainsType=" + tmpfContainsType.ToString() + GlobalCmnVar.MyNewLine + tmpfList);
            }
        }

        /// <summary>
        /// Debug only: shows an exception with its error number.
        /// </summary>
        public static void ShowMsg_EctData(string tmpfErrNo, Exception tmpfEct)
        {
            if (GlobalUtilityVar.GIsDebug)
            {
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.GetErrNoStr(tmpfErrNo, tmpfEct.Message));
            }
        }
        #endregion
    }

    /// <summary>
    /// The DALNERIX edition's settings; CoBase's defaults apply.
    /// </summary>
    public class CoBritetoDalnerix : CoBritetoDalnerixBase
    {
    }
}

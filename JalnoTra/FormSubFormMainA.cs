/*
 * Runs printer actions for the main window without opening a dialog. The printer-test class prints
 * the configuration page by writing a three-byte command when the current permission type selects
 * it. The advanced-settings class hands start-learn and factory-reset to GlobalDevBriteto and
 * shows the outcome. Its GDS helpers forward to the printer-test ones, so both give the same
 * results.
 */
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace JalnoTra
{
    /// <summary>
    /// The printer-test actions the main window runs directly, without opening the test dialog.
    /// </summary>
    public static class FormPrinterTest_OrSubFormMainA
    {
        public static PrinterGDS CreatePrinterGDS(BasePrinter tmpfPrint)
        {
            return new PrinterGDS(tmpfPrint);
        }

        public static bool GetIsGDS(string tmpfModelName)
        {
            // Matches the model as a whole list item, provided IsGDS opens and closes with a
            // comma: with ",X,Y," the model X is found but XA is not.
            return GlobalConst.IsGDS.Contains("," + tmpfModelName + ",");
        }

        /// <summary>
        /// Prints the configuration page with the command the model's print-config type names.
        /// A model with no known type gets the failure message.
        /// </summary>
        public static void Action_Do_btnPrintConfigInfo(bool tmpfShowMsg, BasePrinter tmpfPrint, PrinterGDS tmpfGds, string tmpfModelName, bool tmpfIsGDS, bool tmpfPara1, bool tmpfPara2)
        {
            bool ok = false;
            // Only this permission type sends a command; for any other type, ok stays false and
            // the failure text is shown.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0301000001_PrintConfigInfo_Type == GlobalConstVar.CV_PmsRes_PrintConfigInfo_Type_03_1B1B00)
            {
                if (!tmpfPrint.IsPortOpen) tmpfPrint.OpenPort();
                ok = tmpfPrint.WriteData(new byte[] { 0x1B, 0x1B, 0x00 }, 3);
            }
            // A failure is shown even when tmpfShowMsg is false; success is shown only when asked.
            if (tmpfShowMsg || !ok) GlobalCmnVar.ShowDefMsg(ok ? ResourceMine.SettingsSuccess : ResourceMine.SettingsFailure);
        }

        public static void Action_Do_btnPrintConfigInfo(BasePrinter tmpfPrint)
        {
            Action_Do_btnPrintConfigInfo(true, tmpfPrint, CreatePrinterGDS(tmpfPrint), tmpfPrint.ModelName, GetIsGDS(tmpfPrint.ModelName), false, false);
        }
    }

    /// <summary>
    /// The advanced-settings actions the main window runs directly, without opening the dialog.
    /// </summary>
    public static class FormAdvancedSettings_OrSubFormMainA
    {
        public static PrinterGDS CreatePrinterGDS(BasePrinter tmpfPrint)
        {
            return FormPrinterTest_OrSubFormMainA.CreatePrinterGDS(tmpfPrint);
        }

        public static bool GetIsGDS(string tmpfModelName)
        {
            return FormPrinterTest_OrSubFormMainA.GetIsGDS(tmpfModelName);
        }

        public static void Action_Do_btnStartLearn(bool tmpfIsSubForm, BasePrinter tmpfPrint, PrinterGDS tmpfGds, string tmpfModelName, bool tmpfIsGDS, bool tmpfPara1, bool tmpfPara2, bool tmpfPara3)
        {
            bool done = false;
            // tip starts empty so ShowResult can tell whether the device call gave its own reason.
            string tip = "";
            ShowResult(GlobalDevBriteto.DoStartLearn(ref done, tmpfPrint, ref tip), tip);
        }

        public static void Action_Do_btnFactorySetting(bool tmpfIsSubForm, BasePrinter tmpfPrint, PrinterGDS tmpfGds, string tmpfModelName, bool tmpfIsGDS, bool tmpfPara1, bool tmpfPara2, bool tmpfPara3)
        {
            bool done = false;
            string tip = "";
            ShowResult(GlobalDevBriteto.DoRestoreFactorySetting(ref done, tmpfPrint, ref tip), tip);
        }

        private static void ShowResult(bool tmpfOk, string tmpfTip)
        {
            // On failure, a non-empty tip from the device call is shown in place of the generic
            // failure text; on success the tip is not shown.
            GlobalCmnVar.ShowDefMsg(tmpfOk ? ResourceMine.SettingsSuccess : (tmpfTip != "" ? tmpfTip : ResourceMine.SettingsFailure));
        }
    }
}

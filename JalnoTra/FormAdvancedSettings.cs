/*
 * Builds a window of launcher buttons laid out two per row. Each button creates a fresh tool
 * dialog and hands it the printer given to this form's constructor. The constructor stores the
 * printer and protocol, then calls AddButton once per tool. AddButton places each button from the
 * number of controls already on the form and grows the window to fit. Every tool except the
 * protocol test opens modally, so this window waits until that tool closes.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;

namespace JalnoTra
{
    /// <summary>
    /// Advanced settings: one button for each tool dialog, each opened with the current printer.
    /// </summary>
    public class FormAdvancedSettings : Form
    {
        /// <summary>
        /// Public flags the caller can set. Their default is false.
        /// </summary>
        public bool IsFactory = false;
        public bool IsDealer = false;
        private BasePrinter M_BritetoObj = null;
        private string M_PrinterName = "";
        /// <summary>
        /// Passed on only to the printer status dialog.
        /// </summary>
        private int M_WhichProtocol = 0;

        public FormAdvancedSettings(BasePrinter tmpfPrint, string tmpfPrinterName, int tmpfWhichProtocol)
        {
            M_BritetoObj = tmpfPrint;
            M_PrinterName = tmpfPrinterName;
            M_WhichProtocol = tmpfWhichProtocol;
            Text = "Advanced settings";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            // This is only a starting size. Each AddButton call resets the height below the newest
            // button.
            ClientSize = new System.Drawing.Size(360, 40);
            // Modeless: FormCommands hides itself on closing, and a hidden modal one leaves this window disabled (Mono).
            AddButton("Protocol test", delegate { FormCommands frm = new FormCommands(); frm.SetPrinter(M_BritetoObj); frm.Show(); });
            // Each click builds a new dialog, so no tool keeps state from an earlier opening.
            AddButton("Firmware update (DFU file)", delegate { new FormDownOpFirmware(M_BritetoObj).ShowDialog(); });
            AddButton("USB DFU update", delegate { new FormDFU(M_BritetoObj).ShowDialog(); });
            AddButton("Download key", delegate { new FormDownloadKey(M_BritetoObj).ShowDialog(); });
            AddButton("Serial settings", delegate { BRITETO.Printer.Settings.FormBritetoComSet frm = new BRITETO.Printer.Settings.FormBritetoComSet(); frm.SetPrinter(M_BritetoObj); frm.ShowDialog(); });
            AddButton("RJ45 serial settings", delegate { BRITETO.Printer.Settings.FormBritetoComSet_Pos_IntKey_TP80BR frm = new BRITETO.Printer.Settings.FormBritetoComSet_Pos_IntKey_TP80BR(); frm.SetPrinter(M_BritetoObj); frm.ShowDialog(); });
            AddButton("Weighing functions", delegate { FormWeightFunctionSet frm = new FormWeightFunctionSet(); frm.SetPrinter(M_BritetoObj); frm.ShowDialog(); });
            AddButton("Queue print test", delegate { FormptctstQueuePrint frm = new FormptctstQueuePrint(); frm.SetPrinter(M_BritetoObj); frm.ShowDialog(); });
            AddButton("Black mark settings", delegate { new BRITETO.PrinterSetting.FormParaSet_BlackMark_ATP_ATK_A01(M_BritetoObj).ShowDialog(); });
            AddButton("Bluetooth settings", delegate { new BRITETO.PrinterSetting.FormSetBTFunction_T300PRO(M_BritetoObj).ShowDialog(); });
            AddButton("X1 settings", delegate { new BRITETO.PrinterSetting.FormSetting_X1(M_BritetoObj).ShowDialog(); });
            AddButton("Paper width", delegate { new FormPaperWidthSetting(M_BritetoObj).ShowDialog(); });
            // The protocol and printer are both set before the modal dialog is shown.
            AddButton("Printer status", delegate { FormPrinterStatus frm = new FormPrinterStatus(); frm.WhichProtocol = M_WhichProtocol; frm.SetPrinter(M_BritetoObj); frm.ShowDialog(); });
            // The shared speed-test window is created, given the printer, shown modally and then
            // freed, in that order. So each click works on a freshly created instance.
            AddButton("USB speed test", delegate { FormMain_Udst.CreateGFrmMain_Udst(); FormMain_Udst.GFrmMain_Udst.SetPrinter(M_BritetoObj); FormMain_Udst.GFrmMain_Udst.ShowDialog(); FormMain_Udst.FreeGFrmMain_Udst(); });
            AddButton("TSPL files", delegate { BRITETO.PrinterSetting.FormTempletManage frm = new BRITETO.PrinterSetting.FormTempletManage(); frm.SetPrinter(M_BritetoObj); frm.ShowDialog(); });
        }

        private void AddButton(string tmpfText, EventHandler tmpfClick)
        {
            Button btn = new Button();
            btn.Text = tmpfText;
            // Position comes from the current control count. Counts 0, 1 and 2 give (10,10),
            // (185,10) and (10,46), so buttons fill rows of two. Any other control added to the
            // form first would shift this grid.
            btn.SetBounds(10 + (Controls.Count % 2) * 175, 10 + (Controls.Count / 2) * 36, 165, 30);
            btn.Click += tmpfClick;
            Controls.Add(btn);
            // The client height follows the newest button's bottom edge plus a 10-pixel margin.
            // Because buttons are added in order, the last one decides the final height.
            ClientSize = new System.Drawing.Size(360, btn.Bottom + 10);
        }
    }
}

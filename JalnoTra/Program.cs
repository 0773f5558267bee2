/*
 * Starts the application: sets visual styles and text rendering, creates three global objects,
 * then runs FormFunctionTest as the main window until it closes.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;

namespace JalnoTra
{
    static class Program
    {
        /// <summary>
        /// US edition flag, handed to the complex-test dialog.
        /// </summary>
        public static bool isUS = false;
        public static bool isBRITETOPrinterTest = false;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or WinForms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            GlobalCmdsVar.DoCreate();
            GlobalDalnerixVar.DoCreate();
            GlobalDevBriteto.DoCreate();
            Application.Run(new FormFunctionTest());
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRITETO.ControlsInfo.Res;
using BRITETO.Printer;
using Xunit;

// The program's state is global (printer, model, open windows), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalnoTra.Tests
{
    /// <summary>
    /// Drives windows as a user does. Modal windows block the caller, so a WinForms timer started
    /// before the action hands each window that opens to a handler, which reads and closes it.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Mono's file dialog reopens the folder it showed last (kept in ~/.mono/mwf_config); the
        /// folder of an earlier, deleted checkout makes its Open button fail, so a run starts
        /// without that memory.
        /// </summary>
        static Ui()
        {
            File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono", "mwf_config"));
            // The program's start (Program.Main): the native command table and its I/O callbacks.
            GlobalCmdsVar.DoCreate();
            GlobalDalnerixVar.DoCreate();
            GlobalDevBriteto.DoCreate();
        }

        /// <summary>
        /// Runs action; every window opened meanwhile is passed to onOpen on each tick until
        /// onOpen returns true (it has dealt with the window, usually by closing it).
        /// </summary>
        public static void Run(Action action, Func<Form, bool> onOpen)
        {
            HashSet<Form> done = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!done.Contains(f) && f.Visible && onOpen(f)) done.Add(f);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// The text a window shows: a message box's message, otherwise its title.
        /// </summary>
        public static string Text(Form f)
        {
            FieldInfo msg = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return msg != null ? (string)msg.GetValue(f) : f.Text;
        }

        public static bool IsMessageBox(Form f)
        {
            return f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance) != null;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static void Click(Control root, string name)
        {
            Find<Button>(root, name).PerformClick();
        }

        /// <summary>
        /// Opens the main window with a model picked and the port set to the stand-in.
        /// </summary>
        public static FormFunctionTest MainWindow(string model, int port)
        {
            FormFunctionTest main = new FormFunctionTest();
            main.Show();
            ucPrinterListWithConfigure list = Find<ucPrinterListWithConfigure>(main, "ucPrinterListWithConfigure1");
            list.txtIPPort.Text = port.ToString();
            if (model != null) list.lstPrinter.SelectedValue = model;
            return main;
        }
    }
}

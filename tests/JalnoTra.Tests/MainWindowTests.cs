using System.Collections.Generic;
using System.Windows.Forms;
using BRITETO.Printer;
using Stubs;
using Xunit;

namespace JalnoTra.Tests
{
    /// <summary>
    /// Issue 4: the main window's buttons, from the program's start, against the stand-in.
    /// </summary>
    public class MainWindowTests : System.IDisposable
    {
        private readonly PrinterSim sim = new PrinterSim();

        public MainWindowTests()
        {
            sim.Start(0);
        }

        public void Dispose()
        {
            sim.Stop();
        }

        /// <summary>
        /// Clicks a button of the main window and returns what each window that opened showed.
        /// </summary>
        private List<string> Press(string model, string button)
        {
            List<string> shown = new List<string>();
            FormFunctionTest main = Ui.MainWindow(model, sim.Port);
            try
            {
                Ui.Run(() => Ui.Click(main, button), f =>
                {
                    shown.Add(Ui.IsMessageBox(f) ? Ui.Text(f) : f.GetType().Name);
                    f.Close();
                    return true;
                });
            }
            finally
            {
                main.Close();
            }
            return shown;
        }

        [Fact]
        public void ParameterSettingOpensTheModelsDialog()
        {
            Assert.Equal(new[] { "FormSetting_HT" }, Press("HT100", "btnParameterSetting"));
        }
    }
}

/*
 * Drives the main window's buttons against a PrinterSim that each test starts in its constructor
 * and stops in Dispose. Press builds the main window for a model and a port, clicks one button,
 * and records in order every window that opens. Message boxes are recorded by their text and other
 * dialogs by their class name. Tests compare that record with what the button should do, and some
 * also check PrinterSim's Log or counters.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using BRITETO.Printer;
using Stubs;
using Xunit;

namespace JalnoTra.Tests
{
    /// <summary>
    /// The main window's buttons, from the program's start, against the stand-in.
    /// </summary>
    public class MainWindowTests : System.IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own PrinterSim with an
        /// empty Log and fresh counters.
        /// </summary>
        private readonly PrinterSim sim = new PrinterSim();

        public MainWindowTests()
        {
            // Started with 0; the port actually in use is read from sim.Port afterwards.
            sim.Start(0);
        }

        public void Dispose()
        {
            sim.Stop();
        }

        /// <summary>
        /// Clicks a button of the main window and returns what each window that opened showed: a
        /// message box's text or the dialog's class. A yes/no question is answered yes. The printer
        /// is the stand-in unless another port is given.
        /// </summary>
        private List<string> Press(string model, string button, int port = 0)
        {
            List<string> shown = new List<string>();
            // A port of 0 selects the sim; any other port, such as the silent listener below,
            // takes its place.
            FormFunctionTest main = Ui.MainWindow(model, port == 0 ? sim.Port : port);
            try
            {
                Ui.Run(() => Ui.Click(main, button), f =>
                {
                    shown.Add(Ui.IsMessageBox(f) ? Ui.Text(f) : f.GetType().Name);
                    // A yes/no question gets Yes, so actions that ask for confirmation first, such
                    // as front learn, go on; setting DialogResult on the modal box also closes it.
                    if (Ui.IsMessageBox(f)) f.DialogResult = DialogResult.Yes;
                    else f.Close();
                    return true;
                });
            }
            finally
            {
                // The main window is closed even when the click or a handler throws, so no window
                // outlives the test.
                main.Close();
            }
            return shown;
        }

        [Theory]
        [InlineData("HT100", "btnParameterSetting", "FormSetting_HT")]
        [InlineData("TP80A", "btnPrinterTest", "FormPrinterTest")]
        [InlineData("TP80A", "btnComplexTest", "FormPrintText2")]
        [InlineData("TP80A", "btnDownloadImageFMode", "FormDownloadImages")]
        [InlineData("TP80A", "btnFontDownload", "FormDownloadFonts")]
        [InlineData("TP80A", "btnCodePageSetting", "FormCodeTableSetting")]
        [InlineData("TP80A", "btnOpFwUpdate", "FormDownOpFirmware")]
        public void ButtonOpensItsDialog(string model, string button, string dialog)
        {
            Assert.Equal(new[] { dialog }, Press(model, button));
        }

        [Fact]
        public void AdvancedSettingsOpensWithAButtonPerToolDialog()
        {
            FormFunctionTest main = Ui.MainWindow("TP80A", sim.Port);
            List<string> buttons = new List<string>();
            try
            {
                Ui.Run(() => Ui.Click(main, "btnAdvancedSettings"), f =>
                {
                    // Only the dialog's top-level controls are read, so the tool buttons must sit
                    // directly on the form for their texts to be found.
                    foreach (Control c in f.Controls) buttons.Add(c.Text);
                    f.Close();
                    return true;
                });
            }
            finally
            {
                main.Close();
            }
            Assert.Contains("Protocol test", buttons);
            Assert.Contains("Printer status", buttons);
        }

        [Fact]
        public void ManageImagesSwitchesAStarModelToStarAndBack()
        {
            Assert.Equal(new[] { "FormManageImages" }, Press("MPTEII", "btnManageImage"));
            // Exactly two emulation lines may reach the sim, Star first and then ESC.
            Assert.Equal(new[] { "emulation Star", "emulation ESC" }, sim.Log.FindAll(l => l.StartsWith("emulation")));
        }

        [Fact]
        public void ButtonWithNoPrinterSelectedAsksForOne()
        {
            // With a null model no printer is selected, so the button shows only the prompt and
            // opens no dialog.
            Assert.Equal(new[] { "Please select a printer." }, Press(null, "btnOfMainFm_btnHeadLength"));
        }

        [Fact]
        public void HeadLengthShowsTheDevicesFigure()
        {
            // PrinterCoreTests reads 8000 in counter 0x15 as a length of 1; here 16000 must appear
            // as 2 in place of {0} in the HeadLength text.
            sim.Counters[0x15] = 16000;
            List<string> shown = Press("TP80A", "btnOfMainFm_btnHeadLength");
            Assert.Equal(new[] { GlobalLang_MyResources.HeadLength.Replace("{0}", "2") }, shown);
        }

        [Fact]
        public void FrontLearnAsksThenLearnsAndConfirms()
        {
            List<string> shown = Press("TP80A", "btnOfMainFm_btnFrontLearn");
            // The question comes first and is answered yes; only then is the learn sent and the
            // confirmation shown.
            Assert.Equal(new[] { GlobalLangVar.SLang_All_00210090_11, MyResources.CodePageOK }, shown);
            Assert.Contains("ZZZFRONT", sim.Log);
        }

        [Fact]
        public void PrintConfigInfoPrintsForItsModelAndFailsForOthers()
        {
            Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess }, Press("N31", "btnOfMainFm_PrintConfigInfo"));
            // N31 gets the success message, while TP80A's button ends in SettingsFailure.
            Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure }, Press("TP80A", "btnOfMainFm_PrintText"));
        }

        /// <summary>
        /// Start learn and factory setting run through the native command table (its stand-in):
        /// the printer acknowledges and logs them; a printer that does not answer gets the failure
        /// message.
        /// </summary>
        [Theory]
        [InlineData("btnOfMainFm_btnStartLearn", "CMD0305000004")]
        [InlineData("btnOfMainFm_btnFactorySetting", "CMD0304000004")]
        public void CommandTableActionsSucceedOnlyWhenThePrinterAnswers(string button, string command)
        {
            Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess }, Press("N31", button));
            // The Log holds only this command, so the click sends this single command and nothing
            // else reaches the sim.
            Assert.Equal(new[] { command }, sim.Log);
            // This listener accepts connections on a free loopback port but never replies, so the
            // same click must end in SettingsFailure rather than success.
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            try
            {
                Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure }, Press("N31", button, ((IPEndPoint)silent.LocalEndpoint).Port));
            }
            finally
            {
                // Stopped in finally so the port is freed even when the assert fails.
                silent.Stop();
            }
        }
    }
}

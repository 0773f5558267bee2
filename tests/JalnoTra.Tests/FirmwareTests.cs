using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRITETO.Printer;
using Stubs;
using Xunit;

namespace JalnoTra.Tests
{
    /// <summary>
    /// Firmware update, the P1_A download, USB DFU update and key download, from the
    /// program's start against the stand-ins.
    /// </summary>
    public class FirmwareTests : IDisposable
    {
        /// <summary>
        /// Failed is also used as a prefix, with the cause appended, in
        /// RefusedPacketsEndTheDownloadWithTheirCause.
        /// </summary>
        private const string Success = "Download succeeded. Please restart the printer.";
        private const string Failed = "Download failed. Please restart the printer.";

        private readonly PrinterSim sim = new PrinterSim();
        private readonly KeyServer keys = new KeyServer();
        /// <summary>
        /// A new Guid per instance gives each test its own directory, so files from different tests
        /// never share a path.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "FirmwareTests_" + Guid.NewGuid().ToString("N"));

        public FirmwareTests()
        {
            // Both servers start on port 0; the addresses below are built from the Port each
            // reports after starting.
            sim.Start(0);
            keys.Start(0);
            Directory.CreateDirectory(dir);
            // DeviceAddress is a static field, so this overrides the .config value for every
            // DeviceLink the USB library opens later, including the 200 ms polling in
            // USBMana.Watch.
            USBMan.USBMana.DeviceAddress = "127.0.0.1:" + sim.Port;
            // {0} and {1} are format slots for the item number and token, which is why KeyServer
            // later sees "GET /key?itemNo=P-1001&token=".
            Global.AllaVelCommunicationAuthenticationUrl = "http://127.0.0.1:" + keys.Port + "/key?itemNo={0}&token={1}";
        }

        public void Dispose()
        {
            sim.Stop();
            keys.Stop();
            Directory.Delete(dir, true);
        }

        private string NewFile(string name, int size)
        {
            byte[] b = new byte[size];
            // Seeding Random with size makes equal sizes give equal contents, so a 2500-byte file
            // always has the same bytes.
            new Random(size).NextBytes(b);
            string path = Path.Combine(dir, name);
            File.WriteAllBytes(path, b);
            return path;
        }

        /// <summary>
        /// Opens the main window for model and presses a button: a main-window button by name, or
        /// an Advanced settings button by its text. Each window the tool opens goes to handle;
        /// message boxes are added to shown and closed. Returns shown.
        /// </summary>
        private List<string> Run(string model, string button, Func<Form, bool> handle, List<string> shown = null)
        {
            shown = shown ?? new List<string>();
            FormFunctionTest main = Ui.MainWindow(model, sim.Port);
            try
            {
                // Main-window buttons are given by name with the "btn" prefix; any other value,
                // such as "USB DFU update", is the text of an Advanced settings button, reached by
                // first clicking btnAdvancedSettings.
                bool advanced = !button.StartsWith("btn");
                Ui.Run(() => Ui.Click(main, advanced ? "btnAdvancedSettings" : button), f =>
                {
                    if (f is FormAdvancedSettings)
                    {
                        // The click is queued with Later so it runs after this callback returns
                        // instead of inside it.
                        Later(f, () =>
                        {
                            f.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
                            f.Close();
                        });
                        return true;
                    }
                    if (Ui.IsMessageBox(f) || f is ThreadExceptionDialog)
                    {
                        // A ThreadExceptionDialog is recorded by its type name, so an exception in
                        // the tool shows up in the returned list instead of being closed
                        // unnoticed.
                        shown.Add(Ui.IsMessageBox(f) ? Ui.Text(f) : f.GetType().Name);
                        f.Close();
                        return true;
                    }
                    return handle(f);
                });
            }
            finally
            {
                // The main window is closed even when a handler or Ui.Run throws.
                main.Close();
            }
            return shown;
        }

        /// <summary>
        /// Runs a firmware dialog: picks file, starts the download, calls during(form) on each
        /// tick while it runs, and closes the dialog once its result message has been shown.
        /// </summary>
        private List<string> Download(string model, string button, string file, Action<Form> during)
        {
            // started and shown live across calls of the lambda: the first call fills in the file
            // and queues the download, later calls close the dialog once Run has recorded a
            // message box, and until then call during. shown is passed to Run so both fill the
            // same list.
            bool started = false;
            List<string> shown = new List<string>();
            return Run(model, button, f =>
            {
                if (!started)
                {
                    started = true;
                    Ui.Find<TextBox>(f, "txtSelectedFile").Text = file;
                    Later(f, () => Ui.Click(f, "btnDownload"));
                    return false;
                }
                if (shown.Count > 0)
                {
                    f.Close();
                    return true;
                }
                during(f);
                return false;
            }, shown);
        }

        private static void Later(Control c, Action a)
        {
            // BeginInvoke posts a to the thread that owns c and returns at once.
            c.BeginInvoke(a);
        }

        /// <summary>Answers the file dialog (Mono's dialog form) with path.</summary>
        private static bool PickFile(Form f, string path)
        {
            // Reads the private owner field of the dialog form, then named private FileDialog
            // fields of that owner, to type the path and press the open button.
            object owner = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            Func<string, Control> field = n => (Control)typeof(FileDialog).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
            field("fileNameComboBox").Text = path;
            ((Button)field("openSaveButton")).PerformClick();
            return true;
        }

        private byte[] Stored(List<byte> store)
        {
            // The copy is taken while holding the lock on sim, the same object Dfu locks to change
            // Vals.
            lock (sim)
            {
                return store.ToArray();
            }
        }

        /// <summary>
        /// The main window's firmware update (OTA packets) and Advanced settings' DFU file update
        /// (the P1_A frames).
        /// </summary>
        [Theory]
        [InlineData("TP80BE", "btnOpFwUpdate")]
        [InlineData("P1A1", "Firmware update (DFU file)")]
        public void FirmwareUpdateSendsTheFile(string model, string button)
        {
            string file = NewFile("fw.bin", 2500);
            Assert.Equal(new[] { Success }, Download(model, button, file, f => { }));
            Assert.Equal(File.ReadAllBytes(file), Stored(sim.Firmware));
        }

        /// <summary>
        /// USB DFU update for LORVITEC i9 whose firmware is 1.05: picks the
        /// file, downloads once the DFU device is there. status gets the texts of lblStatus.
        /// </summary>
        private List<string> Dfu(string file, List<string> status)
        {
            lock (sim)
            {
                // Firmware 1.05 is the version the DFU window checks the file against; the file
                // named V1.06 is accepted and the one named V2.00 is refused.
                sim.Vals["printer_version"] = System.Text.Encoding.ASCII.GetBytes("1.05 20200301");
            }
            // step 0 hooks lblStatus and presses btnSelectFile, step 1 waits until textBox1 reads
            // "Printer" before pressing btnDownload, and step 2 does nothing more. Any window that
            // is not FormDFU is taken to be the file dialog.
            int step = 0;
            return Run("LORVITEC i9", "USB DFU update", f =>
            {
                if (!(f is FormDFU))
                {
                    return PickFile(f, file);
                }
                if (step == 0)
                {
                    step = 1;
                    Label lbl = Ui.Find<Label>(f, "lblStatus");
                    lbl.TextChanged += delegate { status.Add(lbl.Text); };
                    Later(f, () => Ui.Click(f, "btnSelectFile"));
                }
                if (step == 1 && Ui.Find<TextBox>(f, "textBox1").Text == "Printer")
                {
                    step = 2;
                    Later(f, () => Ui.Click(f, "btnDownload"));
                }
                return false;
            });
        }

        [Fact]
        public void UsbDfuUpdateChecksTheVersionAndDownloadsTheFile()
        {
            string file = NewFile("LORVITEC_I9_V1.06.dfu", 5000);
            List<string> status = new List<string>();
            Assert.Equal(new[] { "Firmware update completed." }, Dfu(file, status));
            // Erase reports 100 once DFUUpgrader's ERASE is acknowledged; download reaches 100 on
            // the last block: 5000 bytes go as blocks at 0, 2048 and 4096 (904 bytes), and (4096 +
            // 904) * 100 / 5000 = 100.
            Assert.Contains("Erasing: 100%", status);
            Assert.Contains("Downloading: 100%", status);
            Assert.Equal(File.ReadAllBytes(file), Stored(sim.DfuImage));
            Assert.False(sim.DfuRequested);
        }

        [Fact]
        public void UsbDfuUpdateRefusesAnotherMajorVersion()
        {
            string file = NewFile("LORVITEC_I9_V2.00.dfu", 5000);
            Assert.Equal(new[] { "The firmware file does not match this printer model." }, Dfu(file, new List<string>()));
            Assert.False(sim.DfuRequested);
            Assert.Empty(Stored(sim.DfuImage));
        }

        [Fact]
        public void DownloadKeyShowsTheServersRefusal()
        {
            string keyFile = null;
            List<string> shown = Run("TP80BE", "Download key", f =>
            {
                Ui.Find<TextBox>(f, "txtItem").Text = "P-1001";
                Later(f, () =>
                {
                    Ui.Click(f, "DownloadBtn");
                    keyFile = Ui.Find<Label>(f, "keyFile").Text;
                    f.Close();
                });
                return true;
            });
            Assert.Equal(new[] { "The request failed" }, shown);
            // An empty keyFile label after the refusal means no key file was recorded.
            Assert.Equal("", keyFile);
            // Single requires exactly one request matching this prefix, so the key is asked for
            // once.
            Assert.Single(keys.Requests, r => r.StartsWith("GET /key?itemNo=P-1001&token="));
        }

        /// <summary>
        /// A packet the printer refuses is sent again and then reported with its cause, in both
        /// packet styles.
        /// </summary>
        [Fact]
        public void RefusedPacketsEndTheDownloadWithTheirCause()
        {
            sim.FirmwareCapacity = 1024;
            string file = NewFile("fw.bin", 2500);
            Assert.Equal(new[] { Failed + " Cause: File data error. File 0 MB 2 KB 452 B, sent 0 MB 1 KB 0 B (2/3)" },
                Download("TP80BE", "btnOpFwUpdate", file, f => { }));
            Assert.Equal(1024, Stored(sim.Firmware).Length);
            Assert.Equal(new[] { Failed + " Cause: Communication error during download." },
                Download("P1A1", "Firmware update (DFU file)", file, f => { }));
            // Still 1024 after the second download, so the P1_A style stored nothing past the cap
            // either.
            Assert.Equal(1024, Stored(sim.Firmware).Length);
        }

        /// <summary>
        /// A cancel reports neither success nor failure; the worker gives the controls back when it
        /// has stopped.
        /// </summary>
        [Fact]
        public void CancelDuringTheLastPacketIsNotReportedAsSuccess()
        {
            string file = NewFile("fw.bin", 600);
            bool cancelled = false;
            List<string> shown = Download("TP80BE", "btnOpFwUpdate", file, f =>
            {
                if (!cancelled && Stored(sim.Firmware).Length == 600)
                {
                    cancelled = true;
                    Later(f, () => Ui.Click(f, "btnCancel"));
                }
                else if (cancelled && Ui.Find<Button>(f, "btnDownload").Visible)
                {
                    f.Close();
                }
            });
            Assert.True(cancelled);
            Assert.Empty(shown);
        }

        [Fact]
        public void KeyServerOutOfReachIsShownOnce()
        {
            // Stopping the key server before the run makes it unreachable for this test.
            keys.Stop();
            List<string> shown = Run("TP80BE", "Download key", f =>
            {
                Ui.Find<TextBox>(f, "txtItem").Text = "P-1001";
                Later(f, () =>
                {
                    Ui.Click(f, "DownloadBtn");
                    f.Close();
                });
                return true;
            });
            // Exactly one message box is expected for the unreachable server.
            Assert.Equal(new[] { "The server does not have permissions configured！" }, shown);
        }
    }
}

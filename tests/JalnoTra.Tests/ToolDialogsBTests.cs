/*
 * Opens tool dialogs from the main window and drives them against a PrinterSim: USB speed test,
 * paper width, printer status in ESC, TSPL, MPT and Star modes, TSPL file stores and NV images.
 * Open creates the main window once per test and reuses it, so a protocol picked in one call still
 * holds in the next; Tool reaches its dialogs through Advanced settings. Each window that is not a
 * message box goes to the job from a posted call and is closed afterwards if it is still visible.
 * Message boxes are recorded into shown and answered Yes. A temporary file carries downloads and
 * is deleted in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.PrinterSetting;
using BRITETO.Printer.Settings;
using Stubs;
using Xunit;

namespace JalnoTra.Tests
{
    /// <summary>
    /// USB speed test, paper width, printer status, TSPL files and NV
    /// images, each opened from the main window against the stand-in.
    /// </summary>
    public class ToolDialogsBTests : IDisposable
    {
        private readonly PrinterSim sim = new PrinterSim();
        private readonly List<string> shown = new List<string>();
        /// <summary>
        /// GetTempFileName creates an empty file, which tests overwrite with the bytes or bitmap to
        /// download.
        /// </summary>
        private readonly string file = Path.GetTempFileName();
        /// <summary>
        /// The first Open creates this and later calls reuse it. StarMode relies on this, so the
        /// Star protocol it sets is still in place when the status dialog opens.
        /// </summary>
        private FormFunctionTest main;

        public ToolDialogsBTests()
        {
            sim.Start(0);
        }

        public void Dispose()
        {
            if (main != null)
            {
                main.Close();
            }
            sim.Stop();
            File.Delete(file);
        }

        /// <summary>
        /// Clicks a main-window button (then the Advanced settings button tool, when given) and
        /// hands each other window that opens to job, which may open more; each is closed after.
        /// Message boxes go to shown and are answered Yes.
        /// </summary>
        private void Open(string model, string button, string tool, Action<Form> job)
        {
            // The model is used only when the main window is first created. Later calls, such as
            // Status(null), pass null and reuse the existing window.
            if (main == null)
            {
                main = Ui.MainWindow(model, sim.Port);
            }
            Ui.Run(() => Ui.Click(main, button), f =>
            {
                if (Ui.IsMessageBox(f))
                {
                    shown.Add(Ui.Text(f));
                    // Reads the message box's private buttons array by reflection. If the form
                    // type has no such field, GetField returns null and this line throws.
                    Button[] buttons = (Button[])f.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    // A box without a Yes button is closed instead.
                    Button yes = buttons.FirstOrDefault(b => b != null && b.Text == "Yes");
                    if (yes != null)
                    {
                        yes.PerformClick();
                    }
                    else
                    {
                        f.Close();
                    }
                    return true;
                }
                // A timer tick is not run again while one runs, so the job, which may open
                // modal windows, is posted to run from the message loop.
                f.BeginInvoke((Action)delegate
                {
                    // With a tool name given, the settings dialog only clicks that tool's button.
                    // Every other window, including the tool dialog and any dialog it opens, goes
                    // to the job, so jobs check the form type wherever more than one kind can
                    // arrive.
                    if (tool != null && f is FormAdvancedSettings)
                    {
                        f.Controls.OfType<Button>().Single(b => b.Text == tool).PerformClick();
                    }
                    else
                    {
                        job(f);
                    }
                    // The job may already have closed the window.
                    if (f.Visible)
                    {
                        f.Close();
                    }
                });
                return true;
            });
        }

        private void Tool(string model, string tool, Action<Form> job)
        {
            Open(model, "btnAdvancedSettings", tool, job);
        }

        private static string TextOf(Form f, string name)
        {
            return Ui.Find<Control>(f, name).Text;
        }

        private static List<string> Items(Form f, string name)
        {
            // Returns the items as their ToString text, in list order.
            return Ui.Find<ListBox>(f, name).Items.Cast<object>().Select(o => o.ToString()).ToList();
        }

        private static void Select(Form f, string list, string item)
        {
            ListBox lst = Ui.Find<ListBox>(f, list);
            lst.SelectedItem = item;
        }

        // ---- USB speed test ----

        [Fact]
        public void SpeedTestShowsBytesPerSecond()
        {
            string result = null;
            Tool("TP80A", "USB speed test", f =>
            {
                Ui.Click(f, "btnStart");
                // The label is read right after the click, so the run must be over by the time
                // Click returns.
                result = TextOf(f, "lblResult");
            });
            // The expected text is 5120 bytes, a decimal number of seconds and a whole number of
            // bytes per second.
            Assert.Matches("^5120 bytes in [0-9.]+ s: [0-9]+ bytes/s$", result);
        }

        // ---- Paper width ----

        [Fact]
        public void PaperWidthIsRead()
        {
            sim.Vals["print_width"] = Encoding.ASCII.GetBytes("48");
            List<string> read = new List<string>();
            Tool("TP80A", "Paper width", f =>
            {
                // This first value is the one the dialog read when it opened.
                read.Add(TextOf(f, "textBox1"));
                lock (sim)
                {
                    // The value changes under lock while the dialog is open, and BtnGet must read
                    // the new value.
                    sim.Vals["print_width"] = Encoding.ASCII.GetBytes("64");
                }
                Ui.Click(f, "BtnGet");
                read.Add(TextOf(f, "textBox1"));
            });
            Assert.Equal(new[] { "48", "64" }, read);
        }

        [Fact]
        public void PaperWidthIsSetAndThePrinterReset()
        {
            Tool("TP80A", "Paper width", f =>
            {
                Ui.Find<TextBox>(f, "textBox1").Text = "56";
                Ui.Click(f, "BtnSet");
            });
            Assert.Equal("56", Encoding.ASCII.GetString(sim.Vals["print_width"]));
            // Setting the width also resets the printer, and one success message is shown.
            Assert.Contains("reset_printer", sim.Log);
            Assert.Equal(new[] { GlobalLangVar.SLang_All_00210097_14 }, shown);
        }

        // ---- Printer status ----

        private string Status(string model)
        {
            string text = null;
            Tool(model, "Printer status", f => text = TextOf(f, "txtBoxPrinterStatus"));
            return text;
        }

        [Fact]
        public void EscStatusIsShown()
        {
            // The expected ESC text starts with CRLF and ends every line with one.
            sim.RealTimeStatus[0] = 0x08;
            sim.RealTimeStatus[1] = 0x04;
            Assert.Equal("\r\nPaper present\r\nPrinter is offline\r\nCover is open\r\n", Status("TP80A"));
        }

        [Fact]
        public void TsplStatusIsShown()
        {
            sim.TsplStatus = 0x40;
            // The TSPL text has no leading CRLF.
            Assert.Equal("Cover is open\r\n", Status("HLP106B"));
        }

        [Fact]
        public void MptStatusIsShown()
        {
            List<string> texts = new List<string>();
            sim.MptStatus = 1;
            Tool("MPT-III", "Printer status", f =>
            {
                texts.Add(TextOf(f, "txtBoxPrinterStatus"));
                // Clearing MptStatus and refreshing must change the text from not ready to ready.
                texts.Add(Refresh(f, () => sim.MptStatus = 0));
            });
            Assert.Equal(new[] { "Printer not ready", "Printer ready" }, texts);
        }

        /// <summary>
        /// A printer that gives no answer (switched off after the window opened) is shown as an
        /// error, not as ready, normal or with paper.
        /// </summary>
        [Theory]
        [InlineData("MPT-III")]
        [InlineData("TP80A")]
        [InlineData("HLP106B")]
        public void NoAnswerIsAnError(string model)
        {
            string text = null;
            // Stopping the sim inside Refresh leaves the window open while the printer stops
            // answering. Dispose then calls Stop a second time.
            Tool(model, "Printer status", f => text = Refresh(f, () => sim.Stop()));
            Assert.Equal("Error receiving data.", text);
        }

        /// <summary>
        /// The protocol chosen in the generic parameter dialog stays on the printer, so the status
        /// dialog then asks in Star mode.
        /// </summary>
        private void StarMode()
        {
            // Sets the protocol on the parameter dialog, and Open closes the dialog afterwards.
            Open("TP582", "btnParameterSetting", null, f => ((FormSetting_Seagull)f).WhichProtocol = BasePrinter.STAR_PROTOCOL);
        }

        [Fact]
        public void StarStatusIsShown()
        {
            sim.StarStatus[2] = 0x20;
            sim.StarStatus[5] = 0x08;
            sim.StarStatus[7] = 0x04;
            StarMode();
            // The null model is never used, because the main window already exists from StarMode.
            Assert.Equal("Cover is open\r\nOut of paper\r\nETB command count: 2\r\n", Status(null));
        }

        // ---- TSPL files ----

        /// <summary>
        /// Opens TSPL files on a TSPL model with the seeded files; the download dialog, when
        /// opened, is given the temporary file under name.
        /// </summary>
        private void TsplFiles(string name, Action<Form> job)
        {
            // Memory holds 1024 + 2048 bytes, or 3KB, and flash holds 4096 bytes, or 4KB. The
            // free-space texts below subtract these amounts.
            sim.MemoryFiles["A.BAS"] = new byte[1024];
            sim.MemoryFiles["B.PCX"] = new byte[2048];
            sim.FlashFiles["C.BAS"] = new byte[4096];
            Tool("HLP106B", "TSPL files", f =>
            {
                // The download dialog gets the temporary file and the name and downloads here.
                // When it closes, the outer job carries on after its own click.
                if (f is FormDownloadFile_TSPL)
                {
                    Ui.Find<TextBox>(f, "txtFile").Text = file;
                    Ui.Find<TextBox>(f, "txtName").Text = name;
                    Ui.Click(f, "btnDownload");
                    return;
                }
                job(f);
            });
        }

        [Fact]
        public void TsplFilesAreListedWithSpace()
        {
            List<string> files = null;
            string space = null;
            TsplFiles(null, f =>
            {
                files = Items(f, "lstImages");
                space = TextOf(f, "lblSpace");
            });
            // Only the memory store is listed at first, so C.BAS in flash does not appear.
            Assert.Equal(new[] { "A.BAS", "B.PCX" }, files);
            // 512KB total less the 3KB seeded leaves 509KB.
            Assert.Equal("Total 512KB, free 509KB", space);
        }

        [Fact]
        public void TsplFileIsDeleted()
        {
            List<string> files = null;
            TsplFiles(null, f =>
            {
                Select(f, "lstImages", "A.BAS");
                Ui.Click(f, "btnDelete");
                files = Items(f, "lstImages");
            });
            Assert.Equal(new[] { "B.PCX" }, sim.MemoryFiles.Keys);
            Assert.Equal(new[] { "B.PCX" }, files);
        }

        [Fact]
        public void TsplFileIsPrinted()
        {
            TsplFiles(null, f =>
            {
                Select(f, "lstImages", "B.PCX");
                Ui.Click(f, "btnPrint");
            });
            // Printing must log a RUN command that names the selected file.
            Assert.Contains("RUN \"B.PCX\"", sim.Log);
        }

        [Fact]
        public void TsplFileIsDownloaded()
        {
            // The trailing 13 and 10 bytes must reach the stored file unchanged.
            File.WriteAllBytes(file, new byte[] { 1, 2, 3, 13, 10 });
            List<string> files = null;
            TsplFiles("LOGO.BMP", f =>
            {
                Ui.Click(f, "btnDownload");
                files = Items(f, "lstImages");
            });
            Assert.Equal(new byte[] { 1, 2, 3, 13, 10 }, sim.MemoryFiles["LOGO.BMP"]);
            // The new file is listed after the two seeded ones.
            Assert.Equal(new[] { "A.BAS", "B.PCX", "LOGO.BMP" }, files);
        }

        // ---- NV images ----

        /// <summary>
        /// Opens Manage images with the images "01" and "02" stored.
        /// </summary>
        private void ManageImages(Action<Form> job)
        {
            // Two images of 2048 bytes each, which the list shows as 01 and 02.
            sim.Images[0x3031] = new byte[2048];
            sim.Images[0x3032] = new byte[2048];
            Open("TP80A", "btnManageImage", null, job);
        }

        [Fact]
        public void ImagesAreListedWithSpace()
        {
            List<string> keys = null;
            string space = null;
            ManageImages(f =>
            {
                keys = Items(f, "lstImages");
                space = TextOf(f, "lblSpace");
            });
            Assert.Equal(new[] { "01", "02" }, keys);
            // Two 2KB images use 4KB of 256KB, leaving 252KB free and 48 of the 50 slots.
            Assert.Equal("Space 256KB, max 50 images of 1~64KB; stored 2, free 252KB, 48 more", space);
        }

        [Fact]
        public void ImageIsDeleted()
        {
            List<string> keys = null;
            ManageImages(f =>
            {
                Select(f, "lstImages", "01");
                Ui.Click(f, "btnDelete");
                keys = Items(f, "lstImages");
            });
            // Only the other image remains, both in the sim and in the list.
            Assert.Equal(new[] { 0x3032 }, sim.Images.Keys);
            Assert.Equal(new[] { "02" }, keys);
        }

        [Fact]
        public void AllImagesAreDeleted()
        {
            List<string> keys = null;
            ManageImages(f =>
            {
                Ui.Click(f, "btnDeleteAll");
                keys = Items(f, "lstImages");
            });
            Assert.Empty(sim.Images);
            Assert.Empty(keys);
        }

        [Fact]
        public void ImageIsPrinted()
        {
            ManageImages(f =>
            {
                Select(f, "lstImages", "02");
                Ui.Click(f, "btnPrint");
            });
            Assert.Contains("print image 02", sim.Log);
        }

        /// <summary>
        /// A 10 x 2 bitmap: black at (0,0), (9,0) and (1,1), the rest white, and one grey pixel
        /// lighter than the threshold.
        /// </summary>
        private void WriteImage()
        {
            using (Bitmap bmp = new Bitmap(10, 2))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                }
                bmp.SetPixel(0, 0, Color.Black);
                bmp.SetPixel(9, 0, Color.Black);
                bmp.SetPixel(1, 1, Color.Black);
                bmp.SetPixel(2, 1, Color.FromArgb(200, 200, 200));
                bmp.Save(file, ImageFormat.Bmp);
            }
        }

        /// <summary>
        /// These are the bytes the sim must hold after the WriteImage bitmap is downloaded, and
        /// both download tests compare against them.
        /// </summary>
        private static readonly byte[] ImageBody = { 0x30, 0x43, 0x30, 0x30, 0x33, 0x01, 10, 0, 2, 0, 0x31, 0x80, 0x40, 0x40, 0x00 };

        private void DownloadImage(Form f, string key)
        {
            Ui.Find<TextBox>(f, "txtFile").Text = file;
            // A null key leaves whatever key the dialog proposes.
            if (key != null)
            {
                Ui.Find<TextBox>(f, "txtKey").Text = key;
            }
            Ui.Click(f, "btnDownload");
        }

        [Fact]
        public void ImageIsDownloadedUnderTheNextFreeKey()
        {
            WriteImage();
            List<string> keys = null;
            string key = null;
            ManageImages(f =>
            {
                if (f is FormDownloadImages)
                {
                    // Read before the download: with 01 and 02 taken, the dialog must propose 03.
                    key = TextOf(f, "txtKey");
                        DownloadImage(f, null);
                    return;
                }
                // This click opens the download dialog, which the branch above handles before the
                // list is read here.
                Ui.Click(f, "btnDownload");
                keys = Items(f, "lstImages");
            });
            Assert.Equal("03", key);
            Assert.Equal(ImageBody, sim.Images[0x3033]);
            Assert.Equal(new[] { "01", "02", "03" }, keys);
        }

        [Fact]
        public void ImageIsDownloadedFromTheMainWindow()
        {
            WriteImage();
            Open("TP80A", "btnDownloadImageFMode", null, f =>
            {
                DownloadImage(f, "03");
            });
            Assert.Equal(ImageBody, sim.Images[0x3033]);
            Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.downloadSuccess }, shown);
        }
        // ---- Rules the jobs rest on ----

        [Fact]
        public void PaperWidthOutside10To72IsRefused()
        {
            List<string> stored = new List<string>();
            Tool("TP80A", "Paper width", f =>
            {
                foreach (string width in new[] { "9", "73", "", "10", "72" })
                {
                    Ui.Find<TextBox>(f, "textBox1").Text = width;
                    Ui.Click(f, "BtnSet");
                    lock (sim)
                    {
                        // Nothing seeded print_width, so a refused width leaves the entry absent
                        // and records null.
                        stored.Add(sim.Vals.ContainsKey("print_width") ? Encoding.ASCII.GetString(sim.Vals["print_width"]) : null);
                    }
                }
            });
            // The bounds 10 and 72 are stored, while 9, 73 and an empty box are refused.
            Assert.Equal(new[] { null, null, null, "10", "72" }, stored);
            // The empty box gets the same message as 9, and each accepted width shows the success
            // text.
            Assert.Equal(new[] { "宽度最小可输入10，请重新输入", "宽度最大可输入72，请重新输入", "宽度最小可输入10，请重新输入", GlobalLangVar.SLang_All_00210097_14, GlobalLangVar.SLang_All_00210097_14 }, shown);
        }

        /// <summary>
        /// Sets the stand-in's status bytes, presses Refresh and returns the text shown.
        /// </summary>
        private static string Refresh(Form f, Action set)
        {
            set();
            // set runs before the click, so the refresh reads the new bytes.
            Ui.Click(f, "btnFreshPrinterStatus");
            return TextOf(f, "txtBoxPrinterStatus");
        }

        [Fact]
        public void EscStatusBitsAreDecoded()
        {
            List<string> texts = new List<string>();
            Tool("TP80A", "Printer status", f =>
            {
                // Each lambda changes only the bytes it names, and earlier bytes carry into later
                // refreshes. That is why the third refresh clears byte 3 and the fourth clears
                // byte 0.
                texts.Add(Refresh(f, () => sim.RealTimeStatus[3] = 0x60));
                texts.Add(Refresh(f, () => sim.RealTimeStatus[3] = 0x0C));
                texts.Add(Refresh(f, () => { sim.RealTimeStatus[3] = 0; sim.RealTimeStatus[0] = 0x08; sim.RealTimeStatus[1] = 0x48; }));
                texts.Add(Refresh(f, () => { sim.RealTimeStatus[0] = 0; sim.RealTimeStatus[2] = 0xA8; }));
            });
            Assert.Equal(new[]
            {
                "\r\nOut of paper\r\n",
                "\r\nPaper present\r\n\r\nPaper near end\r\n",
                "\r\nPaper present\r\nPrinter is offline\r\nFeed button pressed\r\nPrinter error\r\n",
                "\r\nPaper present\r\nCutter error\r\nUnrecoverable error\r\nHead too hot\r\n",
            }, texts);
        }

        [Fact]
        public void StarStatusBitsAndEtbCountAreDecoded()
        {
            List<string> texts = new List<string>();
            StarMode();
            // The main window and its Star protocol carry over from StarMode.
            Tool(null, "Printer status", f =>
            {
                texts.Add(Refresh(f, () => sim.StarStatus[7] = 0x2E));
                texts.Add(Refresh(f, () => { sim.StarStatus[7] = 0x20; sim.StarStatus[2] = 0x0C; sim.StarStatus[3] = 0x40; }));
            });
            Assert.Equal(new[]
            {
                "Normal\r\nETB command count: 15\r\n",
                "Printer is offline\r\nETB command executed\r\nStopped: head too hot\r\nETB command count: 8\r\n",
            }, texts);
        }

        [Fact]
        public void TsplFlashStoreIsListedAndDownloadedTo()
        {
            File.WriteAllBytes(file, new byte[] { 7, 8 });
            List<string> files = null;
            string space = null;
            TsplFiles("D.BAS", f =>
            {
                // Index 1 switches the dialog to the flash store, and the space and list are read
                // from that store afterwards.
                Ui.Find<ComboBox>(f, "comboBoxPicPosition").SelectedIndex = 1;
                space = TextOf(f, "lblSpace");
                Ui.Click(f, "btnDownload");
                files = Items(f, "lstImages");
            });
            // 2048KB less the 4KB of C.BAS leaves 2044KB; the space is read before D.BAS is added.
            Assert.Equal("Total 2048KB, free 2044KB", space);
            Assert.Equal(new[] { "C.BAS", "D.BAS" }, files);
            Assert.Equal(new byte[] { 7, 8 }, sim.FlashFiles["D.BAS"]);
            // A download to flash must leave the memory store untouched.
            Assert.Equal(new[] { "A.BAS", "B.PCX" }, sim.MemoryFiles.Keys);
        }

        [Fact]
        public void TsplDeleteAllInStoreKeepsTheOtherStoreAndDeleteAllClearsBoth()
        {
            List<int> counts = new List<int>();
            TsplFiles(null, f =>
            {
                // Deletes only the store shown, which is memory, so the counts become 0 and 1.
                Ui.Click(f, "btnDelPosiAll");
                counts.Add(sim.MemoryFiles.Count);
                counts.Add(sim.FlashFiles.Count);
                Ui.Find<ComboBox>(f, "comboBoxPicPosition").SelectedIndex = 1;
                Ui.Click(f, "btnDeleteAll");
            });
            Assert.Equal(new[] { 0, 1 }, counts);
            Assert.Empty(sim.FlashFiles);
        }

        [Fact]
        public void TsplFileLargerThanTheFreeSpaceIsRefused()
        {
            // With 4096 bytes in total and 3072 used, 1024 are free, so a 1025-byte file is one
            // byte over.
            sim.MemoryTotal = 4096;
            File.WriteAllBytes(file, new byte[1025]);
            TsplFiles("BIG.BAS", f =>
            {
                Ui.Click(f, "btnDownload");
            });
            Assert.Equal(new[] { "Not enough space for the file." }, shown);
            Assert.Equal(new[] { "A.BAS", "B.PCX" }, sim.MemoryFiles.Keys);
        }

        [Fact]
        public void ImageWithABadKeyOrNoRoomIsRefused()
        {
            WriteImage();
            // The capacity is 14, one less than the 15 bytes of ImageBody that this bitmap
            // produces.
            sim.ImageCapacity = 14;
            Open("TP80A", "btnDownloadImageFMode", null, f =>
            {
                // A one-character key and a key with a non-ASCII character are refused for the key
                // itself. The key 03 passes that check but is then refused for lack of room.
                DownloadImage(f, "1");
                DownloadImage(f, "0\u00e9");
                DownloadImage(f, "03");
            });
            Assert.Equal(new[] { "The key must be two ASCII characters.", "The key must be two ASCII characters.", BRITETO.Printer.PrinterConfigure.ResourceMine.ImageErrror_NoEnoughSpace }, shown);
            Assert.Empty(sim.Images);
        }

        [Fact]
        public void LargeImageIsSentWithGs8L()
        {
            using (Bitmap bmp = new Bitmap(600, 900))
            {
                bmp.Save(file, ImageFormat.Png);
            }
            Open("TP80A", "btnDownloadImageFMode", null, f =>
            {
                DownloadImage(f, "AB");
            });
            byte[] body = sim.Images[0x4142];
            // The body is an 11-byte header plus 75 bytes for each of the 900 rows, which matches
            // 600 pixels packed eight to a byte.
            Assert.Equal(11 + 75 * 900, body.Length);
            Assert.Equal(new byte[] { 0x30, 0x43, 0x30, 0x41, 0x42, 0x01, 0x58, 0x02, 0x84, 0x03, 0x31 }, body.Take(11));
            // The new Bitmap is saved untouched, and every byte after the header must be zero.
            Assert.All(body.Skip(11), b => Assert.Equal(0, b));
        }
    }
}

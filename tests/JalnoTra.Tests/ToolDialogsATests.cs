/*
 * Drives each Advanced settings tool dialog from the main window against a PrinterSim started with
 * 0, then checks what the sim stored or logged and which message windows appeared. Tool<T> opens
 * the main window with the chosen model and clicks Advanced settings. It then posts a click on the
 * named tool button and runs the test's job on the T dialog once that dialog shows. Every other
 * window is recorded into shown and closed. Later posts each step to the message loop and keeps
 * the first exception, which Tool rethrows after the main window is closed. Seed, SeedVal, Stored,
 * Val and Log reach the sim's tables only under lock (sim).
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.Settings;
using Stubs;
using Xunit;

namespace JalnoTra.Tests
{
    /// <summary>
    /// The tool dialogs of Advanced settings (protocol test, serial and RJ45 serial
    /// settings, weighing functions, queue print test), from the program's start, against the stand-in.
    /// </summary>
    public class ToolDialogsATests : IDisposable
    {
        /// <summary>
        /// Each test gets its own PrinterSim, since xUnit builds a new instance of the class for
        /// every test. It is started in the constructor and stopped in Dispose.
        /// </summary>
        private readonly PrinterSim sim = new PrinterSim();
        /// <summary>What each window opened over the dialog showed, in order.</summary>
        private readonly List<string> shown = new List<string>();
        /// <summary>
        /// Holds the first exception thrown by a posted step. Tool resets it at the start of each
        /// call, so a test that calls Tool twice starts clean. Tool rethrows it with its original
        /// stack trace.
        /// </summary>
        private ExceptionDispatchInfo error;

        public ToolDialogsATests()
        {
            sim.Start(0);
        }

        public void Dispose()
        {
            sim.Stop();
        }

        /// <summary>
        /// Main window (model picked, port on the stand-in) -> Advanced settings -> button; job
        /// runs on the dialog once it shows. Message windows are read into shown and closed.
        /// </summary>
        private void Tool<T>(string model, string button, Action<T> job) where T : Form
        {
            FormFunctionTest main = Ui.MainWindow(model, sim.Port);
            // The job's finally sets this even when the job throws. That ends the wait in the
            // settings dialog's posted step instead of letting it run to its 10 s timeout.
            bool done = false;
            error = null;
            try
            {
                // The handler below deals with three kinds of form: the settings dialog, the tool
                // dialog of type T, and anything else, such as message boxes.
                Ui.Run(() => Ui.Click(main, "btnAdvancedSettings"), f =>
                {
                    // Clicks that open windows run posted, so this handler never blocks.
                    if (f is FormAdvancedSettings)
                    {
                        // The posted click opens the tool dialog. Until then pumps messages until
                        // the job has run, so Later closes this settings dialog only after the
                        // tool dialog's work is done.
                        Later(f, () =>
                        {
                            f.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
                            Until(() => done);
                        });
                    }
                    else if (f is T)
                    {
                        Later(f, () =>
                        {
                            try
                            {
                                job((T)f);
                            }
                            finally
                            {
                                done = true;
                            }
                        });
                    }
                    else
                    {
                        // A message box contributes its text. Any other window contributes the
                        // text of its direct TextBox children, joined with no separator, so a
                        // window without text boxes adds an empty string.
                        shown.Add(Ui.IsMessageBox(f) ? Ui.Text(f) : string.Concat(f.Controls.OfType<TextBox>().Select(t => t.Text)));
                        f.Close();
                    }
                    return true;
                });
            }
            finally
            {
                // This runs in finally so that a failed run still closes the main window. The
                // captured error is rethrown only after the close.
                main.Close();
            }
            if (error != null)
            {
                // Throw rethrows the job's exception with the stack trace it had where it was
                // first thrown.
                error.Throw();
            }
        }

        /// <summary>Runs action from the message loop, keeps what it throws, then closes f.</summary>
        private void Later(Form f, Action action)
        {
            // BeginInvoke queues the action on f's message loop and returns at once, so the
            // handler that called Later never waits on it.
            f.BeginInvoke((Action)(() =>
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    // Only the first exception is kept, and any later failure is dropped.
                    error = error ?? ExceptionDispatchInfo.Capture(ex);
                }
                // This runs whether or not the action threw, so a failing step still closes its
                // window and lets the enclosing wait finish.
                f.Close();
            }));
        }

        /// <summary>Pumps messages until done holds (at most 10 s).</summary>
        private static void Until(Func<bool> done)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // The loop sleeps 20 ms between pumps and gives up after 10000 ms. The Assert below
            // then fails the test instead of letting it hang.
            while (!done() && sw.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(done());
        }

        /// <summary>
        /// Selects the first item whose displayed text starts with startsWith; for example, "3:"
        /// picks a caption such as "3:2". First throws if no item matches, which fails the test.
        /// </summary>
        private static void Pick(Control root, string name, string startsWith)
        {
            ComboBox c = Ui.Find<ComboBox>(root, name);
            c.SelectedItem = c.Items.Cast<object>().First(i => c.GetItemText(i).StartsWith(startsWith));
        }

        private void Seed(int area, short key, params byte[] v)
        {
            lock (sim)
            {
                // Keys packs area and key into one int: the area goes in the high 16 bits and the
                // key in the low 16. The ushort cast stops a negative short from sign-extending
                // over the area bits. For example, area 1 and key -1 give 0x1FFFF, not -1.
                sim.Keys[area << 16 | (ushort)key] = v;
            }
        }

        /// <summary>
        /// Uses the same packing as Seed. Returns null for a key that was never stored, which the
        /// refusal tests rely on.
        /// </summary>
        private byte[] Stored(int area, short key)
        {
            lock (sim)
            {
                byte[] v;
                return sim.Keys.TryGetValue(area << 16 | (ushort)key, out v) ? v : null;
            }
        }

        private void SeedVal(string name, string v)
        {
            lock (sim)
            {
                // The value is stored as ASCII bytes, so Encoding.ASCII turns any non-ASCII
                // character into '?'.
                sim.Vals[name] = System.Text.Encoding.ASCII.GetBytes(v);
            }
        }

        /// <summary>
        /// Returns null for a name the sim does not hold, which is how the refusal tests see that
        /// nothing was written.
        /// </summary>
        private string Val(string name)
        {
            lock (sim)
            {
                return sim.Vals.ContainsKey(name) ? System.Text.Encoding.ASCII.GetString(sim.Vals[name]) : null;
            }
        }

        private List<string> Log()
        {
            lock (sim)
            {
                // Copies the log under the lock, so the caller can enumerate the copy while the
                // sim keeps appending.
                return sim.Log.ToList();
            }
        }

        /// <summary>Brings a tab page forward, as a click on its tab does.</summary>
        private static void Tab(Control root, string tabs, string page)
        {
            Ui.Find<TabControl>(root, tabs).SelectedTab = Ui.Find<TabPage>(root, page);
        }

        private static string Text(Control root, string name)
        {
            // Searches all descendants. Single throws unless exactly one control has that name.
            return root.Controls.Find(name, true).Single().Text;
        }

        // ---- Protocol test (FormCommands) ----

        [Fact]
        public void ProtocolTestReadsAnIntKey()
        {
            // The two bytes, read low byte first, make 0x1234, which the read below must show as
            // 4660.
            Seed(0, Command_Key.PARA_position_to_cut, 0x34, 0x12);
            Tool<FormCommands>("DL-888TW", "Protocol test", f =>
            {
                Pick(f, "cmbIntKey", "(2Byte)208");
                Ui.Click(f, "btnGetIntKey");
            });
            Assert.Single(shown);
            Assert.EndsWith(":4660", shown[0]);
        }

        [Fact]
        public void ProtocolTestSetsAnIntKeyWithSaveAndReset()
        {
            Tool<FormCommands>("DL-888TW", "Protocol test", f =>
            {
                Pick(f, "cmbIntKey", "(4Byte)108");
                Ui.Find<ComboBox>(f, "cmbIKeyV01").Text = "115200";
                Pick(f, "cmbIKeyUnlockPara", "Yes");
                Pick(f, "cmbIKeySavePara", "Yes");
                Pick(f, "cmbIKeyResetPrinter", "DO - reset_printer");
                Ui.Click(f, "btnSetIntKey");
            });
            // BitConverter gives the four bytes of 115200 in host order, low byte first on
            // little-endian hosts.
            Assert.Equal(BitConverter.GetBytes(115200), Stored(0, Command_Key.PARA_uart_baudrate));
            // Unlock, save and reset must each reach the sim once, in this order.
            Assert.Equal(new[] { "unlock_para", "save_param_zone", "reset_printer" }, Log());
            Assert.Single(shown);
            Assert.Contains("part02-Index:7~12", shown[0]);
        }

        [Fact]
        public void ProtocolTestWritesAndReadsAStringKey()
        {
            Tool<FormCommands>("DL-888TW", "Protocol test", f =>
            {
                // The string key controls sit on tabpB, so that page is brought forward first.
                Tab(f, "tabcA", "tabpB");
                Pick(f, "cmbStrKey", "\"printer_name\"");
                Ui.Find<ComboBox>(f, "cmbSKeyV01").Text = "Counter 2";
                Ui.Click(f, "btnSetStrKey");
                Ui.Click(f, "btnGetStrKey");
            });
            Assert.Equal("Counter 2", Val("printer_name"));
            // The set and the get each show a window, and the second one holds the value read
            // back.
            Assert.Equal(2, shown.Count);
            Assert.EndsWith(":Counter 2", shown[1]);
        }

        [Fact]
        public void ProtocolTestWritesAndReadsTheManufacturerId()
        {
            string read = null;
            Tool<FormCommands>("DL-888TW", "Protocol test", f =>
            {
                Tab(f, "tabcA", "tabpB");
                Tab(f, "tabcSKey", "tabpSKeySpecial");
                Ui.Find<TextBox>(f, "txtManuId").Text = "7";
                Ui.Click(f, "btnSetManuId");
                // Clearing the box first means the value read back must come from the get, not
                // from what was typed.
                Ui.Find<TextBox>(f, "txtManuId").Text = "";
                Ui.Click(f, "btnGetManuId");
                read = Text(f, "txtManuId");
            });
            Assert.Equal("7", Val("manu_id"));
            Assert.Equal("7", read);
        }

        [Fact]
        public void ProtocolTestWritesAndReadsTheEthernetMac()
        {
            string[] mac = { "A4", "1F", "72", "00", "5B", "C3" };
            string read = null;
            Tool<FormCommands>("DL-888TW", "Protocol test", f =>
            {
                Tab(f, "tabcIKey", "tabpIKeyNormalB");
                for (int i = 0; i < 6; i++)
                {
                    // The six boxes are named with the suffixes 01 to 06, one byte each.
                    Ui.Find<TextBox>(f, "txtIkEthernetMac0" + (i + 1)).Text = mac[i];
                }
                Ui.Click(f, "btnSetIkEthernetMac");
                for (int i = 0; i < 6; i++)
                {
                    Ui.Find<TextBox>(f, "txtIkEthernetMac0" + (i + 1)).Text = "";
                }
                Ui.Click(f, "btnGetIkEthernetMac");
                read = string.Join(" ", Enumerable.Range(1, 6).Select(i => Text(f, "txtIkEthernetMac0" + i)));
            });
            // Key 113 must hold the six MAC bytes followed by two zero bytes.
            Assert.Equal(new byte[] { 0xA4, 0x1F, 0x72, 0x00, 0x5B, 0xC3, 0, 0 }, Stored(0, 113));
            Assert.Equal(string.Join(" ", mac), read);
            Assert.Equal(2, shown.Count);
        }

        /// <summary>
        /// A set without save leaves no reply behind: the reads after it show the stored values.
        /// </summary>
        [Fact]
        public void ProtocolTestReadsAfterASetWithoutSaveShowTheStoredValues()
        {
            SeedVal("printer_name", "Kasse 7");
            SeedVal("manu_id", "7");
            string manuId = null;
            Tool<FormCommands>("DL-888TW", "Protocol test", f =>
            {
                // Sets 1234 with save off and reads it back, then reads the seeded name and
                // manufacturer id. Each read must show its own value.
                Pick(f, "cmbIntKey", "(2Byte)208");
                Ui.Find<ComboBox>(f, "cmbIKeyV01").Text = "1234";
                Pick(f, "cmbIKeySavePara", "No");
                Ui.Click(f, "btnSetIntKey");
                Ui.Click(f, "btnGetIntKey");
                Tab(f, "tabcA", "tabpB");
                Pick(f, "cmbStrKey", "\"printer_name\"");
                Ui.Click(f, "btnGetStrKey");
                Tab(f, "tabcSKey", "tabpSKeySpecial");
                Ui.Click(f, "btnGetManuId");
                manuId = Text(f, "txtManuId");
            });
            // Three windows appear: the set, the int read and the string read. The manufacturer id
            // goes to its text box instead of a window.
            Assert.Equal(3, shown.Count);
            Assert.EndsWith(":1234", shown[1]);
            Assert.EndsWith(":Kasse 7", shown[2]);
            Assert.Equal("7", manuId);
        }

        [Fact]
        public void ProtocolTestOtherTabCommands()
        {
            SeedVal("pack_length", "5000");
            Tool<FormCommands>("DL-888TW", "Protocol test", f =>
            {
                Tab(f, "tabcA", "tabpC");
                Ui.Click(f, "btnDoEnterOta");
                Ui.Click(f, "btnGetvalPackLength");
                Ui.Click(f, "btnHex1d7555aa");
                Ui.Click(f, "btnDkA");
                // Waits inside the job, so the dialog stays open until the sim has logged both
                // commands and set DfuRequested.
                Until(() => Log().Count == 2 && sim.DfuRequested);
            });
            Assert.Equal(new[] { "enter_ota", "calibrate_sensor" }, Log());
            Assert.Equal("PackLength:4096", shown[0]);
            Assert.Equal(2, shown.Count);
        }

        // ---- Serial settings (FormBritetoComSet, DL-888TW) and RJ45 serial settings (TP80BR) ----

        /// <summary>Keys of baud rate, data bits, stop bits, parity and flow control.</summary>
        private static readonly short[] Uart = { Command_Key.PARA_uart_baudrate, Command_Key.PARA_uart_databits, Command_Key.PARA_uart_stopbits, Command_Key.PARA_uart_parity, Command_Key.PARA_uart_flow_mode };
        /// <summary>
        /// Lists the RJ45 keys in the same order as Uart, so SeedSerial and AssertSerialStored work
        /// on either array.
        /// </summary>
        private static readonly short[] Rj45 = { Command_Key.PARA_RJ45_uart_baudrate, Command_Key.PARA_RJ45_uart_databits, Command_Key.PARA_RJ45_uart_stopbits, Command_Key.PARA_RJ45_uart_parity, Command_Key.PARA_RJ45_uart_flow_mode };

        /// <summary>Waits for the read to end; returns the five captions shown, baud rate first.</summary>
        private static string[] ReadSerial(Form f)
        {
            // The dialog reads the five settings on its own. When the status strip's first item
            // reads "Read OK.", that read has ended.
            Until(() => Ui.Find<StatusStrip>(f, "statusStripA").Items[0].Text == "Read OK.");
            return new[] { "cmbComBaudRate", "cmbComDataBit", "cmbComStopBit", "cmbComParityCheck", "cmbComFlowControl" }.Select(n => Text(f, n)).ToArray();
        }

        /// <summary>
        /// Picks a caption in each of the five boxes, presses Set, then Get; returns what Get shows.
        /// </summary>
        private static string[] WriteSerial(Form f)
        {
            // Lets the dialog's opening read finish before any box is changed.
            ReadSerial(f);
            Pick(f, "cmbComBaudRate", "57600");
            Pick(f, "cmbComDataBit", "8");
            // Each prefix picks the caption whose leading number is the byte to store. "3:", "1:"
            // and "1:" are written as 3, 1 and 1, as AssertSerialStored checks.
            Pick(f, "cmbComStopBit", "3:");
            Pick(f, "cmbComParityCheck", "1:");
            Pick(f, "cmbComFlowControl", "1:");
            Ui.Click(f, "btnSet");
            // The status text is checked right after the click, so Set must finish before Click
            // returns.
            Assert.Equal("Settings saved.", Ui.Find<StatusStrip>(f, "statusStripA").Items[0].Text);
            Ui.Click(f, "btnGet");
            return ReadSerial(f);
        }

        private void SeedSerial(short[] keys)
        {
            // The baud rate takes four bytes and every other setting one. The bytes 7, 2, 2 and 4
            // show as "7", "2:…", "2:Odd" and "4:…", so each byte is the number before the colon.
            Seed(1, keys[0], BitConverter.GetBytes(19200));
            Seed(1, keys[1], 7);
            Seed(1, keys[2], 2);
            Seed(1, keys[3], 2);
            Seed(1, keys[4], 4);
        }

        private void AssertSerialStored(short[] keys)
        {
            Assert.Equal(BitConverter.GetBytes(57600), Stored(1, keys[0]));
            // Each of the other four keys must hold exactly one byte, and Single throws otherwise.
            Assert.Equal(new byte[] { 8, 3, 1, 1 }, keys.Skip(1).Select(k => Stored(1, k).Single()));
        }

        [Fact]
        public void SerialSettingsRead()
        {
            SeedSerial(Uart);
            string[] read = null;
            Tool<FormBritetoComSet>("DL-888TW", "Serial settings", f => read = ReadSerial(f));
            // On DL-888TW the stop bit and flow captions carry a "not recommended" note, which the
            // TP80BR captions below lack.
            Assert.Equal(new[] { "19200", "7", "2:1.5(not recommended)", "2:Odd", "4:RTS/CTS(not recommended)" }, read);
            Assert.Empty(shown);
        }

        [Fact]
        public void SerialSettingsWrite()
        {
            string[] read = null;
            Tool<FormBritetoComSet>("DL-888TW", "Serial settings", f => read = WriteSerial(f));
            AssertSerialStored(Uart);
            Assert.Equal(new[] { "57600", "8", "3:2", "1:Even", "1:XON/XOFF" }, read);
            // This dialog saves without a reset, while the RJ45 dialog below also logs
            // reset_printer.
            Assert.Equal(new[] { "save_param_zone" }, Log());
            Assert.Empty(shown);
        }

        [Fact]
        public void Rj45SerialSettingsRead()
        {
            SeedSerial(Rj45);
            string[] read = null;
            Tool<FormBritetoComSet_Pos_IntKey_TP80BR>("TP80BR", "RJ45 serial settings", f => read = ReadSerial(f));
            Assert.Equal(new[] { "19200", "7", "2:1.5", "2:Odd", "4:RTS/CTS" }, read);
            Assert.Empty(shown);
        }

        [Fact]
        public void Rj45SerialSettingsWriteAndReset()
        {
            string[] read = null;
            Tool<FormBritetoComSet_Pos_IntKey_TP80BR>("TP80BR", "RJ45 serial settings", f => read = WriteSerial(f));
            AssertSerialStored(Rj45);
            Assert.Equal(new[] { "57600", "8", "3:2", "1:Even", "1:XON/XOFF" }, read);
            Assert.Equal(new[] { "save_param_zone", "reset_printer" }, Log());
            Assert.Empty(shown);
        }

        // ---- Weighing functions (FormWeightFunctionSet) ----

        [Fact]
        public void WeighingReadsCityAndWindLevel()
        {
            SeedVal("used_city", "3");
            SeedVal("wind_ctrl", "5");
            string[] read = null;
            Tool<FormWeightFunctionSet>("DL-888TW", "Weighing functions", f => read = new[] { Text(f, "cmbWf_City"), Text(f, "cmbWf_WindRstLevel") });
            // The seeded "3" shows as a localized city caption and the seeded "5" as "Wind
            // level5".
            Assert.Equal(new[] { GlobalLangVar.SLang_All_00210048_11, "Wind level5" }, read);
            Assert.Empty(shown);
        }

        [Fact]
        public void WeighingWritesCityAndWindLevel()
        {
            Tool<FormWeightFunctionSet>("DL-888TW", "Weighing functions", f =>
            {
                Pick(f, "cmbWf_City", GlobalLangVar.SLang_All_00210052_11);
                Pick(f, "cmbWf_WindRstLevel", "Wind level2");
                Ui.Click(f, "btnSet");
            });
            // The picked captions are stored as the numbers "7" and "2", and exactly one success
            // window follows.
            Assert.Equal("7", Val("used_city"));
            Assert.Equal("2", Val("wind_ctrl"));
            Assert.Equal(new[] { GlobalLangVar.SCmn_ResourceMine_SettingsSuccess }, shown);
        }

        [Fact]
        public void WeighingCalibrationActions()
        {
            Tool<FormWeightFunctionSet>("DL-888TW", "Weighing functions", f =>
            {
                foreach (string b in new[] { "btnZeroWgLearn", "btnHalfWgLearn1", "btnHalfWgLearn2", "btnMaxWgLearn", "btnAntiFallRepair" })
                {
                    Ui.Click(f, b);
                }
            });
            // Each button sends one command, logged in click order.
            Assert.Equal(new[] { "zero_weight_learn", "half_weight1st_learn", "half_weight2st_learn", "max_weight_learn", "op_adrepari" }, Log());
        }

        // ---- Queue print test (FormptctstQueuePrint) ----

        [Fact]
        public void QueuePrintPrintsTheNextNumberEachTick()
        {
            string current = null;
            Tool<FormptctstQueuePrint>("DL-888TW", "Queue print test", f =>
            {
                // The same button starts the run and, clicked again below, stops it.
                Ui.Click(f, "btnQueprtStart");
                Until(() => Log().Count >= 3);
                Ui.Click(f, "btnQueprtStart");
                current = Text(f, "txtQueprtCurNum");
            });
            List<string> printed = Log();
            // The numbers have nine digits, are zero-padded and count up by one from the dialog's
            // starting value 000001090.
            Assert.Equal(new[] { "print queue 000001090", "print queue 000001091", "print queue 000001092" }, printed.Take(3));
            // The number left in the current-number box after the stop must also have been
            // printed.
            Assert.Contains("print queue " + current, printed);
        }

        /// <summary>
        /// A start after a stop prints only the new run's numbers, in order.
        /// </summary>
        [Fact]
        public void QueuePrintStartsAfreshAfterAStop()
        {
            Tool<FormptctstQueuePrint>("DL-888TW", "Queue print test", f =>
            {
                Ui.Find<TextBox>(f, "txtQueprtStartNum").Text = "000002500";
                Ui.Click(f, "btnQueprtStart");
                Until(() => Log().Count >= 3);
                Ui.Click(f, "btnQueprtStart");
                Ui.Find<TextBox>(f, "txtQueprtStartNum").Text = "000000997";
                Ui.Click(f, "btnQueprtStart");
                // The `is int i` pattern names the index, so one condition can wait for 997 and
                // two more prints after it.
                Until(() => Log().IndexOf("print queue 000000997") is int i && i >= 0 && Log().Count >= i + 3);
                Ui.Click(f, "btnQueprtStart");
            });
            List<string> printed = Log();
            // Counting starts at the first 997, so anything printed by the earlier run from 2500
            // is ignored.
            Assert.Equal(new[] { "print queue 000000997", "print queue 000000998", "print queue 000000999" }, printed.Skip(printed.IndexOf("print queue 000000997")).Take(3));
        }

        // ---- Rules the jobs rest on ----

        /// <summary>
        /// Each serial dialog works only for the models its lists name: the other model gets every
        /// box and both buttons disabled, and nothing is read.
        /// </summary>
        [Fact]
        public void SerialDialogsAreOffForModelsNotListed()
        {
            List<bool> enabled = new List<bool>();
            // Collects the Enabled state of both buttons and two of the five boxes, so each dialog
            // adds four values.
            Action<Form> look = f => enabled.AddRange(new[] { "btnGet", "btnSet", "cmbComBaudRate", "cmbComFlowControl" }.Select(n => f.Controls.Find(n, true).Single().Enabled));
            Tool<FormBritetoComSet>("TP80BR", "Serial settings", f => look(f));
            Tool<FormBritetoComSet_Pos_IntKey_TP80BR>("DL-888TW", "RJ45 serial settings", f => look(f));
            // Two dialogs with four controls each give eight false values.
            Assert.Equal(Enumerable.Repeat(false, 8), enabled);
            // The UART baud rate key stays absent, so nothing was written.
            Assert.Null(Stored(1, Command_Key.PARA_uart_baudrate));
        }

        /// <summary>
        /// The queue print interval must be a positive whole number; otherwise the box goes back
        /// to the last good interval and nothing starts.
        /// </summary>
        [Fact]
        public void QueuePrintRefusesABadInterval()
        {
            List<string> after = new List<string>();
            Tool<FormptctstQueuePrint>("DL-888TW", "Queue print test", f =>
            {
                // For each bad value, the value is typed and Start is pressed, then the box and
                // the button caption are recorded.
                foreach (string v in new[] { "0", "-5", "abc" })
                {
                    Ui.Find<TextBox>(f, "txtQueprtSpNum").Text = v;
                    Ui.Click(f, "btnQueprtStart");
                    after.Add(Text(f, "txtQueprtSpNum") + "/" + Text(f, "btnQueprtStart"));
                }
            });
            // After each try the box holds 100 again and the button still shows its start caption,
            // so no run began.
            Assert.All(after, a => Assert.Equal("100/" + FormptctstQueuePrint.GetLangStr1("开始"), a));
            Assert.Empty(Log());
        }

        /// <summary>
        /// A typed caption that is not in the list is refused before anything is written, by the
        /// combined Set and by the city's own Set.
        /// </summary>
        [Fact]
        public void WeighingRefusesAnUnknownCity()
        {
            Tool<FormWeightFunctionSet>("DL-888TW", "Weighing functions", f =>
            {
                Ui.Find<ComboBox>(f, "cmbWf_City").Text = "Atlantis";
                Pick(f, "cmbWf_WindRstLevel", "Wind level2");
                Ui.Click(f, "btnSet");
                Ui.Click(f, "btnSetWf_City");
            });
            // Both Set buttons show the same formatted message, built from two localized strings.
            string refused = string.Format(GlobalLangVar.SLang_Pos_00010059_11, GlobalLangVar.SLang_All_00210037_11);
            Assert.Equal(new[] { refused, refused }, shown);
            Assert.Null(Val("used_city"));
            // The valid wind level is not written either, because the combined Set refuses before
            // writing anything.
            Assert.Null(Val("wind_ctrl"));
        }
    }
}

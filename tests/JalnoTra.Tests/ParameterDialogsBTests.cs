/*
 * Drives the parameter dialogs of several printer models end to end. Each test seeds the
 * PrinterSim's settings block, keyed values or command values, opens a dialog through the main
 * window, checks what its controls show, edits them, clicks Write or Set, and then checks what
 * reached PrinterSim. Open presses the main-window button once per job, and Handle, given each
 * window that appears, records and closes message boxes into shown, clicks through Advanced
 * settings and hands the target dialog to its job. Jobs run on the dialog's own message loop
 * through Later, which records the first exception in failure and always closes the window; Check
 * then rethrows that failure and compares the count in ran. Device is a bare TCP listener that
 * gives fixed replies PrinterSim cannot give, used with Show to open a dialog directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.PrinterSetting;
using Stubs;
using Xunit;
using ResourceMine = BRITETO.Printer.PrinterConfigure.ResourceMine;

namespace JalnoTra.Tests
{
    /// <summary>
    /// The parameter dialogs of T300, T300PRO Bluetooth, X1, X3 and L5 read and write
    /// against the printer stand-in, opened from the main window.
    /// </summary>
    public class ParameterDialogsBTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own PrinterSim,
        /// started in the constructor and stopped in Dispose.
        /// </summary>
        private readonly PrinterSim sim = new PrinterSim();
        /// <summary>
        /// Texts of every message box that appeared, in order; tests compare it after the dialogs
        /// have closed.
        /// </summary>
        private readonly List<string> shown = new List<string>();
        /// <summary>
        /// First exception thrown by a job; later ones are dropped so the earliest cause is the one
        /// Check rethrows.
        /// </summary>
        private Exception failure;
        /// <summary>
        /// Number of target dialogs handed a job since the last Check.
        /// </summary>
        private int ran;

        public ParameterDialogsBTests()
        {
            sim.Start(0);
        }

        public void Dispose()
        {
            sim.Stop();
        }

        [Fact]
        public void T300ReadsAndWritesTheSettingsBlock()
        {
            lock (sim)
            {
                Encoding.ASCII.GetBytes("T300-BT").CopyTo(sim.Block, 10);
                Encoding.ASCII.GetBytes("1234").CopyTo(sim.Block, 28);
                // Put stores 300 as 44,1 at offsets 34..35 and 600 as 88,2 at 36..37; the dialog
                // shows them in txtStandBy and txtPowerDown.
                Put(sim.Block, 34, 300, 600);
                sim.Block[42] = 2;
                sim.Block[45] = 16;
                sim.Block[64] = 3;
                sim.Block[78] = 1;
                sim.Block[88] = 1;
                // 320 at 138..139 is shown as 40, and the 25 written below comes back as 200, so
                // this field holds eight times the shown value.
                Put(sim.Block, 138, 320);
                sim.Block[212] = 50;
            }
            Open<FormSetting_T300>("HM-T300", "btnParameterSetting", null, f =>
            {
                // The box can carry the NULs that pad the fixed-width name field, hence the trim.
                Assert.Equal("T300-BT", Ui.Find<TextBox>(f, "txtBluetoothName").Text.TrimEnd('\0'));
                Assert.Equal("1234", Ui.Find<TextBox>(f, "txtPassword").Text);
                Assert.True(Ui.Find<CheckBox>(f, "chkSimplePairing").Checked);
                Assert.Equal(new[] { "300", "600", "40", "50" }, Texts(f, "txtStandBy", "txtPowerDown", "txtFeedAfterLocation", "txtLabelPWM"));
                Assert.Equal(new[] { "High", "WPC1252", "UK", "Label" }, Texts(f, "cmbPrintDensity", "cmbCodepage", "cmbInternatCharSet", "cmbPaperType"));

                Ui.Find<TextBox>(f, "txtBluetoothName").Text = "NEW-BT";
                Ui.Find<TextBox>(f, "txtPassword").Text = "4321";
                Ui.Find<CheckBox>(f, "chkSimplePairing").Checked = false;
                Ui.Find<TextBox>(f, "txtStandBy").Text = "1.5";
                // Setting the text corrects it at once: "1.5" is not a whole number and the box
                // falls back to 10, the same floor a blank box gets in
                // T300NumberBoxesTakeDigitsAndKeepTheirRange.
                Assert.Equal("10", Ui.Find<TextBox>(f, "txtStandBy").Text);
                Ui.Find<TextBox>(f, "txtStandBy").Text = "120";
                Ui.Find<TextBox>(f, "txtPowerDown").Text = "900";
                Ui.Find<TextBox>(f, "txtFeedAfterLocation").Text = "25";
                Ui.Find<TextBox>(f, "txtLabelPWM").Text = "80";
                Ui.Find<ComboBox>(f, "cmbPrintDensity").SelectedIndex = 0;
                Ui.Find<ComboBox>(f, "cmbCodepage").Text = "PC850";
                Ui.Find<ComboBox>(f, "cmbInternatCharSet").SelectedIndex = 5;
                Ui.Find<ComboBox>(f, "cmbPaperType").SelectedIndex = 2;
                Ui.Click(f, "btnWrite");
            });
            Assert.Equal(new[] { ResourceMine.SettingsSuccess }, shown);
            lock (sim)
            {
                byte[] b = sim.Block;
                // Seven bytes are read so the NUL after the six-letter name is checked too.
                Assert.Equal("NEW-BT\0", Encoding.ASCII.GetString(b, 10, 7));
                Assert.Equal("4321", Encoding.ASCII.GetString(b, 28, 4));
                // 120 is 120,0 and 900 is 3*256+132, so 0x84,3, both low byte first.
                Assert.Equal(new byte[] { 120, 0, 0x84, 3 }, b.Skip(34).Take(4));
                // In order: density index 0, PC850 stored as 2, international index 5, paper index
                // 2, pairing off as 0, feed 25 times 8 as 200,0, and PWM 80.
                Assert.Equal(new byte[] { 0, 2, 5, 2, 0, 200, 0, 80 }, new[] { b[42], b[45], b[64], b[78], b[88], b[138], b[139], b[212] });
                // A sum of 254 bytes is at most 254*255 = 64770, so it fits the 16-bit checksum in
                // bytes 254..255 without wrapping.
                Assert.Equal(b.Take(254).Sum(x => x), b[254] | b[255] << 8);
            }
        }

        [Fact]
        public void T300ProBluetoothSettingsReadAndWriteIntKeys()
        {
            lock (sim)
            {
                // Key(1, ...) puts these in area 1, the same 0x10000 offset that
                // ParameterDialogsATests uses.
                sim.Keys[Key(1, Command_Key.PARA_bt_mode)] = new byte[] { 1 };
                sim.Keys[Key(1, Command_Key.PARA_bt_multiconn)] = new byte[] { 0 };
                sim.Keys[Key(1, Command_Key.PARA_bt_small_app)] = new byte[] { 1 };
                sim.Keys[Key(1, Command_Key.PARA_bt_svcmask)] = Encoding.ASCII.GetBytes("001A");
            }
            Open<FormSetBTFunction_T300PRO>("HM-T300PRO", "btnAdvancedSettings", "Bluetooth settings", f =>
            {
                Assert.Equal("On", Ui.Find<ComboBox>(f, "cmbBtState").Text);
                Assert.True(Ui.Find<RadioButton>(f, "rdoBtMulticonnOff").Checked);
                Assert.True(Ui.Find<RadioButton>(f, "rdoBtSmallAppOn").Checked);
                Assert.Equal("001A", Ui.Find<TextBox>(f, "txtBtMask").Text);

                Ui.Find<RadioButton>(f, "rdoBtMulticonnOn").Checked = true;
                Ui.Find<RadioButton>(f, "rdoBtSmallAppOff").Checked = true;
                Ui.Find<TextBox>(f, "txtBtMask").Text = "00FF";
                Ui.Click(f, "btnSet");
            });
            // Both texts arrive in one message box, joined by a newline.
            Assert.Equal(new[] { ResourceMine.SettingsSuccess + Environment.NewLine + ResourceMine.WaitForRestaring }, shown);
            lock (sim)
            {
                Assert.Equal(new byte[] { 1 }, sim.Keys[Key(1, Command_Key.PARA_bt_multiconn)]);
                Assert.Equal(new byte[] { 0 }, sim.Keys[Key(1, Command_Key.PARA_bt_small_app)]);
                // The mask is written padded with NULs to eight bytes.
                Assert.Equal("00FF\0\0\0\0", Encoding.ASCII.GetString(sim.Keys[Key(1, Command_Key.PARA_bt_svcmask)]));
                // The log must hold exactly these two commands, save before reset.
                Assert.Equal(new[] { "save_param_zone", "reset_printer" }, sim.Log);
            }
        }

        [Fact]
        public void X1ReadsAndWritesTheDensity()
        {
            lock (sim)
            {
                // GsVals is keyed by a command letter; 55 must show as the low density.
                sim.GsVals['c'] = 55;
            }
            Open<FormSetting_X1>("DL-X1", "btnAdvancedSettings", "X1 settings", f =>
            {
                Assert.Equal(ResourceMine.DesLow, Ui.Find<ComboBox>(f, "cmbPrintDensity").Text);
                Ui.Find<ComboBox>(f, "cmbPrintDensity").SelectedIndex = 2;
                Ui.Click(f, "btnWrite");
            });
            Assert.Equal(new[] { ResourceMine.SettingsSuccess }, shown);
            lock (sim)
            {
                // Index 2 writes 95, the value X1ShowsTheDensityOnlyWhenTheCrcFits reads as high.
                Assert.Equal(95, sim.GsVals['c']);
            }
        }

        [Fact]
        public void X3ReadsAndWritesPaperDensityAndSpeedAndWritesTheShutdownTime()
        {
            lock (sim)
            {
                sim.GsVals['p'] = 1;
                sim.GsVals['c'] = 75;
                sim.GsVals['s'] = 10;
            }
            Open<FormSetting_X3>("DL-X3", "btnParameterSetting", null, f =>
            {
                Assert.Equal(new[] { ResourceMine.PaperTypeLabel, ResourceMine.DesMedium, "10" }, Texts(f, "cmbJudgePaperMode", "cmbPrintDensity", "cmbPrintSpeed"));
                Ui.Find<ComboBox>(f, "cmbJudgePaperMode").SelectedIndex = 0;
                Ui.Find<ComboBox>(f, "cmbPrintDensity").SelectedIndex = 2;
                Ui.Find<ComboBox>(f, "cmbPrintSpeed").SelectedIndex = 0;
                // The shutdown time is only written: "60" arrives as 3600, sixty times the shown
                // value.
                Ui.Find<ComboBox>(f, "cmbShutdownTime").Text = "60";
                Ui.Click(f, "btnWrite");
            });
            Assert.Equal(new[] { ResourceMine.SettingsSuccess }, shown);
            lock (sim)
            {
                Assert.Equal(new[] { 0, 95, 5, 3600 }, new[] { sim.GsVals['p'], sim.GsVals['c'], sim.GsVals['s'], sim.GsVals['t'] });
            }
        }

        /// <summary>
        /// L5's read and write styles come from the native command table: the read shows the
        /// printer's values (power-off time in seconds shown in minutes), and a write then reads in
        /// the same window or on reopening show the values written.
        /// </summary>
        [Fact]
        public void L5ReadsAndWritesThroughItsCommands()
        {
            lock (sim)
            {
                sim.GsVals['p'] = 1;
                sim.GsVals['c'] = 75;
                sim.GsVals['s'] = 3;
                // 7200 seconds, which the dialog shows as 120 minutes.
                sim.GsVals['t'] = 120 * 60;
            }
            string[] names = { "cmbPaperType", "cmbPrintDensity", "cmbPrintSpeed", "cmbPowerDown" };
            Open<FormSetting_L5>("L5", "btnParameterSetting", null, f =>
            {
                Assert.Equal(new[] { GlobalLangVar.SLang_Pos_00010071_11, "(75)", "3", "120" }, Texts(f, names));
                Ui.Find<ComboBox>(f, "cmbPaperType").Text = GlobalLangVar.SLang_Pos_00010072_11;
                Ui.Find<ComboBox>(f, "cmbPrintDensity").Text = "(95)";
                Ui.Find<ComboBox>(f, "cmbPrintSpeed").Text = "5";
                Ui.Find<ComboBox>(f, "cmbPowerDown").Text = "60";
                Ui.Click(f, "btnSet");
                string[] written = { GlobalLangVar.SLang_Pos_00010072_11, "(95)", "5", "60" };
                // Reading twice must still show the written values, not the seeded ones.
                Ui.Click(f, "btnGet");
                Ui.Click(f, "btnGet");
                Assert.Equal(written, Texts(f, names));
                // Edits made in the boxes must be overwritten by the printer's values on the next
                // read.
                Ui.Find<ComboBox>(f, "cmbPrintDensity").Text = "(75)";
                Ui.Find<ComboBox>(f, "cmbPowerDown").Text = "120";
                Ui.Click(f, "btnGet");
                Assert.Equal(written, Texts(f, names));
            }, f => Assert.Equal(new[] { GlobalLangVar.SLang_Pos_00010072_11, "(95)", "5", "60" }, Texts(f, names)));
            // Only the Set shows a message; the reads show none.
            Assert.Equal(new[] { ResourceMine.SettingsSuccess }, shown);
            lock (sim)
            {
                // Paper type's second text writes 2, and a power-off time of 60 minutes arrives as
                // 3600 seconds.
                Assert.Equal(new[] { 2, 95, 5, 3600 }, new[] { sim.GsVals['p'], sim.GsVals['c'], sim.GsVals['s'], sim.GsVals['t'] });
            }
        }

        /// <summary>
        /// A single-item Set opens the port for its unlock, write, save and reset (factory mode
        /// unlocks), and closes it again.
        /// </summary>
        [Fact]
        public void T300ProBluetoothSingleSetOpensThePortForItsUnlockAndSave()
        {
            lock (sim)
            {
                // In factory mode the dialog works on area 0 instead of area 1, so the seed and
                // the check below both use Key(0, ...).
                sim.Keys[Key(0, Command_Key.PARA_bt_mode)] = new byte[] { 1 };
            }
            // The flag is static, so the finally resets it and the tests that follow run outside
            // factory mode.
            GlobalConst.IsFactory = true;
            try
            {
                Open<FormSetBTFunction_T300PRO>("HM-T300PRO", "btnAdvancedSettings", "Bluetooth settings", f =>
                {
                    Ui.Find<TextBox>(f, "txtBtMask").Text = "0ABC";
                    Ui.Click(f, "btnSetBtMask");
                    // The printer field is private; reflection reads it to see the port state
                    // after the click has returned.
                    BasePrinter p = (BasePrinter)typeof(FormSetBTFunction_T300PRO).GetField("printer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    Assert.False(p.IsPortOpen);
                });
            }
            finally
            {
                GlobalConst.IsFactory = false;
            }
            Assert.Equal(new[] { ResourceMine.SettingsSuccess + Environment.NewLine + ResourceMine.WaitForRestaring }, shown);
            lock (sim)
            {
                // unlock_para comes first because factory mode is on;
                // T300ProBluetoothSettingsReadAndWriteIntKeys, run outside it, logs only save and
                // reset.
                Assert.Equal(new[] { "unlock_para", "save_param_zone", "reset_printer" }, sim.Log);
                Assert.Equal("0ABC\0\0\0\0", Encoding.ASCII.GetString(sim.Keys[Key(0, Command_Key.PARA_bt_svcmask)]));
            }
        }

        /// <summary>
        /// HM-T300PRO's Parameter setting opens the T300 dialog in its Pro mode, which reads and
        /// writes int keys: each write shows when the dialog is opened again.
        /// </summary>
        [Fact]
        public void T300ProReadsAndWritesIntKeys()
        {
            lock (sim)
            {
                // Pro mode keeps each setting under its own key: the times are 4-byte ints,
                // position_to_cut a 2-byte short that again shows as one eighth, 320 as 40.
                sim.Keys[Key(1, Command_Key.PARA_bt_pwd)] = Encoding.ASCII.GetBytes("5678");
                sim.Keys[Key(1, Command_Key.PARA_print_density)] = new byte[] { 2 };
                sim.Keys[Key(1, Command_Key.PARA_character_code_page)] = new byte[] { 16 };
                sim.Keys[Key(1, Command_Key.PARA_international_character)] = new byte[] { 3 };
                sim.Keys[Key(1, Command_Key.PARA_paper_mode)] = new byte[] { 2 };
                sim.Keys[Key(1, Command_Key.PARA_suspend_time)] = BitConverter.GetBytes(300);
                sim.Keys[Key(1, Command_Key.PARA_power_off_time)] = BitConverter.GetBytes(600);
                sim.Keys[Key(1, Command_Key.PARA_position_to_cut)] = BitConverter.GetBytes((short)320);
            }
            // comboBox1 is the density box here.
            string[] names = { "comboBox1", "cmbCodepage", "cmbInternatCharSet", "cmbPaperType", "txtStandBy", "txtPowerDown", "txtFeedAfterLocation" };
            // Fills density, paper type and feed and writes; the next job checks the result on a
            // reopened dialog.
            Action<FormSetting_T300PRO, string, int, string> write = (f, density, paper, feed) =>
            {
                Ui.Find<ComboBox>(f, "comboBox1").Text = density;
                Ui.Find<ComboBox>(f, "cmbPaperType").SelectedIndex = paper;
                Ui.Find<TextBox>(f, "txtFeedAfterLocation").Text = feed;
                Ui.Click(f, "btnWrite");
            };
            Open<FormSetting_T300PRO>("HM-T300PRO", "btnParameterSetting", null, f =>
            {
                Assert.Equal("5678", Ui.Find<TextBox>(f, "txtPassword").Text);
                Assert.Equal(new[] { "2", "WPC1252", "UK", "Label", "300", "600", "40" }, Texts(f, names));
                write(f, "1", 0, "25");
            }, f =>
            {
                Assert.Equal(new[] { "1", "WPC1252", "UK", "Continuous", "300", "600", "25" }, Texts(f, names));
                write(f, "2", 1, "10");
            }, f => Assert.Equal(new[] { "2", "WPC1252", "UK", "Label", "300", "600", "10" }, Texts(f, names)));
            // Writes through int keys show no message box in this dialog.
            Assert.Empty(shown);
        }

        /// <summary>
        /// The 12 62 block counts only when it starts with 0x78 and bytes 254..255 hold the
        /// little-endian sum of bytes 0..253; otherwise the dialog says which check failed.
        /// </summary>
        [Fact]
        public void T300RefusesABlockWithoutItsHeaderOrChecksum()
        {
            // Bytes 0..253 sum to 0x78 while bytes 254..255 hold 0x79, so only the checksum fails.
            byte[] badSum = new byte[256];
            badSum[0] = 0x78;
            badSum[254] = 0x79;
            // Sum and stored checksum agree at 0x77, so only the header check fails.
            byte[] noHeader = new byte[256];
            noHeader[0] = 0x77;
            noHeader[254] = 0x77;
            foreach (byte[] block in new[] { badSum, noHeader })
            {
                using (Device device = new Device(block))
                {
                    FormSetting_T300 dialog = new FormSetting_T300();
                    // Opened directly on the Device's port, since PrinterSim only serves
                    // well-formed blocks.
                    dialog.SetPrinter(Printer("HM-T300", device.Port));
                    // With no job the dialog is only closed; the failure message of each block
                    // lands in shown, one per block.
                    Show(dialog, null);
                }
            }
            Assert.Equal(new[] { ResourceMine.CheckCodeMismatched, ResourceMine.ReadDataNotSucess }, shown);
        }

        /// <summary>
        /// X1 shows a density only from a 02 1D ... 03 reply whose CRC-32 (seed 0x35769521) fits.
        /// </summary>
        [Fact]
        public void X1ShowsTheDensityOnlyWhenTheCrcFits()
        {
            // crc32_GDL over the single density byte 95 with this seed gives the CRC the dialog
            // accepts.
            uint crc = BasePrinter.crc32_GDL(0x35769521U, new byte[] { 95 }, 1);
            // crc ^ 1 flips the lowest bit, so the second reply must fail the check.
            foreach (uint sent in new[] { crc, crc ^ 1 })
            {
                // After the density byte 95 come the CRC bytes in BitConverter's order, low byte
                // first on a little-endian machine, and the closing 03.
                byte[] reply = new byte[] { 0x02, 0x1D, 0x00, 0x01, 0x00, 95 }.Concat(BitConverter.GetBytes(sent)).Concat(new byte[] { 0x03 }).ToArray();
                using (Device device = new Device(reply))
                {
                    // Each density text read on opening goes into shown; a failed CRC leaves the
                    // box empty.
                    Show(new FormSetting_X1(Printer("DL-X1", device.Port)), (FormSetting_X1 f) => shown.Add(Ui.Find<ComboBox>(f, "cmbPrintDensity").Text));
                }
            }
            Assert.Equal(new[] { ResourceMine.DesHigh, "" }, shown);
        }

        /// <summary>
        /// T300's number boxes take digits only and keep each value in the range its bytes hold.
        /// </summary>
        [Fact]
        public void T300NumberBoxesTakeDigitsAndKeepTheirRange()
        {
            using (FormSetting_T300 f = new FormSetting_T300())
            {
                // OnKeyPress is protected on Control, so reflection raises the event the way
                // typing a key would.
                MethodInfo keyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (char c in ".7-")
                {
                    KeyPressEventArgs e = new KeyPressEventArgs(c);
                    keyPress.Invoke(Ui.Find<TextBox>(f, "txtStandBy"), new object[] { e });
                    // Handled true means the character is dropped: '.' and '-' are refused, '7' is
                    // kept.
                    Assert.Equal(c != '7', e.Handled);
                }
                string[] boxes = { "txtStandBy", "txtPowerDown", "txtFeedAfterLocation", "txtLabelPWM" };
                foreach (string box in boxes)
                {
                    Ui.Find<TextBox>(f, box).Text = " ";
                }
                // Blank boxes fall back to their floors: 10 for standby, 0 for the rest.
                Assert.Equal(new[] { "10", "0", "0", "0" }, Texts(f, boxes));
                foreach (string box in boxes)
                {
                    Ui.Find<TextBox>(f, box).Text = "99999";
                }
                // Each box clamps to its limit; 8191 for feed is the largest value whose
                // eightfold, 65528, fits two bytes, and PWM stops at 100.
                Assert.Equal(new[] { "9999", "9999", "8191", "100" }, Texts(f, boxes));
            }
        }

        /// <summary>
        /// Presses a button of the main window for the model once per job; each time the dialog T
        /// opens (through Advanced settings' button when one is named) and gets the next job.
        /// </summary>
        private void Open<T>(string model, string button, string advancedButton, params Action<T>[] jobs) where T : Form
        {
            FormFunctionTest main = Ui.MainWindow(model, sim.Port);
            try
            {
                // Each job clicks the button again, so it gets a fresh dialog that reads the
                // printer on opening.
                foreach (Action<T> job in jobs)
                {
                    Ui.Run(() => Ui.Click(main, button), Handle(job, advancedButton));
                }
            }
            finally
            {
                main.Close();
            }
            // Exactly one target dialog must have opened per job.
            Check(jobs.Length);
        }

        /// <summary>
        /// Shows the dialog; job null only closes it if it stays open.
        /// </summary>
        private void Show<T>(T dialog, Action<T> job) where T : Form
        {
            // A null job becomes an empty one, so the dialog is still closed once it opens.
            Ui.Run(() => dialog.ShowDialog(), Handle(job ?? (f => { }), null));
            // With no job, ran is compared with itself, so the count is not checked.
            Check(job == null ? ran : 1);
        }

        private void Check(int times)
        {
            if (failure != null)
            {
                // ExceptionDispatchInfo rethrows with the job's own stack trace, not this line's.
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
            Assert.Equal(times, ran);
            // Reset so each Open or Show is counted on its own.
            ran = 0;
        }

        /// <summary>
        /// Message boxes are recorded and closed; in Advanced settings the named button is
        /// clicked; the dialog T gets the job. Both run from the window's own message loop, so the
        /// windows they open come here too, and the window is closed after.
        /// </summary>
        private Func<Form, bool> Handle<T>(Action<T> job, string advancedButton) where T : Form
        {
            return f =>
            {
                // Message boxes are closed at once so the click that raised them can return.
                if (Ui.IsMessageBox(f))
                {
                    shown.Add(Ui.Text(f));
                    f.Close();
                }
                else if (f is FormAdvancedSettings)
                {
                    // The click runs later on Advanced settings' own loop, and Later closes that
                    // window once the click has returned.
                    Later(f, () => f.Controls.OfType<Button>().Single(b => b.Text == advancedButton).PerformClick());
                }
                else if (f is T)
                {
                    // Counted before the job runs, so a failing job still counts as opened.
                    ran++;
                    Later(f, () => job((T)f));
                }
                // The handler returns true for every window it is given.
                return true;
            };
        }

        private void Later(Form f, Action action)
        {
            // BeginInvoke queues the action on the form's thread, so it runs after the current
            // handler has returned.
            f.BeginInvoke((Action)delegate
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    // Only the first exception is kept.
                    failure = failure ?? e;
                }
                finally
                {
                    // The window closes even when the action throws, so a failing job does not
                    // leave the dialog open.
                    f.Close();
                }
            });
        }

        private static string[] Texts(Form f, params string[] names)
        {
            // Find searches nested containers, and Single demands exactly one control of each
            // name.
            return names.Select(n => f.Controls.Find(n, true).Single().Text).ToArray();
        }

        private static BasePrinter Printer(string model, int port)
        {
            // Builds the printer object for the model and points it at a loopback TCP port, for
            // dialogs opened without the main window.
            BasePrinter p = PrinterUtility.CreatePrinterObject(model);
            p.SetPortsettings("TCPIP,127.0.0.1," + port);
            return p;
        }

        private static int Key(int area, short key)
        {
            // The ushort cast stops a negative key from sign-extending over the area bits: key -1
            // becomes 0xFFFF, so Key(1, -1) is 0x1FFFF.
            return area << 16 | (ushort)key;
        }

        /// <summary>
        /// Writes 16-bit values low byte first from offset.
        /// </summary>
        private static void Put(byte[] b, int offset, params int[] values)
        {
            foreach (int v in values)
            {
                // 300 gives 44, then 300 >> 8 gives 1.
                b[offset++] = (byte)v;
                b[offset++] = (byte)(v >> 8);
            }
        }

        /// <summary>
        /// A device that answers every request with the same bytes, for replies the stand-in
        /// never gives.
        /// </summary>
        private class Device : IDisposable
        {
            /// <summary>
            /// Port 0 lets the system pick a free port, which Port reports once the listener has
            /// started.
            /// </summary>
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

            public Device(byte[] answer)
            {
                listener.Start();
                // A background thread does not keep the test process alive after the tests end.
                new Thread(() =>
                {
                    // Stopping the listener makes AcceptTcpClient throw, and the empty catch then
                    // ends the thread.
                    try
                    {
                        // Clients are served one at a time; every read, whatever it held, gets the
                        // whole answer.
                        while (true)
                        {
                            using (TcpClient c = listener.AcceptTcpClient())
                            {
                                NetworkStream s = c.GetStream();
                                byte[] b = new byte[4096];
                                while (s.Read(b, 0, b.Length) > 0)
                                {
                                    s.Write(answer, 0, answer.Length);
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }) { IsBackground = true }.Start();
            }

            public int Port
            {
                get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
            }

            public void Dispose()
            {
                // Stop ends accepting, which also ends the serving thread.
                listener.Stop();
            }
        }
    }
}

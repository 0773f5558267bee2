using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using Stubs;
using Xunit;

namespace JalnoTra.Tests
{
    /// <summary>
    /// The N31, DL-888TW and black-mark parameter dialogs, opened from the main window,
    /// read and write against the stand-in.
    /// </summary>
    public class ParameterDialogsATests : IDisposable
    {
        private readonly PrinterSim sim = new PrinterSim();

        public ParameterDialogsATests()
        {
            sim.Start(0);
        }

        public void Dispose()
        {
            sim.Stop();
        }

        /// <summary>
        /// Stores keys of area 1, the area these dialogs use outside the factory build: values holds
        /// each key's bytes, low byte first, as "1|40,0|...".
        /// </summary>
        private void Seed(short[] keys, string values)
        {
            string[] v = values.Split('|');
            lock (sim)
            {
                for (int i = 0; i < keys.Length; i++)
                {
                    sim.Keys[0x10000 + keys[i]] = v[i].Split(',').Select(byte.Parse).ToArray();
                }
            }
        }

        /// <summary>
        /// The stored bytes of each key of area 1 in the form Seed takes, "-" for a key never written.
        /// </summary>
        private string Stored(short[] keys)
        {
            lock (sim)
            {
                return string.Join("|", keys.Select(k => sim.Keys.ContainsKey(0x10000 + k) ? string.Join(",", sim.Keys[0x10000 + k]) : "-"));
            }
        }

        private static T Get<T>(Form f, string name)
        {
            return (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        /// <summary>
        /// The texts of the named controls, joined with "|".
        /// </summary>
        private static string Shown(Form f, string names)
        {
            return string.Join("|", names.Split('|').Select(n => Get<Control>(f, n).Text));
        }

        /// <summary>
        /// Sets the texts of the named controls; a drop-down list selects the item of that text.
        /// </summary>
        private static void Fill(Form f, string names, string texts)
        {
            string[] t = texts.Split('|');
            string[] n = names.Split('|');
            for (int i = 0; i < n.Length; i++)
            {
                Get<Control>(f, n[i]).Text = t[i];
            }
        }

        /// <summary>
        /// Clicks a button of a dialog and returns the messages shown meanwhile, each closed.
        /// </summary>
        private static List<string> Click(Form f, string button)
        {
            List<string> shown = new List<string>();
            Ui.Run(() => Get<Button>(f, button).PerformClick(), m =>
            {
                shown.Add(Ui.Text(m));
                m.Close();
                return true;
            });
            return shown;
        }

        /// <summary>
        /// Opens a dialog through open, reads the named controls, fills them with texts and clicks
        /// button. Returns what they showed, then the messages of the write.
        /// </summary>
        private static List<string> ReadAndWrite(Action<Action<Form>> open, string names, string texts, string button)
        {
            List<string> shown = new List<string>();
            open(f =>
            {
                shown.Add(Shown(f, names));
                Fill(f, names, texts);
                shown.AddRange(Click(f, button));
            });
            return shown;
        }

        /// <summary>
        /// Picks the model in the main window, presses Parameter setting and hands the dialog to
        /// handle, then closes it.
        /// </summary>
        private void OpenParameterSetting(string model, Action<Form> handle)
        {
            FormFunctionTest main = Ui.MainWindow(model, sim.Port);
            try
            {
                Ui.Run(() => Ui.Click(main, "btnParameterSetting"), f =>
                {
                    handle(f);
                    f.Close();
                    return true;
                });
            }
            finally
            {
                main.Close();
            }
        }

        /// <summary>
        /// Opens Advanced settings, then Black mark settings, and hands that dialog to handle once
        /// its first read has shown "Read OK." (or after 5 s).
        /// </summary>
        private void OpenBlackMark(string model, Action<Form> handle)
        {
            FormFunctionTest main = Ui.MainWindow(model, sim.Port);
            try
            {
                Ui.Run(() => Ui.Click(main, "btnAdvancedSettings"), adv =>
                {
                    int ticks = 0;
                    Ui.Run(() => adv.Controls.OfType<Button>().Single(b => b.Text == "Black mark settings").PerformClick(), f =>
                    {
                        if (Get<ToolStripStatusLabel>(f, "toolStripStatusLabelA").Text != "Read OK." && ++ticks < 50)
                        {
                            return false;
                        }
                        handle(f);
                        f.Close();
                        return true;
                    });
                    adv.Close();
                    return true;
                });
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void N31ReadsAndWritesItsParameters()
        {
            short[] keys = { Command_Key.PARA_paper_mode, Command_Key.PARA_print_mode, Command_Key.PARA_print_density, Command_Key.PARA_print_speed,
                Command_Key.PARA_position_to_cut, Command_Key.PARA_feed_after_power_on, Command_Key.PARA_act_after_cover_in, Command_Key.PARA_character_code_page_2 };
            Seed(keys, "1|1|5|6|40,0|1|1|16,0");
            lock (sim)
            {
                sim.Vals["printer_version"] = Encoding.ASCII.GetBytes("V1.02");
                sim.Vals["dpi"] = Encoding.ASCII.GetBytes("300");
            }
            string names = "txtFirmwareVer|cmbJudgePaperMode|cmbPrintModeOrRibbonSw|cmbPrintDensity|cmbPrintSpeed|txtFeedAfterLocation|cmbReleasePaper|cmbFeedAfterPowerOn|cmbTPHClosedMode|cmbCodepage|cmbResolution";

            List<string> shown = ReadAndWrite(a => OpenParameterSetting("N31", a), names, "V1.02|Label paper|Direct thermal|3|4|7|Off|Off|None|9 : Multilingual : P_850|300", "btnWrite");

            Assert.Equal(new[] { "V1.02|Black mark detection|Thermal transfer|5|6|5|Off|On|Feed|16 : Turkish : CP_857|300", "Settings saved. The printer restarts." }, shown);
            Assert.Equal("2|0|3|4|56,0|0|0|9,0", Stored(keys));
            Assert.Equal(new[] { "save_param_zone", "reset_printer" }, sim.Log);
        }

        [Fact]
        public void Dl888twReadsAndWritesItsParameters()
        {
            short[] keys = { Command_Key.PARA_paper_mode, Command_Key.PARA_print_density, Command_Key.PARA_print_speed, Command_Key.PARA_position_to_cut,
                Command_Key.PARA_MaxPrintSpeed, Command_Key.PARA_feed_after_power_on, Command_Key.PARA_act_after_cover_in, Command_Key.PARA_print_mode,
                Command_Key.PARA_character_code_page_2, Command_Key.PARA_position_to_print, Command_Key.PARA_RePrintSwitch, Command_Key.PARA_cutter_dis_offset };
            Seed(keys, "2|9|5|80,0|8|0|1|0|19,0|176,255|1|251,255");
            string names = "cmbJudgePaperMode|cmbPrintDensity|cmbPrintSpeed|txtFeedAfterLocation|cmbMaxPrintSpeed|cmbFeedAfterPowerOn|cmbTPHClosedMode|cmbPrintModeOrRibbonSw|cmbCodepage|txtStartPageprtPosition|cmbRePrintSwitch|txtCutterDisOffset";

            List<string> shown = ReadAndWrite(a => OpenParameterSetting("DL-888TW", a), names, "Continuous paper|12|7|3|6|On|None|Thermal transfer|37 : Cyrillic : P_1251|-3|Disable|12", "btnWrite");

            Assert.Equal(new[] { "Label paper|9|5|10|8|Off|Feed|Direct thermal|19 : PORTUGUESE : P_860|-10|Enable|-5", "Settings saved." }, shown);
            Assert.Equal("0|12|7|24,0|6|1|0|1|37,0|232,255|0|12,0", Stored(keys));
            Assert.Equal(new[] { "save_param_zone", "reset_printer" }, sim.Log);
        }

        [Fact]
        public void BlackMarkReadsAndWritesItsOptions()
        {
            short[] keys = { Command_Key.PARA_position_to_print, Command_Key.PARA_position_to_cut, Command_Key.PARA_power_on_action,
                Command_Key.PARA_act_after_cover_in, Command_Key.PARA_ToCutAfterFeedPosEnable };
            Seed(keys, "16,0|216,255|1|1|1");
            string names = "txtStartPageBritetoPosition|txtFeedAfterLocation|cmbAutoFeedPosWhenStartup|cmbActAfterCoverInEnable|cmbToCutAfterFeedPosEnable";

            List<string> shown = ReadAndWrite(a => OpenBlackMark("DL-888TW", a), names, "5|-3|Off|On|Off", "btnSet");

            Assert.Equal(new[] { "2|-5|On|Off|On", "Settings saved." }, shown);
            Assert.Equal("40,0|232,255|0|0|0", Stored(keys));
        }

        /// <summary>
        /// N31 offers the cutter offset, which the native command table allows for it, in factory
        /// mode only; there it is read and written.
        /// </summary>
        [Fact]
        public void N31ReadsAndWritesTheCutterOffsetInFactoryMode()
        {
            short[] keys = { Command_Key.PARA_paper_mode, Command_Key.PARA_print_density, Command_Key.PARA_print_speed, Command_Key.PARA_cutter_dis_offset };
            Seed(keys, "1|5|6|20,0");
            GlobalDalnerixVar.IsFactory = true;
            List<string> shown;
            try
            {
                shown = ReadAndWrite(a => OpenParameterSetting("N31", a), "txtCutterDisOffset", "-7", "btnWrite");
            }
            finally
            {
                GlobalDalnerixVar.IsFactory = false;
            }
            Assert.Equal(new[] { "20", "Settings saved. The printer restarts." }, shown);
            Assert.Equal("1|5|6|249,255", Stored(keys));
        }

        /// <summary>
        /// Each dialog's checks stop a write with a value outside its range before anything is sent,
        /// and DL-888TW's cutter-offset hint shows its range.
        /// </summary>
        [Fact]
        public void WritesStopAtAValueOutsideItsRange()
        {
            string hint = null;
            List<string> msgs = new List<string>();

            OpenParameterSetting("DL-888TW", f =>
            {
                hint = Get<TextBox>(f, "txtSupport_CutterDisOffset").Text;
                Fill(f, "txtFeedAfterLocation", "11");
                msgs.AddRange(Click(f, "btnWrite"));
                Fill(f, "txtFeedAfterLocation|txtStartPageprtPosition", "10|11");
                msgs.AddRange(Click(f, "btnWrite"));
            });
            OpenParameterSetting("N31", f =>
            {
                Fill(f, "txtFeedAfterLocation", "-1");
                msgs.AddRange(Click(f, "btnWrite"));
            });
            OpenBlackMark("DL-888TW", f =>
            {
                Fill(f, "txtFeedAfterLocation", "15");
                msgs.AddRange(Click(f, "btnSet"));
            });

            Assert.Equal("-80~80mm (Supported)", hint);
            Assert.Equal(new[] { "Feed after locate must be 0~10mm.", "Start position must be between -10 and 10.", "Feed after locate must be 0~10mm.",
                "Feed after locate must be between -10 and 10." }, msgs);
            Assert.Empty(sim.Keys);
        }

        /// <summary>
        /// A black-mark box left holding pasted text that is no number becomes 0, as an empty one does.
        /// </summary>
        [Fact]
        public void BlackMarkBoxLeftWithoutANumberBecomesZero()
        {
            string[] texts = null;
            OpenBlackMark("DL-888TW", f =>
            {
                Fill(f, "txtStartPageBritetoPosition|txtFeedAfterLocation", "-|1.5");
                try
                {
                    foreach (string name in new[] { "txtStartPageBritetoPosition", "txtFeedAfterLocation" })
                    {
                        typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<TextBox>(f, name), new object[] { EventArgs.Empty });
                    }
                    texts = new[] { Get<TextBox>(f, "txtStartPageBritetoPosition").Text, Get<TextBox>(f, "txtFeedAfterLocation").Text };
                }
                catch (TargetInvocationException e)
                {
                    texts = new[] { e.InnerException.Message };
                }
            });

            Assert.Equal(new[] { "0", "0" }, texts);
        }

        /// <summary>
        /// A model without the black-mark options still gets Set after a read.
        /// </summary>
        [Fact]
        public void BlackMarkOffersSetAfterReadingAModelWithoutItsOptions()
        {
            string status = null;
            bool setEnabled = false;

            OpenBlackMark("N31", f =>
            {
                status = Get<ToolStripStatusLabel>(f, "toolStripStatusLabelA").Text;
                setEnabled = Get<Button>(f, "btnSet").Enabled;
            });

            Assert.Equal("Read OK.", status);
            Assert.True(setEnabled);
        }
    }
}

/*
 * Holds the English user-interface texts as public static string fields, plus two getter methods.
 * Callers read the fields by number and may reassign them. Two fields take their text from
 * PrinterConfigure.ResourceMine when the class is initialized; every other field starts from a
 * literal. Texts with placeholders are only format patterns, and nothing in the class fills them.
 * Because the fields are ordinary writable statics, the last value written is what every later
 * reader sees, so switching language means overwriting each field that should change.
 */
namespace BRITETO.Printer
{
    /// <summary>
    /// User interface texts, one field per text number. The fields are not const because
    /// their text depends on the language; only English is held here.
    /// Placeholders ({0}, [{0}], {[0]} ...) are filled by the callers.
    /// </summary>
    public class GlobalLangVar
    {
        /// <summary>
        /// Static initializers run once, in text order, before the class is first used. This field
        /// keeps the reference it read at that moment, so a later change to
        /// ResourceMine.SettingsSuccess does not show here. The GlobalLang_ResourceMine property of
        /// the same name behaves differently: it reads ResourceMine again on every get.
        /// </summary>
        public static string SCmn_ResourceMine_SettingsSuccess = PrinterConfigure.ResourceMine.SettingsSuccess;
        /// <summary>
        /// This field is copied once, like the one above. If reading ResourceMine.WaitForRestaring
        /// throws during initialization, the class cannot initialize, and every later access to any
        /// of its fields fails with TypeInitializationException.
        /// </summary>
        public static string SCmn_ResourceMine_WaitForRestaring = PrinterConfigure.ResourceMine.WaitForRestaring;

        //********************************************* common
        public static string SLang_All_00010002_11 = ":";
        /// <summary>
        /// The number in a field name is only a key. Fields with the same English text, such as the
        /// several "On", "Off", "Read", "Set", "None" and "&amp;Close" entries, are separate
        /// variables. Replacing one of them for another language leaves the others unchanged, so
        /// each has to be set on its own.
        /// </summary>
        public static string SLang_All_00010004_11 = "On";
        public static string SLang_All_00010005_11 = "Off";
        public static string SLang_All_00010006_14 = "CPCL";
        public static string SLang_All_00010006_15 = "ESC";
        public static string SLang_All_00010009_11 = "DFU file";
        public static string SLang_All_00010009_12 = "BIN file";
        /// <summary>
        /// The {0} in these three patterns is replaced by whatever text the caller supplies. For
        /// example, string.Format(SLang_All_00010011_11, "Paper type") gives "Read failed: Paper
        /// type".
        /// </summary>
        public static string SLang_All_00010011_11 = "Read failed: {0}";
        public static string SLang_All_00010012_11 = "Set failed: {0}";
        public static string SLang_All_00010013_11 = "Write failed: {0}";
        public static string SLang_All_00010014_11 = "Please select {0}.";
        /// <summary>
        /// Takes three values, in the order name, lower bound, upper bound. Formatting it with "X",
        /// 1 and 5 yields "X must be between 1 and 5.", so passing the bounds in the wrong order
        /// shows a reversed range.
        /// </summary>
        public static string SLang_All_00010021_11 = "{0} must be between {1} and {2}.";
        public static string SLang_All_00010023_11 = "Not supported";
        public static string SLang_All_00010024_11 = "Supported";
        public static string SLang_All_00010026_11 = "Read only";
        public static string SLang_All_00010026_12 = "Write only";
        public static string SLang_All_00010026_13 = "Make sure this printer supports it";
        public static string SLang_All_00010026_16 = "not recommended";
        public static string SLang_All_00010026_33 = "Factory mode only";
        public static string SLang_All_00010027_11 = "Enabled";
        public static string SLang_All_00010027_12 = "Disabled";
        /// <summary>
        /// In Windows Forms control text, an ampersand marks the next letter as the access key and
        /// is not drawn. This shows as "Close" with the C underlined. A literal ampersand needs
        /// "&amp;&amp;".
        /// </summary>
        public static string SLang_All_00010031_11 = "&Close";

        //********************************************* settings
        public static string SLang_All_00210005_11 = "Bluetooth";
        /// <summary>
        /// Takes two values. By its wording, {0} is the model the printer reports and {1} is the
        /// model that is selected. Passing them in the other order swaps the meaning the user sees.
        /// </summary>
        public static string SLang_All_00210008_11 = "The printer reports model {0}, but {1} is selected.";
        public static string SLang_All_00210010_11 = "{0} is on.";
        public static string SLang_All_00210011_11 = "{0} is off.";
        public static string SLang_All_00210024_11 = "Release paper";
        public static string SLang_All_00210026_11 = "Off";
        /// <summary>
        /// Only this "On" variant has a placeholder. string.Format ignores extra arguments, so
        /// formatting the "Off" text above with the same argument returns it unchanged.
        /// </summary>
        public static string SLang_All_00210027_11 = "On ({0})";

        // weight function
        public static string SLang_All_00210031_11 = "Weight function settings";
        public static string SLang_All_00210032_11 = "Zero weight learning";
        public static string SLang_All_00210033_11 = "Half weight learning 1";
        public static string SLang_All_00210034_11 = "Half weight learning 2";
        public static string SLang_All_00210035_11 = "Full weight learning";
        public static string SLang_All_00210036_11 = "Drop damage repair";
        public static string SLang_All_00210037_11 = "City";
        public static string SLang_All_00210038_11 = "Wind level";
        /// <summary>
        /// The digit in each city text is the field number minus 45. For example, 00210045 gives
        /// "City 0" and 00210054 gives "City 9", which makes ten entries.
        /// </summary>
        public static string SLang_All_00210045_11 = "City 0";
        public static string SLang_All_00210046_11 = "City 1";
        public static string SLang_All_00210047_11 = "City 2";
        public static string SLang_All_00210048_11 = "City 3";
        public static string SLang_All_00210049_11 = "City 4";
        public static string SLang_All_00210050_11 = "City 5";
        public static string SLang_All_00210051_11 = "City 6";
        public static string SLang_All_00210052_11 = "City 7";
        public static string SLang_All_00210053_11 = "City 8";
        public static string SLang_All_00210054_11 = "City 9";

        // firmware download
        public static string SLang_All_00210039_11 = "Select file:";
        public static string SLang_All_00210040_11 = "...";
        /// <summary>
        /// The access-key letter sits in parentheses after the word. The caption shows "Update(D)"
        /// with the D underlined, and Alt+D activates the control. The Cancel text below works the
        /// same way with C.
        /// </summary>
        public static string SLang_All_00210041_11 = "Update(&D)";
        public static string SLang_All_00210042_11 = "Cancel(&C)";
        public static string SLang_All_00210043_11 = "&Close";
        public static string SLang_All_00210044_11 = "Update firmware";
        /// <summary>
        /// Takes six values: three parts of the file size, then three parts of the amount sent,
        /// each in MB, KB, B order. With 1, 2, 3, 0, 512, 0 it reads "File 1 MB 2 KB 3 B, sent 0 MB
        /// 512 KB 0 B". The pattern does no unit arithmetic, so how bytes are split into MB, KB and
        /// B depends entirely on the values passed.
        /// </summary>
        public static string SLang_All_00210058_11 = "File {0} MB {1} KB {2} B, sent {3} MB {4} KB {5} B";

        public static string SLang_All_00210065_11 = "Sensor 1";
        public static string SLang_All_00210066_11 = "Sensor 2";
        public static string SLang_All_00210082_16 = "port opened, no reply";

        // couriers
        public static string SLang_All_00210089_11 = "Custom";
        /// <summary>
        /// The suffixes run from 11 to 33 and then jump to 98 and 99. The suffix exists only in the
        /// field name and is not a value, so nothing here orders, counts or bounds these entries.
        /// </summary>
        public static string SLang_All_00210089_12 = "ZTO";
        public static string SLang_All_00210089_13 = "YTO";
        public static string SLang_All_00210089_14 = "STO";
        public static string SLang_All_00210089_15 = "Huitong";
        public static string SLang_All_00210089_16 = "Yunda";
        public static string SLang_All_00210089_17 = "Qianniu";
        public static string SLang_All_00210089_18 = "Kuaidi100";
        public static string SLang_All_00210089_19 = "Mini program";
        public static string SLang_All_00210089_20 = "TTK";
        public static string SLang_All_00210089_21 = "Ali envelope";
        public static string SLang_All_00210089_22 = "China Post";
        public static string SLang_All_00210089_23 = "KM";
        public static string SLang_All_00210089_24 = "Kuaiyunda";
        public static string SLang_All_00210089_25 = "Cainiao";
        public static string SLang_All_00210089_26 = "User defined";
        public static string SLang_All_00210089_27 = "China Post standard";
        public static string SLang_All_00210089_28 = "China Post standard (EN)";
        public static string SLang_All_00210089_29 = "UC Express";
        public static string SLang_All_00210089_30 = "DHL";
        public static string SLang_All_00210089_31 = "Guangtong";
        public static string SLang_All_00210089_32 = "ZTO Freight";
        public static string SLang_All_00210089_33 = "Intercity";
        public static string SLang_All_00210089_98 = "EMS";
        public static string SLang_All_00210089_99 = "Same-day city";

        public static string SLang_All_00210090_11 = "Start front learning?";
        public static string SLang_All_00210091_11 = "Parameter settings";
        public static string SLang_All_00210092_11 = "Chinese";
        public static string SLang_All_00210092_12 = "English";
        public static string SLang_All_00210092_13 = "Simplified Chinese";
        public static string SLang_All_00210092_14 = "Traditional Chinese";
        public static string SLang_All_00210092_15 = "Simplified";
        public static string SLang_All_00210092_16 = "Traditional";
        public static string SLang_All_00210093_11 = "Paper type";
        public static string SLang_All_00210093_12 = "Print mode";
        public static string SLang_All_00210093_21 = "Thermal transfer";
        public static string SLang_All_00210093_22 = "Direct thermal";
        public static string SLang_All_00210094_11 = "Continuous paper";
        public static string SLang_All_00210094_12 = "Label paper";
        public static string SLang_All_00210094_13 = "Black mark detection";
        public static string SLang_All_00210095_11 = "Print density";
        public static string SLang_All_00210095_12 = "Higher is darker";
        public static string SLang_All_00210096_11 = "Print speed";
        public static string SLang_All_00210096_12 = "Max print speed";
        /// <summary>
        /// The brackets are literal text around {0}. Formatting with "OK" gives "Settings
        /// saved.[OK]", with no space before the bracket.
        /// </summary>
        public static string SLang_All_00210097_11 = "Settings saved.[{0}]";
        /// <summary>
        /// The wording is close to GlobalLang_ResourceMine.SetOKRestaring, but it is a separate
        /// text. Editing one leaves the other as it was.
        /// </summary>
        public static string SLang_All_00210097_14 = "Settings saved. The printer restarts.";
        public static string SLang_All_00210099_53 = "Read OK.";
        public static string SLang_All_00210099_55 = "Write OK.";
        public static string SLang_All_00210099_56 = "Setting failed.";
        public static string SLang_All_00210102_11 = "Read";
        public static string SLang_All_00210102_16 = "Set";
        public static string SLang_All_00210105_11 = "mm";
        /// <summary>
        /// Puts two bounds around a tilde, with the unit attached only to the second. For example,
        /// 0 and 10 give "0~10mm".
        /// </summary>
        public static string SLang_All_00210105_13 = "{0}~{1}mm";
        public static string SLang_All_00210106_11 = "Cutter offset";
        public static string SLang_All_00210107_11 = "Enable";
        public static string SLang_All_00210108_11 = "Disable";
        public static string SLang_All_00210109_11 = "Reprint switch";
        public static string SLang_All_00210119_11 = "Auto power-off time";
        public static string SLang_All_00210120_13 = "minutes";
        public static string SLang_All_00210120_14 = "hours";
        public static string SLang_All_00210120_51 = "Off";
        public static string SLang_All_00210124_11 = "Start position";
        public static string SLang_All_00210136_11 = "Locate on cover close";
        public static string SLang_All_00210136_13 = "TPH closed mode";
        public static string SLang_All_00210138_11 = "Feed after power on";
        public static string SLang_All_00210139_11 = "Min. learn paper length";
        public static string SLang_All_00210166_11 = "Paper width";
        public static string SLang_All_00210171_16 = "_S";
        public static string SLang_All_00210171_17 = "_P";
        public static string SLang_All_00210181_11 = "Chinese";
        public static string SLang_All_00210181_12 = "English";
        public static string SLang_All_00210185_11 = "Feed after locate";
        public static string SLang_All_00210186_12 = "Font A";
        public static string SLang_All_00210186_13 = "Font B";

        // Wi-Fi authentication
        public static string SLang_All_00210188_11 = "OPEN";
        public static string SLang_All_00210188_12 = "WEP";
        public static string SLang_All_00210188_13 = "WPA2_PSK";
        public static string SLang_All_00210188_14 = "WPA/WPA2_PSK";
        public static string SLang_All_00210188_15 = "WPA_PSK";
        public static string SLang_All_00210188_16 = "WPA";
        public static string SLang_All_00210188_17 = "WPA2";
        public static string SLang_All_00210188_18 = "SAE";
        public static string SLang_All_00210188_19 = "Unknown";

        // serial port
        public static string SLang_All_00210190_12 = "Baud rate";
        public static string SLang_All_00210190_13 = "Data bits";
        public static string SLang_All_00210190_14 = "Stop bits";
        public static string SLang_All_00210190_15 = "Parity";
        public static string SLang_All_00210190_16 = "Flow control";
        public static string SLang_All_00210191_11 = "Serial port settings";
        public static string SLang_All_00210191_51 = "RJ45 serial port settings";
        /// <summary>
        /// The baud rates are texts listed in rising order. A caller that needs the number has to
        /// parse the text.
        /// </summary>
        public static string SLang_All_00210197_11 = "2400";
        public static string SLang_All_00210197_12 = "4800";
        public static string SLang_All_00210197_13 = "9600";
        public static string SLang_All_00210197_14 = "19200";
        public static string SLang_All_00210197_15 = "38400";
        public static string SLang_All_00210197_16 = "57600";
        public static string SLang_All_00210197_17 = "115200";
        /// <summary>
        /// Data bits are listed 8 first and then 7, the reverse of the rising order used for baud
        /// rates and stop bits.
        /// </summary>
        public static string SLang_All_00210198_11 = "8";
        public static string SLang_All_00210198_12 = "7";
        /// <summary>
        /// "0.5" and "1.5" use a point as the decimal separator. They parse under the invariant
        /// culture, but not under cultures whose decimal separator is a comma.
        /// </summary>
        public static string SLang_All_00210200_11 = "0.5";
        public static string SLang_All_00210200_12 = "1";
        public static string SLang_All_00210200_13 = "1.5";
        public static string SLang_All_00210200_14 = "2";
        public static string SLang_All_00210201_11 = "None";
        public static string SLang_All_00210201_12 = "Even";
        public static string SLang_All_00210201_13 = "Odd";
        /// <summary>
        /// These flow-control captions overlap the SLang_Handshaking set further down, but they are
        /// separate fields. The later set also has DTR/DSR and a lone XOFF, which this list lacks.
        /// </summary>
        public static string SLang_All_00210202_11 = "CTS";
        public static string SLang_All_00210202_12 = "XON/XOFF";
        public static string SLang_All_00210202_13 = "RTS";
        public static string SLang_All_00210202_14 = "CTS 2";
        public static string SLang_All_00210202_15 = "RTS/CTS";
        public static string SLang_All_00210207_16 = "Reading {0}...";
        public static string SLang_All_00210208_16 = "Writing {0}...";

        public static string SLang_All_00210209_11 = "None";
        public static string SLang_All_00210209_12 = "Feed";
        public static string SLang_All_00210218_11 = "Code page";
        public static string SLang_All_00210253_15 = "The firmware file cannot be checked against this printer. Continue?";
        public static string SLang_All_00210253_52 = "The firmware file does not match this printer model.";
        public static string SLang_All_00210257_11 = "This model is not supported here.";
        public static string SLang_All_00210262_11 = "Read from printer";
        public static string SLang_All_00210262_13 = "Resolution";
        public static string SLang_All_00210269_11 = "Comm library test";
        public static string SLang_All_00210272_11 = "Unknown USB printer.";
        public static string SLang_All_00210275_51 = "Load method {[0]}";
        public static string SLang_All_00210290_11 = "Set";
        public static string SLang_All_00210292_11 = "Read";
        public static string SLang_All_00210348_11 = "Print result";
        public static string SLang_All_00210349_11 = "Normal";
        public static string SLang_All_00210349_12 = "Option 1";
        public static string SLang_All_00210349_13 = "Option 2";
        public static string SLang_All_00210351_11 = "Firmware version";
        public static string SLang_All_00210366_11 = "Serial number";
        public static string SLang_All_00210368_11 = "Black mark settings";
        public static string SLang_All_00210369_11 = "Locate at power on";
        public static string SLang_All_00210370_11 = "Cut after locate";

        //********************************************* flow control captions
        public static string SLang_Handshaking_CTS = "CTS";
        public static string SLang_Handshaking_CTS_2 = "CTS 2";
        public static string SLang_Handshaking_DTR_DSR = "DTR/DSR";
        public static string SLang_Handshaking_RTS = "RTS";
        public static string SLang_Handshaking_RTS_CTS = "RTS/CTS";
        public static string SLang_Handshaking_XOFF = "XOFF";
        public static string SLang_Handshaking_XON_XOFF = "XON/XOFF";

        //********************************************* POS
        public static string SLang_Pos_00010003_11 = "Not supported (cannot be set)";
        public static string SLang_Pos_00010004_11 = "Supported";
        public static string SLang_Pos_00010011_11 = "Separate buzzer";
        public static string SLang_Pos_00010012_11 = "Paper bin buzzer";
        public static string SLang_Pos_00010013_11 = "Whole printer";
        public static string SLang_Pos_00010024_11 = "Set";
        public static string SLang_Pos_00010034_11 = "Simple pairing";
        public static string SLang_Pos_00010035_11 = "View notes";
        public static string SLang_Pos_00010039_11 = "On";
        public static string SLang_Pos_00010040_11 = "Off";
        public static string SLang_Pos_00010045_11 = "AP";
        public static string SLang_Pos_00010046_11 = "STA";
        public static string SLang_Pos_00010048_11 = "Read";
        public static string SLang_Pos_00010049_11 = "Set";
        public static string SLang_Pos_00010059_11 = "Invalid value for {0}.";
        public static string SLang_Pos_00010062_11 = "Failed to set {0}.";
        public static string SLang_Pos_00010063_11 = "{0} set successfully.";
        public static string SLang_Pos_00010066_11 = "Yes";
        public static string SLang_Pos_00010067_11 = "No";
        public static string SLang_Pos_00010069_12 = "Paper mode";
        public static string SLang_Pos_00010070_11 = "Continuous";
        public static string SLang_Pos_00010071_11 = "Black mark";
        public static string SLang_Pos_00010072_11 = "Label";
        /// <summary>
        /// The digit in each courier text is the field number minus 11. The entries run from
        /// 00020012 "Courier 1" to 00020024 "Courier 13".
        /// </summary>
        public static string SLang_Pos_00020012_11 = "Courier 1";
        public static string SLang_Pos_00020013_11 = "Courier 2";
        public static string SLang_Pos_00020014_11 = "Courier 3";
        public static string SLang_Pos_00020015_11 = "Courier 4";
        public static string SLang_Pos_00020016_11 = "Courier 5";
        public static string SLang_Pos_00020017_11 = "Courier 6";
        public static string SLang_Pos_00020018_11 = "Courier 7";
        public static string SLang_Pos_00020019_11 = "Courier 8";
        public static string SLang_Pos_00020020_11 = "Courier 9";
        public static string SLang_Pos_00020021_11 = "Courier 10";
        public static string SLang_Pos_00020022_11 = "Courier 11";
        public static string SLang_Pos_00020023_11 = "Courier 12";
        public static string SLang_Pos_00020024_11 = "Courier 13";
        public static string SLang_Pos_00030002_11 = "Read";

        /// <summary>
        /// Reads the field at each call instead of holding a copy taken earlier, so it follows any
        /// reassignment of SLang_Pos_00010003_11.
        /// </summary>
        public static string GetLang_Pos_00010003_11()
        {
            return SLang_Pos_00010003_11;
        }

        /// <summary>
        /// Returns a literal rather than a field, so assigning a field cannot change it, and every
        /// call yields the same text. That text is close to, but distinct from,
        /// SLang_All_00010026_33.
        /// </summary>
        public static string GetSLang_FactoryMode()
        {
            return "Factory mode";
        }
    }
}

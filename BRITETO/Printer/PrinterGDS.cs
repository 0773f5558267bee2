using System.Text;

namespace BRITETO.Printer
{
    /// <summary>
    /// String-key parameters: ESC FS "&amp; V1 " + getval|setval|do + quoted name + CR LF. A getval
    /// reply is text ending with 00; setval and most do actions get no reply. The PARA_ and DO_
    /// names carry their own quotes.
    /// </summary>
    public class PrinterGDS
    {
        public const string Begin_CMD = "\u001b\u001c& V1 ";
        public const string CMD_End = "\r\n";

        public const string PARA_board_id = "\"board_id\"";
        public const string PARA_bt_name = "\"bt_name\"";
        public const string PARA_bt_pwd = "\"bt_pwd\"";
        public const string PARA_bt_simple_pairing = "\"bt_simple_pairing\"";
        public const string PARA_density = "\"density\"";
        public const string PARA_dpi = "\"dpi\"";
        public const string PARA_manu_id = "\"manu_id\"";
        public const string PARA_manufacturers = "\"manufacturers\"";
        public const string PARA_max_speed = "\"max_speed\"";
        public const string PARA_mileage = "\"mileage\"";
        public const string PARA_min_speed = "\"min_speed\"";
        public const string PARA_model = "\"model\"";
        public const string PARA_pack_length = "\"pack_length\"";
        public const string PARA_paper_type = "\"paper_type\"";
        public const string PARA_ppl = "\"ppl\"";
        public const string PARA_print_speed = "\"print_speed\"";
        public const string PARA_print_width = "\"print_width\"";
        public const string PARA_printer_name = "\"printer_name\"";
        public const string PARA_printer_status = "\"printer_status\"";
        public const string PARA_printer_version = "\"printer_version\"";
        public const string PARA_queue_print = "\"queue_print\"";
        public const string PARA_serial_no = "\"serial_no\"";
        public const string PARA_sleep_tm = "\"sleep_tm\"";
        public const string PARA_suspend_tm = "\"suspend_tm\"";
        public const string PARA_unlock_para = "\"unlock_para\"";
        public const string PARA_used_city = "\"used_city\"";
        public const string PARA_wifi_version = "\"wifi_version\"";
        public const string PARA_wind_ctrl = "\"wind_ctrl\"";

        public const string DO_bt_para_reset = "\"bt_para_reset\"";
        public const string DO_calibrate_sensor = "\"calibrate_sensor\"";
        public const string DO_get_counter_heat = "\"get_counter_heat\"";
        public const string DO_half_weight1st_learn = "\"half_weight1st_learn\"";
        public const string DO_half_weight2st_learn = "\"half_weight2st_learn\"";
        public const string DO_max_weight_learn = "\"max_weight_learn\"";
        public const string DO_op_adrepari = "\"op_adrepari\"";
        public const string DO_reset_printer = "\"reset_printer\"";
        public const string DO_save_param_zone = "\"save_param_zone\"";
        public const string DO_zero_weight_learn = "\"zero_weight_learn\"";

        private readonly BasePrinter printer;

        public PrinterGDS(BasePrinter printer)
        {
            this.printer = printer;
        }

        /// <summary>
        /// The getval command for Para, for callers that write it themselves.
        /// </summary>
        public string MY_Get_sWOfGetval_String(string Para)
        {
            return Begin_CMD + "getval " + Para + CMD_End;
        }

        /// <summary>
        /// The value text without its closing 00, or "" when nothing came.
        /// </summary>
        public string GetVal(string Para)
        {
            Send("getval " + Para);
            return ReadText();
        }

        /// <summary>
        /// Reads a value that comes as len raw bytes. Returns the count read.
        /// </summary>
        public int GetVal(string Para, ref byte[] bR, int len)
        {
            Send("getval " + Para);
            return printer.ReadData(ref bR, 0, len);
        }

        /// <summary>
        /// Opens the port when it is closed and leaves it open, as FormCommands' copy does.
        /// </summary>
        public bool SetVal(string Para, string sValue)
        {
            printer.OpenPort();
            return printer.IsPortOpen && Send("setval " + Para + " \"" + sValue + "\"");
        }

        /// <summary>
        /// The flag is not used here.
        /// </summary>
        public bool SetVal(string Para, string sValue, bool tmpfFlag)
        {
            return SetVal(Para, sValue);
        }

        public bool DoActive(string Active)
        {
            return Send("do " + Active);
        }

        /// <summary>
        /// Runs an action that answers with text ending with 00 (get_counter_heat).
        /// </summary>
        public string GetDoActiveResult(string Active)
        {
            Send("do " + Active);
            return ReadText();
        }

        private bool Send(string tmpfCmd)
        {
            string s = Begin_CMD + tmpfCmd + CMD_End;
            return printer.WriteData(Encoding.ASCII.GetBytes(s), s.Length);
        }

        /// <summary>
        /// Waits as FormCommands' copy does (100 or 200 ms for listed models, else 40 ms), then
        /// reads up to 255 bytes until 00.
        /// </summary>
        private string ReadText()
        {
            string m = "," + printer.ModelName + ",";
            PublicFunction.delay(GlobalConst.GetVal100ms.Contains(m) ? 100 : GlobalConst.GetVal200ms.Contains(m) ? 200 : 40);
            byte[] b = new byte[255];
            int n = printer.ReadDataUtilEOF(b, 0, 0x00, b.Length);
            return n > 0 ? Encoding.Default.GetString(b, 0, b[n - 1] == 0 ? n - 1 : n).TrimEnd('\0') : "";
        }
    }
}

using System;
using System.Text;

namespace BRITETO.Printer
{
    /// <summary>
    /// Integer-key parameters. A frame is ESC FS "&amp; V1 getkey" CR LF (15 bytes, or "setkey"),
    /// then [15] area, [16..17] key (low byte first), [18] value length; a set frame carries the
    /// value from [19], low byte first. A get is answered with the value bytes. A set, and
    /// do "save_param_zone", are answered with 8 bytes: ESC FS "&amp; V1 " and a status byte, 0 = OK.
    /// </summary>
    public class Command_Key
    {
        public const string Begin_CMD = "\u001b\u001c& V1 ";
        public const string Get_CMD = "getkey";
        public const string Set_CMD = "setkey";
        public const string CMD_End = "\r\n";
        public const string DO_reset_printer = PrinterGDS.DO_reset_printer;

        public const short PARA_release_paper = 416;
        public const short PARA_com_port_select = 137;
        public const short PARA_position_to_cut = 208;
        public const short PARA_cutter_dis_offset = 243;
        public const short PARA_min_study_paper_length = 238;
        public const short PARA_uart_baudrate = 108;
        public const short PARA_uart_databits = 1;
        public const short PARA_uart_stopbits = 2;
        public const short PARA_uart_parity = 3;
        public const short PARA_uart_flow_mode = 4;
        public const short PARA_RJ45_uart_baudrate = 5;
        public const short PARA_RJ45_uart_databits = 6;
        public const short PARA_RJ45_uart_stopbits = 7;
        public const short PARA_RJ45_uart_parity = 8;
        public const short PARA_RJ45_uart_flow_mode = 9;
        public const short PARA_bt_mode = 10;
        public const short PARA_bt_multiconn = 11;
        public const short PARA_bt_need_pwd = 12;
        public const short PARA_bt_pwd = 13;
        public const short PARA_bt_small_app = 14;
        public const short PARA_bt_svcmask = 15;
        public const short PARA_WifiSwitch = 16;
        public const short PARA_EthernetSwitch = 17;
        public const short PARA_wifi_sta_ip = 18;
        public const short PARA_wifi_sta_gateway = 19;
        public const short PARA_feed_after_power_on = 20;
        public const short PARA_act_after_cover_in = 21;
        public const short PARA_print_mode = 22;
        public const short PARA_print_density = 23;
        public const short PARA_print_speed = 24;
        public const short PARA_MaxPrintSpeed = 25;
        public const short PARA_PrintResult = 26;
        public const short PARA_RePrintSwitch = 27;
        public const short PARA_paper_mode = 28;
        public const short PARA_media_sensor = 29;
        public const short PARA_position_to_print = 30;
        public const short PARA_ToCutAfterFeedPosEnable = 31;
        public const short PARA_power_on_action = 32;
        public const short PARA_power_off_time = 33;
        public const short PARA_suspend_time = 34;
        public const short PARA_character_code_page = 35;
        public const short PARA_character_code_page_2 = 36;
        public const short PARA_international_character = 37;
        public const short PARA_printer_name = 38;

        private readonly BasePrinter printer;

        public Command_Key(BasePrinter printer)
        {
            this.printer = printer;
        }

        public int GetVal(byte ParaLev, short ParaKey, ref byte bR)
        {
            byte[] b = new byte[1];
            int n = Get(ParaLev, ParaKey, b, 100);
            bR = b[0];
            return n;
        }

        public int GetVal(byte ParaLev, short ParaKey, ref short bR)
        {
            byte[] b = new byte[2];
            int n = Get(ParaLev, ParaKey, b, 50);
            bR = BitConverter.ToInt16(b, 0);
            return n;
        }

        public int GetVal(byte ParaLev, short ParaKey, ref int bR)
        {
            byte[] b = new byte[4];
            int n = Get(ParaLev, ParaKey, b, 100);
            bR = BitConverter.ToInt32(b, 0);
            return n;
        }

        /// <summary>
        /// A text value of len bytes, gb2312, without trailing 00s.
        /// </summary>
        public string GetVal(byte ParaLev, short ParaKey, byte len)
        {
            byte[] b = new byte[len];
            Get(ParaLev, ParaKey, b, 100);
            return Encoding.GetEncoding("gb2312").GetString(b).TrimEnd('\0');
        }

        public bool SetVal(byte ParaLev, short ParaKey, byte sValue)
        {
            return Set(ParaLev, ParaKey, new byte[] { sValue });
        }

        public bool SetVal(byte ParaLev, short ParaKey, short sValue)
        {
            return Set(ParaLev, ParaKey, BitConverter.GetBytes(sValue));
        }

        public bool SetVal(byte ParaLev, short ParaKey, int sValue)
        {
            return Set(ParaLev, ParaKey, BitConverter.GetBytes(sValue));
        }

        /// <summary>
        /// Sends the gb2312 text cut or padded with 00s to len bytes. The flag is not used here.
        /// </summary>
        public bool SetVal(byte ParaLev, short ParaKey, string sValue, bool tmpfFlag, byte len)
        {
            byte[] b = new byte[len];
            byte[] s = Encoding.GetEncoding("gb2312").GetBytes(sValue);
            Array.Copy(s, b, Math.Min(s.Length, len));
            return Set(ParaLev, ParaKey, b);
        }

        public bool SetValResult(byte ParaLev, short ParaKey, byte sValue)
        {
            return SetVal(ParaLev, ParaKey, sValue);
        }

        public bool SetValResult(byte ParaLev, short ParaKey, short sValue)
        {
            return SetVal(ParaLev, ParaKey, sValue);
        }

        public bool SetValResult(byte ParaLev, short ParaKey, byte[] sValue)
        {
            return Set(ParaLev, ParaKey, sValue);
        }

        /// <summary>
        /// Sends a string-key action (do Active).
        /// </summary>
        public bool DoActive(string Active)
        {
            return new PrinterGDS(printer).DoActive(Active);
        }

        /// <summary>
        /// Reads the answer to a set: CSKRState_Succ for status 0, otherwise CSKRState_Fail. The
        /// key and the flag are not used here.
        /// </summary>
        public void DevReadSetKeyRes(short ParaKey, bool tmpfHasSet, ref int tmpfState)
        {
            int status = -1;
            tmpfState = ReadAnswer(ref status) && status == 0 ? GlobalConstVar.CSKRState_Succ : GlobalConstVar.CSKRState_Fail;
        }

        /// <summary>
        /// Reads the answer to do "save_param_zone"; tmpfResult gets its status byte.
        /// </summary>
        public void DevReadDoActiveRes_DoSaveParamZone(ref int tmpfResult)
        {
            ReadAnswer(ref tmpfResult);
        }

        public void MYCmdI_ClearReadBuf()
        {
            printer.ReadOldData();
        }

        /// <summary>
        /// Sends the get frame, waits as FormCommands' copy does and reads the value into bR.
        /// Returns the count read, or -1 when nothing came.
        /// </summary>
        private int Get(byte ParaLev, short ParaKey, byte[] bR, int tmpfWaitMs)
        {
            printer.WriteData(Frame(Get_CMD, ParaLev, ParaKey, bR.Length, 0), 19);
            bool sleepType1 = GlobalConst.FTN_DevGetValSleepType1.Contains("," + printer.ModelName + ",");
            System.Threading.Thread.Sleep(sleepType1 ? GlobalConstVar.CWaitTimeBeforeRead_GetKey01 : tmpfWaitMs);
            int n = printer.ReadData(ref bR, 0, bR.Length);
            return n > 0 ? n : -1;
        }

        /// <summary>
        /// Opens the port when it is closed and leaves it open, as FormCommands' copy does.
        /// </summary>
        private bool Set(byte ParaLev, short ParaKey, byte[] sValue)
        {
            printer.OpenPort();
            if (!printer.IsPortOpen)
            {
                return false;
            }
            byte[] b = Frame(Set_CMD, ParaLev, ParaKey, sValue.Length, sValue.Length);
            Array.Copy(sValue, 0, b, 19, sValue.Length);
            return printer.WriteData(b, b.Length);
        }

        private static byte[] Frame(string tmpfCmd, byte ParaLev, short ParaKey, int len, int tmpfValueLen)
        {
            byte[] b = new byte[19 + tmpfValueLen];
            Encoding.ASCII.GetBytes(Begin_CMD + tmpfCmd + CMD_End, 0, 15, b, 0);
            b[15] = ParaLev;
            b[16] = (byte)(ParaKey & 0xFF);
            b[17] = (byte)((ParaKey >> 8) & 0xFF);
            b[18] = (byte)len;
            return b;
        }

        /// <summary>
        /// Reads an 8-byte answer ESC FS "&amp;" ... status. False when it did not come.
        /// </summary>
        private bool ReadAnswer(ref int tmpfStatus)
        {
            byte[] b = new byte[8];
            if (printer.ReadData(ref b, 0, 8) != 8 || b[0] != 0x1B || b[1] != 0x1C || b[2] != 0x26)
            {
                return false;
            }
            tmpfStatus = b[7];
            return true;
        }
    }
}

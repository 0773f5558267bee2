using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;

namespace BRITETO.Printer
{
    /// <summary>
    /// One printer model on one port. Port settings are "TCPIP,host,port", "COM,portName,baudRate"
    /// or "USB,devicePath". A read waits up to ReadTimeout ms for the first byte; once bytes come,
    /// it ends when the count is reached or no byte follows for ReadGapMs, and returns the count.
    /// </summary>
    public class BasePrinter
    {
        public const int ESC_PROTOCOL = 0;
        public const int TSPL_PROTOCOL = 1;
        public const int STAR_PROTOCOL = 2;
        public const int CPCL_PROTOCOL = 3;

        /// <summary>
        /// The code-page set of GetCodePageList; this class has one table (ESC t).
        /// </summary>
        public const int CODEPAGE_DALNERIX_HMA_T300 = 0;

        private const int ReadGapMs = 50;

        private static readonly string[] CodePageTable =
        {
            "0:PC437", "1:Katakana", "2:PC850", "3:PC860", "4:PC863", "5:PC865", "16:WPC1252",
            "17:PC866", "18:PC852", "19:PC858"
        };

        /// <summary>
        /// International character sets (ESC R n), in the order of n.
        /// </summary>
        private static readonly string[] InternationalCharsets =
        {
            "USA", "France", "Germany", "UK", "Denmark I", "Sweden", "Italy", "Spain I", "Japan",
            "Norway", "Denmark II", "Spain II", "Latin America", "Korea", "Slovenia/Croatia", "China"
        };

        private readonly CommandHelperBase commandHelper = new CommandHelperBase();
        private string portSettings = "";
        private IPort port;

        public BasePrinter(string modelName)
        {
            ModelName = modelName;
            ReadTimeout = 1000;
        }

        public string ModelName { get; private set; }

        public int TSPL_Protocol { get { return TSPL_PROTOCOL; } }

        public int iWhichProtocol { get; set; }

        /// <summary>
        /// Read timeout in milliseconds.
        /// </summary>
        public int ReadTimeout { get; set; }

        public string PortType { get { return port == null ? "" : port.PortType; } }

        public bool IsPortOpen { get { return port != null && port.IsOpen; } }

        /// <summary>
        /// False when the port cannot send data back (a parallel port behind USB).
        /// </summary>
        public bool SupportBidi
        {
            get { return port != null && !(port is USBObject && ((USBObject)port).IsUsbLPT); }
        }

        /// <summary>
        /// Whether the port can be opened. A closed port is opened to try and closed again.
        /// </summary>
        public bool CanClaimPort
        {
            get
            {
                if (IsPortOpen)
                {
                    return true;
                }
                OpenPort();
                bool r = IsPortOpen;
                ClosePort();
                return r;
            }
        }

        public static IPort CreatePortObject(string portSettings)
        {
            string[] p = portSettings.Split(',');
            if (p[0] == "TCPIP" && p.Length == 3)
            {
                return new TCPIPPortObject(p[1], int.Parse(p[2]));
            }
            if (p[0] == "COM" && p.Length == 3)
            {
                return new SerialPortObject(p[1], int.Parse(p[2]));
            }
            if (p[0] == "USB")
            {
                return new USBObject(portSettings.Substring(4));
            }
            throw new ArgumentException("Port settings: " + portSettings);
        }

        public void SetPortsettings(string portSettings)
        {
            ClosePort();
            port = CreatePortObject(portSettings);
            this.portSettings = portSettings;
        }

        /// <summary>
        /// Opens the port when it is closed. A failed open leaves IsPortOpen false.
        /// </summary>
        public void OpenPort()
        {
            if (port != null && !port.IsOpen)
            {
                int state = 0;
                string msg = "", msgOld = "";
                port.OpenThePort(false, ref state, ref msg, ref msgOld);
            }
        }

        /// <summary>
        /// The flag is not used here.
        /// </summary>
        public void OpenPort(bool tmpfFlag)
        {
            OpenPort();
        }

        public void ClosePort()
        {
            if (port != null)
            {
                port.ClosePort();
            }
        }

        public bool WriteData(byte[] b, int count)
        {
            return WriteData(b, 0, count);
        }

        /// <summary>
        /// False when the port is not open.
        /// </summary>
        public bool WriteData(byte[] b, int off, int count)
        {
            if (!IsPortOpen)
            {
                return false;
            }
            port.WriteData(b, off, count);
            return true;
        }

        public int ReadData(ref byte[] b)
        {
            return Read(b, 0, b.Length);
        }

        public int ReadData(ref byte[] b, int off, int cnt)
        {
            return Read(b, off, cnt);
        }

        /// <summary>
        /// Reads up to tries times until cnt bytes have come.
        /// </summary>
        public int ReadData(ref byte[] b, int off, int cnt, int tries)
        {
            int n = 0;
            for (int i = 0; i < tries && n < cnt; i++)
            {
                n += Read(b, off + n, cnt - n);
            }
            return n;
        }

        /// <summary>
        /// The flag is not used here.
        /// </summary>
        public int ReadData(byte[] b, int off, int cnt, bool tmpfFlag)
        {
            return Read(b, off, cnt);
        }

        public int ReadDataS(ref byte[] b, int off, int cnt)
        {
            return Read(b, off, cnt);
        }

        /// <summary>
        /// The flag is not used here.
        /// </summary>
        public int ReadDataS(ref byte[] b, int off, int cnt, bool tmpfFlag)
        {
            return Read(b, off, cnt);
        }

        /// <summary>
        /// Reads until the byte eof (counted), max bytes or ReadTimeout, whichever comes first.
        /// </summary>
        public int ReadDataUtilEOF(byte[] b, int off, byte eof, int max)
        {
            int n = 0;
            Stopwatch sw = Stopwatch.StartNew();
            while (n < max && IsPortOpen)
            {
                int wait = ReadTimeout - (int)sw.ElapsedMilliseconds;
                if (wait <= 0 || ReadPort(b, off + n, 1, wait) <= 0)
                {
                    break;
                }
                if (b[off + n++] == eof)
                {
                    break;
                }
            }
            return n;
        }

        /// <summary>
        /// Drops up to 512 waiting bytes. The port is opened for it when needed and left as it
        /// was; errors are ignored.
        /// </summary>
        public void ReadOldData()
        {
            try
            {
                bool wasOpen = IsPortOpen;
                OpenPort();
                Read(new byte[512], 0, 512);
                if (!wasOpen)
                {
                    ClosePort();
                }
            }
            catch
            {
            }
        }

        public void SendSimpleCommand(Command command)
        {
            byte[] b = GetCommand(command);
            WriteData(b, b.Length);
        }

        /// <summary>
        /// Sends the command and returns its text answer without the closing 00 and without the
        /// ESC/POS header "_" when there is one.
        /// </summary>
        public string GetPrinterAnyInfo(Command command)
        {
            string s = Encoding.Default.GetString(Query(GetCommand(command)));
            return s.StartsWith("_") ? s.Substring(1) : s;
        }

        /// <summary>
        /// Sends ppl (string key) and maps the answer to a protocol. An answer that names no
        /// protocol here, or none at all, keeps iWhichProtocol.
        /// </summary>
        public int QueryProtocol()
        {
            bool wasOpen = IsPortOpen;
            OpenPort();
            try
            {
                string s = new PrinterGDS(this).GetVal(PrinterGDS.PARA_ppl);
                if (s == GlobalConstVar.CProtocolStr_Esc)
                {
                    return ESC_PROTOCOL;
                }
                if (s == GlobalConstVar.CProtocolStr_Tspl || s == GlobalConstVar.CProtocolStr_Tsc)
                {
                    return TSPL_PROTOCOL;
                }
                if (s == GlobalConstVar.CProtocolStr_Cpcl)
                {
                    return CPCL_PROTOCOL;
                }
                return iWhichProtocol;
            }
            finally
            {
                if (!wasOpen)
                {
                    ClosePort();
                }
            }
        }

        public int Get_iWhichProtocol_01_Temp()
        {
            return iWhichProtocol;
        }

        public void Set_iWhichProtocol_02_ParameterSetting(int tmpfProtocol)
        {
            iWhichProtocol = tmpfProtocol;
        }

        /// <summary>
        /// True when the firmware version (GS I A, answer "_1.02.03 ..." ending with 00) is at
        /// least tmpfVersion, comparing the dot-separated numbers in turn. False without an answer.
        /// </summary>
        public bool CheckVersionESC(string tmpfVersion)
        {
            bool wasOpen = IsPortOpen;
            OpenPort();
            try
            {
                string s = Encoding.ASCII.GetString(Query(new byte[] { 0x1D, 0x49, 0x41 })).TrimStart('_');
                if (s == "")
                {
                    return false;
                }
                string[] have = s.Split(' ')[0].Split('.');
                string[] want = tmpfVersion.Split('.');
                for (int i = 0; i < want.Length; i++)
                {
                    int h = i < have.Length ? int.Parse(have[i]) : 0;
                    int w = int.Parse(want[i]);
                    if (h != w)
                    {
                        return h > w;
                    }
                }
                return true;
            }
            finally
            {
                if (!wasOpen)
                {
                    ClosePort();
                }
            }
        }

        /// <summary>
        /// The device path of a USB port in upper case (it holds "VID_xxxx&amp;PID_xxxx"), else "".
        /// The encoding is not used here.
        /// </summary>
        public string GetUsbVidPid(Encoding tmpfEncoding)
        {
            return port is USBObject ? portSettings.Substring(4).ToUpperInvariant() : "";
        }

        /// <summary>
        /// Standard reflected CRC-32 (polynomial 0xEDB88320, final XOR 0xFFFFFFFF) that starts
        /// from seed instead of 0xFFFFFFFF.
        /// </summary>
        public static uint crc32_GDL(uint seed, byte[] d, uint len)
        {
            uint crc = seed;
            for (uint i = 0; i < len; i++)
            {
                crc ^= d[i];
                for (int k = 0; k < 8; k++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
                }
            }
            return crc ^ 0xFFFFFFFF;
        }

        /// <summary>
        /// Firmware packet checksum: the sum of len bytes from off, modulo 2^32.
        /// </summary>
        public static int CreateCKSum_Packet(byte[] b, int off, uint len)
        {
            int sum = 0;
            for (int i = 0; i < len; i++)
            {
                sum += b[off + i];
            }
            return sum;
        }

        public string[] GetCodePageList(int tmpfCodePageSet)
        {
            return Array.ConvertAll(CodePageTable, s => s.Substring(s.IndexOf(':') + 1));
        }

        /// <summary>
        /// With a caption, returns its code-page number; with an empty caption, returns the
        /// caption of the number in tmpfIndex. "" when not in the table.
        /// </summary>
        public string GetCodeTableIndex(string tmpfCaption, string tmpfIndex)
        {
            foreach (string s in CodePageTable)
            {
                string[] p = s.Split(':');
                if (tmpfCaption != "" ? p[1] == tmpfCaption : p[0] == tmpfIndex)
                {
                    return tmpfCaption != "" ? p[0] : p[1];
                }
            }
            return "";
        }

        public void InitInternetLanguage(ComboBox tmpfComboBox)
        {
            tmpfComboBox.Items.Clear();
            tmpfComboBox.Items.AddRange(InternationalCharsets);
        }

        public int GetInternetLanguageIndex(string tmpfCaption)
        {
            return Array.IndexOf(InternationalCharsets, tmpfCaption);
        }

        /// <summary>
        /// Key codes of the NV images (GS ( L fn 64, answer "7r" + key pairs + 00).
        /// </summary>
        public IEnumerable<byte[]> GetImageList()
        {
            byte[] r = Query(GetCommand(Command.IMAGE_QUERY_IMAGES));
            List<byte[]> list = new List<byte[]>();
            if (r.Length >= 2 && r[0] == 0x37 && r[1] == 0x72)
            {
                for (int i = 2; i + 1 < r.Length; i += 2)
                {
                    list.Add(new byte[] { r[i], r[i + 1] });
                }
            }
            return list;
        }

        /// <summary>
        /// Free NV image memory in bytes (answer "71" + digits + 00); -1 on a missing or bad
        /// answer.
        /// </summary>
        public int ImageQuerySpace()
        {
            return QueryNumber(Command.IMAGE_QUERY_SPACE, 0x31);
        }

        /// <summary>
        /// Total NV image memory in bytes (answer "70" + digits + 00); -1 on a missing or bad
        /// answer.
        /// </summary>
        public int ImageQueryTotalSpace()
        {
            return QueryNumber(Command.IMAGE_QUERY_TOTAL_SPACE, 0x30);
        }

        /// <summary>
        /// NV image memory in bytes assumed for models that are not asked (256 KB).
        /// </summary>
        public int TotalImageSpace { get { return 256 * 1024; } }

        public int MaxImageCount { get { return 50; } }

        /// <summary>
        /// Smallest and largest image in bytes.
        /// </summary>
        public int MinImageSize { get { return 1024; } }
        public int MaxImageSize { get { return 64 * 1024; } }

        /// <summary>
        /// How many more images fit: limited by MaxImageCount and by free bytes / MinImageSize.
        /// </summary>
        public int CalcRemainedImageQty(int tmpfFreeSpace, int tmpfImageCount)
        {
            return Math.Max(0, Math.Min(MaxImageCount - tmpfImageCount, tmpfFreeSpace / MinImageSize));
        }

        public void DeleteOneImage(byte k1, byte k2)
        {
            byte[] b = GetCommand(Command.IMAGE_DELETE_ONE);
            b[7] = k1;
            b[8] = k2;
            WriteData(b, b.Length);
        }

        public void DeleteAllImage()
        {
            SendSimpleCommand(Command.IMAGE_DELETE_ALL);
        }

        /// <summary>
        /// Sends the alignment command when given, then GS ( L fn 69 (print key k1 k2 at scale 1).
        /// </summary>
        public void PrintImage(byte k1, byte k2, byte[] alignment)
        {
            if (alignment != null)
            {
                WriteData(alignment, alignment.Length);
            }
            byte[] b = { 0x1D, 0x28, 0x4C, 0x06, 0x00, 0x30, 0x45, k1, k2, 0x01, 0x01 };
            WriteData(b, b.Length);
        }

        /// <summary>
        /// RealTimeCommand to RealTimeCommand4 are DLE EOT 1 to 4; CommandHelperBase has the rest.
        /// </summary>
        private byte[] GetCommand(Command command)
        {
            if (command >= Command.RealTimeCommand && command <= Command.RealTimeCommand4)
            {
                return new byte[] { 0x10, 0x04, (byte)(command - Command.RealTimeCommand + 1) };
            }
            return commandHelper.GetCommand(command);
        }

        /// <summary>
        /// Sends cmd and returns the answer up to 00 (not included), at most 1024 bytes.
        /// </summary>
        private byte[] Query(byte[] cmd)
        {
            WriteData(cmd, cmd.Length);
            byte[] b = new byte[1024];
            int n = ReadDataUtilEOF(b, 0, 0x00, b.Length);
            if (n > 0 && b[n - 1] == 0)
            {
                n--;
            }
            Array.Resize(ref b, n);
            return b;
        }

        private int QueryNumber(Command command, byte id)
        {
            byte[] r = Query(GetCommand(command));
            int v;
            if (r.Length > 2 && r[0] == 0x37 && r[1] == id && int.TryParse(Encoding.ASCII.GetString(r, 2, r.Length - 2), out v))
            {
                return v;
            }
            return -1;
        }

        private int Read(byte[] b, int off, int cnt)
        {
            int n = 0;
            Stopwatch sw = Stopwatch.StartNew();
            while (n < cnt && IsPortOpen)
            {
                int wait = n == 0 ? ReadTimeout - (int)sw.ElapsedMilliseconds : ReadGapMs;
                int r = wait > 0 ? ReadPort(b, off + n, cnt - n, wait) : 0;
                if (r <= 0)
                {
                    break;
                }
                n += r;
            }
            return n;
        }

        /// <summary>
        /// One port read with the given timeout; 0 when nothing came.
        /// </summary>
        private int ReadPort(byte[] b, int off, int cnt, int timeout)
        {
            port.ReadTimeout = timeout;
            try
            {
                return port.ReadData(b, off, cnt);
            }
            catch (TimeoutException)
            {
                return 0;
            }
        }
    }
}

// Stand-in for the printer device (not part of the program). A TCP server on 127.0.0.1 that
// answers the byte commands JalnoTra sends from a store of what was written to it, so a value
// written is read back. Requests may be split or joined across TCP segments:
// each connection keeps a buffer and commands are matched by prefix and frame length.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Stubs
{
    public class PrinterSim
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
        private static readonly byte[] GdsPrefix = Latin1.GetBytes("\u001b\u001c& V1 ");

        // ---- The store (device state). Tests may seed it; lock the PrinterSim object to do so. ----

        /// <summary>String keys of setval/getval, as the bytes between the value quotes.</summary>
        public readonly Dictionary<string, byte[]> Vals = new Dictionary<string, byte[]>();
        /// <summary>Integer keys of setkey/getkey by (area &lt;&lt; 16) | key, low byte first.</summary>
        public readonly Dictionary<int, byte[]> Keys = new Dictionary<int, byte[]>();
        /// <summary>The 256-byte settings block of 12 62 / 12 63.</summary>
        public readonly byte[] Block = new byte[256];
        /// <summary>GS get/set values by letter: p paper, c density (also X1), s speed, t power-off.</summary>
        public readonly Dictionary<char, int> GsVals = new Dictionary<char, int>();
        /// <summary>GS g 2 counters by number n (21 = head length in dots).</summary>
        public readonly Dictionary<int, long> Counters = new Dictionary<int, long>();
        public long Journey;
        public readonly byte[] MachineCode = new byte[8];
        public readonly byte[] SerialNo = new byte[8];
        /// <summary>DLE EOT 1..4 status bytes; [0] also answers ESC ESC BS, [3] also GS r 1.</summary>
        public readonly byte[] RealTimeStatus = new byte[4];
        public byte TsplStatus, MptStatus;
        public readonly byte[] StarStatus = new byte[9];
        /// <summary>NV images (GS ( L / GS 8 L define) by key k1 &lt;&lt; 8 | k2.</summary>
        public readonly SortedDictionary<int, byte[]> Images = new SortedDictionary<int, byte[]>();
        public int ImageCapacity = 256 * 1024;
        /// <summary>TSPL files in memory (N) and flash (F).</summary>
        public readonly SortedDictionary<string, byte[]> MemoryFiles = new SortedDictionary<string, byte[]>();
        public readonly SortedDictionary<string, byte[]> FlashFiles = new SortedDictionary<string, byte[]>();
        public int MemoryTotal = 512 * 1024, FlashTotal = 2048 * 1024;
        /// <summary>Firmware received through do "opfw_ota" or the P1_A file frames.</summary>
        public readonly List<byte> Firmware = new List<byte>();
        /// <summary>Firmware packets past this size are refused.</summary>
        public int FirmwareCapacity = 16 * 1024 * 1024;
        /// <summary>The image downloaded in DFU mode (USBMan's DFU lines).</summary>
        public readonly List<byte> DfuImage = new List<byte>();
        /// <summary>Actions done: do names, ZZZFRONT, RUN, print image, print queue, emulation switch, table commands.</summary>
        public readonly List<string> Log = new List<string>();
        /// <summary>DFU mode: set by enter-DFU (GS u U 0xAA or ZZZDFUMODE), cleared by DFU LEAVE.</summary>
        public volatile bool DfuRequested;

        private TcpListener listener;
        private readonly List<TcpClient> clients = new List<TcpClient>();

        public PrinterSim()
        {
            RestoreSettings();
        }

        /// <summary>
        /// The settings as they leave the factory: no stored values and the block's default first
        /// byte.
        /// </summary>
        private void RestoreSettings()
        {
            Vals.Clear();
            Keys.Clear();
            GsVals.Clear();
            Array.Clear(Block, 0, Block.Length);
            Block[0] = 0x78;
        }

        /// <summary>The port listened on; Start(0) picks a free one.</summary>
        public int Port { get; private set; }

        public void Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
            lock (clients)
            {
                clients.ForEach(c => c.Close());
            }
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient c = listener.AcceptTcpClient();
                    c.NoDelay = true;
                    lock (clients)
                    {
                        clients.Add(c);
                    }
                    new Thread(() => Serve(c)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private class Session
        {
            public readonly List<byte> Pending = new List<byte>();
            public Stream Out;
            public long OtaLeft, OtaNext;
            public int P1aNext;
        }

        private void Serve(TcpClient c)
        {
            Session s = new Session { Out = c.GetStream() };
            byte[] buf = new byte[4096];
            try
            {
                int n;
                while ((n = s.Out.Read(buf, 0, buf.Length)) > 0)
                {
                    s.Pending.AddRange(buf.Take(n));
                    lock (this)
                    {
                        int used;
                        while (s.Pending.Count > 0 && (used = Parse(s, s.Pending.ToArray())) > 0)
                        {
                            s.Pending.RemoveRange(0, used);
                        }
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            finally
            {
                c.Close();
                lock (clients)
                {
                    clients.Remove(c);
                }
            }
        }

        /// <summary>
        /// Handles the command at the start of b. Returns the bytes used, or 0 when the command is
        /// not complete yet. A byte that starts no known command is dropped (print data).
        /// </summary>
        private int Parse(Session s, byte[] b)
        {
            if (s.OtaLeft > 0)
            {
                return OtaPacket(s, b);
            }
            var rules = new List<KeyValuePair<byte[], Func<int>>>
            {
                Rule(GdsPrefix, () => Gds(s, b)),
                Rule(Hex("12 62"), () => Reply(s, BlockWithSum(), 2)),
                Rule(Hex("12 63"), () => Need(b, 258, () => { Array.Copy(b, 2, Block, 0, 256); return 258; })),
                Rule(Hex("10 04"), () => Need(b, 3, () => b[2] >= 1 && b[2] <= 4 ? Reply(s, new[] { RealTimeStatus[b[2] - 1] }, 3) : 3)),
                Rule(Hex("1B 21 3F"), () => Reply(s, new[] { TsplStatus }, 3)),
                Rule(Hex("1B 76"), () => Reply(s, new[] { MptStatus }, 2)),
                Rule(Hex("1B 1E 7B 7D 05"), () => Reply(s, StarStatus, 5)),
                Rule(Hex("1B 12 73"), () => Reply(s, L5Para(), 3)),
                Rule(Hex("1B 1B 08"), () => Reply(s, new[] { RealTimeStatus[0] }, 3)),
                Rule(Hex("1B 1B 80"), () => Need(b, 4, () => { Log.Add("emulation " + (b[3] == 1 ? "Star" : "ESC")); return 4; })),
                Rule(Hex("1D 72 01"), () => Reply(s, new[] { RealTimeStatus[3] }, 3)),
                Rule(Hex("1D 49 41"), () => Reply(s, Text("_", Val("printer_version")), 3)),
                Rule(Hex("1D 49 43"), () => Reply(s, Text("_", Val("printer_name")), 3)),
                Rule(Hex("1D 67 32"), () => Need(b, 6, () => Reply(s, Text("_", Latin1.GetBytes(Get(Counters, b[4] | b[5] << 8).ToString())), 6))),
                Rule(Hex("1D 67 65 74"), () => Need(b, 5, () => Reply(s, new[] { (byte)Get(GsVals, (char)b[4]) }, 5))),
                Rule(Hex("1D 73 65 74"), () => GsSet(s, b)),
                Rule(Hex("1D 75 55 AA"), () => { DfuRequested = true; return 4; }),
                Rule(Hex("1D 28 4C"), () => Need(b, 5, () => NvGraphics(s, b, 5, b[3] | b[4] << 8))),
                Rule(Hex("1D 38 4C"), () => Need(b, 7, () => NvGraphics(s, b, 7, BitConverter.ToInt32(b, 3)))),
                Rule(Hex("02 00"), () => Need(b, 4, () => Need(b, 9 + (b[2] | b[3] << 8), () => P1a(s, b, b[2] | b[3] << 8)))),
                Rule(Hex("02"), () => Need(b, 5, () => b[2] != 0 ? 1 : Need(b, 10 + (b[3] | b[4] << 8), () => X1(s, b, b[3] | b[4] << 8)))),
                Rule(Latin1.GetBytes("DOWNLOAD "), () => Download(b)),
                Rule(Latin1.GetBytes("ZZZ"), () => Line(s, b)),
                Rule(Latin1.GetBytes("DFU "), () => DfuLine(s, b)),
                Rule(Latin1.GetBytes("KILL "), () => Line(s, b)),
                Rule(Latin1.GetBytes("RUN "), () => Line(s, b)),
                Rule(Latin1.GetBytes("CMDNO "), () => Line(s, b)),
            };
            foreach (var r in rules)
            {
                if (b.Length >= r.Key.Length && r.Key.SequenceEqual(b.Take(r.Key.Length)))
                {
                    return r.Value();
                }
            }
            return rules.Any(r => b.Length < r.Key.Length && b.SequenceEqual(r.Key.Take(b.Length))) ? 0 : 1;
        }

        /// <summary>
        /// ESC FS "&amp; V1 " then text up to CR LF: getkey/setkey frames, getval, setval, do.
        /// </summary>
        private int Gds(Session s, byte[] b)
        {
            int end = IndexOf(b, Hex("0D 0A"), GdsPrefix.Length);
            if (end < 0)
            {
                return 0;
            }
            string text = Latin1.GetString(b, GdsPrefix.Length, end - GdsPrefix.Length);
            int used = end + 2;
            if (text == "getkey" || text == "setkey")
            {
                if (b.Length < 19 || (text == "setkey" && b.Length < 19 + b[18]))
                {
                    return 0;
                }
                int key = b[15] << 16 | b[16] | b[17] << 8;
                if (text == "getkey")
                {
                    byte[] v = Keys.ContainsKey(key) ? Keys[key] : new byte[0];
                    return Reply(s, Fit(v, b[18]), 19);
                }
                Keys[key] = b.Skip(19).Take(b[18]).ToArray();
                return Reply(s, Answer(0), 19 + b[18]);
            }
            Match m = Regex.Match(text, "^(getval|setval|do) +\"([^\"]*)\"(?: +\"(.*)\")?");
            if (!m.Success)
            {
                return used;
            }
            string name = m.Groups[2].Value;
            if (m.Groups[1].Value == "setval")
            {
                Vals[name] = Latin1.GetBytes(m.Groups[3].Value);
                if (name == "queue_print")
                {
                    // Prints the queue number and pushes it back, text and 00.
                    Log.Add("print queue " + m.Groups[3].Value);
                    return Reply(s, Text("", Vals[name]), used);
                }
                return used;
            }
            if (m.Groups[1].Value == "getval")
            {
                return Reply(s, GetVal(name), used);
            }
            Log.Add(name);
            if (name == "opfw_ota")
            {
                return Need(b, used + 4, () =>
                {
                    s.OtaLeft = BitConverter.ToInt32(b, used);
                    s.OtaNext = 0;
                    Firmware.Clear();
                    return used + 4;
                });
            }
            if (name == "save_param_zone")
            {
                return Reply(s, Answer(0), used);
            }
            // An action named get_x answers like getval "x" (get_counter_heat).
            return name.StartsWith("get_") ? Reply(s, GetVal(name.Substring(4)), used) : used;
        }

        /// <summary>
        /// Values that come back raw: manu_id [id, 00], pack_length LE32, print_width 1 byte,
        /// printer_status 20 bytes; print_speed is the speed of GS "set s"; any other key is its
        /// text and 00.
        /// </summary>
        private byte[] GetVal(string name)
        {
            int n;
            int.TryParse(Latin1.GetString(Val(name)), out n);
            switch (name)
            {
                case "manu_id": return new[] { (byte)n, (byte)0 };
                case "pack_length": return BitConverter.GetBytes(n);
                case "print_width": return new[] { (byte)n };
                case "printer_status": return Fit(Val(name), 20);
                case "print_speed": return Text("", Latin1.GetBytes(Get(GsVals, 's').ToString()));
            }
            return Text("", Val(name));
        }

        /// <summary>
        /// [off LE32][len LE32][byte sum LE32][data]; answered with ESC FS "&amp; V1 " and status 0
        /// when the offset and the sum are right, else 1.
        /// </summary>
        private int OtaPacket(Session s, byte[] b)
        {
            return Need(b, 12, () => Need(b, 12 + BitConverter.ToInt32(b, 4), () =>
            {
                int len = BitConverter.ToInt32(b, 4);
                byte[] data = b.Skip(12).Take(len).ToArray();
                bool ok = len > 0 && BitConverter.ToInt32(b, 0) == s.OtaNext && BitConverter.ToInt32(b, 8) == data.Sum(x => x)
                    && Firmware.Count + len <= FirmwareCapacity;
                if (ok)
                {
                    Firmware.AddRange(data);
                    s.OtaNext += len;
                    s.OtaLeft -= len;
                }
                return Reply(s, Answer(ok ? (byte)0 : (byte)1), 12 + len);
            }));
        }

        /// <summary>
        /// P1_A frame 02 00 len16 payload crc32 03 (CRC as X1's, over the payload): 01 starts a
        /// file, 02 + packet number LE32 + data adds the next packet. Answered 02 cmd 00 01 00
        /// status crc32 03, status 0 = OK, 1 = refused. A frame with a wrong end or CRC is dropped.
        /// </summary>
        private int P1a(Session s, byte[] b, int len)
        {
            byte[] p = b.Skip(4).Take(len).ToArray();
            if (len == 0 || b[8 + len] != 0x03 || BitConverter.ToUInt32(b, 4 + len) != Crc(p))
            {
                return 1;
            }
            bool ok = p[0] == 0x01;
            if (ok)
            {
                Firmware.Clear();
                s.P1aNext = 0;
            }
            if (p[0] == 0x02 && len >= 5 && BitConverter.ToInt32(p, 1) == s.P1aNext && Firmware.Count + len - 5 <= FirmwareCapacity)
            {
                Firmware.AddRange(p.Skip(5));
                s.P1aNext++;
                ok = true;
            }
            byte st = ok ? (byte)0 : (byte)1;
            return Reply(s, new byte[] { 0x02, p[0], 0x00, 0x01, 0x00, st }.Concat(BitConverter.GetBytes(Crc(new[] { st }))).Concat(new byte[] { 0x03 }).ToArray(), 9 + len);
        }

        /// <summary>
        /// USBMan's DFU lines, answered in DFU mode: STATUS ("DFU 1"/"DFU 0"), ERASE size, DNLOAD
        /// offset length + data (the next part of DfuImage), LEAVE; "OK", else "ERROR".
        /// </summary>
        private int DfuLine(Session s, byte[] b)
        {
            int end = IndexOf(b, Hex("0D 0A"), 0);
            if (end < 0)
            {
                return 0;
            }
            string[] w = Latin1.GetString(b, 0, end).Split(' ');
            int used = end + 2;
            if (w[1] == "STATUS")
            {
                return Reply(s, Latin1.GetBytes(DfuRequested ? "DFU 1\r\n" : "DFU 0\r\n"), used);
            }
            int len = w[1] == "DNLOAD" ? int.Parse(w[3]) : 0;
            return Need(b, used + len, () =>
            {
                bool ok = DfuRequested && (w[1] == "ERASE" || w[1] == "LEAVE" || (w[1] == "DNLOAD" && int.Parse(w[2]) == DfuImage.Count));
                if (ok && w[1] == "ERASE")
                {
                    DfuImage.Clear();
                }
                if (ok && w[1] == "DNLOAD")
                {
                    DfuImage.AddRange(b.Skip(used).Take(len));
                }
                if (ok && w[1] == "LEAVE")
                {
                    DfuRequested = false;
                }
                return Reply(s, Latin1.GetBytes(ok ? "OK\r\n" : "ERROR\r\n"), used + len);
            });
        }

        /// <summary>
        /// GS "set" + letter + value ("sett" takes 2 bytes, high first); answered "OK".
        /// </summary>
        private int GsSet(Session s, byte[] b)
        {
            int len = b.Length > 4 && b[4] == 't' ? 7 : 6;
            return Need(b, len, () =>
            {
                GsVals[(char)b[4]] = len == 7 ? b[5] << 8 | b[6] : b[5];
                return Reply(s, Latin1.GetBytes("OK"), len);
            });
        }

        /// <summary>
        /// ESC DC2 s answer (17 bytes): [4..5] power-off time high first, [6] density, [7] paper.
        /// </summary>
        private byte[] L5Para()
        {
            byte[] r = new byte[17];
            int t = Get(GsVals, 't');
            r[4] = (byte)(t >> 8);
            r[5] = (byte)t;
            r[6] = (byte)Get(GsVals, 'c');
            r[7] = (byte)Get(GsVals, 'p');
            return r;
        }

        /// <summary>
        /// X1 frame 02 cmd 00 len16 payload crc32 03: 0x19 sets the density, 0x1C asks for it
        /// (answer 0x1D). A frame with a wrong end or CRC is dropped.
        /// </summary>
        private int X1(Session s, byte[] b, int len)
        {
            byte[] payload = b.Skip(5).Take(len).ToArray();
            if (b[9 + len] != 0x03 || BitConverter.ToUInt32(b, 5 + len) != Crc(payload))
            {
                return 1;
            }
            if (b[1] == 0x19 && len > 0)
            {
                GsVals['c'] = payload[0];
            }
            if (b[1] != 0x1C)
            {
                return 10 + len;
            }
            byte v = (byte)Get(GsVals, 'c');
            byte[] r = new byte[] { 0x02, 0x1D, 0x00, 0x01, 0x00, v }.Concat(BitConverter.GetBytes(Crc(new[] { v }))).Concat(new byte[] { 0x03 }).ToArray();
            return Reply(s, r, 10 + len);
        }

        /// <summary>
        /// GS ( L (head 5 bytes) or GS 8 L (head 7) with a body m fn ...: fn 0 total and fn 3 free
        /// memory ("70"/"71" + digits + 00), fn 64 key list ("7r" + keys + 00), fn 65 delete all,
        /// fn 66 delete one, fn 67 define, fn 69 print.
        /// </summary>
        private int NvGraphics(Session s, byte[] b, int head, int len)
        {
            if (b.Length < head + len)
            {
                return 0;
            }
            byte[] body = b.Skip(head).Take(len).ToArray();
            int used = head + Math.Max(len, 0);
            byte fn = body.Length > 1 ? body[1] : (byte)0xFF;
            if (fn == 0x00 || fn == 0x03)
            {
                int free = ImageCapacity - Images.Values.Sum(v => v.Length);
                return Reply(s, Text(fn == 0 ? "70" : "71", Latin1.GetBytes((fn == 0 ? ImageCapacity : free).ToString())), used);
            }
            if (fn == 0x40)
            {
                return Reply(s, Text("7r", Images.Keys.SelectMany(k => new[] { (byte)(k >> 8), (byte)k }).ToArray()), used);
            }
            if (fn == 0x41)
            {
                Images.Clear();
            }
            if (fn == 0x42 && body.Length >= 4)
            {
                Images.Remove(body[2] << 8 | body[3]);
            }
            if (fn == 0x43 && body.Length >= 5)
            {
                Images[body[3] << 8 | body[4]] = body;
            }
            if (fn == 0x45 && body.Length >= 4)
            {
                Log.Add("print image " + Latin1.GetString(body, 2, 2));
            }
            return used;
        }

        /// <summary>
        /// TSPL DOWNLOAD [F,]"name",size,data.
        /// </summary>
        private int Download(byte[] b)
        {
            string head = Latin1.GetString(b, 0, Math.Min(b.Length, 300));
            Match m = Regex.Match(head, "^DOWNLOAD (F,)?\"([^\"]*)\",(\\d+),");
            if (!m.Success)
            {
                return head.IndexOfAny(new[] { '\r', '\n' }) >= 0 ? 1 : 0;
            }
            int size = int.Parse(m.Groups[3].Value);
            return Need(b, m.Length + size, () =>
            {
                (m.Groups[1].Success ? FlashFiles : MemoryFiles)[m.Groups[2].Value] = b.Skip(m.Length).Take(size).ToArray();
                return m.Length + size;
            });
        }

        /// <summary>
        /// One text command up to CR or LF (ZZZ..., KILL, RUN, CMDNO).
        /// </summary>
        private int Line(Session s, byte[] b)
        {
            int end = Array.FindIndex(b, x => x == 0x0D || x == 0x0A);
            if (end < 0)
            {
                return 0;
            }
            string line = Latin1.GetString(b, 0, end);
            int used = end + 1;
            Match kill = Regex.Match(line, "^KILL (F,)?\"([^\"]*)\"");
            if (kill.Success)
            {
                var files = kill.Groups[1].Success ? FlashFiles : MemoryFiles;
                if (kill.Groups[2].Value == "*")
                {
                    files.Clear();
                }
                files.Remove(kill.Groups[2].Value);
                return used;
            }
            // The command table stand-in's frame: start learn and factory setting (which restores
            // the settings) are logged and acknowledged; other numbers, such as head length, are
            // left unanswered, so the program takes its own route.
            Match cmd = Regex.Match(line, "^CMDNO (CMD030[45]000004)");
            if (cmd.Success)
            {
                Log.Add(cmd.Groups[1].Value);
                if (cmd.Groups[1].Value == "CMD0304000004")
                {
                    RestoreSettings();
                }
                return Reply(s, Latin1.GetBytes("CmdRes:OK\r\n"), used);
            }
            if (line.StartsWith("RUN ") || line == "ZZZFRONT")
            {
                Log.Add(line);
                return used;
            }
            if (line.StartsWith("ZZZSETMACH "))
            {
                Array.Copy(Fit(b.Skip(11).Take(end - 11).ToArray(), 8), MachineCode, 8);
                return used;
            }
            switch (line)
            {
                case "ZZZGETJOURNEY":
                    return Reply(s, BitConverter.GetBytes((uint)Journey).Reverse().ToArray(), used);
                case "ZZZGETMACH":
                    return Reply(s, MachineCode, used);
                case "ZZZGETSN":
                    return Reply(s, SerialNo, used);
                case "ZZZGETPRTNAME":
                    return Reply(s, Text("", Val("printer_name")), used);
                case "ZZZDFUMODE":
                    DfuRequested = true;
                    return used;
                case "ZZZFILES N":
                case "ZZZFILES F":
                    var names = (line.EndsWith("F") ? FlashFiles : MemoryFiles).Keys.Select(k => k + ",");
                    return Reply(s, Latin1.GetBytes(string.Concat(names) + "\r"), used);
                case "ZZZFILESSIZE":
                    int mem = MemoryFiles.Values.Sum(v => v.Length), flash = FlashFiles.Values.Sum(v => v.Length);
                    int[] sizes = { MemoryTotal - mem, MemoryTotal, FlashTotal - flash, FlashTotal };
                    return Reply(s, sizes.SelectMany(BitConverter.GetBytes).ToArray(), used);
            }
            return used;
        }

        private byte[] BlockWithSum()
        {
            int sum = Block.Take(254).Sum(x => x);
            Block[254] = (byte)sum;
            Block[255] = (byte)(sum >> 8);
            return Block;
        }

        private byte[] Val(string name)
        {
            return Vals.ContainsKey(name) ? Vals[name] : new byte[0];
        }

        /// <summary>The 8-byte answer: ESC FS "&amp; V1 " and a status byte (0 = OK).</summary>
        private static byte[] Answer(byte status)
        {
            return GdsPrefix.Concat(new[] { status }).ToArray();
        }

        private static int Reply(Session s, byte[] r, int used)
        {
            try
            {
                s.Out.Write(r, 0, r.Length);
            }
            catch (IOException)
            {
                // The host closed without reading the answer; the rest it sent is still handled.
            }
            return used;
        }

        private static int Need(byte[] b, int len, Func<int> handle)
        {
            return b.Length < len ? 0 : handle();
        }

        private static KeyValuePair<byte[], Func<int>> Rule(byte[] prefix, Func<int> handle)
        {
            return new KeyValuePair<byte[], Func<int>>(prefix, handle);
        }

        private static byte[] Text(string header, byte[] v)
        {
            return Latin1.GetBytes(header).Concat(v).Concat(new byte[] { 0 }).ToArray();
        }

        private static byte[] Fit(byte[] v, int len)
        {
            byte[] r = new byte[len];
            Array.Copy(v, r, Math.Min(v.Length, len));
            return r;
        }

        private static T Get<TKey, T>(Dictionary<TKey, T> d, TKey k)
        {
            T v;
            d.TryGetValue(k, out v);
            return v;
        }

        private static byte[] Hex(string hex)
        {
            return hex.Split(' ').Select(h => Convert.ToByte(h, 16)).ToArray();
        }

        private static int IndexOf(byte[] b, byte[] what, int from)
        {
            for (int i = from; i + what.Length <= b.Length; i++)
            {
                int k = 0;
                while (k < what.Length && b[i + k] == what[k])
                {
                    k++;
                }
                if (k == what.Length)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>CRC-32 (reflected, 0xEDB88320) from seed 0x35769521, as X1 frames carry it.</summary>
        private static uint Crc(byte[] d)
        {
            uint crc = 0x35769521;
            foreach (byte x in d)
            {
                crc ^= x;
                for (int k = 0; k < 8; k++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
                }
            }
            return crc ^ 0xFFFFFFFF;
        }
    }
}

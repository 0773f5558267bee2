/*
 * Tests the printer core directly over TCP. Each test gets a fresh PrinterSim and a TP80A
 * BasePrinter from PrinterUtility, pointed at the sim through a comma-separated settings string.
 * Tests that talk to the device raw open the port themselves. Others hand the printer to
 * PrinterGDS, Command_Key or GlobalDevBriteto without opening it first. Dispose closes the
 * printer's port before it stops the sim.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Threading;
using BRITETO.Printer;
using Stubs;
using Xunit;

namespace JalnoTra.Tests
{
    /// <summary>
    /// The printer core (BasePrinter, PrinterGDS, Command_Key, GlobalDevBriteto) against
    /// the printer stand-in on a free local port.
    /// </summary>
    public class PrinterCoreTests : IDisposable
    {
        private readonly PrinterSim sim = new PrinterSim();
        private readonly BasePrinter printer;

        public PrinterCoreTests()
        {
            sim.Start(0);
            printer = PrinterUtility.CreatePrinterObject("TP80A");
            // The settings string is the port type, host and port joined by commas; the sim's port
            // is known only after Start.
            printer.SetPortsettings("TCPIP,127.0.0.1," + sim.Port);
        }

        public void Dispose()
        {
            printer.ClosePort();
            sim.Stop();
        }

        [Fact]
        public void StandardPrinterOpensWritesAndReads()
        {
            // The first real-time status byte is preset, so the one-byte read below can be
            // compared with 0x12.
            sim.RealTimeStatus[0] = 0x12;
            printer.OpenPort();
            Assert.True(printer.IsPortOpen);
            printer.SendSimpleCommand(Command.RealTimeCommand);
            byte[] b = new byte[1];
            Assert.Equal(1, printer.ReadData(ref b, 0, 1));
            Assert.Equal(0x12, b[0]);
        }

        [Fact]
        public void GdsValueWrittenIsReadBack()
        {
            PrinterGDS gds = new PrinterGDS(printer);
            Assert.True(gds.SetVal(PrinterGDS.PARA_printer_name, "N31 BT"));
            Assert.Equal("N31 BT", gds.GetVal(PrinterGDS.PARA_printer_name));
        }

        [Fact]
        public void IntKeyWrittenIsReadBack()
        {
            Command_Key key = new Command_Key(printer);
            int state = GlobalConstVar.CSKRState_Fail;
            short v = 0;
            // Writes to area 1 of the key store; the negative -80 checks that a signed short
            // survives the write and the read back.
            Assert.True(key.SetVal(1, Command_Key.PARA_position_to_cut, (short)-80));
            // State starts at CSKRState_Fail, so only an acknowledged write reported by
            // DevReadSetKeyRes can turn it into CSKRState_Succ.
            key.DevReadSetKeyRes(Command_Key.PARA_position_to_cut, false, ref state);
            key.GetVal(1, Command_Key.PARA_position_to_cut, ref v);
            Assert.Equal(GlobalConstVar.CSKRState_Succ, state);
            Assert.Equal(-80, v);
        }

        [Fact]
        public void HeadLengthComesFromTheDevice()
        {
            decimal len = 0;
            string msg = "";
            GlobalDevBriteto.MY_SetPrinter(printer);
            printer.iWhichProtocol = BasePrinter.ESC_PROTOCOL;
            // Under ESC the head length comes from counter 0x15, and 8000 there must yield 1.
            sim.Counters[0x15] = 8000;
            Assert.True(GlobalDevBriteto.GetHeadLength(ref len, ref msg, ",TP80A,", ""));
            Assert.Equal(1m, len);

            // Under TSPL the figure comes from Journey instead, and 10000 must yield 30, so the
            // same call reads a different source for each protocol.
            printer.iWhichProtocol = BasePrinter.TSPL_PROTOCOL;
            sim.Journey = 10000;
            Assert.True(GlobalDevBriteto.GetHeadLength(ref len, ref msg, ",TP80A,", ""));
            Assert.Equal(30m, len);
        }

        [Fact]
        public void FrontLearnReachesTheDevice()
        {
            bool done = false;
            string tip = "";
            printer.OpenPort();
            Assert.True(GlobalDevBriteto.DoFrontLearn(ref done, printer, null, null, ref tip));
            Assert.True(done);
            // The front-learn command may reach the sim after DoFrontLearn returns, so the log is
            // polled under the sim's lock for up to 2 s.
            Assert.True(WaitFor(() => { lock (sim) return sim.Log.Contains("ZZZFRONT"); }));
        }

        [Fact]
        public void ReadUntilTerminatorCountsTheTerminator()
        {
            sim.Vals["ppl"] = Encoding.ASCII.GetBytes("TSPL");
            printer.OpenPort();
            string cmd = new PrinterGDS(printer).MY_Get_sWOfGetval_String(PrinterGDS.PARA_ppl);
            printer.WriteData(Encoding.ASCII.GetBytes(cmd), cmd.Length);
            byte[] b = new byte[10];
            // The reply "TSPL" is 4 characters, and the expected 5 means the 0x00 terminator is
            // counted in the returned length.
            Assert.Equal(5, printer.ReadDataUtilEOF(b, 0, 0x00, b.Length));
            Assert.Equal(BasePrinter.TSPL_PROTOCOL, printer.QueryProtocol());
        }

        [Fact]
        public void Crc32IsTheStandardOneFromTheSeed()
        {
            byte[] d = Encoding.ASCII.GetBytes("123456789");
            // 0xCBF43926 is the standard CRC-32 check value for "123456789" with the 0xFFFFFFFF
            // seed, so crc32_GDL must also apply the standard final inversion.
            Assert.Equal(0xCBF43926u, BasePrinter.crc32_GDL(0xFFFFFFFF, d, (uint)d.Length));
        }

        [Fact]
        public void FrameSplitAcrossSegmentsIsAnswered()
        {
            // 1 << 16 | key is the key's slot in area 1, the same slot Seed-style code writes as
            // 0x10000 + key; the value read back should be 7.
            sim.Keys[1 << 16 | Command_Key.PARA_print_density] = new byte[] { 7 };
            printer.OpenPort();
            byte[] frame = Encoding.ASCII.GetBytes(Command_Key.Begin_CMD + Command_Key.Get_CMD + Command_Key.CMD_End + "\u0001\u0017\u0000\u0001");
            // The first 10 bytes and the rest go out as separate writes 100 ms apart, so the sim
            // must join the pieces before it answers.
            printer.WriteData(frame, 0, 10);
            Thread.Sleep(100);
            printer.WriteData(frame, 10, frame.Length - 10);
            byte[] b = new byte[1];
            Assert.Equal(1, printer.ReadData(ref b, 0, 1));
            Assert.Equal(7, b[0]);
        }

        /// <summary>
        /// Polls every 20 ms until the condition holds or 2 s pass, then checks once more so that a
        /// change at the deadline still counts.
        /// </summary>
        private static bool WaitFor(Func<bool> condition)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition() && sw.ElapsedMilliseconds < 2000)
            {
                Thread.Sleep(20);
            }
            return condition();
        }
    }
}

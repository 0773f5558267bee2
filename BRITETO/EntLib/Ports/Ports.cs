/*
 * Defines the printer port contract and its TCP, serial and USB-file implementations. Callers open
 * through OpenThePort, which opens only when IsOpen is false, sets the state to 1 on success and
 * on any exception closes the port, sets 0 and copies the message into both strings. ReadTimeout
 * defaults to 1000 ms and is read at each ReadData call, so a caller can change it just before a
 * read. Each implementation turns a read with no data into TimeoutException: TCP through
 * Socket.Poll, serial through SerialPort's own timeout and USB through a waited task.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// A printer port. ReadData waits up to ReadTimeout milliseconds for data, returns the bytes
    /// that have come (at most cnt) and throws TimeoutException when none came.
    /// </summary>
    public interface IPort
    {
        /// <summary>
        /// Only stored; none of the port classes in this namespace read it.
        /// </summary>
        bool ReceiveDataAsync { get; set; }
        bool IsOpen { get; }
        string PortType { get; }
        int ReadTimeout { get; set; }

        /// <summary>
        /// Opens the port. tmpfState is 1 on success; otherwise both messages hold the reason.
        /// </summary>
        void OpenThePort(bool tmpfFlag, ref int tmpfState, ref string tmpfMsg, ref string tmpfMsgOld);
        void ClosePort();
        void WriteData(byte[] b, int off, int cnt);
        int ReadData(byte[] b, int off, int cnt);
    }

    /// <summary>
    /// What the three port types share. The flag of OpenThePort is not used by them.
    /// </summary>
    public abstract class PortObject : IPort
    {
        public bool ReceiveDataAsync { get; set; }
        public int ReadTimeout { get; set; } = 1000;
        public abstract bool IsOpen { get; }
        public abstract string PortType { get; }
        protected abstract void Open();
        public abstract void ClosePort();
        public abstract void WriteData(byte[] b, int off, int cnt);
        public abstract int ReadData(byte[] b, int off, int cnt);

        /// <summary>
        /// On success neither message is touched, so callers must give them starting values, as the
        /// ref parameters require anyway.
        /// </summary>
        public void OpenThePort(bool tmpfFlag, ref int tmpfState, ref string tmpfMsg, ref string tmpfMsgOld)
        {
            try
            {
                if (!IsOpen)
                {
                    Open();
                }
                tmpfState = 1;
            }
            catch (Exception ex)
            {
                // Closing here resets a half-opened port, such as a TcpClient whose Connect
                // failed, so IsOpen reads false and the next open starts over.
                ClosePort();
                tmpfState = 0;
                tmpfMsg = ex.Message;
                tmpfMsgOld = ex.Message;
            }
        }
    }

    public class TCPIPPortObject : PortObject
    {
        private readonly string host;
        private readonly int port;
        private TcpClient client;

        public TCPIPPortObject(string host, int port)
        {
            this.host = host;
            this.port = port;
        }

        /// <summary>
        /// Connected reflects the last socket operation, so a peer that has gone away can still
        /// read as open until a write or read fails.
        /// </summary>
        public override bool IsOpen { get { return client != null && client.Connected; } }
        public override string PortType { get { return "TCPIP"; } }

        protected override void Open()
        {
            // Each open builds a new client. NoDelay turns off Nagle buffering so short command
            // bytes are sent at once.
            client = new TcpClient();
            client.NoDelay = true;
            client.Connect(host, port);
        }

        public override void ClosePort()
        {
            if (client != null)
            {
                client.Close();
            }
            client = null;
        }

        public override void WriteData(byte[] b, int off, int cnt)
        {
            client.GetStream().Write(b, off, cnt);
        }

        public override int ReadData(byte[] b, int off, int cnt)
        {
            // Poll takes microseconds, so 1000 ms becomes 1,000,000. Poll also returns true when
            // the peer has closed the connection, and Read then returns 0 instead of throwing.
            if (!client.Client.Poll(ReadTimeout * 1000, SelectMode.SelectRead))
            {
                throw new TimeoutException();
            }
            return client.GetStream().Read(b, off, cnt);
        }
    }

    public class SerialPortObject : PortObject
    {
        private readonly SerialPort serial;

        public SerialPortObject(string portName, int baudRate)
        {
            // Only the name and baud rate are given; parity, data bits and stop bits keep
            // SerialPort's defaults (none, 8, one).
            serial = new SerialPort(portName, baudRate);
        }

        public override bool IsOpen { get { return serial.IsOpen; } }
        public override string PortType { get { return "COM"; } }

        protected override void Open()
        {
            serial.Open();
        }

        public override void ClosePort()
        {
            // Closing a port that was never opened does nothing. The same SerialPort object is
            // reused by the next Open.
            if (serial.IsOpen)
            {
                serial.Close();
            }
        }

        public override void WriteData(byte[] b, int off, int cnt)
        {
            serial.Write(b, off, cnt);
        }

        public override int ReadData(byte[] b, int off, int cnt)
        {
            serial.ReadTimeout = ReadTimeout;
            return serial.Read(b, off, cnt);
        }
    }

    /// <summary>
    /// A USB printer opened by its device path. A read that times out stays pending, and the
    /// bytes it brings are handed out by the next reads.
    /// </summary>
    public class USBObject : PortObject
    {
        private readonly string devicePath;
        private FileStream stream;
        /// <summary>
        /// Holds one device read of up to 4096 bytes. The unread part is
        /// received[receivedPos..receivedLen), handed out across several ReadData calls.
        /// </summary>
        private readonly byte[] received = new byte[4096];
        private int receivedPos, receivedLen;
        private Task<int> pendingRead;

        public USBObject(string devicePath)
        {
            this.devicePath = devicePath;
        }

        /// <summary>
        /// True when the path names a parallel port (LPTn), which cannot send data back.
        /// </summary>
        public bool IsUsbLPT { get { return devicePath.StartsWith("LPT", StringComparison.OrdinalIgnoreCase); } }
        /// <summary>
        /// Open here only means a stream exists; whether the device is still attached is not
        /// checked.
        /// </summary>
        public override bool IsOpen { get { return stream != null; } }
        public override string PortType { get { return "USB"; } }

        protected override void Open()
        {
            // FileShare.ReadWrite lets other handles to the same device path stay open alongside
            // this one.
            stream = new FileStream(devicePath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
        }

        public override void ClosePort()
        {
            if (stream != null)
            {
                stream.Dispose();
            }
            stream = null;
            // Clearing the pending read and the counts means bytes from before a close are never
            // returned after a reopen.
            pendingRead = null;
            receivedPos = receivedLen = 0;
        }

        public override void WriteData(byte[] b, int off, int cnt)
        {
            stream.Write(b, off, cnt);
            stream.Flush();
        }

        public override int ReadData(byte[] b, int off, int cnt)
        {
            // The device is read only when every buffered byte has been handed out.
            if (receivedPos == receivedLen)
            {
                if (pendingRead == null)
                {
                    pendingRead = stream.ReadAsync(received, 0, received.Length);
                }
                // A read that timed out is kept in pendingRead, so the next call waits on that
                // same read and no second read overlaps it. If the device returns 25 bytes and cnt
                // is 10, the calls return 10, 10 and 5, and the fourth starts a new read.
                if (!pendingRead.Wait(ReadTimeout))
                {
                    throw new TimeoutException();
                }
                // A result of 0 (end of stream) sets both counts to 0, so this call returns 0
                // rather than throwing.
                receivedLen = pendingRead.Result;
                receivedPos = 0;
                pendingRead = null;
            }
            int n = Math.Min(cnt, receivedLen - receivedPos);
            Array.Copy(received, receivedPos, b, off, n);
            receivedPos += n;
            return n;
        }
    }
}

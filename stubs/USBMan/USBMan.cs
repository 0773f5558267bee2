// Stand-in for the USB device library USBMan (Windows USB device access, which cannot be had here).
// Not a copy of it: only the members FormDFU calls. A USB device is the printer stand-in
// (stubs/PrinterSim), reached over TCP at USBMana.DeviceAddress (setting "USBMan.DeviceAddress" of
// the program's .config, default 127.0.0.1:9100). The stand-in shows as the DFU device once it has
// received the enter-DFU command, and as the USB printer otherwise. Requests are ASCII lines:
// "DFU STATUS" -> "DFU 1"/"DFU 0"; "DFU ERASE <size>" -> "OK"; "DFU DNLOAD <offset> <length>" plus
// the data -> "OK"; "DFU LEAVE" -> "OK" (the device leaves DFU mode). Any other reply is an error.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace USBMan
{
    public static class USBDeviceGuid
    {
        public static readonly Guid USBDFU = new Guid("6c3f9a2e-1d4b-4e5f-9a7c-0d1e2f3a4b5c");
        public static readonly Guid USBPRINTER = new Guid("28d78fad-5a12-11d1-ae5b-0000f803a8c2");
    }

    public class USBDeviceNotification
    {
        public Guid DeviceGuid;

        public USBDeviceNotification(Guid deviceGuid)
        {
            DeviceGuid = deviceGuid;
        }
    }

    public class USBDeviceInfo
    {
        public Guid DeviceGuid;
        /// <summary>The device's address, or null when no such device is attached.</summary>
        public string DevicePath;

        public USBDeviceInfo(Guid deviceGuid)
        {
            DeviceGuid = deviceGuid;
        }

        public void GetInfo()
        {
            DevicePath = null;
            try
            {
                using (DeviceLink link = new DeviceLink(USBMana.DeviceAddress))
                {
                    bool dfu = link.Request("DFU STATUS", null) == "DFU 1";
                    if (dfu == (DeviceGuid == USBDeviceGuid.USBDFU)) DevicePath = USBMana.DeviceAddress;
                }
            }
            catch (IOException)
            {
            }
            catch (SocketException)
            {
            }
        }
    }

    public class USBDevice
    {
        public USBDeviceInfo DeviceInfo;

        public USBDevice(USBDeviceInfo deviceInfo)
        {
            DeviceInfo = deviceInfo;
        }
    }

    /// <summary>
    /// Watches for the registered kinds of device and reports each one that appears.
    /// </summary>
    public class USBMana
    {
        public static string DeviceAddress = ConfigurationManager.AppSettings["USBMan.DeviceAddress"] ?? "127.0.0.1:9100";

        public delegate void USBDeviceArrialHandler(USBDevice usbDevice);
        public event USBDeviceArrialHandler OnUSBDeviceArrial;

        private readonly List<USBDeviceInfo> watched = new List<USBDeviceInfo>();

        public void RegisterNotification(USBDeviceNotification notification)
        {
            lock (watched) watched.Add(new USBDeviceInfo(notification.DeviceGuid));
        }

        public void Start()
        {
            Thread thread = new Thread(Watch);
            thread.IsBackground = true;
            thread.Start();
        }

        private void Watch()
        {
            while (true)
            {
                Thread.Sleep(200);
                lock (watched)
                {
                    foreach (USBDeviceInfo info in watched)
                    {
                        bool present = info.DevicePath != null;
                        info.GetInfo();
                        if (!present && info.DevicePath != null && OnUSBDeviceArrial != null) OnUSBDeviceArrial(new USBDevice(info));
                    }
                }
            }
        }
    }

    /// <summary>
    /// The firmware image to download (the file's bytes).
    /// </summary>
    public class DFUFile
    {
        private static readonly DFUFile instance = new DFUFile();
        public byte[] Data;

        public static DFUFile GetInstance()
        {
            return instance;
        }

        public void LoadFromFile(string fileName)
        {
            Data = File.ReadAllBytes(fileName);
        }

        public void Close()
        {
            Data = null;
        }
    }

    /// <summary>
    /// Erases the DFU device, downloads the file in blocks and leaves DFU mode. Progress codes:
    /// 3 erase, 4 download, 1 done.
    /// </summary>
    public class DFUUpgrader
    {
        private const int BlockSize = 2048;
        public delegate void ProgressHandler(int operation, int percent);
        public delegate void ErrorHandler(string errorInfo);
        public event ProgressHandler OnProgress;
        public event ErrorHandler OnError;

        private readonly USBDevice device;
        private readonly DFUFile file;

        public DFUUpgrader(USBDevice device, DFUFile file)
        {
            this.device = device;
            this.file = file;
        }

        public void Upgrade()
        {
            try
            {
                if (device == null || file == null || file.Data == null) throw new IOException("No DFU device or file.");
                byte[] data = file.Data;
                using (DeviceLink link = new DeviceLink(device.DeviceInfo.DevicePath))
                {
                    Expect(link.Request("DFU ERASE " + data.Length, null));
                    Progress(3, 100);
                    for (int offset = 0; offset < data.Length; offset += BlockSize)
                    {
                        byte[] block = new byte[Math.Min(BlockSize, data.Length - offset)];
                        Array.Copy(data, offset, block, 0, block.Length);
                        Expect(link.Request("DFU DNLOAD " + offset + " " + block.Length, block));
                        Progress(4, (int)((offset + block.Length) * 100L / data.Length));
                    }
                    Expect(link.Request("DFU LEAVE", null));
                }
                Progress(1, 100);
            }
            catch (Exception ex)
            {
                if (OnError != null) OnError(ex.Message);
            }
        }

        private static void Expect(string reply)
        {
            if (reply != "OK") throw new IOException("DFU device replied: " + reply);
        }

        private void Progress(int operation, int percent)
        {
            if (OnProgress != null) OnProgress(operation, percent);
        }
    }

    /// <summary>
    /// One TCP connection to the device; a request is an ASCII line (plus data), the reply a line.
    /// </summary>
    internal class DeviceLink : IDisposable
    {
        private readonly TcpClient client;
        private readonly NetworkStream stream;

        public DeviceLink(string address)
        {
            string[] parts = address.Split(':');
            client = new TcpClient(parts[0], int.Parse(parts[1]));
            client.ReceiveTimeout = 5000;
            stream = client.GetStream();
        }

        public string Request(string line, byte[] data)
        {
            byte[] head = Encoding.ASCII.GetBytes(line + "\r\n");
            stream.Write(head, 0, head.Length);
            if (data != null) stream.Write(data, 0, data.Length);
            StringBuilder reply = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0 && b != '\n')
            {
                if (b != '\r') reply.Append((char)b);
            }
            return reply.ToString();
        }

        public void Dispose()
        {
            client.Close();
        }
    }
}

// Stand-in for the key server of FormDownloadKey (a licence-type server, not part of the program).
// A tiny HTTP server on 127.0.0.1 that answers every GET with 200 and a Base64 JSON reply that
// refuses: {"Code":403,"Data":null,"Msg":...}. It never grants a key or a file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Stubs
{
    public class KeyServer
    {
        /// <summary>Request lines received ("GET /path?query HTTP/1.1").</summary>
        public readonly List<string> Requests = new List<string>();

        private TcpListener listener;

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
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    using (TcpClient c = listener.AcceptTcpClient())
                    {
                        Serve(c.GetStream());
                    }
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Serve(NetworkStream stream)
        {
            try
            {
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                string line = reader.ReadLine();
                lock (Requests)
                {
                    Requests.Add(line);
                }
                while (!string.IsNullOrEmpty(reader.ReadLine()))
                {
                }
                string json = "{\"Code\":403,\"Data\":null,\"Msg\":\"No key is granted.\"}";
                byte[] body = Encoding.ASCII.GetBytes(Convert.ToBase64String(Encoding.UTF8.GetBytes(json)));
                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/plain\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(body, 0, body.Length);
            }
            catch (IOException)
            {
            }
        }
    }
}

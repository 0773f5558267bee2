// Stand-in for the key server of FormDownloadKey (not part of the program): runs KeyServer on
// 127.0.0.1 at the port given as the first argument until the process is killed.
using System;
using System.Threading;

namespace Stubs
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            KeyServer server = new KeyServer();
            server.Start(int.Parse(args[0]));
            Console.WriteLine("KeyServer listening on 127.0.0.1:" + server.Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

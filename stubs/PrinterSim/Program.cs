// Stand-in for the printer device (not part of the program): runs PrinterSim on 127.0.0.1 at
// the port given as the first argument until the process is killed.
using System;
using System.Threading;

namespace Stubs
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            PrinterSim sim = new PrinterSim();
            sim.Start(int.Parse(args[0]));
            Console.WriteLine("PrinterSim listening on 127.0.0.1:" + sim.Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

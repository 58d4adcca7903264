// Starts the stand-in for the remote GarteRex REST service; not part of the library.
using System;
using System.Threading;

namespace GarteRexServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8080/";
            new GarteRexStandInServer(prefix).Start();
            Console.WriteLine($"Stand-in GarteRex service listening on {prefix}");
            // Runs until the process is ended.
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

// Stand-in start: mono StandIn.exe PORT [TLSPORT [seed.json]]. See Server.cs.
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace StandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int tlsPort = args.Length > 1 ? int.Parse(args[1]) : 0;
            string seed = args.Length > 2 ? args[2] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json");
            new Server(int.Parse(args[0]), seed, ConfigurationManager.AppSettings["SignKey"], tlsPort).Start();
            Console.WriteLine("stand-in listening on http://127.0.0.1:{0}/", args[0]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

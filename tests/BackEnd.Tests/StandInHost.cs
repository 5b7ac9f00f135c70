using System;
using System.Configuration;
using System.IO;
using StandIn;

namespace BackEnd.Tests
{
    /// <summary>
    /// Starts the stand-in of stubs/ once, on the port of appSettings ApiUrl.
    /// </summary>
    public static class StandInHost
    {
        private static readonly Lazy<Server> server = new Lazy<Server>(() => Start(ConfigurationManager.AppSettings["ApiUrl"], ConfigurationManager.AppSettings["SignKey"]));

        public static Server Server { get { return server.Value; } }

        public static string ApiUrl { get { return ConfigurationManager.AppSettings["ApiUrl"]; } }

        /// <summary>
        /// Starts another stand-in at host:port with its own sign key.
        /// </summary>
        public static Server Start(string hostAndPort, string signKey)
        {
            Server started = new Server(int.Parse(hostAndPort.Split(':')[1]), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json"), signKey);
            started.Start();
            return started;
        }
    }
}

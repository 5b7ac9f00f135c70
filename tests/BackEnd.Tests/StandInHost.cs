using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using StandIn;

namespace BackEnd.Tests
{
    /// <summary>
    /// Starts the stand-in of stubs/ once, on the port of appSettings ApiUrl and over https on the port of OAuth2Domain.
    /// </summary>
    public static class StandInHost
    {
        private static readonly Lazy<Server> server = new Lazy<Server>(() => Start(ConfigurationManager.AppSettings["ApiUrl"], ConfigurationManager.AppSettings["SignKey"], ConfigurationManager.AppSettings["OAuth2Domain"]));

        public static Server Server { get { return server.Value; } }

        public static string ApiUrl { get { return ConfigurationManager.AppSettings["ApiUrl"]; } }

        public static readonly string Repository = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));

        /// <summary>
        /// Starts another stand-in at host:port with its own sign key, and its OAuth2 server at tlsHostAndPort.
        /// </summary>
        public static Server Start(string hostAndPort, string signKey, string tlsHostAndPort = null)
        {
            int tlsPort = tlsHostAndPort == null ? 0 : int.Parse(tlsHostAndPort.Split(':')[1]);
            string certificate = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "httplistener", tlsPort + ".cer");
            if (tlsPort > 0 && !File.Exists(certificate))
                Process.Start(new ProcessStartInfo("bash", "stubs/StandIn/tls " + tlsPort) { WorkingDirectory = Repository, UseShellExecute = false }).WaitForExit();
            Server started = new Server(int.Parse(hostAndPort.Split(':')[1]), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json"), signKey, tlsPort);
            started.Start();
            return started;
        }
    }
}

/*
 * Test fixture that runs the example site through bash example/run in the repository folder and
 * stops it on Dispose. The constructor polls /Login once a second until it answers 200, and gives
 * up after 180 tries. Get sends one request without following redirects, so tests can read 302
 * codes, the Location header and error bodies.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;

namespace BackEnd.Tests
{
    /// <summary>
    /// Starts example/run on the port of appSettings ExampleSite (with the stand-in it points at) and stops it.
    /// </summary>
    public class ExampleSite : IDisposable
    {
        private readonly Process run;
        /// <summary>
        /// Must hold a host and port; Split(':')[2] is the part after the second colon, the port,
        /// which is passed to example/run.
        /// </summary>
        public readonly string Root = "http://" + ConfigurationManager.AppSettings["ExampleSite"];

        public ExampleSite()
        {
            if (StandInHost.Server == null)
                throw new InvalidOperationException("no stand-in");
            // The site needs the server's host running, hence the check above.
            run = Process.Start(new ProcessStartInfo("bash", "example/run " + Root.Split(':')[2]) { WorkingDirectory = StandInHost.Repository, UseShellExecute = false });
            for (int i = 0; i < 180; i++)
            {
                try
                {
                    if (Get("/Login", new CookieContainer()).Status == 200)
                        return;
                }
                catch (WebException) { }
                Thread.Sleep(1000);
            }
            // Stops the process before throwing, so a failed start leaves nothing running.
            Dispose();
            throw new TimeoutException("the example site did not start");
        }

        public class Page
        {
            public int Status;
            public string Location;
            public string Body;
        }

        public Page Get(string path, CookieContainer cookies)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Root + path);
            // Redirects aren't followed, so a refusal shows as 302 with its Location.
            request.AllowAutoRedirect = false;
            request.CookieContainer = cookies;
            HttpWebResponse response;
            try { response = (HttpWebResponse)request.GetResponse(); }
            catch (WebException ex) when (ex.Response != null) { response = (HttpWebResponse)ex.Response; }
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                return new Page { Status = (int)response.StatusCode, Location = response.Headers["Location"], Body = reader.ReadToEnd() };
        }

        public void Dispose()
        {
            // Sends TERM through the kill command to the bash process, then waits up to ten
            // seconds for it to exit.
            Process.Start("kill", "-TERM " + run.Id).WaitForExit();
            run.WaitForExit(10000);
        }
    }
}

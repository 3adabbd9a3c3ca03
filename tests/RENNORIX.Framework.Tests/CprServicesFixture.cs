/*
 * Runs CprServices.exe under mono on a loopback port and exposes its base URL while a test class
 * runs. The constructor binds a listener to port 0 to learn a free port number, releases it, and
 * starts the process with that port as its argument. It blocks on one line of the child's standard
 * output before publishing Url. Dispose closes the child's standard input and waits up to ten
 * seconds for it to exit.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace RENNORIX.Framework.Tests
{
    /// <summary>
    /// Starts the CPR stand-in on a free port of 127.0.0.1 and stops it when its input closes.
    /// </summary>
    public sealed class CprServicesFixture : IDisposable
    {
        private readonly Process process;

        public CprServicesFixture()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();

            string program = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CprServices.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + program + "\" " + port) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            process.StandardOutput.ReadLine();
            Url = "http://127.0.0.1:" + port + "/";
        }

        public string Url { get; }

        public void Dispose()
        {
            process.StandardInput.Close();
            process.WaitForExit(10000);
        }
    }
}

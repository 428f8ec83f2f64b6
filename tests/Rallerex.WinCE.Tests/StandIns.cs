using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using NUnit.Framework;
using Rallerex.WinCE.IO;

namespace Rallerex.WinCE.Tests
{
    /// <summary>
    /// Starts the stand-in web service on a free loopback port, points the handheld stand-in's
    /// scans at this run's file and powers the scanner on, as Program.Main does.
    /// </summary>
    [SetUpFixture]
    public class StandIns
    {
        public static string Address, ScanFile;
        private static Process server;

        [OneTimeSetUp]
        public void Start()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Address = "127.0.0.1:" + port;

            string exe = Path.GetFullPath(Path.Combine(TestContext.CurrentContext.TestDirectory, "../../../../stubs/server/bin/Debug/RallerexServer.exe"));
            server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" 127.0.0.1 " + port) { UseShellExecute = false, RedirectStandardOutput = true });
            server.OutputDataReceived += (s, e) => { };
            server.BeginOutputReadLine();
            for (int i = 0; ; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    break;
                }
                catch (SocketException)
                {
                    if (i == 100) throw;
                    Thread.Sleep(100);
                }
            }

            ScanFile = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("DEVICE_SCAN_FILE", ScanFile);
            IOServices.ScanOpen();
        }

        [OneTimeTearDown]
        public void Stop()
        {
            IOServices.ScanClose();
            server.Kill();
            File.Delete(IOServices.XmlConfig);
        }

        /// <summary>
        /// Connects and logs in as the seeded admin without the Login form.
        /// </summary>
        public static void LogIn()
        {
            IOServices.WCF_Connection(Address);
            IOServices.CurrentUser = IOServices.WCF.Login("admin", "123456", IOServices.key);
        }
    }
}

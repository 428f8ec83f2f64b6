using System;
using System.IO;
using System.Runtime.InteropServices;
using NUnit.Framework;
using ZenbeNia.Device.Core;
using ZenbeNia.Device.Scan;

namespace ZenbeNia.Device.Tests
{
    /// <summary>
    /// Points the handheld stand-in at this run's files, puts ScanSound.wav and ScanEmpty.wav (not
    /// ScanError.wav) beside the library before Scanner loads, and powers the scanner on.
    /// </summary>
    [SetUpFixture]
    public class DeviceStandIn
    {
        public static string ScanFile, PrintFile;

        [OneTimeSetUp]
        public void PowerOn()
        {
            // The GUID name keeps concurrent or repeated runs from sharing scan and print files.
            string dir = Path.Combine(Path.GetTempPath(), "device-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            ScanFile = Path.Combine(dir, "scan.txt");
            PrintFile = Path.Combine(dir, "print.txt");
            Environment.SetEnvironmentVariable("DEVICE_SCAN_FILE", ScanFile);
            Environment.SetEnvironmentVariable("DEVICE_PRINT_FILE", PrintFile);
            string lib = Path.GetDirectoryName(typeof(PosModule).Assembly.Location);
            // Two sound files are written and ScanError.wav is removed, so ScannerTests can tell a
            // sound played from a file apart from the error sound played from memory.
            File.WriteAllBytes(Path.Combine(lib, "ScanSound.wav"), new byte[44]);
            File.WriteAllBytes(Path.Combine(lib, "ScanEmpty.wav"), new byte[44]);
            File.Delete(Path.Combine(lib, "ScanError.wav"));
            Sys.Initilize();
            Scanner.Initilize();
        }

        [OneTimeTearDown]
        public void PowerOff()
        {
            Scanner.Deinitilize();
            Sys.Deinitilize();
        }

        [DllImport("libc")]
        private static extern int dup(int fd);

        [DllImport("libc")]
        private static extern int dup2(int fd, int fd2);

        [DllImport("libc")]
        private static extern int close(int fd);

        /// <summary>
        /// What the stand-in notes on stderr while the action runs.
        /// </summary>
        public static string Notes(Action action)
        {
            string path = Path.GetTempFileName();
            using (FileStream log = new FileStream(path, FileMode.Create))
            {
                // dup keeps a copy of the real stderr, and dup2 points descriptor 2 at the log
                // file. The finally block restores it and closes the copy even if the action
                // throws. The file is read only after the using block has closed the stream.
                int saved = dup(2);
                dup2((int)log.SafeFileHandle.DangerousGetHandle(), 2);
                try
                {
                    action();
                }
                finally
                {
                    dup2(saved, 2);
                    close(saved);
                }
            }
            return File.ReadAllText(path);
        }
    }
}

using System;
using System.Threading;
using NUnit.Framework;
using ZenbeNia.Device.Net;

namespace ZenbeNia.Device.Tests
{
    [TestFixture]
    public class WifiTests
    {
        [TearDown]
        public void LoadedAgain()
        {
            WifiUtility.OpenWifiNet();
        }

        [Test]
        public void WifiOnOffAndReset()
        {
            // Closing twice leaves SpWifiLoad at 0. A reset then loads the module, and opening
            // twice leaves it at 1.
            WifiUtility.CloseWifiNet();
            Assert.That(WifiUtility.SpWifiLoad, Is.EqualTo(0));
            WifiUtility.CloseWifiNet();
            Assert.That(WifiUtility.SpWifiLoad, Is.EqualTo(0), "closing twice leaves it closed");
            WifiUtility.ResetWifiNet();
            Assert.That(WifiUtility.SpWifiLoad, Is.EqualTo(1), "a reset of an unloaded module loads it");
            WifiUtility.OpenWifiNet();
            Assert.That(WifiUtility.SpWifiLoad, Is.EqualTo(1), "opening twice leaves it open");

            // A reset of a loaded module unloads it and then loads it again, and both steps show
            // in the notes.
            string notes = DeviceStandIn.Notes(() => WifiUtility.ResetWifiNet());
            Assert.That(notes, Does.Contain("WiFi module unloaded").And.Contain("WiFi module loaded"));
            Assert.That(WifiUtility.SpWifiLoad, Is.EqualTo(1));
        }

        [Test]
        public void CardInfoAndClearAccessPoint()
        {
            Environment.SetEnvironmentVariable("DEVICE_WIFI_RSSI", "-65");
            Assert.That(WifiUtility.GetFirstWirelessCard(), Does.StartWith("serial_module -65 dBm"));

            WifiUtility.CloseWifiNet();
            Assert.That(WifiUtility.GetFirstWirelessCard(), Is.EqualTo(""));
            // Clearing fails while the module is unloaded. After reopening, the first clear
            // succeeds and empties the card info, and a second clear finds nothing and returns
            // false.
            Assert.That(WifiUtility.ClearFirstAPInfo(), Is.False, "nothing is cleared while the module is unloaded");
            WifiUtility.OpenWifiNet();

            Assert.That(WifiUtility.ClearFirstAPInfo(), Is.True);
            Assert.That(WifiUtility.GetFirstWirelessCard(), Is.EqualTo(""));
            Assert.That(WifiUtility.ClearFirstAPInfo(), Is.False);
        }

        [Test]
        public void RssiToLevelBoundaries()
        {
            // Pairs of RSSI and expected level at each boundary. -90 and below give 0; -89 to -80
            // give 1; -79 to -76 give 2; -75 to -71 give 3; -70 to -61 give 4; -60 to -1 give 5; 0
            // gives 0. For example, -72 falls in -75 to -71 and gives 3.
            int[,] levels = { { -95, 0 }, { -90, 0 }, { -89, 1 }, { -80, 1 }, { -79, 2 }, { -76, 2 }, { -75, 3 },
                              { -71, 3 }, { -70, 4 }, { -61, 4 }, { -60, 5 }, { -1, 5 }, { 0, 0 } };
            for (int i = 0; i < levels.GetLength(0); i++)
            {
                Environment.SetEnvironmentVariable("DEVICE_WIFI_RSSI", levels[i, 0].ToString());
                // Called directly, this recomputes CurrentSemph from the variable just set,
                // without waiting for listening.
                WifiUtility.WifisemaphoreChanged(null);
                Assert.That(WifiUtility.CurrentSemph, Is.EqualTo(levels[i, 1]), "RSSI " + levels[i, 0]);
            }
            Assert.That(WifiUtility.RealSemph, Is.EqualTo(0));
        }

        [Test]
        public void LevelListeningRaisesItsEventToTheLastHandler()
        {
            // An RSSI of -72 maps to level 3, the value both handlers are checked against.
            Environment.SetEnvironmentVariable("DEVICE_WIFI_RSSI", "-72");
            int first = -1, last = -1;
            ManualResetEvent raised = new ManualResetEvent(false);
            WIFISemaphoreHandler firstHandler = level => first = level;
            WIFISemaphoreHandler lastHandler = level => { last = level; raised.Set(); };
            WifiUtility.Instance().OnWifiSemaphoreChanged += firstHandler;
            WifiUtility.Instance().OnWifiSemaphoreChanged += lastHandler;
            try
            {
                WifiUtility.IsListen = true;
                // Setting IsListen starts the level updates. The test waits up to five seconds for
                // the last handler to signal.
                Assert.That(raised.WaitOne(5000), Is.True);
                WifiUtility.IsListen = false;
                Assert.That(last, Is.EqualTo(3));
                Assert.That(first, Is.EqualTo(-1), "only the handler added last is called");

                // With RSSI still -72, every recompute should give 3. This thread reads
                // CurrentSemph while 5000 recomputes run on another thread, and stops at the first
                // other value or when the thread ends.
                Thread ticks = new Thread(() => { for (int i = 0; i < 5000; i++) WifiUtility.WifisemaphoreChanged(null); });
                ticks.Start();
                int seen = 3;
                while (ticks.IsAlive && seen == 3) seen = WifiUtility.CurrentSemph;
                ticks.Join();
                Assert.That(seen, Is.EqualTo(3), "a reader beside a running tick sees no false level");
            }
            finally
            {
                WifiUtility.IsListen = false;
                WifiUtility.Instance().OnWifiSemaphoreChanged -= firstHandler;
                WifiUtility.Instance().OnWifiSemaphoreChanged -= lastHandler;
            }
        }
    }
}

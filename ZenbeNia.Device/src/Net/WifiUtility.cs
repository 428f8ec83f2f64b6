/*
 * Controls the WIFI module through PosModule and turns its signal reading into a level from 0 to
 * 5. Opening, closing and resetting all use the same loader call, and the loaded state that
 * SpIsWIFILoaded reports decides when to make it. One static System.Threading.Timer runs
 * WifisemaphoreChanged on thread-pool threads. That callback stores the level in static fields and
 * passes it to a handler of OnWifiSemaphoreChanged. IsListen and the StartListening/StopListening
 * pair create, restart or suspend that timer. All state is static, so the object from Instance()
 * is needed only to reach the event.
 */
using System;
using System.Text;
using System.Threading;

namespace ZenbeNia.Device.Net
{
    public class WifiUtility
    {

        /// <summary>
        /// Created on the first call to Instance(). Every other member is static, so this object is
        /// needed only to add or remove event handlers.
        /// </summary>
        private static WifiUtility _instance = null;

        /// <summary>
        /// Created by the first StartListening call and then kept. StopListening suspends it rather
        /// than discarding it, and the next start reuses it.
        /// </summary>
        private static Timer timer = null;
        /// <summary>
        /// Writing this field directly changes the flag but does not start or stop the timer; the
        /// IsListen setter does both.
        /// </summary>
        public static bool _listen = false;

        /// <summary>
        /// Static, so handlers added through any instance share one delegate list.
        /// </summary>
        private static WIFISemaphoreHandler _wifisemaphorechanged;

        public static WifiUtility Instance()
        {
            if (_instance == null)
            {
                _instance = new WifiUtility();
            }
            return _instance;
        }

        /// <summary>
        /// 打开WIFI模块
        /// </summary>
        public static void OpenWifiNet()
        {
            // Only a state of 0 leads to the loader call. Any other state, including an already
            // loaded module, is left alone.
            if (PosModule.SpIsWIFILoaded() == 0)
            PosModule.SpWifiAutoLoader();
        }
        /// <summary>
        /// 关闭WIFI模块
        /// </summary>
        public static void CloseWifiNet()
        {
            // The same loader call used for opening is made here only when the state is 1, so here
            // it acts as the close step.
            if (PosModule.SpIsWIFILoaded() == 1)
            PosModule.SpWifiAutoLoader();
        }
        /// <summary>
        /// 重置Wifi
        /// </summary>
        public static void ResetWifiNet()
        {
             
                // When the module is loaded, the two calls follow the close-then-open pattern of
                // the methods above. Any other state, not just 0, gets a single call.
                if (PosModule.SpIsWIFILoaded() == 1)
                {
                    PosModule.SpWifiAutoLoader();
                    PosModule.SpWifiAutoLoader();
                } 
                else
                {
                    PosModule.SpWifiAutoLoader();
                }
            
        }
        /// <summary>
        /// 是否监听信号强度变化
        /// </summary>
        public static bool IsListen
        {
            set
            {
                _listen=value;
                // Setting true while already listening restarts the timer at 6000 ms with an
                // immediate tick, because StartListening() resets an existing timer.
                if (_listen)
                {
                    StartListening();
                }
                else
                {
                    StopListening();
                }
            }
            get { return _listen; }
        }


        /// <summary>
        /// Wifi模块的当前状态
        /// </summary>
        public static int SpWifiLoad
        {
            get
            {
                // Returns the raw module state. The methods here treat 0 as not loaded and 1 as
                // loaded, and any other value triggers neither OpenWifiNet nor CloseWifiNet.
                return PosModule.SpIsWIFILoaded();
            }
        }

        /// <summary>
        /// 信号等级
        /// </summary>
        private static volatile int _semp = 0;
        /// <summary>
        /// 第一次监听Wifi信号强度变化的事件
        /// </summary>
        public event WIFISemaphoreHandler OnWifiSemaphoreChanged
        {
            add
            {
                _wifisemaphorechanged += value;
            }
            remove
            {
                _wifisemaphorechanged -= value;
            }
        }

        public static int CurrentSemph
        {
            get
            {
                // Returns the level cached by the last timer tick, which stays 0 until listening
                // has produced a tick.
                return _semp;
            }
        }
        /// <summary>
        /// 实际wifi大小
        /// </summary>
        private static volatile int realsemph = 0;
        public static int RealSemph
        {
            get
            {
                // Queries the module on every read instead of returning the realsemph value cached
                // by the timer callback.
                return PosModule.GetFirstWirelessRssi();
            }
        }
        /// <summary>
        /// 监听Wifi信号强度,每6秒启动一次事件
        /// </summary>
        public static void StartListening()
        {
            StartListening(6000);
        }

        /// <summary>
        /// 监听Wifi信号强度
        /// </summary>
        /// <param name="interval">邻回的时间</param>
        public static void StartListening(int interval)
        {
            if (null == timer)
            {
                // A due time of 0 runs the first tick at once, then repeats it every interval
                // milliseconds.
                timer = new Timer(WifisemaphoreChanged, null, 0, interval);
            }
            else
            {
                // A later call, including one after StopListening, reuses the existing timer
                // instead of creating a second one.
                ChangeListeningTime(interval);
            }
        }

        private static void ChangeListeningTime(int interval)
        {
            // Due time 0 makes the changed timer fire immediately, so each restart also takes a
            // reading at once.
            timer.Change(0, interval);
        }
        /// <summary>
        /// 停止Wifi信号强度监听
        /// </summary>
        public static void StopListening()
        {
            if (null != timer)
            {
                // An infinite due time suspends the callbacks but keeps the timer object. A call
                // before any start does nothing.
                timer.Change(Timeout.Infinite, 0);
            }
        }

        /// <summary>
        ///  WIFI强度变化的事件
        /// </summary>
        /// <param name="obj"></param>
        public static void WifisemaphoreChanged(Object obj)
        {
            // Maps the absolute RSSI to a level from 0 to 5. For example, -72 gives 3 and -55
            // gives 5. A reading of 0 leaves the level at 0. The level is worked out in locals, so
            // a reader or an overlapping tick never sees a level this tick has not finished.
            int semp = 0;
            // The raw reading is kept in realsemph, while only the mapped level is exposed through
            // CurrentSemph.
            int rssi = realsemph = PosModule.GetFirstWirelessRssi();
            if (Math.Abs(rssi) >= 90)
                semp = 0;
            else if (Math.Abs(rssi) >= 80 && Math.Abs(rssi) < 90)
                semp = 1;
            else if (Math.Abs(rssi) > 75 && Math.Abs(rssi) < 80)
                semp = 2;
            else if (Math.Abs(rssi) > 70 && Math.Abs(rssi) <= 75)
                semp = 3;
            else if (Math.Abs(rssi) > 60 && Math.Abs(rssi) <= 70)
                semp = 4;
            else if (Math.Abs(rssi) > 0 && Math.Abs(rssi) <= 60)
                semp = 5;
            _semp = semp;

            // With no subscribers the level is still stored, but no handler runs.
            if (null != _wifisemaphorechanged)
            {
                // Only the last delegate in the invocation list, the most recently added handler,
                // is called. Earlier subscribers are not invoked.
                Delegate[] ds = _wifisemaphorechanged.GetInvocationList();

                ((WIFISemaphoreHandler)ds[ds.Length - 1]).Invoke(semp);

            }
        }
        /// <summary>
        /// //读取第一块无限网卡信息构建一个名为“serial_module”的无限网络连接， 
        /// 这个网络连接可以被windows networking查看工具查看到，它的属性显示该名为“serial_module”的上网卡的信息。 
        /// </summary>
        /// <returns></returns>
        public static string GetFirstWirelessCard()
        {
            // The native call writes through a reference to the first element and fills the array
            // in place.
            byte[] buffer = new byte[901];
            try
            {
                // Card information is read only when the state is 1; any other state returns an
                // empty string.
                if (PosModule.SpIsWIFILoaded() == 1)
                {
                    if (PosModule.GetFirstWirelessCard(ref buffer[0]))
                    {
                        // Only the first 50 of the 901 bytes are decoded, and trailing NULs are
                        // trimmed.
                        string str = System.Text.Encoding.ASCII.GetString(buffer, 0, 50);
                        return str.TrimEnd(new char[] { '\0' });
                    }
                }
                return "";
            }
            catch (Exception)
            {
                // A failed query returns no card information, as when the module is not loaded.
                return "";
            }
        }
        /// <summary>
        /// 清除当前连接的wifi账号，使wince不再连接该wifi
        /// </summary>
        /// <returns></returns>
        public static bool ClearFirstAPInfo()
        {
            try
            {
                // The native result is returned only for a loaded module. An unloaded module or an
                // exception both give false.
                if (PosModule.SpIsWIFILoaded() == 1)
                {
                    return PosModule.ClearFirstAPInfo();
                }

            }
            catch (Exception )
            {
            }
            return false;
        }
    }
}

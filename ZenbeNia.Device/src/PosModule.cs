/*
 * Every method is an extern entry point in the one native library named by DllPos, so the managed
 * side adds no checks of its own. Buffers are passed as ref to the first byte of a caller's array,
 * which hands native code a pointer into that array: SpStartScan gets its length in len, which
 * must not exceed the array, while GetFirstWirelessCard gets no length at all.
 */
using System;
using System.Runtime.InteropServices;

namespace ZenbeNia.Device
{
    /// <summary>
    /// Native calls of the handheld's device module (I/O module, scanner, beeper and motor, WiFi
    /// module and Bluetooth printer pairing).
    /// </summary>
    public static class PosModule
    {
        /// <summary>
        /// The library is looked up only when one of these methods is first called, so a missing
        /// DLL shows up as DllNotFoundException at that call, not at startup.
        /// </summary>
        private const string DllPos = "PosModule.dll";

        #region 系统

        /// <summary>
        /// 打开设备I/O模块
        /// </summary>
        [DllImport(DllPos)]
        public static extern int SpIOOpen();

        /// <summary>
        /// 关闭设备I/O模块
        /// </summary>
        [DllImport(DllPos)]
        public static extern void SpIOClose();

        /// <summary>
        /// 已配对蓝牙打印机的COM端口号
        /// </summary>
        [DllImport(DllPos)]
        public static extern int SpGetBthPrinterCom();

        #endregion

        #region 扫描

        [DllImport(DllPos)]
        public static extern int SpScanPwrOn();

        [DllImport(DllPos)]
        public static extern void SpScanPwrOff();

        /// <summary>
        /// 扫描，条码写入buffer，最长len字节
        /// </summary>
        [DllImport(DllPos)]
        public static extern void SpStartScan(ref byte buffer, uint len);

        [DllImport(DllPos)]
        public static extern void SpScanReminder(int mode);

        [DllImport(DllPos)]
        public static extern void SpReSetScan();

        /// <summary>
        /// bool marshals by default as a four-byte Win32 BOOL, here and in the bool results below.
        /// </summary>
        [DllImport(DllPos)]
        public static extern int SpSetScanCode(int codeType, bool enable, int reserved);

        [DllImport(DllPos)]
        public static extern void SpScanToPC();

        [DllImport(DllPos)]
        public static extern void SpSetTrigger(int scanType);

        [DllImport(DllPos)]
        public static extern void SpGetCodeID(ref int codeId);

        #endregion

        #region 声音与振动

        [DllImport(DllPos)]
        public static extern void SpBeeper(int type);

        [DllImport(DllPos)]
        public static extern void SpSingleVibrate();

        #endregion

        #region WIFI

        [DllImport(DllPos)]
        public static extern int SpIsWIFILoaded();

        [DllImport(DllPos)]
        public static extern void SpWifiAutoLoader();

        [DllImport(DllPos)]
        public static extern int GetFirstWirelessRssi();

        [DllImport(DllPos)]
        public static extern bool GetFirstWirelessCard(ref byte buffer);

        [DllImport(DllPos)]
        public static extern bool ClearFirstAPInfo();

        #endregion
    }
}

namespace ZenbeNia.Device.Print
{
    /// <summary>
    /// 蓝牙打印机
    /// </summary>
    public class Printer
    {
        /// <summary>
        /// 获取已配对蓝牙打印机的COM端口号
        /// </summary>
        /// <returns></returns>
        public static int GetBthPrinterCom()
        {
            return PosModule.SpGetBthPrinterCom();
        }
    }
}

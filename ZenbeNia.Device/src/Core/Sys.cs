namespace ZenbeNia.Device.Core
{
    /// <summary>
    /// 设备I/O模块
    /// </summary>
    public class Sys
    {
        /// <summary>
        /// 打开I/O模块
        /// </summary>
        /// <returns></returns>
        public static int Initilize()
        {
            return PosModule.SpIOOpen();
        }

        /// <summary>
        /// 关闭I/O模块
        /// </summary>
        public static void Deinitilize()
        {
            PosModule.SpIOClose();
        }
    }
}

namespace ZenbeNia.Device
{
    /// <summary>
    /// 扫描提示类型
    /// </summary>
    public enum ScanType
    {
        None,
        Code128
    }

    /// <summary>
    /// 扫描成功/失败的反馈方式
    /// </summary>
    public enum ScanSoundType
    {
        Sound = 0,
        Beep,
        Motor,
        BeepAndMotor,
        SoundAndMotor
    }

    /// <summary>
    /// 内嵌声音资源
    /// </summary>
    public enum SoundType
    {
        ScanSound,
        ScanError,
        ScanEmpty
    }

    /// <summary>
    /// 扫描头条码类型，编号同Scanner.GetCodeType
    /// </summary>
    public enum BarcodeType
    {
        Code128 = 5,
        Code39 = 6,
        DataMatrix = 10,
        EAN13 = 12,
        PDF417 = 17,
        QRCode = 19
    }

    /// <summary>
    /// WIFI信号等级变化
    /// </summary>
    /// <param name="level">信号等级0~5</param>
    public delegate void WIFISemaphoreHandler(int level);
}

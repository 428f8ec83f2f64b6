/*
 * Opens the device I/O module (Sys.Initilize calls PosModule.SpIOOpen) before the scanner and
 * shuts them down in reverse order. The scanned code is both written to the console and reused as
 * the label's Code128 barcode. Printing runs only when OpenPort succeeds, and the page is freed
 * before the port is closed.
 */
using System;
using ZenbeNia.Device.Core;
using ZenbeNia.Device.Net;
using ZenbeNia.Device.Print;
using ZenbeNia.Device.Scan;

namespace ZenbeNia.Device.Example
{
    /// <summary>
    /// 示例：扫描一个条码，提示成功，读取WIFI信号等级，打印一张标签。
    /// </summary>
    static class Program
    {
        static void Main()
        {
            Sys.Initilize();
            Scanner.Initilize();

            string code = Scanner.StartScan(ScanType.Code128);
            Console.WriteLine("条码：{0}  类型：{1}", code, Scanner.GetCodeType());
            Scanner.ScanSuccessSound(Scanner._scansoundtype);

            WifiUtility.WifisemaphoreChanged(null);
            Console.WriteLine("WIFI信号等级：{0}", WifiUtility.CurrentSemph);

            ZKPrinter printer = new ZKPrinter();
            if (printer.OpenPort())
            {
                printer.CreatePrintPage(60, 40, false);
                printer.DrawPrintText(2, 2, "盘点标签");
                printer.DrawPrintBarcode(2, 10, code, ZKPrinter.BarcodeType.BarcodeCode128, 10, 2, 0);
                Console.WriteLine("打印：{0}", printer.PrintPage() ? "成功" : "失败");
                printer.FreePrintPage();
                printer.ClosePort();
            }

            Scanner.Deinitilize();
            Sys.Deinitilize();
        }
    }
}

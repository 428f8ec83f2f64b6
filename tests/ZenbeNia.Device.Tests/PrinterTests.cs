using System;
using System.IO;
using NUnit.Framework;
using ZenbeNia.Device.Print;

namespace ZenbeNia.Device.Tests
{
    [TestFixture]
    public class PrinterTests
    {
        private ZKPrinter printer;

        [SetUp]
        public void OpenPrinter()
        {
            // Deleting the file means it holds only this test's output, and a missing file shows
            // that nothing printed.
            File.Delete(DeviceStandIn.PrintFile);
            printer = new ZKPrinter();
            Assert.That(printer.OpenPort(), Is.True, "the paired Bluetooth printer's port opens");
        }

        [TearDown]
        public void ClosePrinter()
        {
            Environment.SetEnvironmentVariable("DEVICE_NO_PAPER", null);
            Environment.SetEnvironmentVariable("DEVICE_COVER_OPEN", null);
            printer.FreePrintPage();
            printer.ClosePort();
        }

        [Test]
        public void PrintsAPageWithWhatIsDrawnOnIt()
        {
            Assert.That(printer.CreatePrintPage(60, 40, false), Is.True);
            printer.SetPrintPageFont("宋体", 3, 0, true, false, false);
            printer.DrawPrintText(2, 2, "盘点标签");
            printer.DrawPrintTextEx(2, 8, "PD001", "宋体", 2.5f, 90, false, true, false);
            Assert.That(printer.DrawPrintBarcode(2, 14, "P001-B1-1-2", ZKPrinter.BarcodeType.BarcodeCode39, 8, 2, 0), Is.True);
            printer.SetDrawPen(2);
            printer.DrawPrintLine(0, 30, 60, 30, 1);
            printer.DrawPrintRectangle(1, 1, 59, 39, 1);
            printer.DrawPrintImage("logo.bmp", 40, 2, 58, 12);
            Assert.That(printer.PrintPage(), Is.True);

            // One line per call in call order: the page size, the font set by SetPrintPageFont,
            // then the font DrawPrintTextEx sets for its own text, and so on, with the page closed
            // by a form feed.
            Assert.That(File.ReadAllText(DeviceStandIn.PrintFile), Is.EqualTo(
                "page 60 x 40 mm\n" +
                "font 宋体 3 angle 0 bold\n" +
                "text 2,2 盘点标签\n" +
                "font 宋体 2.5 angle 90 italic\n" +
                "text 2,8 PD001\n" +
                "barcode Code39 2,14 P001-B1-1-2 height 8 line 2 rotate 0\n" +
                "pen 2\n" +
                "line 0,30 60,30 pen 1\n" +
                "rect 1,1 59,39 pen 1\n" +
                "image logo.bmp 40,2 58,12\n\f\n"));

            // The second page is appended to the same file. After ClearPrintPage it holds only its
            // page line before the form feed.
            printer.ClearPrintPage();
            Assert.That(printer.PrintPage(), Is.True);
            Assert.That(File.ReadAllText(DeviceStandIn.PrintFile), Does.EndWith("\f\npage 60 x 40 mm\n\f\n"), "a cleared page prints blank");
        }

        [Test]
        public void NoPaperOrOpenCoverStopsPrinting()
        {
            printer.CreatePrintPage(60, 40, false);
            printer.DrawPrintText(2, 2, "盘点标签");
            Assert.That(printer.CheckNoPaper(), Is.EqualTo(0));
            Assert.That(printer.CheckCoverOpened(), Is.EqualTo(0));
            // With paper in and the cover closed, moving to a mark succeeds. Setting
            // DEVICE_NO_PAPER to 1 makes the check report 1 and makes both the mark move and the
            // print fail.
            Assert.That(printer.GotoMarkLabel(20), Is.True);

            Environment.SetEnvironmentVariable("DEVICE_NO_PAPER", "1");
            Assert.That(printer.CheckNoPaper(), Is.EqualTo(1));
            Assert.That(printer.GotoMarkAny(20), Is.False);
            Assert.That(printer.PrintPage(), Is.False);
            // Paper is restored before the cover is opened, so only the open cover can explain the
            // second failed print.
            Environment.SetEnvironmentVariable("DEVICE_NO_PAPER", null);

            Environment.SetEnvironmentVariable("DEVICE_COVER_OPEN", "1");
            Assert.That(printer.CheckCoverOpened(), Is.EqualTo(1));
            Assert.That(printer.PrintPage(), Is.False);
            // The file was deleted in SetUp, so its absence shows neither failed print wrote
            // anything.
            Assert.That(File.Exists(DeviceStandIn.PrintFile), Is.False);
        }

        [Test]
        public void APortWithoutThePrinterDoesNotPrint()
        {
            // The default port is closed and port 1 at 115200 fails to open, so page printing and
            // mark moves both return false.
            printer.ClosePort();
            Assert.That(printer.OpenPort(1, 115200), Is.False);
            printer.CreatePrintPage(60, 40, false);
            Assert.That(printer.PrintPage(), Is.False);
            Assert.That(printer.GotoMarkRight(20), Is.False);
        }
    }
}

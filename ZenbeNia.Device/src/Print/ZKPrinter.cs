/*
 * Wraps the native printing functions in zp_sdk.dll as instance methods that pass their arguments
 * straight through and return the native result unchanged. The class has no fields, so the port,
 * the page, the font and the pen can only be held by the native library. Separate instances
 * therefore do not keep separate pages or ports. OpenPort() is the only method that chooses values
 * itself: it takes the port from Printer.GetBthPrinterCom() and uses 115200 baud. Failures reach
 * the caller only through the bool or int a native function returns; the void wrappers report
 * nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace ZenbeNia.Device.Print
{
    public class ZKPrinter
    {
        /// <summary>
        /// Each import below is resolved from this library name on its first call. If the DLL or an
        /// entry point cannot be found, that call throws an exception instead of returning false.
        /// </summary>
        private const string DllSdk = "zp_sdk.dll";

        #region import dll function for mobile printer
        /// <summary>
        /// The native open takes a 64-bit unsigned rate, which is why OpenPort widens its int
        /// argument.
        /// </summary>
        [DllImport(DllSdk)]
        private static extern bool zp_open(int Port, UInt64 Baudrate);

        [DllImport(DllSdk)]
        private static extern void zp_close();

        [DllImport(DllSdk)]
        private static extern void zp_draw_text_ex(float x, float y, string text, string FontName, float FontHeight, int Angle, bool Bold, bool Italic, bool Underline);

        [DllImport(DllSdk)]
        private static extern int zp_check_no_paper();

        [DllImport(DllSdk)]
        private static extern int zp_check_cover_opened();

        [DllImport(DllSdk)]
        private static extern bool zp_goto_mark_left(int MaxFeedMM);

        [DllImport(DllSdk)]
        private static extern bool zp_goto_mark_right(int MaxFeedMM);

        [DllImport(DllSdk)]
        private static extern bool zp_goto_mark_label(int MaxFeedMM);

        [DllImport(DllSdk)]
        private static extern bool zp_goto_mark_any(int MaxFeedMM);

        [DllImport(DllSdk)]
        private static extern bool zp_page_create(double PageWidthMM, double PageHeightMM, bool Rotate);

        [DllImport(DllSdk)]
        private static extern bool zp_page_print();

        [DllImport(DllSdk)]
        private static extern void zp_page_free();

        [DllImport(DllSdk)]
        private static extern void zp_page_clear();

        [DllImport(DllSdk)]
        private static extern void zp_draw_text(double x, double y, string text);

        [DllImport(DllSdk)]
        private static extern void zp_page_set_font(string FontName, double FontHeight, int Angle, bool Bold, bool Italic, bool Underline);

        [DllImport(DllSdk)]
        private static extern void zp_draw_line(double x0, double y0, double x1, double y1, int PenWidth);

        [DllImport(DllSdk)]
        private static extern void zp_draw_bitmap(string RelateBitmapFileName, double left, double top, double right, double bottom);

        /// <summary>
        /// The enum is marshaled as its underlying int, so the BarcodeType values are the codes the
        /// library receives.
        /// </summary>
        [DllImport(DllSdk)]
        private static extern bool zp_draw_barcode(double x, double y, string pData, BarcodeType TypeCode, double Height, int LineWidth, int Rotate);

        [DllImport(DllSdk)]
        private static extern void zp_draw_rect(double left, double top, double right, double bottom, int PenWidth);

        [DllImport(DllSdk)]
        private static extern void zp_page_set_pen(int PenWidth);

        [DllImport(DllSdk)]
        private static extern bool zp_goto_mark_lable_begin(int MaxFeedMM);

        [DllImport(DllSdk)]
        private static extern bool zp_goto_mark_lable_end(int MaxFeedMM);

        #endregion

        /// <summary>
        /// The members are passed unchanged to zp_draw_barcode, so renumbering one changes the
        /// symbology code the library gets.
        /// </summary>
        public enum BarcodeType
        {
            BarcodeCode128 = 0,
            BarcodeCode39 = 1,
            BarcodeCode93 = 2,
        }

        /// <summary>
        /// Passes MaxFeedMM through and returns the native flag unchanged, as does the begin
        /// variant below.
        /// </summary>
        public bool goto_mark_lable_end(int MaxFeedMM)
        {
            return zp_goto_mark_lable_end(MaxFeedMM);
        }

        public bool goto_mark_lable_begin(int MaxFeedMM)
        {
            return zp_goto_mark_lable_begin(MaxFeedMM);
        }
        /// <summary>
        /// 设置打印画笔
        /// </summary>
        /// <param name="penWidth"></param>
        public void SetDrawPen(int penWidth)
        {
            // No pen width is stored in this class. The rectangle and line wrappers take their own
            // penWidth argument on each call.
            zp_page_set_pen(penWidth);
        }
        /// <summary>
        /// 画矩形框
        /// </summary>
        /// <param name="left"></param>
        /// <param name="top"></param>
        /// <param name="right"></param>
        /// <param name="bottom"></param>
        /// <param name="penWidth"></param>
        public void DrawPrintRectangle(double left, double top, double right, double bottom, int penWidth)
        {
            zp_draw_rect(left, top, right, bottom, penWidth);
        }
        /// <summary>
        /// 打印条形码
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="pData"></param>
        /// <param name="typeCode"></param>
        /// <param name="height"></param>
        /// <param name="lineWidth"></param>
        /// <param name="rotate"></param>
        /// <returns></returns>
        public bool DrawPrintBarcode(double x, double y, string pData, BarcodeType typeCode, double height, int lineWidth, int rotate)
        {

            // Returns the native flag unchanged. This and the other bool wrappers are the only way
            // a drawing, feed or print failure reaches the caller.
            return zp_draw_barcode(x, y, pData, typeCode, height, lineWidth, rotate);
        }

        /// <summary>
        /// 打印图片
        /// </summary>
        /// <param name="relateBitmapFileName">文件的相对路径</param>
        /// <param name="left"></param>
        /// <param name="top"></param>
        /// <param name="right"></param>
        /// <param name="bottom"></param>
        public void DrawPrintImage(string relateBitmapFileName, double left, double top, double right, double bottom)
        {
            // The path is handed to the native library exactly as given; this class does not
            // resolve it against any directory.
            zp_draw_bitmap(relateBitmapFileName, left, top, right, bottom);
        }
        /// <summary>
        /// 打印斜线
        /// </summary>
        /// <param name="x0"></param>
        /// <param name="y0"></param>
        /// <param name="x1"></param>
        /// <param name="y1"></param>
        /// <param name="penWidth"></param>
        public void DrawPrintLine(double x0, double y0, double x1, double y1, int penWidth)
        {
            zp_draw_line(x0, y0, x1, y1, penWidth);
        }
        /// <summary>
        /// 设置打印字体
        /// </summary>
        /// <param name="fontName"></param>
        /// <param name="fontHeight"></param>
        /// <param name="angle"></param>
        /// <param name="bold"></param>
        /// <param name="italic"></param>
        /// <param name="underline"></param>
        public void SetPrintPageFont(string fontName, double fontHeight, int angle, bool bold, bool italic, bool underline)
        {
            zp_page_set_font(fontName, fontHeight, angle, bold, italic, underline);
        }
        /// <summary>
        /// 打印文本行
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="text"></param>
        public void DrawPrintText(double x, double y, string text)
        {
            zp_draw_text(x, y, text);
        }

        public void DrawPrintTextEx(float x, float y, string text, string fontname, float fontheight, int angle, bool bold, bool italic, bool underline)
        {
            // The float parameters match the native signature, so callers holding doubles must
            // narrow them first.
            zp_draw_text_ex(x, y, text, fontname, fontheight, angle, bold, italic, underline);
        }

        /// <summary>
        /// 清空内存中打印的数据
        /// </summary>
        public void ClearPrintPage()
        {
            // Both this call and FreePrintPage return nothing, so the caller cannot tell whether a
            // page existed to clear or free.
            zp_page_clear();
        }
        /// <summary>
        /// 把内存中的打印数据释放掉
        /// </summary>
        public void FreePrintPage()
        {
            zp_page_free();
        }
        /// <summary>
        /// 打印内存中的数据信息
        /// </summary>
        /// <returns></returns>
        public bool PrintPage()
        {
            // Returns the native success flag. Nothing here frees or clears the page afterwards,
            // so that is left to the caller.
            return zp_page_print();
        }
        public bool CreatePrintPage(double pagewidth, double pageheight, bool rotate)
        {
            // The native parameters are named in millimetres and take doubles. The rotate flag is
            // forwarded as is.
            return zp_page_create(pagewidth, pageheight, rotate);
        }
        /// <summary>
        /// 走纸到标记处
        /// </summary>
        /// <param name="maxFeedMm"> 设置走纸的最长距离，超过该距离即停止</param>
        /// <returns></returns>
        public bool GotoMarkAny(int maxFeedMm)
        {
            // The four GotoMark methods differ only in which native feed function they call, and
            // each passes maxFeedMm unchanged.
            return zp_goto_mark_any(maxFeedMm);
        }

        /// <summary>
        /// 走纸空白纸，名牌纸，小票纸，凸标纸
        /// </summary>
        /// <param name="maxFeedMm"></param>
        /// <returns></returns>
        public bool GotoMarkLabel(int maxFeedMm)
        {
            return zp_goto_mark_label(maxFeedMm);
        }

        /// <summary>
        /// 走纸黑标纸，小票纸
        /// </summary>
        /// <param name="maxFeedMm"></param>
        /// <returns></returns>
        public bool GotoMarkRight(int maxFeedMm)
        {
            return zp_goto_mark_right(maxFeedMm);
        }


        /// <summary>
        /// 走纸凹标纸
        /// </summary>
        /// <param name="maxFeedMm"></param>
        /// <returns></returns>
        public bool GotoMarkLeft(int maxFeedMm)
        {
            return zp_goto_mark_left(maxFeedMm);
        }
        /// <summary>
        /// 检测是否盖子打开
        /// </summary>
        /// <returns>0为盖子是关闭的，1为盖子是打开的</returns>
        public int CheckCoverOpened()
        {
            return zp_check_cover_opened();
        }
        /// <summary>
        /// 检测是否没有纸
        /// </summary>
        /// <returns>0为有纸，1为无纸</returns>
        public int CheckNoPaper()
        {
            // This and CheckCoverOpened return the raw native int, so values other than the
            // documented 0 and 1 reach the caller unchecked.
            return zp_check_no_paper();
        }
        /// <summary>
        /// 打开正在通讯的端口
        /// </summary>
        /// <returns></returns>
        public bool OpenPort()
        {
            // Takes the port from Printer.GetBthPrinterCom() and a fixed rate of 115200, then
            // hands both to the two-argument overload.
            return OpenPort(Printer.GetBthPrinterCom(), 115200);
        }
        /// <summary>
        /// 打开打印机端口
        /// </summary>
        /// <param name="port"></param>
        /// <param name="baudrate"></param>
        /// <returns></returns>
        public bool OpenPort(int port, int baudrate)
        {
            // In the default unchecked context, a negative baudrate wraps to a very large unsigned
            // value instead of throwing.
            return zp_open(port, (UInt64)baudrate);
        }
        /// <summary>
        /// 关闭打开的端口
        /// </summary>
        public void ClosePort()
        {
            // Returns nothing, so closing without a prior successful open gives no signal.
            zp_close();
        }

    }
}

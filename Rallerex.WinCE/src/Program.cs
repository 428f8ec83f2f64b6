/*
 * The entry point opens the scanner, runs the Login form until it closes, then closes the scanner.
 * On any exception it still closes the scanner and shows the message.
 */
using System;
using System.Windows.Forms;
using Rallerex.WinCE.RallerexServices;
using Rallerex.WinCE.IO;

namespace Rallerex.WinCE
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [MTAThread]
        static void Main()
        {
            try
            {
                IOServices.ScanOpen();

                Application.Run(new Login());

                IOServices.ScanClose();
            }
            catch (Exception ex)
            {
                IOServices.ScanClose();

                MessageBox.Show("系统错误："+ex.Message);
            }
        }
    }
}

/*
 * Static helpers for a handheld client. WCF_Connection reads a server address from config.xml
 * beside the program, points the shared RallerexServices proxy at it and checks a key handshake.
 * ResolveBarCode then uses that proxy to look barcodes up, and CloseOrder reads the shared
 * CurrentUser and Func, so these must be set first. ScanOpen must run before Scan and pairs with
 * ScanClose. The rest wraps message boxes, the wait cursor, arrow and Enter keys, decimal input
 * and reflection-based ListView filling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using ZenbeNia.Device;
using ZenbeNia.Device.Core;
using ZenbeNia.Device.Scan;
using Rallerex.WinCE.RallerexServices;
using System.Windows.Forms;
using System.Reflection;
using System.Xml;
using System.Text.RegularExpressions;

namespace Rallerex.WinCE.IO
{
    public class IOServices
    {
        #region 参数

        /// <summary>
        /// 当前用户
        /// </summary>
        public static WinCECurrentUser CurrentUser = null;

        /// <summary>
        /// WebService服务
        /// </summary>
        public static RallerexServices.RallerexServices WCF = null;

        /// <summary>
        /// 方法
        /// </summary>
        public static RallerexServices.Function Func = null;

        /// <summary>
        /// 通信秘钥
        /// </summary>
        public static string key = "YOUR_SERVICE_KEY";

        /// <summary>
        /// 配置文件路径
        /// </summary>
        public static string XmlConfig
        {
            get 
            { 
                // The path uses the directory of the executing assembly's first module, so for
                // \Program Files\App\App.exe it gives \Program Files\App\config.xml.
                return Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName) + "\\config.xml";
            }
        }

        #endregion

        #region 函数

        /// <summary>
        /// WCF连接
        /// </summary>
        /// <returns></returns>
        public static bool WCF_Connection()
        {
            // Stays false with no message when config.xml does not exist.
            bool success = false;
            string file = XmlConfig;
            string ip = "";
            if (File.Exists(file))
            {
                try
                {
                    XmlDocument xmlDoc = new XmlDocument();

                    xmlDoc.Load(file);

                    ip = xmlDoc.FirstChild.InnerText;

                    success = WCF_Connection(ip);
                }
                catch (Exception ex)
                {
                    // Only an unreadable file is dropped; a failed connection keeps the saved address.
                    if (ex is XmlException)
                    {
                        File.Delete(file);
                    }

                    // Every failure, XML or connection, ends in an alert showing the text trimmed
                    // by ErrMessage.
                    AlertWrong(ErrMessage(ex.Message));
                }
            }

            return success;
        }

        /// <summary>
        /// WCF连接
        /// </summary>
        /// <returns></returns>
        public static bool WCF_Connection(string ip)
        {
            // The proxy is created once and reused by later calls, which only change its Url.
            if (WCF == null)
            {
                WCF = new RallerexServices.RallerexServices();
            }
            WCF.Url = "http://" + ip + "/RallerexServices.svc";
            // The handshake passes only if the service returns the key unchanged. Any other reply
            // alerts and returns false, and exceptions from the call reach the caller; the
            // parameterless overload catches them.
            if (WCF.Connection(key).Equals(key))
            {
                return true;
            }
            else
            {
                AlertWrong("非法接入！");
            }
            return false;
        }

        /// <summary>
        /// 截取返回异常信息
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        public static string ErrMessage(string line)
        {
            string[] value;

            // The text after the first marker is kept up to the first newline, so "x
            // System.Exception: Stock low\n at y" gives "Stock low". Matching ignores case.
            value = Regex.Split(line, "System.Exception: ", RegexOptions.IgnoreCase);
            if (value.Length > 1)
            {
                string[] array = Regex.Split(value[1], "\n", RegexOptions.IgnoreCase);
                return array[0];
            }

            // The second marker is only tried when the first is absent. If neither marker appears,
            // the input comes back unchanged.
            value = Regex.Split(line, "服务器无法处理请求。 ---> ", RegexOptions.IgnoreCase);
            if (value.Length > 1)
            {
                string[] array = Regex.Split(value[1], "\n", RegexOptions.IgnoreCase);
                return array[0];
            }

            return line;
        }

        /// <summary>
        /// 提示确认
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static bool Confirm(string msg)
        {
            bool confirmed = true;
            DialogResult dr = MessageBox.Show(msg, "警 告", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            // Only No gives false, and Yes is the default button.
            if (dr == DialogResult.No)
            {
                confirmed = false;
            }
            return confirmed;
        }

        /// <summary>
        /// 警告
        /// </summary>
        /// <param name="msg"></param>
        public static void AlertWrong(string msg)
        {
            MessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// 提示
        /// </summary>
        /// <param name="msg"></param>
        public static void AlertRight(string msg)
        {
            MessageBox.Show(msg, "信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// 初始化扫描仪
        /// </summary>
        public static void ScanOpen()
        {
            // The system layer starts before the scanner, with a 500 ms pause between them.
            // ScanClose undoes these steps in reverse order.
            Sys.Initilize();

            System.Threading.Thread.Sleep(500);

            Scanner.Initilize();
        }

        /// <summary>
        /// 关闭扫描仪
        /// </summary>
        public static void ScanClose()
        {
            Scanner.Deinitilize();
            System.Threading.Thread.Sleep(500);
            Sys.Deinitilize();
        }

        /// <summary>
        /// 扫描
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public static string Scan(KeyEventArgs e)
        {
            string txt = "";

            // Only the F20 key triggers a scan; any other key returns an empty string. After each
            // F20 read the success sound plays, whatever text came back.
            if (e.KeyCode == Keys.F20)
            {
                txt = Scanner.StartScanDim2(ScanType.Code128, Encoding.UTF8);

                Scanner.ScanSuccessSound(Scanner._scansoundtype);
            }

            return txt;
        }

        /// <summary>
        /// 方向键输入
        /// </summary>
        /// <param name="up"></param>
        /// <param name="down"></param>
        /// <param name="ok"></param>
        /// <param name="e"></param>
        public static void MachineEvent(Control up, Control down, OKEvent ok, KeyEventArgs e)
        {
            // The three checks are independent, and a null target is skipped.
            if (e.KeyCode == Keys.Up && up != null)
            {
                up.Focus();
            }

            if (e.KeyCode == Keys.Down && down != null)
            {
                down.Focus();
            }

            if (e.KeyCode == Keys.Enter && ok != null)
            {
                ok();
            }
        }

        /// <summary>
        /// 开始等待
        /// </summary>
        public static void CursorBegin()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// 结束等待
        /// </summary>
        public static void CursorEnd()
        {
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// 解析条码
        /// </summary>
        /// <param name="barcode"></param>
        /// <returns></returns>
        public static BarCodeInfo ResolveBarCode(string barcode)
        {
            BarCodeInfo model = new BarCodeInfo();
            // A null or empty barcode returns an empty model without calling the service.
            if (!String.IsNullOrEmpty(barcode))//-------------解析条形码
            {
                // The format is product-batch-owner-seller, so "P001-B7-3-12" gives product code
                // P001, batch B7, and company IDs 3 and 12. Convert.ToInt32 throws if the company
                // fields are not numeric.
                string[] parts = barcode.Split('-');

                model.Product = WCF.SearchProduct(parts[0], key);

                model.BatchNo = parts[1];

                model.HuoZhu = WCF.SearchCompany(Convert.ToInt32(parts[2]), true, key);

                model.SalseCompany = WCF.SearchCompany(Convert.ToInt32(parts[3]), true, key);

                // If any of the three lookups returns null, a plain Exception is thrown, so
                // callers get no partly filled model.
                if (model.Product == null || model.HuoZhu == null || model.SalseCompany == null) { throw new Exception(); }
            }

            return model;
        }

        /// <summary>
        /// 数量解析
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="counts"></param>
        /// <returns></returns>
        public static bool ToDecimal(TextBox txt, out decimal counts)
        {
            counts = 0;
            bool valid = true;
            try
            {
                // Convert.ToDecimal parses with the current culture. On failure the user is
                // alerted, the box gets focus, and the method returns false with counts left at 0.
                counts = Convert.ToDecimal(txt.Text);
            }
            catch
            {
                AlertWrong("请输入正确数字！");
                txt.Focus();
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// 结单
        /// </summary>
        public static void CloseOrder(Button btn)
        {
            btn.Visible = false;
            // The button shows only when the user has a function whose parent is the current Func
            // and whose brevity is "4". Where never returns null, so Count decides.
            var function = CurrentUser.UserModels.Where(p => p._cSYSFuncParentID == Func._cSYSFunID && p._cFuncBrevity == "4");
            if (function != null && function.Count() > 0)
            {
                btn.Visible = true;
            }
            else
            {
                btn.Visible = false;
            }
        }

        /// <summary>
        /// ListView绑定
        /// </summary>
        public static void ListViewLoad<T>(T[] dataSources, ListView lv, string firstField, Dictionary<string, string>.KeyCollection columns)
        {
            // Each element becomes one item, and Tag holds the element itself for later retrieval.
            lv.Items.Clear();

            foreach (var model in dataSources)
            {
                var item = new ListViewItem();
                item.Tag = model;

                // Columns are read by reflection in key order. The firstField value becomes the
                // item text, and the other values become subitems in that order, so firstField is
                // usually the first key.
                foreach (var column in columns)
                {
                    object value = model.GetType().GetProperty(column).GetValue(model, null);

                    // Null property values show as empty text.
                    if (value == null) { value = ""; }

                    if (column.Equals(firstField))
                    {
                        item.Text = value.ToString();
                    }
                    else
                    {
                        var sbItem = new ListViewItem.ListViewSubItem();

                        sbItem.Text = value.ToString();

                        item.SubItems.Add(sbItem);
                    }
                }

                lv.Items.Add(item);
            }
        }
        #endregion

        #region 事件

        /// <summary>
        /// 确认回调
        /// </summary>
        public delegate void OKEvent();

        #endregion
    }
}

/*
 * Login_Load tries the saved address once and stores the outcome in connected, which button1_Click
 * reads, so the typed address is tried and saved only while no connection has succeeded. Key
 * presses in any of the three boxes reach button1_Click through IOServices.MachineEvent. Each
 * IOServices.CursorBegin is matched by CursorEnd before a return or an alert. A successful login
 * leaves the user in IOServices.CurrentUser for CheckPlans to read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Rallerex.WinCE.IO;
using Rallerex.WinCE.RallerexServices;
using Rallerex.WinCE.Stock;

namespace Rallerex.WinCE
{
    /// <summary>
    /// Start form: connects to the web service (the address saved in config.xml, else the one typed
    /// in, which is then saved), logs the user in and opens the check-plan list.
    /// </summary>
    public class Login : Form
    {
        private IContainer components;
        private Label label1;
        private TextBox textBox1;
        private Label label2;
        private TextBox textBox2;
        private Label label3;
        private TextBox textBox3;
        private Button button1;
        /// <summary>
        /// True once a connection has succeeded; from then on textBox1 is not read again.
        /// </summary>
        private bool connected;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            textBox1 = new TextBox();
            label2 = new Label();
            textBox2 = new TextBox();
            label3 = new Label();
            textBox3 = new TextBox();
            button1 = new Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Location = new Point(4, 40);
            label1.Name = "label1";
            label1.Size = new Size(75, 20);
            label1.Text = "服 务 器:";
            // 
            // textBox1
            // 
            textBox1.Location = new Point(84, 37);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(141, 23);
            textBox1.TabIndex = 1;
            textBox1.KeyDown += new KeyEventHandler(textBox1_KeyDown);
            // 
            // label2
            // 
            label2.Location = new Point(4, 70);
            label2.Name = "label2";
            label2.Size = new Size(75, 20);
            label2.Text = "用 户 名:";
            // 
            // textBox2
            // 
            textBox2.Location = new Point(84, 67);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(141, 23);
            textBox2.TabIndex = 2;
            textBox2.KeyDown += new KeyEventHandler(textBox2_KeyDown);
            // 
            // label3
            // 
            label3.Location = new Point(4, 100);
            label3.Name = "label3";
            label3.Size = new Size(75, 20);
            label3.Text = "密       码:";
            // 
            // textBox3
            // 
            textBox3.Location = new Point(84, 97);
            textBox3.Name = "textBox3";
            textBox3.PasswordChar = '*';
            textBox3.Size = new Size(141, 23);
            textBox3.TabIndex = 3;
            textBox3.KeyDown += new KeyEventHandler(textBox3_KeyDown);
            // 
            // button1
            // 
            button1.Location = new Point(84, 130);
            button1.Name = "button1";
            button1.Size = new Size(72, 24);
            button1.TabIndex = 4;
            button1.Text = "登 录";
            button1.Click += new EventHandler(button1_Click);
            // 
            // Login
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(638, 455);
            Controls.Add(label1);
            Controls.Add(textBox1);
            Controls.Add(label2);
            Controls.Add(textBox2);
            Controls.Add(label3);
            Controls.Add(textBox3);
            Controls.Add(button1);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Login";
            Text = "登 录";
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(Login_Load);
            ResumeLayout(false);
        }

        public Login()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 以保存的服务器地址连接
        /// </summary>
        private void Login_Load(object sender, EventArgs e)
        {
            IOServices.CursorBegin();
            connected = IOServices.WCF_Connection();
            IOServices.CursorEnd();
            textBox2.Focus();
        }

        /// <summary>
        /// 登录
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            WinCECurrentUser user;
            try
            {
                IOServices.CursorBegin();
                // Reached only when the load-time connection failed; on another failure focus
                // returns to the address box so a new address can be typed.
                if (!connected)
                {
                    connected = IOServices.WCF_Connection(textBox1.Text.Trim());
                    if (!connected)
                    {
                        IOServices.CursorEnd();
                        textBox1.Focus();
                        return;
                    }
                    // 保存服务器地址，下次启动直接连接
                    XmlDocument xmlDoc = new XmlDocument();
                    // Save replaces the whole file, so the config holds only the latest address,
                    // as the text of one ip element.
                    xmlDoc.AppendChild(xmlDoc.CreateElement("ip")).InnerText = textBox1.Text.Trim();
                    xmlDoc.Save(IOServices.XmlConfig);
                }
                // The user name is trimmed; the password is sent exactly as typed.
                user = IOServices.WCF.Login(textBox2.Text.Trim(), textBox3.Text, IOServices.key);
                IOServices.CursorEnd();
            }
            catch (Exception ex)
            {
                // Failures in connecting, saving or logging in all end here.
                IOServices.CursorEnd();
                IOServices.AlertWrong(IOServices.ErrMessage(ex.Message));
                return;
            }

            if (user.IsSuccess)
            {
                IOServices.CurrentUser = user;
                // Cleared before the modal list opens, so coming back to this form asks for the
                // password again while the user name stays.
                textBox3.Text = "";
                new CheckPlans().ShowDialog();
            }
            else
            {
                IOServices.AlertWrong(user.ErrorMsg);
                textBox3.Focus();
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // The first two arguments are the boxes laid out above and below this one, null at
            // either end; button1_Click ignores its null sender and arguments.
            IOServices.MachineEvent(null, textBox2, new IOServices.OKEvent(() => { button1_Click(null, null); }), e);
        }

        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            IOServices.MachineEvent(textBox1, textBox3, new IOServices.OKEvent(() => { button1_Click(null, null); }), e);
        }

        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            IOServices.MachineEvent(textBox2, null, new IOServices.OKEvent(() => { button1_Click(null, null); }), e);
        }
    }
}

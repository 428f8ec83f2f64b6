/*
 * Exercises the app's start-up and login against the service started by StandIns. Each test fills
 * the three text boxes of a fresh Login form, presses the login button inside Ui.Run, and then
 * checks three things: the plan list that opens, the message-box texts recorded in Ui.Messages,
 * and the saved address file. SetUp leaves no saved address, no connection, no current user and no
 * recorded messages, so each test starts from the same point. State shared with other fixtures,
 * such as scanner power and IOServices.key, is restored in finally blocks.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using Rallerex.WinCE.IO;
using Rallerex.WinCE.RallerexServices;
using Rallerex.WinCE.Stock;
using ZenbeNia.Device.Scan;

namespace Rallerex.WinCE.Tests
{
    [TestFixture]
    public class StartTests
    {
        private Login login;

        [SetUp]
        public void NewStart()
        {
            // With no config file, loading the form has no saved address to try.
            // TypedAddressConnectsAndIsSaved depends on this when it asserts an empty Messages
            // right after Show.
            File.Delete(IOServices.XmlConfig);
            IOServices.WCF = null;
            IOServices.CurrentUser = null;
            // Messages is a static list that every test writes to, so the counts asserted below
            // would include earlier tests' messages without this clear.
            Ui.Messages.Clear();
        }

        [TearDown]
        public void CloseLogin()
        {
            if (login != null)
            {
                login.Close();
            }
        }

        private void Show(string address, string user, string password)
        {
            login = new Login();
            // The form is shown inside Ui.Run so that a message box raised while loading, such as
            // a failed connect to a saved address, is answered and recorded instead of blocking
            // the test.
            Ui.Run(() => login.Show());
            Ui.Find<TextBox>(login, "textBox1").Text = address;
            Ui.Find<TextBox>(login, "textBox2").Text = user;
            Ui.Find<TextBox>(login, "textBox3").Text = password;
        }

        /// <summary>
        /// Presses 登 录 and returns the plan numbers listed by the form it opens (null: none opened).
        /// </summary>
        private string[] LogIn()
        {
            string[] plans = null;
            // The handler gets the first new form the click opens, which is the plan list after a
            // good login. Closing it lets the click return. When the login fails, no form opens
            // and plans stays null, which the failure tests assert.
            Ui.Run(() => Ui.Find<Button>(login, "button1").PerformClick(), form =>
            {
                ListView list = Ui.Find<ListView>(form, "lvShow");
                plans = new string[list.Items.Count];
                for (int i = 0; i < plans.Length; i++)
                {
                    plans[i] = list.Items[i].Text;
                }
                form.Close();
            });
            return plans;
        }

        [Test]
        public void StartPowersTheScannerOnAndStopOff()
        {
            string scanned = null;
            // Each StartScan reads the next line. While the app runs, the first call returns the
            // first line; once the app has stopped, the next call returns an empty string instead
            // of the second line.
            File.WriteAllText(StandIns.ScanFile, "A-01-01\nA-01-02\n");
            // The fixture powered the scanner on. Closing it here means only the app's own start
            // and stop are observed, and the finally block powers it on again for later tests.
            IOServices.ScanClose();
            try
            {
                // Runs the app's entry point with no arguments. The handler scans while the first
                // form is up, then closes that form so the entry point returns.
                Ui.Run(() => typeof(Login).Assembly.EntryPoint.Invoke(null, null), form =>
                {
                    scanned = Scanner.StartScan();
                    form.Close();
                });
                Assert.That(scanned, Is.EqualTo("A-01-01"), "the scanner is on while the app runs");
                Assert.That(Scanner.StartScan(), Is.EqualTo(""), "and off after it stops");
            }
            finally
            {
                IOServices.ScanOpen();
            }
        }

        [Test]
        public void TypedAddressConnectsAndIsSaved()
        {
            Show(StandIns.Address, "admin", "123456");
            Assert.That(Ui.Messages, Is.Empty, "no saved address, nothing to connect to on load");

            Assert.That(LogIn(), Is.EqualTo(new[] { "PD20261201", "PD20261202" }));
            Assert.That(Ui.Messages, Is.Empty);
            // A successful login writes the typed address, wrapped in an ip element, as the whole
            // content of the config file.
            Assert.That(File.ReadAllText(IOServices.XmlConfig), Is.EqualTo("<ip>" + StandIns.Address + "</ip>"));
            Assert.That(IOServices.CurrentUser.UserInfo._cEmpName, Is.EqualTo("管理员"));
        }

        [Test]
        public void SavedAddressConnectsOnLoad()
        {
            // The typed address is left empty, so the login can only succeed through the address
            // the form read from the saved file on load.
            File.WriteAllText(IOServices.XmlConfig, "<ip>" + StandIns.Address + "</ip>");
            Show("", "zhangsan", "111111");

            Assert.That(LogIn(), Has.Length.EqualTo(2));
            Assert.That(IOServices.CurrentUser.UserInfo._cEmpName, Is.EqualTo("张三"));
        }

        [Test]
        public void WrongKeyIsRefused()
        {
            // The key is shared state, so it is put back in finally even if an assertion fails.
            string key = IOServices.key;
            IOServices.key = "OTHER_KEY";
            try
            {
                Show(StandIns.Address, "admin", "123456");
                Assert.That(LogIn(), Is.Null);
            }
            finally
            {
                IOServices.key = key;
            }
            // A refused key shows exactly one message and writes no config file.
            Assert.That(Ui.Messages, Is.EqualTo(new[] { "非法接入！" }));
            Assert.That(File.Exists(IOServices.XmlConfig), Is.False);
        }

        [Test]
        public void UnreachableAddressIsShownAndNotSaved()
        {
            // Ports 1 and 2 on loopback are expected to refuse connections. The saved address
            // fails on load, giving 1 message; the typed address fails on login, giving 2. The
            // file keeps the saved address.
            File.WriteAllText(IOServices.XmlConfig, "<ip>127.0.0.1:1</ip>");
            Show("127.0.0.1:2", "admin", "123456");
            Assert.That(Ui.Messages, Has.Count.EqualTo(1), "the saved address fails on load");
            Assert.That(File.Exists(IOServices.XmlConfig), Is.True, "and is kept for the next start");

            Assert.That(LogIn(), Is.Null);
            Assert.That(Ui.Messages, Has.Count.EqualTo(2), "the typed address fails too");
            Assert.That(File.ReadAllText(IOServices.XmlConfig), Is.EqualTo("<ip>127.0.0.1:1</ip>"), "and is not saved");
        }

        [Test]
        public void WrongPasswordIsRefused()
        {
            Show(StandIns.Address, "admin", "654321");

            Assert.That(LogIn(), Is.Null);
            Assert.That(Ui.Messages, Is.EqualTo(new[] { "用户名或密码错误！" }));
            Assert.That(IOServices.CurrentUser, Is.Null);
        }

        [Test]
        public void PlanListOpensTheSelectedPlanInCheck()
        {
            Show(StandIns.Address, "admin", "123456");
            string[] summary = null;
            Ui.Run(() => Ui.Find<Button>(login, "button1").PerformClick(), form =>
            {
                ListView list = Ui.Find<ListView>(form, "lvShow");
                // Index 1 selects the second plan, PD20261202. Enter goes through the list's
                // KeyDown handlers and opens Check modally inside this handler, so a nested Ui.Run
                // drives it. Check is closed first, then the plan list.
                list.Items[1].Selected = true;
                Ui.Run(() => Ui.Key(list, Keys.Enter), check =>
                {
                    ListBox box = Ui.Find<ListBox>(check, "listBox1");
                    summary = new string[box.Items.Count];
                    box.Items.CopyTo(summary, 0);
                    check.Close();
                });
                form.Close();
            });

            Assert.That(summary, Does.Contain("盘点单号：PD20261202").And.Contain("盘点物资：六角螺母").And.Contain("盘点状态：新建"));
        }

        [Test]
        public void SummaryShowsThePlanStatus()
        {
            // Statuses 0 to 2 have labels. Status 3 is outside them and is expected to show an
            // empty label. Each Check is built without being shown and is disposed by the using
            // block.
            string[] status = { "新建", "盘点中", "己结束", "" };
            for (int i = 0; i < status.Length; i++)
            {
                using (Check check = new Check(new V_CheckPlan { _PlanNO = "PD1", _PlanStatus = i }))
                {
                    Assert.That(Ui.Find<ListBox>(check, "listBox1").Items, Does.Contain("盘点状态：" + status[i]));
                }
            }
        }
    }
}

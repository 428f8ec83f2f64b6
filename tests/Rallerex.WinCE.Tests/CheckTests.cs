/*
 * Each test runs on a fresh Check form after SetUp has logged in, removed the counts the service
 * holds for the plan and reset Ui.Messages and Ui.Answer; TearDown closes the form. Tests reach
 * controls by their names through Ui.Find, so renaming a control in Check breaks them. Scan, Count
 * and Listed wrap the steps of the second and third tab pages, and Held reads back what the
 * service stored, so assertions check both the form and the service. Ui.Answer is the reply the
 * tests pick for confirmation prompts.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using Rallerex.WinCE.IO;
using Rallerex.WinCE.RallerexServices;
using Rallerex.WinCE.Stock;

namespace Rallerex.WinCE.Tests
{
    /// <summary>
    /// Stock-taking in the Check form on plan PD20261201, with the scan key (F20, value 131) in
    /// its scan boxes reading the stand-in's scan file.
    /// </summary>
    [TestFixture]
    public class CheckTests
    {
        private const Keys ScanKey = Keys.F20;
        private const string Plan = "PD20261201";
        private Check check;

        [SetUp]
        public void OpenPlan()
        {
            // Logging in comes first: the calls below need IOServices.CurrentUser.
            StandIns.LogIn();
            // Starts each test from an empty plan so counts saved by earlier tests are not listed;
            // the returned result is not read.
            IOServices.WCF.DeleteCheckDetailAll(IOServices.CurrentUser.UserInfo, Plan, IOServices.key);
            Ui.Messages.Clear();
            Ui.Answer = DialogResult.Yes;
            V_CheckPlan plan = IOServices.WCF.SearchCheckPlans(IOServices.CurrentUser.UserInfo, IOServices.key).First(p => p._PlanNO == Plan);
            check = new Check(plan);
            // Show rather than ShowDialog: ShowDialog would block until the form closed, leaving
            // the test nothing to drive.
            check.Show();
        }

        [TearDown]
        public void ClosePlan()
        {
            check.Close();
        }

        private T Box<T>(string name) where T : Control
        {
            return Ui.Find<T>(check, name);
        }

        private void Scan(string box, string code)
        {
            // The file is overwritten, so the scan key reads only this code.
            File.WriteAllText(StandIns.ScanFile, code + "\n");
            Ui.Run(() => Ui.Key(Box<TextBox>(box), ScanKey));
        }

        private V_CheckDetail[] Held(string barCode)
        {
            // Asks the service directly, bypassing the form; the tests pass an empty barcode to
            // get every count of the plan.
            return IOServices.WCF.SearchCheckDetails(Plan, barCode, IOServices.CurrentUser.UserInfo, IOServices.key);
        }

        private void Count(string bin, string pallet, string item, string innerPacks)
        {
            // Index 1 is the second tab page, where counts are entered; Listed uses index 2.
            Ui.Find<TabControl>(check, "tabControl1").SelectedIndex = 1;
            Scan("textBox1", bin);
            Scan("tbCode", pallet);
            Scan("textBox2", item);
            Box<TextBox>("textBox5").Text = innerPacks;
            // Enter in textBox5 saves the count, as button1 does in the first test.
            Ui.Run(() => Ui.Key(Box<TextBox>("textBox5"), Keys.Enter));
        }

        private string[] Listed(string barCode)
        {
            Ui.Find<TabControl>(check, "tabControl1").SelectedIndex = 2;
            Box<TextBox>("textBox3").Text = barCode;
            Ui.Run(() => Box<Button>("button2").PerformClick());
            // Each row becomes sub-items 2, 6 and 7, which CountsOfABarcodeAreListed shows to be
            // the product name and the two counts, for example "不锈钢螺栓 1 12" for its first row.
            return Box<ListView>("lvShow").Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text + " " + i.SubItems[6].Text + " " + i.SubItems[7].Text).ToArray();
        }

        [Test]
        public void ScanBinPalletAndItemThenSaveTheCount()
        {
            Ui.Find<TabControl>(check, "tabControl1").SelectedIndex = 1;
            Scan("textBox1", "A-01-01");
            Scan("tbCode", "TP0001");
            Scan("textBox2", "P001-B20261201-1-2");
            Assert.That(Box<TextBox>("ProductName").Text, Is.EqualTo("不锈钢螺栓"));
            Assert.That(Box<TextBox>("BatchNo").Text, Is.EqualTo("B20261201"));
            Assert.That(Box<TextBox>("HuoZhu").Text, Is.EqualTo("华东物流有限公司"));
            Assert.That(Box<TextBox>("SalesCompany").Text, Is.EqualTo("上海五金供应公司"));
            Assert.That(Box<TextBox>("spec").Text, Is.EqualTo("M8×40"));
            Assert.That(Box<Label>("label10").Text, Is.EqualTo("100"));
            Assert.That(Box<TextBox>("textBox5").Text, Is.EqualTo("1"));

            // textBox5 starts at 1 and is overwritten; the saved record then holds 12 as
            // _CheckInCounts while _CheckCounts is 1.
            Box<TextBox>("textBox5").Text = "12";
            Ui.Run(() => Box<Button>("button1").PerformClick());

            Assert.That(Ui.Messages, Is.EqualTo(new[] { "盘点成功！" }));
            V_CheckDetail held = Held("").Single();
            Assert.That(new object[] { held._BinNo, held._PalletCode, held._barCode, held._ProductID, held._HuoZhuID, held._CompanyID, held._CheckCounts, held._CheckInCounts, held._CreateUser },
                Is.EqualTo(new object[] { "A-01-01", "TP0001", "P001-B20261201-1-2", 101, 1, 2, 1m, 12m, 1 }));
            // Joining the three texts checks in one assertion that product name, item box and
            // label10 were all cleared.
            Assert.That(Box<TextBox>("ProductName").Text + Box<TextBox>("textBox2").Text + Box<Label>("label10").Text, Is.Empty);
            Assert.That(Box<TextBox>("textBox1").Text, Is.EqualTo("A-01-01"), "the bin is kept for the next item");
            Assert.That(check.ActiveControl, Is.SameAs(Box<TextBox>("textBox2")));

            // Up from the pallet box and Down from the item box move focus one box back and
            // forward in the order bin, pallet, item, textBox5.
            Ui.Key(Box<TextBox>("tbCode"), Keys.Up);
            Assert.That(check.ActiveControl, Is.SameAs(Box<TextBox>("textBox1")));
            Ui.Key(Box<TextBox>("textBox2"), Keys.Down);
            Assert.That(check.ActiveControl, Is.SameAs(Box<TextBox>("textBox5")));
        }

        [Test]
        public void CountsAreRefusedWithTheirMessages()
        {
            Ui.Find<TabControl>(check, "tabControl1").SelectedIndex = 1;
            // With nothing scanned, the bin message comes first.
            Ui.Run(() => Box<Button>("button1").PerformClick());
            Assert.That(Ui.Messages, Is.EqualTo(new[] { "请扫描货位条码！" }));

            Scan("textBox1", "A-01-01");
            Box<TextBox>("textBox2").Text = "";
            Ui.Run(() => Box<Button>("button1").PerformClick());
            Assert.That(Ui.Messages.Last(), Is.EqualTo("请扫描物资条码！"));

            Ui.Messages.Clear();
            // Both barcodes are refused with the same message, one message per scan.
            Scan("textBox2", "P999-B20261201-1-2");
            Scan("textBox2", "P001");
            Assert.That(Ui.Messages, Is.EqualTo(new[] { "物资条码不正确，请重新扫描！", "物资条码不正确，请重新扫描！" }));
            Box<TextBox>("textBox5").Text = "12";
            // A count typed after refused barcodes is still not saved, and the form stays open.
            Ui.Run(() => Box<Button>("button1").PerformClick());
            Assert.That(Ui.Messages.Last(), Is.EqualTo("请扫描物资条码！"), "an unresolved item barcode is not saved");
            Assert.That(check.Visible, Is.True);

            Scan("textBox2", "P001-B20261201-1-2");
            Box<TextBox>("textBox5").Text = "十二";
            Ui.Messages.Clear();
            Ui.Run(() => Box<Button>("button1").PerformClick());
            Assert.That(Ui.Messages.First(), Is.EqualTo("请输入正确数字！"));

            // None of the refused saves reached the service.
            Assert.That(Held(""), Is.Empty);
            Assert.That(Box<Button>("button1").Enabled, Is.True, "every refusal lets the next save run");
        }

        [Test]
        public void CountsOfABarcodeAreListed()
        {
            Count("A-01-01", "TP0001", "P001-B20261201-1-2", "12");
            Count("A-01-02", "TP0002", "P002-B20261201-1-3", "5");
            Count("A-01-03", "TP0003", "P001-B20261201-1-2", "7");

            Ui.Find<TabControl>(check, "tabControl1").SelectedIndex = 2;
            // Scanning into textBox3 searches as well, listing the two P001 counts and not the
            // P002 one.
            Scan("textBox3", "P001-B20261201-1-2");
            ListView list = Box<ListView>("lvShow");
            Assert.That(list.Items.Count, Is.EqualTo(2));
            ListViewItem row = list.Items[0];
            // Row 0 is the first count saved, at A-01-01; sub-item 6 is its _CheckCounts of 1 and
            // sub-item 7 the 12 typed in.
            Assert.That(row.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(8).Select(s => s.Text), Is.EqualTo(new[] {
                Plan, "华东物流有限公司", "不锈钢螺栓", "B20261201", "A-01-01", "上海五金供应公司", "1", "12" }));
            Assert.That(row.SubItems.Count, Is.EqualTo(10));
            Assert.That(row.SubItems[9].Text, Is.EqualTo("管理员"));

            Box<TextBox>("textBox3").Text = "P002-B20261201-1-3";
            // Enter in textBox3 runs the same search as the button.
            Ui.Key(Box<TextBox>("textBox3"), Keys.Enter);
            Assert.That(list.Items.Count, Is.EqualTo(1));

            Assert.That(Listed(""), Has.Length.EqualTo(3), "an empty barcode lists the whole plan");
        }

        [Test]
        public void DeleteOneCount()
        {
            Count("A-01-01", "TP0001", "P001-B20261201-1-2", "12");
            Count("A-01-02", "TP0002", "P001-B20261201-1-2", "7");
            Listed("P001-B20261201-1-2");
            ListView list = Box<ListView>("lvShow");

            Ui.Answer = DialogResult.No;
            // This selection stays for the Yes click below, so both clicks target the A-01-01
            // count.
            list.Items[0].Selected = true;
            Ui.Run(() => Box<Button>("button3").PerformClick());
            Assert.That(Held("").Length, Is.EqualTo(2), "answering No deletes nothing");

            Ui.Answer = DialogResult.Yes;
            Ui.Run(() => Box<Button>("button3").PerformClick());
            // The confirmation text is recorded in Ui.Messages like any other message.
            Assert.That(Ui.Messages.Last(), Is.EqualTo("确定要删除吗？"));
            Assert.That(list.Items.Count, Is.EqualTo(1));
            Assert.That(Held("").Single()._BinNo, Is.EqualTo("A-01-02"));
        }

        [Test]
        public void DeleteAllCountsOfABarcode()
        {
            Count("A-01-01", "TP0001", "P001-B20261201-1-2", "12");
            Count("A-01-02", "TP0002", "P001-B20261201-1-2", "7");
            Count("A-01-03", "TP0003", "P002-B20261201-1-3", "5");
            Listed("P001-B20261201-1-2");

            // button5 removes every listed count of this barcode and leaves the P002 count.
            Ui.Run(() => Box<Button>("button5").PerformClick());

            Assert.That(Ui.Messages.Last(), Is.EqualTo("确定要全部删除吗？"));
            Assert.That(Box<ListView>("lvShow").Items, Is.Empty);
            Assert.That(Held("").Single()._barCode, Is.EqualTo("P002-B20261201-1-3"));

            Ui.Messages.Clear();
            Ui.Run(() => Box<Button>("button5").PerformClick());
            Assert.That(Ui.Messages, Is.Empty, "nothing listed, nothing asked");
        }

        [Test]
        public void ClearThePlanToCountAgain()
        {
            Count("A-01-01", "TP0001", "P001-B20261201-1-2", "12");
            Count("A-01-03", "TP0003", "P002-B20261201-1-3", "5");
            Listed("P002-B20261201-1-3");

            // button4 clears the whole plan, not just the listed P002 count, so the P001 count
            // goes too.
            Ui.Run(() => Box<Button>("button4").PerformClick());
            Assert.That(Ui.Messages.Last(), Is.EqualTo("确定要全部清除重盘吗？"));
            Assert.That(Held(""), Is.Empty);
            Assert.That(Box<ListView>("lvShow").Items, Is.Empty);

            Ui.Run(() => Box<Button>("button4").PerformClick());
            Assert.That(Ui.Messages.Last(), Is.EqualTo("该盘点单没有盘点记录！"), "the service's refusal is shown");
        }
    }
}

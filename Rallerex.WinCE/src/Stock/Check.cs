/*
 * Runs a stock count for one plan on a handheld scanner form with three tabs. The constructor
 * lists the plan's details and builds the result headers from the columns map. On the counting
 * tab, the user scans a bin (textBox1), a pallet (tbCode) and an item barcode (textBox2). The item
 * scan resolves the barcode, shows the product fields and creates checkDetail. button1_Click
 * completes that object with bin, pallet, plan and user and sends it to the StockCheck service.
 * The results tab searches saved counts by barcode, fills lvShow through reflection over the
 * columns keys, and deletes one row, all rows for a barcode, or the whole plan.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Rallerex.WinCE.IO;
using Rallerex.WinCE.RallerexServices;

namespace Rallerex.WinCE.Stock
{
    /// <summary>
    /// Stock-take form for one count plan: the plan summary, scanning bin, pallet and item to save
    /// a count, and listing or deleting saved counts. The plan passed in supplies the plan number
    /// for every service call.
    /// </summary>
    public class Check :Form
    {
        private IContainer components;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private ListBox listBox1;
        private Button button3;
        private ListView lvShow;
        private Button button4;
        private Panel panel1;
        private TextBox spec;
        private Label label5;
        private Label label4;
        private TextBox HuoZhu;
        private Label label6;
        private TextBox SalesCompany;
        private Label label7;
        private TextBox BatchNo;
        private Label label11;
        private TextBox ProductName;
        private Button button1;
        private Label label8;
        private TextBox tbCode;
        private Label label3;
        private TextBox textBox2;
        private TextBox textBox5;
        private Label label9;
        private Label label10;
        private TextBox textBox4;
        private Label label13;
        private Label label1;
        private TextBox textBox1;
        private Label label2;
        private Button button2;
        private TextBox textBox3;
        private Button button5;
        /// <summary>
        /// The count waiting to be saved. textBox2_KeyDown creates it from a resolved item barcode,
        /// button1_Click fills and sends it, and a successful save sets it back to null. While it
        /// is null, a save is refused with the scan-item message.
        /// </summary>
        private CheckDetail checkDetail;
        /// <summary>
        /// Set once in the constructor. Its _PlanNO is stamped on each saved count and passed to
        /// the search and all three delete calls.
        /// </summary>
        private V_CheckPlan VChkPlan;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three pages and wires the handlers below: the summary list, the counting
        /// panel with scan boxes and read-only item fields, and the results list with its search
        /// and delete buttons. KeyPreview is set on the form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Check));
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            listBox1 = new ListBox();
            tabPage2 = new TabPage();
            panel1 = new Panel();
            textBox1 = new TextBox();
            label1 = new Label();
            spec = new TextBox();
            label5 = new Label();
            label4 = new Label();
            HuoZhu = new TextBox();
            label6 = new Label();
            SalesCompany = new TextBox();
            label7 = new Label();
            BatchNo = new TextBox();
            label11 = new Label();
            ProductName = new TextBox();
            button1 = new Button();
            label8 = new Label();
            tbCode = new TextBox();
            label3 = new Label();
            textBox2 = new TextBox();
            textBox5 = new TextBox();
            label9 = new Label();
            label10 = new Label();
            textBox4 = new TextBox();
            label13 = new Label();
            tabPage3 = new TabPage();
            button4 = new Button();
            button3 = new Button();
            lvShow = new ListView();
            label2 = new Label();
            textBox3 = new TextBox();
            button2 = new Button();
            button5 = new Button();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            panel1.SuspendLayout();
            tabPage3.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Location = new Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(638, 455);
            tabControl1.TabIndex = 0;
            tabControl1.SelectedIndexChanged += new EventHandler(tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(listBox1);
            tabPage1.Location = new Point(4, 25);
            tabPage1.Name = "tabPage1";
            tabPage1.Size = new Size(630, 426);
            tabPage1.Text = "盘点描述";
            // 
            // listBox1
            // 
            listBox1.Dock = DockStyle.Fill;
            listBox1.Location = new Point(0, 0);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(630, 418);
            listBox1.TabIndex = 0;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(panel1);
            tabPage2.Location = new Point(4, 25);
            tabPage2.Name = "tabPage2";
            tabPage2.Size = new Size(630, 426);
            tabPage2.Text = "数据盘点";
            // 
            // panel1
            // 
            panel1.Controls.Add(textBox1);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(spec);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(HuoZhu);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(SalesCompany);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(BatchNo);
            panel1.Controls.Add(label11);
            panel1.Controls.Add(ProductName);
            panel1.Controls.Add(button1);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(tbCode);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(textBox2);
            panel1.Controls.Add(textBox5);
            panel1.Controls.Add(label9);
            panel1.Controls.Add(label10);
            panel1.Controls.Add(textBox4);
            panel1.Controls.Add(label13);
            panel1.Location = new Point(3, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(234, 243);
            // 
            // textBox1
            // 
            textBox1.Location = new Point(84, 1);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(141, 23);
            textBox1.TabIndex = 88;
            textBox1.Text = " ";
            textBox1.KeyDown += new KeyEventHandler(textBox1_KeyDown);
            // 
            // label1
            // 
            label1.Location = new Point(4, 5);
            label1.Name = "label1";
            label1.Size = new Size(75, 20);
            label1.Text = "货        位:";
            // 
            // spec
            // 
            spec.Location = new Point(84, 170);
            spec.Name = "spec";
            spec.ReadOnly = true;
            spec.Size = new Size(141, 23);
            spec.TabIndex = 141;
            // 
            // label5
            // 
            label5.Location = new Point(5, 169);
            label5.Name = "label5";
            label5.Size = new Size(73, 20);
            label5.Text = "规格型号:";
            // 
            // label4
            // 
            label4.Location = new Point(5, 124);
            label4.Name = "label4";
            label4.Size = new Size(73, 20);
            label4.Text = "货       主:";
            // 
            // HuoZhu
            // 
            HuoZhu.Location = new Point(84, 122);
            HuoZhu.Name = "HuoZhu";
            HuoZhu.ReadOnly = true;
            HuoZhu.Size = new Size(141, 23);
            HuoZhu.TabIndex = 140;
            // 
            // label6
            // 
            label6.Location = new Point(4, 101);
            label6.Name = "label6";
            label6.Size = new Size(73, 20);
            label6.Text = "供 应   商:";
            // 
            // SalesCompany
            // 
            SalesCompany.Location = new Point(84, 98);
            SalesCompany.Name = "SalesCompany";
            SalesCompany.ReadOnly = true;
            SalesCompany.Size = new Size(141, 23);
            SalesCompany.TabIndex = 139;
            // 
            // label7
            // 
            label7.Location = new Point(5, 148);
            label7.Name = "label7";
            label7.Size = new Size(73, 20);
            label7.Text = "批       次:";
            // 
            // BatchNo
            // 
            BatchNo.Location = new Point(84, 146);
            BatchNo.Name = "BatchNo";
            BatchNo.ReadOnly = true;
            BatchNo.Size = new Size(141, 23);
            BatchNo.TabIndex = 138;
            // 
            // label11
            // 
            label11.Location = new Point(4, 78);
            label11.Name = "label11";
            label11.Size = new Size(74, 20);
            label11.Text = "物资名称:";
            // 
            // ProductName
            // 
            ProductName.Location = new Point(84, 74);
            ProductName.Name = "ProductName";
            ProductName.ReadOnly = true;
            ProductName.Size = new Size(141, 23);
            ProductName.TabIndex = 137;
            // 
            // button1
            // 
            button1.Location = new Point(181, 219);
            button1.Name = "button1";
            button1.Size = new Size(48, 20);
            button1.TabIndex = 104;
            button1.Text = "保 存";
            button1.Click += new EventHandler(button1_Click);
            // 
            // label8
            // 
            label8.Location = new Point(4, 31);
            label8.Name = "label8";
            label8.Size = new Size(72, 20);
            label8.Text = "托  盘  号:";
            // 
            // tbCode
            // 
            tbCode.Location = new Point(84, 26);
            tbCode.Name = "tbCode";
            tbCode.Size = new Size(141, 23);
            tbCode.TabIndex = 87;
            tbCode.Text = " ";
            tbCode.KeyDown += new KeyEventHandler(tbCode_KeyDown);
            // 
            // label3
            // 
            label3.Location = new Point(5, 52);
            label3.Name = "label3";
            label3.Size = new Size(71, 20);
            label3.Text = "物资条码:";
            // 
            // textBox2
            // 
            textBox2.Location = new Point(84, 50);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(141, 23);
            textBox2.TabIndex = 89;
            textBox2.Text = " ";
            textBox2.KeyDown += new KeyEventHandler(textBox2_KeyDown);
            // 
            // textBox5
            // 
            textBox5.Location = new Point(84, 218);
            textBox5.Name = "textBox5";
            textBox5.Size = new Size(95, 23);
            textBox5.TabIndex = 111;
            textBox5.KeyDown += new KeyEventHandler(textBox5_KeyDown);
            // 
            // label9
            // 
            label9.Location = new Point(1, 221);
            label9.Name = "label9";
            label9.Size = new Size(70, 20);
            label9.Text = "内包装数:";
            // 
            // label10
            // 
            label10.Location = new Point(183, 197);
            label10.Name = "label10";
            label10.Size = new Size(35, 20);
            // 
            // textBox4
            // 
            textBox4.Location = new Point(84, 194);
            textBox4.Name = "textBox4";
            textBox4.ReadOnly = true;
            textBox4.Size = new Size(95, 23);
            textBox4.TabIndex = 108;
            textBox4.Text = "1";
            // 
            // label13
            // 
            label13.Location = new Point(5, 197);
            label13.Name = "label13";
            label13.Size = new Size(74, 20);
            label13.Text = "数       量:";
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(button5);
            tabPage3.Controls.Add(button2);
            tabPage3.Controls.Add(textBox3);
            tabPage3.Controls.Add(label2);
            tabPage3.Controls.Add(button4);
            tabPage3.Controls.Add(button3);
            tabPage3.Controls.Add(lvShow);
            tabPage3.Location = new Point(4, 25);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new Size(630, 426);
            tabPage3.Text = "盘点结果";
            // 
            // button4
            // 
            button4.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button4.Location = new Point(555, 401);
            button4.Name = "button4";
            button4.Size = new Size(72, 20);
            button4.TabIndex = 4;
            button4.Text = "重  盘";
            button4.Click += new EventHandler(button4_Click);
            // 
            // button3
            // 
            button3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button3.Location = new Point(389, 401);
            button3.Name = "button3";
            button3.Size = new Size(72, 20);
            button3.TabIndex = 3;
            button3.Text = "删  除";
            button3.Click += new EventHandler(button3_Click);
            // 
            // lvShow
            // 
            lvShow.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvShow.FullRowSelect = true;
            lvShow.Location = new Point(0, 27);
            lvShow.Name = "lvShow";
            lvShow.Size = new Size(630, 370);
            lvShow.TabIndex = 1;
            lvShow.View = View.Details;
            // 
            // label2
            // 
            label2.Location = new Point(3, 4);
            label2.Name = "label2";
            label2.Size = new Size(85, 20);
            label2.Text = "扫描条码：";
            // 
            // textBox3
            // 
            textBox3.Location = new Point(77, 0);
            textBox3.Name = "textBox3";
            textBox3.Size = new Size(100, 23);
            textBox3.TabIndex = 6;
            textBox3.KeyDown += new KeyEventHandler(textBox3_KeyDown);
            // 
            // button2
            // 
            button2.Location = new Point(183, 1);
            button2.Name = "button2";
            button2.Size = new Size(44, 20);
            button2.TabIndex = 7;
            button2.Text = "查 询";
            button2.Click += new EventHandler(button2_Click);
            // 
            // button5
            // 
            button5.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button5.Location = new Point(473, 401);
            button5.Name = "button5";
            button5.Size = new Size(72, 20);
            button5.TabIndex = 8;
            button5.Text = "全部删除";
            button5.Click += new EventHandler(button5_Click);
            // 
            // Check
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new Size(638, 455);
            Controls.Add(tabControl1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Check";
            Text = "盘 点";
            WindowState = FormWindowState.Maximized;
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            tabPage3.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Keys are V_CheckDetail property names read by reflection in button2_Click; values are
        /// the column headers. Keys and Values enumerate in the same order, so headers line up with
        /// cells. The "_PlanNO" entry fills the row's own text, which is the first column, so it
        /// must stay first.
        /// </summary>
        private Dictionary<string, string> columns = new Dictionary<string, string>();

        public Check(V_CheckPlan chkPlan)
        {
            // Must run before the lines below, because listBox1 and lvShow are created inside it.
            InitializeComponent();
            this.VChkPlan = chkPlan;
            listBox1.Items.Add("盘点单号：" + chkPlan._PlanNO);
            listBox1.Items.Add("盘点标题：" + chkPlan._PlanTitle);
            listBox1.Items.Add("盘点仓库：" + chkPlan._PlanWHName);
            listBox1.Items.Add("盘点货区："+chkPlan._PlanAreaName);
            listBox1.Items.Add("盘点货位："+chkPlan._PlanBinName);
            listBox1.Items.Add("盘点物资："+chkPlan._PlanProductName);
            listBox1.Items.Add("盘点货主："+chkPlan._HuoZhu);
            // The numeric status is turned into text by PlanStatusText before it is shown.
            listBox1.Items.Add("盘点状态："+PlanStatusText(chkPlan._PlanStatus));
            listBox1.Items.Add("盘点批次："+chkPlan._PlanBatchNO);
            listBox1.Items.Add("备注："+chkPlan._PlanMemo);
            listBox1.Items.Add("创建时间：" + chkPlan._CreateTime);
            listBox1.Items.Add("创建人：" + chkPlan._cEmpName);

            columns.Add("_PlanNO", "盘点单号");
            columns.Add("_HuoZhu", "货主");
            columns.Add("_cProductName","物资名称");
            columns.Add("_BatchNo", "批次");
            columns.Add("_BinName", "货位");
            columns.Add("_cCompaniesName", "供应商");
            columns.Add("_CheckCounts","盘点数");
            columns.Add("_CheckInCounts","盘点内包装数");
            columns.Add("_CreateTime", "盘点时间");
            columns.Add("_cEmpName", "盘点人");

            // Headers are created only here, while button2_Click adds one cell per key. Adding an
            // entry to columns therefore adds both a header and a matching cell.
            foreach (string c in columns.Values)
            {
                ColumnHeader item = new ColumnHeader();
                item.Text = c;
                lvShow.Columns.Add(item);
            }
        }

        
        /// <summary>
        /// 条码扫描
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbCode_KeyDown(object sender, KeyEventArgs e)
        {
            // The two controls follow the scan order bin, pallet, item barcode, quantity: the box
            // before and the box after this one. The OK callback saves through button1_Click.
            IOServices.MachineEvent(textBox1,textBox2, new IOServices.OKEvent(() => { button1_Click(null, null); }), e);
            // Only the scan key (F20) reads a scan; other keys go only through MachineEvent.
            if (e.KeyCode == Keys.F20)
            {
                // Scan's result replaces the box's text. If it is empty, focus stays here so the
                // pallet can be scanned again.
                tbCode.Text = IOServices.Scan(e);
                if (!string.IsNullOrEmpty(tbCode.Text))
                {
                    textBox2.Focus();
                }
            }
        }

        /// <summary>
        /// Unknown status values show as an empty string.
        /// </summary>
        private string PlanStatusText(int status)
        {
            string str = "";
            // 0 means new, 1 counting and 2 ended. For example, a plan with status 1 appears in
            // the summary as 盘点状态：盘点中.
            switch (status)
            {
                case 0:
                    str = "新建";
                    break;
                case 1:
                    str = "盘点中";
                    break;
                case 2:
                    str = "己结束";
                    break;
                default:
                    break;
            }
            return str;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The save can also be started by the OK callbacks with null arguments. The disabled
            // button blocks a second save while one is running. Every early return below must
            // re-enable it, or saving stays blocked.
            if (!button1.Enabled)
            {
                return;
            }
            button1.Enabled = false;
            // Checks run in scan order (bin, then item, then number), so the first missing step is
            // the one reported and focused.
            if (string.IsNullOrEmpty(textBox1.Text.Trim()))
            {
                IOServices.AlertWrong("请扫描货位条码！");
                textBox1.Focus();
                button1.Enabled = true;
                return;
            }
            // checkDetail is created only in the scan-key branch of textBox2_KeyDown. Text typed
            // into textBox2 without a scan, or an item already saved, leaves it null and stops the
            // save here.
            if (string.IsNullOrEmpty(textBox2.Text.Trim()) || checkDetail == null)
            {
                IOServices.AlertWrong("请扫描物资条码！");
                textBox2.Focus();
                button1.Enabled = true;
                return;
            }
            decimal checkCount;
            // When the inner-pack box does not convert, focus goes to the pallet box tbCode, not
            // back to textBox5.
            if (!IOServices.ToDecimal(textBox5, out checkCount))
            {
                IOServices.AlertWrong("请输入正确数量！");
                tbCode.Focus();
                button1.Enabled = true;
                return;
            }
            
            // CursorEnd runs after the try/catch, so the busy cursor is cleared on both success
            // and failure.
            IOServices.CursorBegin();
            ExecuteResult result = new ExecuteResult();
            // Bin, pallet, plan, user and time are read from the form at save time, not at item
            // scan. If the bin or pallet is rescanned after the item, the new values are saved.
            checkDetail._BinNo = textBox1.Text;
            // The read-only quantity box starts at "1", so each save records a count of 1. The
            // number typed in textBox5 goes to _CheckInCounts.
            checkDetail._CheckCounts = Convert.ToInt32(textBox4.Text);
            checkDetail._CheckInCounts = checkCount;
            checkDetail._CreateTime = DateTime.Now;
            checkDetail._CreateUser = IOServices.CurrentUser.UserInfo._cEmpID;
            checkDetail._PlanNO = VChkPlan._PlanNO;
            checkDetail._PalletCode = tbCode.Text;
            try
            {
                // Sends the completed detail with the current user and IOServices.key. The
                // returned ExecuteResult decides which branch below runs.
                result = IOServices.WCF.StockCheck(checkDetail, IOServices.CurrentUser.UserInfo, IOServices.key);
            }
            catch (Exception ex)
            {
                // A failed call is shown as a refused save below, which re-enables the button.
                result.ErrorMsg = IOServices.ErrMessage(ex.Message);
            }
            IOServices.CursorEnd();

            if (result.IsSucccess)
            {
                // On success the service's message is shown as the confirmation.
                IOServices.AlertRight(result.ErrorMsg);
                // Clears the product fields filled by the last item resolve, so they don't
                // describe an item that is no longer pending.
                HuoZhu.Text = "";
                SalesCompany.Text = "";
                BatchNo.Text = "";
                ProductName.Text = "";
                spec.Text = "";
                label10.Text = "";
                // Cleared so the next save is refused until an item is scanned again. checkDetail
                // is rebuilt only in textBox2_KeyDown.
                checkDetail = null;//清除检验对象
                // The bin and pallet are kept, so more items on the same pallet need only an item
                // scan.
                textBox2.Text = "";
                textBox2.Focus();
            }
            else
            {
                IOServices.AlertWrong(result.ErrorMsg);
            }
           
            // Reached from both branches, so saving is open again after either a success or a
            // refusal.
            button1.Enabled = true;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // With nothing selected, the click does nothing and shows no message.
            if (lvShow.SelectedIndices.Count > 0)
            {
                if (IOServices.Confirm("确定要删除吗？"))
                {
                    // Tag holds the V_CheckDetail set when the list was filled in button2_Click.
                    V_CheckDetail detail = (V_CheckDetail)lvShow.Items[lvShow.SelectedIndices[0]].Tag;
                    // Deletes by the row's check ID within this plan. The true argument is passed
                    // as it stands.
                    ExecuteResult result = IOServices.WCF.DeleteCheckDetail(detail._CheckID,true, VChkPlan._PlanNO, IOServices.CurrentUser.UserInfo, IOServices.key);
                    if (result.IsSucccess)
                    {
                        // The row is removed only after the server confirms the delete.
                        lvShow.Items.Remove(lvShow.Items[lvShow.SelectedIndices[0]]);
                    }
                    else
                    {
                        IOServices.AlertWrong(result.ErrorMsg);
                    }
                }
            }
        }

        /// <summary>
        /// 重盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button4_Click(object sender, EventArgs e)
        {
            if (IOServices.Confirm("确定要全部清除重盘吗？"))
            {
                // Clears every saved count of the plan, not just the listed barcode.
                ExecuteResult result = IOServices.WCF.DeleteCheckDetailAll(IOServices.CurrentUser.UserInfo, VChkPlan._PlanNO,IOServices.key);
                if (result.IsSucccess)
                {
                    // A failed delete leaves the list untouched, so the rows still shown match
                    // what the server kept.
                    lvShow.Items.Clear();
                }
                else
                {
                    IOServices.AlertWrong(result.ErrorMsg);
                }
            }
        }

        /// <summary>
        /// 物资条码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            // For the item box, the previous box is the pallet box and the next is the inner-pack
            // box.
            IOServices.MachineEvent(tbCode, textBox5, new IOServices.OKEvent(() => { button1_Click(null, null); }), e);

            if (e.KeyCode == Keys.F20)
            {
                textBox2.Text = IOServices.Scan(e);
                if (!string.IsNullOrEmpty(textBox2.Text))
                {
                    // Replaced by the resolved result. If resolving throws, the catch returns
                    // before any field is read.
                    BarCodeInfo info = new BarCodeInfo();
                    try
                    {
                        info = IOServices.ResolveBarCode(textBox2.Text);
                    }
                    catch (Exception)
                    {
                        // The product fields are not cleared on this path, so they still show
                        // whatever they showed before the failed scan.
                        IOServices.AlertWrong("物资条码不正确，请重新扫描！");
                        return;
                    }

                    // label10 sits beside the quantity box and shows the product's minimum pack
                    // text.
                    HuoZhu.Text = info.HuoZhu._cCompaniesName;
                    SalesCompany.Text = info.SalseCompany._cCompaniesName;
                    BatchNo.Text = info.BatchNo;
                    ProductName.Text = info.Product._cProductName;
                    spec.Text = info.Product._cProductSpecifications;
                    label10.Text = info.Product._cMinimumPack;
                    // Each newly scanned item starts with an inner-pack count of 1.
                    textBox5.Text = "1";

                    // Built only after the barcode resolves. A failed resolve returns before this
                    // and leaves checkDetail as it was (null after a save, so that save is refused).
                    checkDetail = new CheckDetail();
                    // Only item-level identifiers are stored here. Bin, pallet, plan, counts and
                    // user are added by button1_Click.
                    checkDetail._barCode = textBox2.Text;
                    checkDetail._BatchNo = info.BatchNo;
                    checkDetail._CompanyID = info.SalseCompany._cCompaniesID;
                    checkDetail._HuoZhuID = info.HuoZhu._cCompaniesID;
                    checkDetail._ProductID = info.Product._cProductID;
                    
                    // Focus moves to the inner-pack box, so the next step is entering the number
                    // and confirming through the OK callback.
                    textBox5.Focus();
                }
            }
        }

        private void textBox5_KeyDown(object sender, KeyEventArgs e)
        {
            // Last box in the scan order, so there is no following box.
            IOServices.MachineEvent(textBox2, null, new IOServices.OKEvent(() => { button1_Click(null, null); }), e);
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // The bin box is first in the scan order, so it has no previous box. Unlike the pallet
            // and item boxes, a bin scan does not move focus on its own.
            IOServices.MachineEvent(null, tbCode, new IOServices.OKEvent(() => { button1_Click(null, null); }), e);
            if (e.KeyCode == Keys.F20)
            {
                textBox1.Text = IOServices.Scan(e);
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the counting tab and index 2 the results tab. Each puts focus on its
            // first scan box.
            if (tabControl1.SelectedIndex == 1)
            {
                textBox1.Focus();
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                textBox3.Focus();
            }
        }

        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            // The search box has no neighbours, and its OK callback runs the search instead of a
            // save.
            IOServices.MachineEvent(null,null, new IOServices.OKEvent(() => { button2_Click(null, null); }), e);
            if (e.KeyCode == Keys.F20)
            {
                textBox3.Text = IOServices.Scan(e);
                if (!string.IsNullOrEmpty(textBox3.Text))
                {
                    // A successful scan runs the search at once, without pressing the query
                    // button.
                    button2_Click(null, null);
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            IOServices.CursorBegin();
            // Old rows are cleared before the call, so the list shows only the latest search
            // result.
            lvShow.Items.Clear();
            // Searches the saved counts of this plan by the barcode in textBox3. Each returned
            // detail becomes one row whose Tag keeps the object for button3_Click.
            V_CheckDetail[] details = IOServices.WCF.SearchCheckDetails(VChkPlan._PlanNO, textBox3.Text, IOServices.CurrentUser.UserInfo, IOServices.key);
            foreach (V_CheckDetail detail in details)
            {
                ListViewItem item = new ListViewItem();
                item.Tag = detail;
                // With the ten entries in columns, each row gets the plan number as its text plus
                // nine subitems, which lines up with the ten headers.
                foreach (string key in columns.Keys)
                {
                    // GetProperty returns null for a name V_CheckDetail lacks, which would throw
                    // here. Every key in columns must be a public property of it.
                    object value = detail.GetType().GetProperty(key).GetValue(detail, null);
                    // Null values show as empty cells.
                    if (value == null)
                    {
                        value = "";
                    }
                    if (key.Equals("_PlanNO"))
                    {
                        item.Text = value.ToString();
                    }
                    else
                    {
                        ListViewItem.ListViewSubItem sub = new ListViewItem.ListViewSubItem();
                        sub.Text = value.ToString();
                        item.SubItems.Add(sub);
                    }

                }
                lvShow.Items.Add(item);
            }
            // Runs only after the loop finishes. If the service call or a property read throws, it
            // is skipped and the busy cursor is left on.
            IOServices.CursorEnd();
            // Processes pending window messages so the refilled list is drawn before the handler
            // returns.
            Application.DoEvents();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            if (lvShow.Items.Count > 0)
            {
                if (IOServices.Confirm("确定要全部删除吗？"))
                {
                    // Deletes by the barcode currently in textBox3, not by the rows shown. The
                    // list must be non-empty before this runs.
                    ExecuteResult result = IOServices.WCF.DeleteCheckDetailByBarCode(textBox3.Text, VChkPlan._PlanNO, IOServices.CurrentUser.UserInfo, IOServices.key);
                    if (result.IsSucccess)
                    {
                        // The list is cleared only after the server reports success. On failure
                        // the rows stay and the service's message is shown.
                        lvShow.Items.Clear();
                    }
                    else
                    {
                        IOServices.AlertWrong(result.ErrorMsg);
                    }
                }
            }
        }
    }
}

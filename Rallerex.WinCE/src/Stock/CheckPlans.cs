/*
 * The constructor turns each dictionary value into a column header, and CheckPlans_Load passes the
 * keys to IOServices.ListViewLoad together with the plans fetched for IOServices.CurrentUser,
 * which Login sets. Key presses in the list go through IOServices.MachineEvent to the same
 * button1_Click as the button, which opens the selected row's plan in a modal Check form. The cast
 * there relies on each row's Tag holding its V_CheckPlan.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Rallerex.WinCE.IO;
using Rallerex.WinCE.RallerexServices;

namespace Rallerex.WinCE.Stock
{
    /// <summary>
    /// The check plans of the signed-in user. Enter or the 盘点 button opens the selected plan in
    /// the Check form.
    /// </summary>
    public class CheckPlans : Form
    {
        private IContainer components;
        private ListView lvShow;
        private Button button1;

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
            lvShow = new ListView();
            button1 = new Button();
            SuspendLayout();
            // 
            // lvShow
            // 
            lvShow.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvShow.FullRowSelect = true;
            lvShow.HideSelection = false;
            lvShow.Location = new Point(0, 0);
            lvShow.MultiSelect = false;
            lvShow.Name = "lvShow";
            lvShow.Size = new Size(638, 425);
            lvShow.TabIndex = 0;
            lvShow.View = View.Details;
            lvShow.KeyDown += new KeyEventHandler(lvShow_KeyDown);
            // 
            // button1
            // 
            button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button1.Location = new Point(563, 428);
            button1.Name = "button1";
            button1.Size = new Size(72, 24);
            button1.TabIndex = 1;
            button1.Text = "盘  点";
            button1.Click += new EventHandler(button1_Click);
            // 
            // CheckPlans
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(638, 455);
            Controls.Add(lvShow);
            Controls.Add(button1);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CheckPlans";
            Text = "盘 点 单";
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(CheckPlans_Load);
            ResumeLayout(false);
        }

        /// <summary>
        /// Keys are V_CheckPlan property names read by IOServices.ListViewLoad; values are the column
        /// headers. "_PlanNO" fills the row's own text, the first column, so it stays first.
        /// </summary>
        private Dictionary<string, string> columns = new Dictionary<string, string>();

        public CheckPlans()
        {
            InitializeComponent();

            columns.Add("_PlanNO", "盘点单号");
            columns.Add("_PlanTitle", "盘点标题");
            columns.Add("_PlanWHName", "盘点仓库");
            columns.Add("_PlanAreaName", "盘点货区");
            columns.Add("_HuoZhu", "货主");
            columns.Add("_CreateTime", "创建时间");
            columns.Add("_cEmpName", "创建人");

            // A Dictionary enumerates Values in the same order as Keys, so header i lines up with
            // the property name ListViewLoad reads for column i.
            foreach (string c in columns.Values)
            {
                ColumnHeader item = new ColumnHeader();
                item.Text = c;
                lvShow.Columns.Add(item);
            }
        }

        private void CheckPlans_Load(object sender, EventArgs e)
        {
            IOServices.CursorBegin();
            V_CheckPlan[] plans = IOServices.WCF.SearchCheckPlans(IOServices.CurrentUser.UserInfo, IOServices.key);
            IOServices.ListViewLoad(plans, lvShow, "_PlanNO", columns.Keys);
            IOServices.CursorEnd();
            // Selecting the first row lets the button open a plan at once; with no plans nothing
            // is selected and button1_Click does nothing.
            if (lvShow.Items.Count > 0)
            {
                lvShow.Items[0].Selected = true;
            }
            lvShow.Focus();
        }

        private void lvShow_KeyDown(object sender, KeyEventArgs e)
        {
            IOServices.MachineEvent(null, null, new IOServices.OKEvent(() => { button1_Click(null, null); }), e);
        }

        /// <summary>
        /// 打开选中的盘点单
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (lvShow.SelectedIndices.Count > 0)
            {
                V_CheckPlan plan = (V_CheckPlan)lvShow.Items[lvShow.SelectedIndices[0]].Tag;
                // The list is not reloaded after the Check form closes.
                new Check(plan).ShowDialog();
            }
        }
    }
}

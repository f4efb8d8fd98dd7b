using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;

namespace YHVenditionManages.YHFinance
{
    /// <summary>
    /// 财务管理：按本日/本月/本季/指定时间段统计销售金额与利润
    /// </summary>
    public class FrmProfitTotal : Form
    {
        private Label lbltitle;
        private RadioButton rb_today;
        private RadioButton rb_month;
        private RadioButton rb_ji;
        private RadioButton rb_time;
        private DateTimePicker dtp_begin;
        private DateTimePicker dtp_end;
        private Label label1;
        private Label lblquery;
        private Label lblclose;
        private DataGridView dgvorder;
        private Label lbltotal;
        private Label lblprofit;
        private bool manager;

        public FrmProfitTotal() : this(false) { }

        /// <summary>
        /// manager为true时为销售账目（GetOrderManagers）
        /// </summary>
        protected FrmProfitTotal(bool _manager)
        {
            manager = _manager;
            InitializeComponent();
            string[] cols = manager
                ? new string[] { "openoddtime", "销售时间", "name", "商品名称", "type", "规格型号", "unit", "单位", "pc", "批次", "sprice", "单价",
                    "scount", "销售数量", "allmoney", "销售金额", "backcount", "退货数量", "backmoney", "退货金额", "realmoney", "实际金额" }
                : new string[] { "omid", "单据号", "oddtype", "单据类型", "clientname", "客户名称", "name", "商品名称", "type", "规格型号", "unit", "单位",
                    "scounts", "销售数量", "planordmoneys", "应收金额", "allmoneys", "实收金额", "profits", "利润" };
            for (int i = 0; i < cols.Length; i += 2)
            {
                dgvorder.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = cols[i], HeaderText = cols[i + 1], Name = cols[i], ReadOnly = true });
            }
            lbltitle.Text = this.Text = manager ? "销售账目" : "财务管理";
            dtp_begin.Value = DateTime.Now.Date.AddDays(1 - DateTime.Now.Day);
            DataBind();
        }

        private void DataBind()
        {
            string type = rb_today.Checked ? "today" : rb_month.Checked ? "month" : rb_ji.Checked ? "ji" : "time";
            // 指定时间段包含截止日当天
            DateTime begin = dtp_begin.Value.Date, end = dtp_end.Value.Date.AddDays(1);
            if (manager)
            {
                DataTable dt = OrderBLL.GetOrderManagers(type, begin, end);
                // 退货数量、退货金额、实际金额由退货明细逐行计算
                DataTable tb = dt.Clone();
                foreach (string c in new string[] { "backcount", "backmoney", "realmoney" })
                {
                    tb.Columns[c].DataType = typeof(decimal);
                }
                foreach (DataRow r in dt.Rows)
                {
                    DataRow back = OrderBLL.GetBackCountAndMoneyById(r["id"].ToString()).Rows[0];
                    DataRow n = tb.Rows.Add(r.ItemArray);
                    n["backcount"] = back["scount"];
                    n["backmoney"] = back["allmoney"];
                    n["realmoney"] = Convert.ToDecimal(n["allmoney"]) - Convert.ToDecimal(n["backmoney"]);
                }
                dgvorder.DataSource = tb;
                return;
            }
            DataTable dtp = OrderBLL.GetOrderOfTable(type, begin, end);
            decimal money = 0, profit = 0;
            foreach (DataRow r in dtp.Rows)
            {
                money += r["allmoneys"] == DBNull.Value ? 0 : Convert.ToDecimal(r["allmoneys"]);
                profit += r["profits"] == DBNull.Value ? 0 : Convert.ToDecimal(r["profits"]);
            }
            dgvorder.DataSource = dtp;
            lbltotal.Text = "总金额：" + money + "    总利润：" + profit;
            lblprofit.Text = "";
        }

        /// <summary>
        /// 选中商品的全部销售利润
        /// </summary>
        private void dgvorder_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (manager || e.RowIndex < 0) return;
            DataRowView r = (DataRowView)dgvorder.Rows[e.RowIndex].DataBoundItem;
            lblprofit.Text = r["name"] + " 总利润：" + OrderBLL.GetOrderDetailByMaterialid(Convert.ToInt32(r["cmid"]));
        }

        private void lblquery_Click(object sender, EventArgs e)
        {
            DataBind();
        }

        private void lblclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lblclose_MouseEnter(object sender, EventArgs e)
        {
            Label lb = sender as Label;
            switch (lb.Name)
            {
                case "lblclose":
                    lb.Image = Properties.Resources.退出副本;
                    break;
                case "lblquery":
                    lb.Image = Properties.Resources.搜索副本;
                    break;
            }
        }

        private void lblclose_MouseLeave(object sender, EventArgs e)
        {
            lblclose.Image = Properties.Resources.退出;
            lblquery.Image = Properties.Resources.搜索;
        }

        private void InitializeComponent()
        {
            this.lbltitle = new Label { Name = "lbltitle", AutoSize = true, BackColor = Color.Transparent, Font = new Font("黑体", 14F, FontStyle.Regular, GraphicsUnit.Point, 134), Location = new Point(327, 35) };
            this.rb_today = new RadioButton { Name = "rb_today", Text = "本日", Checked = true, AutoSize = true, BackColor = Color.Transparent, Location = new Point(18, 80) };
            this.rb_month = new RadioButton { Name = "rb_month", Text = "本月", AutoSize = true, BackColor = Color.Transparent, Location = new Point(70, 80) };
            this.rb_ji = new RadioButton { Name = "rb_ji", Text = "本季", AutoSize = true, BackColor = Color.Transparent, Location = new Point(122, 80) };
            this.rb_time = new RadioButton { Name = "rb_time", Text = "指定时间段", AutoSize = true, BackColor = Color.Transparent, Location = new Point(174, 80) };
            this.dtp_begin = new DateTimePicker { Name = "dtp_begin", Location = new Point(260, 77), Size = new Size(115, 21) };
            this.label1 = new Label { Name = "label1", AutoSize = true, BackColor = Color.Transparent, Text = "至", Location = new Point(380, 82) };
            this.dtp_end = new DateTimePicker { Name = "dtp_end", Location = new Point(400, 77), Size = new Size(115, 21) };
            this.lblquery = new Label { Name = "lblquery", Text = "查询", Image = Properties.Resources.搜索, Location = new Point(545, 70), Size = new Size(85, 38), BackColor = Color.Transparent, Cursor = Cursors.Hand, TextAlign = ContentAlignment.MiddleCenter };
            this.lblquery.Click += new EventHandler(this.lblquery_Click);
            this.lblquery.MouseEnter += new EventHandler(this.lblclose_MouseEnter);
            this.lblquery.MouseLeave += new EventHandler(this.lblclose_MouseLeave);
            this.lblclose = new Label { Name = "lblclose", Text = "退出", Image = Properties.Resources.退出, Location = new Point(630, 436), Size = new Size(85, 38), BackColor = Color.Transparent, Cursor = Cursors.Hand, TextAlign = ContentAlignment.MiddleCenter };
            this.lblclose.Click += new EventHandler(this.lblclose_Click);
            this.lblclose.MouseEnter += new EventHandler(this.lblclose_MouseEnter);
            this.lblclose.MouseLeave += new EventHandler(this.lblclose_MouseLeave);
            this.dgvorder = new DataGridView
            {
                Name = "dgvorder", AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true,
                RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = Color.White,
                Location = new Point(11, 115), Size = new Size(723, 290)
            };
            this.dgvorder.CellClick += new DataGridViewCellEventHandler(this.dgvorder_CellClick);
            this.lbltotal = new Label { Name = "lbltotal", AutoSize = true, BackColor = Color.Transparent, Location = new Point(18, 415) };
            this.lblprofit = new Label { Name = "lblprofit", AutoSize = true, BackColor = Color.Transparent, Location = new Point(18, 440) };
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.窗体;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(747, 481);
            this.Controls.AddRange(new Control[] { dgvorder, lbltotal, lblprofit, lblclose, lblquery, dtp_end, label1, dtp_begin, rb_time, rb_ji, rb_month, rb_today, lbltitle });
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmProfitTotal";
        }
    }

    /// <summary>
    /// 销售账目：销售明细及其退货数量、退货金额、实际金额
    /// </summary>
    public class FrmOrderManager : FrmProfitTotal
    {
        public FrmOrderManager() : base(true) { }
    }
}

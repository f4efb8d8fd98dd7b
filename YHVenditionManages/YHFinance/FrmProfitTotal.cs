/*
 * Totals sales over a period chosen by radio buttons or a date range, in one of two modes fixed by
 * the constructor. The public constructor gives the finance view: DataBind loads
 * OrderBLL.GetOrderOfTable, sums signed amounts and profits into a label, and a row click shows
 * that product's total profit. FrmOrderManager gives the manager view, which loads
 * GetOrderManagers and adds return quantity, return money and net money to each row. Columns and
 * title are set after InitializeComponent because they depend on the mode, and DataBind runs on
 * open and on each query click.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionManages.Controls;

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
            if (manager)
            {
                FormUi.Columns(dgvorder, "openoddtime|销售时间", "name|商品名称", "type|规格型号", "unit|单位", "pc|批次", "sprice|单价",
                    "scount|销售数量", "allmoney|销售金额", "backcount|退货数量", "backmoney|退货金额", "realmoney|实际金额");
            }
            else
            {
                FormUi.Columns(dgvorder, "omid|单据号", "oddtype|单据类型", "clientname|客户名称", "name|商品名称", "type|规格型号", "unit|单位",
                    "scounts|销售数量", "planordmoneys|应收金额", "allmoneys|实收金额", "profits|利润");
            }
            lbltitle.Text = this.Text = manager ? "销售账目" : "财务管理";
            // The end picker keeps its default value, so a time-range query starts from the month
            // start up to today.
            dtp_begin.Value = FormUi.MonthStart;
            DataBind();
        }

        private void DataBind()
        {
            // Any unmatched radio falls through to "time"; begin and end are passed whatever the
            // type.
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
                    // A column type can be changed only while the table has no rows, hence the
                    // empty clone first.
                    tb.Columns[c].DataType = typeof(decimal);
                }
                foreach (DataRow r in dt.Rows)
                {
                    // Uses the first row of the per-order return summary.
                    DataRow back = OrderBLL.GetBackCountAndMoneyById(r["id"].ToString()).Rows[0];
                    DataRow n = tb.Rows.Add(r.ItemArray);
                    n["backcount"] = back["scount"];
                    n["backmoney"] = back["allmoney"];
                    // For example allmoney 500 and backmoney 120 give realmoney 380.
                    n["realmoney"] = Convert.ToDecimal(n["allmoney"]) - Convert.ToDecimal(n["backmoney"]);
                }
                dgvorder.DataSource = tb;
                return;
            }
            DataTable dtp = OrderBLL.GetOrderOfTable(type, begin, end);
            decimal money = 0, profit = 0;
            foreach (DataRow r in dtp.Rows)
            {
                // 退货行的金额为退款，从总金额中减去（利润已为负数）
                money += (r["oddtype"].ToString().EndsWith("退货") ? -1 : 1) * (r["allmoneys"] == DBNull.Value ? 0 : Convert.ToDecimal(r["allmoneys"]));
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
            // Header clicks have RowIndex -1, and the manager view shows no per-product line.
            if (manager || e.RowIndex < 0) return;
            DataRowView r = (DataRowView)dgvorder.Rows[e.RowIndex].DataBoundItem;
            lblprofit.Text = r["name"] + " 总利润：" + OrderBLL.GetOrderDetailByMaterialid(Convert.ToInt32(r["cmid"]));
        }

        private void InitializeComponent()
        {
            // 先设缩放方式再加控件：控件不随字体缩放
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            // 加入次序即 Tab 次序
            this.dgvorder = FormUi.Grid(this, 11, 115, 723, 290);
            this.dgvorder.Name = "dgvorder";
            this.dgvorder.CellClick += new DataGridViewCellEventHandler(this.dgvorder_CellClick);
            this.lbltotal = FormUi.Caption(this, "", 18, 415);
            this.lbltotal.Name = "lbltotal";
            this.lblprofit = FormUi.Caption(this, "", 18, 440);
            this.lblprofit.Name = "lblprofit";
            FormUi.ImageLabel(this, "lblclose", "退出", Properties.Resources.退出, Properties.Resources.退出副本, 630, 436, delegate { this.Close(); }).Size = new Size(85, 38);
            FormUi.ImageLabel(this, "lblquery", "查询", Properties.Resources.搜索, Properties.Resources.搜索副本, 545, 70, delegate { DataBind(); }).Size = new Size(85, 38);
            this.dtp_end = FormUi.Place(this, new DateTimePicker { Name = "dtp_end" }, 400, 77, 115);
            FormUi.Caption(this, "至", 380, 82).Name = "label1";
            this.dtp_begin = FormUi.Place(this, new DateTimePicker { Name = "dtp_begin" }, 260, 77, 115);
            this.rb_time = Radio("rb_time", "指定时间段", 174);
            this.rb_ji = Radio("rb_ji", "本季", 122);
            this.rb_month = Radio("rb_month", "本月", 70);
            this.rb_today = Radio("rb_today", "本日", 18);
            this.rb_today.Checked = true;
            this.lbltitle = FormUi.Title(this, "", 327, 35);
            this.lbltitle.Name = "lbltitle";
            FormUi.Look(this, "", 747, 481);
            this.DoubleBuffered = true;
            this.Name = "FrmProfitTotal";
        }

        /// <summary>
        /// All four radios are added to the form itself, so checking one unchecks the others.
        /// </summary>
        private RadioButton Radio(string name, string text, int x)
        {
            RadioButton rb = new RadioButton { Name = name, Text = text, AutoSize = true, BackColor = Color.Transparent, Location = new Point(x, 80) };
            this.Controls.Add(rb);
            return rb;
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

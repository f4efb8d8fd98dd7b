/*
 * One form serves three modes, and the mode sets the title, whether the return panel shows, and
 * which query fills the master grid. A query fills the master grid and clears the details;
 * clicking a master row loads that bill's details. Picking a supplier loads details from all of
 * that supplier's bills, filtered to this form's bill type. In mode 2 the return button builds a
 * one-line return bill from the selected detail. It re-reads that detail from the store to check
 * the quantity still returnable, and saves the bill header and line together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionManages.Controls;
using YHVenditionManages.YHBasic;
using YHVenditionModel;
using R = YHVenditionManages.Properties.Resources;

namespace YHVenditionManages.YHStock
{
    /// <summary>
    /// 采购单查询：mode 0 采购进货查询，1 采购退货查询，2 采购退货（在进货单的明细上退货）
    /// </summary>
    public class FrmStockSelect : Form
    {
        private int empId;
        private int mode;
        private Label label4;
        private DateTimePicker dtp_begin;
        private DateTimePicker dtp_end;
        private TextBox txtStock;
        private DataGridView dgmain;
        private DataGridView dgdetail;
        private Panel panelBack;
        private TextBox tb_count;
        private TextBox tb_money;

        public FrmStockSelect(int _empId, int _mode)
        {
            InitializeComponent();
            empId = _empId;
            mode = _mode;
            // The mode indexes this array directly, so only 0, 1 and 2 are valid; any other value
            // throws.
            label4.Text = new string[] { "采购进货查询", "采购退货查询", "采购退货" }[mode];
            panelBack.Visible = mode == 2;
        }

        /// <summary>
        /// Mode 2 maps to purchase-in, like mode 0, because returns are made against purchase-in
        /// details.
        /// </summary>
        private string OddType
        {
            get { return mode == 1 ? "采购退货" : "采购进货"; }
        }

        private void lblquery_Click(object sender, EventArgs e)
        {
            // 截止日期加一天，包含截止当天的单据
            DateTime begin = dtp_begin.Value.Date, end = dtp_end.Value.Date.AddDays(1);
            // The detail grid is cleared so that it never shows lines of a bill from an earlier
            // query.
            dgmain.DataSource = mode == 1 ? StockBLL.GetStockOutMain(begin, end) : StockBLL.GetVStockInByOddType(begin, end);
            dgdetail.DataSource = null;
            if (dgmain.Rows.Count <= 0)
            {
                MessageBox.Show("当前查询条件没有数据!");
            }
        }

        private void dgmain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Clicks on the header row (index -1) are ignored; the details are looked up by
                // the clicked row's sid.
                dgdetail.DataSource = StockBLL.GetVStockInDetail(((DataRowView)dgmain.Rows[e.RowIndex].DataBoundItem)["sid"].ToString());
            }
        }

        /// <summary>
        /// 按供货商列出其单据的明细（只列本窗体的单据类型）
        /// </summary>
        void frm_SetStockUserEvent(string stockname, int stockuserid)
        {
            txtStock.Text = stockname;
            // An empty string means the supplier has no bills, so the detail grid is cleared.
            string smids = StockBLL.GetVStockInDetailByStockUserId(stockuserid.ToString());
            if (smids == "")
            {
                dgdetail.DataSource = null;
                MessageBox.Show("当前查询条件没有数据!");
                return;
            }
            DataTable dt = StockBLL.GetVStockInDetailBySmidLike(smids);
            // The rows are filtered in the view rather than in the query, so a mode 1 form shows
            // only return lines and modes 0 and 2 show only purchase-in lines.
            dt.DefaultView.RowFilter = "oddtype='" + OddType + "'";
            dgdetail.DataSource = dt.DefaultView;
        }

        /// <summary>
        /// 退货：数量不能超过该进货明细尚可退的数量（进货数量 - 已退数量）
        /// </summary>
        private void lblback_Click(object sender, EventArgs e)
        {
            int count = 0;
            decimal money = 0;
            DataRow v = FormUi.Current(dgdetail);
            if (FormUi.Warn(v == null ? "请选择要退货的商品！" : null)) return;
            // When this returns true, the trial limit stops the return before any input is
            // checked.
            if (StockBLL.GetStockDetailForTop50())
            {
                MessageBox.Show("试用版软件最多添加50条采购明细信息！");
                return;
            }
            //依次检查，提示第一条不合格的
            if (FormUi.Warn(tb_count.Text.Trim() == "" ? "退货数量不能为空！"
                : !int.TryParse(tb_count.Text.Trim(), out count) || count <= 0 || !decimal.TryParse(tb_money.Text.Trim(), out money) || money < 0
                ? "退货数量和退款金额必须为正确的数字！" : null)) return;
            // The detail is read fresh by id and sdid so the returned quantity is current, not the
            // grid's copy; the row is assumed to exist.
            DataRow r = StockBLL.GetVStockDetailByIDAndSmid(Convert.ToInt32(v["id"]), v["sdid"].ToString()).Rows[0];
            // For example, scount 10 and bcount 3 leave 7, so a request for 8 is refused.
            int left = Convert.ToInt32(r["scount"]) - Convert.ToInt32(r["bcount"]);
            decimal price = Convert.ToDecimal(r["sprice"]);
            // The refund is capped at unit price times quantity; at price 12.5 and count 4 the cap
            // is 50, so 60 is refused.
            if (FormUi.Warn(count > left ? "退货数量不能大于可退数量(" + left + ")！" : money > price * count ? "退款金额不能大于总金额！" : null)) return;
            // A result of "123" gives "th00000123", which is then checked for uniqueness before
            // use.
            string sid = "th" + StockBLL.GetMaxStockMain().PadLeft(8, '0');//与进货单共用单号
            if (FormUi.Warn(!StockBLL.IsStockSidOne(sid) ? "该单据号已经存在!" : null)) return;
            StockMain main = new StockMain();
            main.Sid = sid;
            // Links the return to the original purchase bill, whose details are reloaded after
            // saving.
            main.ThSid = r["smid"].ToString();
            main.StockUserId = Convert.ToInt32(r["stockuserid"]);
            main.OpenOddTime = DateTime.Now;
            main.OddType = "采购退货";
            main.FactPrice = price * count;
            main.DealPrice = money;
            main.EmpId = empId;
            StockDetail d = new StockDetail();
            // The bill has a single line, so its id is the bill id with "-1".
            d.Id = sid + "-1";
            d.SmId = sid;
            d.CmId = Convert.ToInt32(r["id"]);
            d.Sprice = price;
            d.SCount = count;
            d.AllMoney = money;
            d.PlanStockMoney = price * count;
            d.StockUserId = main.StockUserId;
            d.DepotId = Convert.ToInt32(r["depotid"]);
            d.Pc = r["pc"].ToString();
            d.Unit = r["unit"].ToString();
            // Points the return line at the purchase detail it draws down, which feeds that
            // detail's returned count.
            d.BackStockId = r["sdid"].ToString();
            if (StockBLL.InStockAndDetail(main, new List<StockDetail> { d }, "th", empId))
            {
                MessageBox.Show("保存单据成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Called only after a successful save.
                StockBLL.AddSCode();
                tb_count.Text = "";
                tb_money.Text = "";
                // Reloads the original bill's lines so that the returned count and remaining
                // quantity update.
                dgdetail.DataSource = StockBLL.GetVStockInDetail(main.ThSid);
            }
            else
            {
                FormUi.Warn("保存单据失败！");
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.label4 = FormUi.Title(this, "", 320, 36);
            FormUi.Caption(this, "开始时间:", 20, 78);
            this.dtp_begin = FormUi.Place(this, new DateTimePicker { Value = FormUi.MonthStart }, 80, 75, 120);
            FormUi.Caption(this, "截止时间:", 210, 78);
            this.dtp_end = FormUi.Place(this, new DateTimePicker(), 270, 75, 120);
            FormUi.Caption(this, "供货商:", 400, 78);
            this.txtStock = FormUi.Place(this, new TextBox { Cursor = Cursors.Hand, ReadOnly = true }, 445, 75, 115);
            this.txtStock.Click += delegate { FrmStockUser.Pick(frm_SetStockUserEvent); };
            FormUi.ImageLabel(this, "lblquery", "查询", R.搜索, R.搜索副本, 575, 70, new EventHandler(this.lblquery_Click));
            this.dgmain = FormUi.Grid(this, 20, 110, 715, 140, "sid|单据号", "openoddtime|日期", "stockname|供货商", "factprice|应付金额",
                "dealprice|实付金额", "empname|经办人", "memo|备注");
            this.dgmain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgmain.CellClick += new DataGridViewCellEventHandler(this.dgmain_CellClick);
            this.dgdetail = FormUi.Grid(this, 20, 258, 715, 165, "smid|单据号", "name|商品名称", "type|规格型号", "depotname|仓库",
                "pc|批次", "unit|单位", "sprice|单价", "scount|数量", "bcount|已退数量", "planstockmoney|应付金额",
                "allmoney|实付金额", "qmoney|欠款");
            this.dgdetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.panelBack = FormUi.Place(this, new Panel { BackColor = Color.Transparent, Height = 40 }, 20, 435, 400);
            FormUi.Caption(panelBack, "退货数量:", 0, 13);
            this.tb_count = FormUi.Place(panelBack, new TextBox(), 60, 10, 80);
            FormUi.Caption(panelBack, "退款金额:", 155, 13);
            this.tb_money = FormUi.Place(panelBack, new TextBox(), 215, 10, 80);
            FormUi.ImageLabel(panelBack, "lblback", "退货", R.添加, R.添加副本, 310, 5, new EventHandler(this.lblback_Click));
            FormUi.ImageLabel(this, "lblclose", "退出", R.退出, R.退出副本, 660, 450, delegate { Close(); });
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            FormUi.Look(this, "采购单查询", 755, 502);
            this.DoubleBuffered = true;
            this.Name = "FrmStockSelect";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

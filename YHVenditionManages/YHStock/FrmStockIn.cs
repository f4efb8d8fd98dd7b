/*
 * Builds one purchase-receipt document: header fields, a supplier picked through FrmStockUser, and
 * detail lines kept in an in-memory DataTable bound to the grid. Adding validates and appends a
 * line, and deleting removes the current one. Both then rerun SumBind, which recomputes plan and
 * paid. Saving checks the header and builds a StockMain from those totals plus one StockDetail per
 * line for StockBLL.InStockAndDetail. Only on success is the number reserved and DialogResult set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionManages.Controls;
using YHVenditionModel;

namespace YHVenditionManages.YHStock
{
    /// <summary>
    /// 采购进货单
    /// </summary>
    public partial class FrmStockIn : Form
    {
        Emoloyee em;
        /// <summary>
        /// Stays 0 until the supplier picker calls frm_SetStockUserEvent.
        /// </summary>
        int stockuserid = 0;
        decimal plan = 0;   //应付金额合计
        decimal paid = 0;   //实付金额合计
        DataTable lines = new DataTable();  //当前单据的明细

        public FrmStockIn(Emoloyee _em)
        {
            InitializeComponent();
            em = _em;
            // For example a returned 12 gives jh00000012; longer strings are not cut.
            tb_sid.Text = "jh" + StockBLL.GetMaxStockMain().PadLeft(8, '0');//不足8位时用0补全
            // Column order must match the values in the Rows.Add call of lbladdold_Click; the
            // typed numeric columns let SumBind cast without conversion.
            foreach (string c in new string[] { "cmid", "name", "depotid", "depotname", "pc", "unit" })
            {
                lines.Columns.Add(c);
            }
            lines.Columns.Add("sprice", typeof(decimal));
            lines.Columns.Add("scount", typeof(int));
            lines.Columns.Add("planstockmoney", typeof(decimal));
            lines.Columns.Add("allmoney", typeof(decimal));
            dgdetail.DataSource = lines;
            cb_cm.DisplayMember = "name";
            cb_cm.ValueMember = "id";
            cb_cm.DataSource = CommondityBLL.GetCommondityByName("");
            cb_depot.DisplayMember = "depotname";
            cb_depot.ValueMember = "id";
            cb_depot.DataSource = DepotBLL.GetDepot();
        }

        /// <summary>
        /// 选中商品时带出单位和进价
        /// </summary>
        private void cb_cm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped when the selected item is not a DataRowView, such as when nothing is
            // selected.
            DataRowView r = cb_cm.SelectedItem as DataRowView;
            if (r != null)
            {
                tb_unit.Text = r["unit"].ToString();
                tb_price.Text = r["inprice"].ToString();
            }
        }

        void frm_SetStockUserEvent(string stockname, int id)
        {
            txtStock.Text = stockname;
            stockuserid = id;
        }

        private void lbladdold_Click(object sender, EventArgs e)
        {
            // A true result refuses the line before any field is checked.
            if (StockBLL.GetStockDetailForTop50())
            {
                MessageBox.Show("试用版软件最多添加50条采购明细信息！");
                return;
            }
            int count;
            decimal price, money;
            // Checks run in order with one warning per click; quantity must be positive, while
            // price and paid may be zero.
            if (cb_cm.SelectedIndex < 0 || cb_depot.SelectedIndex < 0)
            {
                FormUi.Warn("商品和仓库不能为空！");
            }
            else if (!int.TryParse(tb_count.Text.Trim(), out count) || count <= 0 || !decimal.TryParse(tb_price.Text.Trim(), out price) || price < 0
                || !decimal.TryParse(tb_paid.Text.Trim(), out money) || money < 0)
            {
                FormUi.Warn("数量、单价和实付金额必须为正确的数字！");
            }
            else if (money > price * count)
            {
                // For example price 2.5 and count 4 give 10, so a paid of 12 reaches this warning
                // and 10 is accepted.
                FormUi.Warn("实付金额不能大于总金额！");
            }
            else
            {
                // Product and depot ids come from SelectedValue, their names from the combo text.
                lines.Rows.Add(cb_cm.SelectedValue, cb_cm.Text, cb_depot.SelectedValue, cb_depot.Text, tb_pc.Text.Trim(), tb_unit.Text.Trim(),
                    price, count, price * count, money);
                SumBind();
            }
        }

        private void lbldelete_Click(object sender, EventArgs e)
        {
            if (dgdetail.CurrentRow != null)
            {
                // These rows were added in memory, so Delete removes them outright and Rows.Count
                // drops at once.
                FormUi.Current(dgdetail).Delete();
                SumBind();
            }
        }

        /// <summary>
        /// 合计由全部明细重新计算
        /// </summary>
        private void SumBind()
        {
            int count = 0;
            plan = 0;
            paid = 0;
            foreach (DataRow r in lines.Rows)
            {
                // Direct casts rely on the int and decimal column types set in the constructor.
                count += (int)r["scount"];
                plan += (decimal)r["planstockmoney"];
                paid += (decimal)r["allmoney"];
            }
            // For example lines of 4 at 10 paid 8 and 2 at 5 paid 10 show 品种合计:2 数量合计:6 应付金额:50.00
            // 实付金额:18.00.
            lblsum.Text = "品种合计:" + lines.Rows.Count + "  数量合计:" + count + "  应付金额:" + plan.ToString("0.00") + "  实付金额:" + paid.ToString("0.00");
        }

        private void lbladd_Click(object sender, EventArgs e)
        {
            string sid = tb_sid.Text.Trim();
            // Only the first failing check is shown; the supplier box is read-only and filled only
            // by the picker, so a non-empty name means stockuserid was set.
            if (lines.Rows.Count <= 0)
            {
                FormUi.Warn("产品信息不能为空！");
            }
            else if (sid == "")
            {
                FormUi.Warn("单据号不能为空！");
            }
            else if (txtStock.Text.Trim() == "")
            {
                FormUi.Warn("供货商名称不能为空！");
            }
            else if (!StockBLL.IsStockSidOne(sid))
            {
                FormUi.Warn("该单据号已经存在!");
            }
            else
            {
                StockMain main = new StockMain();
                main.Sid = sid;
                main.StockUserId = stockuserid;
                main.OpenOddTime = dtp_time.Value;
                main.OddType = "采购进货";
                // FactPrice takes the payable total and DealPrice the paid total, both as last
                // computed by SumBind.
                main.FactPrice = plan;
                main.DealPrice = paid;
                main.EmpId = em.EmpId;
                main.Memo = txtMemo.Text.Trim();
                List<StockDetail> list = new List<StockDetail>();
                foreach (DataRow r in lines.Rows)
                {
                    // 明细编号为 单据号-序号，如 jh00000001-1
                    StockDetail d = new StockDetail();
                    d.Id = sid + "-" + (list.Count + 1);
                    d.SmId = sid;
                    d.CmId = Convert.ToInt32(r["cmid"]);
                    d.Sprice = (decimal)r["sprice"];
                    d.SCount = (int)r["scount"];
                    d.AllMoney = (decimal)r["allmoney"];
                    d.PlanStockMoney = (decimal)r["planstockmoney"];
                    d.StockUserId = stockuserid;
                    d.DepotId = Convert.ToInt32(r["depotid"]);
                    d.Pc = r["pc"].ToString();
                    d.Unit = r["unit"].ToString();
                    list.Add(d);
                }
                // On failure no number is reserved and the form stays open for another try.
                if (StockBLL.InStockAndDetail(main, list, "jh", em.EmpId))
                {
                    MessageBox.Show("保存单据成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    StockBLL.AddSCode();//保存成功后才占用单号
                    // Setting DialogResult on a form shown with ShowDialog also closes it.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    FormUi.Warn("保存单据失败！");
                }
            }
        }
    }
}

/*
 * Records a customer return against one sales order. Searching lists sales orders of the chosen
 * type and date range. Selecting one loads its detail lines with the quantity already returned and
 * starts an empty pending-return table cloned from them. Add copies the selected detail into that
 * table with a return quantity and refund, limited to what is still returnable, and delete drops a
 * pending row. Save turns the pending rows into one OrderMain with OrderDetail lines under the
 * number shown in lb_sid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionManages.Controls;
using YHVenditionModel;
using YHVenditionManages.Properties;

namespace YHVenditionManages.YHVendition
{
    /// <summary>
    /// 顾客退货：选一张销售单，按明细填退货数量与退款金额，存为退货单（与销售单共用单号计数）
    /// </summary>
    public class FrmOutOrder : Form
    {
        private int empId;
        private string saleSid, saleType;
        private DataTable dtdetail, dtback;
        private DateTimePicker dtp_begin, dtp_end;
        private ComboBox cb_type;
        private DataGridView dgmain, dgdetail, dgback;
        private TextBox tb_count, tb_money;
        private Label lb_sid;

        public FrmOutOrder(int _empId)
        {
            empId = _empId;
            InitializeComponent();
            // 单号与销售开单相同：xs + 计数补足8位
            string sid = OrderBLL.GetMaxOrderMain();
            // For example, a count of 42 gives xs00000042, and a null count gives xs00000001.
            lb_sid.Text = sid == null ? "xs00000001" : "xs" + sid.PadLeft(8, '0');
        }

        private void InitializeComponent()
        {
            FormUi.Look(this, "顾客退货", 760, 520);
            this.BackColor = Color.White;
            FormUi.Title(this, "顾客退货", -1, 24);
            FormUi.Caption(this, "开始时间:", 20, 64);
            dtp_begin = FormUi.Place(this, new DateTimePicker { Value = FormUi.MonthStart }, 80, 60, 115);
            FormUi.Caption(this, "截止时间:", 205, 64);
            dtp_end = FormUi.Place(this, new DateTimePicker(), 265, 60, 115);
            FormUi.Caption(this, "销售类型:", 390, 64);
            cb_type = FormUi.Place(this, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 450, 60, 90);
            cb_type.Items.AddRange(new object[] { "现金销售", "订单销售" });
            cb_type.SelectedIndex = 0;
            FormUi.ImageLabel(this, "lblquery", "搜索", Resources.搜索, Resources.搜索副本, 560, 56, new EventHandler(lblquery_Click));
            dgmain = FormUi.Green(FormUi.Grid(this, 20, 90, 720, 105, "sid|销售单号", "oddtype|单据类型", "openoddtime|开单时间",
                "factprice|应收金额", "dealprice|实收金额", "memo|备注"));
            dgmain.SelectionChanged += new EventHandler(dgmain_SelectionChanged);
            dgdetail = FormUi.Green(FormUi.Grid(this, 20, 200, 720, 120, "name|商品名称", "type|规格型号", "unit|单位", "pc|批次",
                "sprice|单价", "scount|销售数量", "backcount|已退数量", "allmoney|实收金额"));
            FormUi.Caption(this, "退货数量:", 20, 334);
            tb_count = FormUi.Place(this, new TextBox(), 80, 330, 80);
            FormUi.Caption(this, "退款金额:", 175, 334);
            tb_money = FormUi.Place(this, new TextBox(), 235, 330, 80);
            FormUi.ImageLabel(this, "lbladd", "添加", Resources.添加, Resources.添加副本, 580, 325, new EventHandler(lbladd_Click));
            FormUi.ImageLabel(this, "lbldelete", "删除", Resources.删除, Resources.删除副本, 665, 325, new EventHandler(lbldelete_Click));
            dgback = FormUi.Green(FormUi.Grid(this, 20, 362, 720, 105, "name|商品名称", "unit|单位", "pc|批次", "sprice|单价",
                "scount|退货数量", "allmoney|退款金额"));
            FormUi.Caption(this, "退货单号:", 20, 482);
            lb_sid = FormUi.Caption(this, "", 80, 482);
            FormUi.ImageLabel(this, "lblsave", "保存", Resources.btnSave_Image, Resources.btnSave_Image, 580, 475, new EventHandler(lblsave_Click));
            FormUi.ImageLabel(this, "lblclose", "退出", Resources.退出, Resources.退出副本, 665, 475, delegate { Close(); });
        }

        private void lblquery_Click(object sender, EventArgs e)
        {
            dgmain.DataSource = OrderBLL.GetOrderMainByTimeAndType(dtp_begin.Value.Date, dtp_end.Value.Date.AddDays(1), cb_type.Text);
            if (dgmain.Rows.Count <= 0)
            {
                MessageBox.Show("当前查询条件没有数据!");
            }
        }

        /// <summary>选中销售单：列出明细及已退数量，待退清单清空（一张退货单只对一张销售单）</summary>
        private void dgmain_SelectionChanged(object sender, EventArgs e)
        {
            DataRow r = FormUi.Current(dgmain);
            // Reselecting the same order returns early, so pending returns are not wiped when the
            // selection only refreshes.
            if (r == null || r["sid"].ToString() == saleSid)
            {
                return;
            }
            saleSid = r["sid"].ToString();
            saleType = r["oddtype"].ToString();
            dtdetail = OrderBLL.GetOrderDataDetailByOmid(saleSid);
            // backcount exists only in this table and is filled with one OrderBLL call per detail
            // line.
            dtdetail.Columns.Add("backcount", typeof(decimal));
            foreach (DataRow d in dtdetail.Rows)
            {
                d["backcount"] = OrderBLL.GetSumCountOfOut(d["id"].ToString());
            }
            dgdetail.DataSource = dtdetail;
            // Clone copies the columns, backcount included, but no rows, so the pending table
            // shares the detail layout and starts empty.
            dtback = dtdetail.Clone();
            dgback.DataSource = dtback;
        }

        private void lbladd_Click(object sender, EventArgs e)
        {
            // The trial check runs first; when OrderBLL reports the limit reached, nothing is
            // added.
            if (OrderBLL.GetOrderDetailForTop50())
            {
                MessageBox.Show("试用版软件最多添加50条销售明细信息！");
                return;
            }
            DataRow r = FormUi.Current(dgdetail);
            if (r == null)
            {
                FormUi.Warn("请选择退货商品！");
                return;
            }
            // 可退数量 = 销售数量 - 已退数量 - 本单已加入的数量
            decimal left = Convert.ToDecimal(r["scount"]) - Convert.ToDecimal(r["backcount"]);
            // Pending rows are matched by detail id, e.g. 10 sold, 3 already returned and 2
            // pending leave 5 returnable.
            foreach (DataRow b in dtback.Rows)
            {
                if (b["id"].Equals(r["id"]))
                {
                    left -= Convert.ToDecimal(b["scount"]);
                }
            }
            decimal count, money;
            if (tb_count.Text.Trim() == "")
            {
                FormUi.Warn("退货数量不能为空！");
            }
            else if (!decimal.TryParse(tb_count.Text.Trim(), out count))
            {
                FormUi.Warn("退货数量必须为数字！");
            }
            else if (count > left)
            {
                FormUi.Warn("退货数量不能大于可退数量(" + left + ")！");
            }
            else if (!decimal.TryParse(tb_money.Text.Trim(), out money))
            {
                FormUi.Warn("退款金额必须为数字！");
            }
            else
            {
                DataRow b = dtback.NewRow();
                // Copying ItemArray carries id, stockprice, depotid and the other source columns
                // that save reads later; only the quantity and refund are overwritten.
                b.ItemArray = r.ItemArray;
                b["scount"] = count;
                b["allmoney"] = money;
                dtback.Rows.Add(b);
            }
        }

        private void lbldelete_Click(object sender, EventArgs e)
        {
            DataRow r = FormUi.Current(dgback);
            if (r != null)
            {
                dtback.Rows.Remove(r);
            }
        }

        private void lblsave_Click(object sender, EventArgs e)
        {
            if (dtback == null || dtback.Rows.Count <= 0)
            {
                FormUi.Warn("退货商品信息不能为空！");
                return;
            }
            // This is the number shown since the form opened, and IsOrderSidOne must confirm it is
            // still unused.
            string sid = lb_sid.Text;
            if (!OrderBLL.IsOrderSidOne(sid))
            {
                FormUi.Warn("该单据号已经存在!");
                return;
            }
            OrderMain om = new OrderMain();
            List<OrderDetail> list = new List<OrderDetail>();
            int j = 0;
            foreach (DataRow b in dtback.Rows)
            {
                // 明细号 = 退货单号-序号；ThSid 指向所退的销售明细
                j += 1;
                OrderDetail d = new OrderDetail();
                d.Id = sid + "-" + j;
                d.Omid = sid;
                d.ThSid = b["id"].ToString();
                // cmid is looked up again from the returned sales detail instead of being taken
                // from the copied row.
                d.CmId = int.Parse(OrderBLL.GetCmidFromOrderDetail(d.ThSid));
                d.SPrice = Convert.ToDecimal(b["sprice"]);
                d.SCount = Convert.ToDecimal(b["scount"]);
                d.PlanOrdMoney = d.SPrice * d.SCount;
                d.AllMoney = Convert.ToDecimal(b["allmoney"]);
                d.StockPrice = Convert.ToDecimal(b["stockprice"]);
                d.StockPlanMoeny = d.StockPrice * d.SCount;
                // 退款减少利润：退回货物的成本 - 退款
                d.Profit = d.StockPlanMoeny - d.AllMoney;
                d.DepotId = Convert.ToInt32(b["depotid"]);
                d.WareHouseId = Convert.ToInt32(b["warehouseid"]);
                d.Pc = b["pc"].ToString();
                d.Unit = b["unit"].ToString();
                d.Zk = 100;
                list.Add(d);
                // Header totals sum the lines, e.g. planned 20 and 15 with refunds 18 and 15 give
                // FactPrice 35 and DealPrice 33.
                om.FactPrice += d.PlanOrdMoney;
                om.DealPrice += d.AllMoney;
            }
            om.SId = sid;
            // Order sales become 订单退货, and any other sales type becomes 现金退货.
            om.OddType = saleType == "订单销售" ? "订单退货" : "现金退货";
            om.ThSid = saleSid;
            int clientid;
            // A client id that does not parse leaves clientid at 0.
            int.TryParse(OrderBLL.GetClientIdFromOrderMain(saleSid), out clientid);
            om.ClientId = clientid;
            om.OpenOddTime = DateTime.Now;
            om.OpenOddEndTime = DateTime.Now;
            om.EmpId = empId;
            if (OrderBLL.InsertOrderAndDetail(om, list, "th", empId))
            {
                MessageBox.Show("保存单据成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // 保存成功后才占用单号
                OrderBLL.AddCode();
                // Setting DialogResult tells a caller that used ShowDialog that the return was
                // saved, and closes the form.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                FormUi.Warn("保存单据失败！");
            }
        }
    }
}

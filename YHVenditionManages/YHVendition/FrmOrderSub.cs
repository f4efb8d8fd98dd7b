/*
 * Picks one stock line to add to a sales order. The stock grid is rebound on every change to the
 * name box. Selecting a row shows it and fills the unit price with its sale price. The add button
 * validates quantity, price and received amount, appends an OrderSPXX to the list passed in,
 * raises the whole list through SetOrderEvnet, and closes the form.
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
    /// 销售开单选商品：按名称列出有货的库存行，填数量、单价、实收金额后加入销售明细并交回整张清单
    /// </summary>
    public class FrmOrderSub : Form
    {
        /// <summary>
        /// Subscribers receive the list given to the constructor, now holding the added line.
        /// </summary>
        public delegate void SetOrder(List<OrderSPXX> order);
        public event SetOrder SetOrderEvnet;

        private List<OrderSPXX> order;
        private TextBox tb_name, tb_count, tb_price, tb_money, tb_memo;
        private DataGridView dgware;
        private Label lb_sel;

        public FrmOrderSub(List<OrderSPXX> _order)
        {
            // A null list is replaced with a new one, so adding still works and the caller sees
            // that list only through the event.
            order = _order ?? new List<OrderSPXX>();
            InitializeComponent();
            DataBind();
        }

        private void InitializeComponent()
        {
            FormUi.Look(this, "选择销售商品", 720, 470);
            this.BackColor = Color.White;
            FormUi.Title(this, "选择销售商品", -1, 24);
            FormUi.Caption(this, "商品名称:", 20, 68);
            tb_name = FormUi.Place(this, new TextBox(), 85, 64, 160);
            tb_name.TextChanged += delegate { DataBind(); };
            dgware = FormUi.Green(FormUi.Grid(this, 20, 92, 680, 260, "name|商品名称", "type|规格型号", "unit|单位", "pc|批次",
                "depotname|仓库", "stockprice|进价", "outprice|售价", "wquerys|库存数量"));
            dgware.SelectionChanged += new EventHandler(dgware_SelectionChanged);
            lb_sel = FormUi.Caption(this, "已选商品：", 20, 362);
            FormUi.Caption(this, "数量:", 20, 392);
            tb_count = FormUi.Place(this, new TextBox(), 60, 388, 70);
            FormUi.Caption(this, "单价:", 145, 392);
            tb_price = FormUi.Place(this, new TextBox(), 185, 388, 70);
            FormUi.Caption(this, "实收金额:", 270, 392);
            tb_money = FormUi.Place(this, new TextBox(), 335, 388, 80);
            FormUi.Caption(this, "备注:", 430, 392);
            tb_memo = FormUi.Place(this, new TextBox(), 470, 388, 230);
            FormUi.ImageLabel(this, "lbladd", "添加", Resources.添加, Resources.添加副本, 540, 425, new EventHandler(lbladd_Click));
            FormUi.ImageLabel(this, "lblclose", "退出", Resources.退出, Resources.退出副本, 625, 425, delegate { Close(); });
        }

        private void DataBind()
        {
            dgware.DataSource = WareHouseBLL.GetWareHouseToolsByName(tb_name.Text.Trim());
        }

        /// <summary>选中库存行时单价取商品售价</summary>
        private void dgware_SelectionChanged(object sender, EventArgs e)
        {
            DataRow r = FormUi.Current(dgware);
            if (r != null)
            {
                lb_sel.Text = "已选商品：" + r["name"] + "  " + r["pc"] + "  库存 " + r["wquerys"];
                tb_price.Text = r["outprice"].ToString();
            }
        }

        private void lbladd_Click(object sender, EventArgs e)
        {
            DataRow r = FormUi.Current(dgware);
            decimal count, price, money;
            if (r == null)
            {
                FormUi.Warn("请选择商品！");
            }
            else if (tb_count.Text.Trim() == "")
            {
                FormUi.Warn("数量不能为空！");
            }
            else if (!decimal.TryParse(tb_count.Text.Trim(), out count))
            {
                FormUi.Warn("数量必须为数字！");
            }
            else if (count <= 0)
            {
                FormUi.Warn("数量必须大于0！");
            }
            else if (count > Convert.ToDecimal(r["wquerys"]))
            {
                FormUi.Warn("数量不能大于库存数量！");
            }
            else if (!decimal.TryParse(tb_price.Text.Trim(), out price))
            {
                FormUi.Warn("单价必须为数字！");
            }
            else if (!decimal.TryParse(tb_money.Text.Trim(), out money))
            {
                FormUi.Warn("实收金额必须为数字！");
            }
            else
            {
                OrderSPXX sp = new OrderSPXX();
                // Ids come from the stock row: materialid, depotid, and the stock row's own id as
                // WareHouseId.
                sp.CmId = Convert.ToInt32(r["materialid"]);
                sp.Name = r["name"].ToString();
                sp.Type = r["type"].ToString();
                sp.Unit = r["unit"].ToString();
                sp.Pc = r["pc"].ToString();
                sp.DepotId = Convert.ToInt32(r["depotid"]);
                sp.WareHouseId = Convert.ToInt32(r["id"]);
                sp.SPrice = price;
                sp.SCount = count;
                // Planned money is price × count, while AllMoney keeps the typed amount, e.g. 3 at
                // 10.00 with 25 received gives 30 planned and 25 received.
                sp.PlanOrdMoney = price * count;
                sp.AllMoney = money;
                sp.StockPrice = Convert.ToDecimal(r["stockprice"]);
                // Stock cost uses the row's purchase price, e.g. 3 units at 6.50 give 19.50.
                sp.StockPlanMoeny = sp.StockPrice * count;
                sp.Memo = tb_memo.Text.Trim();
                order.Add(sp);
                if (SetOrderEvnet != null)
                {
                    SetOrderEvnet(order);
                }
                // 每次只加一行就关闭，下一行重新从销售单打开（销售单在打开前检查试用条数）
                Close();
            }
        }
    }
}

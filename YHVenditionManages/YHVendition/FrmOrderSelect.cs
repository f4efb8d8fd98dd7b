/*
 * Queries sales orders over a date range, or return orders when the form is built through
 * FrmOutOrderSelect, and shows their detail lines below. The back flag is set by the protected
 * constructor before InitializeComponent. It decides the title, whether the type combo or the
 * all-details button exists, and which OrderBLL query the search runs. Selecting a main row loads
 * that order's details, while the all-details button loads the details of every listed order at
 * once.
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
    /// 销售单查询：按时间段列出销售单，选中一张显示其明细，或一次显示所列全部销售单的明细
    /// </summary>
    public class FrmOrderSelect : Form
    {
        private bool back;
        private DateTimePicker dtp_begin, dtp_end;
        private ComboBox cb_type;
        private DataGridView dgmain, dgdetail;

        public FrmOrderSelect(Emoloyee em) : this(false)
        {
        }

        /// <summary>back 为真时是退货查询：多一个退货类型，列出退货单</summary>
        protected FrmOrderSelect(bool _back)
        {
            back = _back;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            string title = back ? "退货查询" : "销售单查询";
            FormUi.Look(this, title, 760, 500);
            this.BackColor = Color.White;
            FormUi.Title(this, title, -1, 24);
            FormUi.Caption(this, "开始时间:", 20, 64);
            dtp_begin = FormUi.Place(this, new DateTimePicker { Value = FormUi.MonthStart }, 80, 60, 115);
            FormUi.Caption(this, "截止时间:", 205, 64);
            dtp_end = FormUi.Place(this, new DateTimePicker(), 265, 60, 115);
            if (back)
            {
                FormUi.Caption(this, "退货类型:", 390, 64);
                cb_type = FormUi.Place(this, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 450, 60, 90);
                cb_type.Items.AddRange(new object[] { "全部", "订单退货", "现金退货" });
                cb_type.SelectedIndex = 0;
            }
            else
            {
                FormUi.ImageLabel(this, "lblall", "全部明细", Resources.销售查询, Resources.销售查询_副本, 645, 56, new EventHandler(lblall_Click));
            }
            FormUi.ImageLabel(this, "lblquery", "搜索", Resources.搜索, Resources.搜索副本, 560, 56, new EventHandler(lblquery_Click));
            dgmain = FormUi.Green(FormUi.Grid(this, 20, 92, 720, 160, "sid|单据号", "oddtype|单据类型", "clientname|客户", "openoddtime|开单时间",
                "factprice|应收金额", "dealprice|实收金额", "empname|经手人", "memo|备注"));
            dgmain.SelectionChanged += new EventHandler(dgmain_SelectionChanged);
            dgdetail = FormUi.Grid(this, 20, 260, 720, 190, "omid|单据号", "name|商品名称", "type|规格型号", "unit|单位", "pc|批次",
                "sprice|单价", "scount|数量", "planordmoney|应收金额", "allmoney|实收金额", "qmoney|欠款", "memo|备注");
            if (back)
            {
                FormUi.Columns(dgdetail, "thsid|原销售明细");
            }
            FormUi.Green(dgdetail);
            FormUi.ImageLabel(this, "lblclose", "退出", Resources.退出, Resources.退出副本, 665, 460, delegate { Close(); });
        }

        private void lblquery_Click(object sender, EventArgs e)
        {
            // 截止日期加一天，包含截止当天
            DateTime begin = dtp_begin.Value.Date, end = dtp_end.Value.Date.AddDays(1);
            // The detail grid is emptied first so details from the previous search don't stay
            // beside the new list.
            dgdetail.DataSource = null;
            dgmain.DataSource = back ? OrderBLL.GetOrderDataDetailByType(begin, end, cb_type.Text) : OrderBLL.GetOrderData(begin, end);
            if (dgmain.Rows.Count <= 0)
            {
                MessageBox.Show("当前查询条件没有数据!");
            }
        }

        private void dgmain_SelectionChanged(object sender, EventArgs e)
        {
            DataRow r = FormUi.Current(dgmain);
            if (r != null)
            {
                dgdetail.DataSource = OrderBLL.GetOrderDataDetailByOmid(r["sid"].ToString());
            }
        }

        /// <summary>所列全部销售单的明细</summary>
        private void lblall_Click(object sender, EventArgs e)
        {
            List<string> sids = new List<string>();
            foreach (DataGridViewRow g in dgmain.Rows)
            {
                // Each listed row's sid is collected, then joined into one comma-separated
                // argument, e.g. "xs00000001,xs00000002".
                sids.Add(((DataRowView)g.DataBoundItem)["sid"].ToString());
            }
            dgdetail.DataSource = OrderBLL.GetOrderDataDetailByOmidIn(string.Join(",", sids));
        }
    }

    /// <summary>
    /// 退货查询：与销售单查询共用界面，按时间段与退货类型列出退货单
    /// </summary>
    public class FrmOutOrderSelect : FrmOrderSelect
    {
        public FrmOutOrderSelect(Emoloyee em) : base(true)
        {
        }
    }
}

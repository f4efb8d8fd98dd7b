/*
 * Lists sales detail lines that still carry a debt, and lets the user collect part of a debt or
 * write a line off. The field mode chooses between the picked date range (1) and everything (0).
 * The search and all buttons set mode before rebinding. Both actions read the selected grid row,
 * call OrderBLL, and rebind so the grid shows the updated lines.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionManages.Controls;
using YHVenditionManages.Properties;

namespace YHVenditionManages.YHVendition
{
    /// <summary>
    /// 销售补额（销售欠款）：列出未付清的销售明细，可补收欠款或账转
    /// </summary>
    public class FrmOrderMoney : Form
    {
        private int mode = 0; // 0 全部，1 按时间段
        private DateTimePicker dtp_begin, dtp_end;
        private DataGridView dgdetail;
        private TextBox tb_money, tb_mark;

        public FrmOrderMoney(int empId)
        {
            InitializeComponent();
            DataBind();
        }

        private void InitializeComponent()
        {
            FormUi.Look(this, "销售补额", 760, 480);
            this.BackColor = Color.White;
            FormUi.Title(this, "销售补额", -1, 24);
            FormUi.Caption(this, "开始时间:", 20, 64);
            dtp_begin = FormUi.Place(this, new DateTimePicker { Value = FormUi.MonthStart }, 80, 60, 115);
            FormUi.Caption(this, "截止时间:", 205, 64);
            dtp_end = FormUi.Place(this, new DateTimePicker(), 265, 60, 115);
            FormUi.ImageLabel(this, "lblquery", "搜索", Resources.搜索, Resources.搜索副本, 400, 56, delegate { mode = 1; DataBind(); });
            FormUi.ImageLabel(this, "lblall", "全部", Resources.销售查询, Resources.销售查询_副本, 485, 56, delegate { mode = 0; DataBind(); });
            dgdetail = FormUi.Green(FormUi.Grid(this, 20, 92, 720, 300, "omid|单据号", "oddtype|单据类型", "clientname|客户", "name|商品名称",
                "planordmoney|应收金额", "allmoney|实收金额", "qmoney|欠款金额", "sprice|单价", "scount|数量",
                "pc|批次", "openoddtime|开单时间", "memo|备注"));
            FormUi.Caption(this, "补额金额:", 20, 409);
            tb_money = FormUi.Place(this, new TextBox(), 80, 405, 90);
            FormUi.Caption(this, "备注:", 185, 409);
            tb_mark = FormUi.Place(this, new TextBox(), 220, 405, 230);
            FormUi.ImageLabel(this, "lbladd", "补额", Resources.添加, Resources.添加副本, 495, 400, new EventHandler(lbladd_Click));
            FormUi.ImageLabel(this, "lbldelete", "账转", Resources.删除, Resources.删除副本, 580, 400, new EventHandler(lbldelete_Click));
            FormUi.ImageLabel(this, "lblclose", "退出", Resources.退出, Resources.退出副本, 665, 440, delegate { Close(); });
        }

        private void DataBind()
        {
            // One day is added to the end date so that orders opened during the end day itself are
            // included, e.g. an end of 5 March queries up to 6 March 00:00.
            dgdetail.DataSource = OrderBLL.GetVOrderDataDetail(dtp_begin.Value.Date, dtp_end.Value.Date.AddDays(1), mode);
        }

        /// <summary>补额：金额不能超过欠款（应收 - 实收）</summary>
        private void lbladd_Click(object sender, EventArgs e)
        {
            DataRow r = FormUi.Current(dgdetail);
            decimal money;
            if (r == null)
            {
                FormUi.Warn("请选择销售明细！");
            }
            else if (tb_money.Text.Trim() == "")
            {
                FormUi.Warn("补额金额不能为空！");
            }
            else if (!decimal.TryParse(tb_money.Text.Trim(), out money))
            {
                FormUi.Warn("补额金额必须为数字！");
            }
            else if (money > Convert.ToDecimal(r["qmoney"]))
            {
                FormUi.Warn("补额金额不能大于欠款金额！");
            }
            else
            {
                // Only an amount no larger than the row's qmoney gets here, e.g. with qmoney 30,
                // an amount of 30 passes and 30.01 is refused.
                if (OrderBLL.UpdateOrderDetailMoney(r["id"].ToString(), money, tb_mark.Text.Trim(), r["omid"].ToString(), Convert.ToInt32(r["cmid"]), r["oddtype"].ToString(), Convert.ToDecimal(r["stockprice"])))
                {
                    MessageBox.Show("补额成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    FormUi.Warn("补额失败！");
                }
                // The inputs are cleared and the grid rebound whether or not the update succeeded.
                tb_money.Text = "";
                tb_mark.Text = "";
                DataBind();
            }
        }

        /// <summary>账转：该明细不再列为欠款</summary>
        private void lbldelete_Click(object sender, EventArgs e)
        {
            DataRow r = FormUi.Current(dgdetail);
            if (r == null)
            {
                FormUi.Warn("请选择销售明细！");
            }
            else if (FormUi.Confirm("账转"))
            {
                OrderBLL.WriteOffOrderDetail(r["id"].ToString());
                DataBind();
            }
        }
    }
}

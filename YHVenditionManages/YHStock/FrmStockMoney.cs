/*
 * Lists purchase detail rows with their payable, paid and arrears amounts, and lets the user pay
 * off part of a row's arrears or write the row off. DataBind reloads the grid from StockBLL using
 * the two date pickers and the mode field. The form first loads in mode 0, and the query button
 * switches it to mode 1. After a successful top-up, and after any write-off, the grid is reloaded
 * so that it shows the new balances.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionManages.Controls;
using R = YHVenditionManages.Properties.Resources;

namespace YHVenditionManages.YHStock
{
    /// <summary>
    /// 采购补额（采购欠款）：列出应付金额大于实付金额的采购明细，补额或冲数
    /// </summary>
    public class FrmStockMoney : Form
    {
        /// <summary>
        /// Set to 1 by the first query click and never reset to 0, so every later reload uses the
        /// date range.
        /// </summary>
        private int mode = 0;  //0 全部，1 按时间段
        private DateTimePicker dtp_begin;
        private DateTimePicker dtp_end;
        private DataGridView dgmoney;
        private TextBox tb_money;
        private TextBox tb_mark;

        public FrmStockMoney(int empId)
        {
            InitializeComponent();
            DataBind();
        }

        private void DataBind()
        {
            // The end date plus one day is passed as the upper bound, so picking the 5th sends
            // midnight of the 6th and that day's rows are covered.
            dgmoney.DataSource = StockBLL.GetStockInDetailMoney(dtp_begin.Value.Date, dtp_end.Value.Date.AddDays(1), mode);
        }

        private void lblquery_Click(object sender, EventArgs e)
        {
            mode = 1;
            DataBind();
        }

        private void lbladd_Click(object sender, EventArgs e)
        {
            decimal money;
            DataRow v = FormUi.Current(dgmoney);
            if (v == null)
            {
                FormUi.Warn("请选择要补额的单据！");
            }
            else if (tb_money.Text.Trim() == "")
            {
                FormUi.Warn("补额金额不能为空！");
            }
            else if (!decimal.TryParse(tb_money.Text.Trim(), out money) || money <= 0)
            {
                FormUi.Warn("补额金额必须为大于0的数字！");
            }
            else if (money > Convert.ToDecimal(v["qmoney"]))
            {
                FormUi.Warn("补额金额不能大于欠款金额！");
            }
            else if (StockBLL.UpdateStockDetail(v["sdid"].ToString(), money, tb_mark.Text.Trim(), v["smid"].ToString(), Convert.ToInt32(v["id"]), v["oddtype"].ToString(), v["pc"].ToString()))
            {
                MessageBox.Show("补额成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tb_money.Text = "";
                tb_mark.Text = "";
                DataBind();
            }
            else
            {
                FormUi.Warn("补额失败！");
            }
        }

        /// <summary>
        /// 冲数：不再计为欠款
        /// </summary>
        private void lbldelete_Click(object sender, EventArgs e)
        {
            DataRow v = FormUi.Current(dgmoney);
            if (v == null)
            {
                FormUi.Warn("请选择要冲数的单据！");
            }
            else if (FormUi.Confirm("冲数"))
            {
                // The write-off result is not checked; the grid is reloaded either way.
                StockBLL.WriteOffStockDetail(v["sdid"].ToString());
                DataBind();
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            FormUi.Title(this, "采购补额", 330, 36);
            FormUi.Caption(this, "开始时间:", 20, 78);
            this.dtp_begin = FormUi.Place(this, new DateTimePicker { Value = FormUi.MonthStart }, 80, 75, 120);
            FormUi.Caption(this, "截止时间:", 210, 78);
            this.dtp_end = FormUi.Place(this, new DateTimePicker(), 270, 75, 120);
            FormUi.ImageLabel(this, "lblquery", "查询", R.搜索, R.搜索副本, 400, 70, new EventHandler(this.lblquery_Click));
            this.dgmoney = FormUi.Grid(this, 20, 110, 715, 285, "smid|单据号", "oddtype|单据类型", "openoddtime|日期", "stockname|供货商",
                "name|商品名称", "pc|批次", "unit|单位", "scount|数量", "planstockmoney|应付金额", "allmoney|实付金额",
                "qmoney|欠款", "memo|备注");
            this.dgmoney.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            FormUi.Caption(this, "补额金额:", 20, 413);
            this.tb_money = FormUi.Place(this, new TextBox(), 80, 410, 115);
            FormUi.Caption(this, "备注:", 225, 413);
            this.tb_mark = FormUi.Place(this, new TextBox(), 265, 410, 290);
            FormUi.ImageLabel(this, "lbladd", "补额", R.添加, R.添加副本, 500, 450, new EventHandler(this.lbladd_Click));
            FormUi.ImageLabel(this, "lbldelete", "冲数", R.删除, R.删除副本, 580, 450, new EventHandler(this.lbldelete_Click));
            FormUi.ImageLabel(this, "lblclose", "退出", R.退出, R.退出副本, 660, 450, delegate { Close(); });
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            FormUi.Look(this, "采购补额", 755, 502);
            this.DoubleBuffered = true;
            this.Name = "FrmStockMoney";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

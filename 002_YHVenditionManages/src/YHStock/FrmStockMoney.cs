using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionManages.Properties;

namespace YHVenditionManages.YHStock
{
    /// <summary>
    /// 采购补额（采购欠款）：列出应付金额大于实付金额的采购明细，补额或冲数
    /// </summary>
    public class FrmStockMoney : Form
    {
        private int i = 0;  //0 全部，1 按时间段
        private DateTimePicker dtp_begin;
        private DateTimePicker dtp_end;
        private Label lblquery;
        private DataGridView dgmoney;
        private TextBox tb_money;
        private TextBox tb_mark;
        private Label lbladd;
        private Label lbldelete;
        private Label lblclose;

        public FrmStockMoney(int empId)
        {
            InitializeComponent();
            this.dtp_begin.Value = DateTime.Now.Date.AddDays(1 - DateTime.Now.Day);//本月1日
            DataBind();
        }

        private void DataBind()
        {
            dgmoney.DataSource = StockBLL.GetStockInDetailMoney(dtp_begin.Value.Date, dtp_end.Value.Date.AddDays(1), i);
        }

        private void lblquery_Click(object sender, EventArgs e)
        {
            i = 1;
            DataBind();
        }

        private void lbladd_Click(object sender, EventArgs e)
        {
            decimal money;
            if (dgmoney.CurrentRow == null)
            {
                MessageBox.Show("请选择要补额的单据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataRowView v = (DataRowView)dgmoney.CurrentRow.DataBoundItem;
            if (tb_money.Text.Trim() == "")
            {
                MessageBox.Show("补额金额不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (!decimal.TryParse(tb_money.Text.Trim(), out money) || money <= 0)
            {
                MessageBox.Show("补额金额必须为大于0的数字！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (money > Convert.ToDecimal(v["qmoney"]))
            {
                MessageBox.Show("补额金额不能大于欠款金额！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
                MessageBox.Show("补额失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 冲数：不再计为欠款
        /// </summary>
        private void lbldelete_Click(object sender, EventArgs e)
        {
            if (dgmoney.CurrentRow == null)
            {
                MessageBox.Show("请选择要冲数的单据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("您确定要执行冲数操作吗?", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                StockBLL.RetcationStockDetail(((DataRowView)dgmoney.CurrentRow.DataBoundItem)["sdid"].ToString());
                DataBind();
            }
        }

        private void lblclose_MouseEnter(object sender, EventArgs e)
        {
            Label lb = sender as Label;
            switch (lb.Name)
            {
                case "lblquery":
                    lb.Image = Resources.搜索副本;
                    break;
                case "lbladd":
                    lb.Image = Resources.添加副本;
                    break;
                case "lbldelete":
                    lb.Image = Resources.删除副本;
                    break;
                case "lblclose":
                    lb.Image = Resources.退出副本;
                    break;
            }
        }

        private void lblclose_MouseLeave(object sender, EventArgs e)
        {
            this.lblquery.Image = Resources.搜索;
            this.lbladd.Image = Resources.添加;
            this.lbldelete.Image = Resources.删除;
            this.lblclose.Image = Resources.退出;
        }

        private void lblclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            EventHandler enter = new EventHandler(this.lblclose_MouseEnter), leave = new EventHandler(this.lblclose_MouseLeave);
            this.SuspendLayout();
            Label title = StockUI.Caption("采购补额", 330, 36);
            title.Font = new Font("黑体", 14F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dtp_begin = new DateTimePicker();
            this.dtp_begin.Location = new Point(80, 75);
            this.dtp_begin.Size = new Size(120, 21);
            this.dtp_end = new DateTimePicker();
            this.dtp_end.Location = new Point(270, 75);
            this.dtp_end.Size = new Size(120, 21);
            this.lblquery = StockUI.ImageLabel("lblquery", "查询", Resources.搜索, 400, 70, new EventHandler(this.lblquery_Click), enter, leave);
            this.dgmoney = new DataGridView();
            StockUI.Grid(this.dgmoney, 20, 110, 715, 285, "smid", "单据号", "oddtype", "单据类型", "openoddtime", "日期", "stockname", "供货商",
                "name", "商品名称", "pc", "批次", "unit", "单位", "scount", "数量", "planstockmoney", "应付金额", "allmoney", "实付金额",
                "qmoney", "欠款", "memo", "备注");
            this.tb_money = new TextBox();
            this.tb_money.Location = new Point(80, 410);
            this.tb_money.Size = new Size(115, 21);
            this.tb_mark = new TextBox();
            this.tb_mark.Location = new Point(265, 410);
            this.tb_mark.Size = new Size(290, 21);
            this.lbladd = StockUI.ImageLabel("lbladd", "补额", Resources.添加, 500, 450, new EventHandler(this.lbladd_Click), enter, leave);
            this.lbldelete = StockUI.ImageLabel("lbldelete", "冲数", Resources.删除, 580, 450, new EventHandler(this.lbldelete_Click), enter, leave);
            this.lblclose = StockUI.ImageLabel("lblclose", "退出", Resources.退出, 660, 450, new EventHandler(this.lblclose_Click), enter, leave);
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackgroundImage = Resources.窗体;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(755, 502);
            this.Controls.AddRange(new Control[] { title, StockUI.Caption("开始时间:", 20, 78), this.dtp_begin, StockUI.Caption("截止时间:", 210, 78),
                this.dtp_end, this.lblquery, this.dgmoney, StockUI.Caption("补额金额:", 20, 413), this.tb_money, StockUI.Caption("备注:", 225, 413),
                this.tb_mark, this.lbladd, this.lbldelete, this.lblclose });
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmStockMoney";
            this.Text = "采购补额";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

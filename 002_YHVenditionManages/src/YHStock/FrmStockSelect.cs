using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionManages.Properties;
using YHVenditionManages.YHBasic;
using YHVenditionModel;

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
        private Label lblquery;
        private DataGridView dgmain;
        private DataGridView dgdetail;
        private Panel panelBack;
        private TextBox tb_count;
        private TextBox tb_money;
        private Label lblback;
        private Label lblclose;

        public FrmStockSelect(int _empId, int _mode)
        {
            InitializeComponent();
            empId = _empId;
            mode = _mode;
            label4.Text = new string[] { "采购进货查询", "采购退货查询", "采购退货" }[mode];
            panelBack.Visible = mode == 2;
            this.dtp_begin.Value = DateTime.Now.Date.AddDays(1 - DateTime.Now.Day);//本月1日
        }

        private string OddType
        {
            get { return mode == 1 ? "采购退货" : "采购进货"; }
        }

        private void lblquery_Click(object sender, EventArgs e)
        {
            // 截止日期加一天，包含截止当天的单据
            DateTime begin = dtp_begin.Value.Date, end = dtp_end.Value.Date.AddDays(1);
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
                dgdetail.DataSource = StockBLL.GetVStockInDetail(((DataRowView)dgmain.Rows[e.RowIndex].DataBoundItem)["sid"].ToString());
            }
        }

        private void txtStock_Click(object sender, EventArgs e)
        {
            FrmStockUser fs = new FrmStockUser();
            fs.StartPosition = FormStartPosition.Manual;
            fs.Location = new Point(225, 180);
            fs.SetStockUserEvent += new FrmStockUser.SetStockUser(frm_SetStockUserEvent);
            fs.ShowDialog();
        }

        /// <summary>
        /// 按供货商列出其单据的明细（只列本窗体的单据类型）
        /// </summary>
        void frm_SetStockUserEvent(string stockname, int stockuserid)
        {
            txtStock.Text = stockname;
            string smids = StockBLL.GetVStockInDetailByStockUserId(stockuserid.ToString());
            if (smids == "")
            {
                dgdetail.DataSource = null;
                MessageBox.Show("当前查询条件没有数据!");
                return;
            }
            DataTable dt = StockBLL.GetVStockInDetailBySmidLike(smids);
            dt.DefaultView.RowFilter = "oddtype='" + OddType + "'";
            dgdetail.DataSource = dt.DefaultView;
        }

        /// <summary>
        /// 退货：数量不能超过该进货明细尚可退的数量（进货数量 - 已退数量）
        /// </summary>
        private void lblback_Click(object sender, EventArgs e)
        {
            int count;
            decimal money;
            if (dgdetail.CurrentRow == null)
            {
                MessageBox.Show("请选择要退货的商品！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (StockBLL.GetStockDetailForTop50())
            {
                MessageBox.Show("试用版软件最多添加50条采购明细信息！");
                return;
            }
            if (tb_count.Text.Trim() == "")
            {
                MessageBox.Show("退货数量不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!int.TryParse(tb_count.Text.Trim(), out count) || count <= 0 || !decimal.TryParse(tb_money.Text.Trim(), out money) || money < 0)
            {
                MessageBox.Show("退货数量和退款金额必须为正确的数字！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataRowView v = (DataRowView)dgdetail.CurrentRow.DataBoundItem;
            DataRow r = StockBLL.GetVStockDetailByIDAndSmid(Convert.ToInt32(v["id"]), v["sdid"].ToString()).Rows[0];
            int left = Convert.ToInt32(r["scount"]) - Convert.ToInt32(r["bcount"]);
            decimal price = Convert.ToDecimal(r["sprice"]);
            if (count > left)
            {
                MessageBox.Show("退货数量不能大于可退数量(" + left + ")！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (money > price * count)
            {
                MessageBox.Show("退款金额不能大于总金额！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string sid = "th" + StockBLL.GetMaxStockMain().PadLeft(8, '0');//与进货单共用单号
            if (!StockBLL.IsStockSidOne(sid))
            {
                MessageBox.Show("该单据号已经存在!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            StockMain main = new StockMain();
            main.Sid = sid;
            main.ThSid = r["smid"].ToString();
            main.StockUserId = Convert.ToInt32(r["stockuserid"]);
            main.OpenOddTime = DateTime.Now;
            main.OddType = "采购退货";
            main.FactPrice = price * count;
            main.DealPrice = money;
            main.EmpId = empId;
            StockDetail d = new StockDetail();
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
            d.BackStockId = r["sdid"].ToString();
            if (StockBLL.InStockAndDetail(main, new List<StockDetail> { d }, "th", empId))
            {
                MessageBox.Show("保存单据成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                StockBLL.AddSCode();
                tb_count.Text = "";
                tb_money.Text = "";
                dgdetail.DataSource = StockBLL.GetVStockInDetail(main.ThSid);
            }
            else
            {
                MessageBox.Show("保存单据失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
                case "lblback":
                    lb.Image = Resources.添加副本;
                    break;
                case "lblclose":
                    lb.Image = Resources.退出副本;
                    break;
            }
        }

        private void lblclose_MouseLeave(object sender, EventArgs e)
        {
            this.lblquery.Image = Resources.搜索;
            this.lblback.Image = Resources.添加;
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
            this.label4 = StockUI.Caption("", 320, 36);
            this.label4.Font = new Font("黑体", 14F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dtp_begin = new DateTimePicker();
            this.dtp_begin.Location = new Point(80, 75);
            this.dtp_begin.Size = new Size(120, 21);
            this.dtp_end = new DateTimePicker();
            this.dtp_end.Location = new Point(270, 75);
            this.dtp_end.Size = new Size(120, 21);
            this.txtStock = new TextBox();
            this.txtStock.Cursor = Cursors.Hand;
            this.txtStock.Location = new Point(445, 75);
            this.txtStock.ReadOnly = true;
            this.txtStock.Size = new Size(115, 21);
            this.txtStock.Click += new EventHandler(this.txtStock_Click);
            this.lblquery = StockUI.ImageLabel("lblquery", "查询", Resources.搜索, 575, 70, new EventHandler(this.lblquery_Click), enter, leave);
            this.dgmain = new DataGridView();
            StockUI.Grid(this.dgmain, 20, 110, 715, 140, "sid", "单据号", "openoddtime", "日期", "stockname", "供货商", "factprice", "应付金额",
                "dealprice", "实付金额", "empname", "经办人", "memo", "备注");
            this.dgmain.CellClick += new DataGridViewCellEventHandler(this.dgmain_CellClick);
            this.dgdetail = new DataGridView();
            StockUI.Grid(this.dgdetail, 20, 258, 715, 165, "smid", "单据号", "name", "商品名称", "type", "规格型号", "depotname", "仓库",
                "pc", "批次", "unit", "单位", "sprice", "单价", "scount", "数量", "bcount", "已退数量", "planstockmoney", "应付金额",
                "allmoney", "实付金额", "qmoney", "欠款");
            this.tb_count = new TextBox();
            this.tb_count.Location = new Point(60, 10);
            this.tb_count.Size = new Size(80, 21);
            this.tb_money = new TextBox();
            this.tb_money.Location = new Point(215, 10);
            this.tb_money.Size = new Size(80, 21);
            this.lblback = StockUI.ImageLabel("lblback", "退货", Resources.添加, 310, 5, new EventHandler(this.lblback_Click), enter, leave);
            this.panelBack = new Panel();
            this.panelBack.BackColor = Color.Transparent;
            this.panelBack.Location = new Point(20, 435);
            this.panelBack.Size = new Size(400, 40);
            this.panelBack.Controls.AddRange(new Control[] { StockUI.Caption("退货数量:", 0, 13), this.tb_count, StockUI.Caption("退款金额:", 155, 13), this.tb_money, this.lblback });
            this.lblclose = StockUI.ImageLabel("lblclose", "退出", Resources.退出, 660, 450, new EventHandler(this.lblclose_Click), enter, leave);
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackgroundImage = Resources.窗体;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(755, 502);
            this.Controls.AddRange(new Control[] { this.label4, StockUI.Caption("开始时间:", 20, 78), this.dtp_begin, StockUI.Caption("截止时间:", 210, 78), this.dtp_end,
                StockUI.Caption("供货商:", 400, 78), this.txtStock, this.lblquery, this.dgmain, this.dgdetail, this.panelBack, this.lblclose });
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmStockSelect";
            this.Text = "采购单查询";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

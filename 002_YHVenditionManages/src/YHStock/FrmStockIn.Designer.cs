using System;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionManages.Properties;

namespace YHVenditionManages.YHStock
{
    partial class FrmStockIn
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private TextBox NewTextBox(int x, int y, int width)
        {
            TextBox tb = new TextBox();
            tb.Location = new Point(x, y);
            tb.Size = new Size(width, 21);
            return tb;
        }

        private void InitializeComponent()
        {
            EventHandler enter = new EventHandler(this.lbladd_MouseEnter), leave = new EventHandler(this.lbladd_MouseLeave);
            this.SuspendLayout();
            Label title = StockUI.Caption("采购进货", 330, 36);
            title.Font = new Font("黑体", 14F, FontStyle.Regular, GraphicsUnit.Point, 134);
            // 字段说明
            string[] caps = { "单据号：", "进货日期：", "供货商：", "商品：", "仓库：", "批次：", "单位：", "数量：", "单价：", "实付：", "备注：" };
            int[] xy = { 20, 78, 210, 78, 420, 78, 20, 113, 210, 113, 420, 113, 555, 113, 20, 148, 210, 148, 420, 148, 470, 418 };
            for (int i = 0; i < caps.Length; i++)
            {
                this.Controls.Add(StockUI.Caption(caps[i], xy[2 * i], xy[2 * i + 1]));
            }
            this.tb_sid = NewTextBox(75, 75, 120);
            this.dtp_time = new DateTimePicker();
            this.dtp_time.Location = new Point(275, 75);
            this.dtp_time.Size = new Size(130, 21);
            this.txtStock = NewTextBox(475, 75, 180);
            this.txtStock.Cursor = Cursors.Hand;
            this.txtStock.ReadOnly = true;
            this.txtStock.Click += new EventHandler(this.txtStock_Click);
            this.cb_cm = new ComboBox();
            this.cb_cm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_cm.Location = new Point(75, 110);
            this.cb_cm.Size = new Size(120, 20);
            this.cb_cm.SelectedIndexChanged += new EventHandler(this.cb_cm_SelectedIndexChanged);
            this.cb_depot = new ComboBox();
            this.cb_depot.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_depot.Location = new Point(275, 110);
            this.cb_depot.Size = new Size(130, 20);
            this.tb_pc = NewTextBox(475, 110, 70);
            this.tb_unit = NewTextBox(595, 110, 60);
            this.tb_count = NewTextBox(75, 145, 120);
            this.tb_price = NewTextBox(275, 145, 130);
            this.tb_paid = NewTextBox(475, 145, 70);
            this.lbladdold = StockUI.ImageLabel("lbladdold", "添加商品", Resources.添加商品, 560, 141, new EventHandler(this.lbladdold_Click), enter, leave);
            this.lbldelete = StockUI.ImageLabel("lbldelete", "删除", Resources.删除, 650, 141, new EventHandler(this.lbldelete_Click), enter, leave);
            // 明细
            this.dgdetail = new DataGridView();
            StockUI.Grid(this.dgdetail, 20, 180, 715, 225, "name", "商品名称", "depotname", "仓库", "pc", "批次", "unit", "单位",
                "sprice", "单价", "scount", "数量", "planstockmoney", "应付金额", "allmoney", "实付金额");
            this.lblsum = StockUI.Caption("品种合计:0  数量合计:0  应付金额:0.00  实付金额:0.00", 20, 418);
            this.lblsum.ForeColor = Color.Red;
            this.txtMemo = NewTextBox(510, 415, 225);
            Label note = StockUI.Caption("注：试用版软件最多添加50条采购明细信息", 23, 458);
            note.ForeColor = Color.Red;
            this.lbladd = StockUI.ImageLabel("lbladd", "保存", Resources.添加, 528, 450, new EventHandler(this.lbladd_Click), enter, leave);
            this.lblclose = StockUI.ImageLabel("lblclose", "退出", Resources.退出, 608, 450, new EventHandler(this.lblclose_Click), enter, leave);
            // FrmStockIn
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackgroundImage = Resources.窗体;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(755, 502);
            this.Controls.AddRange(new Control[] { title, this.tb_sid, this.dtp_time, this.txtStock, this.cb_cm, this.cb_depot, this.tb_pc, this.tb_unit,
                this.tb_count, this.tb_price, this.tb_paid, this.lbladdold, this.lbldelete, this.dgdetail, this.lblsum, this.txtMemo, note,
                this.lbladd, this.lblclose });
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmStockIn";
            this.Text = "采购进货";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TextBox tb_sid;
        private DateTimePicker dtp_time;
        private TextBox txtStock;
        private ComboBox cb_cm;
        private ComboBox cb_depot;
        private TextBox tb_pc;
        private TextBox tb_unit;
        private TextBox tb_count;
        private TextBox tb_price;
        private TextBox tb_paid;
        private Label lbladdold;
        private Label lbldelete;
        private DataGridView dgdetail;
        private Label lblsum;
        private TextBox txtMemo;
        private Label lbladd;
        private Label lblclose;
    }
}

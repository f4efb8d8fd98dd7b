using System;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionManages.Controls;
using YHVenditionManages.YHBasic;
using R = YHVenditionManages.Properties.Resources;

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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 字段说明
            string[] caps = { "单据号：", "进货日期：", "供货商：", "商品：", "仓库：", "批次：", "单位：", "数量：", "单价：", "实付：", "备注：" };
            int[] xy = { 20, 78, 210, 78, 420, 78, 20, 113, 210, 113, 420, 113, 555, 113, 20, 148, 210, 148, 420, 148, 470, 418 };
            for (int i = 0; i < caps.Length; i++)
            {
                FormUi.Caption(this, caps[i], xy[2 * i], xy[2 * i + 1]);
            }
            FormUi.Title(this, "采购进货", 330, 36);
            this.tb_sid = FormUi.Place(this, new TextBox(), 75, 75, 120);
            this.dtp_time = FormUi.Place(this, new DateTimePicker(), 275, 75, 130);
            this.txtStock = FormUi.Place(this, new TextBox { Cursor = Cursors.Hand, ReadOnly = true }, 475, 75, 180);
            this.txtStock.Click += delegate { FrmStockUser.Pick(frm_SetStockUserEvent); };
            this.cb_cm = FormUi.Place(this, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 75, 110, 120);
            this.cb_cm.SelectedIndexChanged += new EventHandler(this.cb_cm_SelectedIndexChanged);
            this.cb_depot = FormUi.Place(this, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 275, 110, 130);
            this.tb_pc = FormUi.Place(this, new TextBox(), 475, 110, 70);
            this.tb_unit = FormUi.Place(this, new TextBox(), 595, 110, 60);
            this.tb_count = FormUi.Place(this, new TextBox(), 75, 145, 120);
            this.tb_price = FormUi.Place(this, new TextBox(), 275, 145, 130);
            this.tb_paid = FormUi.Place(this, new TextBox(), 475, 145, 70);
            FormUi.ImageLabel(this, "lbladdold", "添加商品", R.添加商品, R.添加商品副本, 560, 141, new EventHandler(this.lbladdold_Click));
            FormUi.ImageLabel(this, "lbldelete", "删除", R.删除, R.删除副本, 650, 141, new EventHandler(this.lbldelete_Click));
            // 明细
            this.dgdetail = FormUi.Grid(this, 20, 180, 715, 225, "name|商品名称", "depotname|仓库", "pc|批次", "unit|单位",
                "sprice|单价", "scount|数量", "planstockmoney|应付金额", "allmoney|实付金额");
            this.dgdetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.lblsum = FormUi.Caption(this, "品种合计:0  数量合计:0  应付金额:0.00  实付金额:0.00", 20, 418);
            this.lblsum.ForeColor = Color.Red;
            this.txtMemo = FormUi.Place(this, new TextBox(), 510, 415, 225);
            FormUi.Caption(this, "注：试用版软件最多添加50条采购明细信息", 23, 458).ForeColor = Color.Red;
            FormUi.ImageLabel(this, "lbladd", "保存", R.添加, R.添加副本, 528, 450, new EventHandler(this.lbladd_Click));
            FormUi.ImageLabel(this, "lblclose", "退出", R.退出, R.退出副本, 608, 450, delegate { Close(); });
            // FrmStockIn
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            FormUi.Look(this, "采购进货", 755, 502);
            this.DoubleBuffered = true;
            this.Name = "FrmStockIn";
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
        private DataGridView dgdetail;
        private Label lblsum;
        private TextBox txtMemo;
    }
}

namespace YHVenditionManages.YHStock
{
    partial class UserStock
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
            this.lb_jh = new System.Windows.Forms.Label();
            this.lb_th = new System.Windows.Forms.Label();
            this.lblbe = new System.Windows.Forms.Label();
            this.lbljhcx = new System.Windows.Forms.Label();
            this.lblthcx = new System.Windows.Forms.Label();
            this.SuspendLayout();
            System.Windows.Forms.Label[] labels = { this.lb_jh, this.lb_th, this.lblbe, this.lbljhcx, this.lblthcx };
            foreach (System.Windows.Forms.Label lb in labels)
            {
                lb.BackColor = System.Drawing.Color.Transparent;
                lb.Cursor = System.Windows.Forms.Cursors.Hand;
                lb.Size = new System.Drawing.Size(173, 46);
                lb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                lb.MouseLeave += new System.EventHandler(this.lb_jh_MouseLeave);
                lb.Click += new System.EventHandler(this.lb_jh_Click);
                lb.MouseEnter += new System.EventHandler(this.lb_jh_MouseEnter);
            }
            this.lb_jh.Image = global::YHVenditionManages.Properties.Resources.采购进货;
            this.lb_jh.Location = new System.Drawing.Point(115, 152);
            this.lb_jh.Name = "lb_jh";
            this.lb_jh.Text = "采购进货";
            this.lb_th.Image = global::YHVenditionManages.Properties.Resources.采购退货;
            this.lb_th.Location = new System.Drawing.Point(325, 152);
            this.lb_th.Name = "lb_th";
            this.lb_th.Text = "采购退货";
            this.lblbe.Image = global::YHVenditionManages.Properties.Resources.采购补额;
            this.lblbe.Location = new System.Drawing.Point(225, 276);
            this.lblbe.Name = "lblbe";
            this.lblbe.Text = "采购补额";
            this.lbljhcx.Image = global::YHVenditionManages.Properties.Resources.进货查询;
            this.lbljhcx.Location = new System.Drawing.Point(124, 401);
            this.lbljhcx.Name = "lbljhcx";
            this.lbljhcx.Text = "采购进货查询";
            this.lblthcx.Image = global::YHVenditionManages.Properties.Resources.退货查询;
            this.lblthcx.Location = new System.Drawing.Point(334, 401);
            this.lblthcx.Name = "lblthcx";
            this.lblthcx.Text = "采购退货查询";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.AddRange(labels);
            this.Name = "UserStock";
            this.Size = new System.Drawing.Size(640, 559);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lb_jh;
        private System.Windows.Forms.Label lb_th;
        private System.Windows.Forms.Label lblbe;
        private System.Windows.Forms.Label lbljhcx;
        private System.Windows.Forms.Label lblthcx;
    }
}

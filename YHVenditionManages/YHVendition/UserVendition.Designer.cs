namespace YHVenditionManages.YHVendition
{
    partial class UserVendition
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
            this.lb_th = new System.Windows.Forms.Label();
            this.lblxsbe = new System.Windows.Forms.Label();
            this.lblthcx = new System.Windows.Forms.Label();
            this.lblxscx = new System.Windows.Forms.Label();
            this.lb_xs = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lb_th
            // 
            this.lb_th.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lb_th.BackColor = System.Drawing.Color.Transparent;
            this.lb_th.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_th.Image = global::YHVenditionManages.Properties.Resources.顾客退货;
            this.lb_th.Text = "顾客退货";
            this.lb_th.Location = new System.Drawing.Point(325, 152);
            this.lb_th.Name = "lb_th";
            this.lb_th.Size = new System.Drawing.Size(173, 46);
            this.lb_th.TabIndex = 62;
            this.lb_th.MouseLeave += new System.EventHandler(this.lb_th_MouseLeave);
            this.lb_th.Click += new System.EventHandler(this.lb_th_Click);
            this.lb_th.MouseEnter += new System.EventHandler(this.lb_xs_MouseEnter);
            // 
            // lblxsbe
            // 
            this.lblxsbe.BackColor = System.Drawing.Color.Transparent;
            this.lblxsbe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblxsbe.Image = global::YHVenditionManages.Properties.Resources.销售管理a;
            this.lblxsbe.Text = "销售补额";
            this.lblxsbe.Location = new System.Drawing.Point(211, 264);
            this.lblxsbe.Name = "lblxsbe";
            this.lblxsbe.Size = new System.Drawing.Size(202, 65);
            this.lblxsbe.TabIndex = 65;
            this.lblxsbe.MouseLeave += new System.EventHandler(this.lb_th_MouseLeave);
            this.lblxsbe.Click += new System.EventHandler(this.lb_th_Click);
            this.lblxsbe.MouseEnter += new System.EventHandler(this.lb_xs_MouseEnter);
            // 
            // lblthcx
            // 
            this.lblthcx.BackColor = System.Drawing.Color.Transparent;
            this.lblthcx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblthcx.Image = global::YHVenditionManages.Properties.Resources.退货查询;
            this.lblthcx.Text = "退货查询";
            this.lblthcx.Location = new System.Drawing.Point(334, 401);
            this.lblthcx.Name = "lblthcx";
            this.lblthcx.Size = new System.Drawing.Size(173, 46);
            this.lblthcx.TabIndex = 64;
            this.lblthcx.MouseLeave += new System.EventHandler(this.lb_th_MouseLeave);
            this.lblthcx.Click += new System.EventHandler(this.lb_th_Click);
            this.lblthcx.MouseEnter += new System.EventHandler(this.lb_xs_MouseEnter);
            // 
            // lblxscx
            // 
            this.lblxscx.BackColor = System.Drawing.Color.Transparent;
            this.lblxscx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblxscx.Image = global::YHVenditionManages.Properties.Resources.销售查询;
            this.lblxscx.Text = "销售单查询";
            this.lblxscx.Location = new System.Drawing.Point(124, 401);
            this.lblxscx.Name = "lblxscx";
            this.lblxscx.Size = new System.Drawing.Size(173, 46);
            this.lblxscx.TabIndex = 63;
            this.lblxscx.MouseLeave += new System.EventHandler(this.lb_th_MouseLeave);
            this.lblxscx.Click += new System.EventHandler(this.lb_th_Click);
            this.lblxscx.MouseEnter += new System.EventHandler(this.lb_xs_MouseEnter);
            // 
            // lb_xs
            // 
            this.lb_xs.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lb_xs.BackColor = System.Drawing.Color.Transparent;
            this.lb_xs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_xs.Image = global::YHVenditionManages.Properties.Resources.商品销售;
            this.lb_xs.Text = "商品销售";
            this.lb_xs.Location = new System.Drawing.Point(115, 152);
            this.lb_xs.Name = "lb_xs";
            this.lb_xs.Size = new System.Drawing.Size(173, 46);
            this.lb_xs.TabIndex = 61;
            this.lb_xs.MouseLeave += new System.EventHandler(this.lb_th_MouseLeave);
            this.lb_xs.Click += new System.EventHandler(this.lb_th_Click);
            this.lb_xs.MouseEnter += new System.EventHandler(this.lb_xs_MouseEnter);
            // 
            // UserVendition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblxsbe);
            this.Controls.Add(this.lblthcx);
            this.Controls.Add(this.lblxscx);
            this.Controls.Add(this.lb_th);
            this.Controls.Add(this.lb_xs);
            this.Name = "UserVendition";
            this.Size = new System.Drawing.Size(623, 559);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblxsbe;
        private System.Windows.Forms.Label lblthcx;
        private System.Windows.Forms.Label lblxscx;
        private System.Windows.Forms.Label lb_th;
        private System.Windows.Forms.Label lb_xs;
    }
}

namespace YHVenditionManages.YHBasic
{
    partial class UserBasic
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
            this.lblkh = new System.Windows.Forms.Label();
            this.lblyg = new System.Windows.Forms.Label();
            this.lblsp = new System.Windows.Forms.Label();
            this.lblgys = new System.Windows.Forms.Label();
            this.lblck = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblkh
            // 
            this.lblkh.BackColor = System.Drawing.Color.Transparent;
            this.lblkh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblkh.Font = new System.Drawing.Font("黑体", 12F);
            this.lblkh.Image = global::YHVenditionManages.Properties.Resources.客户信息;
            this.lblkh.Location = new System.Drawing.Point(115, 152);
            this.lblkh.Name = "lblkh";
            this.lblkh.Size = new System.Drawing.Size(173, 46);
            this.lblkh.TabIndex = 0;
            this.lblkh.Text = "客户信息";
            this.lblkh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblkh.MouseLeave += new System.EventHandler(this.lblkh_MouseLeave);
            this.lblkh.Click += new System.EventHandler(this.lblkh_Click);
            this.lblkh.MouseEnter += new System.EventHandler(this.lblkh_MouseEnter);
            // 
            // lblyg
            // 
            this.lblyg.BackColor = System.Drawing.Color.Transparent;
            this.lblyg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblyg.Font = new System.Drawing.Font("黑体", 12F);
            this.lblyg.Image = global::YHVenditionManages.Properties.Resources.员工信息;
            this.lblyg.Location = new System.Drawing.Point(325, 152);
            this.lblyg.Name = "lblyg";
            this.lblyg.Size = new System.Drawing.Size(173, 46);
            this.lblyg.TabIndex = 1;
            this.lblyg.Text = "员工信息";
            this.lblyg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblyg.MouseLeave += new System.EventHandler(this.lblkh_MouseLeave);
            this.lblyg.Click += new System.EventHandler(this.lblkh_Click);
            this.lblyg.MouseEnter += new System.EventHandler(this.lblkh_MouseEnter);
            // 
            // lblsp
            // 
            this.lblsp.BackColor = System.Drawing.Color.Transparent;
            this.lblsp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblsp.Font = new System.Drawing.Font("黑体", 12F);
            this.lblsp.Image = global::YHVenditionManages.Properties.Resources.商品信息;
            this.lblsp.Location = new System.Drawing.Point(211, 264);
            this.lblsp.Name = "lblsp";
            this.lblsp.Size = new System.Drawing.Size(173, 46);
            this.lblsp.TabIndex = 2;
            this.lblsp.Text = "商品信息";
            this.lblsp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblsp.MouseLeave += new System.EventHandler(this.lblkh_MouseLeave);
            this.lblsp.Click += new System.EventHandler(this.lblkh_Click);
            this.lblsp.MouseEnter += new System.EventHandler(this.lblkh_MouseEnter);
            // 
            // lblgys
            // 
            this.lblgys.BackColor = System.Drawing.Color.Transparent;
            this.lblgys.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblgys.Font = new System.Drawing.Font("黑体", 12F);
            this.lblgys.Image = global::YHVenditionManages.Properties.Resources.供货商信息;
            this.lblgys.Location = new System.Drawing.Point(124, 401);
            this.lblgys.Name = "lblgys";
            this.lblgys.Size = new System.Drawing.Size(173, 46);
            this.lblgys.TabIndex = 3;
            this.lblgys.Text = "供货商信息";
            this.lblgys.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblgys.MouseLeave += new System.EventHandler(this.lblkh_MouseLeave);
            this.lblgys.Click += new System.EventHandler(this.lblkh_Click);
            this.lblgys.MouseEnter += new System.EventHandler(this.lblkh_MouseEnter);
            // 
            // lblck
            // 
            this.lblck.BackColor = System.Drawing.Color.Transparent;
            this.lblck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblck.Font = new System.Drawing.Font("黑体", 12F);
            this.lblck.Image = global::YHVenditionManages.Properties.Resources.仓库信息;
            this.lblck.Location = new System.Drawing.Point(334, 401);
            this.lblck.Name = "lblck";
            this.lblck.Size = new System.Drawing.Size(173, 46);
            this.lblck.TabIndex = 4;
            this.lblck.Text = "仓库信息";
            this.lblck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblck.MouseLeave += new System.EventHandler(this.lblkh_MouseLeave);
            this.lblck.Click += new System.EventHandler(this.lblkh_Click);
            this.lblck.MouseEnter += new System.EventHandler(this.lblkh_MouseEnter);
            // 
            // UserBasic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblkh);
            this.Controls.Add(this.lblyg);
            this.Controls.Add(this.lblsp);
            this.Controls.Add(this.lblgys);
            this.Controls.Add(this.lblck);
            this.Name = "UserBasic";
            this.Size = new System.Drawing.Size(640, 559);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblkh;
        private System.Windows.Forms.Label lblyg;
        private System.Windows.Forms.Label lblsp;
        private System.Windows.Forms.Label lblgys;
        private System.Windows.Forms.Label lblck;
    }
}

namespace YHVenditionManages
{
    partial class Login
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cb_user = new System.Windows.Forms.ComboBox();
            this.tb_pass = new System.Windows.Forms.TextBox();
            this.lb_submit = new System.Windows.Forms.Label();
            this.lb_exit = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cb_user
            // 
            this.cb_user.FormattingEnabled = true;
            this.cb_user.Location = new System.Drawing.Point(116, 146);
            this.cb_user.Name = "cb_user";
            this.cb_user.Size = new System.Drawing.Size(121, 20);
            this.cb_user.TabIndex = 0;
            this.cb_user.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_user_KeyDown);
            // 
            // tb_pass
            // 
            this.tb_pass.Location = new System.Drawing.Point(116, 182);
            this.tb_pass.Name = "tb_pass";
            this.tb_pass.PasswordChar = '*';
            this.tb_pass.Size = new System.Drawing.Size(121, 21);
            this.tb_pass.TabIndex = 1;
            this.tb_pass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_pass_KeyDown);
            // 
            // lb_submit
            // 
            this.lb_submit.Image = global::YHVenditionManages.Properties.Resources.登录;
            this.lb_submit.Text = "登录";
            this.lb_submit.Location = new System.Drawing.Point(93, 219);
            this.lb_submit.Name = "lb_submit";
            this.lb_submit.Size = new System.Drawing.Size(62, 34);
            this.lb_submit.TabIndex = 2;
            this.lb_submit.Click += new System.EventHandler(this.lb_submit_Click);
            this.lb_submit.MouseEnter += new System.EventHandler(this.lb_submit_MouseEnter);
            this.lb_submit.MouseLeave += new System.EventHandler(this.lb_submit_MouseLeave);
            // 
            // lb_exit
            // 
            this.lb_exit.Image = global::YHVenditionManages.Properties.Resources.取消;
            this.lb_exit.Text = "取消";
            this.lb_exit.Location = new System.Drawing.Point(175, 219);
            this.lb_exit.Name = "lb_exit";
            this.lb_exit.Size = new System.Drawing.Size(62, 34);
            this.lb_exit.TabIndex = 3;
            this.lb_exit.Click += new System.EventHandler(this.lb_exit_Click);
            this.lb_exit.MouseEnter += new System.EventHandler(this.lb_submit_MouseEnter);
            this.lb_exit.MouseLeave += new System.EventHandler(this.lb_submit_MouseLeave);
            // 
            // Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::YHVenditionManages.Properties.Resources.界1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(412, 266);
            this.Controls.Add(this.lb_exit);
            this.Controls.Add(this.lb_submit);
            this.Controls.Add(this.tb_pass);
            this.Controls.Add(this.cb_user);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户登录";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cb_user;
        private System.Windows.Forms.TextBox tb_pass;
        private System.Windows.Forms.Label lb_submit;
        private System.Windows.Forms.Label lb_exit;



    }
}

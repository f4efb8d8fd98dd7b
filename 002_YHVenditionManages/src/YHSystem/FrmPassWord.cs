using System;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;

namespace YHVenditionManages.YHSystem
{
    /// <summary>
    /// 修改密码
    /// </summary>
    public class FrmPassWord : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox tb_number;
        private TextBox tb_oldpwd;
        private TextBox tb_newpwd;
        private TextBox tb_newpwd2;
        private Button btnSave;
        private Label lblclose;

        public FrmPassWord()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.tb_number = new TextBox();
            this.tb_oldpwd = new TextBox();
            this.tb_newpwd = new TextBox();
            this.tb_newpwd2 = new TextBox();
            this.btnSave = new Button();
            this.lblclose = new Label();
            this.SuspendLayout();
            // label1
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("黑体", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(140, 24);
            this.label1.Name = "label1";
            this.label1.Text = "修改密码";
            // label2 .. label5
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(70, 73);
            this.label2.Name = "label2";
            this.label2.Text = "帐    号：";
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(70, 103);
            this.label3.Name = "label3";
            this.label3.Text = "原 密 码：";
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(70, 133);
            this.label4.Name = "label4";
            this.label4.Text = "新 密 码：";
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Location = new Point(70, 163);
            this.label5.Name = "label5";
            this.label5.Text = "确认密码：";
            // tb_number
            this.tb_number.Location = new Point(140, 68);
            this.tb_number.Name = "tb_number";
            this.tb_number.Size = new Size(150, 21);
            // tb_oldpwd
            this.tb_oldpwd.Location = new Point(140, 98);
            this.tb_oldpwd.Name = "tb_oldpwd";
            this.tb_oldpwd.PasswordChar = '*';
            this.tb_oldpwd.Size = new Size(150, 21);
            // tb_newpwd
            this.tb_newpwd.Location = new Point(140, 128);
            this.tb_newpwd.Name = "tb_newpwd";
            this.tb_newpwd.PasswordChar = '*';
            this.tb_newpwd.Size = new Size(150, 21);
            // tb_newpwd2
            this.tb_newpwd2.Location = new Point(140, 158);
            this.tb_newpwd2.Name = "tb_newpwd2";
            this.tb_newpwd2.PasswordChar = '*';
            this.tb_newpwd2.Size = new Size(150, 21);
            // btnSave
            this.btnSave.BackColor = Color.White;
            this.btnSave.Image = Properties.Resources.btnSave_Image;
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(110, 210);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(57, 23);
            this.btnSave.Text = "保存";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // lblclose
            this.lblclose.BackColor = Color.Transparent;
            this.lblclose.Cursor = Cursors.Hand;
            this.lblclose.Image = Properties.Resources.退出;
            this.lblclose.Location = new Point(200, 207);
            this.lblclose.Name = "lblclose";
            this.lblclose.Size = new Size(75, 30);
            this.lblclose.Text = "退出";
            this.lblclose.TextAlign = ContentAlignment.MiddleCenter;
            this.lblclose.MouseLeave += new EventHandler(this.lblclose_MouseLeave);
            this.lblclose.Click += new EventHandler(this.lblclose_Click);
            this.lblclose.MouseEnter += new EventHandler(this.lblclose_MouseEnter);
            // FrmPassWord
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.窗体;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(380, 260);
            this.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.label4, this.label5,
                this.tb_number, this.tb_oldpwd, this.tb_newpwd, this.tb_newpwd2, this.btnSave, this.lblclose });
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmPassWord";
            this.Text = "修改密码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 保存新密码：先查帐号（未知帐号取密码会出错），再核对原密码
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // 登录时密码去掉首尾空格，这里也一样
            string number = tb_number.Text.Trim(), oldpwd = tb_oldpwd.Text.Trim(), newpwd = tb_newpwd.Text.Trim();
            if (!EmployeeBLL.GetEmployeeByNumber(number))
            {
                MessageBox.Show("该帐号不存在，请重新输入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (EmployeeBLL.GetPassWordByNumber(number) != oldpwd)
            {
                MessageBox.Show("原密码错误，请重新输入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (newpwd == "")
            {
                MessageBox.Show("新密码不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (newpwd != tb_newpwd2.Text.Trim())
            {
                MessageBox.Show("两次输入的新密码不一致！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (EmployeeBLL.UpdatePwdByNumber(number, newpwd))
            {
                MessageBox.Show("密码修改成功！");
                this.Close();
            }
            else
            {
                MessageBox.Show("操作失败！请联系管理员", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void lblclose_MouseEnter(object sender, EventArgs e)
        {
            lblclose.Image = Properties.Resources.退出副本;
        }

        private void lblclose_MouseLeave(object sender, EventArgs e)
        {
            lblclose.Image = Properties.Resources.退出;
        }

        private void lblclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

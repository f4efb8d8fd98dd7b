/*
 * Lets a user change an account's password. The save handler trims the account, old password and
 * new password, and checks them in order against EmployeeBLL. Only when every check passes does it
 * write the new password and close the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionManages.Controls;

namespace YHVenditionManages.YHSystem
{
    /// <summary>
    /// 修改密码
    /// </summary>
    public class FrmPassWord : Form
    {
        private TextBox tb_number;
        private TextBox tb_oldpwd;
        private TextBox tb_newpwd;
        private TextBox tb_newpwd2;

        public FrmPassWord()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            FormUi.Title(this, "修改密码", 140, 24).Name = "label1";
            FormUi.Caption(this, "帐    号：", 70, 73).Name = "label2";
            FormUi.Caption(this, "原 密 码：", 70, 103).Name = "label3";
            FormUi.Caption(this, "新 密 码：", 70, 133).Name = "label4";
            FormUi.Caption(this, "确认密码：", 70, 163).Name = "label5";
            this.tb_number = FormUi.Place(this, new TextBox { Name = "tb_number" }, 140, 68, 150);
            this.tb_oldpwd = FormUi.Place(this, new TextBox { Name = "tb_oldpwd", PasswordChar = '*' }, 140, 98, 150);
            this.tb_newpwd = FormUi.Place(this, new TextBox { Name = "tb_newpwd", PasswordChar = '*' }, 140, 128, 150);
            this.tb_newpwd2 = FormUi.Place(this, new TextBox { Name = "tb_newpwd2", PasswordChar = '*' }, 140, 158, 150);
            Button save = FormUi.Button(this, "btnSave", "保存", Properties.Resources.btnSave_Image, 110, 210, new EventHandler(this.btnSave_Click));
            save.BackColor = Color.White;
            save.UseVisualStyleBackColor = false;
            FormUi.ImageLabel(this, "lblclose", "退出", Properties.Resources.退出, Properties.Resources.退出副本, 200, 207, delegate { this.Close(); });
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            FormUi.Look(this, "修改密码", 380, 260);
            this.DoubleBuffered = true;
            this.Name = "FrmPassWord";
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
            //依次检查，提示第一条不合格的
            if (FormUi.Warn(!EmployeeBLL.GetEmployeeByNumber(number) ? "该帐号不存在，请重新输入！"
                : EmployeeBLL.GetPassWordByNumber(number) != oldpwd ? "原密码错误，请重新输入！"
                : newpwd == "" ? "新密码不能为空！"
                : newpwd != tb_newpwd2.Text.Trim() ? "两次输入的新密码不一致！" : null)) return;
            // Reached only when the chained checks yield null. If the update returns false, the
            // form stays open so the user can try again.
            if (EmployeeBLL.UpdatePwdByNumber(number, newpwd))
            {
                MessageBox.Show("密码修改成功！");
                this.Close();
            }
            else
            {
                FormUi.Warn("操作失败！请联系管理员");
            }
        }
    }
}

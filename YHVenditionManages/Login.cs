/*
 * Handles login. The user box lists employee numbers loaded when the form is built. Submitting
 * rejects blank fields, looks the pair up through EmployeeBLL, builds an Emoloyee from the first
 * matching row and opens FrmMain with it, hiding this form. Enter in the user box moves to the
 * password box, and Enter in the password box submits. The two image labels swap pictures while
 * the mouse is over them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionModel;

namespace YHVenditionManages
{
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
            // Both members are set before DataSource so the bound items show the empNumber column
            // as soon as the list is bound. An empty filter string is passed to GetEmployee.
            this.cb_user.DisplayMember = "empNumber";
            this.cb_user.ValueMember = "empNumber";
            this.cb_user.DataSource = EmployeeBLL.GetEmployee("");
        }
        /// <summary>
        /// 登录
        /// </summary>
        private void lb_submit_Click(object sender, EventArgs e)
        {
            //判断用户名和密码部不空
            if (this.cb_user.Text.Trim() == "")
            {
                MessageBox.Show("您的用户名不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.cb_user.Focus();
                return;
            }
            if (this.tb_pass.Text.Trim() == "")
            {
                MessageBox.Show("您的密码不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.tb_pass.Focus();
                return;
            }
            //判断用户名和密码是否正确
            DataTable dt = new DataTable();
            // Both are sent trimmed, as the empty checks above read them.
            dt = EmployeeBLL.GetEmployeeByNameAndPwd(this.cb_user.Text.Trim(), tb_pass.Text.Trim());
            // Only the first matching row is read, and int.Parse throws if the empid or roleid
            // text is not an integer.
            if (dt.Rows.Count > 0)
            {
                //判断功能
                Emoloyee users = new Emoloyee();
                users.EmpId = int.Parse(dt.Rows[0]["empid"].ToString());
                users.EmpName = dt.Rows[0]["empname"].ToString();
                users.EmpNumber = dt.Rows[0]["empnumber"].ToString();
                users.PassWord = dt.Rows[0]["password"].ToString();
                users.RoleId = int.Parse(dt.Rows[0]["roleid"].ToString());

                FrmMain main = new FrmMain(users);
                main.StartPosition = FormStartPosition.CenterScreen;
                main.Show();
                // This form is hidden, not closed, so it stays alive behind the main form.
                this.Hide();
            }
            else
            {
                MessageBox.Show("请您输入正确的用户名和密码！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        } 
        /// <summary>
        /// 退出系统
        /// </summary>
        private void lb_exit_Click(object sender, EventArgs e)
        {
            // Exit ends the whole application and closes every open form, not just this one.
            Application.Exit();
        }

        /// <summary>
        /// 回车事件
        /// </summary>
        private void cb_user_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the password field.
            if (e.KeyCode == Keys.Enter)
            { this.tb_pass.Focus(); }
        }

        /// <summary>
        /// 回车事件
        /// </summary>
        private void tb_pass_KeyDown(object sender, KeyEventArgs e)
        {
            // Submit is called directly with null event args, which is fine because that handler
            // reads neither argument.
            if (e.KeyCode == Keys.Enter)
            { this.lb_submit_Click(this.lb_submit, null); }
        }

        /// <summary>
        /// 鼠标移入
        /// </summary>
        private void lb_submit_MouseEnter(object sender, EventArgs e)
        {
            // Both labels share these handlers, so the sender's Name picks which hover image to
            // show; any other name changes nothing.
            Label la = sender as Label;
            switch (la.Name)
            {
                case "lb_submit":
                    la.Image = YHVenditionManages.Properties.Resources.登录1;
                    break;
                case "lb_exit":
                    la.Image = YHVenditionManages.Properties.Resources.取消1;
                    break;
            }
        }

        /// <summary>
        /// 鼠标悬移开
        /// </summary>
        private void lb_submit_MouseLeave(object sender, EventArgs e)
        {
            // Leaving either label resets both images, whichever one was hovered.
            this.lb_submit.Image = YHVenditionManages.Properties.Resources.登录;
            this.lb_exit.Image = YHVenditionManages.Properties.Resources.取消;
        }
    }
}

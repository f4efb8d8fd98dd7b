using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;

namespace YHVenditionManages.YHSystem
{
    /// <summary>
    /// 系统管理
    /// </summary>
    public class UserSystem : UserControl
    {
        private Label lblxgmm;
        private Label lblqxsz;
        private DataTable dtrole = null;

        public UserSystem(int roleId)
        {
            InitializeComponent();
            dtrole = EmployeeBLL.GetRoleByUid(roleId);
        }

        private void InitializeComponent()
        {
            this.lblxgmm = new Label();
            this.lblqxsz = new Label();
            this.SuspendLayout();
            // lblxgmm
            this.lblxgmm.BackColor = Color.Transparent;
            this.lblxgmm.Cursor = Cursors.Hand;
            this.lblxgmm.Image = Properties.Resources.修改密码;
            this.lblxgmm.Location = new Point(115, 152);
            this.lblxgmm.Name = "lblxgmm";
            this.lblxgmm.Size = new Size(173, 46);
            this.lblxgmm.Text = "修改密码";
            this.lblxgmm.TextAlign = ContentAlignment.MiddleCenter;
            this.lblxgmm.MouseLeave += new EventHandler(this.lblxgmm_MouseLeave);
            this.lblxgmm.Click += new EventHandler(this.lblxgmm_Click);
            this.lblxgmm.MouseEnter += new EventHandler(this.lblxgmm_MouseEnter);
            // lblqxsz
            this.lblqxsz.BackColor = Color.Transparent;
            this.lblqxsz.Cursor = Cursors.Hand;
            this.lblqxsz.Image = Properties.Resources.权限设置;
            this.lblqxsz.Location = new Point(325, 152);
            this.lblqxsz.Name = "lblqxsz";
            this.lblqxsz.Size = new Size(173, 46);
            this.lblqxsz.Text = "权限设置";
            this.lblqxsz.TextAlign = ContentAlignment.MiddleCenter;
            this.lblqxsz.MouseLeave += new EventHandler(this.lblxgmm_MouseLeave);
            this.lblqxsz.Click += new EventHandler(this.lblxgmm_Click);
            this.lblqxsz.MouseEnter += new EventHandler(this.lblxgmm_MouseEnter);
            // UserSystem
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.lblqxsz);
            this.Controls.Add(this.lblxgmm);
            this.Name = "UserSystem";
            this.Size = new Size(640, 559);
            this.ResumeLayout(false);
        }

        private void lblxgmm_MouseEnter(object sender, EventArgs e)
        {
            Label lb = sender as Label;
            switch (lb.Name)
            {
                case "lblxgmm": lb.Image = Properties.Resources.修改密码副本; break;
                case "lblqxsz": lb.Image = Properties.Resources.权限设置副本; break;
            }
        }

        private void lblxgmm_MouseLeave(object sender, EventArgs e)
        {
            this.lblxgmm.Image = Properties.Resources.修改密码;
            this.lblqxsz.Image = Properties.Resources.权限设置;
        }

        /// <summary>
        /// 按权限打开修改密码、权限设置
        /// </summary>
        private void lblxgmm_Click(object sender, EventArgs e)
        {
            switch ((sender as Label).Name)
            {
                case "lblxgmm":
                    if (dtrole.Rows[0]["修改密码"].ToString() == "True")
                    {
                        FrmPassWord frm = new FrmPassWord();
                        frm.StartPosition = FormStartPosition.Manual;
                        frm.Location = new Point(225, 180);
                        frm.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show("您没有修改密码权限，请联系管理员添加权限！");
                    }
                    break;

                case "lblqxsz":
                    if (dtrole.Rows[0]["权限设置"].ToString() == "True")
                    {
                        FrmRole frm = new FrmRole();
                        frm.StartPosition = FormStartPosition.Manual;
                        frm.Location = new Point(225, 180);
                        frm.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show("您没有权限设置权限，请联系管理员添加权限！");
                    }
                    break;
            }
        }
    }
}

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;

namespace YHVenditionManages.YHBasic
{
    /// <summary>
    /// 基本管理菜单：客户、员工、商品、供货商、仓库信息
    /// </summary>
    public partial class UserBasic : UserControl
    {
        private DataTable dtrole = null;

        public UserBasic(int roleId)
        {
            InitializeComponent();
            dtrole = EmployeeBLL.GetRoleByUid(roleId);
        }

        private void lblkh_MouseEnter(object sender, EventArgs e)
        {
            Label lb = sender as Label;
            if (lb != null)
            {
                switch (lb.Name)
                {
                    case "lblkh":
                        lb.Image = Properties.Resources.客户信息副本;
                        break;
                    case "lblyg":
                        lb.Image = Properties.Resources.员工信息副本;
                        break;
                    case "lblsp":
                        lb.Image = Properties.Resources.商品信息副本;
                        break;
                    case "lblgys":
                        lb.Image = Properties.Resources.供货商信息副本;
                        break;
                    case "lblck":
                        lb.Image = Properties.Resources.仓库信息副本;
                        break;
                    default:
                        break;
                }
            }
        }

        private void lblkh_MouseLeave(object sender, EventArgs e)
        {
            this.lblkh.Image = Properties.Resources.客户信息;
            this.lblyg.Image = Properties.Resources.员工信息;
            this.lblsp.Image = Properties.Resources.商品信息;
            this.lblgys.Image = Properties.Resources.供货商信息;
            this.lblck.Image = Properties.Resources.仓库信息;
        }

        /// <summary>
        /// 按权限打开对应窗体
        /// </summary>
        private void lblkh_Click(object sender, EventArgs e)
        {
            string node;
            Form frm;
            switch ((sender as Label).Name)
            {
                case "lblkh":
                    node = "客户信息";
                    break;
                case "lblyg":
                    node = "员工信息";
                    break;
                case "lblsp":
                    node = "商品信息";
                    break;
                case "lblgys":
                    node = "供货商信息";
                    break;
                case "lblck":
                    node = "仓库信息";
                    break;
                default:
                    return;
            }
            if (dtrole.Rows[0][node].ToString() != "True")
            {
                MessageBox.Show("您没有" + node + "权限，请联系管理员添加权限！");
                return;
            }
            switch (node)
            {
                case "客户信息":
                    frm = new FrmClientUser();
                    break;
                case "员工信息":
                    frm = new FrmEmployee();
                    break;
                case "商品信息":
                    frm = new FrmCommodity();
                    break;
                case "供货商信息":
                    frm = new FrmStockUser();
                    break;
                default:
                    frm = new FrmDepot();
                    break;
            }
            frm.StartPosition = FormStartPosition.Manual;
            frm.Location = new Point(225, 180);
            frm.ShowDialog();
        }
    }
}

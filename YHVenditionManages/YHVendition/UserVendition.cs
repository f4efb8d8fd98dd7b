/*
 * A sales menu panel with five image labels: sale, return, return query, sale query and sales
 * top-up. All five share one hover handler, one leave handler and one click handler, and each
 * handler branches on the label's Name, so those names must match the designer's Name values. Each
 * click checks a permission column in the employee's role table before opening its form as a modal
 * dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionModel;

namespace YHVenditionManages.YHVendition
{
    public partial class UserVendition : UserControl
    {
        private Emoloyee em = null;
        /// <summary>
        /// The role table is loaded once, so permission changes made after the panel is built are
        /// not seen until a new instance is created.
        /// </summary>
        private DataTable dtrole = null;

        public UserVendition(Emoloyee _em)
        {
            InitializeComponent();
            em = _em;
            dtrole = EmployeeBLL.GetRoleByUid(em.RoleId);
        }

        /// <summary>
        /// Swaps in the highlighted image of whichever label the pointer entered.
        /// </summary>
        private void lb_xs_MouseEnter(object sender, EventArgs e)
        {
            Label lb = sender as Label;
            if (lb != null)
            {
                switch (lb.Name)
                {
                    case "lb_xs":
                        lb.Image = Properties.Resources.商品销售副本;
                        break;

                    case "lb_th":
                        lb.Image = Properties.Resources.顾客退货副本;
                        break;

                    case "lblthcx":
                        lb.Image = Properties.Resources.退货查询_副本;
                        break;

                    case "lblxscx":
                        lb.Image = Properties.Resources.销售查询_副本;
                        break;

                    case "lblxsbe":
                        lb.Image = Properties.Resources.销售管理副本a;
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Resets all five labels to their normal images, not just the one the pointer left.
        /// </summary>
        private void lb_th_MouseLeave(object sender, EventArgs e)
        {
            this.lb_xs.Image = Properties.Resources.商品销售;
            this.lb_th.Image = Properties.Resources.顾客退货;
            this.lblthcx.Image = Properties.Resources.退货查询;
            this.lblxscx.Image = Properties.Resources.销售查询;
            this.lblxsbe.Image = Properties.Resources.销售管理a;
        }

        private void lb_th_Click(object sender, EventArgs e)
        {
            // Only Rows[0] of the role table is read, so the table must have at least one row. A
            // column counts as granted only when its value's string form is exactly "True".
            switch ((sender as Label).Name)
            {
                case "lb_xs":
                    if (dtrole.Rows[0]["商品销售"].ToString() == "True")
                    {
                        FrmOrder fo = new FrmOrder(em);
                        // Manual placement puts every dialog at the same fixed screen point (225,
                        // 180), rather than centring it.
                        fo.StartPosition = FormStartPosition.Manual;
                        fo.Location = new Point(225, 180);
                        fo.ShowDialog();
                        // A form shown with ShowDialog is not disposed when it closes, so it is
                        // disposed here.
                        fo.Dispose();
                    }
                    else
                    {
                        MessageBox.Show("您没有商品销售权限，请联系管理员添加权限！");
                    }
                    break;

                case "lblthcx":
                    if (dtrole.Rows[0]["退货查询"].ToString() == "True")
                    {
                        FrmOutOrderSelect frm = new FrmOutOrderSelect(em);
                        frm.StartPosition = FormStartPosition.Manual;
                        frm.Location = new Point(225, 180);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else
                    {
                        MessageBox.Show("您没有退货查询权限，请联系管理员添加权限！");
                    }
                    break;

                case "lblxscx":
                    if (dtrole.Rows[0]["销售单查询"].ToString() == "True")
                    {
                        FrmOrderSelect frm = new FrmOrderSelect(em);
                        frm.StartPosition = FormStartPosition.Manual;
                        frm.Location = new Point(225, 180);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else
                    {
                        MessageBox.Show("您没有销售单查询权限，请联系管理员添加权限！");
                    }
                    break;

                case "lb_th":
                    if (dtrole.Rows[0]["顾客退货"].ToString() == "True")
                    {
                        // The return and top-up forms receive only the employee id, while the sale
                        // and query forms receive the whole employee object.
                        FrmOutOrder frm = new FrmOutOrder(em.EmpId);
                        frm.StartPosition = FormStartPosition.Manual;
                        frm.Location = new Point(225, 180);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else
                    {
                        MessageBox.Show("您没有顾客退货权限，请联系管理员添加权限！");
                    }
                    break;

                case "lblxsbe":
                    if (dtrole.Rows[0]["销售补额"].ToString() == "True")
                    {
                        FrmOrderMoney frm = new FrmOrderMoney(em.EmpId);
                        frm.StartPosition = FormStartPosition.Manual;
                        frm.Location = new Point(225, 180);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else
                    {
                        MessageBox.Show("您没有销售补额权限，请联系管理员添加权限！");
                    }
                    break;

                default:
                    break;
            }
        }
    }
}

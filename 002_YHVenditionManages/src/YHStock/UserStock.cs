using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionModel;

namespace YHVenditionManages.YHStock
{
    /// <summary>
    /// 采购管理：采购进货、采购退货、采购补额、采购进货查询、采购退货查询
    /// </summary>
    public partial class UserStock : UserControl
    {
        private Emoloyee em = null;
        private DataTable dtrole = null;

        public UserStock(Emoloyee _em)
        {
            InitializeComponent();
            em = _em;
            dtrole = EmployeeBLL.GetRoleByUid(em.RoleId);
        }

        private void lb_jh_MouseEnter(object sender, EventArgs e)
        {
            Label lb = sender as Label;
            switch (lb.Name)
            {
                case "lb_jh":
                    lb.Image = Properties.Resources.采购进货副本;
                    break;
                case "lb_th":
                    lb.Image = Properties.Resources.采购退货副本;
                    break;
                case "lblbe":
                    lb.Image = Properties.Resources.采购补额副本;
                    break;
                case "lbljhcx":
                    lb.Image = Properties.Resources.进货查询副本;
                    break;
                case "lblthcx":
                    lb.Image = Properties.Resources.退货查询_副本;
                    break;
                default:
                    break;
            }
        }

        private void lb_jh_MouseLeave(object sender, EventArgs e)
        {
            this.lb_jh.Image = Properties.Resources.采购进货;
            this.lb_th.Image = Properties.Resources.采购退货;
            this.lblbe.Image = Properties.Resources.采购补额;
            this.lbljhcx.Image = Properties.Resources.进货查询;
            this.lblthcx.Image = Properties.Resources.退货查询;
        }

        /// <summary>
        /// 按权限打开对应窗体
        /// </summary>
        private void lb_jh_Click(object sender, EventArgs e)
        {
            Form frm = null;
            string node = "";
            switch ((sender as Label).Name)
            {
                case "lb_jh":
                    node = "采购进货";
                    if (dtrole.Rows[0][node].ToString() == "True") frm = new FrmStockIn(em);
                    break;
                case "lb_th":
                    node = "采购退货";
                    if (dtrole.Rows[0][node].ToString() == "True") frm = new FrmStockSelect(em.EmpId, 2);
                    break;
                case "lblbe":
                    node = "采购补额";
                    if (dtrole.Rows[0][node].ToString() == "True") frm = new FrmStockMoney(em.EmpId);
                    break;
                case "lbljhcx":
                    node = "采购进货查询";
                    if (dtrole.Rows[0][node].ToString() == "True") frm = new FrmStockSelect(em.EmpId, 0);
                    break;
                case "lblthcx":
                    node = "采购退货查询";
                    if (dtrole.Rows[0][node].ToString() == "True") frm = new FrmStockSelect(em.EmpId, 1);
                    break;
                default:
                    return;
            }
            if (frm == null)
            {
                MessageBox.Show("您没有" + node + "权限，请联系管理员添加权限！");
                return;
            }
            frm.StartPosition = FormStartPosition.Manual;
            frm.Location = new Point(225, 180);
            frm.ShowDialog();
        }
    }
}

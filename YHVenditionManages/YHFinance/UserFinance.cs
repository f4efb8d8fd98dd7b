/*
 * A finance menu panel of five image labels that share one click handler and one pair of hover
 * handlers, which branch on the label's Name. The constructor loads a permission table through
 * EmployeeBLL.GetRoleByUid for the given id. On a click, the handler checks the matching column of
 * that table's first row; it then either opens the related form modally at a fixed screen position
 * and disposes it, or shows a refusal message. Hovering swaps a label's image to an alternate
 * resource, and leaving restores all five images.
 */
using System;
using System.Data;
using System.Windows.Forms;
using YHVenditionManages.YHBasic;
using YHVenditionBLL;

namespace YHVenditionManages.YHFinance
{
    public partial class UserFinance : UserControl
    {
        /// <summary>
        /// This id is passed to GetRoleByUid.
        /// </summary>
        private int roleid = 0;
        /// <summary>
        /// The table is loaded only once, in the constructor, so permission changes made later are
        /// not seen until a new control is created.
        /// </summary>
        private DataTable dtrole = null;
        public UserFinance(int _roleid)
        {
            InitializeComponent();
            this.roleid = _roleid;
            dtrole = new DataTable();
            dtrole = EmployeeBLL.GetRoleByUid(this.roleid);
        }
        private void lblkczj_Click(object sender, EventArgs e)
        {
            // A sender that is not a Label becomes null and is ignored.
            Label lblsender = sender as Label;
            if (lblsender != null)
            {
                switch (lblsender.Name)
                {
                    case "lblkczj":
                        // Access is granted only when the cell's text is exactly "True", which is
                        // how a true boolean value prints; any other value, including an empty
                        // cell, leads to the refusal message.
                        if (dtrole.Rows[0]["库存总计"].ToString() == "True")
                        {
                            FrmWarehouseTotal fwt = new FrmWarehouseTotal();
                            // Manual start position is needed for the Location below to take
                            // effect instead of the default placement.
                            fwt.StartPosition = FormStartPosition.Manual;
                            fwt.Location = new System.Drawing.Point(225, 180);
                            fwt.ShowDialog();
                            // A form shown with ShowDialog is not disposed when it closes, so it
                            // is disposed here once the dialog returns.
                            fwt.Dispose();
                        }
                        else
                            MessageBox.Show("您没有库存总计权限，请联系管理员添加权限！");
                        break;
                    case "lblcwtj":
                        if (dtrole.Rows[0]["进销金额总计"].ToString() == "True")
                        {
                            FrmWarehouseMoneyTotal fwmt = new FrmWarehouseMoneyTotal();
                            fwmt.StartPosition = FormStartPosition.Manual;
                            fwmt.Location = new System.Drawing.Point(225, 180);
                            fwmt.ShowDialog();
                            fwmt.Dispose();
                        }
                        else
                            MessageBox.Show("您没有库存总计权限，请联系管理员添加权限！");
                        break;
                    case "lbllrtj":
                        if (dtrole.Rows[0]["财务管理"].ToString() == "True")
                        {
                            FrmProfitTotal fwt = new FrmProfitTotal();
                            fwt.StartPosition = FormStartPosition.Manual;
                            fwt.Location = new System.Drawing.Point(225, 180);
                            fwt.ShowDialog();
                            fwt.Dispose();
                        }
                        else
                            MessageBox.Show("您没有财务管理权限，请联系管理员添加权限！");
                        break;
                    case "lblsplitbind":
                        if (dtrole.Rows[0]["拆分捆绑"].ToString() == "True")
                        {
                            // The split/bind form is opened with zeros, empty strings and false
                            // for all its constructor arguments.
                            FrmSplitBind fsb = new FrmSplitBind(0, "", "", "", "", 0, 0, "", 0, 0, false);
                            fsb.StartPosition = FormStartPosition.Manual;
                            fsb.Location = new System.Drawing.Point(225, 180);
                            fsb.ShowDialog();
                            fsb.Dispose();
                        }
                        else
                            MessageBox.Show("您没有拆分捆绑权限，请联系管理员添加权限！");
                        break;
                    case "lblordermanager":
                        if (dtrole.Rows[0]["销售账目"].ToString() == "True")
                        {
                            FrmOrderManager fsb = new FrmOrderManager();
                            fsb.StartPosition = FormStartPosition.Manual;
                            fsb.Location = new System.Drawing.Point(225, 180);
                            fsb.ShowDialog();
                            fsb.Dispose();
                        }
                        else
                            MessageBox.Show("您没有销售账目权限，请联系管理员添加权限！");
                        break;
                    default:
                        // Names outside the five labels leave the handler without any action.
                        return;
                }
            }
        }
        private void lblkczj_MouseEnter(object sender, EventArgs e)
        {
            Label lblsender = sender as Label;
            // Every control wired to this handler is one of the five labels, so the cast result is
            // used directly.
            switch (lblsender.Name)
            {
                case "lblkczj":
                    {
                        lblsender.Image = Properties.Resources.库存总计副本;
                        break;
                    }
                case "lblcwtj":
                    {
                        lblsender.Image = Properties.Resources.进销金额总计副本;
                        break;
                    }
                case "lbllrtj":
                    {
                        lblsender.Image = Properties.Resources.财务管理a1;
                        break;
                    }
                case "lblsplitbind":
                    {
                        lblsender.Image = Properties.Resources.拆分捆绑1;
                        break;
                    }
                case "lblordermanager":
                    {
                        lblsender.Image = Properties.Resources.销售账目1;
                        break;
                    }
                default:
                    break;
            }
        }

        private void lblkczj_MouseLeave(object sender, EventArgs e)
        {
            // All five images are reset rather than only the sender's, so this handler doesn't
            // need to know which label the mouse left.
            lblkczj.Image = Properties.Resources.库存总计;
            lblcwtj.Image = Properties.Resources.进销金额总计;
            lbllrtj.Image = Properties.Resources.财务管理a;
            lblsplitbind.Image = Properties.Resources.拆分捆绑;
            lblordermanager.Image = Properties.Resources.销售账目;
        }
    }
}

/*
 * Builds the basic-management panel: five image menu labels, each creating its own form, laid out
 * after the role table is loaded.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionManages.Controls;
using R = YHVenditionManages.Properties.Resources;

namespace YHVenditionManages.YHBasic
{
    /// <summary>
    /// 基本管理菜单：客户、员工、商品、供货商、仓库信息
    /// </summary>
    public class UserBasic : UserControl
    {
        private DataTable dtrole = null;

        public UserBasic(int roleId)
        {
            // Must run before InitializeComponent, which passes dtrole to every menu label.
            dtrole = EmployeeBLL.GetRoleByUid(roleId);
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            FormUi.MenuLabel(this, dtrole, "lblkh", "客户信息", R.客户信息, R.客户信息副本, 115, 152, () => new FrmClientUser());
            FormUi.MenuLabel(this, dtrole, "lblyg", "员工信息", R.员工信息, R.员工信息副本, 325, 152, () => new FrmEmployee());
            FormUi.MenuLabel(this, dtrole, "lblsp", "商品信息", R.商品信息, R.商品信息副本, 211, 264, () => new FrmCommodity());
            FormUi.MenuLabel(this, dtrole, "lblgys", "供货商信息", R.供货商信息, R.供货商信息副本, 124, 401, () => new FrmStockUser());
            FormUi.MenuLabel(this, dtrole, "lblck", "仓库信息", R.仓库信息, R.仓库信息副本, 334, 401, () => new FrmDepot());
            foreach (Control c in this.Controls)
            {
                c.Font = new Font("黑体", 12F);
            }
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Name = "UserBasic";
            this.Size = new Size(640, 559);
            this.ResumeLayout(false);
        }
    }
}

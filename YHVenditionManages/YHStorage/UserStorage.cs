/*
 * A storage menu: each label gets the role table and a factory for its form. The loss and
 * stock-count forms share classes with their query forms, told apart by a flag. Only the loss and
 * count entry forms receive the operator id.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionManages.Controls;
using YHVenditionManages.YHFinance;
using R = YHVenditionManages.Properties.Resources;

namespace YHVenditionManages.YHStorage
{
    /// <summary>
    /// 库存管理菜单
    /// </summary>
    public class UserStorage : UserControl
    {
        private DataTable dtrole = null;
        private int empid;

        /// <param name="roleId">角色，决定各节点权限</param>
        /// <param name="empId">报损、盘点的操作员</param>
        public UserStorage(int roleId, int empId)
        {
            empid = empId;
            dtrole = EmployeeBLL.GetRoleByUid(roleId);
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            FormUi.MenuLabel(this, dtrole, "lblkcdb", "库存调拨", R.库存调拨, R.库存调拨副本, 115, 130, () => new FrmAllocatedSelect());
            FormUi.MenuLabel(this, dtrole, "lblbs", "报损", R.报损, R.报损副本, 325, 130, () => new FrmStorageSub(false, empid));
            FormUi.MenuLabel(this, dtrole, "lblbscx", "报损查询", R.报损查询, R.报损查询副本, 115, 250, () => new FrmStorageSelect(false));
            FormUi.MenuLabel(this, dtrole, "lblkcyj", "库存预警", R.库存预警, R.库存预警副本, 325, 250, () => new FrmDepotWarning());
            FormUi.MenuLabel(this, dtrole, "lblkcpd", "库存盘点", R.库存盘点, R.库存盘点副本, 115, 370, () => new FrmStorageSub(true, empid));
            FormUi.MenuLabel(this, dtrole, "lblpdcx", "库存盘点查询", R.库存盘点查询, R.库存盘点查询副本, 325, 370, () => new FrmStorageSelect(true));
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Name = "UserStorage";
            this.Size = new Size(640, 559);
            this.ResumeLayout(false);
        }
    }
}

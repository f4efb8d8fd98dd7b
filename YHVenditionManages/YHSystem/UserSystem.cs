/*
 * Builds the system-management panel. The role rows for roleId are loaded before
 * InitializeComponent because each menu label is built from them together with a factory for its
 * form.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionManages.Controls;
using R = YHVenditionManages.Properties.Resources;

namespace YHVenditionManages.YHSystem
{
    /// <summary>
    /// 系统管理
    /// </summary>
    public class UserSystem : UserControl
    {
        private DataTable dtrole = null;

        public UserSystem(int roleId)
        {
            dtrole = EmployeeBLL.GetRoleByUid(roleId);
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            FormUi.MenuLabel(this, dtrole, "lblxgmm", "修改密码", R.修改密码, R.修改密码副本, 115, 152, () => new FrmPassWord());
            FormUi.MenuLabel(this, dtrole, "lblqxsz", "权限设置", R.权限设置, R.权限设置副本, 325, 152, () => new FrmRole());
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Name = "UserSystem";
            this.Size = new Size(640, 559);
            this.ResumeLayout(false);
        }
    }
}

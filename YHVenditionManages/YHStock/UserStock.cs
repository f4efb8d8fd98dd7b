/*
 * A purchase menu: each label gets the role table and a factory for its form. The purchase return
 * and both purchase queries all open FrmStockSelect, with modes 2, 0 and 1.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionManages.Controls;
using YHVenditionModel;
using R = YHVenditionManages.Properties.Resources;

namespace YHVenditionManages.YHStock
{
    /// <summary>
    /// 采购管理：采购进货、采购退货、采购补额、采购进货查询、采购退货查询
    /// </summary>
    public class UserStock : UserControl
    {
        private Emoloyee em = null;
        private DataTable dtrole = null;

        public UserStock(Emoloyee _em)
        {
            em = _em;
            dtrole = EmployeeBLL.GetRoleByUid(em.RoleId);
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            FormUi.MenuLabel(this, dtrole, "lb_jh", "采购进货", R.采购进货, R.采购进货副本, 115, 152, () => new FrmStockIn(em));
            FormUi.MenuLabel(this, dtrole, "lb_th", "采购退货", R.采购退货, R.采购退货副本, 325, 152, () => new FrmStockSelect(em.EmpId, 2));
            FormUi.MenuLabel(this, dtrole, "lblbe", "采购补额", R.采购补额, R.采购补额副本, 225, 276, () => new FrmStockMoney(em.EmpId));
            FormUi.MenuLabel(this, dtrole, "lbljhcx", "采购进货查询", R.进货查询, R.进货查询副本, 124, 401, () => new FrmStockSelect(em.EmpId, 0));
            FormUi.MenuLabel(this, dtrole, "lblthcx", "采购退货查询", R.退货查询, R.退货查询_副本, 334, 401, () => new FrmStockSelect(em.EmpId, 1));
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Name = "UserStock";
            this.Size = new Size(640, 559);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Employee list on FrmBasicList. It searches by name through EmployeeBLL, opens FrmEmployeeSub for
 * add or edit and caps adding through GetEmployeeForTop5. It keeps the base Refuse, so deleting
 * needs only confirmation.
 */
using System.Windows.Forms;
using YHVenditionBLL;

namespace YHVenditionManages.YHBasic
{
    /// <summary>
    /// 员工信息：按姓名查询，添加、修改、删除
    /// </summary>
    public class FrmEmployee : FrmBasicList
    {
        public FrmEmployee()
            : base("员工信息", 275, "员工姓名：", 28, "empid|id|0", "empnumber|员工编号|80", "empname|员工姓名|80", "sex|性别|50",
                "duty|职务|80", "linkphone|联系电话|100", "rolename|角色|90", "linkaddress|联系地址|118")
        {
            // Called after base construction so txtname and grid exist.
            DataBind();
        }

        protected override void DataBind()
        {
            grid.DataSource = EmployeeBLL.GetEmployee(txtname.Text.Trim());
        }

        protected override Form Sub(int? id)
        {
            return id == null ? new FrmEmployeeSub() : new FrmEmployeeSub(id.Value);
        }

        protected override bool Full()
        {
            return EmployeeBLL.GetEmployeeForTop5();
        }

        protected override int Delete(int id)
        {
            return EmployeeBLL.DeleteEmployeeById(id);
        }
    }
}

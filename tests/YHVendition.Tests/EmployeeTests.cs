/*
 * Checks login by employee number and password against the seeded admin account, and that a role's
 * permission flags read back as the text True or False.
 */
using System.Data;
using Xunit;
using YHVenditionBLL;

namespace YHVendition.Tests
{
    public class EmployeeTests : TestDb
    {
        [Fact]
        public void LoginTakesNumberAndPasswordAndRefusesWrongPassword()
        {
            DataTable dt = EmployeeBLL.GetEmployeeByNameAndPwd("admin", "admin");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("1", dt.Rows[0]["roleid"].ToString());
            Assert.Equal(0, EmployeeBLL.GetEmployeeByNameAndPwd("admin", "wrong").Rows.Count);
        }

        [Fact]
        public void RoleFlagsReadBackAsTrueAndFalse()
        {
            string name = Unique("角色");
            // A new role needs its permission row from InsertUserLimtOfUid before a flag can be
            // set; unset flags then read False, and seeded role 1 has 系统设置 on.
            EmployeeBLL.InsertEmployeeRole(name);
            int rid = int.Parse(EmployeeBLL.GetEmployeeRole().Select("rolename='" + name + "'")[0]["id"].ToString());
            EmployeeBLL.InsertUserLimtOfUid(rid);
            Assert.True(EmployeeBLL.SelectUidFromUserLimt(rid));
            EmployeeBLL.UpdateRoleByUid(rid, "销售补额", "True");
            DataRow row = EmployeeBLL.GetRoleByUid(rid).Rows[0];
            Assert.Equal("True", row["销售补额"].ToString());
            Assert.Equal("False", row["采购补额"].ToString());
            Assert.Equal("True", EmployeeBLL.GetRoleByUid(1).Rows[0]["系统设置"].ToString());
        }
    }
}

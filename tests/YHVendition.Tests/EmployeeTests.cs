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
    }
}

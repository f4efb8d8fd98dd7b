/*
 * Checks the password change steps on the admin account, and that saving a shop as local leaves it
 * the only local one.
 */
using System.Data;
using System.Linq;
using Xunit;
using YHVenditionBLL;

namespace YHVendition.Tests
{
    public class SystemTests : TestDb
    {
        [Fact]
        public void PasswordChangeChecksOldPassword()
        {
            // 修改密码窗体的顺序：帐号存在、原密码相符，才改密码
            Assert.False(EmployeeBLL.GetEmployeeByNumber("sys_nobody"));
            Assert.True(EmployeeBLL.GetEmployeeByNumber("admin"));
            // An unknown number yields an empty string rather than a password.
            Assert.Equal("", EmployeeBLL.GetPassWordByNumber("sys_nobody"));
            Assert.NotEqual("wrong", EmployeeBLL.GetPassWordByNumber("admin"));
            Assert.True(EmployeeBLL.UpdatePwdByNumber("admin", "admin2"));
            Assert.Equal("admin2", EmployeeBLL.GetPassWordByNumber("admin"));
            // Sets the password back so admin ends the test as it began.
            Assert.True(EmployeeBLL.UpdatePwdByNumber("admin", "admin"));
        }

        [Fact]
        public void ShopSavedAsLocalIsTheOnlyLocalShop()
        {
            Assert.Equal(1, ShopControlBLL.InsertShop("sys_店A", "地址A", "111", true));
            Assert.Equal(1, ShopControlBLL.InsertShop("sys_店B", "地址B", "222", false));
            DataRow b = ShopControlBLL.GetAllShop().Select("jname='sys_店B'")[0];
            Assert.Equal(1, ShopControlBLL.UpdateShop(int.Parse(b["id"].ToString()), "sys_店B", "地址B", "222", true));

            // FrmOrder 打印第一个 islocal 的店名
            DataRow[] local = ShopControlBLL.GetAllShop().Select("islocal=True");
            // Single fails unless exactly one shop is local, so marking B cleared A's flag.
            Assert.Equal("sys_店B", local.Single()["jname"].ToString());

            Assert.Equal(1, ShopControlBLL.DeleteShopById(int.Parse(b["id"].ToString())));
            // Deleting B leaves no local shop; A does not get the flag back.
            Assert.Empty(ShopControlBLL.GetAllShop().Select("islocal=True"));
        }
    }
}

// PLACEHOLDER (issue 6): delete this file once the stock forms exist.
using System.Windows.Forms;
namespace YHVenditionManages.YHStorage
{
    public class UserStorage : UserControl { public UserStorage(int roleId, int empId) { } }
    public class FrmAllocated : Form { }
}
namespace YHVenditionManages.YHFinance
{
    public class FrmDepotWarning : Form { }
}

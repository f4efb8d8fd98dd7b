// PLACEHOLDER (issue 8): delete this file once the system forms exist.
using System.Windows.Forms;
namespace YHVenditionManages.YHSystem
{
    public class UserSystem : UserControl { public UserSystem(int roleId) { } }
    public class ShopControl : Form { }
}

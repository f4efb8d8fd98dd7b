// PLACEHOLDER (issue 4): delete this file once the basic-information forms exist.
using System.Windows.Forms;
namespace YHVenditionManages.YHBasic
{
    public class UserBasic : UserControl { public UserBasic(int roleId) { } }
    public class FrmCommodity : Form { }
    public class FrmSertSub : Form { public FrmSertSub(int fatherId) { } public FrmSertSub(int id, bool update) { } }
    public class FrmEmployeeSub : Form { }
}

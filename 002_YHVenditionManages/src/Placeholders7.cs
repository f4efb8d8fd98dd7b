// PLACEHOLDER (issue 7): delete this file once the statistics forms exist.
using System.Windows.Forms;
namespace YHVenditionManages.YHFinance
{
    public class FrmWarehouseTotal : Form { }
    public class FrmWarehouseMoneyTotal : Form { }
    public class FrmProfitTotal : Form { }
    public class FrmOrderManager : Form { }
    public class FrmSplitBind : Form { public FrmSplitBind(int a, string b, string c, string d, string e, int f, int g, string h, int i, int j, bool k) { } }
}

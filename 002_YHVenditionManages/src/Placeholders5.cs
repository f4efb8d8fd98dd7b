// PLACEHOLDER (issue 5): delete this file once the purchase forms exist.
using System.Windows.Forms;
using YHVenditionModel;
namespace YHVenditionManages.YHStock
{
    public class UserStock : UserControl { public UserStock(Emoloyee em) { } }
    public class FrmStockMoney : Form { public FrmStockMoney(int empId) { } }
}

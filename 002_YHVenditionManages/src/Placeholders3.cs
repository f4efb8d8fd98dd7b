// PLACEHOLDER (issue 3): delete this file once the sales forms exist.
using System.Collections.Generic;
using System.Windows.Forms;
using YHVenditionModel;
namespace YHVenditionManages.YHVendition
{
    public class FrmOrderSub : Form { public delegate void SetOrder(List<OrderSPXX> order); public event SetOrder SetOrderEvnet; public FrmOrderSub(List<OrderSPXX> order) { SetOrderEvnet?.Invoke(order); } }
    public class FrmOutOrder : Form { public FrmOutOrder(int empId) { } }
    public class FrmOrderSelect : Form { public FrmOrderSelect(Emoloyee em) { } }
    public class FrmOutOrderSelect : Form { public FrmOutOrderSelect(Emoloyee em) { } }
    public class FrmOrderMoney : Form { public FrmOrderMoney(int empId) { } }
}

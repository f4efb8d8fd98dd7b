// PLACEHOLDER until issue 4's FrmStockUser lands: the lead deletes this file at merge.
using System.Windows.Forms;
namespace YHVenditionManages.YHBasic
{
    public class FrmStockUser : Form
    {
        public delegate void SetStockUser(string stockname, int stockuserid);
        public event SetStockUser SetStockUserEvent;
        public FrmStockUser() { }
    }
}

/*
 * Supplier list on FrmBasicList that also works as a picker. Pick opens it with a callback
 * subscribed to SetStockUserEvent. Double-clicking a data row raises the event with the supplier
 * name and id and closes the form; with no subscriber, double-click does nothing. Deletion is
 * refused for suppliers that StockBLL finds in purchase details.
 */
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionManages.Controls;

namespace YHVenditionManages.YHBasic
{
    /// <summary>
    /// 供货商信息：按名称查询，添加、修改、删除；双击一行把供货商交给订阅者（采购进货选供货商）
    /// </summary>
    public class FrmStockUser : FrmBasicList
    {
        #region 事件

        public delegate void SetStockUser(string stockname, int stockuserid);        //点击供货商取值事件

        public event SetStockUser SetStockUserEvent;                                    //声明事件变量

        #endregion

        public FrmStockUser()
            : base("供货商信息", 265, "供货商名称：", 16, "id|id|0", "stockname|供货商名称|150", "person|联系人|80",
                "linkphone|联系电话|100", "linkaddress|联系地址|150", "memo|备注|100")
        {
            // Attached here because the grid exists only after the base constructor has run.
            grid.CellDoubleClick += new DataGridViewCellEventHandler(this.dg_stockuser_CellDoubleClick);
            DataBind();
        }

        /// <summary>
        /// 以对话框打开，双击选中的供货商交给 picked
        /// </summary>
        internal static void Pick(SetStockUser picked)
        {
            FrmStockUser fs = new FrmStockUser();
            // Subscribed before the form is shown, so the first double-click already reaches
            // picked.
            fs.SetStockUserEvent += picked;
            FormUi.Show(fs);
        }

        protected override void DataBind()
        {
            grid.DataSource = StockUserBLL.GetStockUser(txtname.Text.Trim());
        }

        /// <summary>
        /// 双击选取供货商：没有订阅者时不做什么
        /// </summary>
        private void dg_stockuser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, which is ignored.
            if (e.RowIndex >= 0 && this.SetStockUserEvent != null)
            {
                // Cell 1 is stockname and cell 0 is id, following the column specs passed to the
                // base.
                this.SetStockUserEvent(grid.Rows[e.RowIndex].Cells[1].Value.ToString(), int.Parse(grid.Rows[e.RowIndex].Cells[0].Value.ToString()));
                Close();
            }
        }

        protected override Form Sub(int? id)
        {
            return id == null ? new FrmStockUserSub() : new FrmStockUserSub(id.Value);
        }

        /// <summary>
        /// 已有采购单据的供货商不能删除
        /// </summary>
        protected override string Refuse(int id)
        {
            return StockBLL.GetStockUserFromStockDetail(id) ? "该供货商已有采购单据，不能删除！" : null;
        }

        protected override int Delete(int id)
        {
            return StockUserBLL.DeleteStockUserById(id);
        }
    }
}

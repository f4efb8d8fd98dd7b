/*
 * Depot list built on FrmBasicList. It fills the grid from DepotBLL by name, opens FrmDepotSub for
 * add or edit, caps adding through GetDepotForTop5, and refuses to delete a depot that still holds
 * warehouse stock.
 */
using System.Windows.Forms;
using YHVenditionBLL;

namespace YHVenditionManages.YHBasic
{
    /// <summary>
    /// 仓库信息：按名称查询，添加、修改、删除
    /// </summary>
    public class FrmDepot : FrmBasicList
    {
        public FrmDepot()
            : base("仓库信息", 275, "仓库名称：", 28, "id|id|0", "depotname|仓库名称|150", "depotaddress|仓库地址|180",
                "empname|负责人|90", "memo|备注|160")
        {
            // Binds here because txtname and grid exist only once the base constructor has run.
            DataBind();
        }

        protected override void DataBind()
        {
            grid.DataSource = DepotBLL.GetDepotByName(txtname.Text.Trim());
        }

        protected override Form Sub(int? id)
        {
            return id == null ? new FrmDepotSub() : new FrmDepotSub(id.Value);
        }

        protected override bool Full()
        {
            return DepotBLL.GetDepotForTop5();
        }

        /// <summary>
        /// 仓库中还有库存时不能删除
        /// </summary>
        protected override string Refuse(int id)
        {
            return DepotBLL.GetDepotFromWarehouse(id) ? "该仓库中还有商品库存，不能删除！" : null;
        }

        protected override int Delete(int id)
        {
            return DepotBLL.DeleteDepotById(id);
        }
    }
}

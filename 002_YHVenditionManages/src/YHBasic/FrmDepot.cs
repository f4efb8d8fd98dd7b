using System;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using static YHVenditionManages.YHBasic.BasicUi;

namespace YHVenditionManages.YHBasic
{
    /// <summary>
    /// 仓库信息：按名称查询，添加、修改、删除
    /// </summary>
    public class FrmDepot : Form
    {
        private TextBox txtname;
        private DataGridView dg_depot;

        public FrmDepot()
        {
            InitializeComponent();
            DataBind();
        }

        private void DataBind()
        {
            dg_depot.DataSource = DepotBLL.GetDepotByName(txtname.Text.Trim());
        }

        private void txtname_TextChanged(object sender, EventArgs e)
        {
            DataBind();
        }

        private void lbladd_Click(object sender, EventArgs e)
        {
            if (DepotBLL.GetDepotForTop5())
            {
                MessageBox.Show("试用版软件最多添加5条仓库信息！");
                return;
            }
            FrmDepotSub frms = new FrmDepotSub();
            frms.StartPosition = FormStartPosition.CenterScreen;
            if (frms.ShowDialog() == DialogResult.OK)
            {
                DataBind();
            }
        }

        private void lblupdate_Click(object sender, EventArgs e)
        {
            if (dg_depot.CurrentRow == null) return;
            FrmDepotSub frms = new FrmDepotSub(CurrentId(dg_depot));
            frms.StartPosition = FormStartPosition.CenterScreen;
            if (frms.ShowDialog() == DialogResult.OK)
            {
                DataBind();
            }
        }

        /// <summary>
        /// 仓库中还有库存时不能删除
        /// </summary>
        private void lbldel_Click(object sender, EventArgs e)
        {
            if (dg_depot.CurrentRow == null) return;
            int id = CurrentId(dg_depot);
            if (DepotBLL.GetDepotFromWarehouse(id))
            {
                MessageBox.Show("该仓库中还有商品库存，不能删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("您确定要执行删除操作吗?", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (DepotBLL.DeleteDepotById(id) > 0)
                {
                    MessageBox.Show("仓库信息删除成功！");
                }
                DataBind();
            }
        }

        private void lblclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.txtname = new TextBox();
            this.txtname.Location = new Point(96, 75);
            this.txtname.Size = new Size(120, 21);
            this.txtname.TextChanged += new EventHandler(this.txtname_TextChanged);
            this.dg_depot = Grid(Col("id", "id", 0), Col("depotname", "仓库名称", 150), Col("depotaddress", "仓库地址", 180),
                Col("empname", "负责人", 90), Col("memo", "备注", 160));
            this.Controls.AddRange(new Control[] {
                Title("仓库信息", 275, 30), Caption("仓库名称：", 28, 79), txtname,
                ActionLabel("lbladd", "添加", Properties.Resources.添加, Properties.Resources.添加副本, 330, 70, this.lbladd_Click),
                ActionLabel("lblupdate", "修改", Properties.Resources.齿轮2, Properties.Resources.齿轮1, 425, 70, this.lblupdate_Click),
                ActionLabel("lbldel", "删除", Properties.Resources.删除, Properties.Resources.删除副本, 520, 70, this.lbldel_Click),
                ActionLabel("lblclose", "退出", Properties.Resources.退出, Properties.Resources.退出副本, 525, 431, this.lblclose_Click),
                dg_depot });
            this.DoubleBuffered = true;
            Look(this, "仓库信息", 640, 471);
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using static YHVenditionManages.YHBasic.BasicUi;

namespace YHVenditionManages.YHBasic
{
    /// <summary>
    /// 供货商信息：按名称查询，添加、修改、删除；双击一行把供货商交给订阅者（采购进货选供货商）
    /// </summary>
    public class FrmStockUser : Form
    {
        #region 事件

        public delegate void SetStockUser(string stockname, int stockuserid);        //点击供货商取值事件

        public event SetStockUser SetStockUserEvent;                                    //声明事件变量

        #endregion

        private TextBox txtname;
        private DataGridView dg_stockuser;

        public FrmStockUser()
        {
            InitializeComponent();
            DataBind();
        }

        private void DataBind()
        {
            dg_stockuser.DataSource = StockUserBLL.GetStockUser(txtname.Text.Trim());
        }

        private void txtname_TextChanged(object sender, EventArgs e)
        {
            DataBind();
        }

        /// <summary>
        /// 双击选取供货商：没有订阅者时不做什么
        /// </summary>
        private void dg_stockuser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && this.SetStockUserEvent != null)
            {
                this.SetStockUserEvent(dg_stockuser.Rows[e.RowIndex].Cells[1].Value.ToString(), int.Parse(dg_stockuser.Rows[e.RowIndex].Cells[0].Value.ToString()));
                Close();
            }
        }

        private void lbladd_Click(object sender, EventArgs e)
        {
            FrmStockUserSub frms = new FrmStockUserSub();
            frms.StartPosition = FormStartPosition.CenterScreen;
            if (frms.ShowDialog() == DialogResult.OK)
            {
                DataBind();
            }
        }

        private void lblupdate_Click(object sender, EventArgs e)
        {
            if (dg_stockuser.CurrentRow == null) return;
            FrmStockUserSub frms = new FrmStockUserSub(CurrentId(dg_stockuser));
            frms.StartPosition = FormStartPosition.CenterScreen;
            if (frms.ShowDialog() == DialogResult.OK)
            {
                DataBind();
            }
        }

        /// <summary>
        /// 已有采购单据的供货商不能删除
        /// </summary>
        private void lbldel_Click(object sender, EventArgs e)
        {
            if (dg_stockuser.CurrentRow == null) return;
            int id = CurrentId(dg_stockuser);
            if (StockBLL.GetStockUserFromStockDetail(id))
            {
                MessageBox.Show("该供货商已有采购单据，不能删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("您确定要执行删除操作吗?", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (StockUserBLL.DeleteStockUserById(id) > 0)
                {
                    MessageBox.Show("供货商信息删除成功！");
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
            this.dg_stockuser = Grid(Col("id", "id", 0), Col("stockname", "供货商名称", 150), Col("person", "联系人", 80),
                Col("linkphone", "联系电话", 100), Col("linkaddress", "联系地址", 150), Col("memo", "备注", 100));
            this.dg_stockuser.CellDoubleClick += new DataGridViewCellEventHandler(this.dg_stockuser_CellDoubleClick);
            this.Controls.AddRange(new Control[] {
                Title("供货商信息", 265, 30), Caption("供货商名称：", 16, 79), txtname,
                ActionLabel("lbladd", "添加", Properties.Resources.添加, Properties.Resources.添加副本, 330, 70, this.lbladd_Click),
                ActionLabel("lblupdate", "修改", Properties.Resources.齿轮2, Properties.Resources.齿轮1, 425, 70, this.lblupdate_Click),
                ActionLabel("lbldel", "删除", Properties.Resources.删除, Properties.Resources.删除副本, 520, 70, this.lbldel_Click),
                ActionLabel("lblclose", "退出", Properties.Resources.退出, Properties.Resources.退出副本, 525, 431, this.lblclose_Click),
                dg_stockuser });
            this.DoubleBuffered = true;
            Look(this, "供货商信息", 640, 471);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using static YHVenditionManages.YHBasic.BasicUi;

namespace YHVenditionManages.YHBasic
{
    /// <summary>
    /// 商品信息：按类别或名称查询，添加、修改、删除，类别维护
    /// </summary>
    public class FrmCommodity : Form
    {
        private TextBox txtname;
        private TextBox tb_sert;
        private DataGridView dg_comm;
        private string sertids = null;      //按类别查询时为所选类别及其子类的id

        public FrmCommodity()
        {
            InitializeComponent();
            DataBind();
        }

        private void DataBind()
        {
            dg_comm.DataSource = sertids == null ? CommondityBLL.GetCommondityByName(txtname.Text.Trim()) : CommondityBLL.GetCommodityBySertId(sertids);
        }

        private void txtname_TextChanged(object sender, EventArgs e)
        {
            sertids = null;
            tb_sert.Text = "";
            tb_sert.Tag = null;
            DataBind();
        }

        /// <summary>
        /// 按类别查询：选中类别及其所有子类
        /// </summary>
        private void lblsert_Click(object sender, EventArgs e)
        {
            FrmCommoditySert frms = new FrmCommoditySert(tb_sert, 1);
            frms.StartPosition = FormStartPosition.CenterScreen;
            frms.ShowDialog();
            List<string> li = tb_sert.Tag as List<string>;
            if (li != null)
            {
                sertids = string.Join(",", li);
                DataBind();
            }
        }

        private void lbladd_Click(object sender, EventArgs e)
        {
            if (CommondityBLL.GetCommondityForTop5())
            {
                MessageBox.Show("试用版软件最多添加5条商品信息！");
                return;
            }
            FrmCommoditySub frms = new FrmCommoditySub();
            frms.StartPosition = FormStartPosition.CenterScreen;
            if (frms.ShowDialog() == DialogResult.OK)
            {
                DataBind();
            }
        }

        private void lblupdate_Click(object sender, EventArgs e)
        {
            if (dg_comm.CurrentRow == null) return;
            FrmCommoditySub frms = new FrmCommoditySub(CurrentId(dg_comm));
            frms.StartPosition = FormStartPosition.CenterScreen;
            if (frms.ShowDialog() == DialogResult.OK)
            {
                DataBind();
            }
        }

        private void lbldel_Click(object sender, EventArgs e)
        {
            if (dg_comm.CurrentRow == null) return;
            if (MessageBox.Show("您确定要执行删除操作吗?", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (CommondityBLL.DeleteComm(CurrentId(dg_comm).ToString()) > 0)
                {
                    MessageBox.Show("商品信息删除成功！");
                }
                DataBind();
            }
        }

        private void lblsertadd_Click(object sender, EventArgs e)
        {
            FrmCommoditySertAdd frms = new FrmCommoditySertAdd();
            frms.StartPosition = FormStartPosition.Manual;
            frms.Location = new Point(225, 180);
            frms.ShowDialog();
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
            this.tb_sert = new TextBox();
            this.tb_sert.Location = new Point(316, 75);
            this.tb_sert.ReadOnly = true;
            this.tb_sert.Size = new Size(120, 21);
            this.dg_comm = Grid(Col("id", "id", 0), Col("name", "商品名称", 130), Col("type", "规格型号", 90), Col("unit", "单位", 50),
                Col("inprice", "进价", 70), Col("outprice", "售价", 70), Col("discount", "折扣(%)", 60), Col("lowest", "库存下限", 70), Col("memo", "备注", 110));
            this.dg_comm.Width = 660;
            this.Controls.AddRange(new Control[] {
                Title("商品信息", 305, 30), Caption("商品名称：", 28, 79), txtname, Caption("商品类别：", 248, 79), tb_sert,
                ActionLabel("lblsert", "选择类别", Properties.Resources.搜索, Properties.Resources.搜索副本, 445, 70, this.lblsert_Click),
                ActionLabel("lbladd", "添加", Properties.Resources.添加商品, Properties.Resources.添加商品副本, 20, 431, this.lbladd_Click),
                ActionLabel("lblupdate", "修改", Properties.Resources.齿轮2, Properties.Resources.齿轮1, 105, 431, this.lblupdate_Click),
                ActionLabel("lbldel", "删除", Properties.Resources.删除, Properties.Resources.删除副本, 190, 431, this.lbldel_Click),
                ActionLabel("lblsertadd", "类别维护", Properties.Resources.添加, Properties.Resources.添加副本, 275, 431, this.lblsertadd_Click),
                ActionLabel("lblclose", "退出", Properties.Resources.退出, Properties.Resources.退出副本, 585, 431, this.lblclose_Click),
                dg_comm });
            this.DoubleBuffered = true;
            Look(this, "商品信息", 700, 471);
        }
    }
}

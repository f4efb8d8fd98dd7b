/*
 * Commodity list with two filters that exclude each other: the name box and a category picked in
 * FrmCommoditySert. sertids decides which one DataBind uses. Typing a name clears the category,
 * and picking a category sets sertids to a comma-joined id list. Add and edit open FrmCommoditySub
 * and rebind when FormUi.Edit returns true; delete asks for confirmation, calls CommondityBLL and
 * rebinds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionManages.Controls;
using R = YHVenditionManages.Properties.Resources;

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
            // A non-null sertids takes priority over the name box. For example, after a pick whose
            // Tag list is ["3","7"], the grid shows the result for "3,7" until the name box
            // changes.
            dg_comm.DataSource = sertids == null ? CommondityBLL.GetCommondityByName(txtname.Text.Trim()) : CommondityBLL.GetCommodityBySertId(sertids);
        }

        private void txtname_TextChanged(object sender, EventArgs e)
        {
            // Clearing sertids and the category box's Tag hands filtering back to the name search.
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
            FormUi.Edit(new FrmCommoditySert(tb_sert, 1));
            // The picker reports back through tb_sert.Tag. When Tag holds no List<string>
            // afterwards, sertids and the grid stay as they were.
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
            if (FormUi.Edit(new FrmCommoditySub()))
            {
                DataBind();
            }
        }

        private void lblupdate_Click(object sender, EventArgs e)
        {
            // FormUi.Current gives the DataRow behind the selected grid row, or null when there is
            // none; that is checked before its id is read.
            DataRow r = FormUi.Current(dg_comm);
            if (r != null && FormUi.Edit(new FrmCommoditySub(Convert.ToInt32(r["id"]))))
            {
                DataBind();
            }
        }

        private void lbldel_Click(object sender, EventArgs e)
        {
            DataRow r = FormUi.Current(dg_comm);
            if (r != null && FormUi.Confirm("删除"))
            {
                if (CommondityBLL.DeleteComm(r["id"].ToString()) > 0)
                {
                    MessageBox.Show("商品信息删除成功！");
                }
                DataBind();
            }
        }

        private void InitializeComponent()
        {
            FormUi.Title(this, "商品信息", 305, 30);
            FormUi.Caption(this, "商品名称：", 28, 79);
            this.txtname = FormUi.Place(this, new TextBox(), 96, 75, 120);
            this.txtname.TextChanged += new EventHandler(this.txtname_TextChanged);
            FormUi.Caption(this, "商品类别：", 248, 79);
            this.tb_sert = FormUi.Place(this, new TextBox { ReadOnly = true }, 316, 75, 120);
            FormUi.ImageLabel(this, "lblsert", "选择类别", R.搜索, R.搜索副本, 445, 70, this.lblsert_Click);
            FormUi.ImageLabel(this, "lbladd", "添加", R.添加商品, R.添加商品副本, 20, 431, this.lbladd_Click);
            FormUi.ImageLabel(this, "lblupdate", "修改", R.齿轮2, R.齿轮1, 105, 431, this.lblupdate_Click);
            FormUi.ImageLabel(this, "lbldel", "删除", R.删除, R.删除副本, 190, 431, this.lbldel_Click);
            FormUi.ImageLabel(this, "lblsertadd", "类别维护", R.添加, R.添加副本, 275, 431, delegate { FormUi.Show(new FrmCommoditySertAdd()); });
            FormUi.ImageLabel(this, "lblclose", "退出", R.退出, R.退出副本, 585, 431, delegate { Close(); });
            this.dg_comm = FormUi.Grid(this, 20, 112, 660, 315, "id|id|0", "name|商品名称|130", "type|规格型号|90", "unit|单位|50",
                "inprice|进价|70", "outprice|售价|70", "discount|折扣(%)|60", "lowest|库存下限|70", "memo|备注|110");
            this.DoubleBuffered = true;
            FormUi.Look(this, "商品信息", 700, 471);
        }
    }
}

/*
 * Lists stock rows filtered by product name and depot, in one of two modes chosen by the
 * constructor. The stock mode binds the filtered view directly. The money mode
 * (FrmWarehouseMoneyTotal) merges rows of the same materialid into one row whose amount columns
 * are summed. A depot list with a prepended 全部 entry of id 0 drives the filter, the query label
 * reruns DataBind, and the export label writes the grid to an .xls file through WorkToExcel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionManages.Controls;

namespace YHVenditionManages.YHFinance
{
    /// <summary>
    /// 库存总计：按仓库、商品名称查询库存，可导出EXCEL
    /// </summary>
    public class FrmWarehouseTotal : Form
    {
        private Label lbltitle;
        private ComboBox cb_depot;
        private TextBox txt_name;
        private DataGridView dgvtotal;
        private bool money;

        public FrmWarehouseTotal() : this(false) { }

        /// <summary>
        /// money为true时按商品合计各库存行的金额（进销金额总计）
        /// </summary>
        protected FrmWarehouseTotal(bool _money)
        {
            money = _money;
            InitializeComponent();
            // 第0列为隐藏的编号列，导出时不输出
            if (money)
            {
                FormUi.Columns(dgvtotal, "materialid|商品编号|0", "name|商品名称", "type|规格型号", "outmoneys|进货实付", "planoutmoneys|进货应付",
                    "inmoneys|销售实收", "planinmoneys|销售应收", "backinmoneys|采购退货实收", "planbackinmoneys|采购退货应收",
                    "backoutmoneys|顾客退货实付", "planbackoutmoneys|顾客退货应付");
            }
            else
            {
                FormUi.Columns(dgvtotal, "id|库存编号|0", "name|商品名称", "type|规格型号", "unit|单位", "pc|批次", "depotname|仓库",
                    "depotaddress|仓库地址", "stockprice|进货价", "outprice|售价", "discount|折扣率", "wquerys|总仓存量",
                    "inquerys|入库数量", "outquerys|出库数量", "backinquerys|归还入库数量", "backoutquerys|归还出库数量",
                    "lossquerys|损耗数量", "inventoryquantity|库存数量");
            }
            lbltitle.Text = this.Text = money ? "进销金额总计" : "库存总计";
            DataTable dp = DepotBLL.GetDepot();
            DataRow all = dp.NewRow();
            all["id"] = 0;
            all["depotname"] = "全部";
            // The prepended 全部 row has id 0, which DataBind reads as no depot filter.
            dp.Rows.InsertAt(all, 0);
            cb_depot.DisplayMember = "depotname";
            cb_depot.ValueMember = "id";
            cb_depot.DataSource = dp;
            DataBind();
        }

        private void DataBind()
        {
            DataView dv = WareHouseBLL.GetWareHouseToolsByName(txt_name.Text.Trim(), money).DefaultView;
            // SelectedValue comes from the id column set as ValueMember.
            int depotid = Convert.ToInt32(cb_depot.SelectedValue);
            // For example depotid 3 gives the filter depotid = 3.
            dv.RowFilter = depotid == 0 ? "" : "depotid = " + depotid;
            if (!money)
            {
                dgvtotal.DataSource = dv;
                return;
            }
            //按商品合计金额
            DataTable dt = new DataTable();
            dt.Columns.Add("materialid", typeof(int));
            dt.Columns.Add("name");
            dt.Columns.Add("type");
            // The grid columns after materialid, name and type are the amount columns, so the
            // totals table gets matching names, typed decimal.
            for (int i = 3; i < dgvtotal.Columns.Count; i++)
            {
                dt.Columns.Add(dgvtotal.Columns[i].DataPropertyName, typeof(decimal));
            }
            // Maps each materialid to its totals row so repeated products merge, kept in
            // first-seen order.
            Dictionary<int, DataRow> rows = new Dictionary<int, DataRow>();
            foreach (DataRowView r in dv)
            {
                int mid = Convert.ToInt32(r["materialid"]);
                DataRow row;
                if (!rows.TryGetValue(mid, out row))
                {
                    row = dt.NewRow();
                    row["materialid"] = mid;
                    row["name"] = r["name"];
                    row["type"] = r["type"];
                    // Amounts start at 0 so the first addition has a decimal to add to.
                    for (int i = 3; i < dt.Columns.Count; i++) row[i] = 0m;
                    dt.Rows.Add(row);
                    rows[mid] = row;
                }
                for (int i = 3; i < dt.Columns.Count; i++)
                {
                    // For example two rows of one product with inmoneys 100 and 50 leave 150.
                    row[i] = (decimal)row[i] + Convert.ToDecimal(r[dt.Columns[i].ColumnName]);
                }
            }
            dgvtotal.DataSource = dt;
        }

        /// <summary>
        /// 导出EXCEL
        /// </summary>
        private void lblexport_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel文件(*.xls)|*.xls";
            // The default name is the title followed by today's date as yyyyMMdd.
            sfd.FileName = lbltitle.Text + DateTime.Now.ToString("yyyyMMdd");
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                new Controls.WorkToExcel().DataGrieViewToExcel(dgvtotal, sfd.FileName, lbltitle.Text);
            }
        }

        private void InitializeComponent()
        {
            // 先设缩放方式再加控件：控件不随字体缩放
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            // 加入次序即 Tab 次序
            this.dgvtotal = FormUi.Grid(this, 11, 115, 723, 315);
            this.dgvtotal.Name = "dgvtotal";
            FormUi.ImageLabel(this, "lblclose", "退出", Properties.Resources.退出, Properties.Resources.退出副本, 630, 436, delegate { this.Close(); }).Size = new Size(85, 38);
            FormUi.ImageLabel(this, "lblexport", "导出", Properties.Resources.保存权限, Properties.Resources.保存权限_副本, 530, 70, new EventHandler(lblexport_Click)).Size = new Size(85, 38);
            FormUi.ImageLabel(this, "lblquery", "查询", Properties.Resources.搜索, Properties.Resources.搜索副本, 430, 70, delegate { DataBind(); }).Size = new Size(85, 38);
            this.txt_name = FormUi.Place(this, new TextBox { Name = "txt_name" }, 260, 78, 140);
            FormUi.Caption(this, "商品名称:", 198, 82).Name = "label2";
            this.cb_depot = FormUi.Place(this, new ComboBox { Name = "cb_depot", DropDownStyle = ComboBoxStyle.DropDownList }, 56, 78, 121);
            FormUi.Caption(this, "仓库:", 18, 82).Name = "label1";
            this.lbltitle = FormUi.Title(this, "", 320, 35);
            this.lbltitle.Name = "lbltitle";
            FormUi.Look(this, "", 747, 481);
            this.DoubleBuffered = true;
            this.Name = "FrmWarehouseTotal";
        }
    }
    /// <summary>
    /// 进销金额总计：按商品合计库存行的进销金额
    /// </summary>
    public class FrmWarehouseMoneyTotal : FrmWarehouseTotal
    {
        /// <summary>
        /// Only selects money mode; all behaviour lives in the base class.
        /// </summary>
        public FrmWarehouseMoneyTotal() : base(true) { }
    }
}

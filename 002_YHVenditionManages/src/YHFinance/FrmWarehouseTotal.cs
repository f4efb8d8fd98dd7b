using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;

namespace YHVenditionManages.YHFinance
{
    /// <summary>
    /// 库存总计：按仓库、商品名称查询库存，可导出EXCEL
    /// </summary>
    public class FrmWarehouseTotal : Form
    {
        private Label lbltitle;
        private Label label1;
        private Label label2;
        private ComboBox cb_depot;
        private TextBox txt_name;
        private Label lblquery;
        private Label lblexport;
        private Label lblclose;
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
            string[] cols = money
                ? new string[] { "materialid", "商品编号", "name", "商品名称", "type", "规格型号", "outmoneys", "进货实付", "planoutmoneys", "进货应付",
                    "inmoneys", "销售实收", "planinmoneys", "销售应收", "backinmoneys", "采购退货实收", "planbackinmoneys", "采购退货应收",
                    "backoutmoneys", "顾客退货实付", "planbackoutmoneys", "顾客退货应付" }
                : new string[] { "id", "库存编号", "name", "商品名称", "type", "规格型号", "unit", "单位", "pc", "批次", "depotname", "仓库",
                    "depotaddress", "仓库地址", "stockprice", "进货价", "outprice", "售价", "discount", "折扣率", "wquerys", "总仓存量",
                    "inquerys", "入库数量", "outquerys", "出库数量", "backinquerys", "归还入库数量", "backoutquerys", "归还出库数量",
                    "lossquerys", "损耗数量", "inventoryquantity", "库存数量" };
            for (int i = 0; i < cols.Length; i += 2)
            {
                dgvtotal.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = cols[i], HeaderText = cols[i + 1], Name = cols[i], ReadOnly = true, Visible = i > 0 });
            }
            lbltitle.Text = this.Text = money ? "进销金额总计" : "库存总计";
            DataTable dp = DepotBLL.GetDepot();
            DataRow all = dp.NewRow();
            all["id"] = 0;
            all["depotname"] = "全部";
            dp.Rows.InsertAt(all, 0);
            cb_depot.DisplayMember = "depotname";
            cb_depot.ValueMember = "id";
            cb_depot.DataSource = dp;
            DataBind();
        }

        private void DataBind()
        {
            DataView dv = WareHouseBLL.GetWareHouseToolsByName(txt_name.Text.Trim()).DefaultView;
            int depotid = Convert.ToInt32(cb_depot.SelectedValue);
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
            for (int i = 3; i < dgvtotal.Columns.Count; i++)
            {
                dt.Columns.Add(dgvtotal.Columns[i].DataPropertyName, typeof(decimal));
            }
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
                    for (int i = 3; i < dt.Columns.Count; i++) row[i] = 0m;
                    dt.Rows.Add(row);
                    rows[mid] = row;
                }
                for (int i = 3; i < dt.Columns.Count; i++)
                {
                    row[i] = (decimal)row[i] + Convert.ToDecimal(r[dt.Columns[i].ColumnName]);
                }
            }
            dgvtotal.DataSource = dt;
        }

        private void lblquery_Click(object sender, EventArgs e)
        {
            DataBind();
        }

        /// <summary>
        /// 导出EXCEL
        /// </summary>
        private void lblexport_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel文件(*.xls)|*.xls";
            sfd.FileName = lbltitle.Text + DateTime.Now.ToString("yyyyMMdd");
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                new Controls.WorkToExcel().DataGrieViewToExcel(dgvtotal, sfd.FileName, lbltitle.Text);
            }
        }

        private void lblclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lblclose_MouseEnter(object sender, EventArgs e)
        {
            Label lb = sender as Label;
            switch (lb.Name)
            {
                case "lblclose":
                    lb.Image = Properties.Resources.退出副本;
                    break;
                case "lblquery":
                    lb.Image = Properties.Resources.搜索副本;
                    break;
                case "lblexport":
                    lb.Image = Properties.Resources.保存权限_副本;
                    break;
            }
        }

        private void lblclose_MouseLeave(object sender, EventArgs e)
        {
            lblclose.Image = Properties.Resources.退出;
            lblquery.Image = Properties.Resources.搜索;
            lblexport.Image = Properties.Resources.保存权限;
        }

        private Label ImageLabel(string name, string text, Image img, Point loc, EventHandler click)
        {
            Label lb = new Label { Name = name, Text = text, Image = img, Location = loc, Size = new Size(85, 38), BackColor = Color.Transparent, Cursor = Cursors.Hand, TextAlign = ContentAlignment.MiddleCenter };
            lb.Click += click;
            lb.MouseEnter += new EventHandler(lblclose_MouseEnter);
            lb.MouseLeave += new EventHandler(lblclose_MouseLeave);
            return lb;
        }

        private void InitializeComponent()
        {
            this.lbltitle = new Label { Name = "lbltitle", AutoSize = true, BackColor = Color.Transparent, Font = new Font("黑体", 14F, FontStyle.Regular, GraphicsUnit.Point, 134), Location = new Point(320, 35) };
            this.label1 = new Label { Name = "label1", AutoSize = true, BackColor = Color.Transparent, Text = "仓库:", Location = new Point(18, 82) };
            this.cb_depot = new ComboBox { Name = "cb_depot", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(56, 78), Size = new Size(121, 20) };
            this.label2 = new Label { Name = "label2", AutoSize = true, BackColor = Color.Transparent, Text = "商品名称:", Location = new Point(198, 82) };
            this.txt_name = new TextBox { Name = "txt_name", Location = new Point(260, 78), Size = new Size(140, 21) };
            this.lblquery = ImageLabel("lblquery", "查询", Properties.Resources.搜索, new Point(430, 70), new EventHandler(lblquery_Click));
            this.lblexport = ImageLabel("lblexport", "导出", Properties.Resources.保存权限, new Point(530, 70), new EventHandler(lblexport_Click));
            this.lblclose = ImageLabel("lblclose", "退出", Properties.Resources.退出, new Point(630, 436), new EventHandler(lblclose_Click));
            this.dgvtotal = new DataGridView
            {
                Name = "dgvtotal", AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true,
                RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = Color.White,
                Location = new Point(11, 115), Size = new Size(723, 315)
            };
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.窗体;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(747, 481);
            this.Controls.AddRange(new Control[] { dgvtotal, lblclose, lblexport, lblquery, txt_name, label2, cb_depot, label1, lbltitle });
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmWarehouseTotal";
        }
    }

    /// <summary>
    /// 进销金额总计：按商品合计库存行的进销金额
    /// </summary>
    public class FrmWarehouseMoneyTotal : FrmWarehouseTotal
    {
        public FrmWarehouseMoneyTotal() : base(true) { }
    }
}

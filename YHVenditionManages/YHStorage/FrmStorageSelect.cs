/*
 * One form serves both the loss query and the stock-count query, and the flag picks the title, the
 * columns, whether an "all" checkbox exists and which BLL call runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionManages.Controls;
using R = YHVenditionManages.Properties.Resources;

namespace YHVenditionManages.YHStorage
{
    /// <summary>
    /// 报损查询 / 库存盘点查询
    /// </summary>
    public class FrmStorageSelect : Form
    {
        private bool inventory;
        private DataGridView dgselect;
        private DateTimePicker dtp_begin;
        private DateTimePicker dtp_end;
        private CheckBox ck_all;

        /// <param name="_inventory">true 为库存盘点查询，false 为报损查询</param>
        public FrmStorageSelect(bool _inventory)
        {
            // Must be set before InitializeComponent, which reads it to build the layout.
            inventory = _inventory;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            string title = inventory ? "库存盘点查询" : "报损查询";
            FormUi.Title(this, title, 310, 35);
            FormUi.Caption(this, "开始时间:", 18, 82);
            // 开始时间默认为本月1日
            dtp_begin = FormUi.Place(this, new DateTimePicker { Name = "dtp_begin", Value = FormUi.MonthStart }, 80, 78, 125);
            FormUi.Caption(this, "截止时间:", 215, 82);
            dtp_end = FormUi.Place(this, new DateTimePicker { Name = "dtp_end" }, 277, 78, 125);
            if (inventory)
            {
                ck_all = FormUi.Place(this, new CheckBox { Name = "ck_all", BackColor = Color.Transparent, Height = 21, Text = "全部" }, 420, 78, 60);
            }
            FormUi.ImageLabel(this, "lblquery", "查询", R.搜索, R.搜索副本, 547, 72, new EventHandler(lblquery_Click)).Size = new Size(85, 38);
            FormUi.ImageLabel(this, "lblclose", "退出", R.退出, R.退出副本, 610, 436, delegate { this.Close(); }).Width = 100;
            string[] cols = inventory
                ? new string[] { "name|商品名称", "type|规格型号", "unit|单位", "pc|批次", "depotname|仓库", "oldquantity|原有数量", "nowquantity|盘点数量", "quantity|盈亏数量", "empname|盘点人", "operatedate|盘点时间" }
                : new string[] { "name|商品名称", "type|规格型号", "unit|单位", "pc|批次", "depotname|仓库", "lossquery|报损数量", "losstype|报损类型", "operateman|经手人", "operatedate|报损时间", "mark|备注" };
            dgselect = FormUi.Grid(this, 11, 115, 723, 315, cols);
            dgselect.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgselect.Name = "dgselect";
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            FormUi.Look(this, title, 747, 481);
            this.Name = "FrmStorageSelect";
            this.DoubleBuffered = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 截止日期加一天，使当天的记录也在范围内；盘点查询勾选"全部"时不按日期
        /// </summary>
        private void lblquery_Click(object sender, EventArgs e)
        {
            DateTime begin = dtp_begin.Value.Date;
            DateTime end = dtp_end.Value.Date.AddDays(1.0);
            // ck_all exists only in count mode and is read only then; checked sends 0, unchecked
            // sends 1.
            DataTable dt = inventory ? InventoryBLL.GetMadeInventory(begin, end, ck_all.Checked ? 0 : 1) : MaterialBLL.GetVMaterial(begin, end);
            dgselect.DataSource = dt;
            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show("当前查询条件没有数据!");
            }
        }
    }
}

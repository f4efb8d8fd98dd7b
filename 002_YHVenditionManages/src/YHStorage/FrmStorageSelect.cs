using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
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
        private Label lblquery;
        private Label lblclose;

        /// <param name="_inventory">true 为库存盘点查询，false 为报损查询</param>
        public FrmStorageSelect(bool _inventory)
        {
            inventory = _inventory;
            InitializeComponent();
            // 开始时间默认为本月1日
            dtp_begin.Value = DateTime.Now.Date.AddDays(1 - DateTime.Now.Day);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            string title = inventory ? "库存盘点查询" : "报损查询";
            StorageControls.Caption(this, title, 310, 35, 14F);
            StorageControls.Caption(this, "开始时间:", 18, 82);
            dtp_begin = StorageControls.Place(this, new DateTimePicker(), "dtp_begin", 80, 78, 125);
            StorageControls.Caption(this, "截止时间:", 215, 82);
            dtp_end = StorageControls.Place(this, new DateTimePicker(), "dtp_end", 277, 78, 125);
            if (inventory)
            {
                ck_all = StorageControls.Place(this, new CheckBox(), "ck_all", 420, 78, 60);
                ck_all.BackColor = Color.Transparent;
                ck_all.Text = "全部";
            }
            lblquery = StorageControls.ImageLabel(this, "lblquery", "查询", R.搜索, new Rectangle(547, 72, 85, 38));
            lblquery.Click += new EventHandler(lblquery_Click);
            lblclose = StorageControls.ImageLabel(this, "lblclose", "退出", R.退出, new Rectangle(610, 436, 100, 30));
            lblclose.Click += delegate { this.Close(); };
            foreach (Label lb in new Label[] { lblquery, lblclose })
            {
                lb.MouseEnter += new EventHandler(lblclose_MouseEnter);
                lb.MouseLeave += new EventHandler(lblclose_MouseLeave);
            }
            string[] cols = inventory
                ? new string[] { "name|商品名称", "type|规格型号", "unit|单位", "pc|批次", "depotname|仓库", "oldquantity|原有数量", "nowquantity|盘点数量", "quantity|盈亏数量", "empname|盘点人", "operatedate|盘点时间" }
                : new string[] { "name|商品名称", "type|规格型号", "unit|单位", "pc|批次", "depotname|仓库", "lossquery|报损数量", "losstype|报损类型", "operateman|经手人", "operatedate|报损时间", "mark|备注" };
            dgselect = StorageControls.Grid(this, new Rectangle(11, 115, 723, 315), cols);
            dgselect.Name = "dgselect";
            StorageControls.Look(this, "FrmStorageSelect", title, 747, 481);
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
            DataTable dt = inventory ? InventoryBLL.GetMadeInventory(begin, end, ck_all.Checked ? 0 : 1) : MaterialBLL.GetVMaterial(begin, end);
            dgselect.DataSource = dt;
            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show("当前查询条件没有数据!");
            }
        }

        private void lblclose_MouseEnter(object sender, EventArgs e)
        {
            Label lb = sender as Label;
            lb.Image = lb.Name == "lblquery" ? R.搜索副本 : R.退出副本;
        }

        private void lblclose_MouseLeave(object sender, EventArgs e)
        {
            lblquery.Image = R.搜索;
            lblclose.Image = R.退出;
        }
    }
}

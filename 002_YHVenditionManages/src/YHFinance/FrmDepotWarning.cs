using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionManages.YHStorage;
using R = YHVenditionManages.Properties.Resources;

namespace YHVenditionManages.YHFinance
{
    /// <summary>
    /// 库存预警：库存数量低于商品下限的库存，可修改商品的库存下限
    /// </summary>
    public class FrmDepotWarning : Form
    {
        private DataGridView dgwarning;
        private TextBox tb_lowest;
        private Label lblclose;

        public FrmDepotWarning()
        {
            InitializeComponent();
            DataBind();
        }

        private void DataBind()
        {
            dgwarning.DataSource = WareHouseBLL.GetWareHouseWarning();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            StorageControls.Caption(this, "库存预警", 330, 35, 14F);
            dgwarning = StorageControls.Grid(this, new Rectangle(11, 75, 723, 310), "name|商品名称", "type|规格型号", "unit|单位", "pc|批次",
                "depotname|仓库", "depotaddress|仓库地址", "wquerys|库存数量", "lowest|库存下限");
            dgwarning.Name = "dgwarning";
            dgwarning.SelectionChanged += new EventHandler(dgwarning_SelectionChanged);
            StorageControls.Caption(this, "库存下限:", 18, 402);
            tb_lowest = StorageControls.Place(this, new TextBox(), "tb_lowest", 80, 398, 100);
            StorageControls.Button(this, "btnSave", "保存", R.btnSave_Image, 200, 397, new EventHandler(btnSave_Click));
            lblclose = StorageControls.ImageLabel(this, "lblclose", "退出", R.退出, new Rectangle(610, 436, 100, 30));
            lblclose.Click += delegate { this.Close(); };
            lblclose.MouseEnter += delegate { lblclose.Image = R.退出副本; };
            lblclose.MouseLeave += delegate { lblclose.Image = R.退出; };
            StorageControls.Look(this, "FrmDepotWarning", "库存预警", 747, 481);
            this.DoubleBuffered = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void dgwarning_SelectionChanged(object sender, EventArgs e)
        {
            DataRowView row = StorageControls.Current(dgwarning);
            if (row != null)
            {
                tb_lowest.Text = row["lowest"].ToString();
            }
        }

        /// <summary>
        /// 修改所选商品的库存下限（对该商品的所有库存生效）
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            DataRowView row = StorageControls.Current(dgwarning);
            int lowest;
            if (row == null)
            {
                MessageBox.Show("请选择商品！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (tb_lowest.Text.Trim() == "")
            {
                MessageBox.Show("库存下限不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!int.TryParse(tb_lowest.Text.Trim(), out lowest))
            {
                MessageBox.Show("库存下限格式不正确！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            CommondityBLL.UpdateLowest(Convert.ToInt32(row["materialid"]), lowest);
            MessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            DataBind();
        }
    }
}

/*
 * Shows the rows returned by WareHouseBLL.GetWareHouseWarning and lets the user change one
 * product's lower stock limit. Selecting a row copies its lowest value into the text box. Saving
 * validates that text, writes it by the row's materialid and reloads the grid from the same query.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionManages.Controls;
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
            FormUi.Title(this, "库存预警", 330, 35);
            dgwarning = FormUi.Grid(this, 11, 75, 723, 310, "name|商品名称", "type|规格型号", "unit|单位", "pc|批次",
                "depotname|仓库", "depotaddress|仓库地址", "wquerys|库存数量", "lowest|库存下限");
            dgwarning.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgwarning.Name = "dgwarning";
            dgwarning.SelectionChanged += new EventHandler(dgwarning_SelectionChanged);
            FormUi.Caption(this, "库存下限:", 18, 402);
            tb_lowest = FormUi.Place(this, new TextBox { Name = "tb_lowest" }, 80, 398, 100);
            Button save = FormUi.Button(this, "btnSave", "保存", R.btnSave_Image, 200, 397, new EventHandler(btnSave_Click));
            save.BackColor = Color.White;
            save.Height = 21;
            FormUi.ImageLabel(this, "lblclose", "退出", R.退出, R.退出副本, 610, 436, delegate { this.Close(); }).Width = 100;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            FormUi.Look(this, "库存预警", 747, 481);
            this.Name = "FrmDepotWarning";
            this.DoubleBuffered = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void dgwarning_SelectionChanged(object sender, EventArgs e)
        {
            DataRow row = FormUi.Current(dgwarning);
            if (row != null)
            {
                // With no current row the box keeps its previous text.
                tb_lowest.Text = row["lowest"].ToString();
            }
        }

        /// <summary>
        /// 修改所选商品的库存下限（对该商品的所有库存生效）
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            DataRow row = FormUi.Current(dgwarning);
            int lowest = 0;
            //依次检查，提示第一条不合格的
            if (FormUi.Warn(row == null ? "请选择商品！"
                : tb_lowest.Text.Trim() == "" ? "库存下限不能为空！"
                : !int.TryParse(tb_lowest.Text.Trim(), out lowest) ? "库存下限格式不正确！" : null)) return;
            // Reached only when the chained check yields null, so row is set and lowest holds the
            // parsed whole number, which may be zero or negative.
            CommondityBLL.UpdateLowest(Convert.ToInt32(row["materialid"]), lowest);
            MessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            DataBind();
        }
    }
}

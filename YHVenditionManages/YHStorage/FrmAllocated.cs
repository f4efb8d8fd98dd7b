/*
 * Records a stock transfer for a stock row chosen in the picker grid. The transfer type decides
 * which inputs are enabled and which ids are zeroed in the DepotAllocated record. The record is
 * saved together with the row's stock price, depot, warehouse id and unit. On success the dialog
 * result is set to OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionManages.Controls;
using YHVenditionModel;

namespace YHVenditionManages.YHStorage
{
    /// <summary>
    /// 库存调拨：调入调出（本店仓库之间）、外库调出、外库调入
    /// </summary>
    public class FrmAllocated : Form
    {
        private DataGridView dgware;
        private ComboBox cb_type;
        private ComboBox cb_depot;
        private ComboBox cb_empname;
        private TextBox tb_dname;
        private TextBox tb_count;
        private TextBox tb_memo;
        private DateTimePicker dtp_time;

        public FrmAllocated()
        {
            InitializeComponent();
            cb_depot.DisplayMember = "depotname";
            cb_depot.ValueMember = "id";
            cb_depot.DataSource = DepotBLL.GetDepot();
            cb_empname.DisplayMember = "empname";
            cb_empname.ValueMember = "empid";
            cb_empname.DataSource = EmployeeBLL.GetEmployee("");
            // No handler is preselected, so the user must choose one to pass the empty-name check.
            cb_empname.SelectedIndex = -1;
            // Changing the index from -1 to 0 raises SelectedIndexChanged, so the enabled state of
            // the inputs is set from the start.
            cb_type.SelectedIndex = 0;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            FormUi.Title(this, "库存调拨", 250, 20);
            dgware = FormUi.StockPicker(this, 55);
            FormUi.Caption(this, "调拨类型:", 20, 300);
            cb_type = FormUi.Place(this, new ComboBox { Name = "cb_type", DropDownStyle = ComboBoxStyle.DropDownList }, 85, 296, 120);
            cb_type.Items.AddRange(new object[] { "调入调出", "外库调出", "外库调入" });
            cb_type.SelectedIndexChanged += new EventHandler(cb_type_SelectedIndexChanged);
            FormUi.Caption(this, "调入仓库:", 230, 300);
            cb_depot = FormUi.Place(this, new ComboBox { Name = "cb_depot", DropDownStyle = ComboBoxStyle.DropDownList }, 295, 296, 120);
            FormUi.Caption(this, "外库名称:", 20, 330);
            tb_dname = FormUi.Place(this, new TextBox { Name = "tb_dname" }, 85, 326, 120);
            FormUi.Caption(this, "调拨数量:", 230, 330);
            tb_count = FormUi.Place(this, new TextBox { Name = "tb_count" }, 295, 326, 120);
            FormUi.Caption(this, "经手人:", 20, 360);
            cb_empname = FormUi.Place(this, new ComboBox { Name = "cb_empname", DropDownStyle = ComboBoxStyle.DropDownList }, 85, 356, 120);
            FormUi.Caption(this, "调拨时间:", 230, 360);
            dtp_time = FormUi.Place(this, new DateTimePicker { Name = "dtp_time" }, 295, 356, 140);
            FormUi.Caption(this, "备注:", 20, 390);
            tb_memo = FormUi.Place(this, new TextBox { Name = "tb_memo" }, 85, 386, 495);
            Button save = FormUi.Button(this, "btnSave", "保存", Properties.Resources.btnSave_Image, 200, 422, new EventHandler(btnSave_Click));
            Button cancel = FormUi.Button(this, "btnCancel", "取消", Properties.Resources.btnCancel_Image, 330, 422, delegate { this.Close(); });
            save.BackColor = cancel.BackColor = Color.White;
            save.Height = cancel.Height = 21;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            FormUi.Look(this, "库存调拨", 600, 460);
            this.Name = "FrmAllocated";
            this.DoubleBuffered = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 外库调出不选调入仓库，调入调出不填外库名称
        /// </summary>
        private void cb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // External-out has no receiving depot, and in-out between own depots has no external
            // name.
            cb_depot.Enabled = cb_type.Text != "外库调出";
            tb_dname.Enabled = cb_type.Text != "调入调出";
        }

        /// <summary>
        /// 选中的库存给出商品、单位和进价；调出类型从该库存出库，外库调入只借它指明商品
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            DataRow row = FormUi.Current(dgware);
            string type = cb_type.Text;
            int count = 0;
            //依次检查，提示第一条不合格的
            if (FormUi.Warn(row == null ? "请选择商品！"
                : tb_count.Text.Trim() == "" ? "调拨数量不能为空！"
                : !int.TryParse(tb_count.Text.Trim(), out count) ? "调拨数量格式不正确！"
                : type != "外库调入" && count > Convert.ToDecimal(row["wquerys"]) ? "调拨数量不能大于库存数量！"
                : cb_empname.Text == "" ? "经手人不能为空！" : null)) return;
            int wid = Convert.ToInt32(row["id"]);
            int depotid = Convert.ToInt32(row["depotid"]);
            DepotAllocated d = new DepotAllocated();
            d.DepotType = type;
            // The sides that do not apply are set to 0: external-out from depot 3 gives OutId 3
            // and InId 0, while external-in gives OutId 0 and WareHouseId 0.
            d.OutId = type == "外库调入" ? 0 : depotid;
            d.InId = type == "外库调出" ? 0 : Convert.ToInt32(cb_depot.SelectedValue);
            d.DName = type == "调入调出" ? "" : tb_dname.Text.Trim();
            d.WareHouseId = type == "外库调入" ? 0 : wid;
            d.ChangeTime = dtp_time.Value;
            d.Memo = tb_memo.Text.Trim();
            d.EmpId = Convert.ToInt32(cb_empname.SelectedValue);
            d.CmId = Convert.ToInt32(row["materialid"]);
            d.InCount = count;
            // The row's depot and warehouse ids are passed even for external-in, where the row
            // only names the item.
            if (DepotAllocatedBLL.InsertAllocated(d, Convert.ToDecimal(row["stockprice"]), depotid, wid, row["unit"].ToString()))
            {
                MessageBox.Show("保存单据成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                FormUi.Warn("保存单据失败！");
            }
        }
    }
}

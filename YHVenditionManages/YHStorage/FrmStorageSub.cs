/*
 * Enters either a loss or a stock count against one stock row chosen in the picker grid. The flag
 * decides the controls: count mode gets a date picker, and loss mode gets a loss type and a memo.
 * Each of these controls exists only in its own mode and is read only there. Saving checks the
 * quantity, then builds an Inventory or a MaterialLoss from the selected row and hands it to the
 * matching BLL insert.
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
    /// 报损 / 库存盘点：选一条库存，录入数量
    /// </summary>
    public class FrmStorageSub : Form
    {
        private bool inventory;
        private int empid;
        private string empname;
        private DataGridView dgware;
        private TextBox tb_count;
        private TextBox tb_memo;
        private ComboBox cb_type;
        private DateTimePicker dtp_date;

        /// <param name="_inventory">true 为库存盘点，false 为报损</param>
        /// <param name="_empid">操作员</param>
        public FrmStorageSub(bool _inventory, int _empid)
        {
            inventory = _inventory;
            empid = _empid;
            // The operator's name is looked up once for the caption and the loss record; the
            // employee row must exist.
            empname = EmployeeBLL.GetEmployeeById(empid).Rows[0]["empname"].ToString();
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            string title = inventory ? "库存盘点" : "报损";
            FormUi.Title(this, title, 250, 20);
            dgware = FormUi.StockPicker(this, 55);
            FormUi.Caption(this, (inventory ? "盘点" : "报损") + "数量:", 20, 300);
            tb_count = FormUi.Place(this, new TextBox { Name = "tb_count" }, 85, 296, 100);
            FormUi.Caption(this, "经手人:  " + empname, 420, 300);
            if (inventory)
            {
                FormUi.Caption(this, "盘点时间:", 200, 300);
                dtp_date = FormUi.Place(this, new DateTimePicker { Name = "dtp_date" }, 265, 296, 140);
            }
            else
            {
                FormUi.Caption(this, "报损类型:", 200, 300);
                cb_type = FormUi.Place(this, new ComboBox { Name = "cb_type", DropDownStyle = ComboBoxStyle.DropDownList }, 265, 296, 100);
                cb_type.Items.AddRange(new object[] { "损坏", "损耗" });
                cb_type.SelectedIndex = 0;
                FormUi.Caption(this, "备注:", 20, 334);
                tb_memo = FormUi.Place(this, new TextBox { Name = "tb_memo" }, 85, 330, 495);
            }
            Button save = FormUi.Button(this, "btnSave", "保存", Properties.Resources.btnSave_Image, 200, 370, new EventHandler(btnSave_Click));
            Button cancel = FormUi.Button(this, "btnCancel", "取消", Properties.Resources.btnCancel_Image, 330, 370, delegate { this.Close(); });
            save.BackColor = cancel.BackColor = Color.White;
            save.Height = cancel.Height = 21;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            FormUi.Look(this, title, 600, 410);
            this.Name = "FrmStorageSub";
            this.DoubleBuffered = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string what = inventory ? "盘点数量" : "报损数量";
            DataRow row = FormUi.Current(dgware);
            decimal count = 0;
            //依次检查，提示第一条不合格的
            if (FormUi.Warn(row == null ? "请选择商品！"
                : tb_count.Text.Trim() == "" ? what + "不能为空！"
                : !decimal.TryParse(tb_count.Text.Trim(), out count) ? what + "格式不正确！" : null)) return;
            // The current stock is taken from the picker row, not re-read from the store.
            decimal have = Convert.ToDecimal(row["wquerys"]);
            int wareid = Convert.ToInt32(row["id"]);
            bool ok;
            if (inventory)
            {
                // 盘点：编号为当前最大编号加1（表空时为1），盈亏数量 = 盘点数量 - 原有数量
                string max = InventoryBLL.GetmaxInventory();
                Inventory ti = new Inventory();
                // An empty table gives "1"; a maximum of "41" gives "42".
                ti.Id = max == "" ? "1" : (int.Parse(max) + 1).ToString();
                ti.OldQuantity = have;
                ti.NowQuantity = count;
                // With 20 in stock and 17 counted, the quantity is -3.
                ti.Quantity = count - have;
                ti.OperateDate = dtp_date.Value;
                ti.OperateManid = empid;
                ti.MaterialId = Convert.ToInt32(row["materialid"]);
                ti.Warehouseid = wareid;
                ok = InventoryBLL.InsertInventory(ti, Convert.ToDecimal(row["stockprice"]), Convert.ToInt32(row["depotid"]), wareid);
            }
            else
            {
                // Only a loss is capped by stock; a count may exceed it.
                if (FormUi.Warn(count > have ? "报损数量不能大于库存数量！" : null)) return;
                MaterialLoss ml = new MaterialLoss();
                ml.LossQuery = count;
                // A loss has no date picker, so it is stamped with the current time.
                ml.OperateDate = DateTime.Now;
                ml.OperateMan = empname;
                ml.Mark = tb_memo.Text.Trim();
                ml.LossType = cb_type.Text;
                ml.StoreId = Convert.ToInt32(row["depotid"]);
                ml.StoreAddress = row["depotaddress"].ToString();
                ml.MaterialId = Convert.ToInt32(row["materialid"]);
                ml.WareHouseId = wareid;
                ok = MaterialBLL.InsertMaterialLoss(ml);
            }
            if (ok)
            {
                MessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                FormUi.Warn("保存失败！");
            }
        }
    }
}

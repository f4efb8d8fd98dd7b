using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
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
            empname = EmployeeBLL.GetEmployeeById(empid).Rows[0]["empname"].ToString();
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            string title = inventory ? "库存盘点" : "报损";
            StorageControls.Caption(this, title, 250, 20, 14F);
            dgware = StorageControls.StockPicker(this, 55);
            StorageControls.Caption(this, (inventory ? "盘点" : "报损") + "数量:", 20, 300);
            tb_count = StorageControls.Place(this, new TextBox(), "tb_count", 85, 296, 100);
            StorageControls.Caption(this, "经手人:  " + empname, 420, 300);
            if (inventory)
            {
                StorageControls.Caption(this, "盘点时间:", 200, 300);
                dtp_date = StorageControls.Place(this, new DateTimePicker(), "dtp_date", 265, 296, 140);
            }
            else
            {
                StorageControls.Caption(this, "报损类型:", 200, 300);
                cb_type = StorageControls.Place(this, new ComboBox(), "cb_type", 265, 296, 100);
                cb_type.DropDownStyle = ComboBoxStyle.DropDownList;
                cb_type.Items.AddRange(new object[] { "损坏", "损耗" });
                cb_type.SelectedIndex = 0;
                StorageControls.Caption(this, "备注:", 20, 334);
                tb_memo = StorageControls.Place(this, new TextBox(), "tb_memo", 85, 330, 495);
            }
            StorageControls.Button(this, "btnSave", "保存", Properties.Resources.btnSave_Image, 200, 370, new EventHandler(btnSave_Click));
            StorageControls.Button(this, "btnCancel", "取消", Properties.Resources.btnCancel_Image, 330, 370, delegate { this.Close(); });
            StorageControls.Look(this, "FrmStorageSub", title, 600, 410);
            this.DoubleBuffered = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string what = inventory ? "盘点数量" : "报损数量";
            DataRowView row = StorageControls.Current(dgware);
            decimal count;
            if (row == null)
            {
                MessageBox.Show("请选择商品！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (tb_count.Text.Trim() == "")
            {
                MessageBox.Show(what + "不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!decimal.TryParse(tb_count.Text.Trim(), out count))
            {
                MessageBox.Show(what + "格式不正确！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            decimal have = Convert.ToDecimal(row["wquerys"]);
            int wareid = Convert.ToInt32(row["id"]);
            bool ok;
            if (inventory)
            {
                // 盘点：编号为当前最大编号加1（表空时为1），盈亏数量 = 盘点数量 - 原有数量
                string max = InventoryBLL.GetmaxInventory();
                Inventory ti = new Inventory();
                ti.Id = max == "" ? "1" : (int.Parse(max) + 1).ToString();
                ti.OldQuantity = have;
                ti.NowQuantity = count;
                ti.Quantity = count - have;
                ti.OperateDate = dtp_date.Value;
                ti.OperateManid = empid;
                ti.MaterialId = Convert.ToInt32(row["materialid"]);
                ti.Warehouseid = wareid;
                ok = InventoryBLL.InsertInventory(ti, Convert.ToDecimal(row["stockprice"]), Convert.ToInt32(row["depotid"]), wareid);
            }
            else
            {
                if (count > have)
                {
                    MessageBox.Show("报损数量不能大于库存数量！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                MaterialLoss ml = new MaterialLoss();
                ml.LossQuery = count;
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
                MessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}

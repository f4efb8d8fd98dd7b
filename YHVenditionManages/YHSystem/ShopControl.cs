/*
 * Maintains the list of shops printed on sales slips. The grid shows all shops from
 * ShopControlBLL, and clicking a row loads that shop into the group box for editing. The field
 * shopid is the shared state: 0 means a new shop, and any other value is the shop being edited.
 * ClearText resets it to 0. After each successful save or confirmed delete, the inputs are cleared
 * and the grid is rebound.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionManages.Controls;

namespace YHVenditionManages.YHSystem
{
    /// <summary>
    /// 销售单据店名设置：本地店铺的名称打印在销售单上
    /// </summary>
    public class ShopControl : Form
    {
        private DataGridView dgshop;
        private GroupBox groupBox1;
        private TextBox tb_name;
        private TextBox tb_phone;
        private TextBox tb_address;
        private CheckBox cb_local;

        private int shopid = 0; //0为新增

        public ShopControl()
        {
            InitializeComponent();
            DataBind();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            FormUi.Title(this, "销售单据店名设置", 220, 24).Name = "label1";
            this.dgshop = FormUi.Grid(this, 20, 60, 560, 200, "id||0", "jname|店铺名称|150", "address|地址|210", "phone|电话|110");
            this.dgshop.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "islocal", HeaderText = "本地店铺", Name = "islocal", Width = 80 });
            this.dgshop.Name = "dgshop";
            this.dgshop.CellClick += new DataGridViewCellEventHandler(this.dgshop_CellClick);
            this.groupBox1 = FormUi.Place(this, new GroupBox { BackColor = Color.Transparent, Height = 110, Name = "groupBox1", Text = "添加店铺" }, 20, 270, 560);
            FormUi.Caption(groupBox1, "店铺名称：", 20, 25).Name = "label2";
            this.tb_name = FormUi.Place(groupBox1, new TextBox { Name = "tb_name" }, 90, 20, 200);
            FormUi.Caption(groupBox1, "电    话：", 310, 25).Name = "label3";
            this.tb_phone = FormUi.Place(groupBox1, new TextBox { Name = "tb_phone" }, 380, 20, 160);
            FormUi.Caption(groupBox1, "地    址：", 20, 55).Name = "label4";
            this.tb_address = FormUi.Place(groupBox1, new TextBox { Name = "tb_address" }, 90, 50, 450);
            this.cb_local = new CheckBox { AutoSize = true, Location = new Point(90, 80), Name = "cb_local", Text = "本地店铺（销售单上打印此店名）" };
            this.groupBox1.Controls.Add(this.cb_local);
            FormUi.ImageLabel(this, "lbladd", "添加", Properties.Resources.添加, Properties.Resources.添加副本, 130, 392, new EventHandler(this.lbladd_Click));
            Button save = FormUi.Button(this, "btnSave", "保存", Properties.Resources.btnSave_Image, 230, 396, new EventHandler(this.btnSave_Click));
            save.BackColor = Color.White;
            save.UseVisualStyleBackColor = false;
            FormUi.ImageLabel(this, "lbldelete", "删除", Properties.Resources.删除, Properties.Resources.删除副本, 310, 392, new EventHandler(this.lbldelete_Click));
            FormUi.ImageLabel(this, "lblclose", "退出", Properties.Resources.退出, Properties.Resources.退出副本, 490, 392, delegate { this.Close(); });
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            FormUi.Look(this, "销售单据店名设置", 600, 440);
            this.DoubleBuffered = true;
            this.Name = "ShopControl";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void DataBind()
        {
            dgshop.DataSource = ShopControlBLL.GetAllShop();
        }

        /// <summary>
        /// 清空输入，回到新增
        /// </summary>
        private void ClearText()
        {
            shopid = 0;
            groupBox1.Text = "添加店铺";
            tb_name.Text = "";
            tb_phone.Text = "";
            tb_address.Text = "";
            cb_local.Checked = false;
        }

        /// <summary>
        /// 点击店铺，取出来修改
        /// </summary>
        private void dgshop_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                DataGridViewRow row = dgshop.Rows[e.RowIndex];
                // Cells are read by position, so this order must match the grid columns: id, name,
                // address, phone, then the islocal check box added after them.
                shopid = int.Parse(row.Cells[0].Value.ToString());
                groupBox1.Text = "修改店铺";
                tb_name.Text = row.Cells[1].Value.ToString();
                tb_address.Text = row.Cells[2].Value.ToString();
                tb_phone.Text = row.Cells[3].Value.ToString();
                cb_local.Checked = row.Cells[4].Value.ToString() == "True";
            }
        }

        private void lbladd_Click(object sender, EventArgs e)
        {
            ClearText();
            tb_name.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (FormUi.Warn(tb_name.Text.Trim() == "" ? "店铺名称不能为空！" : null)) return;
            int i;
            // A non-zero shopid means a row was clicked since the last clear, so the same inputs
            // update that shop instead of inserting a new one.
            if (shopid == 0)
                i = ShopControlBLL.InsertShop(tb_name.Text.Trim(), tb_address.Text.Trim(), tb_phone.Text.Trim(), cb_local.Checked);
            else
                i = ShopControlBLL.UpdateShop(shopid, tb_name.Text.Trim(), tb_address.Text.Trim(), tb_phone.Text.Trim(), cb_local.Checked);
            // A result of zero or less counts as failure and keeps the inputs for another try.
            if (i > 0)
            {
                MessageBox.Show("店铺信息保存成功！");
                ClearText();
                DataBind();
            }
            else
            {
                FormUi.Warn("操作失败！请联系管理员");
            }
        }

        private void lbldelete_Click(object sender, EventArgs e)
        {
            // 删除选中的行
            if (FormUi.Warn(dgshop.CurrentRow == null ? "请先选择要删除的店铺！" : null)) return;
            if (MessageBox.Show("您确定要执行删除操作吗?", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // The id comes from the grid's current row, not from shopid, so it can differ from
                // a shop loaded for editing.
                ShopControlBLL.DeleteShopById(int.Parse(dgshop.CurrentRow.Cells[0].Value.ToString()));
                ClearText();
                DataBind();
            }
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;

namespace YHVenditionManages.YHSystem
{
    /// <summary>
    /// 销售单据店名设置：本地店铺的名称打印在销售单上
    /// </summary>
    public class ShopControl : Form
    {
        private Label label1;
        private DataGridView dgshop;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewCheckBoxColumn Column5;
        private GroupBox groupBox1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox tb_name;
        private TextBox tb_phone;
        private TextBox tb_address;
        private CheckBox cb_local;
        private Label lbladd;
        private Button btnSave;
        private Label lbldelete;
        private Label lblclose;

        private int shopid = 0; //0为新增

        public ShopControl()
        {
            InitializeComponent();
            DataBind();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.dgshop = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewCheckBoxColumn();
            this.groupBox1 = new GroupBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.tb_name = new TextBox();
            this.tb_phone = new TextBox();
            this.tb_address = new TextBox();
            this.cb_local = new CheckBox();
            this.lbladd = new Label();
            this.btnSave = new Button();
            this.lbldelete = new Label();
            this.lblclose = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgshop)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // label1
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("黑体", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(220, 24);
            this.label1.Name = "label1";
            this.label1.Text = "销售单据店名设置";
            // dgshop
            this.dgshop.AllowUserToAddRows = false;
            this.dgshop.AllowUserToDeleteRows = false;
            this.dgshop.AutoGenerateColumns = false;
            this.dgshop.BackgroundColor = Color.White;
            this.dgshop.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3, this.Column4, this.Column5 });
            this.dgshop.Location = new Point(20, 60);
            this.dgshop.MultiSelect = false;
            this.dgshop.Name = "dgshop";
            this.dgshop.ReadOnly = true;
            this.dgshop.RowHeadersVisible = false;
            this.dgshop.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgshop.Size = new Size(560, 200);
            this.dgshop.CellClick += new DataGridViewCellEventHandler(this.dgshop_CellClick);
            this.Column1.DataPropertyName = "id";
            this.Column1.Name = "Column1";
            this.Column1.Visible = false;
            this.Column2.DataPropertyName = "jname";
            this.Column2.HeaderText = "店铺名称";
            this.Column2.Name = "Column2";
            this.Column2.Width = 150;
            this.Column3.DataPropertyName = "address";
            this.Column3.HeaderText = "地址";
            this.Column3.Name = "Column3";
            this.Column3.Width = 210;
            this.Column4.DataPropertyName = "phone";
            this.Column4.HeaderText = "电话";
            this.Column4.Name = "Column4";
            this.Column4.Width = 110;
            this.Column5.DataPropertyName = "islocal";
            this.Column5.HeaderText = "本地店铺";
            this.Column5.Name = "Column5";
            this.Column5.Width = 80;
            // groupBox1
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.AddRange(new Control[] { this.label2, this.label3, this.label4, this.tb_name, this.tb_phone, this.tb_address, this.cb_local });
            this.groupBox1.Location = new Point(20, 270);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(560, 110);
            this.groupBox1.Text = "添加店铺";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 25);
            this.label2.Name = "label2";
            this.label2.Text = "店铺名称：";
            this.tb_name.Location = new Point(90, 20);
            this.tb_name.Name = "tb_name";
            this.tb_name.Size = new Size(200, 21);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(310, 25);
            this.label3.Name = "label3";
            this.label3.Text = "电    话：";
            this.tb_phone.Location = new Point(380, 20);
            this.tb_phone.Name = "tb_phone";
            this.tb_phone.Size = new Size(160, 21);
            this.label4.AutoSize = true;
            this.label4.Location = new Point(20, 55);
            this.label4.Name = "label4";
            this.label4.Text = "地    址：";
            this.tb_address.Location = new Point(90, 50);
            this.tb_address.Name = "tb_address";
            this.tb_address.Size = new Size(450, 21);
            this.cb_local.AutoSize = true;
            this.cb_local.Location = new Point(90, 80);
            this.cb_local.Name = "cb_local";
            this.cb_local.Text = "本地店铺（销售单上打印此店名）";
            // lbladd
            this.lbladd.BackColor = Color.Transparent;
            this.lbladd.Cursor = Cursors.Hand;
            this.lbladd.Image = Properties.Resources.添加;
            this.lbladd.Location = new Point(130, 392);
            this.lbladd.Name = "lbladd";
            this.lbladd.Size = new Size(75, 30);
            this.lbladd.Text = "添加";
            this.lbladd.TextAlign = ContentAlignment.MiddleCenter;
            this.lbladd.MouseLeave += new EventHandler(this.lbladd_MouseLeave);
            this.lbladd.Click += new EventHandler(this.lbladd_Click);
            this.lbladd.MouseEnter += new EventHandler(this.lbladd_MouseEnter);
            // btnSave
            this.btnSave.BackColor = Color.White;
            this.btnSave.Image = Properties.Resources.btnSave_Image;
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(230, 396);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(57, 23);
            this.btnSave.Text = "保存";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // lbldelete
            this.lbldelete.BackColor = Color.Transparent;
            this.lbldelete.Cursor = Cursors.Hand;
            this.lbldelete.Image = Properties.Resources.删除;
            this.lbldelete.Location = new Point(310, 392);
            this.lbldelete.Name = "lbldelete";
            this.lbldelete.Size = new Size(75, 30);
            this.lbldelete.Text = "删除";
            this.lbldelete.TextAlign = ContentAlignment.MiddleCenter;
            this.lbldelete.MouseLeave += new EventHandler(this.lbladd_MouseLeave);
            this.lbldelete.Click += new EventHandler(this.lbldelete_Click);
            this.lbldelete.MouseEnter += new EventHandler(this.lbladd_MouseEnter);
            // lblclose
            this.lblclose.BackColor = Color.Transparent;
            this.lblclose.Cursor = Cursors.Hand;
            this.lblclose.Image = Properties.Resources.退出;
            this.lblclose.Location = new Point(490, 392);
            this.lblclose.Name = "lblclose";
            this.lblclose.Size = new Size(75, 30);
            this.lblclose.Text = "退出";
            this.lblclose.TextAlign = ContentAlignment.MiddleCenter;
            this.lblclose.MouseLeave += new EventHandler(this.lbladd_MouseLeave);
            this.lblclose.Click += new EventHandler(this.lblclose_Click);
            this.lblclose.MouseEnter += new EventHandler(this.lbladd_MouseEnter);
            // ShopControl
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.窗体;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(600, 440);
            this.Controls.AddRange(new Control[] { this.label1, this.dgshop, this.groupBox1, this.lbladd, this.btnSave, this.lbldelete, this.lblclose });
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "ShopControl";
            this.Text = "销售单据店名设置";
            ((System.ComponentModel.ISupportInitialize)(this.dgshop)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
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
            if (tb_name.Text.Trim() == "")
            {
                MessageBox.Show("店铺名称不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int i;
            if (shopid == 0)
                i = ShopControlBLL.InsertShop(tb_name.Text.Trim(), tb_address.Text.Trim(), tb_phone.Text.Trim(), cb_local.Checked);
            else
                i = ShopControlBLL.UpdateShop(shopid, tb_name.Text.Trim(), tb_address.Text.Trim(), tb_phone.Text.Trim(), cb_local.Checked);
            if (i > 0)
            {
                MessageBox.Show("店铺信息保存成功！");
                ClearText();
                DataBind();
            }
            else
            {
                MessageBox.Show("操作失败！请联系管理员", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void lbldelete_Click(object sender, EventArgs e)
        {
            // 删除选中的行
            if (dgshop.CurrentRow == null)
            {
                MessageBox.Show("请先选择要删除的店铺！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("您确定要执行删除操作吗?", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                ShopControlBLL.DeleteShopById(int.Parse(dgshop.CurrentRow.Cells[0].Value.ToString()));
                ClearText();
                DataBind();
            }
        }

        private void lbladd_MouseEnter(object sender, EventArgs e)
        {
            Label lb = sender as Label;
            switch (lb.Name)
            {
                case "lbladd": lb.Image = Properties.Resources.添加副本; break;
                case "lbldelete": lb.Image = Properties.Resources.删除副本; break;
                case "lblclose": lb.Image = Properties.Resources.退出副本; break;
            }
        }

        private void lbladd_MouseLeave(object sender, EventArgs e)
        {
            lbladd.Image = Properties.Resources.添加;
            lbldelete.Image = Properties.Resources.删除;
            lblclose.Image = Properties.Resources.退出;
        }

        private void lblclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

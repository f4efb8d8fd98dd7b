using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionModel;

namespace YHVenditionManages.YHFinance
{
    /// <summary>
    /// 拆分捆绑：把一条库存按新单位、新数量拆分或捆绑
    /// </summary>
    public class FrmSplitBind : Form
    {
        private Label lbltitle;
        private Label label1;
        private TextBox txt_search;
        private Label lblquery;
        private DataGridView dgvstock;
        private TextBox txt_name, txt_type, txt_unit, txt_pc, txt_depot, txt_count, txt_ycount, txt_munit, txt_mcount;
        private ComboBox cb_type;
        private Label lblsave;
        private Label lblclose;
        private int materialid, depotid, warehouseid;
        private string pc, unit;
        private decimal stockprice, count;

        /// <summary>
        /// 传入库存行时直接填写；fromStock为false时在本窗体中选择库存
        /// </summary>
        public FrmSplitBind(int materialid, string name, string type, string unit, string pc, int depotid, int warehouseid, string depotname, decimal stockprice, decimal count, bool fromStock)
        {
            InitializeComponent();
            SetStock(materialid, name, type, unit, pc, depotid, warehouseid, depotname, stockprice, count);
            cb_type.Items.AddRange(new object[] { "拆分", "捆绑" });
            cb_type.SelectedIndex = 0;
            string[] cols = { "name", "商品名称", "type", "规格型号", "unit", "单位", "pc", "批次", "depotname", "仓库", "stockprice", "进货价", "wquerys", "库存数量" };
            for (int i = 0; i < cols.Length; i += 2)
            {
                dgvstock.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = cols[i], HeaderText = cols[i + 1], Name = cols[i], ReadOnly = true });
            }
            label1.Visible = txt_search.Visible = lblquery.Visible = dgvstock.Visible = !fromStock;
            if (!fromStock)
            {
                dgvstock.DataSource = WareHouseBLL.GetWareHouseToolsByName("");
            }
        }

        private void SetStock(int _materialid, string name, string type, string _unit, string _pc, int _depotid, int _warehouseid, string depotname, decimal _stockprice, decimal _count)
        {
            materialid = _materialid; depotid = _depotid; warehouseid = _warehouseid;
            unit = _unit; pc = _pc; stockprice = _stockprice; count = _count;
            txt_name.Text = name; txt_type.Text = type; txt_unit.Text = unit; txt_pc.Text = pc; txt_depot.Text = depotname; txt_count.Text = count.ToString();
        }

        private void lblquery_Click(object sender, EventArgs e)
        {
            dgvstock.DataSource = WareHouseBLL.GetWareHouseToolsByName(txt_search.Text.Trim());
        }

        /// <summary>
        /// 选择库存行
        /// </summary>
        private void dgvstock_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataRowView r = (DataRowView)dgvstock.Rows[e.RowIndex].DataBoundItem;
            SetStock(Convert.ToInt32(r["materialid"]), r["name"].ToString(), r["type"].ToString(), r["unit"].ToString(), r["pc"].ToString(),
                Convert.ToInt32(r["depotid"]), Convert.ToInt32(r["id"]), r["depotname"].ToString(), Convert.ToDecimal(r["stockprice"]), Convert.ToDecimal(r["wquerys"]));
        }

        private void lblsave_Click(object sender, EventArgs e)
        {
            int ycount, mcount;
            if (warehouseid == 0)
            {
                MessageBox.Show("请选择要拆分捆绑的商品！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!int.TryParse(txt_ycount.Text.Trim(), out ycount))
            {
                MessageBox.Show("拆分捆绑数量不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (ycount > count)
            {
                MessageBox.Show("拆分捆绑数量不能大于库存数量！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txt_munit.Text.Trim() == "")
            {
                MessageBox.Show("拆分捆绑后单位不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!int.TryParse(txt_mcount.Text.Trim(), out mcount))
            {
                MessageBox.Show("拆分捆绑后数量不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SplitBind sb = new SplitBind();
            sb.YMaterialid = materialid;
            sb.YCount = ycount;
            sb.YUnit = unit;
            sb.MUnit = txt_munit.Text.Trim();
            sb.MCount = mcount;
            sb.SplitBindTime = DateTime.Now;
            // 类型按模型约定：splity 捆，unsplity 拆
            sb.SplitBindType = cb_type.Text == "捆绑" ? "splity" : "unsplity";
            if (SplitBindBLL.InsertSplitBind(sb, warehouseid, pc, depotid, stockprice))
            {
                MessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
                case "lblsave":
                    lb.Image = Properties.Resources.保存权限_副本;
                    break;
            }
        }

        private void lblclose_MouseLeave(object sender, EventArgs e)
        {
            lblclose.Image = Properties.Resources.退出;
            lblquery.Image = Properties.Resources.搜索;
            lblsave.Image = Properties.Resources.保存权限;
        }

        private Label ImageLabel(string name, string text, Image img, Point loc, EventHandler click)
        {
            Label lb = new Label { Name = name, Text = text, Image = img, Location = loc, Size = new Size(85, 38), BackColor = Color.Transparent, Cursor = Cursors.Hand, TextAlign = ContentAlignment.MiddleCenter };
            lb.Click += click;
            lb.MouseEnter += new EventHandler(lblclose_MouseEnter);
            lb.MouseLeave += new EventHandler(lblclose_MouseLeave);
            return lb;
        }

        /// <summary>
        /// 标题加文本框
        /// </summary>
        private TextBox Field(string caption, int x, int y, bool readOnly)
        {
            Controls.Add(new Label { Text = caption, AutoSize = true, BackColor = Color.Transparent, Location = new Point(x, y + 4) });
            TextBox tb = new TextBox { ReadOnly = readOnly, Location = new Point(x + 90, y), Size = new Size(130, 21) };
            Controls.Add(tb);
            return tb;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lbltitle = new Label { Name = "lbltitle", Text = "拆分捆绑", AutoSize = true, BackColor = Color.Transparent, Font = new Font("黑体", 14F, FontStyle.Regular, GraphicsUnit.Point, 134), Location = new Point(330, 35) };
            this.label1 = new Label { Name = "label1", Text = "商品名称:", AutoSize = true, BackColor = Color.Transparent, Location = new Point(18, 82) };
            this.txt_search = new TextBox { Name = "txt_search", Location = new Point(80, 78), Size = new Size(140, 21) };
            this.lblquery = ImageLabel("lblquery", "查询", Properties.Resources.搜索, new Point(240, 70), new EventHandler(lblquery_Click));
            this.dgvstock = new DataGridView
            {
                Name = "dgvstock", AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true,
                RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = Color.White,
                Location = new Point(11, 115), Size = new Size(723, 170)
            };
            this.dgvstock.CellClick += new DataGridViewCellEventHandler(this.dgvstock_CellClick);
            this.txt_name = Field("商品名称:", 30, 300, true);
            this.txt_type = Field("规格型号:", 270, 300, true);
            this.txt_unit = Field("单位:", 510, 300, true);
            this.txt_pc = Field("批次:", 30, 330, true);
            this.txt_depot = Field("仓库:", 270, 330, true);
            this.txt_count = Field("库存数量:", 510, 330, true);
            this.Controls.Add(new Label { Text = "类型:", AutoSize = true, BackColor = Color.Transparent, Location = new Point(30, 364) });
            this.cb_type = new ComboBox { Name = "cb_type", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(120, 360), Size = new Size(130, 20) };
            this.txt_ycount = Field("操作数量:", 270, 360, false);
            this.txt_munit = Field("操作后单位:", 30, 390, false);
            this.txt_mcount = Field("操作后数量:", 270, 390, false);
            this.lblsave = ImageLabel("lblsave", "保存", Properties.Resources.保存权限, new Point(530, 436), new EventHandler(lblsave_Click));
            this.lblclose = ImageLabel("lblclose", "退出", Properties.Resources.退出, new Point(630, 436), new EventHandler(lblclose_Click));
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.窗体;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(747, 481);
            this.Controls.AddRange(new Control[] { dgvstock, cb_type, lblsave, lblclose, lblquery, txt_search, label1, lbltitle });
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmSplitBind";
            this.Text = "拆分捆绑";
            this.ResumeLayout(false);
        }
    }
}

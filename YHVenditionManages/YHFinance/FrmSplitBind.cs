/*
 * Records a split or bundle of one stock row into a new unit and quantity. The stock row comes
 * either from the constructor or from a click on the search grid, and SetStock copies it into both
 * the fields and the read-only boxes. The save handler reads those fields, validates the typed
 * quantities and unit, and passes a SplitBind plus the row's warehouse, batch, depot and price to
 * SplitBindBLL.InsertSplitBind.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionManages.Controls;
using YHVenditionModel;

namespace YHVenditionManages.YHFinance
{
    /// <summary>
    /// 拆分捆绑：把一条库存按新单位、新数量拆分或捆绑
    /// </summary>
    public class FrmSplitBind : Form
    {
        private Label label1;
        private TextBox txt_search;
        private Label lblquery;
        private DataGridView dgvstock;
        private TextBox txt_name, txt_type, txt_unit, txt_pc, txt_depot, txt_count, txt_ycount, txt_munit, txt_mcount;
        private ComboBox cb_type;
        /// <summary>
        /// Identity of the chosen stock row; warehouseid 0 means none has been chosen, and save
        /// then asks for a selection.
        /// </summary>
        private int materialid, depotid, warehouseid;
        private string pc, unit;
        /// <summary>
        /// count caps the operation quantity; stockprice only passes through to the insert.
        /// </summary>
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
            FormUi.Columns(dgvstock, "name|商品名称", "type|规格型号", "unit|单位", "pc|批次", "depotname|仓库", "stockprice|进货价", "wquerys|库存数量");
            // One assignment hides or shows the search caption, box, query label and grid
            // together.
            label1.Visible = txt_search.Visible = lblquery.Visible = dgvstock.Visible = !fromStock;
            if (!fromStock)
            {
                dgvstock.DataSource = WareHouseBLL.GetWareHouseToolsByName("");
            }
        }

        /// <summary>
        /// Must run for every selection, since save reads these fields and not the read-only boxes.
        /// </summary>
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
            // The grid's id column becomes warehouseid, and wquerys becomes the cap count.
            SetStock(Convert.ToInt32(r["materialid"]), r["name"].ToString(), r["type"].ToString(), r["unit"].ToString(), r["pc"].ToString(),
                Convert.ToInt32(r["depotid"]), Convert.ToInt32(r["id"]), r["depotname"].ToString(), Convert.ToDecimal(r["stockprice"]), Convert.ToDecimal(r["wquerys"]));
        }

        private void lblsave_Click(object sender, EventArgs e)
        {
            // Non-numeric text also fails TryParse and shows the "cannot be empty" message; count
            // is decimal, so with count 10.5 an ycount of 10 passes and 11 fails.
            int ycount = 0, mcount = 0;
            //依次检查，提示第一条不合格的
            if (FormUi.Warn(warehouseid == 0 ? "请选择要拆分捆绑的商品！"
                : !int.TryParse(txt_ycount.Text.Trim(), out ycount) ? "拆分捆绑数量不能为空！"
                : ycount > count ? "拆分捆绑数量不能大于库存数量！"
                : txt_munit.Text.Trim() == "" ? "拆分捆绑后单位不能为空！"
                : !int.TryParse(txt_mcount.Text.Trim(), out mcount) ? "拆分捆绑后数量不能为空！" : null)) return;
            SplitBind sb = new SplitBind();
            sb.YMaterialid = materialid;
            sb.YCount = ycount;
            sb.YUnit = unit;
            sb.MUnit = txt_munit.Text.Trim();
            sb.MCount = mcount;
            sb.SplitBindTime = DateTime.Now;
            // 类型按模型约定：splity 捆，unsplity 拆
            sb.SplitBindType = cb_type.Text == "捆绑" ? "splity" : "unsplity";
            // Only a true result closes the form; on failure it stays open with the entries
            // intact.
            if (SplitBindBLL.InsertSplitBind(sb, warehouseid, pc, depotid, stockprice))
            {
                MessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Set before Close so a ShowDialog caller receives OK.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                FormUi.Warn("保存失败！");
            }
        }

        /// <summary>
        /// 标题加文本框
        /// </summary>
        private TextBox Field(string caption, int x, int y, bool readOnly)
        {
            // The caption sits 4 pixels lower than the box; for example x 510, y 300 puts the
            // caption at (510, 304) and the box at (600, 300).
            FormUi.Caption(this, caption, x, y + 4);
            return FormUi.Place(this, new TextBox { ReadOnly = readOnly }, x + 90, y, 130);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.txt_name = Field("商品名称:", 30, 300, true);
            this.txt_type = Field("规格型号:", 270, 300, true);
            this.txt_unit = Field("单位:", 510, 300, true);
            this.txt_pc = Field("批次:", 30, 330, true);
            this.txt_depot = Field("仓库:", 270, 330, true);
            this.txt_count = Field("库存数量:", 510, 330, true);
            FormUi.Caption(this, "类型:", 30, 364);
            this.txt_ycount = Field("操作数量:", 270, 360, false);
            this.txt_munit = Field("操作后单位:", 30, 390, false);
            this.txt_mcount = Field("操作后数量:", 270, 390, false);
            // 加入次序即 Tab 次序
            this.dgvstock = FormUi.Grid(this, 11, 115, 723, 170);
            this.dgvstock.Name = "dgvstock";
            this.dgvstock.CellClick += new DataGridViewCellEventHandler(this.dgvstock_CellClick);
            this.cb_type = FormUi.Place(this, new ComboBox { Name = "cb_type", DropDownStyle = ComboBoxStyle.DropDownList }, 120, 360, 130);
            FormUi.ImageLabel(this, "lblsave", "保存", Properties.Resources.保存权限, Properties.Resources.保存权限_副本, 530, 436, new EventHandler(lblsave_Click)).Size = new Size(85, 38);
            FormUi.ImageLabel(this, "lblclose", "退出", Properties.Resources.退出, Properties.Resources.退出副本, 630, 436, delegate { this.Close(); }).Size = new Size(85, 38);
            this.lblquery = FormUi.ImageLabel(this, "lblquery", "查询", Properties.Resources.搜索, Properties.Resources.搜索副本, 240, 70, new EventHandler(lblquery_Click));
            this.lblquery.Size = new Size(85, 38);
            this.txt_search = FormUi.Place(this, new TextBox { Name = "txt_search" }, 80, 78, 140);
            this.label1 = FormUi.Caption(this, "商品名称:", 18, 82);
            this.label1.Name = "label1";
            FormUi.Title(this, "拆分捆绑", 330, 35).Name = "lbltitle";
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            FormUi.Look(this, "拆分捆绑", 747, 481);
            this.DoubleBuffered = true;
            this.Name = "FrmSplitBind";
            this.ResumeLayout(false);
        }
    }
}

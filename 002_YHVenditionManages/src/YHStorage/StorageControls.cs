using System;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;

namespace YHVenditionManages.YHStorage
{
    /// <summary>
    /// 库存各窗体共用的控件构造：只读网格、文字标签、按名称选取库存
    /// </summary>
    internal static class StorageControls
    {
        /// <summary>
        /// 只读网格，列以"字段|标题"给出
        /// </summary>
        public static DataGridView Grid(Control parent, Rectangle bounds, params string[] cols)
        {
            DataGridView dg = new DataGridView();
            dg.AllowUserToAddRows = false;
            dg.AllowUserToDeleteRows = false;
            dg.AutoGenerateColumns = false;
            dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dg.BackgroundColor = Color.White;
            dg.Bounds = bounds;
            dg.MultiSelect = false;
            dg.ReadOnly = true;
            dg.RowHeadersVisible = false;
            dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            foreach (string col in cols)
            {
                string[] c = col.Split('|');
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = c[0];
                column.HeaderText = c[1];
                column.Name = c[0];
                dg.Columns.Add(column);
            }
            parent.Controls.Add(dg);
            return dg;
        }

        /// <summary>
        /// 文字标签；size 大于 0 时为黑体标题
        /// </summary>
        public static Label Caption(Control parent, string text, int x, int y, float size = 0)
        {
            Label lb = new Label();
            lb.AutoSize = true;
            lb.BackColor = Color.Transparent;
            if (size > 0)
            {
                lb.Font = new Font("黑体", size, FontStyle.Regular, GraphicsUnit.Point, 134);
            }
            lb.Location = new Point(x, y);
            lb.Text = text;
            parent.Controls.Add(lb);
            return lb;
        }

        /// <summary>
        /// 图片标签（操作按钮），文字同时写在图片上
        /// </summary>
        public static Label ImageLabel(Control parent, string name, string text, Image image, Rectangle bounds)
        {
            Label lb = new Label();
            lb.BackColor = Color.Transparent;
            lb.Bounds = bounds;
            lb.Cursor = Cursors.Hand;
            lb.Image = image;
            lb.Name = name;
            lb.Text = text;
            lb.TextAlign = ContentAlignment.MiddleCenter;
            parent.Controls.Add(lb);
            return lb;
        }

        /// <summary>
        /// 放置一个输入控件（高 21）
        /// </summary>
        public static T Place<T>(Control parent, T c, string name, int x, int y, int w) where T : Control
        {
            c.Name = name;
            c.Bounds = new Rectangle(x, y, w, 21);
            parent.Controls.Add(c);
            return c;
        }

        /// <summary>
        /// 带图片的按钮（保存 / 取消）
        /// </summary>
        public static Button Button(Control parent, string name, string text, Image image, int x, int y, EventHandler click)
        {
            Button btn = Place(parent, new Button(), name, x, y, 57);
            btn.BackColor = Color.White;
            btn.Image = image;
            btn.ImageAlign = ContentAlignment.MiddleLeft;
            btn.Text = text;
            btn.TextAlign = ContentAlignment.MiddleRight;
            btn.Click += click;
            return btn;
        }

        /// <summary>
        /// 窗体外观：无边框、窗体背景图
        /// </summary>
        public static void Look(Form f, string name, string text, int w, int h)
        {
            f.AutoScaleDimensions = new SizeF(6F, 12F);
            f.AutoScaleMode = AutoScaleMode.Font;
            f.BackgroundImage = Properties.Resources.窗体;
            f.BackgroundImageLayout = ImageLayout.Stretch;
            f.ClientSize = new Size(w, h);
            f.FormBorderStyle = FormBorderStyle.None;
            f.Name = name;
            f.Text = text;
        }

        /// <summary>
        /// 按商品名称查询有货的库存（v_warehouseTools），输入即查询
        /// </summary>
        public static DataGridView StockPicker(Control parent, int y)
        {
            Caption(parent, "商品名称:", 20, y + 4);
            TextBox tb = Place(parent, new TextBox(), "tb_name", 85, y, 150);
            DataGridView dg = Grid(parent, new Rectangle(20, y + 28, 560, 180), "name|商品名称", "type|规格型号", "unit|单位",
                "pc|批次", "depotname|仓库", "stockprice|进价", "wquerys|库存数量");
            dg.Name = "dgware";
            tb.TextChanged += delegate { dg.DataSource = WareHouseBLL.GetWareHouseToolsByName(tb.Text.Trim()); };
            dg.DataSource = WareHouseBLL.GetWareHouseToolsByName("");
            return dg;
        }

        /// <summary>
        /// 网格当前选中的行，没有时为 null
        /// </summary>
        public static System.Data.DataRowView Current(DataGridView dg)
        {
            return dg.CurrentRow == null ? null : dg.CurrentRow.DataBoundItem as System.Data.DataRowView;
        }
    }
}

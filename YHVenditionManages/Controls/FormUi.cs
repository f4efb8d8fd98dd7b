/*
 * Builds Windows Forms controls in code with fixed sizes and positions, adding each one to its
 * parent and returning it for further setup. Image labels keep their normal and hover images in
 * Tag, so leaving any one of them restores all of them across the form. Menu labels add a
 * permission check against the first row of a role table before opening a form as a dialog. Grid
 * and Columns create bound, read-only tables from "field|header|width" specs, and StockPicker
 * wires a text box to the warehouse name search so the grid reloads on every keystroke.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;

namespace YHVenditionManages.Controls
{
    /// <summary>
    /// 各窗体共用的界面写法
    /// </summary>
    internal static class FormUi
    {
        /// <summary>
        /// 窗体外观：无边框，背景图拉伸
        /// </summary>
        public static void Look(Form f, string text, int w, int h)
        {
            f.BackgroundImage = Properties.Resources.窗体;
            f.BackgroundImageLayout = ImageLayout.Stretch;
            f.ClientSize = new Size(w, h);
            f.FormBorderStyle = FormBorderStyle.None;
            f.Text = text;
        }

        /// <summary>
        /// 标题（黑体 14）；x 为负时在 parent 中水平居中
        /// </summary>
        public static Label Title(Control parent, string text, int x, int y)
        {
            // Caption places the label at x even when x is negative. The label is moved only after
            // the 14-point font is set, because PreferredWidth depends on the font.
            Label lb = Caption(parent, text, x, y);
            lb.Font = new Font("黑体", 14F, FontStyle.Regular, GraphicsUnit.Point, 134);
            if (x < 0)
            {
                // For example, a parent 600 wide and text 200 wide give Left 200; text wider than
                // the parent gives a negative Left.
                lb.Left = (parent.ClientSize.Width - lb.PreferredWidth) / 2;
            }
            return lb;
        }

        /// <summary>
        /// 说明文字
        /// </summary>
        public static Label Caption(Control parent, string text, int x, int y)
        {
            Label lb = new Label();
            // AutoSize lets the label size itself to its text, so no width is passed.
            lb.AutoSize = true;
            lb.BackColor = Color.Transparent;
            lb.Location = new Point(x, y);
            lb.Text = text;
            parent.Controls.Add(lb);
            return lb;
        }

        /// <summary>
        /// 放置输入控件
        /// </summary>
        public static T Place<T>(Control parent, T c, int x, int y, int w) where T : Control
        {
            // The method is generic so the caller keeps the concrete type, as StockPicker does
            // with its TextBox.
            c.Location = new Point(x, y);
            c.Width = w;
            parent.Controls.Add(c);
            return c;
        }

        /// <summary>
        /// 输入行：说明文字，右移 80 为输入控件
        /// </summary>
        public static void Field(Control parent, string caption, Control input, int x, int y, int w)
        {
            // The caption sits 4 px below the input's top, and the input starts 80 px to the
            // right, so a caption wider than 80 px runs under the input.
            Caption(parent, caption, x, y + 4);
            Place(parent, input, x + 80, y, w);
        }

        /// <summary>
        /// 本月1日
        /// </summary>
        public static DateTime MonthStart
        {
            // Subtracts day-minus-one days from today's midnight: on the 17th, AddDays(-16) gives
            // the 1st at 00:00.
            get { return DateTime.Now.Date.AddDays(1 - DateTime.Now.Day); }
        }

        /// <summary>
        /// 图片操作标签（75x30）：鼠标进入换 hover 图，离开时窗口上这类标签全部复原
        /// </summary>
        public static Label ImageLabel(Control parent, string name, string text, Image image, Image hover, int x, int y, EventHandler click)
        {
            Label lb = new Label();
            lb.BackColor = Color.Transparent;
            lb.Cursor = Cursors.Hand;
            lb.Image = image;
            lb.Location = new Point(x, y);
            lb.Name = name;
            lb.Size = new Size(75, 30);
            // Index 0 is the normal image and index 1 the hover image; Reset treats any control
            // whose Tag is an Image array as one of these labels.
            lb.Tag = new Image[] { image, hover };
            lb.Text = text;
            lb.TextAlign = ContentAlignment.MiddleCenter;
            lb.Click += click;
            lb.MouseEnter += delegate { lb.Image = hover; };
            // This restores every image label on the whole form, not only this one. Before the
            // label is on a form, TopLevelControl is null and only parent is searched.
            lb.MouseLeave += delegate { Reset(lb.TopLevelControl ?? parent); };
            parent.Controls.Add(lb);
            return lb;
        }

        private static void Reset(Control c)
        {
            // The method recurses into each child, so labels nested in panels are reached; a
            // control with an Image array Tag is cast to Label.
            foreach (Control k in c.Controls)
            {
                Image[] im = k.Tag as Image[];
                if (im != null)
                {
                    ((Label)k).Image = im[0];
                }
                Reset(k);
            }
        }

        /// <summary>
        /// 区域菜单的节点标签（173x46，文字即节点名）：有该节点权限时打开 create 给出的窗体，否则提示
        /// </summary>
        public static Label MenuLabel(Control menu, DataTable dtrole, string name, string node, Image image, Image hover, int x, int y, Func<Form> create)
        {
            Label lb = ImageLabel(menu, name, node, image, hover, x, y, delegate
            {
                // The role table's first row must have a column named exactly as node. Its value
                // is compared as text, so a boolean true ("True") grants access, while false or
                // DBNull does not. create runs only after the check passes, so the form is not
                // built otherwise.
                if (dtrole.Rows[0][node].ToString() == "True")
                {
                    Show(create());
                }
                else
                {
                    MessageBox.Show("您没有" + node + "权限，请联系管理员添加权限！");
                }
            });
            // This overrides the 75x30 size set by ImageLabel.
            lb.Size = new Size(173, 46);
            return lb;
        }

        /// <summary>
        /// 带图片的按钮（57x23）
        /// </summary>
        public static Button Button(Control parent, string name, string text, Image image, int x, int y, EventHandler click)
        {
            Button btn = new Button();
            btn.Image = image;
            // The image sits on the left and the text on the right inside the 57x23 button.
            btn.ImageAlign = ContentAlignment.MiddleLeft;
            btn.Location = new Point(x, y);
            btn.Name = name;
            btn.Size = new Size(57, 23);
            btn.Text = text;
            btn.TextAlign = ContentAlignment.MiddleRight;
            btn.Click += click;
            parent.Controls.Add(btn);
            return btn;
        }

        /// <summary>
        /// 只读、整行单选的表格，列见 Columns
        /// </summary>
        public static DataGridView Grid(Control parent, int x, int y, int w, int h, params string[] cols)
        {
            DataGridView dg = new DataGridView();
            dg.AllowUserToAddRows = false;
            dg.AllowUserToDeleteRows = false;
            // Only the columns added by Columns appear; DataPropertyName maps them to fields of
            // the bound source.
            dg.AutoGenerateColumns = false;
            dg.BackgroundColor = Color.White;
            dg.Bounds = new Rectangle(x, y, w, h);
            dg.MultiSelect = false;
            dg.ReadOnly = true;
            dg.RowHeadersVisible = false;
            dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Columns(dg, cols);
            parent.Controls.Add(dg);
            return dg;
        }

        /// <summary>
        /// 加列："字段|标题" 或 "字段|标题|宽"（宽 0 为隐藏列）
        /// </summary>
        public static void Columns(DataGridView dg, params string[] cols)
        {
            foreach (string col in cols)
            {
                // For example, "id|编号|0" gives Math.Max(0,5)=5 and a hidden column, while
                // "name|商品名称|120" gives a visible column 120 wide. A spec without "|" has no
                // header part and throws at c[1].
                string[] c = col.Split('|');
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = c[0];
                column.HeaderText = c[1];
                column.Name = c[0];
                if (c.Length > 2)
                {
                    // The floor of 5 keeps the width at or above DataGridViewColumn's default
                    // minimum width, which rejects smaller values.
                    column.Width = Math.Max(int.Parse(c[2]), 5);
                    column.Visible = c[2] != "0";
                }
                dg.Columns.Add(column);
            }
        }

        /// <summary>
        /// 销售窗体的表格：浅绿表头（同销售开单），列宽 85
        /// </summary>
        public static DataGridView Green(DataGridView dg)
        {
            // Visual styles must be off for the header BackColor to show. The loop sets every
            // column to 85, hidden ones too, so call this after the columns are added.
            dg.EnableHeadersVisualStyles = false;
            dg.ColumnHeadersDefaultCellStyle.BackColor = Color.PaleGreen;
            foreach (DataGridViewColumn c in dg.Columns)
            {
                c.Width = 85;
            }
            return dg;
        }

        /// <summary>
        /// 表格当前行的数据行，没有时为 null
        /// </summary>
        public static DataRow Current(DataGridView dg)
        {
            // Only rows bound through a DataTable or DataView are DataRowViews; other data sources
            // or a grid with no current row give null.
            DataRowView v = dg.CurrentRow == null ? null : dg.CurrentRow.DataBoundItem as DataRowView;
            return v == null ? null : v.Row;
        }

        /// <summary>
        /// 警告提示；text 为 null 时不提示。返回是否提示了
        /// </summary>
        public static bool Warn(string text)
        {
            if (text != null)
            {
                MessageBox.Show(text, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Returning whether it warned lets a caller stop on the first message, for example if
            // (Warn(msg)) return;.
            return text != null;
        }

        /// <summary>
        /// 询问“您确定要执行<op>操作吗?”
        /// </summary>
        public static bool Confirm(string op)
        {
            return MessageBox.Show("您确定要执行" + op + "操作吗?", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// 添加、修改窗体的保存结果：成功时提示并以 OK 关闭，否则提示操作失败
        /// </summary>
        public static void Saved(Form f, int rows, bool update, string what)
        {
            // Any positive count is success. A count of 0, such as an update that matches no id,
            // shows the failure warning and keeps the form open.
            if (rows > 0)
            {
                MessageBox.Show(what + (update ? "修改成功！" : "添加成功！"));
                // Setting OK is what makes Edit return true to the caller.
                f.DialogResult = DialogResult.OK;
                f.Close();
            }
            else
            {
                Warn("操作失败！请联系管理员");
            }
        }

        /// <summary>
        /// 在 (225,180) 以对话框打开
        /// </summary>
        public static DialogResult Show(Form f)
        {
            f.StartPosition = FormStartPosition.Manual;
            // The manual start position makes the fixed screen point take effect; ShowDialog
            // blocks until the form closes.
            f.Location = new Point(225, 180);
            return f.ShowDialog();
        }

        /// <summary>
        /// 在屏幕中央以对话框打开，返回是否确定
        /// </summary>
        public static bool Edit(Form f)
        {
            f.StartPosition = FormStartPosition.CenterScreen;
            // Any result other than OK, including closing the form without Saved, counts as
            // cancel.
            return f.ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// 按值选中下拉项（id 列的类型可能与外键列不同，按文本比较）
        /// </summary>
        public static void SelectValue(ComboBox cb, object value)
        {
            // DataSource must be a DataTable. Every row is checked, so with duplicates the last
            // match wins, and if none matches the selection stays as it was. For example, int 3
            // and string "3" both compare as "3".
            DataTable dt = (DataTable)cb.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i][cb.ValueMember].ToString() == value.ToString())
                {
                    cb.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// 按商品名称查询有货的库存（v_warehouseTools），输入即查询
        /// </summary>
        public static DataGridView StockPicker(Control parent, int y)
        {
            Caption(parent, "商品名称:", 20, y + 4);
            TextBox tb = Place(parent, new TextBox { Name = "tb_name" }, 85, y, 150);
            DataGridView dg = Grid(parent, 20, y + 28, 560, 180, "name|商品名称", "type|规格型号", "unit|单位",
                "pc|批次", "depotname|仓库", "stockprice|进价", "wquerys|库存数量");
            // Fill mode spreads the columns across the grid's width, so the specs carry no widths.
            dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dg.Name = "dgware";
            // Each text change runs a new query on the trimmed text. The initial load passes "",
            // which becomes "%%" and lists every row with stock above zero.
            tb.TextChanged += delegate { dg.DataSource = WareHouseBLL.GetWareHouseToolsByName(tb.Text.Trim()); };
            dg.DataSource = WareHouseBLL.GetWareHouseToolsByName("");
            return dg;
        }
    }
}

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace YHVenditionManages.YHBasic
{
    /// <summary>
    /// 基本信息各窗体共用的控件写法
    /// </summary>
    internal static class BasicUi
    {
        /// <summary>
        /// 网格列，width 为 0 时隐藏
        /// </summary>
        public static DataGridViewTextBoxColumn Col(string property, string header, int width)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = property;
            col.HeaderText = header;
            col.Width = Math.Max(width, 5);
            col.Visible = width > 0;
            return col;
        }

        /// <summary>
        /// 只读、整行选择的网格
        /// </summary>
        public static DataGridView Grid(params DataGridViewColumn[] cols)
        {
            DataGridView dg = new DataGridView();
            dg.AllowUserToAddRows = false;
            dg.AllowUserToDeleteRows = false;
            dg.AutoGenerateColumns = false;
            dg.BackgroundColor = Color.White;
            dg.Columns.AddRange(cols);
            dg.Location = new Point(20, 112);
            dg.ReadOnly = true;
            dg.RowHeadersVisible = false;
            dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg.Size = new Size(600, 315);
            return dg;
        }

        /// <summary>
        /// 图片操作标签：鼠标进入换成副本图片，离开还原
        /// </summary>
        public static Label ActionLabel(string name, string text, Image image, Image hover, int x, int y, EventHandler click)
        {
            Label lb = new Label();
            lb.BackColor = Color.Transparent;
            lb.Cursor = Cursors.Hand;
            lb.Image = image;
            lb.Location = new Point(x, y);
            lb.Name = name;
            lb.Size = new Size(75, 30);
            lb.Text = text;
            lb.TextAlign = ContentAlignment.MiddleCenter;
            lb.MouseEnter += delegate { lb.Image = hover; };
            lb.MouseLeave += delegate { lb.Image = image; };
            lb.Click += click;
            return lb;
        }

        /// <summary>
        /// 标签文字
        /// </summary>
        public static Label Caption(string text, int x, int y)
        {
            Label lb = new Label();
            lb.AutoSize = true;
            lb.BackColor = Color.Transparent;
            lb.Location = new Point(x, y);
            lb.Text = text;
            return lb;
        }

        /// <summary>
        /// 窗体标题（黑体 14）
        /// </summary>
        public static Label Title(string text, int x, int y)
        {
            Label lb = Caption(text, x, y);
            lb.Font = new Font("黑体", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            return lb;
        }

        /// <summary>
        /// 输入行：左侧说明文字，右侧输入控件
        /// </summary>
        public static void Field(Control parent, string caption, Control input, int x, int y, int width)
        {
            parent.Controls.Add(Caption(caption, x, y + 4));
            input.Location = new Point(x + 80, y);
            input.Width = width;
            parent.Controls.Add(input);
        }

        /// <summary>
        /// 保存 / 取消 按钮
        /// </summary>
        public static Button Btn(string text, Image image, int x, int y, EventHandler click)
        {
            Button btn = new Button();
            btn.Image = image;
            btn.ImageAlign = ContentAlignment.MiddleLeft;
            btn.Location = new Point(x, y);
            btn.Size = new Size(57, 23);
            btn.Text = text;
            btn.TextAlign = ContentAlignment.MiddleRight;
            btn.Click += click;
            return btn;
        }

        /// <summary>
        /// 窗体外观：无边框，背景图拉伸
        /// </summary>
        public static void Look(Form frm, string text, int width, int height)
        {
            frm.BackgroundImage = Properties.Resources.窗体;
            frm.BackgroundImageLayout = ImageLayout.Stretch;
            frm.ClientSize = new Size(width, height);
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Text = text;
        }

        /// <summary>
        /// 按值选中下拉项（id 列的类型可能与外键列不同，按文本比较）
        /// </summary>
        public static void SelectValue(ComboBox cb, object value)
        {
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
        /// 当前行第一列（隐藏的 id 列）的值，没有当前行时为 -1
        /// </summary>
        public static int CurrentId(DataGridView dg)
        {
            return dg.CurrentRow == null ? -1 : int.Parse(dg.CurrentRow.Cells[0].Value.ToString());
        }
    }
}

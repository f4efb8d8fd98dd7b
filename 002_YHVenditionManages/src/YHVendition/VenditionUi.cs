using System;
using System.Drawing;
using System.Windows.Forms;

namespace YHVenditionManages.YHVendition
{
    /// <summary>
    /// 销售窗体共用的界面构造：窗体外观、文字标签、图片按钮（悬停换图，移开全部复原）、只读表格
    /// </summary>
    static class VenditionUi
    {
        /// <summary>无边框、背景图、黑体标题</summary>
        public static void Dress(Form f, string title, int w, int h)
        {
            f.FormBorderStyle = FormBorderStyle.None;
            f.BackColor = Color.White;
            f.BackgroundImage = Properties.Resources.窗体;
            f.BackgroundImageLayout = ImageLayout.Stretch;
            f.ClientSize = new Size(w, h);
            f.Text = title;
            Label t = Text(f, title, 0, 24);
            t.Font = new Font("黑体", 14F, FontStyle.Regular, GraphicsUnit.Point, 134);
            t.Left = (w - t.PreferredWidth) / 2;
        }

        public static Label Text(Control parent, string text, int x, int y)
        {
            Label l = new Label();
            l.AutoSize = true;
            l.BackColor = Color.Transparent;
            l.Text = text;
            l.Location = new Point(x, y);
            parent.Controls.Add(l);
            return l;
        }

        /// <summary>放置一个输入控件</summary>
        public static T Add<T>(Control parent, T c, int x, int y, int w) where T : Control
        {
            c.Location = new Point(x, y);
            c.Width = w;
            parent.Controls.Add(c);
            return c;
        }

        /// <summary>日期框；begin 为真时取本月1日</summary>
        public static DateTimePicker Date(Control parent, int x, int y, bool begin)
        {
            DateTimePicker d = Add(parent, new DateTimePicker(), x, y, 115);
            if (begin)
            {
                d.Value = DateTime.Now.Date.AddDays(1 - DateTime.Now.Day);
            }
            return d;
        }

        /// <summary>图片按钮：Tag 存常态图与悬停图（“副本”图），移开时把窗体上所有按钮复原</summary>
        public static Label Button(Control parent, string name, string text, Image img, Image hover, int x, int y, EventHandler click)
        {
            Label l = new Label();
            l.Name = name;
            l.Text = text;
            l.Image = img;
            l.Tag = new Image[] { img, hover };
            l.BackColor = Color.Transparent;
            l.Cursor = Cursors.Hand;
            l.TextAlign = ContentAlignment.MiddleCenter;
            l.Location = new Point(x, y);
            l.Size = new Size(75, 30);
            l.Click += click;
            l.MouseEnter += delegate { l.Image = hover; };
            l.MouseLeave += delegate
            {
                foreach (Control c in parent.Controls)
                {
                    Image[] im = c.Tag as Image[];
                    if (im != null)
                    {
                        ((Label)c).Image = im[0];
                    }
                }
            };
            parent.Controls.Add(l);
            return l;
        }

        /// <summary>只读整行选择表格；cols 依次为 列名(DataPropertyName), 表头</summary>
        public static DataGridView Grid(Control parent, int x, int y, int w, int h, params string[] cols)
        {
            DataGridView g = new DataGridView();
            g.AutoGenerateColumns = false;
            g.ReadOnly = true;
            g.AllowUserToAddRows = false;
            g.AllowUserToDeleteRows = false;
            g.RowHeadersVisible = false;
            g.MultiSelect = false;
            g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            g.BackgroundColor = Color.White;
            g.EnableHeadersVisualStyles = false;
            g.ColumnHeadersDefaultCellStyle.BackColor = Color.PaleGreen;
            g.Location = new Point(x, y);
            g.Size = new Size(w, h);
            for (int i = 0; i + 1 < cols.Length; i += 2)
            {
                Col(g, cols[i], cols[i + 1]);
            }
            parent.Controls.Add(g);
            return g;
        }

        public static void Col(DataGridView g, string prop, string header)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
            c.DataPropertyName = prop;
            c.Name = prop;
            c.HeaderText = header;
            c.Width = 85;
            g.Columns.Add(c);
        }

        /// <summary>选中行对应的数据行，没有选中时为 null</summary>
        public static System.Data.DataRow Row(DataGridView g)
        {
            System.Data.DataRowView v = g.CurrentRow == null ? null : g.CurrentRow.DataBoundItem as System.Data.DataRowView;
            return v == null ? null : v.Row;
        }

        public static void Warn(string text)
        {
            MessageBox.Show(text, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace YHVenditionManages.YHStock
{
    /// <summary>
    /// 采购各窗体共用的控件设置
    /// </summary>
    internal static class StockUI
    {
        /// <summary>
        /// 表格：只读、整行选择、不自动生成列；列按 "字段名", "列标题" 成对给出
        /// </summary>
        public static void Grid(DataGridView dg, int x, int y, int width, int height, params string[] cols)
        {
            dg.AutoGenerateColumns = false;
            dg.ReadOnly = true;
            dg.AllowUserToAddRows = false;
            dg.AllowUserToDeleteRows = false;
            dg.RowHeadersVisible = false;
            dg.MultiSelect = false;
            dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg.BackgroundColor = Color.White;
            dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dg.Location = new Point(x, y);
            dg.Size = new Size(width, height);
            for (int i = 0; i < cols.Length; i += 2)
            {
                DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
                c.DataPropertyName = cols[i];
                c.Name = cols[i];
                c.HeaderText = cols[i + 1];
                dg.Columns.Add(c);
            }
        }

        /// <summary>
        /// 字段说明文字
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
        /// 图片按钮（75x30），悬停换图由窗体的 enter/leave 处理
        /// </summary>
        public static Label ImageLabel(string name, string text, Image image, int x, int y, EventHandler click, EventHandler enter, EventHandler leave)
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
            lb.Click += click;
            lb.MouseEnter += enter;
            lb.MouseLeave += leave;
            return lb;
        }
    }
}

/*
 * Shared base for the employee, supplier and depot lists: the constructor lays out a name box,
 * add, edit, delete and exit image labels and a grid built from the subclass's column specs.
 * Subclasses supply the data through DataBind, Sub and Delete, and may add the Full and Refuse
 * checks. Each handler takes the id from the hidden first column of the current row, runs the
 * checks, opens the subclass form or deletes, and rebinds the grid afterwards.
 */
using System;
using System.Windows.Forms;
using YHVenditionManages.Controls;
using R = YHVenditionManages.Properties.Resources;

namespace YHVenditionManages.YHBasic
{
    /// <summary>
    /// 员工、供货商、仓库信息共用的列表窗体：按名称查询，添加、修改、删除（表格第一列为隐藏的 id）
    /// </summary>
    public abstract class FrmBasicList : Form
    {
        protected TextBox txtname;
        protected DataGridView grid;

        /// <summary>
        /// cols go straight to FormUi.Grid; subclasses pass "field|header|width" strings, with
        /// width 0 for the id column that CurrentId reads.
        /// </summary>
        protected FrmBasicList(string title, int titleX, string caption, int captionX, params string[] cols)
        {
            FormUi.Title(this, title, titleX, 30);
            FormUi.Caption(this, caption, captionX, 79);
            txtname = FormUi.Place(this, new TextBox(), 96, 75, 120);
            // Typing rebinds on every keystroke. The base constructor never calls DataBind itself;
            // each subclass calls it at the end of its own constructor.
            txtname.TextChanged += delegate { DataBind(); };
            FormUi.ImageLabel(this, "lbladd", "添加", R.添加, R.添加副本, 330, 70, this.lbladd_Click);
            FormUi.ImageLabel(this, "lblupdate", "修改", R.齿轮2, R.齿轮1, 425, 70, this.lblupdate_Click);
            FormUi.ImageLabel(this, "lbldel", "删除", R.删除, R.删除副本, 520, 70, this.lbldel_Click);
            FormUi.ImageLabel(this, "lblclose", "退出", R.退出, R.退出副本, 525, 431, delegate { Close(); });
            grid = FormUi.Grid(this, 20, 112, 600, 315, cols);
            this.DoubleBuffered = true;
            FormUi.Look(this, title, 640, 471);
        }

        /// <summary>
        /// 按名称查询
        /// </summary>
        protected abstract void DataBind();

        /// <summary>
        /// 添加（id 为 null）或修改的窗体
        /// </summary>
        protected abstract Form Sub(int? id);

        /// <summary>
        /// 删除，返回删除的行数
        /// </summary>
        protected abstract int Delete(int id);

        /// <summary>
        /// 试用版已达添加上限
        /// </summary>
        protected virtual bool Full()
        {
            return false;
        }

        /// <summary>
        /// 不能删除的原因，能删除时为 null
        /// </summary>
        protected virtual string Refuse(int id)
        {
            return null;
        }

        private int CurrentId()
        {
            // Reads the id from the text of cell 0. CurrentRow must be non-null, which the update
            // and delete handlers check before calling.
            return int.Parse(grid.CurrentRow.Cells[0].Value.ToString());
        }

        private void lbladd_Click(object sender, EventArgs e)
        {
            if (Full())
            {
                MessageBox.Show("试用版软件最多添加5条" + Text + "！");
                return;
            }
            // Sub(null) yields the add form; the grid reloads only when FormUi.Edit returns true.
            if (FormUi.Edit(Sub(null)))
            {
                DataBind();
            }
        }

        private void lblupdate_Click(object sender, EventArgs e)
        {
            if (grid.CurrentRow != null && FormUi.Edit(Sub(CurrentId())))
            {
                DataBind();
            }
        }

        private void lbldel_Click(object sender, EventArgs e)
        {
            if (grid.CurrentRow == null) return;
            int id = CurrentId();
            // A non-null reason from Refuse is shown through Warn and ends the delete before any
            // confirmation is asked.
            if (FormUi.Warn(Refuse(id))) return;
            if (FormUi.Confirm("删除"))
            {
                if (Delete(id) > 0)
                {
                    MessageBox.Show(Text + "删除成功！");
                }
                // Rebinds even when Delete reports zero rows, so the grid matches the stored data
                // either way.
                DataBind();
            }
        }
    }
}

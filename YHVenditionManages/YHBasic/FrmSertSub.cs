/*
 * Small dialog that adds a category under a parent or renames an existing one. id holds the parent
 * id or the category's own id, depending on which constructor ran. update tells save which SertBLL
 * call to make.
 */
using System;
using System.Data;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionManages.Controls;
using R = YHVenditionManages.Properties.Resources;

namespace YHVenditionManages.YHBasic
{
    /// <summary>
    /// 添加、修改商品类别
    /// </summary>
    public class FrmSertSub : Form
    {
        private Label label1;
        private TextBox tb_name;
        private int id;          //添加时为父类id，修改时为类别id
        private bool update = false;

        /// <summary>
        /// 在 fatherId 下添加类别
        /// </summary>
        public FrmSertSub(int fatherId)
        {
            InitializeComponent();
            id = fatherId;
        }

        /// <summary>
        /// 修改类别 id 的名称
        /// </summary>
        public FrmSertSub(int _id, bool _update)
        {
            InitializeComponent();
            id = _id;
            update = _update;
            this.label1.Text = this.Text = "修改类别";
            DataTable dt = SertBLL.GetSertById(id.ToString());
            if (dt.Rows.Count == 1)
            {
                tb_name.Text = dt.Rows[0]["name"].ToString();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A name that is empty or only whitespace is rejected before anything is saved.
            if (FormUi.Warn(tb_name.Text.Trim() == "" ? "类别名称不能为空！" : null)) return;
            // Both calls take the trimmed name and the id as a string. When update is false, the
            // id is the parent under which the new category is inserted.
            FormUi.Saved(this, update ? SertBLL.UpdateSert(tb_name.Text.Trim(), id.ToString()) : SertBLL.InsertSert(tb_name.Text.Trim(), id.ToString()), update, "类别信息");
        }

        private void InitializeComponent()
        {
            this.tb_name = new TextBox();
            FormUi.Field(this, "类别名称：", tb_name, 20, 64, 160);
            this.label1 = FormUi.Title(this, "添加类别", 95, 20);
            FormUi.Button(this, "btnSave", "保存", R.btnSave_Image, 70, 110, this.btnSave_Click);
            FormUi.Button(this, "btnCancel", "取消", R.btnCancel_Image, 160, 110, delegate { Close(); });
            this.DoubleBuffered = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            FormUi.Look(this, "添加类别", 280, 150);
        }
    }
}

using System;
using System.Data;
using System.Windows.Forms;
using YHVenditionBLL;
using static YHVenditionManages.YHBasic.BasicUi;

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
            if (tb_name.Text.Trim() == "")
            {
                MessageBox.Show("类别名称不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int i = update ? SertBLL.UpdateSert(tb_name.Text.Trim(), id.ToString()) : SertBLL.InsertSert(tb_name.Text.Trim(), id.ToString());
            if (i > 0)
            {
                MessageBox.Show(update ? "类别信息修改成功！" : "类别信息添加成功！");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("操作失败！请联系管理员", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.tb_name = new TextBox();
            this.label1 = Title("添加类别", 95, 20);
            Field(this, "类别名称：", tb_name, 20, 64, 160);
            this.Controls.AddRange(new Control[] { label1,
                Btn("保存", Properties.Resources.btnSave_Image, 70, 110, this.btnSave_Click),
                Btn("取消", Properties.Resources.btnCancel_Image, 160, 110, this.btnCancel_Click) });
            this.DoubleBuffered = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            Look(this, "添加类别", 280, 150);
        }
    }
}

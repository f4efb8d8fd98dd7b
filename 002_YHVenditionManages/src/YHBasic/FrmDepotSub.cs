using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionModel;
using static YHVenditionManages.YHBasic.BasicUi;

namespace YHVenditionManages.YHBasic
{
    /// <summary>
    /// 添加、修改仓库信息
    /// </summary>
    public class FrmDepotSub : Form
    {
        private Label label1;
        private TextBox tb_name, tb_address, tb_memo;
        private ComboBox cb_emp;
        private int id = 0;
        private bool update = false;

        public FrmDepotSub()
        {
            InitializeComponent();
            CmbBind();
        }

        public FrmDepotSub(int _id)
        {
            InitializeComponent();
            CmbBind();
            this.Text = label1.Text = "修改仓库信息";
            id = _id;
            update = true;
            DataTable dt = DepotBLL.GetDepotById(id);
            if (dt.Rows.Count == 1)
            {
                tb_name.Text = dt.Rows[0]["depotname"].ToString();
                tb_address.Text = dt.Rows[0]["depotaddress"].ToString();
                SelectValue(cb_emp, dt.Rows[0]["emplid"]);
                tb_memo.Text = dt.Rows[0]["memo"].ToString();
            }
        }

        /// <summary>
        /// 绑定负责人
        /// </summary>
        private void CmbBind()
        {
            cb_emp.DisplayMember = "empName";
            cb_emp.ValueMember = "empid";
            cb_emp.DataSource = EmployeeBLL.GetEmployee("");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            //依次检查，提示第一条不合格的
            string msg = tb_name.Text.Trim() == "" ? "仓库名称不能为空！"
                : tb_address.Text.Trim() == "" ? "仓库地址不能为空！"
                : cb_emp.SelectedValue == null ? "负责人不能为空！" : null;
            if (msg != null)
            {
                MessageBox.Show(msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Depot dp = new Depot();
            dp.Id = id;
            dp.DepotName = tb_name.Text.Trim();
            dp.DepotAddress = tb_address.Text.Trim();
            dp.EmplId = Convert.ToInt32(cb_emp.SelectedValue);
            dp.Memo = tb_memo.Text;
            int i = update ? DepotBLL.UpdateDepot(dp) : DepotBLL.InsertDepot(dp);
            if (i > 0)
            {
                MessageBox.Show(update ? "仓库信息修改成功！" : "仓库信息添加成功！");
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
            GroupBox gb = new GroupBox();
            gb.BackColor = Color.White;
            gb.Location = new Point(12, 46);
            gb.Size = new Size(379, 190);
            gb.Text = "仓库信息";
            tb_name = new TextBox();
            tb_address = new TextBox();
            tb_memo = new TextBox();
            tb_memo.Multiline = true;
            tb_memo.Height = 80;
            cb_emp = new ComboBox();
            cb_emp.DropDownStyle = ComboBoxStyle.DropDownList;
            Field(gb, "仓库名称：", tb_name, 40, 20, 188);
            Field(gb, "仓库地址：", tb_address, 40, 48, 188);
            Field(gb, "负 责 人：", cb_emp, 40, 76, 188);
            Field(gb, "备    注：", tb_memo, 40, 104, 188);
            label1 = Title("添加仓库信息", 141, 18);
            this.Controls.AddRange(new Control[] { label1, gb,
                Btn("保存", Properties.Resources.btnSave_Image, 118, 248, this.btnSave_Click),
                Btn("取消", Properties.Resources.btnCancel_Image, 229, 248, this.btnCancel_Click) });
            this.DoubleBuffered = true;
            Look(this, "添加仓库信息", 403, 285);
        }
    }
}

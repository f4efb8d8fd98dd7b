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
    /// 添加、修改供货商信息
    /// </summary>
    public class FrmStockUserSub : Form
    {
        private Label label1;
        private TextBox tb_name, tb_person, tb_phone, tb_address, tb_memo;
        private int id = 0;
        private bool update = false;

        public FrmStockUserSub()
        {
            InitializeComponent();
        }

        public FrmStockUserSub(int _id)
        {
            InitializeComponent();
            this.Text = label1.Text = "修改供货商信息";
            id = _id;
            update = true;
            DataTable dt = StockUserBLL.GetStockUserById(id);
            if (dt.Rows.Count == 1)
            {
                tb_name.Text = dt.Rows[0]["stockname"].ToString();
                tb_person.Text = dt.Rows[0]["person"].ToString();
                tb_phone.Text = dt.Rows[0]["linkphone"].ToString();
                tb_address.Text = dt.Rows[0]["linkaddress"].ToString();
                tb_memo.Text = dt.Rows[0]["memo"].ToString();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            //依次检查，提示第一条不合格的
            string msg = tb_name.Text.Trim() == "" ? "供货商名称不能为空！"
                : tb_person.Text.Trim() == "" ? "联系人不能为空！"
                : tb_phone.Text.Trim() == "" ? "联系电话不能为空！"
                : tb_address.Text.Trim() == "" ? "联系地址不能为空！" : null;
            if (msg != null)
            {
                MessageBox.Show(msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            StockUser su = new StockUser();
            su.Id = id;
            su.StockName = tb_name.Text.Trim();
            su.Person = tb_person.Text.Trim();
            su.LinkPhone = tb_phone.Text;
            su.LinkAddress = tb_address.Text;
            su.Memo = tb_memo.Text;
            int i = update ? StockUserBLL.UpdateStockUser(su) : StockUserBLL.InsertStockUser(su);
            if (i > 0)
            {
                MessageBox.Show(update ? "供货商信息修改成功！" : "供货商信息添加成功！");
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
            gb.Size = new Size(379, 220);
            gb.Text = "供货商信息";
            tb_name = new TextBox();
            tb_person = new TextBox();
            tb_phone = new TextBox();
            tb_address = new TextBox();
            tb_memo = new TextBox();
            tb_memo.Multiline = true;
            tb_memo.Height = 80;
            Field(gb, "供货商名称：", tb_name, 30, 20, 188);
            Field(gb, "联 系 人：", tb_person, 30, 48, 188);
            Field(gb, "联系电话：", tb_phone, 30, 76, 188);
            Field(gb, "联系地址：", tb_address, 30, 104, 188);
            Field(gb, "备    注：", tb_memo, 30, 132, 188);
            label1 = Title("添加供货商信息", 131, 18);
            this.Controls.AddRange(new Control[] { label1, gb,
                Btn("保存", Properties.Resources.btnSave_Image, 118, 278, this.btnSave_Click),
                Btn("取消", Properties.Resources.btnCancel_Image, 229, 278, this.btnCancel_Click) });
            this.DoubleBuffered = true;
            Look(this, "添加供货商信息", 403, 315);
        }
    }
}

/*
 * Add and edit form for one supplier. The id constructor switches to edit mode and loads the row
 * when exactly one matches. Save checks the four required fields in order, builds a StockUser
 * whose Id stays 0 when adding, and passes the BLL result to FormUi.Saved.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionModel;
using YHVenditionManages.Controls;
using R = YHVenditionManages.Properties.Resources;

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
            // Any row count other than one leaves the boxes empty.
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
            // Warn gets the first failing message, or null when all four required boxes contain
            // text after trimming.
            if (FormUi.Warn(msg)) return;
            StockUser su = new StockUser();
            su.Id = id;
            su.StockName = tb_name.Text.Trim();
            su.Person = tb_person.Text.Trim();
            // Phone and address are stored as typed, while name and person are trimmed.
            su.LinkPhone = tb_phone.Text;
            su.LinkAddress = tb_address.Text;
            su.Memo = tb_memo.Text;
            FormUi.Saved(this, update ? StockUserBLL.UpdateStockUser(su) : StockUserBLL.InsertStockUser(su), update, "供货商信息");
        }

        /// <summary>
        /// Five boxes are stacked 28 pixels apart from y 20 inside the group box; only the memo box
        /// is multi-line.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = FormUi.Title(this, "添加供货商信息", 131, 18);
            GroupBox gb = FormUi.Place(this, new GroupBox { BackColor = Color.White, Height = 220, Text = "供货商信息" }, 12, 46, 379);
            tb_name = new TextBox();
            tb_person = new TextBox();
            tb_phone = new TextBox();
            tb_address = new TextBox();
            tb_memo = new TextBox();
            tb_memo.Multiline = true;
            tb_memo.Height = 80;
            FormUi.Field(gb, "供货商名称：", tb_name, 30, 20, 188);
            FormUi.Field(gb, "联 系 人：", tb_person, 30, 48, 188);
            FormUi.Field(gb, "联系电话：", tb_phone, 30, 76, 188);
            FormUi.Field(gb, "联系地址：", tb_address, 30, 104, 188);
            FormUi.Field(gb, "备    注：", tb_memo, 30, 132, 188);
            FormUi.Button(this, "btnSave", "保存", R.btnSave_Image, 118, 278, this.btnSave_Click);
            FormUi.Button(this, "btnCancel", "取消", R.btnCancel_Image, 229, 278, delegate { Close(); });
            this.DoubleBuffered = true;
            FormUi.Look(this, "添加供货商信息", 403, 315);
        }
    }
}

/*
 * Add and edit form for one depot, with the manager chosen from an employee drop-down. Both
 * constructors bind the combo first, so the edit constructor can select the stored emplid. Save
 * validates in order, builds a Depot whose Id stays 0 when adding, and hands the BLL result to
 * FormUi.Saved.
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
            // CmbBind runs before loading so the list is filled when SelectValue looks for the
            // stored emplid.
            CmbBind();
            this.Text = label1.Text = "修改仓库信息";
            id = _id;
            update = true;
            DataTable dt = DepotBLL.GetDepotById(id);
            if (dt.Rows.Count == 1)
            {
                tb_name.Text = dt.Rows[0]["depotname"].ToString();
                tb_address.Text = dt.Rows[0]["depotaddress"].ToString();
                FormUi.SelectValue(cb_emp, dt.Rows[0]["emplid"]);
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
            // DisplayMember and ValueMember are set before DataSource so that binding picks them
            // up.
            cb_emp.DataSource = EmployeeBLL.GetEmployee("");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            //依次检查，提示第一条不合格的
            string msg = tb_name.Text.Trim() == "" ? "仓库名称不能为空！"
                : tb_address.Text.Trim() == "" ? "仓库地址不能为空！"
                : cb_emp.SelectedValue == null ? "负责人不能为空！" : null;
            // Warn receives the first failing message. cb_emp.SelectedValue is null when the combo
            // has no selection, for example when no employees were returned.
            if (FormUi.Warn(msg)) return;
            Depot dp = new Depot();
            dp.Id = id;
            dp.DepotName = tb_name.Text.Trim();
            dp.DepotAddress = tb_address.Text.Trim();
            // Non-null here because the null case was rejected above.
            dp.EmplId = Convert.ToInt32(cb_emp.SelectedValue);
            dp.Memo = tb_memo.Text;
            FormUi.Saved(this, update ? DepotBLL.UpdateDepot(dp) : DepotBLL.InsertDepot(dp), update, "仓库信息");
        }

        private void InitializeComponent()
        {
            label1 = FormUi.Title(this, "添加仓库信息", 141, 18);
            GroupBox gb = FormUi.Place(this, new GroupBox { BackColor = Color.White, Height = 190, Text = "仓库信息" }, 12, 46, 379);
            tb_name = new TextBox();
            tb_address = new TextBox();
            tb_memo = new TextBox();
            tb_memo.Multiline = true;
            tb_memo.Height = 80;
            cb_emp = new ComboBox();
            cb_emp.DropDownStyle = ComboBoxStyle.DropDownList;
            FormUi.Field(gb, "仓库名称：", tb_name, 40, 20, 188);
            FormUi.Field(gb, "仓库地址：", tb_address, 40, 48, 188);
            FormUi.Field(gb, "负 责 人：", cb_emp, 40, 76, 188);
            FormUi.Field(gb, "备    注：", tb_memo, 40, 104, 188);
            FormUi.Button(this, "btnSave", "保存", R.btnSave_Image, 118, 248, this.btnSave_Click);
            FormUi.Button(this, "btnCancel", "取消", R.btnCancel_Image, 229, 248, delegate { Close(); });
            this.DoubleBuffered = true;
            FormUi.Look(this, "添加仓库信息", 403, 285);
        }
    }
}

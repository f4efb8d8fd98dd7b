/*
 * Add and edit form for one employee. The id constructor stores empid, binds the role combo and
 * then calls DataBind, which switches the form to edit mode and loads the row. btnSave_Click
 * validates in order, copies every control into an Emoloyee and passes the insert or update result
 * to FormUi.Saved. EmpId stays 0 when adding.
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
    /// 添加、修改员工信息
    /// </summary>
    public class FrmEmployeeSub : Form
    {
        private Label label1;
        private TextBox tb_number, tb_name, tb_duty, tb_native, tb_linkphone, tb_homephone, tb_school, tb_address, tb_pwd, tb_memo;
        private ComboBox cb_sex, cb_state, cb_role;
        private DateTimePicker dtp_date;
        private int empid = 0;
        private bool update = false;

        public FrmEmployeeSub()
        {
            InitializeComponent();
            CmbBind();
        }

        public FrmEmployeeSub(int _empid)
        {
            InitializeComponent();
            empid = _empid;
            // Roles are bound before DataBind so SelectValue can find the stored roleid in the
            // combo.
            CmbBind();
            DataBind();
        }

        /// <summary>
        /// 绑定角色
        /// </summary>
        private void CmbBind()
        {
            cb_role.DisplayMember = "rolename";
            cb_role.ValueMember = "id";
            cb_role.DataSource = EmployeeBLL.GetEmployeeRole();
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        private void DataBind()
        {
            // DataBind is called only from the id constructor, so setting update here is what
            // marks the form as an edit.
            this.Text = label1.Text = "修改员工信息";
            update = true;
            DataTable dt = EmployeeBLL.GetEmployeeById(empid);
            if (dt.Rows.Count == 1)
            {
                DataRow dr = dt.Rows[0];
                tb_number.Text = dr["empnumber"].ToString();
                tb_name.Text = dr["empname"].ToString();
                cb_sex.Text = dr["sex"].ToString();
                tb_duty.Text = dr["duty"].ToString();
                // A null date leaves the picker at its initial value.
                if (dr["date"] != DBNull.Value) dtp_date.Value = (DateTime)dr["date"];
                tb_native.Text = dr["native"].ToString();
                tb_linkphone.Text = dr["linkphone"].ToString();
                tb_homephone.Text = dr["homephone"].ToString();
                tb_school.Text = dr["school"].ToString();
                tb_address.Text = dr["linkaddress"].ToString();
                // A stored state of "0" selects index 1 (离职). Any other value, including an empty
                // column, selects index 0 (在职). Save maps the index back the other way.
                cb_state.SelectedIndex = dr["state"].ToString() == "0" ? 1 : 0;
                tb_memo.Text = dr["memo"].ToString();
                FormUi.SelectValue(cb_role, dr["roleid"]);
                tb_pwd.Text = dr["password"].ToString();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            //依次检查，提示第一条不合格的
            string msg = tb_number.Text.Trim() == "" ? "员工编号不能为空！"
                : tb_name.Text.Trim() == "" ? "员工姓名不能为空！"
                : tb_linkphone.Text.Trim() == "" ? "联系电话不能为空！"
                : cb_role.SelectedValue == null ? "角色不能为空！"
                : tb_pwd.Text == "" ? "密码不能为空！"
                : !update && EmployeeBLL.GetEmployeeByNumber(tb_number.Text.Trim()) ? "该员工编号已存在！" : null;
            // msg is null only when every check passed. The employee-number duplicate check
            // applies only when adding, so an edit may keep its number.
            if (FormUi.Warn(msg)) return;
            Emoloyee em = new Emoloyee();
            em.EmpId = empid;
            em.EmpNumber = tb_number.Text.Trim();
            em.EmpName = tb_name.Text.Trim();
            em.Sex = cb_sex.Text;
            em.Duty = tb_duty.Text;
            // .Date drops the time-of-day part that the picker value carries.
            em.Date = dtp_date.Value.Date;
            em.Native = tb_native.Text;
            em.LinkPhone = tb_linkphone.Text;
            em.HomePhone = tb_homephone.Text;
            em.School = tb_school.Text;
            em.LinkAddress = tb_address.Text;
            em.State = cb_state.SelectedIndex == 0 ? 1 : 0;     //1 在职，0 离职
            em.MeMo = tb_memo.Text;
            em.RoleId = Convert.ToInt32(cb_role.SelectedValue);
            em.PassWord = tb_pwd.Text;
            FormUi.Saved(this, update ? EmployeeBLL.UpdateEmployee(em) : EmployeeBLL.InsertEmployee(em), update, "员工信息");
        }

        /// <summary>
        /// Lays out two columns, seven fields at x 15 and six at x 260, in rows 28 pixels apart,
        /// with the memo spanning both columns below. Sex and state start on their first items.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = FormUi.Title(this, "添加员工信息", 210, 18);
            GroupBox gb = FormUi.Place(this, new GroupBox { BackColor = Color.White, Height = 290, Text = "员工信息" }, 12, 46, 516);
            TextBox[] tbs = new TextBox[10];
            for (int i = 0; i < tbs.Length; i++) tbs[i] = new TextBox();
            tb_number = tbs[0]; tb_name = tbs[1]; tb_duty = tbs[2]; tb_native = tbs[3]; tb_linkphone = tbs[4];
            tb_homephone = tbs[5]; tb_school = tbs[6]; tb_address = tbs[7]; tb_pwd = tbs[8]; tb_memo = tbs[9];
            tb_pwd.PasswordChar = '*';
            tb_memo.Multiline = true;
            tb_memo.Height = 60;
            cb_sex = new ComboBox();
            cb_sex.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_sex.Items.AddRange(new object[] { "男", "女" });
            cb_sex.SelectedIndex = 0;
            cb_state = new ComboBox();
            cb_state.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_state.Items.AddRange(new object[] { "在职", "离职" });
            cb_state.SelectedIndex = 0;
            cb_role = new ComboBox();
            cb_role.DropDownStyle = ComboBoxStyle.DropDownList;
            dtp_date = new DateTimePicker();
            FormUi.Field(gb, "员工编号：", tb_number, 15, 22, 150);
            FormUi.Field(gb, "员工姓名：", tb_name, 15, 50, 150);
            FormUi.Field(gb, "性    别：", cb_sex, 15, 78, 150);
            FormUi.Field(gb, "职    务：", tb_duty, 15, 106, 150);
            FormUi.Field(gb, "入职日期：", dtp_date, 15, 134, 150);
            FormUi.Field(gb, "籍    贯：", tb_native, 15, 162, 150);
            FormUi.Field(gb, "联系电话：", tb_linkphone, 15, 190, 150);
            FormUi.Field(gb, "家庭电话：", tb_homephone, 260, 22, 170);
            FormUi.Field(gb, "毕业学校：", tb_school, 260, 50, 170);
            FormUi.Field(gb, "联系地址：", tb_address, 260, 78, 170);
            FormUi.Field(gb, "状    态：", cb_state, 260, 106, 170);
            FormUi.Field(gb, "角    色：", cb_role, 260, 134, 170);
            FormUi.Field(gb, "密    码：", tb_pwd, 260, 162, 170);
            FormUi.Field(gb, "备    注：", tb_memo, 15, 218, 415);
            FormUi.Button(this, "btnSave", "保存", R.btnSave_Image, 180, 348, this.btnSave_Click);
            FormUi.Button(this, "btnCancel", "取消", R.btnCancel_Image, 300, 348, delegate { Close(); });
            this.DoubleBuffered = true;
            FormUi.Look(this, "添加员工信息", 540, 385);
        }
    }
}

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
                if (dr["date"] != DBNull.Value) dtp_date.Value = (DateTime)dr["date"];
                tb_native.Text = dr["native"].ToString();
                tb_linkphone.Text = dr["linkphone"].ToString();
                tb_homephone.Text = dr["homephone"].ToString();
                tb_school.Text = dr["school"].ToString();
                tb_address.Text = dr["linkaddress"].ToString();
                cb_state.SelectedIndex = dr["state"].ToString() == "0" ? 1 : 0;
                tb_memo.Text = dr["memo"].ToString();
                SelectValue(cb_role, dr["roleid"]);
                tb_pwd.Text = dr["password"].ToString();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (tb_number.Text.Trim() == "")
            {
                MessageBox.Show("员工编号不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (tb_name.Text.Trim() == "")
            {
                MessageBox.Show("员工姓名不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (tb_linkphone.Text.Trim() == "")
            {
                MessageBox.Show("联系电话不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (cb_role.SelectedValue == null)
            {
                MessageBox.Show("角色不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (tb_pwd.Text == "")
            {
                MessageBox.Show("密码不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!update && EmployeeBLL.GetEmployeeByNumber(tb_number.Text.Trim()))
            {
                MessageBox.Show("该员工编号已存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Emoloyee em = new Emoloyee();
            em.EmpId = empid;
            em.EmpNumber = tb_number.Text.Trim();
            em.EmpName = tb_name.Text.Trim();
            em.Sex = cb_sex.Text;
            em.Duty = tb_duty.Text;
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
            int i = update ? EmployeeBLL.UpdateEmployee(em) : EmployeeBLL.InsertEmployee(em);
            if (i > 0)
            {
                MessageBox.Show(update ? "员工信息修改成功！" : "员工信息添加成功！");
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
            gb.Size = new Size(516, 290);
            gb.Text = "员工信息";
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
            Field(gb, "员工编号：", tb_number, 15, 22, 150);
            Field(gb, "员工姓名：", tb_name, 15, 50, 150);
            Field(gb, "性    别：", cb_sex, 15, 78, 150);
            Field(gb, "职    务：", tb_duty, 15, 106, 150);
            Field(gb, "入职日期：", dtp_date, 15, 134, 150);
            Field(gb, "籍    贯：", tb_native, 15, 162, 150);
            Field(gb, "联系电话：", tb_linkphone, 15, 190, 150);
            Field(gb, "家庭电话：", tb_homephone, 260, 22, 170);
            Field(gb, "毕业学校：", tb_school, 260, 50, 170);
            Field(gb, "联系地址：", tb_address, 260, 78, 170);
            Field(gb, "状    态：", cb_state, 260, 106, 170);
            Field(gb, "角    色：", cb_role, 260, 134, 170);
            Field(gb, "密    码：", tb_pwd, 260, 162, 170);
            Field(gb, "备    注：", tb_memo, 15, 218, 415);
            label1 = Title("添加员工信息", 210, 18);
            this.Controls.AddRange(new Control[] { label1, gb,
                Btn("保存", Properties.Resources.btnSave_Image, 180, 348, this.btnSave_Click),
                Btn("取消", Properties.Resources.btnCancel_Image, 300, 348, this.btnCancel_Click) });
            this.DoubleBuffered = true;
            Look(this, "添加员工信息", 540, 385);
        }
    }
}

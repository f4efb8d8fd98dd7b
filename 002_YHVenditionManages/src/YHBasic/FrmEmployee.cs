using System;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using static YHVenditionManages.YHBasic.BasicUi;

namespace YHVenditionManages.YHBasic
{
    /// <summary>
    /// 员工信息：按姓名查询，添加、修改、删除
    /// </summary>
    public class FrmEmployee : Form
    {
        private TextBox txtname;
        private DataGridView dg_emp;

        public FrmEmployee()
        {
            InitializeComponent();
            DataBind();
        }

        private void DataBind()
        {
            dg_emp.DataSource = EmployeeBLL.GetEmployee(txtname.Text.Trim());
        }

        private void txtname_TextChanged(object sender, EventArgs e)
        {
            DataBind();
        }

        private void lbladd_Click(object sender, EventArgs e)
        {
            if (EmployeeBLL.GetEmployeeForTop5())
            {
                MessageBox.Show("试用版软件最多添加5条员工信息！");
                return;
            }
            FrmEmployeeSub frms = new FrmEmployeeSub();
            frms.StartPosition = FormStartPosition.CenterScreen;
            if (frms.ShowDialog() == DialogResult.OK)
            {
                DataBind();
            }
        }

        private void lblupdate_Click(object sender, EventArgs e)
        {
            if (dg_emp.CurrentRow == null) return;
            FrmEmployeeSub frms = new FrmEmployeeSub(CurrentId(dg_emp));
            frms.StartPosition = FormStartPosition.CenterScreen;
            if (frms.ShowDialog() == DialogResult.OK)
            {
                DataBind();
            }
        }

        private void lbldel_Click(object sender, EventArgs e)
        {
            if (dg_emp.CurrentRow == null) return;
            if (MessageBox.Show("您确定要执行删除操作吗?", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (EmployeeBLL.DeleteEmployeeById(CurrentId(dg_emp)) > 0)
                {
                    MessageBox.Show("员工信息删除成功！");
                }
                DataBind();
            }
        }

        private void lblclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.txtname = new TextBox();
            this.txtname.Location = new Point(96, 75);
            this.txtname.Size = new Size(120, 21);
            this.txtname.TextChanged += new EventHandler(this.txtname_TextChanged);
            this.dg_emp = Grid(Col("empid", "id", 0), Col("empnumber", "员工编号", 80), Col("empname", "员工姓名", 80), Col("sex", "性别", 50),
                Col("duty", "职务", 80), Col("linkphone", "联系电话", 100), Col("rolename", "角色", 90), Col("linkaddress", "联系地址", 118));
            this.Controls.AddRange(new Control[] {
                Title("员工信息", 275, 30), Caption("员工姓名：", 28, 79), txtname,
                ActionLabel("lbladd", "添加", Properties.Resources.添加, Properties.Resources.添加副本, 330, 70, this.lbladd_Click),
                ActionLabel("lblupdate", "修改", Properties.Resources.齿轮2, Properties.Resources.齿轮1, 425, 70, this.lblupdate_Click),
                ActionLabel("lbldel", "删除", Properties.Resources.删除, Properties.Resources.删除副本, 520, 70, this.lbldel_Click),
                ActionLabel("lblclose", "退出", Properties.Resources.退出, Properties.Resources.退出副本, 525, 431, this.lblclose_Click),
                dg_emp });
            this.DoubleBuffered = true;
            Look(this, "员工信息", 640, 471);
        }
    }
}

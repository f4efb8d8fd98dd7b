using System;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionModel;
using YHVenditionBLL;
using System.Data;

namespace YHVenditionManages.YHBasic
{
    public class FrmClientSub : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private GroupBox groupBox1;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private ComboBox cb_emp;
        private TextBox tb_memo;
        private TextBox tb_Address;
        private TextBox tb_dianhua;
        private TextBox tb_lxr;
        private TextBox tb_Name;
        private Label label7;
        private Button btnSave;
        private Button btnCancel;
        private Label lbladdunit;

        private int clientid; 
        private bool update = false; 
        private DataTable dtemployee; 

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.cb_emp = new ComboBox();
            this.tb_memo = new TextBox();
            this.tb_Address = new TextBox();
            this.tb_dianhua = new TextBox();
            this.tb_lxr = new TextBox();
            this.tb_Name = new TextBox();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.lbladdunit = new Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.White;
            this.label1.Font = new Font("黑体", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(141, 24);
            this.label1.Name = "label1";
            this.label1.Size = new Size(123, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "添加客户信息";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.White;
            this.groupBox1.Controls.Add(this.lbladdunit);
            this.groupBox1.Controls.Add(this.cb_emp);
            this.groupBox1.Controls.Add(this.tb_memo);
            this.groupBox1.Controls.Add(this.tb_Address);
            this.groupBox1.Controls.Add(this.tb_dianhua);
            this.groupBox1.Controls.Add(this.tb_lxr);
            this.groupBox1.Controls.Add(this.tb_Name);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new Point(12, 46);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(379, 249);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "客户信息";
            // 
            // cb_emp
            // 
            this.cb_emp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_emp.FormattingEnabled = true;
            this.cb_emp.Location = new Point(121, 71);
            this.cb_emp.Name = "cb_emp";
            this.cb_emp.Size = new Size(188, 20);
            this.cb_emp.TabIndex = 11;
            this.cb_emp.KeyDown += new KeyEventHandler(this.cb_emp_KeyDown);
            // 
            // tb_memo
            // 
            this.tb_memo.Location = new Point(121, 152);
            this.tb_memo.Multiline = true;
            this.tb_memo.Name = "tb_memo";
            this.tb_memo.Size = new Size(188, 91);
            this.tb_memo.TabIndex = 10;
            this.tb_memo.KeyDown += new KeyEventHandler(this.tb_memo_KeyDown);
            // 
            // tb_Address
            // 
            this.tb_Address.Location = new Point(121, 125);
            this.tb_Address.Name = "tb_Address";
            this.tb_Address.Size = new Size(188, 21);
            this.tb_Address.TabIndex = 9;
            this.tb_Address.KeyDown += new KeyEventHandler(this.tb_Address_KeyDown);
            // 
            // tb_dianhua
            // 
            this.tb_dianhua.Location = new Point(121, 97);
            this.tb_dianhua.Name = "tb_dianhua";
            this.tb_dianhua.Size = new Size(188, 21);
            this.tb_dianhua.TabIndex = 8;
            this.tb_dianhua.KeyDown += new KeyEventHandler(this.tb_dianhua_KeyDown);
            // 
            // tb_lxr
            // 
            this.tb_lxr.Location = new Point(121, 44);
            this.tb_lxr.Name = "tb_lxr";
            this.tb_lxr.Size = new Size(188, 21);
            this.tb_lxr.TabIndex = 7;
            this.tb_lxr.KeyDown += new KeyEventHandler(this.tb_lxr_KeyDown);
            // 
            // tb_Name
            // 
            this.tb_Name.Location = new Point(121, 17);
            this.tb_Name.Name = "tb_Name";
            this.tb_Name.Size = new Size(188, 21);
            this.tb_Name.TabIndex = 6;
            this.tb_Name.KeyDown += new KeyEventHandler(this.tb_Name_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(59, 159);
            this.label7.Name = "label7";
            this.label7.Size = new Size(65, 12);
            this.label7.TabIndex = 5;
            this.label7.Text = "备    注：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(59, 131);
            this.label6.Name = "label6";
            this.label6.Size = new Size(65, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "联系地址：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(59, 103);
            this.label5.Name = "label5";
            this.label5.Size = new Size(65, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "联系电话：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(47, 76);
            this.label4.Name = "label4";
            this.label4.Size = new Size(77, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "所属业务员：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(59, 50);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "联 系 人：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(59, 24);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "客户名称：";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.White;
            this.btnSave.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSave.Image = Properties.Resources.btnSave_Image;
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(118, 307);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(57, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.White;
            this.btnCancel.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCancel.Image = Properties.Resources.btnCancel_Image;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new Point(229, 306);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(57, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // lbladdunit
            // 
            this.lbladdunit.Image = Properties.Resources.齿轮2;
            this.lbladdunit.Text = "添加";
            this.lbladdunit.Location = new Point(312, 61);
            this.lbladdunit.Name = "lbladdunit";
            this.lbladdunit.Size = new Size(58, 41);
            this.lbladdunit.TabIndex = 26;
            this.lbladdunit.MouseLeave += new EventHandler(this.lbladdunit_MouseLeave);
            this.lbladdunit.Click += new EventHandler(this.lbladdunit_Click);
            this.lbladdunit.MouseEnter += new EventHandler(this.lbladdunit_MouseEnter);
            // 
            // FrmClientSub
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.窗体;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(403, 342);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmClientSub";
            this.Text = "添加客户信息";
            this.Load += new EventHandler(this.FrmClientSub_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public FrmClientSub()
        {
            InitializeComponent();
            CmbBind();
        }

        public FrmClientSub(int _clientid)
        {
            InitializeComponent();
            clientid = _clientid;
            CmbBind();
            DataBind();
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        private void DataBind()
        {
            this.Text = "修改客户信息";
            update = true;
            DataTable dtclient  = new DataTable();
            dtclient  = YHVenditionBLL.ClientUserBLL.GetClientByID(clientid.ToString());
            if (dtclient .Rows.Count == 1)
            {
                tb_Name.Text = dtclient .Rows[0]["clientname"].ToString();
                tb_lxr.Text = dtclient .Rows[0]["empluser"].ToString();
                YHVenditionManages.Controls.FormUi.SelectValue(cb_emp, dtclient .Rows[0]["empid"]);
                tb_dianhua.Text = dtclient .Rows[0]["clientphone"].ToString();
                tb_Address.Text = dtclient .Rows[0]["clientaddress"].ToString();
                tb_memo.Text = dtclient.Rows[0]["memo"].ToString();
            }
        }
        /// <summary>
        /// 绑定所属业务员
        /// </summary>
        private void CmbBind()
        {
            dtemployee = YHVenditionBLL.EmployeeBLL.GetEmployee("");
            cb_emp.DisplayMember = "empName";
            cb_emp.ValueMember = "empid";
            cb_emp.DataSource = dtemployee;
        }

        private void FrmClientSub_Load(object sender, EventArgs e)
        {

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (tb_Name.Text.Trim()=="")
            {
                MessageBox.Show("客户名称不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;

            }
            if (tb_lxr.Text.Trim() == "")
            {
                MessageBox.Show("联系人不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;

            }
            if (tb_dianhua.Text.Trim() == "")
            {
                MessageBox.Show("联系电话不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;

            }
            if (tb_Address.Text.Trim() == "")
            {
                MessageBox.Show("联系地址不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;

            }
            if (cb_emp.SelectedValue == null)
            {
                MessageBox.Show("所属业务员不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;

            }
            
            if (update)
            {
                //修改客户信息
                ClientUser _clientuser = new ClientUser();
                _clientuser.Id = clientid;
                _clientuser.ClientName = tb_Name.Text.Trim();
                _clientuser.EmpLuser = tb_lxr.Text.Trim();
                _clientuser.EmpId = Convert.ToInt32(cb_emp.SelectedValue);
                _clientuser.ClientPhone  = tb_dianhua.Text ;
                _clientuser.ClientAddress = tb_Address.Text;
                _clientuser.MeMo = tb_memo.Text;
                if (YHVenditionBLL.ClientUserBLL.UpdateClientUserByID(_clientuser))
                {
                    MessageBox.Show("客户信息修改成功！");
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    return;

                }
                else
                {
                    MessageBox.Show("操作失败！请联系管理员", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            
            //新增客户
            ClientUser _clientuser1 = new ClientUser();
            _clientuser1.ClientName = tb_Name.Text.Trim();
            _clientuser1.EmpLuser = tb_lxr.Text.Trim();
            _clientuser1.EmpId = Convert.ToInt32(cb_emp.SelectedValue);
            _clientuser1.ClientPhone = tb_dianhua.Text;
            _clientuser1.ClientAddress = tb_Address.Text;
            _clientuser1.MeMo = tb_memo.Text;
            if (YHVenditionBLL.ClientUserBLL.InsertClientUser(_clientuser1))
            {
                MessageBox.Show("客户信息添加成功！");
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;

            }
            else
            {
                MessageBox.Show("操作失败！请联系管理员", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            
        }

        private void tb_Name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tb_lxr.Focus();
            }
        }

        private void tb_lxr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cb_emp.Focus();
            }
        }

        private void cb_emp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tb_dianhua.Focus();
            }
        }

        private void tb_dianhua_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tb_Address.Focus();
            }
        }

        private void tb_Address_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tb_memo .Focus();
            }
        }

        private void tb_memo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSave_Click(btnSave,null);
            }
        }

        private void lbladdunit_MouseEnter(object sender, EventArgs e)
        {
            lbladdunit.Image = Properties.Resources.齿轮1;
        }

        private void lbladdunit_MouseLeave(object sender, EventArgs e)
        {
            lbladdunit.Image = Properties.Resources.齿轮2;
        }

        private void lbladdunit_Click(object sender, EventArgs e)
        {
            bool isweb = false;
            isweb = YHVenditionBLL.EmployeeBLL.GetEmployeeForTop5();
            if (isweb)
            {
                MessageBox.Show("试用版软件最多添加5条员工信息！");
                return;
            }
            FrmEmployeeSub _emp = new FrmEmployeeSub();
            _emp.StartPosition = FormStartPosition.CenterScreen;
            if (_emp.ShowDialog() == DialogResult.OK)
            {
                CmbBind();

            }
        }

      
    }
}

namespace YHVenditionManages.YHSystem
{
    partial class FrmRole
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("客户信息");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("员工信息");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("商品信息");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("供货商信息");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("仓库信息");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("基本信息", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5});
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("采购进货");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("采购退货");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("采购补额");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("采购进货查询");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("采购退货查询");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("采购管理", new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11});
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("商品销售");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("顾客退货");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("销售单查询");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("退货查询");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("销售补额");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("销售管理", new System.Windows.Forms.TreeNode[] {
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17});
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("库存调拨");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("报损");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("报损查询");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("库存预警");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("库存盘点");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("库存盘点查询");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("库存管理", new System.Windows.Forms.TreeNode[] {
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23,
            treeNode24});
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("库存总计");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("进销金额总计");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("财务管理");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("销售账目");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("拆分捆绑");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("统计管理", new System.Windows.Forms.TreeNode[] {
            treeNode26,
            treeNode27,
            treeNode28,
            treeNode29,
            treeNode30});
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("修改密码");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("权限设置");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("数据库初始化");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("数据库备份还原");
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("系统设置", new System.Windows.Forms.TreeNode[] {
            treeNode32,
            treeNode33,
            treeNode34,
            treeNode35});
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btndelete = new System.Windows.Forms.Button();
            this.btnadd = new System.Windows.Forms.Button();
            this.lvPopedom = new System.Windows.Forms.ListView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.lbladdrole = new System.Windows.Forms.Label();
            this.lblclose = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblcloset = new System.Windows.Forms.Label();
            this.lbladd = new System.Windows.Forms.Label();
            this.cmbUser = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("黑体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(149, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 19);
            this.label1.TabIndex = 11;
            this.label1.Text = "角色权限设置";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btndelete);
            this.groupBox1.Controls.Add(this.btnadd);
            this.groupBox1.Controls.Add(this.lvPopedom);
            this.groupBox1.Location = new System.Drawing.Point(12, 75);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(164, 325);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "角色列表";
            // 
            // btndelete
            // 
            this.btndelete.Location = new System.Drawing.Point(66, 13);
            this.btndelete.Name = "btndelete";
            this.btndelete.Size = new System.Drawing.Size(49, 23);
            this.btndelete.TabIndex = 15;
            this.btndelete.Text = "删除";
            this.btndelete.UseVisualStyleBackColor = true;
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            // 
            // btnadd
            // 
            this.btnadd.Location = new System.Drawing.Point(11, 13);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(49, 23);
            this.btnadd.TabIndex = 14;
            this.btnadd.Text = "增加";
            this.btnadd.UseVisualStyleBackColor = true;
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // lvPopedom
            // 
            this.lvPopedom.FullRowSelect = true;
            this.lvPopedom.GridLines = true;
            this.lvPopedom.Location = new System.Drawing.Point(6, 41);
            this.lvPopedom.MultiSelect = false;
            this.lvPopedom.Name = "lvPopedom";
            this.lvPopedom.Size = new System.Drawing.Size(153, 278);
            this.lvPopedom.TabIndex = 0;
            this.lvPopedom.UseCompatibleStateImageBehavior = false;
            this.lvPopedom.View = System.Windows.Forms.View.Details;
            this.lvPopedom.Click += new System.EventHandler(this.lvPopedom_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.treeView1);
            this.groupBox2.Controls.Add(this.checkBox1);
            this.groupBox2.Location = new System.Drawing.Point(182, 75);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(212, 325);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "权限设置";
            // 
            // treeView1
            // 
            this.treeView1.CheckBoxes = true;
            this.treeView1.Location = new System.Drawing.Point(6, 41);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "节点6";
            treeNode1.Text = "客户信息";
            treeNode2.Name = "节点7";
            treeNode2.Text = "员工信息";
            treeNode3.Name = "节点8";
            treeNode3.Text = "商品信息";
            treeNode4.Name = "节点9";
            treeNode4.Text = "供货商信息";
            treeNode5.Name = "节点10";
            treeNode5.Text = "仓库信息";
            treeNode6.Name = "节点0";
            treeNode6.Text = "基本信息";
            treeNode7.Name = "节点11";
            treeNode7.Text = "采购进货";
            treeNode8.Name = "节点12";
            treeNode8.Text = "采购退货";
            treeNode9.Name = "节点13";
            treeNode9.Text = "采购补额";
            treeNode10.Name = "节点14";
            treeNode10.Text = "采购进货查询";
            treeNode11.Name = "节点15";
            treeNode11.Text = "采购退货查询";
            treeNode12.Name = "节点1";
            treeNode12.Text = "采购管理";
            treeNode13.Name = "节点16";
            treeNode13.Text = "商品销售";
            treeNode14.Name = "节点17";
            treeNode14.Text = "顾客退货";
            treeNode15.Name = "节点18";
            treeNode15.Text = "销售单查询";
            treeNode16.Name = "节点19";
            treeNode16.Text = "退货查询";
            treeNode17.Name = "节点20";
            treeNode17.Text = "销售补额";
            treeNode18.Name = "节点2";
            treeNode18.Text = "销售管理";
            treeNode19.Name = "节点21";
            treeNode19.Text = "库存调拨";
            treeNode20.Name = "节点22";
            treeNode20.Text = "报损";
            treeNode21.Name = "节点23";
            treeNode21.Text = "报损查询";
            treeNode22.Name = "节点24";
            treeNode22.Text = "库存预警";
            treeNode23.Name = "节点25";
            treeNode23.Text = "库存盘点";
            treeNode24.Name = "节点0";
            treeNode24.Text = "库存盘点查询";
            treeNode25.Name = "节点3";
            treeNode25.Text = "库存管理";
            treeNode26.Name = "节点26";
            treeNode26.Text = "库存总计";
            treeNode27.Name = "节点27";
            treeNode27.Text = "进销金额总计";
            treeNode28.Name = "节点28";
            treeNode28.Text = "财务管理";
            treeNode29.Name = "节点0";
            treeNode29.Text = "销售账目";
            treeNode30.Name = "节点1";
            treeNode30.Text = "拆分捆绑";
            treeNode31.Name = "节点4";
            treeNode31.Text = "统计管理";
            treeNode32.Name = "节点29";
            treeNode32.Text = "修改密码";
            treeNode33.Name = "节点30";
            treeNode33.Text = "权限设置";
            treeNode34.Name = "节点31";
            treeNode34.Text = "数据库初始化";
            treeNode35.Name = "节点32";
            treeNode35.Text = "数据库备份还原";
            treeNode36.Name = "节点5";
            treeNode36.Text = "系统设置";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode12,
            treeNode18,
            treeNode25,
            treeNode31,
            treeNode36});
            this.treeView1.Size = new System.Drawing.Size(200, 278);
            this.treeView1.TabIndex = 1;
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(29, 20);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(48, 16);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "全选";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // lbladdrole
            // 
            this.lbladdrole.BackColor = System.Drawing.Color.Transparent;
            this.lbladdrole.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbladdrole.Image = global::YHVenditionManages.Properties.Resources.保存权限;
            this.lbladdrole.Text = "保存权限";
            this.lbladdrole.Location = new System.Drawing.Point(101, 402);
            this.lbladdrole.Name = "lbladdrole";
            this.lbladdrole.Size = new System.Drawing.Size(70, 33);
            this.lbladdrole.TabIndex = 14;
            this.lbladdrole.MouseLeave += new System.EventHandler(this.lblclose_MouseLeave);
            this.lbladdrole.Click += new System.EventHandler(this.lbladdrole_Click);
            this.lbladdrole.MouseEnter += new System.EventHandler(this.lblclose_MouseEnter);
            // 
            // lblclose
            // 
            this.lblclose.BackColor = System.Drawing.Color.Transparent;
            this.lblclose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblclose.Image = global::YHVenditionManages.Properties.Resources.退出;
            this.lblclose.Text = "退出";
            this.lblclose.Location = new System.Drawing.Point(295, 402);
            this.lblclose.Name = "lblclose";
            this.lblclose.Size = new System.Drawing.Size(70, 33);
            this.lblclose.TabIndex = 15;
            this.lblclose.MouseLeave += new System.EventHandler(this.lblclose_MouseLeave);
            this.lblclose.Click += new System.EventHandler(this.lblclose_Click);
            this.lblclose.MouseEnter += new System.EventHandler(this.lblclose_MouseEnter);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblcloset);
            this.panel1.Controls.Add(this.lbladd);
            this.panel1.Controls.Add(this.cmbUser);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(78, 165);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 117);
            this.panel1.TabIndex = 16;
            this.panel1.Visible = false;
            // 
            // lblcloset
            // 
            this.lblcloset.BackColor = System.Drawing.Color.Transparent;
            this.lblcloset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblcloset.Image = global::YHVenditionManages.Properties.Resources.退出;
            this.lblcloset.Text = "取消";
            this.lblcloset.Location = new System.Drawing.Point(111, 66);
            this.lblcloset.Name = "lblcloset";
            this.lblcloset.Size = new System.Drawing.Size(70, 33);
            this.lblcloset.TabIndex = 16;
            this.lblcloset.Click += new System.EventHandler(this.button2_Click);
            // 
            // lbladd
            // 
            this.lbladd.BackColor = System.Drawing.Color.Transparent;
            this.lbladd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbladd.Image = global::YHVenditionManages.Properties.Resources.添加;
            this.lbladd.Text = "保存";
            this.lbladd.Location = new System.Drawing.Point(28, 68);
            this.lbladd.Name = "lbladd";
            this.lbladd.Size = new System.Drawing.Size(70, 33);
            this.lbladd.TabIndex = 15;
            this.lbladd.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cmbUser
            // 
            this.cmbUser.Location = new System.Drawing.Point(75, 23);
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.Size = new System.Drawing.Size(106, 21);
            this.cmbUser.TabIndex = 1;
            this.cmbUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbUser_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "角色名：";
            // 
            // FrmRole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::YHVenditionManages.Properties.Resources.窗体;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(406, 451);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblclose);
            this.Controls.Add(this.lbladdrole);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmRole";
            this.Text = "角色权限设置";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListView lvPopedom;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button btndelete;
        private System.Windows.Forms.Button btnadd;
        private System.Windows.Forms.Label lbladdrole;
        private System.Windows.Forms.Label lblclose;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbladd;
        private System.Windows.Forms.TextBox cmbUser;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblcloset;
    }
}

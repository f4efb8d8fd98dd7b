namespace YHVenditionManages
{
    partial class FrmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblclose = new System.Windows.Forms.Label();
            this.lblghyh = new System.Windows.Forms.Label();
            this.lblrjbz = new System.Windows.Forms.Label();
            this.lblcwgl = new System.Windows.Forms.Label();
            this.lblspgl = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel8 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel9 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel10 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lb_xt = new System.Windows.Forms.Label();
            this.lb_kctj = new System.Windows.Forms.Label();
            this.lb_left_kc = new System.Windows.Forms.Label();
            this.lb_left_xs = new System.Windows.Forms.Label();
            this.lb_left_cg = new System.Windows.Forms.Label();
            this.lb_jb = new System.Windows.Forms.Label();
            this.pn_kg = new System.Windows.Forms.Panel();
            this.lblshopcontrol = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblstockmoney = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblordermoney = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lk_warning = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lk_deport = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnmain = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pncontrol = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pn_kg.SuspendLayout();
            this.pnmain.SuspendLayout();
            this.pncontrol.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BackgroundImage = global::YHVenditionManages.Properties.Resources.new_top1;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.lblclose);
            this.panel1.Controls.Add(this.lblghyh);
            this.panel1.Controls.Add(this.lblrjbz);
            this.panel1.Controls.Add(this.lblcwgl);
            this.panel1.Controls.Add(this.lblspgl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1024, 136);
            this.panel1.TabIndex = 0;
            // 
            // lblclose
            // 
            this.lblclose.BackColor = System.Drawing.Color.Transparent;
            this.lblclose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblclose.Image = global::YHVenditionManages.Properties.Resources.退出系统;
            this.lblclose.Text = "退出系统";
            this.lblclose.Location = new System.Drawing.Point(776, 40);
            this.lblclose.Name = "lblclose";
            this.lblclose.Size = new System.Drawing.Size(86, 94);
            this.lblclose.TabIndex = 4;
            this.lblclose.Click += new System.EventHandler(this.lblspgl_Click);
            this.lblclose.MouseEnter += new System.EventHandler(this.lblspgl_MouseEnter);
            this.lblclose.MouseLeave += new System.EventHandler(this.lblspgl_MouseLeave);
            // 
            // lblghyh
            // 
            this.lblghyh.BackColor = System.Drawing.Color.Transparent;
            this.lblghyh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblghyh.Image = global::YHVenditionManages.Properties.Resources.更换用户;
            this.lblghyh.Text = "更换用户";
            this.lblghyh.Location = new System.Drawing.Point(687, 40);
            this.lblghyh.Name = "lblghyh";
            this.lblghyh.Size = new System.Drawing.Size(86, 94);
            this.lblghyh.TabIndex = 3;
            this.lblghyh.Click += new System.EventHandler(this.lblspgl_Click);
            this.lblghyh.MouseEnter += new System.EventHandler(this.lblspgl_MouseEnter);
            this.lblghyh.MouseLeave += new System.EventHandler(this.lblspgl_MouseLeave);
            // 
            // lblrjbz
            // 
            this.lblrjbz.BackColor = System.Drawing.Color.Transparent;
            this.lblrjbz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblrjbz.Image = global::YHVenditionManages.Properties.Resources.软件帮助;
            this.lblrjbz.Text = "软件帮助";
            this.lblrjbz.Location = new System.Drawing.Point(598, 40);
            this.lblrjbz.Name = "lblrjbz";
            this.lblrjbz.Size = new System.Drawing.Size(86, 94);
            this.lblrjbz.TabIndex = 2;
            this.lblrjbz.Click += new System.EventHandler(this.lblspgl_Click);
            this.lblrjbz.MouseEnter += new System.EventHandler(this.lblspgl_MouseEnter);
            this.lblrjbz.MouseLeave += new System.EventHandler(this.lblspgl_MouseLeave);
            // 
            // lblcwgl
            // 
            this.lblcwgl.BackColor = System.Drawing.Color.Transparent;
            this.lblcwgl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblcwgl.Image = global::YHVenditionManages.Properties.Resources.财务管理;
            this.lblcwgl.Text = "财务管理";
            this.lblcwgl.Location = new System.Drawing.Point(509, 40);
            this.lblcwgl.Name = "lblcwgl";
            this.lblcwgl.Size = new System.Drawing.Size(86, 94);
            this.lblcwgl.TabIndex = 1;
            this.lblcwgl.Click += new System.EventHandler(this.lblspgl_Click);
            this.lblcwgl.MouseEnter += new System.EventHandler(this.lblspgl_MouseEnter);
            this.lblcwgl.MouseLeave += new System.EventHandler(this.lblspgl_MouseLeave);
            // 
            // lblspgl
            // 
            this.lblspgl.BackColor = System.Drawing.Color.Transparent;
            this.lblspgl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblspgl.Image = global::YHVenditionManages.Properties.Resources.商品管理;
            this.lblspgl.Text = "商品管理";
            this.lblspgl.Location = new System.Drawing.Point(420, 40);
            this.lblspgl.Name = "lblspgl";
            this.lblspgl.Size = new System.Drawing.Size(86, 94);
            this.lblspgl.TabIndex = 0;
            this.lblspgl.Click += new System.EventHandler(this.lblspgl_Click);
            this.lblspgl.MouseEnter += new System.EventHandler(this.lblspgl_MouseEnter);
            this.lblspgl.MouseLeave += new System.EventHandler(this.lblspgl_MouseLeave);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel6,
            this.toolStripStatusLabel7,
            this.toolStripStatusLabel8,
            this.toolStripStatusLabel9,
            this.toolStripStatusLabel10});
            this.statusStrip1.Location = new System.Drawing.Point(0, 696);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1024, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(305, 17);
            this.toolStripStatusLabel2.Text = "欢迎使用示例母婴用品销售管理软件v2.1.5(试用版)    ";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(143, 17);
            this.toolStripStatusLabel3.Text = "联系电话：0000-00000000";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(29, 17);
            this.toolStripStatusLabel4.Text = "　　";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(113, 17);
            this.toolStripStatusLabel5.Text = "在线QQ： 000000000";
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(17, 17);
            this.toolStripStatusLabel6.Text = "  ";
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(191, 17);
            this.toolStripStatusLabel7.Text = "E-mail： service@vendor.example";
            // 
            // toolStripStatusLabel8
            // 
            this.toolStripStatusLabel8.Name = "toolStripStatusLabel8";
            this.toolStripStatusLabel8.Size = new System.Drawing.Size(17, 17);
            this.toolStripStatusLabel8.Text = "  ";
            // 
            // toolStripStatusLabel9
            // 
            this.toolStripStatusLabel9.Name = "toolStripStatusLabel9";
            this.toolStripStatusLabel9.Size = new System.Drawing.Size(41, 17);
            this.toolStripStatusLabel9.Text = "网站：";
            // 
            // toolStripStatusLabel10
            // 
            this.toolStripStatusLabel10.Name = "toolStripStatusLabel10";
            this.toolStripStatusLabel10.Size = new System.Drawing.Size(113, 17);
            this.toolStripStatusLabel10.Text = "www.vendor.example";
            this.toolStripStatusLabel10.Click += new System.EventHandler(this.toolStripStatusLabel10_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BackgroundImage = global::YHVenditionManages.Properties.Resources.new_right2;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.lb_xt);
            this.panel2.Controls.Add(this.lb_kctj);
            this.panel2.Controls.Add(this.lb_left_kc);
            this.panel2.Controls.Add(this.lb_left_xs);
            this.panel2.Controls.Add(this.lb_left_cg);
            this.panel2.Controls.Add(this.lb_jb);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 136);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 560);
            this.panel2.TabIndex = 3;
            // 
            // lb_xt
            // 
            this.lb_xt.BackColor = System.Drawing.Color.Transparent;
            this.lb_xt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_xt.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_xt.Image = global::YHVenditionManages.Properties.Resources.系统管理;
            this.lb_xt.Text = "系统管理";
            this.lb_xt.Location = new System.Drawing.Point(0, 330);
            this.lb_xt.Name = "lb_xt";
            this.lb_xt.Size = new System.Drawing.Size(200, 66);
            this.lb_xt.TabIndex = 5;
            this.lb_xt.Click += new System.EventHandler(this.lb_jb_Click);
            this.lb_xt.MouseEnter += new System.EventHandler(this.lb_jb_MouseEnter);
            this.lb_xt.MouseLeave += new System.EventHandler(this.lb_jb_MouseLeave);
            // 
            // lb_kctj
            // 
            this.lb_kctj.BackColor = System.Drawing.Color.Transparent;
            this.lb_kctj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_kctj.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_kctj.Image = global::YHVenditionManages.Properties.Resources.统计管理1;
            this.lb_kctj.Text = "统计管理";
            this.lb_kctj.Location = new System.Drawing.Point(0, 264);
            this.lb_kctj.Name = "lb_kctj";
            this.lb_kctj.Size = new System.Drawing.Size(200, 66);
            this.lb_kctj.TabIndex = 4;
            this.lb_kctj.Click += new System.EventHandler(this.lb_jb_Click);
            this.lb_kctj.MouseEnter += new System.EventHandler(this.lb_jb_MouseEnter);
            this.lb_kctj.MouseLeave += new System.EventHandler(this.lb_jb_MouseLeave);
            // 
            // lb_left_kc
            // 
            this.lb_left_kc.BackColor = System.Drawing.Color.Transparent;
            this.lb_left_kc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_left_kc.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_left_kc.Image = global::YHVenditionManages.Properties.Resources.库存管理;
            this.lb_left_kc.Text = "库存管理";
            this.lb_left_kc.Location = new System.Drawing.Point(0, 198);
            this.lb_left_kc.Name = "lb_left_kc";
            this.lb_left_kc.Size = new System.Drawing.Size(200, 66);
            this.lb_left_kc.TabIndex = 3;
            this.lb_left_kc.Click += new System.EventHandler(this.lb_jb_Click);
            this.lb_left_kc.MouseEnter += new System.EventHandler(this.lb_jb_MouseEnter);
            this.lb_left_kc.MouseLeave += new System.EventHandler(this.lb_jb_MouseLeave);
            // 
            // lb_left_xs
            // 
            this.lb_left_xs.BackColor = System.Drawing.Color.Transparent;
            this.lb_left_xs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_left_xs.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_left_xs.Image = global::YHVenditionManages.Properties.Resources.销售管理;
            this.lb_left_xs.Text = "销售管理";
            this.lb_left_xs.Location = new System.Drawing.Point(0, 132);
            this.lb_left_xs.Name = "lb_left_xs";
            this.lb_left_xs.Size = new System.Drawing.Size(200, 66);
            this.lb_left_xs.TabIndex = 2;
            this.lb_left_xs.Click += new System.EventHandler(this.lb_jb_Click);
            this.lb_left_xs.MouseEnter += new System.EventHandler(this.lb_jb_MouseEnter);
            this.lb_left_xs.MouseLeave += new System.EventHandler(this.lb_jb_MouseLeave);
            // 
            // lb_left_cg
            // 
            this.lb_left_cg.BackColor = System.Drawing.Color.Transparent;
            this.lb_left_cg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_left_cg.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_left_cg.Image = global::YHVenditionManages.Properties.Resources.采购管理;
            this.lb_left_cg.Text = "采购管理";
            this.lb_left_cg.Location = new System.Drawing.Point(0, 66);
            this.lb_left_cg.Name = "lb_left_cg";
            this.lb_left_cg.Size = new System.Drawing.Size(200, 66);
            this.lb_left_cg.TabIndex = 1;
            this.lb_left_cg.Click += new System.EventHandler(this.lb_jb_Click);
            this.lb_left_cg.MouseEnter += new System.EventHandler(this.lb_jb_MouseEnter);
            this.lb_left_cg.MouseLeave += new System.EventHandler(this.lb_jb_MouseLeave);
            // 
            // lb_jb
            // 
            this.lb_jb.BackColor = System.Drawing.Color.Transparent;
            this.lb_jb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_jb.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_jb.Image = global::YHVenditionManages.Properties.Resources.基本管理;
            this.lb_jb.Text = "基本管理";
            this.lb_jb.Location = new System.Drawing.Point(0, 0);
            this.lb_jb.Name = "lb_jb";
            this.lb_jb.Size = new System.Drawing.Size(200, 66);
            this.lb_jb.TabIndex = 0;
            this.lb_jb.Click += new System.EventHandler(this.lb_jb_Click);
            this.lb_jb.MouseEnter += new System.EventHandler(this.lb_jb_MouseEnter);
            this.lb_jb.MouseLeave += new System.EventHandler(this.lb_jb_MouseLeave);
            // 
            // pn_kg
            // 
            this.pn_kg.BackColor = System.Drawing.Color.White;
            this.pn_kg.BackgroundImage = global::YHVenditionManages.Properties.Resources.控制台副本;
            this.pn_kg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pn_kg.Controls.Add(this.lblshopcontrol);
            this.pn_kg.Controls.Add(this.label7);
            this.pn_kg.Controls.Add(this.lblstockmoney);
            this.pn_kg.Controls.Add(this.label6);
            this.pn_kg.Controls.Add(this.lblordermoney);
            this.pn_kg.Controls.Add(this.label5);
            this.pn_kg.Controls.Add(this.lk_warning);
            this.pn_kg.Controls.Add(this.label4);
            this.pn_kg.Controls.Add(this.lk_deport);
            this.pn_kg.Controls.Add(this.label2);
            this.pn_kg.Dock = System.Windows.Forms.DockStyle.Right;
            this.pn_kg.Location = new System.Drawing.Point(892, 136);
            this.pn_kg.Name = "pn_kg";
            this.pn_kg.Size = new System.Drawing.Size(132, 560);
            this.pn_kg.TabIndex = 4;
            this.pn_kg.Visible = false;
            // 
            // lblshopcontrol
            // 
            this.lblshopcontrol.AutoSize = true;
            this.lblshopcontrol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblshopcontrol.Location = new System.Drawing.Point(25, 256);
            this.lblshopcontrol.Name = "lblshopcontrol";
            this.lblshopcontrol.Size = new System.Drawing.Size(101, 12);
            this.lblshopcontrol.TabIndex = 11;
            this.lblshopcontrol.Text = "销售单据店名设置";
            this.lblshopcontrol.Click += new System.EventHandler(this.lblshopcontrol_Click);
            // 
            // label7
            // 
            this.label7.Image = global::YHVenditionManages.Properties.Resources.icon;
            this.label7.Location = new System.Drawing.Point(7, 257);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(10, 10);
            this.label7.TabIndex = 10;
            // 
            // lblstockmoney
            // 
            this.lblstockmoney.AutoSize = true;
            this.lblstockmoney.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblstockmoney.Location = new System.Drawing.Point(45, 202);
            this.lblstockmoney.Name = "lblstockmoney";
            this.lblstockmoney.Size = new System.Drawing.Size(53, 12);
            this.lblstockmoney.TabIndex = 7;
            this.lblstockmoney.Text = "采购欠款";
            this.lblstockmoney.Click += new System.EventHandler(this.lblstockmoney_Click);
            // 
            // label6
            // 
            this.label6.Image = global::YHVenditionManages.Properties.Resources.icon;
            this.label6.Location = new System.Drawing.Point(27, 203);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(10, 10);
            this.label6.TabIndex = 6;
            // 
            // lblordermoney
            // 
            this.lblordermoney.AutoSize = true;
            this.lblordermoney.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblordermoney.Location = new System.Drawing.Point(45, 149);
            this.lblordermoney.Name = "lblordermoney";
            this.lblordermoney.Size = new System.Drawing.Size(53, 12);
            this.lblordermoney.TabIndex = 5;
            this.lblordermoney.Text = "销售欠款";
            this.lblordermoney.Click += new System.EventHandler(this.lblordermoney_Click);
            // 
            // label5
            // 
            this.label5.Image = global::YHVenditionManages.Properties.Resources.icon;
            this.label5.Location = new System.Drawing.Point(27, 150);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(10, 10);
            this.label5.TabIndex = 4;
            // 
            // lk_warning
            // 
            this.lk_warning.AutoSize = true;
            this.lk_warning.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lk_warning.Location = new System.Drawing.Point(45, 98);
            this.lk_warning.Name = "lk_warning";
            this.lk_warning.Size = new System.Drawing.Size(53, 12);
            this.lk_warning.TabIndex = 3;
            this.lk_warning.Text = "库存预警";
            this.lk_warning.Click += new System.EventHandler(this.lk_warning_Click);
            // 
            // label4
            // 
            this.label4.Image = global::YHVenditionManages.Properties.Resources.icon;
            this.label4.Location = new System.Drawing.Point(27, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 10);
            this.label4.TabIndex = 2;
            // 
            // lk_deport
            // 
            this.lk_deport.AutoSize = true;
            this.lk_deport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lk_deport.Location = new System.Drawing.Point(45, 50);
            this.lk_deport.Name = "lk_deport";
            this.lk_deport.Size = new System.Drawing.Size(53, 12);
            this.lk_deport.TabIndex = 1;
            this.lk_deport.Text = "库存查询";
            this.lk_deport.Click += new System.EventHandler(this.lk_deport_Click);
            // 
            // label2
            // 
            this.label2.Image = global::YHVenditionManages.Properties.Resources.icon;
            this.label2.Location = new System.Drawing.Point(27, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 10);
            this.label2.TabIndex = 0;
            // 
            // pnmain
            // 
            this.pnmain.BackColor = System.Drawing.Color.White;
            this.pnmain.Controls.Add(this.panel4);
            this.pnmain.Controls.Add(this.pncontrol);
            this.pnmain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnmain.Location = new System.Drawing.Point(200, 136);
            this.pnmain.Name = "pnmain";
            this.pnmain.Size = new System.Drawing.Size(692, 560);
            this.pnmain.TabIndex = 5;
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = global::YHVenditionManages.Properties.Resources.new_center3;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(669, 560);
            this.panel4.TabIndex = 1;
            // 
            // pncontrol
            // 
            this.pncontrol.BackgroundImage = global::YHVenditionManages.Properties.Resources.new_right2;
            this.pncontrol.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pncontrol.Controls.Add(this.label1);
            this.pncontrol.Dock = System.Windows.Forms.DockStyle.Right;
            this.pncontrol.Location = new System.Drawing.Point(669, 0);
            this.pncontrol.Name = "pncontrol";
            this.pncontrol.Size = new System.Drawing.Size(23, 560);
            this.pncontrol.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Image = global::YHVenditionManages.Properties.Resources.控制台;
            this.label1.Text = "控制台";
            this.label1.Location = new System.Drawing.Point(3, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 66);
            this.label1.TabIndex = 0;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1024, 718);
            this.Controls.Add(this.pnmain);
            this.Controls.Add(this.pn_kg);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.Text = "示例母婴用品销售管理软件v2.1.5(试用版)";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.panel1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.pn_kg.ResumeLayout(false);
            this.pn_kg.PerformLayout();
            this.pnmain.ResumeLayout(false);
            this.pncontrol.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pn_kg;
        private System.Windows.Forms.Panel pnmain;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel pncontrol;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lk_warning;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lk_deport;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel8;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel9;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel10;
        private System.Windows.Forms.Label lblstockmoney;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblordermoney;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lb_jb;
        private System.Windows.Forms.Label lb_xt;
        private System.Windows.Forms.Label lb_kctj;
        private System.Windows.Forms.Label lb_left_kc;
        private System.Windows.Forms.Label lb_left_xs;
        private System.Windows.Forms.Label lb_left_cg;
        private System.Windows.Forms.Label lblcwgl;
        private System.Windows.Forms.Label lblspgl;
        private System.Windows.Forms.Label lblclose;
        private System.Windows.Forms.Label lblghyh;
        private System.Windows.Forms.Label lblrjbz;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblshopcontrol;
        private System.Windows.Forms.Label label7;
    }
}

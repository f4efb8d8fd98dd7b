namespace YHVenditionManages.YHVendition
{
    partial class FrmOrder
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOrder));
            this.label7 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_oddtype = new System.Windows.Forms.ComboBox();
            this.dtp_end = new System.Windows.Forms.DateTimePicker();
            this.dtp_begin = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.tb_sid = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbladdold = new System.Windows.Forms.Label();
            this.lbldelete = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_deal = new System.Windows.Forms.TextBox();
            this.txtDealer = new System.Windows.Forms.TextBox();
            this.cb_empname = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgdetail = new System.Windows.Forms.DataGridView();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.planordmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.lbladd = new System.Windows.Forms.Label();
            this.lblclose = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblplanordmoney = new System.Windows.Forms.Label();
            this.lb_zjmongey = new System.Windows.Forms.Label();
            this.labAllMoney = new System.Windows.Forms.Label();
            this.labCount = new System.Windows.Forms.Label();
            this.labType = new System.Windows.Forms.Label();
            this.txtOrderMemo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.label6 = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("黑体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(355, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 19);
            this.label7.TabIndex = 116;
            this.label7.Text = "销售开单";
            // 
            // panel2
            // 
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.cb_oddtype);
            this.panel2.Controls.Add(this.dtp_end);
            this.panel2.Controls.Add(this.dtp_begin);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.lblTime);
            this.panel2.Controls.Add(this.tb_sid);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Location = new System.Drawing.Point(20, 67);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(715, 32);
            this.panel2.TabIndex = 115;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(181, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 104;
            this.label4.Text = "销售类型：";
            // 
            // cb_oddtype
            // 
            this.cb_oddtype.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cb_oddtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_oddtype.FormattingEnabled = true;
            this.cb_oddtype.Items.AddRange(new object[] {
            "现金销售",
            "订单销售"});
            this.cb_oddtype.Location = new System.Drawing.Point(248, 6);
            this.cb_oddtype.Name = "cb_oddtype";
            this.cb_oddtype.Size = new System.Drawing.Size(89, 20);
            this.cb_oddtype.TabIndex = 100;
            // 
            // dtp_end
            // 
            this.dtp_end.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_end.Location = new System.Drawing.Point(588, 6);
            this.dtp_end.Name = "dtp_end";
            this.dtp_end.Size = new System.Drawing.Size(100, 21);
            this.dtp_end.TabIndex = 2;
            // 
            // dtp_begin
            // 
            this.dtp_begin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_begin.Location = new System.Drawing.Point(417, 6);
            this.dtp_begin.Name = "dtp_begin";
            this.dtp_begin.Size = new System.Drawing.Size(100, 21);
            this.dtp_begin.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(524, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 5;
            this.label9.Text = "发货日期：";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.BackColor = System.Drawing.Color.Transparent;
            this.lblTime.Location = new System.Drawing.Point(352, 10);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(65, 12);
            this.lblTime.TabIndex = 5;
            this.lblTime.Text = "开单日期：";
            // 
            // tb_sid
            // 
            this.tb_sid.ForeColor = System.Drawing.Color.Red;
            this.tb_sid.Location = new System.Drawing.Point(66, 6);
            this.tb_sid.Name = "tb_sid";
            this.tb_sid.Size = new System.Drawing.Size(97, 21);
            this.tb_sid.TabIndex = 103;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(8, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 14);
            this.label8.TabIndex = 102;
            this.label8.Text = "单据号:";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.lbladdold);
            this.groupBox2.Controls.Add(this.lbldelete);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.tb_deal);
            this.groupBox2.Controls.Add(this.txtDealer);
            this.groupBox2.Controls.Add(this.cb_empname);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(20, 94);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(715, 39);
            this.groupBox2.TabIndex = 114;
            this.groupBox2.TabStop = false;
            // 
            // lbladdold
            // 
            this.lbladdold.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbladdold.Image = global::YHVenditionManages.Properties.Resources.添加商品;
            this.lbladdold.Text = "添加商品";
            this.lbladdold.Location = new System.Drawing.Point(540, 8);
            this.lbladdold.Name = "lbladdold";
            this.lbladdold.Size = new System.Drawing.Size(73, 33);
            this.lbladdold.TabIndex = 1;
            this.lbladdold.MouseLeave += new System.EventHandler(this.lbladd_MouseLeave);
            this.lbladdold.Click += new System.EventHandler(this.btnAddOld_Click);
            this.lbladdold.MouseEnter += new System.EventHandler(this.label10_MouseEnter);
            // 
            // lbldelete
            // 
            this.lbldelete.BackColor = System.Drawing.Color.Transparent;
            this.lbldelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbldelete.Image = global::YHVenditionManages.Properties.Resources.删除;
            this.lbldelete.Text = "删除";
            this.lbldelete.Location = new System.Drawing.Point(619, 7);
            this.lbldelete.Name = "lbldelete";
            this.lbldelete.Size = new System.Drawing.Size(72, 32);
            this.lbldelete.TabIndex = 115;
            this.lbldelete.MouseLeave += new System.EventHandler(this.lbladd_MouseLeave);
            this.lbldelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.lbldelete.MouseEnter += new System.EventHandler(this.label10_MouseEnter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(352, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 112;
            this.label5.Text = "实付金额：";
            // 
            // tb_deal
            // 
            this.tb_deal.Location = new System.Drawing.Point(421, 13);
            this.tb_deal.Name = "tb_deal";
            this.tb_deal.ReadOnly = true;
            this.tb_deal.Size = new System.Drawing.Size(100, 21);
            this.tb_deal.TabIndex = 113;
            this.tb_deal.Text = "0";
            // 
            // txtDealer
            // 
            this.txtDealer.BackColor = System.Drawing.Color.White;
            this.txtDealer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtDealer.Location = new System.Drawing.Point(69, 13);
            this.txtDealer.Name = "txtDealer";
            this.txtDealer.ReadOnly = true;
            this.txtDealer.Size = new System.Drawing.Size(94, 21);
            this.txtDealer.TabIndex = 0;
            this.txtDealer.MouseLeave += new System.EventHandler(this.txtDealer_MouseLeave);
            this.txtDealer.Click += new System.EventHandler(this.txtDealer_Click);
            this.txtDealer.MouseEnter += new System.EventHandler(this.txtDealer_MouseEnter);
            // 
            // cb_empname
            // 
            this.cb_empname.DisplayMember = "empName";
            this.cb_empname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_empname.FormattingEnabled = true;
            this.cb_empname.Location = new System.Drawing.Point(245, 13);
            this.cb_empname.Name = "cb_empname";
            this.cb_empname.Size = new System.Drawing.Size(92, 20);
            this.cb_empname.TabIndex = 99;
            this.cb_empname.ValueMember = "empid";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(193, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 95;
            this.label2.Text = "经手人：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "客户名称：";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.dgdetail);
            this.groupBox1.Location = new System.Drawing.Point(19, 135);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(716, 282);
            this.groupBox1.TabIndex = 117;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "销售商品信息";
            // 
            // dgdetail
            // 
            this.dgdetail.AllowUserToAddRows = false;
            this.dgdetail.AllowUserToDeleteRows = false;
            this.dgdetail.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PowderBlue;
            this.dgdetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgdetail.AutoGenerateColumns = false;
            this.dgdetail.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.PaleGreen;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgdetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgdetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgdetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column2,
            this.Column3,
            this.Column1,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.planordmoney,
            this.Column10});
            this.dgdetail.DataSource = this.bindingSource1;
            this.dgdetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgdetail.EnableHeadersVisualStyles = false;
            this.dgdetail.Location = new System.Drawing.Point(3, 17);
            this.dgdetail.MultiSelect = false;
            this.dgdetail.Name = "dgdetail";
            this.dgdetail.ReadOnly = true;
            this.dgdetail.RowHeadersVisible = false;
            this.dgdetail.RowTemplate.Height = 23;
            this.dgdetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgdetail.Size = new System.Drawing.Size(710, 262);
            this.dgdetail.TabIndex = 0;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "CmId";
            this.Column2.HeaderText = "id";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "Name";
            this.Column3.HeaderText = "商品名称";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Pc";
            this.Column1.HeaderText = "批次";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "Unit";
            this.Column4.HeaderText = "单位";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "Type";
            this.Column5.HeaderText = "规格型号";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "SPrice";
            this.Column6.HeaderText = "单价";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "SCount";
            this.Column7.HeaderText = "数量";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "AllMoney";
            this.Column8.HeaderText = "实付金额";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // planordmoney
            // 
            this.planordmoney.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.planordmoney.DataPropertyName = "PlanOrdMoney";
            this.planordmoney.HeaderText = "计划销售金额";
            this.planordmoney.Name = "planordmoney";
            this.planordmoney.ReadOnly = true;
            this.planordmoney.Width = 120;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "Memo";
            this.Column10.HeaderText = "备注";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // lbladd
            // 
            this.lbladd.BackColor = System.Drawing.Color.Transparent;
            this.lbladd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbladd.Image = global::YHVenditionManages.Properties.Resources.添加;
            this.lbladd.Text = "保存";
            this.lbladd.Location = new System.Drawing.Point(528, 450);
            this.lbladd.Name = "lbladd";
            this.lbladd.Size = new System.Drawing.Size(74, 31);
            this.lbladd.TabIndex = 122;
            this.lbladd.MouseLeave += new System.EventHandler(this.lbladd_MouseLeave);
            this.lbladd.Click += new System.EventHandler(this.btnOK_Click);
            this.lbladd.MouseEnter += new System.EventHandler(this.label10_MouseEnter);
            // 
            // lblclose
            // 
            this.lblclose.BackColor = System.Drawing.Color.Transparent;
            this.lblclose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblclose.Image = global::YHVenditionManages.Properties.Resources.退出;
            this.lblclose.Text = "退出";
            this.lblclose.Location = new System.Drawing.Point(608, 450);
            this.lblclose.Name = "lblclose";
            this.lblclose.Size = new System.Drawing.Size(75, 30);
            this.lblclose.TabIndex = 121;
            this.lblclose.MouseLeave += new System.EventHandler(this.lbladd_MouseLeave);
            this.lblclose.Click += new System.EventHandler(this.lblclose_Click);
            this.lblclose.MouseEnter += new System.EventHandler(this.label10_MouseEnter);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.lblplanordmoney);
            this.panel1.Controls.Add(this.lb_zjmongey);
            this.panel1.Controls.Add(this.labAllMoney);
            this.panel1.Controls.Add(this.labCount);
            this.panel1.Controls.Add(this.labType);
            this.panel1.Location = new System.Drawing.Point(21, 415);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(448, 28);
            this.panel1.TabIndex = 120;
            // 
            // lblplanordmoney
            // 
            this.lblplanordmoney.AutoSize = true;
            this.lblplanordmoney.ForeColor = System.Drawing.Color.Red;
            this.lblplanordmoney.Location = new System.Drawing.Point(293, 8);
            this.lblplanordmoney.Name = "lblplanordmoney";
            this.lblplanordmoney.Size = new System.Drawing.Size(89, 12);
            this.lblplanordmoney.TabIndex = 6;
            this.lblplanordmoney.Text = "计划销售金额：";
            // 
            // lb_zjmongey
            // 
            this.lb_zjmongey.AutoSize = true;
            this.lb_zjmongey.BackColor = System.Drawing.Color.Transparent;
            this.lb_zjmongey.ForeColor = System.Drawing.Color.Red;
            this.lb_zjmongey.Location = new System.Drawing.Point(237, 7);
            this.lb_zjmongey.Name = "lb_zjmongey";
            this.lb_zjmongey.Size = new System.Drawing.Size(11, 12);
            this.lb_zjmongey.TabIndex = 5;
            this.lb_zjmongey.Text = "0";
            // 
            // labAllMoney
            // 
            this.labAllMoney.AutoSize = true;
            this.labAllMoney.BackColor = System.Drawing.Color.Transparent;
            this.labAllMoney.ForeColor = System.Drawing.Color.Red;
            this.labAllMoney.Location = new System.Drawing.Point(177, 8);
            this.labAllMoney.Name = "labAllMoney";
            this.labAllMoney.Size = new System.Drawing.Size(65, 12);
            this.labAllMoney.TabIndex = 4;
            this.labAllMoney.Text = "实付金额：";
            // 
            // labCount
            // 
            this.labCount.AutoSize = true;
            this.labCount.BackColor = System.Drawing.Color.Transparent;
            this.labCount.ForeColor = System.Drawing.Color.Red;
            this.labCount.Location = new System.Drawing.Point(91, 8);
            this.labCount.Name = "labCount";
            this.labCount.Size = new System.Drawing.Size(65, 12);
            this.labCount.TabIndex = 3;
            this.labCount.Text = "数量合计：";
            // 
            // labType
            // 
            this.labType.AutoSize = true;
            this.labType.BackColor = System.Drawing.Color.Transparent;
            this.labType.ForeColor = System.Drawing.Color.Red;
            this.labType.Location = new System.Drawing.Point(8, 8);
            this.labType.Name = "labType";
            this.labType.Size = new System.Drawing.Size(65, 12);
            this.labType.TabIndex = 2;
            this.labType.Text = "品种合计：";
            // 
            // txtOrderMemo
            // 
            this.txtOrderMemo.Location = new System.Drawing.Point(511, 418);
            this.txtOrderMemo.Name = "txtOrderMemo";
            this.txtOrderMemo.Size = new System.Drawing.Size(223, 21);
            this.txtOrderMemo.TabIndex = 119;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(471, 423);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 118;
            this.label3.Text = "备注：";
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(23, 450);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(233, 12);
            this.label6.TabIndex = 123;
            this.label6.Text = "注：试用版软件最多添加50条销售明细信息";
            // 
            // FrmOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::YHVenditionManages.Properties.Resources.窗体;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(755, 502);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lbladd);
            this.Controls.Add(this.lblclose);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtOrderMemo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmOrder";
            this.Text = "销售开单";
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cb_oddtype;
        private System.Windows.Forms.DateTimePicker dtp_end;
        private System.Windows.Forms.DateTimePicker dtp_begin;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.TextBox tb_sid;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lbladdold;
        private System.Windows.Forms.Label lbldelete;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_deal;
        private System.Windows.Forms.TextBox txtDealer;
        private System.Windows.Forms.ComboBox cb_empname;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgdetail;
        private System.Windows.Forms.Label lbladd;
        private System.Windows.Forms.Label lblclose;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblplanordmoney;
        private System.Windows.Forms.Label lb_zjmongey;
        private System.Windows.Forms.Label labAllMoney;
        private System.Windows.Forms.Label labCount;
        private System.Windows.Forms.Label labType;
        private System.Windows.Forms.TextBox txtOrderMemo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn planordmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.Label label6;
    }
}

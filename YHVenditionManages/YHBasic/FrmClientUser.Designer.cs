namespace YHVenditionManages.YHBasic
{
    partial class FrmClientUser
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtclient = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lbladd = new System.Windows.Forms.Label();
            this.lblclose = new System.Windows.Forms.Label();
            this.dg_client = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.新增客户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改客户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除客户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dg_client)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(304, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "选择客户";
            // 
            // txtclient
            // 
            this.txtclient.Location = new System.Drawing.Point(96, 81);
            this.txtclient.Name = "txtclient";
            this.txtclient.Size = new System.Drawing.Size(100, 21);
            this.txtclient.TabIndex = 6;
            this.txtclient.TextChanged += new System.EventHandler(this.txtclient_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "客户名称：";
            // 
            // lbladd
            // 
            this.lbladd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbladd.Image = global::YHVenditionManages.Properties.Resources.齿轮2;
            this.lbladd.Text = "添加";
            this.lbladd.Location = new System.Drawing.Point(391, 70);
            this.lbladd.Name = "lbladd";
            this.lbladd.Size = new System.Drawing.Size(57, 43);
            this.lbladd.TabIndex = 7;
            this.lbladd.MouseLeave += new System.EventHandler(this.lbladd_MouseLeave);
            this.lbladd.Click += new System.EventHandler(this.lbladd_Click);
            this.lbladd.MouseEnter += new System.EventHandler(this.lbladd_MouseEnter);
            // 
            // lblclose
            // 
            this.lblclose.BackColor = System.Drawing.Color.Transparent;
            this.lblclose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblclose.Image = global::YHVenditionManages.Properties.Resources.退出;
            this.lblclose.Text = "退出";
            this.lblclose.Location = new System.Drawing.Point(468, 431);
            this.lblclose.Name = "lblclose";
            this.lblclose.Size = new System.Drawing.Size(75, 30);
            this.lblclose.TabIndex = 114;
            this.lblclose.MouseLeave += new System.EventHandler(this.lblclose_MouseLeave);
            this.lblclose.Click += new System.EventHandler(this.lblclose_Click);
            this.lblclose.MouseEnter += new System.EventHandler(this.lblclose_MouseEnter);
            // 
            // dg_client
            // 
            this.dg_client.AllowUserToAddRows = false;
            this.dg_client.AllowUserToDeleteRows = false;
            this.dg_client.AllowUserToOrderColumns = true;
            this.dg_client.AutoGenerateColumns = false;
            this.dg_client.BackgroundColor = System.Drawing.Color.White;
            this.dg_client.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_client.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
            this.dg_client.ContextMenuStrip = this.contextMenuStrip1;
            this.dg_client.DataSource = this.bindingSource1;
            this.dg_client.Location = new System.Drawing.Point(20, 112);
            this.dg_client.Name = "dg_client";
            this.dg_client.ReadOnly = true;
            this.dg_client.RowHeadersVisible = false;
            this.dg_client.RowTemplate.Height = 23;
            this.dg_client.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_client.Size = new System.Drawing.Size(554, 315);
            this.dg_client.TabIndex = 115;
            this.dg_client.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_client_CellDoubleClick);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "id";
            this.Column1.HeaderText = "id";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "clientname";
            this.Column2.HeaderText = "客户名称";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 200;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "empluser";
            this.Column3.HeaderText = "代理人姓名";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "clientPhone";
            this.Column4.HeaderText = "联系电话";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "clientAddress";
            this.Column5.HeaderText = "联系地址";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 150;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新增客户ToolStripMenuItem,
            this.修改客户ToolStripMenuItem,
            this.删除客户ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(119, 70);
            // 
            // 新增客户ToolStripMenuItem
            // 
            this.新增客户ToolStripMenuItem.Name = "新增客户ToolStripMenuItem";
            this.新增客户ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.新增客户ToolStripMenuItem.Text = "新增客户";
            this.新增客户ToolStripMenuItem.Click += new System.EventHandler(this.新增ToolStripMenuItem_Click);
            // 
            // 修改客户ToolStripMenuItem
            // 
            this.修改客户ToolStripMenuItem.Name = "修改客户ToolStripMenuItem";
            this.修改客户ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.修改客户ToolStripMenuItem.Text = "修改客户";
            this.修改客户ToolStripMenuItem.Click += new System.EventHandler(this.修改客户ToolStripMenuItem_Click);
            // 
            // 删除客户ToolStripMenuItem
            // 
            this.删除客户ToolStripMenuItem.Name = "删除客户ToolStripMenuItem";
            this.删除客户ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.删除客户ToolStripMenuItem.Text = "删除客户";
            this.删除客户ToolStripMenuItem.Click += new System.EventHandler(this.删除客户ToolStripMenuItem_Click);
            // 
            // FrmClientUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::YHVenditionManages.Properties.Resources.窗体;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(592, 471);
            this.Controls.Add(this.dg_client);
            this.Controls.Add(this.lbladd);
            this.Controls.Add(this.lblclose);
            this.Controls.Add(this.txtclient);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmClientUser";
            this.Text = "选择客户";
            ((System.ComponentModel.ISupportInitialize)(this.dg_client)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtclient;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbladd;
        private System.Windows.Forms.Label lblclose;
        private System.Windows.Forms.DataGridView dg_client;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 新增客户ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改客户ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除客户ToolStripMenuItem;
        private System.Windows.Forms.BindingSource bindingSource1;
    }
}

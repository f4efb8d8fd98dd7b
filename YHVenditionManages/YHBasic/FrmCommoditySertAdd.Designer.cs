using System;
using System.Collections.Generic;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionManages;

namespace YHVenditionManages.YHBasic
{
    public partial class FrmCommoditySertAdd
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
        /// 必需的设计器支持 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tv_sert = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.新增类别ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改类别ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除类别ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblclose = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("黑体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(131, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 19);
            this.label1.TabIndex = 17;
            this.label1.Text = "商品类别维护";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tv_sert);
            this.groupBox1.Location = new System.Drawing.Point(12, 72);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(355, 404);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "商品类别";
            // 
            // tv_sert
            // 
            this.tv_sert.ContextMenuStrip = this.contextMenuStrip1;
            this.tv_sert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv_sert.Location = new System.Drawing.Point(3, 17);
            this.tv_sert.Name = "tv_sert";
            this.tv_sert.Size = new System.Drawing.Size(349, 384);
            this.tv_sert.TabIndex = 0;
            this.tv_sert.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tv_sert_MouseDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新增类别ToolStripMenuItem,
            this.修改类别ToolStripMenuItem,
            this.删除类别ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(119, 70);
            // 
            // 新增类别ToolStripMenuItem
            // 
            this.新增类别ToolStripMenuItem.Name = "新增类别ToolStripMenuItem";
            this.新增类别ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.新增类别ToolStripMenuItem.Text = "新增类别";
            this.新增类别ToolStripMenuItem.Click += new System.EventHandler(this.tv_add_Click);
            // 
            // 修改类别ToolStripMenuItem
            // 
            this.修改类别ToolStripMenuItem.Name = "修改类别ToolStripMenuItem";
            this.修改类别ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.修改类别ToolStripMenuItem.Text = "修改类别";
            this.修改类别ToolStripMenuItem.Click += new System.EventHandler(this.tv_update_Click);
            // 
            // 删除类别ToolStripMenuItem
            // 
            this.删除类别ToolStripMenuItem.Name = "删除类别ToolStripMenuItem";
            this.删除类别ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.删除类别ToolStripMenuItem.Text = "删除类别";
            this.删除类别ToolStripMenuItem.Click += new System.EventHandler(this.ts_delete_Click);
            // 
            // lblclose
            // 
            this.lblclose.BackColor = System.Drawing.Color.Transparent;
            this.lblclose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblclose.Image = global::YHVenditionManages.Properties.Resources.退出;
            this.lblclose.Text = "退出";
            this.lblclose.Location = new System.Drawing.Point(269, 479);
            this.lblclose.Name = "lblclose";
            this.lblclose.Size = new System.Drawing.Size(78, 28);
            this.lblclose.TabIndex = 48;
            this.lblclose.Click += new System.EventHandler(this.lblclose_Click);
            // 
            // FrmCommoditySertAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::YHVenditionManages.Properties.Resources.窗体;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(379, 524);
            this.Controls.Add(this.lblclose);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmCommoditySertAdd";
            this.Text = "商品类别维护";
            this.groupBox1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label1;
        private GroupBox groupBox1;
        private TreeView tv_sert;
        private Label lblclose;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 新增类别ToolStripMenuItem;
        private ToolStripMenuItem 修改类别ToolStripMenuItem;
        private ToolStripMenuItem 删除类别ToolStripMenuItem;


    }


}

using System;
using System.Windows.Forms;

namespace YHVenditionManages.YHFinance
{
    public partial class UserFinance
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblsplitbind = new System.Windows.Forms.Label();
            this.lblordermanager = new System.Windows.Forms.Label();
            this.lbllrtj = new System.Windows.Forms.Label();
            this.lblcwtj = new System.Windows.Forms.Label();
            this.lblkczj = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblsplitbind
            // 
            this.lblsplitbind.BackColor = System.Drawing.Color.Transparent;
            this.lblsplitbind.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblsplitbind.Image = global::YHVenditionManages.Properties.Resources.拆分捆绑;
            this.lblsplitbind.Location = new System.Drawing.Point(334, 307);
            this.lblsplitbind.Name = "lblsplitbind";
            this.lblsplitbind.Text = "拆分捆绑";
            this.lblsplitbind.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblsplitbind.Size = new System.Drawing.Size(148, 40);
            this.lblsplitbind.TabIndex = 10;
            this.lblsplitbind.Click += new System.EventHandler(this.lblkczj_Click);
            this.lblsplitbind.MouseEnter += new System.EventHandler(this.lblkczj_MouseEnter);
            this.lblsplitbind.MouseLeave += new System.EventHandler(this.lblkczj_MouseLeave);
            // 
            // lblordermanager
            // 
            this.lblordermanager.BackColor = System.Drawing.Color.Transparent;
            this.lblordermanager.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblordermanager.Image = global::YHVenditionManages.Properties.Resources.销售账目;
            this.lblordermanager.Location = new System.Drawing.Point(197, 219);
            this.lblordermanager.Name = "lblordermanager";
            this.lblordermanager.Text = "销售账目";
            this.lblordermanager.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblordermanager.Size = new System.Drawing.Size(188, 60);
            this.lblordermanager.TabIndex = 11;
            this.lblordermanager.Click += new System.EventHandler(this.lblkczj_Click);
            this.lblordermanager.MouseEnter += new System.EventHandler(this.lblkczj_MouseEnter);
            this.lblordermanager.MouseLeave += new System.EventHandler(this.lblkczj_MouseLeave);
            // 
            // lbllrtj
            // 
            this.lbllrtj.BackColor = System.Drawing.Color.Transparent;
            this.lbllrtj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbllrtj.Image = global::YHVenditionManages.Properties.Resources.财务管理a;
            this.lbllrtj.Location = new System.Drawing.Point(113, 299);
            this.lbllrtj.Name = "lbllrtj";
            this.lbllrtj.Text = "财务管理";
            this.lbllrtj.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbllrtj.Size = new System.Drawing.Size(188, 60);
            this.lbllrtj.TabIndex = 9;
            this.lbllrtj.Click += new System.EventHandler(this.lblkczj_Click);
            this.lbllrtj.MouseEnter += new System.EventHandler(this.lblkczj_MouseEnter);
            this.lbllrtj.MouseLeave += new System.EventHandler(this.lblkczj_MouseLeave);
            // 
            // lblcwtj
            // 
            this.lblcwtj.BackColor = System.Drawing.Color.Transparent;
            this.lblcwtj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblcwtj.Image = global::YHVenditionManages.Properties.Resources.进销金额总计;
            this.lblcwtj.Location = new System.Drawing.Point(310, 148);
            this.lblcwtj.Name = "lblcwtj";
            this.lblcwtj.Text = "进销金额总计";
            this.lblcwtj.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblcwtj.Size = new System.Drawing.Size(204, 59);
            this.lblcwtj.TabIndex = 8;
            this.lblcwtj.Click += new System.EventHandler(this.lblkczj_Click);
            this.lblcwtj.MouseEnter += new System.EventHandler(this.lblkczj_MouseEnter);
            this.lblcwtj.MouseLeave += new System.EventHandler(this.lblkczj_MouseLeave);
            // 
            // lblkczj
            // 
            this.lblkczj.BackColor = System.Drawing.Color.Transparent;
            this.lblkczj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblkczj.Image = global::YHVenditionManages.Properties.Resources.库存总计;
            this.lblkczj.Location = new System.Drawing.Point(101, 154);
            this.lblkczj.Name = "lblkczj";
            this.lblkczj.Text = "库存总计";
            this.lblkczj.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblkczj.Size = new System.Drawing.Size(190, 47);
            this.lblkczj.TabIndex = 7;
            this.lblkczj.Click += new System.EventHandler(this.lblkczj_Click);
            this.lblkczj.MouseEnter += new System.EventHandler(this.lblkczj_MouseEnter);
            this.lblkczj.MouseLeave += new System.EventHandler(this.lblkczj_MouseLeave);
            // 
            // UserFinance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblordermanager);
            this.Controls.Add(this.lblsplitbind);
            this.Controls.Add(this.lbllrtj);
            this.Controls.Add(this.lblcwtj);
            this.Controls.Add(this.lblkczj);
            this.Name = "UserFinance";
            this.Size = new System.Drawing.Size(623, 559);
            this.ResumeLayout(false);

        }

        #endregion

        private Label lblordermanager;
        private Label lblsplitbind;
        private Label lbllrtj;
        private Label lblcwtj;
        private Label lblkczj;
    }
}

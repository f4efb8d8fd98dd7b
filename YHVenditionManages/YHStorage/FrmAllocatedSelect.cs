/*
 * Lets a user search stock transfers between warehouses by date range and warehouse, and opens a
 * separate form to record a new transfer. The constructor builds the controls, sets the start date
 * and fills the warehouse list from DepotBLL. Clicking the search label sends the dates and the
 * chosen warehouse name to DepotAllocatedBLL and rebinds the read-only grid to the result. Three
 * labels with images act as buttons: entering one swaps in its hover image, chosen by the label's
 * Name, and leaving any of them restores all three.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;

namespace YHVenditionManages.YHStorage
{
    public class FrmAllocatedSelect : Form
    {
        private IContainer components = null;
        private Label label4;
        private Label label3;
        private ComboBox cb_depot;
        private Label label2;
        private Label label1;
        private DateTimePicker dtp_end;
        private DateTimePicker dtp_begin;
        private Label lblquery;
        private Label lbldb;
        private Label lblclose;
        private DataGridView dgAllocated;
        private BindingSource bindingSource1;
        /// <summary>
        /// Each column is tied to one result property through its DataPropertyName in
        /// InitializeComponent; with AutoGenerateColumns off, only these thirteen columns are
        /// shown.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn Column13;

        public FrmAllocatedSelect()
        {
            this.InitializeComponent();
            // Sets the start to the first of the current month: subtracting (Day - 1) days from
            // today, so on the 17th it goes back 16 days.
            this.dtp_begin.Value = DateTime.Now.Date.AddDays(1 - DateTime.Now.Day);
            // Must follow InitializeComponent, because it binds to cb_depot, which only exists
            // once the designer code has run.
            this.DataBind();
        }

        private void DataBind()
        {
            // The combo is bound to plain strings, so its Text, which the search passes on, is the
            // warehouse name itself rather than an id.
            ArrayList list = new ArrayList();
            DataTable depot = new DataTable();
            depot = DepotBLL.GetDepot();
            // "全部" is always item 0, so it is the default selection and the query sees it as the
            // "all warehouses" value.
            list.Add("全部");
            foreach (DataRow row in depot.Rows)
            {
                list.Add(row["depotname"].ToString());
            }
            this.cb_depot.DataSource = list;
        }

        private void btn_select_Click(object sender, EventArgs e)
        {
            // Clearing first makes the binding source drop the old list before the new result is
            // attached.
            this.bindingSource1.DataSource = null;
            // The end date gets one day added so the whole of the chosen end day is included; a
            // bound of midnight on the end date would otherwise drop that day's transfers. The
            // warehouse filter passes the combo text as is, including the literal "全部" entry.
            this.bindingSource1.DataSource = DepotAllocatedBLL.GetAllocatedEntity(this.dtp_begin.Value.Date, this.dtp_end.Value.Date.AddDays(1), this.cb_depot.Text);
            // Mono's grid maps its columns only when bound to a source that holds rows
            this.dgAllocated.DataSource = null;
            this.dgAllocated.DataSource = this.bindingSource1;
            // Checked after binding because the grid disallows user-added rows, so zero rows means
            // the query returned nothing.
            if (this.dgAllocated.Rows.Count <= 0)
            {
                // The grid stays bound to the empty result, so the previous search's rows do not
                // linger after this message.
                MessageBox.Show("当前查询条件没有数据!");
            }
        }

        private void btn_check_Click(object sender, EventArgs e)
        {
            // The dialog is modal and placed at a fixed screen point. Closing it does not refresh
            // this grid, so a new transfer only appears after another search.
            FrmAllocated allocated = new FrmAllocated();
            allocated.StartPosition = FormStartPosition.Manual;
            allocated.Location = new Point(225, 180);
            allocated.ShowDialog();
            // A form shown with ShowDialog is hidden rather than disposed when it closes, so it is
            // released here.
            allocated.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid disallows adding, deleting and editing rows, and only column
        /// order can be changed. All three image labels share the same hover handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.label4 = new Label();
            this.label3 = new Label();
            this.cb_depot = new ComboBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.dtp_end = new DateTimePicker();
            this.dtp_begin = new DateTimePicker();
            this.lblquery = new Label();
            this.lbldb = new Label();
            this.lblclose = new Label();
            this.dgAllocated = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Column8 = new DataGridViewTextBoxColumn();
            this.Column9 = new DataGridViewTextBoxColumn();
            this.Column10 = new DataGridViewTextBoxColumn();
            this.Column11 = new DataGridViewTextBoxColumn();
            this.Column12 = new DataGridViewTextBoxColumn();
            this.Column13 = new DataGridViewTextBoxColumn();
            this.bindingSource1 = new BindingSource(this.components);
            ((ISupportInitialize) this.dgAllocated).BeginInit();
            ((ISupportInitialize) this.bindingSource1).BeginInit();
            this.SuspendLayout();
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("黑体", 14f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label4.Location = new Point(327, 35);
            this.label4.Name = "label4";
            this.label4.Size = new Size(123, 19);
            this.label4.TabIndex = 33;
            this.label4.Text = "库存调拨查询";
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(379, 83);
            this.label3.Name = "label3";
            this.label3.Size = new Size(35, 12);
            this.label3.TabIndex = 32;
            this.label3.Text = "仓库:";
            this.cb_depot.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_depot.FormattingEnabled = true;
            this.cb_depot.Location = new Point(417, 78);
            this.cb_depot.Name = "cb_depot";
            this.cb_depot.Size = new Size(121, 20);
            this.cb_depot.TabIndex = 31;
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(198, 83);
            this.label2.Name = "label2";
            this.label2.Size = new Size(59, 12);
            this.label2.TabIndex = 30;
            this.label2.Text = "截止时间:";
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(18, 82);
            this.label1.Name = "label1";
            this.label1.Size = new Size(59, 12);
            this.label1.TabIndex = 29;
            this.label1.Text = "开始时间:";
            this.dtp_end.Location = new Point(261, 78);
            this.dtp_end.Name = "dtp_end";
            this.dtp_end.Size = new Size(115, 21);
            this.dtp_end.TabIndex = 28;
            this.dtp_begin.Location = new Point(80, 78);
            this.dtp_begin.Name = "dtp_begin";
            this.dtp_begin.Size = new Size(115, 21);
            this.dtp_begin.TabIndex = 27;
            this.lblquery.BackColor = Color.Transparent;
            this.lblquery.Cursor = Cursors.Hand;
            this.lblquery.Image = YHVenditionManages.Properties.Resources.搜索;
            this.lblquery.Text = "搜索";
            this.lblquery.Location = new Point(547, 72);
            this.lblquery.Name = "lblquery";
            this.lblquery.Size = new Size(85, 38);
            this.lblquery.TabIndex = 34;
            this.lblquery.MouseLeave += new EventHandler(this.lblclose_MouseLeave);
            this.lblquery.Click += new EventHandler(this.btn_select_Click);
            this.lblquery.MouseEnter += new EventHandler(this.lblclose_MouseEnter);
            this.lbldb.BackColor = Color.Transparent;
            this.lbldb.Cursor = Cursors.Hand;
            this.lbldb.Image = YHVenditionManages.Properties.Resources.调拨;
            this.lbldb.Text = "调拨";
            this.lbldb.Location = new Point(631, 69);
            this.lbldb.Name = "lbldb";
            this.lbldb.Size = new Size(88, 38);
            this.lbldb.TabIndex = 35;
            this.lbldb.MouseLeave += new EventHandler(this.lblclose_MouseLeave);
            this.lbldb.Click += new EventHandler(this.btn_check_Click);
            this.lbldb.MouseEnter += new EventHandler(this.lblclose_MouseEnter);
            this.lblclose.BackColor = Color.Transparent;
            this.lblclose.Cursor = Cursors.Hand;
            this.lblclose.Image = YHVenditionManages.Properties.Resources.退出;
            this.lblclose.Text = "退出";
            this.lblclose.Location = new Point(610, 436);
            this.lblclose.Name = "lblclose";
            this.lblclose.Size = new Size(100, 30);
            this.lblclose.TabIndex = 36;
            this.lblclose.MouseLeave += new EventHandler(this.lblclose_MouseLeave);
            this.lblclose.Click += new EventHandler(this.lblclose_Click);
            this.lblclose.MouseEnter += new EventHandler(this.lblclose_MouseEnter);
            this.dgAllocated.AllowUserToAddRows = false;
            this.dgAllocated.AllowUserToDeleteRows = false;
            this.dgAllocated.AllowUserToOrderColumns = true;
            this.dgAllocated.AutoGenerateColumns = false;
            this.dgAllocated.BackgroundColor = Color.White;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = Color.PaleGreen;
            style.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dgAllocated.ColumnHeadersDefaultCellStyle = style;
            this.dgAllocated.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgAllocated.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3, this.Column4, this.Column5, this.Column6, this.Column7, this.Column8, this.Column9, this.Column10, this.Column11, this.Column12, this.Column13 });
            this.dgAllocated.DataSource = this.bindingSource1;
            this.dgAllocated.EnableHeadersVisualStyles = false;
            this.dgAllocated.Location = new Point(11, 105);
            this.dgAllocated.Name = "dgAllocated";
            this.dgAllocated.ReadOnly = true;
            this.dgAllocated.RowHeadersVisible = false;
            this.dgAllocated.RowTemplate.Height = 23;
            this.dgAllocated.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgAllocated.Size = new Size(723, 328);
            this.dgAllocated.TabIndex = 37;
            this.Column1.DataPropertyName = "name";
            this.Column1.HeaderText = "商品名称";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column2.DataPropertyName = "type";
            this.Column2.HeaderText = "规格型号";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column3.DataPropertyName = "unit";
            this.Column3.HeaderText = "单位";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column4.DataPropertyName = "depotName";
            this.Column4.HeaderText = "出库仓库";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column5.DataPropertyName = "depotAddress";
            this.Column5.HeaderText = "出库仓库地址";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 150;
            this.Column6.DataPropertyName = "dni";
            this.Column6.HeaderText = "入库仓库";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column7.DataPropertyName = "dai";
            this.Column7.HeaderText = "入库仓库地址";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 150;
            this.Column8.DataPropertyName = "InCount";
            this.Column8.HeaderText = "调拨数量";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column9.DataPropertyName = "dname";
            this.Column9.HeaderText = "外库名称";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column10.DataPropertyName = "depottype";
            this.Column10.HeaderText = "调拨类型";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column11.DataPropertyName = "changetime";
            this.Column11.HeaderText = "调拨时间";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column12.DataPropertyName = "empName";
            this.Column12.HeaderText = "经手人";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column13.DataPropertyName = "memo";
            this.Column13.HeaderText = "备注";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackgroundImage = YHVenditionManages.Properties.Resources.窗体;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(747, 481);
            this.Controls.Add(this.dgAllocated);
            this.Controls.Add(this.lblclose);
            this.Controls.Add(this.lbldb);
            this.Controls.Add(this.lblquery);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cb_depot);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtp_end);
            this.Controls.Add(this.dtp_begin);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmAllocatedSelect";
            this.Text = "FrmAllocatedSelect";
            ((ISupportInitialize) this.dgAllocated).EndInit();
            ((ISupportInitialize) this.bindingSource1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private void lblclose_Click(object sender, EventArgs e)
        {
            // This form has no border (FormBorderStyle.None), so this label is the visible way to
            // close it.
            this.Close();
        }

        private void lblclose_MouseEnter(object sender, EventArgs e)
        {
            // The sender is always one of the three labels wired in InitializeComponent. A name
            // not listed in the switch leaves the image unchanged.
            Label label = sender as Label;
            // Matched on control Name, so renaming a label in the designer silently stops its
            // hover image.
            switch (label.Name)
            {
                case "lblclose":
                    label.Image = YHVenditionManages.Properties.Resources.退出副本;
                    break;

                case "lblquery":
                    label.Image = YHVenditionManages.Properties.Resources.搜索副本;
                    break;

                case "lbldb":
                    label.Image = YHVenditionManages.Properties.Resources.调拨1;
                    break;
            }
        }

        /// <summary>
        /// Resets all three images, not just the sender's, so any hover image left behind is
        /// cleared.
        /// </summary>
        private void lblclose_MouseLeave(object sender, EventArgs e)
        {
            this.lblquery.Image = YHVenditionManages.Properties.Resources.搜索;
            this.lblclose.Image = YHVenditionManages.Properties.Resources.退出;
            this.lbldb.Image = YHVenditionManages.Properties.Resources.调拨;
        }
    }
}

/*
 * Shows a list of clients that can be filtered by name, and lets the user pick one, add one, edit
 * one or delete one. Every query goes through DataBind, which hands the result to bindingSource1;
 * the designer-built grid reads from that source through its five fixed columns. The add, edit,
 * delete and filter paths all rebind using the current trimmed filter text, so the visible filter
 * stays in force. Double-clicking a row reports that client's name and id to whoever subscribed to
 * SetClientUserEvent, then closes the form.
 */
using System;
using System.Windows.Forms;
using YHVenditionBLL;

namespace YHVenditionManages.YHBasic
{
    public partial class FrmClientUser : Form
    {
        #region 事件

        /// <summary>
        /// The name comes from grid cell 1 (clientname) and the id from cell 0, which is the hidden
        /// id column.
        /// </summary>
        public delegate void SetClientUser(string username, int userid);        //点击客户取值事件

        public event SetClientUser SetClientUserEvent;                                //声明事件变量

       #endregion

        public FrmClientUser()
        {
            InitializeComponent();
            // The text box is still empty here, so the first load runs GetClientData with an empty
            // name.
            DataBind(this.txtclient.Text.Trim());
        }

        private void DataBind(string name)
        {
            // Each call replaces the whole data source. The grid has AutoGenerateColumns off, so
            // columns match fields only through their DataPropertyName values: id, clientname,
            // empluser, clientPhone and clientAddress.
            bindingSource1.DataSource = ClientUserBLL.GetClientData(name);
        }

       #region 双击选取客户信息

        private void dg_client_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives RowIndex -1, which is ignored.
            if (e.RowIndex >= 0)
            {
                // If nothing has subscribed, a double-click does nothing and the form stays open.
                if(this.SetClientUserEvent!=null)
                {
                    // Cells[] is indexed by column index, not display order, so columns the user
                    // drags around still map 0 to id and 1 to name. int.Parse needs the hidden id
                    // cell to hold digits.
                    this.SetClientUserEvent(dg_client.Rows[e.RowIndex].Cells[1].Value.ToString(), int.Parse(dg_client.Rows[e.RowIndex].Cells[0].Value.ToString()));
                    Close();
                }
            }
        }

       #endregion

       #region 修改、删除客户

        private void 修改客户ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows, for example when the filter matches
            // nothing.
            if (dg_client.CurrentRow == null) return;
            FrmClientSub frms = new FrmClientSub(int.Parse(dg_client.CurrentRow.Cells[0].Value.ToString()));
            frms.StartPosition = FormStartPosition.CenterScreen;
            if (frms.ShowDialog() == DialogResult.OK)
            {
                DataBind(this.txtclient.Text.Trim());
            }
        }

        /// <summary>
        /// 客户已有销售单据时不能删除
        /// </summary>
        private void 删除客户ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg_client.CurrentRow == null) return;
            int clientid = int.Parse(dg_client.CurrentRow.Cells[0].Value.ToString());
            // A true result blocks the delete before any confirmation is asked.
            if (OrderBLL.GetClientFromOrderMain(clientid))
            {
                MessageBox.Show("该客户已有销售单据，不能删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("您确定要执行删除操作吗?", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The grid is rebound even when DeleteClientById reports zero rows affected. In
                // that case only the success message is skipped.
                if (ClientUserBLL.DeleteClientById(clientid) > 0)
                {
                    MessageBox.Show("客户信息删除成功！");
                }
                DataBind(this.txtclient.Text.Trim());
            }
        }

       #endregion

       #region 新增客户

        private void 新增ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When this check returns true, the add dialog never opens.
            if (ClientUserBLL.GetClientUserForTop5())
            {
                MessageBox.Show("试用版软件最多添加5条客户信息！");
                return;
            }
            FrmClientSub frms = new FrmClientSub();
            frms.StartPosition = FormStartPosition.CenterScreen;
            if (frms.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show("客户信息添加成功！");
                DataBind(this.txtclient.Text.Trim());
            }
        }

        /// <summary>
        /// Works the same way as the context-menu add, except that no success message appears after
        /// the dialog returns OK.
        /// </summary>
        private void lbladd_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = ClientUserBLL.GetClientUserForTop5();
            if (flag)
            {
                MessageBox.Show("试用版软件最多添加5条客户信息！");
                return;
            }
            FrmClientSub frms = new FrmClientSub();
            frms.StartPosition = FormStartPosition.CenterScreen;
            if (frms.ShowDialog() == DialogResult.OK)
            {
                DataBind(this.txtclient.Text.Trim());
            }
        }

        private void lbladd_MouseEnter(object sender, EventArgs e)
        {
            Label lb = sender as Label;
            if (lb != null)
            {
                switch (lb.Name)
                {
                    case "lbladd":
                        lb.Image = Properties.Resources.齿轮1;
                        // A new ToolTip is created on every mouse enter, with a 1000 ms delay
                        // before it shows.
                        ToolTip tools = new ToolTip();
                        tools.InitialDelay = 1000;
                        tools.SetToolTip(lbladd, "添加新客户！");
                        tools.Active = true;
                        break;
                    default:
                        break;
                }
            }
        }

        private void lbladd_MouseLeave(object sender, EventArgs e)
        {
            lbladd.Image = Properties.Resources.齿轮2;
        }

        private void lblclose_MouseEnter(object sender, EventArgs e)
        {
            lblclose.Image = Properties.Resources.退出;
        }

        private void lblclose_MouseLeave(object sender, EventArgs e)
        {
            lblclose.Image = Properties.Resources.退出副本;
        }

        private void lblclose_Click(object sender, EventArgs e)
        {
            Close();
        }

       #endregion

        private void txtclient_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, so each character typed triggers a fresh GetClientData
            // query.
            DataBind(this.txtclient.Text.Trim());
        }
    }
}

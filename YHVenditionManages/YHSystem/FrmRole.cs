/*
 * Lets a user list roles, add or delete a role, and set which menu functions a role may use
 * through a two-level checkbox tree. Clicking a role in the list stores its id in roleid and loads
 * its stored flags into the tree. Saving then writes one flag per tree node for that id. roleid
 * stays 0 until a role is clicked, so save refuses to run before that.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionModel;

namespace YHVenditionManages.YHSystem
{
    public partial class FrmRole : Form
    {
        /// <summary>
        /// Id of the role last clicked in the list; read by UserLimtSave.
        /// </summary>
        int roleid;
        public FrmRole()
        {
            InitializeComponent();
            ComboboxBind();
        }

        /// <summary>
        /// 角色绑定
        /// </summary>
        private void ComboboxBind()
        {
            // Clear drops both items and columns, so the two columns are added again on every
            // rebind without duplicating.
            lvPopedom.Clear();
            DataTable dt = EmployeeBLL.GetEmployeeRole();
            ColumnHeader RoleId = new ColumnHeader();
            RoleId.Text = "编号";
            // Width 0 hides the id column while keeping the id in SubItems[0] for the click and
            // delete handlers.
            RoleId.Width = 0;
            ColumnHeader RoleName = new ColumnHeader();
            RoleName.Text = "角色名称";
            RoleName.Width = 150;

            lvPopedom.Columns.AddRange(new ColumnHeader[] { RoleId, RoleName });
            
                foreach (DataRow row in dt.Rows)
                {
                   
                    // Column 0 of the result is taken as the role id and column 1 as its name.
                    ListViewItem lvitem = new ListViewItem(new string[] { row[0].ToString(), row[1].ToString() });
                    lvPopedom.Items.Add(lvitem);
                }
            
        }

        /// <summary>
        /// 权限调取
        /// </summary>
        /// <param name="id"></param>
        private void Role(int id)//权限读取
        {
            // Only the first result row is read, and each tree node is matched to a result column
            // whose name equals the node's text. A node with no matching column keeps its current
            // check state.
            DataTable dt = new DataTable();
            dt = EmployeeBLL.GetRoleByUid(id);
            if (dt.Rows.Count > 0)
            {
                foreach (TreeNode root in treeView1.Nodes)
                {
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        if (root.Text == dt.Columns[i].ColumnName)
                        {
                            // Setting a root fires treeView1_AfterCheck, which copies the root's
                            // state to its children. The children are set from their own columns
                            // afterwards, so their stored values win over that cascade. bool.Parse
                            // throws unless the cell reads True or False, ignoring case.
                            root.Checked = bool.Parse(dt.Rows[0][i].ToString());
                        }
                    }

                    foreach (TreeNode node in root.Nodes)
                    {
                        for (int j = 0; j < dt.Columns.Count; j++)
                        {
                            if (node.Text == dt.Columns[j].ColumnName)
                            {
                                node.Checked = bool.Parse(dt.Rows[0][j].ToString());
                            }
                        }

                    }
                }
            }
            else//默认
            {
                // A role with no stored row shows everything unchecked.
                CheckIsFalse();
            }
        }

        /// <summary>
        /// 权限操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking select-all clears every node, including ones the user ticked by hand.
            if (checkBox1.Checked)
            {
                foreach (TreeNode root in treeView1.Nodes)
                {
                    root.Checked = true;
                    foreach (TreeNode node in root.Nodes)
                        node.Checked = true;
                }
            }
            else
            {
                CheckIsFalse();
            }
        }

        private void lvPopedom_Click(object sender, EventArgs e)
        {
            // The empty-id guard skips rows with no id, so int.Parse only sees filled cells.
            if (lvPopedom.SelectedItems.Count > 0 && lvPopedom.SelectedItems[0].SubItems[0].Text != "")
            {
                roleid = int.Parse(lvPopedom.SelectedItems[0].SubItems[0].Text);
                Role(roleid);
            }
        }
        /// <summary>
        /// 执行保存角色权限
        /// </summary>
        private void UserLimtSave()
        {
            // The SelectedItems check catches a role that was clicked earlier and then deselected.
            if (roleid == 0 || lvPopedom.SelectedItems.Count == 0)
            {
                MessageBox.Show("请先选择角色！");
                return;
            }
            // Id 1 is never written, whatever the tree shows.
            if (roleid == 1)
            {
                MessageBox.Show("超级用户默认可以使用所有功能，不能修改！");
                return;
            }
            
            // The permission row must exist before the per-node updates, which change columns of
            // that row.
            if (EmployeeBLL.SelectUidFromUserLimt(roleid) == false)
            {
                EmployeeBLL.InsertUserLimtOfUid(roleid);
            }
            if (lvPopedom.SelectedItems.Count > 0)
            {
                foreach (TreeNode root in treeView1.Nodes)
                {
                    // Each node's text names the column to set, and the value is sent as the
                    // string True or False.
                    EmployeeBLL.UpdateRoleByUid(roleid, root.Text, root.Checked.ToString());
                    if (root.Nodes.Count > 0)
                    {
                        foreach (TreeNode node in root.Nodes)
                        {
                            EmployeeBLL.UpdateRoleByUid(roleid, node.Text, node.Checked.ToString());
                        }
                    }
                }
            }
            // The form closes after any save, so reopening it is needed to edit another role.
            MessageBox.Show("权限保存操作完成！");
            this.Close();
        }
        /// <summary>
        /// 默认未取消选项
        /// </summary>
        private  void CheckIsFalse()
        {
            // Clearing a root already cascades to its children through AfterCheck; the inner loop
            // also sets them directly.
            foreach (TreeNode root in treeView1.Nodes)
            {
                root.Checked = false;
                foreach (TreeNode node in root.Nodes)
                {

                    node.Checked = false;
                }
            }
        }
        private void  treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Only top-level nodes cascade to children. A child being checked never changes its
            // parent, and setting children here raises AfterCheck at level 1, so it does not
            // recurse.
            if (e.Node.Level.Equals(0))
            {
                foreach (TreeNode node in e.Node.Nodes)
                {
                    node.Checked = e.Node.Checked;
                }
            }
        }
        /// <summary>
        /// 删除角色
        /// </summary>
        private void DeleteEmployeeRole()
        {
            if (lvPopedom.SelectedItems.Count > 0)
            {
                // The protected role is recognised by its displayed name, not by its id.
                int rid = int.Parse(lvPopedom.SelectedItems[0].SubItems[0].Text.Trim());
                string rname=lvPopedom.SelectedItems[0].SubItems[1].Text.Trim();
                if (rname == "系统管理员")
                {
                    MessageBox.Show("为确保用户的正常使用，系统管理员角色不能删除！");
                    return;
                }
                if (MessageBox.Show("是否删除【" + rname + "】角色？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {

                    // The role is removed first; its permission row goes only when the role delete
                    // reports affected rows, and so does the rebuild of the list.
                    int i = EmployeeBLL.DeleteEmployeeRoleById(rid);
                    if (i > 0)
                    {
                        EmployeeBLL.DeleteUserLimt(rid);
                        MessageBox.Show("角色【" + rname + "】删除成功！");
                        lvPopedom.Clear();
                        ComboboxBind();
                    }
                }
            }
        }
        //角色添加
        private void btnadd_Click(object sender, EventArgs e)
        {
            // Shows the add-role panel with an empty name box.
            panel1.Visible = true;
            cmbUser.Text = "";
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            DeleteEmployeeRole();
        }

        private void lblclose_MouseEnter(object sender, EventArgs e)
        {
            Label l = sender as Label;
            // The image is picked by control name, so a label of any other name keeps its image.
            switch (l.Name)
            {
                case "lblclose": l.Image = YHVenditionManages.Properties.Resources.退出副本; break;
                case "lbladdrole": l.Image = YHVenditionManages.Properties.Resources.保存权限_副本; break;
            }
        }

        private void lblclose_MouseLeave(object sender, EventArgs e)
        {
            // Both labels are reset together, whichever one the pointer left.
            lblclose.Image = YHVenditionManages.Properties.Resources.退出;
            lbladdrole.Image = YHVenditionManages.Properties.Resources.保存权限;
        }

        private void lbladdrole_Click(object sender, EventArgs e)
        {
            UserLimtSave();
        }
        //取消
        private void button2_Click(object sender, EventArgs e)
        {
            panel1.Visible = false;
        }
        //保存
        private void btnSave_Click(object sender, EventArgs e)
        {
            InsertRole();
        }
        private void InsertRole()
        {
            // Whitespace-only names count as empty after Trim.
            if (cmbUser.Text.Trim() == "")
            {
                MessageBox.Show("角色名不能为空，请重新输入！");
                return;
            }
            // A positive return counts as success; the list is rebound only then, while the panel
            // is hidden in both cases.
            int i= EmployeeBLL.InsertEmployeeRole(cmbUser.Text.Trim());
            if (i > 0)
            {
                
                    MessageBox.Show("角色添加成功！");
                    ComboboxBind();
                    panel1.Visible = false;
                }
            else
            {
                MessageBox.Show("角色添加失败！");
                panel1.Visible = false;
            }
        }

        private void lblclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmbUser_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter submits the new role name like the add button.
            if (e.KeyCode == Keys.Enter)
            {
                // The sender and event arguments are not used by btnSave_Click.
                btnSave_Click(btnadd, null);
            }
        }

    }
}

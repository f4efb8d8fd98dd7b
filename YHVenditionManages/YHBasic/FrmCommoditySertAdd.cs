/*
 * Maintains the commodity category tree. The constructor loads every category, finds the root row
 * named "全部" with fatherid 0, and then adds children by querying once per parent id, recursively.
 * Each node keeps its category id in Name and its label in Text, so the context menu handlers read
 * the selected node's Name to open FrmSertSub for adding or editing, or to delete through SertBLL.
 * A right-click selects the node under the cursor first, so the menu acts on that node. After any
 * successful add, edit or delete, BindTree rebuilds the whole tree from the data layer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using YHVenditionBLL;

namespace YHVenditionManages.YHBasic
{
    public partial class FrmCommoditySertAdd : Form
    {
        public FrmCommoditySertAdd()
        {
            InitializeComponent();
            BindTree();
        }
        /// <summary>
        /// 绑定树信息
        /// </summary>
        private void BindTree()
        {
            // Clearing first lets BindTree run again after each change without duplicating nodes.
            tv_sert.Nodes.Clear();
            DataTable dt = new DataTable();
            dt = SertBLL.GetSert();
            // When GetSert returns no rows, the tree stays empty, and every menu handler then
            // finds no selected node.
            if (dt.Rows.Count > 0)
            {
                // The root must match both conditions; only the first matching row is used.
                DataRow[] dr = dt.Select("name ='全部' and fatherid=0");
                int rootId = int.Parse(dr[0]["id"].ToString());
                TreeNode tn = new TreeNode();
                tn.Text = dr[0]["name"].ToString();
                tn.Name = dr[0]["id"].ToString();
                tv_sert.Nodes.Add(tn);
                // The root's id seeds the recursive load, so only categories reachable from this
                // root appear.
                DBindComTree(tn, rootId);
                tv_sert.ExpandAll();
            }
        }
        /// <summary>
        ///绑定树 
        /// </summary>
        /// <param name="treeNode"></param>
        /// <param name="fatherId"></param>
        private void DBindComTree(TreeNode treeNode, int fatherId)
        {
            DataTable Dtcom = new DataTable();
            // Each node costs one query, and the recursion stops at a category whose query returns
            // zero rows. For example, root 1 with children 2 and 3 and no deeper levels issues
            // three queries, for 1, 2 and 3.
            Dtcom = SertBLL.GetSertByFatherId(fatherId);
            if (Dtcom.Rows.Count > 0)
            {
                for (int i = 0; i < Dtcom.Rows.Count; i++)
                {
                    TreeNode newTreeNode = new TreeNode();
                    newTreeNode.Text = Dtcom.Rows[i]["name"].ToString();
                    newTreeNode.Name = Dtcom.Rows[i]["id"].ToString();
                    treeNode.Nodes.Add(newTreeNode);
                    // The load is depth-first: a child's whole subtree is added before its next
                    // sibling.
                    DBindComTree(newTreeNode, int.Parse(Dtcom.Rows[i]["id"].ToString()));
                }
            }
        }
        /// <summary>
        /// 添加商品类别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tv_add_Click(object sender, EventArgs e)
        {
            //判断是否选择类别
            if (tv_sert.SelectedNode != null)
            {
                // The selected node's Name holds its category id, which is passed here as the
                // parent of the new category.
                FrmSertSub sertsub = new FrmSertSub(Convert.ToInt32(tv_sert.SelectedNode.Name));
                sertsub.StartPosition = FormStartPosition.CenterScreen;
                if (sertsub.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    BindTree();
                }
            }
            else
            {
                MessageBox.Show("请选择其父类!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 修改商品 类别名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tv_update_Click(object sender, EventArgs e)
        {
            if (tv_sert.SelectedNode != null)
            {
                // The same id is passed as in the add handler; the extra true argument is the only
                // difference between the two calls.
                FrmSertSub sertsub = new FrmSertSub(Convert.ToInt32(tv_sert.SelectedNode.Name), true);
                sertsub.StartPosition = FormStartPosition.CenterScreen;
                if (sertsub.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    BindTree();
                }
            }
            else
            {
                MessageBox.Show("请选择要更新的类别!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        ///删除商品类别 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ts_delete_Click(object sender, EventArgs e)
        {
            //判断类别
            if (tv_sert.SelectedNode != null)
            {
                // The root "全部" can't be deleted; selecting it does nothing and shows no message.
                if (tv_sert.SelectedNode.Text != "全部")
                {
                    // Descendants linked to goods block the delete outright, while goods on the
                    // selected category itself only lead to an extra confirmation.
                    if (NodesCheck(tv_sert.SelectedNode) > 0)
                    {
                        MessageBox.Show("当前节点下有与物资信息关联的子节点，请先删除所有子节点！");
                    }
                    else
                    {
                        if (CommondityBLL.GetCommonditionOfSertId(tv_sert.SelectedNode.Name))//有关联的商品信息
                        {
                            if (MessageBox.Show("当前类别下已有商品信息您确定要继续执行删除操作吗?", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // The delete is keyed by the id string, and the tree is reloaded
                                // only when at least one row is reported affected.
                                int i = SertBLL.DeleteSert(tv_sert.SelectedNode.Name);
                                if (i > 0)
                                {
                                    MessageBox.Show("类别信息删除成功！");
                                    BindTree();
                                }
                            }
                        }
                        else//没有关联的商品信息
                        {
                            if (MessageBox.Show("您确定要执行删除操作吗?", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                int i = SertBLL.DeleteSert(tv_sert.SelectedNode.Name);
                                if (i > 0)
                                {
                                    MessageBox.Show("类别信息删除成功！");
                                    BindTree();
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择要删除的类别!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 判断 该节点下的父节点下是否有子节点与物资信息关联
        /// </summary>
        /// <param name="tn"></param>
        /// <returns></returns>
        private int NodesCheck(TreeNode tn)
        {
            // The count covers descendants only, not tn itself. For example, if A has children B
            // (with goods) and C, and C has a child D (with goods), NodesCheck(A) returns 2.
            int Nums = 0;
            foreach (TreeNode tn1 in tn.Nodes)
            {
                if (CommondityBLL.GetCommonditionOfSertId(tn1.Name)) Nums++;
                if (tn1.Nodes.Count > 0)
                {
                    Nums += NodesCheck(tn1);
                }
                
            }
            return Nums;
        }

        /// <summary>
        /// 右键点到的类别先选中，菜单的增删改都对它操作
        /// </summary>
        private void tv_sert_MouseDown(object sender, MouseEventArgs e)
        {
            // GetNodeAt takes the mouse position in the tree's client coordinates; left clicks
            // keep the TreeView's own selection behaviour.
            TreeNode node = tv_sert.GetNodeAt(e.X, e.Y);
            if (e.Button == MouseButtons.Right && node != null)
            {
                tv_sert.SelectedNode = node;
            }
        }

        private void lblclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

}

/*
 * Builds a tree of commodity categories in a modal picker and writes the double-clicked category
 * back into a caller-supplied TextBox. BindTree finds the root row and then calls DBindComTree
 * recursively, storing each category id as the TreeNode's Name. What a double-click stores in the
 * box's Tag depends on mode. In mode 1, GetAllNodes fills the shared li field, so li must be reset
 * before each collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using YHVenditionBLL;

namespace YHVenditionManages.YHBasic
{
    public partial class FrmCommoditySert : Form
    {
        /// <summary>
        /// Any value other than 0 or 1 makes a double-click close the form without writing
        /// anything.
        /// </summary>
        private int mode;
        private TextBox tb;
        /// <summary>
        /// mode selects what a double-click writes back into tb: 0 puts the node id string in Tag, 1
        /// puts a List&lt;string&gt; of ids for the picked node and its whole subtree in Tag.
        /// </summary>
        public FrmCommoditySert(TextBox _tb, int _mode)
        {
            InitializeComponent();
            tb = _tb;
            mode = _mode;
            BindTree();
        }

        #region 绑定类别

        /// <summary>
        /// Rebuilds the tree from scratch, which also drops the current selection.
        /// </summary>
        private void BindTree()
        {
            this.tv_sert.Nodes.Clear();
            DataTable dt = new DataTable();
            dt = SertBLL.GetSert();
            if (dt.Rows.Count > 0)
            {
                // This requires exactly one root row named 全部 whose fatherid is 0. The code reads
                // dr[0] without checking that a row was found.
                DataRow[] dr = dt.Select("name ='全部' and fatherid=0");
                int rootId = int.Parse(dr[0]["id"].ToString());
                TreeNode tn = new TreeNode();
                tn.Text = dr[0]["name"].ToString();
                tn.Name = dr[0]["id"].ToString();
                tv_sert.Nodes.Add(tn);
                DBindComTree(tn, rootId);
                tv_sert.ExpandAll();
            }
        }

        /// <summary>
        /// Runs one GetSertByFatherId query per node, going depth-first. Children are added in the
        /// order the table returns them.
        /// </summary>
        private void DBindComTree(TreeNode treeNode, int fatherId)
        {
            DataTable dt = new DataTable();
            dt = SertBLL.GetSertByFatherId(fatherId);
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TreeNode tn = new TreeNode();
                    tn.Text = dt.Rows[i]["name"].ToString();
                    tn.Name = dt.Rows[i]["id"].ToString();
                    treeNode.Nodes.Add(tn);
                    DBindComTree(tn, int.Parse(dt.Rows[i]["id"].ToString()));
                }
            }
        }

        #endregion 绑定类别

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Text always receives the node caption; only the Tag content depends on mode.
        /// </summary>
        private void tv_sert_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (mode == 0)
            {
                tb.Text = e.Node.Text;
                tb.Tag = e.Node.Name;
            }
            else if (mode == 1)
            {
                // Clearing li here keeps ids from an earlier double-click out of the new list.
                li = new List<string>();
                List<string> li1 = GetAllNodes(e.Node);
                tb.Text = e.Node.Text;
                tb.Tag = li1;
            }
            this.Close();
        }

        //递归获取所有节点
        private List<string> li = null;

        /// <summary>
        /// Example: A has children B (a leaf) and C, and C has child D. A, B and C are added, then
        /// C is removed and the recursion adds C and then D, giving [A, B, C, D]. The list holds
        /// each subtree node once, with every parent before its children. A leaf gives a list of
        /// just itself.
        /// </summary>
        private List<string> GetAllNodes(TreeNode tn)
        {
            if (tn.Nodes.Count > 0)
            {
                li.Add(tn.Name);
                foreach (TreeNode tn1 in tn.Nodes)
                {
                    li.Add(tn1.Name);
                    if (tn1.Nodes.Count > 0)
                    {
                        li.Remove(tn1.Name);
                        GetAllNodes(tn1);
                    }
                }
            }
            else
            {
                li.Add(tn.Name);
            }
            return li;
        }

        private void btnadd_Click(object sender, EventArgs e)
        {
            if (this.tv_sert.SelectedNode != null)
            {
                // The selected node's Name holds the category id, so that node becomes the parent
                // of the new category.
                FrmSertSub frms = new FrmSertSub(Convert.ToInt32(this.tv_sert.SelectedNode.Name));
                if (frms.ShowDialog() == DialogResult.OK)
                {
                    BindTree();
                }
            }
            else
            {
                MessageBox.Show("请选择其父类!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}

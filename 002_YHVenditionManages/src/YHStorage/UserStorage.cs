using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionManages.YHFinance;
using R = YHVenditionManages.Properties.Resources;

namespace YHVenditionManages.YHStorage
{
    /// <summary>
    /// 库存管理菜单
    /// </summary>
    public class UserStorage : UserControl
    {
        private DataTable dtrole = null;
        private int empid;
        private Label lblkcdb, lblbs, lblbscx, lblkcyj, lblkcpd, lblpdcx;

        /// <param name="roleId">角色，决定各节点权限</param>
        /// <param name="empId">报损、盘点的操作员</param>
        public UserStorage(int roleId, int empId)
        {
            InitializeComponent();
            empid = empId;
            dtrole = EmployeeBLL.GetRoleByUid(roleId);
        }

        private Label NewLabel(string name, string node, Image image, int x, int y)
        {
            Label lb = StorageControls.ImageLabel(this, name, node, image, new Rectangle(x, y, 173, 46));
            lb.MouseEnter += new EventHandler(lbl_MouseEnter);
            lb.MouseLeave += new EventHandler(lbl_MouseLeave);
            lb.Click += new EventHandler(lbl_Click);
            return lb;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            lblkcdb = NewLabel("lblkcdb", "库存调拨", R.库存调拨, 115, 130);
            lblbs = NewLabel("lblbs", "报损", R.报损, 325, 130);
            lblbscx = NewLabel("lblbscx", "报损查询", R.报损查询, 115, 250);
            lblkcyj = NewLabel("lblkcyj", "库存预警", R.库存预警, 325, 250);
            lblkcpd = NewLabel("lblkcpd", "库存盘点", R.库存盘点, 115, 370);
            lblpdcx = NewLabel("lblpdcx", "库存盘点查询", R.库存盘点查询, 325, 370);
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Name = "UserStorage";
            this.Size = new Size(640, 559);
            this.ResumeLayout(false);
        }

        private void lbl_MouseEnter(object sender, EventArgs e)
        {
            Label lb = sender as Label;
            switch (lb.Name)
            {
                case "lblkcdb": lb.Image = R.库存调拨副本; break;
                case "lblbs": lb.Image = R.报损副本; break;
                case "lblbscx": lb.Image = R.报损查询副本; break;
                case "lblkcyj": lb.Image = R.库存预警副本; break;
                case "lblkcpd": lb.Image = R.库存盘点副本; break;
                case "lblpdcx": lb.Image = R.库存盘点查询副本; break;
            }
        }

        private void lbl_MouseLeave(object sender, EventArgs e)
        {
            lblkcdb.Image = R.库存调拨;
            lblbs.Image = R.报损;
            lblbscx.Image = R.报损查询;
            lblkcyj.Image = R.库存预警;
            lblkcpd.Image = R.库存盘点;
            lblpdcx.Image = R.库存盘点查询;
        }

        /// <summary>
        /// 标签文字即权限节点名，有该节点权限才打开对应窗体
        /// </summary>
        private void lbl_Click(object sender, EventArgs e)
        {
            string node = (sender as Label).Text;
            if (dtrole.Rows[0][node].ToString() != "True")
            {
                MessageBox.Show("您没有" + node + "权限，请联系管理员添加权限！");
                return;
            }
            Form frm;
            switch ((sender as Label).Name)
            {
                case "lblkcdb": frm = new FrmAllocatedSelect(); break;
                case "lblbs": frm = new FrmStorageSub(false, empid); break;
                case "lblbscx": frm = new FrmStorageSelect(false); break;
                case "lblkcyj": frm = new FrmDepotWarning(); break;
                case "lblkcpd": frm = new FrmStorageSub(true, empid); break;
                default: frm = new FrmStorageSelect(true); break;
            }
            frm.StartPosition = FormStartPosition.Manual;
            frm.Location = new Point(225, 180);
            frm.ShowDialog();
        }
    }
}

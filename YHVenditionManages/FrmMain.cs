/*
 * Runs the main window that a logged-in employee works from. The constructor loads the employee's
 * role row and hides left-menu entries the role lacks. It then fills the console counters and
 * starts a timer that refreshes them. Left-menu clicks swap a user control into the centre panel,
 * and top-bar and console clicks open modal dialogs, most of them gated on the same role row. The
 * change flag, set by the switch-user and exit labels, tells the closing handler whether to reopen
 * the login form or ask before exiting the application.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionModel;

namespace YHVenditionManages
{
    /// <summary>
    /// 主界面
    /// </summary>
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Employee passed in by the caller; its RoleId and EmpId are handed to the user controls
        /// and dialogs opened from this window.
        /// </summary>
        private Emoloyee em;
        /// <summary>
        /// Role table whose first row holds one column per feature; handlers compare each cell's
        /// text with "True" or "False".
        /// </summary>
        private DataTable dtrole;
        /// <summary>
        /// Set just before Close by the switch-user (true) and exit (false) labels, and read in
        /// FrmMain_FormClosing; it stays false for any other close, such as the title bar button.
        /// </summary>
        private bool change;

        #region 接口
        /// <summary>
        /// InitializeComponent must run first, because the permission and counter steps below write
        /// to labels it creates.
        /// </summary>
        public FrmMain(Emoloyee _em)
        {
            InitializeComponent();
            em = _em;
            dtrole = new DataTable();
            // Must be loaded before GetRoleForControl and every click handler, since all of them
            // read dtrole.Rows[0].
            dtrole = EmployeeBLL.GetRoleByUid(em.RoleId);
            //添加权限
            GetRoleForControl();
            //库存预警
            DepotWarning();
            //计时器更新库存预警，采购欠款，销售欠款
            timer1.Start();
        }

        /// <summary>
        /// 打开或关闭控制台界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label1_Click(object sender, EventArgs e)
        {
            // pn_kg starts hidden (Visible = false in the designer), so the first click shows it.
            if (pn_kg.Visible == false)
            {
                pn_kg.Visible = true;
                // Without this return, the next check would see the panel now visible and hide it
                // again in the same click.
                return;
            }
            if (pn_kg.Visible == true)
            {
                pn_kg.Visible = false;
                return;
            }


        }

        /// <summary>
        /// 用浏览器打开网站
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripStatusLabel10_Click(object sender, EventArgs e)
        {
            // Starts iexplore.exe with the site address as its argument.
            System.Diagnostics.Process.Start("iexplore.exe", "www.vendor.example");
        }
        #endregion

        #region 添加权限
        /// <summary>
        /// 添加权限
        /// </summary>
        private void GetRoleForControl()
        {
            // Only row 0 is read. A role with no rows gets a message and all six left-menu labels
            // hidden.
            if (dtrole.Rows.Count > 0)
            {
                // A menu entry is hidden only when the cell reads exactly "False"; a DBNull cell
                // (empty text) leaves it visible. The click handlers below grant access only on
                // exactly "True", so such a cell counts as denied there.
                if (dtrole.Rows[0]["基本信息"].ToString() == "False")
                {
                    lb_jb.Visible = false;
                }
                if (dtrole.Rows[0]["采购管理"].ToString() == "False")
                {
                    lb_left_cg.Visible = false;
                }
                if (dtrole.Rows[0]["销售管理"].ToString() == "False")
                {
                    lb_left_xs.Visible = false;
                }
                if (dtrole.Rows[0]["库存管理"].ToString() == "False")
                {
                    lb_left_kc.Visible = false;
                }
                if (dtrole.Rows[0]["统计管理"].ToString() == "False")
                {
                    lb_kctj.Visible = false;
                }
                if (dtrole.Rows[0]["系统设置"].ToString() == "False")
                {
                    lb_xt.Visible = false;
                    // The last check, so this return skips nothing.
                    return;
                }


            }
            else
            {
                // Shown from the constructor, so the message appears before the main window is
                // displayed.
                MessageBox.Show("请联系系统管理员为您添加权限！");
                this.lb_jb.Visible = false;
                this.lb_left_cg.Visible = false;
                this.lb_left_xs.Visible = false;
                this.lb_left_kc.Visible = false;
                this.lb_kctj.Visible = false;
                this.lb_xt.Visible = false;
            }
        }
        #endregion

        #region MouseLeave事件
        /// <summary>
        /// 鼠标MouseLeave恢复图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_jb_MouseLeave(object sender, EventArgs e)
        {
            //基本管理
            this.lb_jb.Image = global::YHVenditionManages.Properties.Resources.基本管理;
            // All six labels are reset whichever one the mouse left, so the handler need not know
            // which label raised the event.
            this.lb_left_cg.Image = global::YHVenditionManages.Properties.Resources.采购管理;
            this.lb_left_xs.Image = global::YHVenditionManages.Properties.Resources.销售管理;
            this.lb_left_kc.Image = global::YHVenditionManages.Properties.Resources.库存管理;
            this.lb_kctj.Image = global::YHVenditionManages.Properties.Resources.统计管理1;
            this.lb_xt.Image = global::YHVenditionManages.Properties.Resources.系统管理;

        }

        /// <summary>
        /// 鼠标MouseLeave恢复图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblspgl_MouseLeave(object sender, EventArgs e)
        {
            // Resets all five top-bar images to their resting versions, whatever the sender.
            this.lblcwgl.Image = global::YHVenditionManages.Properties.Resources.财务管理;
            this.lblrjbz.Image = global::YHVenditionManages.Properties.Resources.软件帮助;
            this.lblghyh.Image = global::YHVenditionManages.Properties.Resources.更换用户;
            this.lblclose.Image = global::YHVenditionManages.Properties.Resources.退出系统;
            this.lblspgl.Image = global::YHVenditionManages.Properties.Resources.商品管理;

        }
        #endregion

        #region MouseEnter事件
        /// <summary>
        /// 鼠标移动上时改变图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_jb_MouseEnter(object sender, EventArgs e)
        {
            // Shared by all six left-menu labels; the sender's Name picks which hover image to
            // show. A sender that is not a Label is ignored.
            System.Windows.Forms.Label btn = sender as System.Windows.Forms.Label;
            if (btn != null)
            {
                // Name must match the designer's Name property exactly; a label with any other
                // name gets no hover image.
                switch (btn.Name)
                {
                    case "lb_jb":
                        lb_jb.Image = global::YHVenditionManages.Properties.Resources.基本管理1;
                        break;
                    case "lb_left_cg":
                        lb_left_cg.Image = global::YHVenditionManages.Properties.Resources.采购管理1;
                        break;
                    case "lb_left_xs":
                        lb_left_xs.Image = global::YHVenditionManages.Properties.Resources.销售管理1;
                        break;
                    case "lb_left_kc":
                        lb_left_kc.Image = global::YHVenditionManages.Properties.Resources.库存管理1;
                        break;
                    case "lb_kctj":
                        // For this label the resting image is 统计管理1 and the hover image is 统计管理,
                        // the reverse of the suffix pattern used by the others.
                        lb_kctj.Image = global::YHVenditionManages.Properties.Resources.统计管理;
                        break;
                    case "lb_xt":
                        lb_xt.Image = global::YHVenditionManages.Properties.Resources.系统管理2;
                        break;


                }
            }
        }

        /// <summary>
        /// 鼠标移动上时改变图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblspgl_MouseEnter(object sender, EventArgs e)
        {
            // Top-bar counterpart of lb_jb_MouseEnter; it sets the image on lbl itself rather than
            // on a named field.
            Label lbl = sender as Label;
            if (lbl != null)
            {
                switch (lbl.Name)
                {
                    case "lblspgl":
                        lbl.Image = global::YHVenditionManages.Properties.Resources.商品管理1;
                        break;
                    case "lblcwgl":
                        lbl.Image = global::YHVenditionManages.Properties.Resources.财务管理1;
                        break;
                    case "lblrjbz":
                        lbl.Image = global::YHVenditionManages.Properties.Resources.软件帮助1;
                        break;
                    case "lblghyh":
                        lbl.Image = global::YHVenditionManages.Properties.Resources.更换用户1;
                        break;
                    case "lblclose":
                        lbl.Image = global::YHVenditionManages.Properties.Resources.退出系统1;
                        break;
                }
            }
        }
        #endregion

        #region 库存预警
        /// <summary>
        /// 库存预警
        /// </summary>
        private void DepotWarning()
        {
            // Three queries run on every call; only each table's row count is used.
            DataTable dt = WareHouseBLL.GetWareHouseWarning();
            //采购欠款
            DataTable dtstock = StockBLL.GetStockInDetailOfMoney();
            //销售欠款
            DataTable dtorder = OrderBLL.GetOrderDataDetail();
            // A non-empty result appends the count, e.g. 3 warning rows give "库存预警(3)"; an empty
            // result restores the bare caption.
            if (dt.Rows.Count > 0)
            {
                //库存预警
                this.lk_warning.Text = "库存预警(" + dt.Rows.Count + ")";
            }
            else
            {
                this.lk_warning.Text = "库存预警";
            }
            if (dtstock.Rows.Count > 0)
            {
                // Same pattern for the purchase table, e.g. 5 rows give "采购欠款(5)".
                this.lblstockmoney.Text = "采购欠款" + "(" + dtstock.Rows.Count + ")";
            }
            else
            {
                this.lblstockmoney.Text = "采购欠款";
            }
            if (dtorder.Rows.Count > 0)
            {
                // Same pattern for the sales table, e.g. 2 rows give "销售欠款(2)".
                this.lblordermoney.Text = "销售欠款" + "(" + dtorder.Rows.Count + ")";
            }
            else
            {
                this.lblordermoney.Text = "销售欠款";
            }

        }

        /// <summary>
        /// 计时器接口E
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // timer1 is a Windows Forms timer with Interval 10000, so this refresh runs on the UI
            // thread every 10 seconds.
            DepotWarning();
        }
        #endregion

        #region 界面操作
        /// <summary>
        /// 左边菜单操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_jb_Click(object sender, EventArgs e)
        {
            // Shared click handler for the six left-menu labels; it shows at most one user control
            // in panel4 at a time.
            System.Windows.Forms.Label btn = sender as System.Windows.Forms.Label;
            if (btn != null)
            {
                //清空主界面，并释放换下的用户控件
                Control[] old = new Control[this.panel4.Controls.Count];
                // Copying to an array first lets each old control be disposed after Clear.
                // Controls.Clear only removes them from panel4 and does not dispose them.
                this.panel4.Controls.CopyTo(old, 0);
                this.panel4.Controls.Clear();
                foreach (Control c in old) c.Dispose();
                // Centers a 640 x 559 area within pnmain using integer division. For the designer
                // size 692 x 560 this gives ((692-640)/2, (560-559)/2) = (26, 0). A panel narrower
                // than 640 gives a negative X.
                Point myposition = new Point((pnmain.Width - 640) / 2, (pnmain.Height - 559) / 2);
                // A sender name outside these cases leaves panel4 empty, because the old control
                // has already been removed.
                switch (btn.Name)
                {
                    //点击基本管理==》》》》》
                    case "lb_jb":
                        //实例化用户控件
                        YHVenditionManages.YHBasic.UserBasic usb = new YHVenditionManages.YHBasic.UserBasic(em.RoleId);
                        usb.BackColor = Color.Transparent;
                        usb.Location = myposition;
                        // With no anchor, the control is not pinned to any edge of panel4 when the
                        // window is resized.
                        usb.Anchor = AnchorStyles.None;
                        //添加到控件中
                        panel4.Controls.Add(usb);
                        break;
                    //点击采购管理
                    case "lb_left_cg":
                        YHVenditionManages.YHStock.UserStock usstock = new YHVenditionManages.YHStock.UserStock(em);
                        usstock.BackColor = Color.Transparent;
                        usstock.Location = myposition;
                        usstock.Anchor = AnchorStyles.None;
                        //添加到控件中
                        panel4.Controls.Add(usstock);
                        break;
                    //点击销售管理
                    case "lb_left_xs":
                        YHVenditionManages.YHVendition.UserVendition usvendition = new YHVenditionManages.YHVendition.UserVendition(em);
                        usvendition.BackColor = Color.Transparent;
                        usvendition.Location = myposition;
                        usvendition.Anchor = AnchorStyles.None;
                        //添加到控件中
                        panel4.Controls.Add(usvendition);
                        break;
                    //点击库存管理
                    case "lb_left_kc":
                        // Unlike most others, this control receives both RoleId and EmpId.
                        YHVenditionManages.YHStorage.UserStorage usstorage = new YHVenditionManages.YHStorage.UserStorage(em.RoleId, em.EmpId);
                        usstorage.BackColor = Color.Transparent;
                        usstorage.Location = myposition;
                        usstorage.Anchor = AnchorStyles.None;
                        //添加到控件中
                        panel4.Controls.Add(usstorage);
                        break;
                    //点击统计管理
                    case "lb_kctj":
                        YHVenditionManages.YHFinance.UserFinance usfinance = new YHVenditionManages.YHFinance.UserFinance(em.RoleId);
                        usfinance.BackColor = Color.Transparent;
                        usfinance.Location = myposition;
                        usfinance.Anchor = AnchorStyles.None;
                        //添加到控件中
                        panel4.Controls.Add(usfinance);
                        break;
                    //点击系统管理
                    case "lb_xt":
                        YHVenditionManages.YHSystem.UserSystem ussystem = new YHVenditionManages.YHSystem.UserSystem(this.em.RoleId);
                        ussystem.BackColor = Color.Transparent;
                        ussystem.Location = myposition;
                        ussystem.Anchor = AnchorStyles.None;
                        //添加到控件中
                        panel4.Controls.Add(ussystem);
                        break;
                }
            }
        }

        /// <summary>
        /// 右边菜单操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblspgl_Click(object sender, EventArgs e)
        {
            // Shared click handler for the top-bar labels. Two items open dialogs behind a role
            // check, help opens a file, and the last two close this window.
            System.Windows.Forms.Label btn = sender as System.Windows.Forms.Label;
            if (btn != null)
            {
                String strName = btn.Name;
                switch (strName)
                {
                    case "lblmrtx":
                        break;
                    //软件帮助
                    case "lblrjbz":
                        // Opens word.doc from the startup folder with the program associated with
                        // .doc files. If the file is absent, Process.Start throws.
                        string helpPath = Application.StartupPath + "\\word.doc";
                        System.Diagnostics.Process.Start(helpPath);
                        break;
                    //商品管理
                    case "lblspgl":
                        // The Count test short-circuits first, so Rows[0] is read only when a row
                        // exists.
                        if (dtrole.Rows.Count > 0 && dtrole.Rows[0]["基本信息"].ToString() == "True")
                        {
                            YHVenditionManages.YHBasic.FrmCommodity fmcommodity = new YHVenditionManages.YHBasic.FrmCommodity();

                            fmcommodity.StartPosition = FormStartPosition.Manual;
                            fmcommodity.Location = new Point(225, 180);
                            // ShowDialog blocks until the dialog closes. A form shown this way is
                            // not disposed on close, hence the explicit Dispose after it.
                            fmcommodity.ShowDialog();
                            fmcommodity.Dispose();
                        }
                        else
                        {
                            MessageBox.Show("您没有商品信息权限，请联系管理员添加权限！");
                            return;
                        }


                        break;
                    //财务管理
                    case "lblcwgl":
                        // Gated on the 财务管理 column, which GetRoleForControl does not use for any
                        // left-menu entry.
                        if (dtrole.Rows.Count > 0 && dtrole.Rows[0]["财务管理"].ToString() == "True")
                        {
                            YHVenditionManages.YHFinance.FrmProfitTotal fmprofit = new YHVenditionManages.YHFinance.FrmProfitTotal();
                            fmprofit.StartPosition = FormStartPosition.Manual;
                            fmprofit.Location = new Point(225, 180);
                            fmprofit.ShowDialog();
                            fmprofit.Dispose();
                        }
                        else
                        {
                            MessageBox.Show("您没有财务管理的权限，请联系管理员添加权限！");
                            return;
                        }
                        break;
                    //更换用户
                    case "lblghyh":
                        // The flag must be set before Close, because FrmMain_FormClosing reads it
                        // during the Close call.
                        change = true;
                        this.Close();
                        break;
                    //关闭程序
                    case "lblclose":
                        change = false;
                        this.Close();
                        break;

                }
            }
        }
        #endregion

        #region 关闭
        /// <summary>
        /// 关闭程序接口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Switching user shows a fresh Login form and lets this window close without a prompt.
            if (change == true)
            {
                Login login=new Login();
                login.Show();
                return;
            }
            else
            {
                // Yes disposes this form and ends the application; No sets e.Cancel, so the window
                // stays open and change keeps its value.
                if (MessageBox.Show("是否退出系统", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    this.Dispose();
                    Application.Exit();

                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region 弹出Form
        /// <summary>
        /// 商品总库存==》》》》》》》》》》
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lk_deport_Click(object sender, EventArgs e)
        {
            // Opens its dialog with no role check, unlike the two debt dialogs below.
            YHVenditionManages.YHFinance.FrmWarehouseTotal fmwtotal = new YHVenditionManages.YHFinance.FrmWarehouseTotal();
            fmwtotal.StartPosition = FormStartPosition.Manual;
            fmwtotal.Location = new Point(225, 180);
            fmwtotal.ShowDialog();
            fmwtotal.Dispose();
        }

        /// <summary>
        /// 库存预警==》》》》》》》》》》
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lk_warning_Click(object sender, EventArgs e)
        {
            YHVenditionManages.YHFinance.FrmDepotWarning fmwarning = new YHVenditionManages.YHFinance.FrmDepotWarning();
            fmwarning.StartPosition = FormStartPosition.Manual;
            fmwarning.Location = new Point(225, 180);
            fmwarning.ShowDialog();
            fmwarning.Dispose();
        }

        /// <summary>
        /// 销售欠款==》》》》》》》》》》
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblordermoney_Click(object sender, EventArgs e)
        {
            // Requires both the 销售管理 and 销售补额 cells to be "True"; each failure shows its own
            // message. Row 0 is safe on the inner check because the outer test already required a
            // row.
            if (dtrole.Rows.Count > 0 && dtrole.Rows[0]["销售管理"].ToString() == "True")
            {
                if (dtrole.Rows[0]["销售补额"].ToString() == "True")
                {
                    // Passes the employee id to the dialog, as the purchase-debt handler does.
                    YHVenditionManages.YHVendition.FrmOrderMoney fmordermoney = new YHVenditionManages.YHVendition.FrmOrderMoney(this.em.EmpId);
                    fmordermoney.StartPosition = FormStartPosition.Manual;
                    fmordermoney.Location = new Point(225, 180);
                    fmordermoney.ShowDialog();
                    fmordermoney.Dispose();
                }
                else
                {
                    MessageBox.Show("您没有销售补额权限，请联系管理员添加权限！");
                    return;
                }
            }
            else
            {
                MessageBox.Show("您没有销售管理权限，请联系管理员添加权限！");
                return;
            }
        }

        /// <summary>
        /// 采购欠款==》》》》》》》》》》
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblstockmoney_Click(object sender, EventArgs e)
        {
            // Purchase-side twin of lblordermoney_Click. It requires 采购管理 and then 采购补额 to be
            // "True".
            if (dtrole.Rows.Count > 0 && dtrole.Rows[0]["采购管理"].ToString() == "True")
            {
                if (dtrole.Rows[0]["采购补额"].ToString() == "True")
                {
                    YHVenditionManages.YHStock.FrmStockMoney fmstocktotal = new YHVenditionManages.YHStock.FrmStockMoney(this.em.EmpId);
                    fmstocktotal.StartPosition = FormStartPosition.Manual;
                    fmstocktotal.Location = new Point(225, 180);
                    fmstocktotal.ShowDialog();
                    fmstocktotal.Dispose();
                }
                else
                {
                    MessageBox.Show("您没有采购补额权限，请联系管理员添加权限！");
                    return;
                }
            }
            else
            {
                MessageBox.Show("您没有采购管理权限，请联系管理员添加权限！");
                return;
            }
        }
        #endregion

        #region 窗体移动
        protected override void WndProc(ref Message m)
        {
            // Every message whose WParam equals 61728 (0xF120) has it rewritten to 61488 (0xF010)
            // before the base class handles it, so those messages are processed as if they carried
            // the second value.
            if (m.WParam.ToInt32() == 61728) //(0xF120)=61728   (0xF010)=61488
            {
                m.WParam = (IntPtr)61488;
            }
            // Always called, so all other messages pass through unchanged.
            base.WndProc(ref m);
        }
        #endregion
        
        /// <summary>
        /// 打开销售店名控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblshopcontrol_Click(object sender, EventArgs e)
        {
            // Opens the shop-name dialog with no role check, centred on the screen rather than at
            // the fixed point the other dialogs use.
            YHVenditionManages.YHSystem.ShopControl shopLogin = new YHVenditionManages.YHSystem.ShopControl();
            shopLogin.StartPosition = FormStartPosition.CenterScreen;           
            shopLogin.ShowDialog();
            shopLogin.Dispose();
        }
    }
}

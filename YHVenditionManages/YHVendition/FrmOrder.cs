/*
 * Builds one sales bill and saves it. The constructor proposes the next bill number and loads the
 * employee list. The user then picks a customer through FrmClientUser and the goods lines through
 * FrmOrderSub, and each dialog hands its result back through an event. The shared `order` list
 * feeds the grid, the total labels, the save and the printout. Saving runs the checks, turns
 * `order` into an OrderMain header and an OrderDetail list, and inserts them in one call. It can
 * then print the bill through page setup and preview, and the PrintPage handler draws the page
 * from the grid rows and the shop tables.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionModel;
using YHVenditionManages.Properties;
using YHVenditionBLL;
using YHVenditionManages.YHBasic;
using System.Drawing.Printing;

namespace YHVenditionManages.YHVendition
{
    public partial class FrmOrder : Form
    {
        /// <summary>
        /// The employee passed in by the caller. Its EmpId is sent with the insert and its EmpName
        /// is printed as the bill's printer, so it must not be null when saving or printing.
        /// </summary>
        Emoloyee em;
        public FrmOrder(Emoloyee _em)
        {
            InitializeComponent();
            em = _em;
            cb_oddtype.SelectedIndex = 0;
            // A null result gives the first number. Otherwise the value is zero-padded to eight
            // characters after "xs", so "123" becomes "xs00000123". PadLeft never cuts, so a
            // longer value is kept whole.
            string sid = OrderBLL.GetMaxOrderMain();
            if (sid == null)
            {
                tb_sid.Text = "xs00000001";
            }
            else
            {
                tb_sid.Text = "xs" + sid.PadLeft(8, '0');//不足8位时用0补全
            }
            DataBind();
            // Cleared after binding so that no handler is preselected; btnOK_Click then refuses to
            // save until one is chosen.
            cb_empname.SelectedIndex = -1;
        }
        /// <summary>
        /// Holds the real customer text while the mouse hover shows the prompt in txtDealer.
        /// </summary>
        string txtValue;
        /// <summary>
        /// Stays 0 until a customer is picked in FrmClientUser.
        /// </summary>
        int clientid = 0;
        /// <summary>
        /// orderMain and orderDetail are rebuilt by SetSubmit on each save attempt.
        /// </summary>
        OrderMain orderMain;
        List<YHVenditionModel.OrderDetail> orderDetail;
        /// <summary>
        /// The bill lines. They come from FrmOrderSub, are shrunk by btnDelete_Click, and are read
        /// by the grid, the totals, the save and the print.
        /// </summary>
        List<OrderSPXX> order;
        /// <summary>
        /// Binds the handler combo to every employee returned for an empty filter; empid becomes
        /// SelectedValue, which SetSubmit later stores.
        /// </summary>
        private void DataBind()
        {
            DataTable dt = new DataTable();
            dt = EmployeeBLL.GetEmployee("");
            cb_empname.DisplayMember = "empname";
            cb_empname.ValueMember = "empid";
            cb_empname.DataSource = dt;
        }

        private void btnAddOld_Click(object sender, EventArgs e)
        {
            bool isTopFive = false;
            // When this returns true, the subform is not opened, so no lines can be added.
            isTopFive=OrderBLL.GetOrderDetailForTop50();
            if(isTopFive==true)
            {
                MessageBox.Show("试用版软件最多添加50条销售明细信息！");
                return;
            }
            // The current list is handed to the subform, and the edited list comes back through
            // SetOrderEvnet into frm_SetOrderEvnet.
            FrmOrderSub fv = new FrmOrderSub(order);
            fv.StartPosition = FormStartPosition.Manual;
            fv.Location = new Point(225, 180);
            fv.SetOrderEvnet += new FrmOrderSub.SetOrder(frm_SetOrderEvnet);
            fv.ShowDialog();
        }

        /// <summary>
        /// Replaces the line list, rebinds the grid and recomputes every total. For example, lines
        /// with SCount 2 and 3 and AllMoney 10 and 15 show "数量合计5" and put "25" in both lb_zjmongey
        /// and tb_deal.
        /// </summary>
        void frm_SetOrderEvnet(List<OrderSPXX> _order)
        {
            order = _order;
            Dgv1Bind();
            decimal allCount = 0;
            decimal deal = 0;
            decimal planorder = 0;
            foreach (OrderSPXX spxx in order)
            {
                allCount += spxx.SCount;
                deal += spxx.AllMoney;
                planorder += spxx.PlanOrdMoney;
            }
            labType.Text = "品种合计:" + order.Count.ToString();
            labCount.Text = "数量合计" + allCount.ToString();
            lb_zjmongey.Text = deal.ToString();
            tb_deal.Text = deal.ToString();
            lblplanordmoney.Text = "计划销售金额：" + planorder.ToString("0.00");
        }

        /// <summary>
        /// The hover swaps in a prompt. The current name is saved first so that MouseLeave can put
        /// it back.
        /// </summary>
        private void txtDealer_MouseEnter(object sender, EventArgs e)
        {
            txtValue = txtDealer.Text;
            txtDealer.Text = "单击选择客户";
        }

        private void txtDealer_MouseLeave(object sender, EventArgs e)
        {
            txtDealer.Text = txtValue;
        }

        private void txtDealer_Click(object sender, EventArgs e)
        {
            FrmClientUser uc = new FrmClientUser();
            uc.StartPosition = FormStartPosition.CenterScreen;
            uc.SetClientUserEvent += new FrmClientUser.SetClientUser(frm_SetClientUserEvent);
            uc.ShowDialog();
        }

        /// <summary>
        /// The name is stored in txtValue as well as in the box, or the next MouseLeave would
        /// restore the text from before the pick.
        /// </summary>
        void frm_SetClientUserEvent(string username, int userid)
        {
            txtDealer.Text = username;
            txtValue = username;
            clientid = userid;
        }

        /// <summary>
        /// The checks run in a fixed order: input checks, then bill-number uniqueness, then the
        /// handler. Only after all pass does SetSubmit build the objects that the insert uses.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (TValidate())
            {
                if (OrderBLL.IsOrderSidOne(tb_sid.Text.Trim()))
                {
                    if (cb_empname.Text == "")
                    {
                        MessageBox.Show("经办人不能为空！");
                        return;
                    }
                    SetSubmit();
                    // The "xs" argument is the same prefix used for the bill number in the
                    // constructor.
                    if (OrderBLL.InsertOrderAndDetail(orderMain, orderDetail, "xs",em.EmpId))
                    {
                        MessageBox.Show("保存单据成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // AddCode runs only after a successful insert, before the print prompt.
                        OrderBLL.AddCode();
                        if (MessageBox.Show("是否打印当前销售单？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            PrintOrder();
                        }
                        // When the form is shown modally, setting DialogResult closes it, so the
                        // print preview must finish before this line.
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show("保存单据失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.DialogResult = DialogResult.No;
                    }
                }
                else
                {
                    MessageBox.Show("该单据号已经存在!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Page setup is forced to landscape before its dialog opens. The preview then renders the
        /// page through printDocument1_PrintPage, and any exception in the setup or preview ends up
        /// in the printer message.
        /// </summary>
        private void PrintOrder()
        {
            try
            {
                pageSetupDialog1.Document = printDocument1;
                pageSetupDialog1.Document.DefaultPageSettings.Landscape = true;//打印的方向为横向     
                pageSetupDialog1.ShowDialog();
                printPreviewDialog1.Document = printDocument1;
                printPreviewDialog1.ShowDialog();

                this.DialogResult = DialogResult.OK;

            }
            catch
            {
                MessageBox.Show("连接打印机出现异常,请检查打印机是否连接!");
            }
        }

        /// <summary>
        /// Only the first failing check shows a message. An empty line list, an empty bill number
        /// and an empty customer are checked before the two amounts are converted to decimals.
        /// </summary>
        private bool TValidate()
        {
            bool tValidate = true;
            if (order == null || order.Count <= 0)
            {
                MessageBox.Show("产品信息不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tValidate = false;
            }
            else if (tb_sid.Text.Trim() == "")
            {
                MessageBox.Show("单据号不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tValidate = false;
            }
            else if (txtDealer.Text.Trim() == "")
            {
                MessageBox.Show("客户名称不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tValidate = false;
            }
            else if (Convert.ToDecimal(tb_deal.Text.Trim()) > Convert.ToDecimal(lb_zjmongey.Text.Trim()))
            {
                MessageBox.Show("实付金额不能大于总金额！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tValidate = false;
            }
            return tValidate;
        }

        /// <summary>
        /// Sums the lines into the header: FactPrice gets the sum of PlanOrdMoney, and DealPrice
        /// and tb_deal get the sum of AllMoney.
        /// </summary>
        private void SetSubmit()
        {
            decimal planOrdMoney = 0;
            decimal price = 0;
            foreach (OrderSPXX spxx in order)
            {
                planOrdMoney = planOrdMoney + spxx.AllMoney;
                price += spxx.PlanOrdMoney;
            }
            tb_deal.Text = planOrdMoney.ToString();
            orderMain = new OrderMain();
            orderMain.FactPrice = price;
            orderMain.DealPrice = planOrdMoney;
            orderMain.SId = tb_sid.Text.Trim();
            orderMain.ClientId = clientid;
            orderMain.OddType = cb_oddtype.Text;
            orderMain.OpenOddTime = dtp_begin.Value;
            orderMain.OpenOddEndTime = dtp_end.Value;
            orderMain.Sh = 0;
            // This is safe to convert here because btnOK_Click has already refused an empty
            // handler selection.
            orderMain.EmpId = Convert.ToInt32(cb_empname.SelectedValue);
            orderMain.Memo = txtOrderMemo.Text.Trim();
            orderDetail = new List<OrderDetail>();
            OrderDetail dl;
            
            // Detail ids are the bill number plus a 1-based position, for example "xs00000123-1",
            // "xs00000123-2", following the list order.
            int j = 0;
            foreach (OrderSPXX sl in order)
            {
                j += 1;
                dl = new OrderDetail();
                dl.Id = tb_sid.Text.Trim() + "-" + j;
                dl.Omid = tb_sid.Text.Trim();
                dl.CmId = sl.CmId;
                dl.SPrice = sl.SPrice;
                // Every detail is saved with Count 0, Zk 100 and the line's SCount as the
                // quantity.
                dl.Count =0;
                dl.SCount = sl.SCount;
                dl.PlanOrdMoney = sl.PlanOrdMoney;
                dl.AllMoney = sl.AllMoney;
                dl.Zk = 100;
                dl.Memo = sl.Memo;
                dl.StockDetailId = sl.StockDetailId;
                dl.StockPlanMoeny = sl.StockPlanMoeny;
                dl.StockPrice = sl.StockPrice;
                // The profit per line is the sale amount minus the stock cost, for example 25 − 18
                // = 7.
                dl.Profit = sl.AllMoney - sl.StockPlanMoeny;
                dl.DepotId =sl.DepotId;
                dl.WareHouseId = sl.WareHouseId;
                dl.Pc = sl.Pc;
                dl.Unit = sl.Unit;
                orderDetail.Add(dl);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgdetail.SelectedRows.Count > 0)
            {
                // A row is matched on product id (cell 0), batch (cell 2) and unit (cell 3),
                // following the designer column order Column2, Column3, Column1, Column4. They are
                // read once: after a removal the grid's cells show the shifted list.
                DataGridViewRow row = this.dgdetail.SelectedRows[0];
                string cmid = row.Cells[0].Value.ToString(), pc = row.Cells[2].Value.ToString(), unit = row.Cells[3].Value.ToString();
                // Backwards, so removing a line does not skip the one after it
                for (int i = order.Count - 1; i >= 0; i--)
                {
                    if (order[i].CmId == int.Parse(cmid) && order[i].Unit == unit && order[i].Pc == pc)
                    {
                        order.Remove(order[i]);
                    }
                }
                // Rebinds and sums the totals again
                frm_SetOrderEvnet(order);
            }
        }

        /// <summary>
        /// Setting the source to null first makes the binding take the list again even when it is
        /// the same object, so added or removed lines appear.
        /// </summary>
        private void Dgv1Bind()
        {
            bindingSource1.DataSource = null;
            bindingSource1.DataSource = order;
            // Mono's grid maps its columns only when bound to a source that holds rows
            dgdetail.DataSource = null;
            dgdetail.DataSource = bindingSource1;
        }

        /// <summary>
        /// Shared by all four image labels. The sender's Name picks the highlighted image, and any
        /// other name leaves the image unchanged.
        /// </summary>
        private void label10_MouseEnter(object sender, EventArgs e)
        {
            Label lb = sender as Label;
            switch (lb.Name)
            {
                case "lbladd":
                    lb.Image = Resources.添加副本;
                    break;

                case "lblclose":
                    lb.Image = Resources.退出副本;
                    break;
                case "lbldelete":
                    lb.Image = Resources.删除副本;
                    break;
                case "lbladdold":
                    lb.Image = Resources.添加商品副本;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Resets all four labels to their normal images, whichever label the mouse left.
        /// </summary>
        private void lbladd_MouseLeave(object sender, EventArgs e)
        {
            this.lbladd.Image = Resources.添加;
            this.lblclose.Image = Resources.退出;
            this.lbldelete.Image = Resources.删除;
            this.lbladdold.Image = Resources.添加商品;
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The printed total is summed again from AllMoney rather than read from the labels.
            decimal dealPrice = 0;
            foreach (OrderSPXX spxx in order)
            {
                dealPrice = dealPrice + spxx.AllMoney;
            }
            DataTable dt = new DataTable();
            dt = ShopControlBLL.GetAllShop();
            DataTable dd = new DataTable();
            dd = ShopControlBLL.GetYHOf1();

            string shopName="";
            // The first shop row with islocal true gives the header name; with no such row, a
            // placeholder text is printed.
            DataRow[] list = dt.Select("islocal=True");
            if (list.Length <= 0)
            {
                shopName = "未设置本地店铺信息";
            }
            else
            {
                shopName = list[0]["jname"].ToString();
            }

            // Each grid row is 30 units tall. Row i's text sits at y = 155 + 30(i+1) + 10, so row
            // 0 is at 195 and row 1 at 225. The frame height is 40 + 30 × row count. The titles,
            // column headers and totals are drawn again on each pass at the same positions.
            for (int i = 0; i < dgdetail.Rows.Count; i++)
            {
                e.Graphics.DrawString("" + shopName + "", new Font("黑体", 15), Brushes.Black, 75, 60);//75     
                e.Graphics.DrawString("销售单", new Font("黑体", 12), Brushes.Black, 105, 90);//105                         
                e.Graphics.DrawString("销售编号:", new Font("黑体", 10), Brushes.Black, 305, 90);//305               
                e.Graphics.DrawString(tb_sid.Text.Trim(), new Font("黑体", 14), Brushes.Red, 365, 85);//365              
                e.Graphics.DrawString("客户：", new Font("黑体", 10), Brushes.Black, 50, 130);           
                e.Graphics.DrawString(txtDealer.Text.Trim(), new Font("黑体", 10), Brushes.Black, 100, 130);           
                e.Graphics.DrawString("单据打印人：", new Font("黑体", 10), Brushes.Black, 350, 130);
               
                e.Graphics.DrawString(em.EmpName, new Font("黑体", 10), Brushes.Black, 430, 130);
                e.Graphics.DrawRectangle(Pens.Black, 40, 150, 450, 40 + 30 * dgdetail.Rows.Count);//矩形



                e.Graphics.DrawLine(Pens.Black, 40, 190, 490, 190);//横线 
                e.Graphics.DrawLine(Pens.Black, 40, 190 + 30 * (i + 1), 490, 190 + 30 * (i + 1));//横线    
                e.Graphics.DrawString("商品编号", new Font("黑体", 10), Brushes.Black, 40, 191 - 30);
                e.Graphics.DrawString("商品名称", new Font("黑体", 10), Brushes.Black, 135, 191 - 30);//135
               e.Graphics.DrawString("单位", new Font("黑体", 10), Brushes.Black, 270, 191 - 30);
                e.Graphics.DrawString("商品单价", new Font("黑体", 10), Brushes.Black, 305, 191 - 30);
                 e.Graphics.DrawString("销售数量", new Font("黑体", 10), Brushes.Black, 363, 191 - 30);
                e.Graphics.DrawString("销售金额", new Font("黑体", 10), Brushes.Black, 430, 191 - 30);

                // The cells used are 0, 1, 3, 5, 6 and 7, which by the designer column order are
                // id, name, unit, price, quantity and amount. The batch and specification are not
                // printed.
                e.Graphics.DrawString(dgdetail.Rows[i].Cells[0].Value.ToString(), new Font("黑体", 9), Brushes.Black, 50, 155 + 30 * (i + 1) + 10);
                e.Graphics.DrawString(dgdetail.Rows[i].Cells[1].Value.ToString(), new Font("黑体", 9), Brushes.Black, 100, 155 + 30 * (i + 1) + 10);
                e.Graphics.DrawString(dgdetail.Rows[i].Cells[3].Value.ToString(), new Font("黑体", 9), Brushes.Black, 280, 155 + 30 * (i + 1) + 10);
                e.Graphics.DrawString(dgdetail.Rows[i].Cells[5].Value.ToString(), new Font("黑体", 9), Brushes.Black, 308, 155 + 30 * (i + 1) + 10);
                e.Graphics.DrawString(dgdetail.Rows[i].Cells[6].Value.ToString(), new Font("黑体", 9), Brushes.Black, 370, 155 + 30 * (i + 1) + 10);
                e.Graphics.DrawString(dgdetail.Rows[i].Cells[7].Value.ToString(), new Font("黑体", 9), Brushes.Black, 425, 155 + 30 * (i + 1) + 10);      

                e.Graphics.DrawLine(Pens.Black, 95, 155, 95, 190 + 30 * (i + 1));//竖线   
                e.Graphics.DrawLine(Pens.Black, 270, 155, 270, 190 + 30 * (i + 1));//竖线   
                e.Graphics.DrawLine(Pens.Black, 305, 155, 305, 190 + 30 * (i + 1));//竖线  
                e.Graphics.DrawLine(Pens.Black, 362, 155, 362, 190 + 30 * (i + 1));//竖线  
                e.Graphics.DrawLine(Pens.Black, 420, 155, 420, 190 + 30 * (i + 1));//竖线   


                // The totals line sits 10 units below the last row's slot, at y = 200 + 30 × row
                // count.
                e.Graphics.DrawString("总金额：", new Font("黑体", 10), Brushes.Black, 40, 200 + 30 * (dgdetail.Rows.Count));
                e.Graphics.DrawString(dealPrice.ToString(), new Font("黑体", 10), Brushes.Black, 90, 200 + 30 * (dgdetail.Rows.Count));
                e.Graphics.DrawString("打印时间：", new Font("黑体", 10), Brushes.Black, 280, 200 + 30 * (dgdetail.Rows.Count));
                e.Graphics.DrawString(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), new Font("黑体", 10), Brushes.Black, 340, 200 + 30 * (dgdetail.Rows.Count));
            }
            // Each shop row adds another address and phone block 30 units lower. The growing
            // offset `aa` also pushes the support line below all of them.
            int aa = 0;
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow drs in dt.Rows)
                {
                    aa += 30;
                    e.Graphics.DrawString("地址：", new Font("黑体", 8), Brushes.Black, 40, 200 + aa + 30 * (dgdetail.Rows.Count));
                    e.Graphics.DrawString(drs["address"].ToString(), new Font("黑体", 8), Brushes.Black, 90, 200 + aa + 30 * (dgdetail.Rows.Count));
                    e.Graphics.DrawString("电话：", new Font("黑体", 8), Brushes.Black, 40, 215 + aa + 30 * (dgdetail.Rows.Count));
                    e.Graphics.DrawString(drs["phone"].ToString(), new Font("黑体", 8), Brushes.Black, 90, 215 + aa + 30 * (dgdetail.Rows.Count));
  
                }
            }
            // Only the first row of this table is used. HasMorePages is never set, so everything
            // is drawn on a single page.
            if (dd.Rows.Count > 0)
                  e.Graphics.DrawString(dd.Rows[0]["name"].ToString() + "技术支持   联系电话：" +dd.Rows[0]["phone"].ToString() + "", new Font("黑体", 8), Brushes.Black, 40, 250 + aa + 30 * (dgdetail.Rows.Count));
        }

    
        private void lblclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

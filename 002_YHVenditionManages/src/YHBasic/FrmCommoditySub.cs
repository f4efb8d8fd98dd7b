using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionModel;
using static YHVenditionManages.YHBasic.BasicUi;

namespace YHVenditionManages.YHBasic
{
    /// <summary>
    /// 添加、修改商品信息
    /// </summary>
    public class FrmCommoditySub : Form
    {
        private Label label1;
        private TextBox tb_sert, tb_name, tb_type, tb_unit, tb_inprice, tb_outprice, tb_discount, tb_lowest, tb_memo;
        private Commondity cm = new Commondity();    //修改时保留窗体上没有的字段
        private bool update = false;

        public FrmCommoditySub()
        {
            InitializeComponent();
        }

        public FrmCommoditySub(int id)
        {
            InitializeComponent();
            this.Text = label1.Text = "修改商品信息";
            update = true;
            DataTable dt = CommondityBLL.GetCommondityById(id.ToString());
            if (dt.Rows.Count == 1)
            {
                DataRow dr = dt.Rows[0];
                cm.Id = id;
                cm.StockId = dr["stockid"] == DBNull.Value ? 0 : Convert.ToInt32(dr["stockid"]);
                cm.Count = Convert.ToInt32(dr["count"]);
                cm.Finished = Convert.ToBoolean(dr["finished"]);
                cm.Freedom = Convert.ToBoolean(dr["freedom"]);
                DataTable dtsert = SertBLL.GetSertById(dr["sertid"].ToString());
                tb_sert.Text = dtsert.Rows.Count > 0 ? dtsert.Rows[0]["name"].ToString() : "";
                tb_sert.Tag = dr["sertid"].ToString();
                tb_name.Text = dr["name"].ToString();
                tb_type.Text = dr["type"].ToString();
                tb_unit.Text = dr["unit"].ToString();
                tb_inprice.Text = dr["inprice"].ToString();
                tb_outprice.Text = dr["outprice"].ToString();
                tb_discount.Text = dr["discount"].ToString();
                tb_lowest.Text = dr["lowest"].ToString();
                tb_memo.Text = dr["memo"].ToString();
            }
        }

        private void btnsert_Click(object sender, EventArgs e)
        {
            FrmCommoditySert frms = new FrmCommoditySert(tb_sert, 0);
            frms.StartPosition = FormStartPosition.CenterScreen;
            frms.ShowDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal inprice = 0, outprice = 0, discount = 0;
            int lowest = 0;
            //依次检查，提示第一条不合格的
            string msg = tb_sert.Tag == null ? "商品类别不能为空！"
                : tb_name.Text.Trim() == "" ? "商品名称不能为空！"
                : tb_type.Text.Trim() == "" ? "规格型号不能为空！"
                : tb_unit.Text.Trim() == "" ? "单位不能为空！"
                : !decimal.TryParse(tb_inprice.Text, out inprice) ? "进价必须是数字！"
                : !decimal.TryParse(tb_outprice.Text, out outprice) ? "售价必须是数字！"
                : !decimal.TryParse(tb_discount.Text, out discount) ? "折扣必须是数字！"
                : !int.TryParse(tb_lowest.Text, out lowest) ? "库存下限必须是整数！"
                : !update && CommondityBLL.SelectCommondityByNameAndType(tb_name.Text.Trim(), tb_type.Text.Trim()) ? "该商品已存在！" : null;
            if (msg != null)
            {
                MessageBox.Show(msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            cm.SertId = int.Parse(tb_sert.Tag.ToString());
            cm.Name = tb_name.Text.Trim();
            cm.Type = tb_type.Text.Trim();
            cm.Unit = tb_unit.Text.Trim();
            cm.InPrice = inprice;
            cm.OutPrice = outprice;
            cm.Discount = discount;
            cm.Lowest = lowest;
            cm.Memo = tb_memo.Text;
            int i = update ? CommondityBLL.UpdateCommondity(cm) : CommondityBLL.InsertCommondity(cm);
            if (i > 0)
            {
                MessageBox.Show(update ? "商品信息修改成功！" : "商品信息添加成功！");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("操作失败！请联系管理员", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            GroupBox gb = new GroupBox();
            gb.BackColor = Color.White;
            gb.Location = new Point(12, 46);
            gb.Size = new Size(379, 300);
            gb.Text = "商品信息";
            TextBox[] tbs = new TextBox[9];
            for (int i = 0; i < tbs.Length; i++) tbs[i] = new TextBox();
            tb_sert = tbs[0]; tb_name = tbs[1]; tb_type = tbs[2]; tb_unit = tbs[3]; tb_inprice = tbs[4];
            tb_outprice = tbs[5]; tb_discount = tbs[6]; tb_lowest = tbs[7]; tb_memo = tbs[8];
            tb_sert.ReadOnly = true;
            tb_discount.Text = "100";
            tb_lowest.Text = "0";
            tb_memo.Multiline = true;
            tb_memo.Height = 50;
            string[] captions = { "商品类别：", "商品名称：", "规格型号：", "单    位：", "进    价：", "售    价：", "折扣(%)：", "库存下限：", "备    注：" };
            for (int i = 0; i < tbs.Length; i++)
            {
                Field(gb, captions[i], tbs[i], 40, 20 + i * 28, 188);
            }
            gb.Controls.Add(Btn("选择", null, 312, 19, this.btnsert_Click));
            label1 = Title("添加商品信息", 141, 18);
            this.Controls.AddRange(new Control[] { label1, gb,
                Btn("保存", Properties.Resources.btnSave_Image, 118, 358, this.btnSave_Click),
                Btn("取消", Properties.Resources.btnCancel_Image, 229, 358, this.btnCancel_Click) });
            this.DoubleBuffered = true;
            Look(this, "添加商品信息", 403, 395);
        }
    }
}

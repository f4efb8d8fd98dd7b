/*
 * Add and edit form for one commodity. The id constructor sets update, loads the row into the
 * boxes and copies the stock, count and flag columns into cm, so saving an edit writes those
 * values back. tb_sert.Tag carries the category id that save parses: edit loading sets it from
 * sertid, and the 选择 button hands tb_sert to FrmCommoditySert. btnSave_Click validates in order,
 * fills cm and passes the insert or update result to FormUi.Saved.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using YHVenditionBLL;
using YHVenditionModel;
using YHVenditionManages.Controls;
using R = YHVenditionManages.Properties.Resources;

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
            // Only an exactly-one-row result is loaded; otherwise the boxes keep their
            // InitializeComponent defaults.
            if (dt.Rows.Count == 1)
            {
                DataRow dr = dt.Rows[0];
                cm.Id = id;
                // A null stockid becomes 0; the other kept columns are converted directly.
                cm.StockId = dr["stockid"] == DBNull.Value ? 0 : Convert.ToInt32(dr["stockid"]);
                cm.Count = Convert.ToInt32(dr["count"]);
                cm.Finished = Convert.ToBoolean(dr["finished"]);
                cm.Freedom = Convert.ToBoolean(dr["freedom"]);
                DataTable dtsert = SertBLL.GetSertById(dr["sertid"].ToString());
                // Shows the category name when the lookup finds it, or else an empty box. Tag
                // keeps the raw sertid for saving in both cases.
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

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Preset to 0 because the compiler cannot prove that the conditional chain ran every
            // TryParse before these values are used below.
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
            // msg is null only when every check passed. The name-and-type duplicate lookup runs
            // only when adding, so an edit may keep its own name and type.
            if (FormUi.Warn(msg)) return;
            // Tag is non-null here, since the first check rejects null.
            cm.SertId = int.Parse(tb_sert.Tag.ToString());
            cm.Name = tb_name.Text.Trim();
            cm.Type = tb_type.Text.Trim();
            cm.Unit = tb_unit.Text.Trim();
            cm.InPrice = inprice;
            cm.OutPrice = outprice;
            cm.Discount = discount;
            cm.Lowest = lowest;
            cm.Memo = tb_memo.Text;
            // update picks the BLL call; its result and the flag go to FormUi.Saved with the
            // subject text.
            FormUi.Saved(this, update ? CommondityBLL.UpdateCommondity(cm) : CommondityBLL.InsertCommondity(cm), update, "商品信息");
        }

        /// <summary>
        /// Creates nine boxes in the order of captions, stacked 28 pixels apart from y 20. New
        /// items start with a discount of 100 and a stock lower limit of 0.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = FormUi.Title(this, "添加商品信息", 141, 18);
            GroupBox gb = FormUi.Place(this, new GroupBox { BackColor = Color.White, Height = 300, Text = "商品信息" }, 12, 46, 379);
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
                FormUi.Field(gb, captions[i], tbs[i], 40, 20 + i * 28, 188);
            }
            FormUi.Button(gb, "btnsert", "选择", null, 312, 19, delegate { FormUi.Edit(new FrmCommoditySert(tb_sert, 0)); });
            FormUi.Button(this, "btnSave", "保存", R.btnSave_Image, 118, 358, this.btnSave_Click);
            FormUi.Button(this, "btnCancel", "取消", R.btnCancel_Image, 229, 358, delegate { Close(); });
            this.DoubleBuffered = true;
            FormUi.Look(this, "添加商品信息", 403, 395);
        }
    }
}

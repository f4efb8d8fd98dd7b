/*
 * Records one bind or split operation on a material. It stores the source material id, its count
 * and unit before the operation, the count and unit after it, the time and a type string.
 */
using System;

namespace YHVenditionModel
{
    /// <summary>
    /// 捆/拆绑记录
    /// </summary>
    public class SplitBind
    {
        private int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private int ymaterialid;
        /// <summary>
        /// 操作原材料ID
        /// </summary>
        public int YMaterialid
        {
            get { return ymaterialid; }
            set { ymaterialid = value; }
        }
        /// <summary>
        /// YCount and MCount are ints, so both quantities must be whole numbers. No ratio between
        /// them is stored: if 1 unit becomes 12, both 1 and 12 are set separately and are never
        /// checked against each other.
        /// </summary>
        private int ycount;
        /// <summary>
        /// 操作原材料ID数量
        /// </summary>
        public int YCount
        {
            get { return ycount; }
            set { ycount = value; }
        }
        private string munit;
        /// <summary>
        /// 操作后单位
        /// </summary>
        public string MUnit
        {
            get { return munit; }
            set { munit = value; }
        }
        private int mcount;
        /// <summary>
        /// 操作后数量
        /// </summary>
        public int MCount
        {
            get { return mcount; }
            set { mcount = value; }
        }

        private DateTime splitbindtime;
        /// <summary>
        /// 捆拆绑时间
        /// </summary>
        public DateTime SplitBindTime
        {
            get { return splitbindtime; }
            set { splitbindtime = value; }
        }
        /// <summary>
        /// SplitBindType accepts any string, and nothing limits it to the values its summary lists.
        /// </summary>
        private string splitbindtype;
        /// <summary>
        /// 捆拆绑类型(splity 捆 unsplity拆)
        /// </summary>
        public string SplitBindType
        {
            get { return splitbindtype; }
            set { splitbindtype = value; }
        }

        private string yunit;
        /// <summary>
        /// 操作原始单位
        /// </summary>
        public string YUnit
        {
            get { return yunit; }
            set { yunit = value; }
        }
    }
}

/*
 * Carries six independent bool flags as read-write properties, each backed by its own private
 * field; a new instance starts with all six false, and setting one never changes another.
 */
namespace YHVenditionModel
{
    public class UserLimt
    {
        private bool jb;

        /// <summary>
        /// The property names are non-ASCII identifiers, which C# allows; any code or
        /// reflection-based mapping that reads them must use these exact names.
        /// </summary>
        public bool 基本信息
        {
            get { return jb; }
            set { jb = value; }
        }
        private bool cg;

        public bool 采购管理
        {
            get { return cg; }
            set { cg = value; }
        }
        private bool xs;

        public bool 销售管理
        {
            get { return xs; }
            set { xs = value; }
        }
        private bool kc;

        public bool 库存管理
        {
            get { return kc; }
            set { kc = value; }
        }
        private bool tj;

        public bool 统计管理
        {
            get { return tj; }
            set { tj = value; }
        }
        private bool xtsz;

        public bool 系统设置
        {
            get { return xtsz; }
            set { xtsz = value; }
        }
    }
}

/*
 * Exposes the stock warning and the name search from WareHouseDAL. By default all is false, so
 * only rows with a quantity above zero are returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PellaTec;
using YHVenditionModel;

namespace YHVenditionBLL
{
    public static class WareHouseBLL
    {
        public static DataTable GetWareHouseWarning() { return WareHouseDAL.GetWareHouseWarning(); }
        public static DataTable GetWareHouseToolsByName(string name, bool all = false) { return WareHouseDAL.GetWareHouseToolsByName(name, all); }
    }
}

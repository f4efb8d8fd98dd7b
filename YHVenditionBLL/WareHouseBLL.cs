using System;
using System.Collections.Generic;
using System.Data;
using PellaTec;
using YHVenditionModel;

namespace YHVenditionBLL
{
    public static class WareHouseBLL
    {
        public static DataTable SelectWareHouseByMaterialidAndUnitAndPcAndDepotid(string materialid, string pc, int depotid, string unit) { return WareHouseDAL.SelectWareHouseByMaterialidAndUnitAndPcAndDepotid(materialid, pc, depotid, unit); }
        public static DataTable SelectWareHouseByCmidAndPc(int cmid, string pc) { return WareHouseDAL.SelectWareHouseByCmidAndPc(cmid, pc); }
        public static DataTable GetWareHouseWarning() { return WareHouseDAL.GetWareHouseWarning(); }
        public static DataTable GetWareHouseToolsByName(string name) { return WareHouseDAL.GetWareHouseToolsByName(name); }
    }
}

/*
 * Forwards depot listing, lookup, deletion and saving to DepotDAL with identical arguments and
 * returns its results unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PellaTec;
using YHVenditionModel;

namespace YHVenditionBLL
{
    public static class DepotBLL
    {
        public static DataTable GetDepot() { return DepotDAL.GetDepot(); }
        public static DataTable GetDepotByName(string name) { return DepotDAL.GetDepotByName(name); }
        /// <summary>
        /// No method here pairs this check with DeleteDepotById; any such ordering belongs to the
        /// caller.
        /// </summary>
        public static bool GetDepotFromWarehouse(int depotid) { return DepotDAL.GetDepotFromWarehouse(depotid); }
        public static int DeleteDepotById(int depotid) { return DepotDAL.DeleteDepotById(depotid); }
        public static DataTable GetDepotById(int depotid) { return DepotDAL.GetDepotById(depotid); }
        public static int UpdateDepot(Depot dp) { return DepotDAL.UpdateDepot(dp); }
        public static int InsertDepot(Depot dp) { return DepotDAL.InsertDepot(dp); }
        public static bool GetDepotForTop5() { return DepotDAL.GetDepotForTop5(); }
    }
}

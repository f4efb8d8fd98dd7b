/*
 * Forwards the dated material query and the MaterialLoss insertion to MaterialDAL, returning its
 * table or flag unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PellaTec;
using YHVenditionModel;

namespace YHVenditionBLL
{
    public static class MaterialBLL
    {
        public static DataTable GetVMaterial(DateTime begin, DateTime end) { return MaterialDAL.GetVMaterial(begin, end); }
        public static bool InsertMaterialLoss(MaterialLoss ml) { return MaterialDAL.InsertMaterialLoss(ml); }
    }
}

/*
 * Forwards commodity operations one-to-one to CommodityDAL, passing arguments through and
 * returning the DAL's DataTable, count or flag unchanged. Nothing here validates input or groups
 * calls into a transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PellaTec;
using YHVenditionModel;

namespace YHVenditionBLL
{
    public static class CommondityBLL
    {
        /// <summary>
        /// sertids is handed on untouched, so any list format it carries is interpreted only by
        /// CommodityDAL.
        /// </summary>
        public static DataTable GetCommodityBySertId(string sertids) { return CommodityDAL.GetCommodityBySertId(sertids); }
        public static bool GetCommonditionOfSertId(string sertid) { return CommodityDAL.GetCommonditionOfSertId(sertid); }
        public static int UpdateCommondity(Commondity cm) { return CommodityDAL.UpdateCommondity(cm); }
        public static bool SelectCommondityByNameAndType(string name, string type) { return CommodityDAL.SelectCommondityByNameAndType(name, type); }
        public static int InsertCommondity(Commondity cm) { return CommodityDAL.InsertCommondity(cm); }
        public static DataTable GetCommondityById(string id) { return CommodityDAL.GetCommondityById(id); }
        public static int DeleteComm(string id) { return CommodityDAL.DeleteComm(id); }
        public static DataTable GetCommondityByName(string name) { return CommodityDAL.GetCommondityByName(name); }
        /// <summary>
        /// This takes int ids, while GetCommondityById and DeleteComm take string ids; none of them
        /// are converted here.
        /// </summary>
        public static int UpdateLowest(int materialid, int lowest) { return CommodityDAL.UpdateLowest(materialid, lowest); }
        public static bool GetCommondityForTop5() { return CommodityDAL.GetCommondityForTop5(); }
    }
}

/*
 * Forwards sert reads and edits to SertDAL unchanged. Ids are strings for lookup, update, insert
 * and delete but an int for GetSertByFatherId, and none is converted here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PellaTec;
using YHVenditionModel;

namespace YHVenditionBLL
{
    public static class SertBLL
    {
        public static DataTable GetSert() { return SertDAL.GetSert(); }
        public static DataTable GetSertByFatherId(int id) { return SertDAL.GetSertByFatherId(id); }
        public static DataTable GetSertById(string id) { return SertDAL.GetSertById(id); }
        public static int UpdateSert(string name, string id) { return SertDAL.UpdateSert(name, id); }
        public static int InsertSert(string name, string fid) { return SertDAL.InsertSert(name, fid); }
        public static int DeleteSert(string sertid) { return SertDAL.DeleteSert(sertid); }
    }
}

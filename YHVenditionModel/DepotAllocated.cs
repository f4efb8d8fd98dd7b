/*
 * Holds one record's values as plain read-write properties, with no logic linking them: ids and a
 * count as int, a change time as DateTime, and memo, name and type text as strings. Setters store
 * whatever they receive, so zero, negative or null values pass through unchecked, and an unset
 * field keeps its type default (0, null or default(DateTime)).
 */
using System;

namespace YHVenditionModel
{
    public class DepotAllocated
    {
        private int daid;

        public int DaId
        {
            get { return daid; }
            set { daid = value; }
        }
        private int outid;

        public int OutId
        {
            get { return outid; }
            set { outid = value; }
        }
        private int inid;

        public int InId
        {
            get { return inid; }
            set { inid = value; }
        }
        private int incount;

        public int InCount
        {
            get { return incount; }
            set { incount = value; }
        }
        private int cmid;

        public int CmId
        {
            get { return cmid; }
            set { cmid = value; }
        }
        /// <summary>
        /// DateTime is a value type, so an unset ChangeTime reads as default(DateTime) rather than
        /// null, and a reader cannot tell "never set" from that earliest value.
        /// </summary>
        private DateTime changetime;

        public DateTime ChangeTime
        {
            get { return changetime; }
            set { changetime = value; }
        }
        private int empid;

        public int EmpId
        {
            get { return empid; }
            set { empid = value; }
        }
        private string memo;

        public string Memo
        {
            get { return memo; }
            set { memo = value; }
        }
        private string dname;

        public string DName
        {
            get { return dname; }
            set { dname = value; }
        }

        private int warehouseid;

        public int WareHouseId
        {
            get { return warehouseid; }
            set { warehouseid = value; }
        }
        private string depottype;

        public string DepotType
        {
            get { return depottype; }
            set { depottype = value; }
        }

    }
}

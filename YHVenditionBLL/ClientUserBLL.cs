/*
 * Forwards each client-user call to ClientUserDAL with the same arguments and returns its result
 * unchanged. It adds no checks, conversion or transaction of its own, and ids stay strings or ints
 * exactly as the DAL takes them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PellaTec;
using YHVenditionModel;

namespace YHVenditionBLL
{
    public static class ClientUserBLL
    {
        public static DataTable GetClientData(string name) { return ClientUserDAL.GetClientData(name); }
        public static DataTable GetClientByID(string id) { return ClientUserDAL.GetClientByID(id); }
        public static bool UpdateClientUserByID(ClientUser cu) { return ClientUserDAL.UpdateClientUserByID(cu); }
        public static bool InsertClientUser(ClientUser cu) { return ClientUserDAL.InsertClientUser(cu); }
        public static int DeleteClientById(int clientid) { return ClientUserDAL.DeleteClientById(clientid); }
        public static bool GetClientUserForTop5() { return ClientUserDAL.GetClientUserForTop5(); }
    }
}

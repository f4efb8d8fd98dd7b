/*
 * Hands shop calls straight to ShopControlDAL. With islocal true, InsertShop and UpdateShop first
 * clear the local flag on every shop, and the count returned is that of the final insert or update
 * only.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PellaTec;
using YHVenditionModel;

namespace YHVenditionBLL
{
    public static class ShopControlBLL
    {
        public static DataTable GetAllShop() { return ShopControlDAL.GetAllShop(); }
        public static DataTable GetYHOf1() { return ShopControlDAL.GetYHOf1(); }
        public static int InsertShop(string jname, string address, string phone, bool islocal) { return ShopControlDAL.InsertShop(jname, address, phone, islocal); }
        public static int UpdateShop(int id, string jname, string address, string phone, bool islocal) { return ShopControlDAL.UpdateShop(id, jname, address, phone, islocal); }
        public static int DeleteShopById(int id) { return ShopControlDAL.DeleteShopById(id); }
    }
}

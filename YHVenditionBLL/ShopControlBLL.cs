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
    }
}

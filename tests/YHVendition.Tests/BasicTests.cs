using System;
using System.Collections.Generic;
using System.Data;
using Xunit;
using YHVenditionBLL;
using YHVenditionModel;

namespace YHVendition.Tests
{
    public class BasicTests : TestDb
    {
        private static string U(string prefix) { return prefix + Guid.NewGuid().ToString("N").Substring(0, 8); }

        private static Emoloyee NewEmployee()
        {
            string no = U("e");
            return new Emoloyee { EmpNumber = no, EmpName = no, Sex = "男", Duty = "店员", Date = DateTime.Today, LinkPhone = "1", State = 1, RoleId = 1, PassWord = "p" };
        }

        private static int NewSupplier(string name)
        {
            StockUserBLL.InsertStockUser(new StockUser { StockName = name, Person = "王", LinkPhone = "1", LinkAddress = "路" });
            return Convert.ToInt32(StockUserBLL.GetStockUser(name).Rows[0]["id"]);
        }

        private static int NewDepot(string name)
        {
            DepotBLL.InsertDepot(new Depot { DepotName = name, DepotAddress = "路", EmplId = 1 });
            return Convert.ToInt32(DepotBLL.GetDepotByName(name).Rows[0]["id"]);
        }

        [Fact]
        public void EmployeeAddEditDeleteAndTakenNumber()
        {
            Emoloyee em = NewEmployee();
            Assert.False(EmployeeBLL.GetEmployeeByNumber(em.EmpNumber));
            Assert.Equal(1, EmployeeBLL.InsertEmployee(em));
            Assert.True(EmployeeBLL.GetEmployeeByNumber(em.EmpNumber));     // the add form now refuses this number
            DataRow row = EmployeeBLL.GetEmployee(em.EmpName).Rows[0];
            Assert.Equal("系统管理员", row["rolename"]);
            Assert.Equal(DateTime.Today, (DateTime)row["date"]);
            em.EmpId = Convert.ToInt32(row["empid"]);
            em.Duty = "店长";
            Assert.Equal(1, EmployeeBLL.UpdateEmployee(em));
            Assert.Equal("店长", EmployeeBLL.GetEmployeeById(em.EmpId).Rows[0]["duty"]);
            Assert.Equal(1, EmployeeBLL.DeleteEmployeeById(em.EmpId));
            Assert.Equal(0, EmployeeBLL.GetEmployeeById(em.EmpId).Rows.Count);
        }

        [Fact]
        public void ProductAddRefusesDuplicateAndCategoryFilterTakesSubtree()
        {
            string root = SertBLL.GetSert().Select("name='全部' and fatherid=0")[0]["id"].ToString();
            string a = U("类"), b = U("类");
            SertBLL.InsertSert(a, root);
            string aId = SertBLL.GetSertByFatherId(int.Parse(root)).Select("name='" + a + "'")[0]["id"].ToString();
            SertBLL.InsertSert(b, aId);
            string bId = SertBLL.GetSertByFatherId(int.Parse(aId)).Rows[0]["id"].ToString();
            Assert.Equal(1, SertBLL.UpdateSert(b + "改", bId));
            Assert.Equal(b + "改", SertBLL.GetSertById(bId).Rows[0]["name"]);

            string name = U("奶粉");
            Assert.False(CommondityBLL.SelectCommondityByNameAndType(name, "900g"));
            Commondity cm = new Commondity { SertId = int.Parse(bId), Name = name, Type = "900g", Unit = "罐", InPrice = 12.5m, OutPrice = 20m, Discount = 100 };
            Assert.Equal(1, CommondityBLL.InsertCommondity(cm));
            Assert.True(CommondityBLL.SelectCommondityByNameAndType(name, "900g"));
            Assert.Equal(12.5m, CommondityBLL.GetCommondityByName(name).Rows[0]["inprice"]);
            Assert.Equal(name, CommondityBLL.GetCommodityBySertId(string.Join(",", aId, bId)).Rows[0]["name"]);
            Assert.Equal(0, CommondityBLL.GetCommodityBySertId(aId).Rows.Count);
        }

        [Fact]
        public void SupplierAddEditSearchDelete()
        {
            string name = U("供");
            int id = NewSupplier(name);
            StockUser su = new StockUser { Id = id, StockName = name, Person = "李", LinkPhone = "2", LinkAddress = "街", Memo = "m" };
            Assert.Equal(1, StockUserBLL.UpdateStockUser(su));
            Assert.Equal("李", StockUserBLL.GetStockUserById(id).Rows[0]["person"]);
            Assert.False(StockBLL.GetStockUserFromStockDetail(id));
            Assert.Equal(1, StockUserBLL.DeleteStockUserById(id));
            Assert.Equal(0, StockUserBLL.GetStockUser(name).Rows.Count);
        }

        [Fact]
        public void DepotAddEditSearchDelete()
        {
            string name = U("库");
            int id = NewDepot(name);
            Assert.Equal("管理员", DepotBLL.GetDepotByName(name).Rows[0]["empname"]);
            Assert.Equal(1, DepotBLL.UpdateDepot(new Depot { Id = id, DepotName = name, DepotAddress = "新址", EmplId = 1 }));
            Assert.Equal("新址", DepotBLL.GetDepotById(id).Rows[0]["depotaddress"]);
            Assert.False(DepotBLL.GetDepotFromWarehouse(id));
            Assert.Equal(1, DepotBLL.DeleteDepotById(id));
            Assert.Equal(0, DepotBLL.GetDepotById(id).Rows.Count);
        }

        [Fact]
        public void DeleteGuardsSeeOrdersPurchasesAndStock()
        {
            string client = U("客");
            ClientUserBLL.InsertClientUser(new ClientUser { ClientName = client, EmpLuser = "赵", EmpId = 1, ClientPhone = "1", ClientAddress = "路" });
            int clientId = Convert.ToInt32(ClientUserBLL.GetClientData(client).Rows[0]["id"]);
            Assert.False(OrderBLL.GetClientFromOrderMain(clientId));
            OrderMain om = new OrderMain { SId = U("xs"), ClientId = clientId, OddType = "xs", OpenOddTime = DateTime.Now, OpenOddEndTime = DateTime.Now, EmpId = 1 };
            Assert.True(OrderBLL.InsertOrderAndDetail(om, new List<OrderDetail>(), "xs", 1));
            Assert.True(OrderBLL.GetClientFromOrderMain(clientId));

            int supplier = NewSupplier(U("供")), depot = NewDepot(U("库"));
            StockMain sm = new StockMain { Sid = U("jh"), OpenOddTime = DateTime.Now, OddType = "jh", EmpId = 1 };
            StockDetail sd = new StockDetail { Id = U("sd"), SmId = sm.Sid, CmId = 1, SCount = 3, Sprice = 1m, StockUserId = supplier, DepotId = depot, Pc = "P1", Unit = "个" };
            Assert.True(StockBLL.InStockAndDetail(sm, new List<StockDetail> { sd }, "jh", 1));
            Assert.True(StockBLL.GetStockUserFromStockDetail(supplier));
            Assert.True(DepotBLL.GetDepotFromWarehouse(depot));
        }

        [Fact]
        public void TrialLimitsTurnOnAtFiveRows()
        {
            while (EmployeeBLL.GetEmployee("").Rows.Count < 5)
            {
                Assert.False(EmployeeBLL.GetEmployeeForTop5());
                EmployeeBLL.InsertEmployee(NewEmployee());
            }
            Assert.True(EmployeeBLL.GetEmployeeForTop5());
            while (CommondityBLL.GetCommondityByName("").Rows.Count < 5)
            {
                Assert.False(CommondityBLL.GetCommondityForTop5());
                CommondityBLL.InsertCommondity(new Commondity { Name = U("品"), Type = "t", Unit = "个" });
            }
            Assert.True(CommondityBLL.GetCommondityForTop5());
            while (DepotBLL.GetDepotByName("").Rows.Count < 5)
            {
                Assert.False(DepotBLL.GetDepotForTop5());
                NewDepot(U("库"));
            }
            Assert.True(DepotBLL.GetDepotForTop5());
        }
    }
}

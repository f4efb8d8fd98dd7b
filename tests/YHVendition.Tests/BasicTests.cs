/*
 * Runs round trips of add, find, edit and delete through the business layer for clients,
 * employees, categories, products, suppliers and depots, plus the delete guards and the trial row
 * limits, against the database TestDb prepares. Each test makes its rows under names from Unique
 * and finds them again by that name, so assertions expecting one match rely on that name matching
 * nothing else. Several assertions lean on seeded rows: employee 1 named 管理员, role 1 named 系统管理员
 * and one root category 全部 with fatherid 0.
 */
using System;
using System.Data;
using Xunit;
using YHVenditionBLL;
using YHVenditionModel;

namespace YHVendition.Tests
{
    public class BasicTests : TestDb
    {
        /// <summary>
        /// Builds an unsaved employee whose number and name are the same Unique value, with role 1
        /// so the role lookup later reads 系统管理员.
        /// </summary>
        private static Emoloyee NewEmployee()
        {
            string no = Unique("e");
            return new Emoloyee { EmpNumber = no, EmpName = no, Sex = "男", Duty = "店员", Date = DateTime.Today, LinkPhone = "1", State = 1, RoleId = 1, PassWord = "p" };
        }

        /// <summary>
        /// Inserts a supplier and returns its id from the first row found under that name, so the
        /// name must match no other supplier.
        /// </summary>
        private static int NewSupplier(string name)
        {
            StockUserBLL.InsertStockUser(new StockUser { StockName = name, Person = "王", LinkPhone = "1", LinkAddress = "路" });
            return Convert.ToInt32(StockUserBLL.GetStockUser(name).Rows[0]["id"]);
        }

        [Fact]
        public void ClientIsAddedFoundEditedAndDeleted()
        {
            string name = Unique("客户");
            Assert.True(ClientUserBLL.InsertClientUser(new ClientUser { ClientName = name, EmpLuser = "张三", EmpId = 1, ClientPhone = "1", ClientAddress = "地址" }));
            DataTable found = ClientUserBLL.GetClientData(name);
            Assert.Equal(1, found.Rows.Count);
            // The search joins the client's employee: EmpId 1 reads back as 管理员, while EmpLuser is
            // stored as given.
            Assert.Equal("管理员", found.Rows[0]["empname"].ToString());
            int id = int.Parse(found.Rows[0]["id"].ToString());

            Assert.True(ClientUserBLL.UpdateClientUserByID(new ClientUser { Id = id, ClientName = name, EmpLuser = "李四", EmpId = 1, ClientPhone = "2", ClientAddress = "新址" }));
            Assert.Equal("李四", ClientUserBLL.GetClientByID(id.ToString()).Rows[0]["empluser"].ToString());

            // DeleteClientById returns the count of rows removed, here 1; afterwards the name
            // search finds nothing.
            Assert.Equal(1, ClientUserBLL.DeleteClientById(id));
            Assert.Equal(0, ClientUserBLL.GetClientData(name).Rows.Count);
        }

        [Fact]
        public void EmployeeAddEditDeleteAndTakenNumber()
        {
            Emoloyee em = NewEmployee();
            Assert.False(EmployeeBLL.GetEmployeeByNumber(em.EmpNumber));
            Assert.Equal(1, EmployeeBLL.InsertEmployee(em));
            Assert.True(EmployeeBLL.GetEmployeeByNumber(em.EmpNumber));
            DataRow row = EmployeeBLL.GetEmployee(em.EmpName).Rows[0];
            Assert.Equal("系统管理员", row["rolename"]);
            // Date reads back as a DateTime equal to today, so the stored day round-trips with no
            // time part.
            Assert.Equal(DateTime.Today, (DateTime)row["date"]);
            em.EmpId = Convert.ToInt32(row["empid"]);
            em.Duty = "店长";
            Assert.Equal(1, EmployeeBLL.UpdateEmployee(em));
            Assert.Equal("店长", EmployeeBLL.GetEmployeeById(em.EmpId).Rows[0]["duty"]);
            Assert.Equal(1, EmployeeBLL.DeleteEmployeeById(em.EmpId));
            Assert.Equal(0, EmployeeBLL.GetEmployeeById(em.EmpId).Rows.Count);
        }

        [Fact]
        public void CategoryIsAddedUnderItsFatherRenamedAndDeleted()
        {
            string name = Unique("类别");
            Assert.Equal(1, SertBLL.InsertSert(name, "1"));
            // The new category sits under father 1; DataTable.Select picks it out of its siblings
            // by name.
            DataRow[] added = SertBLL.GetSertByFatherId(1).Select("name='" + name + "'");
            Assert.Single(added);
            string id = added[0]["id"].ToString();

            Assert.Equal(1, SertBLL.UpdateSert(name + "改", id));
            Assert.Equal(name + "改", SertBLL.GetSertById(id).Rows[0]["name"].ToString());

            Assert.Equal(1, SertBLL.DeleteSert(id));
            Assert.Equal(0, SertBLL.GetSertById(id).Rows.Count);
            // Deleting a child leaves exactly one root 全部 with fatherid 0.
            Assert.Single(SertBLL.GetSert().Select("name='全部' and fatherid=0"));
        }

        [Fact]
        public void ProductAddRefusesDuplicateAndCategoryFilterTakesSubtree()
        {
            string a = Unique("类"), b = Unique("类");
            SertBLL.InsertSert(a, "1");
            string aId = SertBLL.GetSertByFatherId(1).Select("name='" + a + "'")[0]["id"].ToString();
            SertBLL.InsertSert(b, aId);
            // Category a is new, so b is its only child and the first row is b.
            string bId = SertBLL.GetSertByFatherId(int.Parse(aId)).Rows[0]["id"].ToString();

            string name = Unique("奶粉");
            Assert.False(CommondityBLL.SelectCommondityByNameAndType(name, "900g"));
            Commondity cm = new Commondity { SertId = int.Parse(bId), Name = name, Type = "900g", Unit = "罐", InPrice = 12.5m, OutPrice = 20m, Discount = 100 };
            Assert.Equal(1, CommondityBLL.InsertCommondity(cm));
            Assert.True(CommondityBLL.SelectCommondityByNameAndType(name, "900g"));
            // The purchase price reads back as the decimal 12.5, not as a double or rounded value.
            Assert.Equal(12.5m, CommondityBLL.GetCommondityByName(name).Rows[0]["inprice"]);
            // The filter matches only the ids it is given: a and b together find the product in b,
            // while a alone finds nothing.
            Assert.Equal(name, CommondityBLL.GetCommodityBySertId(string.Join(",", aId, bId)).Rows[0]["name"]);
            Assert.Equal(0, CommondityBLL.GetCommodityBySertId(aId).Rows.Count);
        }

        [Fact]
        public void SupplierAddEditSearchDelete()
        {
            string name = Unique("供");
            int id = NewSupplier(name);
            StockUser su = new StockUser { Id = id, StockName = name, Person = "李", LinkPhone = "2", LinkAddress = "街", Memo = "m" };
            Assert.Equal(1, StockUserBLL.UpdateStockUser(su));
            Assert.Equal("李", StockUserBLL.GetStockUserById(id).Rows[0]["person"]);
            Assert.Equal(1, StockUserBLL.DeleteStockUserById(id));
            Assert.Equal(0, StockUserBLL.GetStockUser(name).Rows.Count);
        }

        [Fact]
        public void DepotAddEditSearchDelete()
        {
            string name = Unique("库");
            int id = NewDepot(name);
            // Searching by name joins the depot's keeper, and the depot made by NewDepot reads
            // back with 管理员.
            Assert.Equal("管理员", DepotBLL.GetDepotByName(name).Rows[0]["empname"]);
            Assert.Equal(1, DepotBLL.UpdateDepot(new Depot { Id = id, DepotName = name, DepotAddress = "新址", EmplId = 1 }));
            Assert.Equal("新址", DepotBLL.GetDepotById(id).Rows[0]["depotaddress"]);
            Assert.Equal(1, DepotBLL.DeleteDepotById(id));
            Assert.Equal(0, DepotBLL.GetDepotById(id).Rows.Count);
        }

        [Fact]
        public void DeleteGuardsSeeOrdersPurchasesAndStock()
        {
            // Each guard turns true once another row refers to the record: a client with an order,
            // a supplier with a purchase line, a depot holding stock.
            string client = Unique("客");
            ClientUserBLL.InsertClientUser(new ClientUser { ClientName = client, EmpId = 1 });
            int clientId = Convert.ToInt32(ClientUserBLL.GetClientData(client).Rows[0]["id"]);
            Assert.False(OrderBLL.GetClientFromOrderMain(clientId));
            OrderMain om = new OrderMain { SId = Unique("xs"), ClientId = clientId, OddType = "订单销售", OpenOddTime = DateTime.Now, OpenOddEndTime = DateTime.Now, EmpId = 1 };
            // An order with no detail lines still saves and is enough to turn the client guard
            // true.
            Assert.True(OrderBLL.InsertOrderAndDetail(om, new System.Collections.Generic.List<OrderDetail>(), "xs", 1));
            Assert.True(OrderBLL.GetClientFromOrderMain(clientId));

            int supplier = NewSupplier(Unique("供")), depot = NewDepot(Unique("库"));
            // One purchase of 3 at 1 each into the new depot from the new supplier trips both the
            // supplier and the depot guard.
            Buy(NewProduct(Unique("品")), "P1", 3, 1, 3, DateTime.Now, depot, supplier);
            Assert.True(StockBLL.GetStockUserFromStockDetail(supplier));
            Assert.True(DepotBLL.GetDepotFromWarehouse(depot));
        }

        [Fact]
        public void TrialLimitsTurnOnAtFiveRows()
        {
            // Runs the same five-row check for clients, employees, products and depots, handing
            // FiveRowLimit a lister, its id column, a deleter, an adder and that table's
            // trial-limit query.
            FiveRowLimit(() => ClientUserBLL.GetClientData(""), "id", id => ClientUserBLL.DeleteClientById(int.Parse(id)),
                () => ClientUserBLL.InsertClientUser(new ClientUser { ClientName = Unique("客户"), EmpId = 1 }), ClientUserBLL.GetClientUserForTop5);
            FiveRowLimit(() => EmployeeBLL.GetEmployee(""), "empid", id => EmployeeBLL.DeleteEmployeeById(int.Parse(id)),
                () => EmployeeBLL.InsertEmployee(NewEmployee()), EmployeeBLL.GetEmployeeForTop5);
            FiveRowLimit(() => CommondityBLL.GetCommondityByName(""), "id", id => CommondityBLL.DeleteComm(id),
                () => NewProduct(Unique("品")), CommondityBLL.GetCommondityForTop5);
            FiveRowLimit(() => DepotBLL.GetDepotByName(""), "id", id => DepotBLL.DeleteDepotById(int.Parse(id)),
                () => NewDepot(Unique("库")), DepotBLL.GetDepotForTop5);
        }
    }
}

using System.Data;
using Xunit;
using YHVenditionBLL;
using YHVenditionModel;

namespace YHVendition.Tests
{
    public class ClientUserTests : TestDb
    {
        [Fact]
        public void ClientIsAddedFoundEditedAndDeleted()
        {
            string name = Unique("客户");
            Assert.True(ClientUserBLL.InsertClientUser(new ClientUser { ClientName = name, EmpLuser = "张三", EmpId = 1, ClientPhone = "1", ClientAddress = "地址" }));
            DataTable found = ClientUserBLL.GetClientData(name);
            Assert.Equal(1, found.Rows.Count);
            Assert.Equal("管理员", found.Rows[0]["empname"].ToString());
            int id = int.Parse(found.Rows[0]["id"].ToString());

            Assert.True(ClientUserBLL.UpdateClientUserByID(new ClientUser { Id = id, ClientName = name, EmpLuser = "李四", EmpId = 1, ClientPhone = "2", ClientAddress = "新址" }));
            Assert.Equal("李四", ClientUserBLL.GetClientByID(id.ToString()).Rows[0]["empluser"].ToString());

            Assert.Equal(1, ClientUserBLL.DeleteClientById(id));
            Assert.Equal(0, ClientUserBLL.GetClientData(name).Rows.Count);
        }

        [Fact]
        public void TrialLimitIsReachedAtFiveClients()
        {
            foreach (DataRow row in ClientUserBLL.GetClientData("").Rows)
            {
                ClientUserBLL.DeleteClientById(int.Parse(row["id"].ToString()));
            }
            for (int i = 0; i < 4; i++)
            {
                ClientUserBLL.InsertClientUser(new ClientUser { ClientName = Unique("客户"), EmpId = 1 });
            }
            Assert.False(ClientUserBLL.GetClientUserForTop5());
            ClientUserBLL.InsertClientUser(new ClientUser { ClientName = Unique("客户"), EmpId = 1 });
            Assert.True(ClientUserBLL.GetClientUserForTop5());
        }
    }
}

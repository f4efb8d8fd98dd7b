using System.Data;
using Xunit;
using YHVenditionBLL;

namespace YHVendition.Tests
{
    public class SertTests : TestDb
    {
        [Fact]
        public void CategoryIsAddedUnderItsFatherRenamedAndDeleted()
        {
            string name = Unique("类别");
            Assert.Equal(1, SertBLL.InsertSert(name, "1"));
            DataRow[] added = SertBLL.GetSertByFatherId(1).Select("name='" + name + "'");
            Assert.Single(added);
            string id = added[0]["id"].ToString();

            Assert.Equal(1, SertBLL.UpdateSert(name + "改", id));
            Assert.Equal(name + "改", SertBLL.GetSertById(id).Rows[0]["name"].ToString());

            Assert.Equal(1, SertBLL.DeleteSert(id));
            Assert.Equal(0, SertBLL.GetSertById(id).Rows.Count);
            Assert.Single(SertBLL.GetSert().Select("name='全部' and fatherid=0"));
        }
    }
}

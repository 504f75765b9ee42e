using Xunit;
using CalmeVik.GBMMS.Facade;

namespace CalmeVik.GBMMS.Tests
{
    [Collection("Program")]
    public class SmokeTests
    {
        [Fact]
        public void ScriptSeedsTheAdministrator()
        {
            TestDb.Create();
            Assert.Equal("admin", DataAccess.GetTable("SELECT Name FROM Users WHERE ID = 0").Rows[0][0]);
        }
    }
}

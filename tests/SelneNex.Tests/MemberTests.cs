using System;
using System.Data;
using Mono.Data.Sqlite;
using Xunit;

namespace SelneNex.Tests
{
    public class MemberTests : AppTest
    {
        public MemberTests(ServerFixture server) : base(server) { }

        object ServerScalar(string sql)
        {
            using (var c = new SqliteConnection("Data Source=" + Server.Database))
            {
                c.Open();
                using (var cmd = c.CreateCommand()) { cmd.CommandText = sql; return cmd.ExecuteScalar(); }
            }
        }

        void Home()
        {
            Login("ram", "ram123");
            Assert.Equal("MainActivity", TopName);
        }

        void Tile(int position) { Device.Item("gridHome", position); }

        [Fact]
        public void GroupIsSavedAndListed()
        {
            Home();
            Device.Menu("GroupEntry");
            Assert.Equal("GroupEntry", TopName);
            Assert.Equal("03", Device.Find<Android.Widget.EditText>("etGroupCode").Text);
            Device.Type("etGroupName", "Kamal Group");
            Device.Type("etMaxNOCLIENT", "5");
            Device.Click("btssubmit");
            Device.Dialog("yes");
            Assert.Contains("Record Inserted Successfully", Screen);
            Assert.Equal(1L, ServerScalar("SELECT COUNT(*) FROM [Group] WHERE GroupName = 'Kamal Group' AND Center_Id = 1 AND CAST(GroupCode AS INTEGER) = 3"));
            Device.Dialog("Okay");
            Device.Back();
            Device.Menu("GroupEntry");
            Assert.Equal("04", Device.Find<Android.Widget.EditText>("etGroupCode").Text);
        }

        [Fact]
        public void MessageIsStored()
        {
            Home();
            Device.Menu("Message");
            Assert.Equal("messageActivity", TopName);
            Device.Select("spinnerCenter", 1);
            Device.Type("txtMessage", "Meeting moved to Sunday");
            Device.Click("btnsubmit");
            Assert.Contains("The Message Sent Successfully.....", Screen);
            Assert.Equal("2", Convert.ToString(ServerScalar("SELECT Center_Id FROM Message WHERE Message = 'Meeting moved to Sunday'")));
        }

        [Fact]
        public void AccountIsOpened()
        {
            Home();
            Tile(8);
            Assert.Equal("OpenAccount", TopName);
            Device.Click("etClientid");
            Assert.Contains("Maya", Screen);
            Device.Item("gvAbplsd", 1);
            Assert.Equal("1002", Device.Find<Android.Widget.TextView>("etClientid").Text);
            Device.Type("etTotalSaveAmnt", "500");
            Device.Type("etPrinciMonAmnt", "6");
            Device.Click("btnadd");
            Device.Dialog("yes");
            Assert.Contains("Successfully Requested", Screen);
            Assert.Equal(1L, ServerScalar("SELECT COUNT(*) FROM SavingAccount WHERE Mem_Id = 1002 AND OpenedOn = '2026-12-13'"));
        }
    }
}

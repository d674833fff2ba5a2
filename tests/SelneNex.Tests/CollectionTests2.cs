using System;
using Mono.Data.Sqlite;
using Xunit;

namespace SelneNex.Tests
{
    /// <summary>Collection screens (area coll2): bulk withdrawal, daily saving, overdue payment, bulk edit.</summary>
    public class CollectionTests2 : AppTest
    {
        public CollectionTests2(ServerFixture server) : base(server) { }

        object ServerScalar(string sql)
        {
            using (var c = new SqliteConnection("Data Source=" + Server.Database))
            {
                c.Open();
                var cmd = c.CreateCommand();
                cmd.CommandText = sql;
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Home tile 5 (बचत फिर्ता), center 1, General Saving, load the accounts.</summary>
        void OpenBulkWithdrawal()
        {
            Login("ram", "ram123");
            Device.Item("gridHome", 5);
            Assert.Equal("BulkWithDraw1", TopName);
            Device.Click("textView41");
        }

        void EnterWithdrawal(int row, string amount)
        {
            Device.Item("gridViewSavingList", row);
            Device.Type("alertname", amount);
            Device.Dialog("Okay");
        }

        [Fact(Skip = "BulkWithDraw1/Individual_1 join the build once receipt and IndividualCollActivity (coll1) are on main")]
        public void BulkWithdrawalOnlineLowersTheBalance()
        {
            OpenBulkWithdrawal();
            Assert.Contains("GS-1001", Screen);
            var before = Convert.ToDecimal(ServerScalar("SELECT Balance FROM SavingAccount WHERE Account_No = 'GS-1001'"));
            EnterWithdrawal(0, "1000");
            Device.Click("textView88");
            Assert.Equal("1000", Device.Find<Android.Widget.TextView>("textView87").Text);
            Device.Click("button153");
            Assert.Equal("receipt", TopName);
            Assert.Equal(before - 1000, Convert.ToDecimal(ServerScalar("SELECT Balance FROM SavingAccount WHERE Account_No = 'GS-1001'")));
            Assert.Equal(1L, ServerScalar("SELECT COUNT(*) FROM SavingTxn WHERE Account_No = 'GS-1001' AND Dr = 1000"));
        }

        [Fact(Skip = "BulkWithDraw1/Individual_1 join the build once receipt and IndividualCollActivity (coll1) are on main")]
        public void WithdrawalAboveBalanceIsRefused()
        {
            OpenBulkWithdrawal();
            EnterWithdrawal(1, "99999");
            Device.Click("textView88");
            Assert.Contains("Withdraw amount is not enough", Screen);
            Device.Dialog("Okay");
            Assert.Equal("0", Device.Find<Android.Widget.TextView>("textView87").Text);
            Device.Click("button153");
            Assert.Contains("You Can not Proceed At Total", Screen);
            Assert.Equal(0L, ServerScalar("SELECT COUNT(*) FROM SavingTxn WHERE Account_No = 'GS-1002' AND Dr = 99999"));
        }
        [Fact(Skip = "BulkWithDraw1/Individual_1 join the build once receipt and IndividualCollActivity (coll1) are on main")]
        public void IndividualMemberListOpensTheCollection()
        {
            Login("ram", "ram123");
            Device.Menu("Individual");
            Assert.Equal("Individual_1", TopName);
            Assert.Contains("Gita", Screen);
            Device.Item("gvSavingList", 0);
            Assert.Equal("IndividualCollActivity", TopName);
        }
    }
}

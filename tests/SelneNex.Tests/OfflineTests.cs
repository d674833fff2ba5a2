using System.IO;
using Mono.Data.Sqlite;
using Xunit;

namespace SelneNex.Tests
{
    public class OfflineTests : AppTest, System.IDisposable
    {
        public OfflineTests(ServerFixture server) : base(server) { }

        // Where the app's SpecialFolder.Personal points (Mono keeps the HOME it first saw, not always DataDir).
        static string Db => Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "MFMOBILE.db");

        void System.IDisposable.Dispose()
        {
            Dispose();
            File.Delete(Db);
        }

        long Count(string sql)
        {
            using (var c = new SqliteConnection("Data Source=" + Db + ";Version=3;"))
            {
                c.Open();
                using (var cmd = c.CreateCommand()) { cmd.CommandText = sql; return System.Convert.ToInt64(cmd.ExecuteScalar()); }
            }
        }

        /// Logs in online, opens Sync All from the home menu and syncs the first meeting date (2083/08/27: both centers meet).
        void SyncFirstDate()
        {
            Login("ram", "ram123");
            Assert.Equal("MainActivity", TopName);
            Device.Menu("SyncAll");
            Assert.Equal("offlineSy", TopName);
            Device.Select("spinnerCenter", 0);
            Device.Click("imageViewSync");
            Device.Idle(60000);
        }

        [Fact]
        public void SyncAllDownloadsTheMeetingDateIntoTheLocalDatabase()
        {
            SyncFirstDate();
            var screen = Screen;
            Assert.Contains("Synchronization of all data of  Date:2083/08/27", screen);
            Assert.Contains("Loan:  3", screen);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM TBL_OFFLINE_LOGIN WHERE USERNAME='ram' AND PASSWORD='ram123'"));
            Assert.Equal(2, Count("SELECT COUNT(*) FROM TBL_OFFLINE_CENTER"));
            Assert.Equal(4, Count("SELECT COUNT(*) FROM TBL_OFFLINE_GROUP"));
            Assert.Equal(3, Count("SELECT COUNT(*) FROM TBL_OFFLINE_LOANDETAILS"));
            Assert.True(Count("SELECT COUNT(*) FROM TBL_OFFLINE_SAVING") >= 12);
            Assert.Equal(3, Count("SELECT COUNT(*) FROM TBL_OFFLINE_DISTRICT"));
            Assert.Equal(5, Count("SELECT COUNT(*) FROM TBL_OFFLINE_VDC1"));
        }
    }
}

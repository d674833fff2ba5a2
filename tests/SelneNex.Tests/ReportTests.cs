using System.IO;
using Android.Preferences;
using Mono.Data.Sqlite;
using Xunit;

namespace SelneNex.Tests
{
    public class ReportTests : AppTest
    {
        public ReportTests(ServerFixture server) : base(server) { }

        // The seed's monthly collection day in center 1 (Bhairab Center).
        const string SeedDay = "2083/07/27";

        void OpenReports()
        {
            Login("ram", "ram123");
            Device.Item("gridHome", 12);
            Device.Idle();
            Assert.Equal("SummaryActivity", TopName);
        }

        /// The member-list long-press (collection screens) writes MemberId and opens the statements screen.
        void OpenMemberStatements(string memberId)
        {
            Login("ram", "ram123");
            Device.Run(() =>
            {
                PreferenceManager.GetDefaultSharedPreferences(Device.Top).Edit().PutString("MemberId", memberId).PutString("MemberName", "Gita Tamang").Apply();
                Device.Top.StartActivity(Device.App.GetType("SelneNex.ViewStatementProjection"));
            });
            Device.Idle();
            Assert.Equal("ViewStatementProjection", TopName);
        }

        [Fact]
        public void CashInReportAddsUpTheDaysDeposits()
        {
            OpenReports();
            Device.Click("btnCashInDaily");
            Device.Idle();
            Assert.Equal("CashInReport", TopName);
            Device.Type("txt_from_date", SeedDay);
            Device.Click("txtSearch");
            var screen = Screen;
            Assert.Contains("General Saving (Saving Deposit) | 2000 | 0", screen);
            Assert.Contains("General Loan (Loan Principal) | 7833 | 0", screen);
        }

        [Fact]
        public void CashOutReportShowsTheDaysWithdrawal()
        {
            OpenReports();
            Device.Click("btnCashOutDaily");
            Device.Idle();
            Assert.Equal("CashOutReport", TopName);
            Device.Type("editText_Date", SeedDay);
            Device.Click("tvGetCash");
            var screen = Screen;
            Assert.Contains("General Saving (Saving Withdrawal) | 0 | 1500", screen);
            Assert.DoesNotContain("Saving Deposit", screen);
        }

        [Fact]
        public void DetailsSummaryShowsCashInAndOut()
        {
            Login("ram", "ram123");
            Device.Menu("Details Summary");
            Assert.Equal("GLACTIVITY", TopName);
            Device.Type("etDate", SeedDay);
            Device.Click("btnFetchGl");
            var screen = Screen;
            Assert.Contains("Compulsory Saving (Saving Deposit) | 800 | 0", screen);
            Assert.Contains("General Saving (Saving Withdrawal) | 0 | 1500", screen);
        }

        [Fact]
        public void DailySummaryAddsUpTheUsersSavings()
        {
            Login("ram", "ram123");
            Device.Menu("Daily Summary");
            Assert.Equal("DailySavingSummaryOnline", TopName);
            Assert.Contains("Bhairab Center", Screen);
            Device.Type("txtDateA", SeedDay);
            Device.Click("btnGo");
            Assert.Contains("General Saving (Saving) | 3000 | 1500", Screen);
        }

        [Fact]
        public void DayWithoutTransactionsGivesAnEmptyReport()
        {
            OpenReports();
            Device.Click("btnCashInDaily");
            Device.Idle();
            Device.Type("txt_from_date", "2083/08/01");
            Device.Click("txtSearch");
            Assert.Contains("gridview_cashin GridView (0)", Screen);
        }

        [Fact]
        public void AccountStatementListsTheAccountAndPrints()
        {
            OpenMemberStatements("1001");
            Assert.Contains("GS-1001", Screen);
            Device.Item("gridview_dataList_savingList", 0);
            Device.Idle();
            Assert.Equal("accountStatement", TopName);
            var screen = Screen;
            Assert.Contains("2026-10-15 | 6000.00 | 0.00 | 6000", screen);
            Assert.Contains("2026-11-13 | 500.00 | 0.00 | 6500", screen);
            Device.Click("btn_Save");
            Device.Idle();
            var print = File.ReadAllText(Path.Combine(DataDir, "print", "MyPrintJob"));
            Assert.StartsWith("%PDF", print);
            Assert.Contains("GS-1001", print);
            Assert.Contains("Six Thousand Five Hundred", print);
        }

        [Fact]
        public void LoanStatementShowsTheRepayments()
        {
            OpenMemberStatements("1001");
            Assert.Contains("LN-1001", Screen);
            Device.Item("gridview_dataList_loanList", 0);
            Device.Dialog("LoanStatement");
            Device.Idle();
            Assert.Equal("LoanStatement", TopName);
            var screen = Screen;
            Assert.Contains("4665", screen);
            Assert.Contains("50612", screen);
        }

        [Fact]
        public void LoanProjectionGivesTheSchedule()
        {
            OpenMemberStatements("1001");
            Device.Item("gridview_dataList_loanList", 0);
            Device.Dialog("LoanProjection");
            Device.Idle();
            Assert.Equal("LoanProjection", TopName);
            var screen = Screen;
            Assert.Contains("listsaving GridView (12)", screen);
        }

        static string LocalDb => Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "MFMOBILE.db");

        [Fact]
        public void CenterReportAddsUpTheSavedOfflineLoans()
        {
            Login("ram", "ram123");
            File.Delete(LocalDb);
            Device.Menu("SyncAll");
            Device.Idle();
            Assert.Equal("offlineSy", TopName);
            Device.Select("spinnerCenter", 0);
            Device.Click("imageViewSync");
            Device.Idle(60000);
            try
            {
                // What an earlier offline loan collection saves.
                using (var c = new SqliteConnection("Data Source=" + LocalDb + ";Version=3;"))
                {
                    c.Open();
                    using (var cmd = c.CreateCommand())
                    {
                        cmd.CommandText = "INSERT INTO TBL_OFFLINE_LOANDETAILS_SAVED (TYPES, CENTERID, BRANCHID, Id, NAME, LOANNO, PRINCIPAL, INTEREST) VALUES ('General Loan', 1, 1, '1001', 'Gita Tamang', 'LN-1001', 4781, 633)";
                        cmd.ExecuteNonQuery();
                    }
                }
                Device.Back();
                Login("ram", "ram123");
                Device.Menu("Center Report Offline");
                Assert.Equal("centerrep", TopName);
                Device.Click("up");
                Assert.Contains("Gita Tamang", Screen);
                Assert.Contains("5414", Screen);
            }
            finally { File.Delete(LocalDb); }
        }

        [Fact]
        public void PrintScreenWritesThePrintFile()
        {
            Login("ram", "ram123");
            Device.Menu("Print");
            Assert.Equal("Prints", TopName);
            Device.Click("btnPrint");
            Assert.True(File.Exists(Path.Combine(DataDir, "print", "MyPrintJob")));
        }
    }
}

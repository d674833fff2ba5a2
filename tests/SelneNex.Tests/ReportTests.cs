using System.IO;
using System.Linq;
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

        [Fact]
        public void CashInReportAddsUpTheDaysDeposits()
        {
            OpenReports();
            Device.Click("btnCashInDaily");
            Device.Idle();
            Assert.Equal("CashInReport", TopName);
            Device.Type("txt_from_date", SeedDay);
            Device.Click("txtSearch");
            Device.Idle();
            var screen = Screen;
            System.Console.WriteLine(screen);
            Assert.Contains("General Saving (Saving Deposit)", screen);
            Assert.Contains("2000", screen);
        }
    }
}

using System.IO;
using Xunit;

namespace SelneNex.Tests
{
    public class CollectionTests : AppTest
    {
        public CollectionTests(ServerFixture server) : base(server) { }

        /// The local receipt tables as offlineSy creates them (the online screens write the receipt there).
        void ReceiptTables() => LocalScalar("CREATE TABLE IF NOT EXISTS receipt(header ntext, amount ntext,bal ntext);" +
            "CREATE TABLE IF NOT EXISTS reportunyc(RID INTEGER PRIMARY KEY AUTOINCREMENT,CENTERID int, GROUPID int, GROUPCODE ntext,id ntext, name ntext,amount decimal,coll decimal);" +
            "CREATE TABLE IF NOT EXISTS TBL_OFFLINE_individual_report (CENTERID INTEGER,GROUPID INTEGER,memberId ntext,Name ntext,Amount ntext)");

        const string SavedToday = "SELECT (SELECT COUNT(*) FROM SavingTxn WHERE Account_No LIKE '%-1002' AND Txn_Date='2026-12-13' AND Remarks LIKE '%Mobile%')";

        void OpenTile(int tile, string screen)
        {
            Login("ram", "ram123");
            Assert.Equal("MainActivity", TopName);
            Device.Item("gridHome", tile);
            Assert.Equal(screen, TopName);
        }

        [Fact]
        public void SavingCollectionIsCommittedOnlineAndShowsTheReceipt()
        {
            ReceiptTables();
            OpenTile(3, "SavingCollActivity");
            Device.Click("textViewLoad");
            Assert.Contains("GS-1001", Screen);
            Device.Item("gridViewSaving", 0);
            Device.Type("etDetails", "700");
            Device.Dialog("Okay");
            Device.Click("textView6");
            Assert.Equal("1200", Device.Find<Android.Widget.TextView>("textViewtotamt").Text);
            Device.Click("button1");
            Device.Dialog("yes");
            Assert.Equal("receipt", TopName);
            Assert.Contains("Total ", Screen);
            Assert.Equal(1, System.Convert.ToInt32(ServerScalar("SELECT COUNT(*) FROM SavingTxn WHERE Account_No='GS-1001' AND Cr=700 AND Txn_Date='2026-12-13'")));
        }

        [Fact]
        public void LoanCollectionIsCommittedOnline()
        {
            ReceiptTables();
            OpenTile(4, "LoanCollActivity");
            Device.Click("TextView16");
            Assert.Contains("LN-1001", Screen);
            Device.Click("textView13");
            Assert.Equal("5415.50", Device.Find<Android.Widget.TextView>("btnAmount").Text);
            Device.Click("btnSave");
            Assert.Contains("Transaction Committed Sucessfully", Screen);
            Device.Dialog("OK");
            Assert.Equal("receipt", TopName);
            Assert.True(System.Convert.ToInt32(ServerScalar("SELECT COUNT(*) FROM LoanTxn WHERE Loan_No='LN-1001' AND Txn_Date='2026-12-13' AND Remarks='Loan Paid from Mobile Collection'")) >= 1);
        }

        [Fact]
        public void SavingWithTotalZeroIsRefused()
        {
            ReceiptTables();
            OpenTile(3, "SavingCollActivity");
            Device.Click("button1");
            Device.Dialog("yes");
            Assert.Contains("You Can not Proceed At Total  Amount '0'", Screen);
            Assert.Equal("SavingCollActivity", TopName);
        }

        [Fact]
        public void ReceiptPrintsTheTotalInWords()
        {
            ReceiptTables();
            OpenTile(3, "SavingCollActivity");
            Device.Click("textViewLoad");
            Device.Click("textView6");
            Device.Click("button1");
            Device.Dialog("yes");
            Assert.Equal("receipt", TopName);
            Device.Click("btnSave");
            var printed = File.ReadAllText(Path.Combine(DataDir, "print", "MyPrintJob"));
            Assert.Contains("1000", printed);
            Assert.Contains("जम्मा  रकम  रू. एक हजार रुपैयाँ मात्र", printed);
        }

        [Fact]
        public void MemberListOpensTheIndividualCollectionWhichSavesTheDeposits()
        {
            ReceiptTables();
            OpenTile(2, "AdvancedListActivity");
            Device.Click("btncontinue");
            Assert.Contains("Maya Devi Karki", Screen);
            Device.Item("gvActualAbpls", 1);
            Assert.Equal("IndividualCollActivity", TopName);
            Assert.Contains("CS-1002", Screen);
            int saved = System.Convert.ToInt32(ServerScalar(SavedToday));
            Device.Click("btntotal1");
            Assert.Equal("750", Device.Find<Android.Widget.TextView>("btntotal").Text);
            Device.Type("alertTotalshare", "750");
            Device.Click("btnRun1");
            Device.Click("btnRun");
            Device.Dialog("YES ");
            Assert.Contains("CS-1002", Screen);
            Assert.Equal(saved + 3, System.Convert.ToInt32(ServerScalar(SavedToday)));
        }

        /// Sync All of the first meeting date, back to the login screen, then the offline login and the tile.
        void OpenTileOffline(int tile, string screen)
        {
            SyncAll();
            Device.Back();
            OfflineLogin("ram", "ram123");
            Assert.Equal("MainActivity", TopName);
            Device.Item("gridHome", tile);
            Assert.Equal(screen, TopName);
        }

        const string SavedSaving = "SELECT CENTERID||'|'||GROUPID||'|'||ACCID||'|'||SAVINGTYPES||'|'||NAME||'|'||AMOUNT||'|'||MeetingDate||'|'||post FROM TBL_OFFLINE_SAVINGDETAILS_SAVED WHERE ACCOUNTNO='GS-1005'";

        [Fact]
        public void SavingCollectionIsSavedOffline()
        {
            OpenTileOffline(3, "SavingCollActivity");
            Device.Select("spinnerCenter", 1);
            Device.Click("textViewLoad");
            Assert.Contains("GS-1005", Screen);
            Device.Item("gridViewSaving", 0);
            Device.Type("etDetails", "700");
            Device.Dialog("Okay");
            Device.Click("textView6");
            Device.Click("button1");
            Device.Dialog("yes");
            Assert.Equal("receipt", TopName);
            Assert.Equal("2|3|1|General Saving|Laxmi Adhikari|700|12/13/2026|0", LocalScalar(SavedSaving));
        }

        [Fact]
        public void LoanCollectionIsSavedOffline()
        {
            OpenTileOffline(4, "LoanCollActivity");
            Device.Select("spinner1", 1);
            Device.Select("spinner4", 1);
            Device.Click("TextView16");
            Assert.Contains("LN-1005", Screen);
            Device.Item("gvLoanList", 0);
            Device.Type("editTextDialogUserInput", "3000");
            Device.Dialog("Okay");
            Device.Click("textView13");
            Assert.Equal("3000", Device.Find<Android.Widget.TextView>("btnAmount").Text);
            Device.Click("btnSave");
            Device.Dialog("OK");
            Assert.Equal("receipt", TopName);
            Assert.Equal("2|3|12|Business Loan|Laxmi Adhikari|1573.01|1426.99|2083/08/27|0", LocalScalar("SELECT CENTERID||'|'||GROUPID||'|'||ACCID||'|'||TYPES||'|'||NAME||'|'||PRINCIPAL||'|'||INTEREST||'|'||MEETINGDATE||'|'||post FROM TBL_OFFLINE_LOANDETAILS_SAVED WHERE LOANNO='LN-1005'"));
        }
    }
}

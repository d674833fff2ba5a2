/*
 * End-to-end tests of the collection screens. Each test drives the app through the Device helper
 * from AppTest, and all but the zero-total test first run a Sync All of the first meeting date.
 * Online tests then check what was committed in the replacement server's database. Offline tests
 * go through OpenTileOffline, which logs in against the local database, and read the saved row
 * back from the device's SQLite file as one pipe-joined string. Since the server database is
 * shared for the whole run, some checks count only rows added after a value read just before
 * saving.
 */
using System.IO;
using Xunit;

namespace SelneNex.Tests
{
    public class CollectionTests : AppTest
    {
        public CollectionTests(ServerFixture server) : base(server) { }

        /// <summary>
        /// Counts Mobile-remarked saving transactions dated 2026-12-13 on account numbers ending in
        /// -1001. The member-list test reads this count before and after saving and expects exactly
        /// three more rows.
        /// </summary>
        const string SavedToday = "SELECT (SELECT COUNT(*) FROM SavingTxn WHERE Account_No LIKE '%-1001' AND Txn_Date='2026-12-13' AND Remarks LIKE '%Mobile%')";

        /// <summary>
        /// Logs in online as ram, opens a home grid tile by its position and asserts the screen
        /// class that follows. In these tests tile 2 opens the member list, tile 3 saving
        /// collection and tile 4 loan collection.
        /// </summary>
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
            SyncAllToLogin();
            OpenTile(3, "SavingCollActivity");
            Device.Select("spinnerSavingType", 2);
            Device.Click("textViewLoad");
            Assert.Contains("GS-1001", Screen);
            Device.Item("gridViewSaving", 0);
            Device.Type("etDetails", "700.50");
            Device.Dialog("Okay");
            // textView6 recomputes the total into textViewtotamt after the edited row. button1
            // plus the yes answer commits, and the server row with Cr=700.5 is then checked.
            Device.Click("textView6");
            Assert.Equal("1200.50", Device.Find<Android.Widget.TextView>("textViewtotamt").Text);
            Device.Click("button1");
            Device.Dialog("yes");
            Assert.Equal("receipt", TopName);
            Assert.Contains("Total ", Screen);
            Assert.Equal(1, System.Convert.ToInt32(ServerScalar("SELECT COUNT(*) FROM SavingTxn WHERE Account_No='GS-1001' AND Cr=700.5 AND Txn_Date='2026-12-13'")));
        }

        [Fact]
        public void LoanCollectionIsCommittedOnline()
        {
            SyncAllToLogin();
            OpenTile(4, "LoanCollActivity");
            Device.Select("spinner2", 1);
            Device.Click("TextView16");
            Assert.Contains("LN1003", Screen);
            Device.Click("textView13");
            string Cell(string id) => Device.Find<Android.Widget.TextView>(id).Text;
            // the row collects this instalment's principal, the arrears (MemberId) and the interest
            decimal shown = decimal.Parse(Cell("btnAmount"));
            Assert.Equal(decimal.Parse(Cell("textView8")) + decimal.Parse(Cell("MemberId")) + decimal.Parse(Cell("textView9")), shown);
            // The highest Txn_Id before saving, or 0 on an empty table through IFNULL. Only rows
            // above it are summed, so LN1003 payments made by earlier tests in the shared server
            // database are left out.
            long last = System.Convert.ToInt64(ServerScalar("SELECT IFNULL(MAX(Txn_Id), 0) FROM LoanTxn"));
            Device.Click("btnSave");
            Assert.Contains("Transaction Committed Sucessfully", Screen);
            Device.Dialog("OK");
            Assert.Equal("receipt", TopName);
            // the untouched row posts what it shows, on the Nepali working date that the day's reports ask for
            Assert.Equal(shown, System.Convert.ToDecimal(ServerScalar("SELECT SUM(Principal + Interest) FROM LoanTxn WHERE Txn_Id > @p0 AND Loan_No='LN1003' AND Nep_Date='2083/08/27'", last)));
            // an amount typed into the row pays the interest first, and only its rest is principal
            Device.Back();
            Device.Back();
            Device.Item("gridHome", 4);
            Device.Select("spinner2", 1);
            Device.Click("TextView16");
            decimal interest = decimal.Parse(Cell("textView9"));
            last = System.Convert.ToInt64(ServerScalar("SELECT IFNULL(MAX(Txn_Id), 0) FROM LoanTxn"));
            // Types interest plus 100. With interest 250, 350 is typed and the test expects 250
            // posted as interest and 100 as principal.
            Device.Type("ETAmount", (interest + 100).ToString());
            Device.Click("textView13");
            Device.Click("btnSave");
            Device.Dialog("OK");
            Assert.Equal(100m, System.Convert.ToDecimal(ServerScalar("SELECT SUM(Principal) FROM LoanTxn WHERE Txn_Id > @p0 AND Loan_No='LN1003'", last)));
            Assert.Equal(interest, System.Convert.ToDecimal(ServerScalar("SELECT SUM(Interest) FROM LoanTxn WHERE Txn_Id > @p0 AND Loan_No='LN1003'", last)));
        }

        [Fact]
        public void SavingWithTotalZeroIsRefused()
        {
            // There is no sync and nothing is loaded, so the total stays 0 and saving is refused
            // while the saving screen stays on top.
            OpenTile(3, "SavingCollActivity");
            Device.Click("button1");
            Device.Dialog("yes");
            Assert.Contains("You Can not Proceed At Total  Amount '0'", Screen);
            Assert.Equal("SavingCollActivity", TopName);
        }

        [Fact]
        public void ReceiptPrintsTheTotalInWords()
        {
            SyncAllToLogin();
            OpenTile(3, "SavingCollActivity");
            Device.Select("spinnerSavingType", 2);
            Device.Click("textViewLoad");
            Device.Click("textView6");
            Device.Click("button1");
            Device.Dialog("yes");
            Assert.Equal("receipt", TopName);
            Device.Click("btnSave");
            // The print job lands as a file under DataDir/print. 1000 is the total of the loaded
            // rows left unchanged, and the Nepali line checked after it states the total in words.
            var printed = File.ReadAllText(Path.Combine(DataDir, "print", "MyPrintJob"));
            Assert.Contains("1000", printed);
            Assert.Contains("जम्मा  रकम  रू. एक हजार रुपैयाँ मात्र", printed);
        }

        [Fact]
        public void MemberListOpensTheIndividualCollectionWhichSavesTheDeposits()
        {
            SyncAllToLogin();
            OpenTile(2, "AdvancedListActivity");
            Device.Click("btncontinue");
            Assert.Contains("Maya Devi Karki", Screen);
            // a member already collected today is collected again only after the question is answered
            LocalScalar("UPDATE reportunyc SET coll=100 WHERE id=@p0", Device.Find<Android.Widget.TextView>("idtxtmemId").Text);
            Device.Item("gvActualAbpls", 0);
            Assert.Equal("AdvancedListActivity", TopName);
            Device.Dialog("Yes");
            Assert.Equal("IndividualCollActivity", TopName);
            Assert.Contains("CS-1001", Screen);
            int saved = System.Convert.ToInt32(ServerScalar(SavedToday));
            Device.Click("btntotal1");
            string total = Device.Find<Android.Widget.TextView>("btntotal").Text;
            // The total shown in btntotal is typed back as the amount to collect. Two
            // confirmations follow, after which three new Mobile saving rows are expected on the
            // server.
            Device.Type("alertTotalshare", total);
            Device.Click("btnRun1");
            Device.Click("btnRun");
            Device.Dialog("YES ");
            Device.Dialog("YES");
            Assert.Equal("receipt", TopName);
            Assert.Equal(saved + 3, System.Convert.ToInt32(ServerScalar(SavedToday)));
            // the total line (the group is its code) and the loan's balance as the server keeps it
            var screen = Screen;
            // Receipt amounts show the decimal point as a hyphen, so 1234.50 appears as 1234-50.
            // Both expected strings are converted the same way.
            Assert.Contains(" जम्मा संकलन | " + total.Replace('.', '-'), screen);
            Assert.Contains("| " + System.Convert.ToDecimal(ServerScalar("SELECT Balance FROM LoanAccount WHERE Loan_No='LN1001'")).ToString("0.00").Replace('.', '-'), screen);
            // with the office out of reach, the loan payment is reported as not made, not as no loan
            Device.Back();
            Device.Click("btncontinue");
            Device.Item("gvActualAbpls", 0);
            Device.Dialog("Yes");
            // Must run once IndividualCollActivity is on top, because it replaces the URL only on
            // the service field of whichever screen is top at the moment.
            OfficeOutOfReach();
            Device.Click("btntotal1");
            Device.Type("alertTotalshare", Device.Find<Android.Widget.TextView>("btntotal").Text);
            Device.Click("btnRun1");
            Device.Click("btnRun");
            Device.Dialog("YES ");
            Assert.Contains("लेनदेन सफल  भएन", Screen); // the loan's alert, shown over the deposits' one
            Assert.DoesNotContain("ऋण छैन", Screen);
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

        /// <summary>
        /// Joins the saved offline saving row into one pipe-separated string, so a single scalar
        /// comparison checks all eight columns at once.
        /// </summary>
        const string SavedSaving = "SELECT CENTERID||'|'||GROUPID||'|'||ACCID||'|'||SAVINGTYPES||'|'||NAME||'|'||AMOUNT||'|'||MeetingDate||'|'||post FROM TBL_OFFLINE_SAVINGDETAILS_SAVED WHERE ACCOUNTNO='GS-1005'";

        [Fact]
        public void SavingCollectionIsSavedOffline()
        {
            OpenTileOffline(3, "SavingCollActivity");
            // Center index 1 and saving type index 2 load GS-1005. The saved row expects
            // MeetingDate as 12/13/2026, while the loan row below stores the Nepali date
            // 2083/08/27.
            Device.Select("spinnerCenter", 1);
            Device.Select("spinnerSavingType", 2);
            Device.Click("textViewLoad");
            Assert.Contains("GS-1005", Screen);
            Device.Item("gridViewSaving", 0);
            Device.Type("etDetails", "700");
            Device.Dialog("Okay");
            Device.Click("textView6");
            Device.Click("button1");
            Device.Dialog("yes");
            Assert.Equal("receipt", TopName);
            Assert.Equal("2|3|38|General Saving|Laxmi Adhikari|700|12/13/2026|0", LocalScalar(SavedSaving));
        }

        [Fact]
        public void LoanCollectionIsSavedOffline()
        {
            OpenTileOffline(4, "LoanCollActivity");
            Device.Select("spinner1", 1);
            Device.Select("spinner4", 1);
            Device.Click("TextView16");
            Assert.Contains("LN1005", Screen);
            Device.Item("gvLoanList", 0);
            Device.Type("editTextDialogUserInput", "3000");
            Device.Dialog("Okay");
            Device.Click("textView13");
            Assert.Equal("3000", Device.Find<Android.Widget.TextView>("btnAmount").Text);
            Device.Click("btnSave");
            Device.Dialog("OK");
            Assert.Equal("receipt", TopName);
            // 1573.01 + 1426.99 = 3000, so the typed amount is stored split into principal and
            // interest, with post 0 on the new row.
            Assert.Equal("2|3|12|Business Loan|Laxmi Adhikari|1573.01|1426.99|2083/08/27|0", LocalScalar("SELECT CENTERID||'|'||GROUPID||'|'||ACCID||'|'||TYPES||'|'||NAME||'|'||PRINCIPAL||'|'||INTEREST||'|'||MEETINGDATE||'|'||post FROM TBL_OFFLINE_LOANDETAILS_SAVED WHERE LOANNO='LN1005'"));
        }
    }
}

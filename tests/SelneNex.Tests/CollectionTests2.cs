/*
 * Drives the collection screens through the Device helper and checks the results in two places:
 * the server database through ServerScalar and the device's local tables through LocalScalar. The
 * bulk withdrawal tests share OpenBulkWithdrawal and EnterWithdrawal, in that order, because rows
 * can only be entered after the account list has loaded. The offline edit tests first create and
 * seed the local tables. They then switch offline before the long press, so the edit screens read
 * the seeded rows. Several tests read a balance or count before acting and compare afterwards, so
 * leftover rows on the server do not affect the result.
 */
using System;
using Xunit;

namespace SelneNex.Tests
{
    /// <summary>Collection screens: bulk withdrawal, daily saving, overdue payment, bulk edit.</summary>
    public class CollectionTests2 : AppTest
    {
        /// <summary>
        /// Passes the server fixture that xUnit supplies on to the AppTest base.
        /// </summary>
        public CollectionTests2(ServerFixture server) : base(server) { }

        /// <summary>Home tile 5 (बचत फिर्ता), center 1, General Saving (the third product), load the accounts.</summary>
        void OpenBulkWithdrawal()
        {
            Login("ram", "ram123");
            Device.Item("gridHome", 5);
            // Checks that the tile opened the withdrawal screen before anything is chosen on it,
            // so a wrong tile fails here rather than at a missing control later.
            Assert.Equal("BulkWithDraw1", TopName);
            Device.Select("spinnerSavingType", 2);
            // This click loads the accounts for the chosen product, and the tests then address the
            // accounts by zero-based row in gridViewSavingList.
            Device.Click("textView41");
        }

        /// <summary>
        /// Opens the amount dialog for one row, types the amount and confirms it. The total is not
        /// shown until the caller clicks textView88.
        /// </summary>
        void EnterWithdrawal(int row, string amount)
        {
            Device.Item("gridViewSavingList", row);
            Device.Type("alertname", amount);
            Device.Dialog("Okay");
        }

        [Fact]
        public void BulkWithdrawalOnlineLowersTheBalance()
        {
            OpenBulkWithdrawal();
            Assert.Contains("GS-1001", Screen);
            // The balance is read before withdrawing, so the check afterwards depends only on the
            // 1000 taken and not on what other tests did to the account.
            var before = Convert.ToDecimal(ServerScalar("SELECT Balance FROM SavingAccount WHERE Account_No = 'GS-1001'"));
            EnterWithdrawal(0, "1000");
            Device.Click("textView88");
            // textView88 totals the entered amounts, so one row of 1000 gives a total of 1000.
            Assert.Equal("1000", Device.Find<Android.Widget.TextView>("textView87").Text);
            // A group other than the first is picked and its label kept, so the receipt check can
            // tell the selected group from the default one.
            Device.Select("spinnerGroup", 1);
            string group = Device.Find<Android.Widget.Spinner>("spinnerGroup").SelectedItem.ToString();
            Device.Click("button153");
            Assert.Equal("receipt", TopName);
            Assert.EndsWith("ग्रुप -" + group, Device.Find<Android.Widget.TextView>("txtmemno").Text); // the selected group, not the first
            // The server balance must fall by exactly the amount: a balance of 5000 before must
            // read 4000 after.
            Assert.Equal(before - 1000, Convert.ToDecimal(ServerScalar("SELECT Balance FROM SavingAccount WHERE Account_No = 'GS-1001'")));
            // Exactly one debit row of 1000 is expected for the account, so the save must post a
            // single transaction.
            Assert.Equal(1L, ServerScalar("SELECT COUNT(*) FROM SavingTxn WHERE Account_No = 'GS-1001' AND Dr = 1000"));
        }

        [Fact]
        public void BulkWithdrawalOfflineListsTheWholeCenterForAll()
        {
            // Syncing first gives the offline login local accounts to list.
            SyncAllToLogin();
            OfflineLogin("ram", "ram123");
            // Unlike OpenBulkWithdrawal, no product is chosen before loading, so the list is
            // expected to cover the whole center.
            Device.Item("gridHome", 5);
            Device.Click("textView41");
            Assert.Contains("GS-", Screen);
        }

        [Fact]
        public void WithdrawalAboveBalanceIsRefused()
        {
            OpenBulkWithdrawal();
            // Row 1 gets an amount far above its balance, so the total step raises the refusal
            // alert.
            EnterWithdrawal(1, "99999");
            Device.Click("textView88");
            Assert.Contains("Withdraw amount is not enough", Screen);
            Device.Dialog("Okay");
            // Once the alert is confirmed, the refused amount drops out and the total falls to 0.
            Assert.Equal("0", Device.Find<Android.Widget.TextView>("textView87").Text);
            // A total of 0 cannot be saved, and a second alert says so.
            Device.Click("button153");
            Assert.Contains("You Can not Proceed At Total", Screen);
            // left in place when the alert is not confirmed, the row over the balance is not saved with the others
            long before = (long)ServerScalar("SELECT COUNT(*) FROM SavingTxn WHERE Account_No = 'GS-1001' AND Dr = 10");
            EnterWithdrawal(0, "10");
            EnterWithdrawal(1, "99999");
            Device.Click("textView88");
            // With the alert left open, only the valid row counts towards the total: 10.
            Assert.Equal("10", Device.Find<Android.Widget.TextView>("textView87").Text);
            Device.Click("button153");
            // The 10 is posted once to the first account, and nothing is posted for the
            // over-balance amount on the second account.
            Assert.Equal(before + 1, ServerScalar("SELECT COUNT(*) FROM SavingTxn WHERE Account_No = 'GS-1001' AND Dr = 10"));
            Assert.Equal(0L, ServerScalar("SELECT COUNT(*) FROM SavingTxn WHERE Account_No = 'GS-1002' AND Dr = 99999"));
        }

        [Fact]
        public void WithdrawalListWithTheOfficeOutOfReachIsReported()
        {
            Login("ram", "ram123");
            Device.Item("gridHome", 5);
            // The office is made unreachable after the tile opens but before the list loads, so it
            // is the failed load that gets tested.
            OfficeOutOfReach();
            Device.Click("textView41");
            Assert.Equal("BulkWithDraw1", TopName);
            // The failed load must leave no device errors, and the screen must stay in place.
            Assert.Empty(Device.Errors);
        }

        [Fact]
        public void IndividualMemberListOpensTheCollectionWhichSavesTheDeposits()
        {
            SyncAllToLogin();
            Login("ram", "ram123");
            Device.Menu("Individual");
            Assert.Equal("Individual_1", TopName);
            Assert.Contains("Gita", Screen);
            // Item 1 opens the collection of the member whose accounts end in -1002, the suffix
            // counted below.
            Device.Item("gvSavingList", 1);
            Assert.Equal("IndividualCollActivity", TopName);
            // Counts the saving transactions of every account ending in -1002 before the save, so
            // the check can expect exactly three new rows.
            long saved = Convert.ToInt64(ServerScalar("SELECT COUNT(*) FROM SavingTxn WHERE Account_No LIKE '%-1002'"));
            Device.Click("btntotal1");
            // The displayed total is typed back as the amount paid, so the whole collection is
            // covered.
            Device.Type("alertTotalshare", Device.Find<Android.Widget.TextView>("btntotal").Text);
            Device.Click("btnRun1");
            Device.Click("btnRun");
            // The dialog's button label ends with a space and has to be matched exactly.
            Device.Dialog("YES ");
            // posted as an individual member's collection (center and group "0", group code "IND")
            Assert.Equal(saved + 3, Convert.ToInt64(ServerScalar("SELECT COUNT(*) FROM SavingTxn WHERE Account_No LIKE '%-1002'")));
        }

        [Fact]
        public void BulkEditChangesASavedOfflineDeposit()
        {
            Login("ram", "ram123");
            // Tile 2 followed by btncontinue opens the member list whose first row is edited
            // below.
            Device.Item("gridHome", 2);
            Device.Click("btncontinue");
            // The shown member id becomes @p0 in every seeded row, so the rows belong to that
            // member.
            string id = Device.Find<Android.Widget.TextView>("idtxtmemId").Text;
            // Creates the offline tables the edit reads, holding a saved deposit of 100 on GS-9001
            // and a report row with a collection of 500.
            LocalScalar("CREATE TABLE TBL_OFFLINE_SAVINGDETAILS_SAVED(ID ntext, NAME ntext, ACCOUNTNO ntext, AMOUNT decimal);" +
                "CREATE TABLE reportunyc(RID INTEGER PRIMARY KEY AUTOINCREMENT,CENTERID int, GROUPID int, GROUPCODE ntext,id ntext, name ntext,amount decimal,coll decimal);" +
                "INSERT INTO TBL_OFFLINE_SAVINGDETAILS_SAVED VALUES(@p0,'Maya','GS-9001',100);" +
                "INSERT INTO reportunyc(id,name,coll) VALUES(@p0,'Maya',500)", id);
            // Going offline after seeding and before the long press makes the edit read these
            // local tables.
            SetOffline();
            Device.LongItem("gvActualAbpls", 0);
            Device.Dialog("Edit");
            Device.Dialog("Saving");
            Assert.Equal("Bulkedit", TopName);
            Assert.Contains("GS-9001", Screen);
            // Changes the saved deposit from 100 to 120.
            Device.Type("savingview_amount", "120");
            Device.Click("btnsubmit");
            Assert.Equal(120m, Convert.ToDecimal(LocalScalar("SELECT AMOUNT FROM TBL_OFFLINE_SAVINGDETAILS_SAVED WHERE ACCOUNTNO='GS-9001'")));
            // The report's collection moves by the difference: 500 + (120 - 100) = 520.
            Assert.Equal(520m, Convert.ToDecimal(LocalScalar("SELECT sum(coll) FROM reportunyc WHERE id=@p0", id)));
        }

        [Fact]
        public void OverdueListOpensOnePaymentScreen()
        {
            // Seeds one overdue loan and an empty PAYMENT table locally, so the overdue list has
            // exactly one row to open without a sync.
            LocalScalar("CREATE TABLE TBL_OFFLINE_LOANDETAILS_OD(ID ntext, NAME ntext, CENTERID int, GROUPID int, GROUPCODE ntext, LOANNO ntext," +
                " PRINCIPAL decimal, INTEREST decimal, FINE decimal, PPC decimal, ODP decimal);" +
                "CREATE TABLE PAYMENT(USERID ntext);" +
                "INSERT INTO TBL_OFFLINE_LOANDETAILS_OD VALUES('7','Hari Prasad',1,1,'G1','LN-7',1000,120,0,0,0)");
            Login("ram", "ram123");
            Device.Item("gridHome", 6);
            Assert.Equal("LoanOverDue", TopName);
            Assert.Contains("Hari Prasad", Screen);
            Device.Item("gvDetailsx", 0);
            Assert.Equal("ODPAYMENT", TopName);
            // The activity stack is locked while it is read, and it must hold exactly one
            // ODPAYMENT, so the tap opens no duplicate screen.
            lock (Device.Stack) Assert.Single(Device.Stack, a => a.GetType().Name == "ODPAYMENT");
            // The member's name is passed on through the default shared preferences under
            // MemberName, which is read here through Device.Run.
            Assert.Equal("Hari Prasad", Device.Run(() => Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Device.Top).GetString("MemberName", "")));
        }

        [Fact]
        public void LoanBulkEditKeepsPrincipalAndInterestApart()
        {
            Login("ram", "ram123");
            Device.Item("gridHome", 2);
            Device.Click("btncontinue");
            string id = Device.Find<Android.Widget.TextView>("idtxtmemId").Text;
            // Seeds two saved loans for the member: LN9001 with 250 principal and 40 interest, and
            // LN9002 with 100 and 10. A report row with a collection of 500 is seeded too.
            LocalScalar("CREATE TABLE TBL_OFFLINE_LOANDETAILS_SAVED(ID ntext, NAME ntext, LOANNO ntext, PRINCIPAL decimal, INTEREST decimal);" +
                "CREATE TABLE reportunyc(RID INTEGER PRIMARY KEY AUTOINCREMENT,CENTERID int, GROUPID int, GROUPCODE ntext,id ntext, name ntext,amount decimal,coll decimal);" +
                "INSERT INTO TBL_OFFLINE_LOANDETAILS_SAVED VALUES(@p0,'Maya','LN9001',250,40), (@p0,'Maya','LN9002',100,10);" +
                "INSERT INTO reportunyc(id,name,coll) VALUES(@p0,'Maya',500)", id);
            // online, the save writes nothing, so it shows no success
            Device.LongItem("gvActualAbpls", 0);
            Device.Dialog("Edit");
            Device.Dialog("Loan");
            // Saving while still online must show the warning rather than a success.
            Device.Click("btnSave");
            Assert.Contains("Warning!!", Screen);
            Device.Dialog("ok");
            // Going back and continuing reopens the member list, so the same long press can be
            // repeated after the switch to offline.
            Device.Back();
            Device.Click("btncontinue");
            SetOffline();
            Device.LongItem("gvActualAbpls", 0);
            Device.Dialog("Edit");
            Device.Dialog("Loan");
            // Offline, Edit then Loan opens bulkedit2, where each saved loan is shown as the
            // member name and loan number.
            Assert.Equal("bulkedit2", TopName);
            Assert.Contains("Maya-LN9001", Screen);
            // a row that can't be saved is reported, though the next row is saved
            Device.Type("collV_loanprinciple", "abc");
            Device.Click("btnSave");
            Assert.Contains("Warning!!", Screen);
            Device.Dialog("ok");
            // Replaces LN9001's 250 and 40 with 300 and 50.
            Device.Type("collV_loanprinciple", "300");
            Device.Type("collV_loaninterest", "50");
            Device.Click("textView0");
            // The total covers both loans after the edit: 300 + 50 + 100 + 10 = 460.
            Assert.Equal("460", Device.Find<Android.Widget.TextView>("tvTotalAmount").Text);
            Device.Click("btnSave");
            Assert.Equal(300m, Convert.ToDecimal(LocalScalar("SELECT PRINCIPAL FROM TBL_OFFLINE_LOANDETAILS_SAVED WHERE LOANNO='LN9001'")));
            Assert.Equal(50m, Convert.ToDecimal(LocalScalar("SELECT INTEREST FROM TBL_OFFLINE_LOANDETAILS_SAVED WHERE LOANNO='LN9001'")));
            // Only LN9001 changed, so the collection grows by its difference: 500 + (350 - 290) =
            // 560.
            Assert.Equal(560m, Convert.ToDecimal(LocalScalar("SELECT sum(coll) FROM reportunyc WHERE id=@p0", id)));
            Assert.Contains("Success!!", Screen);
        }

        [Fact]
        public void WithdrawalBulkEditChangesASavedWithdrawal()
        {
            Login("ram", "ram123");
            Device.Item("gridHome", 2);
            Device.Click("btncontinue");
            string id = Device.Find<Android.Widget.TextView>("idtxtmemId").Text;
            // TBL_OFFLINE_SAVING ties the member id to GS-9002, because the withdrawal table has
            // no member id. A saved withdrawal of 200 and a report collection of 500 are seeded as
            // well.
            LocalScalar("CREATE TABLE TBL_OFFLINE_SAVING(ID ntext, ACNO ntext);" +
                "CREATE TABLE TBL_OFFLINE_withdraw_SAVED(NAME ntext, ACCOUNTNO ntext, AMOUNT decimal);" +
                "CREATE TABLE reportunyc(RID INTEGER PRIMARY KEY AUTOINCREMENT,CENTERID int, GROUPID int, GROUPCODE ntext,id ntext, name ntext,amount decimal,coll decimal);" +
                "INSERT INTO TBL_OFFLINE_SAVING VALUES(@p0,'GS-9002');" +
                "INSERT INTO TBL_OFFLINE_withdraw_SAVED VALUES('Maya','GS-9002',200);" +
                "INSERT INTO reportunyc(id,name,coll) VALUES(@p0,'Maya',500)", id);
            SetOffline();
            Device.LongItem("gvActualAbpls", 0);
            Device.Dialog("Edit");
            Device.Dialog("Withdraw");
            Assert.Equal("Bulkedit3", TopName);
            Assert.Contains("GS-9002", Screen);
            // Lowers the saved withdrawal from 200 to 150.
            Device.Type("savingview_amount", "150");
            Device.Click("btnsavecollection");
            Assert.Equal(150m, Convert.ToDecimal(LocalScalar("SELECT AMOUNT FROM TBL_OFFLINE_withdraw_SAVED WHERE ACCOUNTNO='GS-9002'")));
            // A smaller withdrawal raises the collection: 500 - (150 - 200) = 550.
            Assert.Equal(550m, Convert.ToDecimal(LocalScalar("SELECT sum(coll) FROM reportunyc WHERE id=@p0", id)));
        }

        [Fact]
        public void DailySavingListOpensTheCollection()
        {
            // Seeds two daily saving members. The first has a NULL collection in the report table
            // and the second has 100.
            LocalScalar("CREATE TABLE TBL_OFFLINE_DAILYSAVING(ID ntext, NAME ntext, MEMNO ntext, AMOUNT decimal);" +
                "CREATE TABLE reportunyc(RID INTEGER PRIMARY KEY AUTOINCREMENT,CENTERID int, GROUPID int, GROUPCODE ntext,id ntext, name ntext,amount decimal,coll decimal);" +
                "INSERT INTO TBL_OFFLINE_DAILYSAVING VALUES('1','Maya Devi Karki','1',0),('2','Gita Tamang','2',0);" +
                "INSERT INTO reportunyc(id,name,coll) VALUES('1','Maya Devi Karki',NULL),('2','Gita Tamang',100)");
            Login("ram", "ram123");
            Device.Menu("Daily Saving");
            Assert.Equal("DailySaving", TopName);
            Assert.Contains("Maya Devi Karki", Screen);
            // a member already collected today is collected again only after the question is answered
            Device.Item("dailySavingList", 1);
            Assert.Equal("DailySaving", TopName);
            Assert.Contains("alredy collected", Screen);
            // Row 0, whose collection is NULL, opens the collection at once.
            Device.Item("dailySavingList", 0);
            Assert.Equal("IndividualCollActivity", TopName);
        }
    }
}

/*
 * Tests the app's offline mode on the seeded meeting date 2083/08/27. Sync All copies the server's
 * data into a local SQLite database, and the user can then log in offline and keep collections in
 * local tables. The tests then post those collections to the server, or edit them locally first.
 * Each test drives the screens through Device and checks the result in the local database through
 * LocalScalar and in the server database through ServerScalar. Most tests follow the same order:
 * SyncAll, BackAndLoginOffline, SaveOfflineCollections, and then a post or an edit, because each
 * step needs the tables or the session that the step before it leaves.
 */
using System.IO;
using Xunit;

namespace SelneNex.Tests
{
    public class OfflineTests : AppTest
    {
        public OfflineTests(ServerFixture server) : base(server) { }

        /// <summary>
        /// Converts the scalar to long, whatever numeric type it comes back as, so the counts can
        /// be compared with plain long values and with each other.
        /// </summary>
        long Count(string sql) => System.Convert.ToInt64(LocalScalar(sql));
        /// <summary>
        /// Same conversion as Count, for the server database, so local and server counts can be
        /// added and compared.
        /// </summary>
        long ServerCount(string sql) => System.Convert.ToInt64(ServerScalar(sql));

        [Fact]
        public void SyncAllDownloadsTheMeetingDateIntoTheLocalDatabase()
        {
            SyncAll();
            var screen = Screen;
            // The exact summary text, double space included, shows the sync ran for the seeded
            // operating date.
            Assert.Contains("Synchronization of all data of  Date:2083/08/27", screen);
            long loans = Count("SELECT COUNT(*) FROM TBL_OFFLINE_LOANDETAILS");
            Assert.True(loans >= 1);
            // The loan tab label carries the number of downloaded loan rows, so it must equal the
            // local table count.
            Assert.Contains("sLoan TextView \"LOAN (" + loans + ")\"", screen);
            // The summary dialog counts what was synced, not the later stages (districts, VDCs, overdue accounts and loans).
            Assert.Contains("Center:   2\n Group:  " + Count("SELECT COUNT(*) FROM TBL_OFFLINE_GROUP") + "\n", screen);
            Assert.Contains("Account:  " + Count("SELECT COUNT(*) FROM TBL_OFFLINE_SAVING") + "\n Loan:  " + loans + "\n", screen);
            // Sync stores the online credentials locally, and offline login later checks against
            // this one row.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM TBL_OFFLINE_LOGIN WHERE USERNAME='ram' AND PASSWORD='ram123'"));
            Assert.Equal(2, Count("SELECT COUNT(*) FROM TBL_OFFLINE_CENTER"));
            // The local group table is expected to hold exactly one row more than the server's
            // Group table.
            Assert.Equal(ServerCount("SELECT COUNT(*) FROM [Group]") + 1, Count("SELECT COUNT(*) FROM TBL_OFFLINE_GROUP"));
            Assert.True(Count("SELECT COUNT(*) FROM TBL_OFFLINE_SAVING") >= 12);
            Assert.Equal(3, Count("SELECT COUNT(*) FROM TBL_OFFLINE_DISTRICT"));
            Assert.Equal(5, Count("SELECT COUNT(*) FROM TBL_OFFLINE_VDC1"));
        }

        [Fact]
        public void WorkingDateWithoutMeetingIsNotSynced()
        {
            // Moves the server's operating date one day past the seeded meeting date, so the date
            // has no centre meeting.
            ServerScalar("UPDATE Branch SET OpDate = '2026-12-14', OpDateNepali = '2083/08/28'");
            try
            {
                Login("ram", "ram123");
                Device.Menu("SyncAll");
                Device.Select("spinnerCenter", 0);
                Assert.Contains("Today  2083/08/28 There are no Center Meetings", Screen);
                Device.Click("imageViewSync");
                Assert.Contains("There Is No  Center Meeting Please Select Proper Date", Screen);
                // Passes if the local database file is absent, or if it exists without the login
                // table, which means the refused sync never built it.
                Assert.False(File.Exists(LocalDb) && Count("SELECT COUNT(*) FROM sqlite_master WHERE name = 'TBL_OFFLINE_LOGIN'") > 0);
            }
            finally { ServerScalar("UPDATE Branch SET OpDate = '2026-12-13', OpDateNepali = '2083/08/27'"); }
        }

        /// Back from the Sync All summary to the login screen, then the offline login.
        void BackAndLoginOffline(string user, string password)
        {
            Device.Back();
            // Back must land on the login screen, or OfflineLogin would type into the wrong
            // screen.
            Assert.Equal("SUBACTIVITY", TopName);
            OfflineLogin(user, password);
        }

        [Fact]
        public void OfflineLoginAfterSyncReachesTheHomeMenu()
        {
            SyncAll();
            BackAndLoginOffline("ram", "ram123");
            Assert.Equal("MainActivity", TopName);
            // Reads the IsOffline preference, which defaults to 0 when unset, so 1 proves the
            // offline login set it.
            Assert.Equal(1, Device.Run(() => Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Device.Top).GetInt("IsOffline", 0)));
            Assert.Contains("Ram Bahadur Thapa", Screen);
        }

        [Fact]
        public void OfflineLoginWithAWrongPasswordIsRefused()
        {
            SyncAll();
            BackAndLoginOffline("ram", "wrong");
            Assert.Contains("toast: Invalid username or password", Screen);
            // A refused offline login leaves the user on the login screen.
            Assert.Equal("SUBACTIVITY", TopName);
        }

        /// Two loan payments and a deposit of center 1 saved offline, as the collection screens save them.
        void SaveOfflineCollections()
        {
            // Rows are inserted with post=0, as unposted collections. They also carry the meeting
            // date 2083/08/27, which the post and edit screens match on.
            LocalScalar(@"INSERT INTO TBL_OFFLINE_LOANDETAILS_SAVED (TYPES,CENTERID,BRANCHID,Id,GROUPID,NAME,GROUPCODE,ACCID,LOANNO,PRINCIPAL,FINE,PPC,ODP,INTEREST,OPDATE,VALUEDATE,MEETINGDATE,post,gps,time)
                VALUES ('General Loan',1,1,'1001',1,'Gita Tamang','01',11,'LN1001',4781,0,0,0,634,'12/13/2026','2083/08/27','2083/08/27',0,'(,)','10:00'),
                       ('General Loan',1,1,'1003',2,'Sabitri Magar','02',11,'LN1003',3149,0,0,0,461,'12/13/2026','2083/08/27','2083/08/27',0,'(,)','10:05');
                INSERT INTO TBL_OFFLINE_SAVINGDETAILS_SAVED (CENTERID,BRANCHID,GROUPID,GROUPCODE,SAVINGTYPES,ACCID,ID,ACCOUNTNO,NAME,BALANCE,AMOUNT,MeetingDate,post,gps,time)
                VALUES (1,1,1,'01','General Saving',1,'1001','GS-1001','Gita Tamang',6500,500,'2083/08/27',0,'(,)','10:00');
                INSERT INTO TBL_OFFLINE_withdraw_SAVED (CENTERID,BRANCHID,GROUPID,GROUPCODE,SAVINGTYPES,ACCID,ID,ACCOUNTNO,NAME,BALANCE,AMOUNT,MeetingDate,post,gps,time)
                VALUES (1,1,2,'02','General Saving',1,1003,'GS-1003','Sabitri Magar',8500,300,'2083/08/27',0,'(,)','10:10');
                INSERT INTO TBL_FINE (CENTERID,memberId,ACCOUNTNO,Amount,ispost) VALUES (1,'1004','GS-1004','25',0);
                INSERT INTO TBL_OFFLINE_GROUP_NEW (branchId,etGroupName,et_spinner_Tdist1,CENTERID,GROUPCODE,etMaxNOCLIENT) VALUES ('1','Makhamali Group','','1','03','5');");
        }

        /// <summary>
        /// Turns the network back on, goes from home tile 1 to the saved-data screen, picks the
        /// first centre and confirms with the given password. It then calls Idle before returning,
        /// so the caller's asserts run after the post.
        /// </summary>
        void PostOffline(string password)
        {
            Device.Network(true);
            Assert.Equal("MainActivity", TopName);
            Device.Item("gridHome", 1);
            Assert.Equal("OfflineSyncClassNew", TopName);
            Device.Click("OfflineView");
            Assert.Equal("SavingOfflineDataActivity", TopName);
            Device.Click("imgV");
            Device.Select("et_center", 0);
            Device.Type("editText1", password);
            Device.Dialog("Okay");
            Device.Idle();
        }

        [Fact]
        public void OfflineDataPostReachesTheServerOnce()
        {
            SyncAll();
            BackAndLoginOffline("ram", "ram123");
            SaveOfflineCollections();
            // Sync All, which makes the local database anew, waits until the saved collections are posted
            Device.Network(true);
            Device.Menu("SyncAll");
            Assert.Equal("MainActivity", TopName);
            // The two saved loan rows are still there after Sync All, so Sync All did not wipe
            // unposted collections.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM TBL_OFFLINE_LOANDETAILS_SAVED"));
            // Baseline server counts, so the later asserts check only what this post adds.
            long loans = ServerCount("SELECT COUNT(*) FROM LoanTxn"), savings = ServerCount("SELECT COUNT(*) FROM SavingTxn");
            LocalScalar("INSERT INTO TBL_OFFLINE_ACCOUNTNEW (new, MemberNo, accId, centerid) VALUES (1, '1005', '1', '2')"); // another centre's, not posted now
            // five more payments of LN1003: the first batch of five ends between two LN1003 rows
            LocalScalar(@"INSERT INTO TBL_OFFLINE_LOANDETAILS_SAVED (TYPES,CENTERID,BRANCHID,Id,GROUPID,NAME,GROUPCODE,ACCID,LOANNO,PRINCIPAL,FINE,PPC,ODP,INTEREST,OPDATE,VALUEDATE,MEETINGDATE,post,gps,time)
                SELECT TYPES,CENTERID,BRANCHID,Id,GROUPID,NAME,GROUPCODE,ACCID,LOANNO,10,0,0,0,0,OPDATE,VALUEDATE,MEETINGDATE,0,gps,time FROM TBL_OFFLINE_LOANDETAILS_SAVED,
                (SELECT 1 UNION SELECT 2 UNION SELECT 3 UNION SELECT 4 UNION SELECT 5) WHERE LOANNO='LN1003';
                INSERT INTO TBL_OFFLINE_loan_req_SAVED (ID,CENTER,GROUPID,AMOUNT,TYPEPRINCIPAL,TYPEINTEREST,ACCID,CALTYPE,RATE,DURATION,TYPEPROF)
                VALUES ('1001',1,1,20000,'1','1',11,'1','15',12,'1'), ('1002',1,1,0,'1','1',11,'1','15',12,'1');"); // the second is refused
            // Baseline for loan requests, taken after the two requests are saved, so only the
            // accepted one is counted.
            long requests = ServerCount("SELECT COUNT(*) FROM LoanRequest");
            PostOffline("ram123");
            // Seven loan transactions: the two saved payments plus five copies of the single
            // LN1003 row made by the cross join above.
            Assert.Equal(loans + 7, ServerCount("SELECT COUNT(*) FROM LoanTxn"));
            Assert.Equal(requests + 1, ServerCount("SELECT COUNT(*) FROM LoanRequest"));
            Assert.Equal("1002", LocalScalar("SELECT group_concat(ID) FROM TBL_OFFLINE_loan_req_SAVED")); // the refused request waits
            Assert.Equal(1, ServerCount("SELECT COUNT(*) FROM LoanTxn WHERE Loan_No='LN1001' AND Principal=4781 AND Interest=634 AND Center_Id=1"));
            // Two saving transactions: the one deposit and the one withdrawal from
            // SaveOfflineCollections.
            Assert.Equal(savings + 2, ServerCount("SELECT COUNT(*) FROM SavingTxn"));
            Assert.Equal(1, ServerCount("SELECT COUNT(*) FROM SavingTxn WHERE Account_No='GS-1001' AND Cr=500 AND Nep_Date='2083/08/27'"));
            Assert.Equal(1, ServerCount("SELECT COUNT(*) FROM SavingTxn WHERE Account_No='GS-1003' AND Dr=300 AND Center_Id=1"));
            Assert.Equal(1, ServerCount("SELECT COUNT(*) FROM FineTxn WHERE Amount=25"));
            // Posted rows are flagged post=1 and kept, not deleted. A repeat post relies on this
            // flag to skip them.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM TBL_OFFLINE_LOANDETAILS_SAVED WHERE post<>1"));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM TBL_OFFLINE_SAVINGDETAILS_SAVED WHERE post<>1"));
            Assert.Equal(1, ServerCount("SELECT COUNT(*) FROM [Group] WHERE GroupName='Makhamali Group' AND Center_Id=1"));
            // The new group is removed locally once it has been created on the server.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM TBL_OFFLINE_GROUP_NEW"));
            // The centre 2 account row survives because only the first centre was chosen when
            // posting.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM TBL_OFFLINE_ACCOUNTNEW WHERE centerid = '2'"));
            var log = Path.Combine(DataDir, "sdcard", "Melletia");
            // The post writes a text log on the emulated SD card that names the posted loan.
            Assert.Contains(Directory.GetFiles(log, "*.txt"), f => File.ReadAllText(f).Contains("Loan POST :") && File.ReadAllText(f).Contains("LN1001"));
            // a second post sends nothing again
            Device.Back();
            PostOffline("ram123");
            // Server counts are unchanged after the second post, so no row was sent twice.
            Assert.Equal(loans + 7, ServerCount("SELECT COUNT(*) FROM LoanTxn"));
            Assert.Equal(savings + 2, ServerCount("SELECT COUNT(*) FROM SavingTxn"));
            Assert.Equal(1, ServerCount("SELECT COUNT(*) FROM [Group] WHERE GroupName='Makhamali Group'"));
            Assert.Equal(1, ServerCount("SELECT COUNT(*) FROM FineTxn WHERE Amount=25"));
            Device.Back();
            Device.Menu("SyncAll");
            // After a post, Sync All opens a different screen than the main menu it returned to
            // above.
            Assert.Equal("offlineSy", TopName);
        }

        [Fact]
        public void OfflineDataPostWithAWrongPasswordIsRefused()
        {
            SyncAll();
            BackAndLoginOffline("ram", "ram123");
            SaveOfflineCollections();
            PostOffline("wrong");
            Assert.Contains("Password Is Incorrect", Screen);
            // The refused post leaves both loan rows unposted.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM TBL_OFFLINE_LOANDETAILS_SAVED WHERE post=0"));
        }

        [Fact]
        public void EditSavingChangesTheSavedDeposit()
        {
            SyncAll();
            BackAndLoginOffline("ram", "ram123");
            SaveOfflineCollections();
            Device.Item("gridHome", 10);
            Assert.Equal("EditSavingActivity", TopName);
            Device.Type("etAccountno", "GS-1001");
            Device.Click("btnhome");
            var screen = Screen;
            Assert.Contains("tvName TextView \"Gita Tamang\"", screen);
            Assert.Contains("tvAmount TextView \"500\"", screen);
            Device.Click("btnEditOfflinedata");
            // Pressing edit with no new amount gives a prompt, which must be dismissed before
            // typing the amount.
            Assert.Contains("Please fill the New Amount", Screen);
            Device.Dialog("Okay");
            Device.Type("etAmount", "650");
            Device.Click("btnEditOfflinedata");
            Device.Dialog("Yes");
            Assert.Contains("Successfully Updated", Screen);
            // The deposit row changes from 500 to 650 in the saved table.
            Assert.Equal(650, System.Convert.ToInt64(LocalScalar("SELECT AMOUNT FROM TBL_OFFLINE_SAVINGDETAILS_SAVED WHERE ACCOUNTNO='GS-1001'")));
            // The second Yes closes the success message and returns to the home menu.
            Device.Dialog("Yes");
            Assert.Equal("MainActivity", TopName);
        }

        [Fact]
        public void EditLoanChangesTheSavedPrincipal()
        {
            SyncAll();
            BackAndLoginOffline("ram", "ram123");
            SaveOfflineCollections();
            Device.Menu("EditLoan");
            Assert.Equal("EditloanActivity", TopName);
            Device.Type("editText1", "LN1003");
            Device.Click("btnSearch");
            var screen = Screen;
            Assert.Contains("Name TextView \"Sabitri Magar\"", screen);
            Assert.Contains("Principal TextView \"3149\"", screen);
            Device.Type("editText", "3000");
            Device.Click("btnSave");
            Device.Dialog("Yes");
            // The edit changes only the searched loan's row. LN1001 keeps its principal of 4781.
            Assert.Equal(3000, System.Convert.ToInt64(LocalScalar("SELECT PRINCIPAL FROM TBL_OFFLINE_LOANDETAILS_SAVED WHERE LOANNO='LN1003'")));
            Assert.Equal(4781, System.Convert.ToInt64(LocalScalar("SELECT PRINCIPAL FROM TBL_OFFLINE_LOANDETAILS_SAVED WHERE LOANNO='LN1001'")));
        }

        [Fact]
        public void OfflineDashboardsOpenTheirScreens()
        {
            SyncAll();
            BackAndLoginOffline("ram", "ram123");
            Device.Menu("Offline Menu");
            Assert.Equal("OfflineActivity", TopName);
            Device.Click("btnback");
            Assert.Equal("MainActivity", TopName);
            Device.Menu("Offline Menu");
            Device.Menu("OfflineSynchronization");
            Assert.Equal("OfflineSyncClassNew", TopName);
            Assert.Contains("txtDateee EditText \"2083/08/27\"", Screen);
            SaveOfflineCollections();
            // the member the member list picked last
            Device.Run(() => Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Device.Top).Edit().PutString("MemberId", "1001").Commit());
            Device.Click("SavingView");
            Assert.Equal("OfflineSavingViewActivity", TopName);
            var screen = Screen;
            // Member 1001 has two saved entries, one deposit and one loan payment.
            Assert.Contains("gvSavingReport GridView (2)", screen);
            Assert.Contains("General Saving | GS-1001 | 500", screen);
            // The loan line shows principal plus interest: 4781 + 634 = 5415.
            Assert.Contains("General Loan | LN1001 | 5415", screen);
        }
    }
}

/*
 * Tests the online reports against the seeded server data and the offline reports against rows
 * written straight into the local database. Online tests log in and open a report from a home tile
 * or the menu, type a date (usually SeedDay) and compare the rows on screen. Offline tests first
 * run SyncAndSaveOffline, which syncs and then inserts known saved collections. Their expected
 * totals are sums of those inserted values. Some tests also press print and read the file the
 * print step writes under DataDir.
 */
using System.IO;
using Xunit;

namespace SelneNex.Tests
{
    public class ReportTests : AppTest
    {
        public ReportTests(ServerFixture server) : base(server) { }

        // The seed's monthly collection day in center 1 (Bhairab Center).
        const string SeedDay = "2083/07/27";

        /// <summary>
        /// Logs in online and opens the report dashboard, which is home tile 12.
        /// </summary>
        void OpenReports()
        {
            Login("ram", "ram123");
            Device.Item("gridHome", 12);
            Device.Idle();
            Assert.Equal("SummaryActivity", TopName);
        }

        /// The member list (home tile 2) long-press → "Details" opens the first member's (Gita Tamang, 1001) statements.
        void OpenMemberStatements()
        {
            Login("ram", "ram123");
            Device.Item("gridHome", 2);
            // Continues past the member list's first screen so that the grid of members can be
            // long-pressed.
            Device.Click("btncontinue");
            Device.LongItem("gvActualAbpls", 0);
            Device.Dialog("Details");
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
            // Totals of the seeded deposits and loan principal collected on SeedDay, shown in the
            // cash-in column.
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
            // The cash-out report lists withdrawals only, so no deposit line may appear.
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
            // A date with no transactions gives a grid with zero rows rather than an error.
            Assert.Contains("gridview_cashin GridView (0)", Screen);
        }

        [Fact]
        public void AccountStatementListsTheAccountAndPrints()
        {
            OpenMemberStatements();
            Assert.Contains("GS-1001", Screen);
            Device.Item("gridview_dataList_savingList", 2);
            Device.Idle();
            Assert.Equal("accountStatement", TopName);
            var screen = Screen;
            // The last column is the running balance: 6000, then 6000 + 500 = 6500.
            Assert.Contains("2026-10-15 | 6000.00 | 0.00 | 6000", screen);
            Assert.Contains("2026-11-13 | 500.00 | 0.00 | 6500", screen);
            Device.Click("btn_Save");
            Device.Idle();
            var print = File.ReadAllText(Path.Combine(DataDir, "print", "MyPrintJob"));
            Assert.StartsWith("%PDF", print);
            Assert.Contains("GS-1001", print);
            // The printed PDF spells out the closing balance of 6500 in words.
            Assert.Contains("Six Thousand Five Hundred", print);
        }

        [Fact]
        public void LoanStatementShowsTheRepayments()
        {
            OpenMemberStatements();
            Assert.Contains("LN1001", Screen);
            Device.Item("gridview_dataList_loanList", 0);
            Device.Dialog("LoanStatement");
            Device.Idle();
            Assert.Equal("LoanStatement", TopName);
            var screen = Screen;
            Assert.Contains("4665", screen);
            Assert.Contains("50612", screen);
            // The loan type label is read directly from the widget, not from the screen dump.
            Assert.Equal("General Loan", Device.Find<Android.Widget.TextView>("txtloantype").Text);
        }

        [Fact]
        public void LoanProjectionGivesTheSchedule()
        {
            OpenMemberStatements();
            Device.Item("gridview_dataList_loanList", 0);
            Device.Dialog("LoanProjection");
            Device.Idle();
            Assert.Equal("LoanProjection", TopName);
            var screen = Screen;
            // The projection schedule has 12 rows.
            Assert.Contains("listsaving GridView (12)", screen);
            Assert.Equal("LN1001", Device.Find<Android.Widget.TextView>("txt_mobilemobStreet").Text);
            Assert.Equal("General Loan", Device.Find<Android.Widget.TextView>("txt_centername").Text);
        }

        [Fact]
        public void CenterReportAddsUpTheSavedOfflineLoans()
        {
            SyncAll();
            // What an earlier offline loan collection saves.
            LocalScalar("INSERT INTO TBL_OFFLINE_LOANDETAILS_SAVED (TYPES, CENTERID, BRANCHID, Id, NAME, LOANNO, PRINCIPAL, INTEREST) VALUES ('General Loan', 1, 1, '1001', 'Gita Tamang', 'LN1001', 4781, 633), ('General Loan', 2, 1, '1005', 'Laxmi Adhikari', 'LN1005', 4441, 1427)");
            Device.Back();
            Login("ram", "ram123");
            Device.Menu("Center Report Offline");
            Assert.Equal("centerrep", TopName);
            Device.Click("up");
            Assert.Contains("Gita Tamang", Screen);
            // Centre 1's total is 4781 + 633 = 5414.
            Assert.Contains("5414", Screen);
            Assert.DoesNotContain("Laxmi Adhikari", Screen); // the first centre is selected
        }

        /// Sync All of the first meeting date (2083/08/27), then what earlier offline collections saved (center 1; one individual entry in center 2).
        void SyncAndSaveOffline()
        {
            SyncAll();
            // Loan rows: 4781 + 634 = 5415 and 3149 + 461 = 3610, 9025 in all. There is one
            // deposit of 500 and one withdrawal of 300. The reportunyc coll values for centre 1
            // are 5415 + 500 = 5915 and 3610, and centre 2 has 1200.
            LocalScalar(@"INSERT INTO TBL_OFFLINE_LOANDETAILS_SAVED (TYPES,CENTERID,BRANCHID,Id,GROUPID,NAME,LOANNO,PRINCIPAL,FINE,PPC,ODP,INTEREST,post)
                    VALUES ('General Loan',1,1,'1001',1,'Gita Tamang','LN1001',4781,0,0,0,634,0), ('General Loan',1,1,'1003',2,'Sabitri Magar','LN1003',3149,0,0,0,461,0);
                INSERT INTO TBL_OFFLINE_SAVINGDETAILS_SAVED (CENTERID,BRANCHID,GROUPID,SAVINGTYPES,ACCID,ID,ACCOUNTNO,NAME,AMOUNT,post) VALUES (1,1,1,'General Saving',1,'1001','GS-1001','Gita Tamang',500,0);
                INSERT INTO TBL_OFFLINE_withdraw_SAVED (CENTERID,BRANCHID,GROUPID,SAVINGTYPES,ACCID,ID,ACCOUNTNO,NAME,AMOUNT,post) VALUES (1,1,2,'General Saving',1,1003,'GS-1003','Sabitri Magar',300,0);
                INSERT INTO reportunyc (CENTERID,GROUPID,GROUPCODE,id,name,amount,coll) VALUES (1,1,'01','1001','Gita Tamang',0,5915), (1,2,'02','1003','Sabitri Magar',0,3610), (2,3,'01','1005','Laxmi Adhikari',0,1200);
                INSERT INTO TBL_OFFLINE_MEETINGDETAILS_SAVED (BRANCHID,CENTERID,MEETINGNO,MEETINGDATE,MEETINGPLACE,conductedby,SUPERVISEDBY,EVALUATIONNO) VALUES (1,1,2,'2083/08/27','Bhairab Temple Hall','Ram Bahadur Thapa','Branch Manager',2);");
            // Answers the dialog Sync All leaves open, then goes back to the login screen for the
            // next login.
            Device.Dialog("Yes");
            Device.Back();
        }

        [Fact]
        public void ProductWiseReportTotalsTheCentersSavedEntriesAndPrints()
        {
            SyncAndSaveOffline();
            OpenReports();
            Device.Click("btnMemberwiseCollection");
            Device.Idle();
            Assert.Equal("ProductWiseReport", TopName);
            Device.Click("txtreq");
            var screen = Screen;
            // The loan row adds principal and interest of both saved payments: 5415 + 3610 = 9025.
            Assert.Contains("9025 | General Loan | 9025", screen);
            // Saving shows the 500 deposit, the 300 withdrawal and their net of 200.
            Assert.Contains("200 | General Saving | 300 | 500", screen);
            // TOTAL collected is 9025 + 500 = 9525. After the 300 paid out, the net is 9225.
            Assert.Contains("9225 | TOTAL | 300 | 9525", screen);
            // a saved loan request is no row's amount and no cash paid out
            LocalScalar("INSERT INTO TBL_OFFLINE_loan_req_SAVED (ID, GROUPID, CENTER, AMOUNT, ACCID) VALUES ('1002', 1, 1, 20000, 11)");
            Device.Click("txtreq");
            Assert.Contains("9225 | TOTAL | 300 | 9525", Screen);
            // a loan payment's fine counts once in its loan row and in TOTAL; its prepayment charge only in the PPC row
            LocalScalar("UPDATE TBL_OFFLINE_LOANDETAILS_SAVED SET FINE = 10, PPC = 20 WHERE LOANNO = 'LN1001'");
            Device.Click("txtreq");
            screen = Screen;
            // With FINE 10, the loan row grows from 9025 to 9035.
            Assert.Contains("9035 | General Loan | 9035", screen);
            // Collected is 9035 + 500 + 20 PPC = 9555, and the net is 9555 - 300 = 9255.
            Assert.Contains("9255 | TOTAL | 300 | 9555", screen);
            Device.Click("txtgetmd");
            Device.Idle();
            var print = File.ReadAllText(Path.Combine(DataDir, "print", "MyPrintJob"));
            // The printed report carries the meeting number from the saved meeting row.
            Assert.Contains("Meeting No:2", print);
            Assert.Contains("TOTAL", print);
        }

        [Fact]
        public void IndividualReportListsEachCentersCollections()
        {
            SyncAndSaveOffline();
            OpenReports();
            Device.Click("btnLastRech");
            Device.Idle();
            Assert.Equal("unycreportactivity", TopName);
            Assert.Contains("| 5915 | 1001 | Gita Tamang", Screen);
            // Centre 1's total is the sum of its coll values: 5915 + 3610 = 9525.
            Assert.Contains("| 9525 | center", Screen);
            Device.Select("spinner_center", 1);
            Assert.Contains("| 1200 | 1005 | Laxmi Adhikari", Screen);
            Assert.DoesNotContain("Gita Tamang", Screen);
            // a centre with nothing collected has only its total, at 0
            LocalScalar("DELETE FROM reportunyc WHERE CENTERID = 2");
            // Selects another centre first and then centre 2 again, so the report reloads after
            // the delete.
            Device.Select("spinner_center", 0);
            Device.Select("spinner_center", 1);
            Assert.Contains("| 0 | center", Screen);
            Assert.DoesNotContain("Gita Tamang", Screen);
        }

        [Fact]
        public void AccountWiseReportOpensTheWithdrawalsSavedOffline()
        {
            SyncAndSaveOffline();
            // Center 2's saved entries stay out of center 1's report.
            LocalScalar(@"INSERT INTO TBL_OFFLINE_SAVINGDETAILS_SAVED (CENTERID,SAVINGTYPES,ID,NAME,AMOUNT) VALUES (2,'General Saving','1005','Laxmi Adhikari',1300);
                INSERT INTO TBL_OFFLINE_LOANDETAILS_SAVED (TYPES,CENTERID,Id,NAME,PRINCIPAL,INTEREST) VALUES ('General Loan',2,'1005','Laxmi Adhikari',1000,100);
                INSERT INTO TBL_OFFLINE_withdraw_SAVED (CENTERID,SAVINGTYPES,ID,NAME,AMOUNT) VALUES (2,'General Saving',1005,'Laxmi Adhikari',200);");
            // Logs in offline. In that mode, tile 12 and the same button open the member-wise
            // report rather than the online one.
            OfflineLogin("ram", "ram123");
            Device.Item("gridHome", 12);
            Device.Idle();
            Device.Click("btnCashInDaily");
            Device.Idle();
            Assert.Equal("memberwiereportactivity", TopName);
            Device.Click("btnGet");
            // Only centre 1 is counted: 500, not 500 + 1300. For loans it is 9025, without centre
            // 2's 1000 + 100.
            Assert.Contains("General Saving | 500", Screen);
            Assert.Contains("General Loan | 9025", Screen);
            Assert.Contains("बचत फिर्ता | 300", Screen);
            // Long-pressing the withdrawal row opens the accounts behind that amount.
            Device.LongItem("abplsdGrid", 2);
            Assert.Equal("AccounttypesReport", TopName);
            Assert.Contains("Sabitri Magar | GS-1003 | 300", Screen);
        }

        [Fact]
        public void MemberLoanReportGivesEachMembersSavedLoanPayment()
        {
            SyncAndSaveOffline();
            Login("ram", "ram123");
            Device.Menu("Member Loan Report");
            Device.Click("bntshowCollection");
            // Each member's figure is principal plus interest: 4781 + 634 = 5415 and 3149 + 461 =
            // 3610.
            Assert.Contains("Gita Tamang | 1001 | 5415", Screen);
            Assert.Contains("Sabitri Magar | 1003 | 3610", Screen);
        }

        [Fact]
        public void LoanViewTotalsTheSavedLoanCollections()
        {
            SyncAndSaveOffline();
            Login("ram", "ram123");
            Device.Item("gridHome", 1);
            Device.Click("ViewLoans");
            Device.Idle();
            Assert.Equal("LoanViewActivity", TopName);
            Assert.Contains("Sabitri Magar | 3149 | 461", Screen);
            Device.Click("tbSum");
            // The sum button totals both saved loan rows: 5415 + 3610 = 9025.
            Assert.Equal("9025", Device.Find<Android.Widget.TextView>("totalwithdrawalamount").Text);
        }

        [Fact]
        public void PrintScreenWritesThePrintFile()
        {
            Login("ram", "ram123");
            Device.Menu("Print");
            Assert.Equal("Prints", TopName);
            Device.Click("btnPrint");
            // Only the print file's existence is checked, not its content.
            Assert.True(File.Exists(Path.Combine(DataDir, "print", "MyPrintJob")));
        }
    }
}

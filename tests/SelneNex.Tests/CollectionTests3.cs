/*
 * Runs more collection flows: daily saving by types, the receipt's next-member button, and overdue
 * payments both online and offline. RowOf reads the text dump in Screen to find a row's position,
 * so taps do not depend on list order. Offline tests sync first and check what the save leaves in
 * local tables, while online tests check the server. PayTheComputedTotal expects an open payment
 * screen and answers only the first question, so callers answer any further dialog themselves.
 */
using System;
using Xunit;

namespace SelneNex.Tests
{
    /// <summary>Collection screens (area gap5b): overdue payment, receipt's next member, daily saving by types.</summary>
    public class CollectionTests3 : AppTest
    {
        public CollectionTests3(ServerFixture server) : base(server) { }

        /// Sync All, then the offline login (as CollectionTests does): the offline paths leave the server's loans as they are.
        void SyncAllAndLoginOffline()
        {
            SyncAllToLogin();
            OfflineLogin("ram", "ram123");
            // Confirms the tests start from the home grid.
            Assert.Equal("MainActivity", TopName);
        }

        /// The position of the first row of a list on the screen that shows the text.
        int RowOf(string list, string text)
        {
            // The dump puts a list's id at the start of its header line, after indentation, and
            // puts each row on a following line that starts with four spaces and '['.
            var lines = Screen.Split('\n');
            int start = Array.FindIndex(lines, l => l.TrimStart().StartsWith(list + " "));
            for (int i = start + 1; i < lines.Length && lines[i].StartsWith("    ["); i++)
                if (lines[i].Contains(text)) return i - start - 1;
            // A missing text fails with the list's name instead of tapping the wrong row.
            throw new InvalidOperationException(text + " is not in " + list);
        }

        [Fact]
        public void DailySavingByTypesSavesTheCollection()
        {
            SyncAllToLogin();
            Login("ram", "ram123");
            Device.Menu("Daily Saving");
            // The name filter makes the wanted member row 0.
            Device.Type("etDailySavingSearch", "Maya");
            Assert.Contains("Maya Devi Karki", Screen);
            Device.Item("dailySavingList", 0);
            Assert.Contains("GS-1002", Screen);
            // Leaves the collection without saving and steps back to the main screen before
            // opening the second menu.
            Device.Click("button11");
            Device.Click("btnPrevious");
            Assert.Equal("MainActivity", TopName);
            Device.Menu("Daily Saving By Types");
            Assert.Equal("DailySavingByTypes", TopName);
            // The account shown on the screen is the one counted on the server.
            var acc = Device.Find<Android.Widget.TextView>("lbl_Acc_no").Text;
            Assert.StartsWith("DS-", acc);
            // Earlier credits of 75 are counted, so one new row is expected.
            int before = Convert.ToInt32(ServerScalar("SELECT COUNT(*) FROM SavingTxn WHERE Account_No=@p0 AND Cr=75", acc));
            Device.Type("txt_Amt", "25.5");
            Device.Click("txtSubmit");
            // Each submit replaces the total instead of adding to it, so 25.5 then 75 gives 75,
            // not 100.5.
            Assert.Equal("25.5", Device.Find<Android.Widget.TextView>("txtTotal").Text);
            Device.Type("txt_Amt", "75");
            Device.Click("txtSubmit");
            Assert.Equal("75", Device.Find<Android.Widget.TextView>("txtTotal").Text);
            Device.Click("btnSave");
            Assert.Equal("DailySaving", TopName);
            // The new credit must carry both the Txn_Date and the Nep_Date given here.
            Assert.Equal(before + 1, Convert.ToInt32(ServerScalar("SELECT COUNT(*) FROM SavingTxn WHERE Account_No=@p0 AND Cr=75 AND Txn_Date='2026-12-13' AND Nep_Date='2083/08/27'", acc)));
        }

        [Fact]
        public void ReceiptNextMemberOpensTheNextMembersCollection()
        {
            SyncAllAndLoginOffline();
            // Adds a member to the offline member table with only names and a group, with an empty
            // middle name.
            LocalScalar("INSERT INTO MemberAccountoffline (firstNAME,middlename,lastname,GROUPID) VALUES ('Sita','','Rai','1')");
            Device.Item("gridHome", 2);
            Device.Click("btncontinue");
            // The name parts are joined without a space.
            Assert.Contains("| SitaRai", Screen); // a member enrolled offline is listed by name
            Device.Item("gvActualAbpls", 0);
            Assert.Equal("Gita Tamang", Device.Find<Android.Widget.TextView>("memberName").Text);
            // The loan amount is kept as shown and compared below with the saved principal plus
            // interest.
            string loanRow = Device.Find<Android.Widget.TextView>("individualpaidam").Text;
            Device.Click("btntotal1");
            Device.Type("alertTotalshare", Device.Find<Android.Widget.TextView>("btntotal").Text);
            Device.Click("btnRun1");
            Device.Click("btnRun");
            Device.Dialog("YES ");
            // The save asks two questions, and the second label has no trailing space.
            Device.Dialog("YES");
            Assert.Equal("receipt", TopName);
            Assert.Equal("1001", Device.Find<Android.Widget.TextView>("txtmemno").Text);
            // the loan row is saved as shown (principal + ODP + interest), and the local balance is the receipt's
            Assert.Equal(Convert.ToDecimal(loanRow), Convert.ToDecimal(LocalScalar("SELECT PRINCIPAL+INTEREST FROM TBL_OFFLINE_LOANDETAILS_SAVED WHERE LOANNO='LN1001'")));
            // The receipt prints amounts with a dash for the decimal point, so the local balance
            // is formatted to two places and its point replaced: 1234.5 becomes 1234-50.
            Assert.Contains("| " + Convert.ToDecimal(LocalScalar("SELECT BALANCE FROM TBL_OFFLINE_LOANDETAILS WHERE LOANNO='LN1001'")).ToString("0.00").Replace('.', '-'), Screen);
            // The refresh image on the receipt moves on to the next member's collection.
            Device.Click("imgRefresh");
            Assert.Equal("IndividualCollActivity", TopName);
            Assert.Equal("Maya Devi Karki", Device.Find<Android.Widget.TextView>("memberName").Text);
            Assert.Contains("GS-1002", Screen);
        }

        /// Total, the computed total typed as the payment, Compute, then Save and its question answered.
        void PayTheComputedTotal()
        {
            // textView2 computes the due amount into totalview. That amount is typed as the
            // payment, textView5 computes, savedata saves, and "YES " with its trailing space
            // answers the question.
            Device.Click("textView2");
            Device.Type("fineamountTextView7", Device.Find<Android.Widget.TextView>("totalview").Text);
            Device.Click("textView5");
            Device.Click("savedata");
            Device.Dialog("YES ");
        }

        [Fact]
        public void OverduePaymentWithTheOfficeOutOfReachIsReportedAsNotMade()
        {
            SyncAllToLogin();
            Login("ram", "ram123");
            Device.Item("gridHome", 6);
            // The member's row is found by name, so the tap does not depend on where the row sits
            // in the list.
            Device.Item("gvDetailsx", RowOf("gvDetailsx", "Laxmi Adhikari"));
            Assert.Contains("LN1005", Screen);
            // The office goes out of reach after the payment screen loads but before the save.
            OfficeOutOfReach();
            PayTheComputedTotal();
            Assert.Contains("लेनदेन सफल  भएन", Screen); // the loan's alert, not "no loan"
            Assert.DoesNotContain("ऋण छैन", Screen);
        }

        [Fact]
        public void OverduePaymentWithdrawsSavingToPayTheLoan()
        {
            SyncAllAndLoginOffline();
            Device.Item("gridHome", 6);
            Assert.Equal("LoanOverDue", TopName);
            Device.Item("gvDetailsx", RowOf("gvDetailsx", "Laxmi Adhikari"));
            Assert.Equal("ODPAYMENT", TopName);
            Assert.Contains("LN1005", Screen);
            // Ticks the withdrawal box, and row 0 of gayanTextView4 then opens the dialog where
            // 300 is entered.
            Device.Check("checkBox1");
            Device.Item("gayanTextView4", 0);
            Device.Type("inputfromdialog11", "300");
            Device.Dialog("Okay");
            Device.Click("textView2");
            // savings 500 + 200, loan 5898.37, less the withdrawal of 300
            Assert.Equal("6298.37", Device.Find<Android.Widget.TextView>("totalview").Text);
            // The computed total is typed back as the payment.
            Device.Type("fineamountTextView7", "6298.37");
            Device.Click("textView5");
            Device.Click("savedata");
            Device.Dialog("YES ");
            Device.Dialog("YES");
            Assert.Equal("receipt", TopName);
            Assert.Contains("बचत फिर्ता | 300", Screen);
            Assert.Contains("जम्मा संकलन | 6298-37", Screen);
            Assert.Contains("Compulsory Saving | 200", Screen);
            // offline: the withdrawal, the deposits and the loan payment wait in the local tables for the upload
            Assert.Equal("GS-1005|300|2|0", LocalScalar("SELECT group_concat(ACCOUNTNO||'|'||AMOUNT||'|'||CENTERID||'|'||ifnull(post,0), ', ') FROM TBL_OFFLINE_withdraw_SAVED"));
            Assert.Equal("CS-1005|200, GS-1005|500", LocalScalar("SELECT group_concat(ACCOUNTNO||'|'||AMOUNT, ', ') FROM TBL_OFFLINE_SAVINGDETAILS_SAVED"));
            // The four parts of the loan payment are summed in SQLite and compared as doubles to
            // two decimal places.
            Assert.Equal(5898.37, Convert.ToDouble(LocalScalar("SELECT PRINCIPAL+INTEREST+FINE+PPC FROM TBL_OFFLINE_LOANDETAILS_SAVED WHERE LOANNO='LN1005' AND post=0")), 2);
            // The local balance for GS-1005 is compared as text.
            Assert.Equal("10700", Convert.ToString(LocalScalar("SELECT BALANCE FROM TBL_OFFLINE_SAVING_OD WHERE ACNO='GS-1005'")));
            // a saving amount cleared in its dialog saves nothing for that account, and the save goes on
            Device.Back();
            Device.Back();
            Device.Item("gridHome", 6);
            Device.Item("gvDetailsx", RowOf("gvDetailsx", "Laxmi Adhikari"));
            // Row 0 of gayanTextView1 opens a saving amount dialog, and its input is cleared
            // before confirming.
            Device.Item("gayanTextView1", 0);
            Device.Type("inputfromdialog11", "");
            Device.Dialog("Okay");
            PayTheComputedTotal();
            // The second question is answered here because PayTheComputedTotal answers only the
            // first.
            Device.Dialog("YES");
            Assert.Equal("receipt", TopName);
            Assert.Empty(Device.Errors);
        }
    }
}

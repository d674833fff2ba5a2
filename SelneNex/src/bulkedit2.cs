/*
 * Shows the saved offline loan rows of the member stored in preferences in an editable grid, lets
 * the user total the entered principal and interest, and writes edits back to the local SQLite
 * file MFMOBILE.db in the personal documents folder. OnCreate loads rows through
 * GetOfflineLoanDetails, binds them to the grid with an adapter, and wires the back, total and
 * save handlers. Saving walks every grid row, re-reads the member's collection sum and the loan's
 * saved sums, then stores the new amounts and moves the member's collection by the difference.
 * After a save that ends in the success message, it calls DeleteOfflineLoanDetails and reloads the
 * list. The back button and OnBackPressed both return to AdvancedListActivity.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using SelneNex.CollectionSheet;
using Android.Graphics;
using System.Data;
using Android.Preferences;
using Android.Widget;
using SelneNex.Classes;
using System.Collections.Generic;
using Mono.Data.Sqlite;
using Java.IO;

namespace SelneNex
{

    [Activity(Label = "LoanCollectionReport", Icon = "@drawable/ic_login_logo", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]

    public class bulkedit2 : Activity
    {
        private readonly Service1 service = new Service1();
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.bulkedit2);

            TextView tvName = FindViewById<TextView>(Resource.Id.txtName);

            // Session values come from the default shared preferences; a missing key yields an
            // empty string or 0 rather than an error.
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            string Name = prefs.GetString("Name", "");
            tvName.Text = Name;
            int BranchId = prefs.GetInt("BranchId", 0);
            int isOffline = prefs.GetInt("IsOffline", 0);
            string OpDate = prefs.GetString("OpDate", "");
            string MemberId = prefs.GetString("MemberId", "");

            GridView gvLoanList = FindViewById<GridView>(Resource.Id.lstLoanDetails);

            Button btnback = FindViewById<Button>(Resource.Id.btnback);

            // Paints the button red, opens AdvancedListActivity and finishes this activity, so it
            // does not stay on the back stack.
            btnback.Click += (sender, e) =>
            {
                btnback.SetBackgroundColor(Color.Red);
                Intent myIntent = new Intent(this, typeof(AdvancedListActivity));
                StartActivity(myIntent);
                this.Finish();
            };

            // The rows are read before the progress dialog appears, so the dialog only spans the
            // adapter binding and is hidden straight after.
            List<LoanCollection> lstLoanDetails = GetOfflineLoanDetails();
            var progress = ProgressDialog.Show(this, "Please wait...", "Loading data...", true);

            loanviewclass adapter;
            try
            {
                adapter = new loanviewclass(this, lstLoanDetails);
                gvLoanList.Adapter = adapter;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            progress.Hide();

            TextView tvTotalAmt = FindViewById<TextView>(Resource.Id.textView0);
            // Recomputes the total on every tap from the grid's current text, so unsaved edits are
            // included. Example: rows showing 100 and 10, and 50 and 5, give 165. Empty or
            // non-numeric text makes Convert.ToDecimal throw, and this handler does not catch it.
            tvTotalAmt.Click += (se, eo) =>
            {
                decimal TotalAmt = 0;
                decimal princ = 0;
                decimal inte = 0;
                // A new adapter over the current list supplies the row count and the views of rows
                // off screen. It also replaces the captured adapter that the save handler later
                // assigns back to the grid.
                adapter = new loanviewclass(this, lstLoanDetails);
                for (int i = 0; i < adapter.Count; i++)
                {
                    // GetChildAt takes an index relative to the first visible row and returns null
                    // for a row that is not on screen. A visible row therefore gives its live
                    // EditTexts, and any other row gets a view the adapter builds for position i.
                    View listItem = gvLoanList.GetChildAt(i - gvLoanList.FirstVisiblePosition) ?? adapter.GetView(i, null, gvLoanList);
                    EditText amount = (EditText)listItem.FindViewById(Resource.Id.collV_loanprinciple);
                    EditText intere = (EditText)listItem.FindViewById(Resource.Id.collV_loaninterest);
                    inte = Convert.ToDecimal(intere.Text);
                    princ = Convert.ToDecimal(amount.Text);
                    decimal tot = princ + inte;
                    TotalAmt = TotalAmt + tot;

                }
                TextView tvTotalAmount = FindViewById<TextView>(Resource.Id.tvTotalAmount);
                tvTotalAmount.Text = (TotalAmt).ToString();

            };


            Button btnSave = FindViewById<Button>(Resource.Id.btnSave);
            btnSave.Click += (sender, e) =>
            {
                string errorMsg = "";
                lstLoanDetails = null;
                // The list is re-read from the database at save time, so the reload after a
                // successful save starts from stored data.
                lstLoanDetails = GetOfflineLoanDetails();
                int UserId = prefs.GetInt("UserId", 0);

                DataTable totalNewAmount = new DataTable("LoanPaymentList");
                totalNewAmount.Reset();
                totalNewAmount.Rows.Clear();
                totalNewAmount.Columns.Add("NAME");
                totalNewAmount.Columns.Add("LOANNO");
                totalNewAmount.Columns.Add("PRINCIPAL");
                totalNewAmount.Columns.Add("INTEREST");


                string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                string MFMOBILE = System.IO.Path.Combine(folder, "MFMOBILE.db");
                int len = 0;
                // Every row is read and saved; a row scrolled out of view is read from the
                // adapter.
                for (int i = 0; i < gvLoanList.Count; i++)
                {
                    try
                    {
                        // Fresh tables for every row keep the previous row's sums out of this
                        // row's calculation.
                        DataTable dt = new DataTable();
                        DataTable dt1 = new DataTable();
                        View listItem = gvLoanList.GetChildAt(i - gvLoanList.FirstVisiblePosition) ?? gvLoanList.Adapter.GetView(i, null, gvLoanList);
                        tvName = (TextView)listItem.FindViewById(Resource.Id.collV_loanmembername);
                        EditText originalPrincipal = (EditText)listItem.FindViewById(Resource.Id.collV_loanprinciple);
                        EditText originalInterest = (EditText)listItem.FindViewById(Resource.Id.collV_loaninterest);

                        // The grid shows NAME and LOANNO joined by '-', so the last segment is the
                        // loan number. For example, "NAME-123" gives "123". This relies on the
                        // loan number itself containing no '-'.
                        string[] subStrings = tvName.Text.Split('-');
                        len = subStrings.Length;
                        string LoanSub = subStrings[len - 1];


                        // Only offline mode writes anything. In any other mode the row is read,
                        // nothing is stored, and errorMsg stays empty.
                        if (isOffline == 1)
                        {
                            // A missing file only raises a toast, and the code goes on to open the
                            // connection anyway.
                            if (!System.IO.File.Exists(MFMOBILE))
                            {
                                Toast.MakeText(this, "The database doesnot exist", ToastLength.Short).Show();
                            }
                            var ConsString = string.Format("Data Source={0};Version=3;", MFMOBILE);


                            dt.Clear();
                            using (var conn = new SqliteConnection(ConsString))
                            {
                                conn.OpenAsync();
                                using (var conn1 = new SqliteConnection(ConsString))
                                {
                                    conn1.OpenAsync();
                                    using (var cmd = conn.CreateCommand())
                                    {

                                        // This is the member's whole collection across all of
                                        // their reportunyc rows, read again for each grid row, so
                                        // it already includes the changes made by earlier rows.
                                        cmd.CommandText = "select sum(coll) from reportunyc where id=@memberId ";
                                        cmd.Parameters.AddWithValue("@memberId", MemberId);
                                        cmd.CommandType = CommandType.Text;
                                        SqliteDataAdapter da = new SqliteDataAdapter(cmd);
                                        da.Fill(dt);
                                        conn1.Close();
                                    }
                                }
                                dt1.Clear();
                                using (var conn2 = new SqliteConnection(ConsString))
                                {
                                    conn2.OpenAsync();
                                    using (var cmd1 = conn.CreateCommand())
                                    {

                                        // Sums over every saved row with this loan number. If the
                                        // loan has no saved rows, SUM returns NULL and the
                                        // conversion below throws, so the row is skipped and its
                                        // error shown.
                                        cmd1.CommandText = "select sum(principal),sum(interest) from TBL_OFFLINE_LOANDETAILS_SAVED where loanno = @loanNo ";
                                        cmd1.Parameters.AddWithValue("@loanNo", LoanSub);
                                        cmd1.CommandType = CommandType.Text;
                                        SqliteDataAdapter da1 = new SqliteDataAdapter(cmd1);
                                        da1.Fill(dt1);
                                        conn2.Close();
                                    }
                                }

                                // The new collection is the old total plus the row's change.
                                // Example: a collection sum of 500, entered amounts of 300 and 50,
                                // and saved amounts of 250 and 40 give 500 + 350 - 290 = 560,
                                // which is 60 more.
                                decimal A = (Convert.ToDecimal(dt.Rows[0][0]) + Convert.ToDecimal(originalPrincipal.Text) + Convert.ToDecimal(originalInterest.Text) - Convert.ToDecimal(dt1.Rows[0][0]) - Convert.ToDecimal(dt1.Rows[0][1]));
                                using (var cmd2 = conn.CreateCommand())
                                {

                                    // The order matters: first every collection row of the member
                                    // is set to 0, then only the highest-RID row receives A.
                                    // Afterwards the member's sum equals A. Running the second
                                    // statement first would let the zeroing wipe it. The last two
                                    // statements store the entered principal and interest for the
                                    // loan.
                                    cmd2.CommandText = "Update reportunyc set coll=" + 0 + " where id=@memberId ;" +
                                    "update reportunyc set coll=@coll where id = @memberId and RID=(select max(RID) from reportunyc where id = @memberId );" +
                                    "update  TBL_OFFLINE_LOANDETAILS_SAVED set PRINCIPAL=@principal where loanno=@loanNo;" +
                                   "update TBL_OFFLINE_LOANDETAILS_SAVED set INTEREST = @interest where loanno=@loanNo";
                                    cmd2.Parameters.AddWithValue("@memberId", MemberId);
                                    cmd2.Parameters.AddWithValue("@coll", A);
                                    cmd2.Parameters.AddWithValue("@principal", decimal.Parse(originalPrincipal.Text));
                                    cmd2.Parameters.AddWithValue("@interest", decimal.Parse(originalInterest.Text));
                                    cmd2.Parameters.AddWithValue("@loanNo", LoanSub);
                                    cmd2.CommandType = CommandType.Text;
                                    cmd2.ExecuteNonQuery();
                                    conn.Close();
                                    if (errorMsg == "") errorMsg = "Transaction Committed Sucessfully";
                                }
                            }


                        }
                        // Success is kept only offline, where the row is written, and only while
                        // no earlier row failed.
                        if (isOffline == 1 && errorMsg == "") errorMsg = "Transaction Committed Sucessfully";


                    }
                    catch (Exception ex)
                    {
                        // A later failure replaces an earlier message, so only the most recent
                        // error is shown. The loop still goes on and saves the remaining rows.
                        errorMsg = ex.Message;
                    }
                }
                // Success needs this exact text. Any caught error, or a non-offline run that
                // leaves the message empty, leads to the warning dialog instead.
                if (errorMsg == "Transaction Committed Sucessfully")
                {
                    AlertDialog alertDialog = new AlertDialog.Builder(this).Create();
                    alertDialog.SetTitle("Success!!");
                    alertDialog.SetMessage(errorMsg);
                    // Tapping ok leaves for AdvancedListActivity and finishes this screen.
                    alertDialog.SetButton("ok", (s, ev) =>
                    {
                        alertDialog.Hide();
                        Intent myIntent = new Intent(this, typeof(AdvancedListActivity));
                        StartActivity(myIntent);
                        this.Finish();
                    });
                    alertDialog.Show();
                    // Show does not block, so the delete and reload run at once rather than after
                    // ok is tapped. The delete targets TBL_OFFLINE_LOANDETAILS rows whose center,
                    // group and account ids are all 0, not the saved table edited above.
                    DeleteOfflineLoanDetails(0, 0, 0);
                    lstLoanDetails = GetOfflineLoanDetails();

                    gvLoanList.Adapter = adapter;

                }
                else
                {
                    AlertDialog alertDialog = new AlertDialog.Builder(this).Create();
                    alertDialog.SetTitle("Warning!!");
                    alertDialog.SetMessage(errorMsg);
                    alertDialog.SetButton("ok", (s, ev) =>
                    {
                        alertDialog.Hide();
                    });
                    alertDialog.Show();
                }

            };
        }
        /// <summary>
        /// Builds the grid's rows from TBL_OFFLINE_LOANDETAILS_SAVED for the MemberId in
        /// preferences. If the query fails, a toast is shown and the list comes back empty. If
        /// converting a row's values fails, the exception is rethrown to the caller.
        /// </summary>
        public List<LoanCollection> GetOfflineLoanDetails()
        {
            try
            {
                ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                int BranchId = prefs.GetInt("BranchId", 0);
                string OpDate = prefs.GetString("OpDate", "");

                string MemberId = prefs.GetString("MemberId", "");
                List<LoanCollection> LoanDetails = new List<LoanCollection>();

                try
                {

                    DataTable loanDetails = new DataTable();

                    string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                    string MFMOBILE = System.IO.Path.Combine(folder, "MFMOBILE.db");
                    // A missing file only shows a toast; the query still runs and its failure is
                    // caught below.
                    if (!System.IO.File.Exists(MFMOBILE))
                    {
                        Toast.MakeText(this, "The database doesnot exist", ToastLength.Short).Show();
                    }
                    var ConsString = string.Format("Data Source={0};Version=3;", MFMOBILE);


                    try
                    {

                        using (var conn = new SqliteConnection(ConsString))
                        {
                            conn.OpenAsync();
                            using (var cmd = conn.CreateCommand())
                            {

                                cmd.CommandText = "SELECT  NAME,LOANNO,PRINCIPAL,INTEREST FROM TBL_OFFLINE_LOANDETAILS_SAVED WHERE Id=@memberId";
                                cmd.Parameters.AddWithValue("@memberId", MemberId);
                                cmd.CommandType = CommandType.Text;
                                SqliteDataAdapter da2 = new SqliteDataAdapter(cmd);
                                da2.Fill(loanDetails);
                                conn.Close();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is shown and loanDetails stays empty, so the loop adds
                        // nothing.
                        Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                    }

                    foreach (DataRow dr in loanDetails.Rows)
                    {
                        // MemberName joins NAME and LOANNO with '-', the format the save handler
                        // splits to get the loan number back. LoanNo keeps the plain value.
                        LoanCollection loanSheet = new LoanCollection()
                        {
                            MemberName = Convert.ToString(dr["NAME"]) + "-" + Convert.ToString(dr["LOANNO"]),
                            LoanNo = Convert.ToString(dr["LOANNO"]),
                            Principal = Convert.ToDecimal(dr["PRINCIPAL"]),
                            Interest = Convert.ToDecimal(dr["INTEREST"])

                        };
                        LoanDetails.Add(loanSheet);
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                return LoanDetails;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes TBL_OFFLINE_LOANDETAILS rows that match all three ids. savingId is compared
        /// against the ACCID column. Errors are shown as a toast rather than thrown.
        /// </summary>
        public void DeleteOfflineLoanDetails(long centerId, long groupId, long savingId)
        {
            string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
            string MFMOBILE = System.IO.Path.Combine(folder, "MFMOBILE.db");
            // As elsewhere, a missing file only shows a toast before the delete is tried.
            if (!System.IO.File.Exists(MFMOBILE))
            {
                Toast.MakeText(this, "The database doesnot exist", ToastLength.Short).Show();
            }
            var ConsString = string.Format("Data Source={0};Version=3;", MFMOBILE);


            try
            {

                using (var conn = new SqliteConnection(ConsString))
                {
                    conn.OpenAsync();
                    using (var cmd = conn.CreateCommand())
                    {

                        cmd.CommandText = "DELETE  FROM TBL_OFFLINE_LOANDETAILS WHERE CENTERID=@centerId and GROUPID=@groupId AND ACCID=@savingId";
                        cmd.Parameters.AddWithValue("@centerId", centerId);
                        cmd.Parameters.AddWithValue("@groupId", groupId);
                        cmd.Parameters.AddWithValue("@savingId", savingId);
                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteNonQuery();
                        conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {

                Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
            }

        }

        /// <summary>
        /// Overrides the default back behaviour: it opens AdvancedListActivity and finishes this
        /// activity, just like the back button.
        /// </summary>
        public override void OnBackPressed()
        {
            Intent myIntent = new Intent(this, typeof(AdvancedListActivity));
            StartActivity(myIntent);
            this.Finish();
        }
    }
}

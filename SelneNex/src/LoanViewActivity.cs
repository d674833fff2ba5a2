/*
 * Lists the loan collections saved offline in the local SQLite file MFMOBILE.db and lets the user
 * total the amounts shown. OnCreate shows the user name from preferences, reads every row of
 * TBL_OFFLINE_LOANDETAILS_SAVED through GetOfflineLoanDetails, and binds the rows to the grid with
 * loanviewclass. Tapping tbSum adds up the principal and interest fields in the grid cells and
 * writes the total to totalwithdrawalamount. DeleteOfflineLoanDetails removes rows from
 * TBL_OFFLINE_LOANDETAILS by center, group and account id. The options menu leads to the sync,
 * save and logout screens, and the back key opens LoanCollActivity.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using SelneNex.CollectionSheet;
using SelneNex.Classes;
using System.Data.SqlClient;
using System.IO;
using System.Data;
using Mono.Data.Sqlite;
using Android.Support.V4.Content;
using Android.Support.V4.App;
using Android;

namespace SelneNex
{
    [Activity(Label = "LoanCollectionReport", Icon = "@drawable/ic_login_logo", ScreenOrientation = ScreenOrientation.Portrait)]
    public class LoanViewActivity : Activity
    {
        readonly Service1 service = new Service1();

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.LoanViewReport);
            TextView name = FindViewById<TextView>(Resource.Id.txvWelcomeNew);
            var preferences = PreferenceManager.GetDefaultSharedPreferences(this);
            string userName = preferences.GetString("Name", "");
            name.Text = userName;
            int branchId = preferences.GetInt("BranchId", 0);
            int isOffline = preferences.GetInt("IsOffline", 0);
            string opDate = preferences.GetString("OpDate", "");

            GridView gvLoanList = FindViewById<GridView>(Resource.Id.gvLoanList);
            Button btnback = FindViewById<Button>(Resource.Id.btnback);
            btnback.Click += delegate
            {
                btnback.SetBackgroundColor(Color.Red);
                // Finish closes this screen.
                Finish();
            };
            // The database is read on the UI thread here. If the table has no rows, or the query
            // fails and shows a toast, the list comes back empty.
            List<LoanCollection> lstLoanDetails = GetOfflineLoanDetails();

            loanviewclass adapter;
            ProgressDialog pd = ProgressDialog.Show(this, "Please wait...", "Loading data...", true);
            try
            {
                adapter = new loanviewclass(this, lstLoanDetails);
                gvLoanList.Adapter = adapter;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // This line is reached only when binding succeeded, because the catch rethrows and the
            // dialog then stays up.
            pd.Hide();
          
            TextView tbSum = FindViewById<TextView>(Resource.Id.tbSum);
            // The sum comes from the visible grid cells, not lstLoanDetails. GetChildAt returns
            // only on-screen children, so rows that are off screen are skipped. A blank or
            // non-numeric field counts as zero.
            tbSum.Click += (se, eo) =>
            {
                decimal totalAmount1 = 0;
                // A fresh adapter over the same list is built only to read Count, the number of
                // data rows. Example: with 30 rows and 8 children on screen, i runs from 0 to 29,
                // and GetChildAt returns null from i = 8 onward.
                adapter = new loanviewclass(this, lstLoanDetails);
                for (int i = 0; i < adapter.Count; i++)
                {
                    var item = gvLoanList.GetChildAt(i);
                    if (item == null)
                        continue;
                    EditText txvTodaysCollInterestGrid = (EditText)item.FindViewById(Resource.Id.collV_loaninterest);
                    EditText txvTodaysCollPrincipalGrid = (EditText)item.FindViewById(Resource.Id.collV_loanprinciple);
                    // The principal field's value goes into interest and the interest field's into
                    // principal. The sum is the same either way. Example: "500" and "45.5" add up
                    // to 545.5.
                    decimal.TryParse(txvTodaysCollPrincipalGrid.Text, out decimal interest);
                    decimal.TryParse(txvTodaysCollInterestGrid.Text, out decimal principal);
                    decimal total = principal + interest;
                    totalAmount1 = totalAmount1 + total;


                }
                // Each tap replaces the text of totalwithdrawalamount with the new total.
                TextView tbl2 = FindViewById<TextView>(Resource.Id.totalwithdrawalamount);
                tbl2.Text = totalAmount1.ToString();
            };

          
        }
        /// <summary>
        /// All three items have order 0. Their ids, 0 to 2, are the case labels in
        /// OnOptionsItemSelected.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            menu.Add(0, 0, 0, "Sync For Offline");
            menu.Add(0, 1, 0, "Save Offline Data");
            menu.Add(0, 2, 0, "LogOut");
            return true;
        }
        /// <summary>
        /// Each choice starts the next activity and then finishes this one. Logout goes straight to
        /// SUBACTIVITY without asking for confirmation.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case 0:
                    var intent10 = new Intent(this, typeof(OfflineSyncClassNew));
                    StartActivity(intent10);
                    Finish();
                    return true;
                case 1:
                    var intent9 = new Intent(this, typeof(SavingOfflineDataActivity));
                    StartActivity(intent9);
                    Finish();
                    return true;
                case 2:
                    //Finish system activity and go back to login activity
                    var intent24 = new Intent(this, typeof(SUBACTIVITY));
                    StartActivity(intent24);
                    Finish();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }
        
        /// <summary>
        /// Selects NAME, LOANNO, PRINCIPAL and INTEREST from TBL_OFFLINE_LOANDETAILS_SAVED with no
        /// WHERE clause, so it returns every saved row. Database errors show a toast and leave dt
        /// empty, which gives an empty list. Errors while converting rows are rethrown.
        /// </summary>
        public List<LoanCollection> GetOfflineLoanDetails()
        {
            try
            {
                 
                var preferences = PreferenceManager.GetDefaultSharedPreferences(this);
                int branchId =  preferences.GetInt("BranchId", 0);
                string opDate = preferences.GetString("OpDate", "");
                List<LoanCollection> loanCollectionDetails = new List<LoanCollection>();
                try
                {
                    DataTable dt = new DataTable();

                    var documentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                    // Combine the name of the database file with the path.
                    string databaseFile = Path.Combine(documentsPath, "MFMOBILE.db");
                    // A missing file only shows a toast. The code goes on to connect with the same
                    // path.
                    if (!File.Exists(databaseFile))
                    {
                        Toast.MakeText(this, "The database doesnot exist", ToastLength.Short).Show();
                    }
                    // Version=3 in this Mono.Data.Sqlite connection string selects the SQLite 3
                    // format.
                    string connectionString = string.Format("Data Source={0};Version=3;", databaseFile);
                    try
                    {
                        using (var connection = new SqliteConnection(connectionString))
                        {
                            // open
                            connection.OpenAsync();

                            using (var command1 = connection.CreateCommand())
                            {
                                command1.CommandText = "SELECT  NAME,LOANNO,PRINCIPAL,INTEREST FROM TBL_OFFLINE_LOANDETAILS_SAVED";
                                command1.CommandType = CommandType.Text;
                                SqliteDataAdapter adapter = new SqliteDataAdapter(command1);
                                // Fill copies every result row into dt, whose columns take the
                                // names given in the SELECT list.
                                adapter.Fill(dt);
                                connection.Close();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                    }
                    foreach (DataRow row in dt.Rows)
                    {
                        // A NULL PRINCIPAL or INTEREST arrives as DBNull, and Convert.ToDecimal
                        // throws on it. The catch below then rethrows out of the method.
                        LoanCollection LoanCollectionEntry = new LoanCollection
                        {
                            MemberName = Convert.ToString(row["NAME"]),
                            LoanNo = Convert.ToString(row["LOANNO"])  ,                         
                            Principal = Convert.ToDecimal(row["PRINCIPAL"]),
                            Interest = Convert.ToDecimal(row["INTEREST"])
                        };
                        loanCollectionDetails.Add(LoanCollectionEntry);
                    }

                }
                catch (Exception ex)
                {
                    throw ex;
                }
                return loanCollectionDetails;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes every row of TBL_OFFLINE_LOANDETAILS (not the _SAVED table read above) that
        /// matches all three ids. savingId is compared with ACCID. Errors show a toast and are not
        /// rethrown.
        /// </summary>
        public void DeleteOfflineLoanDetails(long centerId, long groupId, long savingId)
        {
            var documentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            // Combine the name of the database file with the path.
            string databaseFile = Path.Combine(documentsPath, "MFMOBILE.db");
            if (!File.Exists(databaseFile))
            {
                Toast.MakeText(this, "The database doesnot exist", ToastLength.Short).Show();
            }
            string connectionString = string.Format("Data Source={0};Version=3;", databaseFile);
            try
            {
                using (var connection = new SqliteConnection(connectionString))
                {
                    // open
                    connection.OpenAsync();

                    using (var command = connection.CreateCommand())
                    {
                        // The ids are written into the SQL text as numbers. Example: 4, 12 and 300
                        // give "... WHERE CENTERID=4 and GROUPID=12 AND ACCID=300".
                        command.CommandText = "DELETE  FROM TBL_OFFLINE_LOANDETAILS WHERE CENTERID=" + centerId + " and GROUPID=" + groupId + " AND ACCID=" + savingId + "";
                        command.CommandType = CommandType.Text;
                        command.ExecuteNonQuery();
                    }
                    connection.Close();
                }

            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// base.OnBackPressed is not called. Back opens LoanCollActivity instead and finishes this
        /// activity.
        /// </summary>
        public override void OnBackPressed()
        {
            var intent = new Intent(this, typeof(LoanCollActivity));
            StartActivity(intent);
            Finish();
        }
    }
}

/*
 * Shows one member's offline transactions from MFMOBILE.db in a single grid: withdrawals, saving
 * deposits and loan payments. OnCreate fills the header views from preferences and calls
 * GetAccountview, which runs a three-part UNION ALL keyed by the MemberId preference. It then
 * binds the rows with savingviewclass and makes the loanverify layout visible. The on-screen back
 * button opens unycreportactivity, while the back key opens SavingCollActivity; both finish this
 * activity. DeleteOfflineAccountDetais removes saved saving details by center, group and account
 * id.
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
using System.Data.SqlClient;
using System.IO;
using SelneNex.CollectionSheet;
using SelneNex.Classes;
using System.Data;
using Mono.Data.Sqlite;

namespace SelneNex
{
    [Activity(Label = "SavingCollection", Icon = "@drawable/ic_login_logo")]

    public class OfflineSavingViewActivity : Activity
    {
        private GeneralClass _objGeneral = new GeneralClass();
        readonly Service1 service = new Service1();
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.OfflineSavingView);

                LinearLayout layout = FindViewById<LinearLayout>(Resource.Id.loanverify);
                Button btnback = FindViewById<Button>(Resource.Id.btnback);
                // Any exception from starting the activity is swallowed, which leaves the user on
                // this screen.
                btnback.Click += delegate
                {
                    btnback.SetBackgroundColor(Color.Red);
                    try
                    {
                        var intent = new Intent(this, typeof(unycreportactivity));
                        StartActivity(intent);
                        Finish();
                    }
                    catch
                    {

                    }
                };
                TextView name = FindViewById<TextView>(Resource.Id.txvWelcomeNew);
                var preferences = PreferenceManager.GetDefaultSharedPreferences(this);
                string userName = preferences.GetString("Name", "");
                name.Text = userName;
                int branchId = preferences.GetInt("BranchId", 0);
                int isOffline = preferences.GetInt("IsOffline", 0);
                TextView branchname = FindViewById<TextView>(Resource.Id.txtBranchName);
                TextView txtdate = FindViewById<TextView>(Resource.Id.txtDate);
                name.Text = userName;
                string opDate = preferences.GetString("OpDate", "");
                string branchnam = preferences.GetString("BranchName", "");

                branchname.Text = branchnam;
                // OpDate must parse with DateTime.Parse. A failure throws out of OnCreate before
                // the grid is filled.
                txtdate.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate));
                 GridView listview = FindViewById<GridView>(Resource.Id.gvSavingReport);
                 savingviewclass gvAdapter;
                 var savinglist = GetAccountview();
                 gvAdapter = new savingviewclass(this, savinglist);
                ProgressDialog pd = ProgressDialog.Show(this, "Please wait...", "Loading data...", true);
                try
                {
                    gvAdapter = new savingviewclass(this, savinglist);
                    listview.Adapter = gvAdapter;  
                    // The loanverify layout becomes visible only after the adapter is bound. If
                    // binding throws, the catch rethrows and the progress dialog is never hidden.
                    layout.Visibility = ViewStates.Visible;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                pd.Hide();
        }

        /// <summary>
        /// Combines three queries with UNION ALL, each giving name, accountno and amount.
        /// Withdrawals are labelled 'Withdraw' and limited to accounts listed for the member in
        /// TBL_OFFLINE_SAVING. Saving rows are labelled with SAVINGTYPES, and loan rows with Types,
        /// their amount being INTEREST plus PRINCIPAL. Duplicate rows are kept. Example: a loan row
        /// with interest 20 and principal 180 appears with amount 200.
        /// </summary>
        public List<SavingCollection> GetAccountview()
        {
            var preferences = PreferenceManager.GetDefaultSharedPreferences(this);
            int branchId = preferences.GetInt("BranchId", 0);
            string opDate = preferences.GetString("OpDate", "");
            List<SavingCollection> savingrecieptDetails = new List<SavingCollection>();
            try
            {
                
                DataTable dt = new DataTable();

                var documentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                // Combine the name of the database file with the path.
                string databaseFile = System.IO.Path.Combine(documentsPath, "MFMOBILE.db");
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

                        using (var command1 = connection.CreateCommand())
                        {
                            command1.CommandText = "SELECT 'Withdraw' name,accountno,amount  FROM TBL_OFFLINE_withdraw_SAVED  WHERE  accountno in (select acno from TBL_OFFLINE_SAVING where  id=@memberId) union all SELECT SAVINGTYPES as name,accountno,amount  FROM TBL_OFFLINE_SAVINGDETAILS_SAVED  WHERE   ID=@memberId Union all SELECT  Types as name,loanno as accountno,(INTEREST)+(PRINCIPAL) as amount   FROM TBL_OFFLINE_LOANDETAILS_SAVED  WHERE   ID=@memberId";
                            // One @memberId value, read from the MemberId preference, is bound for
                            // all three uses in the query.
                            command1.Parameters.AddWithValue("@memberId", preferences.GetString("MemberId", ""));
                            command1.CommandType = CommandType.Text;
                           SqliteDataAdapter adapter = new SqliteDataAdapter(command1);
                            adapter.Fill(dt);
                            connection.Close();
                        }
                    }

                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                }
                // The lookups below differ in case from the query's column names (NAME against
                // name, ACcountno against accountno). DataTable falls back to a case-insensitive
                // match when there is no exact one, so they still find their columns.
                foreach (DataRow row in dt.Rows)
                {
                    // A NULL amount arrives as DBNull, and Convert.ToDecimal throws on it. The
                    // outer catch then rethrows it to OnCreate.
                    SavingCollection SavingCollectionEntry = new SavingCollection
                    {
                        MemberName = Convert.ToString(row["NAME"]),
                        AccountNo = Convert.ToString(row["ACcountno"]),
                        Amount=Convert.ToDecimal(row["AMOUNT"]),
                    };
                    savingrecieptDetails.Add(SavingCollectionEntry);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return savingrecieptDetails;
        }
        /// <summary>
        /// Works like the loan delete in LoanViewActivity, but against
        /// TBL_OFFLINE_SAVINGDETAILS_SAVED. It removes every row that matches the center, group and
        /// ACCID values. Errors show a toast and are not rethrown.
        /// </summary>
        public void DeleteOfflineAccountDetais(long centerId, long groupId, long savingId)
        {
            var documentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            // Combine the name of the database file with the path.
            string databaseFile = System.IO.Path.Combine(documentsPath, "MFMOBILE.db");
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
                        command.CommandText = "DELETE FROM TBL_OFFLINE_SAVINGDETAILS_SAVED WHERE CENTERID=" + centerId + " and GROUPID=" + groupId + " AND ACCID=" + savingId + "";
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
        /// base.OnBackPressed is not called. Back opens SavingCollActivity and finishes this
        /// activity, and any exception is swallowed.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                var intent = new Intent(this, typeof(SavingCollActivity));
                StartActivity(intent);
                Finish();
            }
            catch
            {

            }
        }
    }
}

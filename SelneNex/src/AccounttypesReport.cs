/*
 * Shows a grid report of saved offline collection rows for the account type stored in shared
 * preferences, read from the local SQLite file MFMOBILE.db. OnCreate fills the header from
 * preferences (user name, branch name, operation date converted to the Nepali calendar), then
 * calls GetAccountview and binds the returned list to a savingviewclass adapter on the GridView.
 * GetAccountview runs one UNION ALL query and maps each row to a SavingCollection, turning NULL
 * amounts into 0. DeleteOfflineAccountDetais removes savings rows by center, group and account id.
 * The hardware back key opens SavingCollActivity, while the on-screen back button only closes this
 * screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AlertDialog = Android.App.AlertDialog;
using Android.Preferences;
using Android.Util;
using Android.Support.V7.App;
using System.IO;
using SelneNex.Classes;
using Android.Support.V4.Content;
using System.Data;
using Mono.Data.Sqlite;
using SelneNex.CollectionSheet;
using Spinner = Android.Widget.Spinner;

namespace SelneNex
{
    [Activity(Label = "SavingCollection", Icon = "@drawable/ic_login_logo")]
    public class AccounttypesReport : Activity
    {      
        readonly GeneralClass _objGeneral = new GeneralClass();
        readonly CollectionSheet.Service1 service = new CollectionSheet.Service1();
        /// <summary>
        /// Builds the header first and then the grid. GetAccountview runs synchronously before the
        /// progress dialog is created, so the dialog covers only the adapter binding and visibility
        /// change.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.activity_accounttypes);
            LinearLayout linreport = FindViewById<LinearLayout>(Resource.Id.topsavingcode);
            Button btnback = FindViewById<Button>(Resource.Id.btnprintback);
            
            

            // The back button closes this screen.
            btnback.Click += delegate {
                // Turns the button red as visual feedback just before the activity finishes.
                btnback.SetBackgroundColor(Color.Red);
                try
                {
                    Finish();
                }
                catch (Exception)
                {
                }
            };
            TextView txtlogin = FindViewById<TextView>(Resource.Id.productformhead);
            //Get Name from shared preferences
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            // Falls back to an empty string when no name has been saved.
            string username = prefs.GetString("Name", "");
            txtlogin.Text = username;


            int Id = prefs.GetInt("BranchId", 0);
            int offline = prefs.GetInt("IsOffline", 0);
            TextView branchId = FindViewById<TextView>(Resource.Id.textViewId);
            TextView saingdate = FindViewById<TextView>(Resource.Id.detailsdate);
            txtlogin.Text = username;
            string opdate = prefs.GetString("OpDate", "");
            string BranchName = prefs.GetString("BranchName", "");
            branchId.Text = BranchName;
            // DateTime.Parse throws FormatException on an empty or unparseable OpDate, and nothing
            // here catches it, so the exception leaves OnCreate.
            saingdate.Text = SelneNex.Classes.NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opdate));
            GridView acctypesview = FindViewById<GridView>(Resource.Id.savingview);

            savingviewclass adptr;
            List<CollectionSheet.SavingCollection> savingReport = GetAccountview();
            adptr = new SelneNex.Classes.savingviewclass (this, savingReport);
            ProgressDialog progress = ProgressDialog.Show(this, "Please wait...", "Loading data...", true);
            try
            {
                // The list can be short or empty when the query failed, because GetAccountview
                // shows such errors in a toast instead of throwing.
                adptr = new SelneNex.Classes.savingviewclass (this, savingReport);
                acctypesview.Adapter = adptr;
                // The report container is made visible only after the adapter is attached.
                linreport.Visibility = ViewStates.Visible;

            }
            catch (Exception)
            {
                throw;
            }
            progress.Hide();
        }
        /// <summary>
        /// Fills a DataTable from the union query and converts each row into a SavingCollection in
        /// query order. If the query throws, the message is toasted, the table stays empty and an
        /// empty list is returned. Only exceptions raised while building the objects are rethrown.
        /// </summary>
        public List<CollectionSheet.SavingCollection> GetAccountview()
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            int Id = prefs.GetInt("BranchId", 0);
            var opdate = prefs.GetString("OpDate", "");
            List<CollectionSheet.SavingCollection> savingReport = new List<CollectionSheet.SavingCollection>();
            try
            {
                DataTable dataTable = new DataTable();
                string documentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                // The database lives in the app's personal documents folder, and
                // DeleteOfflineAccountDetais uses the same path.
                string localFilename = System.IO.Path.Combine(documentsPath, "MFMOBILE.db");
                // A missing file only produces a toast. Execution continues and still tries to
                // connect.
                if (!System.IO.File.Exists(localFilename))
                    Android.Widget.Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                string connectionString = string.Format("Data Source={0};Version=3;", localFilename);
                try
                {
                
                    using (SqliteConnection dbConnection = new SqliteConnection(connectionString))
                    {
                        dbConnection.OpenAsync();
                        using (SqliteCommand cmd = dbConnection.CreateCommand())
                        {
                            // The same @accountType value filters every branch: the withdraw rows
                            // appear only when it equals 'बचत फिर्ता' (the account-wise report's row), savings rows match
                            // SAVINGTYPES and loan rows match Types. The fine and PPC rows are not
                            // filtered, so they are always appended as one summary row each, and
                            // their amount column is NULL when their table has no rows.
                            cmd.CommandText = "SELECT   name,accountno,amount  FROM TBL_OFFLINE_withdraw_SAVED " +
                                                 " WHERE   @accountType = 'बचत फिर्ता' " +
                                                    " union all SELECT   name,accountno,amount  FROM TBL_OFFLINE_SAVINGDETAILS_SAVED " +
                                                     "WHERE   SAVINGTYPES=@accountType "+
                                               "Union all SELECT  name,loanno as accountno,(INTEREST)+(PRINCIPAL) as amount   FROM TBL_OFFLINE_LOANDETAILS_SAVED " +
                                                           " WHERE   Types=@accountType "+
                                                               "union all select 'Fine' as name, '' as accountno,(sum(Amount)) as  amount from tbl_fine "+
                                                                " union all SELECT 'PPC' as name,'' as accountno,(Sum(PPC)) as amount  FROM TBL_OFFLINE_LOANDETAILS_SAVED ";
                            // The account type to filter on comes from the "Id" preference, read
                            // as a string.
                            cmd.Parameters.AddWithValue("@accountType", prefs.GetString("Id", ""));
                            cmd.CommandType = CommandType.Text;
                            SqliteDataAdapter sda = new SqliteDataAdapter(cmd);
                            // The result columns take their names from the first SELECT: name,
                            // accountno and amount.
                            sda.Fill(dataTable);
                            dbConnection.Close();
                        }
                    }

                }
                catch (Exception ex)
                {
                    Android.Widget.Toast.MakeText(this, ex.Message, ToastLength.Long).Show();


                }
                // DataTable column lookup falls back to a case-insensitive match, so "NAME",
                // "ACcountno" and "AMOUNT" resolve to name, accountno and amount.
                foreach (DataRow dr in dataTable.Rows) 
                {
                    SavingCollection obj = new SavingCollection()
                    {
                      
                        MemberName = Convert.ToString(dr["NAME"]),
                        AccountNo=Convert.ToString(dr["ACcountno"]),
                        Amount=dr["AMOUNT"] is DBNull ? 0 : Convert.ToDecimal(dr["AMOUNT"])
                    };
                    savingReport.Add(obj);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return savingReport;
        }
        /// <summary>
        /// Deletes every saved savings row whose CENTERID, GROUPID and ACCID all match. If no row
        /// matches, nothing is deleted and no message appears. Errors are shown in a toast and are
        /// not thrown to the caller.
        /// </summary>
        public void DeleteOfflineAccountDetais(long centerId, long groupId, long savingId)
        {
            string documentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            string localFilename = System.IO.Path.Combine(documentsPath, "MFMOBILE.db");
            if (!System.IO.File.Exists(localFilename))
                Android.Widget.Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
            string connectionString = string.Format("Data Source={0};Version=3;", localFilename);
            try
            {


                using (SqliteConnection dbConnection = new SqliteConnection(connectionString))
                {
                    dbConnection.OpenAsync();
                    using (SqliteCommand cmd = dbConnection.CreateCommand())
                    {
                        // All three ids are bound as parameters rather than concatenated into the
                        // SQL text.
                        cmd.CommandText = "DELETE FROM TBL_OFFLINE_SAVINGDETAILS_SAVED WHERE CENTERID=@centerId and GROUPID=@groupId AND ACCID=@savingId";
                        cmd.Parameters.AddWithValue("@centerId", centerId);
                        cmd.Parameters.AddWithValue("@groupId", groupId);
                        cmd.Parameters.AddWithValue("@savingId", savingId);
                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteNonQuery();
                    }
                    dbConnection.Close();
                }
              
            }
            catch (Exception ex)
            {
                Android.Widget.Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
            }
        }
        /// <summary>
        /// Starts SavingCollActivity explicitly and then calls Finish, so this report is removed
        /// from the back stack and the back key always lands on the collection screen. Any
        /// exception while starting it is swallowed.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                Intent intent = new Intent(this, typeof(SavingCollActivity));
                StartActivity(intent);
                Finish();
            }
            catch (Exception)
            {

            }


        }
    }
}

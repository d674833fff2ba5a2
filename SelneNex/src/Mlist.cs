/*
 * Lists the members of a stored group in a grid. Tapping one saves its id and name to shared
 * preferences and opens LoanRequest. The IsOffline preference chooses the data source: 0 calls the
 * remote service, and any other value reads the local SQLite file MFMOBILE.db. The code expects
 * BranchId, centerId and groupId to be stored as integers in the default shared preferences. A
 * separate method deletes offline account rows from the same SQLite table. Pressing back opens
 * MainActivity.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Android.Preferences;
using SelneNex.Classes;
using SelneNex.CollectionSheet;
using Mono.Data.Sqlite;

namespace SelneNex
{
    [Activity(Label = "SavingCollection", Icon = "@drawable/ic_login_logo", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Mlist : Activity
    {

        int _itemPositionCenter = 0;
        int _itemPositionSaving = 0;
        int _itemPositionGroup = 0;
        private GeneralClass _objGeneral = new GeneralClass();
        /// <summary>
        /// Used only by GetAccountDetails for the online member list.
        /// </summary>
        private readonly Service1 service = new Service1();
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.mlist);
            var _sharedPreferences = PreferenceManager.GetDefaultSharedPreferences(this);
            var _officerName = _sharedPreferences.GetString("Name", "");
            var _branchName = _sharedPreferences.GetString("BranchName", "");
            var _opDate = _sharedPreferences.GetString("OpDate", "");
            var _branchId = _sharedPreferences.GetInt("BranchId", 0);
            var _isOffline = _sharedPreferences.GetInt("IsOffline", 0);

            var _lstAdvanceFilter = FindViewById<GridView>(Resource.Id.gvAbplsd);
            AdvancedListClass advancedListClass;
            var _lstAccountDetails = new List<SavingCollection>();

            var dialog = new ProgressDialog(this);
            dialog.Indeterminate = true;
            dialog.SetProgressStyle(ProgressDialogStyle.Spinner);
            dialog.SetMessage("Contacting server. Please wait...");
            dialog.SetCancelable(false);
            dialog.Show();

            var progressDialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);

            // With the default 0 the online path runs. Its exceptions are caught here, so the
            // screen still opens with an empty grid. The offline path has no catch here.
            if (_isOffline == 0)
            {
                try
                {
                    // GetAccountDetails rethrows service errors. The full exception text is then
                    // shown as a long toast, and the list stays empty.
                    _lstAccountDetails = GetAccountDetails();
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
                }
            }
            else
            {
                _lstAccountDetails = GetAccountDetailsOffline();
            }
            RunOnUiThread(() => progressDialog.Hide());
            dialog.Dismiss();
            // An empty list only produces a toast. The adapter is still bound below, so the grid
            // shows no items.
            if (_lstAccountDetails.Count == 0)
            {
                Toast.MakeText(this, "There is no data Please select proper options..", ToastLength.Long).Show();
            }

            advancedListClass = (new AdvancedListClass(this, _lstAccountDetails));
            _lstAdvanceFilter.Adapter = advancedListClass;

            // The member id and name come from the tapped cell's TextViews, not from the list by
            // position. What is saved is whatever the adapter wrote into idtxtmemId and
            // idtxtmemName.
            _lstAdvanceFilter.ItemClick += (sender, e) =>
            {

                var position = e.Position;

                var childView = e.View;

                var _accountName = childView.FindViewById<TextView>(Resource.Id.idtxtmemName);
                var _accountID = childView.FindViewById<TextView>(Resource.Id.idtxtmemId);
                var _sharedPreference = PreferenceManager.GetDefaultSharedPreferences(this);
                var _sharedPrefsEdit = _sharedPreference.Edit();
                string _account = _accountID.Text.ToString();
                string _Accountname = _accountName.Text.ToString();
                _sharedPrefsEdit.PutString("MemberId", _account);
                _sharedPrefsEdit.PutString("MemberName",_Accountname);
                var intent = new Intent(this, typeof(LoanRequest));
                StartActivity(intent);
                // Apply updates the in-memory preferences at once and writes them to disk in the
                // background.
                _sharedPrefsEdit.Apply();


            };


        }
        /// <summary>
        /// Passes the stored groupId, or 0 if it is missing, to GetAccountDetailsMemlist with true.
        /// The returned sequence is copied into a list.
        /// </summary>
        public List<SavingCollection> GetAccountDetails()
        {
            try
            {
                string _isCheckGroupOrByAttendance = "", _accountID = "";
                var _sharedPreference = PreferenceManager.GetDefaultSharedPreferences(this);
                int _branchid = _sharedPreference.GetInt("BranchId", 0);
                int _centerid = _sharedPreference.GetInt("centerId", 0);
                int _groupid = _sharedPreference.GetInt("groupId", 0);

                var _lstAccountDetails = service.GetAccountDetailsMemlist(Convert.ToInt32(_groupid),true).ToList();
                return _lstAccountDetails;

            }
            catch (Exception ex)
            {

                // The exception goes back to the try block in OnCreate, which shows it as a toast.
                throw ex;
            }
        }

        /// <summary>
        /// Builds the member list from the local database. It selects distinct ID and NAME pairs
        /// from TBL_OFFLINE_SAVING that match the stored center and group. For example, if a member
        /// has two saving accounts in the table, both rows share one ID and NAME, so the member
        /// appears once.
        /// </summary>
        public List<SavingCollection> GetAccountDetailsOffline()
        {
            var _sharedPreference = PreferenceManager.GetDefaultSharedPreferences(this);
            int _branchid = _sharedPreference.GetInt("BranchId", 0);
            var _opDate = _sharedPreference.GetString("OpDate", "");
            // centerId and groupId are read with GetInt, as in online mode. SharedPreferences
            // throws a ClassCastException if the stored type differs.
            var _centerid = _sharedPreference.GetInt("centerId", 0);
            var _groupid = _sharedPreference.GetInt("groupId", 0);
            var _lstAccountDetails = new List<SavingCollection>();

            try
            {
                DataTable dtLoanoutstanding = new DataTable();

                // On Xamarin.Android the Personal special folder is the app's private files
                // directory. The same path is built in DeleteOfflineAccountDetais.
                string _baseDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

                string _dbPath = Path.Combine(_baseDirectory, "MFMOBILE.db");

                // A missing file only shows a toast, and execution goes on to the connection
                // attempt. Any query failure is caught by the inner catch, and the method then
                // returns an empty list.
                if (!System.IO.File.Exists(_dbPath))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();

                }
                string connectionString = string.Format("Data Source={0};Version=3;", _dbPath);

                try
                {
                    using (SqliteConnection conn = new SqliteConnection(connectionString))
                    {
                        conn.OpenAsync();
                        using (SqliteCommand cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = "SELECT  DISTINCT ID, NAME FROM TBL_OFFLINE_SAVING WHERE  CENTERID=@centerId AND GROUPID=@groupId ";
                            cmd.Parameters.AddWithValue("@centerId", _centerid);
                            cmd.Parameters.AddWithValue("@groupId", _groupid);
                            cmd.CommandType = CommandType.Text;
                            SqliteDataAdapter sqlda = new SqliteDataAdapter(cmd);
                            // Fill creates the ID and NAME columns from the result and adds one
                            // DataRow for each returned row.
                            sqlda.Fill(dtLoanoutstanding);
                            conn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {

                    // Query and connection errors are shown here and not rethrown. The outer catch
                    // therefore only receives failures from mapping the rows.
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }

                // Convert.ToString turns a DBNull column into an empty string, so a null NAME
                // gives an empty member name rather than an exception.
                foreach (DataRow item in dtLoanoutstanding.Rows)
                {
                    var _obj = new SavingCollection
                    {
                        MemberId = Convert.ToString(item["ID"]),
                        MemberName = Convert.ToString(item["NAME"])

                    };
                    _lstAccountDetails.Add(_obj);
                }

            }
            catch (Exception ex)
            {

                throw ex;
            }

            return _lstAccountDetails;
        }


        /// <summary>
        /// Deletes the offline saving rows that match all three ids at once. No match deletes
        /// nothing and raises no error. Failures are shown as a toast and not thrown, so a caller
        /// cannot see whether the delete succeeded.
        /// </summary>
        public void DeleteOfflineAccountDetais(long centerId, long groupId, long savingId)
        {
            string _baseDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

            string _dbPath = Path.Combine(_baseDirectory, "MFMOBILE.db");

            if (!System.IO.File.Exists(_dbPath))
            {
                Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();

            }
            string connectionString = string.Format("Data Source={0};Version=3;", _dbPath);

            try
            {
                using (SqliteConnection conn = new SqliteConnection(connectionString))
                {
                    conn.OpenAsync();
                    using (SqliteCommand cmd = conn.CreateCommand())
                    {
                        // ACCID narrows the delete to a single account, while the listing query
                        // above groups only by member ID and NAME.
                        cmd.CommandText = "DELETE FROM TBL_OFFLINE_SAVING WHERE CENTERID=@centerId and GROUPID=@groupId AND ACCID=@savingId";
                        cmd.Parameters.AddWithValue("@centerId", centerId);
                        cmd.Parameters.AddWithValue("@groupId", groupId);
                        cmd.Parameters.AddWithValue("@savingId", savingId);
                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteNonQuery();

                    }
                    conn.Close();
                }
            }
            catch (Exception ex)
            {

                Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// The base call finishes this activity. An explicit intent then starts MainActivity
        /// instead of returning to whatever screen is below on the back stack.
        /// </summary>
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            var intent = new Intent(this, typeof(MainActivity));
            StartActivity(intent);
            Finish();
        }

    }
}

/*
 * Shows a centre-wise report built entirely from the local SQLite file MFMOBILE.db. OnCreate fills
 * header labels from shared preferences and loads the branch's centres from TBL_OFFLINE_CENTER
 * into a spinner. A submit control then reads saved loan rows for the selected centre into
 * SavingCollection items shown in a grid through centerwisereportclass. The spinner's selected
 * item id is the only link between the two steps, since it becomes the @CENTERID query parameter.
 * Settings are read from shared preferences at each use, and the submit handler keeps its list in
 * a captured local.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Java.Lang;
using Mono.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static Android.Provider.MediaStore;
using Path = System.IO.Path;
using SelneNex.Classes;
using SelneNex.CollectionSheet;

namespace SelneNex
{
    /// <summary>
    /// Only a label is set, so orientation follows the device and the platform default icon
    /// applies.
    /// </summary>
    [Activity(Label = "centerrep")]
    public class centerrep : Activity
    {

        /// <summary>
        /// Records the spinner position chosen last; the report query uses the spinner's
        /// SelectedItemId instead.
        /// </summary>
        private int _itemPositionCenter = 0;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.centerrep);
          
            TextView branchName_top = FindViewById<TextView>(Resource.Id.branchnametop);
            TextView RPORT = FindViewById<TextView>(Resource.Id.textViewrep);
            RPORT.Text = "CenterWise Report";
            TextView textView2 = FindViewById<TextView>(Resource.Id.dateonly);

            TextView textView3 = FindViewById<TextView>(Resource.Id.useronly);

            ISharedPreferences preferences = PreferenceManager.GetDefaultSharedPreferences(this);
            string UserName = preferences.GetString("Name", "");

            textView3.Text = UserName;


            string branchname = preferences.GetString("BranchName", "");
            string opdate = preferences.GetString("OpDate", "");

            branchName_top.Text = branchname;
            // DateTime.Parse throws a FormatException on the empty default, and nothing here
            // catches it, so a missing OpDate stops OnCreate.
            textView2.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opdate));
            Spinner spinnerCenter = FindViewById<Spinner>(Resource.Id.centeronly);

            textView3.Text = UserName;


            int branchId = preferences.GetInt("BranchId", 0);
            // Read once and captured by the submit handler below.
            int isOffline = preferences.GetInt("IsOffline", 0);



            try
            {
                // Exceptions inside LoadSpinnerCenter are swallowed there, so this catch seldom
                // runs; a failed load leaves the spinner empty without a message.
                LoadSpinnerCenter(spinnerCenter);
            }
            catch (System.Exception ex)
            {
                Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
            }

            TextView btnsubmit = FindViewById<TextView>(Resource.Id.up);
            Button btnback = FindViewById<Button>(Resource.Id.btnback);
            // Opens a new MainActivity and finishes this screen.
            btnback.Click += delegate
            {
                btnback.SetBackgroundColor(Color.Red);
                Intent intent = new Intent(this, typeof(MainActivity));
                StartActivity(intent);
                Finish();
            };
            GridView gvAbplsd = FindViewById<GridView>(Resource.Id.gvabpldec);

            centerwisereportclass adapter;
            List<SavingCollection> lstAccountDetails = new List<SavingCollection>();

            // Both branches read the same local tables; each catches the exception and keeps the
            // previous list.
            btnsubmit.Click += delegate
            {

                Android.App.ProgressDialog pd = new Android.App.ProgressDialog(this);
                pd.Indeterminate = true;
                pd.SetProgressStyle(Android.App.ProgressDialogStyle.Spinner);
                pd.SetMessage("Contacting server. Please wait...");
                pd.SetCancelable(false);
                pd.Show();
                // Two progress dialogs are opened; both are closed after the synchronous load
                // returns.
                Android.App.ProgressDialog progressDialog = Android.App.ProgressDialog.Show(this, "Please wait...", "Loading...", true);

                if (isOffline == 0)
                {
                    try
                    {

                        lstAccountDetails = GetOfflineLoanDetails();
                    }
                    catch (System.Exception ex)
                    {
                        Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
                    }
                }
                else
                {
                    try
                    {
                        lstAccountDetails = GetOfflineLoanDetails();
                    }
                    catch (System.Exception ex)
                    {
                        Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
                    }
                }
                // The click already runs on the UI thread, so this hides the dialog right away.
                RunOnUiThread(() => progressDialog.Hide());

                pd.Dismiss();


                // The grid is rebound even when the list is empty, clearing any earlier report.
                if (lstAccountDetails.Count == 0)
                {
                    Toast.MakeText(this, "There is no data Please select proper options..", ToastLength.Long).Show();
                }
                // A new adapter is created per submit from the current list.
                adapter = new centerwisereportclass(this, lstAccountDetails);

                gvAbplsd.Adapter = adapter;
            };


        }


        public List<SavingCollection> GetOfflineLoanDetails()
        {
            try
            {
                ISharedPreferences preferences = PreferenceManager.GetDefaultSharedPreferences(this);

                // Branchid and opdate are read but do not filter the query, so the selected centre's
                // saved rows of any date are returned.
                int Branchid = preferences.GetInt("BranchId", 0);

                string opdate = preferences.GetString("OpDate", "");
                List<SavingCollection> liscollection = new List<SavingCollection>();

                try
                {
                    DataTable dt = new DataTable();
                    string folderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                    string fullPath = Path.Combine(folderPath, "MFMOBILE.db");
                    // If the file is missing, only a toast is shown. The later query failure is
                    // caught by the inner catch, dt stays empty, and an empty list is returned.
                    if (!System.IO.File.Exists(fullPath))
                    {
                        Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                    }
                    string connectionString = string.Format("Data Source={0};Version=3;", fullPath);
                    try
                    {
                        using (SqliteConnection objConnection = new SqliteConnection(connectionString))
                        {
                            objConnection.OpenAsync();
                            using (SqliteCommand cmd = objConnection.CreateCommand())
                            {
                                // Principal plus interest forms tobe, for example 2000 + 120 gives
                                // 2120. collected and access are the constant 0, so every item
                                // gets Dr "0" and Amount 0. The GROUP BY gives one row per
                                // loan-detail ID; for duplicates SQLite takes NAME and tobe from
                                // one member row rather than summing.
                                cmd.CommandText = "SELECT TBL_OFFLINE_LOANDETAILS.ID,TBL_OFFLINE_LOANDETAILS_SAVED.NAME,(TBL_OFFLINE_LOANDETAILS_SAVED.PRINCIPAL+TBL_OFFLINE_LOANDETAILS_SAVED.INTEREST) as tobe,0 as collected,0 as access FROM TBL_OFFLINE_LOANDETAILS_SAVED INNER JOIN TBL_OFFLINE_LOANDETAILS ON TBL_OFFLINE_LOANDETAILS_SAVED.LOANNO = TBL_OFFLINE_LOANDETAILS.LOANNO " +
                                    "  where TBL_OFFLINE_LOANDETAILS_SAVED.CENTERID=@CENTERID  group by TBL_OFFLINE_LOANDETAILS.ID";
                                // The centre id is the spinner adapter's id for the selected item.
                                // With no selection it is AdapterView's invalid row id, which
                                // matches no rows.
                                cmd.Parameters.AddWithValue("@CENTERID", FindViewById<Spinner>(Resource.Id.centeronly).SelectedItemId);
                                cmd.CommandType = CommandType.Text;
                                SqliteDataAdapter oda = new SqliteDataAdapter(cmd);
                                oda.Fill(dt);
                                objConnection.Close();
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                    }
                    // Working with rows of the table.
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Each row maps ID to AccountNo, NAME to MemberName, tobe to Cr and
                        // collected to Dr, with Amount read from the "access" column.
                        SavingCollection e = new SavingCollection
                        {
                            AccountNo = Convert.ToString(dr["ID"]),
                            MemberName = Convert.ToString(dr["NAME"]),
                            Cr = Convert.ToString(dr["tobe"]),
                            Dr = Convert.ToString(dr["collected"]),
                            Amount = Convert.ToDecimal(dr["access"]),
                        };
                        liscollection.Add(e);
                    }

                }
                catch (System.Exception Ex)
                {
                    // Rethrown to the submit handler, which shows the exception text as a toast.
                    throw Ex;
                }
                return liscollection;
            }
            catch (System.Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// Unlike a service-backed load, centres come from GetCentersOffline, so the spinner works
        /// without a network. Names and ids are built in the same order so spinner positions line
        /// up with centre ids.
        /// </summary>
        public void LoadSpinnerCenter(Spinner spinnerCenter)
        {
            try
            {
                ISharedPreferences preferences = PreferenceManager.GetDefaultSharedPreferences(this);
                int Branchid = preferences.GetInt("BranchId", 0);

                int isOffline = preferences.GetInt("IsOffline", 0);
                int loginUserid = preferences.GetInt("UserId", 0);
                TextView branchName_top = FindViewById<TextView>(Resource.Id.dateonly);
                List<Center> lstCenters = new List<Center>();
                lstCenters = GetCentersOffline(Branchid);
                List<string> CenterName = lstCenters.Select(center => center.CenterName).ToList();
                List<int> CenterId = lstCenters.Select(center => center.CenterId).ToList();
                SpinnerAdapter spinnerAdapter = new SpinnerAdapter(this, CenterName.ToList(), CenterId.ToList());
                spinnerCenter.Adapter = spinnerAdapter;
                // Subscribed once per call; OnCreate calls this once.
                spinnerCenter.ItemSelected += spinnerCenter_ItemSelected;
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Stores the selected position only; the preference and view lookups here do not feed
        /// anything else.
        /// </summary>
        public void spinnerCenter_ItemSelected(object sender, Spinner.ItemSelectedEventArgs e)
        {
            ISharedPreferences preferences = PreferenceManager.GetDefaultSharedPreferences(this);
            int Branchid = preferences.GetInt("BranchId", 0);
            Spinner spinner = (Spinner)sender;
            Spinner spinnerEmployee = FindViewById<Spinner>(Resource.Id.ovtxttv3);
            _itemPositionCenter = e.Position;
        }
        /// <summary>
        /// Queries TBL_OFFLINE_CENTER for one branch. CENTERCODE becomes CenterName, so codes are
        /// what the spinner shows. Any query error is toasted and leaves an empty list.
        /// </summary>
        public List<Center> GetCentersOffline(int branchId)
        {

            try
            {
                DataTable dt = new DataTable();
                string folderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string fullPath = Path.Combine(folderPath, "MFMOBILE.db");
                if (!System.IO.File.Exists(fullPath))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                string connectionString = string.Format("Data Source={0};Version=3;", fullPath);
                try
                {
                    using (SqliteConnection objConnection = new SqliteConnection(connectionString))
                    {
                        objConnection.OpenAsync();
                        using (SqliteCommand cmd = objConnection.CreateCommand())
                        {
                            cmd.CommandText = "SELECT CENTERID, CENTERCODE FROM TBL_OFFLINE_CENTER WHERE BRANCHID=@BRANCHID";
                            // The branch id goes in as a bound parameter, not as text in the SQL
                            // string.
                            cmd.Parameters.Add(new SqliteParameter("@BRANCHID", DbType.VarNumeric, 50) { Value = branchId });
                            cmd.CommandType = CommandType.Text;
                            SqliteDataAdapter oda = new SqliteDataAdapter(cmd);
                            oda.Fill(dt);
                            objConnection.Close();
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }
                List<Center> lst = new List<Center>();
                foreach (DataRow dr in dt.Rows)
                {
                    Center e = new Center
                    {
                        CenterId = Convert.ToInt32(dr["CENTERID"]),
                        CenterName = Convert.ToString(dr["CENTERCODE"])
                    };
                    lst.Add(e);
                }
                return lst;
            }
            catch (System.Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Skips the base handler, so back does not close this screen; it only asks to finish an
        /// activity started from here with request code 1.
        /// </summary>
        public override void OnBackPressed()
        {
            FinishActivity(1);
        }
    }
}

/*
 * Shows a centre-wise report screen. OnCreate fills header labels from shared preferences, asks
 * Service1 for the branch's centres to fill a spinner, and wires a submit control. On submit,
 * saved loan rows for the selected centre are read from the local SQLite file MFMOBILE.db into
 * SavingCollection items, which centerwisereportclass displays in a grid. The spinner's selected
 * item id links the two steps, because it becomes the @CENTERID query parameter. Settings come
 * from shared preferences (BranchId, UserId, OpDate, IsOffline), and the submit handler keeps the
 * loaded list in a captured local. GetCentersOffline can also build Center items, from the local
 * TBL_OFFLINE_CENTER table.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Mono.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Path = System.IO.Path;
using SelneNex.Classes;
using SelneNex.CollectionSheet;

namespace SelneNex
{
    /// <summary>
    /// Fixed to portrait orientation and not a launcher entry, so it is reached only through an
    /// explicit intent from elsewhere in the app.
    /// </summary>
    [Activity(Label = "SavingCollection", MainLauncher = false, Icon = "@drawable/ic_login_logo", ScreenOrientation = ScreenOrientation.Portrait)]
    public class CenWiseRepActivity : Activity
    {
        /// <summary>
        /// Holds the position last picked in the centre spinner; the report query reads the
        /// spinner's SelectedItemId directly rather than this field.
        /// </summary>
        private int _itemPositionCenter = 0;
        GeneralClass _objGeneral = new GeneralClass();
        /// <summary>
        /// Remote source of centre lists, used only by LoadSpinnerCenter.
        /// </summary>
        private readonly Service1 service = new Service1();
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.centerrepnew);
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
            // OpDate must be stored in a form DateTime.Parse accepts. With the empty default the
            // parse throws a FormatException, which no try here catches, so OnCreate fails. This
            // also sets the dateonly text that LoadSpinnerCenter later passes to the service, so
            // it must run first.
            textView2.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opdate));
            Spinner spinnerCenter = FindViewById<Spinner>(Resource.Id.centeronly);

            textView3.Text = UserName;


            int branchId = preferences.GetInt("BranchId", 0);
            // Read once here and captured by the submit handler, so a change to IsOffline made
            // while this screen is open is not seen until the activity is recreated.
            int isOffline = preferences.GetInt("IsOffline", 0);



            try
            {
                // LoadSpinnerCenter swallows its own exceptions, so this catch rarely fires. If
                // loading fails, the spinner is left without an adapter and no message appears.
                LoadSpinnerCenter(spinnerCenter);
            }
            catch (System.Exception ex)
            {
                Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
            }

            TextView btnsubmit = FindViewById<TextView>(Resource.Id.up);
            Button btnback = FindViewById<Button>(Resource.Id.btnback);
            // Starts a new MainActivity and finishes this one, so returning does not go back
            // through this screen.
            btnback.Click += delegate
            {
                btnback.SetBackgroundColor(Color.Red);
                Intent intent = new Intent(this, typeof(MainActivity));
                StartActivity(intent);
                Finish();
            };
            GridView gvAbplsd = FindViewById<GridView>(Resource.Id.gvabpldec);

            centerwisereportclass adapter;
            // Declared outside the handler so each click replaces it; an earlier click's rows
            // remain if a later load throws.
            List<SavingCollection> lstAccountDetails = new List<SavingCollection>();

            // Both branches load from the local database; each catches errors, leaving the prior
            // list.
            btnsubmit.Click += delegate
            {

                Android.App.ProgressDialog pd = new Android.App.ProgressDialog(this);
                pd.Indeterminate = true;
                pd.SetProgressStyle(Android.App.ProgressDialogStyle.Spinner);
                pd.SetMessage("Contacting server. Please wait...");
                pd.SetCancelable(false);
                pd.Show();
                // A second, title-bearing progress dialog is opened alongside pd; both are closed
                // below once the synchronous load has returned.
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
                // Runs on the UI thread; the click handler already runs there, so the hide happens
                // immediately after the load.
                RunOnUiThread(() => progressDialog.Hide());

                pd.Dismiss();


                // The empty-list notice is shown but the grid is still rebound below, so a
                // previous report is cleared from view.
                if (lstAccountDetails.Count == 0)
                {
                    Toast.MakeText(this, "There is no data Please select proper options..", ToastLength.Long).Show();
                }
                // A fresh adapter is built on each submit from the current list rather than
                // updating an existing one.
                adapter = new centerwisereportclass(this, lstAccountDetails);

                gvAbplsd.Adapter = adapter;
            };


        }


        /// <summary>
        /// Loads the selected centre's saved loan rows grouped by loan ID; branch and operation date
        /// are read but not applied.
        /// </summary>
        public List<SavingCollection> GetOfflineLoanDetails()
        {
            try
            {
                ISharedPreferences preferences = PreferenceManager.GetDefaultSharedPreferences(this);

                int Branchid = preferences.GetInt("BranchId", 0);

                string opdate = preferences.GetString("OpDate", "");
                List<SavingCollection> liscollection = new List<SavingCollection>();

                try
                {
                    DataTable dt = new DataTable();
                    string folderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                    string fullPath = Path.Combine(folderPath, "MFMOBILE.db");
                    // A missing file only raises a toast and execution continues. If the query
                    // then fails for this or any other reason, the inner catch shows its message
                    // and dt stays empty, giving an empty list.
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
                                // Joins saved loan rows to loan details on LOANNO, keeps rows of
                                // one centre, and groups by the detail ID. tobe is principal plus
                                // interest, for example 1000 + 50 gives 1050. collected and access
                                // are the literal 0, so Dr is "0" and Amount is 0 on every row.
                                // When several saved rows share an ID, SQLite returns NAME and
                                // tobe from one row of the group, not a sum.
                                cmd.CommandText = "SELECT TBL_OFFLINE_LOANDETAILS.ID,TBL_OFFLINE_LOANDETAILS_SAVED.NAME,(TBL_OFFLINE_LOANDETAILS_SAVED.PRINCIPAL+TBL_OFFLINE_LOANDETAILS_SAVED.INTEREST) as tobe,0 as collected,0 as access FROM TBL_OFFLINE_LOANDETAILS_SAVED INNER JOIN TBL_OFFLINE_LOANDETAILS ON TBL_OFFLINE_LOANDETAILS_SAVED.LOANNO = TBL_OFFLINE_LOANDETAILS.LOANNO " +
                                    "  where TBL_OFFLINE_LOANDETAILS_SAVED.CENTERID=@CENTERID  group by TBL_OFFLINE_LOANDETAILS.ID";
                                // SelectedItemId is whatever id the spinner's adapter reports for
                                // the current item. With nothing selected it is AdapterView's
                                // invalid row id, which matches no centre and yields an empty
                                // report.
                                cmd.Parameters.AddWithValue("@CENTERID", FindViewById<Spinner>(Resource.Id.centeronly).SelectedItemId);
                                cmd.CommandType = CommandType.Text;
                                SqliteDataAdapter oda = new SqliteDataAdapter(cmd);
                                // Fills dt with one DataRow per grouped loan ID; column names come
                                // from the SELECT aliases used below.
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
                        // Row columns map to SavingCollection fields, with Amount taken from the
                        // "access" column.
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
                    // Rethrows to the caller; the submit handler catches it and toasts the text.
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
        /// Builds the centre spinner from Service1. Names and ids are passed as parallel lists in
        /// the same order, so position i in the spinner corresponds to CenterId i.
        /// </summary>
        private void LoadSpinnerCenter(Spinner spinnerCenter)
        {
            try
            {
                ISharedPreferences preferences = PreferenceManager.GetDefaultSharedPreferences(this);
                int Branchid = preferences.GetInt("BranchId", 0);

                int isOffline = preferences.GetInt("IsOffline", 0);
                int loginUserid = preferences.GetInt("UserId", 0);
                TextView branchName_top = FindViewById<TextView>(Resource.Id.dateonly);
                List<Center> lstCenters = new List<Center>();
                // The last argument is the text of the dateonly view (held in a variable named
                // branchName_top), which OnCreate has already set to the converted operation date.
                lstCenters = service.GetCenters(Branchid, true, loginUserid, true, branchName_top.Text).ToList();
                List<string> CenterName = lstCenters.Select(center => center.CenterName).ToList();
                List<int> CenterId = lstCenters.Select(center => center.CenterId).ToList();
                SpinnerAdapter spinnerAdapter = new SpinnerAdapter(this, CenterName.ToList(), CenterId.ToList());
                spinnerCenter.Adapter = spinnerAdapter;
                // The handler is added on each call; OnCreate calls this once, so it is attached
                // once.
                spinnerCenter.ItemSelected += spinnerCenter_ItemSelected;
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Only records the chosen position; the other locals read here are not used further.
        /// </summary>
        private void spinnerCenter_ItemSelected(object sender, Spinner.ItemSelectedEventArgs e)
        {
            ISharedPreferences preferences = PreferenceManager.GetDefaultSharedPreferences(this);
            int Branchid = preferences.GetInt("BranchId", 0);
            Spinner spinner = (Spinner)sender;
            Spinner spinnerEmployee = FindViewById<Spinner>(Resource.Id.ovtxttv3);
            _itemPositionCenter = e.Position;
        }
        /// <summary>
        /// Reads centres of one branch from TBL_OFFLINE_CENTER and maps CENTERID to CenterId and
        /// CENTERCODE to CenterName, so the code doubles as the display name. A missing file or
        /// failed query leaves dt empty and returns an empty list after a toast.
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
                            // The branch id is bound as a parameter rather than concatenated into
                            // the SQL text.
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
        /// Does not call the base handler, so the back key does not finish this activity. It only
        /// asks to finish an activity this one started with request code 1.
        /// </summary>
        public override void OnBackPressed()
        {
            FinishActivity(1);
        }
    }
}

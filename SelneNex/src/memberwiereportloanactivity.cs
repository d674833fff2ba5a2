/*
 * Shows a loan report screen with center and group spinners above a grid. The spinners are filled
 * from the web service, or from the local MFMOBILE.db SQLite file when the IsOffline preference is
 * non-zero. Picking a center reloads the group spinner. Picking a group, or pressing the show
 * button, reloads the grid through GetOfflineLoanDetails, which always reads the saved loan tables
 * in that file. The show button also looks up each laid-out row's account number in the PAYMENT
 * table and paints matching rows red. Branch, user and operating date come from the default shared
 * preferences, which the methods that need them read again on each call.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Widget;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;
using SelneNex.CollectionSheet;
using SelneNex.Classes;
using System.Data;
using Mono.Data.Sqlite;
using System.IO;

namespace SelneNex
{
    [Activity(Label = "SavingCollection", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Icon = "@drawable/ic_login_logo")]
    public class memberwiereportloanactivity : Activity
    {
        /// <summary>
        /// Fills the header labels from preferences, loads the center spinner and wires the group
        /// spinner and the buttons; the grid stays empty until a group is selected or the show
        /// button is pressed.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.memberwiereportloan);
            var txtBranch = FindViewById<TextView>(Resource.Id.label_location);
            var txtLastUpdateDate = FindViewById<TextView>(Resource.Id.txtLastUpdateDate);
            var txtName = FindViewById<TextView>(Resource.Id.txtName);
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            var userName = prefs.GetString("Name", "");
            txtName.Text = userName;
            var branchName = prefs.GetString("BranchName", "");
            // OpDate must hold a date that DateTime.Parse accepts; with the empty default, Parse
            // throws FormatException and the activity fails to start.
            var opDate = prefs.GetString("OpDate", "");
            txtBranch.Text = branchName;
            txtLastUpdateDate.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate));
            Spinner spinnerCenter = FindViewById<Spinner>(Resource.Id.spinnerCenter);
            Spinner spinnerGroup = FindViewById<Spinner>(Resource.Id.spinnerGroup);
            // This overwrites the user name assigned just above, so the label ends up showing the
            // fixed title.
            txtName.Text = "Member Report";
            int branchId = prefs.GetInt("BranchId", 0);
            // Captured once here: the show button picks its branch from this value, so a later
            // change to the preference is not seen by that handler.
            int isOffline = prefs.GetInt("IsOffline", 0);
            

            try
            {
                // Runs after the date label is filled, because the online path of
                // LoadSpinnerCenter passes that label's text to GetCenters.
                LoadSpinnerCenter(spinnerCenter);
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.ToString(), ToastLength.Short).Show();
            }
            
            // This handler is attached once here; GetOfflineLoanDetails detaches and reattaches it
            // on every call, so only one subscription remains.
            spinnerGroup.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinnerGroup_ItemSelected);

            var btnShowReport = FindViewById<TextView>(Resource.Id.bntshowCollection);
            var btnback = FindViewById<Button>(Resource.Id.btnback);
            // Finishes without starting MainActivity, unlike OnBackPressed, so this returns to
            // whichever activity lies below in the back stack.
            btnback.Click += delegate
            {
                btnback.SetBackgroundColor(Android.Graphics.Color.ParseColor("#FF0000"));
                Finish();
            };
            GridView gvAbplsd = FindViewById<GridView>(Resource.Id.gvAbplsd);

            // Captured by the show-button delegate, so each click replaces the previous result; if
            // the online branch's load throws, the exception is toasted and the previous list is
            // shown again (empty on the first click).
            List<SavingCollection> lstAccountDetails = new List<SavingCollection>();

            btnShowReport.Click += delegate
            {
                ProgressDialog progress = new ProgressDialog(this);
                progress.Indeterminate = true;
                progress.SetProgressStyle(ProgressDialogStyle.Spinner);
                progress.SetMessage("Contacting server. Please wait...");
                progress.SetCancelable(false);
                progress.Show();
                ProgressDialog progressDialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);
                // Both branches call the same local-database loader. They differ only in that the
                // online branch catches failures and toasts them, while an exception in the
                // offline branch leaves the click handler with both dialogs still open.
                if (isOffline == 0)
                {
                    try
                    {
                        lstAccountDetails = GetOfflineLoanDetails();
                    }
                    catch (Exception ex)
                    {
                        Toast.MakeText(this, ex.ToString(), ToastLength.Short).Show();
                    }
                }
                else
                {
                    lstAccountDetails = GetOfflineLoanDetails();
                }

                // Already on the UI thread, so RunOnUiThread runs the hide immediately rather than
                // queuing it.
                RunOnUiThread(() => progressDialog.Hide());
                // Declared outside the row loop, so a row whose PAYMENT query fails keeps the
                // count left by the previous row.
                int attendancecheck = 0;
                progress.Dismiss();
                // An empty list still gets an adapter below, which clears rows left over from an
                // earlier report.
                if (lstAccountDetails.Count == 0)
                {
                    Toast.MakeText(this, "There is no data Please select proper options..", ToastLength.Short).Show();
                }
                var adapter = new savingviewclass(this, lstAccountDetails);
                gvAbplsd.Adapter = adapter;
                var folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

                var path = Path.Combine(folder, "MFMOBILE.db");

                // Only warns; execution continues, and any failure of the per-row queries below is
                // swallowed by their catch.
                if (!File.Exists(path))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Short).Show();
                }
                var connectionString = String.Format("Data Source={0};Version=3;", path);
                // GetChildAt returns only views laid out by the GridView, so the rows are coloured
                // once it has laid them out; rows beyond the visible ones have no view to colour.
                gvAbplsd.Post(() =>
                {
                for (int j = 0; j < adapter.Count; j++)
                {
                    try
                    {
                        DataTable dt = new DataTable();

                        // Returns null when there is no laid-out child at index j; the
                        // FindViewById call then throws, and the outer catch skips that row while
                        // the loop carries on.
                        View v = gvAbplsd.GetChildAt(j);
                        TextView pno = (TextView)v.FindViewById(Resource.Id.savingview_accountno);
                        try
                        {
                            using (var connection = new SqliteConnection(connectionString))
                            {
                                connection.OpenAsync();

                                using (var command = connection.CreateCommand())
                                {
                                    // Matches the text shown in the row's account-number view
                                    // against PAYMENT.USERID.
                                    command.CommandText = "SELECT   USERID FROM PAYMENT WHERE  USERID=@USERID ";
                                    SqliteParameter paraUserId = new SqliteParameter("@USERID", DbType.String);
                                    paraUserId.Value = pno.Text;
                                    command.Parameters.Add(paraUserId);
                                    command.CommandType = CommandType.Text;
                                    var da = new Mono.Data.Sqlite.SqliteDataAdapter(command);
                                    da.Fill(dt);
                                    // Counts matching rows: for example, two PAYMENT rows with
                                    // that USERID give 2, and any non-zero count paints the row
                                    // red.
                                    attendancecheck = dt.Rows.Count;
                                    connection.Close();
                                }
                            }
                        }
                        catch
                        {
                        }

                        if (attendancecheck != 0)
                        {
                            pno.SetBackgroundColor(Android.Graphics.Color.ParseColor("#FF0000"));
                        }
                    }
                    catch
                    {

                    }

                }
                });

            };




        }
        /// <summary>
        /// Reads the joined saved loan rows from the local database into SavingCollection items.
        /// The query takes no parameters, so the result is the same whichever center or group is
        /// selected. Open or query failures only toast and yield an empty list; conversion errors
        /// are rethrown to the caller.
        /// </summary>
        public List<SavingCollection> GetOfflineLoanDetails()
        {
            try
            {
                Spinner spinnerGroup = FindViewById<Spinner>(Resource.Id.spinnerGroup);
                ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                int BranchId = prefs.GetInt("BranchId", 0);
                string opDate = prefs.GetString("OpDate", "");
                // Each call detaches and reattaches the ItemSelected handler on the group spinner,
                // so only one subscription remains.
                spinnerGroup.ItemSelected -= new EventHandler<AdapterView.ItemSelectedEventArgs>(spinnerGroup_ItemSelected);
                // Removing with a fresh delegate instance works because delegates with the same
                // target and method compare equal.
                spinnerGroup.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinnerGroup_ItemSelected);
                List<SavingCollection> objList = new List<SavingCollection>();
                try
                {
                    DataTable dt = new DataTable();

                    var folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

                    var path = System.IO.Path.Combine(folder, "MFMOBILE.db");

                    // Only warns; the open and query below then fail into their catch, which
                    // leaves the table empty.
                    if (!File.Exists(path))
                    {
                        Toast.MakeText(this, "The database doesnot exist", ToastLength.Short).Show();
                    }

                    var connectionString = String.Format("Data Source={0};Version=3;", path);
                    try
                    {
                        using (var connection = new SqliteConnection(connectionString))
                        {
                            // Fill opens a closed connection itself and restores its state
                            // afterwards, so the query does not depend on this open having
                            // completed.
                            connection.OpenAsync();
                            using (var command = connection.CreateCommand())
                            {

                                // GROUP BY ID collapses the join to one row per loan ID, and
                                // SQLite takes NAME and the sum from a single row of each group
                                // rather than totalling them. Example: PRINCIPAL 1000 with
                                // INTEREST 150 gives 1150. A NULL in either column makes the sum
                                // NULL.
                                command.CommandText = "SELECT TBL_OFFLINE_LOANDETAILS.ID,TBL_OFFLINE_LOANDETAILS_SAVED.NAME,(TBL_OFFLINE_LOANDETAILS_SAVED.PRINCIPAL+TBL_OFFLINE_LOANDETAILS_SAVED.INTEREST) as PRINCIPAL FROM TBL_OFFLINE_LOANDETAILS_SAVED INNER JOIN TBL_OFFLINE_LOANDETAILS ON TBL_OFFLINE_LOANDETAILS_SAVED.LOANNO = TBL_OFFLINE_LOANDETAILS.LOANNO     group by TBL_OFFLINE_LOANDETAILS.ID";
                                command.CommandType = CommandType.Text;
                                var da = new Mono.Data.Sqlite.SqliteDataAdapter(command);
                                da.Fill(dt);
                                connection.Close();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any open or query error ends here with dt still empty, so the method
                        // returns an empty list.
                        Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                    }

                    // Convert.ToDecimal throws InvalidCastException on DBNull, so one NULL sum
                    // aborts the whole load through the rethrow below.
                    foreach (DataRow dr in dt.Rows)
                    {
                        SavingCollection tblMonthCol = new SavingCollection()
                        {
                            MemberName = Convert.ToString(dr["NAME"]),
                            AccountNo = Convert.ToString(dr["ID"]),
                            Amount = Convert.ToDecimal(dr["PRINCIPAL"]),
                        };

                        objList.Add(tblMonthCol);
                    }
                }
                catch (Exception ex)
                {
                    // throw ex restarts the exception's stack trace at this line; both catch
                    // blocks in this method only rethrow.
                    throw ex;
                }

                return objList;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Fills the center spinner and subscribes its handler. Any exception is swallowed here,
        /// leaving the spinner without an adapter or handler, so the group spinner is then never
        /// filled.
        /// </summary>
        private void LoadSpinnerCenter(Spinner spinnerCenter)
        {
            try
            {
                ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                int BranchId = prefs.GetInt("BranchId", 0);
                int isOffline = prefs.GetInt("IsOffline", 0);
                int UserId = prefs.GetInt("UserId", 0);
                TextView lblmainhead = FindViewById<TextView>(Resource.Id.txtLastUpdateDate);
                List<Center> centers = new List<Center>();
                if (isOffline == 0) //For online retrieve
                {
                    // Passes the converted date already shown in the header label.
                    centers = service.GetCenters(BranchId, true, UserId, true, lblmainhead.Text).ToList();
                }
                else //for offline retrieve
                {
                    centers = GetCentersOffline(BranchId);
                }
                
                var centerNames = centers.Select(center => center.CenterName).ToList();
                var centerId = centers.Select(center => center.CenterId).ToList();
                // Center names and ids are passed in the same order; spinnerCenter_ItemSelected
                // reads the id back through GetItemIdAtPosition, which Android answers from this
                // adapter.
                SpinnerAdapter centerAdapter = new SpinnerAdapter(this, centerNames.ToList(), centerId.ToList());
                spinnerCenter.Adapter = centerAdapter;
                // Subscribed once, after the adapter is set. Android normally reports the
                // spinner's initial selection after layout, which loads groups for the first
                // center without any user action.
                spinnerCenter.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinnerCenter_ItemSelected);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Replaces the group spinner's adapter with the groups of the given center. There is no
        /// catch, so service or database errors propagate to spinnerCenter_ItemSelected.
        /// </summary>
        private void LoadSpinnerGroup(Spinner spinnerGroup, int branchId, long centerId)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            int isOffline = prefs.GetInt("IsOffline", 0);
            List<Group> groups = new List<Group>();
            if (isOffline == 0) //For online retrieve
            {
                groups = service.GetGroups(branchId, true, centerId, true).ToList();
            }
            else //for offline retrieve
            {
                groups = GetGroupsOffline(centerId);
            }
            var groupNames = groups.Select(group => group.GroupName).ToList();
            var groupId = groups.Select(group => group.GroupId).ToList();
            SpinnerAdapter groupAdapter = new SpinnerAdapter(this, groupNames, groupId);

            spinnerGroup.Adapter = groupAdapter;

            spinnerGroup.Adapter = groupAdapter;
        }

        /// <summary>
        /// Uses the chosen row's adapter id as the center id for loading groups, then remembers the
        /// row position.
        /// </summary>
        private void spinnerCenter_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            int BranchId = prefs.GetInt("BranchId", 0);
            Spinner spinner = (Spinner)sender;
            Spinner spinnerGroup = FindViewById<Spinner>(Resource.Id.spinnerGroup);

            LoadSpinnerGroup(spinnerGroup, BranchId, spinner.GetItemIdAtPosition(e.Position));
            _itemPositionCenter = e.Position;
        }

        private void spinnerSavingType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            _itemPositionSaving = e.Position;
        }

        /// <summary>
        /// Rebuilds the grid when a group is chosen. The loaded list does not depend on e.Position,
        /// and unlike the show button this path does not colour any rows. Loader exceptions are not
        /// caught here.
        /// </summary>
        private void spinnerGroup_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            List<SavingCollection> objList = new List<SavingCollection>();
            GridView gvAbplsd = FindViewById<GridView>(Resource.Id.gvAbplsd);
            {
                ProgressDialog progress = new ProgressDialog(this);
                progress.Indeterminate = true;
                progress.SetProgressStyle(ProgressDialogStyle.Spinner);
                progress.SetMessage("Contacting server. Please wait...");
                progress.SetCancelable(false);
                progress.Show();
                ProgressDialog progressDialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);
                objList = GetOfflineLoanDetails();

                RunOnUiThread(() => progressDialog.Hide());
                int attendancecheck = 0;
                progress.Dismiss();
            }
            if (objList.Count == 0)
            {
                Toast.MakeText(this, "There is no data Please select proper options..", ToastLength.Short).Show();
            }
            var adapter = new savingviewclass(this, objList);
            gvAbplsd.Adapter = adapter;
            _itemPositionGroup = e.Position;
        }
        /// <summary>
        /// Reads the branch's centers from TBL_OFFLINE_CENTER, showing CENTERCODE as the name. Open
        /// or query failures toast and return an empty list; a CENTERID that Convert.ToInt32 cannot
        /// convert is rethrown.
        /// </summary>
        public List<Center> GetCentersOffline(int branchId)
        {
            try
            {
                DataTable dt = new DataTable();

                var folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

                var path = System.IO.Path.Combine(folder, "MFMOBILE.db");

                if (!File.Exists(path))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Short).Show();
                }
                var connectionString = String.Format("Data Source={0};Version=3;", path);
                try
                {
                    using (var connection = new SqliteConnection(connectionString))
                    {
                        connection.OpenAsync();
                        using (var command = connection.CreateCommand())
                        {

                            command.CommandText = "SELECT CENTERID, CENTERCODE FROM TBL_OFFLINE_CENTER WHERE BRANCHID=@BRANCHID";
                            SqliteParameter paraBranchId = new SqliteParameter("@BRANCHID", DbType.VarNumeric, 50);
                            paraBranchId.Value = branchId;
                            command.Parameters.Add(paraBranchId);
                            command.CommandType = CommandType.Text;
                            var da = new SqliteDataAdapter(command);
                            da.Fill(dt);
                            connection.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                }


                var objCenters = new List<Center>();

                foreach (DataRow dr in dt.Rows)
                {
                    Center tblCenter = new Center()
                    {
                        CenterId = Convert.ToInt32(dr["CENTERID"]),
                        CenterName = Convert.ToString(dr["CENTERCODE"])
                    };
                    objCenters.Add(tblCenter);
                }

                return objCenters;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Works like GetCentersOffline, but reads TBL_OFFLINE_GROUP filtered by center and shows
        /// GROUPCODE as the name; failures follow the same toast-or-rethrow split.
        /// </summary>
        public List<Group> GetGroupsOffline(long centerId)
        {
            try
            {
                DataTable dt = new DataTable();

                var folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

                var path = System.IO.Path.Combine(folder, "MFMOBILE.db");

                if (!File.Exists(path))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Short).Show();
                }
                var connectionString = String.Format("Data Source={0};Version=3;", path);
                try
                {
                    using (var connection = new SqliteConnection(connectionString))
                    {
                        connection.OpenAsync();
                        using (var command = connection.CreateCommand())
                        {

                            command.CommandText = "SELECT GROUPID, GROUPCODE FROM TBL_OFFLINE_GROUP WHERE CENTERID=@CENTERID";
                            SqliteParameter paraCenterId = new SqliteParameter("@CENTERID", DbType.Int32);
                            paraCenterId.Value = centerId;
                            command.Parameters.Add(paraCenterId);
                            command.CommandType = CommandType.Text;
                            var da = new SqliteDataAdapter(command);
                            da.Fill(dt);
                            connection.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                }


                var objGroups = new List<Group>();

                foreach (DataRow dr in dt.Rows)
                {
                    Group tblGroup = new Group()
                    {
                        GroupId = Convert.ToInt32(dr["GROUPID"]),
                        GroupName = Convert.ToString(dr["GROUPCODE"])
                    };
                    objGroups.Add(tblGroup);
                }

                return objGroups;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// base.OnBackPressed finishes this activity, and a fresh MainActivity is then started, so
        /// back leads to MainActivity rather than to the previous screen.
        /// </summary>
        public override void OnBackPressed()
        {

            base.OnBackPressed();
            Intent intent = new Intent(this, typeof(MainActivity));
            StartActivity(intent);
            Finish();
        }
        /// <summary>
        /// Positions recorded by the spinner handlers for the latest selection.
        /// </summary>
        int _itemPositionCenter = 0;
        int _itemPositionSaving = 0;
        int _itemPositionGroup = 0;
        GeneralClass _objGeneral = new GeneralClass();
        /// <summary>
        /// One service client per activity instance, shared by the online center and group loads.
        /// </summary>
        readonly Service1 service = new Service1();
    }
}

/*
 * Shows a per-center collection summary read from the local SQLite file MFMOBILE.db in the
 * documents folder. OnCreate fills the header from shared preferences and loads the center
 * spinner, from Service1 when IsOffline is 0 and from TBL_OFFLINE_CENTER otherwise. Picking a
 * center reloads the group spinner, and picking a group or pressing Get runs
 * GetOfflineLoanDetails, which binds the totals for the selected center to the grid. Get also
 * colors a row's account cell red when PAYMENT has a matching USERID. A long press stores the
 * row's member text under "Id" and opens AccounttypesReport, while the back button and the Back
 * key both return to SummaryActivity.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Security.Policy;
using System.Text;
using Android.Content;
using Android.Preferences;
using System;
using System.IO;
using AlertDialog = Android.App.AlertDialog;
using Mono.Data.Sqlite;
using SelneNex.Classes;
using SelneNex.CollectionSheet;
using Service1 = SelneNex.CollectionSheet.Service1;

namespace SelneNex
{
    [Activity(Label ="SavingCollection", Icon = "@drawable/ic_login_logo", ScreenOrientation = ScreenOrientation.Portrait)]
    public class memberwiereportactivity : Activity
    {
        /// <summary>
        /// Spinner positions recorded by the selection handlers each time an item is picked.
        /// </summary>
        int _itemPositionCenter = 0, _itemPositionSaving = 0, _itemPositionGroup = 0;
        GeneralClass _objGeneral = new GeneralClass();
        /// <summary>
        /// Web service client, used only when the IsOffline preference is 0, for the center and
        /// group lists.
        /// </summary>
        private readonly Service1 service = new Service1();

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.OfflineAccountWiseReport);
            var txtbranch = FindViewById<TextView>(Resource.Id.textViewBranchName);
            TextView txtdate = FindViewById<TextView>(Resource.Id.txtdate);



            TextView txtname = FindViewById<TextView>(Resource.Id.txtname);
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            string Username = prefs.GetString("Name", "");
            txtname.Text = Username;
            String branchName = prefs.GetString("BranchName", "");
             String opdate = prefs.GetString("OpDate", "");
            txtbranch.Text = branchName;
            // OpDate is parsed and shown as a converted date. An empty or unparseable value makes
            // Convert.ToDateTime throw here, outside any try block. LoadSpinnerCenter later reads
            // this text back, so it must be set first.
            txtdate.Text = NepaliEnglishConverter.ConvertEToN(Convert.ToDateTime(opdate));




            Spinner spinnerCenter = FindViewById<Spinner>(Resource.Id.spinnerCenter);
            Spinner spinnerGroup = FindViewById<Spinner>(Resource.Id.spinnerGroup);
            // Replaces the user name set a few lines above with the fixed report title.
            txtname.Text = "Account Wise Report";

            int branchId = prefs.GetInt("BranchId", 0);
            int isOffline = prefs.GetInt("IsOffline", 0);
            try
            {
                // LoadSpinnerCenter catches its own exceptions, so a failure there usually leaves
                // an empty spinner rather than reaching this toast.
                LoadSpinnerCenter(spinnerCenter);


            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
            }
            // The group spinner is refilled whenever a center is selected, and each group
            // selection then reloads the grid.
            spinnerGroup.ItemSelected += spinnerGroup_ItemSelected;


            TextView btnGet = FindViewById<TextView>(Resource.Id.btnGet);
            Button btnback = FindViewById<Button>(Resource.Id.btnback);
            btnback.Click += (sender, e) =>
            {
                try
                {

                    btnback.SetBackgroundColor(Android.Graphics.Color.Red);
                    Intent intent = new Intent(this, typeof(SummaryActivity));
                    StartActivity(intent);
                    Finish();

                }
                catch { }

            };
            GridView gvAbplsd = FindViewById<GridView>(Resource.Id.abplsdGrid);
            List<SavingCollection> lstAccountDetails = new List<SavingCollection>();
            btnGet.Click += (sender, e) =>
            {
                try
                {
                    // Two progress dialogs are shown. The work below runs synchronously on the UI
                    // thread, and both dialogs are closed before the grid is bound.
                    var progresss = new ProgressDialog(this);
                    progresss.Indeterminate = true;
                    progresss.SetProgressStyle(ProgressDialogStyle.Spinner);
                    progresss.SetMessage("Contacting server. Please wait...");
                    progresss.SetCancelable(false);
                    progresss.Show();
                    ProgressDialog progressDialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);

                    // Both branches call the same local query. Only the first shows its exception
                    // as a toast; in the second, an exception falls to the outer catch, which ends
                    // the handler silently.
                    if (isOffline == 0)
                    {
                        try
                        {
                            lstAccountDetails = GetOfflineLoanDetails();

                        }
                        catch (Exception ex)
                        {
                            Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
                        }

                    }
                    else
                    {
                        lstAccountDetails = GetOfflineLoanDetails();
                    }
                    // Called on the UI thread, RunOnUiThread runs the action at once, so the
                    // dialog hides before the next line.
                    RunOnUiThread(() => progressDialog.Hide());



                    int Count = 0;
                    progresss.Dismiss();
                    // An empty result still goes on to bind an empty adapter, which clears any
                    // rows from an earlier report.
                    if (lstAccountDetails.Count == 0)
                    {
                        Toast.MakeText(this, "There is no data Please select proper options..", ToastLength.Long).Show();
                    }
                    IndividualReportClass adapter = new IndividualReportClass(this, lstAccountDetails);
                    gvAbplsd.Adapter = adapter;

                    var path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);

                    string dbFilename = Path.Combine(path, "MFMOBILE.db");
                    if (!File.Exists(dbFilename))
                    {

                        Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                    }
                    string connectionString = string.Format("Data Source={0};Version=3;", dbFilename);

                    // Walks adapter positions but reads views with GetChildAt, which indexes the
                    // views currently attached to the grid. When a view is missing, the exception
                    // is absorbed by the surrounding catch and that row is skipped.
                    for (int i = 0; i < adapter.Count; i++)
                    {

                        try
                        {
                            DataTable dt = new DataTable();

                            View gvAbplsdTitleBar = gvAbplsd.GetChildAt(i);
                            TextView name1 = (TextView)gvAbplsdTitleBar.FindViewById(Resource.Id.txtAccno);
                            try
                            {
                                using (SqliteConnection con = new SqliteConnection(connectionString))
                                {

                                    con.OpenAsync();
                                    using (SqliteCommand cmd = con.CreateCommand())
                                    {
                                        // Looks for payments whose USERID equals the text of the
                                        // row's account cell. Any returned row counts as a match.
                                        cmd.CommandText = "SELECT   USERID FROM PAYMENT WHERE  USERID=@USERID ";
                                        SqliteParameter userParam = new SqliteParameter("@USERID", DbType.String)
                                        {
                                            Value = name1.Text
                                        };
                                        cmd.Parameters.Add(userParam);
                                        cmd.CommandType = CommandType.Text;
                                        SqliteDataAdapter da = new SqliteDataAdapter(cmd);
                                        da.Fill(dt);
                                        Count = dt.Rows.Count;
                                        
                                        con.Close();

                                    }
                                }
                            }
                            catch
                            { }
                            // A nonzero match count paints the account cell red, marking that row
                            // as already having a payment record.
                            if (Count != 0)
                            {

                                name1.SetBackgroundColor(Android.Graphics.Color.Red);

                            }
                        }
                        catch { }
                    }
                }
                catch { }
            };
            
            gvAbplsd.ItemLongClick += (sender, e) =>
            {
                try
                {
                    // The pressed row's own view, wherever the grid is scrolled.
                    View gvAbplsdTitleBar = e.View;
                    TextView name1 = (TextView)gvAbplsdTitleBar.FindViewById(Resource.Id.txtMemname);

                    // Apply updates the in-memory preferences immediately, so AccounttypesReport
                    // can read "Id" even before the write reaches disk.
                    ISharedPreferencesEditor editor = prefs.Edit();
                    editor.PutString("Id",name1.Text);
                    editor.Apply();
                    Intent intent = new Intent(this, typeof(AccounttypesReport));
                    StartActivity(intent);
                }

                catch { }


            };
        }
        /// <summary>
        /// Builds the report rows for the center now selected in spinnerCenter. The group spinner
        /// is read into a variable but is not used in the query. The list comes back empty when the
        /// query step fails, and only errors raised outside that step are rethrown to the callers.
        /// </summary>
        public List<SavingCollection> GetOfflineLoanDetails()
        {
             try
             {
                 Spinner spinnerCenter = FindViewById<Spinner>(Resource.Id.spinnerCenter);
                 Spinner spinnerGroup = FindViewById<Spinner>(Resource.Id.spinnerGroup);

                 ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                 int Branchid = prefs.GetInt("BranchId", 0);
                 string opdate = prefs.GetString("OpDate", "");

                 List<SavingCollection> lstSaving = new List<SavingCollection>();
                
                 try
                 {
                     DataTable dt = new DataTable();
                     string dbFilenames = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                     string dbFilename = Path.Combine(dbFilenames, "MFMOBILE.db");
                     // Execution continues even when the file is missing. Any error from opening
                     // or querying is caught below and shown, which leaves dt empty.
                     if (!File.Exists(dbFilename))
                     {

                         Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                     }

                     string connectionString = string.Format("Data Source={0};Version=3;", dbFilename);
                     try
                     {
                         using (SqliteConnection con = new SqliteConnection(connectionString))
                         {

                             con.OpenAsync();
                             using (SqliteCommand cmd = con.CreateCommand())
                             {
                                
                                 // Five parts are joined with UNION ALL, and each gives ID, name
                                 // and PRINCIPAL. Every part filters on the selected center. ID
                                 // is always an empty string.
                                 cmd.CommandText = " Select '' as ID ,SAVINGTYPES as name ,ifnull(SUM(amount),0)"+
                                                                      " as PRINCIPAL FROM TBL_OFFLINE_SAVINGDETAILS_SAVED where CENTERID = @CENTERID "+
                                                                      " group by  SAVINGTYPES  Union all" +
                                                                      " SELECT '' as ID, Types as name,ifnull(Sum((INTEREST)+(PRINCIPAL)),0)"+
                                                                      " as PRINCIPAL   FROM TBL_OFFLINE_LOANDETAILS_SAVED where CENTERID = @CENTERID"+
                                                                      " group by  TYPES  Union all " +
                                                                      " Select '' as ID ,'बचत फिर्ता' as name ,ifnull(SUM(amount),0) "+
                                                                      " as PRINCIPAL FROM TBL_OFFLINE_withdraw_SAVED where CENTERID = @CENTERID "+
                                                                      " union all select '' as ID,'Fine' as name,ifnull( (sum(Amount)),0) as PRINCIPAL "+
                                                                      " from tbl_fine where CENTERID = @CENTERID " +
                                                                      " union all "+
                                                                      " SELECT '' as ID,'PPC' as name,ifnull((Sum(PPC)),0) as PRINCIPAL FROM TBL_OFFLINE_LOANDETAILS_SAVED "+
                                                                      " where  CENTERID = @CENTERID";
                                 // The center is bound as the string form of the spinner's
                                 // selected item id. With nothing selected, Android reports
                                 // InvalidRowId, so no center matches and dt stays empty.
                                 SqliteParameter centerParam = new SqliteParameter("@CENTERID", DbType.String)
                                 {
                                     Value = spinnerCenter.SelectedItemId.ToString()
                                 };
                                 cmd.Parameters.Add(centerParam);
                                 cmd.CommandType = CommandType.Text;
                                 SqliteDataAdapter da = new SqliteDataAdapter(cmd);
                                 da.Fill(dt);
                                 con.Close();

                             }
                         }
                     }
                     catch (Exception ex)
                     {
                         // Query errors end as a toast with an empty table, so the caller sees an
                         // empty list rather than an exception.
                         Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                     }
                    // The grouped parts give one row per type that has data. The three ungrouped
                    // aggregates always give one row each, defaulting to 0 through ifnull. For
                    // example, savings rows of type A for 100 and 50, plus a loan of type B with
                    // interest 10 and principal 90, give A 150, B 100, then the withdrawal, Fine
                    // and PPC rows.
                    foreach (DataRow dr in dt.Rows)
                     {
                         SavingCollection objSaving = new SavingCollection();
                       
                         // DataTable column lookup ignores case, so "NAME" finds the column
                         // aliased as name.
                         objSaving.MemberName = Convert.ToString(dr["NAME"]);
                         objSaving.AccountNo = Convert.ToString(dr["ID"]);
                         objSaving.Amount = Convert.ToDecimal(dr["PRINCIPAL"]);
                         lstSaving.Add(objSaving);
                     }
                 }
                 catch (Exception ex)
                 {
                     // Rethrows to the callers. Both the Get handler and spinnerGroup_ItemSelected
                     // catch it.
                     throw ex;
                 }
                 return lstSaving;
             }
             catch (Exception ex)
             {
                 throw ex;
             }
        }
        /// <summary>
        /// In online mode, the date text shown on screen is passed to GetCenters, so txtdate must
        /// already be filled. The names and ids are projected from the same list in the same order,
        /// which keeps each label paired with its id in SpinnerAdapter.
        /// </summary>
        private void LoadSpinnerCenter(Spinner spinnerCenter)
        {
            try
            {
                ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                int branchId = prefs.GetInt("BranchId", 0);
                int isOffline = prefs.GetInt("IsOffline", 0);
                int UserId = prefs.GetInt("UserId", 0);
                TextView txtdate = FindViewById<TextView>(Resource.Id.txtdate);
                List<Center> lstCenters = new List<Center>();

                if (isOffline == 0)
                {
                    
                    lstCenters = service.GetCenters(branchId, true, UserId, true, txtdate.Text).ToList();
                }
                else
                {
                    lstCenters = GetCentersOffline(branchId);
                }
                List<string> centers = lstCenters.Select(center => center.CenterName).ToList();
                List<int> centersIds = lstCenters.Select(center => center.CenterId).ToList();
                var adapter = new SpinnerAdapter(this, centers.ToList(), centersIds.ToList());
                spinnerCenter.Adapter = adapter;
                // The handler is attached after the adapter is set. Android raises ItemSelected
                // for the initial selection once the spinner is laid out, so the first center's
                // groups load without a tap.
                spinnerCenter.ItemSelected += spinnerCenter_ItemSelected;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only the online call is guarded, with its error shown as a toast and an empty list kept.
        /// An exception from GetGroupsOffline propagates out of this method and out of the center
        /// selection handler.
        /// </summary>
        private void LoadSpinnerGroup(Spinner spinnerGroup, int branchId, long centerId)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            int isOffline = prefs.GetInt("IsOffline", 0);

            List<Group> lstMembers = new List<Group>();
            if (isOffline == 0)
            {
                try
                {
                    lstMembers = service.GetGroups(branchId, true, centerId, true).ToList();
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }
            }
            else
            {
                lstMembers = GetGroupsOffline(centerId);
            }
            List<string> centers = lstMembers.Select(group => group.GroupName).ToList();
            List<int> centersIds = lstMembers.Select(group => group.GroupId).ToList();
            SpinnerAdapter Groupadapter = new SpinnerAdapter(this, centers, centersIds);
            spinnerGroup.Adapter = Groupadapter;
             spinnerGroup.Adapter = Groupadapter;
        }

        private void spinnerCenter_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            int branchId = prefs.GetInt("BranchId", 0);

            Spinner spinner = (Spinner)sender;
            Spinner spinnerGroup = FindViewById<Spinner>(Resource.Id.spinnerGroup);

            // The center id comes from the adapter's item id at the chosen position, not from the
            // position itself.
            LoadSpinnerGroup(spinnerGroup, branchId, spinner.GetItemIdAtPosition(e.Position));

            _itemPositionCenter = e.Position;
        }

        private void spinnerSavingType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            _itemPositionSaving = e.Position;

        }

        /// <summary>
        /// Reloads the grid for the currently selected center each time a group is picked. Unlike
        /// the Get button, it does not mark paid rows.
        /// </summary>
        private void spinnerGroup_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            List<SavingCollection> lstAccountDetails = new List<SavingCollection>();
            
            GridView gvAbplsd = FindViewById<GridView>(Resource.Id.abplsdGrid);
            var progresss = new ProgressDialog(this);
            progresss.Indeterminate = true;
            progresss.SetProgressStyle(ProgressDialogStyle.Spinner);
            progresss.SetMessage("Contacting server. Please wait...");
            progresss.SetCancelable(false);
            progresss.Show();
            ProgressDialog progressDialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);

           
            try
            {
                lstAccountDetails = GetOfflineLoanDetails();

            }
            catch { }
            RunOnUiThread(() => progressDialog.Hide());



            int Count = 0;
            progresss.Dismiss();
            if (lstAccountDetails.Count() == 0)
            {
                Toast.MakeText(this, "There is no data Please select proper options..", ToastLength.Long).Show();
            }
            IndividualReportClass adapter = new IndividualReportClass(this, lstAccountDetails);
            gvAbplsd.Adapter = adapter;



            _itemPositionGroup = e.Position;
        }
        /// <summary>
        /// Reads the centers of one branch from TBL_OFFLINE_CENTER, using CENTERCODE as the display
        /// name.
        /// </summary>
        public List<Center> GetCentersOffline(int branchId)
        {
            try
            {

                DataTable dt = new DataTable();
                string dbFilenames = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                string dbFilename = Path.Combine(dbFilenames, "MFMOBILE.db");
                if (!File.Exists(dbFilename))
                {

                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }

                string connectionString = string.Format("Data Source={0};Version=3;", dbFilename);
                // Create Connection
                try
                {
                    using (SqliteConnection con = new SqliteConnection(connectionString))
                    {

                        con.OpenAsync();
                        using (SqliteCommand cmd = con.CreateCommand())
                        {

                            cmd.CommandText = "SELECT CENTERID, CENTERCODE FROM TBL_OFFLINE_CENTER WHERE BRANCHID=@BRANCHID";
                            // The branch id is bound as VarNumeric with size 50, so it is matched
                            // against BRANCHID as a number.
                            SqliteParameter cname = new SqliteParameter("@BRANCHID", DbType.VarNumeric, 50)
                            {
                                Value = branchId
                            };
                            cmd.Parameters.Add(cname);
                            cmd.CommandType = CommandType.Text;
                            SqliteDataAdapter da = new SqliteDataAdapter(cmd);
                            da.Fill(dt);
                            con.Close();

                        }
                    }
                }
                catch (Exception ex)
                {
                    // Query errors are shown and leave the table empty, so an empty list is
                    // returned.
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }
                List<Center> lstCenter = new List<Center>();
                foreach (DataRow dr in dt.Rows)
                {
                    Center objCenter = new Center();
                    // A null CENTERID makes Convert.ToInt32 throw, and that exception is rethrown
                    // below to LoadSpinnerCenter, which swallows it.
                    objCenter.CenterId = Convert.ToInt32(dr["CENTERID"]);
                    objCenter.CenterName = Convert.ToString(dr["CENTERCODE"]);


                    lstCenter.Add(objCenter);
                }
                return lstCenter;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads the groups of one center from TBL_OFFLINE_GROUP, using GROUPCODE as the display
        /// name. Query errors give an empty list, but a conversion error on a row is rethrown.
        /// </summary>
        public List<Group> GetGroupsOffline(long centerId)
        {
            try
            {

                DataTable dt = new DataTable();
                string dbFilenames = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                string dbFilename = Path.Combine(dbFilenames, "MFMOBILE.db");
                if (!File.Exists(dbFilename))
                {

                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }

                string connectionString = string.Format("Data Source={0};Version=3;", dbFilename);
                // Create Connection
                try
                {
                    using (SqliteConnection con = new SqliteConnection(connectionString))
                    {

                        con.OpenAsync();
                        using (SqliteCommand cmd = con.CreateCommand())
                        {

                            cmd.CommandText = "SELECT GROUPID, GROUPCODE FROM TBL_OFFLINE_GROUP WHERE CENTERID=@CENTERID";
                            // The long center id is bound as Int32.
                            SqliteParameter cname = new SqliteParameter("@CENTERID", DbType.Int32)
                            {
                                Value = centerId
                            };
                            cmd.Parameters.Add(cname);
                            cmd.CommandType = CommandType.Text;
                            SqliteDataAdapter da = new SqliteDataAdapter(cmd);
                            da.Fill(dt);
                            con.Close();

                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }
                List<Group> lstGroup = new List<Group>();
                foreach (DataRow dr in dt.Rows)
                {
                    Group objGroup = new Group();
                    objGroup.GroupId = Convert.ToInt32(dr["GROUPID"]);
                    objGroup.GroupName = Convert.ToString(dr["GROUPCODE"]);


                    lstGroup.Add(objGroup);
                }
                return lstGroup;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The base call finishes this activity. A new SummaryActivity is then started, so the Back
        /// key always leads there rather than to the previous screen.
        /// </summary>
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            Intent intent = new Intent(this, typeof(SummaryActivity));
            StartActivity(intent);
            Finish();
        }

    }
}

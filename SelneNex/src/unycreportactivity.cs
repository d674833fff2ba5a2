/*
 * Shows a collection report for one center, read from the local SQLite file MFMOBILE.db in the
 * documents folder. OnCreate fills the header from shared preferences and loads the centers into a
 * spinner. Picking a center, or tapping the next-loan view, runs GetOfflineLoanDetails and binds
 * one row per member, per group and for the whole center. A long press fetches that same row again
 * with LIMIT 1 OFFSET position and stores its id and name in preferences. Its Print choice then
 * rebuilds the receipt table and opens the receipt screen. _itemPositionCenter links the spinner
 * to every query that needs the center id.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Preferences;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Mono.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using SelneNex.CollectionSheet;
using SelneNex.Classes;

namespace SelneNex
{
    [Activity(Label = "SavingCollection", Icon = "@drawable/ic_login_logo", ScreenOrientation = ScreenOrientation.Landscape)]
    public class unycreportactivity : Activity
    {
        /// <summary>
        /// Written by spinnerCenter_ItemSelected and read by the long-click handler and
        /// GetOfflineLoanDetails to get the center id from the spinner. It starts at 0, so the
        /// first center is used until a selection is made.
        /// </summary>
        private int _itemPositionCenter = 0;
        private int _itemPositionSaving = 0;
        private int _itemPositionGroup = 0;
        private GeneralClass _objGeneral = new GeneralClass();
        /// <summary>
        /// Used only by LoadSpinnerGroup, when the IsOffline preference is 0.
        /// </summary>
        private readonly Service1 service = new Service1();
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.unyIndividual);

            TextView txtBranchName = FindViewById<TextView>(Resource.Id.txtBranchName);
            TextView txtOperatorName = FindViewById<TextView>(Resource.Id.txtOperatorName);
            TextView txtDate = FindViewById<TextView>(Resource.Id.txtDate);
            TextView txtSavingsHeading = FindViewById<TextView>(Resource.Id.textViewSaving);

            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            // An absent OpDate yields "", and DateTime.Parse then throws a FormatException that
            // nothing in OnCreate catches, so OpDate must be set before this screen opens.
            string branchName = prefs.GetString("BranchName", "");
            string operatorName = prefs.GetString("Name", "");
            string OpDate = prefs.GetString("OpDate", "");
            txtBranchName.Text = branchName;
            txtDate.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(OpDate));
            txtOperatorName.Text = txtDate.Text;

            Spinner spinnerCenter = FindViewById<Spinner>(Resource.Id.spinner_center);
            Spinner spinnerGroup = FindViewById<Spinner>(Resource.Id.spinner_group);
            txtSavingsHeading.Text = "Individual Report";
            int BranchID = prefs.GetInt("BranchId", 0);
            // Read once here and captured by the next-loan click handler, so a later change to
            // IsOffline is not seen by that handler.
            int isOffline = prefs.GetInt("IsOffline", 0);

            try
            {
                // Besides filling the spinner, this attaches spinnerCenter_ItemSelected, which is
                // what loads the report whenever a center is chosen. Any failure inside is already
                // swallowed by LoadSpinnerCenter, so this toast rarely shows.
                LoadSpinnerCenter(spinnerCenter);
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();

            }

            TextView txtViewLoan = FindViewById<TextView>(Resource.Id.btnNextLoan);
            Button btnback = FindViewById<Button>(Resource.Id.btnback);
            // Unlike OnBackPressed, this starts SavingCollActivity without calling Finish, so this
            // screen stays on the back stack.
            btnback.Click += delegate
            {
                try
                {
                    btnback.SetBackgroundColor(Color.Red);
                    Intent transferIntent = new Intent(this, typeof(SavingCollActivity));
                    StartActivity(transferIntent);
                }
                catch
                {

                }
            };

            ListView gvAbpls = FindViewById<ListView>(Resource.Id.gridView1);
            // Captured by the next-loan click handler, which replaces it on each load.
            List<SavingCollection> lstAccountDetails = new List<SavingCollection>();


            // The tapped position is used as the OFFSET into the same query that
            // GetOfflineLoanDetails runs. This only picks the right row while the list shows that
            // query's rows in query order, one entry per row.
            gvAbpls.ItemLongClick += delegate (object sender, AdapterView.ItemLongClickEventArgs e)
            {
                try
                {

                    int position = e.Position;
                    View view = e.View;

                    DataTable dt2 = new DataTable();
                    string docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                    string pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
                    Spinner spinner_center = FindViewById<Spinner>(Resource.Id.spinner_center);
                    // The id comes from the spinner's adapter for the remembered position, not
                    // from the spinner's current selection property.
                    long CenterId = (long)spinner_center.GetItemIdAtPosition(_itemPositionCenter);

                    if (!File.Exists(pathToDatabase))
                    {
                        Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();

                    }
                    string connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                    try
                    {
                        using (SqliteConnection connection = new SqliteConnection(connectionString))
                        {

                            connection.OpenAsync();

                            using (SqliteCommand sqlite_datareader_validate = connection.CreateCommand())
                            {
                                // The inner union makes three kinds of rows from reportunyc for
                                // the center: one per member id, one per group (Id 'Group', name
                                // taken from groupcode) and one center total. The center total has
                                // GroupId 999999, so it sorts after any group with a smaller id.
                                // Only id, name and coll are selected. LIMIT 1 OFFSET @OFFSET
                                // keeps a single row: position 3 gives the fourth row.
                                sqlite_datareader_validate.CommandText = "select id,name,coll from(select GroupId, Id ,name ,sum(amount) as amount ,sum(coll) as coll from (Select GroupId, Id ,name ,sum(amount) as amount ,sum(coll) as coll FROM reportunyc where centerid=@CENTERID and groupid <> 0 group by id union all Select  groupid ,'Group' Id ,groupcode as name ,sum(amount) as amount ,sum(coll) as coll FROM reportunyc where centerid=@CENTERID and groupid<>0  group by groupid union all Select  999999 Groupid, 'center' Id ,'' as name ,sum(amount) as amount ,sum(coll) as coll FROM reportunyc where centerid=@CENTERID and groupid<>0 ) group by groupid,id order by groupid, id) a LIMIT 1 OFFSET @OFFSET;";
                                sqlite_datareader_validate.CommandType = CommandType.Text;
                                sqlite_datareader_validate.Parameters.Add(new SqliteParameter("@CENTERID", DbType.Int64));
                                sqlite_datareader_validate.Parameters["@CENTERID"].Value = CenterId;
                                sqlite_datareader_validate.Parameters.Add(new SqliteParameter("@OFFSET", DbType.Int32));
                                sqlite_datareader_validate.Parameters["@OFFSET"].Value = position;

                                SqliteDataAdapter adapter = new SqliteDataAdapter(sqlite_datareader_validate);
                                adapter.Fill(dt2);
                                connection.Close();


                            }
                        }



                    }
                    catch (Exception d)
                    {
                        Toast.MakeText(this, d.Message, ToastLength.Long).Show();
                    }


                    // Columns are read by index: 0 is the id, 1 the name, 2 the collected sum. For
                    // a group or center row the id is the literal 'Group' or 'center'. When the
                    // query returned no row, Rows[0] throws, the outer empty catch takes it, and
                    // no dialog appears.
                    string MemberId = dt2.Rows[0][0].ToString();
                    string MemberName = dt2.Rows[0][1].ToString();
                    string r_u_coll = dt2.Rows[0][2].ToString();

                    DataRowCollection drc = dt2.Rows;

                    // Apply writes the values in the background; the stored MemberId and
                    // MemberName stay until the next long press replaces them.
                    ISharedPreferencesEditor editor = prefs.Edit();
                    editor.PutString("MemberId", MemberId);
                    editor.PutString("MemberName", MemberName);
                    editor.Apply();
                    // The dialog has only one button, a negative one labelled Print; closing it
                    // any other way does nothing.
                    Android.Support.V7.App.AlertDialog.Builder alert = new Android.Support.V7.App.AlertDialog.Builder(this);
                    alert.SetTitle("Choose!! ")
                        .SetNegativeButton("Print", delegate (object senderAlert, DialogClickEventArgs args)
                        {
                            string errMessage = "";
                            try
                            {
                                pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
                            }
                            catch (IOException ex)
                            {
                                errMessage = string.Format("Error-reason {0}", ex.Message);
                            }


                            //If DB does not exist in directory then method runs code in braces
                            if (!File.Exists(pathToDatabase))
                            {
                                errMessage = string.Format("The database doesnot exist");

                            }

                            var dt1 = new DataTable();


                            // The receipt table is rebuilt in three steps, each with its own
                            // connection and its own empty catch: delete all rows, insert this
                            // member's lines, then insert the total. Deleting first keeps lines
                            // from an earlier print out of this receipt. A failure in one step
                            // does not stop the later ones.
                            try
                            {
                                using (SqliteConnection connection1 = new SqliteConnection(connectionString))
                                {

                                    connection1.OpenAsync();

                                    using (SqliteCommand command1 = connection1.CreateCommand())
                                    {
                                        command1.CommandText = "DELETE FROM receipt";
                                        command1.CommandType = CommandType.Text;
                                        command1.ExecuteNonQuery();
                                        connection1.Close();
                                    }
                                }



                            }
                            catch (Exception)
                            {

                            }


                            try
                            {
                                using (SqliteConnection connection1 = new SqliteConnection(connectionString))
                                {

                                    connection1.OpenAsync();

                                    using (SqliteCommand command1 = connection1.CreateCommand())
                                    {
                                        // Each saving row adds its SAVINGTYPES and amount. Each
                                        // loan row adds its Types and INTEREST plus PRINCIPAL, so
                                        // interest 50 and principal 450 give an amount of 500.
                                        // Both are matched on ID against the MemberId text from
                                        // the long-pressed row.
                                        command1.CommandText = "INSERT INTO receipt(header,amount) select name,amount from( SELECT SAVINGTYPES as name,accountno,amount FROM TBL_OFFLINE_SAVINGDETAILS_SAVED WHERE   ID = @MEMBERID Union all SELECT Types as name,loanno as accountno,(INTEREST) + (PRINCIPAL) as amount   FROM TBL_OFFLINE_LOANDETAILS_SAVED  WHERE ID = @MEMBERID ) ";
                                        command1.Parameters.Add(new SqliteParameter("@MEMBERID", DbType.String));
                                        command1.Parameters["@MEMBERID"].Value = MemberId;
                                        command1.CommandType = CommandType.Text;
                                        command1.ExecuteNonQuery();
                                        connection1.Close();
                                    }
                                }



                            }
                            catch (Exception)
                            {

                            }
                            try
                            {
                                using (SqliteConnection connection1 = new SqliteConnection(connectionString))
                                {

                                    connection1.OpenAsync();

                                    using (SqliteCommand command1 = connection1.CreateCommand())
                                    {
                                        // The closing line uses a fixed header and the
                                        // long-pressed row's coll value as its amount, bound as a
                                        // string.
                                        command1.CommandText = "INSERT INTO receipt(header,amount) VALUES(' जम्मा संकलन ',@AMOUNT)";
                                        command1.Parameters.Add(new SqliteParameter("@AMOUNT", DbType.String));
                                        command1.Parameters["@AMOUNT"].Value = r_u_coll;
                                        command1.CommandType = CommandType.Text;
                                        command1.ExecuteNonQuery();
                                        connection1.Close();
                                    }
                                }



                            }
                            catch (Exception)
                            {

                            }

                            // The receipt screen opens after the three steps whether or not they
                            // succeeded.
                            Intent transferIntent = new Intent(this, typeof(receipt));
                            StartActivity(transferIntent);
                        });

                    Dialog dialoge = alert.Create();
                    dialoge.Show();
                }
                catch
                {

                }
            };

            // Reloads the same report as selecting a center, using whatever center position was
            // last recorded.
            txtViewLoan.Click += delegate
            {
                try
                {
                    // Two progress dialogs are shown: pg with its own message and a second from
                    // ProgressDialog.Show. After loading, pg is removed with Dismiss and the
                    // second with Hide.
                    ProgressDialog pg = new ProgressDialog(this);
                    //Change to true if load is time consuming    
                    pg.Indeterminate = true;
                    // not determinate progress style    
                    pg.SetProgressStyle(ProgressDialogStyle.Spinner);
                    // set message of the dialog  
                    pg.SetMessage("Contacting server. Please wait...");
                    pg.SetCancelable(false);
                    // show the dialog  
                    pg.Show();

                    ProgressDialog progressDialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);

                    // Both branches call the same method, but only this one catches its exception.
                    // In the other branch an exception skips to the outer empty catch, so no toast
                    // appears and the remaining steps, including dismissing the dialogs, do not
                    // run.
                    if (isOffline == 0)
                    {
                        try
                        {
                            lstAccountDetails = GetOfflineLoanDetails();
                        }
                        catch (Exception e)
                        {

                            Toast.MakeText(this, e.ToString(), ToastLength.Long).Show();
                        }
                    }
                    else
                    {
                        lstAccountDetails = GetOfflineLoanDetails();
                    }

                    RunOnUiThread(() => progressDialog.Hide());

                    int totloan = 0;
                    pg.Dismiss();
                    // An empty list is still bound below, which clears rows from an earlier load.
                    if (lstAccountDetails.Count == 0)
                    {

                        Toast.MakeText(this, "There is no data Please select proper options..", ToastLength.Long).Show();
                    }
                    unycreportclass adapter = new unycreportclass(this, lstAccountDetails);
                    gvAbpls.Adapter = adapter;


                    string docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                    string pathToDatabase = Path.Combine(docsFolder, "MFMOBILE.db");
                    if (!File.Exists(pathToDatabase))
                    {
                        Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();

                    }
                    string connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                }

                catch
                {

                }

            };
        }

        /// <summary>
        /// Builds report rows for the center at _itemPositionCenter: per member, per group and one
        /// center total. It maps name to MemberName, Id to MemberId, coll to Balance and amount to
        /// Amount. A query failure is shown as a toast and yields an empty list. Exceptions from
        /// the row conversions are rethrown.
        /// </summary>
        public List<SavingCollection> GetOfflineLoanDetails()

        {
            try
            {
                ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                int BranchID = prefs.GetInt("BranchId", 0);
                string OperatorDate = prefs.GetString("OpDate", "");

                List<SavingCollection> loanCollDetails = new List<SavingCollection>();

                try
                {

                    DataTable dt1 = new DataTable();
                    string docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                    string pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
                    // The center id is read from the spinner here, so the spinner must already
                    // have an adapter or the lookup fails.
                    Spinner spinner_center = FindViewById<Spinner>(Resource.Id.spinner_center);
                    long CenterId = (long)spinner_center.GetItemIdAtPosition(_itemPositionCenter);

                    if (!File.Exists(pathToDatabase))
                    {
                        Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();

                    }
                    string connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                    try
                    {
                        using (SqliteConnection connection = new SqliteConnection(connectionString))
                        {

                            connection.OpenAsync();

                            using (SqliteCommand sqlite_datareader = connection.CreateCommand())
                            {

                                // With no reportunyc rows for the center, the 'center' part still
                                // returns one row, because an aggregate without GROUP BY always
                                // yields a row. Its sums are NULL in that case, and are shown as 0.
                                sqlite_datareader.CommandText = "select GroupId, Id ,name ,sum(amount) as amount ,sum(coll) as coll from (Select GroupId, Id ,name ,sum(amount) as amount ,sum(coll) as coll FROM reportunyc where centerid=@CENTERID and groupid<>0 group by id union all Select  groupid ,'Group' Id ,groupcode as name ,sum(amount) as amount ,sum(coll) as coll FROM reportunyc where centerid=@CENTERID and groupid<>0 group by groupid union all Select  999999 Groupid, 'center' Id ,'' as name ,sum(amount) as amount ,sum(coll) as coll FROM reportunyc where centerid=@CENTERID and groupid<>0)  group by groupid,id order by groupid, id";
                                sqlite_datareader.CommandType = CommandType.Text;
                                sqlite_datareader.Parameters.Add(new SqliteParameter("@CENTERID", DbType.Int64));
                                sqlite_datareader.Parameters["@CENTERID"].Value = CenterId;
                                SqliteDataAdapter adapter = new SqliteDataAdapter(sqlite_datareader);
                                adapter.Fill(dt1);
                                connection.Close();

                            }
                        }
                    }
                    catch (Exception d)
                    {
                        Toast.MakeText(this, d.Message, ToastLength.Long).Show();
                    }

                    // dt1 stays empty if the query failed, and the loop then adds nothing.
                    foreach (DataRow dataRow in dt1.Rows)
                    {

                        // DataTable column lookup ignores case when the names are unique, so NAME
                        // and ID match the query's name and Id aliases. A NULL sum, such as the
                        // center row when the center has no report rows, becomes 0 instead of
                        // making Convert.ToDecimal throw.
                        SavingCollection loanCollSheet = new SavingCollection
                        {
                            MemberName = Convert.ToString(dataRow["NAME"]),
                            MemberId = Convert.ToString(dataRow["ID"]),
                            Balance = Convert.ToDecimal(dataRow["coll"] is DBNull ? 0 : dataRow["coll"]),
                            Amount = Convert.ToDecimal(dataRow["Amount"] is DBNull ? 0 : dataRow["Amount"])

                        };
                        loanCollDetails.Add(loanCollSheet);
                    }

                }
                catch (Exception e)
                {
                    throw e;
                }

                return loanCollDetails;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Lists the centers of the stored BranchId; a missing BranchId queries branch 0. Names and
        /// ids are passed as two lists built from the same source in the same order, so index i in
        /// each list is the same center. Any exception is swallowed and the spinner keeps its
        /// previous adapter.
        /// </summary>
        private void LoadSpinnerCenter(Spinner spinnerCenter)
        {
            try
            {
                ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                int BranchID = prefs.GetInt("BranchId", 0);
                int isOffline = prefs.GetInt("IsOffline", 0);
                int UserID = prefs.GetInt("UserId", 0);
                TextView txtViewName = FindViewById<TextView>(Resource.Id.textViewName);


                List<Center> listCenter = new List<Center> { };
                listCenter = GetCentersOffline(BranchID);
                var lstCenterName = listCenter.Select(center => center.CenterName).ToList();
                var lstCenterNumber = listCenter.Select(center => center.CenterId).ToList();
                SpinnerAdapter adapter = new SpinnerAdapter(this, lstCenterName.ToList(), lstCenterNumber.ToList());
                spinnerCenter.Adapter = adapter;
                // Each call adds another subscription to ItemSelected; it is called once, from
                // OnCreate.
                spinnerCenter.ItemSelected += spinnerCenter_ItemSelected;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Takes the group list from the service when IsOffline is 0, and otherwise from the local
        /// TBL_OFFLINE_GROUP table, then binds group names and ids to the spinner in the same
        /// order. Exceptions from either source are not caught here.
        /// </summary>
        private void LoadSpinnerGroup(Spinner spinnerGroup, int branchId, long centerId)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            int isOffline = prefs.GetInt("IsOffline", 0);


            List<Group> listGroup = new List<Group>();

            if (isOffline == 0)
            {

                listGroup = service.GetGroups(branchId, true, centerId, true).ToList();
            }
            else
            {
                listGroup = (GetGroupsOffline(centerId));
            }

            var lstGroupName = listGroup.Select(group => group.GroupName).ToList();
            var lstGroupNumber = listGroup.Select(group => group.GroupId).ToList();
            SpinnerAdapter adapter = new SpinnerAdapter(this, lstGroupName, lstGroupNumber);
            spinnerGroup.Adapter = adapter;

            spinnerGroup.Adapter = adapter;
        }


        /// <summary>
        /// Reloads the report after a center is picked. The sender and the branch id are read but
        /// not used for the query.
        /// </summary>
        void spinnerCenter_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)

        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            int branchId = prefs.GetInt("BranchId", 0);
            Spinner spinner = (Spinner)sender;
            // This must be stored before GetOfflineLoanDetails runs, because that method reads the
            // center id through this position.
            _itemPositionCenter = e.Position;
            ListView gvAbpls = FindViewById<ListView>(Resource.Id.gridView1);

            List<SavingCollection> lstAccountDetails = new List<SavingCollection>();

            ProgressDialog pg = new ProgressDialog(this);
            //Change to true if load is time consuming    
            pg.Indeterminate = true;
            // not determinate progress style    
            pg.SetProgressStyle(ProgressDialogStyle.Spinner);
            // set message of the dialog  
            pg.SetMessage("Contacting server. Please wait...");
            pg.SetCancelable(false);
            // show the dialog  
            pg.Show();

            ProgressDialog progressDialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);


            // As in the next-loan handler, both branches load the same data and only the first one
            // catches its exception. An exception in the else branch leaves this handler with the
            // dialogs still shown.
            if (prefs.GetInt("IsOffline", 0) == 0)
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

            RunOnUiThread(() => progressDialog.Hide());

            int totloan = 0;
            pg.Dismiss();
            if (lstAccountDetails.Count == 0)
            {

                Toast.MakeText(this, "There is no data Please select proper options.", ToastLength.Long).Show();
            }
            unycreportclass adapter = new unycreportclass(this, lstAccountDetails);
            gvAbpls.Adapter = adapter;


            string docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
            string pathToDatabase = Path.Combine(docsFolder, "MFMOBILE.db");
            if (!File.Exists(pathToDatabase))
            {
                Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();

            }
            string connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);

        }

        /// <summary>
        /// Only records the position; nothing else reacts to the saving-type choice.
        /// </summary>
        private void spinnerSavingType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            _itemPositionSaving = e.Position;
        }

        /// <summary>
        /// Reloads the whole-center report through IndividualReportClass instead of
        /// unycreportclass. The group choice does not filter the rows, because
        /// GetOfflineLoanDetails uses only the center position. Exceptions are not caught here.
        /// </summary>
        private void spinnerGroup_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {

            List<SavingCollection> lstAccountDetails = new List<SavingCollection>();

            GridView gvAbpls = FindViewById<GridView>(Resource.Id.gridView1);

            ProgressDialog pg = new ProgressDialog(this);
            //Change to true if load is time consuming    
            pg.Indeterminate = true;
            // not determinate progress style    
            pg.SetProgressStyle(ProgressDialogStyle.Spinner);
            // set message of the dialog  
            pg.SetMessage("Contacting server. Please wait...");
            pg.SetCancelable(false);
            // show the dialog  
            pg.Show();

            ProgressDialog progressDialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);

            lstAccountDetails = GetOfflineLoanDetails();

            RunOnUiThread(() => progressDialog.Hide());

            int totloan = 0;
            pg.Dismiss();
            if (lstAccountDetails.Count == 0)
            {

                Toast.MakeText(this, "There is no data Please select proper options..", ToastLength.Long).Show();
            }
            IndividualReportClass adapter = new IndividualReportClass(this, lstAccountDetails);
            gvAbpls.Adapter = adapter;
            // The group position is stored only after the reload, so a reload that throws leaves
            // the previous value.
            _itemPositionGroup = e.Position;
        }

        /// <summary>
        /// Returns every center of the branch in TBL_OFFLINE_CENTER, with CENTERCODE as the shown
        /// name. A missing file or a query error gives a toast and an empty list. A CENTERID
        /// outside the int range makes Convert.ToInt32 throw an OverflowException, which is
        /// rethrown.
        /// </summary>
        public List<Center> GetCentersOffline(int branchId)
        {
            try
            {
                DataTable dt = new DataTable();

                string docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                string pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
                if (!File.Exists(pathToDatabase))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();

                }
                string connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                try
                {
                    using (SqliteConnection connection = new SqliteConnection(connectionString))
                    {

                        connection.OpenAsync();

                        using (SqliteCommand sqlite_datareader = connection.CreateCommand())
                        {

                            sqlite_datareader.CommandText = "SELECT CENTERID, CENTERCODE FROM TBL_OFFLINE_CENTER WHERE BRANCHID=@BRANCHID";

                            sqlite_datareader.Parameters.Add(new SqliteParameter("@BRANCHID", DbType.VarNumeric, 50));
                            sqlite_datareader.Parameters["@BRANCHID"].Value = branchId;

                            sqlite_datareader.CommandType = CommandType.Text;
                            SqliteDataAdapter adapter = new SqliteDataAdapter(sqlite_datareader);
                            adapter.Fill(dt);

                            connection.Close();

                        }
                    }
                }
                catch (Exception d)
                {
                    Toast.MakeText(this, d.Message, ToastLength.Long).Show();

                }


                List<Center> listCenter = new List<Center> { };

                foreach (DataRow dataRow in dt.Rows)
                {
                    Center center = new Center
                    {
                        CenterId = Convert.ToInt32(dataRow["CENTERID"]),
                        CenterName = Convert.ToString(dataRow["CENTERCODE"])

                    };
                    listCenter.Add(center);
                }

                return listCenter;

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Works like GetCentersOffline, with TBL_OFFLINE_GROUP filtered by center. GROUPCODE
        /// becomes the group name, and an error gives a toast and an empty list.
        /// </summary>
        public List<Group> GetGroupsOffline(long centerId)
        {
            try
            {
                DataTable dt = new DataTable();

                string docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                string pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
                if (!File.Exists(pathToDatabase))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();

                }
                string connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                try
                {
                    using (SqliteConnection connection = new SqliteConnection(connectionString))
                    {

                        connection.OpenAsync();

                        using (SqliteCommand sqlite_datareader = connection.CreateCommand())
                        {

                            sqlite_datareader.CommandText = "SELECT GROUPID, GROUPCODE FROM TBL_OFFLINE_GROUP WHERE CENTERID=@CENTERID";

                            // The long centerId is bound to an Int32-typed parameter.
                            sqlite_datareader.Parameters.Add(new SqliteParameter("@CENTERID", DbType.Int32));
                            sqlite_datareader.Parameters["@CENTERID"].Value = centerId;

                            sqlite_datareader.CommandType = CommandType.Text;
                            SqliteDataAdapter adapter = new SqliteDataAdapter(sqlite_datareader);
                            adapter.Fill(dt);

                            connection.Close();

                        }
                    }
                }
                catch (Exception d)
                {
                    Toast.MakeText(this, d.Message, ToastLength.Long).Show();

                }


                List<Group> listGroup = new List<Group> { };

                foreach (DataRow dataRow in dt.Rows)
                {
                    Group group = new Group
                    {
                        GroupId = Convert.ToInt32(dataRow["GROUPID"]),
                        GroupName = Convert.ToString(dataRow["GROUPCODE"])

                    };
                    listGroup.Add(group);
                }

                return listGroup;

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// After the default back handling, SavingCollActivity is started and Finish removes this
        /// screen, so pressing back always returns to the saving collection screen.
        /// </summary>
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            Intent transferIntent = new Intent(this, typeof(SavingCollActivity));
            StartActivity(transferIntent);
            Finish();
        }
    }

}

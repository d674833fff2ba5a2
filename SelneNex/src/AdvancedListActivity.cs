/*
 * Lists the members of a chosen center and group in a grid and sends a tapped member on to one of
 * several follow-up screens. Centers and groups come from the remote service, or from the local
 * MFMOBILE.db SQLite file when the IsOffline preference is nonzero. The member list is loaded from
 * the same place. The center spinner's selection handler fills the group spinner. Both spinners
 * record their selected positions in fields, and the continue button and the grid click handlers
 * read those fields back to get center and group ids. Member choices reach the next screen through
 * default shared preferences, which are written just before that screen starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Web.Services;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Preferences;
using Android.Support.V7.App;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Mono.Data.Sqlite;
using System.IO;
using SelneNex.CollectionSheet;
using SelneNex.Classes;
using Android.Graphics;

namespace SelneNex
{
    [Activity(Label = "SavingCollection", Icon = "@drawable/ic_login_logo", ScreenOrientation = ScreenOrientation.Landscape)]
    public class AdvancedListActivity : Activity
    {
        /// <summary>
        /// These hold the last selected positions in the center and group spinners. Ids are looked
        /// up from them with GetItemIdAtPosition when members are loaded or a member is clicked, so
        /// they are only meaningful against the spinners' current adapters.
        /// </summary>
        private int _itemPositionCenter = 0;
        private int _itemPositionSaving = 0;
        private int _itemPositionGroup = 0;
        GeneralClass _objGeneral = new GeneralClass();
        /// <summary>
        /// In online mode, centers, groups and members are fetched through this service object.
        /// </summary>
        readonly Service1 service = new Service1();
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.AdvancedListSAving);


            TextView _txt_branch_name = FindViewById<TextView>(Resource.Id.lblbname);
            TextView _txt_date = FindViewById<TextView>(Resource.Id.lbldate);
            TextView _txt_fullname = FindViewById<TextView>(Resource.Id.FullNameDash);
            // Every value shown on this screen comes from default shared preferences that earlier
            // screens have filled.
            ISharedPreferences pref = PreferenceManager.GetDefaultSharedPreferences(this);
            string fullname = pref.GetString("Name", "");
            _txt_fullname.Text = fullname;


            string _branch_name = pref.GetString("BranchName", "");
            string _date = pref.GetString("OpDate", "");
            _txt_branch_name.Text = _branch_name;
            // OpDate must hold text that DateTime.Parse accepts, or OnCreate throws here. The
            // label shows the converted form, and LoadSpinnerCenter later sends this label's text
            // to the service, so the label also serves as its date argument.
            _txt_date.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(_date));
            Spinner spinnerCenter = FindViewById<Spinner>(Resource.Id.spinnerCenter);
            Spinner spinnerGroup = FindViewById<Spinner>(Resource.Id.spinnerGroup);

            string center_value = pref.GetString("Center", "");
            string group_value = pref.GetString("Group", "");
            // The full name set above is overwritten straight away, so the header shows this
            // title.
            _txt_fullname.Text = "Member List";
            int branchId = pref.GetInt("BranchId", 0);
            int isOffline = pref.GetInt("IsOffline", 0);

            try
            {

                // Both branches load the centers the same way, so the stored Center value does not
                // change what is loaded.
                if (center_value == "0")
                {
                    LoadSpinnerCenter(spinnerCenter);
                }
                else
                {
                    LoadSpinnerCenter(spinnerCenter);
                }
            }

            catch (Exception ex)
            {
                Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
            }

            // Only the group spinner's handler is attached here. The center spinner's handler is
            // attached inside LoadSpinnerCenter, after that spinner's adapter is set.
            spinnerGroup.ItemSelected += spinnerGroup_ItemSelected;


            TextView _btnSave = FindViewById<TextView>(Resource.Id.btncontinue);

            Button btnback = FindViewById<Button>(Resource.Id.btnPrevious);

            // Opens MainActivity and finishes this activity, so it does not stay on the back
            // stack.
            btnback.Click += (sender, e) =>
            {
                btnback.SetBackgroundColor(Android.Graphics.Color.Red);
                Intent intent = new Intent(this, typeof(MainActivity));
                StartActivity(intent);
                Finish();

            };
            GridView gvAbplsd = FindViewById<GridView>(Resource.Id.gvActualAbpls);

            // This list is shared by the continue handler across clicks, and each successful load
            // replaces it.
            List<SavingCollection> lstAccountDetails = new List<SavingCollection>();
            // The continue button loads the members for the recorded center and group positions,
            // binds them to the grid, and then marks members that already have a local payment
            // row.
            _btnSave.Click += (sender, e) =>
            {
                ProgressDialog mProgressDialog = new ProgressDialog(this);
                mProgressDialog.Indeterminate = true;
                mProgressDialog.SetProgressStyle(ProgressDialogStyle.Spinner);
                mProgressDialog.SetMessage("Contacting server. Please wait...");
                mProgressDialog.SetCancelable(false);

                mProgressDialog.Show();


                // progress dialog 
                ProgressDialog progressDialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);

                // An IsOffline value of 0 means online, and any other value reads the local
                // database. If an online load fails, the exception text is toasted and the list
                // from the previous click stays in place.
                if (isOffline == 0)
                {
                    try
                    {
                        lstAccountDetails = GetAccountDetails();

                    }
                    catch (Exception ex)
                    {
                        Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
                    }
                }
                else
                {
                    lstAccountDetails = GetAccountDetailsOffline();
                }

                // The handler already runs on the UI thread, so RunOnUiThread performs the hide
                // immediately rather than queueing it.
                this.RunOnUiThread(() => progressDialog.Hide());
                // Holds the PAYMENT row count for the member being checked in the posted loop
                // below.
                var acodespn = 0;
                // To dismiss the dialog
                mProgressDialog.Dismiss();
                // An empty result still rebinds the grid, which clears any members shown before.
                if (lstAccountDetails.Count == 0)
                {
                    Toast.MakeText(this, "There is no data Please select proper options..", ToastLength.Long).Show();
                }


                // AdvancedListClass builds the grid cells. The posted loop expects each cell to
                // contain an idtxtmemId text view.
                AdvancedListClass adapter = new AdvancedListClass(this, lstAccountDetails);
                gvAbplsd.Adapter = adapter;

                String documents = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                string dbPath = System.IO.Path.Combine(documents, "MFMOBILE.db");

                // The toast is only a notice and execution carries on. A failed lookup in the loop
                // below is absorbed by its catch blocks.
                if (!File.Exists(dbPath))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }

                string connectionString = string.Format("Data Source={0};Version=3;", dbPath);

                // Looks up each member's id in the local PAYMENT table and paints the id cell red
                // when at least one row exists, once the grid has laid out its rows.
                gvAbplsd.Post(() =>
                {
                // Walks positions 0 to adapter.Count-1 and pairs each one with GetChildAt(i), the
                // i-th child view currently attached to the grid. A position with no attached
                // child throws when its text view is read, and the outer catch skips it.
                for (int i = 0; i < adapter.Count; i++)
                {


                    try
                    {
                        DataTable dtblcoll = new DataTable();
                        View gridview = gvAbplsd.GetChildAt(i);
                        TextView txtId = (TextView)gridview.FindViewById(Resource.Id.idtxtmemId);

                        try
                        {
                            using (var conn = new SqliteConnection(connectionString))
                            {
                                conn.OpenAsync();
                                using (var cmdsave = conn.CreateCommand())
                                {

                                    // Only the number of rows matters. The parameter binds the id
                                    // text exactly as the cell shows it. For example, two PAYMENT
                                    // rows for USERID 15 give acodespn 2 and turn that cell red,
                                    // while zero rows leave the color the adapter set.
                                    cmdsave.CommandText = "SELECT   USERID FROM PAYMENT WHERE  USERID=@USERID ";
                                    cmdsave.Parameters.AddWithValue("@USERID", txtId.Text);


                                    cmdsave.CommandType = CommandType.Text;
                                    SqliteDataAdapter claimdatasupplierscollectionfinger = new SqliteDataAdapter(cmdsave);
                                    claimdatasupplierscollectionfinger.Fill(dtblcoll);
                                    acodespn = dtblcoll.Rows.Count;
                                    conn.Close();
                                }
                            }
                        }
                        catch { }
                        if (acodespn != 0)
                        {

                            txtId.SetBackgroundColor(Android.Graphics.Color.Red);
                        }
                    }
                    catch { }




                }
                });

            };


            // A long press offers follow-up screens for the pressed member. The member, center and
            // group are staged in a preferences editor and written with Apply only when a button
            // is chosen, so dismissing the dialog leaves the stored values unchanged.
            gvAbplsd.ItemLongClick += (sender, e) =>
            {


                // check what is clicked
                View gridview = e.View;


                TextView Name_LongClick = (TextView)gridview.FindViewById(Resource.Id.idtxtmemName);
                TextView ID_LongClick = (TextView)gridview.FindViewById(Resource.Id.idtxtmemId);

                Spinner spinnerCenter1 = FindViewById<Spinner>(Resource.Id.spinnerCenter);
                // Center and group ids come from the recorded spinner positions, not from the
                // pressed row, so they follow the current spinner selections.
                long centerid = spinnerCenter1.GetItemIdAtPosition(_itemPositionCenter);

                Spinner spinnerGroup1 = FindViewById<Spinner>(Resource.Id.spinnerGroup);
                long groupid = spinnerGroup1.GetItemIdAtPosition(_itemPositionGroup);


                Java.Lang.Object selectedItem1 = spinnerGroup1.SelectedItem;


                ISharedPreferences clickPref = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);
                ISharedPreferencesEditor editor = clickPref.Edit();


                string Memberidthread = ID_LongClick.Text;
                // The id text must parse as an Int32. Otherwise Convert.ToInt32 throws here,
                // before any dialog appears, and this handler has no catch.
                int Aid = Convert.ToInt32(ID_LongClick.Text);
                string Member_Name = Name_LongClick.Text;
                string Centervalue = centerid.ToString();
                string Groupvalue = groupid.ToString();
                string filter_code = selectedItem1.ToString();
                editor.PutInt("MemberIds", Aid);
                editor.PutString("MemberId", Memberidthread);
                editor.PutString("MemberName", Member_Name);
                editor.PutString("Center", Centervalue);
                editor.PutString("Group", Groupvalue);
                editor.PutString("Groupcode", filter_code);
                editor.PutString("Id", "1");
                Intent intent1 = new Intent(this, typeof(MainActivityfinger));

                Intent intent2 = new Intent(this, typeof(ViewStatementProjection));
                Intent intent3 = new Intent(this, typeof(Bulkedit));

                Intent intent4 = new Intent(this, typeof(bulkedit2));
                Intent intent5 = new Intent(this, typeof(Bulkedit3));
                // In each button handler, Apply follows StartActivity. That order is harmless
                // because Apply updates the in-memory preferences at once, and the new activity is
                // created only after this handler returns to the main loop.
                new Android.Support.V7.App.AlertDialog.Builder(this)
                .SetTitle("Select!!").SetPositiveButton("Finger", (senderAler, arg) =>
                {
                    StartActivity(intent1);
                    editor.Apply();
                }).SetNegativeButton("Details", (senderAler, arg) =>
                {
                    StartActivity(intent2);
                    editor.Apply();
                }).SetNeutralButton("Edit", (senderAlert, args) =>
                {
                    // The Edit choice opens a second dialog that offers three editing screens, all
                    // of which share the same staged editor.
                    new Android.Support.V7.App.AlertDialog.Builder(this)
                    .SetTitle("Choose !! ").SetPositiveButton("Saving", (senderAler, arg) =>
                    {
                        StartActivity(intent3);
                        editor.Apply();
                    }).SetNegativeButton("Loan", (senderAler, arg) =>
                    {
                        StartActivity(intent4);
                        editor.Apply();
                    }).SetNeutralButton("Withdraw", (senderAler, arg) =>
                    {
                        StartActivity(intent5);
                        editor.Apply();
                    }).Show();
                }).Show();

            };

            // A tap opens the collection screen for the member. It first asks for confirmation
            // when the local reportunyc table already records a positive coll amount for that
            // member id. Any exception, including a missing table, is swallowed and nothing opens.
            gvAbplsd.ItemClick += (send, args) =>
            {
                try
                {
                    View gridview = args.View;
                    TextView txtId = (TextView)gridview.FindViewById(Resource.Id.idtxtmemName);
                    TextView txtIndex = (TextView)gridview.FindViewById(Resource.Id.idtxtmemId);


                    Spinner spinnerCenter1 = FindViewById<Spinner>(Resource.Id.spinnerCenter);
                    long centerid = spinnerCenter1.GetItemIdAtPosition(_itemPositionCenter);

                    Spinner spinnerGroup1 = FindViewById<Spinner>(Resource.Id.spinnerGroup);
                    long groupid = spinnerGroup1.GetItemIdAtPosition(_itemPositionGroup);

                    Java.Lang.Object selectedItem1 = spinnerGroup1.SelectedItem;


                    ISharedPreferences clickPref = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);

                    ISharedPreferencesEditor editor = clickPref.Edit();

                    string _memberId = txtIndex.Text;
                    string _memberName = txtId.Text;
                    string _center = centerid.ToString();
                    string _group = groupid.ToString();
                    string filter_code = selectedItem1.ToString();


                    DataTable dtblcoll = new DataTable();


                    String documents = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                    string dbPath = System.IO.Path.Combine(documents, "MFMOBILE.db");
                    string connectionString = string.Format("Data Source={0};Version=3;", dbPath);

                    // The query runs synchronously on the UI thread before the decision below is
                    // made.
                    using (var conn = new SqliteConnection(connectionString))
                    {
                        conn.OpenAsync();
                        using (var cmdsave = conn.CreateCommand())
                        {

                            // Only the first returned row is examined. For example, coll 250
                            // brings up the prompt, while coll 0 or no row opens the collection
                            // screen directly.
                            cmdsave.CommandText = "SELECT coll from reportunyc where id=@ID ";
                            cmdsave.Parameters.AddWithValue("@ID", _memberId);


                            cmdsave.CommandType = CommandType.Text;
                            SqliteDataAdapter claimdatasupplierscollectionfinger = new SqliteDataAdapter(cmdsave);
                            claimdatasupplierscollectionfinger.Fill(dtblcoll);
                            conn.Close();
                        }
                    }
                    if (dtblcoll.Rows.Count > 0)
                    {
                        // Android dialogs do not block, so the collection screen opens from
                        // Yes. A null coll value counts as not collected.
                        if (!(dtblcoll.Rows[0][0] is DBNull) && Convert.ToDecimal(dtblcoll.Rows[0][0]) > 0)
                        {                       new Android.Support.V7.App.AlertDialog.Builder(this)
                    .SetTitle("The amount is alredy collected from this member.Are you sure to want collect again?").SetPositiveButton("Yes", (senderAlert, alertArgs) =>
                    {

                        StartCollection();
                    }).Show();
                            // Returning hands the decision to the Yes button. Dismissing the
                            // prompt starts no collection, and the direct call below runs only
                            // when no positive amount was found.
                            return;
}
                    }
                    StartCollection();

                    // A local function, so it can capture the member values and the editor read
                    // above. It runs either directly or later from the Yes handler, after this
                    // handler has already returned.
                    void StartCollection()
                    {
                    // These are the keys the collection screen is started with. Center and Group
                    // hold the ids from the spinners, and Groupcode holds the selected group
                    // item's text.
                    editor.PutString("MemberId", _memberId);
                    editor.PutString("MemberName", _memberName);
                    editor.PutString("Center", _center);
                    editor.PutString("Group", _group);
                    editor.PutString("Groupcode", filter_code);
                    editor.PutString("Id", "1");

                    /// start activity and move to second activity

                    Intent intent = new Intent(this, typeof(IndividualCollActivity));




                    StartActivity(intent);
                    // Same Apply-after-StartActivity order as in the long-press dialog, and it is
                    // equally harmless.
                    editor.Apply();
                    }

                }
                catch (Exception)
                {
                }


            };



        }


        /// <summary>
        /// Loads the online member list. The group id comes from the group spinner at the recorded
        /// position and is narrowed with Convert.ToInt32, which throws OverflowException outside
        /// the Int32 range. Exceptions are rethrown to the continue handler, which toasts them.
        /// </summary>
        public List<SelneNex.CollectionSheet.SavingCollection> GetAccountDetails()
        {
            try
            {
                string lblonlinedisplay = "";
                string checkcompletehp = "";
                ISharedPreferences pref = PreferenceManager.GetDefaultSharedPreferences(this);
                int branchId = pref.GetInt("BranchId", 0);
                Spinner spinnerCenter = FindViewById<Spinner>(Resource.Id.spinnerCenter);
                long centerid = spinnerCenter.GetItemIdAtPosition(_itemPositionCenter);

                Spinner spinnerGroup = FindViewById<Spinner>(Resource.Id.spinnerGroup);
                long groupid = spinnerGroup.GetItemIdAtPosition(_itemPositionGroup);


                // GetAccountDetailsMemlist takes only the group id, with true as its second
                // argument; the center is not passed.
                List<SavingCollection> lstAccountDetail = service.GetAccountDetailsMemlist(Convert.ToInt32(groupid),true).ToList();

                return lstAccountDetail;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }


        //offline account details

        public List<SavingCollection> GetAccountDetailsOffline()
        {

            // Builds the offline member list for the recorded center and group from the local
            // database. A failing query is reported by toast and yields an empty list, and the
            // caller binds whatever is returned.
            ISharedPreferences pref = PreferenceManager.GetDefaultSharedPreferences(this);
            int branchId = pref.GetInt("BranchId", 0);
            var optDate = pref.GetString("OpDate", "");
            Spinner spinnerCenter = FindViewById<Spinner>(Resource.Id.spinnerCenter);
            long centerid = spinnerCenter.GetItemIdAtPosition(_itemPositionCenter);

            Spinner spinnerGroup = FindViewById<Spinner>(Resource.Id.spinnerGroup);
            long groupid = spinnerGroup.GetItemIdAtPosition(_itemPositionGroup);

            List<SavingCollection> lstAccountDetail = new List<SavingCollection>();

            try
            {
                DataTable dtblAccountDetail = new DataTable();


                String documents = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                string dbPath = System.IO.Path.Combine(documents, "MFMOBILE.db");

                if (!File.Exists(dbPath))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }

                string connectionString = string.Format("Data Source={0};Version=3;", dbPath);
                try
                {
                    using (var conn = new SqliteConnection(connectionString))
                    {
                        conn.OpenAsync();
                        using (var cmdAccountDetails = conn.CreateCommand())
                        {
                            // The first SELECT takes members from TBL_OFFLINE_SAVING and sets
                            // Collected to 1 when their reportunyc coll total is above zero. A
                            // member with no reportunyc rows sums to NULL, fails the comparison
                            // and gets 0. The second SELECT appends the group's
                            // MemberAccountoffline members with Collected fixed at 0 and the name
                            // parts joined with nothing between them. DISTINCT covers only the
                            // first SELECT and UNION ALL keeps both sets, so an ID present in both
                            // tables appears twice. The result column names come from the first
                            // SELECT.
                            cmdAccountDetails.CommandText = "SELECT  DISTINCT ID,(case when (select sum(coll) from reportunyc where ID=TBL_OFFLINE_SAVING.ID)>0 then 1 else 0 end) as Collected, NAME  FROM TBL_OFFLINE_SAVING WHERE  CENTERID=" + centerid + " AND GROUPID=" + groupid + " union all select Id ,0 as Collected,firstname||''||middlename||''||lastname as name from MemberAccountoffline where groupid='"+ groupid + "'  ";


                            cmdAccountDetails.CommandType = CommandType.Text;
                            SqliteDataAdapter daAccountDetails = new SqliteDataAdapter(cmdAccountDetails);
                            daAccountDetails.Fill(dtblAccountDetail);
                            conn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {

                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }

                foreach (DataRow drAccountDetails in dtblAccountDetail.Rows)
                {

                    // The Collected flag is carried in AccId, so entries built here have AccId 0
                    // or 1. In SQLite a NULL name part makes the whole joined name NULL, and
                    // Convert.ToString turns DBNull into an empty string.
                    var sc = new SavingCollection
                    {
                        MemberId = Convert.ToString(drAccountDetails["ID"]),
                        MemberName = Convert.ToString(drAccountDetails["NAME"]),
                        AccId = Convert.ToInt32(drAccountDetails["Collected"])
                    };
                    lstAccountDetail.Add(sc);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lstAccountDetail;
        }


        // delete saving collection offline

        public void DeleteOfflineAccountDetais(long centerId, long groupId, long savingId)
        {
            // Removes the TBL_OFFLINE_SAVING rows that match all three ids. Matching no rows is
            // not an error, and any database failure is toasted instead of thrown.
            String documents = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
            string dbPath = System.IO.Path.Combine(documents, "MFMOBILE.db");

            if (!File.Exists(dbPath))
            {
                Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
            }

            string connectionString = string.Format("Data Source={0};Version=3;", dbPath);
            try
            {
                using (var conn = new SqliteConnection(connectionString))
                {
                    conn.OpenAsync();
                    using (var cmdDeleteAccountDetails = conn.CreateCommand())
                    {
                        cmdDeleteAccountDetails.CommandText = "DELETE FROM TBL_OFFLINE_SAVING WHERE CENTERID=" + centerId + " and GROUPID=" + groupId + " AND ACCID=" + savingId ?? "";


                        cmdDeleteAccountDetails.CommandType = CommandType.Text;
                        cmdDeleteAccountDetails.ExecuteNonQuery();
                        conn.Close();
                    }
                }



            }
            catch (Exception ex)
            {

                Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
            }


        }

        // load spinner center

        private void LoadSpinnerCenter(Spinner spinnerCenter)
        {
            // Fills the center spinner and then attaches the handler that loads groups. All
            // exceptions are swallowed, so a failure leaves the spinner without the new adapter
            // and without the handler. Each call subscribes the handler again, so two calls would
            // load groups twice per selection.
            try
            {



                ISharedPreferences pref = PreferenceManager.GetDefaultSharedPreferences(this);
                int branchId = pref.GetInt("BranchId", 0);
                int isOffline = pref.GetInt("IsOffline", 0);
                int userId = pref.GetInt("UserId", 0);
                TextView _txt_date = FindViewById<TextView>(Resource.Id.lbldate);

                List<Center> lstCenter = new List<Center>();
                if (isOffline == 0)
                {
                    // The online call receives the date as it appears in the lbldate label, after
                    // ConvertEToN. OnCreate therefore has to fill that label before this runs.
                    lstCenter = service.GetCenters(branchId, true,userId,true,_txt_date.Text).ToList();
                }
                else
                {
                    lstCenter = GetCentersOffline(branchId);
                }
                List<string> lstGroupNames = lstCenter.Select(center => center.CenterName).ToList();
                List<int> lstGroupIds = lstCenter.Select(center => center.CenterId).ToList();

                // Names and ids are passed as parallel lists in the same order, so spinner
                // position n pairs CenterName n with CenterId n.
                SpinnerAdapter adapter = new SpinnerAdapter(this, lstGroupNames.ToList(), lstGroupIds.ToList());
                spinnerCenter.Adapter = adapter;
                spinnerCenter.ItemSelected += spinnerCenter_ItemSelected;
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Replaces the group spinner's adapter with the groups of the given center, fetched from
        /// the service online or from GetGroupsOffline offline. It has no catch of its own, so
        /// errors surface in the center selection handler. As with centers, names and ids are
        /// passed as parallel lists.
        /// </summary>
        private void LoadSpinnerGroup(Spinner spinnerGroup, int branchId, long centerId)
        {
            ISharedPreferences pref = PreferenceManager.GetDefaultSharedPreferences(this);
            int isOffline = pref.GetInt("IsOffline", 0);



            List<Group> lstGroup = new List<Group>();
            if (isOffline == 0)
            {

                lstGroup = service.GetGroups(branchId, true, centerId, true).ToList();
            }
            else
            {
                lstGroup = GetGroupsOffline(centerId);
            }
            List<string> lstGroupNames = lstGroup.Select(group => group.GroupName).ToList();
            List<int> lstGroupIds = lstGroup.Select(group => group.GroupId).ToList();
            SpinnerAdapter adapter = new SpinnerAdapter(this, lstGroupNames,
                lstGroupIds);
            spinnerGroup.Adapter = adapter;

        }
        /// <summary>
        /// Runs when a center is selected. It loads that center's groups using the id the adapter
        /// reports for the chosen position, then records the position. The group lookup reads
        /// e.Position directly, so storing the position afterwards does not affect which groups
        /// load.
        /// </summary>
        void spinnerCenter_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            ISharedPreferences pref = PreferenceManager.GetDefaultSharedPreferences(this);
            int branchId = pref.GetInt("BranchId", 0);

            Spinner spinner = (Spinner)sender;
            Spinner spinnerGroup = FindViewById<Spinner>(Resource.Id.spinnerGroup);
            LoadSpinnerGroup(spinnerGroup, branchId, spinner.GetItemIdAtPosition(e.Position));
            _itemPositionCenter = e.Position;
        }
        void spinnerSavingType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            _itemPositionSaving = e.Position;
        }
        /// <summary>
        /// Keeps the group position that GetAccountDetails, GetAccountDetailsOffline and the grid
        /// click handlers turn back into a group id.
        /// </summary>
        void spinnerGroup_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            _itemPositionGroup = e.Position;
        }










        // get centers from offline
        public List<Center> GetCentersOffline(int branchId)
        {

            // Offline centers are limited to those whose meetingdate equals the operating date
            // after ConvertEToN, so stored meeting dates must use that same converted text. OpDate
            // must parse as a date, or this throws before the try.
            ISharedPreferences pref = PreferenceManager.GetDefaultSharedPreferences(this);
            var optDate = pref.GetString("OpDate", "");

            var dat = NepaliEnglishConverter.ConvertEToN( DateTime. Parse( optDate)  );



            try
            {

                DataTable dtblCenter = new DataTable();


                String documents = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                string dbPath = System.IO.Path.Combine(documents, "MFMOBILE.db");

                if (!File.Exists(dbPath))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                string connectionString = string.Format("Data Source={0};Version=3;", dbPath);

                try
                {
                    using (var conn = new SqliteConnection(connectionString))
                    {
                        conn.OpenAsync();
                        using (var cmdCenter = conn.CreateCommand())
                        {
                            // CENTERCODE is used as the display name, and CENTERID becomes the
                            // spinner item's id.
                            cmdCenter.CommandText = "SELECT CENTERID, CENTERCODE FROM TBL_OFFLINE_CENTER WHERE BRANCHID=@BRANCHID and meetingdate=@MEETINGDATE";

                            SqliteParameter pBRANCHID = new SqliteParameter("@BRANCHID", DbType.VarNumeric, 50);
                            pBRANCHID.Value = branchId;
                            cmdCenter.Parameters.Add(pBRANCHID);
                            cmdCenter.Parameters.AddWithValue("@MEETINGDATE", dat);

                            cmdCenter.CommandType = CommandType.Text;
                            SqliteDataAdapter daCenter = new SqliteDataAdapter(cmdCenter);
                            daCenter.Fill(dtblCenter);
                            conn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {

                    // A query failure is toasted and leads to an empty list. Only errors while
                    // building Center objects, such as a CENTERID that is not numeric, reach the
                    // rethrow.
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }
                List<Center> lstCenter = new List<Center>();
                foreach (DataRow dr in dtblCenter.Rows)
                {

                    var center = new Center
                    {
                        CenterId = Convert.ToInt32(dr["CENTERID"]),
                        CenterName = Convert.ToString(dr["CENTERCODE"])

                    };
                    lstCenter.Add(center);
                }
                return lstCenter;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //get  group from offline

        public List<Group> GetGroupsOffline(long centerId)
        {
            // Combines the groups in TBL_OFFLINE_GROUP for the center with those in
            // TBL_OFFLINE_GROUP_NEW. A query failure is toasted and returns an empty list.
            try
            {
                DataTable dtblCenter = new DataTable();


                String documents = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                string dbPath = System.IO.Path.Combine(documents, "MFMOBILE.db");

                if (!File.Exists(dbPath))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                string connectionString = string.Format("Data Source={0};Version=3;", dbPath);

                try
                {
                    using (var conn = new SqliteConnection(connectionString))
                    {
                        conn.OpenAsync();
                        using (var cmdCenter = conn.CreateCommand())
                        {
                            // For rows from TBL_OFFLINE_GROUP_NEW the group code stands in the
                            // GROUPID column, so Convert.ToInt32 below needs that code to be
                            // numeric. A code such as 'A1' throws FormatException, which the outer
                            // catch rethrows.
                            cmdCenter.CommandText = "SELECT  GROUPID, GROUPCODE FROM TBL_OFFLINE_GROUP WHERE CENTERID=@CENTERID union all SELECT groupcode as GROUPID, GROUPCODE FROM TBL_OFFLINE_GROUP_NEW WHERE CENTERID=@CENTERID";

                            SqliteParameter pBRANCHID = new SqliteParameter("@CENTERID", DbType.Int32);
                            pBRANCHID.Value = centerId;
                            cmdCenter.Parameters.Add(pBRANCHID);

                            cmdCenter.CommandType = CommandType.Text;
                            SqliteDataAdapter daCenter = new SqliteDataAdapter(cmdCenter);
                            daCenter.Fill(dtblCenter);
                            conn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {

                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }
                List<Group> lstCenter = new List<Group>();
                foreach (DataRow dr in dtblCenter.Rows)
                {

                    var center = new Group
                    {
                        GroupId = Convert.ToInt32(dr["GROUPID"]),
                        GroupName = Convert.ToString(dr["GROUPCODE"])

                    };
                    lstCenter.Add(center);
                }
                return lstCenter;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The back key goes to MainActivity, like the Previous button. The base call already
        /// finishes this activity by default, and Finish repeats that after the new screen is
        /// started.
        /// </summary>
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            Intent intent = new Intent(this, typeof(MainActivity));
            StartActivity(intent);
            Finish();
        }

    }
}

/*
 * Downloads a branch's data for one chosen meeting date into a newly created local SQLite file,
 * MFMOBILE.db, and creates empty tables for entries saved offline. OnCreate refuses to start while
 * UnpostedCollections finds saved collections that have not been posted. Otherwise it recreates
 * the file, fills the date spinner through LoadSpinnerCenter and wires the sync image.
 * spinnerCenter_ItemSelected sets the shared Date field and the Center1 gate from the server's
 * center info. The tap handler checks that gate and a captured step counter, then runs the steps
 * in order on a worker thread: login, centers and groups, meetings, withdraw tables, loans,
 * savings, daily savings, loan request lookups and, while the isfirsttimelogin preference is 0,
 * districts and VDCs. Every step creates its tables, calls Service1, inserts the rows and reports
 * through one shared reason string, with toasts and a final count dialog posted back to the UI
 * thread.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Mono.Data.Sqlite;
using System.Data;
using System;
using SelneNex.Classes;
using System.Data.Common;
using SelneNex.CollectionSheet;
using Android.Graphics;
using static Android.App.Activity;
using Android.Net;
using Android.Views;
using Android.Runtime;
using System.Runtime.CompilerServices;
using Android.Preferences;

namespace SelneNex
{
    /// <summary>
    /// Portrait-only activity that is not marked as the launcher, so it opens only through an
    /// Intent.
    /// </summary>
    [Activity(Label = "SelneNex", MainLauncher = false, Icon = "@drawable/ic_login_logo", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class offlineSy : Activity 
    {
        private const int ItemPositionCenter = 0;
        /// <summary>
        /// Shared Service1 client used by LoadSpinnerCenter and spinnerCenter_ItemSelected; the
        /// sync steps create their own Service1 instances instead of using this one.
        /// </summary>
        private readonly Service1 _service = new Service1();
        /// <summary>
        /// Meeting date picked in the spinner, held as the spinner's text.
        /// spinnerCenter_ItemSelected sets it, and the worker thread sets it again. It is then
        /// passed to the server calls and written into every MEETINGDATE column filled by the sync.
        /// </summary>
        private string Date = "";
        /// <summary>
        /// Grows by one line for each confirmed sync. After date A and then date B it reads
        /// "\nA\nB", which the summary dialog's Yes handler shows in lblMessage.
        /// </summary>
        private string Synccompletedate1 = "";
        /// <summary>
        /// Gate for the sync tap: 0 blocks it with a warning and 1 lets it run.
        /// spinnerCenter_ItemSelected sets it from whether the chosen date has center meetings, and
        /// the tap handler forces it to 1 in its reset case.
        /// </summary>
        private int Center1 = 0;
        private int Countforall = 0;
        /// <summary>
        /// Copy of the Odusedclient preference, loaded in OnCreate. When it is 1, the sync also
        /// fills the _OD loan and saving tables.
        /// </summary>
        private int odused = 0;
        GeneralClass _objGeneral = new GeneralClass();
        /// <summary>
        /// Builds the screen, guards and recreates the database file, then hooks up the sync tap.
        /// The sync state (count, the row counters, reason) lives in locals captured by the tap
        /// handler's closures, so it persists across taps for the life of this activity.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.SyncAll);
            string connectionString = String.Empty;
            string reason = "";
            string path = "";

            // varcount is the status line that the worker thread rewrites with the name of the
            // step it is on.
            var varcount = FindViewById<TextView>(Resource.Id.textView23);
            var lyaReport = FindViewById<RelativeLayout>(Resource.Id.relativeLayout1);
            var btnback = FindViewById<Button>(Resource.Id.btnBack);
            // Does the same as OnBackPressed: opens SUBACTIVITY and finishes this activity, so
            // this screen is not left behind it.
            btnback.Click += delegate {
                btnback.SetBackgroundColor(Color.Red);
                var intent = new Intent(this, typeof(SUBACTIVITY));
                StartActivity(intent);
                Finish();
                return;
            };
            try
            {
                string dbName = "MFMOBILE.db";
                // The database sits in the app's Personal folder, and every connection string in
                // this activity points at this one file.
                string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                path = System.IO.Path.Combine(folder, dbName);
                // The file is made anew for the sync, so collections saved offline must be posted
                // first, or they would be lost.
                if (System.IO.File.Exists(path) && UnpostedCollections(path) > 0)
                {
                    // The return matters here. Finish only asks for the activity to close, so
                    // without the return CreateFile below would still run and wipe the saved rows.
                    Toast.MakeText(this, "Post the offline collections before Sync All", ToastLength.Long).Show();
                    Finish();
                    return;
                }
                SqliteConnection.CreateFile(path);
            }
            catch (System.IO.IOException ex)
            {
                // Only an IOException is caught here. reason is shared with the tap handler, which
                // clears it before the first sync step.
                reason = string.Format("The database failed to create - reason {0}", ex.Message);
            }

            // Checked after the try so that a missing file is recorded even when no exception was
            // raised.
            if (!System.IO.File.Exists(path))
            {
                reason = string.Format("The database failed to create");
            }

            // Version=3 selects the SQLite 3 format. Each step opens its own short-lived
            // connection from this string rather than sharing one open connection.
            connectionString = String.Format("Data Source={0};Version=3;", path);
            var DateInput = FindViewById<EditText>(Resource.Id.editTextDate);
            var spinnerCenter = FindViewById<Spinner>(Resource.Id.spinnerCenter);
            // Filling the spinner also subscribes spinnerCenter_ItemSelected, which sets Date and
            // Center1 before a sync is allowed to run.
            LoadSpinnerCenter(spinnerCenter);

            var tvBranchId = FindViewById<TextView>(Resource.Id.tvBranch);
            var tvOpDate = FindViewById<TextView>(Resource.Id.tvOpDate);
            var tvUser = FindViewById<TextView>(Resource.Id.tvUserName);
            // Session values saved in the default preferences, with missing keys falling back to
            // "" or 0. opDate and password are written into TBL_OFFLINE_LOGIN exactly as stored
            // here, not as the server returns them.
            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);

            var user = prefs.GetString("Name", "");
            tvUser.Text = user;
            var branchId = prefs.GetInt("BranchId", 0);
            var offline = prefs.GetInt("IsOffline", 0);
            var memberId = prefs.GetString("MemberId", "");
            var language = prefs.GetString("language", "");
            var userId = prefs.GetInt("UserId", 0);
            var branchName = prefs.GetString("BranchName", "");
            var opDate = prefs.GetString("OpDate", "");
            var password = prefs.GetString("PASSWORD", "");
            odused = prefs.GetInt("Odusedclient",0);
            // isfirsttimelogin is read only once, here. The district and VDC step runs only while
            // this copy is 0, and this activity never rereads the value that the end of a sync
            // writes back.
            var phoneno = prefs.GetInt("isfirsttimelogin", 0);

            // Row counts filled in by the steps. Some are shown in the final summary dialog, but
            // odloan, odsaving, district and vdc are counted and never displayed. count is the
            // step marker that the tap handler tests.
            var Saving = 0;
            var loann = 0;
            var total = 0;

            var group = 0;

            var center = 0;
            var stype = 0;
            var ltype = 0;
            var Dail = 0;
            var district = 0;
            var vdc = 0;
            var odloan = 0;
            var odsaving = 0;
            var count = 0;

            tvBranchId.Text = branchName;
            // The stored op date is parsed and shown after conversion by
            // NepaliEnglishConverter.ConvertEToN. LoadSpinnerCenter does the same conversion when
            // it asks for the selectable dates.
            tvOpDate.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate));

            // Reused by the saving, OD saving and daily steps to hold each fetched account list.
            List<SavingCollection> tempSaving = new List<SavingCollection>();
            var tvCenter = FindViewById<TextView>(Resource.Id.tvCenter);
            var slogin = FindViewById<TextView>(Resource.Id.slogin);
            var sloan = FindViewById<TextView>(Resource.Id.sLoan);
            var ssaving = FindViewById<TextView>(Resource.Id.sSaving);
            var swithdraw = FindViewById<TextView>(Resource.Id.sWithdraw);
            var scg = FindViewById<TextView>(Resource.Id.scg);
            var smeeting = FindViewById<TextView>(Resource.Id.sMeeting);
            var btnInquiry = FindViewById<ImageView>(Resource.Id.imageViewSync);
            // Tap handler for the sync image. It runs on the UI thread, decides whether a sync may
            // start and, if it may, moves all network and database work to a new thread.
            btnInquiry.Click += delegate
            {
                // Reset case. A completed sync leaves count at 8, so the next tap sets it back to
                // 0 and opens the gate, letting a fresh sync run. When the Accid preference is 64
                // the reset happens on every tap, which also skips the meeting check below.
                if (count == 8 || prefs.GetInt("Accid", 0) == 64)
                {
                    count = 0;
                    Center1 = 1;
                }
                // No meetings on the chosen date, or the spinner handler has not run yet. The
                // handler only shows a warning dialog, and its Yes button just closes it.
                if (Center1 == 0)
                {
                    var builder = new Android.Support.V7.App.AlertDialog.Builder(this).SetTitle("Warning!!").SetMessage("There Is No  Center Meeting Please Select Proper Date").
                                        SetPositiveButton("Yes", (senderA, ar) =>
                                       {
                                       });
                    builder.Create().Show();
                }
                else
                {
                    // Only a count of 0 starts a sync. While a sync thread is running, its steps
                    // move count to other values, so a tap at that time neither shows anything nor
                    // starts a second run.
                    if (count == 0)
                    {
                        try
                        {
                            // Clears the shared outcome text. Each step writes its success message
                            // only while reason is still empty, so a failure text from an earlier
                            // step carries forward into every later toast.
                            reason = "";

                            // Two dialogs are shown. This cancelable "Contacting server" one is
                            // dismissed right after the thread starts. progressDialog stays up
                            // until the worker hides it, either at the end or during a saving
                            // retry.
                            var progress = new Android.App.ProgressDialog(this);
                            progress.Indeterminate = true;
                            progress.SetProgressStyle(Android.App.ProgressDialogStyle.Spinner);
                            progress.SetMessage("Contacting server. Please wait...");
                            progress.SetCancelable(true);
                            progress.Show();
                            var progressDialog = ProgressDialog.Show(this, "PLEASE WAIT...", "Synchronizing", true);
                            // Worker thread for the whole sync, running the steps strictly in
                            // order. Label text, toasts and the summary dialog are posted back
                            // with RunOnUiThread, in the order they appear here.
                            new System.Threading.Thread(new System.Threading.ThreadStart(delegate
                            {
                                // Network state is read once, here, and every step tests this same
                                // snapshot. A connection lost partway through shows up only as
                                // exceptions from the service calls, which each step records as
                                // its failure text.
                                ConnectivityManager cm = (ConnectivityManager)GetSystemService(ConnectivityService);
                                NetworkInfo activeNetwork = cm.ActiveNetworkInfo;
                                #region //login
                                if (activeNetwork != null && activeNetwork.IsConnected)
                                {
                                    try
                                    {
                                        using (var connection = new SqliteConnection(connectionString))
                                        {
                                            connection.OpenAsync();
                                            using (var command = connection.CreateCommand())
                                            {
                                                // One batch creates the login table plus tables left
                                                // empty in this activity, such as receipt, finger,
                                                // PAYMENT and MemberAccountoffline. reportunyc is
                                                // emptied because the loan and saving steps append
                                                // to it. The other tables keep their rows, so a
                                                // second sync in the same activity adds its rows
                                                // beside the first.
                                                command.CommandText = "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_LOGIN (USERID INTEGER, USERNAME ntext, PASSWORD NTEXT,FULLNAME NTEXT,BRANCHID INTEGER,BRANCHNAME NTEXT,OPDATE NTEXT,loanLimit ntext);" +
                                                                       "CREATE TABLE IF NOT EXISTS  receipt(header ntext, amount ntext,bal ntext);" +
                                                                       "CREATE TABLE IF NOT EXISTS  finger(memberid ntext, fingerid int);" +
                                                                       "CREATE TABLE IF NOT EXISTS  reportunyc(RID INTEGER PRIMARY KEY AUTOINCREMENT,CENTERID int,  GROUPID int, GROUPCODE ntext,id ntext, name ntext,amount decimal,coll decimal);" +
                                                                       " Delete from reportunyc; " +
                                                                       "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_GROUP_NEW (GROUPID INTEGER PRIMARY KEY AUTOINCREMENT,branchId ntext, etGroupName  ntext , et_spinner_Tdist1 ntext,CENTERID ntext, GROUPCODE ntext, etMaxNOCLIENT ntext);" +
                                                                       "CREATE TABLE IF NOT EXISTS  PAYMENT(USERID INTEGER, FLAG INTEGER); " +
                                                                       "CREATE TABLE IF NOT EXISTS  MemberAccountoffline(ID INTEGER PRIMARY KEY AUTOINCREMENT, ISNEW BIT, branchId ntext, firstNAME ntext,middlename ntext,lastname ntext, spinnerCenter ntext, GROUPID ntext, etcitizenno ntext, et_spinner_relision1 ntext, et_spinner_title1 ntext, et_name_n ntext, Relationship ntext, et_N_DOB ntext, et_N_CITIZENNO ntext, et_N_Place_citiz_N ntext, opDate ntext, et_Husband ntext, et_Grand_Father ntext, et_T_Adderss ntext, et_PermanentAdd_N ntext, et_SuposeName ntext, etContactNo ntext, et_Dob ntext, et_spinner_Occupation1 ntext, et_spinner_Gender1 ntext, et_spinner_palika1 ntext, et_spinner_pward1 ntext, et_spinner_communitytype1 ntext, et_SubGroup ntext, et_citizen_placeq ntext, et_Email ntext, branchName ntext, et_EthSubGroup ntext, et_M_CitizenNo ntext, et_M_DateIssued ntext, et_M_District ntext, et_VoterId ntext, et_VoterRegDate ntext, et_provertyIndex ntext, et_No_of_family ntext, et_spinner_Pdist1 ntext, et_Locality ntext, et_M_RegdNo ntext, et_M_DateRegd ntext, et_M_vdc ntext, et_spinner_Tdist1 ntext, et_spinner_Tward1 ntext, userid ntext)";
                                                command.CommandType = CommandType.Text;
                                                command.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                    catch (System.Exception ex)
                                    {
                                        reason = string.Format("Failed to CREATE TABLE IF NOT EXISTS  in database - reason = {0}", ex.Message);
                                    }
                                    try
                                    {
                                        var service = new Service1();
                                        // Date is read again from the spinner's current text on
                                        // this thread. Every later step and the summary title use
                                        // this value.
                                        Date = spinnerCenter.SelectedItem.ToString();
                                        // The server returns the branch's users, and only the row
                                        // whose User_Id text equals the logged-in UserId is
                                        // stored. If nothing matches, TBL_OFFLINE_LOGIN stays
                                        // empty and no error text is set.
                                        var list = service.GetUserDetails(branchId, true);
                                        if (list.Rows.Count > 0)
                                        {
                                            using (var connection = new SqliteConnection(connectionString))
                                            {
                                                connection.OpenAsync();
                                                using (var command = connection.CreateCommand())
                                                {
                                                    foreach (DataRow dr in list.Rows)
                                                    {
                                                        if (userId.ToString() == dr["User_Id"].ToString())
                                                        {
                                                            command.CommandText = "INSERT INTO TBL_OFFLINE_LOGIN (USERID,USERNAME,PASSWORD,FULLNAME,BRANCHID,BRANCHNAME,OPDATE ,loanLimit)" +
                                                                                  "values(@userId,@userName,@password,@fullName,@branchId,@branchName,@opDate,@loanLimit)";
                                                            // One command object is reused for every row.
                                                            // Clearing the parameters first stops each row's
                                                            // values from piling up on the command.
                                                            command.Parameters.Clear();
                                                            command.Parameters.AddWithValue("@userId", userId);
                                                            command.Parameters.AddWithValue("@userName", dr["UserName"].ToString());
                                                            // Stores the password saved at login, not a value
                                                            // from the server row. A null is replaced with an
                                                            // empty string so the parameter always has a value.
                                                            command.Parameters.AddWithValue("@password", password ?? "");
                                                            command.Parameters.AddWithValue("@fullName", dr["Name"].ToString());
                                                            command.Parameters.AddWithValue("@branchId", branchId);
                                                            command.Parameters.AddWithValue("@branchName", dr["BranchName"].ToString());
                                                            command.Parameters.AddWithValue("@opDate", opDate ?? "");
                                                            command.Parameters.AddWithValue("@loanLimit", dr["LOAN_LIMIT"].ToString());
                                                            command.CommandType = CommandType.Text;
                                                            command.ExecuteNonQuery();
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Covers the service call as well as the inserts, so a
                                        // server failure and a database failure both end up as
                                        // this one message.
                                        reason = string.Format("Failed to insert into the database - reason = {0}", ex.Message);
                                    }
                                }
                                else
                                {
                                    // Without network, every step records this text and skips its
                                    // work, and no step sets count. A later tap can therefore
                                    // start again, and the summary dialog still appears at the end
                                    // with all counts at 0.
                                    reason = "No internet access. Please check your connection.";
                                }

                                // The success text and count = 1 are set only while reason is
                                // empty, which means the network was up and no table or insert
                                // failed.
                                if (reason == "") { reason = "Login Details Synchronized Successfully"; count = 1; }

                                // The label reads LOGIN (SUCCEEDED) whatever the outcome. Only the
                                // toast carries the failure text.
                                RunOnUiThread(() => Toast.MakeText(this, reason, ToastLength.Long).Show());
                                RunOnUiThread(() => slogin.SetTextColor(Color.Red));
                                RunOnUiThread(() => slogin.Text = "LOGIN (SUCCEEDED)");

                                #endregion

                                #region //Center and Group
                                // The center and group step runs even when the login step failed;
                                // only the network snapshot is checked.
                                if (activeNetwork != null && activeNetwork.IsConnected)
                                {
                                    try
                                    {
                                        using (var connection = new SqliteConnection(connectionString))
                                        {
                                            connection.OpenAsync();
                                            using (var command = connection.CreateCommand())
                                            {
                                                // Creates the account, center, group, loan type and
                                                // VDC tables. TBL_OFFLINE_ACCOUNTNEW and
                                                // TBL_OFFLINE_vdc are created but not filled in this
                                                // activity.
                                                command.CommandText = "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_ACCOUNTNEW(new int,agentId NTEXT, accId NTEXT, MemberNo NTEXT, modeId NTEXT, deno NTEX, rate NTEXT, oldAc NTEXT, MemId1 NTEXT, p_createdby NTEXT, pMonthlyAmt NTEXT, pAcctOff NTEX, pIsChildAcct NTEXT, MaturityDate NTEXT, CreatedDate NTEXT, Groupid NTEXT, centerid NTEXT, branchid NTEX, iscollection NTEXT); " +
                                                    "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_CENTER (CENTERID INTEGER, CENTERCODE ntext, BRANCHID INTEGER,CENTERNAME NTEXT,MEETINGDATE ntext);" +
                                                "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_GROUP (GROUPID INTEGER, GROUPCODE ntext, CENTERID INTEGER,GROUPNAME NTEXT);" +
                                                "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_LOANTYPE (ACC_ID INTEGER, ACC_HEAD ntext,BRANCHID INTEGER);" +

                                                    "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_vdc (ID INTEGER,district ntext,vdc ntext)";

                                                command.CommandType = CommandType.Text;
                                                command.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                    catch (System.Exception ex)
                                    {
                                        reason = string.Format("Failed to create TBL_OFFLINE_CENTER in database - reason = {0}", ex.Message);
                                    }
                                    // Collects the inserted center ids as a comma-terminated list
                                    // for the group query. For example, centers 12 and 15 give
                                    // "12,15,".
                                    var inCenter = String.Empty;
                                    try
                                    {
                                        try
                                        {
                                            var service = new Service1();
                                            // Fetches the centers for the branch, chosen date and
                                            // user. center holds the row count for the label and
                                            // summary, even if an insert later fails.
                                            var list = service.GetCentersForOffline(branchId, true, Date, userId, true);
                                            center = list.Rows.Count;
                                            if (list.Rows.Count > 0)
                                            {
                                                using (var connection = new SqliteConnection(connectionString))
                                                {
                                                    connection.OpenAsync();
                                                    using (var command = connection.CreateCommand())
                                                    {
                                                        foreach (DataRow dr in list.Rows)
                                                        {
                                                            command.CommandText = "INSERT INTO TBL_OFFLINE_CENTER (CENTERID, CENTERCODE, BRANCHID,CENTERNAME,MEETINGDATE) " +
                                                                                  "values(@centerId,@centerCode,@branchId,@centerName,@meetingDate)";
                                                            command.Parameters.Clear();
                                                            // int.Parse throws on an empty or non-numeric
                                                            // Center_Id. That ends the step in the inner catch,
                                                            // with the centers before it already stored.
                                                            command.Parameters.AddWithValue("@centerId", int.Parse(dr["Center_Id"].ToString()));
                                                            command.Parameters.AddWithValue("@centerCode", dr["CENTERCODE"].ToString());
                                                            command.Parameters.AddWithValue("@branchId", branchId);
                                                            // CENTERNAME takes the row's collectiontype column,
                                                            // and MEETINGDATE takes the spinner date rather than
                                                            // a date from the row.
                                                            command.Parameters.AddWithValue("@centerName", dr["collectiontype"].ToString());
                                                            command.Parameters.AddWithValue("@meetingDate", Date ?? "");
                                                            command.CommandType = CommandType.Text;
                                                            command.ExecuteNonQuery();
                                                            // Ids pass through int.Parse before being appended,
                                                            // so inCenter holds only digits and commas.
                                                            inCenter += int.Parse(dr["Center_Id"].ToString()) + ",";
                                                        }
                                                    }
                                                }
                                            }
                                            // The trailing "null" closes the list after its last
                                            // comma. "12,15," becomes in(12,15,null), and an empty
                                            // list becomes in(null), which in SQL matches no
                                            // group. The first half of the union always adds a
                                            // fixed IND row with group id 0 and center id 0.
                                            var strIn = "select 0 group_id,'IND' Groupcode,0 Center_id, 'IND' GroupName union all select Group_Id,GroupCode,Center_Id,GroupName from [Group] where Center_Id in(" + inCenter + "null)";
                                            // The whole query text is sent to the server. group
                                            // counts every returned row for the label and the
                                            // summary.
                                            var listGroups = service.GetGroupsForOffline(branchId, true, strIn);
                                            group = listGroups.Rows.Count;
                                            if (listGroups.Rows.Count > 0)
                                            {
                                                using (var connection = new SqliteConnection(connectionString))
                                                {
                                                    connection.OpenAsync();
                                                    using (var command = connection.CreateCommand())
                                                    {
                                                        foreach (DataRow dr in listGroups.Rows)
                                                        {
                                                            command.CommandText = "INSERT INTO TBL_OFFLINE_GROUP (GROUPID, GROUPCODE, CENTERID,GROUPNAME) " +
                                                                                  "values(@groupId,@groupCode,@centerId,@groupName)";
                                                            command.Parameters.Clear();
                                                            // DataRow lookups by column name fall back to a
                                                            // case-insensitive match, so GROUP_ID and GroupCODE
                                                            // resolve even when the returned column names differ
                                                            // in case.
                                                            command.Parameters.AddWithValue("@groupId", int.Parse(dr["GROUP_ID"].ToString()));
                                                            command.Parameters.AddWithValue("@groupCode", dr["GroupCODE"].ToString());
                                                            command.Parameters.AddWithValue("@centerId", int.Parse(dr["Center_Id"].ToString()));
                                                            command.Parameters.AddWithValue("@groupName", dr["GroupName"].ToString());
                                                            command.CommandType = CommandType.Text;
                                                            command.ExecuteNonQuery();

                                                        }
                                                    }
                                                }
                                            }

                                            using (var connection = new SqliteConnection(connectionString))
                                            {
                                                connection.OpenAsync();
                                                using (var command = connection.CreateCommand())
                                                {
                                                    command.CommandText =
                                                     "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_SAVINGTYPE (ACC_ID INTEGER, ACC_HEAD ntext,BRANCHID INTEGER)";
                                                    command.CommandType = CommandType.Text;
                                                    command.ExecuteNonQuery();
                                                }

                                                // Saving types come back as SavingType objects
                                                // carrying AccId and SavingName. stype is their
                                                // count for the summary.
                                                var savings = service.GetSavingTypes(branchId, true);
                                                stype = savings.Count();
                                                using (var connection2 = new SqliteConnection(connectionString))
                                                {
                                                    connection2.OpenAsync();
                                                    using (var command2 = connection.CreateCommand())
                                                    {
                                                        foreach (SavingType i in savings)
                                                        {
                                                            command2.CommandText = "INSERT INTO TBL_OFFLINE_SAVINGTYPE (ACC_ID, ACC_HEAD, BRANCHID) " +
                                                                                  "values(@accId,@accHead,@branchId)";
                                                            command2.Parameters.Clear();
                                                            command2.Parameters.AddWithValue("@accId", i.AccId);
                                                            command2.Parameters.AddWithValue("@accHead", i.SavingName ?? "");
                                                            command2.Parameters.AddWithValue("@branchId", branchId);
                                                            command2.CommandType = CommandType.Text;
                                                            command2.ExecuteNonQuery();
                                                            // count also rises by one for each saving type and
                                                            // loan type row inserted, so partway through this
                                                            // step it is not a step number. The success branch
                                                            // after the step sets it to 2.
                                                            count++;
                                                        }
                                                    }
                                                }
                                            }

                                            // Loan types use the same SavingType shape, with
                                            // SavingName holding the head written to ACC_HEAD.
                                            // ltype is their count for the summary.
                                            var loantypes = service.GetLoanTypes(branchId, true);
                                            ltype = loantypes.Count();

                                            using (var connection = new SqliteConnection(connectionString))
                                            {
                                                connection.OpenAsync();
                                                using (var command = connection.CreateCommand())
                                                {
                                                    foreach (SavingType i in loantypes)
                                                    {
                                                        command.CommandText = "INSERT INTO TBL_OFFLINE_LOANTYPE (ACC_ID, ACC_HEAD, BRANCHID) " +
                                                                              "values(@accId,@accHead,@branchId)";
                                                        command.Parameters.Clear();
                                                        command.Parameters.AddWithValue("@accId", i.AccId);
                                                        command.Parameters.AddWithValue("@accHead", i.SavingName ?? "");
                                                        command.Parameters.AddWithValue("@branchId", branchId);
                                                        command.CommandType = CommandType.Text;
                                                        command.ExecuteNonQuery();
                                                        count++;
                                                    }

                                                }
                                            }

                                        }
                                        catch (Exception ex)
                                        {
                                            reason = string.Format("Failed to insert into the tables of center and group - reason = {0}", ex.Message);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        reason = string.Format("Failed to insert into the database and erorr:- {0}", ex.Message);
                                    }
                                }
                                else
                                {
                                    reason = "No internet access. Please check your connection.";
                                }
                                // count = 2 marks the center and group step, set only while reason
                                // is still empty.
                                if (reason == "") { reason = "Center and Group Details Synchronized Successfully"; count = 2; }
                                RunOnUiThread(() => Toast.MakeText(this, reason, ToastLength.Long).Show());
                                RunOnUiThread(() => scg.SetTextColor(Color.Red));
                                // Shows both counts; for example, 3 centers and 10 group rows give
                                // CENTER/GRP (3 / 10). The lambda reads center and group when it
                                // runs on the UI thread.
                                RunOnUiThread(() => scg.Text = "CENTER/GRP (" + center + " / " + group + ")");
                                RunOnUiThread(() => varcount.Text = "MeetingSync");
                                #endregion
                                #region //Meeting

                                // Meeting step. It creates the meeting, attendance, fine and
                                // individual report tables, then stores the meeting list for the
                                // date. Each CREATE has its own try, so one failure does not skip
                                // the rest, but the last failure text overwrites reason.
                                if (activeNetwork != null && activeNetwork.IsConnected)
                                {
                                    try
                                    {
                                        using (var connection = new SqliteConnection(connectionString))
                                        {
                                            connection.OpenAsync();
                                            using (var command = connection.CreateCommand())
                                            {
                                                command.CommandText =
                                                 "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_MEETINGDETAILS (CENTERID INTEGER,BRANCHID INTEGER,MEETINGNO INTEGER,MEETINGDATE ntext,MEETINGPLACE NTEXT);" +
                                                 "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_MEETINGDETAILS_SAVED(CENTERID INTEGER, BRANCHID INTEGER, MEETINGNO INTEGER,conductedby ntext,EVALUATIONNO integer,SUPERVISEDBY ntext, MEETINGDATE ntext, MEETINGPLACE NTEXT)";

                                                command.CommandType = CommandType.Text;
                                                command.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        reason = string.Format("Failed to create TBL_OFFLINE_MEETINGDETAILS in database - reason = {0}", ex.Message);
                                    }



                                    try
                                    {
                                        using (var connection = new SqliteConnection(connectionString))
                                        {
                                            connection.OpenAsync();
                                            using (var command = connection.CreateCommand())
                                            {
                                                command.CommandText =
                                                 "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_ATTENDENCE (CENTERID INTEGER,MEETINGDATE ntext,memberId ntext,Name ntext)";

                                                command.CommandType = CommandType.Text;
                                                command.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        reason = string.Format("Failed to create TBL_OFFLINE_ATTENDENCE in database - reason = {0}", ex.Message);
                                    }
                                    try
                                    {
                                        using (var connection = new SqliteConnection(connectionString))
                                        {
                                            connection.OpenAsync();
                                            using (var command = connection.CreateCommand())
                                            {
                                                command.CommandText =
                                                 "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_Attendence_SAVED (CENTERID INTEGER,MEETINGDATE NTEXT,MemberId ntext ,Name ntext,Attendence ntext);" +
                                                 "CREATE TABLE IF NOT EXISTS  TBL_FINE (CENTERID INTEGER,memberId ntext,ACCOUNTNO ntext,Amount ntext,ispost int);"+
                                                 "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_individual_report (CENTERID INTEGER,GROUPID INTEGER,memberId ntext,Name ntext,Amount ntext)";

                                                command.CommandType = CommandType.Text;
                                                command.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        reason = string.Format("Failed to create TBL_OFFLINE_Attendence_SAVED in database - reason = {0}", ex.Message);
                                    }

                                    try
                                    {
                                    var strIn = opDate;
                                    var service = new Service1();
                                    // Fetches the meeting details for the branch and the chosen
                                    // date. The row's own date is not stored; MEETINGDATE gets
                                    // Date instead.
                                    var list = service.GetMeetingDetails(2, true, branchId, true, 0, true, Date).ToList();
                                    using (var connection = new SqliteConnection(connectionString))
                                    {
                                        connection.OpenAsync();
                                        using (var command = connection.CreateCommand())
                                        {
                                            foreach (MeetingDetails mdt in list)
                                            {
                                                // Apostrophes are stripped before storing, so
                                                // "Bank's Hall" is saved as "Banks Hall". A null
                                                // MeetingPlace throws here and ends the step in the
                                                // catch.
                                                var editedString = mdt.MeetingPlace.Replace("'", "");
                                                command.CommandText = "INSERT INTO TBL_OFFLINE_MEETINGDETAILS (CENTERID,BRANCHID,MEETINGNO,MEETINGDATE,MEETINGPLACE) " +
                                                                      "values(@centerId,@branchId,@meetingNo,@meetingDate,@meetingPlace)";
                                                command.Parameters.Clear();
                                                // Parameters are matched by name, so adding them in
                                                // a different order from the column list makes no
                                                // difference.
                                                command.Parameters.AddWithValue("@meetingPlace", editedString);
                                                command.Parameters.AddWithValue("@centerId", mdt.CenterId);
                                                command.Parameters.AddWithValue("@branchId", branchId);
                                                command.Parameters.AddWithValue("@meetingNo", mdt.MeetingNo);
                                                command.Parameters.AddWithValue("@meetingDate", Date ?? "");
                                                command.CommandType = CommandType.Text;
                                                command.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                    }
                                    catch (Exception ex)
                                    {
                                        reason = string.Format("Can not Getting Data - reason {0}", ex.Message);
                                    }
                                }
                                else
                                {
                                    reason = "No internet access. Please check your connection.";
                                }

                                // count = 3 marks the meeting step. As in the other steps, the
                                // label below is set whatever the outcome.
                                if (reason == "") { reason = "Meeting Details Synchronized Successfully"; count = 3; }
                                RunOnUiThread(() => Toast.MakeText(this, reason, ToastLength.Long).Show());
                                RunOnUiThread(() => smeeting.SetTextColor(Color.Red));
                                RunOnUiThread(() => smeeting.Text = "MEETING (SUCCESSED)");

                                #endregion
                                #region //Bulk Withdraw
                                // varcount shows the current step name while progressDialog is up.
                                RunOnUiThread(() => varcount.Text = "WithDrw Sync");
                                // Withdraw step. It only creates the two withdraw tables: no
                                // withdraw rows are fetched and count is not changed.
                                if (activeNetwork != null && activeNetwork.IsConnected)
                                {
                                    try
                                    {
                                        using (var connection = new SqliteConnection(connectionString))
                                        {
                                            connection.OpenAsync();
                                            using (var command = connection.CreateCommand())
                                            {
                                                command.CommandText =
                                                 "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_WITHDRAW (CENTERID INTEGER,BRANCHID INTEGER,GROUPID INTEGER,GROUPCODE NTEXT,SAVINGTYPES NTEXT,ACCID INTEGER,ID NTEXT,ACNO NTEXT,NAME NTEXT,BALANCE DECIMAL(18,2),AMOUNT DECIMAL(18,2),MEETINGDATE ntext)";

                                                command.CommandType = CommandType.Text;
                                                command.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        reason = string.Format("Failed to create TBL_OFFLINE_WITHDRAW in database - reason = {0}", ex.Message);
                                    }

                                    try
                                    {
                                        using (var connection = new SqliteConnection(connectionString))
                                        {
                                            connection.OpenAsync();
                                            using (var command = connection.CreateCommand())
                                            {
                                                // TBL_OFFLINE_withdraw_SAVED is one of the tables
                                                // UnpostedCollections reads; every row in it counts
                                                // when OnCreate decides whether it may recreate the
                                                // file.
                                                command.CommandText =
                                                 "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_withdraw_SAVED (CENTERID INTEGER,BRANCHID INTEGER,GROUPID INTEGER,GROUPCODE NTEXT,SAVINGTYPES NTEXT,ACCID INTEGER, ID INTEGER,ACCOUNTNO NTEXT,NAME NTEXT,BALANCE INTEGER,AMOUNT DECIMAL(18,2),MeetingDate NTEXT,post bool,gps NTEXT,time NTEXT)";

                                                command.CommandType = CommandType.Text;
                                                command.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        reason = string.Format("Failed to create TBL_OFFLINE_WITHDRAW in database - reason = {0}", ex.Message);
                                    }
                                    var service = new Service1();
                                   
                                }
                                else
                                {
                                    reason = "No internet access. Please check your connection.";
                                }

                                if (reason == "")
                                {
                                    reason = "Bulk Withdraw Details Synchronized Successfully";
                                }
                                RunOnUiThread(() => Toast.MakeText(this, reason, ToastLength.Long).Show());
                                RunOnUiThread(() => swithdraw.SetTextColor(Color.Red));
                                RunOnUiThread(() => swithdraw.Text = "WITHDRAW  (SUCCEEDED)");

                                #endregion

                                #region //Loan
                                if (activeNetwork != null && activeNetwork.IsConnected)
                                {
                                    try
                                    {
                                        using (var connection = new SqliteConnection(connectionString))
                                        {
                                            connection.OpenAsync();
                                            using (var command = connection.CreateCommand())
                                            {
                                                // Loan step. TBL_OFFLINE_LOANDETAILS receives the
                                                // server's loan list, with balances and amounts
                                                // stored as DECIMAL(18,2).
                                                command.CommandText =
                                                 "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_LOANDETAILS (CENTERID INTEGER,BRANCHID INTEGER,GROUPID INTEGER,GROUPCODE ntext,ACCID INTEGER,ID NTEXT,LOANNO NTEXT,NAME NTEXT,BALANCE DECIMAL(18,2),PRINCIPAL DECIMAL(18,2),FINE DECIMAL(18,2),PPC DECIMAL(18,2),ODP DECIMAL(18,2),INTEREST DECIMAL(18,2),OPDATE ntext,MEETINGDATE ntext)";

                                                command.CommandType = CommandType.Text;
                                                command.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        reason = string.Format("Failed to create TBL_OFFLINE_LOANDETAILS in database - reason = {0}", ex.Message);
                                    }
                                    try
                                    {
                                        using (var connection = new SqliteConnection(connectionString))
                                        {
                                            connection.OpenAsync();
                                            using (var command = connection.CreateCommand())
                                            {
                                                // The _SAVED table gets an autoincrement OLSID and a
                                                // post column, and UnpostedCollections counts its
                                                // rows whose post is not 1.
                                                command.CommandText =
                                                 "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_LOANDETAILS_SAVED (OLSID INTEGER PRIMARY KEY   AUTOINCREMENT,TYPES NTEXT,CENTERID INTEGER,BRANCHID INTEGER,Id Ntext,GROUPID INTEGER,NAME ntext,GROUPCODE ntext,ACCID INTEGER,LOANNO NTEXT,PRINCIPAL DECIMAL(18,2),FINE DECIMAL(18,2),PPC DECIMAL(18,2),ODP DECIMAL(18,2),INTEREST DECIMAL(18,2),OPDATE NTEXT,VALUEDATE ntext,MEETINGDATE ntext,longitude ntext,latitude ntext,post int,gps NTEXT,time NTEXT)";

                                                command.CommandType = CommandType.Text;
                                                command.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        reason = string.Format("Failed to create TBL_OFFLINE_SAVING in database - reason = {0}", ex.Message);
                                    }
                                    try
                                    {
                                    var service = new Service1();
                                    // Called with 1 as the first argument. The OD block repeats
                                    // the call with 2 and writes to a separate table. loann is the
                                    // count shown on the loan label and in the summary.
                                    var list = service.GetLoanDetailsOffline(1, true, branchId, true, userId, true,
                                                                      branchId, true, -1, true, -1, true, Date).ToList();
                                    loann = list.Count();

                                    using (var connection = new SqliteConnection(connectionString))
                                    {
                                        connection.OpenAsync();
                                        using (var command = connection.CreateCommand())
                                        {
                                            foreach (LoanCollection sc in list)
                                            {
                                                // Each loan row is copied as fetched, except that
                                                // BRANCHID, OPDATE and MEETINGDATE come from this
                                                // session rather than from the row.
                                                command.CommandText = "INSERT INTO TBL_OFFLINE_LOANDETAILS (CENTERID,BRANCHID,GROUPID,GROUPCODE,ACCID,ID,LOANNO,NAME,BALANCE," +
                                                                      "PRINCIPAL,FINE,PPC,ODP,INTEREST,OPDATE,MEETINGDATE) values(@centerId,@branchId,@groupId,@groupCode,@accId,@memberId,@loanNo,@memberName," +
                                                                      "@balance,@principal,@fine,@ppc,@odp,@interest,@opDate,@meetingDate)";
                                                command.Parameters.Clear();
                                                command.Parameters.AddWithValue("@centerId", sc.CenterId);
                                                command.Parameters.AddWithValue("@branchId", branchId);
                                                command.Parameters.AddWithValue("@groupId", sc.GroupId);
                                                command.Parameters.AddWithValue("@groupCode", sc.GroupCode ?? "");
                                                command.Parameters.AddWithValue("@accId", sc.AccId);
                                                command.Parameters.AddWithValue("@memberId", sc.MemberId ?? "");
                                                command.Parameters.AddWithValue("@loanNo", sc.LoanNo ?? "");
                                                command.Parameters.AddWithValue("@memberName", sc.MemberName ?? "");
                                                command.Parameters.AddWithValue("@balance", sc.Balance);
                                                command.Parameters.AddWithValue("@principal", sc.Principal);
                                                command.Parameters.AddWithValue("@fine", sc.FINE);
                                                command.Parameters.AddWithValue("@ppc", sc.PPC);
                                                command.Parameters.AddWithValue("@odp", sc.ODP);
                                                command.Parameters.AddWithValue("@interest", sc.Interest);
                                                command.Parameters.AddWithValue("@opDate", opDate ?? "");
                                                command.Parameters.AddWithValue("@meetingDate", Date ?? "");
                                                command.CommandType = CommandType.Text;
                                                command.ExecuteNonQuery();
                                            }
                                        }
                                    }

                                    // A second pass over the same list adds one reportunyc row per
                                    // loan, with coll set to 0 and AMOUNT set to principal plus
                                    // interest.
                                    using (var connection = new SqliteConnection(connectionString))
                                    {
                                        connection.OpenAsync();
                                        using (var command = connection.CreateCommand())
                                        {
                                            foreach (LoanCollection sc in list)
                                            {
                                                decimal sum = 0;
                                                // For example, a principal of 500 and interest of
                                                // 45.50 give an AMOUNT of 545.50.
                                                sum = System.Convert.ToDecimal(sc.Interest) + System.Convert.ToDecimal(sc.Principal);
                                                command.CommandText = "INSERT INTO reportunyc(CENTERID,GROUPID,GROUPCODE,ID,NAME,AMOUNT,coll) values(@centerId, @groupId, @groupCode, @memberId,@memberName, @amount,0)";
                                                command.Parameters.Clear();
                                                command.Parameters.AddWithValue("@centerId", sc.CenterId);
                                                command.Parameters.AddWithValue("@groupId", sc.GroupId);
                                                command.Parameters.AddWithValue("@groupCode", sc.GroupCode ?? "");
                                                command.Parameters.AddWithValue("@memberId", sc.MemberId ?? "");
                                                command.Parameters.AddWithValue("@memberName", sc.MemberName ?? "");
                                                command.Parameters.AddWithValue("@amount", sum);
                                                command.CommandType = CommandType.Text;
                                                command.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                    }
                                    catch (Exception ex)
                                    {
                                        reason = string.Format("Can not Getting Data - reason {0}", ex.Message);
                                    }

                                }
                                else
                                {
                                    reason = "No internet access. Please check your connection.";
                                }

                                // count = 6 marks the loan step. The loan label then shows the
                                // fetched count even when the inserts failed.
                                if (reason == "") { reason = "Loan Details Synchronized Successfully"; count = 6; }
                                RunOnUiThread(() => Toast.MakeText(this, reason, ToastLength.Long).Show());
                                RunOnUiThread(() => sloan.SetTextColor(Color.Red));
                                RunOnUiThread(() => sloan.Text = "LOAN (" + loann + ")");

                                //LOAN OD SYN
                                if (odused == 1)
                                {
                                    // OD loans are fetched only when odused was 1 at OnCreate.
                                    // They go to TBL_OFFLINE_LOANDETAILS_OD and add no reportunyc
                                    // rows.
                                    if (activeNetwork != null && activeNetwork.IsConnected)
                                    {
                                        try
                                        {
                                            using (var connection = new SqliteConnection(connectionString))
                                            {
                                                connection.OpenAsync();
                                                using (var command = connection.CreateCommand())
                                                {
                                                    command.CommandText =
                                                     "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_LOANDETAILS_OD (CENTERID INTEGER,BRANCHID INTEGER,GROUPID INTEGER,GROUPCODE ntext,ACCID INTEGER,ID NTEXT,LOANNO NTEXT,NAME NTEXT,BALANCE DECIMAL(18,2),PRINCIPAL DECIMAL(18,2),FINE DECIMAL(18,2),PPC DECIMAL(18,2),ODP DECIMAL(18,2),INTEREST DECIMAL(18,2),OPDATE ntext,MEETINGDATE ntext)";

                                                    command.CommandType = CommandType.Text;
                                                    command.ExecuteNonQuery();
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            reason = string.Format("Failed to create TBL_OFFLINE_LOANDETAILS in database - reason = {0}", ex.Message);
                                        }

                                        try
                                        {
                                        var service = new Service1();
                                        var list = service.GetLoanDetailsOffline(2, true, branchId, true, userId, true,
                                                                          branchId, true, -1, true, -1, true, Date).ToList();
                                        // odloan is counted but not shown in any label or in the
                                        // summary.
                                        odloan = list.Count();

                                        using (var connection = new SqliteConnection(connectionString))
                                        {
                                            connection.OpenAsync();
                                            using (var command = connection.CreateCommand())
                                            {
                                                foreach (LoanCollection sc in list)
                                                {
                                                    command.CommandText = "INSERT INTO TBL_OFFLINE_LOANDETAILS_OD (CENTERID,BRANCHID,GROUPID,GROUPCODE,ACCID,ID,LOANNO,NAME,BALANCE," +
                                                                          "PRINCIPAL,FINE,PPC,ODP,INTEREST,OPDATE,MEETINGDATE) values(@centerId,@branchId,@groupId,@groupCode,@accId,@memberId,@loanNo,@memberName," +
                                                                          "@balance,@principal,@fine,@ppc,@odp,@interest,@opDate,@meetingDate)";
                                                    command.Parameters.Clear();
                                                    command.Parameters.AddWithValue("@centerId", sc.CenterId);
                                                    command.Parameters.AddWithValue("@branchId", branchId);
                                                    command.Parameters.AddWithValue("@groupId", sc.GroupId);
                                                    command.Parameters.AddWithValue("@groupCode", sc.GroupCode ?? "");
                                                    command.Parameters.AddWithValue("@accId", sc.AccId);
                                                    command.Parameters.AddWithValue("@memberId", sc.MemberId ?? "");
                                                    command.Parameters.AddWithValue("@loanNo", sc.LoanNo ?? "");
                                                    command.Parameters.AddWithValue("@memberName", sc.MemberName ?? "");
                                                    command.Parameters.AddWithValue("@balance", sc.Balance);
                                                    command.Parameters.AddWithValue("@principal", sc.Principal);
                                                    command.Parameters.AddWithValue("@fine", sc.FINE);
                                                    command.Parameters.AddWithValue("@ppc", sc.PPC);
                                                    command.Parameters.AddWithValue("@odp", sc.ODP);
                                                    command.Parameters.AddWithValue("@interest", sc.Interest);
                                                    command.Parameters.AddWithValue("@opDate", opDate ?? "");
                                                    command.Parameters.AddWithValue("@meetingDate", Date ?? "");
                                                    command.CommandType = CommandType.Text;
                                                    command.ExecuteNonQuery();
                                                }
                                            }
                                        }
                                        }
                                        catch (Exception ex)
                                        {
                                            reason = string.Format("Can not Getting Data - reason {0}", ex.Message);
                                        }
                                    }
                                    else
                                    {
                                        reason = "No internet access. Please check your connection.";
                                    }
                                }

                                // The OD block sets no count. This toast repeats the loan message,
                                // or shows whatever failure text is in reason.
                                if (reason == "") { reason = "Loan Details Synchronized Successfully"; }
                                RunOnUiThread(() => Toast.MakeText(this, reason, ToastLength.Long).Show());
                                #endregion
                                #region //Saving
                                // Saving step. tempSaving starts empty, so a fetch that throws on
                                // its first call inserts nothing.
                                tempSaving = new List<SavingCollection>();
                                if (activeNetwork != null && activeNetwork.IsConnected)
                                {
                                    try
                                    {
                                        using (var connection = new SqliteConnection(connectionString))
                                        {
                                            connection.OpenAsync();
                                            using (var command = connection.CreateCommand())
                                            {
                                                command.CommandText =
                                                 "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_SAVING (CENTERID INTEGER,BRANCHID INTEGER,GROUPID INTEGER,GROUPCODE NTEXT,SAVINGTYPES NTEXT,ACCID INTEGER,ID NTEXT,ACNO NTEXT,NAME NTEXT,NAMENEPALI NTEXT,BALANCE DECIMAL(18,2),AMOUNT DECIMAL(18,2),MEETINGDATE ntext)";
                                                command.CommandType = CommandType.Text;
                                                command.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        reason = string.Format("Failed to create TBL_OFFLINE_SAVING in database - reason = {0}", ex.Message);
                                    }

                                    try
                                    {
                                        using (var connection = new SqliteConnection(connectionString))
                                        {
                                            connection.OpenAsync();
                                            using (var command = connection.CreateCommand())
                                            {

                                                // TBL_OFFLINE_SAVINGDETAILS_SAVED gets an
                                                // autoincrement OSSID and a post column, and
                                                // UnpostedCollections counts its rows whose post is
                                                // not 1.
                                                command.CommandText =
                                                 "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_SAVINGDETAILS_SAVED (OSSID INTEGER PRIMARY KEY   AUTOINCREMENT,CENTERID INTEGER,BRANCHID INTEGER,GROUPID INTEGER,GROUPCODE NTEXT,SAVINGTYPES NTEXT,ACCID INTEGER, ID NTEXT,ACCOUNTNO NTEXT,NAME NTEXT,BALANCE INTEGER,AMOUNT DECIMAL(18,2),MeetingDate NTEXT,longitude ntext,latitude ntext,post int,gps NTEXT,time NTEXT)";

                                                command.CommandType = CommandType.Text;
                                                command.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        reason = string.Format("Failed to create TBL_OFFLINE_SAVING in database - reason = {0}", ex.Message);
                                    }
                                    var service = new Service1();
                                    try
                                    {
                                        // The fetch repeats while it returns no rows. Each empty
                                        // result hides progressDialog and builds a Retry/Dismiss
                                        // alert whose Retry shows the dialog again and calls the
                                        // service once more. The loop ends only on a non-empty
                                        // list or on an exception.
                                        do
                                        {
                                            // Called with 3 as the first argument. Saving is the
                                            // count shown on the saving label and as Account in
                                            // the summary.
                                            tempSaving = service.GetAccountDetails(3, true, branchId, true, userId, true, -1, true, -1, true, -1, true, Date).ToList();
                                            Saving = tempSaving.Count();
                                            if (Saving == 0)
                                            {
                                                RunOnUiThread(() => progressDialog.Hide());
                                                var builder = new Android.Support.V7.App.AlertDialog.Builder(this).SetTitle("Warning!!").SetMessage("No Internet found.Check your Connection or try again.").SetPositiveButton("Retry", (senderAlert, args) =>
                                                {

                                                    RunOnUiThread(() => progressDialog.Show());
                                                    tempSaving = service.GetAccountDetails(3, true, branchId, true, userId, true, -1, true, -1, true, -1, true, Date).ToList();
                                                    Saving = tempSaving.Count();
                                                }).SetNegativeButton("Dismiss", (senderAlert, args) =>
                                               {
                                               });
                                                builder.Create().Show();
                                            }
                                        }

                                        while (Saving == 0);

                                    }
                                    catch (Exception)
                                    {
                                        // Reached on any exception from the fetch, not only on
                                        // network failures. The step still goes on to insert
                                        // whatever tempSaving holds and then sets count to 4.
                                        RunOnUiThread(() => Toast.MakeText(this, "No Internet found.Check your Connection or try again.", ToastLength.Long).Show());
                                    }

                                    using (var connection = new SqliteConnection(connectionString))
                                    {
                                        connection.Open();
                                        using (var command = connection.CreateCommand())
                                        {
                                            foreach (SavingCollection sc in tempSaving)
                                            {
                                                // One command holds two INSERTs that share the
                                                // parameters. It writes the account row into
                                                // TBL_OFFLINE_SAVING and a report row into
                                                // reportunyc, with AMOUNT from sc.Amount and coll 0,
                                                // next to the loan rows added earlier.
                                                command.CommandText = "INSERT INTO TBL_OFFLINE_SAVING (CENTERID,BRANCHID,GROUPID,GROUPCODE,ACCID,ID,SAVINGTYPES,ACNO,NAME,NAMENEPALI,BALANCE,AMOUNT,MEETINGDATE) " +
                                                                      "values(@centerId,@branchId,@groupId,@groupCode,@accId," +
                                                                      "@memberId,@savingType,@accountNo,@memberName,@memberNameN,@balance,@amount," +
                                                                      "@meetingDate);INSERT INTO reportunyc(CENTERID,  GROUPID, GROUPCODE,  ID,   NAME,  AMOUNT,coll) values(@centerId, @groupId, @groupCode, @memberId,@memberName, @amount,0)";
                                                command.Parameters.Clear();
                                                command.Parameters.AddWithValue("@centerId", sc.CenterId);
                                                command.Parameters.AddWithValue("@branchId", branchId);
                                                command.Parameters.AddWithValue("@groupId", sc.GroupId);
                                                command.Parameters.AddWithValue("@groupCode", sc.GroupCode ?? "");
                                                command.Parameters.AddWithValue("@accId", sc.AccId);
                                                command.Parameters.AddWithValue("@memberId", sc.MemberId ?? "");
                                                command.Parameters.AddWithValue("@savingType", sc.SavingType ?? "");
                                                command.Parameters.AddWithValue("@accountNo", sc.AccountNo ?? "");
                                                command.Parameters.AddWithValue("@memberName", sc.MemberName ?? "");
                                                command.Parameters.AddWithValue("@memberNameN", sc.MemberNameN ?? "");
                                                command.Parameters.AddWithValue("@balance", sc.Balance);
                                                command.Parameters.AddWithValue("@amount", sc.Amount);
                                                command.Parameters.AddWithValue("@meetingDate", Date ?? "");
                                                command.CommandType = CommandType.Text;
                                                command.ExecuteNonQueryAsync();
                                            }
                                        }
                                    }
                                    // count = 4 is set whenever the network was up, without
                                    // checking reason. This step writes no success text, so the
                                    // toast below shows whatever reason holds, which is empty when
                                    // nothing has failed.
                                    count = 4;
                                }
                                else
                                {
                                    reason = "No internet access. Please check your connection.";
                                }
                                RunOnUiThread(() => Toast.MakeText(this, reason, ToastLength.Long).Show());
                                RunOnUiThread(() => ssaving.SetTextColor(Color.Red));
                                // Shows the fetched account count; for example, 120 accounts give
                                // SAVING/ACC (120).
                                RunOnUiThread(() => ssaving.Text = "SAVING/ACC (" + Saving + ")");
                                RunOnUiThread(() => varcount.Text = "Daily Info Sync");
                                // OD saving block, also gated by odused. It uses the same retry
                                // loop and table layout as the saving step, with 6 as the first
                                // argument, writes to TBL_OFFLINE_SAVING_OD and adds no reportunyc
                                // rows.
                                if (odused == 1)
                                {


                                    if (activeNetwork != null && activeNetwork.IsConnected)
                                    {
                                        try
                                        {
                                            using (var connection = new SqliteConnection(connectionString))
                                            {
                                                connection.OpenAsync();
                                                using (var command = connection.CreateCommand())
                                                {
                                                    command.CommandText =
                                                     "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_SAVING_OD (CENTERID INTEGER,BRANCHID INTEGER,GROUPID INTEGER,GROUPCODE NTEXT,SAVINGTYPES NTEXT,ACCID INTEGER,ID NTEXT,ACNO NTEXT,NAME NTEXT,NAMENEPALI NTEXT,BALANCE DECIMAL(18,2),AMOUNT DECIMAL(18,2),MEETINGDATE ntext)";
                                                    command.CommandType = CommandType.Text;
                                                    command.ExecuteNonQuery();
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            reason = string.Format("Failed to create TBL_OFFLINE_SAVING in database - reason = {0}", ex.Message);
                                        }
                                        var service = new Service1();
                                        try
                                        {
                                            do
                                            {
                                                tempSaving = service.GetAccountDetails(6, true, branchId, true, userId, true, -1, true, -1, true, -1, true, Date).ToList();
                                                odsaving = tempSaving.Count();
                                                if (odsaving == 0)
                                                {
                                                    RunOnUiThread(() => progressDialog.Hide());
                                                    var builder = new Android.Support.V7.App.AlertDialog.Builder(this).SetTitle("Warning!!").SetMessage("No Internet found.Check your Connection or try again.").SetPositiveButton("Retry", (senderAlert, args) =>
                                                    {
                                                        RunOnUiThread(() => progressDialog.Show());
                                                        tempSaving = service.GetAccountDetails(6, true, branchId, true, userId, true, -1, true, -1, true, -1, true, Date).ToList();
                                                        odsaving = tempSaving.Count();
                                                    }).SetNegativeButton("Dismiss", (senderAlert, args) =>
                                                    {
                                                    });
                                                    builder.Create().Show();
                                                }
                                            }

                                            while (odsaving == 0);

                                        }
                                        catch (Exception)
                                        {
                                            RunOnUiThread(() => Toast.MakeText(this, "No Internet found.Check your Connection or try again.", ToastLength.Long).Show());
                                        }

                                        using (var connection = new SqliteConnection(connectionString))
                                        {
                                            connection.Open();
                                            using (var command = connection.CreateCommand())
                                            {
                                                foreach (SavingCollection sc in tempSaving)
                                                {
                                                    command.CommandText = "INSERT INTO TBL_OFFLINE_SAVING_OD (CENTERID,BRANCHID,GROUPID,GROUPCODE,ACCID,ID,SAVINGTYPES,ACNO,NAME,NAMENEPALI,BALANCE,AMOUNT,MEETINGDATE) " +
                                                                          "values(@centerId,@branchId,@groupId,@groupCode,@accId," +
                                                                          "@memberId,@savingType,@accountNo,@memberName,@memberNameN,@balance,@amount," +
                                                                          "@meetingDate);";
                                                    command.Parameters.Clear();
                                                    command.Parameters.AddWithValue("@centerId", sc.CenterId);
                                                    command.Parameters.AddWithValue("@branchId", branchId);
                                                    command.Parameters.AddWithValue("@groupId", sc.GroupId);
                                                    command.Parameters.AddWithValue("@groupCode", sc.GroupCode ?? "");
                                                    command.Parameters.AddWithValue("@accId", sc.AccId);
                                                    command.Parameters.AddWithValue("@memberId", sc.MemberId ?? "");
                                                    command.Parameters.AddWithValue("@savingType", sc.SavingType ?? "");
                                                    command.Parameters.AddWithValue("@accountNo", sc.AccountNo ?? "");
                                                    command.Parameters.AddWithValue("@memberName", sc.MemberName ?? "");
                                                    command.Parameters.AddWithValue("@memberNameN", sc.MemberNameN ?? "");
                                                    command.Parameters.AddWithValue("@balance", sc.Balance);
                                                    command.Parameters.AddWithValue("@amount", sc.Amount);
                                                    command.Parameters.AddWithValue("@meetingDate", Date ?? "");
                                                    command.CommandType = CommandType.Text;
                                                    command.ExecuteNonQueryAsync();
                                                }
                                            }
                                        }
                                        // count is set to 4 again. odsaving is counted but not
                                        // shown.
                                        count = 4;
                                    }
                                    // This toast runs whenever odused is 1, whether or not the
                                    // network was up.
                                    RunOnUiThread(() => Toast.MakeText(this, reason, ToastLength.Long).Show());
                                }

                                // Daily step. It creates TBL_OFFLINE_DAILYSAVING and its _SAVED
                                // table, fetches with 4 as the first argument and copies the rows.
                                if (activeNetwork != null && activeNetwork.IsConnected)
                                {
                                    try
                                    {
                                        using (var connection = new SqliteConnection(connectionString))
                                        {
                                            connection.OpenAsync();
                                            using (var command = connection.CreateCommand())
                                            {
                                                command.CommandText =
                                                 "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_DAILYSAVING (ID INTEGER,BRANCHID INTEGER ,MEMNO NTEXT,ACCOUNTNO NTEXT ,SAVINGTYPES NTEXT ,NAME NTEXT,AMOUNT DECIMAL(18,2))";
                                                command.CommandType = CommandType.Text;
                                                command.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        reason = string.Format("Failed to create TBL_OFFLINE_DAILYSAVING in database - reason = {0}", ex.Message);
                                    }
                                    try
                                    {
                                        using (var connection = new SqliteConnection(connectionString))
                                        {
                                            connection.OpenAsync();
                                            using (var command = connection.CreateCommand())
                                            {
                                                command.CommandText =
                                                 "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_DAILYSAVINGDETAILS_SAVED (ID INTEGER,BRANCHID INTEGER ,MEMNO NTEXT,ACCOUNTNO NTEXT ,SAVINGTYPES NTEXT,NAME NTEXT,AMOUNT DECIMAL(18,2),opdate ntext,meetingdate ntext,longitude ntext,latitude ntext)";
                                                command.CommandType = CommandType.Text;
                                                command.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        reason = string.Format("Failed to create TBL_OFFLINE_DAILYSAVING in database - reason = {0}", ex.Message);
                                    }
                                    try
                                    {
                                        var service = new Service1();
                                        tempSaving = service.GetAccountDetails(4, true, branchId, true, userId, true, -1, true, -1, true, -1, true, Date).
                                                ToList();
                                        // Dail holds the daily count for the summary. If the call
                                        // throws, reason gets the failure text and tempSaving is
                                        // not reassigned.
                                        Dail = tempSaving.Count();
                                    }
                                    catch (Exception ex)
                                    {
                                        reason = string.Format("Can not GettingData - reason {0}", ex.Message);
                                    }
                                    using (var connection = new SqliteConnection(connectionString))
                                    {
                                        connection.Open();
                                        using (var command = connection.CreateCommand())
                                        {
                                            foreach (SavingCollection sc in tempSaving)
                                            {
                                                // Columns are matched to parameters by position: ID
                                                // takes MemberId, MEMNO takes MemberNo, and AMOUNT
                                                // takes the account's Balance rather than its
                                                // Amount.
                                                command.CommandText = "INSERT INTO TBL_OFFLINE_DAILYSAVING (ID,BRANCHID,MEMNO ,ACCOUNTNO ,SAVINGTYPES,NAME,AMOUNT) " +
                                                                      "values(@memberId," +
                                                                      "@branchId,@memberNo,@accountNo,@savingType,@memberName,@balance)";
                                                command.Parameters.Clear();
                                                command.Parameters.AddWithValue("@memberId", sc.MemberId ?? "");
                                                command.Parameters.AddWithValue("@branchId", branchId);
                                                command.Parameters.AddWithValue("@memberNo", sc.MemberNo ?? "");
                                                command.Parameters.AddWithValue("@accountNo", sc.AccountNo ?? "");
                                                command.Parameters.AddWithValue("@savingType", sc.SavingType ?? "");
                                                command.Parameters.AddWithValue("@memberName", sc.MemberName ?? "");
                                                command.Parameters.AddWithValue("@balance", sc.Balance);
                                                command.CommandType = CommandType.Text;
                                                command.ExecuteNonQueryAsync();
                                            }
                                        }
                                    }
                                    // This toast and count = 7 follow the inserts whenever the
                                    // network was up, regardless of reason.
                                    RunOnUiThread(() => Toast.MakeText(this, "Daily Info Synchronized Successfully", ToastLength.Long).Show());
                                    count = 7;
                                }

                                // Runs only while reason is empty. sloan, the view that showed the
                                // loan count, is reused to show DAILY INFO (SUCCEEDED), and
                                // varcount names the next step.
                                if (reason == "")
                                {
                                    reason = "Dail Info Details Synchronized Successfully";
                                    RunOnUiThread(() => sloan.SetTextColor(Color.Red));
                                    RunOnUiThread(() => sloan.Text = "DAILY INFO (SUCCEEDED)");
                                    RunOnUiThread(() => varcount.Text = "Loan Request");

                                }

                                // Loan request lookup lists. Any list not yet fetched when a
                                // service call throws stays empty, so its insert loop below adds
                                // nothing.
                                List<SavingType> getAccType = new List<SavingType>();
                                List<SavingCollection> temp = new List<SavingCollection>();
                                List<SavingType> getAccType1 = new List<SavingType>();
                                if (activeNetwork != null && activeNetwork.IsConnected)
                                {
                                    try
                                    {
                                        using (var connection = new SqliteConnection(connectionString))
                                        {
                                            connection.OpenAsync();
                                            using (var command = connection.CreateCommand())
                                            {
                                                // Loan request step. It creates three lookup tables
                                                // plus TBL_OFFLINE_loan_req_SAVED, which is only
                                                // created here and never filled.
                                                command.CommandText =
                                                 "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_loan_reqPI (ID INTEGER,TYPEPI NTEXT); " +
                                                 "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_loan_reqPROF (ID INTEGER,TYPEPROF NTEXT)";

                                                command.CommandType = CommandType.Text;
                                                command.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        reason = string.Format("Failed to create TBL_OFFLINE_loan_req in database - reason = {0}", ex.Message);
                                    }
                                    try
                                    {
                                        using (var connection = new SqliteConnection(connectionString))
                                        {
                                            connection.OpenAsync();
                                            using (var command = connection.CreateCommand())
                                            {
                                                command.CommandText =
                                                 "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_loan_reqMAIN (ID INTEGER,ACCID INTEGER,CAL_TYPE NTEXT,RATE NTEXT,DURATION INTEGER)";

                                                command.CommandType = CommandType.Text;
                                                command.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        reason = string.Format("Failed to create TBL_OFFLINE_loan_req in database - reason = {0}", ex.Message);
                                    }

                                    try
                                    {
                                        using (var connection = new SqliteConnection(connectionString))
                                        {
                                            connection.OpenAsync();
                                            using (var command = connection.CreateCommand())
                                            {
                                                command.CommandText =
                                                 "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_loan_req_SAVED (ID NTEXT,GROUPID INTEGER,CENTER INTEGER,AMOUNT DECIMAL,TYPEPRINCIPAL NTEXT,TYPEINTEREST NTEXT,ACCID INTEGER,CALTYPE NTEXT,RATE NTEXT,DURATION INTEGER ,TYPEPROF NTEXT)";

                                                command.CommandType = CommandType.Text;
                                                command.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        reason = string.Format("Failed to create TBL_OFFLINE_loan_req in database - reason = {0}", ex.Message);
                                    }
                                    try
                                    {
                                        var service = new Service1();
                                        // The three lookups take fixed arguments with no branch or
                                        // date. The first and third return SavingType items;
                                        // Getloanreq returns SavingCollection items.
                                        getAccType = service.GetInstallmentType11(1, true, 2, true, "").
                                                 ToList();
                                        temp = service.Getloanreq(1, true, 2, true, "").
                                                 ToList();
                                        getAccType1 = service.GetInstallmentType1(3, true, 2, true, "").
                                             ToList();
                                        Dail = tempSaving.Count();
                                    }
                                    catch (Exception ex)
                                    {
                                        reason = string.Format("Can not Getting Data - reason {0}", ex.Message);
                                    }
                                    using (var connection = new SqliteConnection(connectionString))
                                    {
                                        connection.Open();
                                        using (var command = connection.CreateCommand())
                                        {
                                            foreach (SavingCollection sc in temp)
                                            {
                                                // SavingCollection fields are reused for loan
                                                // request settings: Amount goes to ID, AccId to
                                                // ACCID, MemberId to CAL_TYPE and ShareNo to RATE.
                                                // DURATION is not in the insert, so it stays NULL.
                                                command.CommandText = "INSERT INTO TBL_OFFLINE_loan_reqMAIN (ID,ACCID ,CAL_TYPE ,RATE ) " +
                                                                      "values(@id,@accId,@calType,@rate)";
                                                command.Parameters.Clear();
                                                command.Parameters.AddWithValue("@id", sc.Amount);
                                                command.Parameters.AddWithValue("@accId", sc.AccId);
                                                command.Parameters.AddWithValue("@calType", sc.MemberId ?? "");
                                                command.Parameters.AddWithValue("@rate", sc.ShareNo);
                                                command.CommandType = CommandType.Text;
                                                command.ExecuteNonQueryAsync();
                                            }
                                        }
                                    }
                                    using (var connection = new SqliteConnection(connectionString))
                                    {
                                        connection.Open();
                                        using (var command = connection.CreateCommand())
                                        {
                                            foreach (SavingType st in getAccType)
                                            {

                                                // AccId and SavingName fill ID and TYPEPI. The PROF
                                                // table below is filled the same way from the third
                                                // lookup.
                                                command.CommandText = "INSERT INTO TBL_OFFLINE_loan_reqPI (ID,TYPEPI ) " +
                                                               "values(@id,@typePi)";
                                                command.Parameters.Clear();
                                                command.Parameters.AddWithValue("@id", st.AccId);
                                                command.Parameters.AddWithValue("@typePi", st.SavingName ?? "");
                                                command.CommandType = CommandType.Text;
                                                command.ExecuteNonQueryAsync();
                                            }
                                        }
                                    }
                               
                                    using (var connection = new SqliteConnection(connectionString))
                                    {
                                        connection.Open();
                                        using (var command = connection.CreateCommand())
                                        {
                                            foreach (SavingType st in getAccType1)
                                            {

                                                command.CommandText = "INSERT INTO TBL_OFFLINE_loan_reqPROF (ID,TYPEPROF ) " +
                                                               "values(@id,@typeProf)";
                                                command.Parameters.Clear();
                                                command.Parameters.AddWithValue("@id", st.AccId);
                                                command.Parameters.AddWithValue("@typeProf", st.SavingName ?? "");
                                                command.CommandType = CommandType.Text;
                                                command.ExecuteNonQueryAsync();
                                            }
                                        }
                                    }
                                    // count = 8 is set whenever the network was up. That enables
                                    // the district step below and lets the next tap reset the
                                    // counter and sync again.
                                    count = 8;
                                }
                                else
                                {
                                    reason = "No internet access. Please check your connection.";
                                }

                                // With network and no failure, this replaces the empty reason with
                                // the district text and sets count to 8 again. Without network,
                                // count is left as it was.
                                if (reason == "") { reason = "District and Vdc Details Synchronized Successfully"; count = 8; }

                                // District and VDC lists load only while the isfirsttimelogin copy
                                // taken in OnCreate is 0 and count has reached 8.
                                if (phoneno == 0)
                                {
                                    if (count == 8)
                                    {
                                        if (activeNetwork != null && activeNetwork.IsConnected)
                                        {
                                            try
                                            {
                                                using (var connection = new SqliteConnection(connectionString))
                                                {
                                                    connection.OpenAsync();
                                                    using (var command = connection.CreateCommand())
                                                    {
                                                        // These two tables are created only on this
                                                        // first-login path; other runs do not create them.
                                                        command.CommandText =
                                                         "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_DISTRICT (DISTRICTID INTEGER, DISTRICTCODE ntext);" +
                                                            "CREATE TABLE IF NOT EXISTS  TBL_OFFLINE_VDC1 (VDCCODE NTEXT, DISTRICTID INTEGER)";
                                                        command.CommandType = CommandType.Text;
                                                        command.ExecuteNonQuery();
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                reason = string.Format("Failed to create TBL_OFFLINE_DISTRICT in database - reason = {0}", ex.Message);
                                            }
                                            try
                                            {
                                                var service = new Service1();
                                                // district and vdc row counts are recorded but not
                                                // shown in the summary.
                                                var list = service.GetDistrictForOffline();
                                                district = list.Rows.Count;
                                                if (list.Rows.Count > 0)
                                                {
                                                    using (var connection = new SqliteConnection(connectionString))
                                                    {
                                                        connection.OpenAsync();
                                                        using (var command = connection.CreateCommand())
                                                        {
                                                            // The delete runs only when the server returned
                                                            // districts, so an empty reply keeps any rows
                                                            // already in the table.
                                                            command.CommandText = "DELETE FROM TBL_OFFLINE_DISTRICT";
                                                            command.CommandType = CommandType.Text;
                                                            command.ExecuteNonQuery();
                                                            foreach (DataRow dr in list.Rows)
                                                            {

                                                                command.CommandText =
                                                                    "INSERT INTO TBL_OFFLINE_DISTRICT (DISTRICTID, DISTRICTCODE) " +
                                                                    "values(@districtId,@districtCode)";
                                                                command.Parameters.Clear();
                                                                // DISTRICTID comes from the CODE column through
                                                                // int.Parse. A non-numeric code throws and ends the
                                                                // step in the catch, leaving the earlier rows
                                                                // inserted.
                                                                command.Parameters.AddWithValue("@districtId", int.Parse(dr["CODE"].ToString()));
                                                                command.Parameters.AddWithValue("@districtCode", dr["DISTRICT"].ToString());
                                                                command.CommandType = CommandType.Text;
                                                                command.ExecuteNonQuery();
                                                            }
                                                        }
                                                    }
                                                }
                                                // VDC rows come from a second call. Here listGroups
                                                // holds VDCs, each linked to its district by the
                                                // CODE column.
                                                var listGroups = service.GetVdcForOffline();
                                                vdc = listGroups.Rows.Count;
                                                if (listGroups.Rows.Count > 0)
                                                {
                                                    using (var connection = new SqliteConnection(connectionString))
                                                    {
                                                        connection.OpenAsync();
                                                        using (var command = connection.CreateCommand())
                                                        {
                                                            command.CommandText = "DELETE   FROM TBL_OFFLINE_VDC1";
                                                            command.CommandType = CommandType.Text;
                                                            command.ExecuteNonQuery();
                                                            foreach (DataRow dr in listGroups.Rows)
                                                            {

                                                                command.CommandText =
                                                                    "INSERT INTO TBL_OFFLINE_VDC1 (VDCCODE, DISTRICTID) " +
                                                                    "values(@vdcCode,@districtId)";
                                                                command.Parameters.Clear();
                                                                command.Parameters.AddWithValue("@vdcCode", dr["VDCMPC"].ToString());
                                                                command.Parameters.AddWithValue("@districtId", int.Parse(dr["CODE"].ToString()));
                                                                command.CommandType = CommandType.Text;
                                                                command.ExecuteNonQuery();
                                                            }

                                                        }
                                                    }
                                                }

                                            }
                                            catch (Exception ex)
                                            {
                                                reason = string.Format("Failed to insert into the tables of District and Vdc- reason = {0}", ex.Message);
                                            }

                                        }
                                        else
                                        {
                                            reason = "No internet access. Please check your connection.";
                                        }
                                        if (reason == "") { reason = "District and Vdc Details Synchronized Successfully"; }

                                    }
                                }

                                // Dismisses the first dialog from this thread, although it was
                                // already dismissed once right after the thread started.
                                progress.Dismiss();
                                ISharedPreferencesEditor editor = prefs.Edit();
                                // The flag is written through RunOnUiThread, and the PutInt and
                                // Apply posts run in that order, so Apply saves isfirsttimelogin =
                                // 1. Later taps in this activity still use the copy read in
                                // OnCreate.
                                RunOnUiThread(() => editor.PutInt("isfirsttimelogin",1));
                                RunOnUiThread(() => editor.Apply());
                                RunOnUiThread(() => Toast.MakeText(this, reason, ToastLength.Long).Show());
                                // Hides the Synchronizing dialog before the summary appears.
                                RunOnUiThread(() => progressDialog.Hide());

                                // Summary of row counts: Center, Group, SavingType, Loantype,
                                // Account (Saving), Loan (loann) and DailySaving (Dail). For
                                // example, it might read Center: 3, Group: 10. The title shows
                                // Date and calls the sync successful whatever reason holds.
                                Android.Support.V7.App.AlertDialog.Builder builder1 = new Android.Support.V7.App.AlertDialog.Builder(this).SetTitle("Synchronization of all data of  Date:" + Date + "is Successfully").
                                SetMessage("No of rows:\n Center:   " + center + "\n Group:  " + group + "\n SavingType:   " + stype + "\n Loantype:  " + ltype + "\n Account:  " + Saving + "\n Loan:  " + loann + "\n DailySaving:   " + Dail).
                                SetPositiveButton("Yes", (senderAlert, args) =>
                                {
                                    // Looked up again because this code runs later, when the
                                    // dialog's Yes button is pressed.
                                    varcount = FindViewById<TextView>(Resource.Id.textView23);
                                    varcount.Visibility = ViewStates.Gone;
                                    ImageView imageViewSync = FindViewById<ImageView>(Resource.Id.imageViewSync);
                                    TextView lblMessage = FindViewById<TextView>(Resource.Id.lblMessage);
                                    // Appends this Date to the running list in Synccompletedate1
                                    // before showing the whole list in lblMessage.
                                    Synccompletedate1 = Synccompletedate1 + "\n" + Date;
                                    lblMessage.Text = "All The Data Are Sucessfully Synchronized of Following Date: \n " + Synccompletedate1+
                                                      ".Then Select Necessary Date And Click Next Button To Synchronize Its Data.";
                                });
                                // Both posts go to the UI thread in order, so the toast is queued
                                // after the dialog is shown.
                                RunOnUiThread(() => builder1.Create().Show());
                                RunOnUiThread(() => Toast.MakeText(this, " Synchronized Successfully", ToastLength.Long).Show());

             #endregion
                            })).Start();
                            // Runs on the UI thread right after Start, without waiting for the
                            // worker, which carries on with progressDialog still visible.
                            progress.Dismiss();
                        }
                        catch (Exception)
                        {


                        }
                    }
                }
            };
        }
        /// <summary>
        /// Fills the date spinner from _service.GetDays, called with the stored op date converted
        /// by NepaliEnglishConverter.ConvertEToN. Items show each Center's CenterName, and the
        /// matching CenterId is kept in the adapter. A failure before the adapter is set, such as
        /// an empty or unparsable OpDate, is shown as a toast with the full exception text. It
        /// leaves the spinner empty and the handler unattached, so Center1 stays 0.
        /// </summary>
        private void LoadSpinnerCenter(Spinner spinnerCenter)
        {
            try
            {
                ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                var opDate = prefs.GetString("OpDate", "");


                List<Center> list = new List<Center>();
                
                list = _service.GetDays(NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate))).ToList();

                // Ids and names are projected from the same list in the same order, so
                // spinnerId[n] always pairs with spinnerItems[n].
                List<int> spinnerId = list.Select(center => center.CenterId).ToList();
                List<String> spinnerItems = list.Select(center => center.CenterName).ToList();

                var adapter = new Classes.SpinnerAdapter(this, spinnerItems, spinnerId);

                spinnerCenter.Adapter = adapter;
                // Android raises ItemSelected for the initially selected item once the spinner is
                // laid out, so Date and Center1 are usually set without a user pick.
                spinnerCenter.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinnerCenter_ItemSelected);
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Asks the server for center info on the picked date and sets Date, Center1 and the
        /// tvCenter label; this is what opens or closes the sync gate.
        /// </summary>
        private void spinnerCenter_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            try
            {
                TextView tvOpDate = FindViewById<TextView>(Resource.Id.tvOpDate);
                TextView label = FindViewById<TextView>(Resource.Id.tvCenter);

                ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                var userId = prefs.GetInt("UserId", 0);
                var branchId = prefs.GetInt("BranchId", 0);
                var spinner = (Spinner)sender;
                // UserId and BranchId are reread from preferences on each selection, and the date
                // is passed as the spinner's text.
                DataTable dt = _service.GetCenterinfo(userId, true, spinner.SelectedItem.ToString(), Convert.ToInt32(branchId), true);
                // Date is updated only when GetCenterinfo returns. If the call throws, the
                // previous date stays in place.
                Date = spinner.SelectedItem.ToString();
                // An empty first cell means there are no meetings, so the gate closes and the
                // message is logged with SAVELOG.SavetoSd. A result table with no rows throws here
                // instead, and the catch leaves Center1 at its previous value.
                if (dt.Rows[0][0].ToString() == "")
                {
                    Center1 = 0;
                    label.Text = "Today  " + Date + " There are no Center Meetings ";
                    SAVELOG.SavetoSd(label.Text, tvOpDate.Text);



                }
                else if (prefs.GetInt("Accid", 0) == 64)
                {
                    // With Accid 64 the gate opens whatever the center info holds, and the label
                    // keeps its previous text.
                    Center1 = 1;

                }
                else
                {
                    // The first cell's text is shown after the date as returned. The gate opens
                    // and the text is logged, as in the no-meeting case.
                    label.Text = "Today  " + Date + "Center Meetings Of following  centers " + dt.Rows[0][0].ToString();
                    Center1 = 1;
                    SAVELOG.SavetoSd(label.Text, tvOpDate.Text);

                }
            }
            catch (Exception)
            {
                // Any failure here, whether from the server call or from an empty result table,
                // ends in this toast with Center1 unchanged.
                Toast.MakeText(this, "The Data doesnot exist", ToastLength.Long).Show();

            }
        }
        /// <summary>
        /// Counts the saved deposits, loan payments and withdrawals that the offline post has not
        /// sent; 0 when the tables are not there yet.
        /// </summary>
        private long UnpostedCollections(string path)
        {
            try
            {
                using (var conn = new SqliteConnection(String.Format("Data Source={0};Version=3;", path)))
                {
                    conn.Open();
                    using (var cmd = conn.CreateCommand())
                    {
                        // Adds three counts into one scalar: saved deposits and loan entries whose
                        // post is not 1, plus every withdraw row. Rows whose post is NULL fail the
                        // <> test in SQL and are not counted. For example, 2 unposted deposits, 1
                        // loan entry and 3 withdraw rows give 6, which blocks the recreate in
                        // OnCreate.
                        cmd.CommandText = "SELECT (SELECT COUNT(*) FROM TBL_OFFLINE_SAVINGDETAILS_SAVED WHERE post<>1) + (SELECT COUNT(*) FROM TBL_OFFLINE_LOANDETAILS_SAVED WHERE post<>1) + (SELECT COUNT(*) FROM TBL_OFFLINE_withdraw_SAVED)";
                        return Convert.ToInt64(cmd.ExecuteScalar());
                    }
                }
            }
            catch (SqliteException)
            {
                return 0;
            }
        }
        /// <summary>
        /// Goes to SUBACTIVITY and finishes, the same as btnBack. base.OnBackPressed is not called,
        /// so the Finish here is what closes the screen.
        /// </summary>
        public override void OnBackPressed()
        {
            var intent = new Intent(this, typeof(SUBACTIVITY));
            StartActivity(intent);
            Finish();
        }

    }
}

/*
 * Records a centre meeting on the device: the user picks a centre, marks each member's attendance
 * code and fine in a grid, and posts the meeting details. Choosing a centre runs
 * spinnerCenter_ItemSelected. It reads the centre's grouped members from the local SQLite file
 * MFMOBILE.db into lstAccountDetails, fills the grid, sets the meeting number and date, fills the
 * day spinner and sets the field account. Tapping or long-pressing a grid cell opens a dialog
 * whose Okay button writes one attendance row and one fine row for the member at that position.
 * Posting checks the entries and the saved attendance and stores a staff fine. It then either
 * saves the meeting details locally when IsOffline is 1, or sends the centre's saved attendance as
 * XML to the web service from a background thread.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using System;
using System.Collections.Generic;
using SelneNex.CollectionSheet;
using SelneNex.Classes;
using Android.Content.PM;
using System.Data.SqlClient;
using System.Data;
using System.Web.Services.Protocols;
using System.Threading;
using Mono.Data.Sqlite;
using System.IO;
using System.Linq;
using Android.Views;
using Android.Graphics.Drawables;
using Android.Graphics;
using Stream = System.IO.Stream;
using Environment = System.Environment;
using Path = System.IO.Path;
using System.Text;
using Android.Net;
using Android.Preferences;
using Android.Database;

namespace SelneNex
{
    /// <summary>
    /// Locked to portrait, so the screen is not recreated on rotation and the handler-captured
    /// locals built in OnCreate keep their values while the activity lives.
    /// </summary>
    [Activity(Label = "SelneNex", Icon = "@drawable/ic_login_logo", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MeetingDetailsActivity : Activity
    {
        /// <summary>
        /// Web service proxy, called only in the online branch of the post handler, where
        /// SaveMeetingDetails runs on a worker thread.
        /// </summary>
        private readonly Service1 _service = new Service1();
        /// <summary>
        /// Supplies the centre list in LoadSpinnerCenter and the saved meeting details of a centre
        /// in spinnerCenter_ItemSelected.
        /// </summary>
        private GeneralClass _objGeneral = new GeneralClass();
        /// <summary>
        /// Members of the selected centre, replaced on each centre selection. The grid dialogs
        /// index it by tapped position to get the member name, so its order must match both the
        /// grid order and the OFFSET query that finds the member id.
        /// </summary>
        List<SavingCollection> lstAccountDetails = new List<SavingCollection>();
        /// <summary>
        /// Set in spinnerCenter_ItemSelected to the meeting date with its month moved forward by
        /// one.
        /// </summary>
        String NMD1 = "";

        /// <summary>
        /// Entries of the day spinner, cleared and refilled on every centre selection.
        /// </summary>
        List<string> levels = new List<string>();
        private const int ItemPositionCenter = 0;
        private int _itemPositionCenter = 0;
        /// <summary>
        /// acno of the first ungrouped saving row of the selected centre, or empty; it is written
        /// into every TBL_FINE row this screen inserts.
        /// </summary>
        string account = "";
        string year;
        string month;
        string day;
        string y1;
        string m1;
        string d1;

        /// <summary>
        /// Day chosen in spinnerDay, rebuilt without leading zeros. It stays null until a day is
        /// selected; the offline post stores it as MEETINGPLACE, using empty when null, and the
        /// online post passes it to the service.
        /// </summary>
        string NMD;
View view;
        /// <summary>
        /// Year, month and day parts of the meeting date, parsed in spinnerCenter_ItemSelected; a
        /// part that is not numeric leaves 0.
        /// </summary>
        int yeare, monthe, daye;

        /// <summary>
        /// Centre name read for the selected centre; the value "1" picks the shorter day window for
        /// spinnerDay.
        /// </summary>
        String account1;
        LayoutInflater layoutInflater;
        /// <summary>
        /// Wires the screen. It reads the login values from shared preferences, loads the centres
        /// (which also leads to the first member load), and attaches the back, post and grid
        /// handlers. The locals abpls, connectionString, pathToDatabase and docsFolder are captured
        /// by those handlers and shared among them for the life of the activity.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
          
            base.OnCreate(bundle);

            // Set our view from the layout resource
            SetContentView(Resource.Layout.Meeting);

            var gvAbplsd = FindViewById<GridView>(Resource.Id.gvAbplsd);

            // Attendance code picked in a grid dialog. One variable is captured by every dialog
            // and keeps its value between them, so the code saved on Okay is whichever code button
            // was pressed last in any dialog, or empty if none has been pressed yet.
            string abpls = "";
            ////////////////////////////////////////////////////////////////////////////////
            layoutInflater = LayoutInflater.From(this);//for offline saving
            view = layoutInflater.Inflate(Resource.Layout.gridItems, null, false);//for offline saving
            ////////////////////////////////////////////////////////////////////////////////
          

            var tvPnbl = FindViewById<TextView>(Resource.Id.tvPNBL);
            var tvDate = FindViewById<TextView>(Resource.Id.tvdate);
            var stafffine = FindViewById<EditText>(Resource.Id.staffee);
            // Starts at "0" so the staff fine insert made at post time has a value even if the
            // user never types one.
            stafffine.Text = "0";
            var btnback = FindViewById<Button>(Resource.Id.btnback);
            // Colours the button, opens MainActivity and finishes this activity so it does not
            // stay on the back stack.
            btnback.Click += (sender, e) =>
            {
                btnback.SetBackgroundColor(Android.Graphics.Color.Red);
                Intent intent = new Intent(this, typeof(MainActivity));
                StartActivity(intent);
                Finish();
            };

            string pathToDatabase = "";
            var docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            try
            {
                pathToDatabase = Path.Combine(docsFolder, "MFMOBILE.db");                                                         //path of database

            }
            catch (IOException ex)
            { throw ex; }

            // SQLite version 3 connection string for the app's local database. The handlers
            // rebuild this same captured variable from pathToDatabase before their own queries.
            string connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);

            /////////////////////////////////////////////////////////////////////////////////////////////
            var tvusername = FindViewById<TextView>(Resource.Id.tvusername);
            var etMeetingNo = FindViewById<EditText>(Resource.Id.etMeetingNo);
            var spinnerDay = FindViewById<Spinner>(Resource.Id.spinnerDay);
            var etMeetingDate = FindViewById<EditText>(Resource.Id.etMeetingDate);
            // The meeting date and the conductor are filled by code when a centre is selected, and
            // are disabled so the user cannot edit them.
            etMeetingDate.Enabled = false;
            var etConductedBy = FindViewById<EditText>(Resource.Id.etConductedBy);
            etConductedBy.Enabled = false;
            var etEvaluationNo = FindViewById<EditText>(Resource.Id.etEvaluationNo);
            var etSupervisedBy = FindViewById<EditText>(Resource.Id.etSupervisedBy);
            var spinnerCenter = FindViewById<Spinner>(Resource.Id.spinnerCenter);

            string reason = "";

            pathToDatabase = Path.Combine(docsFolder, "MFMOBILE.db");
            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);           //creating the app preference
            string userName = prefs.GetString("Name", "");                             //getting the userName
            tvusername.Text = userName;
            int branchId = prefs.GetInt("BranchId", 0);
            // Defaults to 0 when the setting is missing, so a missing value sends the post down
            // the online branch.
            int IsOffline = prefs.GetInt("IsOffline", 0);
            int userId = prefs.GetInt("UserId", 0);
            string branchName = prefs.GetString("BranchName", "");
            // Operating date as stored in preferences; the online post parses it on the worker
            // thread.
            string opDate = prefs.GetString("OpDate", "");
            tvPnbl.Text = branchName;


            lstAccountDetails = new List<SavingCollection>();


            // Any failure while loading centres, including an OpDate that cannot be parsed, ends
            // in this toast and leaves the centre spinner and grid empty.
            try
            {
                LoadSpinnerCenter(spinnerCenter);
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, "There May Problem Of Network or Server Down", ToastLength.Long).Show();
            }

            var btnPost = FindViewById<Button>(Resource.Id.btnPost);
            // Post handler. It counts saved attendance, validates the inputs, stores the staff
            // fine, and then saves offline or posts online depending on IsOffline. Every exception
            // that escapes the inner handling is swallowed by the empty catch at the end.
            btnPost.Click += (sender, e) =>
            {
                try
                {
                    int memberCount = 0;
                    using (SqliteConnection db = new SqliteConnection(connectionString))
                    {
                        db.Open();
                        DataTable dtbl = new DataTable();
                        using (SqliteCommand cmd = db.CreateCommand())
                        {
                            // Counts saved attendance rows whose member is one of the selected
                            // centre's grouped members (groupid > 0). The centre id is the
                            // spinner's SelectedItemId, used as the centre id throughout this
                            // screen.
                            cmd.CommandText = "select * from TBL_OFFLINE_Attendence_SAVED where memberid in ( SELECT   ID FROM TBL_OFFLINE_SAVING WHERE  CENTERID=" + spinnerCenter.SelectedItemId + " and groupid>0 ) ";
                            cmd.CommandType = CommandType.Text;
                            SqliteDataAdapter da = new SqliteDataAdapter(cmd);
                            da.Fill(dtbl);
                            db.Close();
                            memberCount = dtbl.Rows.Count;
                        }
                    }

                    // Checks run in this order: evaluation number, meeting number, then at least
                    // one saved attendance row. Only the first failing check shows a toast, and
                    // nothing is written.
                    if (etEvaluationNo.Text.Length == 0)
                    {
                        Toast.MakeText(this, "Please Insert Evaluation no", ToastLength.Long).Show();
                    }
                    else if (etMeetingNo.Text.Length == 0)
                    {
                        Toast.MakeText(this, "Please Insert Meating no", ToastLength.Long).Show();
                    }
                    else if (memberCount < 1)
                    {
                        Toast.MakeText(this, "Please Insert Attendence", ToastLength.Long).Show();
                    }
                    else
                    {
                        string msg = "";
                        docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                        pathToDatabase = Path.Combine(docsFolder, "MFMOBILE.db");
                        using (SqliteConnection db = new SqliteConnection(connectionString))
                        {
                            db.Open();
                            using (SqliteCommand cmd = db.CreateCommand())
                            {
                                // Staff fine row: centre id, empty member id, account, the staff
                                // fine text and 0 in the last column. It is inserted before the
                                // mode branch, so it stays saved even when the meeting save or the
                                // online post later fails.
                                cmd.CommandText = "INSERT INTO TBL_FINE " +
                                        "SELECT " + spinnerCenter.SelectedItemId + ",'',@account ,@staffFine,0 ";
                                cmd.Parameters.AddWithValue("@account", account);
                                cmd.Parameters.AddWithValue("@staffFine", stafffine.Text);
                                cmd.CommandType = CommandType.Text;
                                cmd.ExecuteNonQuery();

                            }
                        }

                        var adapter = new AbplsdAdapter(this, lstAccountDetails);

                        // Runs at most once, and only when the grid has at least one item. With an
                        // empty grid msg stays empty and the warning dialog below shows no text.
                        for (int i = 0; i < Math.Min(gvAbplsd.Count, 1); i++)
                        {
                            
                            View itemContainer = (View)gvAbplsd.GetChildAt(i);

                            // Offline mode writes the meeting header straight into
                            // TBL_OFFLINE_MEETINGDETAILS_SAVED.
                            if (IsOffline == 1)//selecting offline
                            {
                                // A missing file only raises a toast; the insert below still runs,
                                // and its error becomes msg.
                                if (!System.IO.File.Exists(pathToDatabase))
                                {
                                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                                }

                                connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);     //database path
                                try
                                {
                                    using (SqliteConnection db = new SqliteConnection(connectionString))
                                    {
                                        db.Open();
                                        using (SqliteCommand cmd = db.CreateCommand())
                                        {
                                            // The meeting and evaluation numbers go through
                                            // int.Parse. Non-numeric text throws inside this try,
                                            // and the exception message becomes msg, which is then
                                            // shown in the warning dialog.
                                            cmd.CommandText = "INSERT INTO TBL_OFFLINE_MEETINGDETAILS_SAVED(BRANCHID,CENTERID,MEETINGNO,MEETINGDATE,MEETINGPLACE,conductedby,SUPERVISEDBY,EVALUATIONNO) VALUES(" + branchId + "," + spinnerCenter.SelectedItemId + "," + int.Parse(etMeetingNo.Text) + ",@meetingDate,@meetingPlace,@conductedBy,@supervisedBy," + int.Parse(etEvaluationNo.Text) + ")";
                                            cmd.Parameters.AddWithValue("@meetingDate", etMeetingDate.Text);
                                            cmd.Parameters.AddWithValue("@meetingPlace", NMD ?? "");
                                            cmd.Parameters.AddWithValue("@conductedBy", etConductedBy.Text);
                                            cmd.Parameters.AddWithValue("@supervisedBy", etSupervisedBy.Text);
                                            cmd.CommandType = CommandType.Text;
                                            cmd.ExecuteNonQuery();
                                            db.Close();
                                        }
                                    }
                                    // The check after the loop compares msg with this exact text
                                    // to choose the success dialog that returns to MainActivity.
                                    msg = "Meeting Details Saved Successfully";
                                }
                                catch (Exception ex)
                                {
                                    msg = ex.Message;
                                }
                            }

                            else//selecting online
                            {
                                // Two progress dialogs are opened. The first is dismissed as soon
                                // as the worker thread has been started; the second is hidden by
                                // the worker when it finishes.
                                ProgressDialog progressDialog = new ProgressDialog(this);
                                progressDialog.Indeterminate = true;
                                progressDialog.SetProgressStyle(ProgressDialogStyle.Spinner);
                                progressDialog.SetMessage("Contacting server. Please wait...");
                                progressDialog.SetCancelable(false);
                                progressDialog.Show();
                                ProgressDialog progress = ProgressDialog.Show(this, "Please wait...", "Checking user info...", true);

                                new Thread(new ThreadStart(delegate
                                {
                                    try
                                    {


                                        // The operating date is converted and split on '/', with
                                        // index 0 taken as the year and index 1 as the month. A
                                        // missing or unparsable OpDate throws here, the empty
                                        // catch below swallows it, and reason stays empty.
                                        string[] abc = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate)).Split('/');
                                        string month = abc[1];
                                        string year = abc[0];
                                        // The network is checked before any server call. With no
                                        // active connected network, only the no-internet reason is
                                        // set.
                                        ConnectivityManager connectivityManager = (ConnectivityManager)GetSystemService(Context.ConnectivityService);
                                        NetworkInfo activeConnection = connectivityManager.ActiveNetworkInfo;
                                        if (activeConnection != null && activeConnection.IsConnected)
                                        {
                                            using (SqliteConnection db = new SqliteConnection(connectionString))
                                            {
                                                db.Open();
                                                DataTable dtbl = new DataTable();
                                                using (SqliteCommand cmd = db.CreateCommand())
                                                {
                                                    // Reads the saved attendance rows of the centre posted.
                                                    cmd.CommandText = "select * from TBL_OFFLINE_Attendence_SAVED where CENTERID=@centerId";
                                                    cmd.Parameters.AddWithValue("@centerId", spinnerCenter.SelectedItemId);
                                                    cmd.CommandType = CommandType.Text;
                                                    SqliteDataAdapter da = new SqliteDataAdapter(cmd);
                                                    da.Fill(dtbl);
                                                    db.Close();
                                                }
                                                // One Deposit row is built for each saved attendance
                                                // row, with Att taken from Attendence and MemberId
                                                // copied across. WriteXml turns the table into a
                                                // string, so two saved rows give a document with two
                                                // Deposit elements, each holding Att and MemberId.
                                                DataTable table = new DataTable("Deposit");
                                                table.Columns.Add("Att");
                                                table.Columns.Add("MemberId");
                                                

                                                if (dtbl.Rows.Count > 0)
                                                {

                                                    foreach (DataRow rows in dtbl.Rows)
                                                    {
                                                        DataRow dr = table.NewRow();
                                                        dr["Att"] = rows["Attendence"];
                                                        dr["MemberId"] = rows["MemberId"];

                                                        table.Rows.Add(dr);
                                                    }
                                                    var sw = new System.IO.StringWriter();
                                                    table.WriteXml(sw);
                                                    string result = sw.ToString();
                                                    if (dtbl.Rows.Count > 0)
                                                    {
                                                        // The arguments are, in order: the centre id, true,
                                                        // the attendance XML, the parsed meeting number,
                                                        // true, conductor, supervisor, the chosen day NMD,
                                                        // the evaluation number text and the meeting date
                                                        // text. The service's reply is stored in msg.
                                                        msg = _service.SaveMeetingDetails(spinnerCenter.SelectedItemId, true, result, int.Parse(etMeetingNo.Text), true, etConductedBy.Text, etSupervisedBy.Text, NMD, etEvaluationNo.Text, etMeetingDate.Text);
                                                        reason = "Meeting Details Saved Successfully";


                                                    }
                                                    else
                                                    {
                                                        reason = "No data to post!!";
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            reason = "No internet access. Please check your connection.";
                                        }
                                    }
                                    catch
                                    {
                                    }

                                    // The worker thread cannot touch views, so the toast and the
                                    // progress hide are both posted to the UI thread.
                                    if (reason != "")
                                    {
                                        RunOnUiThread(() => Toast.MakeText(this, reason, ToastLength.Long).Show());
                                    }

                                    RunOnUiThread(() => progress.Hide());


                                })).Start();



                                progressDialog.Dismiss();






                                // reason is a local captured by the worker. Its text picks the
                                // dialog: Success for the saved text, a confirmation-style warning
                                // when it is empty, or a warning that shows the reason otherwise.
                                if (reason == "Meeting Details Saved Successfully")
                                {
                                    Android.App.AlertDialog alertDialog;
                                    var alert = new Android.App.AlertDialog.Builder(this);
                                    alertDialog = alert.Create();
                                    alertDialog.SetTitle("Success!!");
                                    alertDialog.SetMessage(reason);
                                    alertDialog.SetButton("ok", (s, ev) =>
                                    {
                                        alertDialog.Hide();
                                    });
                                    alertDialog.Show();

                                }
                                else if (reason == "")
                                {
                                    Android.App.AlertDialog alertDialog;
                                    var alert = new Android.App.AlertDialog.Builder(this);
                                    alertDialog = alert.Create();
                                    alertDialog.SetTitle("Warning!!");
                                    alertDialog.SetMessage("Are You Sure Wants to Post ?");
                                    alertDialog.SetButton("ok", (s, ev) =>
                                    {
                                        alertDialog.Hide();
                                    });
                                    alertDialog.Show();
                                }
                                else
                                {
                                    Android.App.AlertDialog alertDialog;
                                    var alert = new Android.App.AlertDialog.Builder(this);
                                    alertDialog = alert.Create();
                                    alertDialog.SetTitle("Warning!!");
                                    alertDialog.SetMessage(reason);

                                    alertDialog.SetButton("ok", (s, ev) =>
                                    {
                                        alertDialog.Hide();
                                    });
                                    alertDialog.Show();
                                }
                            }
                        }

                        // On success, the dialog's ok button opens MainActivity and finishes this
                        // activity. The entry fields are cleared right after the dialog is shown,
                        // without waiting for ok.
                        if (msg == "Meeting Details Saved Successfully")
                        {
                            Android.App.AlertDialog alertDialog;  //Alert for Meeting Details Saved Successfully                        
                            var alert = new Android.App.AlertDialog.Builder(this);
                            alertDialog = alert.Create();
                            alertDialog.SetTitle("Success!!");
                            alertDialog.SetMessage(msg);
                            alertDialog.SetButton("ok", (s, ev) =>
                            {
                                alertDialog.Hide();
                                Intent intent = new Intent(this, typeof(MainActivity));
                                StartActivity(intent);
                                Finish();
                            });
                            alertDialog.Show();

                            etMeetingDate.Text = "";
                            etMeetingNo.Text = "";
                            etConductedBy.Text = "";
                            etSupervisedBy.Text = "";
                            etEvaluationNo.Text = "";

                        }
                    
                        else
                        {
                            Android.App.AlertDialog alertDialog;
                            var alert = new Android.App.AlertDialog.Builder(this);
                            alertDialog = alert.Create();
                            alertDialog.SetTitle("Warning!!");
                            alertDialog.SetMessage(msg);
                            alertDialog.SetButton("ok", (s, ev) =>
                            {
                                alertDialog.Hide();
                            });
                            alertDialog.Show();
                        }

                      



                    }

                }
                catch
                {

                }



            };


            // Tap handler for one member cell. It opens a dialog to pick an attendance code and
            // enter a fine, then on Okay saves both for the member at the tapped position.
            gvAbplsd.ItemClick += (sender, e) =>
            {
                var position = e.Position;
                Decimal fine=0;
                // The tapped member's own cell, wherever the grid is scrolled.
                var itemC = e.View;
                // The code and fine text views inside the tapped cell; the dialog writes into them
                // directly so the grid shows the choice at once.
                var abplsd = (TextView)itemC.FindViewById(Resource.Id.abplsdAdapter);
                var fine_id = (TextView)itemC.FindViewById(Resource.Id.fineAdapter);
                // Lets a long fine text scroll inside the cell instead of being cut off.
                fine_id.MovementMethod = new Android.Text.Method.ScrollingMovementMethod();
                var layoutInflater = LayoutInflater.From(this);//add fines from here
                // Dialog body holding the code buttons and the fine field hd_asst_fine_edit.
                var view = layoutInflater.Inflate(Resource.Layout.hd_asst_gridItems, null);
 
                var alertbuilder = new Android.Support.V7.App.AlertDialog.Builder(this);

                alertbuilder.SetView(view);
                var fine_1 = view.FindViewById<EditText>(Resource.Id.hd_asst_fine_edit);

                // Each code button writes its code into the cell, colours the button and the cell
                // red, and stores the code in abpls. These changes happen at once, before Okay or
                // Cancel is pressed.
                var btn_a = (TextView)view.FindViewById(Resource.Id.btn_a);
                btn_a.Click += delegate (object sender1, EventArgs es) {
                    btn_a.SetTextColor(Android.Graphics.Color.Red);
                    abplsd.Text = "A";
                    abplsd.SetTextColor(Android.Graphics.Color.Red);
                    abpls = abplsd.Text;
                };
                var btn_b = (TextView)view.FindViewById(Resource.Id.btn_b);
                btn_b.Click += delegate (object sender1, EventArgs es) {
                    btn_b.SetTextColor(Android.Graphics.Color.Red);
                    abplsd.Text = "B";
                    abplsd.SetTextColor(Android.Graphics.Color.Red);
                    abpls = abplsd.Text;
                };
                var btn_p = (TextView)view.FindViewById(Resource.Id.btn_p);
                btn_p.Click += delegate (object sender1, EventArgs es) {
                    btn_p.SetTextColor(Android.Graphics.Color.Red);
                    abplsd.Text = "P";
                    abplsd.SetTextColor(Android.Graphics.Color.Red);
                    abpls = abplsd.Text;
                };
                var btn_L = (TextView)view.FindViewById(Resource.Id.btn_L);
                btn_L.Click += delegate (object sender1, EventArgs es) {
                    btn_L.SetTextColor(Android.Graphics.Color.Red);
                    abplsd.Text = "L";
                    abplsd.SetTextColor(Android.Graphics.Color.Red);
                    abpls = abplsd.Text;
                };
                var btn_S = (TextView)view.FindViewById(Resource.Id.btn_S);
                btn_S.Click += delegate (object sender1, EventArgs es) {
                    btn_S.SetTextColor(Android.Graphics.Color.Red);
                    abplsd.Text = "S";
                    abplsd.SetTextColor(Android.Graphics.Color.Red);
                    abpls = abplsd.Text;
                };
                var btn_D = (TextView)view.FindViewById(Resource.Id.btn_D);
                btn_D.Click += delegate (object sender1, EventArgs es) {
                    btn_D.SetTextColor(Android.Graphics.Color.Red);
                    abplsd.Text = "D";
                    abplsd.SetTextColor(Android.Graphics.Color.Red);
                    abpls = abplsd.Text;
                };
                var btn_AB = (TextView)view.FindViewById(Resource.Id.btn_AB);
                btn_AB.Click += delegate (object sender1, EventArgs es) {
                    btn_AB.SetTextColor(Android.Graphics.Color.Red);
                    abplsd.Text = "AB";
                    abplsd.SetTextColor(Android.Graphics.Color.Red);
                    abpls = abplsd.Text;
                };
                var btn_C = (TextView)view.FindViewById(Resource.Id.btn_C);
                // btn_C writes "G", not "C".
                btn_C.Click += delegate (object sender1, EventArgs es) {
                    btn_C.SetTextColor(Android.Graphics.Color.Red);
                    abplsd.Text = "G";
                    abplsd.SetTextColor(Android.Graphics.Color.Red);
                    abpls = abplsd.Text;
                };

                // The dialog cannot be cancelled by touching outside or pressing back, so only
                // Okay or Cancel closes it.
                alertbuilder.SetCancelable(false).SetPositiveButton("Okay", delegate
                {
                    // With an empty fine field, fine stays 0 and the cell's fine text is left as
                    // it was, but a fine of "0" is still inserted below.
                    if (fine_1.Text.Length > 0)
                    {
                        // Convert.ToDecimal uses the device's culture to parse the typed fine.
                        fine = Convert.ToDecimal(fine_1.Text);
                        abplsd.SetTextColor(Android.Graphics.Color.Red);
                        abpls = abplsd.Text;
                        fine_id.Text = "Fine " + fine.ToString();

                    }
                    else { }
                    DataTable dtbl = new DataTable();
                    docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                    pathToDatabase = Path.Combine(docsFolder, "MFMOBILE.db");
                    if (!System.IO.File.Exists(pathToDatabase))
                    {
                        Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                    }

                    connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);     //database path
                    try
                    {
                        using (SqliteConnection db = new SqliteConnection(connectionString))
                        {
                            db.Open();
                            using (SqliteCommand cmd = db.CreateCommand())
                            {
                                // OFFSET position selects the member id at the same index as the
                                // tapped cell; for example position 2 gives OFFSET 2, the third
                                // id. This relies on the same centre and GROUPID > 0 filter that
                                // built the member list, and on both queries returning ids in the
                                // same order.
                                cmd.CommandText = "SELECT  DISTINCT ID FROM TBL_OFFLINE_SAVING WHERE  CENTERID=" + spinnerCenter.SelectedItemId + "  and GROUPID>0 LIMIT 1 OFFSET " + position + " ";
                                cmd.CommandType = CommandType.Text;
                                SqliteDataAdapter da = new SqliteDataAdapter(cmd);
                                da.Fill(dtbl);
                                db.Close();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                    }


                    // Takes the id from the first column of the single row returned by the query
                    // above.
                    string a = dtbl.Rows[0][0].ToString();
                    try
                    {
                        using (SqliteConnection db = new SqliteConnection(connectionString))
                        {
                            db.Open();
                            using (SqliteCommand cmd = db.CreateCommand())
                            {
                                try
                                {
                                    // Attendance row: centre id, meeting date, member id, member
                                    // name and code. It is skipped when TBL_OFFLINE_ATTENDENCE
                                    // already holds a row for this member id.
                                    cmd.CommandText = "INSERT INTO TBL_OFFLINE_Attendence_SAVED " +
                                        "SELECT " + spinnerCenter.SelectedItemId + ",@meetingDate,@memberId,@memberName ,@abpls WHERE NOT EXISTS(SELECT 1 FROM TBL_OFFLINE_ATTENDENCE WHERE memberId = @memberId)";
                                    cmd.Parameters.AddWithValue("@meetingDate", etMeetingDate.Text);
                                    cmd.Parameters.AddWithValue("@memberId", a);
                                    // The member name is the tapped position's entry, as the id is.
                                    cmd.Parameters.AddWithValue("@memberName", lstAccountDetails[position].MemberName);
                                    cmd.Parameters.AddWithValue("@abpls", abpls);
                                    cmd.CommandType = CommandType.Text;
                                    cmd.ExecuteNonQuery();
                                    // Clears the bound values so the fine insert binds only its
                                    // own parameters; @memberId is added again below.
                                    cmd.Parameters.Clear();
                                    // Fine row: centre id, member id, account, fine and 0. It is
                                    // skipped when the member already has a row with ispost = 0
                                    // and a negative amount.
                                    cmd.CommandText = "INSERT INTO TBL_FINE " +
                                        "SELECT " + spinnerCenter.SelectedItemId + ",@memberId,@account ,@fine,0" + "  WHERE NOT EXISTS(SELECT 1 FROM TBL_FINE WHERE memberId = @memberId and ispost=0 and amount<0)";
                                    cmd.Parameters.AddWithValue("@memberId", a);
                                    cmd.Parameters.AddWithValue("@account", account);
                                    cmd.Parameters.AddWithValue("@fine", fine.ToString());
                                    cmd.CommandType = CommandType.Text;
                                    cmd.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    // Any error in either insert shows this toast. No transaction
                                    // wraps the two statements, so the attendance row can already
                                    // be saved when the fine insert fails.
                                    Toast.MakeText(this, "Please Synchronize Meeting Details First", ToastLength.Long).Show();
                                }
                                db.Close();
                            }
                        }
                    }
                    catch (Exception ex)
                    { }


                }).SetNegativeButton("Cancel", delegate
                {
                    // Cancel writes nothing to the database, but a code already picked stays shown
                    // in the cell and held in abpls.
                    alertbuilder.Dispose();
                });
                var dialog = alertbuilder.Create();
                dialog.Show();



            };

            // Long-press handler. It repeats the tap handler's steps one for one, so a long press
            // and a tap save the same rows for the same cell.
            gvAbplsd.ItemLongClick += (sender, e) =>
            {//add fines from here
                var position = e.Position;
                Decimal fine = 0;
                var itemC = e.View;
                var abplsd = (TextView)itemC.FindViewById(Resource.Id.abplsdAdapter);
                var fine_id = (TextView)itemC.FindViewById(Resource.Id.fineAdapter);
                // Same scrolling fine text as in the tap handler.
                fine_id.MovementMethod = new Android.Text.Method.ScrollingMovementMethod();
                var layoutInflater = LayoutInflater.From(this);
                var view = layoutInflater.Inflate(Resource.Layout.hd_asst_gridItems, null);

                var alertbuilder = new Android.Support.V7.App.AlertDialog.Builder(this);

                alertbuilder.SetView(view);
                var fine_1 = view.FindViewById<EditText>(Resource.Id.hd_asst_fine_edit);

                var btn_a = (TextView)view.FindViewById(Resource.Id.btn_a);
                btn_a.Click += delegate (object sender1, EventArgs es) {
                    btn_a.SetTextColor(Android.Graphics.Color.Red);
                    abplsd.Text = "A";
                    abplsd.SetTextColor(Android.Graphics.Color.Red);
                    abpls = abplsd.Text;
                };
                var btn_b = (TextView)view.FindViewById(Resource.Id.btn_b);
                btn_b.Click += delegate (object sender1, EventArgs es) {
                    btn_b.SetTextColor(Android.Graphics.Color.Red);
                    abplsd.Text = "B";
                    abplsd.SetTextColor(Android.Graphics.Color.Red);
                    abpls = abplsd.Text;
                };
                var btn_p = (TextView)view.FindViewById(Resource.Id.btn_p);
                btn_p.Click += delegate (object sender1, EventArgs es) {
                    btn_p.SetTextColor(Android.Graphics.Color.Red);
                    abplsd.Text = "P";
                    abplsd.SetTextColor(Android.Graphics.Color.Red);
                    abpls = abplsd.Text;
                };
                var btn_L = (TextView)view.FindViewById(Resource.Id.btn_L);
                btn_L.Click += delegate (object sender1, EventArgs es) {
                    btn_L.SetTextColor(Android.Graphics.Color.Red);
                    abplsd.Text = "L";
                    abplsd.SetTextColor(Android.Graphics.Color.Red);
                    abpls = abplsd.Text;
                };
                var btn_S = (TextView)view.FindViewById(Resource.Id.btn_S);
                btn_S.Click += delegate (object sender1, EventArgs es) {
                    btn_S.SetTextColor(Android.Graphics.Color.Red);
                    abplsd.Text = "S";
                    abplsd.SetTextColor(Android.Graphics.Color.Red);
                    abpls = abplsd.Text;
                };
                var btn_D = (TextView)view.FindViewById(Resource.Id.btn_D);
                btn_D.Click += delegate (object sender1, EventArgs es) {
                    btn_D.SetTextColor(Android.Graphics.Color.Red);
                    abplsd.Text = "D";
                    abplsd.SetTextColor(Android.Graphics.Color.Red);
                    abpls = abplsd.Text;
                };
                var btn_AB = (TextView)view.FindViewById(Resource.Id.btn_AB);
                btn_AB.Click += delegate (object sender1, EventArgs es) {
                    btn_AB.SetTextColor(Android.Graphics.Color.Red);
                    abplsd.Text = "AB";
                    abplsd.SetTextColor(Android.Graphics.Color.Red);
                    abpls = abplsd.Text;
                };
                var btn_C = (TextView)view.FindViewById(Resource.Id.btn_C);
                btn_C.Click += delegate (object sender1, EventArgs es) {
                    btn_C.SetTextColor(Android.Graphics.Color.Red);
                    abplsd.Text = "G";
                    abplsd.SetTextColor(Android.Graphics.Color.Red);
                    abpls = abplsd.Text;
                };

                // Non-cancelable as in the tap handler; Okay parses the fine and saves attendance
                // and fine for the pressed position.
                alertbuilder.SetCancelable(false).SetPositiveButton("Okay", delegate
                {
                    if (fine_1.Text.Length > 0)
                    {
                        fine = Convert.ToDecimal(fine_1.Text);
                        abplsd.SetTextColor(Android.Graphics.Color.Red);
                        abpls = abplsd.Text;
                        fine_id.Text = "Fine " + fine.ToString();

                    }
                    else { }
                    DataTable dtbl = new DataTable();
                    docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                    pathToDatabase = Path.Combine(docsFolder, "MFMOBILE.db");
                    if (!System.IO.File.Exists(pathToDatabase))
                    {
                        Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                    }

                    connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);     //database path
                    try
                    {
                        using (SqliteConnection db = new SqliteConnection(connectionString))
                        {
                            db.Open();
                            using (SqliteCommand cmd = db.CreateCommand())
                            {
                                // Same OFFSET lookup as the tap handler: the id at the pressed
                                // position among the centre's grouped members.
                                cmd.CommandText = "SELECT  DISTINCT ID FROM TBL_OFFLINE_SAVING WHERE  CENTERID=" + spinnerCenter.SelectedItemId + "  and GROUPID>0 LIMIT 1 OFFSET " + position + " ";
                                cmd.CommandType = CommandType.Text;
                                SqliteDataAdapter da = new SqliteDataAdapter(cmd);
                                da.Fill(dtbl);
                                db.Close();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                    }

                    // Takes the member id from the single returned row.
                    string a = dtbl.Rows[0][0].ToString();
                    try
                    {
                        using (SqliteConnection db = new SqliteConnection(connectionString))
                        {
                            db.Open();
                            using (SqliteCommand cmd = db.CreateCommand())
                            {
                                try
                                {
                                    // Attendance row, skipped when TBL_OFFLINE_ATTENDENCE already
                                    // holds this member id.
                                    cmd.CommandText = "INSERT INTO TBL_OFFLINE_Attendence_SAVED " +
                                        "SELECT " + spinnerCenter.SelectedItemId + ",@meetingDate,@memberId,@memberName ,@abpls WHERE NOT EXISTS(SELECT 1 FROM TBL_OFFLINE_ATTENDENCE WHERE memberId = @memberId)";
                                    cmd.Parameters.AddWithValue("@meetingDate", etMeetingDate.Text);
                                    cmd.Parameters.AddWithValue("@memberId", a);
                                    cmd.Parameters.AddWithValue("@memberName", lstAccountDetails[position].MemberName);
                                    cmd.Parameters.AddWithValue("@abpls", abpls);
                                    cmd.CommandType = CommandType.Text;
                                    cmd.ExecuteNonQuery();
                                    // Clears the parameters before the fine insert binds its own
                                    // set.
                                    cmd.Parameters.Clear();
                                    // Fine row, skipped when the member already has an unposted
                                    // row with a negative amount.
                                    cmd.CommandText = "INSERT INTO TBL_FINE " +
                                        "SELECT " + spinnerCenter.SelectedItemId + ",@memberId,@account ,@fine,0" + "  WHERE NOT EXISTS(SELECT 1 FROM TBL_FINE WHERE memberId = @memberId and ispost=0 and amount<0)";
                                    cmd.Parameters.AddWithValue("@memberId", a);
                                    cmd.Parameters.AddWithValue("@account", account);
                                    cmd.Parameters.AddWithValue("@fine", fine.ToString());
                                    cmd.CommandType = CommandType.Text;
                                    cmd.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    // Either insert failing shows this toast; the attendance row
                                    // may already be stored.
                                    Toast.MakeText(this, "Please Synchronize Meeting Details First", ToastLength.Long).Show();
                                }

                                db.Close();
                            }
                        }
                    }
                    catch (Exception ex)
                    { }


                }).SetNegativeButton("Cancel", delegate
                {
                    // Cancel writes nothing; cell changes made by the code buttons stay visible.
                    alertbuilder.Dispose();
                });
                var dialog = alertbuilder.Create();
                dialog.Show();




            };
        }



        /// <summary>
        /// Deletes every TBL_OFFLINE_MEETINGDETAILS row of the given centre. A missing database
        /// file only shows a toast before the delete is tried, and any error from the delete is
        /// shown as a toast instead of being thrown.
        /// </summary>
        public void DeleteOfflineMeetingDetails(long centerId)//for deleting offline stored member
        {
            var docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            string pathToDatabase = Path.Combine(docsFolder, "MFMOBILE.db");

            if (!System.IO.File.Exists(pathToDatabase))
            {
                Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
            }

            string connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);     //database path
            try
            {
                using (SqliteConnection db = new SqliteConnection(connectionString))
                {
                    db.Open();
                    using (SqliteCommand cmd = db.CreateCommand())
                    {
                        cmd.CommandText = "DELETE FROM TBL_OFFLINE_MEETINGDETAILS WHERE CENTERID=" + centerId + ""; ;
                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteNonQuery();
                        db.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Builds the centre spinner. It reads the branch and the operating date, asks _objGeneral
        /// for that branch's centres, and passes names and ids in the same order to SpinnerAdapter.
        /// Convert.ToDateTime throws on a missing or unparsable OpDate, and the rethrow lets
        /// OnCreate show its toast.
        /// </summary>
        private void LoadSpinnerCenter(Android.Widget.Spinner spinnerCenter)
        {
            try
            {
                
                var prefs = PreferenceManager.GetDefaultSharedPreferences(this);            //creating the app preference
                int branchId = prefs.GetInt("BranchId", 0);
                int IsOffline = prefs.GetInt("IsOffline", 1);//For implementing offline and online functions

                var etMeetingDate = FindViewById<EditText>(Resource.Id.etMeetingDate);
                int userId = prefs.GetInt("UserId", 0);
                DateTime moveDate = Convert.ToDateTime(prefs.GetString("OpDate", ""));
                string moveDate1 = prefs.GetString("OpDate", "");
                List<Center> centers = new List<Center>();

                centers = _objGeneral.GetCentersOffline(branchId, moveDate);

                List<string> centerNames = centers.Select(center => center.CenterName).ToList();
                List<int> centerIds = centers.Select(center => center.CenterId).ToList();

                SpinnerAdapter centerAdapter = new SpinnerAdapter(this, centerNames, centerIds);
                spinnerCenter.Adapter = centerAdapter;

                // Subscribed after the adapter is set. Android reports the first selection to this
                // handler after layout, so the first centre's members load without any user
                // action.
                spinnerCenter.ItemSelected += spinnerCenter_ItemSelected;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs on each centre selection. It reloads the members and the account, fills the meeting
        /// number, conductor and date, and rebuilds the day spinner. Every failure in it ends in a
        /// toast showing the full exception text.
        /// </summary>
        private void spinnerCenter_ItemSelected(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {
            GridView gvAbplsd = FindViewById<GridView>(Resource.Id.gvAbplsd);
            try
            {

                var docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string pathToDatabase = Path.Combine(docsFolder, "MFMOBILE.db");

                if (!System.IO.File.Exists(pathToDatabase))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }

                string connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);     //database path

                var etMeetingNo = FindViewById<EditText>(Resource.Id.etMeetingNo);
                Spinner spinnerDay = FindViewById<Spinner>(Resource.Id.spinnerDay);
                var etMeetingDate = FindViewById<EditText>(Resource.Id.etMeetingDate);
                var etConductedBy = FindViewById<EditText>(Resource.Id.etConductedBy);
                var etEvaluationNo = FindViewById<EditText>(Resource.Id.etEvaluationNo);

                ////////////////for implementing offline and online functions//////////////////////
                var prefs = PreferenceManager.GetDefaultSharedPreferences(this);            //creating the app preference
                int branchId = prefs.GetInt("BranchId", 0);
                string userName = prefs.GetString("Name", "");                                //getting the userName
                int IsOffline = prefs.GetInt("IsOffline", 1);//For implementing offline and online functions
                DateTime moveDate = Convert.ToDateTime(prefs.GetString("OpDate", ""));                            //getting the Entry Date
                Spinner spinner = (Spinner)sender;
                MeetingDetails[] nbld = new MeetingDetails[1];
                // Saved meeting details for the branch, the selected centre and the operating
                // date; element 0 decides the meeting number shown.
                nbld = _objGeneral.GetMeetingDetailsOffline(branchId, spinner.SelectedItemId, moveDate);

                List<SavingCollection> active = new List<SavingCollection>();

                try
                {
                    DataTable dtbl = new DataTable();
                    try
                    {
                        using (SqliteConnection db = new SqliteConnection(connectionString))
                        {
                            db.Open();
                            using (SqliteCommand cmd = db.CreateCommand())
                            {
                                // Members of the centre with groupid > 0. The order of this result
                                // sets the grid order, and through it the positions the grid
                                // dialogs use.
                                cmd.CommandText = "SELECT  DISTINCT ID, NAME FROM TBL_OFFLINE_SAVING WHERE  CENTERID=" + spinner.SelectedItemId + " and groupid>0 ";
                                cmd.CommandType = CommandType.Text;
                                SqliteDataAdapter da = new SqliteDataAdapter(cmd);
                                da.Fill(dtbl);
                                db.Close();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                    }

                    // Writes the member table as text through SAVELOG.SavetoSd, with a fixed
                    // second argument.
                    SAVELOG.SavetoSd(TableToString.DataTable2String(dtbl), "2075/5/7");

                    DataTable dtbl2 = new DataTable();


                    if (!System.IO.File.Exists(pathToDatabase))
                    {
                        Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                    }

                    connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);     //database path
                    try
                    {
                        using (SqliteConnection db = new SqliteConnection(connectionString))
                        {
                            db.Open();
                            using (SqliteCommand cmd = db.CreateCommand())
                            {
                                // Takes the first ungrouped row of the centre (GROUPID null or 0);
                                // its acno becomes account for the fine inserts.
                                cmd.CommandText = "SELECT  DISTINCT ID,acno,accid FROM TBL_OFFLINE_SAVING WHERE  CENTERID=" + spinner.SelectedItemId + "  and ifnull(GROUPID,0)=0 LIMIT 1  ";
                                cmd.CommandType = CommandType.Text;
                                SqliteDataAdapter da = new SqliteDataAdapter(cmd);
                                da.Fill(dtbl2);
                                db.Close();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                    }
                    // Column 1 is acno. A centre without its own account leaves the account empty.
                    account = dtbl2.Rows.Count > 0 ? dtbl2.Rows[0][1].ToString() : "";



                    // Each member row becomes a SavingCollection carrying only MemberId and
                    // MemberName.
                    foreach (DataRow rows in dtbl.Rows)
                    {
                        SavingCollection dto = new SavingCollection { MemberId = Convert.ToString(rows["ID"]), MemberName = Convert.ToString(rows["NAME"]) };
                        active.Add(dto);
                    }
                }
                catch (Exception ex)
                {
                    

                    throw ex;
                }
                lstAccountDetails = active;
                
 


                // With no saved meeting the meeting number is "0", otherwise it is the saved
                // number. In both cases the evaluation number is reset to "0" and the conductor is
                // set to the logged-in user.
                if (nbld[0] == null)
                {
                    etMeetingNo.Text = "0";
                    etEvaluationNo.Text = "0";
                    etConductedBy.Text = userName;
                }
                else
                {
                    etMeetingNo.Text = nbld[0].MeetingNo.ToString();
                    etEvaluationNo.Text = "0";
                    etConductedBy.Text = userName;
                }
                // A new adapter gives the grid the fresh member list, so cells coloured earlier
                // are redrawn from that data.
                var adapter = new AbplsdAdapter(this, lstAccountDetails);
                gvAbplsd.Adapter = adapter;

                ////////////////

                Spinner spinnerD = FindViewById<Spinner>(Resource.Id.spinnerCenter);
                TextView yearInNepali = FindViewById<TextView>(Resource.Id.tvdate);

                // The operating date is converted once and shown in both the header and the
                // meeting date field.
                yearInNepali.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(moveDate.ToString()));
                etMeetingDate.Text = yearInNepali.Text;

                // The meeting date is split on '/' into yeare, monthe and daye. A text with fewer
                // than three parts throws here, which ends in the outer toast.
                string[] AD = etMeetingDate.Text.Split('/');
                int.TryParse(AD[0], out yeare);
                int.TryParse(AD[1], out monthe);
                int.TryParse(AD[2], out daye);
             
                DataTable nbl = new DataTable();


                if (!System.IO.File.Exists(pathToDatabase))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }

                connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);     //database path
                try
                {
                    using (SqliteConnection db = new SqliteConnection(connectionString))
                    {
                        db.Open();
                        using (SqliteCommand cmd = db.CreateCommand())
                        {
                            // Reads the selected centre's name into account1. nbl.Rows[0] needs
                            // one row, so a centre missing from TBL_OFFLINE_CENTER throws into the
                            // outer catch.
                            cmd.CommandText = "SELECT  DISTINCT CENTERNAME FROM TBL_OFFLINE_CENTER WHERE  CENTERID=" + spinnerD.SelectedItemId + "   ";
                            cmd.CommandType = CommandType.Text;
                            SqliteDataAdapter da = new SqliteDataAdapter(cmd);
                            da.Fill(nbl);
                            db.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }
                account1 = nbl.Rows[0][0].ToString();
                // A centre name other than "1" gets a 12-day window, days 25 to 36 after the
                // operating date; "1" gets a 6-day window, days 12 to 17.
                if (account1 != "1")
                {
                    levels.Clear();
                    // Month 5, day 10 gives month 6, day 10; month 12 gives month 1 with the year
                    // unchanged. The int round trips drop leading zeros only.
                    if (monthe != 12)
                    {
                        NMD1 = Convert.ToInt32(yeare.ToString()).ToString() + "/" + (Convert.ToInt32(monthe.ToString()) + 1).ToString() + "/" + Convert.ToInt32(daye.ToString()).ToString();
                    }
                    else
                    {
                        NMD1 = Convert.ToInt32(yeare.ToString()).ToString() + "/" + "1" + "/" + Convert.ToInt32(daye.ToString()).ToString();
                    }
                    // Each entry is the operating date plus i days, converted by
                    // ConvertNE.ConvertEToNWithSlash; 36 - 25 + 1 gives 12 entries.
                    for (int i = 25; i <= 36; i++)
                    {
                        String testDate = ConvertNE.ConvertEToNWithSlash(DateTime.Parse(moveDate.ToString()).AddDays(i));
                        levels.Add(testDate);

                    }
                }

                else
                {

                    levels.Clear();
                    // Days 12 to 17 inclusive, giving 6 entries.
                    for (int day1 = 12; day1 <= 17; day1++)
                    {
                        String testDate = ConvertNE.ConvertEToNWithSlash(DateTime.Parse(moveDate.ToString()).AddDays(day1));
                        levels.Add(testDate);


                    }
                }




                // Setting the adapter makes the spinner report its first item, so NMD is set
                // without the user opening the list.
                ArrayAdapter<string> arr = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, levels);
                arr.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                Spinner spinnernbl = FindViewById<Spinner>(Resource.Id.spinnerDay);
                spinnernbl.Adapter = arr;
                try
                {
                    // Each centre selection adds one more handler to the same spinner. Every
                    // handler builds NMD from the same selected item, so they all write the same
                    // value.
                    spinnernbl.ItemSelected += delegate (object senders, Android.Widget.AdapterView.ItemSelectedEventArgs es)
                    {
                        var index = senders as Spinner;
                        string[] x = index.GetItemAtPosition(es.Position).ToString().Split('/');

                        if (index.GetItemAtPosition(es.Position).ToString() == "" || index.GetItemAtPosition(es.Position).ToString() == null)
                        {
                            return;
                        }

                        int nj;
                        int.TryParse(x[0], out nj);
                        int month;
                        int.TryParse(x[1], out month);
                        int days;
                        int.TryParse(x[2], out days);

                        // The parts are rebuilt as numbers: "07" becomes 7, and a part that is not
                        // numeric becomes 0.
                        NMD = Convert.ToInt32(nj.ToString()).ToString() + "/" + Convert.ToInt32(month.ToString()).ToString()
                             + "/" + Convert.ToInt32(days.ToString()).ToString();
                    };
                }
                catch { }


                adapter = new AbplsdAdapter(this, lstAccountDetails);//for offlinem data


            }
            catch (Exception ex)
            {
                // Shows the whole exception, stack included, rather than only its message.
                Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();

            }
        }

        /// <summary>
        /// Back goes explicitly to a new MainActivity and finishes this one, the same as the back
        /// button.
        /// </summary>
        public override void OnBackPressed()
        {
            Intent intent = new Intent(this, typeof(MainActivity));
            StartActivity(intent);
            Finish();
        }


    }
}

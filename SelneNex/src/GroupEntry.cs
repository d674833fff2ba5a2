/*
 * Screen for creating a group under a center, either through the web service or, when the
 * IsOffline preference is non-zero, by inserting a row into the local MFMOBILE.db. OnCreate fills
 * the center spinner first, and LoadSpinnerCenter attaches spinnerCenter_ItemSelected, which
 * counts the chosen center's groups and suggests the next group code. User, branch, offline flag
 * and operating date come from shared preferences. The submit handler uses values read once in
 * OnCreate, while the spinner methods read them again on each call. Submitting asks for
 * confirmation, saves, and reports the result in a dialog. Both the back button and the back key
 * return to MainActivity and close this screen.
 */
using Android.App;
using Android.Content;
using Android.Database;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Java.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SelneNex.Classes;
using SelneNex.CollectionSheet;
using static Android.Graphics.RectF;

namespace SelneNex
{
    [Activity(Label = "GROUP Entry", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Icon = "@drawable/ic_login_logo")]
    public class GroupEntry : Activity
    {
        /// <summary>
        /// Web service client used for every online call: loading centers, loading groups and
        /// saving.
        /// </summary>
        Service1 _service = new Service1();
        /// <summary>
        /// Position last picked in the center spinner; spinnerCenter_ItemSelected stores it and
        /// reads the center id back through it.
        /// </summary>
        int ItemPositionCenter = 0;
        /// <summary>
        /// Training district text sent with every save, online and offline; only et_spinner_Tdist
        /// fills it, and it stays "" until that handler runs.
        /// </summary>
        string et_spinner_Tdist1 = "";
        string Countgroup = "";
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.GrpEntry);

            EditText etGroupName = FindViewById<EditText>(Resource.Id.etGroupName);
            EditText etGroupCode = FindViewById<EditText>(Resource.Id.etGroupCode);
            EditText etMaxNOCLIENT = FindViewById<EditText>(Resource.Id.etMaxNOCLIENT);

            var spinnerCenter = FindViewById<Spinner>(Resource.Id.center_spinner1);
    

            // Filling the spinner here also hooks the selection handler that writes the suggested
            // code into etGroupCode.
            LoadSpinnerCenter(spinnerCenter);
            Drawable drawable = Resources.GetDrawable(Resource.Drawable.gentlesam_submit_no);
            TextView tv_User = FindViewById<TextView>(Resource.Id.tv_User);
            Android.Content.ISharedPreferences prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);


            var result = prefs.GetString("Name", "");
            tv_User.Text = result;
            // The submit handler below captures branchId and isOffline, so later preference
            // changes do not reach it while this activity lives.
            var branchId = prefs.GetInt("BranchId", 0);
            var isOffline = prefs.GetInt("IsOffline", 0);
             var UserId = prefs.GetInt("UserId", 0);

            TextView tv_branch = FindViewById<TextView>(Resource.Id.tv_branch_name);
            TextView tvdate = FindViewById<TextView>(Resource.Id.tv_op_date_name);

            tv_User.Text = result;
            var BranchName = prefs.GetString("BranchName", "");
            // OpDate must hold text that DateTime.Parse accepts; the "" default makes the parse
            // below throw FormatException, and nothing in OnCreate catches it.
            var Op_Date =   prefs.GetString("OpDate", "");
            tv_branch.Text = BranchName;
            tvdate.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(Op_Date));

            var btnback = FindViewById<Button>(Resource.Id.btnback);
            // Opens MainActivity and finishes this activity, so this screen does not stay on the
            // back stack.
            btnback.Click += (sender, e) =>
            {
                btnback.SetBackgroundColor(Color.Red);
                var nextScreen = new Intent(this, (typeof(MainActivity)));
                StartActivity(nextScreen);
                Finish();
            };

            Button btnsubmit = FindViewById<Button>(Resource.Id.btssubmit);
            // Nothing is saved until the user answers yes; No closes the dialog and does nothing
            // else.
            btnsubmit.Click += (sender, e) =>
            {
                new Android.App.AlertDialog.Builder(this)
                .SetTitle("Save")
                .SetMessage("Are you sure you want to save?")
                .SetPositiveButton("yes", (senderAlert, args) =>
                {
                    try
                    {
                        string response = "";
                        if (isOffline == 0)
                        {
                            // Online save. The center id is the spinner's selected item id, and
                            // the group code and client count are parsed from the text boxes, so
                            // non-numeric text throws FormatException before the call and is shown
                            // by the outer catch. Each value is passed with its ...01 argument set
                            // to true.
                            response = _service.SaveGroupDetails(GroupTypeID: 73, GroupTypeID01: true,
                                                                 BranchID: branchId, BranchID01: true,
                                        GroupName: etGroupName.Text,
                                                                 TrainingDistrict: et_spinner_Tdist1,
                                                                 CenterID: Convert.ToInt32(spinnerCenter.SelectedItemId), CenterID01: true,
                                                                 GroupCode: Convert.ToInt32(etGroupCode.Text), GroupCode01: true,
                                                                 NoOfClients: Convert.ToInt32(etMaxNOCLIENT.Text), NoOfClients01: true);
                        }
                        else
                        {
                            // As online, a code or client count that is not a number throws
                            // FormatException, shown by the outer catch: the offline group lists
                            // and the later post read both as numbers.
                            Convert.ToInt32(etGroupCode.Text); Convert.ToInt32(etMaxNOCLIENT.Text);
                            var documentsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                            var path = System.IO.Path.Combine(documentsFolder, "MFMOBILE.db");

                            var connectionString = string.Format("Data Source={0};Version=3;", path);
                            try
                            {
                                using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
                                {
                                    // The connection is opened synchronously before the command runs.
                                    connection.Open();
                                    using (var command = connection.CreateCommand())
                                    {
                                        // Offline saves go to TBL_OFFLINE_GROUP_NEW, while
                                        // GetGroupsOffline reads TBL_OFFLINE_GROUP, so a group
                                        // added offline does not change the code suggested for its
                                        // center.
                                        command.CommandText = @"INSERT INTO TBL_OFFLINE_GROUP_NEW(branchId , etGroupName  , et_spinner_Tdist1 , CENTERID , GROUPCODE , etMaxNOCLIENT ) values ( @BRANCHID, @GROUPNAME, @TDIST, @CENTERID, @GROUPCODE, @MAXNOCLIENT)";
                                        command.Parameters.AddWithValue("@BRANCHID", branchId);
                                        command.Parameters.AddWithValue("@GROUPNAME", etGroupName.Text);
                                        command.Parameters.AddWithValue("@TDIST", et_spinner_Tdist1);
                                        // The center id is stored in its text form.
                                        command.Parameters.AddWithValue("@CENTERID", spinnerCenter.SelectedItemId.ToString());
                                        // Offline, the group code and client count are stored as
                                        // the raw text typed, once checked to be numbers above.
                                        command.Parameters.AddWithValue("@GROUPCODE", etGroupCode.Text);
                                        command.Parameters.AddWithValue("@MAXNOCLIENT", etMaxNOCLIENT.Text);
                                        command.CommandType = System.Data.CommandType.Text;
                                        // The insert runs synchronously, so its failures reach
                                        // the catch below.
                                        command.ExecuteNonQuery();

                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // When the open or the insert fails, response holds this message.
                                // The success text below is then not set, and the dialog shows
                                // this reason instead.
                                response = $"Failed to create table in database - reason = {ex.Message}";
                            }
                            if (response == "")
                            {
                                response = "Record Inserted Successfully";
                            }
                        }
                        // Online, response is whatever text the service returns. In either branch
                        // the response becomes the dialog title.
                        if(response == "Record Inserted Successfully")
                        {
                            var builder = new Android.Support.V7.App.AlertDialog.Builder(this)
                   .SetTitle(response).SetPositiveButton("Okay", (senderAlertq, argsq) =>
                   {                      
                   });
                            builder.Create().Show();

                        }
                        else
                        {
                            var builder = new Android.Support.V7.App.AlertDialog.Builder(this)
                  .SetTitle(response).SetPositiveButton("Okay", (senderAlertq, argsq) =>
                  {
                  });
                            builder.Create().Show();
                        }
                        
                        
                    }
                    catch (Exception ex)
                    {
                        // Catches number parsing failures, service errors and dialog errors, and
                        // shows the full exception text.
                        Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
                    }
                })
                .SetNegativeButton("No", (senderAlert, args) => {
                }).Create().Show();
            };
        }
        /// <summary>
        /// Fills the center spinner from the service when IsOffline is 0, and otherwise from the
        /// local table, then hooks the selection handler. A failure before the adapter is set
        /// leaves the spinner empty and is shown as a toast.
        /// </summary>
        private void LoadSpinnerCenter(Spinner spinnerCenter)
        {
            try
            {
                TextView tv_OpDate = FindViewById<TextView>(Resource.Id.tv_op_date_name);
                Android.Content.ISharedPreferences prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);

                var userId = prefs.GetInt("UserId", 0);
                var isOffline = prefs.GetInt("IsOffline", 0);
                var branchId = prefs.GetInt("BranchId", 0);
                var OpDate = prefs.GetString("OpDate", "");

                List<Center> lstCenterResponse = new List<Center>();

                if (isOffline == 0)
                {
                    // OPDate is sent in the form returned by NepaliEnglishConverter.ConvertEToN.
                    // An unparsable OpDate throws here and ends up in the toast below.
                    lstCenterResponse = _service.GetCenters(SanchalakId: branchId, SanchalakId01: true,
                                UserId: userId, UserId01: true,
                                OPDate: NepaliEnglishConverter.ConvertEToN(DateTime.Parse(OpDate))).ToList();
                }
                else
                {
                    lstCenterResponse = GetCentersOffline(branchId);
                }

                // Names and ids are taken from the same list in the same order, so the name at
                // each position is paired with the id at that position.
                List<string> lstCenterNames = lstCenterResponse.Select(center => center.CenterName).ToList();
                List<int> lstCenterId = lstCenterResponse.Select(center => center.CenterId).ToList();
                SpinnerAdapter centers = new SpinnerAdapter(this, lstCenterNames, lstCenterId);
                spinnerCenter.Adapter = centers;
                // Attached after the adapter is set, so each later pick of a center refills the
                // suggested group code.
                spinnerCenter.ItemSelected += spinnerCenter_ItemSelected;
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Suggests the next group code for the chosen center: it counts that center's existing
        /// groups and writes count + 1 with a leading "0". For example, 4 groups give "05" and 11
        /// groups give "012".
        /// </summary>
        void spinnerCenter_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            EditText etGroupCode = FindViewById<EditText>(Resource.Id.etGroupCode);
            Android.Content.ISharedPreferences prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);
            ItemPositionCenter = e.Position;

            var isOffline = prefs.GetInt("IsOffline", 0);
            var branchId = prefs.GetInt("BranchId", 0);
            Spinner spinnerCenter = FindViewById<Spinner>(Resource.Id.center_spinner1);
            // The center id is read back through the adapter at the stored position, not taken
            // from the event arguments.
            var selectedCenterId = spinnerCenter.GetItemIdAtPosition(ItemPositionCenter);

            List<Group> lstGroupResponse = new List<Group>();
            if (isOffline == 0)
            {
                try
                {
                    lstGroupResponse = _service.GetGroups(officeId: branchId, officeId01: true,
                        CenterID: Convert.ToInt64(selectedCenterId), CenterID01: true)
                        .ToList();
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                    // After a service error the code box keeps its previous text.
                    return;
                }
            }
            else
            {
                // Query errors are shown as a toast inside GetGroupsOffline, and the list comes
                // back empty, so the suggested code becomes "01".
                lstGroupResponse = GetGroupsOffline(selectedCenterId);
            }
            int number = lstGroupResponse.Count + 1;
            etGroupCode.Text = ("0" + number);            
        }

        /// <summary>
        /// Lists TBL_OFFLINE_GROUP rows for centerId, with GROUPCODE used as the name. A failed
        /// open or query is reported as a toast instead of being thrown.
        /// </summary>
        public List<Group> GetGroupsOffline(long centerId)
        {
            try
            {
                DataTable dtReminder = new DataTable();
                var documentsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                var path = System.IO.Path.Combine(documentsFolder, "MFMOBILE.db");

                var connectionString = string.Format("Data Source={0};Version=3;", path);
                try
                {
                    using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
                    {
                        connection.OpenAsync();
                        using (var command = connection.CreateCommand())
                        {
                            command.CommandText = @"SELECT GROUPID, GROUPCODE FROM TBL_OFFLINE_GROUP WHERE CENTERID=@CENTERID";

                            // The long centerId is bound with DbType.Int32.
                            var parLoanProduct = new Mono.Data.Sqlite.SqliteParameter("@CENTERID", System.Data.DbType.Int32);
                            parLoanProduct.Value = centerId;
                            command.Parameters.Add(parLoanProduct);

                            command.CommandType = System.Data.CommandType.Text;
                            var adapter = new Mono.Data.Sqlite.SqliteDataAdapter(command);
                            adapter.Fill(dtReminder);
                            connection.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // After a toast, mapping goes on with whatever the table holds, normally
                    // nothing, so the caller gets an empty list. Only row conversion errors reach
                    // the outer catch and are rethrown.
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }
                var list = new List<Group>();


                foreach (DataRow row in dtReminder.Rows)
                {
                    var param = new Group
                    {
                        GroupId = Convert.ToInt32(row["GROUPID"]),
                        GroupName = Convert.ToString(row["GROUPCODE"])
                    };
                    list.Add(param);
                }

                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same pattern for the centers of branchId in TBL_OFFLINE_CENTER, mapping CENTERCODE to
        /// CenterName. LoadSpinnerCenter uses it when offline.
        /// </summary>
        public List<Center> GetCentersOffline(int branchId)
        {
            try
            {
                DataTable dtReminder = new DataTable();
                var documentsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                var path = System.IO.Path.Combine(documentsFolder, "MFMOBILE.db");

                var connectionString = string.Format("Data Source={0};Version=3;", path);
                try
                {
                    using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
                    {
                        connection.OpenAsync();
                        using (var command = connection.CreateCommand())
                        {
                            command.CommandText = @"SELECT CENTERID, CENTERCODE FROM TBL_OFFLINE_CENTER WHERE BRANCHID=@BRANCHID";

                            var parLoanProduct = new Mono.Data.Sqlite.SqliteParameter("@BRANCHID", System.Data.DbType.VarNumeric, 50);
                            parLoanProduct.Value = branchId;
                            command.Parameters.Add(parLoanProduct);

                            command.CommandType = System.Data.CommandType.Text;
                            var adapter = new Mono.Data.Sqlite.SqliteDataAdapter(command);
                            adapter.Fill(dtReminder);
                            connection.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The failure is shown as a toast, and the empty table then gives
                    // LoadSpinnerCenter an empty spinner.
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }
                var list = new List<Center>();


                foreach (DataRow row in dtReminder.Rows)
                {
                    var param = new Center
                    {
                        CenterId = Convert.ToInt32(row["CENTERID"]),
                        CenterName = Convert.ToString(row["CENTERCODE"])
                    };
                    list.Add(param);
                }

                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The back key acts like btnback: it starts MainActivity and finishes this screen, rather
        /// than only returning to the previous one.
        /// </summary>
        public override void OnBackPressed()
        {
            var nextScreen = new Intent(this, (typeof(MainActivity)));
            StartActivity(nextScreen);
            Finish();
        }
        /// <summary>
        /// Item-selected handler for a training district spinner; it keeps the chosen item's text
        /// for the next save.
        /// </summary>
        private void et_spinner_Tdist(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            Spinner spinner = (Spinner)sender;
            et_spinner_Tdist1 = string.Format(spinner.GetItemAtPosition(e.Position).ToString());
        }
    }
}

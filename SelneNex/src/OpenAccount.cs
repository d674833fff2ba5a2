/*
 * Runs an Android screen where the user picks a center, group, member and saving type and submits
 * a request to open a savings account. When the IsOffline preference is 0 the request goes through
 * the Service1 web service; otherwise it is written to the local MFMOBILE.db SQLite file. OnCreate
 * reads branch, user and operating date from the default shared preferences, fills the center
 * spinner and wires the handlers. Choosing a center reloads the groups, and the dialog opened from
 * the client id field lists the group's members; picking one loads the saving types. Selection
 * handlers only record positions, which later steps turn back into ids, and only the exact reply
 * "Successfully Requested" counts as success, which leads back to MainActivity.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Preferences;
using SelneNex.CollectionSheet;
using System.Collections.Generic;
using SelneNex.Classes;
using Mono.Data.Sqlite;
using System.Data.SqlClient;
using Android.Content;
using Android.Views;
using Android.Text;
using Environment = System.Environment;

namespace SelneNex
{
    /// <summary>
    /// Locks the screen to portrait, so rotation cannot recreate the activity and reset the
    /// position fields below.
    /// </summary>
    [Activity(Label = "SavingCollection", Icon = "@drawable/ic_login_logo", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class OpenAccount : Activity
    {

        /// <summary>
        /// Position last reported by the center spinner's ItemSelected handler. The save step and
        /// GetAccountDetailsmember turn it back into a center id through GetItemIdAtPosition.
        /// </summary>
        private int _itemPositionCenter = 0;
        /// <summary>
        /// Position of the chosen saving type. It is set before LoadData runs and is read again on
        /// save to get the saving type id.
        /// </summary>
        private int _itemPositionSaving = 0;
        /// <summary>
        /// Position of the chosen group. The member dialog and the save step read it to get the
        /// group id, so it must describe the adapter the group spinner holds at that moment.
        /// </summary>
        private int _itemPositionGroup = 0;
        private int _itemPositionSector = 0;
        private int _itemPositionGroupId = 0;
        private int _itemPositionGroupId1 = 0;
        /// <summary>
        /// Text of the item chosen in the interest method spinner, as stored by et_spinner_mode1.
        /// </summary>
        private string et_spinner_mode = "";
        /// <summary>
        /// Filled from the loanlimit column of the first row LoadData gets from the service. The
        /// offline branch of LoadData leaves it unchanged.
        /// </summary>
        private decimal loanlimit = 0;
        /// <summary>
        /// Default interest rate of the selected saving type, set by LoadData. It keeps its
        /// previous value when no matching row is found.
        /// </summary>
        private decimal defrate = 0;

        GeneralClass _objGeneral = new GeneralClass();
        /// <summary>
        /// Web service proxy used for every online call: centers, groups, saving types, members,
        /// rate data and the insert itself.
        /// </summary>
        readonly SelneNex.CollectionSheet.Service1 service = new SelneNex.CollectionSheet.Service1();
        /// <summary>
        /// Builds the screen and wires all handlers. The date label must be filled before
        /// LoadSpinnerCenter runs, because that method reads the label's text as the date it sends
        /// to the service.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.OpenAccount_Layout);
            // Read once here and captured by the click handlers below, so this screen keeps the
            // mode it had when it opened.
            int isOffline = 0;
            CheckBox side = FindViewById<CheckBox>(Resource.Id.toggleSeparator);
            TextView tvName = FindViewById<TextView>(Resource.Id.txtbrachname);
            TextView tvOpDateNepali = FindViewById<TextView>(Resource.Id.txtTodayDate);
            EditText etMobileNo = FindViewById<EditText>(Resource.Id.etRemarks);

            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            string name = prefs.GetString("Name", "");
            // This local hides the loanlimit field for the rest of OnCreate. The field itself is
            // set only in LoadData.
            string loanlimit = prefs.GetString("loanlimit", "");
            string branchName = prefs.GetString("BranchName", "");

            // OpDate is parsed with DateTime.Parse here and again on save. A missing preference
            // yields an empty string, which makes Parse throw a FormatException before any spinner
            // is loaded.
            var opDate = prefs.GetString("OpDate", "");

            tvName.Text = branchName;
            // Shows the operating date converted by NepaliEnglishConverter. LoadSpinnerCenter
            // later reads this same text back from the label.
            tvOpDateNepali.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate));

            Spinner spinnerLoanProf = FindViewById<Spinner>(Resource.Id.spinnerLoanProf);
            Spinner spinnerLoanPrinciple = FindViewById<Spinner>(Resource.Id.spinnerLoanPrinciple);
            Spinner spinnerCenter = FindViewById<Spinner>(Resource.Id.spinnerCenter);
            Spinner spinnerSavingType = FindViewById<Spinner>(Resource.Id.spinnerSavingType);
            Spinner spinnerSector = FindViewById<Spinner>(Resource.Id.spinnerSector);
            Spinner spinnerGroup = FindViewById<Spinner>(Resource.Id.spinnerGroup);
            TextView but2 = FindViewById<TextView>(Resource.Id.etRate);
            but2.Text = name;
            int branchId = prefs.GetInt("BranchId", 0);
            isOffline = prefs.GetInt("IsOffline", 0);
            try
            {
                // Loading centers sets the spinner's adapter and subscribes
                // spinnerCenter_ItemSelected. Android normally reports the initial selection, and
                // that report loads the groups for the first center.
                LoadSpinnerCenter(spinnerCenter);
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
            }
            // The saving type spinner stays empty until a member is picked in the dialog below.
            // Its handler runs once that list is filled, and that run loads the rate.
            spinnerSavingType.ItemSelected += spinnerSavingType_ItemSelected;
            spinnerGroup.ItemSelected += spinnerGroup_ItemSelected;

            TextView tvOpdate = FindViewById<TextView>(Resource.Id.tvopdatenepali);

            // Tapping the date label leaves this screen for MainActivity and finishes it.
            tvOpdate.Click += delegate
            {
                try
                {
                    Intent Tohome = new Intent(this, typeof(MainActivity));
                    StartActivity(Tohome);
                    Finish();
                }
                catch (Exception ex)
                {
                    var message = ex.Message;
                }
            };
            //OPEN CLIENT
            TextView clientid = FindViewById<TextView>(Resource.Id.etClientid);

            // Opens a member picker for the currently selected group. The member chosen there
            // becomes the client id, and that id drives both the saving type list and the save.
            clientid.Click += delegate
            {
                try
                {

                    Dialog dialog = new Dialog(this);
                    dialog.SetTitle("MemberList");

                    dialog.SetContentView(Resource.Layout.advancedgridview);

                    dialog.Show();

                    // Sets the dialog size in pixels, 500 wide by 900 high, pinned to the left
                    // edge. SetLayout is called after Show, once the dialog has a window to size.
                    dialog.Window.SetLayout(500, 900);
                    dialog.Window.SetGravity(GravityFlags.Left);

                    // Looked up on the activity, not on the dialog, so this is the page's group
                    // spinner.
                    Spinner SpinGrp1 = FindViewById<Spinner>(Resource.Id.spinnerGroup);



                    // Turns the stored group position back into the id the adapter reports. For
                    // example, with groups A and B whose ids are 12 and 15, position 1 gives 15.
                    long itemIdGroup = SpinGrp1.GetItemIdAtPosition(_itemPositionGroup);
                    Android.Widget.GridView gvAbplsd = dialog.FindViewById<Android.Widget.GridView>(Resource.Id.gvAbplsd);
                    AdvancedListClass itemDetailsListViewAdapter;

                    List<SavingCollection> accountDetailsList = new List<SavingCollection>();

                    // Online, the service returns the members of the group. Offline,
                    // GetAccountDetailsmember queries the local tables with the same group id as a
                    // string.
                    if (isOffline == 0)
                        accountDetailsList = service.GetAccountDetailsMemlist(Convert.ToInt32(itemIdGroup), true).ToList();
                    else
                        accountDetailsList = GetAccountDetailsmember(itemIdGroup.ToString());

                    itemDetailsListViewAdapter = new AdvancedListClass(this, accountDetailsList);
                    gvAbplsd.Adapter = itemDetailsListViewAdapter;

                    // Handles a tap on a row of the member grid. The id and name are read back
                    // from the row's own text views, not from the list.
                    gvAbplsd.ItemClick += (sender, e) =>
                    {

                        View row = e.View;

                        TextView tvName1 = (TextView)row.FindViewById(Resource.Id.idtxtmemName);
                        TextView tvUniqueId = (TextView)row.FindViewById(Resource.Id.idtxtmemId);

                        // The client id must be set before the saving types are loaded. In offline
                        // mode GetSavingTypesOffline reads this text to leave out the types the
                        // member already holds.
                        clientid.Text = tvUniqueId.Text;


                        LoadSpinnerSavingType(spinnerSavingType);
                        // The dialog closes only after a member is picked; any failure while
                        // building the list is swallowed and leaves the dialog open.
                        dialog.Dismiss();



                    };



                }
                catch (Exception ex)
                {

                }

            };

            // The interest method spinner takes its items from the interest_method_array resource.
            // Its selection is copied into et_spinner_mode.
            Spinner spinrate_type = FindViewById<Spinner>(Resource.Id.et_nrate);
            spinrate_type.ItemSelected += new EventHandler<Android.Widget.AdapterView.ItemSelectedEventArgs>(et_spinner_mode1);
            ArrayAdapter adapter_nrate = ArrayAdapter.CreateFromResource(this, Resource.Array.interest_method_array, Android.Resource.Layout.SimpleSpinnerItem);

            adapter_nrate.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);

            spinrate_type.Adapter = adapter_nrate;
            Button but1 = FindViewById<Button>(Resource.Id.btnadd);
            // Handles the save. It checks that an amount was entered, asks for confirmation, then
            // branches on the offline flag captured when the screen was created.
            but1.Click += delegate
            {
                try
                {


                    EditText AmntSaves = FindViewById<EditText>(Resource.Id.etTotalSaveAmnt);


                    // Only an empty amount is rejected here. A non-numeric amount passes this
                    // check; in online mode float.Parse then throws, and the error is shown as a
                    // toast.
                    if ((AmntSaves.Text.Length == 0))
                    {


                        Android.Support.V7.App.AlertDialog.Builder builder1 = new Android.Support.V7.App.AlertDialog.Builder(this)
                                    .SetTitle("Please Enter The amount...")
                                    .SetPositiveButton("OK", (senderAlert, args) =>
                                    {

                                    });
                        builder1.Create().Show();
                    }
                    else
                    {

                        AlertDialog.Builder builder = new AlertDialog.Builder(this)
                                 .SetTitle("Save")
                                 .SetMessage("Are you sure you want to save?")
                                 .SetPositiveButton("yes", delegate
                                 {
                                     // Holds the outcome message. Each branch sets it to
                                     // "Successfully Requested" on success, and that exact text
                                     // selects the success dialog further down.
                                     string chkavavilableamount = "";

                                     // Despite its name, this is the logged-in user's id. It
                                     // becomes p_createdby offline and is passed to insertAccount1
                                     // online.
                                     int ChkAmttime = prefs.GetInt("UserId", 0);
                                     string dateNepali = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate));
                                     // The local database lives in the app's personal documents
                                     // folder. Every offline query in this screen builds the same
                                     // path.
                                     var folderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                                     string db = Path.Combine(folderPath, "MFMOBILE.db");



                                     // In offline mode the request is queued in
                                     // TBL_OFFLINE_ACCOUNTNEW instead of being sent to the
                                     // service.
                                     if (isOffline == 1)
                                     {


                                         // In offline mode, the amount is stored from
                                         // etTotalSaveAmnt and the @rate value from
                                         // etPrinciMonAmnt, as the online call sends them.
                                         clientid = FindViewById<TextView>(Resource.Id.etClientid);
                                         clientid = FindViewById<TextView>(Resource.Id.etClientid);
                                         EditText etRemarks = FindViewById<EditText>(Resource.Id.etRemarks);
                                         TextView etRate = FindViewById<TextView>(Resource.Id.etrate);
                                         EditText etratetype = FindViewById<EditText>(Resource.Id.etInterestClcType);
                                         EditText et_noofinstall = FindViewById<EditText>(Resource.Id.etPrinciMonAmnt);
                                         EditText AmntSave = FindViewById<EditText>(Resource.Id.etTotalSaveAmnt);
                                         // Every id stored in the row comes from the stored
                                         // spinner positions, so those positions must match the
                                         // adapters the spinners hold now.
                                         long itemIdSavingType1 = spinnerSavingType.GetItemIdAtPosition(_itemPositionSaving);
                                         TextView edNopaydate = FindViewById<TextView>(Resource.Id.etrate);

                                         Spinner SpinCenter1 = FindViewById<Spinner>(Resource.Id.spinnerCenter);
                                         long itemIdCenter1 = SpinCenter1.GetItemIdAtPosition(_itemPositionCenter);
                                         Spinner SpinGrp1 = FindViewById<Spinner>(Resource.Id.spinnerGroup);
                                         long itemIdGroup1 = SpinGrp1.GetItemIdAtPosition(_itemPositionGroup);

                                         itemIdSavingType1 = spinnerSavingType.GetItemIdAtPosition(_itemPositionSaving);


                                         // A missing database file only raises a toast and the
                                         // code carries on. The failure then comes back from the
                                         // query itself and becomes the message shown.
                                         if (!File.Exists(db))
                                         {
                                             Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                                         }
                                         var connectionString = String.Format("Data Source={0};Version=3;", db);

                                         try
                                         {
                                             using (SqliteConnection connection = new SqliteConnection(connectionString))
                                             {


                                                 connection.OpenAsync();

                                                 using (SqliteCommand command = connection.CreateCommand())
                                                 {

                                                     // The delete runs first, so saving the same member
                                                     // and saving type again replaces the earlier queued
                                                     // row. For example, member M1 with saving type 5
                                                     // deletes any M1/5 row and inserts one new row. The
                                                     // new column gets 0, and CreatedDate is the
                                                     // operating date written in the current culture's
                                                     // format.
                                                     command.CommandText = " DELETE FROM TBL_OFFLINE_ACCOUNTNEW WHERE memberno = @memberNo and accId=" + itemIdSavingType1 + ";INSERT INTO TBL_OFFLINE_ACCOUNTNEW(new,agentId,accId,MemberNo,rate,p_createdby,pMonthlyAmt,CreatedDate,Groupid,centerid,branchid) " +
                                                     "VALUES (0,@rate," + itemIdSavingType1 + ",@memberNo,@rate,'" + ChkAmttime + "',@amount,'" + Convert.ToDateTime(opDate) + "'," + itemIdGroup1 + "," + itemIdCenter1 + "," + branchId + ") ";
                                                     // The member number, rate and amount are bound as
                                                     // text parameters taken straight from the fields.
                                                     // The numeric ids and the date are written into the
                                                     // SQL text.
                                                     command.Parameters.AddWithValue("@memberNo", clientid.Text);
                                                     command.Parameters.AddWithValue("@rate", et_noofinstall.Text);
                                                     command.Parameters.AddWithValue("@amount", AmntSave.Text);


                                                     command.CommandType = CommandType.Text;
                                                     command.ExecuteNonQuery();
                                                     connection.Close();
                                                     // Set only after ExecuteNonQuery returns without
                                                     // throwing. Any exception skips this line and leaves
                                                     // the exception's message as the outcome.
                                                     chkavavilableamount = "Successfully Requested";
                                                     // Writes a one-line record of the request through
                                                     // SAVELOG.SavetoSd, tagged with the displayed date.
                                                     SAVELOG.SavetoSd("ACCOUNT OPEN:ACC  ID" + clientid.Text + "SAV ID" + itemIdSavingType1 + "AMT" + et_noofinstall.Text, tvOpDateNepali.Text);
                                                 }

                                             }
                                         }

                                         catch (Exception ex)
                                         {

                                             // The exception text becomes the body of the failure
                                             // dialog shown below.
                                             chkavavilableamount = ex.Message;

                                         }
                                     }
                                     else
                                     {
                                         // In online mode the service receives the request and its
                                         // reply string becomes the outcome.
                                         try
                                         {
                                             EditText etAmount = FindViewById<EditText>(Resource.Id.etPrinciMonAmnt);
                                             clientid = FindViewById<TextView>(Resource.Id.etClientid);
                                             EditText etRemarks = FindViewById<EditText>(Resource.Id.etRemarks);
                                             TextView etRate = FindViewById<TextView>(Resource.Id.etrate);
                                             TextView etratetype = FindViewById<TextView>(Resource.Id.etratetyp);
                                             Spinner SpinCenter = FindViewById<Spinner>(Resource.Id.spinnerCenter);
                                             long itemIdCenter = SpinCenter.GetItemIdAtPosition(_itemPositionCenter);
                                             Spinner SpinGrp = FindViewById<Spinner>(Resource.Id.spinnerGroup);
                                             long itemIdGroup = SpinGrp.GetItemIdAtPosition(_itemPositionGroup);
                                             EditText AmntSave = FindViewById<EditText>(Resource.Id.etTotalSaveAmnt);
                                             long itemIdSavingType = spinnerSavingType.GetItemIdAtPosition(_itemPositionSaving);
                                             TextView edNopaydate = FindViewById<TextView>(Resource.Id.etrate);
                                             // Convert.ToInt16 throws OverflowException for any id
                                             // above 32767. float.Parse throws on an empty or
                                             // non-numeric rate or amount field. Both failures
                                             // land in the catch below. The operating date is
                                             // passed twice, and the reply must be exactly
                                             // "Successfully Requested" to count as success.
                                             chkavavilableamount = service.insertAccount1(etratetype.Text, clientid.Text, ChkAmttime, true, Convert.ToInt16(itemIdSavingType), true, 1, true, 0, true, float.Parse(etAmount.Text), true, "", "", 0, true, float.Parse(AmntSave.Text), true, true, true, true, true, Convert.ToDateTime(opDate), true, Convert.ToDateTime(opDate), true, Convert.ToInt16(itemIdGroup), true, Convert.ToInt16(itemIdCenter), true, branchId, true, true, true);
                                             SAVELOG.SavetoSd("ACCOUNT OPEN:ACC" + etratetype.Text + "ID" + clientid.Text + "SAV ID" + itemIdSavingType + "AMT" + etAmount.Text, tvOpDateNepali.Text);
                                         }

                                         catch (Exception ex)
                                         {
                                             // After a failure the outcome string stays empty, so
                                             // the failure dialog below opens with no message.
                                             Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();

                                         }


                                     }

                                     // Exact, case-sensitive match on the reply text. Any other
                                     // reply from the service or the database is shown as an
                                     // error.
                                     if (chkavavilableamount == "Successfully Requested")
                                     {

                                         AlertDialog alertDialog;
                                         AlertDialog.Builder alert1 = new AlertDialog.Builder(this);
                                         alertDialog = alert1.Create();
                                         alertDialog.SetTitle("Successfully Requested!!");
                                         alertDialog.SetMessage(chkavavilableamount);
                                         // Confirming success returns to MainActivity and finishes
                                         // this screen, which clears the form.
                                         alertDialog.SetButton("ok", (s, ev) =>
                                         {
                                             alertDialog.Hide();
                                             Intent Tohome = new Intent(this, typeof(MainActivity));
                                             StartActivity(Tohome);
                                             Finish();
                                         });


                                         alertDialog.Show();
                                         alertDialog.SetButton2("No", (s, ev) =>
                                         {

                                         });

                                     }
                                     else
                                     {

                                         // On failure the user stays on the filled form, so they
                                         // can correct it and save again.
                                         AlertDialog alertDialog1;
                                         AlertDialog.Builder alert2 = new AlertDialog.Builder(this);
                                         alertDialog1 = alert2.Create();
                                         alertDialog1.SetTitle("");
                                         alertDialog1.SetMessage(chkavavilableamount);
                                         alertDialog1.SetButton("ok", (s, ev) =>
                                         {
                                             alertDialog1.Hide();

                                         });


                                         alertDialog1.Show();

                                     }

                                 })


                                 .SetNegativeButton("No", (senderAlert, args) =>
                                 {

                                 });
                        builder.Create().Show();
                    }
                }
                catch
                {

                }

            };
        }
        /// <summary>
        /// Copies the chosen interest method text into et_spinner_mode. The text passes through
        /// string.Format as the format string, so a brace in an item would throw a FormatException.
        /// </summary>
        private void et_spinner_mode1(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {

            Android.Widget.Spinner spinner = (Android.Widget.Spinner)sender;
            et_spinner_mode = string.Format(spinner.GetItemAtPosition(e.Position).ToString());
        }
        /// <summary>
        /// Lists the members of one group from the local database for the member picker. The result
        /// holds id and name only.
        /// </summary>
        public List<SavingCollection> GetAccountDetailsmember(string groupId)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            int branchId = prefs.GetInt("BranchId", 0);
            var opDate = prefs.GetString("OpDate", "");
            List<SavingCollection> accountDetailsList = new List<SavingCollection>();

            try
            {
                DataTable datatable = new DataTable();
                var folderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                string db = Path.Combine(folderPath, "MFMOBILE.db");

                if (!File.Exists(db))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                var connectionString = String.Format("Data Source={0};Version=3;", db);
                try
                {
                    // The center filter uses the currently stored center position, not a
                    // parameter, so the list also depends on the center spinner.
                    Spinner SpinCenter1 = FindViewById<Spinner>(Resource.Id.spinnerCenter);
                    long itemIdCenter1 = SpinCenter1.GetItemIdAtPosition(_itemPositionCenter);
                    CheckBox side = FindViewById<CheckBox>(Resource.Id.toggleSeparator);
                    using (SqliteConnection connection = new SqliteConnection(connectionString))
                    {


                        connection.OpenAsync();

                        using (SqliteCommand command = connection.CreateCommand())
                        {

                            // Combines members from MemberAccountoffline, filtered by group and
                            // center, with rows from TBL_OFFLINE_SAVING, filtered by group only.
                            // UNION ALL keeps rows that appear in both parts. The name parts are
                            // joined with no space, so first, middle and last names run together.
                            // In SQLite, a NULL part makes the whole name NULL.
                            command.CommandText = "SELECT  DISTINCT etcitizenno as Id,firstname ||''||middlename||''||lastname as  NAME FROM MemberAccountoffline WHERE  GROUPID=@GROUPID and spinnerCenter=" + itemIdCenter1 + "" +
                                " union all SELECT  DISTINCT ID, NAME FROM TBL_OFFLINE_SAVING WHERE  GROUPID=@GROUPID  ";
                            long groupIdValue;
                            // A numeric group id is bound as a long, so the comparison with
                            // GROUPID is numeric. A non-numeric id is bound as the original
                            // string.
                            object groupIdParameter = long.TryParse(groupId, out groupIdValue) ? (object)groupIdValue : groupId;
                            command.Parameters.AddWithValue("@GROUPID", groupIdParameter);

                            command.CommandType = CommandType.Text;
                            SqliteDataAdapter adapter = new SqliteDataAdapter(command);

                            adapter.Fill(datatable);
                            connection.Close();
                        }
                    }
                }

                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();

                }
                // DataTable column lookup falls back to a case-insensitive match, so the Id alias
                // from the first SELECT is found as "ID". A NULL name converts to an empty string.
                foreach (DataRow row in datatable.Rows)
                {
                    SavingCollection account = new SavingCollection()
                    {

                        MemberId = Convert.ToString(row["ID"]),
                        MemberName = Convert.ToString(row["NAME"]),


                    };

                    accountDetailsList.Add(account);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return accountDetailsList;
        }
        public List<SavingCollection> GetAccountDetailsOffline()
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            int branchId = prefs.GetInt("BranchId", 0);
            var opDate = prefs.GetString("OpDate", "");
            Spinner SpinCenter1 = FindViewById<Spinner>(Resource.Id.spinnerCenter);
            long itemIdCenter1 = SpinCenter1.GetItemIdAtPosition(_itemPositionCenter);
            Spinner SpinGrp1 = FindViewById<Spinner>(Resource.Id.spinnerGroup);
            long itemIdGroup1 = SpinGrp1.GetItemIdAtPosition(_itemPositionGroup);
            Spinner spinnerSaving1 = FindViewById<Spinner>(Resource.Id.spinnerSavingType);
            long itemIdSaving1 = spinnerSaving1.GetItemIdAtPosition(_itemPositionSaving);
            List<SavingCollection> accountDetailsList = new List<SavingCollection>();

            try
            {
                DataTable datatable = new DataTable();
                var folderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                string db = Path.Combine(folderPath, "MFMOBILE.db");

                if (!File.Exists(db))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                var connectionString = String.Format("Data Source={0};Version=3;", db);
                try
                {
                    using (SqliteConnection connection = new SqliteConnection(connectionString))
                    {


                        connection.OpenAsync();

                        using (SqliteCommand command = connection.CreateCommand())
                        {

                            command.CommandType = CommandType.Text;
                            SqliteDataAdapter adapter = new SqliteDataAdapter(command);

                            adapter.Fill(datatable);
                            connection.Close();
                        }
                    }
                }

                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();

                }
                foreach (DataRow row in datatable.Rows)
                {
                    SavingCollection account = new SavingCollection()
                    {
                        MemberId = Convert.ToString(row["ID"]),
                        MemberName = Convert.ToString(row["NAME"]),
                        GroupCode = Convert.ToString(row["GROUPCODE"]),
                        AccountNo = Convert.ToString(row["ACNO"]),
                        Balance = Convert.ToDecimal(row["BALANCE"]),
                        Amount = Convert.ToDecimal(row["AMOUNT"]),

                    };

                    accountDetailsList.Add(account);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return accountDetailsList;
        }
        /// <summary>
        /// Removes the local saving rows that match one center, group and saving type together. For
        /// example, arguments 3, 12 and 5 delete only the rows with CENTERID 3, GROUPID 12 and
        /// ACCID 5.
        /// </summary>
        public void DeleteOfflineAccountDetais(long centerId, long groupId, long savingId)
        {
            var folderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            string db = Path.Combine(folderPath, "MFMOBILE.db");

            if (!File.Exists(db))
            {
                Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
            }
            var connectionString = String.Format("Data Source={0};Version=3;", db);
            try
            {
                using (SqliteConnection connection = new SqliteConnection(connectionString))
                {


                    connection.OpenAsync();

                    using (SqliteCommand command = connection.CreateCommand())
                    {




                        command.CommandText = "DELETE FROM TBL_OFFLINE_SAVING WHERE CENTERID=" + centerId + " and GROUPID=" + groupId + " AND ACCID=" + savingId + "" ?? "";
                        command.CommandType = CommandType.Text;
                        command.ExecuteNonQuery();
                    }

                    connection.Close();
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
            }
        }


        /// <summary>
        /// Fills the center spinner, then subscribes the handler that loads groups. Exceptions here
        /// are swallowed, which leaves the spinner empty.
        /// </summary>
        private void LoadSpinnerCenter(Spinner spinnerCenter)
        {
            try
            {
                ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                int branchId = prefs.GetInt("BranchId", 0);
                int isOffline = prefs.GetInt("IsOffline", 0);
                int userId = prefs.GetInt("UserId", 0);

                // Reads the converted operating date from the label filled in OnCreate. The online
                // center query depends on OnCreate having set it first.
                TextView tvOpdate = FindViewById<TextView>(Resource.Id.txtTodayDate);

                List<Center> centers = new List<Center>();
                if (isOffline == 0)
                {
                    centers = service.GetCenters(branchId, true, userId, true, tvOpdate.Text).ToList();
                }
                else
                {
                    centers = GetCentersOffline(branchId);
                }

                // Names and ids are projected from one list in one order, so index i in both lists
                // describes the same center. The adapter relies on this to report the right id for
                // each position.
                List<string> centerNameList = centers.Select(center => center.CenterName).ToList();
                List<int> centerIdList = centers.Select(center => center.CenterId).ToList();
                SpinnerAdapter adapter = new SpinnerAdapter(this, centerNameList.ToList(), centerIdList.ToList());

                spinnerCenter.Adapter = adapter;
                spinnerCenter.ItemSelected += spinnerCenter_ItemSelected;
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Replaces the group spinner's items with the groups of one center. It has no try block,
        /// so a service or database failure reaches spinnerCenter_ItemSelected.
        /// </summary>
        private void LoadSpinnerGroup(Spinner spinnerGroup, int branchId, long centerId)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);

            int isOffline = prefs.GetInt("IsOffline", 0);
            List<Group> groups = new List<Group>();
            if (isOffline == 0)
            {
                groups = service.GetGroups(branchId, true, centerId, true).ToList();
            }
            else
            {
                groups = GetGroupsOffline(centerId);
            }
            List<string> groupNameList = groups.Select(group => group.GroupName).ToList();
            List<int> groupIdList = groups.Select(group => group.GroupId).ToList();
            SpinnerAdapter adapter = new SpinnerAdapter(this, groupNameList, groupIdList);

            spinnerGroup.Adapter = adapter;
            spinnerGroup.Adapter = adapter;
        }

        /// <summary>
        /// Loads the default rate data for one saving type. Online, it fills defrate, the rate
        /// field, the interest calculation type field and loanlimit from the first returned row.
        /// Offline, it sets only the rate from TBL_OFFLINE_loan_reqMAIN. When nothing matches, the
        /// fields keep their previous values.
        /// </summary>
        private void LoadData(long AccId)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            int isOffline = prefs.GetInt("IsOffline", 0);
            if (isOffline == 0)
            {
                DataTable dtbl1 = service.GetInstallmentType(2, true, 2, true, AccId.ToString());
                if (dtbl1.Rows.Count > 0)
                {
                    // The value is converted through its string form with Convert.ToDecimal, which
                    // follows the current culture's decimal separator.
                    defrate = Convert.ToDecimal(dtbl1.Rows[0]["defaultInterest"].ToString());
                    TextView etTotalInstallment = FindViewById<TextView>(Resource.Id.etrate);
                    etTotalInstallment.Text = dtbl1.Rows[0]["defaultInterest"].ToString();
                    EditText etTotalPrincipleAmount = FindViewById<EditText>(Resource.Id.etInterestClcType);
                    etTotalPrincipleAmount.Text = dtbl1.Rows[0]["L_CalTyp"].ToString();
                    loanlimit = Convert.ToDecimal(dtbl1.Rows[0]["loanlimit"]);
                }
            }
            else
            {
                var folderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                string db = Path.Combine(folderPath, "MFMOBILE.db");
                DataTable datatable = new DataTable();
                var connectionString = String.Format("Data Source={0};Version=3;", db);
                using (SqliteConnection connection = new SqliteConnection(connectionString))
                {
                    connection.OpenAsync();

                    using (SqliteCommand command = connection.CreateCommand())
                    {
                        // The account id is compared as quoted text against accid. Rate comes from
                        // the first matching row.
                        command.CommandText = string.Format("SELECT * FROM  TBL_OFFLINE_loan_reqMAIN where accid='" + AccId + "'");
                        command.CommandType = CommandType.Text;
                        SqliteDataAdapter adapter = new SqliteDataAdapter(command);
                        adapter.Fill(datatable);
                        connection.Close();


                    }
                    if (datatable.Rows.Count > 0)
                    {
                        defrate = Convert.ToDecimal(datatable.Rows[0]["Rate"].ToString());
                        TextView etTotalInstallment = FindViewById<TextView>(Resource.Id.etrate);
                        etTotalInstallment.Text = datatable.Rows[0]["Rate"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Fills the saving type spinner with names and ids taken from the same list in one order.
        /// Setting the adapter leads to spinnerSavingType_ItemSelected, which loads the rate.
        /// </summary>
        private void LoadSpinnerSavingType(Spinner spinnerSavingType)
        {
            try
            {
                ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                int branchId = prefs.GetInt("BranchId", 0);
                int isOffline = prefs.GetInt("IsOffline", 0);
                List<SavingType> SavingTypes = new List<SavingType>();
                if (isOffline == 0)
                {
                    SavingTypes = service.GetSavingTypes(branchId, true).ToList();
                }
                else
                {
                    SavingTypes = GetSavingTypesOffline(branchId);
                }
                List<string> SavingTypeNameList = SavingTypes.Select(saving => saving.SavingName).ToList();
                List<int> SavingTypeIdList = SavingTypes.Select(saving => saving.AccId).ToList();
                SpinnerAdapter adapter = new SpinnerAdapter(this, SavingTypeNameList, SavingTypeIdList);

                spinnerSavingType.Adapter = adapter;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Loads the groups of the newly chosen center. The center id is read from the event's
        /// position, so it does not depend on _itemPositionCenter, which is updated only after the
        /// load.
        /// </summary>
        private void spinnerCenter_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            int branchId = prefs.GetInt("BranchId", 0);
            Spinner spinner = (Spinner)sender;
            Spinner spinnerGroup = FindViewById<Spinner>(Resource.Id.spinnerGroup);

            LoadSpinnerGroup(spinnerGroup, branchId, spinner.GetItemIdAtPosition(e.Position));
            _itemPositionCenter = e.Position;

        }
        /// <summary>
        /// The position is stored first, so a later save reads the same saving type whose rate is
        /// loaded here.
        /// </summary>
        private void spinnerSavingType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            _itemPositionSaving = e.Position;
            Spinner spinner = (Spinner)sender;
            TextView tvInsmonamtprinciple = FindViewById<TextView>(Resource.Id.etrate);

            LoadData(spinner.GetItemIdAtPosition(e.Position));
            // Overwrites the rate field with defrate. With a stored default interest of 12.5,
            // defrate becomes 12.5 and the field shows "12.5". If LoadData found no row, the field
            // shows the previous type's rate.
            tvInsmonamtprinciple.Text = defrate.ToString();
        }

        /// <summary>
        /// Records the group position only. The member dialog and the save step turn it into an id
        /// when they need it.
        /// </summary>
        private void spinnerGroup_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            _itemPositionGroup = e.Position;
        }
        /// <summary>
        /// Stores a position in _itemPositionGroupId and does nothing else.
        /// </summary>
        private void spinnertime_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            _itemPositionGroupId = e.Position;
        }

        /// <summary>
        /// Reads the centers of one branch from TBL_OFFLINE_CENTER. CENTERCODE becomes the display
        /// name, so the offline spinner shows codes.
        /// </summary>
        public List<Center> GetCentersOffline(int branchId)
        {
            try
            {
                DataTable datatable = new DataTable();
                var folderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                string db = Path.Combine(folderPath, "MFMOBILE.db");

                if (!File.Exists(db))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                var connectionString = String.Format("Data Source={0};Version=3;", db);
                try
                {
                    using (SqliteConnection connection = new SqliteConnection(connectionString))
                    {


                        connection.OpenAsync();

                        using (SqliteCommand command = connection.CreateCommand())
                        {
                            command.CommandText = "SELECT CENTERID, CENTERCODE FROM TBL_OFFLINE_CENTER WHERE BRANCHID=@BRANCHID";
                            // The branch id is bound as a VarNumeric parameter with its size set
                            // to 50.
                            SqliteParameter branchParameter = new SqliteParameter("@BRANCHID", DbType.VarNumeric, 50);
                            branchParameter.Value = branchId;
                            command.Parameters.Add(branchParameter);
                            command.CommandType = CommandType.Text;
                            SqliteDataAdapter adapter = new SqliteDataAdapter(command);
                            adapter.Fill(datatable);
                            connection.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }
                List<Center> centers = new List<Center>();
                foreach (DataRow row in datatable.Rows)
                {
                    Center group = new Center()
                    {
                        CenterId = Convert.ToInt32(row["CENTERID"]),
                        CenterName = Convert.ToString(row["CENTERCODE"]),
                    };

                    centers.Add(group);
                }
                return centers;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads the groups of one center from two tables. Rows from TBL_OFFLINE_GROUP_NEW use
        /// their group code as the id, so Convert.ToInt32 below requires those codes to be numeric;
        /// otherwise the FormatException is rethrown to the caller.
        /// </summary>
        public List<Group> GetGroupsOffline(long centerId)
        {
            try
            {
                DataTable datatable = new DataTable();
                var folderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                string db = Path.Combine(folderPath, "MFMOBILE.db");

                if (!File.Exists(db))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                var connectionString = String.Format("Data Source={0};Version=3;", db);
                try
                {
                    using (SqliteConnection connection = new SqliteConnection(connectionString))
                    {


                        connection.OpenAsync();

                        using (SqliteCommand command = connection.CreateCommand())
                        {
                            // Both SELECTs share the @CENTERID parameter, so one bound value
                            // filters both parts of the UNION ALL.
                            command.CommandText = "SELECT GROUPID, GROUPCODE FROM TBL_OFFLINE_GROUP WHERE CENTERID=@CENTERID " +
                                "union all SELECT groupcode as GROUPID, GROUPCODE FROM TBL_OFFLINE_GROUP_NEW WHERE CENTERID=@CENTERID";

                            SqliteParameter centerParameter = new SqliteParameter("@CENTERID", DbType.Int32);
                            centerParameter.Value = centerId;
                            command.Parameters.Add(centerParameter);
                            command.CommandType = CommandType.Text;
                            SqliteDataAdapter adapter = new SqliteDataAdapter(command);
                            adapter.Fill(datatable);
                            connection.Close();
                        }
                    }
                }

                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();

                }
                List<Group> groups = new List<Group>();
                foreach (DataRow row in datatable.Rows)
                {
                    Group group = new Group()
                    {
                        GroupId = Convert.ToInt32(row["GROUPID"]),
                        GroupName = Convert.ToString(row["GROUPCODE"]),
                    };

                    groups.Add(group);
                }
                return groups;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists the saving types of a branch, leaving out every type the member in the client id
        /// field already holds in TBL_OFFLINE_SAVING. If no saved row matches that text, every type
        /// of the branch is returned.
        /// </summary>
        public List<SavingType> GetSavingTypesOffline(int branchId)
        {
            try
            {
                // Reads the client id from the screen, so it must be set before this runs. The
                // member dialog sets it just before calling LoadSpinnerSavingType.
                TextView clientid = FindViewById<TextView>(Resource.Id.etClientid);
                DataTable datatable = new DataTable();

                var folderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                string db = Path.Combine(folderPath, "MFMOBILE.db");

                if (!File.Exists(db))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                var connectionString = String.Format("Data Source={0};Version=3;", db);
                try
                {
                    using (SqliteConnection connection = new SqliteConnection(connectionString))
                    {


                        connection.OpenAsync();

                        using (SqliteCommand command = connection.CreateCommand())
                        {
                            // NOT IN compares ACC_ID with each member's accid. A NULL accid among
                            // the subquery rows would make the test unknown, and no type would be
                            // returned.
                            command.CommandText = "SELECT ACC_ID, ACC_HEAD FROM TBL_OFFLINE_SAVINGTYPE WHERE BRANCHID=@BRANCHID" +
" and ACC_ID not in(select accid from TBL_OFFLINE_SAVING where id=@ID)";
                            SqliteParameter branchParameter = new SqliteParameter("@BRANCHID", DbType.VarNumeric, 50);
                            branchParameter.Value = branchId;
                            command.Parameters.Add(branchParameter);
                            command.Parameters.AddWithValue("@ID", clientid.Text);
                            command.CommandType = CommandType.Text;
                            SqliteDataAdapter adapter = new SqliteDataAdapter(command);
                            adapter.Fill(datatable);
                            connection.Close();
                        }
                    }
                }

                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();

                }
                List<SavingType> savings = new List<SavingType>();
                foreach (DataRow row in datatable.Rows)
                {
                    SavingType saving = new SavingType()
                    {
                        AccId = Convert.ToInt32(row["ACC_ID"]),
                        SavingName = Convert.ToString(row["ACC_HEAD"]),
                    };

                    savings.Add(saving);
                }

                return savings;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads every row of TBL_OFFLINE_loan_reqPROF and puts ID into AccId and TYPEPROF into
        /// SavingName, reusing the SavingType shape.
        /// </summary>
        public List<SavingType> GetSavingTypesOffline1()
        {
            try
            {

                DataTable datatable = new DataTable();
                var folderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                string db = Path.Combine(folderPath, "MFMOBILE.db");

                if (!File.Exists(db))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                var connectionString = String.Format("Data Source={0};Version=3;", db);
                try
                {
                    using (SqliteConnection connection = new SqliteConnection(connectionString))
                    {


                        connection.OpenAsync();

                        using (SqliteCommand command = connection.CreateCommand())
                        {
                            command.CommandText = "SELECT ID, TYPEPROF FROM TBL_OFFLINE_loan_reqPROF ";
                            command.CommandType = CommandType.Text;
                            SqliteDataAdapter adapter = new SqliteDataAdapter(command);
                            adapter.Fill(datatable);
                            connection.Close();
                        }
                    }
                }

                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();

                }
                List<SavingType> savings = new List<SavingType>();
                foreach (DataRow row in datatable.Rows)
                {
                    SavingType saving = new SavingType()
                    {
                        AccId = Convert.ToInt32(row["ID"]),
                        SavingName = Convert.ToString(row["TYPEPROF"]),
                    };

                    savings.Add(saving);
                }
                return savings;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Reads every row of TBL_OFFLINE_loan_reqPI and puts ID into AccId and TYPEPI into
        /// SavingName, reusing the SavingType shape.
        /// </summary>
        public List<SavingType> GetSavingTypesprinciple()
        {
            try
            {

                DataTable datatable = new DataTable();
                var folderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                string db = Path.Combine(folderPath, "MFMOBILE.db");

                if (!File.Exists(db))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                var connectionString = String.Format("Data Source={0};Version=3;", db);
                try
                {
                    using (SqliteConnection connection = new SqliteConnection(connectionString))
                    {


                        connection.OpenAsync();

                        using (SqliteCommand command = connection.CreateCommand())
                        {
                            command.CommandText = "SELECT ID, TYPEPI FROM TBL_OFFLINE_loan_reqPI ";
                            command.CommandType = CommandType.Text;
                            SqliteDataAdapter adapter = new SqliteDataAdapter(command);
                            adapter.Fill(datatable);
                            connection.Close();
                        }
                    }
                }

                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();

                }
                List<SavingType> savings = new List<SavingType>();
                foreach (DataRow row in datatable.Rows)
                {
                    SavingType saving = new SavingType()
                    {
                        AccId = Convert.ToInt32(row["ID"]),
                        SavingName = Convert.ToString(row["TYPEPI"]),
                    };

                    savings.Add(saving);
                }
                return savings;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void et_spinner_principle(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {

            Android.Widget.Spinner spinner = (Android.Widget.Spinner)sender;
            string toast = string.Format(spinner.GetItemAtPosition(e.Position).ToString());

        }
        /// <summary>
        /// The base call finishes this activity, and MainActivity is then started. Back therefore
        /// always opens a new MainActivity instead of returning to whatever screen came before.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                base.OnBackPressed();
                Intent Tohome = new Intent(this, typeof(MainActivity));
                StartActivity(Tohome);
                Finish();
            }
            catch
            {
            }
        }



    }
}

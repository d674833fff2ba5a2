/*
 * Runs the saving-collection screen: the user picks a center, group and saving type from three
 * spinners, loads the matching member accounts into a grid, types an amount per account, totals
 * them and saves. The IsOffline preference chooses between remote Service1 calls and the local
 * SQLite file MFMOBILE.db. Spinner ItemSelected handlers record positions in fields, and the load
 * and save code reads them back to get the selected ids. A successful save also writes each amount
 * and a total into a receipt table and then opens the receipt activity. A location listener
 * supplies the coordinates sent with online saves.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Preferences;
using Android.Views;
using SelneNex.CollectionSheet;
using SelneNex.Classes;
using System.Data;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;
using Java.IO;
using Mono.Data.Sqlite;
using System;
using Android.Locations;
using Android.Support.V7.App;

namespace SelneNex
{
    /// <summary>
    /// The screen is locked to portrait. ILocationListener is implemented only to keep the latest
    /// coordinates in the latitude and longitude fields. The other three listener callbacks just
    /// log.
    /// </summary>
    [Activity(Label = "SavingCollection", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait,Icon = "@drawable/ic_login_logo")]            
    public class SavingCollActivity : Activity,ILocationListener
    {
        /// <summary>
        /// Last chosen spinner positions, kept by the ItemSelected handlers. The load, save and
        /// receipt code reads them back through GetItemIdAtPosition or GetItemAtPosition. They
        /// start at 0, so until a selection event arrives the first entry of each spinner is used.
        /// </summary>
        private int _itemPositionCenter = 0;
        private int _itemPositionSaving = 0;
        private int _itemPositionGroup = 0;
        /// <summary>
        /// Log tag used by the location callbacks.
        /// </summary>
        private string tag = "MainActivity";
        private int edit = 0;
        private LocationManager locMgr;                   
        /// <summary>
        /// Coordinates are kept as text and stay empty until the first location update. The save
        /// code joins them as "(latitude,longitude)", which gives "(,)" when no fix has arrived.
        /// </summary>
        private string longitude = "";
        private string latitude = "";
        private GeneralClass _objGeneral = new GeneralClass();
        /// <summary>
        /// Remote client used for every lookup and for the save whenever IsOffline is 0.
        /// </summary>
        private readonly Service1 service = new Service1();

        /// <summary>
        /// Both coordinates are overwritten on every update, so a save sends the most recent fix
        /// received while this screen was open.
        /// </summary>
        public void OnLocationChanged(Location location)
        {
            Android.Util.Log.Debug(tag, "Location changed");
            latitude = location.Latitude.ToString();
            longitude = location.Longitude.ToString();      
            string l = location.Provider.ToString();
        }

        /// <summary>
        /// These provider callbacks only log. They do not clear the stored coordinates, so a
        /// disabled provider leaves the last fix in place.
        /// </summary>
        public void OnProviderDisabled(string provider)
        {
            Android.Util.Log.Debug(tag, provider + " disabled by user");
        }

        public void OnProviderEnabled(string provider)
        {
            Android.Util.Log.Debug(tag, provider + " enabled by user");
        }

        public void OnStatusChanged(string provider, Availability status, Bundle extras)
        {
            Android.Util.Log.Debug(tag, provider + " availability has changed to " + status.ToString());
        }

        /// <summary>
        /// Builds the screen and wires every handler. The handlers share the database path,
        /// preferences, the isOffline flag and the loaded account list through locals captured by
        /// the closures below, not through fields.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // The layout supplies the three spinners, the grid, and the Load, Refresh, Save and
            // return controls that are looked up by id below.
            SetContentView(Resource.Layout.SavingCollection);
  

            // Every method here uses the same SQLite path: MFMOBILE.db in the app's personal
            // documents folder.
            string docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
            string pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
            TextView branchName = FindViewById<TextView>(Resource.Id.textViewBranch);
            TextView tvOpDateNepali = FindViewById<TextView>(Resource.Id.textView2);
            TextView name = FindViewById<TextView>(Resource.Id.textViewUser);

            // Branch, user and operating date come from the default shared preferences. OpDate
            // must be parseable by DateTime.Parse, because it is converted for display here and
            // split again during saving.
            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            string userName = prefs.GetString("Name", "");
            name.Text = userName;
            string brnName = prefs.GetString("BranchName", "");
            var opDate = prefs.GetString("OpDate", "");
            branchName.Text = brnName;

            // The converted text written to this label is sent later to the service as the Nepali
            // date, both for lookups and for the online save.
            tvOpDateNepali.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate));

            Spinner spinnerCenter = FindViewById<Spinner>(Resource.Id.spinnerCenter);
            Spinner spinnerSavingType = FindViewById<Spinner>(Resource.Id.spinnerSavingType);
            Spinner spinnerGroup = FindViewById<Spinner>(Resource.Id.spinnerGroup);
            LinearLayout linSaving = FindViewById<LinearLayout>(Resource.Id.linearLayoutSaving);                    
            // This replaces the user name set above, so the textViewUser label ends up showing the
            // screen title.
            name.Text = "Saving Collection";

            int branchId = prefs.GetInt("BranchId", 0);
            // isOffline is read once and captured by the Load and Save handlers, so a change to
            // the preference takes effect only when the activity is created again. Load treats any
            // nonzero value as offline. Save's row loop takes the SQLite branch only for exactly
            // 1.
            int isOffline = prefs.GetInt("IsOffline", 0); ;

            // LoadSpinnerCenter swallows its own errors, and LoadSpinnerSavingType swallows online
            // ones. So only an offline failure from the saving-type loader reaches this toast.
            try
            {
                LoadSpinnerCenter(spinnerCenter);
                LoadSpinnerSavingType(spinnerSavingType);
            }
            catch (System.Exception ex)
            {
                Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
            }
            // The center spinner's handler is attached inside LoadSpinnerCenter after its adapter
            // is set. These two handlers only record positions.
            spinnerSavingType.ItemSelected += spinnerSavingType_ItemSelected;
            spinnerGroup.ItemSelected += spinnerGroup_ItemSelected;

            TextView btnLoadList = FindViewById<TextView>(Resource.Id.textViewLoad);
            TextView btnReturn = FindViewById<TextView>(Resource.Id.textView3);
            // Returns to MainActivity and finishes this activity. Any exception is ignored.
            btnReturn.Click += delegate
            {
                try
                {                    
                    Intent i = new Intent(this, typeof(MainActivity));
                    StartActivity(i);                                      
                    Finish();
                }
                catch (Exception ex)
                {

                }

            };
            var gvSavingList = FindViewById<GridView>(Resource.Id.gridViewSaving);
            // Shared by the Load, Refresh and Save handlers. Load replaces it. Refresh and Save
            // wrap it in a new SavingAdapter only to get the row count and fallback row views.
            List<SavingCollection> lstAccountDetails = new List<SavingCollection>();

            // Fetches the accounts for the recorded spinner positions and binds them to the grid.
            // Online it uses GetAccountDetails; offline it reads TBL_OFFLINE_SAVING. The fetch
            // runs inside this click handler, so both progress dialogs are opened before it and
            // closed after it.
            btnLoadList.Click += delegate
            {
                ProgressDialog progress = new ProgressDialog(this);
                progress.Indeterminate = true;
                progress.SetProgressStyle(ProgressDialogStyle.Spinner);
                progress.SetMessage("कृपया  पर्खनुहोस । तपाईको  अनुरोध कार्यन्वयन हुदैछ ।");
                progress.SetCancelable(false);
                progress.Show();

                // A second progress dialog is opened on top of the first, and each one is closed
                // separately after the fetch.
                var progressDialog = ProgressDialog.Show(this, "कृपया  पर्खनुहोस ।", " तपाईको  अनुरोध कार्यन्वयन हुदैछ ।", true);
                // If the online fetch throws, the toast shows the error and lstAccountDetails
                // keeps whatever the previous load stored.
                if (isOffline == 0)
                {
                    try
                    {
                        lstAccountDetails = GetAccountDetails();
                    }
                    catch (System.Exception ex)
                    {
                        Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
                    }
                }
                else
                {
                    lstAccountDetails = GetAccountDetailsOffline();
                }

                RunOnUiThread(() => progressDialog.Hide());
                progress.Dismiss();
                // An empty result still replaces the adapter below, so the grid is cleared after
                // the toast.
                if (lstAccountDetails.Count == 0)
                {
                    Toast.MakeText(this, "There is no data Please select proper options..", ToastLength.Long).Show();
                }
                SavingAdapter adapter = new SavingAdapter(this, lstAccountDetails);
                gvSavingList.Adapter = adapter;
            };

            TextView refresh = FindViewById<TextView>(Resource.Id.textView6);
            // Captured by the Refresh handler. It only holds the last row amount that was parsed.
            decimal amt = 0;
            // Recomputes the total from the amount text of every row and writes it to
            // textViewtotamt. Save reads that label, so Refresh must run before Save for the
            // current amounts to count. Example: rows showing 100, 0 and 250.5 give 350.5, and the
            // 0 row is skipped.
            refresh.Click += delegate
            {
                try
                {
                    TextView textViewTotal = FindViewById<TextView>(Resource.Id.textViewtotamt);

                    decimal totalAmount = 0;

                    // Refresh never rebinds the grid. This adapter is used only for Count and for
                    // building views of rows that are not on screen.
                    SavingAdapter adapter = new SavingAdapter(this, lstAccountDetails);
                    for (int i = 0; i < adapter.Count; i++)
                    {

                        // Visible rows are read from the grid's child views, which hold what the
                        // user typed. GetChildAt is indexed from the first visible row: with
                        // FirstVisiblePosition 3, row 5 is child 2. For a row off screen the index
                        // is out of range, GetChildAt returns null, and a view freshly built by
                        // the adapter is read instead.
                        View v = gvSavingList.GetChildAt(i - gvSavingList.FirstVisiblePosition) ?? adapter.GetView(i, null, gvSavingList);
                        TextView etAmount = (TextView)v.FindViewById(Resource.Id.collV_Amount);
                        // Any text reaching this length is reset to "0". Any non-numeric text
                        // makes Convert.ToDecimal throw, the empty catch ends the loop, and the
                        // total is left unchanged.
                        if(etAmount.Text==null || etAmount.Text.Length >= 1000000)
                        {
                            etAmount.Text="0";
                        }


                        // Rows reading exactly "0" are skipped without parsing. Any other text,
                        // including "0.0", goes through Convert.ToDecimal.
                        if (etAmount.Text != "0")
                        {
                            amt = Convert.ToDecimal(etAmount.Text);
                            totalAmount = totalAmount + amt;

                        }
                    }
                    textViewTotal.Text = totalAmount.ToString();
                }
                catch
                {

                }
            };

            // Opens an edit dialog for the tapped row, showing its account number and current
            // amount. Okay copies the edited text back into that row's amount view and Cancel
            // leaves it as it was. The total label is not updated until Refresh is pressed again.
            gvSavingList.ItemClick += (sender, e) =>
            {
                View v = e.View;
                TextView etAmount = (TextView)v.FindViewById(Resource.Id.collV_Amount);
                TextView accNo = (TextView)v.FindViewById(Resource.Id.collV_AccountNo);
                LayoutInflater inflater = LayoutInflater.From(this);
                View viewdata = inflater.Inflate(Resource.Layout.ItemDetails,
                   null);
                Android.Support.V7.App.AlertDialog.Builder alertbuilder = new Android.Support.V7.App.AlertDialog.Builder(this);
                alertbuilder.SetView(viewdata);
                EditText userdata = viewdata.FindViewById<EditText>(Resource.Id.etDetails);
                TextView textAccountNo = viewdata.FindViewById<TextView>(Resource.Id.txAccountNo);
                textAccountNo.Text = accNo.Text;
                userdata.Text = etAmount.Text;
                // With SetCancelable(false) the dialog closes only through its two buttons.
                alertbuilder.SetCancelable(false)
                    .SetPositiveButton("Okay", delegate { etAmount.Text = userdata.Text; })
                    .SetNegativeButton("Cancel", delegate { alertbuilder.Dispose(); });
                Android.Support.V7.App.AlertDialog d = alertbuilder.Create();

                d.Show();
            };


            // Save clears the receipt table and then asks for confirmation. On yes it checks the
            // total and goes through the rows. Each nonzero row is written to SQLite when offline,
            // or collected for the service when online. The online rows are then sent in one call,
            // and the result text decides between the success and warning dialogs.
            var g1 = FindViewById<Button>(Resource.Id.button1);
            g1.Click += delegate
            {
                // A missing file only shows a toast. Execution continues into the delete below,
                // whose errors are ignored.
                if (!System.IO.File.Exists(pathToDatabase))
                {
                    Toast.MakeText(this, "डाटाबेस अवस्थित छैन", ToastLength.Long).Show();
                }

                string connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                try
                {
                    using (var conn = new SqliteConnection(connectionString))
                    {
                        conn.OpenAsync();

                        using (var cmd = conn.CreateCommand())
                        {
                            // The receipt table is emptied every time this button is pressed,
                            // before the confirmation dialog. Pressing No therefore still leaves
                            // it empty, and the receipt rows written later describe only this
                            // save.
                            cmd.CommandText = "DELETE FROM receipt";
                            cmd.CommandType = CommandType.Text;
                            cmd.ExecuteNonQuery();
                            conn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {

                }
                try
                {
                    // The yes callback runs later, when the user taps it. So this try block covers
                    // building and showing the dialog, not the work done inside the callback.
                    Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this).SetTitle("WARNING!!").SetMessage("Are you sure you want to Save?").SetPositiveButton("yes", (senderAlert, args) =>
                    {
                        TextView textViewTotal = FindViewById<TextView>(Resource.Id.textViewtotamt);
                        // Reads the label written by Refresh. When it shows 0, a message is shown
                        // and no collection rows are written.
                        if (Convert.ToDecimal(textViewTotal.Text) == 0)
                        {
                            Android.Support.V7.App.AlertDialog.Builder alertbuilder = new Android.Support.V7.App.AlertDialog.Builder(this).SetTitle("You Can not Proceed At Total  Amount '0'  ")
                           .SetPositiveButton("Okay", delegate (object senderAlerts, DialogClickEventArgs argss){ });
                                                      
                            Android.Support.V7.App.AlertDialog alert2 = alertbuilder.Create();
                            alert2.Show();
                        }
                        else
                        {
                            string resultText = "";
                            // userId is sent only with the online save below.
                            int userId = prefs.GetInt("UserId", 0);
                            var opDateNepali = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate));

                           docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                            pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");



                            // OpDate is split on '/', with the first part taken as month and the
                            // second as day. A value in month/day/year form therefore gives the
                            // month from its first field. A value with no '/' makes the index into
                            // splittedValues throw.
                            string[] splittedValues = opDate.Split('/');
                            string day = splittedValues[1];
                            string month = splittedValues[0];

                            // Collects one row per nonzero online collection. The table name
                            // Deposit and these four column names shape the XML sent to
                            // SaveSavingCollection. memberid is set to an empty string for every
                            // row.
                            DataTable dtrecord = new DataTable("Deposit");

                            dtrecord.Columns.Add("TOACCOUNTNO");
                            dtrecord.Columns.Add("memberid");
                            dtrecord.Columns.Add("AMOUNT");
                            dtrecord.Columns.Add("DEPOREMARKS");

                            // Used, as in Refresh, for Count, for the fallback row views, and for
                            // the Count check before the service call.
                            SavingAdapter adapter = new SavingAdapter(this, lstAccountDetails);
                            for (int i = 0; i < adapter.Count; i++)
                            {
                                // Same row lookup as Refresh: rows on screen give the typed text,
                                // and rows off screen give adapter-built views.
                                View v = gvSavingList.GetChildAt(i - gvSavingList.FirstVisiblePosition) ?? adapter.GetView(i, null, gvSavingList);
                                TextView dr = (TextView)v.FindViewById(Resource.Id.collV_AccountNo);
                                TextView etAmount = (TextView)v.FindViewById(Resource.Id.collV_Amount);
                                TextView name1 = (TextView)v.FindViewById(Resource.Id.collV_MemberName);

                                // Text of 10 or more characters, such as 1234567890, is reset to 0
                                // here, and the row is then skipped by the check below.
                                if (etAmount.Text==null || etAmount.Text.Length >= 10)
                                {
                                    etAmount.Text = "0";
                                }
                                if (etAmount.Text != "0")
                                {

                                    if (isOffline == 1)
                                    {
                                        // A missing file only shows a toast, and the insert is
                                        // still attempted inside its own try.
                                        if (!System.IO.File.Exists(pathToDatabase))
                                        {
                                            Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                                        }

                                        connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                                        try
                                        {
                                            using (var conn = new SqliteConnection(connectionString))
                                            {
                                                conn.OpenAsync();

                                                using (var cmd = conn.CreateCommand())
                                                {
                                                    // Saving again for the same account and meeting date
                                                    // replaces the earlier entry instead of adding a
                                                    // second one, because of the delete first. post is
                                                    // stored as 0. The center and saving-type ids come
                                                    // from SelectedItemId and are joined into the SQL as
                                                    // numbers. The other values are bound as string
                                                    // parameters. MeetingDate is the raw OpDate
                                                    // preference, not the Nepali form used when reading
                                                    // centers.
                                                    cmd.CommandText = "DELETE FROM TBL_OFFLINE_SAVINGDETAILS_SAVED WHERE ACCOUNTNO=@ACCOUNTNO and meetingdate=@MEETINGDATE;"
                                                                        + "INSERT INTO TBL_OFFLINE_SAVINGDETAILS_SAVED(CENTERID,BRANCHID,GROUPID,Name,ACCID,SAVINGTYPES,ACCOUNTNO,AMOUNT,MeetingDate,post) VALUES(" +
                                                        spinnerCenter.SelectedItemId + "," + branchId + ",@GROUPID,@NAME," + spinnerSavingType.SelectedItemId + ",@SAVINGTYPES,@ACCOUNTNO,@AMOUNT,@MEETINGDATE,0)";
                                                    cmd.Parameters.Add(new SqliteParameter("@ACCOUNTNO", DbType.String) { Value = dr.Text });
                                                    cmd.Parameters.Add(new SqliteParameter("@MEETINGDATE", DbType.String) { Value = opDate });
                                                    cmd.Parameters.Add(new SqliteParameter("@GROUPID", DbType.String) { Value = spinnerGroup.SelectedItemId });
                                                    cmd.Parameters.Add(new SqliteParameter("@NAME", DbType.String) { Value = name1.Text });
                                                    cmd.Parameters.Add(new SqliteParameter("@SAVINGTYPES", DbType.String) { Value = spinnerSavingType.SelectedItem?.ToString() });
                                                    cmd.Parameters.Add(new SqliteParameter("@AMOUNT", DbType.String) { Value = etAmount.Text });
                                                    cmd.CommandType = CommandType.Text;
                                                    cmd.ExecuteNonQuery();
                                                    conn.Close();
                                                    // resultText is set per row. A later row's failure,
                                                    // or a failed receipt insert, overwrites the success
                                                    // text, and the final check then shows a warning.
                                                    // A later success keeps an earlier failure.
                                                    if (resultText == "")
                                                        resultText = "Transaction Committed Sucessfully";
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            resultText = ex.Message;
                                        }
                                        // Each offline row also adds a receipt line, with the
                                        // member name as header and the typed amount as text. A
                                        // failure here replaces resultText with the exception
                                        // message.
                                        try
                                        {
                                            using (var conn = new SqliteConnection(connectionString))
                                            {
                                                conn.OpenAsync();

                                                using (var cmd = conn.CreateCommand())
                                                {
                                                    cmd.CommandText = "INSERT INTO receipt(header,amount) VALUES(@HEADER,@AMOUNT)";
                                                    cmd.Parameters.Add(new SqliteParameter("@HEADER", DbType.String) { Value = name1.Text });
                                                    cmd.Parameters.Add(new SqliteParameter("@AMOUNT", DbType.String) { Value = etAmount.Text });
                                                    cmd.CommandType = CommandType.Text;
                                                    cmd.ExecuteNonQuery();
                                                    conn.Close();
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            resultText = ex.Message;
                                        }
                                    }
                                    else
                                    {
                                        // Online rows are only collected here and sent together
                                        // after the loop. AMOUNT is parsed to decimal for the XML,
                                        // while the receipt line below keeps the raw text.
                                        DataRow dr1 = dtrecord.NewRow();
                                        dr1["TOACCOUNTNO"] = dr.Text;
                                        dr1["AMOUNT"] = Convert.ToDecimal(etAmount.Text);
                                        dr1["memberid"] = "";
                                        // The remark is the stored user Name followed by " From
                                        // Mobile Collection".
                                        dr1["DEPOREMARKS"] = prefs.GetString("Name", "") + " From Mobile Collection";
                                        dtrecord.Rows.Add(dr1);
                                        // Online rows still get their receipt line at once, before
                                        // the service call below has run.
                                        try
                                        {
                                            using (var conn = new SqliteConnection(connectionString))
                                            {
                                                conn.OpenAsync();

                                                using (var cmd = conn.CreateCommand())
                                                {
                                                    cmd.CommandText = "INSERT INTO receipt(header,amount) VALUES(@HEADER,@AMOUNT)";
                                                    cmd.Parameters.Add(new SqliteParameter("@HEADER", DbType.String) { Value = name1.Text });
                                                    cmd.Parameters.Add(new SqliteParameter("@AMOUNT", DbType.String) { Value = etAmount.Text });
                                                    cmd.CommandType = CommandType.Text;
                                                    cmd.ExecuteNonQuery();
                                                    conn.Close();
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            resultText = ex.Message;
                                        }

                                    }
                                }
                            }
                            // All collected rows are saved in one service call, and its return
                            // value becomes resultText. If the call throws, the toast shows the
                            // error and resultText keeps any receipt error from the loop, or stays
                            // empty.
                            if (isOffline == 0)
                            {
                                System.IO.StringWriter writer = new System.IO.StringWriter();

                                // Serializes the collected rows to XML text, one Deposit element
                                // per row, with the four column values as child elements.
                                dtrecord.WriteXml(writer);
                                string result = writer.ToString();
                                string latlong = "(" + latitude + "," + longitude + ")";
                                try
                                {

                                    Spinner spinner = FindViewById<Spinner>(Resource.Id.spinnerCenter);
                                    // The center id is taken from the recorded position here,
                                    // while the offline insert uses SelectedItemId.
                                    long item1 = spinner.GetItemIdAtPosition(_itemPositionCenter);
                                    // The call is skipped when no accounts are loaded. resultText
                                    // then stays empty, or holds a receipt error, and the warning
                                    // dialog follows.
                                    if (adapter.Count > 0)
                                    {
                                        try
                                        {
                                            // day and month are the strings split from OpDate. The
                                            // date is parsed again with Convert.ToDateTime, and
                                            // the Nepali date is the label text set in OnCreate.
                                            resultText = service.SaveSavingCollection(Convert.ToInt32(item1),
                                            true, result, userId.ToString(), day, month, Convert.ToDateTime(opDate), true, tvOpDateNepali.Text, latlong);

                                        }
                                        catch (Exception exception)
                                        {
                                            Toast.MakeText(this, exception.ToString(), ToastLength.Long).Show();
                                        }
                                    }
                                }
                                catch (System.Exception ex)
                                {
                                    resultText = ex.Message;
                                }
                            }

                            TextView textTotalAmount = FindViewById<TextView>(Resource.Id.textViewtotamt);

                            // Only this exact text counts as success. Any other string, whether a
                            // service reply, an exception message or an empty string, leads to the
                            // warning dialog showing that text.
                            if (resultText == "Transaction Committed Sucessfully")
                            {

                                var alertDialog2 = new Android.App.AlertDialog.Builder(this);
                                var alertDialog = alertDialog2.Create();
                                alertDialog.SetTitle("Success!!");
                                alertDialog.SetMessage(resultText);
                                alertDialog.SetButton("ok", (s, ev) => { alertDialog.Hide(); });

                                alertDialog.Show();

                                // Both branches below do the same steps. Each adds a Total receipt
                                // line from the label, stores the saving type name under
                                // MemberName and a center/group label under MemberId, and opens
                                // the receipt activity.
                                if (isOffline == 0)
                                {
                                    try
                                    {
                                        using (var conn = new SqliteConnection(connectionString))
                                        {
                                            conn.OpenAsync();

                                            using (var cmd = conn.CreateCommand())
                                            {
                                                // The header is the literal 'Total ' and the amount
                                                // is the text of the Refresh label. Errors are
                                                // ignored, so the receipt screen still opens.
                                                cmd.CommandText = "INSERT INTO receipt(header,amount) VALUES('Total ',@AMOUNT)";
                                                cmd.Parameters.Add(new SqliteParameter("@AMOUNT", DbType.String) { Value = textTotalAmount.Text });
                                                cmd.CommandType = CommandType.Text;
                                                cmd.ExecuteNonQuery();
                                                conn.Close();
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                    var prefs1 = PreferenceManager.GetDefaultSharedPreferences(this);
                                    var prefEditor = prefs1.Edit();

                                    Spinner s = FindViewById<Spinner>(Resource.Id.spinnerSavingType);
                                    // The labels are the spinner items at the recorded positions,
                                    // turned into text with ToString.
                                    var item = s.GetItemAtPosition(_itemPositionSaving);

                                    Spinner centers = FindViewById<Spinner>(Resource.Id.spinnerCenter);
                                    var center = centers.GetItemAtPosition(_itemPositionCenter);

                                    Spinner groups = FindViewById<Spinner>(Resource.Id.spinnerGroup);
                                    var group = groups.GetItemAtPosition(_itemPositionGroup);
                                    // This value is a display label, not a numeric id: fixed text
                                    // followed by the center item's text and the group item's
                                    // text.
                                    string centerId = "सेन्टर -" + center.ToString() + "ग्रुप -" + group.ToString();

                                    prefEditor.PutString("MemberName", item.ToString());
                                    prefEditor.PutString("MemberId", centerId);
                                    Intent intent = new Intent(this, typeof(receipt));
                                    StartActivity(intent);
                                    // Apply updates the in-memory preferences at once and writes
                                    // to disk in the background. The receipt activity is created
                                    // after this handler returns, so it reads the new values.
                                    prefEditor.Apply();
                                }
                                else
                                {
                                    // Offline success takes the same steps as the online branch
                                    // above.
                                    Android.Content.ISharedPreferences prefs1 = PreferenceManager.GetDefaultSharedPreferences(this);
                                    var prefEditor = prefs1.Edit();


                                    try
                                    {
                                        using (var conn = new SqliteConnection(connectionString))
                                        {
                                            conn.OpenAsync();

                                            using (var cmd = conn.CreateCommand())
                                            {
                                                cmd.CommandText = "INSERT INTO receipt(header,amount) VALUES('Total ',@AMOUNT)";
                                                cmd.Parameters.Add(new SqliteParameter("@AMOUNT", DbType.String) { Value = textTotalAmount.Text });
                                                cmd.CommandType = CommandType.Text;
                                                cmd.ExecuteNonQuery();
                                                conn.Close();
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                    Spinner s = FindViewById<Spinner>(Resource.Id.spinnerSavingType);
                                    var item = s.GetItemAtPosition(_itemPositionSaving);

                                    Spinner centers = FindViewById<Spinner>(Resource.Id.spinnerCenter);
                                    var center = centers.GetItemAtPosition(_itemPositionCenter);

                                    Spinner groups = FindViewById<Spinner>(Resource.Id.spinnerGroup);
                                    var group = groups.GetItemAtPosition(_itemPositionGroup);
                                    string centerId = "सेन्टर -" + center.ToString() + "ग्रुप -" + group.ToString();

                                    prefEditor.PutString("MemberName", item.ToString());
                                    prefEditor.PutString("MemberId", centerId);
                                    Intent intent = new Intent(this, typeof(receipt));
                                    StartActivity(intent);
                                    prefEditor.Apply();
                                }
                            }
                            else
                            {
                                // Shown for every result other than the success text. The message
                                // is whatever resultText holds, possibly empty.
                                var alertDialog2 = new Android.App.AlertDialog.Builder(this);
                                var alertDialog = alertDialog2.Create();
                                alertDialog.SetTitle("Warning!!");
                                alertDialog.SetMessage(resultText);
                                alertDialog.SetButton("ok", (s, ev) => { alertDialog.Hide(); });
                                alertDialog.Show();
                            }
                        }
                    }).SetNegativeButton("No", (senderAlert, args) => { });
                    alert.Create().Show();
                }
                catch
                {

                }
            };

        }

        /// <summary>
        /// Online account lookup for the selected center, group and saving type. The three ids come
        /// from the recorded spinner positions. The other arguments are fixed values, with
        /// rightGroupId and rightAccId each passed twice, followed by the Nepali date label text.
        /// Any exception is rethrown to the caller; the Load handler catches it and shows it in a
        /// toast.
        /// </summary>
        public List<SavingCollection> GetAccountDetails()
        {
            try
            {
                string resultText = "";
                string userName = "";
                ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                int branchId = prefs.GetInt("BranchId", 0);


                var userId = 1; var centerId = true;
                var rightBranchId = true;
                var groupId = -1;
                var rightGroupId = true;

                var rightAccId = true;

                Spinner spinnerCenter = FindViewById<Spinner>(Resource.Id.spinnerCenter);
                long item1 = spinnerCenter.GetItemIdAtPosition(_itemPositionCenter);


                Spinner spinnerGroup = FindViewById<Spinner>(Resource.Id.spinnerGroup);
                long item2 = spinnerGroup.GetItemIdAtPosition(_itemPositionGroup);


                Spinner spinnerSavingType = FindViewById<Spinner>(Resource.Id.spinnerSavingType);
                long item3 = spinnerSavingType.GetItemIdAtPosition(_itemPositionSaving);

                var isAllAttendanceChecked = true;
                TextView tvOpDateNepali = FindViewById<TextView>(Resource.Id.textView2);
                var accountDetailList = service.GetAccountDetails(userId, centerId, branchId, rightBranchId, groupId, rightGroupId,
                item1, rightAccId, item2, rightGroupId, item3, rightAccId, tvOpDateNepali.Text).ToList();

                return accountDetailList;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Offline counterpart that reads TBL_OFFLINE_SAVING for the same three recorded ids. A
        /// failed query shows a toast and returns an empty list, because dt then has no rows.
        /// </summary>
        public List<SavingCollection> GetAccountDetailsOffline()
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);

            int branchId = prefs.GetInt("BranchId", 0);
            var opDate = prefs.GetString("OpDate", "");


            Spinner spinnerCenter = FindViewById<Spinner>(Resource.Id.spinnerCenter);
            long item1 = spinnerCenter.GetItemIdAtPosition(_itemPositionCenter);

            Spinner spinnerGroup = FindViewById<Spinner>(Resource.Id.spinnerGroup);
            long item2 = spinnerGroup.GetItemIdAtPosition(_itemPositionGroup);


            Spinner spinnerSavingType = FindViewById<Spinner>(Resource.Id.spinnerSavingType);
            long item3 = spinnerSavingType.GetItemIdAtPosition(_itemPositionSaving);

            TextView tvOpDateNepali = FindViewById<TextView>(Resource.Id.textView2);

            List<SavingCollection> accountDetailList = new List<SavingCollection>();
            try
            {
                DataTable dt = new DataTable();
                string docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                string pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
                // A missing file only shows a toast, and the query below is still attempted.
                if (!System.IO.File.Exists(pathToDatabase))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }

                string connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                try
                {
                    using (var conn = new SqliteConnection(connectionString))
                    {
                        conn.OpenAsync();

                        using (var cmd = conn.CreateCommand())
                        {
                            // The ids are long values, so joining them into the SQL yields only
                            // digits. DISTINCT drops rows that repeat all six selected columns.
                            cmd.CommandText = "SELECT  DISTINCT ID, NAME,GROUPCODE,ACNO,BALANCE,AMOUNT  FROM TBL_OFFLINE_SAVING "
                                                    + "WHERE  CENTERID="
                                                    + item1 + " AND GROUPID="
                                                    + item2 + " AND ACCID="
                                                    + item3 + " " ;
                            cmd.CommandType = CommandType.Text;
                            var adapter = new SqliteDataAdapter(cmd);
                            adapter.Fill(dt);
                            conn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }

                foreach (DataRow dr in dt.Rows)
                {
                    // BALANCE and AMOUNT go through Convert.ToDecimal, so a NULL in either column
                    // throws. The outer catch then rethrows that exception to the caller.
                    SavingCollection obj = new SavingCollection
                    {
                        MemberId = Convert.ToString(dr["ID"]),
                        MemberName = Convert.ToString(dr["NAME"]),
                        GroupCode = Convert.ToString(dr["GROUPCODE"]),
                        AccountNo = Convert.ToString(dr["ACNO"]),
                        Balance = Convert.ToDecimal(dr["BALANCE"]),
                        Amount = Convert.ToDecimal(dr["AMOUNT"])

                    };
                    accountDetailList.Add(obj);
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return accountDetailList;
        }
        /// <summary>
        /// Removes the cached TBL_OFFLINE_SAVING rows for one center, group and saving type. A
        /// missing file or a failed delete shows a toast, and nothing is rethrown.
        /// </summary>
        public void DeleteOfflineAccountDetais(long centerId, long groupId, long savingId)
        {
            string docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
            string pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
            if (!System.IO.File.Exists(pathToDatabase))
            {
                Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
            }

            string connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
            try
            {
                using (var conn = new SqliteConnection(connectionString))
                {
                    conn.OpenAsync();

                    using (var cmd = conn.CreateCommand())
                    {


                        // The three long ids are joined into the SQL as digits.
                        cmd.CommandText = "DELETE FROM TBL_OFFLINE_SAVING WHERE CENTERID=" + centerId + " and GROUPID=" + groupId + " AND ACCID=" + savingId + "";
                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteNonQuery();

                    }
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Fills the center spinner from the service or from TBL_OFFLINE_CENTER, then attaches the
        /// handler that reloads groups. Any exception, online or offline, is swallowed. It leaves
        /// the spinner without a new adapter and without that handler, so groups are never loaded.
        /// </summary>
        private void LoadSpinnerCenter(Spinner spinnerCenter)
        {
            try
            {
                ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);

                int branchId = prefs.GetInt("BranchId", 0);
                int isOffline = prefs.GetInt("IsOffline", 0);
                int userId = prefs.GetInt("UserId", 0);
                
                TextView tvOpDateNepali = FindViewById<TextView>(Resource.Id.textView2);

                var rightBranchId = true;
                var rightUserId = true;
                var centers = new List<Center>();
                if (isOffline == 0)
                {
                    centers = service.GetCenters(branchId, rightBranchId, userId, rightUserId, tvOpDateNepali.Text).ToList();
                }
                else
                {
                    centers = GetCentersOffline(branchId);
                }

                // Names and ids are passed to SpinnerAdapter as two lists built from the same
                // sequence, so index n in one matches index n in the other.
                var centerName = centers.Select(center => center.CenterName).ToList();
                var centerId = centers.Select(center => center.CenterId).ToList();

                var adapter = new SpinnerAdapter(this, centerName.ToList(), centerId.ToList());

                spinnerCenter.Adapter = adapter;
                // Android reports the spinner's initial selection after layout, so this handler
                // also runs once without a tap and loads the groups of the first center.
                spinnerCenter.ItemSelected += spinnerCenter_ItemSelected;
            }

            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Replaces the group spinner's adapter with the groups of one center. An online failure is
        /// swallowed and leaves an empty spinner. An offline failure propagates to
        /// spinnerCenter_ItemSelected.
        /// </summary>
        private void LoadSpinnerGroup(Spinner spinnerGroup, int branchId, long centerId)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            int isOffline = prefs.GetInt("IsOffline", 0);

            var rightBranchId = true;
            var rightCenterId = true;
            var groups = new List<Group>();
            if (isOffline == 0)
            {
                try
                {
                    groups = service.GetGroups(branchId, rightBranchId, centerId, rightCenterId).ToList();
                }
                catch
                {

                }
            }
            else
            {
                groups = GetGroupsOffline(centerId);
            }
            // Names and ids stay index-aligned, as in the center spinner.
            var groupName = groups.Select(group => group.GroupName).ToList();
            var groupId = groups.Select(group => group.GroupId).ToList();

            var adapter = new SpinnerAdapter(this, groupName, groupId);
            spinnerGroup.Adapter = adapter;
            spinnerGroup.Adapter = adapter;
        }
        /// <summary>
        /// Fills the saving-type spinner for the branch. An online failure is swallowed and leaves
        /// it empty. An offline failure propagates to OnCreate's toast.
        /// </summary>
        private void LoadSpinnerSavingType(Spinner spinnerSavingType)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);

            int branchId = prefs.GetInt("BranchId", 0);
            int isOffline = prefs.GetInt("IsOffline", 0);

            var rightBranchId = true;
            var SavingTypes = new List<SavingType>();
            if (isOffline == 0)
            {
                try
                {
                    SavingTypes = service.GetSavingTypes(branchId, rightBranchId).ToList();
                }
                catch
                {

                }
            }
            else
            {
                SavingTypes = GetSavingTypesOffline(branchId);
            }
            var SavingTypesName = SavingTypes.Select(saving => saving.SavingName).ToList();
            var SavingTypesId = SavingTypes.Select(saving => saving.AccId).ToList();

            var adapter = new SpinnerAdapter(this, SavingTypesName, SavingTypesId);
            spinnerSavingType.Adapter = adapter;

        }


        /// <summary>
        /// Loads the groups of the newly chosen center first, then records the position. The center
        /// id is the spinner's item id at the selected position.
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
        /// Only records the position. The load and save code reads it later.
        /// </summary>
        private void spinnerSavingType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            _itemPositionSaving = e.Position;
        }
        private void spinnerGroup_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            _itemPositionGroup = e.Position;
        }
        
        /// <summary>
        /// Reads cached centers for the branch whose meetingdate equals the Nepali form of OpDate,
        /// so rows stored under another date string do not appear. CENTERCODE is used as the center
        /// name.
        /// </summary>
        public List<Center> GetCentersOffline(int branchId)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);


            var opDate = prefs.GetString("OpDate", "");
            var opDateNepali = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate));
            try
            {
                DataTable dt = new DataTable();
                string docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                string pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
                if (!System.IO.File.Exists(pathToDatabase))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }

                string connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                try
                {
                    using (var conn = new SqliteConnection(connectionString))
                    {
                        conn.OpenAsync();

                        using (var cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = "SELECT CENTERID, CENTERCODE FROM TBL_OFFLINE_CENTER WHERE BRANCHID=@BRANCHID and meetingdate=@MEETINGDATE";


                            cmd.Parameters.Add(new SqliteParameter("@BRANCHID", DbType.VarNumeric, 50) { Value = branchId });
                            cmd.Parameters.Add(new SqliteParameter("@MEETINGDATE", DbType.String) { Value = opDateNepali });


                            cmd.CommandType = CommandType.Text;
                            var adapter = new SqliteDataAdapter(cmd);
                            adapter.Fill(dt);
                            conn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }

                var cen = new List<Center>();

                // Convert.ToInt32 on a NULL CENTERID throws. The outer catch rethrows it to
                // LoadSpinnerCenter, which swallows it.
                foreach (DataRow dr in dt.Rows)
                {
                    Center center = new Center
                    {
                        CenterId = Convert.ToInt32(dr["CENTERID"]),
                        CenterName = Convert.ToString(dr["CENTERCODE"])
                    };
                    cen.Add(center);
                }
                return cen;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Cached groups of one center, filtered only by CENTERID, with GROUPCODE as the display
        /// name. A failed query shows a toast and yields an empty list. A conversion error in the
        /// loop is rethrown.
        /// </summary>
        public List<Group> GetGroupsOffline(long centerId)
        {
            try
            {
                DataTable dt = new DataTable();
                string docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                string pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
                if (!System.IO.File.Exists(pathToDatabase))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }

                string connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                try
                {
                    using (var conn = new SqliteConnection(connectionString))
                    {
                        conn.OpenAsync();

                        using (var cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = "SELECT GROUPID, GROUPCODE FROM TBL_OFFLINE_GROUP WHERE CENTERID=@CENTERID";
                            cmd.Parameters.Add(new SqliteParameter("@CENTERID", DbType.Int32) { Value = centerId });
                            cmd.CommandType = CommandType.Text;
                            var adapter = new SqliteDataAdapter(cmd);
                            adapter.Fill(dt);
                            conn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }

                var groups = new List<Group>();

                foreach (DataRow dr in dt.Rows)
                {
                    Group group = new Group
                    {
                        GroupId = Convert.ToInt32(dr["GROUPID"]),
                        GroupName = Convert.ToString(dr["GROUPCODE"])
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
        /// Cached saving types for the branch, mapping ACC_ID to AccId and ACC_HEAD to SavingName.
        /// Query and conversion errors are handled as in GetGroupsOffline.
        /// </summary>
        public List<SavingType> GetSavingTypesOffline(int branchId)
        {
            try
            {
                DataTable dt = new DataTable();
                string docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                string pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
                if (!System.IO.File.Exists(pathToDatabase))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }

                string connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                try
                {
                    using (var conn = new SqliteConnection(connectionString))
                    {
                        conn.OpenAsync();

                        using (var cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = "SELECT ACC_ID, ACC_HEAD FROM TBL_OFFLINE_SAVINGTYPE WHERE BRANCHID=@BRANCHID";


                            cmd.Parameters.Add(new SqliteParameter("@BRANCHID", DbType.VarNumeric, 50) { Value = branchId });


                            cmd.CommandType = CommandType.Text;
                            var adapter = new SqliteDataAdapter(cmd);
                            adapter.Fill(dt);
                            conn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }

                var cen = new List<SavingType>();

                foreach (DataRow dr in dt.Rows)
                {
                    SavingType savingType = new SavingType
                    {
                        AccId = Convert.ToInt32(dr["ACC_ID"]),
                        SavingName = Convert.ToString(dr["ACC_HEAD"])
                    };
                    cen.Add(savingType);
                }
                return cen;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// base.OnBackPressed finishes this activity by default. MainActivity is then started
        /// explicitly, as the return button does, and any exception is ignored.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                base.OnBackPressed();


                Intent i = new Intent(this, typeof(MainActivity));
                this.StartActivity(i);
                this.Finish();
            }
            catch
            {

            }
        }

    }


}

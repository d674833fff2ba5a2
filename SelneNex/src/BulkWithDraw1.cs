/*
 * Runs a bulk withdrawal screen: the user picks a center, group and saving type, loads the
 * matching accounts into a grid, enters an amount per account, recomputes a total and saves. The
 * IsOffline preference chooses the source and target. With 0, lists come from the Service1 web
 * proxy and the withdrawal goes to it as one XML table. With 1, everything is read from and
 * written to the SQLite file MFMOBILE.db in the personal folder. Three position fields, set by the
 * spinners' ItemSelected handlers, let the load, list and save code turn selections into ids. A
 * save clears the receipt table, writes receipt lines, stores labels in shared preferences and
 * opens the receipt screen when the result text is the exact success message.
 */
namespace SelneNex
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Preferences;
    using Android.Runtime;
    using Android.Views;
    using Android.Widget;
    using SelneNex.Classes;
    using SelneNex.CollectionSheet;

    using Android.Graphics;
    using System.IO;
    using Android.Content.PM;
    using Android.Support.V7.App;
    using Mono.Data.Sqlite;

    using Dialog = Android.App.Dialog;
    using Uri = System.Uri;
    using Android.Telephony;
    using System.Net.NetworkInformation;
    using Android.Net;
    using System.Xml.Serialization;

    using Environment = System.Environment;

    /// <summary>
    /// Registered as an Android activity locked to portrait. Android creates it and calls OnCreate,
    /// which builds every handler as a closure over local variables, so the handlers share that
    /// state rather than fields.
    /// </summary>
    [Activity(Label = "WithDraw", ScreenOrientation=ScreenOrientation.Portrait, Icon = "@drawable/ic_login_logo")]

    public class BulkWithDraw1 : Activity
    {

        /// <summary>
        /// Index of the current center in spinnerCenter, recorded by spinnerCenter_ItemSelected.
        /// The account loaders and the online save pass it to GetItemIdAtPosition to get the center
        /// id. It stays 0, the first entry, until a selection is reported.
        /// </summary>
        private int _itemPositionCenter = 0;
        /// <summary>
        /// Index of the current saving type, recorded by spinnerSavingType_ItemSelected. It is used
        /// for the type id when loading accounts and for the type label written to preferences
        /// after a save.
        /// </summary>
        private int _itemPositionSaving = 0;
        /// <summary>
        /// Index of the current group, recorded by spinnerGroup_ItemSelected. It is read for the
        /// group label after a save. LoadSpinnerGroup replaces the group adapter whenever the
        /// center changes, so the index refers to the newest group list.
        /// </summary>
        private int _itemPositionGroup = 0;
        private GeneralClass _objGeneral = new GeneralClass();


        /// <summary>
        /// Proxy for the remote service. Every online call (centers, groups, saving types, account
        /// details, bulk withdraw) goes through this one instance.
        /// </summary>
        private readonly Service1 service = new Service1();



        /// <summary>
        /// Sets up the screen in a fixed order. It reads the header values from preferences, writes
        /// the converted operating date into etMeetingDate, fills the center and saving-type
        /// spinners, and then attaches the handlers for loading, totalling, editing a row and
        /// saving.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // The layout must be set before any FindViewById call below; until then every lookup
            // returns null.
            SetContentView(Resource.Layout.activity_bulkwithdraw);
            TextView branchclient = FindViewById<TextView>(Resource.Id.textView1bonus2);
            TextView etMeetingDate = FindViewById<TextView>(Resource.Id.etMeetingDate);
           
           
           
            // The same database path is rebuilt in each offline helper below. All of them expect
            // the file in the personal folder under this fixed name.
            string docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            string pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
            TextView txtUserType = FindViewById<TextView>(Resource.Id.textView51);
            // Default shared preferences, from which this screen reads BranchName, OpDate,
            // BranchId, IsOffline and UserId.
            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            string Username = prefs.GetString("Name", "");
            txtUserType.Text = "Bulk Withdraw";
            string BranchName = prefs.GetString("BranchName", "");
           // OpDate must parse with DateTime.Parse under the current culture. A missing key yields
           // "", and DateTime.Parse then throws here, before the spinners are filled.
           string opDate = prefs.GetString("OpDate", "");
            branchclient.Text = BranchName;
            // etMeetingDate shows the date after NepaliEnglishConverter.ConvertEToN.
            // LoadSpinnerCenter later reads this text and sends it to the service.
            etMeetingDate.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate));
            Spinner spinnerCenter = FindViewById<Spinner>(Resource.Id.spinnerCenter);
            Spinner spinnerSavingType = FindViewById<Spinner>(Resource.Id.spinnerSavingType);
            etMeetingDate = FindViewById<TextView>(Resource.Id.etMeetingDate);
            etMeetingDate.FocusableInTouchMode = true;

            LinearLayout layout111 = FindViewById<LinearLayout>(Resource.Id.relative);

            int branchId = prefs.GetInt("BranchId", 0);
            int accId = prefs.GetInt("accid", 0);
            // Read once and captured by the load and save closures. 0 selects the web service and
            // 1 the local database. A preference change takes effect only when the screen is
            // created again.
            int isOffline = prefs.GetInt("IsOffline", 0);
            // Sets the date text again, before the spinners load, so LoadSpinnerCenter reads the
            // converted date.
            etMeetingDate.Text =NepaliEnglishConverter.ConvertEToN( DateTime.Parse(prefs.GetString("OpDate", ""))).ToString();
            // Center first, then saving type. LoadSpinnerCenter catches its own errors, but an
            // exception from LoadSpinnerSavingType is swallowed here and leaves that spinner
            // without an adapter.
            try
            {
                LoadSpinnerCenter(spinnerCenter);
                LoadSpinnerSavingType(spinnerSavingType);
            }
            catch (System.Exception)
            {
            }
            // The saving-type and group positions are tracked through these handlers. The center
            // position is tracked by the handler attached inside LoadSpinnerCenter.
            spinnerSavingType.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinnerSavingType_ItemSelected);
            // The group spinner has no adapter yet. It is filled by LoadSpinnerGroup when the
            // center spinner reports its first selection.
            FindViewById<Spinner>(Resource.Id.spinnerGroup).ItemSelected += spinnerGroup_ItemSelected;
            // A TextView used as the load button. Its click fetches the accounts for the current
            // center, group and saving type.
            TextView btnAdd = FindViewById<TextView>(Resource.Id.textView41);
            GridView gvSavingList = FindViewById<GridView>(Resource.Id.gridViewSavingList);
            // The currently loaded accounts. The load handler replaces this list, and the save
            // handler rebuilds an adapter from it to get the row count.
            List<SavingCollection> lstAccountDetails = new List<SavingCollection>();
            // A single captured variable shared by the load, total and save closures. Each
            // reassignment is seen by the others, so the total handler always walks the newest
            // adapter.
            BulkWithDrawClass adapter;
            Button btnback = FindViewById<Button>(Resource.Id.button12);
            // Back button: opens MainActivity and finishes this screen, so returning does not come
            // back to a stale grid.
            btnback.Click += delegate
            {
                try
                {
                    btnback.SetBackgroundColor(Color.Red);
                    Intent i = new Intent(this, typeof(MainActivity));
                    StartActivity(i);
                    Finish();

                }
                catch (Exception)
                {
                }




            };

            // Load handler. It shows progress, fetches the accounts from the service or the
            // database, binds them to the grid and then hides the progress dialog.
            btnAdd.Click += (sender, e) =>
            {
                try
                {
                    // m_Dialog is hidden at the end of this handler, right after the thread is
                    // started. The indicator that stays up during the load is progressDialog1.
                    ProgressDialog m_Dialog = new ProgressDialog(this);
m_Dialog.Indeterminate = true;
m_Dialog.SetProgressStyle(Android.App.ProgressDialogStyle.Spinner);
m_Dialog.SetCancelable(false);
m_Dialog.Show();
                    ProgressDialog progressDialog1 = ProgressDialog.Show(this, "Please wait...",
"Loading...", true);
// The thread only posts two actions to the UI thread. The fetch itself, including the network
// call, runs on the UI thread after this click handler returns. The posts run in order, so the
// dialog is hidden only after the grid is bound.
new System.Threading.Thread(new System.Threading.ThreadStart(delegate
{

    RunOnUiThread(() =>
    {
        // isOffline holds the value read when the screen was created. A later change to the
        // preference does not take effect until the screen is reopened. A failed load is shown
        // and keeps the earlier list.
        try
        {
        if (isOffline == 0)
        {
            // GetAccountDetail turns the tracked spinner positions into ids. The list therefore
            // matches the last selections Android reported, not what the spinners showed when the
            // button was tapped.
            lstAccountDetails = GetAccountDetail();
        }
        else
        {
            lstAccountDetails = GetAccountDetailsOffline();
        }
        }
        catch (Exception ex)
        {
            Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
        }
        // An empty result still goes on to bind an empty adapter, so the grid is cleared and the
        // toast explains why.
        if (lstAccountDetails.Count == 0)
        {
            Toast.MakeText(this, "There is no data Please select proper options..", ToastLength.Long).Show();
        }
        // A new adapter per load. Assigning it also changes what the total and save handlers read.
        adapter = new BulkWithDrawClass(this, lstAccountDetails);
        gvSavingList.Adapter = adapter;
    });
    RunOnUiThread(() => progressDialog1.Hide());

})).Start();
m_Dialog.Hide();



                }
                catch
                {
                }
            };

            // The initial adapter wraps the empty list and is not attached to the grid. It gives
            // the total handler a non-null adapter, so a tap before any load shows a total of 0.
            adapter = new BulkWithDrawClass(this, lstAccountDetails);


            decimal amt;
            // Shared between taps of the total view. It is reset at the start of each computation.
            var total = default(decimal);

            // Displays the withdrawal total. The save handler reads this text as the amount to
            // check and to write, and the row edit dialog sets it back to "0".
            TextView bt = FindViewById<TextView>(Resource.Id.textView87);
            // Tapping this view recomputes the total from every row's amount and balance.
            TextView deposittotal = FindViewById<TextView>(Resource.Id.textView88);

            deposittotal.Click += (se, eo) =>
            {
                try
                {
                    total = 0;
                    // A row without an attached view, off screen, is read from the adapter. Any
                    // exception, such as a non-numeric amount, aborts the whole loop silently and
                    // leaves bt unchanged.
                    for (int i = 0; i < adapter.Count; i++)
                    {

                        // GetChildAt takes an index among the visible children. For example, with
                        // first visible position 5, row 7 is child 2. Row 2 gives index -3, which
                        // returns null, so the adapter builds a fresh view and the row's values
                        // come from whatever the adapter's GetView puts into it.
                        View v = gvSavingList.GetChildAt(i - gvSavingList.FirstVisiblePosition) ?? adapter.GetView(i, null, gvSavingList);
                        TextView etAmount = (TextView)v.FindViewById(Resource.Id.txtAmount);
                        TextView actbalance = (TextView)v.FindViewById(Resource.Id.collV_Balance);

                        // An amount equal to the balance is allowed. For example, with balance
                        // 500, an amount of 500 is added, while 600 shows the alert and is left
                        // out of the total.
                        if (Convert.ToDecimal(etAmount.Text) <= Convert.ToDecimal(actbalance.Text))
                        {
                            // The check is on the text. Any other spelling of zero, such as
                            // "0.00", passes and adds nothing.
                            if (etAmount.Text != "0")
                            {
                                amt = System.Convert.ToDecimal(etAmount.Text);
                                total = total + Convert.ToDecimal(etAmount.Text);

                            }
                        }
                        else
                        {
                            // The loop does not stop for the alert, so one alert can appear per
                            // row over its balance. Okay sets that row back to "0" but does not
                            // recompute the total shown.
                            Android.Support.V7.App.AlertDialog.Builder alert = new Android.Support.V7.App.AlertDialog.Builder(this).SetTitle("Withdraw amount is not enough.It is grater then available balance").SetPositiveButton("Okay", (senderAlerts, argss) => { etAmount.Text = "0"; });
                            var dialog = alert.Create();
                            dialog.Show();
                        }


                    }
                    // Written only if the whole loop finished. A conversion error in any row keeps
                    // the previous total text.
                    bt.Text = total.ToString();


                }
                catch
                {
                }



            };



            // Row tap: opens a dialog prefilled with the row's member name and amount, and writes
            // the edited amount back into that row's view.
            gvSavingList.ItemClick += (sender, e) =>
            {

                try
                {
                    // The tapped row's own view, wherever the grid is scrolled.
                    View row = e.View;

                    TextView etAmount = (TextView)row.FindViewById(Resource.Id.txtAmount);
                    TextView lblAccName = (TextView)row.FindViewById(Resource.Id.collV_MemberName);

                    LayoutInflater layoutInflater = LayoutInflater.From(this);
                    // Inflated with no parent, because the view is attached only through the
                    // dialog builder.
                    View view = layoutInflater.Inflate(Resource.Layout.activity_withdrawalert, null);
                    Android.Support.V7.App.AlertDialog.Builder alertbuilder = new Android.Support.V7.App.AlertDialog.Builder(this);
                    alertbuilder.SetView(view);
                    EditText userdata = view.FindViewById<EditText>(Resource.Id.alertname);
                    TextView txtalertname = view.FindViewById<TextView>(Resource.Id.alertname1);
                    txtalertname.Text = lblAccName.Text;
                    userdata.Text = etAmount.Text;
                    alertbuilder.SetCancelable(false)
.SetPositiveButton("Okay", delegate
{

    // The entered text is copied without checking it. Validation against the balance happens when
    // the total is recomputed and again at the save.
    etAmount.Text = userdata.Text;
    // Resetting the total to "0" makes Save refuse until the total view is tapped again, so the
    // saved total always reflects the edited amounts.
    bt.Text = "0";

                    })
.SetNegativeButton("Cancel", delegate { alertbuilder.Dispose(); });

                    Android.Support.V7.App.AlertDialog alert = alertbuilder.Create();
                    alert.Show();


                }
                catch
                {
                }



            };


            Button btnSave = FindViewById<Button>(Resource.Id.button153);

            // Save handler. It empties the receipt table, refuses a zero total, then writes each
            // valid row and the receipt lines. It ends by showing success and opening the receipt
            // screen, or by showing the last message as a warning.
            btnSave.Click += (sender, e) =>
            {
                // Only a toast. The handler goes on, and the open or command below fails into its
                // catch.
                if (!System.IO.File.Exists(pathToDatabase))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                // One connection string is reused by every write in this handler. Each write opens
                // and disposes its own connection.
                string connectionString = String.Format(@"Data Source={0};Version=3;", pathToDatabase);
                try
                {
                    using (var m_dbConnection = new SqliteConnection(connectionString))
                    {
                        m_dbConnection.OpenAsync();
                        using (SqliteCommand mycommand = m_dbConnection.CreateCommand())
                        {
                            // The receipt table is emptied on every save attempt, before the
                            // zero-total check. The receipt screen therefore only sees lines from
                            // the current save.
                            mycommand.CommandText = "DELETE FROM receipt";
                            mycommand.CommandType = System.Data.CommandType.Text;
                            mycommand.ExecuteNonQuery();
                            m_dbConnection.Close();
                        }
                    }

                }
                catch (Exception ex)
                {
                }
                bt = FindViewById<TextView>(Resource.Id.textView87);
                // The check uses the displayed total, not a fresh sum. A row edit sets it to "0",
                // which stops the save here.
                if (Convert.ToDecimal(bt.Text) == 0)
                {
                    Android.Support.V7.App.AlertDialog.Builder alert = new Android.Support.V7.App.AlertDialog.Builder(this).SetTitle("You Can not Proceed At Total  Amount '0'  ").SetPositiveButton("Okay", delegate { });
                    var dialog = alert.Create();
                    dialog.Show();

                }
                else
                {
                    // The outcome text. Only the exact value "Transaction Committed Sucessfully"
                    // counts as success below. Any other value, including "", is shown as a
                    // warning.
                    String returnvalue = "";
                    // Sent to the service as the user performing the bulk withdrawal.
                    int userId = prefs.GetInt("UserId", 0);


                    docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                    pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
                    // opDate must contain at least one '/'. Otherwise date[1] throws, and this
                    // part of the handler is not inside a try.
                    string[] date = opDate.Split(new char[] {'/'});
                    string val1 = date[1];
                    string val2 = date[0];
                    // One row per account to withdraw from. WriteXml later serialises it with
                    // elements named after the table and its three columns, and that XML is the
                    // payload sent to the service.
                    System.Data.DataTable dtBulkWithdraw = new System.Data.DataTable("Withdraw");
                    dtBulkWithdraw.Columns.Add("ACCOUNTNO");
                    dtBulkWithdraw.Columns.Add("AMOUNT");
                    dtBulkWithdraw.Columns.Add("WITHREMARKS");
                    // The adapter is rebuilt from lstAccountDetails to get the row count, and the
                    // views of rows that are off screen. Amounts are read from the grid views.
                    adapter = new BulkWithDrawClass(this, lstAccountDetails);






                    // Rows are found the same way as in the total handler: the visible child if
                    // the row is on screen, otherwise a fresh view from the adapter.
                    for (int i = 0; i < adapter.Count; i++)
                    {
                        View ls2 = gvSavingList.GetChildAt(i - gvSavingList.FirstVisiblePosition) ?? adapter.GetView(i, null, gvSavingList);

                        TextView txtAccNo = (TextView)ls2.FindViewById(Resource.Id.collV_AccountNo);
                        TextView txtAmount = (TextView)ls2.FindViewById(Resource.Id.txtAmount);
                        TextView txtName = (TextView)ls2.FindViewById(Resource.Id.collV_MemberName);
                        TextView txtBalance = (TextView)ls2.FindViewById(Resource.Id.collV_Balance);
                      // Rows with the text "0" are skipped, so only accounts with an entered
                      // amount are written.
                      if (txtAmount.Text != "0")
                        {

                            // A row above its balance is left out, as the total leaves it out.
                            if (Convert.ToDecimal(txtAmount.Text) <= Convert.ToDecimal(txtBalance.Text))
                            {
                                // Offline: each account is written to the local tables and gets
                                // its own receipt line, so a failure partway leaves the earlier
                                // accounts already written.
                                if (isOffline == 1)
                                {
                                    if (!System.IO.File.Exists(pathToDatabase))
                                    {
                                        Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                                    }

                             
                                    try
                                    {
                                        using (var m_dbConnection = new SqliteConnection(connectionString))
                                            {
                                                m_dbConnection.OpenAsync();
                                                using (SqliteCommand mycommand = m_dbConnection.CreateCommand())
                                                {

                                                    // The command text holds two statements. First the
                                                    // stored balance text is cast and reduced by the
                                                    // amount, for example "1500" minus 200 leaves 1300.
                                                    // Then the withdrawal is recorded in
                                                    // TBL_OFFLINE_withdraw_SAVED.
                                                    mycommand.CommandText = "update TBL_OFFLINE_SAVING set BALANCE=(cast(BALANCE as decimal)-@AMOUNT) where acno=@ACNO;INSERT INTO TBL_OFFLINE_withdraw_SAVED(CENTERID,BRANCHID,Name,ACCID,SAVINGTYPES,ACCOUNTNO,AMOUNT,MeetingDate) VALUES(@CENTERID,@BRANCHID,@NAME,@ACCID,@SAVINGTYPES,@ACNO,@AMOUNTTEXT,@MEETINGDATE)";
                                                    mycommand.Parameters.AddWithValue("@AMOUNT", Convert.ToDecimal(txtAmount.Text));
                                                    mycommand.Parameters.AddWithValue("@ACNO", txtAccNo.Text);
                                                    // The offline record uses the spinners' current
                                                    // SelectedItemId and SelectedItem. The online call
                                                    // uses the tracked center position instead.
                                                    mycommand.Parameters.AddWithValue("@CENTERID", spinnerCenter.SelectedItemId);
                                                    mycommand.Parameters.AddWithValue("@BRANCHID", branchId);
                                                    mycommand.Parameters.AddWithValue("@NAME", txtName.Text);
                                                    mycommand.Parameters.AddWithValue("@ACCID", spinnerSavingType.SelectedItemId);
                                                    mycommand.Parameters.AddWithValue("@SAVINGTYPES", Convert.ToString(spinnerSavingType.SelectedItem));
                                                    // The amount is stored as the entered text, while
                                                    // @AMOUNT above is the decimal used for the balance
                                                    // arithmetic.
                                                    mycommand.Parameters.AddWithValue("@AMOUNTTEXT", txtAmount.Text);
                                                    // The raw OpDate preference is stored here, not the
                                                    // converted date shown in etMeetingDate.
                                                    mycommand.Parameters.AddWithValue("@MEETINGDATE", opDate);
                                                    mycommand.CommandType = System.Data.CommandType.Text;
                                                    mycommand.ExecuteNonQuery();
                                                    m_dbConnection.Close();
                                                   // The first successful row sets the success text. A later
                                                   // failing row overwrites it with the exception
                                                   // message, which a later success keeps.
                                                   if (returnvalue == "")
                                                       returnvalue = "Transaction Committed Sucessfully";
                                                }

                                            }

                                            // A separate receipt insert per account. Its failure
                                            // replaces returnvalue with the error, so the save
                                            // ends with a warning even though the balance update
                                            // above has already run.
                                            try
                                            {
                                                using (var m_dbConnection = new SqliteConnection(connectionString))
                                                {
                                                    m_dbConnection.OpenAsync();
                                                    using (SqliteCommand mycommand = m_dbConnection.CreateCommand())
                                                    {

                                                        // In SQL, || appends the account number to the fixed
                                                        // header text, so each offline receipt line names
                                                        // its account.
                                                        mycommand.CommandText = "INSERT INTO receipt(header,amount) VALUES('नगद भुक्तानी'||@ACNO  ,@AMOUNT)";
                                                        mycommand.Parameters.AddWithValue("@ACNO", txtAccNo.Text);
                                                        mycommand.Parameters.AddWithValue("@AMOUNT", txtAmount.Text);
                                                        mycommand.CommandType = System.Data.CommandType.Text;

                                                        mycommand.ExecuteNonQuery();

                                                        m_dbConnection.Close();
                                                    }
                                                }

                                            }
                                            catch (Exception ex)
                                            {
                                                returnvalue = ex.Message;
                                            }
                                        }


                                    catch (Exception ex)
                                    {
                                        returnvalue = ex.Message;
                                    }
                                }
                                else
                                {
                                    // Online: the account is queued in the DataTable for the
                                    // single service call after the loop, and a local receipt line
                                    // is added at once.
                                    System.Data.DataRow dr2 = dtBulkWithdraw.NewRow();
                                    dr2["ACCOUNTNO"] = txtAccNo.Text;
                                    dr2["AMOUNT"] = Convert.ToDecimal(txtAmount.Text);
                                    // The remark combines the user's Name preference with a fixed
                                    // suffix. The same remark goes on every row of the batch.
                                    dr2["WITHREMARKS"] = prefs.GetString("Name", "") + " From Mobile Collection";
                                    dtBulkWithdraw.Rows.Add(dr2);
                                    try
                                      {
                                          using (var m_dbConnection = new SqliteConnection(connectionString))
                                          {
                                              m_dbConnection.OpenAsync();
                                              using (SqliteCommand mycommand = m_dbConnection.CreateCommand())
                                              {

                                                  // Unlike the offline line, this header carries no
                                                  // account number; only the amount differs per line.
                                                  mycommand.CommandText = "INSERT INTO receipt(header,amount) VALUES('नगद भुक्तानी',@AMOUNT)";
                                                  mycommand.Parameters.AddWithValue("@AMOUNT", txtAmount.Text);
                                                  mycommand.CommandType = System.Data.CommandType.Text;

                                                   mycommand.ExecuteNonQuery();

                                                  m_dbConnection.Close();
                                              }
                                          }

                                      }
                                      catch (Exception exa)
                                      {
                                          returnvalue = exa.Message;
                                      }
                                }

                            }
                        }
                    }
                    // The whole batch is sent in one call after every row has been read.
                    if (isOffline == 0)
                    {
                        System.IO.StringWriter sw2 = new System.IO.StringWriter();
                        dtBulkWithdraw.WriteXml(sw2);
                        string xmlEmpStrBulkWithdraw = sw2.ToString();
                        try
                        {
                            Spinner spinnerCenter1 = FindViewById<Spinner>(Resource.Id.spinnerCenter);
                            // The center id comes from the tracked position, not SelectedItemId.
                            long centerId = spinnerCenter1.GetItemIdAtPosition(_itemPositionCenter);
                            int centerId1 = Convert.ToInt32(centerId);
                            // The guard counts the loaded accounts, not the rows added to
                            // dtBulkWithdraw.
                            int count = adapter.Count;
                            if (count > 0)
                            {
                                // The service's reply becomes returnvalue and replaces any
                                // receipt-insert error recorded in the loop. Only the exact
                                // success text leads on to the receipt screen.
                                returnvalue = service.BulkWithdraw(1, true, centerId1, true, etMeetingDate.Text, branchId, true, "VNo", userId, true, xmlEmpStrBulkWithdraw);
                            }

                        }
                        catch (Exception ex)
                        {
                            // On an exception returnvalue keeps its earlier value, often "", so
                            // the warning dialog that follows may show no message.
                            Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
                        }


                    }


                    // For example, an offline save of three rows that all succeed keeps the
                    // success text and reaches this branch. If the third row's receipt insert
                    // throws, its message is shown as a warning instead.
                    if (returnvalue == "Transaction Committed Sucessfully")
                    {
                        var alertDialog = new Android.App.AlertDialog.Builder(this).Create();
                        alertDialog.SetTitle("Success!!");
                        alertDialog.SetMessage(returnvalue);
                        alertDialog.SetButton("ok", (s, ev) => { alertDialog.Hide(); });
                        alertDialog.Show();

                        // Both branches append a total line built from the displayed total, store
                        // the labels the receipt screen reads, and start it.
                        if (isOffline == 0)
                        {
                            try
                            {
                                using (var m_dbConnection = new SqliteConnection(connectionString))
                                {
                                    m_dbConnection.OpenAsync();
                                    using (SqliteCommand mycommand = m_dbConnection.CreateCommand())
                                    {

                                        // The total receipt line takes the text of bt, the total
                                        // last computed from the grid.
                                        mycommand.CommandText = "INSERT INTO receipt(header,amount) VALUES(' जम्मा भुक्तानी ',@AMOUNT)";
                                        mycommand.Parameters.AddWithValue("@AMOUNT", bt.Text);
                                        mycommand.CommandType = System.Data.CommandType.Text;

                                        mycommand.ExecuteNonQuery();

                                        m_dbConnection.Close();
                                    }
                                }

                            }
                            catch (Exception ex)
                            {
                                returnvalue = ex.Message;
                            }
                            ISharedPreferences prefs11 = PreferenceManager.GetDefaultSharedPreferences(this);
                            ISharedPreferencesEditor edit = prefs11.Edit();

                            Spinner spinnerSavingType1 = FindViewById<Spinner>(Resource.Id.spinnerSavingType);
                            // Looked up by the tracked saving-type position. Its string form
                            // starts the MemberName label.
                            Java.Lang.Object savingtype = spinnerSavingType1.GetItemAtPosition(_itemPositionSaving);

                            Spinner spinnerCenter1 = FindViewById<Spinner>(Resource.Id.spinnerCenter);
                            Java.Lang.Object centerId = spinnerCenter1.GetItemAtPosition(_itemPositionCenter);

                            Spinner spinnerGroup = FindViewById<Spinner>(Resource.Id.spinnerGroup);
                            // This reads the group at _itemPositionGroup, which
                            // spinnerGroup_ItemSelected records. A null item here throws out of
                            // the handler.
                            Java.Lang.Object Groupid = spinnerGroup.GetItemAtPosition(_itemPositionGroup);
                           // Fixed labels are joined with the string forms of the selected center
                           // and group items. The result is stored under MemberId.
                           string groupcenter = "सेन्टर -" + centerId.ToString() + "ग्रुप -" + Groupid.ToString();
                            edit.PutString("MemberName", savingtype.ToString() + "बाट नगद भुक्तानी");
                            edit.PutString("MemberId", groupcenter);

                            // The receipt screen's OnCreate runs after this handler returns. By
                            // then Apply has already put the new MemberName and MemberId into the
                            // in-memory preferences.
                            var a = new Intent(this, typeof(receipt));
                            this.StartActivity(a);
                            edit.Apply();
                        }
                        else
                        {
                            // The offline total line is written the same way. A failure here is
                            // dropped without a message, and the receipt screen still opens.
                            try
                            {
                                using (var m_dbConnection = new SqliteConnection(connectionString))
                                {
                                    m_dbConnection.OpenAsync();
                                    using (SqliteCommand mycommand = m_dbConnection.CreateCommand())
                                    {

                                        mycommand.CommandText = "INSERT INTO receipt(header,amount) VALUES(' जम्मा भुक्तानी ',@AMOUNT)";
                                        mycommand.Parameters.AddWithValue("@AMOUNT", bt.Text);
                                        mycommand.CommandType = System.Data.CommandType.Text;

                                        mycommand.ExecuteNonQuery();

                                        m_dbConnection.Close();
                                    }
                                }

                            }
                            catch (Exception ex)
                            {
                            }
                            ISharedPreferences prefs11 = PreferenceManager.GetDefaultSharedPreferences(this);
                            ISharedPreferencesEditor edit = prefs11.Edit();

                            Spinner spinnerSavingType1 = FindViewById<Spinner>(Resource.Id.spinnerSavingType);
                            Java.Lang.Object savingtype = spinnerSavingType1.GetItemAtPosition(_itemPositionSaving);


                            Spinner spinnerCenter1 = FindViewById<Spinner>(Resource.Id.spinnerCenter);
                            Java.Lang.Object centerId = spinnerCenter1.GetItemAtPosition(_itemPositionCenter);

                            Spinner spinnerGroup = FindViewById<Spinner>(Resource.Id.spinnerGroup);
                            // A null group item, for example when the group list is empty, throws
                            // out of the handler before the receipt screen starts.
                            Java.Lang.Object Groupid = spinnerGroup.GetItemAtPosition(_itemPositionGroup);
                            string groupcenter = "सेन्टर -" + centerId.ToString() + "ग्रुप -" + Groupid.ToString();
                            edit.PutString("MemberName", savingtype.ToString() + "बाट नगद भुक्तानी");
                            
                            edit.PutString("MemberId", groupcenter);
                           

                            var a = new Intent(this, typeof(receipt));
                            this.StartActivity(a);
                            edit.Apply();
                        }
                    }
                    else
                    {
                        // Any result other than the exact success text ends here, and no receipt
                        // screen is opened.
                        var alertDialog = new Android.App.AlertDialog.Builder(this).Create();
                        alertDialog.SetTitle("Warning!!");
                        alertDialog.SetMessage(returnvalue);
                        alertDialog.SetButton("ok", (s, ev) => { alertDialog.Hide(); });
                        alertDialog.Show();
                    }
                }

            };


        }

        /// <summary>
        /// Online account fetch. It sends the branch, the center and saving-type ids taken from the
        /// tracked positions, and the converted meeting date, and returns the service's accounts as
        /// a list.
        /// </summary>
        public List<SavingCollection> GetAccountDetail()
        {
            try
            {
                ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                int branchId = prefs.GetInt("BranchId", 0);
                string OpDate = prefs.GetString("OpDate", "").ToString();
                // The same converted date form that OnCreate shows in etMeetingDate.
                string meetingDate = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(OpDate));
                Spinner spinnerCenter1 = FindViewById<Spinner>(Resource.Id.spinnerCenter);
                long centerId = spinnerCenter1.GetItemIdAtPosition(_itemPositionCenter);
                Spinner spinnerGroup1 = FindViewById<Spinner>(Resource.Id.spinnerGroup);
                long groupId = spinnerGroup1.GetItemIdAtPosition(_itemPositionGroup);

                Spinner spinnerSavingType1 = FindViewById<Spinner>(Resource.Id.spinnerSavingType);
                long SavingtypeId = spinnerSavingType1.GetItemIdAtPosition(_itemPositionSaving);



              List<SavingCollection> lstCus = service.GetAccountDetails(1, true, branchId, true, -1, true, centerId, true, -1, true, SavingtypeId, true, meetingDate).ToList();

                return lstCus;
            }
            catch (Exception exMsg)
            {
                // Rethrown to the load handler, which shows the message as a toast and keeps the
                // previous list.
                throw exMsg;
            }
        }

        /// <summary>
        /// Offline account fetch from TBL_OFFLINE_SAVING for the tracked center and saving type. It
        /// narrows to the selected group only when a real group is chosen.
        /// </summary>
        public List<SavingCollection> GetAccountDetailsOffline()
        {
            ISharedPreferences prefs1 = PreferenceManager.GetDefaultSharedPreferences(this);
            int branchId = prefs1.GetInt("BranchId", 0);
            string OpDate = prefs1.GetString("OpDate", "");
            
            Spinner spinnerGroup = FindViewById<Spinner>(Resource.Id.spinnerGroup);
            long groupid = spinnerGroup.GetItemIdAtPosition(_itemPositionGroup);
            Spinner spinnerCenter1 = FindViewById<Spinner>(Resource.Id.spinnerCenter);
            long centerId = spinnerCenter1.GetItemIdAtPosition(_itemPositionCenter);
            Spinner spinnerSavingType1 = FindViewById<Spinner>(Resource.Id.spinnerSavingType);
            long SavingtypeId = spinnerSavingType1.GetItemIdAtPosition(_itemPositionSaving);
            System.Collections.Generic.List<SavingCollection> EmpList = new List<SavingCollection>();
            try
            {

                System.Data.DataTable DT = new System.Data.DataTable();
                string docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
                // Only a toast; the query below then fails into its catch and an empty list comes
                // back.
                if (!System.IO.File.Exists(pathToDatabase))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                string connectionString = String.Format(@"Data Source={0};Version=3;", pathToDatabase);
                try
                {


                    // SelectedItemId is -1 when nothing is selected and 0 for the "All" entry;
                    // both list the whole center.
                    if (spinnerGroup.SelectedItemId <= 0)
                    {
                        using (var m_dbConnection = new SqliteConnection(connectionString))
                        {
                            m_dbConnection.OpenAsync();
                            using (SqliteCommand mycommand = m_dbConnection.CreateCommand())
                            {
                                // DISTINCT applies to all six selected columns, so an account
                                // appears once per distinct combination of those values.
                                mycommand.CommandText = "SELECT  DISTINCT ID, NAME,GROUPCODE,ACNO,BALANCE,AMOUNT  FROM TBL_OFFLINE_SAVING  WHERE  CENTERID=@CENTERID  and ACCID=@ACCID";
                                mycommand.Parameters.AddWithValue("@CENTERID", centerId);
                                mycommand.Parameters.AddWithValue("@ACCID", SavingtypeId);
                                mycommand.CommandType = System.Data.CommandType.Text;
                                SqliteDataAdapter da = new SqliteDataAdapter(mycommand);
                                da.Fill(DT);
                                m_dbConnection.Close();
                            }
                        }

                    }
                    else
                    {
                        using (var m_dbConnection = new SqliteConnection(connectionString))
                        {
                            m_dbConnection.OpenAsync();
                            using (SqliteCommand mycommand = m_dbConnection.CreateCommand())
                            {
                                mycommand.CommandText = "SELECT  DISTINCT ID, NAME,GROUPCODE,ACNO,BALANCE,AMOUNT  FROM TBL_OFFLINE_SAVING  WHERE  CENTERID=@CENTERID AND GROUPID=@GROUPID and ACCID=@ACCID";
                                mycommand.Parameters.AddWithValue("@CENTERID", centerId);
                                // The group filter uses the spinner's SelectedItemId, while center
                                // and saving type use the tracked positions.
                                mycommand.Parameters.AddWithValue("@GROUPID", spinnerGroup.SelectedItemId);
                                mycommand.Parameters.AddWithValue("@ACCID", SavingtypeId);
                                mycommand.CommandType = System.Data.CommandType.Text;
                                SqliteDataAdapter da = new SqliteDataAdapter(mycommand);
                                da.Fill(DT);
                                m_dbConnection.Close();
                            }
                        }

                    }
                }





                catch (Exception ex)
                {
                    // A failed query is reported here, and DT stays empty. The method then returns
                    // an empty list, which the load handler reports as no data.
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }




                // Each row becomes one SavingCollection. Convert.ToString turns a NULL text column
                // into "", but a NULL BALANCE or AMOUNT makes Convert.ToDecimal throw, and that
                // reaches the caller through the rethrow below.
                SavingCollection sf; foreach (System.Data.DataRow dr in DT.Rows)
                {
                    sf = new SavingCollection();
                    sf.MemberId = Convert.ToString(dr["ID"]);
                    sf.MemberName = Convert.ToString(dr["NAME"]);
                    sf.GroupCode = Convert.ToString(dr["GROUPCODE"]);
                    sf.AccountNo = Convert.ToString(dr["ACNO"]);
                    sf.Balance = Convert.ToDecimal(dr["BALANCE"]);
                    sf.Amount = Convert.ToDecimal(dr["AMOUNT"]);
                    EmpList.Add(sf);
                }
          
            }
            catch (Exception exMsg)
            {
                throw exMsg;
            }

            return EmpList;


        }

        /// <summary>
        /// Removes the TBL_OFFLINE_WITHDRAW rows for one center and saving type. A missing database
        /// or a failed delete is only reported as a toast.
        /// </summary>
        public void DeleteOfflineAccountDetais(long centerId, long savingId)
        {
           
            string docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            string pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
            if (!System.IO.File.Exists(pathToDatabase))
            {
                Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
            }
            string connectionString = String.Format(@"Data Source={0};Version=3;", pathToDatabase);
            try
            {
                using (var m_dbConnection = new SqliteConnection(connectionString))
                {
                    m_dbConnection.OpenAsync();
                    using (SqliteCommand mycommand = m_dbConnection.CreateCommand())
                    {
                        mycommand.CommandText = "DELETE FROM TBL_OFFLINE_WITHDRAW WHERE CENTERID=@CENTERID  AND ACCID=@ACCID";
                        mycommand.Parameters.AddWithValue("@CENTERID", centerId);
                        mycommand.Parameters.AddWithValue("@ACCID", savingId);
                        mycommand.CommandType = System.Data.CommandType.Text;
                        mycommand.ExecuteNonQuery();

                    }

                    m_dbConnection.Close();
                }
            }


            catch (Exception ex)
            {
                Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
            }
                

                


        }
        //load spinnercenter
        private void LoadSpinnerCenter(Spinner spinnerCenter)
        {
            // Fills the center spinner from the service or from the offline center table,
            // depending on the IsOffline preference. Any failure is swallowed and leaves the
            // spinner as it was.
            try
            {


                ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);

                int branchId = prefs.GetInt("BranchId", 0);
                int fIsOffline = prefs.GetInt("IsOffline", 0);
                int userId = prefs.GetInt("UserId", 0);


                // Reads the converted meeting date that OnCreate wrote, so OnCreate must set that
                // text before calling this method.
                TextView originaldate = FindViewById<TextView>(Resource.Id.etMeetingDate);


                List<Center> _objCenter;

                if (fIsOffline == 0)
                {


                    _objCenter = service.GetCenters(branchId, true, userId, true,
                        originaldate.Text).ToList();
                }

                else
                {
                    _objCenter = GetCentersOffline(branchId);
                }






                // The names and ids come from the same source list in the same order, so index i
                // of one pairs with index i of the other.
                List<string> SpinnerCenter = _objCenter.Select(center => center.CenterName).ToList();
                List<int> spinnerId = _objCenter.Select(center => center.CenterId).ToList();

                var adapter = new SpinnerAdapter(this, SpinnerCenter.ToList(), spinnerId.ToList());



                spinnerCenter.Adapter = adapter;
                // Attached after the adapter. When Android reports the initial selection for the
                // new adapter, the handler loads the groups for the first center.
                spinnerCenter.ItemSelected += spinnerCenter_ItemSelected;
            }
            catch (Exception)
            {
            }


        }


        /// <summary>
        /// Fills the saving-type spinner. Online it asks the service for the branch's saving types.
        /// Offline it passes the Accid preference to GetSavingTypesOffline, which returns only the
        /// heads with that id.
        /// </summary>
        private void LoadSpinnerSavingType(Spinner spinnerSavingType)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            int branchId = prefs.GetInt("BranchId", 0);
            int fIsOffline = prefs.GetInt("IsOffline", 0);
            int AccId = prefs.GetInt("Accid", 0);
            List<SavingType> _objSavingTypes;
            if (fIsOffline == 0)
            {
                _objSavingTypes = service.GetSavingTypes(branchId, true).ToList();
            }
            else
            {
                _objSavingTypes = GetSavingTypesOffline(AccId);
            }

            List<string> lstSaving = _objSavingTypes.Select(saving => saving.SavingName).ToList();
            List<int> lstSavingId = _objSavingTypes.Select(saving => saving.AccId).ToList();

            var adapter = new SpinnerAdapter(this, lstSaving, lstSavingId);

            spinnerSavingType.Adapter = adapter;
        }
        /// <summary>
        /// Reloads the group spinner for the chosen center's id, then records the center position.
        /// LoadSpinnerGroup gets the id directly, so it does not depend on the field being updated
        /// first.
        /// </summary>
        private void spinnerCenter_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {

            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            int branchId = prefs.GetInt("BranchId", 0);
            Spinner spinnerCenter123 = (Spinner)sender;
            Spinner spinnerGroup =  FindViewById<Spinner>(Resource.Id.spinnerGroup);
            LoadSpinnerGroup(spinnerGroup, branchId, spinnerCenter123.GetItemIdAtPosition(e.Position));
            _itemPositionCenter = e.Position;


            string selectedValue = string.Format("{0}", spinnerCenter123.GetItemAtPosition(e.Position));
        }
        /// <summary>
        /// Only records the position. The accounts are fetched when the load button is tapped, not
        /// here.
        /// </summary>
        private void spinnerSavingType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {

            _itemPositionSaving = e.Position;
            
        }
        /// <summary>
        /// Records the group position.
        /// </summary>
        private void spinnerGroup_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            _itemPositionGroup = e.Position;
        }
        /// <summary>
        /// Reads the centers for a branch from TBL_OFFLINE_CENTER. The stored meetingdate must
        /// equal the converted OpDate string exactly, or no centers are returned.
        /// </summary>
        public List<Center> GetCentersOffline(int branchId)
        {

            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            string OpDate = prefs.GetString("OpDate", "");
            string meetingdate = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(OpDate));
            try
            {
                System.Data.DataTable DT = new System.Data.DataTable();
                string docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
                if (!System.IO.File.Exists(pathToDatabase))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                string connectionString = String.Format(@"Data Source={0};Version=3;", pathToDatabase);
                try
                {


                    using (var m_dbConnection = new SqliteConnection(connectionString))
                    {
                        m_dbConnection.OpenAsync();
                        using (SqliteCommand mycommand = m_dbConnection.CreateCommand())
                        {
                            mycommand.CommandText = "SELECT CENTERID, CENTERCODE FROM TBL_OFFLINE_CENTER WHERE BRANCHID=@BRANCHID and meetingdate=@MEETINGDATE";
                            mycommand.Parameters.Add(new SqliteParameter("@BRANCHID", System.Data.DbType.VarNumeric, 50) { Value = branchId });
                            mycommand.Parameters.AddWithValue("@MEETINGDATE", meetingdate);
                            mycommand.CommandType = System.Data.CommandType.Text;
                            SqliteDataAdapter da = new SqliteDataAdapter(mycommand);
                            da.Fill(DT);
                            m_dbConnection.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failed query only shows a toast, and the empty DT gives an empty center
                    // list.
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }

                List<Center> EmpList = new List<Center>();
                Center ct;
                foreach (System.Data.DataRow dr in DT.Rows)
                {
                    ct = new Center();
                    // Convert.ToInt32 throws on a NULL or non-numeric CENTERID, and the outer
                    // catch rethrows that to LoadSpinnerCenter, which swallows it.
                    ct.CenterId = Convert.ToInt32(dr["CENTERID"]);
                    ct.CenterName = Convert.ToString(dr["CENTERCODE"]);
                    EmpList.Add(ct);
                }
                return EmpList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Replaces the group spinner's adapter for the given center. Online errors are swallowed
        /// and leave an empty list, so the spinner becomes empty rather than keeping the old
        /// groups.
        /// </summary>
        private void LoadSpinnerGroup(Spinner spinnerGroup, int branchId, long centerId)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            int fIsOffline = prefs.GetInt("IsOffline", 0);
            List<Group> _objGroup = new List<Group>();
            if (fIsOffline == 0)
            {
                try
                {
                    _objGroup = service.GetGroups(branchId, true, centerId, true).ToList();
                }
                catch
                {
                }
            }
            else
            {
                _objGroup = GetGroupsOffline(centerId);
            }
            List<string> lstGroup = _objGroup.Select(group => group.GroupName).ToList();
            List<int> lstGroupId = _objGroup.Select(group => group.GroupId).ToList();

            var adapter = new SpinnerAdapter(this, lstGroup, lstGroupId);

            spinnerGroup.Adapter = adapter;

            spinnerGroup.Adapter = adapter;
        }

        /// <summary>
        /// Offline group list for a center. The first row is always the synthetic "All" entry with
        /// id 0, which GetAccountDetailsOffline treats as the whole center.
        /// </summary>
        public List<Group> GetGroupsOffline(long centerId)
        {
            try
            {
                System.Data.DataTable DT = new System.Data.DataTable();
                string docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
                if (!System.IO.File.Exists(pathToDatabase))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                string connectionString = String.Format(@"Data Source={0};Version=3;", pathToDatabase);
                try
                {


                    using (var m_dbConnection = new SqliteConnection(connectionString))
                    {
                        m_dbConnection.OpenAsync();
                        using (SqliteCommand mycommand = m_dbConnection.CreateCommand())
                        {
                            // UNION ALL keeps the "All" row even when the center has no groups, so
                            // the list never comes back empty from a successful query.
                            mycommand.CommandText = "SELECT 0 AS GROUPID,'All' AS GROUPCODE  union all SELECT GROUPID, GROUPCODE FROM TBL_OFFLINE_GROUP WHERE CENTERID=@CENTERID";
                            mycommand.Parameters.Add(new SqliteParameter("@CENTERID", System.Data.DbType.Int32) { Value = centerId });
                            mycommand.CommandType = System.Data.CommandType.Text;
                            SqliteDataAdapter da = new SqliteDataAdapter(mycommand);
                            da.Fill(DT);
                            m_dbConnection.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }

                List<Group> EmpList = new List<Group>();
                Group gp;
                foreach (System.Data.DataRow dr in DT.Rows)
                {
                    gp = new Group();
                    gp.GroupId = Convert.ToInt32(dr["GROUPID"]);
                    gp.GroupName = Convert.ToString(dr["GROUPCODE"]);
                    EmpList.Add(gp);
                }
                return EmpList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The query returns the TBL_OFFLINE_SAVINGTYPE heads whose acc_id equals the passed value,
        /// and reports that same value back as ACC_ID. The spinner ids therefore match the value
        /// passed in.
        /// </summary>
        public List<SavingType> GetSavingTypesOffline(long branchId)
        {


            try
            {
                System.Data.DataTable DT = new System.Data.DataTable();
                string docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
                ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);

                if (!System.IO.File.Exists(pathToDatabase))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                string connectionString = String.Format(@"Data Source={0};Version=3;", pathToDatabase);
                try
                {


                    using (var m_dbConnection = new SqliteConnection(connectionString))
                    {
                        m_dbConnection.OpenAsync();
                        using (SqliteCommand mycommand = m_dbConnection.CreateCommand())
                        {
                            mycommand.CommandText = "SELECT @BRANCHID as ACC_ID, ACC_HEAD FROM TBL_OFFLINE_SAVINGTYPE where acc_id=@BRANCHID ";
                            mycommand.Parameters.Add(new SqliteParameter("@BRANCHID", System.Data.DbType.VarNumeric, 50) { Value = branchId });
                            mycommand.CommandType = System.Data.CommandType.Text;
                            SqliteDataAdapter da = new SqliteDataAdapter(mycommand);
                            da.Fill(DT);
                            m_dbConnection.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failed query shows a toast, and the method returns an empty list, leaving
                    // the saving-type spinner empty.
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }

                List<SavingType> EmpList = new List<SavingType>();
                SavingType st;
                foreach (System.Data.DataRow dr in DT.Rows)
                {
                    st = new SavingType();
                    st.AccId = Convert.ToInt32(dr["ACC_ID"]);
                    st.SavingName = Convert.ToString(dr["ACC_HEAD"]);
                    EmpList.Add(st);
                }
                return EmpList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// The base call finishes this screen, and MainActivity is then started explicitly. Back
        /// therefore always lands on the main screen, whatever opened this one.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {

                base.OnBackPressed();
                Intent i = new Intent(this, typeof(MainActivity));
                StartActivity(i);
                Finish();
            }
            catch
                {
                }
        }
    }
}

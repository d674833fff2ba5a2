using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Locations;
using Android.Util;
using SelneNex.CollectionSheet;
using SelneNex.Classes;
using System.Threading;
using Android.Preferences;
using System.Data;
using Mono.Data.Sqlite;
using Android.Database;
using Android.Provider;
using System.IO;
using Android.Graphics;
using Android.Support.V7.App;
using static Android.Support.V7.App.AlertDialog;

namespace SelneNex
{
    [Activity(Label = " LoanCollection",ScreenOrientation =Android.Content.PM.ScreenOrientation.Portrait, Icon = "@drawable/ic_login_logo")]
    public class LoanCollActivity : Activity
    {
        String tag = "MainActivity";
        LocationManager locMgr;
        int edit = 0;
        String longitude = "";
        String latitude = "";

        /// <summary>
        /// These positions index the spinner adapters. They are read when dues are fetched and when
        /// the receipt label is built.
        /// </summary>
        int _itemPositionCenter = 0;
        int _itemPositionSaving = 0;
        int _itemPositionGroup = 0;

        readonly Service1 service = new Service1();
        protected override void OnCreate(Bundle bundle)
        {
            
            base.OnCreate(bundle);
           
            SetContentView(Resource.Layout.LoanCollLayout);

            var spinnerCenter = FindViewById<Spinner>(Resource.Id.spinner1);
            var spinnerLoanType = FindViewById<Spinner>(Resource.Id.spinner4);
            var spinnerGroup = FindViewById<Spinner>(Resource.Id.spinner2);
            var etMeetingDate = FindViewById<EditText>(Resource.Id.etMeetingDate);
            var etValueDate = FindViewById<EditText>(Resource.Id.etMeetingDate);
            var btnsloan = FindViewById<LinearLayout>(Resource.Id.btnsloan);
            var docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
            var pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
            Button btnback = FindViewById<Button>(Resource.Id.btnBack);
            // Pressing the back button opens the and activity and closes this screen.
            btnback.Click += delegate
               {
                   btnback.SetBackgroundColor(Color.Red);
                   try
                   {
                       Intent intent = new Intent(this, typeof(MainActivity));
                       StartActivity(intent);
                       Finish();
                   }
                   catch {
                   }
               };
            TextView etBranch = FindViewById<TextView>(Resource.Id.textView2);

            TextView etDate = FindViewById<TextView>(Resource.Id.TextView15);
            TextView tvName = FindViewById<TextView>(Resource.Id.textView4);
            
            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
          
            var name = prefs.GetString("Name", "");
            tvName.Text = name;
            var branch = prefs.GetString("BranchName", "");
            var opDate = prefs.GetString("OpDate", "");
            etBranch.Text = branch;
            // OpDate must be a string that DateTime.Parse accepts. An empty preference throws
            // here.
            etDate.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate.ToString()));
            var lblscreen = FindViewById<TextView>(Resource.Id.textView4);
            lblscreen.Text = "Loan Collection";
            

            var branchId = prefs.GetInt("BranchId", 0);

            var isOffline = prefs.GetInt("IsOffline", 0);

            etMeetingDate.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate));

            etValueDate.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate));
            etMeetingDate.FocusableInTouchMode = true;
            etValueDate.FocusableInTouchMode = true;

            // IsOffline equal to 1 picks local-database sources. Any other value uses the web
            // service.
            if(isOffline==1)
            {


                try
                {
                    LoadSpinnerCenterOffline(spinnerCenter);
                    LoadSpinnerSavingTypeOffline(spinnerLoanType);

                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    LoadSpinnerCenter(spinnerCenter);
                    LoadSpinnerSavingType(spinnerLoanType);
                }
                catch
                {
                }
            }
            spinnerLoanType.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinnerLoanType_ItemSelected);
            spinnerGroup.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinnerGroup_ItemSelected);

            TextView btnGetMembers = FindViewById<TextView>(Resource.Id.TextView16);
            LoanAdapter adapter = null;
            var gvLoanList = FindViewById<GridView>(Resource.Id.gvLoanList);

         

            btnGetMembers.Click += delegate
            {
                try
                {
                    Android.App.ProgressDialog progress = new Android.App.ProgressDialog(this);
                    progress.Indeterminate = true;
                    progress.SetProgressStyle(Android.App.ProgressDialogStyle.Spinner);
                    progress.SetCancelable(true);
                    progress.Show();

                    var progressDialog1 = Android.App.ProgressDialog.Show(this, "Please wait...", "Loading...", true);
                    new System.Threading.Thread(new ThreadStart(delegate
                    {
                        // The fetch and the grid update are both posted to the UI thread. The
                        // worker thread only schedules them, and then hides the dialog.
                        RunOnUiThread(() =>
                        {
                            try
                            {
                                List<LoanCollection> loancollection = new List<LoanCollection>();
                                if (isOffline == 1)
                                {
                                    loancollection = GetOfflineLoanDetails();
                                }
                                else
                                {
                                    loancollection = GetLoanDetails();
                                }

                                // An empty result still replaces the adapter, which clears the
                                // grid.
                                if (loancollection.Count == 0)
                                {
                                    Toast.MakeText(this, "There is no data Please select proper options..", ToastLength.Long).Show();
                                }
                                adapter = new LoanAdapter(this, loancollection);

                                gvLoanList.Adapter = adapter;
                                btnsloan.Visibility = ViewStates.Visible;
                            }
                            catch (Exception)
                            {
                                Toast.MakeText(this, "can not Get Data Please Check...", ToastLength.Long).Show();
                            }
                        });

                        RunOnUiThread(() => progressDialog1.Hide());
                    }
                )
    ).Start();

                progress.Hide();
    }
                catch
                {
                }
};

            gvLoanList.ItemClick += delegate (object sender, AdapterView.ItemClickEventArgs e)
              {
                  int pos = e.Position;
                  // GetChildAt indexes only the rows currently rendered, so the adapter position
                  // is offset by the first visible position.
                  View viewItem = gvLoanList.GetChildAt(pos - gvLoanList.FirstVisiblePosition);
                  TextView etAmount = (TextView)viewItem.FindViewById(Resource.Id.ETAmount);
                  TextView PPC = (TextView)viewItem.FindViewById(Resource.Id.textView7);
                  TextView memberno = (TextView)viewItem.FindViewById(Resource.Id.textView3);
                  
                  LayoutInflater layoutInflater = LayoutInflater.From(this);
                  View view = layoutInflater.Inflate(Resource.Layout.PopupInputDialog, null);

                  Android.Support.V7.App.AlertDialog.Builder alertbuilder = new Android.Support.V7.App.AlertDialog.Builder(this);


                  alertbuilder.SetView(view);


                  TextView userInput = view.FindViewById<TextView>(Resource.Id.tvDialogTitle);
                  userInput.Text = memberno.Text + "    CLEAR?  ";
                  EditText userdata = view.FindViewById<EditText>(Resource.Id.editTextDialogUserInput);
                  EditText userdatappc = view.FindViewById<EditText>(Resource.Id.editTextDialogUserInput2);
                  TextView principal = (TextView)viewItem.FindViewById(Resource.Id.textView8);

                  TextView Odp = (TextView)viewItem.FindViewById(Resource.Id.MemberId);

                  TextView tv_Fine = (TextView)viewItem.FindViewById(Resource.Id.textView10);

                  TextView tv_Interest = (TextView)viewItem.FindViewById(Resource.Id.textView9);

                  TextView balance = (TextView)viewItem.FindViewById(Resource.Id.textView5);

                  CheckBox checlindloan = view.FindViewById<CheckBox>(Resource.Id.checlindloan);

                  userdata.Text = etAmount.Text;
                  userdatappc.Text = "0";
                  // The dialog cannot be dismissed by tapping outside; the user must choose Okay
                  // or Cancel.
                  alertbuilder.SetCancelable(false).SetPositiveButton("Okay", (a, b) =>
                  {
                      try
                      {
                      if (checlindloan.Checked)
                      {
                          principal.Text = balance.Text;
                          Odp.Text = "0";
                          PPC.Text = userdatappc.Text;
                          // Clearing the loan charges the full balance plus the prepayment charge,
                          // fine and interest. For example, 5000 + 0 + 50 + 200 = 5250.
                          etAmount.Text = (Convert.ToDecimal(balance.Text) + Convert.ToDecimal(userdatappc.Text) + Convert.ToDecimal(tv_Fine.Text) + Convert.ToDecimal(tv_Interest.Text)).ToString();
                      }
                      else
                      {
                          // Partial payment: principal is whatever remains of the entered amount
                          // after fine, prepayment charge and interest. For example, 1000 - 50 - 0
                          // - 200 = 750. A result below zero is not clamped.
                          principal.Text = (Convert.ToDecimal(userdata.Text) - Convert.ToDecimal(tv_Fine.Text) - Convert.ToDecimal(userdatappc.Text) - Convert.ToDecimal(tv_Interest.Text)).ToString();
                          Odp.Text = "0";
                          etAmount.Text = userdata.Text;
                          PPC.Text = userdatappc.Text;
                      }
                      }
                      catch (FormatException)
                      {
                          Toast.MakeText(this, "Please enter a valid amount", ToastLength.Long).Show();
                      }
                  }).SetNegativeButton("Cancel", (a, b) =>
                  {
                      alertbuilder.Dispose();
                  });
                  Android.Support.V7.App.AlertDialog alert = alertbuilder.Create();
                  alert.Show();

              };

             TextView dotoal= FindViewById<TextView>(Resource.Id.textView13);
            dotoal.Click += delegate (object se, EventArgs eo) 
            {
                try
                {
                    // Every row is summed; a row scrolled out of view is read from the adapter.
                    decimal Sum = 0;
                    for (int i = 0; i < gvLoanList.Count; i++)
                    {
                        var viewItem = gvLoanList.GetChildAt(i - gvLoanList.FirstVisiblePosition) ?? gvLoanList.Adapter.GetView(i, null, gvLoanList);
                        TextView memberno = (TextView)viewItem.FindViewById(Resource.Id.ETAmount);
                        // The same reset as in save: empty or 12+ character amounts become "0" in
                        // the row itself before summing.
                        if (memberno.Text == "" || memberno.Text.Length >= 12)
                        {
                            memberno.Text = "0";
                        }

                        if (memberno.Text != "0")
                        {
                            decimal _saving = Convert.ToDecimal(memberno.Text);
                            Sum += _saving;
                        }
                    }
                    var txSum = FindViewById<TextView>(Resource.Id.btnAmount);
                    txSum.Text = Sum.ToString();
                }
                catch
                {
                }
            };

            Button btnSaveData = FindViewById<Button>(Resource.Id.btnSave);
            btnSaveData.Click += delegate
            {
                if (!System.IO.File.Exists(pathToDatabase))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                var connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);
                try
                {
                    using (var aDb = new SqliteConnection(connectionString))
                    {
                        aDb.OpenAsync();
                        using (var cmd = aDb.CreateCommand())
                        {
                            // The receipt table is emptied before each save, so the receipt screen
                            // shows only this submission's rows.
                            cmd.CommandText = "DELETE FROM receipt";
                            cmd.CommandType = CommandType.Text;
                            cmd.ExecuteNonQuery();
                            aDb.Close();
                        }

                    }
                }
                catch (Exception ex)
                { }
                var sum = FindViewById<TextView>(Resource.Id.btnAmount);
                // The total comes from the text filled in by tapping the total view. A total of
                // zero stops the save here.
                if (Convert.ToDecimal(sum.Text) == 0)
                {

                    var alert = new Android.Support.V7.App.AlertDialog.Builder(this)
                .SetTitle("You Can not Proceed At Total  Amount '0'  ")

                .SetPositiveButton("Okay", delegate (object senderAlerts, DialogClickEventArgs argss)
                {

                });
                    Android.Support.V7.App.AlertDialog alerts = alert.Create();
                    alerts.Show();
                }
                else
                {
                    try
                    {
                        String message = "";
                        List<LoanCollection> loancollection = new List<LoanCollection>();
                        loancollection = null;
                        if (isOffline == 1)
                        {
                            loancollection = GetOfflineLoanDetails();
                        }
                        else
                        {
                            loancollection = GetLoanDetails();
                        }
                        var userId = prefs.GetInt("UserId", 0);
                        DataTable dt = new DataTable("LoanPaymentList");
                        dt.Reset();
                        dt.Rows.Clear();
                        dt.Columns.Add("LOANNO");
                        dt.Columns.Add("PRINCIPAL");
                        dt.Columns.Add("INTEREST");
                        dt.Columns.Add("MEMBERID");
                        dt.Columns.Add("FINE");
                        dt.Columns.Add("TOTALFINE");
                        dt.Columns.Add("PREPAYMENTCHARGE");
                        dt.Columns.Add("GROUPID");
                        docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                        pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
                        // Every row is read and saved; a row scrolled out of view is read from
                        // the adapter.
                        for (int i = 0; i < gvLoanList.Count; i++)
                        {
                            try
                            {
                                var viewItem = gvLoanList.GetChildAt(i - gvLoanList.FirstVisiblePosition) ?? gvLoanList.Adapter.GetView(i, null, gvLoanList);

                                TextView memberno = (TextView)viewItem.FindViewById(Resource.Id.textView3);
                                TextView principal = (TextView)viewItem.FindViewById(Resource.Id.textView8);
                                TextView interest = (TextView)viewItem.FindViewById(Resource.Id.textView9);
                                TextView amount = (TextView)viewItem.FindViewById(Resource.Id.ETAmount);
                                TextView fine = (TextView)viewItem.FindViewById(Resource.Id.textView10);
                                TextView PCC = (TextView)viewItem.FindViewById(Resource.Id.textView7);
                                TextView LoanId = (TextView)viewItem.FindViewById(Resource.Id.tvLoanId);
                                TextView DP = (TextView)viewItem.FindViewById(Resource.Id.MemberId);
                                TextView LOANNO = (TextView)viewItem.FindViewById(Resource.Id.LoanNo);


                                // An empty amount, or one of 12 or more characters, is written
                                // back into the row as "0", so that row is skipped below.
                                if (amount.Text == "" || amount.Text.Length >= 12)
                                {
                                    amount.Text = "0";
                                }


                                // A row is kept only when principal or interest is non-zero and an
                                // amount was entered. Otherwise it is left out, and the message
                                // reports zero dues unless an earlier row already set it.
                                if (principal.Text != "0" || interest.Text != "0")
                                {
                                    if (amount.Text != "0")
                                    {
                                        if (isOffline == 1)
                                        {
                                            if (!System.IO.File.Exists(pathToDatabase))
                                            {
                                                Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                                            }
                                            connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);
                                            using (var aDb = new SqliteConnection(connectionString))
                                            {
                                                aDb.OpenAsync();
                                                using (var cmd = aDb.CreateCommand())
                                                {
                                                    try
                                                    {
                                                        // Offline saves are stored locally with the spinner
                                                        // ids and the dates, to be submitted later.
                                                        cmd.CommandText = "INSERT INTO TBL_OFFLINE_LOANDETAILS_SAVED(TYPES,CENTERID,BRANCHID,GROUPID,ACCID,LOANNO,Name,PRINCIPAL,INTEREST,OPDATE,MEETINGDATE,VALUEDATE,post) VALUES(@TYPES,@CENTERID,@BRANCHID,@GROUPID,@ACCID,@LOANNO,@NAME,@PRINCIPAL,@INTEREST,@OPDATE,@MEETINGDATE,@VALUEDATE,0) ";
                                                        cmd.Parameters.AddWithValue("@TYPES", Convert.ToString(spinnerLoanType.SelectedItem));
                                                        cmd.Parameters.AddWithValue("@CENTERID", spinnerCenter.SelectedItemId);
                                                        cmd.Parameters.AddWithValue("@BRANCHID", branchId);
                                                        cmd.Parameters.AddWithValue("@GROUPID", spinnerGroup.SelectedItemId);
                                                        cmd.Parameters.AddWithValue("@ACCID", spinnerLoanType.SelectedItemId);
                                                        cmd.Parameters.AddWithValue("@LOANNO", LOANNO.Text);
                                                        cmd.Parameters.AddWithValue("@NAME", memberno.Text);
                                                        cmd.Parameters.AddWithValue("@PRINCIPAL", decimal.Parse(principal.Text));
                                                        cmd.Parameters.AddWithValue("@INTEREST", decimal.Parse(interest.Text).ToString());
                                                        cmd.Parameters.AddWithValue("@OPDATE", opDate);
                                                        cmd.Parameters.AddWithValue("@MEETINGDATE", etMeetingDate.Text);
                                                        cmd.Parameters.AddWithValue("@VALUEDATE", etValueDate.Text);
                                                        cmd.CommandType = CommandType.Text;
                                                        cmd.ExecuteNonQuery();
                                                        aDb.Close();
                                                        if (message == "" || message == "Both Principal and Interest are zero!!")
                                                            message = "Transaction Committed Sucessfully";
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        message = ex.Message;
                                                    }
                                                    try
                                                    {
                                                        // Each saved member also gets a receipt row with
                                                        // their name and amount.
                                                        using (var receiptDb = new SqliteConnection(connectionString))
                                                        {
                                                            receiptDb.OpenAsync();
                                                            using (var receiptCmd = receiptDb.CreateCommand())
                                                            {
                                                                receiptCmd.CommandText = "INSERT INTO receipt(header,amount) VALUES(@header,@amount)";
                                                                receiptCmd.Parameters.AddWithValue("@header", memberno.Text);
                                                                receiptCmd.Parameters.AddWithValue("@amount", amount.Text);
                                                                receiptCmd.CommandType = CommandType.Text;
                                                                receiptCmd.ExecuteNonQuery();
                                                                receiptDb.Close();
                                                            }
                                                        }
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        message = ex.Message;
                                                    }
                                                }
                                            }

                                        }
                                        else
                                        {
                                            // Online saves are collected as rows for one service
                                            // call, made after the loop.
                                            DataRow dr = dt.NewRow();
                                            dr["LOANNO"] = LOANNO.Text;
                                            dr["FINE"] = fine.Text;
                                            dr["TOTALFINE"] = fine.Text;
                                            dr["PREPAYMENTCHARGE"] = PCC.Text;
                                            dr["PRINCIPAL"] = principal.Text;
                                            dr["INTEREST"] = interest.Text;
                                            dr["GROUPID"] = spinnerGroup.SelectedItemId;
                                            decimal B = decimal.Parse(amount.Text);

                                            if (B == decimal.Parse(principal.Text) + decimal.Parse(DP.Text) + decimal.Parse(interest.Text) + decimal.Parse(fine.Text) + decimal.Parse(PCC.Text))
                                            {
                                                // An amount that pays the row's dues in full sends
                                                // the row principal plus the value in the MemberId
                                                // field. The entry dialog sets that field to "0" and
                                                // the principal to the amount's rest, so an edited
                                                // row sends its principal unchanged.
                                                dr["PRINCIPAL"] = (decimal.Parse(principal.Text) + decimal.Parse(DP.Text)).ToString();
                                                dr["INTEREST"] = (decimal.Parse(interest.Text)).ToString();
                                                dr["FINE"] = fine.Text;
                                            }
                                            else
                                            {

                                                // Payment waterfall: the amount paid goes to fine
                                                // first, then prepayment charge, then interest, and
                                                // whatever is left becomes principal. For example,
                                                // amount 1000, fine 50, charge 0 and interest 200
                                                // gives fine 50, charge 0, interest 200 and
                                                // principal 750.
                                                if (B > decimal.Parse(fine.Text))
                                                {
                                                    dr["FINE"] = fine.Text;
                                                    B = B - decimal.Parse(fine.Text);
                                                }
                                                else
                                                {
                                                    // When the amount does not exceed the fine, the
                                                    // whole amount is booked as fine and nothing is left
                                                    // for the later heads.
                                                    dr["FINE"] = B.ToString();
                                                    B = B - B;
                                                }
                                                if (B > decimal.Parse(PCC.Text))
                                                {
                                                    dr["PREPAYMENTCHARGE"] = PCC.Text;
                                                    B = B - decimal.Parse(PCC.Text);
                                                }
                                                else
                                                {
                                                    dr["PREPAYMENTCHARGE"] = B.ToString();
                                                    B = B - B;
                                                }
                                                if (B > decimal.Parse(interest.Text))
                                                {
                                                    dr["INTEREST"] = interest.Text;
                                                    B = B - decimal.Parse(interest.Text);
                                                }
                                                else
                                                {
                                                    dr["INTEREST"] = B.ToString();
                                                    B = B - B;
                                                }
                                                // Principal is what remains after fine, charge
                                                // and interest, 0 when nothing does.
                                                if (B > 0)
                                                {
                                                    dr["PRINCIPAL"] = B;
                                                    B = B - B;
                                                }
                                                else
                                                {
                                                    dr["PRINCIPAL"] = "0";
                                                }
                                            }
                                            dt.Rows.Add(dr);

                                            try
                                            {
                                                using (var aDb = new SqliteConnection(connectionString))
                                                {
                                                    aDb.OpenAsync();
                                                    using (var cmd = aDb.CreateCommand())
                                                    {
                                                        cmd.CommandText = "INSERT INTO receipt(header,amount) VALUES(@header,@amount)";
                                                        cmd.Parameters.AddWithValue("@header", memberno.Text);
                                                        cmd.Parameters.AddWithValue("@amount", amount.Text);
                                                        cmd.CommandType = CommandType.Text;
                                                        cmd.ExecuteNonQuery();
                                                        aDb.Close();
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                message = ex.Message;
                                            }

                                        }
                                    }
                                }
                                else
                                {
                                    if (message == "")
                                        message = "Both Principal and Interest are zero!!";
                                }
                            }
                            catch (Exception ex)
                            {
                                throw ex;
                            }
                        }

                        if (isOffline == 0)
                        {
                            StringWriter writer = new StringWriter();
                            // The rows collected above are serialised as the LoanPaymentList XML
                            // table for the service.
                            dt.WriteXml(writer);
                            var xml = writer.ToString();
                            // Both coordinates stay empty until OnLocationChanged runs, which
                            // gives "(,)".
                            String Logitude = "(" + latitude + "," + longitude + ")";
                            try
                            {
                                // The service is called only when the reload above returned dues.
                                // Otherwise the message stays as the row loop left it.
                                if (loancollection.Count > 0)
                                {
                                    // Every argument is followed by a true flag, the form the
                                    // generated web-service proxy uses to mark each value as
                                    // specified.
                                    if (isOffline == 0)
                                        message = service.SaveLoanCollection(1, true,branchId,true,xml, userId,true, Convert.ToDateTime(opDate), true, etMeetingDate.Text, etValueDate.Text, "Loan Paid from Mobile Collection", "", spinnerCenter.SelectedItemId, true, Logitude);
                                }

                            }
                            catch (Exception ex)
                            {
                            }
                        }
                        // Success is recognised only by this exact text. It comes either from the
                        // offline insert or as the service's return value, and any other text
                        // shows as a warning.
                        if (message == "Transaction Committed Sucessfully")
                        {
                            Android.Support.V7.App.AlertDialog.Builder alert = new Android.Support.V7.App.AlertDialog.Builder(this);


                            alert.SetTitle("Success!!");
                            alert.SetMessage(message);

                            alert.SetPositiveButton("OK", (senderAlert, args) =>
                            {
                                if (isOffline == 0)
                                {
                                    try
                                    {

                                        using (var aDb = new SqliteConnection(connectionString))
                                        {
                                            aDb.OpenAsync();
                                            using (var cmd = aDb.CreateCommand())
                                            {
                                                // The 'Total' row is added after the member rows, so
                                                // it comes last in the receipt table.
                                                cmd.CommandText = "INSERT INTO receipt(header,amount) VALUES('Total',@amount)";
                                                cmd.Parameters.AddWithValue("@amount", sum.Text);
                                                cmd.CommandType = CommandType.Text;
                                                cmd.ExecuteNonQuery();
                                                aDb.Close();
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {

                                    }

                                    var sharedPrefs = PreferenceManager.GetDefaultSharedPreferences(this);
                                    var editr = sharedPrefs.Edit();

                                    var spi_member = FindViewById<Spinner>(Resource.Id.spinner4);
                                    var itemp_member = spi_member.GetItemAtPosition(_itemPositionSaving);

                                    var spi_Center = FindViewById<Spinner>(Resource.Id.spinner1);
                                    var itemp_Center = spi_Center.GetItemAtPosition(_itemPositionCenter);

                                    var spi_Group = FindViewById<Spinner>(Resource.Id.spinner2);
                                    var itemp_Group = spi_Group.GetItemAtPosition(_itemPositionGroup);

                                    // The receipt's MemberId preference holds a center and group
                                    // label built from the spinner items at the stored positions.
                                    var memberid = "सेन्टर -" + itemp_Center.ToString() + "ग्रुप -" + itemp_Group.ToString();
                                    editr.PutString("MemberName", itemp_member.ToString());
                                    editr.PutString("MemberId", memberid);
                                    Intent actintent = new Intent(this, typeof(receipt));
                                    StartActivity(actintent);
                                    // The preferences are applied after the receipt activity is
                                    // started.
                                    editr.Apply();

                                }
                                else
                                  {
                                    try
                                    {

                                        using (var aDb = new SqliteConnection(connectionString))
                                        {
                                            aDb.OpenAsync();
                                            using (var cmd = aDb.CreateCommand())
                                            {
                                                cmd.CommandText = "INSERT INTO receipt(header,amount) VALUES('Total',@amount)";
                                                cmd.Parameters.AddWithValue("@amount", sum.Text);
                                                cmd.CommandType = CommandType.Text;
                                                cmd.ExecuteNonQuery();
                                                aDb.Close();
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                    var sharedPrefs = PreferenceManager.GetDefaultSharedPreferences(this);
                                    var editr = sharedPrefs.Edit();

                                    var spi_member = FindViewById<Spinner>(Resource.Id.spinner4);
                                    var itemp_member = spi_member.GetItemAtPosition(_itemPositionSaving);

                                    var spi_Center = FindViewById<Spinner>(Resource.Id.spinner1);
                                    var itemp_Center = spi_Center.GetItemAtPosition(_itemPositionCenter);

                                    var spi_Group = FindViewById<Spinner>(Resource.Id.spinner2);
                                    var itemp_Group = spi_Group.GetItemAtPosition(_itemPositionGroup);

                                    var memberid = "सेन्टर -" + itemp_Center.ToString() + "ग्रुप -" + itemp_Group.ToString();
                                    editr.PutString("MemberName", itemp_member.ToString());
                                    editr.PutString("MemberId", memberid);
                                    Intent actintent = new Intent(this, typeof(receipt));
                                    StartActivity(actintent);
                                    editr.Apply();
                                }
                            });
                            Dialog alert1 = alert.Create();
                            alert1.Show();
                        }
                        else
                        {
                            Android.Support.V7.App.AlertDialog.Builder alert = new Android.Support.V7.App.AlertDialog.Builder(this);

                            alert.SetTitle("Warning!!");
                            alert.SetMessage(message);

                            alert.SetPositiveButton("OK", (senderAlert, args) =>
                            {
                            });
                            Dialog alert1 = alert.Create();
                            alert1.Show();

                        }


                    }
                    catch (Exception ex)
                    {
                        Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                    }
                }


            };

        }

        public override bool MoveTaskToBack(bool nonRoot)
        {
            return base.MoveTaskToBack(nonRoot);
        }

        public List<LoanCollection> GetLoanDetails()
        {
            try
            {
                ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                int branchId = prefs.GetInt("BranchId", 0);
                String opDate = prefs.GetString("OpDate", "");
                var userId = prefs.GetInt("UserId", 0);
                var memberno = FindViewById<EditText>(Resource.Id.etMeetingDate);
                var sp1 = FindViewById<Spinner>(Resource.Id.spinner1);
                var centerId = sp1.GetItemIdAtPosition(_itemPositionCenter);
                
                var sp2 = FindViewById<Spinner>(Resource.Id.spinner2);
                var groupId = sp2.GetItemIdAtPosition(_itemPositionGroup);
                var sp3 = FindViewById<Spinner>(Resource.Id.spinner4);
                var loanTypeId = sp3.GetItemIdAtPosition(_itemPositionSaving);

                // The center id is passed twice, once converted to int and once as a long.
                List<LoanCollection> loanCollections = service.GetLoanDetailsOnline(4, true,
                    int.Parse(centerId.ToString()),
                    true, userId, true, centerId, true, groupId, true, loanTypeId, true, memberno.Text).ToList();
                return loanCollections;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<LoanCollection> GetOfflineLoanDetails()
        {
            try
            {
                ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                int branchId = prefs.GetInt("BranchId", 0);
                String opDate = prefs.GetString("OpDate", "");

                var spi_Center = FindViewById<Spinner>(Resource.Id.spinner1);
                var itemp_Center = spi_Center.GetItemIdAtPosition(_itemPositionCenter);
                var spi_Group = FindViewById<Spinner>(Resource.Id.spinner2);
                var itemp_Group = spi_Group.GetItemIdAtPosition(_itemPositionGroup);
                var memberno = FindViewById<EditText>(Resource.Id.etMeetingDate);
                var spi_LoanType = FindViewById<Spinner>(Resource.Id.spinner4);
                var itemp_LoanType = spi_LoanType.GetItemIdAtPosition(_itemPositionSaving);

                List<LoanCollection> _loanCollections = new List<LoanCollection>();
                try
                {
                    DataTable dt = new DataTable();
                    var docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                    var pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
                    if (!System.IO.File.Exists(pathToDatabase))
                    {
                        Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                    }
                    var connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);
                    try
                    {
                        using (var aDb = new SqliteConnection(connectionString))
                        {
                            aDb.OpenAsync();
                            using (var cmd = aDb.CreateCommand())
                            {
                                // Dues are filtered by the selected center, group and loan type
                                // ids, which come from the spinner adapters' item ids.
                                cmd.CommandText = "SELECT  ID,NAME,GROUPCODE,LOANNO,BALANCE,PRINCIPAL,INTEREST FROM TBL_OFFLINE_LOANDETAILS WHERE CENTERID=@CENTERID and GROUPID=@GROUPID AND ACCID=@ACCID ";
                                cmd.Parameters.AddWithValue("@CENTERID", itemp_Center);
                                cmd.Parameters.AddWithValue("@GROUPID", itemp_Group);
                                cmd.Parameters.AddWithValue("@ACCID", itemp_LoanType);
                                cmd.CommandType = CommandType.Text;
                                SqliteDataAdapter sqAdapter = new SqliteDataAdapter(cmd);
                                sqAdapter.Fill(dt);
                                aDb.Close();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                    }

                    foreach (DataRow dr in dt.Rows)
                    {
                        LoanCollection _loanCollection = new LoanCollection
                        {
                            MemberId = Convert.ToString(dr["ID"]),
                            MemberName = Convert.ToString(dr["NAME"]),
                            LoanNo = Convert.ToString(dr["LOANNO"]),
                            GroupCode = Convert.ToString(dr["GROUPCODE"]),
                            Balance = Convert.ToDecimal(dr["BALANCE"]),
                            Principal = Convert.ToDecimal(dr["PRINCIPAL"]),
                            Interest = Convert.ToDecimal(dr["INTEREST"]),
                            Installment = Convert.ToDecimal(dr["PRINCIPAL"]) + Convert.ToDecimal(dr["INTEREST"])
                        };
                        _loanCollections.Add(_loanCollection);
                    }



                }
                catch (Exception ex)
                { throw ex; }
                return _loanCollections;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteOfflineLoanDetails(long centerId, long groupId, long savingId)
        {
            var docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
            var pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
            if (!System.IO.File.Exists(pathToDatabase))
            {
                Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
            }
            var connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);
            try
            {
                using (var aDb = new SqliteConnection(connectionString))
                {
                    aDb.OpenAsync();
                    using (var cmd = aDb.CreateCommand())
                    {
                        // Removes every cached due for one center, group and loan type
                        // combination.
                        cmd.CommandText = "DELETE  FROM TBL_OFFLINE_LOANDETAILS WHERE CENTERID=@CENTERID and GROUPID=@GROUPID AND ACCID=@ACCID";
                        cmd.Parameters.AddWithValue("@CENTERID", centerId);
                        cmd.Parameters.AddWithValue("@GROUPID", groupId);
                        cmd.Parameters.AddWithValue("@ACCID", savingId);
                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteNonQuery();
                        aDb.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
            }
        }

        public List<Center> GetCentersOffline(int branchId)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            String opDate = prefs.GetString("OpDate", "");
            // Offline centers are matched on the meeting date in the converted date format, so the
            // stored meetingdate values must use the same format.
            var modOpDate = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate));
            try
            {

                DataTable dt = new DataTable();
                var docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                var pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
                if (!System.IO.File.Exists(pathToDatabase))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                var connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);
                try
                {
                    using (var aDb = new SqliteConnection(connectionString))
                    {
                        aDb.OpenAsync();
                        using (var cmd = aDb.CreateCommand())

                        {
                            cmd.CommandText = "SELECT CENTERID, CENTERCODE FROM TBL_OFFLINE_CENTER WHERE BRANCHID=@BRANCHID and meetingdate=@MEETINGDATE";
                            var author = new SqliteParameter("@BRANCHID", DbType.VarNumeric, 50);
                            author.Value = branchId;
                            cmd.Parameters.Add(author);
                            cmd.Parameters.AddWithValue("@MEETINGDATE", modOpDate);
                            cmd.CommandType = CommandType.Text;
                            SqliteDataAdapter sqAdapter = new SqliteDataAdapter(cmd);
                            sqAdapter.Fill(dt);
                            aDb.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }

                List<Center> _Centers = new List<Center>();
                foreach (DataRow dr in dt.Rows)
                {
                    Center _Center = new Center
                    {
                        CenterId = Convert.ToInt32(dr["CENTERID"]),
                        CenterName = Convert.ToString(dr["CENTERCODE"]),
                    };
                    _Centers.Add(_Center);

                }

                return _Centers;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<Group> GetGroupsOffline(long centerId)
        {

            try
            {
                DataTable dt = new DataTable();
                var docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                var pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
                if (!System.IO.File.Exists(pathToDatabase))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                var connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);
                try
                {
                    using (var aDb = new SqliteConnection(connectionString))
                    {
                        aDb.OpenAsync();
                        using (var cmd = aDb.CreateCommand())
                        {
                            cmd.CommandText = "SELECT GROUPID, GROUPCODE FROM TBL_OFFLINE_GROUP WHERE CENTERID=@CENTERID";
                            var author = new SqliteParameter("@CENTERID", DbType.Int32);
                            author.Value = centerId;
                            cmd.Parameters.Add(author);
                            cmd.CommandType = CommandType.Text;
                            SqliteDataAdapter sqAdapter = new SqliteDataAdapter(cmd);
                            sqAdapter.Fill(dt);
                            aDb.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }

                List<Group> _Groups = new List<Group>();
                foreach (DataRow dr in dt.Rows)
                {
                    Group _Group = new Group
                    {
                        GroupId = Convert.ToInt32(dr["GROUPID"]),
                        GroupName = Convert.ToString(dr["GROUPCODE"]),
                    };
                    _Groups.Add(_Group);

                }

                return _Groups;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<SavingType> GetLoanTypesOffline(int branchId)
        {
            try
            {
                DataTable dt = new DataTable();
                var docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                var pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
                if (!System.IO.File.Exists(pathToDatabase))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                var connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);
                try
                {
                    using (var aDb = new SqliteConnection(connectionString))
                    {
                        aDb.OpenAsync();
                        using (var cmd = aDb.CreateCommand())
                        {
                            cmd.CommandText = "SELECT ACC_ID, ACC_HEAD FROM TBL_OFFLINE_LOANTYPE WHERE BRANCHID=@BRANCHID";
                            var author = new SqliteParameter("@BRANCHID", DbType.VarNumeric, 50);
                            author.Value = branchId;
                            cmd.Parameters.Add(author);
                            cmd.CommandType = CommandType.Text;
                            SqliteDataAdapter sqAdapter = new SqliteDataAdapter(cmd);
                            sqAdapter.Fill(dt);
                            aDb.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }

                List<SavingType> _loanType = new List<SavingType>();
                foreach (DataRow dr in dt.Rows)
                {
                    SavingType _loansTypes = new SavingType
                    {
                        AccId = Convert.ToInt32(dr["ACC_ID"]),
                        SavingName = Convert.ToString(dr["ACC_HEAD"]),
                    };
                    _loanType.Add(_loansTypes);

                }

                return _loanType;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void LoadSpinnerCenterOffline(Android.Widget.Spinner spinnerCenter)
        {
            try
            {
                var prefs = PreferenceManager.GetDefaultSharedPreferences(this);


                var branchId = prefs.GetInt("BranchId", 0);
                var centers = GetCentersOffline(branchId);
                var centerCodes = (from center in centers select center.CenterName).ToList();
                var centerIds = (from center in centers select center.CenterId).ToList();
                SpinnerAdapter centerAdapter = new SpinnerAdapter(this, centerCodes, centerIds);
                spinnerCenter.Adapter = centerAdapter;
                // Attaching the handler here lets the first center selection load its groups.
                spinnerCenter.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinnerCenter_ItemSelected);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The branch id is taken but not used. Groups are filtered by center only.
        /// </summary>
        private void LoadSpinnerGroupOffline(Android.Widget.Spinner spinnerGroup, int branchId, long centerId)
        {
            var groups = GetGroupsOffline(centerId);
            var groupCodes = (from @group in groups select @group.GroupName).ToList();
            var groupIds = (from @group in groups select @group.GroupId).ToList();
            SpinnerAdapter groupAdapter = new SpinnerAdapter(this, groupCodes, groupIds);
            spinnerGroup.Adapter = groupAdapter;
        }

        private void LoadSpinnerCenter(Android.Widget.Spinner spinnerCenter)
        {
            ProgressDialog progress = new ProgressDialog(this);
            progress.Indeterminate = true;
            progress.SetProgressStyle(ProgressDialogStyle.Spinner);
            progress.SetMessage("Contacting server. Please wait...");
            progress.SetCancelable(true);
            progress.Show();

            ProgressDialog progressDialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);
            new System.Threading.Thread(new ThreadStart(delegate
            {
                try
                {
                EditText memberno = FindViewById<EditText>(Resource.Id.etMeetingDate);
                ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);

                int branchId = prefs.GetInt("BranchId", 0);
                int userId = prefs.GetInt("UserId", 0);


                var centers = service.GetCenters(branchId, true, userId, true, memberno.Text);
                var centerCodes = (from center in centers select center.CenterName).ToList();
                var centerIds = (from center in centers select center.CenterId).ToList();
                SpinnerAdapter centerAdapter = new SpinnerAdapter(this, centerCodes, centerIds);

                RunOnUiThread(() => spinnerCenter.Adapter = centerAdapter);


                // The handler is attached only after the adapter is set, so the group load runs
                // against the loaded centers.
                RunOnUiThread(() => spinnerCenter.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinnerCenter_ItemSelected));

                RunOnUiThread(() => progressDialog.Hide());
                }
                catch (Exception ex)
                {
                    RunOnUiThread(() =>
                    {
                        progressDialog.Hide();
                        Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                    });
                }
            }

            )).Start();
            progress.Dismiss();
        }
        private void LoadSpinnerGroup(Android.Widget.Spinner spinnerGroup, int branchId, long centerId)
        {

            var groups = service.GetGroups(branchId, true, centerId, true);
            var groupCodes = (from @group in groups select @group.GroupName).ToList();
            var groupIds = (from @group in groups select @group.GroupId).ToList();
            SpinnerAdapter groupAdapter = new SpinnerAdapter(this, groupCodes, groupIds);
            spinnerGroup.Adapter = groupAdapter;
        }

        private void LoadSpinnerSavingTypeOffline(Android.Widget.Spinner spinnerLoanType)
        {
            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            var branchId = prefs.GetInt("BranchId", 0);
            var loanTypes = GetLoanTypesOffline(branchId);
            var loanTypeCodes = (from loanType in loanTypes select loanType.SavingName).ToList();
            var loanTypeIds = (from loanType in loanTypes select loanType.AccId).ToList();
            SpinnerAdapter loanTypeAdapter = new SpinnerAdapter(this, loanTypeCodes, loanTypeIds);

            spinnerLoanType.Adapter = loanTypeAdapter;
        }

        private void LoadSpinnerSavingType(Android.Widget.Spinner spinnerLoanType)
        {
            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            var branchId = prefs.GetInt("BranchId", 0);
            var loanTypes = service.GetLoanTypes(branchId, true);
            var loanTypeCodes = (from loanType in loanTypes select loanType.SavingName).ToList();
            var loanTypeIds = (from loanType in loanTypes select loanType.AccId).ToList();
            SpinnerAdapter loanTypeAdapter = new SpinnerAdapter(this, loanTypeCodes, loanTypeIds);
            spinnerLoanType.Adapter = loanTypeAdapter;

            spinnerLoanType.Adapter = loanTypeAdapter;
        }

        private void spinnerCenter_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            var branchId = prefs.GetInt("BranchId", 0);
            var isOffline = prefs.GetInt("IsOffline", 0);
            Spinner spinnerCenter = (Spinner)sender;
            var spinnerGroup = FindViewById<Spinner>(Resource.Id.spinner2);
            // Groups come from the local database or the web service, following the IsOffline
            // preference saved at login.
            if (isOffline == 1)
                LoadSpinnerGroupOffline(spinnerGroup, branchId, spinnerCenter.GetItemIdAtPosition(e.Position));

            else
                LoadSpinnerGroup(spinnerGroup, branchId, spinnerCenter.GetItemIdAtPosition(e.Position));
            // The stored position is set after the group spinner is reloaded. GetLoanDetails and
            // GetOfflineLoanDetails read these stored positions instead of each spinner's current
            // selection.
            _itemPositionCenter = e.Position;
        }

        private void spinnerLoanType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // The stored position defaults to 0 until the user picks an item.
            _itemPositionSaving = e.Position;
        }

        private void spinnerGroup_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            _itemPositionGroup = e.Position;
        }

        protected override void OnResume()
        {
            base.OnResume();
            Log.Debug(tag, "OnResume called");
            locMgr = GetSystemService(Context.LocationService) as LocationManager;
        }
        /// <summary>
        /// Latitude and longitude are kept as text for the location string sent with the
        /// collection.
        /// </summary>
        public void OnLocationChanged(Location location)
        {

            Log.Debug(tag, "Location changed");
            latitude = location.Latitude.ToString();
            longitude = location.Longitude.ToString();
            string locationProvider = location.Provider.ToString();
        }
        public void OnProviderDisabled(string provider)
        {
            Log.Debug(tag, provider + " disabled by user");
        }
        public void OnProviderEnabled(string provider)
        {
            Log.Debug(tag, provider + " enabled by user");
        }
        public void OnStatusChanged(string provider, [GeneratedEnum] Availability status, Bundle extras)
        {
            Log.Debug(tag, provider + " availability has changed to " + status.ToString());
        }

        public override void OnBackPressed()
        {
            try
            {
                base.OnBackPressed();
                // Back always reopens the and activity and finishes this one.
                Intent intent = new Intent(this, typeof(MainActivity));
                StartActivity(intent);
                Finish();
            }
            catch { }
        }
    }
}

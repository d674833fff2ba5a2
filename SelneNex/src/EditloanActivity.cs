/*
 * Lets the user look up one saved offline loan by its number in the local SQLite file MFMOBILE.db,
 * shows its name, principal, interest and type, and overwrites its principal with a new amount.
 * OnCreate fills the header from shared preferences and wires three buttons. Search reads
 * TBL_OFFLINE_LOANDETAILS_SAVED into a DataTable that both handlers share. Save becomes visible
 * only after a search returns a row, and a confirmed save runs an UPDATE and then returns to
 * MainActivity. The on-screen back button and the hardware back key both start MainActivity and
 * finish this screen.
 */
using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Preferences;
using Android.Support.V7.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using Mono.Data.Sqlite;
using SelneNex.Classes;
using SelneNex.CollectionSheet;
using System.Data;


namespace SelneNex
{
    [Activity(Label = "SavingCollection", Icon = "@drawable/ic_login_logo")]
    public class EditloanActivity : Activity
    {
        readonly GeneralClass _objGeneral = new GeneralClass();
        readonly Service1 service = new Service1();

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // The layout must be set before any FindViewById call below, because each lookup
            // searches this content view.
            SetContentView(Resource.Layout.EditLoanPayment);
            LinearLayout view = FindViewById<LinearLayout>(Resource.Id.linear);

            var btnback = FindViewById<Button>(Resource.Id.btnback);
            // Colours the button red as press feedback, then opens MainActivity and finishes this
            // activity so it is not left on the back stack; any exception is swallowed.
            btnback.Click += delegate
            {
                btnback.SetBackgroundColor(Color.Red);
                try
                {
                    var intent = new Intent(this, typeof(MainActivity));
                    StartActivity(intent);
                    Finish();
                }
                catch { }
            };
            var txtOfflineTitle = FindViewById<TextView>(Resource.Id.txtOfflineTitle);
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            var Name = prefs.GetString("Name", "");
            txtOfflineTitle.Text = Name;
            var branchId = prefs.GetInt("BranchId", 0);
            // Both click handlers capture loanlist, so the search result and the save step use one
            // table for the activity's lifetime.
            DataTable loanlist = new DataTable();
            var offlinemode = prefs.GetInt("IsOffline", 0);
            var txtbranchname = FindViewById<TextView>(Resource.Id.txtbranchname);
            var txtDate = FindViewById<TextView>(Resource.Id.txtDate);
            txtOfflineTitle.Text = Name;
            var Principal = FindViewById<TextView>(Resource.Id.Principal);
            // OpDate defaults to an empty string, which DateTime.Parse rejects, so this screen
            // expects OpDate to have been stored in preferences beforehand.
            var OpDate = prefs.GetString("OpDate", "");
            var BranchName = prefs.GetString("BranchName", "");
            txtbranchname.Text = BranchName;
            txtDate.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(OpDate));
            var btnSave = FindViewById<Button>(Resource.Id.btnSave);
            // Save stays hidden until a search finds at least one matching loan, so an edit cannot
            // begin without a lookup.
            btnSave.Visibility = Android.Views.ViewStates.Gone;
            var btnSearch = FindViewById<Button>(Resource.Id.btnSearch);
            btnSearch.Click += delegate
            {
                var editText1 = FindViewById<EditText>(Resource.Id.editText1);
                string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                string pathToDatabase = System.IO.Path.Combine(folder, "MFMOBILE.db");
                // A missing file only shows a notice; the code still goes on to build the
                // connection and run the query.
                if (!File.Exists(pathToDatabase))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                string connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                // Clearing first keeps rows from an earlier search from showing for a new loan
                // number.
                loanlist.Clear();
                try
                {
                    using (SqliteConnection con = new SqliteConnection(connectionString))
                    {
                        con.OpenAsync();
                        using (SqliteCommand cmd = con.CreateCommand())
                        {
                            cmd.CommandText = "SELECT  NAME,PRINCIPAL,INTEREST,TYPES FROM TBL_OFFLINE_LOANDETAILS_SAVED WHERE   LOANNO=@LoanNo ";
                            cmd.CommandType = CommandType.Text;
                            // The loan number is bound as a parameter, so the typed text is passed
                            // as a value and not spliced into the SQL.
                            cmd.Parameters.Add(new SqliteParameter("@LoanNo", editText1.Text));
                            SqliteDataAdapter da = new SqliteDataAdapter(cmd);
                            da.Fill(loanlist);
                            con.Close();
                        }
                    }
                }

                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }
                // Only the first row is used, and its columns are read by position in SELECT
                // order: 0 NAME, 1 PRINCIPAL, 2 INTEREST, 3 TYPES. With no match nothing on screen
                // changes, including a Save button that an earlier search made visible.
                if (loanlist.Rows.Count != 0)
                {
                    btnSave.Visibility = Android.Views.ViewStates.Visible;
                    TextView overDueType = FindViewById<TextView>(Resource.Id.txtOverDueType1);
                    TextView LoanType = FindViewById<TextView>(Resource.Id.LoanType);
                    TextView interest = FindViewById<TextView>(Resource.Id.Interest);
                    TextView Name1 = FindViewById<TextView>(Resource.Id.Name);
                    // txtOverDueType1 shows the searched loan number, copied from the input box.
                    overDueType.Text = editText1.Text;
                    LoanType.Text = loanlist.Rows[0][3].ToString();
                    Principal.Text = loanlist.Rows[0][1].ToString();
                    interest.Text = loanlist.Rows[0][2].ToString();
                    Name1.Text = loanlist.Rows[0][0].ToString();
                }
            };
            var btnSavex = FindViewById<Button>(Resource.Id.btnSave);
            btnSavex.Click += delegate
            {
                EditText Edit = FindViewById<EditText>(Resource.Id.editText);
                // An empty new amount is refused with a notice and no database access; any
                // non-empty text passes, because it is not checked for being numeric here.
                if (Edit.Text.Length == 0)
                {
                    new Android.Support.V7.App.AlertDialog.Builder(this).SetTitle("Please fill the New Amount")
                     .SetPositiveButton("Okay", (senderAlertw, argsw) =>
                     {
                     }).Create().Show();

                }
                else
                {
                    new Android.Support.V7.App.AlertDialog.Builder(this).SetTitle("Are you sure want to edit ? ")
                    .SetPositiveButton("Yes", (senderAlert, args) =>
                    {
                        // Both inputs are read again when Yes is pressed, so the UPDATE targets
                        // whatever loan number editText1 holds at that moment, which can differ
                        // from the one last searched.
                        var editText = FindViewById<EditText>(Resource.Id.editText1);
                        Edit = FindViewById<EditText>(Resource.Id.editText);
                        string folder1 = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                        string pathToDatabase1 = System.IO.Path.Combine(folder1, "MFMOBILE.db");
                        if (!File.Exists(pathToDatabase1))
                        {
                            Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                        }
                        string connectionString1 = string.Format("Data Source={0};Version=3;", pathToDatabase1);
                        try
                        {
                            using (SqliteConnection con1 = new SqliteConnection(connectionString1))
                            {
                                con1.OpenAsync();
                                using (SqliteCommand cmd1 = con1.CreateCommand())
                                {
                                    cmd1.CommandText = "update  TBL_OFFLINE_LOANDETAILS_SAVED set principal=@Principal  WHERE   LOANNO=@LoanNo ";
                                    cmd1.CommandType = CommandType.Text;
                                    // The new principal is bound as the entered text, and every
                                    // row whose LOANNO matches is updated.
                                    cmd1.Parameters.Add(new SqliteParameter("@Principal", Edit.Text));
                                    cmd1.Parameters.Add(new SqliteParameter("@LoanNo", editText.Text));
                                    SqliteDataAdapter da1 = new SqliteDataAdapter(cmd1);
                                    // Fill executes the command, and that is what runs the UPDATE
                                    // here; the statement yields no result rows for the table.
                                    da1.Fill(loanlist);
                                    con1.Close();
                                }
                            }
                        }

                        catch (Exception ex)
                        {
                            Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                            // When the update fails, the return skips the success dialog, so the
                            // user stays on this screen with the values still entered.
                            return;
                        }
                        // The success dialog's only button leads back to MainActivity and finishes
                        // this screen.
                        new Android.Support.V7.App.AlertDialog.Builder(this).SetTitle("Successfully Updated ")

                          .SetPositiveButton("Yes", (senderAlertw, argsw) =>
                          {
                              var intent = new Intent(this, typeof(MainActivity));
                              StartActivity(intent);
                              Finish();
                          }).Create().Show();

                    }).SetNegativeButton("No", (senderAlert, args) =>
                    {
                    }).Create().Show();
                }
            };


        }
        /// <summary>
        /// The hardware back key leaves the same way as btnback: it starts MainActivity, finishes
        /// this activity and swallows any error.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                var intent = new Intent(this, typeof(MainActivity));
                StartActivity(intent);
                Finish();
            }
            catch { }

        }
    }
}

/*
 * Login screen with three routes into MainActivity: an offline check against a local SQLite table,
 * an online check through Service1.ValidateUser, and an admin route through
 * Service1.ValidateUserAdmin, chosen by the password text. Each route runs on a new background
 * thread behind a progress dialog. On success it writes the session values (user id, name, branch,
 * operating date, loan limit, offline flag and others) to default shared preferences, where later
 * screens such as the loan statement read them. Failures are passed through the shared reason
 * field, which each thread shows as a toast on the UI thread before hiding its dialog.
 */
using System;
using System.Data;
using System.Text;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Telephony;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Mono.Data.Sqlite;
using System.IO;
using SelneNex.CollectionSheet;
using Android.Graphics;
using Android.Net;
using Android.Preferences;
using Android.Content.PM;

namespace SelneNex
{
    [Activity(Label = "SelneNex", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SUBACTIVITY : Activity
    {
        /// <summary>
        /// Message shared between the login threads and their toasts, where an empty string means
        /// nothing to show. Being a field, it keeps its value from one attempt to the next until it
        /// is reassigned.
        /// </summary>
        string reason = "";
        EditText etUserName, etPassword;
        /// <summary>
        /// Saved under OrgName by every login route.
        /// </summary>
        string clientname = "Demo Client 2019-3-28 5:15 PM";

       /// <summary>
       /// Saved under Accid by every login route.
       /// </summary>
       int accid = 38;

        /// <summary>
        /// Saved under Odusedclient by both online routes; the offline route does not write it.
        /// </summary>
        int dueloanuser = 1;
        protected override void OnCreate(Bundle bundle)
        {          

           
            base.OnCreate(bundle);                        
            SetContentView(Resource.Layout.subMain);           

            Button btnStart = FindViewById<Button>(Resource.Id.btnLogin);
            etUserName = FindViewById<EditText>(Resource.Id.etUserName);
            etPassword = FindViewById<EditText>(Resource.Id.etPassWord);
            TextView Help = FindViewById<TextView>(Resource.Id.help);
            

            #region Login Offline
            Button loginoffline = FindViewById<Button>(Resource.Id.btnlofflogin);
            loginoffline.Click += delegate
            {


                string pathToDatabase = "";                

                ProgressDialog progressDialog = ProgressDialog.Show(this, "Please wait...", "Checking user info...", true);
                new System.Threading.Thread(new ThreadStart(delegate
                {                   

                    try
                    {
                        // The database is expected in the app's personal folder under the name
                        // MFMOBILE.db.
                        var folderpath = System.Environment.GetFolderPath(
                                           System.Environment.SpecialFolder.Personal);                    

                        pathToDatabase = System.IO.Path.Combine(folderpath, "MFMOBILE.db");
                    }
                    catch (IOException ex)
                    {
                        reason = String.Format("Error-reason {0}", ex.Message);
                    }

                    // A missing file only sets reason and the query still runs. If the query
                    // throws, its message replaces this text in the toast.
                    if (!System.IO.File.Exists(pathToDatabase))
                        reason = string.Format("The database doesnot exist");

                    DataTable temp_dt = new DataTable();

                    var connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                    try
                    {
                        using (SqliteConnection dbConnection = new SqliteConnection(connectionString))

                        {
                            dbConnection.OpenAsync();
                            using (SqliteCommand sqlCommand = dbConnection.CreateCommand())
                            {
                                // User name and password are bound as parameters and must match
                                // the stored columns exactly. The first matching row supplies the
                                // session values.
                                sqlCommand.CommandText = "SELECT * FROM  TBL_OFFLINE_LOGIN WHERE USERNAME=@username and PASSWORD=@password";
                                sqlCommand.Parameters.AddWithValue("@username", etUserName.Text);
                                sqlCommand.Parameters.AddWithValue("@password", etPassword.Text);
                                sqlCommand.CommandType = CommandType.Text;
                                System.Data.Common.DbDataAdapter dr = new SqliteDataAdapter(sqlCommand);
                                // Fill loads every matching row into temp_dt, so the connection
                                // can be closed before the rows are read.
                                dr.Fill(temp_dt);
                                dbConnection.Close();
                            };

                            // Numeric columns go through int.Parse. A non-numeric USERID or
                            // BRANCHID throws FormatException, which the outer catch turns into
                            // the toast text.
                            if (temp_dt.Rows.Count > 0)
                            {
                                var settings = PreferenceManager.GetDefaultSharedPreferences(this);
                                var editor = settings.Edit();
                                editor.PutInt("UserId", int.Parse(temp_dt.Rows[0]["USERID"].ToString()));
                                editor.PutString("Name", temp_dt.Rows[0]["FULLNAME"].ToString());
                                editor.PutInt("BranchId", int.Parse(temp_dt.Rows[0]["BRANCHID"].ToString()));
                                editor.PutString("OpDate", temp_dt.Rows[0]["OPDATE"].ToString());
                                editor.PutString("BranchName", temp_dt.Rows[0]["BRANCHNAME"].ToString());
                                editor.PutString("loanlimit", temp_dt.Rows[0]["loanlimit"].ToString());
                                editor.PutString("OrgName", clientname);
                                editor.PutInt("Accid", accid);
                                // IsOffline 1 marks an offline session; both online routes store
                                // 0.
                                editor.PutInt("IsOffline", 1);
                                editor.Apply();
                                Intent mnuMainMenu = new Intent(this, typeof(MainActivity));
                                StartActivity(mnuMainMenu);
                                // reason is cleared only on success, so no toast follows a
                                // successful login.
                                reason = "";
                                Finish();
                            }
                            else
                            {

                                reason = "Invalid username or password";
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        reason = String.Format("Error - reason = {0}", ex.Message);
                    }


                    // Showing the toast and hiding the dialog are both posted to the UI thread,
                    // because this code runs on the worker thread.
                    if (reason != "")
                        RunOnUiThread(() => Toast.MakeText(this, reason, ToastLength.Long).Show());

                    RunOnUiThread(() => progressDialog.Hide());

                })).Start();
            };
            #endregion

            // Help replaces this screen with MainHelp.
            Help.Click += delegate
            {
                Intent mnuHelp = new Intent(this, typeof(MainHelp));
                StartActivity(mnuHelp);
                Finish();
            };

            btnStart.Click += delegate
            {
                // A password equal to this fixed text takes the admin route. Only the user name is
                // sent to ValidateUserAdmin, and the version check of the normal route is skipped.
                if (etPassword.Text == "<admin-password>")
                {
                    // This spinner is dismissed right after the worker thread starts, not when it
                    // ends. The progressDialog below stays up until the thread hides it.
                    ProgressDialog contactDialog = new ProgressDialog(this);
                    contactDialog.Indeterminate = true;
                    contactDialog.SetProgressStyle(ProgressDialogStyle.Spinner);
                    contactDialog.SetMessage("Contacting server. Please wait...");
                    contactDialog.SetCancelable(false);
                    contactDialog.Show();
                    ProgressDialog progressDialog = ProgressDialog.Show(this, "Please wait...", "Checking user info...", true);
                    new System.Threading.Thread(new ThreadStart(delegate
                    {
                        try
                        {
                            var connectivityManager = (ConnectivityManager)GetSystemService(Context.ConnectivityService);
                            var activeConnection = connectivityManager.ActiveNetworkInfo;
                            // Connectivity is checked inside the thread. With no connected network
                            // no request is sent, and only the message is set.
                            if ((activeConnection != null) && activeConnection.IsConnected)
                            {
                                // Input is checked after trimming, so fields holding only spaces
                                // count as empty, but the untrimmed text is what gets sent.
                                if (etUserName.Text.Trim().Length > 0 && etPassword.Text.Trim().Length > 0)
                                {
                                    var settings = PreferenceManager.GetDefaultSharedPreferences(this);

                                    Service1 service = new Service1();
                                    DataTable temp_dt = service.ValidateUserAdmin(etUserName.Text);

                                    if (temp_dt.Rows.Count > 0)
                                    {
                                        var editor = settings.Edit();
                                        // Column names differ from the offline table (User_Id,
                                        // Branch_Id). This route stores BranchName from its own
                                        // column and also saves Mobileversion under version.
                                        editor.PutInt("UserId", int.Parse(temp_dt.Rows[0]["User_Id"].ToString()));
                                        editor.PutString("Name", temp_dt.Rows[0]["Name"].ToString());
                                        editor.PutInt("BranchId", int.Parse(temp_dt.Rows[0]["Branch_Id"].ToString()));
                                        editor.PutString("OpDate", temp_dt.Rows[0]["OpDate"].ToString());
                                        editor.PutString("BranchName", temp_dt.Rows[0]["BranchName"].ToString());
                                        editor.PutString("BranchNamenepali", temp_dt.Rows[0]["BranchNameNepali"].ToString());
                                        editor.PutString("companyname", temp_dt.Rows[0]["companyname"].ToString());
                                        editor.PutString("version", temp_dt.Rows[0]["Mobileversion"].ToString());
                                        editor.PutInt("IsOffline", 0);
                                        editor.PutString("OrgName", clientname);
                                        editor.PutInt("Accid", accid);
                                        editor.PutInt("Odusedclient", dueloanuser);
                                        editor.PutString("loanlimit", temp_dt.Rows[0]["loanlimit"].ToString());
                                        // The typed password is stored under PASSWORD exactly as
                                        // entered.
                                        editor.PutString("PASSWORD", etPassword.Text);
                                        editor.Apply();

                                        try
                                        {
                                            Intent mnuMainMenu = new Intent(this, typeof(MainActivity));
                                            StartActivity(mnuMainMenu);
                                            reason = "";
                                            Finish();
                                        }
                                        catch { }
                                    }
                                    else
                                    {
                                        // An empty result table from the service counts as a
                                        // failed login.
                                        reason = "Invalid username/password or PhoneNumber";
                                    }
                                }
                                else
                                {
                                    reason = "Please enter username and password";
                                }
                            }
                            else
                            {
                                reason = "No internet access. Please check your connection.";
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception, including a parse failure on User_Id or Branch_Id,
                            // shows its own message as the toast.
                            reason = ex.Message;
                        }

                        if (reason != "")
                            RunOnUiThread(() => Toast.MakeText(this, reason, ToastLength.Long).Show());
                        RunOnUiThread(() => progressDialog.Hide());

                    })).Start();
                    contactDialog.Dismiss();
                }
                else
                {
                    ProgressDialog contactDialog = new ProgressDialog(this);
                    contactDialog.Indeterminate = true;
                    contactDialog.SetProgressStyle(ProgressDialogStyle.Spinner);
                    contactDialog.SetMessage("Contacting server. Please wait...");
                    contactDialog.SetCancelable(false);
                    contactDialog.Show();
                    ProgressDialog progressDialog = ProgressDialog.Show(this, "Please wait...", "Checking user info...", true);
                    new System.Threading.Thread(new ThreadStart(delegate
                    {
                        try
                        {
                            var connectivityManager = (ConnectivityManager)GetSystemService(Context.ConnectivityService);
                            var activeConnection = connectivityManager.ActiveNetworkInfo;
                            if ((activeConnection != null) && activeConnection.IsConnected)
                            {
                                if (etUserName.Text.Trim().Length > 0 && etPassword.Text.Trim().Length > 0)
                                {
                                    var settings = PreferenceManager.GetDefaultSharedPreferences(this);
                                    // Values saved earlier under these keys are read here, and a
                                    // key that was never saved gives an empty string.
                                    string mVoiceMailNumber = settings.GetString("mVoiceMailNumber", "");
                                    string mDeviceId = settings.GetString("mDeviceId", "");
                                    string mSimSerialNumber = settings.GetString("mSimSerialNumber", "");

                                    Service1 service = new Service1();                                
                                    // The device id and SIM serial are sent along with the typed
                                    // credentials, so the same user name and password can be
                                    // rejected from another device if the service checks them.
                                    DataTable temp_dt = service.ValidateUser(etUserName.Text, etPassword.Text, mDeviceId, mSimSerialNumber);

                                    if (temp_dt.Rows.Count > 0)
                                    {
                                    
                                        var editor = settings.Edit();
                                        editor.PutInt("UserId", int.Parse(temp_dt.Rows[0]["User_Id"].ToString()));
                                        editor.PutString("Name", temp_dt.Rows[0]["Name"].ToString());
                                        editor.PutInt("BranchId", int.Parse(temp_dt.Rows[0]["Branch_Id"].ToString()));
                                        editor.PutString("OpDate", temp_dt.Rows[0]["OpDate"].ToString());
                                        // In this route both BranchName and BranchNamenepali
                                        // receive the BranchNameNepali column, so screens that
                                        // read BranchName show that value.
                                        editor.PutString("BranchName", temp_dt.Rows[0]["BranchNameNepali"].ToString());
                                        editor.PutString("BranchNamenepali", temp_dt.Rows[0]["BranchNameNepali"].ToString());
                                        editor.PutString("companyname", temp_dt.Rows[0]["companyname"].ToString());
                                        editor.PutInt("IsOffline", 0);
                                        editor.PutString("OrgName", clientname);
                                        editor.PutInt("Accid", accid);
                                        editor.PutInt("Odusedclient", dueloanuser);
                                        editor.PutString("loanlimit", temp_dt.Rows[0]["loanlimit"].ToString());
                                        editor.PutString("PASSWORD", etPassword.Text);

                                        editor.Apply();

                                        try
                                        {
                                            // The server's Mobileversion must equal the fixed
                                            // string from GetAndroidVersionNumber character for
                                            // character. For example, "1.1" against "1.1.0"
                                            // differs and sends the user to VersionActivity
                                            // instead of MainActivity. The preferences are already
                                            // saved at this point.
                                            if (GetAndroidVersionNumber() != temp_dt.Rows[0]["Mobileversion"].ToString())
                                            {
                                                Intent mnuVersion = new Intent(this, typeof(VersionActivity));
                                                StartActivity(mnuVersion);
                                                Finish();
                                            }
                                            else
                                            {
                                                Intent mnuMainMenu = new Intent(this, typeof(MainActivity));
                                                StartActivity(mnuMainMenu);
                                                reason = "";

                                                Finish();
                                            }
                                        }
                                        catch { }

                                    }


                                    else
                                    {


                                        reason = "Invalid username/password or PhoneNumber";

                                    }

                                }
                                else
                                {
                                    reason = "Please enter username and password";


                                }
                            }
                            else
                            {


                                reason = "No internet access. Please check your connection.";

                            }
                        }
                        catch (Exception ex)
                        {
                            reason = ex.Message;
                        }


                        if (reason != "")
                            RunOnUiThread(() => Toast.MakeText(this, reason, ToastLength.Long).Show());
                        RunOnUiThread(() => progressDialog.Hide());

                    })).Start();
                    contactDialog.Dismiss();
                }


            };



        }
        /// <summary>
        /// Returns the 16-byte MD5 digest of the string's UTF-8 bytes as raw bytes, not as hex
        /// text.
        /// </summary>
        public static byte[] Md5Hashing(string data)
        {
            System.Security.Cryptography.MD5CryptoServiceProvider MD5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] result = null;
            UTF8Encoding UTF8;
            UTF8 = new UTF8Encoding();
            result = MD5.ComputeHash(UTF8.GetBytes(data));
            return result;
        }
        /// <summary>
        /// The back key ends the whole app: after the base handler and Finish, the current process
        /// is killed, so every activity in it ends too.
        /// </summary>
        public override void OnBackPressed()
        {           
            Toast.MakeText(this, "Press Again To exit..", ToastLength.Short).Show();
            base.OnBackPressed();           
            this.Finish();
            Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
        }

        /// <summary>
        /// Returns a fixed version string that the online login compares with the server's
        /// Mobileversion; it does not read the installed package version.
        /// </summary>
        public string GetAndroidVersionNumber()
        {
            string ver = "1.1.0";
            return ver;
        }

    }
}

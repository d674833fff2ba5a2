/*
 * Registers the device for a user. Tapping the login button shows progress dialogs and starts a
 * background thread. That thread checks for a connected network and non-empty fields, then
 * validates the credentials through the service. When validation returns rows, it registers the
 * user with the device id and SIM serial from shared preferences, opens SUBACTIVITY and finishes.
 * Any failure puts a message in the reason field, which is posted as a toast on the UI thread, and
 * the waiting dialog is hidden in every case.
 */
using System;
using System.Text;
using System.Threading;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Net;
using System.Data;
using System.Security.Cryptography;
using Android.Content.PM;
using Android.Preferences;

namespace SelneNex
{
    [Activity(Label = "Register Menu", Icon = "@drawable/Mainlogo", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Register : Activity
    {
        /// <summary>
        /// Message from the latest attempt, where an empty value means success. The background
        /// thread writes it and then posts it to the UI thread.
        /// </summary>
        private string reason = "";
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.Register);

            Button LoginButton = FindViewById<Button>(Resource.Id.btnLogin);
            EditText etUserName = FindViewById<EditText>(Resource.Id.etUserName);

            EditText etPassword = FindViewById<EditText>(Resource.Id.etPassword);

            LoginButton.Click += delegate
            {
                ProgressDialog progressDialog = new ProgressDialog(this);
                progressDialog.Indeterminate = true;
                progressDialog.SetProgressStyle(ProgressDialogStyle.Spinner);
                progressDialog.SetMessage("Contacting server. Please wait...");
                progressDialog.SetCancelable(false);
                progressDialog.Show();

                var progressDialogTemp = ProgressDialog.Show(this, "Please wait...", "Checking user info...", true);


                // The network and service calls run off the UI thread, so every UI update from
                // this thread goes through RunOnUiThread.
                new Thread(new ThreadStart(delegate
                {
                    try
                    {
                        var cm = (ConnectivityManager)GetSystemService(ConnectivityService);

                        var activeNetwork = cm.ActiveNetworkInfo;
                        bool isOnline = false;
                        // When there is no active network at all, the device counts as offline.
                        if(activeNetwork!= null)
                        {
                            isOnline= activeNetwork.IsConnected;
                        }
                        else
                        {
                            
                            isOnline = false;
                        }
                        //check if network connection exists
                        if ( isOnline == true)
                        {

                            //check if all feilds are flled..
                            if (etUserName.Text.Trim().Length > 0 && etPassword.Text.Trim().Length > 0)
                            {
                                // These device identifiers must have been stored earlier. A
                                // missing key becomes an empty string that is passed to Register.
                                ISharedPreferences prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);
                                string voiceMailNumber = prefs.GetString("mVoiceMailNumber", "");
                                string deviceId = prefs.GetString("mDeviceId", "");
                                string simSerialNumber = prefs.GetString("mSimSerialNumber", "");

                                //first check if password is correct...
                                CollectionSheet.Service1 oservice = new CollectionSheet.Service1();
                                var wtt = oservice.ValidateUserReg(etUserName.Text, etPassword.Text);
                                // Any returned row counts as valid credentials. Zero rows leads to
                                // the invalid username/password message.
                                if (wtt.Rows.Count > 0)
                                {

                                    // Navigation only needs Register to return without throwing.
                                    // If it throws, the catch turns the exception message into the
                                    // toast.
                                    var data = oservice.Register(etUserName.Text, etPassword.Text, deviceId, simSerialNumber);

                                    Intent intent = new Intent(this, typeof(SUBACTIVITY));

                                    StartActivity(intent);
                                    reason = "";

                                    Finish();
                                }
                                else
                                {

                                    reason = "Invalid username/password ";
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

                        // Any exception from the connectivity check or the service calls is
                        // reported only by its message.
                        reason = ex.Message;
                    }

                    // The toast lambda reads reason when it runs on the UI thread.
                    if (reason != "")
                    {
                        RunOnUiThread(() => Toast.MakeText(this, reason, ToastLength.Long).Show());

                    }
                    // Hides progressDialogTemp on every path, whether the attempt succeeded or
                    // failed.
                    RunOnUiThread(() => progressDialogTemp.Hide());
                })).Start();
                // Runs right after the thread starts, not when it ends. The dialog the thread
                // itself hides is progressDialogTemp.
                progressDialog.Dismiss();
            };


        }

        /// <summary>
        /// Returns the 16-byte MD5 digest of the UTF-8 bytes of data.
        /// </summary>
        public static byte[] Md5Hashing(string data)
        {
            MD5CryptoServiceProvider md5CSP = new MD5CryptoServiceProvider();
            byte[] Hashing = null;
            UTF8Encoding enc = new UTF8Encoding();
            Hashing = md5CSP.ComputeHash(enc.GetBytes(data));
            return Hashing;
        }

        public override void OnBackPressed()
        {
            // After the default back handling finishes this activity, SUBACTIVITY is started in
            // its place.
            base.OnBackPressed();
            Intent intentLogin = new Intent(this, typeof(SUBACTIVITY));
            StartActivity(intentLogin);
            Finish();
        }
    }
}

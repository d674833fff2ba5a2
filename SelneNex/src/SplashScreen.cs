/*
 * Launcher activity that stores the telephony device id and an empty SIM serial in default shared
 * preferences. It then either ends the process on a device whose manufacturer reports "unknown",
 * or saves the preferences and starts SUBACTIVITY. It also holds a helper that appends text to a
 * dated file on external storage and a static MD5 helper.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Telephony;
using Android.Views;
using Android.Widget;
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using SelneNex.CollectionSheet;
using Environment = System.Environment;
using File = System.IO.File;
using Path = System.IO.Path;
using Point = System.Drawing.Point;

namespace SelneNex
{
    [Android.App.Activity(Theme = "@style/splashscreen", MainLauncher = true, ScreenOrientation = ScreenOrientation.Portrait)]
    public class SplashScreen : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            this.Window.RequestFeature(WindowFeatures.NoTitle);
            base.OnCreate(bundle);
            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            var prefEditor = prefs.Edit();
            var telephonyManager = (TelephonyManager)GetSystemService(Context.TelephonyService);
            // The device id comes from TelephonyManager; the SIM serial stored next to it is
            // always an empty string.
            var mDeviceId = telephonyManager.DeviceId;
            string mSimSerialNumber = "";
            prefEditor.PutString("mDeviceId", mDeviceId);
            prefEditor.PutString("mSimSerialNumber", mSimSerialNumber);

            // On this path Apply is never called, so the two values put above are not saved before
            // the process is killed.
            if (Android.OS.Build.Manufacturer.Equals("unknown"))
            {
                Finish();
                Android.OS.Process.KillProcess(Android.OS.Process.MyPid());

            }
            else
            { 
               
                prefEditor.Apply();
                    // SUBACTIVITY is started without finishing the splash screen.
                    StartActivity(typeof(SUBACTIVITY));
                }
        }

        /// <summary>
        /// Appends the text to a file named from the date field, read as month/day/year. For
        /// example, 05/21/2018 gives Melletia_2018_21_05.txt in the Melletia folder on external
        /// storage.
        /// </summary>
        private void SavetoSd(string etSipServer)
        {
            {
                TextView txtCollectDate = FindViewById<TextView>(Resource.Id.txtCollectDate);
                string[] strSpl = txtCollectDate.Text.Split('/');
                string day = strSpl[1];
                string month = strSpl[0];
                string year = strSpl[2];
                // A date with fewer than two slashes throws before any file is touched;
                // CreateDirectory below does nothing if the folder already exists.
                string st = year + '_' + day + '_' + month;
                string newPath = Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + "/Melletia";
                System.IO.Directory.CreateDirectory(newPath);
                string filePath1 = Path.Combine(newPath, "Melletia" + "_" + st + ".txt");
                using (StreamWriter outputFile = new StreamWriter(filePath1, true))
                {
                    outputFile.Write(etSipServer);
                }
            }
        }
        /// <summary>
        /// Returns the 16-byte MD5 digest of the string's UTF-8 bytes; an empty string still
        /// hashes, while null makes GetBytes throw.
        /// </summary>
        public static byte[] Md5Hashing(string data)
        {
            MD5CryptoServiceProvider objmd5 = new MD5CryptoServiceProvider();
            byte[] bytevalue = null;
            UTF8Encoding objutf8 = new UTF8Encoding();
            bytevalue = objmd5.ComputeHash(objutf8.GetBytes(data));
            return bytevalue;
        }
    }

}

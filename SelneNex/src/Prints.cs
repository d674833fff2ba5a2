/*
 * Shows the text saved under the "Print" preference and prints it. OnCreate fills the TextView
 * once, and each click on the print button passes that TextView to
 * accountStatement.GenericPrintAdapter and starts a system print job named "MyPrintJob".
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Pdf;
using Android.Media;
using Android.Net;
using Android.Net.Wifi;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.Preferences;
using Java.IO;
using SelneNex.CollectionSheet;
using System.Data;
using Mono.Data.Sqlite;
using Android.Print;
using Android.Print.Pdf;
using SelneNex.Classes;

namespace SelneNex
{
    [Activity(Label = "Syrolix App", Theme = "@android:style/Theme.Holo.Light")]
    public class Prints : Activity
    {
        Service1 service = new Service1();
        protected override void OnCreate(Bundle bundle)
        {

            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Print);

            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            // An unset key yields an empty string, so both the view and the printout are blank.
            String Print = prefs.GetString("Print", "");
            TextView pri = FindViewById<TextView>(Resource.Id.PrintText);
            pri.Text = Print;
            Button PrintDetail = FindViewById<Button>(Resource.Id.btnPrint);
            PrintDetail.Click += delegate
            {
                PrintManager printManager = (PrintManager)GetSystemService(Context.PrintService);
                // Looked up again at click time. It is the same view filled above, so its current
                // text is what gets printed.
                TextView PrintDetail1 = FindViewById<TextView>(Resource.Id.PrintText);
                var adapter = new accountStatement.GenericPrintAdapter(this, PrintDetail1);
                printManager.Print("MyPrintJob", adapter, null);

            };
        }
    }
}

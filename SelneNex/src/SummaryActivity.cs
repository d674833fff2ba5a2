/*
 * Summary menu that sends the user to one of several report screens. OnCreate fills the header
 * with the branch name and the converted operating date from shared preferences. It wires the home
 * link to MainActivity. Then, depending on the IsOffline preference, it gives the report buttons
 * different target activities. Every report button follows the same pattern: show two progress
 * dialogs, start a worker thread that opens the target and finishes this activity, and dismiss the
 * first dialog at once.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Widget;
using System;
using System.Threading;
using SelneNex.Classes;


namespace SelneNex
{
    [Activity(Label = "SummaryActivity")]
    public class SummaryActivity : Activity
    {
        /// <summary>
        /// The OpDate preference must hold a parsable date, because DateTime.Parse throws on an
        /// empty string before any button is wired.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.summary_Layout);

            var completecollection = FindViewById<Button>(Resource.Id.btnCompleteCollection);
            var membercollection = FindViewById<Button>(Resource.Id.btnMemberwiseCollection);
            var cashInDaily = FindViewById<Button>(Resource.Id.btnCashInDaily);
            var cashOutDaily = FindViewById<Button>(Resource.Id.btnCashOutDaily);
            var lastRech = FindViewById<Button>(Resource.Id.btnLastRech);
            var lnBack = FindViewById<TextView>(Resource.Id.lnHome);
            TextView txtBranchName = FindViewById<TextView>(Resource.Id.txtBranchName);
            TextView txtOpDate = FindViewById<TextView>(Resource.Id.txtOpDate);
            TextView txtusername = FindViewById<TextView>(Resource.Id.username);

            var value1 = PreferenceManager.GetDefaultSharedPreferences(this);
            var getusername = value1.GetString("Name", "");
            // The title view shows the fixed text "Summary"; the stored user name is read but not
            // displayed here.
            txtusername.Text = "Summary";
            var getIsOffline = value1.GetInt("IsOffline", 0);

            var getbranchname = value1.GetString("BranchName", "");
            var getopdate = value1.GetString("OpDate", "");
            txtBranchName.Text = getbranchname;
            txtOpDate.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(getopdate));

            // Home link: opens MainActivity and finishes this screen, and any exception is
            // swallowed so the tap does nothing.
            lnBack.Click += (sender, e) =>
            {
                try
                {
                    var activity2 = new Intent(this, typeof(MainActivity));
                    StartActivity(activity2);
                    Finish();
                }
                catch
                {
                }
            };

            // IsOffline of 0, which is also the value when the key is missing, selects the online
            // mapping. Any other value selects the second mapping below, where the same buttons
            // open different screens.
            if (getIsOffline == 0)
            {
                // Online mapping: this button opens unycreportactivity.
                lastRech.Click += (sender, e) =>
                {
                    try
                    {
                        // The first dialog is dismissed right after the thread is started, without
                        // waiting for the worker.
                        var Uploaddialog = new ProgressDialog(this);
                        Uploaddialog.Indeterminate = true;
                        Uploaddialog.SetProgressStyle(ProgressDialogStyle.Spinner);
                        Uploaddialog.SetMessage("Contacting server. Please wait...");
                        Uploaddialog.SetCancelable(true);
                        Uploaddialog.Show();

                        // This second dialog stays up until the worker hides it through
                        // RunOnUiThread, after it has called StartActivity and Finish.
                        var progressDialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);
                        // StartActivity and Finish are called from the worker thread; only the
                        // dialog hide is posted back to the UI thread.
                        new Thread(new ThreadStart(delegate
                        {
                            var MemberSummary1 = new Intent(this, typeof(unycreportactivity));
                            StartActivity(MemberSummary1);
                            Finish();
                            RunOnUiThread(() => progressDialog.Hide());
                        })).Start();
                        Uploaddialog.Dismiss();
                    }
                    catch
                    {
                    }
                };

                // Online mapping: member collection opens ProductWiseReport.
                membercollection.Click += (sender, e) =>
                {
                    try
                    {
                        var Uploaddialog = new ProgressDialog(this);
                        Uploaddialog.Indeterminate = true;
                        Uploaddialog.SetProgressStyle(ProgressDialogStyle.Spinner);
                        Uploaddialog.SetMessage("Contacting server. Please wait...");
                        Uploaddialog.SetCancelable(true);
                        Uploaddialog.Show();

                        var progressDialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);
                        new Thread(new ThreadStart(delegate
                        {
                            var MemberSummary = new Intent(this, typeof(ProductWiseReport));
                            StartActivity(MemberSummary);
                            Finish();
                            RunOnUiThread(() => progressDialog.Hide());
                        })).Start();
                        Uploaddialog.Dismiss();
                    }
                    catch
                    {
                    }
                };

                // Online mapping: cash-in opens CashInReport, whose own back handling returns to
                // this activity.
                cashInDaily.Click += (sender, e) =>
                {
                    try
                    {
                        var Uploaddialog = new ProgressDialog(this);
                        Uploaddialog.Indeterminate = true;
                        Uploaddialog.SetProgressStyle(ProgressDialogStyle.Spinner);
                        Uploaddialog.SetMessage("Contacting server. Please wait...");
                        Uploaddialog.SetCancelable(true);
                        Uploaddialog.Show();

                        var progressDialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);
                        new Thread(new ThreadStart(delegate
                        {
                            var MemberSummary = new Intent(this, typeof(CashInReport));
                            StartActivity(MemberSummary);
                            Finish();
                            RunOnUiThread(() => progressDialog.Hide());
                        })).Start();
                        Uploaddialog.Dismiss();
                    }
                    catch
                    {
                    }
                };

                // Online mapping: cash-out opens CashOutReport.
                cashOutDaily.Click += (sender, e) =>
                {
                    try
                    {
                        var Uploaddialog = new ProgressDialog(this);
                        Uploaddialog.Indeterminate = true;
                        Uploaddialog.SetProgressStyle(ProgressDialogStyle.Spinner);
                        Uploaddialog.SetMessage("Contacting server. Please wait...");
                        Uploaddialog.SetCancelable(true);
                        Uploaddialog.Show();

                        var progressDialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);
                        new Thread(new ThreadStart(delegate
                        {
                            var MemberSummary = new Intent(this, typeof(CashOutReport));
                            StartActivity(MemberSummary);
                            Finish();
                            RunOnUiThread(() => progressDialog.Hide());
                        })).Start();
                        Uploaddialog.Dismiss();
                    }
                    catch
                    {
                    }
                };
            }
            else
            {
                // Offline mapping: member collection opens unycreportactivity, the same target as
                // the online last-recharge button.
                membercollection.Click += (sender, e) =>
                {
                    try
                    {
                        var Uploaddialog = new ProgressDialog(this);
                        Uploaddialog.Indeterminate = true;
                        Uploaddialog.SetProgressStyle(ProgressDialogStyle.Spinner);
                        Uploaddialog.SetMessage("Contacting server. Please wait...");
                        Uploaddialog.SetCancelable(true);
                        Uploaddialog.Show();

                        var progressDialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);
                        new Thread(new ThreadStart(delegate
                        {
                            var MemberSummary1 = new Intent(this, typeof(unycreportactivity));
                            StartActivity(MemberSummary1);
                            Finish();
                            RunOnUiThread(() => progressDialog.Hide());
                        })).Start();
                        Uploaddialog.Dismiss();
                    }
                    catch
                    {
                    }
                };


                // Offline mapping: cash-in opens memberwiereportactivity instead of CashInReport.
                cashInDaily.Click += (sender, e) =>
                {
                    try
                    {
                        var Uploaddialog = new ProgressDialog(this);
                        Uploaddialog.Indeterminate = true;
                        Uploaddialog.SetProgressStyle(ProgressDialogStyle.Spinner);
                        Uploaddialog.SetMessage("Contacting server. Please wait...");
                        Uploaddialog.SetCancelable(true);
                        Uploaddialog.Show();

                        var progressDialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);
                        new Thread(new ThreadStart(delegate
                        {
                            var MemberSummary1 = new Intent(this, typeof(memberwiereportactivity));
                            StartActivity(MemberSummary1);
                            Finish();
                            RunOnUiThread(() => progressDialog.Hide());
                        })).Start();
                        Uploaddialog.Dismiss();
                    }
                    catch
                    {
                    }
                };

                // Offline mapping: cash-out also opens unycreportactivity, so two offline buttons
                // lead to the same screen.
                cashOutDaily.Click += (sender, e) =>
                {
                    try
                    {
                        var Uploaddialog = new ProgressDialog(this);
                        Uploaddialog.Indeterminate = true;
                        Uploaddialog.SetProgressStyle(ProgressDialogStyle.Spinner);
                        Uploaddialog.SetMessage("Contacting server. Please wait...");
                        Uploaddialog.SetCancelable(true);
                        Uploaddialog.Show();

                        var progressDialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);
                        new Thread(new ThreadStart(delegate
                        {
                            var MemberSummary1 = new Intent(this, typeof(unycreportactivity));
                            StartActivity(MemberSummary1);
                            Finish();
                            RunOnUiThread(() => progressDialog.Hide());
                        })).Start();
                        Uploaddialog.Dismiss();
                    }
                    catch
                    {
                    }
                };

                // Offline mapping: last recharge opens ProductWiseReport, which swaps the two
                // targets used online.
                lastRech.Click += (sender, e) =>
                {
                    try
                    {
                        var Uploaddialog = new ProgressDialog(this);
                        Uploaddialog.Indeterminate = true;
                        Uploaddialog.SetProgressStyle(ProgressDialogStyle.Spinner);
                        Uploaddialog.SetMessage("Contacting server. Please wait...");
                        Uploaddialog.SetCancelable(true);
                        Uploaddialog.Show();

                        var progressDialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);
                        new Thread(new ThreadStart(delegate
                        {
                            var MemberSummary1 = new Intent(this, typeof(ProductWiseReport));
                            StartActivity(MemberSummary1);
                            Finish();
                            RunOnUiThread(() => progressDialog.Hide());
                        })).Start();
                        Uploaddialog.Dismiss();
                    }
                    catch
                    {
                    }
                };
            }
        }

        /// <summary>
        /// Back runs the default handling, then opens MainActivity and finishes this screen. The
        /// same navigation as the home link applies. Exceptions are swallowed.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                base.OnBackPressed();
                var activity2 = new Intent(this, typeof(MainActivity));
                StartActivity(activity2);
                Finish();
            }
            catch
            {
            }
        }
    }
}

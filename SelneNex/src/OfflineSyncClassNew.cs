/*
 * Renders a portrait home screen that fills header and branch fields from the default shared
 * preferences and wires a grid of image buttons to other activities. Each button handler shows two
 * progress dialogs, then starts a worker thread that launches the target activity, finishes this
 * one and posts the hiding of the loading dialog back to the UI thread. The drawer layout is
 * captured once in OnCreate and shared by the options-menu handler, which opens it, and the
 * navigation handler, which closes it. Pressing back sends the user to MainActivity instead of
 * only unwinding the back stack.
 */
using System;

using Android.App;
using Android.Content;
using Android.Widget;
using Android.OS;
using Android.Preferences;

using System.Data;
using System.Threading;

using Mono.Data.Sqlite;

using SelneNex.Classes;
using Android.Support.Design.Widget;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Views;
using Android.Graphics;

namespace SelneNex
{
    /// <summary>
    /// Registers the screen with a fixed portrait orientation, so it is not recreated on rotation
    /// and OnCreate runs only on a real launch.
    /// </summary>
    [Activity(Label = "SelneNex", Icon = "@drawable/ic_login_logo", Theme = "@style/AppTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class OfflineSyncClassNew : Activity
    {
        /// <summary>
        /// Assigned in OnCreate and read by both the home-button handler and the navigation-item
        /// handler; if the layout lacks the drawer id this stays null and both handlers would
        /// throw.
        /// </summary>
        DrawerLayout drawerLayout;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Create your application here
            SetContentView(Resource.Layout.new_Indexx);
            drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer);

            NavigationView nview = FindViewById<NavigationView>(Resource.Id.navView);
            if (nview != null)
            {
                setupDrawerContent(nview);
            }
            var passwordText = FindViewById<TextView>(Resource.Id.Username1);
            var dateTextForView = FindViewById<TextView>(Resource.Id.txtDateee);
            TextView headerUserField = FindViewById<TextView>(Resource.Id.headerTxt);
            // Missing keys fall back to an empty string for text values and 0 for the integer ids.
            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            var loginLastName = prefs.GetString("Name", "");
            headerUserField.Text = loginLastName;
            var braName = prefs.GetString("BranchName", "");
            var loginOpDate = prefs.GetString("OpDate", "");
            // The view with id Username1 receives the branch name, not a user name.
            passwordText.Text = braName;
            // DateTime.Parse uses the current culture; if OpDate was never stored, the empty
            // default makes it throw FormatException and OnCreate stops here.
            dateTextForView.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(loginOpDate));
            headerUserField.Text = loginLastName;
            int loginBranchId = prefs.GetInt("BranchId", 0);
            // Same id as dateTextForView, so both references point to one view and the converted
            // date is written to it twice.
            EditText OpDate = FindViewById<EditText>(Resource.Id.txtDateee);
            var loginUserPassword = prefs.GetString("PASSWORD", "");
            OpDate.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(loginOpDate));
            ImageView btnAddNewLoan = FindViewById<ImageView>(Resource.Id.AddNewLoans);
            int loginUserId = prefs.GetInt("UserId", 0);
            ImageView btnViewLoans = FindViewById<ImageView>(Resource.Id.ViewLoans);
            ImageView btnOfflineSync = FindViewById<ImageView>(Resource.Id.OfflineSync);
            ImageView btnSavingView = FindViewById<ImageView>(Resource.Id.SavingView);
            ImageView btnDSView = FindViewById<ImageView>(Resource.Id.DSView);
            ImageView imgLogout = FindViewById<ImageView>(Resource.Id.imgLogout);
            ImageView btnOfflineSetting = FindViewById<ImageView>(Resource.Id.OfflineSetting);
            ImageView imgHome = FindViewById<ImageView>(Resource.Id.imgHome);
            // The first dialog is shown and then dismissed synchronously at the end of this
            // handler, so it only covers the time until the thread is started. The second dialog
            // stays up until the worker posts Hide back through RunOnUiThread, because dialog
            // views may only be touched on the UI thread. Every later button handler repeats this
            // sequence with a different target.
            btnViewLoans.Click += (sender, e) =>
            {
                ProgressDialog Dialog = new ProgressDialog(this);
                Dialog.Indeterminate = true;
                Dialog.SetProgressStyle(ProgressDialogStyle.Spinner);

                Dialog.SetMessage("Contacting server. Please wait...");
                Dialog.SetCancelable(true);
                Dialog.Show();

                ProgressDialog Pdialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);
                new Thread(new ThreadStart(delegate
                {
                    Intent intent = new Intent(this, typeof(LoanViewActivity));
                    this.StartActivity(intent);
                    Finish();
                    RunOnUiThread(() => Pdialog.Hide());
                })).Start();

                Dialog.Dismiss();
            };
            ImageView btnNotification = FindViewById<ImageView>(Resource.Id.imgNotification);
            // Unlike the other handlers, the worker starts no new activity: Finish alone closes
            // this screen and returns to whatever activity lies beneath it in the task.
            btnOfflineSync.Click += (sender, e) =>
            {
                ProgressDialog Dialog = new ProgressDialog(this);
                Dialog.Indeterminate = true;
                Dialog.SetProgressStyle(ProgressDialogStyle.Spinner);

                Dialog.SetMessage("Contacting server. Please wait...");
                Dialog.SetCancelable(true);
                Dialog.Show();

                ProgressDialog Pdialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);
                new Thread(new ThreadStart(delegate
                {
                    Finish();
                    RunOnUiThread(() => Pdialog.Hide());
                })).Start();

                Dialog.Dismiss();
            };
            ImageView btnDisbursementView = FindViewById<ImageView>(Resource.Id.DisbursementView);
            // Opens OfflineSavingViewActivity using the shared dialog-and-thread sequence.
            btnSavingView.Click += (sender, e) =>
            {
                ProgressDialog Dialog = new ProgressDialog(this);
                Dialog.Indeterminate = true;
                Dialog.SetProgressStyle(ProgressDialogStyle.Spinner);

                Dialog.SetMessage("Contacting server. Please wait...");
                Dialog.SetCancelable(true);
                Dialog.Show();

                ProgressDialog Pdialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);
                new Thread(new ThreadStart(delegate
                {
                    Intent intent = new Intent(this, typeof(OfflineSavingViewActivity));
                    this.StartActivity(intent);
                    Finish();
                    RunOnUiThread(() => Pdialog.Hide());
                })).Start();

                Dialog.Dismiss();
            };

            ImageView btnAppSetting = FindViewById<ImageView>(Resource.Id.AppSetting);
            // Same sequence as the other buttons, with SUBACTIVITY as the target.
            btnAppSetting.Click += (sender, e) =>
            {
                ProgressDialog Dialog = new ProgressDialog(this);
                Dialog.Indeterminate = true;
                Dialog.SetProgressStyle(ProgressDialogStyle.Spinner);

                Dialog.SetMessage("Contacting server. Please wait...");
                Dialog.SetCancelable(true);
                Dialog.Show();

                ProgressDialog Pdialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);
                new Thread(new ThreadStart(delegate
                {
                    Intent intent = new Intent(this, typeof(SUBACTIVITY));
                    this.StartActivity(intent);
                    Finish();
                    RunOnUiThread(() => Pdialog.Hide());
                })).Start();

                Dialog.Dismiss();
            };
            ImageView btnDocumentView = FindViewById<ImageView>(Resource.Id.DocumentView);
            // Same sequence as the other buttons, with DSVIEW as the target.
            btnDSView.Click += (sender, e) =>
            {
                ProgressDialog Dialog = new ProgressDialog(this);
                Dialog.Indeterminate = true;
                Dialog.SetProgressStyle(ProgressDialogStyle.Spinner);

                Dialog.SetMessage("Contacting server. Please wait...");
                Dialog.SetCancelable(true);
                Dialog.Show();

                ProgressDialog Pdialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);
                new Thread(new ThreadStart(delegate
                {
                    Intent intent = new Intent(this, typeof(DSVIEW));
                    this.StartActivity(intent);
                    Finish();
                    RunOnUiThread(() => Pdialog.Hide());
                })).Start();

                Dialog.Dismiss();
            };
            ImageView btnOfflineView = FindViewById<ImageView>(Resource.Id.OfflineView);
            // Launches SavingOfflineDataActivity, the same target as the DownloadSLOdata button
            // further down.
            btnOfflineView.Click += (sender, e) =>
            {
                ProgressDialog Dialog = new ProgressDialog(this);
                Dialog.Indeterminate = true;
                Dialog.SetProgressStyle(ProgressDialogStyle.Spinner);

                Dialog.SetMessage("Contacting server. Please wait...");
                Dialog.SetCancelable(true);
                Dialog.Show();

                ProgressDialog Pdialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);
                new Thread(new ThreadStart(delegate
                {
                    Intent intent = new Intent(this, typeof(SavingOfflineDataActivity));
                    this.StartActivity(intent);
                    Finish();
                    RunOnUiThread(() => Pdialog.Hide());
                })).Start();

                Dialog.Dismiss();
            };
            ImageView btnDownloadSLOdata = FindViewById<ImageView>(Resource.Id.DownloadSLOdata);
            // Shares its target activity with the OfflineView handler above, so both buttons reach
            // the same screen.
            btnDownloadSLOdata.Click += (sender, e) =>
            {
                ProgressDialog Dialog = new ProgressDialog(this);
                Dialog.Indeterminate = true;
                Dialog.SetProgressStyle(ProgressDialogStyle.Spinner);

                Dialog.SetMessage("Contacting server. Please wait...");
                Dialog.SetCancelable(true);
                Dialog.Show();

                ProgressDialog Pdialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);
                new Thread(new ThreadStart(delegate
                {
                    Intent intent = new Intent(this, typeof(SavingOfflineDataActivity));
                    this.StartActivity(intent);
                    Finish();
                    RunOnUiThread(() => Pdialog.Hide());
                })).Start();

                Dialog.Dismiss();
            };
        }
        /// <summary>
        /// Android.Resource.Id.Home is the action-bar home button; it opens the drawer from the
        /// start edge, which follows layout direction. Any other item falls through to the base
        /// implementation.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    drawerLayout.OpenDrawer((int)GravityFlags.Start);
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }
        /// <summary>
        /// Selecting an entry only marks it checked and closes the drawer; no navigation happens
        /// here, so every drawer entry leaves the user on this screen.
        /// </summary>
        private void setupDrawerContent(NavigationView navigationView)
        {
            navigationView.NavigationItemSelected += (sender, e) =>
            {
                e.MenuItem.SetChecked(true);

                drawerLayout.CloseDrawers();
            };
        }
        /// <summary>
        /// The base call finishes this activity by default; MainActivity is then started
        /// explicitly, so back leads there rather than to the previous back-stack entry. The final
        /// Finish repeats the close for the case where the base handling did not.
        /// </summary>
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            Intent intent = new Intent(this, typeof(MainActivity));
            this.StartActivity(intent);
            Finish();
        }
    }
}

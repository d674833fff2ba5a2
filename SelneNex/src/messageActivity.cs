/*
 * Lets the user send a text message for a chosen center. The center spinner is filled from the web
 * service, and its handler stores the selected position in _itemPositionCenter. When a network
 * connection is up, the submit button sends the message text, the stored operating date and that
 * center's id through Service1.MessageInsert on a background task. Header labels are filled from
 * the default shared preferences.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Preferences;
using Android.Widget;
using System;
using System.Linq;
using System.Xml.Serialization;
using SelneNex.Classes;
using SelneNex.CollectionSheet;

namespace SelneNex
{
    [Activity(Label = "message Summary", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Icon = "@drawable/ic_login_logo")]
    public class messageActivity : Activity
    {
        /// <summary>
        /// Fills the header labels, then loads the center spinner and wires the back and submit
        /// buttons.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.message);
            Spinner spinnerCenter = FindViewById<Spinner>(Resource.Id.spinnerCenter);
            EditText txtLastUpdateDate = FindViewById<EditText>(Resource.Id.txtLastUpdateDate);
            var txtName = FindViewById<TextView>(Resource.Id.txtName);
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            var userName = prefs.GetString("Name", "");
            txtName.Text = userName;
            int branchId = prefs.GetInt("BranchId", 0);
            var lblBranchName = FindViewById<TextView>(Resource.Id.label_location);
            var lblDate = FindViewById<TextView>(Resource.Id.txtLastUpdateDate);
            txtName.Text = userName;
            var branchName = prefs.GetString("BranchName", "");
            var opDate = prefs.GetString("OpDate", "");
            lblBranchName.Text = branchName;
            // lblDate and txtLastUpdateDate look up the same view id, so both assignments write
            // the same converted date into one view.
            lblDate.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate));
            txtLastUpdateDate.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate));
            // No adapter is set yet, so this yields AdapterView.InvalidRowId; the id that gets
            // sent is read again when submit is pressed.
            long centerId = spinnerCenter.GetItemIdAtPosition(_itemPositionCenter);
            // Not wrapped in try, so a failing GetCenters call stops OnCreate with an exception.
            LoadSpinnerCenter(spinnerCenter);

            var btnback = FindViewById<TextView>(Resource.Id.btnback);

            // Does the same as OnBackPressed: starts MainActivity and ends this activity.
            btnback.Click += delegate
            {
                Intent intent = new Intent(this, typeof(MainActivity));
                StartActivity(intent);
                Finish();
            };
            var btnsubmit = FindViewById<Button>(Resource.Id.btnsubmit);
            btnsubmit.Click += delegate
            {
                EditText txtMessage = FindViewById<EditText>(Resource.Id.txt_address);
                ConnectivityManager con = (ConnectivityManager)GetSystemService(ConnectivityService);
                NetworkInfo networkInfo = con.ActiveNetworkInfo;
                // With no active network, or one that is not connected, the click does nothing and
                // shows no message.
                if (networkInfo != null && networkInfo.IsConnected)
                {
                    try
                    {
                        EditText txtMsg = FindViewById<EditText>(Resource.Id.txtMessage);
                        Spinner spinner = FindViewById<Spinner>(Resource.Id.spinnerCenter);
                        // The message, center id and date are read on the UI thread before
                        // Task.Run, because Android views may only be touched from the UI thread.
                        var centId = spinner.GetItemIdAtPosition(_itemPositionCenter);
                        int userId = prefs.GetInt("UserId", 0);
                        string msgText = txtMsg.Text;
                        System.Threading.Tasks.Task.Run(() =>
                        {
                            try
                            {
                                Service1 service = new Service1();
                                // opDate is sent as the raw preference string, not the converted
                                // date shown on screen, and the center id as its decimal string.
                                // Each click starts its own send, so repeated clicks send the
                                // message again.
                                System.Data.DataTable dt = service.MessageInsert(msgText, System.Convert.ToString(opDate), System.Convert.ToString(centId));
                                // Toasts are posted back to the UI thread because this code runs
                                // on a thread-pool thread.
                                RunOnUiThread(() => Toast.MakeText(this, " The Message Sent Successfully.....", ToastLength.Short).Show());
                            }
                            catch (Exception ex)
                            {
                                RunOnUiThread(() => Toast.MakeText(this, ex.ToString(), ToastLength.Short).Show());
                            }
                        });
                    }
                    catch (Exception ex)
                    {
                        // Catches only failures before the task starts; errors inside the task are
                        // handled by its own catch.
                        Toast.MakeText(this, ex.ToString(), ToastLength.Short).Show();
                    }
                }
            };
            
        }
        /// <summary>
        /// Always queries the service, with no offline path. The date argument is converted
        /// straight from OpDate rather than read from a label.
        /// </summary>
        private void LoadSpinnerCenter(Spinner spinnerCenter)
        {
            EditText txtMessage = FindViewById<EditText>(Resource.Id.txt_address);
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            int id = prefs.GetInt("UserId", 0);
            int BranchId = prefs.GetInt("BranchId", 0);
            string opDate = prefs.GetString("OpDate", "");
            Center[] centers = service.GetCenters(BranchId, true, id, true, SelneNex.Classes.NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate)));
            var centerNames = centers.Select(center => center.CenterName).ToList();
            var centerId = centers.Select(center => center.CenterId).ToList();
            SpinnerAdapter centerAdapter = new SpinnerAdapter(this, centerNames.ToList(), centerId.ToList());

            spinnerCenter.Adapter = centerAdapter;

            spinnerCenter.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinnerCenter_ItemSelected);

        }

        /// <summary>
        /// Records the chosen position for the submit button and rewrites the date field;
        /// Convert.ToDateTime throws FormatException if OpDate is empty.
        /// </summary>
        private void spinnerCenter_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            DateTime LastDate = Convert.ToDateTime(prefs.GetString("OpDate", ""));
            int BranchId = prefs.GetInt("BranchId", 0);
            Spinner spinner = (Spinner)sender;
            _itemPositionCenter = e.Position;
            EditText txtLastUpdateDate = FindViewById<EditText>(Resource.Id.txtLastUpdateDate);
            txtLastUpdateDate.Text = NepaliEnglishConverter.ConvertEToN(LastDate);
        }
        /// <summary>
        /// Does not call base; the activity ends only through Finish, after MainActivity is
        /// started.
        /// </summary>
        public override void OnBackPressed()
        {

            Intent intent = new Intent(this, typeof(MainActivity));
            StartActivity(intent);
            Finish();
        }
        int _itemPositionCenter = 0;

        readonly Service1 service = new Service1();
    }
}

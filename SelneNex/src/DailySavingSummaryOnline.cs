/*
 * Shows a daily saving summary for the logged-in user's branch. OnCreate reads the user name,
 * branch and operating date from the default shared preferences, writes the converted date into
 * txtDateA and txtDate, and fills the center spinner from service.GetCenters. Pressing btnGo calls
 * GetAccount, which sends the text in txtDateA, the branch and the user to
 * service.SavingReportDaily and binds the rows to the grid through GlAdapter. Choosing a center
 * only records its position and rewrites the date field from preferences. The options menu and the
 * back key move to other activities.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Preferences;
using Android.Provider;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using SelneNex.CollectionSheet;
using SelneNex.Classes;
using System.Data;
namespace SelneNex
{
    [Activity(Label = "Daily Summary", Icon = "@drawable/ic_login_logo", ScreenOrientation = ScreenOrientation.Portrait)]
    public class DailySavingSummaryOnline : Activity
    {
        /// <summary>
        /// Position of the chosen center in spinnerCenter. It starts at 0, is updated by
        /// spinnerCenter_ItemSelected, and is read by OnCreate and GetAccount to look up an item
        /// id.
        /// </summary>
        int _itemPositionCenter = 0;
      
        /// <summary>
        /// One Service1 instance, shared by GetAccount and LoadSpinnerCenter for their remote
        /// calls.
        /// </summary>
        readonly Service1 service = new Service1();
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.DailySavingSummary);
            Spinner spinnerCenter = FindViewById<Spinner>(Resource.Id.spinnerCenter);
            EditText txtopDate = FindViewById<EditText>(Resource.Id.txtDateA);
            TextView name = FindViewById<TextView>(Resource.Id.txvWelcomeNew);
            var preferences = PreferenceManager.GetDefaultSharedPreferences(this);
            string userName = preferences.GetString("Name", "");
            // OpDate must hold a date string that Convert.ToDateTime can parse. Otherwise it
            // throws FormatException, and nothing here catches it.
            DateTime opDate = System.Convert.ToDateTime(preferences.GetString("OpDate", ""));
            name.Text = userName;
            int branchId = preferences.GetInt("BranchId", 0);
            EditText txtopDateA = FindViewById<EditText>(Resource.Id.txtDateA);
            // The converted text placed here is what LoadSpinnerCenter and GetAccount later send
            // to the service. It must therefore be set before LoadSpinnerCenter is called below.
            txtopDateA.Text = NepaliEnglishConverter.ConvertEToN(opDate);
            TextView branchname = FindViewById<TextView>(Resource.Id.txtBranchName);
            TextView txtdate = FindViewById<TextView>(Resource.Id.txtDate);
            name.Text = userName;
            string branchnam = preferences.GetString("BranchName", "");

            branchname.Text = branchnam;
            // txtDate shows the same converted operating date as txtDateA.
            txtdate.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate.ToString()));
            long branchId1 = spinnerCenter.GetItemIdAtPosition(_itemPositionCenter);
            txtopDate.Text = NepaliEnglishConverter.ConvertEToN(opDate);
            // Runs after txtDateA is filled, so the center query uses the converted date. It also
            // attaches the ItemSelected handler.
            LoadSpinnerCenter(spinnerCenter);
            Button btnback = FindViewById<Button>(Resource.Id.btnback);
            // Opens MainActivity and finishes this activity, so this screen does not stay in the
            // back stack.
            btnback.Click += delegate
            {
                btnback.SetBackgroundColor(Color.Red);
                var intent = new Intent(this, typeof(MainActivity));
                StartActivity(intent);
                Finish();
            };

            TextView btnLoan = FindViewById<TextView>(Resource.Id.btnGo);
            GridView gvGLList = FindViewById<GridView>(Resource.Id.gvGL);
         // Captured by the click handler below and replaced on each press.
         GlAdapter gvAdapter1;
            // Each press fetches the report again and replaces the grid adapter. Any exception
            // from GetAccount is shown in full in a short toast, and the old adapter stays in
            // place.
            btnLoan.Click += delegate
            {
                try
                {
                    var glList = GetAccount();
                   gvAdapter1 = new GlAdapter(this, glList);
                    gvGLList.Adapter = gvAdapter1;
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.ToString(), ToastLength.Short).Show();
                }
            };
        }
        /// <summary>
        /// Builds the report by calling service.SavingReportDaily with the branch and user from
        /// preferences and the text now in txtDateA. That is the converted date shown on screen,
        /// not the raw OpDate preference. Both boolean arguments are passed as true. Exceptions are
        /// rethrown to the btnGo handler, which shows them.
        /// </summary>
        public List<GlController> GetAccount()
        {
            EditText opDate = FindViewById<EditText>(Resource.Id.txtDateA);
            try
            {
                var preferences = PreferenceManager.GetDefaultSharedPreferences(this);
                int branchId = preferences.GetInt("BranchId", 0);
                string opDate1 = preferences.GetString("OpDate",""); 
                int userid = preferences.GetInt("UserId", 0);
                Spinner spinnerCenter1 = FindViewById<Spinner>(Resource.Id.spinnerCenter);
                long centerId = spinnerCenter1.GetItemIdAtPosition(_itemPositionCenter);
                // ToList turns the returned sequence into the List that GlAdapter is built from.
                List<GlController> gLController = service.SavingReportDaily(branchId, true, userid, true, opDate.Text).ToList();
                return gLController;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Fetches the centers for the branch and user on the date in txtDateA. It then builds a
        /// name list and an id list in the same order and gives both to SpinnerAdapter. On failure
        /// a toast shows the exception and the spinner keeps no adapter.
        /// </summary>
        private void LoadSpinnerCenter(Spinner spinnerCenter)
        {
            try
            {
                // This reads txtDateA, the field that GetAccount reads too.
                EditText opDate1 = FindViewById<EditText>(Resource.Id.txtDateA);
                var preferences = PreferenceManager.GetDefaultSharedPreferences(this);
                int userId = preferences.GetInt("UserId", 0);
                int branchId = preferences.GetInt("BranchId", 0);
                 Center[] center = service.GetCenters(branchId, true, userId, true, opDate1.Text);

                // parent item list
                var CenterName = center.Select(center1 => center1.CenterName).ToList();
                // CenterValue lines up with CenterName index by index. For example, the third
                // center's name and id both sit at index 2.
                var CenterValue = center.Select(center1 => center1.CenterId).ToList();
                SpinnerAdapter dataAdapter = new SpinnerAdapter(this, CenterName, CenterValue);
                spinnerCenter.Adapter = dataAdapter;
                // The += adds a subscription each time it runs, so calling LoadSpinnerCenter a
                // second time would attach the handler twice.
                spinnerCenter.ItemSelected += spinnerCenter_ItemSelected;
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.ToString(), ToastLength.Short).Show();
            }
        }
        /// <summary>
        /// Stores the chosen position for GetAccount. It also resets txtDateA from the OpDate
        /// preference, so any text the user typed into the date field is replaced whenever a center
        /// is selected.
        /// </summary>
        void spinnerCenter_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var preferences = PreferenceManager.GetDefaultSharedPreferences(this);
            DateTime opDate = System.Convert.ToDateTime(preferences.GetString("OpDate", ""));
            int branchId = preferences.GetInt("BranchId", 0);
            Spinner spinner = (Spinner)sender;
            _itemPositionCenter = e.Position;
            EditText txtopDateA = FindViewById<EditText>(Resource.Id.txtDateA);
            txtopDateA.Text = NepaliEnglishConverter.ConvertEToN(opDate);
        }
        /// <summary>
        /// Item ids 0 to 8 match the case labels in OnOptionsItemSelected, and each item's order
        /// equals its id.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            menu.Add(0, 0, 0, "Loan Collection");
            menu.Add(0, 1, 1,  "Saving Collection");
            menu.Add(0, 2, 2,"Meeting Details");
            menu.Add(0, 3, 3, "kyc");
            menu.Add(0, 4, 4,  "Daily Saving");
            menu.Add(0, 5, 5,  "GroupEntry");
            menu.Add(0, 6, 6,  "DashBoard");
            menu.Add(0, 7, 7, "OfflineSynchronization" );
            menu.Add(0, 8, 8, "LogOut");
            return true;
        }
        /// <summary>
        /// Ids 0 and 1 start their activity and keep this one open. Ids 2 to 7 finish this activity
        /// after starting the next one. Id 8 asks for confirmation first.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case 0:
                    StartActivity(typeof(LoanCollActivity));
                    return true;
                case 1:
                    var intent = new Intent(this, typeof(SavingCollActivity));
                    StartActivity(intent);
                    return true;
                case 2:
                    var intent5 = new Intent(this, typeof(MeetingDetailsActivity));
                    StartActivity(intent5);
                    Finish();
                    return true;
                case 3:
                    var intent6 = new Intent(this, typeof(KycActivity));
                    StartActivity(intent6);
                    Finish();
                    return true;
                case 4:
                    var intent7 = new Intent(this, typeof(DailySaving));
                    StartActivity(intent7);
                    Finish();
                    return true;
                case 5:
                    var intent8 = new Intent(this, typeof(GroupEntry));
                    StartActivity(intent8);
                    Finish();
                    return true;
                case 6:
                    var intent24 = new Intent(this, typeof(MainActivity));
                    StartActivity(intent24);
                    Finish();
                    return true;
                case 7:
                    var intent23 = new Intent(this, typeof(OfflineSyncClassNew));
                    StartActivity(intent23);
                    Finish();
                    return true;
                case 8:
                    // Only the positive button opens SUBACTIVITY and finishes this activity. "No"
                    // just closes the dialog.
                    AlertDialog.Builder builder = new AlertDialog.Builder(this).SetTitle("WARNING!!").SetMessage("Are you sure you want to LOGOUT?").SetPositiveButton("yes", (senderAlert, args) =>
                    {
                        //Finish system activity and go back to login activity
                        var intent22 = new Intent(this, typeof(SUBACTIVITY));
                        StartActivity(intent22);
                        Finish();
                    }).SetNegativeButton("No", (senderAlert, args) =>
                    {
                    });
                    Dialog dialog = builder.Create();
                    dialog.Show();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }
        /// <summary>
        /// base.OnBackPressed runs first. MainActivity is then started explicitly, and Finish is
        /// called.
        /// </summary>
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            var intent = new Intent(this, typeof(MainActivity));
            StartActivity(intent);
            Finish();
        }
    }
}

/*
 * Shows a report from Service1.GetCashInOutReportDaily for one center chosen from a spinner.
 * OnCreate fills the header from shared preferences, loads the center list through
 * LoadSpinnerCenter and wires the fetch and back controls. Selecting a center records its position
 * in _itemPositionCenter and resets etDate from OpDate. Tapping btnFetchGl calls GetAccount, which
 * sends the id at that position and the etDate text to the service. The result is bound to the
 * grid through GlAdapter. The options menu opens the app's other screens or asks to confirm a
 * logout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Text;
using Android.Views;
using Android.Widget;
using SelneNex.Classes;
using SelneNex.CollectionSheet;
using Android.Preferences;


namespace SelneNex
{
    [Activity(Label = "Details Summary", Icon = "@drawable/ic_login_logo", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class GLACTIVITY : Activity
    {
        /// <summary>
        /// Spinner position of the selected center; it stays 0 until ItemSelected fires and is read
        /// by GetAccount when the fetch button is tapped.
        /// </summary>
        private int _itemPositionCenter = 0;
        readonly Service1 service = new Service1();
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.GlDailyLayout);

            var spinnerCenter = FindViewById<Spinner>(Resource.Id.spinnerCenterGlDaily);
            var opDate = FindViewById<EditText>(Resource.Id.etDate);
            var txtuser = FindViewById<TextView>(Resource.Id.txtUser);
            var preferences = PreferenceManager.GetDefaultSharedPreferences(this);

            string fullName = preferences.GetString("Name", "");
            txtuser.Text = fullName;
            var branchId = preferences.GetInt("BranchId", 0);

            var txtbranchname = FindViewById<TextView>(Resource.Id.txtDivision);
            var txtOpdate = FindViewById<TextView>(Resource.Id.txtOpDate);


            txtuser.Text = fullName;
            var branch = preferences.GetString("BranchName", "");

            var opdate = preferences.GetString("OpDate", "");
            txtbranchname.Text = branch;
            // Convert.ToDateTime throws FormatException on the empty default, so OnCreate needs
            // OpDate stored as a parseable date.
            txtOpdate.Text = NepaliEnglishConverter.ConvertEToN(Convert.ToDateTime(opdate));


            var positionCenter = spinnerCenter.GetItemIdAtPosition(_itemPositionCenter);

            // The centers are fetched synchronously here, before the click handlers below are
            // attached.
            LoadSpinnerCenter(spinnerCenter);

            var btnback = FindViewById<Button>(Resource.Id.btnback);
            // Same destination as the back key: MainActivity is started and this screen is
            // finished.
            btnback.Click += (sender, e) =>
            {
                btnback.SetBackgroundColor(Android.Graphics.Color.Red);
                var intent = new Intent(this, typeof(MainActivity));
                StartActivity(intent);
                Finish();
            };

            var txtView = FindViewById<TextView>(Resource.Id.btnFetchGl);
            var gvGLList = FindViewById<GridView>(Resource.Id.gvGlList);
            // Any failure in GetAccount, such as a service error or an id outside int range, is
            // replaced by one fixed message and leaves the grid's previous adapter in place.
            txtView.Click += (object sender, EventArgs e) =>
            {
                try
                {
                    var accountDetails = GetAccount();

                    var adapter = new GlAdapter(this, accountDetails);

                    gvGLList.Adapter = adapter;

                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, "Data Can not load.... Please check the data....", ToastLength.Long).Show();
                }
            };
        }


        /// <summary>
        /// Builds the request from state set elsewhere: the position saved by
        /// spinnerCenter_ItemSelected and the etDate text it wrote. The id comes from whatever the
        /// spinner's adapter reports for that position, and int.Parse of its text throws
        /// OverflowException outside int range. Exceptions are rethrown to the fetch handler.
        /// </summary>
        public List<GlController> GetAccount()
        {
            EditText opDate = FindViewById<EditText>(Resource.Id.etDate);
            try
            {
                var preferences = PreferenceManager.GetDefaultSharedPreferences(this);
                var branchId = preferences.GetInt("BranchId", 0);
                var OPDATE = preferences.GetString("OpDate", "");
                var spinnerCenter = FindViewById<Spinner>(Resource.Id.spinnerCenterGlDaily);
                var positionCenter = spinnerCenter.GetItemIdAtPosition(_itemPositionCenter);
                var accountDetail = service.GetCashInOutReportDaily(4, true, int.Parse(positionCenter.ToString()), true, branchId.ToString(), "", opDate.Text).ToList();

                return accountDetail;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //spinner
        private void LoadSpinnerCenter(Spinner spinnerCenter)
        {
            EditText opDate = FindViewById<EditText>(Resource.Id.etDate);
            var preferences = PreferenceManager.GetDefaultSharedPreferences(this);
            var UserId = preferences.GetInt("UserId", 0);
            var branchId = preferences.GetInt("BranchId", 0);
            var Opdate = preferences.GetString("OpDate", "");

            // The date sent is OpDate converted the same way as the header, so an unparseable
            // OpDate throws here as well.
            var centers = service.GetCenters(branchId, true, UserId, true, NepaliEnglishConverter.ConvertEToN(Convert.ToDateTime(Opdate)));
            // Names and ids are projected in the same order, so index i of each list describes the
            // same center for SpinnerAdapter.
            var centerName = centers.Select(center => center.CenterName).ToList();
            var centerCode = centers.Select(center => center.CenterId).ToList();
            var adapter = new SpinnerAdapter(this, centerName, centerCode);
            spinnerCenter.Adapter = adapter;
            // Subscribed after the adapter is set; Spinner also raises ItemSelected for its
            // initial selection, which fills etDate without user action.
            spinnerCenter.ItemSelected += spinnerCenter_ItemSelected;

        }

        /// <summary>
        /// Stores only the position, not the id, which is looked up again at fetch time. Every
        /// selection rewrites etDate from OpDate, so a date typed into the field is lost when the
        /// center changes.
        /// </summary>
        void spinnerCenter_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var preferences = PreferenceManager.GetDefaultSharedPreferences(this);
            var opDate = Convert.ToDateTime(preferences.GetString("OpDate", ""));
            var branchId = preferences.GetInt("BranchId", 0);
            var spinner = (Spinner)sender;
            _itemPositionCenter = e.Position;
            var txtDate = FindViewById<EditText>(Resource.Id.etDate);
            txtDate.Text = NepaliEnglishConverter.ConvertEToN(opDate);
        }



        /// <summary>
        /// Item ids 0 to 8 match the cases in OnOptionsItemSelected; returning true lets the menu
        /// be shown.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            menu.Add(0, 0, 0, "Loan Collection");
            menu.Add(0, 1, 1, "Saving Collection");
            menu.Add(0, 2, 2, "Meeting Details");
            menu.Add(0, 3, 3, "kyc");
            menu.Add(0, 4, 4, "Daily Saving");
            menu.Add(0, 5, 5, "GroupEntry");
            menu.Add(0, 6, 6, "DashBoard");
            menu.Add(0, 7, 7, "OfflineSynchronization");
            menu.Add(0, 8, 8, "LogOut");

            return true;
        }

        /// <summary>
        /// Cases 0 and 1 start their screen and keep this one on the back stack, while every other
        /// navigating case also calls Finish. Logout waits for confirmation before starting
        /// SUBACTIVITY.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case 0:
                    StartActivity(typeof(LoanCollActivity));
                    return true;
                case 1:
                    var newIntent_SavingCollect = new Intent(this, typeof(SavingCollActivity));
                    StartActivity(newIntent_SavingCollect);
                    return true;
                case 2:
                    var intentMeetingDetails = new Intent(this, typeof(MeetingDetailsActivity));
                    StartActivity(intentMeetingDetails);
                    Finish();
                    return true;
                case 3:
                    var intentKyc = new Intent(this, typeof(KycActivity));
                    StartActivity(intentKyc);
                    Finish();
                    return true;
                case 4:
                    var newIntentSaving = new Intent(this, typeof(DailySaving));
                    StartActivity(newIntentSaving);
                    Finish();
                    return true;
                case 5:

                    var intentGroupEntry = new Intent(this, typeof(GroupEntry));
                    StartActivity(intentGroupEntry);
                    Finish();
                    return true;
                case 6:
                    var dashBoard = new Intent(this, typeof(MainActivity));
                    StartActivity(dashBoard);
                    Finish();
                    return true;

                case 7:
                    var offlineSync = new Intent(this, typeof(OfflineSyncClassNew));
                    StartActivity(offlineSync);
                    Finish();
                    return true;
                case 8:
                    AlertDialog.Builder builder = new AlertDialog.Builder(this)
                        .SetTitle("WARNING!!")
                        .SetMessage("Are you sure you want to LOGOUT?")
                        .SetPositiveButton("yes", (senderAlert, args) =>
                        {
                            // Finish runs only on Yes; No or dismissing the dialog keeps this
                            // screen open.
                            var newIntent = new Intent(this, typeof(SUBACTIVITY));
                            StartActivity(newIntent);
                            Finish();
                        })
                        .SetNegativeButton("No", (senderAlert, args) =>
                        {
                            //do nothin
                        });
                    Dialog dialog = builder.Create();
                    dialog.Show();


                    return true;
                default:
                    // Unknown ids fall back to the platform's default handling.
                    return base.OnOptionsItemSelected(item);
            }


        }

        /// <summary>
        /// base.OnBackPressed is not called; this override starts MainActivity and finishes on its
        /// own.
        /// </summary>
        public override void OnBackPressed()
        {
            var intent = new Intent(this, typeof(MainActivity));
            StartActivity(intent);
            Finish();
        }
    }


}

/*
 * Shows a cash-out report for one center on the operating day. OnCreate reads the user name,
 * branch and operating date from default shared preferences and fills the header and date views.
 * It then loads the center spinner from the service. Choosing a center stores its position in
 * _itemPositionCenter. Tapping tvGetCash calls GetAccount, which turns that position and the date
 * box text into a service query and binds the rows to the grid through GlAdapter. The options menu
 * and the back button move to other activities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using SelneNex.Classes;
using Android.Preferences;
using Android.Graphics;
using SelneNex.CollectionSheet;

namespace SelneNex
{
    [Activity(Label = "CashOutSummary", Icon = "@drawable/ic_login_logo", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class CashOutReport : Activity
    {
        /// <summary>
        /// Position of the chosen center in the spinner. spinnerCenter_ItemSelected sets it and
        /// GetAccount reads it to look up the center id. It starts at 0, so the first center is
        /// used until the user picks another.
        /// </summary>
        private int _itemPositionCenter = 0;
        /// <summary>
        /// One service instance shared by LoadSpinnerCenter and GetAccount for their remote calls.
        /// </summary>
        private readonly Service1 service = new Service1();
        protected override void OnCreate(Bundle bundle)
        {
            // Assigned in the tvGetCash click handler, so each tap builds a new adapter and
            // replaces the grid's adapter.
            GlAdapter adapter;
            base.OnCreate(bundle);


            SetContentView(Resource.Layout.Cash_Out_Report);


            Spinner center = FindViewById<Spinner>(Resource.Id.SpinnerCenter);
            TextView tvUserName = FindViewById<TextView>(Resource.Id.tvUserName);
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            // The fallback is an empty string when no name has been stored.
            var tvUser = prefs.GetString("Name", "");


            tvUserName.Text = tvUser.ToString();
            int BranchId = prefs.GetInt("BranchId", 0);


            long cent = center.GetItemIdAtPosition(_itemPositionCenter);


           // OpDate is stored as a string, and Convert.ToDateTime throws a FormatException on an
           // empty string. The key must therefore be set before this activity opens.
           DateTime  opDate = Convert.ToDateTime(prefs.GetString("OpDate", ""));
            EditText dt = FindViewById<EditText>(Resource.Id.editText_Date);
            // The date box shows the operating date after NepaliEnglishConverter.ConvertEToN.
            // GetAccount later sends this exact text to the service.
            dt.Text = (NepaliEnglishConverter.ConvertEToN(opDate));

            TextView textViewBranchName = FindViewById<TextView>(Resource.Id.textViewBranchName);

            TextView tvDate = FindViewById<TextView>(Resource.Id.textViewDate);
            tvUserName.Text = tvUser.ToString();

            var tvBranchName = prefs.GetString("BranchName", "");
            textViewBranchName.Text = tvBranchName.ToString();

            // The header shows the same converted operating date as the date box.
            tvDate.Text = (NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate.ToString())));
            
            // Fills the spinner and attaches the selection handler that keeps _itemPositionCenter
            // up to date.
            LoadSpinnerCenter(center);
            Button btnback = FindViewById<Button>(Resource.Id.btncancel);
            // Returns to MainActivity and finishes this activity so it does not stay on the stack.
            btnback.Click += (sender, e) =>
            {
                btnback.SetBackgroundColor(Color.Red);
                Intent intent = new Intent(this, typeof(MainActivity));
                StartActivity(intent);
                Finish();
            };
            TextView tvGetCash = FindViewById<TextView>(Resource.Id.tvGetCash);
            GridView gvGLList = FindViewById<GridView>(Resource.Id.gvGLList);
            // Each tap reruns the query with the current center and date text. An exception from
            // GetAccount ends in a toast instead of a crash, and the grid then keeps its previous
            // adapter.
            tvGetCash.Click += (sender, e) =>
            {
                try
                {
                    var data = GetAccount();
                    adapter = new GlAdapter(this, data);
                    gvGLList.Adapter = adapter;
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, "Data Can not load.... Please check the data....", ToastLength.Long).Show();
                }
            };
        }
        /// <summary>
        /// Builds the report query from the stored branch id (sent as a string, "0" when missing),
        /// the id of the spinner item at _itemPositionCenter, and the date box text. The literal 1,
        /// true, true and "" arguments are passed as they are. The caller receives any exception.
        /// </summary>
        public List<GlController> GetAccount()
        {
            EditText dt = FindViewById<EditText>(Resource.Id.editText_Date);
            try
            { 

                ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                var BranchId = prefs.GetInt("BranchId", 0).ToString();
                var opDate = prefs.GetString("OpDate", "");
                Spinner center = FindViewById<Spinner>(Resource.Id.SpinnerCenter);

                long cent = center.GetItemIdAtPosition(_itemPositionCenter);
                // int.Parse of the long id's string form throws when the id lies outside the int
                // range, and that exception reaches the click handler's catch.
                var t= service.GetCashOutReportDaily(1, true, int.Parse(cent.ToString()), true, BranchId.ToString(), "", dt.Text).ToList();

                return t;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Fetches the centers for the stored branch and user on the converted operating date. It
        /// hands SpinnerAdapter two lists built from the same sequence in the same order, so the
        /// name at index i belongs to the id at index i.
        /// </summary>
        private void LoadSpinnerCenter(Spinner spinnerCenter)
        {
                EditText dt = FindViewById<EditText>(Resource.Id.editText_Date);
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            var userId = prefs.GetInt("UserId", 0);
           
            var BranchId = prefs.GetInt("BranchId", 0); ;
            string opDate = prefs.GetString("OpDate", "");
            // DateTime.Parse fails here in the same way as in OnCreate when OpDate is missing.
            var centers = service.GetCenters(BranchId,true,userId,true,NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate)));
            List<string> names = centers.Select(center => center.CenterName).ToList();
            List<int> Ids = centers.Select(center => center.CenterId).ToList();
            SpinnerAdapter adapter = new SpinnerAdapter(this, names, Ids);

          

            spinnerCenter.Adapter = adapter;
            // Each call adds one more handler. OnCreate calls this once.
            spinnerCenter.ItemSelected += spinnerCenter_ItemSelected;

        }

        /// <summary>
        /// Records the chosen position for GetAccount. It also rewrites the date box with the
        /// converted operating date, which replaces any text the user typed there.
        /// </summary>
        private void spinnerCenter_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            DateTime opDate = Convert.ToDateTime(prefs.GetString("OpDate", ""));
            var BranchId = prefs.GetInt("BranchId", 0);
            Spinner spinner = (Spinner)sender;
            this._itemPositionCenter = e.Position;
            EditText dt = FindViewById<EditText>(Resource.Id.editText_Date);


           dt.Text = (NepaliEnglishConverter.ConvertEToN(opDate));

        }


        //...............Menu Item Selected.........................
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // The item ids 0 to 8 given here are the values that OnOptionsItemSelected switches
            // on.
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

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            

            // Cases 0 and 1 start their activity and leave this one on the stack. Cases 2 to 7
            // start their activity and then finish this one. Case 8 asks for confirmation first:
            // only "yes" opens SUBACTIVITY and finishes this activity, while "No" just closes the
            // dialog.
            switch (item.ItemId)
            {

                case 0:
                    StartActivity(typeof(LoanCollActivity));
                    return true;


                case 1:

                    Intent intent4 = new Intent(this, typeof(SavingCollActivity));
                    StartActivity(intent4);
                    return true;

                case 2:

                    Intent intent6 = new Intent(this, typeof(MeetingDetailsActivity));
                    
                    StartActivity(intent6);
                    Finish();
                    return true;

                case 3:

                    Intent intent7 = new Intent(this, typeof(KycActivity));
                    StartActivity(intent7);
                    Finish();
                    return true;

                case 4:

                    Intent intent8 = new Intent(this, typeof(DailySaving));
                    StartActivity(intent8);
                    Finish();
                    return true;
                case 5:

                    Intent intent9 = new Intent(this, typeof(GroupEntry));
                    StartActivity(intent9);
                    Finish();
                    return true;

                case 6:

                    Intent intent = new Intent(this, typeof(MainActivity));
                    StartActivity(intent);
                    Finish();
                    return true;
                case 7:

                    Intent intentsyn = new Intent(this, typeof(OfflineSyncClassNew));
                    StartActivity(intentsyn);
                    Finish();
                    return true;



                case 8:

                    var builder = new AlertDialog.Builder(this)
                      .SetTitle("WARNING!!")
                         .SetMessage("Are you sure you want to LOGOUT?")
                      .SetPositiveButton("yes", (senderAlert, args) =>
                      {
                          Intent intentLogin = new Intent(this, typeof(SUBACTIVITY));
                          StartActivity(intentLogin);
                          Finish();
            })
                      .SetNegativeButton("No", (senderAlert, args) => { });
                    Dialog dialog = builder.Create();
                    dialog.Show();

                    return true;

                default:
                    return base.OnOptionsItemSelected(item);

            }
        }

        public override void OnBackPressed()
        {
            // The default back handling finishes this activity, and SummaryActivity is then
            // started so that back leads there.
            base.OnBackPressed();
            Intent intent = new Intent(this, typeof(SummaryActivity));
            StartActivity(intent);
            Finish();
        }
    }



}

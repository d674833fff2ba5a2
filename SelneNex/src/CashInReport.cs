/*
 * Shows a daily cash-in report for one center, chosen from a spinner, on the operating date kept
 * in shared preferences. OnCreate fills the header from preferences and loads the center spinner.
 * It also wires the back link and the search link. Picking a center stores its position in
 * _itemPositionCenter and resets the date box. Search then calls GetAccount, which reads that
 * position and the date box and asks the web service for the report rows. The rows are bound to
 * the grid.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using SelneNex.Classes;
using SelneNex.CollectionSheet;

namespace SelneNex
{
    [Activity(Label = "CashInSummary", Icon = "@drawable/ic_login_logo", ScreenOrientation = ScreenOrientation.Portrait)]
    public class CashInReport : Activity
    {
        /// <summary>
        /// Spinner position of the chosen center, written by spinnerCenter_ItemSelected and read by
        /// GetAccount; it starts at 0, so the first center is used until the user picks another.
        /// </summary>
        int _itemPositionCenter = 0;
        /// <summary>
        /// One service proxy per activity, used both to load the centers and to fetch the report.
        /// </summary>
        readonly Service1 service = new Service1();

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.cash_in_summary);

            Spinner spinnerCenter = FindViewById<Spinner>(Resource.Id.spinnerCenter);
            EditText txtDateCollection = FindViewById<EditText>(Resource.Id.txt_from_date);
            TextView OfficeName = FindViewById<TextView>(Resource.Id.officename);

            ISharedPreferences saved_value = PreferenceManager.GetDefaultSharedPreferences(this);
            string getusername = saved_value.GetString("Name", "");
            OfficeName.Text = getusername;
            int branch_Id = saved_value.GetInt("BranchId", 0);
            long branchId = spinnerCenter.GetItemIdAtPosition(_itemPositionCenter);
            // OpDate must already be stored: an empty or unparsable string makes the conversion
            // throw, and OnCreate stops here before any view is wired.
            DateTime opdate = Convert.ToDateTime(saved_value.GetString("OpDate", ""));
            txtDateCollection.Text = NepaliEnglishConverter.ConvertEToN(opdate);
            txtDateCollection.FocusableInTouchMode = true;

            TextView txtBranch = FindViewById<TextView>(Resource.Id.txtBranchName);
            TextView txtOpDate1 = FindViewById<TextView>(Resource.Id.txtOpDate);
            OfficeName.Text = getusername;
            string getbranchname = saved_value.GetString("BranchName", "");
            txtBranch.Text = getbranchname;
            txtOpDate1.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opdate.ToString()));
            // Loading the spinner also attaches the selection handler, so it has to run before the
            // user can search.
            LoadSpinnerCenter(spinnerCenter);

            TextView lnBack = FindViewById<TextView>(Resource.Id.lnHome);
            lnBack.Click += delegate
            {
                var activity2 = new Intent(this, typeof(SummaryActivity));
                this.StartActivity(activity2);
                Finish();
            };

            TextView txtSearchList = FindViewById<TextView>(Resource.Id.txtSearch);
            GridView gvGLList = FindViewById<GridView>(Resource.Id.gridview_cashin);
            // Each tap fetches the list again and replaces the grid adapter; any exception from
            // GetAccount or the adapter is shown as a toast instead of ending the activity.
            txtSearchList.Click += delegate
            {
                try
                {
                    List<SelneNex.CollectionSheet.GlController> getAccount = new List<SelneNex.CollectionSheet.GlController>();
                    getAccount = GetAccount().ToList();
                    GlAdapter adapter = new GlAdapter(this, getAccount);
                    gvGLList.Adapter = adapter;
                }
                catch (Exception)
                {
                    Toast.MakeText(this, "Data Can not load.... Please check the data....", ToastLength.Long).Show();
                }
            };
        }

        /// <summary>
        /// Builds the report request from the live screen state: the id the spinner adapter reports
        /// for the stored position, the BranchId preference, and the date text exactly as shown in
        /// the date box. Exceptions are passed on to the caller.
        /// </summary>
        public List<SelneNex.CollectionSheet.GlController> GetAccount()
        {
            EditText txtDateCollection = FindViewById<EditText>(Resource.Id.txt_from_date);

            try
            {
                ISharedPreferences saved_value = PreferenceManager.GetDefaultSharedPreferences(this);
                int branchId = saved_value.GetInt("BranchId", 0);
                string opdate = saved_value.GetString("OpDate", "");
                Spinner spinnerCenter = FindViewById<Spinner>(Resource.Id.spinnerCenter);
                long _branchId = spinnerCenter.GetItemIdAtPosition(_itemPositionCenter);
                // The spinner id is a long and is narrowed through its string form: an id of 12
                // becomes "12" and then 12, and a value outside int range throws.
                List<SelneNex.CollectionSheet.GlController> reverseorderlist = service.GetCashInReportDaily(1, true, int.Parse(_branchId.ToString()), true, branchId.ToString(),"",(txtDateCollection.Text)).ToList();
                return reverseorderlist;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Asks the service for the centers of the stored branch and user on the operating date,
        /// and fills the spinner with their names and ids.
        /// </summary>
        void LoadSpinnerCenter(Spinner spinnerCenter)
        {
            EditText txtgrpid = FindViewById<EditText>(Resource.Id.txt_from_date);

            ISharedPreferences saved_value = PreferenceManager.GetDefaultSharedPreferences(this);
            int UserId = saved_value.GetInt("UserId", 0);
            int branchId = saved_value.GetInt("BranchId", 0);
            string opdate = saved_value.GetString("OpDate", "");
            SelneNex.CollectionSheet.Center[] centerDetails = service.GetCenters(branchId, true, UserId, true, NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opdate.ToString())));
            // Names and ids are projected from the same array in the same order, so index i of
            // each list belongs to the same center.
            var center = centerDetails.Select(x => x.CenterName).ToList();
            var centerId = centerDetails.Select(x => x.CenterId).ToList();
            SpinnerAdapter spinnerArrayAdapter = new SpinnerAdapter(this, center, centerId);
            spinnerCenter.Adapter = spinnerArrayAdapter;
            spinnerCenter.ItemSelected += spinnerCenter_ItemSelected;
        }

        /// <summary>
        /// Runs for the first selection after the adapter is set and for every later pick. It
        /// records the position and writes the operating date back into the date box, which
        /// discards any date the user typed.
        /// </summary>
        void spinnerCenter_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            ISharedPreferences saved_value = PreferenceManager.GetDefaultSharedPreferences(this);
            DateTime opdate = Convert.ToDateTime(saved_value.GetString("OpDate", ""));
            int BranchId = saved_value.GetInt("BranchId", 0);

            Spinner spinner = (Spinner)sender;
            _itemPositionCenter = e.Position;

            EditText txtDateCollection = FindViewById<EditText>(Resource.Id.txt_from_date);
            txtDateCollection.Text = NepaliEnglishConverter.ConvertEToN(opdate);
        }
        /// <summary>
        /// Back always returns to SummaryActivity and finishes this screen, so it is not left on
        /// the back stack.
        /// </summary>
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            var activity2 = new Intent(this, typeof(SummaryActivity));
            this.StartActivity(activity2);
            Finish();
        }
      
    }
}

/*
 * Shows a member's loan and saving accounts and lets the user open a statement or projection for
 * one of them. OnCreate reads the member and branch details from shared preferences and fills the
 * header. It loads the loans from the web service only when online, and the savings in every case.
 * Each list gets an adapter and an item-click handler. A click writes the chosen account into
 * shared preferences for the next activity to read, then starts that activity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using SelneNex.Classes;
using SelneNex.CollectionSheet;
using System.Data;
using Android.Graphics;
using Android.Media;
using Android.Content.Res;
using Android.Support.V7.App;
using Android.Preferences;
using Android.Util;

namespace SelneNex
{
    [Activity(Label = " ViewStatementProjection", Icon = "@drawable/ic_login_logo", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ViewStatementProjection : Activity
    {
        /// <summary>
        /// Positions kept for spinners on this layout; none of them is updated here.
        /// </summary>
        int _itemPositionCenter = 0;
        int _itemPositionSaving = 0;
        int _itemPositionGroup = 0;
        /// <summary>
        /// Service proxy used for both the loan and the saving lookups.
        /// </summary>
        SelneNex.CollectionSheet.Service1 service = new SelneNex.CollectionSheet.Service1();
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            List<SelneNex.CollectionSheet.SavingCollection> savingCollection = new List<SelneNex.CollectionSheet.SavingCollection>();
            List<SelneNex.CollectionSheet.LoanCollection> loancollections = new List<SelneNex.CollectionSheet.LoanCollection>();
            SetContentView(Resource.Layout.view_account_statements_report);
            Spinner spinnerCenter = FindViewById<Spinner>(Resource.Id.spinnerCenter);
            Spinner spinnergroup = FindViewById<Spinner>(Resource.Id.spinnergroup);
            Spinner spinnersaving = FindViewById<Spinner>(Resource.Id.spinnerSavingId);
            EditText txtDateCollection = FindViewById<EditText>(Resource.Id.txt_from_date);
            EditText txttodate = FindViewById<EditText>(Resource.Id.txt_to_date);

            LinearLayout lnBack = FindViewById<LinearLayout>(Resource.Id.lnHome);
            TextView txtSignOut = FindViewById<TextView>(Resource.Id.txtHome);
            // The home text runs the default back handling and then FinishActivity(1); exceptions
            // are ignored.
            txtSignOut.Click += delegate
            {
                try
                {
                    base.OnBackPressed();
                    FinishActivity(1);
                }
                catch { }
            };

            TextView txtBranchName = FindViewById<TextView>(Resource.Id.txtBranchName);
            TextView txtOpDate = FindViewById<TextView>(Resource.Id.txtOpDate);
            TextView txtusername = FindViewById<TextView>(Resource.Id.username);
            TextView txtMemberId = FindViewById<TextView>(Resource.Id.memberidid);
            TextView txtOfficeName = FindViewById<TextView>(Resource.Id.officename);
            ISharedPreferences saved_value = PreferenceManager.GetDefaultSharedPreferences(this);
            string getusername = saved_value.GetString("Name", "");
            txtOfficeName.Text = getusername;
            string getid = saved_value.GetString("MemberId", "");
            string getbranchname = saved_value.GetString("BranchName", "");
            string getopdate = saved_value.GetString("OpDate", "");
            txtBranchName.Text = getbranchname;
            string getmembernmae = saved_value.GetString("MemberName", "");
            // The converted operating date placed here is read back from txtOpDate.Text below and
            // sent to both service calls, so the converter's output format becomes the request's
            // date argument.
            txtOpDate.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(getopdate));
            txtusername.Text = getmembernmae;
            txtMemberId.Text = getid;

            TextView OfficeName = FindViewById<TextView>(Resource.Id.officename);
            OfficeName.Text = getusername;

            int branch_id = saved_value.GetInt("BranchId", 0);
            int getIsOffline = saved_value.GetInt("IsOffline", 0);
            GridView gvLoanList = FindViewById<GridView>(Resource.Id.gridview_dataList_loanList);
            GridView gvSavingList = FindViewById<GridView>(Resource.Id.gridview_dataList_savingList);

            try
            {
                // Loans are fetched only when IsOffline is 0. In any other case the list stays
                // empty and falls into the no-loan branch.
                if (getIsOffline == 0)
                {
                    loancollections = service.GetIndividualLoanDetailsOnline(2, true, branch_id, true, txtOpDate.Text, (getid).ToString(), "").ToList();
                }
                // An empty list, either offline or because the service returned none, shows a
                // toast and hides the loan heading; the empty adapter is still attached.
                if (loancollections.Count == 0)
                {
                    LinearLayout getNoLoanHeading = FindViewById<LinearLayout>(Resource.Id.lnLoanheading);
                    Toast.MakeText(this, "There is no No Loan...", ToastLength.Long).Show();
                    getNoLoanHeading.Visibility = ViewStates.Gone;
                }

                LoanAdapterprintcollection adapter = new LoanAdapterprintcollection(this, loancollections);
                gvLoanList.Adapter = adapter;
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
            }

            // The account id and name are read from the tapped row's text views, stored as
            // MemberId2 and loantype, and accountStatement is started. Apply comes after
            // StartActivity, but the new activity is only created after this handler returns.
            gvSavingList.ItemClick += delegate (object sender, AdapterView.ItemClickEventArgs e)
            {
                try
                {
                    View CurrentPos = e.View;
                    TextView saveidtext = (TextView)CurrentPos.FindViewById(Resource.Id.savingid);
                    ISharedPreferences preference = PreferenceManager.GetDefaultSharedPreferences(this);
                    ISharedPreferencesEditor editor = preference.Edit();
                    var type = CurrentPos.FindViewById<TextView>(Resource.Id.savingname);
                    string varType = type.Text;
                    string varId = saveidtext.Text;
                    editor.PutString("MemberId2", varId);
                    editor.PutString("loantype", varType);

                    var activity2 = new Intent(this, typeof(accountStatement));
                    this.StartActivity(activity2);
                    editor.Apply();
                }
                catch
                {
                }
            };

            // The loan number comes from the row's text view, but the loan type comes from
            // loancollections at the tapped position, so the adapter must keep the list's order.
            // The edits are applied only when the user picks one of the two buttons.
            gvLoanList.ItemClick += delegate (object sender, AdapterView.ItemClickEventArgs e)
            {
                try
                {
                    ISharedPreferences saved_value1 = PreferenceManager.GetDefaultSharedPreferences(this);
                    ISharedPreferencesEditor editor = saved_value1.Edit();

                    View CurrentPos = e.View;
                    TextView saveidtext = (TextView)CurrentPos.FindViewById(Resource.Id.idacctxt);
                    string loanNo = saveidtext.Text;
                    string loanType = loancollections[e.Position].LoanType;

                    editor.PutString("LoanNo", loanNo);
                    editor.PutString("LoanType", loanType);

                    // Positive opens LoanProjection and negative opens LoanStatement. Each button
                    // applies the LoanNo and LoanType values first put into the shared editor, so
                    // closing the dialog another way leaves them unsaved.
                    var alert = new Android.App.AlertDialog.Builder(this)
                    .SetTitle("Select")
                    .SetPositiveButton("LoanProjection", (senderAlert, args) =>
                    {
                        var activity2 = new Intent(this, typeof(LoanProjection));
                        this.StartActivity(activity2);
                        editor.Apply();
                    })
                    .SetNegativeButton("LoanStatement", (senderAlert, args) =>
                    {
                        var activity2 = new Intent(this, typeof(LoanStatement));
                        this.StartActivity(activity2);
                        editor.Apply();
                    })
                    .Create();

                    alert.Show();
                }
                catch
                {
                }
            };

            // Both dialogs are shown and then removed within OnCreate. The saving lookup between
            // them runs on this thread.
            ProgressDialog Uploaddialog = new ProgressDialog(this);
            Uploaddialog.Indeterminate = true;
            Uploaddialog.SetProgressStyle(ProgressDialogStyle.Spinner);
            Uploaddialog.SetMessage("Contacting server. Please wait...");
            Uploaddialog.SetCancelable(true);
            Uploaddialog.Show();

            ProgressDialog progressDialogloan = ProgressDialog.Show(this, "Please wait...", "Searching...", true);
            try
            {
                // Savings are requested regardless of IsOffline. A failure is ignored and leaves
                // the grid without an adapter, and the dialogs are closed either way.
                savingCollection = service.GetIndividualSavingDetailsOnline(1, true, branch_id, true, txtOpDate.Text, (getid).ToString(), "").ToList();
                IndividualSavingprinsheet adaptersaving = new IndividualSavingprinsheet(this, savingCollection);
                gvSavingList.Adapter = adaptersaving;
            }
            catch
            {

            }
            progressDialogloan.Hide();
            Uploaddialog.Dismiss();

        }

        public  override bool MoveTaskToBack(bool nonRoot)
        {
            return base.MoveTaskToBack(nonRoot);
        }

        /// <summary>
        /// Back runs the default handling, then FinishActivity(1); exceptions are ignored.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                base.OnBackPressed();
                FinishActivity(1);
            }
            catch { }
        }
    }
}

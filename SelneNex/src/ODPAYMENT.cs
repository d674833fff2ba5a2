using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using System.Data;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Android.Util;
using SelneNex.CollectionSheet;
using SelneNex.Classes;

namespace SelneNex
{
	/// <summary>
	/// Collection screen for one member: lists the member's loans and savings, splits the received
	/// payment, records deposits, withdrawals and loan payments online or offline, and writes
	/// receipts before moving to the next member.
	/// </summary>
	[Activity(Label = " LoanCollection", Icon = "@drawable/ic_login_logo", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class ODPAYMENT : Activity, ILocationListener
    {

        private LocationManager locMgr;
        /// <summary>
        /// Only the latest fix is kept, as text; the GPS value "(lat,long)" stored with offline
        /// rows and sent with online batches is built from these two fields, and stays empty until
        /// a first update arrives.
        /// </summary>
        public void OnLocationChanged(Location location)
        {
            Log.Debug(tag, "Location changed");
            latitude = location.Latitude.ToString();
            longitude = location.Longitude.ToString();
            location.Provider.ToString();
        }

        public void OnProviderDisabled(string provider)
        {
            Log.Debug(tag, provider + " disabled by user");
        }

        public void OnProviderEnabled(string provider)
        {
            Log.Debug(tag, provider + " enabled by user");
        }

        public void OnStatusChanged(string provider, Availability status, Bundle extras)
        {
            Log.Debug(tag, provider + " availability has changed to " + status.ToString());
        }

        Button btnback;
        string pathToDatabase;
        string tag = "MainActivity";
        string MemberId;
        string Print = "";
        int edit = 0;
        string Group;

        TextView btntotal;
        CheckBox checkboxwithdraw;
        ISharedPreferences prefs;
        string opDate;
        IndividualSaving1 adapterwithdraw;
        List<SavingCollection> lstAccountDetailsw;
        GridView gvSavingListwithdraw;
        int isOffline;
        private decimal totalsavingwithwraw = 0;
        readonly Service1 service = new Service1();
        string Center;
        int branchId;
        TextView tvOpDateNepali;
        string docsFolder;
        IndividualSaving adapter1;
        List<SavingCollection> lstAccountDetails;
        GridView gvSavingList;
        string longitude = "";
        string latitude = "";
        string Groupcode;
        string MemberName;
        string et_spinner_abpls = "";
        string ids;
        int noloan = 0;
        List<SavingCollection> lstAccountDetailswithdraw;
        GridView gvLoanList;
        double inst;
        List<LoanCollection> lstLoanDetails;
        TextView id_withdrawtext;
        LinearLayout id_withdrawlayout;
        Button btnSave;
        TextView compute;
        TextView btntotal1;
        int _itemPositionCenter = 0;
        int _itemPositionSaving = 0;
        int _itemPositionGroup = 0;
        IndividualLoanAdapter adapter;
        /// <summary>
        /// Member, branch, centre, group and operating date all come from shared preferences set by
        /// the previous screen. OpDate must parse with DateTime.Parse, or the screen fails here.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            this.docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            this.pathToDatabase = System.IO.Path.Combine(this.docsFolder, "MFMOBILE.db");
            lstAccountDetails = new List<SavingCollection>();
            lstAccountDetailsw = new List<SavingCollection>();
            lstLoanDetails = new List<LoanCollection>();
            inst = 0;
            this.SetContentView(Resource.Layout.IndividualCollection);
            Spinner spCenter = FindViewById<Spinner>(Resource.Id.spcenter);
            Spinner spinnerSaving = this.FindViewById<Spinner>(Resource.Id.spinnersaving);
            Spinner spCustomType = FindViewById<Spinner>(Resource.Id.spCustomactivitytyps);
            EditText ledtCustomOtheres = FindViewById<EditText>(Resource.Id.ledtCustomOtheres);
            var l_linerarlayout_customOthers = FindViewById<RelativeLayout>(Resource.Id.l_linerarlayout_customOthers);
            var ledtultodate = FindViewById<EditText>(Resource.Id.ledtultodate);
            checkboxwithdraw = FindViewById<CheckBox>(Resource.Id.checkBox1);
            id_withdrawtext = FindViewById<TextView>(Resource.Id.id_withdrawtext);
            id_withdrawlayout = FindViewById<LinearLayout>(Resource.Id.id_withdrawlinear);
            gvSavingListwithdraw = FindViewById<GridView>(Resource.Id.gayanTextView4);
            lstAccountDetailswithdraw = new List<SavingCollection>();
            LinearLayout l_linerarlayout_cashcollection = this.FindViewById<LinearLayout>(Resource.Id.l_linerarlayout_cashcollection);
            this.btnback = this.FindViewById<Button>(Resource.Id.mybackbtn);
            btnback.Click += delegate
            {
                btnback.SetBackgroundColor(Android.Graphics.Color.Red);
                try
                {
                    var IndividualListViewIntent = new Intent(this, typeof(AdvancedListActivity));
                    this.StartActivity(IndividualListViewIntent);
                    Finish();
                }
                catch { }
            };
            TextView tvdate = FindViewById<TextView>(Resource.Id.tvdate);
            tvOpDateNepali = this.FindViewById<TextView>(Resource.Id.ledtSearchname);
            TextView tvmember = FindViewById<TextView>(Resource.Id.tvmember);

            TextView tvMemberId = FindViewById<TextView>(Resource.Id.tvMemberId);

            TextView memberName = this.FindViewById<TextView>(Resource.Id.memberName);
            prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            string name = prefs.GetString("Name", "");
            memberName.Text = name;
            this.MemberId = prefs.GetString("MemberId", "");
            string branchName = prefs.GetString("BranchName", "");
            this.opDate = prefs.GetString("OpDate", "");
            tvdate.Text = branchName;
            this.MemberName = prefs.GetString("MemberName", "");
            this.Center = prefs.GetString("Center", "");
            this.Group = prefs.GetString("Group", "");
            this.Groupcode = prefs.GetString("Groupcode", "");
            // The Nepali date text in this view is passed to the web services and also names the
            // daily log file in SavetoSd, so it must keep a three-part, slash-separated form.
            tvOpDateNepali.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(this.opDate));
            tvmember.Text = this.MemberName;
            tvMemberId.Text = this.MemberId.ToString();


           btnSave = this.FindViewById<Button>(Resource.Id.savedata);
           compute = this.FindViewById<TextView>(Resource.Id.textView5);
           btntotal1 = this.FindViewById<TextView>(Resource.Id.textView2);
           // Save and Compute stay hidden until Total is pressed, and Save appears only after
           // Compute passes its checks. The user is walked through Total, then Compute, then Save.
           btnSave.Visibility = ViewStates.Gone;
           compute.Visibility = ViewStates.Gone;
           btntotal1.SetBackgroundColor(Android.Graphics.Color.MediumVioletRed);
            TextView ledtultodate1 = FindViewById<TextView>(Resource.Id.memberName);
            TextView tvouser = FindViewById<TextView>(Resource.Id.gayanTextView2);
            ledtultodate1.Text = name;
            this.branchId = prefs.GetInt("BranchId", 0);
            this.isOffline = prefs.GetInt("IsOffline", 0);
            // An "Id" of "0" sends the user to the NFC screen instead of the next member once the
            // savings print prompt is declined.
            ids = prefs.GetString("Id", "");
            
            l_linerarlayout_customOthers.Click += delegate
            {
                try
                {
                    // This query looks up the current member again, not the next one, so tapping
                    // this layout reopens the collection screen for the same member when the
                    // member is listed in reportunyc.
                    ShowNextMember("SELECT  name,id from reportunyc where id =@memberId and groupid=@group order by id ");
                }
                catch { }
            };

            // Get your components from the XML file
            this.gvLoanList = this.FindViewById<GridView>(Resource.Id.gvloanlist);
            gvSavingList = this.FindViewById<GridView>(Resource.Id.gayanTextView1);

            // LOAN...LIST
            try
            {
                // IsOffline 1 reads loans from the local SQLite copy, and any other value asks the
                // web service. The same flag later decides whether payments are written locally or
                // sent as XML batches.
                if (isOffline == 1)
                {
                    lstLoanDetails = GetOfflineLoanDetails();
                }
                else
                {
                    lstLoanDetails = service.GetIndividualLoanDetailsOnline(2, true, branchId, true, tvOpDateNepali.Text, this.MemberId.ToString(), "").ToList();
                }
                // noloan keeps the loan count. With no loans the loan section and its header are
                // hidden, and the empty adapter still gets bound so the later loops run zero
                // times.
                noloan = lstLoanDetails.Count;
                if (lstLoanDetails.Count == 0)
                {
                    var l_linerarlayout_cashcollection1 = FindViewById<TextView>(Resource.Id.gayanTextView2);
                    l_linerarlayout_cashcollection1.Visibility = ViewStates.Gone;
                    var l_linerarlayout_cashcollection2 = FindViewById<LinearLayout>(Resource.Id.id_loanListlinearlayout);
                    Toast.MakeText(this, "त्यहाँ कुनै ऋण छैन", ToastLength.Long).Show();
                    l_linerarlayout_cashcollection2.Visibility = ViewStates.Gone;
                }
                adapter = new IndividualLoanAdapter(this, lstLoanDetails);
                gvLoanList.Adapter = adapter;
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
            }

            btntotal = FindViewById<TextView>(Resource.Id.textView2);
            string fName = "";
            // Save only asks for confirmation; the checks that the payment equals the computed
            // total happen inside SavePayment.
            btnSave.Click += delegate
            {
                var paymentField = FindViewById<EditText>(Resource.Id.fineamountTextView7);
                try
                {
                    new Android.Support.V7.App.AlertDialog.Builder(this)
                        .SetTitle("कारोबर रकम रु." + paymentField.Text + "भुक्तानिको प्रकृयामा छ। भुक्तानी गर्न चाहनुहुन्छ ?")
                        .SetPositiveButton("YES ", delegate { SavePayment(); })
                        .SetNegativeButton("NO", delegate { })
                        .Create().Show();
                }
                catch { }
            };
            #region for withdraw
            id_withdrawtext.Visibility = ViewStates.Gone;
            id_withdrawlayout.Visibility = ViewStates.Gone;
            #endregion
            // Ticking withdraw resets the grand total to "0", so Total has to be pressed again
            // before Compute or Save will accept the amounts.
            checkboxwithdraw.Click += delegate
            {
                try
                {
                    var totalthree = FindViewById<TextView>(Resource.Id.totalview);
                    totalthree.Text = "0";
                    if (checkboxwithdraw.Checked == true)
                    {
                        id_withdrawtext.Visibility = ViewStates.Visible;
                        id_withdrawlayout.Visibility = ViewStates.Visible;
                        // Withdrawal accounts always come from the local database, even when the
                        // screen runs online.
                        lstAccountDetailsw = GetWithdrawDetailsOffline();
                        adapterwithdraw = new IndividualSaving1(this, lstAccountDetailsw);
                        gvSavingListwithdraw.Adapter = adapterwithdraw;
                    }
                    else
                    {
                        id_withdrawtext.Visibility = ViewStates.Gone;
                        id_withdrawlayout.Visibility = ViewStates.Gone;
                    }
                }
                catch { }
            };
            #region for loading dialog

            // Two progress dialogs are shown and both are closed once the savings list is bound.
            // The savings fetch runs on the UI thread, so they stay up only for the length of that
            // call.
            ProgressDialog progressDialog1 = new ProgressDialog(this);
            progressDialog1.Indeterminate = true;
            progressDialog1.SetProgressStyle(ProgressDialogStyle.Spinner);
            progressDialog1.SetMessage("कृपया  पर्खनुहोस । तपाईको  अनुरोध कार्यन्वयन हुदैछ ।");
            progressDialog1.SetCancelable(true);
            progressDialog1.Show();
            var progress = ProgressDialog.Show(this, "कृपया  पर्खनुहोस ।", " तपाईको  अनुरोध कार्यन्वयन हुदैछ ।", true);
            #endregion

            // A failed online savings fetch is swallowed and leaves an empty list, so the screen
            // still opens with only the loan section.
            if (isOffline == 0)
            {
                try
                {
                    lstAccountDetails = service.GetIndividualSavingDetailsOnline(1, true, branchId, true, tvOpDateNepali.Text, this.MemberId.ToString(), "").ToList();
                }
                catch { }
            }
            else
            {
                lstAccountDetails = GetAccountDetailsOffline();
            }
            adapter1 = new IndividualSaving(this, lstAccountDetails);
            gvSavingList.Adapter = adapter1;
            progress.Hide();
            progressDialog1.Dismiss();

            gvSavingList.ItemClick += GvSavingList_ItemClick;
            gvLoanList.ItemClick += GvLoanList_ItemClick;
            gvSavingListwithdraw.ItemClick += GvSavingListwithdraw_ItemClick;
            var totalsaving = decimal.Zero;
            var total = decimal.Zero;
            var amt = decimal.Zero;
            var totalpay = FindViewById<EditText>(Resource.Id.fineamountTextView7);
            // Total = sum of non-zero savings amounts + sum of loan row amounts − the withdrawal.
            // Example: savings 200, loans 1500 and 300, withdrawal 100, giving 1900. The result is
            // written to totalview and copied into inst and total, which Compute and the online
            // loan split read later.
            btntotal1.Click += delegate
            {
                btnSave.Visibility = ViewStates.Gone;
                compute.Visibility = ViewStates.Visible;
                btntotal1.SetBackgroundColor(Android.Graphics.Color.CadetBlue);
                compute.SetBackgroundColor(Android.Graphics.Color.MediumVioletRed);
                int i = 0;
                decimal withdrawTotal = decimal.Zero;
                adapterwithdraw = new IndividualSaving1(this, lstAccountDetailsw);
                #region accesing savingview
                // Only the first row of the withdrawal grid is read. An amount above that
                // account's balance is reset to "0" with a warning instead of being counted.
                if (checkboxwithdraw.Checked == true)
                {
                    totalsavingwithwraw = 0;
                    var txtView_amountforwithdraw = FindViewById<TextView>(Resource.Id.amountview);

                    for (int j = 0; j < 1; j++)
                    {
                        var childView = gvSavingListwithdraw.GetChildAt(j);
                        var id_savingaccount = (TextView)childView.FindViewById(Resource.Id.txtAmount);
                        var id_amountbalance = (TextView)childView.FindViewById(Resource.Id.txtBalance);
                        if (Convert.ToDecimal(id_savingaccount.Text) <= Convert.ToDecimal(id_amountbalance.Text))
                        {
                            // Zero amounts are matched by the exact text "0", so an entry such as
                            // "0.00" is still parsed and added.
                            if (id_savingaccount.Text != "0")
                            {
                                amt = Convert.ToDecimal(id_savingaccount.Text);
                                withdrawTotal = withdrawTotal + amt;
                                totalsavingwithwraw = withdrawTotal;
                            }

                        }
                        else
                        {
                            id_savingaccount.Text = "0";
                            Toast.MakeText(this, "त्यहाँ फिर्ता लिन आवश्यक रकम छैन", ToastLength.Long).Show();
                        }
                    }
                }
                #endregion
                try
                {
                    total = decimal.Zero;
                    totalsaving = decimal.Zero;
                    var txtView_amountview = FindViewById<TextView>(Resource.Id.amountview);
                    // Amounts are read from the on-screen child views, not from the adapter data.
                    // Every row must therefore be laid out, or GetChildAt returns null and the
                    // empty catch stops the sum part-way.
                    for (int k = 0; k < adapter1.Count; k++)
                    {
                        var childView = gvSavingList.GetChildAt(k);
                        var childamt = (TextView)childView.FindViewById(Resource.Id.AmountP);

                        if (childamt.Text != "0")
                        {
                            amt = Convert.ToDecimal(childamt.Text);
                            total = total + amt;
                            totalsaving = total;
                        }
                    }

                    #region acccesing loanview
                    adapter = new IndividualLoanAdapter(this, lstLoanDetails);
                    for (int k = 0; k < adapter.Count; k++)
                    {
                        var childView = gvLoanList.GetChildAt(k);
                        var etAmount1 = (TextView)childView.FindViewById(Resource.Id.individualpaidam);
                        decimal amt1 = Convert.ToDecimal(etAmount1.Text);
                        total = total + amt1;
                    }

                    var amountview = FindViewById<TextView>(Resource.Id.totalview);

                    amountview.Text = (total - withdrawTotal).ToString();
                    inst = Convert.ToDouble(amountview.Text);
                    total = Convert.ToDecimal(amountview.Text);
                    #endregion
                    i++;
                }
                catch
                {
                }
            };
            // Compute re-splits each loan row's paid amount in the fixed order fine, prepayment
            // charge, interest, then principal. Each part takes the lesser of what is left and
            // what is due.
            compute.Click += delegate
            {
                var btmloan = this.FindViewById<TextView>(Resource.Id.totalview);

                adapter = new IndividualLoanAdapter(this, lstLoanDetails);
                for (int j = 0; (j < adapter.Count); j++)
                {
                    var childView1 = gvLoanList.GetChildAt(j);
                    var etPrincipal = (TextView) childView1.FindViewById(Resource.Id.principle);
                    var etInterest = (TextView) childView1.FindViewById(Resource.Id.intrst);
                    var individualpaidam = (TextView) childView1.FindViewById(Resource.Id.individualpaidam);
                    var etFINe = (TextView) childView1.FindViewById(Resource.Id.FINe);
                    var etPPC = (TextView) childView1.FindViewById(Resource.Id.PPC);
                    var balance = (TextView) childView1.FindViewById(Resource.Id.balance);

                    var individualProvId = (TextView) childView1.FindViewById(Resource.Id.individualpaidam);
                    if (etPPC.Text == "")
                    {
                        etPPC.Text = "0";
                    }
                    // An empty amount, or one of 12 or more characters, is treated as 0 before
                    // parsing.
                    if (individualProvId.Text == "" || individualProvId.Text.Length >= 12)
                    {
                        individualProvId.Text = "0";
                    }

                    //start checking before payment
                    var fine = etFINe.Text;
                    var ppc = etPPC.Text;
                    var principle = etPrincipal.Text;
                    var interest = etInterest.Text;
                    var Balance = balance.Text;

                    decimal individualpaidamt = decimal.Parse(individualpaidam.Text);
                    // A row whose amount equals fine + principal + interest exactly is left as
                    // shown. The prepayment charge is not part of this test.
                    if (individualpaidamt == decimal.Parse(etFINe.Text) + decimal.Parse(etPrincipal.Text) +
                        decimal.Parse(etInterest.Text))
                    {

                    }
                    else
                    {
                        // Worked split: paid 1000, fine 50, ppc 0, interest 200, balance 5000.
                        // Fine takes 50 (950 left), ppc takes 0, interest takes 200 (750 left),
                        // and principal becomes 750.
                        if (individualpaidamt > decimal.Parse(etFINe.Text))
                        {
                            fine = etFINe.Text;
                            individualpaidamt = individualpaidamt - decimal.Parse(etFINe.Text);
                            etFINe.Text = fine;
                        }
                        else
                        {
                            fine = individualpaidamt.ToString();
                            individualpaidamt = individualpaidamt - individualpaidamt;
                            etFINe.Text = fine;
                            etPPC.Text = "0";
                            etPrincipal.Text = "0";
                            etInterest.Text = "0";
                        }
                        if (individualpaidamt > decimal.Parse(etPPC.Text))
                        {
                            ppc = etPPC.Text;
                            individualpaidamt = individualpaidamt - decimal.Parse(etPPC.Text);
                            etPPC.Text = ppc;
                        }
                        else
                        {
                            ppc = individualpaidamt.ToString();
                            individualpaidamt = individualpaidamt - individualpaidamt;
                            etPPC.Text = ppc;

                            etPrincipal.Text = "0";
                            etInterest.Text = "0";
                        }
                        if (individualpaidamt > decimal.Parse(etInterest.Text))
                        {
                            interest = etInterest.Text;
                            individualpaidamt = individualpaidamt - decimal.Parse(etInterest.Text);
                            etInterest.Text = interest;
                        }
                        else
                        {
                            interest = individualpaidamt.ToString();
                            individualpaidamt = individualpaidamt - individualpaidamt;

                            etPrincipal.Text = "0";
                            etInterest.Text = interest;
                        }
                        // The remainder becomes principal only while it does not exceed the
                        // outstanding balance.
                        if (individualpaidamt > decimal.Zero && individualpaidamt <= decimal.Parse(Balance))
                        {
                            principle = individualpaidamt.ToString();
                            individualpaidamt = individualpaidamt - individualpaidamt;
                            individualpaidam.Text = individualProvId.Text;
                            etPrincipal.Text = principle;
                        }

                        // Any remainder above the balance is offered as a deposit into the first
                        // savings row. On YES, principal is capped at the balance, the row amount
                        // is rebuilt as fine + balance + interest, and the grand total is summed
                        // again without subtracting the withdrawal.
                        if (individualpaidamt > decimal.Parse(Balance))
                        {
                            Android.Support.V7.App.AlertDialog.Builder alertbuilder = new Android.Support.V7.App.AlertDialog.Builder(this)
                                        .SetMessage("अतिरिक्त रकम " + (individualpaidamt - decimal.Parse(Balance)) + " व्यक्तिगत बचतमा जम्मा गर्न चाहानुहुन्छ? ")
                                        .SetPositiveButton("YES", delegate (object senderAlert, DialogClickEventArgs args)
                                        {
                                            // The excess always goes to the savings row at
                                            // position 0, whatever the account type.
                                            childView1 = gvSavingList.GetChildAt(0);
                                            var etAmount2 = (TextView) childView1.FindViewById(Resource.Id.AmountP);
                                            etAmount2.Text = (Convert.ToDecimal(etAmount2.Text) +
                                                              (individualpaidamt - decimal.Parse(Balance))).ToString();
                                            principle = Balance;
                                            individualpaidam.Text = (decimal.Parse(etFINe.Text) +
                                                                     decimal.Parse(Balance) +
                                                                     decimal.Parse(etInterest.Text)).ToString();
                                            etPrincipal.Text = principle;
                                            int a = 0;
                                            try
                                            {
                                                total = decimal.Zero;
                                                totalsaving = decimal.Zero;
                                                var txtView_amountview = FindViewById<TextView>(Resource.Id.amountview);

                                                for (int i1 = 0; i1 < adapter1.Count; i1++)
                                                {
                                                    childView1 = gvSavingList.GetChildAt(i1);
                                                    var childamt = (TextView) childView1.FindViewById(Resource.Id.AmountP);

                                                    if (childamt.Text != "0")
                                                    {
                                                        amt = Convert.ToDecimal(childamt.Text);
                                                        total = total + amt;
                                                        totalsaving = total;
                                                    }
                                                }
                                                adapter = new IndividualLoanAdapter(this, lstLoanDetails);
                                                for (int i1 = 0; i1 < adapter.Count; i1++)
                                                {
                                                    childView1 = gvLoanList.GetChildAt(i1);
                                                    etInterest = (TextView) childView1.FindViewById(Resource.Id.individualpaidam);
                                                    decimal amt1 = Convert.ToDecimal(etInterest.Text);
                                                    total = total + amt1;
                                                }

                                                FindViewById<TextView>(Resource.Id.totalview).Text = total.ToString();
                                                a++;
                                                if (a == 1)
                                                {
                                                    inst = Convert.ToDouble(total);
                                                }
                                            }
                                            catch { }
                                        });
                            alertbuilder.Create().Show();

                        }
                    }
                }

                btmloan = this.FindViewById<TextView>(Resource.Id.totalview);
                // A negative grand total means the withdrawal exceeds what is being collected, so
                // Save is not shown.
                if (Convert.ToDecimal(btmloan.Text) < decimal.Zero)
                {
                    new Android.Support.V7.App.AlertDialog.Builder(this)
                        .SetTitle("त्यहाँ आबसेक रकम मिलेन")
                        .SetPositiveButton("OK", delegate { })
                        .Create().Show();
                }
                else if (totalpay.Text.Length > 0)
                {
                    decimal totalwithdraw = 0;
                    btnSave.Visibility = ViewStates.Visible;
                    compute.Visibility = ViewStates.Visible;
                    btntotal1.SetBackgroundColor(Android.Graphics.Color.CadetBlue);
                    compute.SetBackgroundColor(Android.Graphics.Color.CadetBlue);
                    btnSave.SetBackgroundColor(Android.Graphics.Color.MediumVioletRed);
                    adapterwithdraw = new IndividualSaving1(this, lstAccountDetailsw);
                    if (checkboxwithdraw.Checked == true)
                    {
                        totalsavingwithwraw = 0;
                        var txtView_amountforwithdraw = FindViewById<TextView>(Resource.Id.amountview);

                        for (int w = 0; w < 1; w++)
                        {
                            var withdrawView = gvSavingListwithdraw.GetChildAt(w);
                            var id_savingaccount = (TextView)withdrawView.FindViewById(Resource.Id.txtAmount);
                            var id_amountbalance = (TextView)withdrawView.FindViewById(Resource.Id.txtBalance);

                            if (Convert.ToDecimal(id_savingaccount.Text) <= Convert.ToDecimal(id_amountbalance.Text))
                            {
                                if (id_savingaccount.Text != "0")
                                {
                                    amt = Convert.ToDecimal(id_savingaccount.Text);
                                    totalwithdraw = totalwithdraw + amt;
                                    totalsavingwithwraw = totalwithdraw;
                                }
                            }
                            else
                            {
                                id_savingaccount.Text = "0";
                                Toast.MakeText(this, "त्यहाँ फिर्ता लिन आबश्यक रकम छैन", ToastLength.Long).Show();
                            }
                        }
                    }
                    try
                    {
                        // edit is 0 on the first Compute pass and compares the typed payment with
                        // the computed total. Answering NO or OK on those prompts sets edit to 1,
                        // and later Compute presses re-split each loan row in the else branch
                        // instead.
                        if (this.edit == 0)
                        {
                            totalpay = FindViewById<EditText>(Resource.Id.fineamountTextView7);
                            // A payment above the total offers to put the difference into the
                            // first savings row, then recomputes the total minus the withdrawal.
                            // Example: payment 2000, total 1900, so 100 is added to savings row 0.
                            if (total < Convert.ToDecimal(totalpay.Text))
                            {
                                new Android.Support.V7.App.AlertDialog.Builder(this)
                                    .SetMessage(" के तपाईं थप रकम रु. " + (Convert.ToDecimal(totalpay.Text) - total) + " व्यक्तिगत बचतमा जम्मा गर्न चाहानुहुन्छ?")
                                    .SetPositiveButton("YES", delegate (object senderAlert, DialogClickEventArgs args)
                                    {
                                        var firstSaving = gvSavingList.GetChildAt(0);
                                        var savingAmount = (TextView)firstSaving.FindViewById(Resource.Id.AmountP);
                                        savingAmount.Text = (Convert.ToDecimal(totalpay.Text) - total + Convert.ToDecimal(savingAmount.Text)).ToString();
                                        try
                                        {
                                            total = decimal.Zero;
                                            totalsaving = decimal.Zero;
                                            var txtView_amountview = FindViewById<TextView>(Resource.Id.amountview);
                                            for (int s1 = 0; s1 < adapter1.Count; s1++)
                                            {
                                                var savingView = gvSavingList.GetChildAt(s1);
                                                var childamt = (TextView)savingView.FindViewById(Resource.Id.AmountP);
                                                if (childamt.Text != "0")
                                                {
                                                    amt = Convert.ToDecimal(childamt.Text);
                                                    total = total + amt;
                                                    totalsaving = total;
                                                }
                                            }

                                            adapter = new IndividualLoanAdapter(this, lstLoanDetails);
                                            for (int s1 = 0; s1 < adapter.Count; s1++)
                                            {
                                                var loanView = gvLoanList.GetChildAt(s1);
                                                var etAmount1 = (TextView)loanView.FindViewById(Resource.Id.individualpaidam);
                                                decimal amt1 = Convert.ToDecimal(etAmount1.Text);
                                                total = total + amt1;
                                            }

                                            btmloan = FindViewById<TextView>(Resource.Id.totalview);
                                            btmloan.Text = (total - totalwithdraw).ToString();
                                            inst = Convert.ToDouble(btmloan.Text);
                                            total = Convert.ToDecimal(btmloan.Text);
                                        }
                                        catch { }
                                    })
                                    .SetNegativeButton("NO", delegate { edit = 1; })
                                    .Create().Show();
                            }
                            // A payment below the total while savings alone stay under it asks the
                            // user to edit the amounts.
                            if (total > Convert.ToDecimal(totalpay.Text) && totalsaving < Convert.ToDecimal(totalpay.Text))
                            {
                                new Android.Support.V7.App.AlertDialog.Builder(this)
                                    .SetMessage("सबै ऋण तिर्न भुक्तानी रकम" + (Convert.ToDecimal(totalpay.Text) - total) + "पुरा  छैन । सम्पादन गर्नुहोस्..")
                                    .SetPositiveButton("OK", delegate { edit = 1; })
                                    .Create().Show();
                            }
                        }
                        else
                        {
                            adapter = new IndividualLoanAdapter(this, lstLoanDetails);

                            for (int j = 0; (j < adapter.Count); j++)
                            {
                                var childView1 = gvLoanList.GetChildAt(j);
                                var etPrincipal = (TextView)childView1.FindViewById(Resource.Id.principle);
                                var etInterest = (TextView)childView1.FindViewById(Resource.Id.intrst);
                                var individualpaidam = (TextView)childView1.FindViewById(Resource.Id.individualpaidam);
                                var etFINe = (TextView)childView1.FindViewById(Resource.Id.FINe);
                                var etPPC = (TextView)childView1.FindViewById(Resource.Id.PPC);
                                var balance = (TextView)childView1.FindViewById(Resource.Id.balance);
                                var individualProvId = (TextView)childView1.FindViewById(Resource.Id.individualpaidam);
                                if (etPPC.Text == "")
                                {
                                    etPPC.Text = "0";
                                }
                                if (individualProvId.Text == "" || individualProvId.Text.Length >= 12)
                                {
                                    individualProvId.Text = "0";
                                }

                                //start checking before payment
                                var fine = etFINe.Text;
                                var ppc = etPPC.Text;
                                var principle = etPrincipal.Text;
                                var interest = etInterest.Text;
                                var Balance = balance.Text;

                                decimal individualpaidamt = decimal.Parse(individualpaidam.Text);
                                if (individualpaidamt == decimal.Parse(etFINe.Text) + decimal.Parse(etPrincipal.Text) +
                                    decimal.Parse(etInterest.Text))
                                {
                                }
                                else
                                {
                                    if (individualpaidamt > decimal.Parse(etFINe.Text))
                                    {
                                        fine = etFINe.Text;
                                        individualpaidamt = individualpaidamt - decimal.Parse(etFINe.Text);
                                        etFINe.Text = fine;
                                    }
                                    else
                                    {
                                        fine = individualpaidamt.ToString();
                                        individualpaidamt = individualpaidamt - individualpaidamt;
                                        etFINe.Text = fine;
                                        etPPC.Text = "0";
                                        etPrincipal.Text = "0";
                                        etInterest.Text = "0";
                                    }
                                    if (individualpaidamt > decimal.Parse(etPPC.Text))
                                    {
                                        ppc = etPPC.Text;
                                        individualpaidamt = individualpaidamt - decimal.Parse(etPPC.Text);
                                        etPPC.Text = ppc;
                                    }
                                    else
                                    {
                                        ppc = individualpaidamt.ToString();
                                        individualpaidamt = individualpaidamt - individualpaidamt;
                                        etPPC.Text = ppc;

                                        etPrincipal.Text = "0";
                                        etInterest.Text = "0";
                                    }
                                    if (individualpaidamt > decimal.Parse(etInterest.Text))
                                    {
                                        interest = etInterest.Text;
                                        individualpaidamt = individualpaidamt - decimal.Parse(etInterest.Text);
                                        etInterest.Text = interest;
                                    }
                                    else
                                    {
                                        interest = individualpaidamt.ToString();
                                        individualpaidamt = individualpaidamt - individualpaidamt;

                                        etPrincipal.Text = "0";
                                        etInterest.Text = interest;
                                    }
                                    if (individualpaidamt > decimal.Zero && individualpaidamt <= decimal.Parse(Balance))
                                    {
                                        principle = individualpaidamt.ToString();
                                        individualpaidamt = individualpaidamt - individualpaidamt;
                                        individualpaidam.Text = individualProvId.Text;
                                        etPrincipal.Text = principle;
                                    }

                                    if (individualpaidamt > decimal.Parse(Balance))
                                    {
                                        Android.Support.V7.App.AlertDialog.Builder alertbuilder = new Android.Support.V7.App.AlertDialog.Builder(this)
                                                    .SetMessage("अतिरिक्त रकम " +
                                                    (individualpaidamt - decimal.Parse(Balance)) +
                                                    " व्यक्तिगत बचतमा जम्मा गर्न चाहानुहुन्छ? ")
                                                    .SetPositiveButton("YES", delegate (object senderAlert, DialogClickEventArgs args)
                                                    {
                                                        childView1 = gvSavingList.GetChildAt(0);
                                                        var etAmount2 = (TextView)childView1.FindViewById(Resource.Id.AmountP);
                                                        etAmount2.Text = (Convert.ToDecimal(etAmount2.Text) + (individualpaidamt - decimal.Parse(Balance)) ).ToString();
                                                        principle = Balance;
                                                        individualpaidam.Text = (decimal.Parse(etFINe.Text) + decimal.Parse(Balance) +
                                                            decimal.Parse(etInterest.Text)).ToString();
                                                        etPrincipal.Text = principle;
                                                        int a = 0;
                                                        try
                                                        {
                                                            total = decimal.Zero;
                                                            totalsaving = decimal.Zero;
                                                            var txtView_amountview = FindViewById<TextView>(Resource.Id.amountview);

                                                            for (int i1 = 0; i1 < adapter1.Count; i1++)
                                                            {
                                                                childView1 = gvSavingList.GetChildAt(i1);
                                                                var childamt = (TextView)childView1.FindViewById(Resource.Id.AmountP);

                                                                if (childamt.Text != "0")
                                                                {
                                                                    amt = Convert.ToDecimal(childamt.Text);
                                                                    total = total + amt;
                                                                    totalsaving = total;
                                                                }
                                                            }
                                                            adapter = new IndividualLoanAdapter(this, lstLoanDetails);
                                                            for (int i1 = 0; i1 < adapter.Count; i1++)
                                                            {
                                                                childView1 = gvLoanList.GetChildAt(i1);
                                                                etInterest = (TextView)childView1.FindViewById(Resource.Id.individualpaidam);
                                                                decimal amt1 = Convert.ToDecimal(etInterest.Text);
                                                                total = total + amt1;
                                                            }

                                                            btmloan = FindViewById<TextView>(Resource.Id.totalview);
                                                            btmloan.Text = total.ToString();
                                                            a++;
                                                            if (a == 1)
                                                            {
                                                                inst = Convert.ToDouble(total);
                                                            }
                                                        }
                                                        catch { }
                                                    });
                                        alertbuilder.Create().Show();
                                    }
                                }
                            }
                        }
                    }
                    catch { }
                }
                else
                {
                    Android.App.AlertDialog alertDialog = new Android.App.AlertDialog.Builder(this).Create();
                    alertDialog.SetTitle("अनुरोध!!");
                    alertDialog.SetMessage("कृपया पहिले रकम राख्नुहोस");
                    alertDialog.SetButton("OK", (s, ev) => alertDialog.Hide());
                    alertDialog.Show();
                }
            };
        }

        /// <summary>
        /// Saves the whole collection in order: clear old receipts, check amounts, withdrawal,
        /// deposits, then loans. Each stage sets result, and the dialogs shown depend on the exact
        /// text "Transaction Committed Sucessfully", spelling included.
        /// </summary>
        void SavePayment()
        {
            if (!System.IO.File.Exists(pathToDatabase))
            {
                Toast.MakeText(this, "डाटाबेस अवस्थित छैन", ToastLength.Long).Show();
            }
            String connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);
            try
            {
                using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
                {
                    connection.OpenAsync();
                    using (var command = connection.CreateCommand())
                    {
                        // Emptying receipt first leaves the receipt screen with only the lines
                        // added during this save.
                        command.CommandText = "DELETE FROM receipt";
                        command.CommandType = CommandType.Text;
                        command.ExecuteNonQuery();
                        connection.Close();
                    }
                }
            }
            catch (Exception)
            {
            }

            var totalpay = FindViewById<EditText>(Resource.Id.fineamountTextView7);
            btntotal = FindViewById<TextView>(Resource.Id.totalview);
            if (totalpay.Text.Length == 0)
            {
                new Android.Support.V7.App.AlertDialog.Builder(this)
                    .SetMessage("कृपया रकम राख्नुहोस ")
                    .SetPositiveButton("OK", delegate { })
                    .Create().Show();
                return;
            }
            // The typed payment must equal the computed grand total exactly, so Total and Compute
            // must have run after the last edit.
            if (Convert.ToDecimal(totalpay.Text) != Convert.ToDecimal(btntotal.Text))
            {
                new Android.Support.V7.App.AlertDialog.Builder(this)
                    .SetMessage("भुक्तानी रकम कुल आवश्यक रकमको बराबर छैन  कृपया सम्पादन गर्नुहोस्")
                    .SetPositiveButton("OK", delegate { })
                    .Create().Show();
                return;
            }

            #region withdraw
            if (checkboxwithdraw.Checked)
            {
                string withdrawResult = "";
                int withdrawUserId = prefs.GetInt("UserId", 0);
                // opDate is split as month/day/year: index 0 is the month and index 1 the day.
                string[] withdrawDate = opDate.Split('/');
                string withdrawDay = withdrawDate[1];
                string withdrawMonth = withdrawDate[0];
                DataTable withdrawTable = new DataTable("Withdraw");
                withdrawTable.Columns.Add("ACCOUNTNO");
                withdrawTable.Columns.Add("AMOUNT");
                withdrawTable.Columns.Add("WITHREMARKS");
                adapterwithdraw = new IndividualSaving1(this, lstAccountDetailsw);
                // As in Total and Compute, only the first withdrawal row is processed.
                for (int j = 0; j < 1; j++)
                {
                    var withdrawView = gvSavingListwithdraw.GetChildAt(j);
                    var accountNo = (TextView)withdrawView.FindViewById(Resource.Id.txtAccNo);
                    var amount = (TextView)withdrawView.FindViewById(Resource.Id.txtAmount);
                    var accountName = (TextView)withdrawView.FindViewById(Resource.Id.txtDetails);
                    if (amount.Text != "0")
                    {
                        if (isOffline == 1)
                        {
                            string gps = "(" + latitude + "," + longitude + ")";
                            if (!System.IO.File.Exists(pathToDatabase))
                            {
                                Toast.MakeText(this, "डाटाबेस अवस्थित छैन", ToastLength.Long).Show();
                            }
                            connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);
                            try
                            {
                                using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
                                {
                                    connection.OpenAsync();
                                    using (var command = connection.CreateCommand())
                                    {
                                        decimal withdrawAmount = Convert.ToDecimal(amount.Text);
                                        string time = DateTime.Now.ToLocalTime().ToString();
                                        // record holds the same statements with values inlined and
                                        // is only appended to the daily log file. The
                                        // parameterised command below is what runs against the
                                        // database.
                                        string record = "delete from TBL_OFFLINE_withdraw_SAVED where accountno='" + accountNo.Text
                                            + "'; update TBL_OFFLINE_SAVING_OD set BALANCE=(cast(BALANCE as decimal)-" + withdrawAmount
                                            + ") where acno='" + accountNo.Text
                                            + "';INSERT INTO TBL_OFFLINE_withdraw_SAVED(CENTERID,BRANCHID,Name,ACCID,SAVINGTYPES,ACCOUNTNO,AMOUNT,MeetingDate,gps ,time) VALUES("
                                            + Center + "," + branchId + ",'" + accountName.Text + "','" + prefs.GetInt("Accid", 0) + "','','" + accountNo.Text
                                            + "','" + amount.Text + "','" + opDate + "','" + gps + "','" + time + "');";
                                        // The delete-then-insert keeps one saved withdrawal row
                                        // per account, and the saving balance is reduced by the
                                        // amount in the same batch.
                                        command.CommandText = "delete from TBL_OFFLINE_withdraw_SAVED where accountno=@accountNo"
                                            + "; update TBL_OFFLINE_SAVING_OD set BALANCE=(cast(BALANCE as decimal)-@withdrawAmount"
                                            + ") where acno=@accountNo"
                                            + ";INSERT INTO TBL_OFFLINE_withdraw_SAVED(CENTERID,BRANCHID,Name,ACCID,SAVINGTYPES,ACCOUNTNO,AMOUNT,MeetingDate,gps ,time) VALUES("
                                            + "@center,@branchId,@name,@accId,'',@accountNo,@amount,@meetingDate,@gps,@time);";
                                        command.Parameters.AddWithValue("@accountNo", accountNo.Text);
                                        command.Parameters.AddWithValue("@withdrawAmount", withdrawAmount);
                                        command.Parameters.AddWithValue("@center", Convert.ToInt32(Center));
                                        command.Parameters.AddWithValue("@branchId", branchId);
                                        command.Parameters.AddWithValue("@name", accountName.Text);
                                        command.Parameters.AddWithValue("@accId", prefs.GetInt("Accid", 0).ToString());
                                        command.Parameters.AddWithValue("@amount", amount.Text);
                                        command.Parameters.AddWithValue("@meetingDate", opDate);
                                        command.Parameters.AddWithValue("@gps", gps);
                                        command.Parameters.AddWithValue("@time", time);
                                        command.CommandType = CommandType.Text;
                                        command.ExecuteNonQuery();
                                        // For withdrawals the log line is written after the
                                        // database call succeeds; for deposits and loans it is
                                        // written before.
                                        SavetoSd(record);
                                        connection.Close();
                                        withdrawResult = "Transaction Committed Sucessfully";
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                withdrawResult = ex.Message;
                            }
                            try
                            {
                                if (Convert.ToDecimal(amount.Text) != decimal.Zero)
                                {
                                    AddReceipt(connectionString, "बचत फिर्ता", amount.Text, "0");
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else
                        {
                            DataRow withdrawRow = withdrawTable.NewRow();
                            withdrawRow["ACCOUNTNO"] = accountNo.Text;
                            withdrawRow["AMOUNT"] = Convert.ToDecimal(amount.Text);
                            withdrawRow["WITHREMARKS"] = prefs.GetString("Name", "") + " From Mobile Collection";
                            withdrawTable.Rows.Add(withdrawRow);
                        }
                    }
                    // Online, the withdrawal rows are serialised as a "Withdraw" DataTable in XML
                    // and sent in one BulkWithdraw call, even when the table is empty.
                    if (isOffline == 0)
                    {
                        var withdrawWriter = new StringWriter();
                        withdrawTable.WriteXml(withdrawWriter);
                        string withdrawXml = withdrawWriter.ToString();
                        try
                        {
                            int centerId = Convert.ToInt32(Center);
                            if (adapterwithdraw.Count > 0)
                            {
                                withdrawResult = service.BulkWithdraw(1, true, Convert.ToInt32(Center), true, tvOpDateNepali.Text, branchId, true, "VNo", withdrawUserId, true, withdrawXml);
                            }
                        }
                        catch (Exception ex)
                        {
                            Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
                        }
                        if (!System.IO.File.Exists(pathToDatabase))
                        {
                            Toast.MakeText(this, "डाटाबेस अवस्थित छैन", ToastLength.Long).Show();
                        }
                        connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);
                        try
                        {
                            if (Convert.ToDecimal(amount.Text) != decimal.Zero)
                            {
                                AddReceipt(connectionString, "बचत फिर्ता", amount.Text, "0");
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                // A failed withdrawal is shown; the deposits and the loan are saved as before.
                if (withdrawResult != "" && withdrawResult != "Transaction Committed Sucessfully")
                {
                    Toast.MakeText(this, withdrawResult, ToastLength.Long).Show();
                }
            }
            #endregion

            #region deposit
            string result = "";
            int userId = prefs.GetInt("UserId", 0);
            string nepaliDate = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate));
            docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            string[] dateParts = opDate.Split('/');
            string day = dateParts[1];
            string month = dateParts[0];
            DataTable depositTable = new DataTable("Deposit");
            depositTable.Columns.Add("TOACCOUNTNO");
            depositTable.Columns.Add("memberid");
            depositTable.Columns.Add("Groupid");
            depositTable.Columns.Add("AMOUNT");
            depositTable.Columns.Add("DEPOREMARKS");
            adapter1 = new IndividualSaving(this, lstAccountDetails);
            for (int k = 0; k < adapter1.Count; k++)
            {
                var savingView = gvSavingList.GetChildAt(k);
                var accountNo = (TextView)savingView.FindViewById(Resource.Id.BalanceP);
                var amount = (TextView)savingView.FindViewById(Resource.Id.AmountP);
                var accountName = (TextView)savingView.FindViewById(Resource.Id.ProductNameP);
                var savingBalance = (TextView)savingView.FindViewById(Resource.Id.DueP);
                string gps = "(" + latitude + "," + longitude + ")";
                // Receipt balance = shown balance + deposit. Example: 5000 + 200 gives 5200.
                string newBalance = (Convert.ToDecimal(savingBalance.Text) + Convert.ToDecimal(amount.Text == "" ? "0" : amount.Text)).ToString();
                if (!System.IO.File.Exists(pathToDatabase))
                {
                    Toast.MakeText(this, "डाटाबेस अवस्थित छैन", ToastLength.Long).Show();
                }
                connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);
                try
                {
                    // The receipt line is added before the amount is range-checked, so an amount
                    // later reset to "0" still gets a receipt.
                    if (Convert.ToDecimal(amount.Text) != decimal.Zero)
                    {
                        AddReceipt(connectionString, accountName.Text, amount.Text, newBalance);
                    }
                }
                catch (Exception)
                {
                }
                // Empty amounts or amounts of 1,000,000 or more are reset to "0" and not saved.
                if (amount.Text == "" || Convert.ToDecimal(amount.Text) >= 1000000)
                {
                    amount.Text = "0";
                }
                else if (amount.Text != "0")
                {
                    if (isOffline == 1)
                    {
                        if (!System.IO.File.Exists(pathToDatabase))
                        {
                            Toast.MakeText(this, "डाटाबेस अवस्थित छैन", ToastLength.Long).Show();
                        }
                        connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);
                        try
                        {
                            using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
                            {
                                connection.OpenAsync();
                                using (var command = connection.CreateCommand())
                                {
                                    decimal depositAmount = Convert.ToDecimal(amount.Text);
                                    string time = DateTime.Now.ToLocalTime().ToString();
                                    // Logged copy of the statements run below, one saved-deposit
                                    // row per account.
                                    string record = "Delete From TBL_OFFLINE_SAVINGDETAILS_SAVED where accountno='" + accountNo.Text
                                        + "' ; update TBL_OFFLINE_SAVING_OD set BALANCE=(cast(BALANCE as decimal)+" + depositAmount
                                        + ") where acno='" + accountNo.Text
                                        + "';INSERT INTO TBL_OFFLINE_SAVINGDETAILS_SAVED(BRANCHID,CENTERID  ,GROUPID ,GROUPCODE  ,Name,ACCID,Id,SAVINGTYPES,ACCOUNTNO,AMOUNT,MeetingDate,longitude ,latitude,post,gps ,time ) VALUES("
                                        + branchId + "," + Center + "," + Group + ",'" + Groupcode + "','" + MemberName + "','1','" + MemberId
                                        + "','" + accountName.Text + "','" + accountNo.Text + "','" + amount.Text + "','" + opDate
                                        + "','" + longitude + "','" + latitude + "',0,'" + gps + "','" + time + "')";
                                    command.CommandText = "Delete From TBL_OFFLINE_SAVINGDETAILS_SAVED where accountno=@accountNo"
                                        + " ; update TBL_OFFLINE_SAVING_OD set BALANCE=(cast(BALANCE as decimal)+@depositAmount"
                                        + ") where acno=@accountNo"
                                        + ";INSERT INTO TBL_OFFLINE_SAVINGDETAILS_SAVED(BRANCHID,CENTERID  ,GROUPID ,GROUPCODE  ,Name,ACCID,Id,SAVINGTYPES,ACCOUNTNO,AMOUNT,MeetingDate,longitude ,latitude,post,gps ,time ) VALUES("
                                        + "@branchId,@center,@group,@groupCode,@memberName,'1',@memberId"
                                        + ",@savingType,@accountNo,@amount,@meetingDate"
                                        + ",@longitude,@latitude,0,@gps,@time)";
                                    command.Parameters.AddWithValue("@accountNo", accountNo.Text);
                                    command.Parameters.AddWithValue("@depositAmount", depositAmount);
                                    command.Parameters.AddWithValue("@branchId", branchId);
                                    command.Parameters.AddWithValue("@center", Convert.ToInt32(Center));
                                    command.Parameters.AddWithValue("@group", Convert.ToInt32(Group));
                                    command.Parameters.AddWithValue("@groupCode", Groupcode);
                                    command.Parameters.AddWithValue("@memberName", MemberName);
                                    command.Parameters.AddWithValue("@memberId", MemberId);
                                    command.Parameters.AddWithValue("@savingType", accountName.Text);
                                    command.Parameters.AddWithValue("@amount", amount.Text);
                                    command.Parameters.AddWithValue("@meetingDate", opDate);
                                    command.Parameters.AddWithValue("@longitude", longitude);
                                    command.Parameters.AddWithValue("@latitude", latitude);
                                    command.Parameters.AddWithValue("@gps", gps);
                                    command.Parameters.AddWithValue("@time", time);
                                    command.CommandType = CommandType.Text;
                                    SavetoSd(record);
                                    command.ExecuteNonQuery();
                                    connection.Close();
                                    result = "Transaction Committed Sucessfully";
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            result = ex.Message;
                        }
                    }
                    else
                    {
                        // Online deposits are gathered into one "Deposit" table and sent as XML in
                        // a single SaveSavingCollection call after the loop.
                        DataRow depositRow = depositTable.NewRow();
                        depositRow["TOACCOUNTNO"] = accountNo.Text;
                        depositRow["MEMBERID"] = MemberId;
                        depositRow["GroupID"] = Group;
                        depositRow["AMOUNT"] = Convert.ToDecimal(amount.Text);
                        depositRow["DEPOREMARKS"] = prefs.GetString("Name", "") + " From Mobile Collection";
                        depositTable.Rows.Add(depositRow);
                    }
                }
            }
            if (isOffline == 0)
            {
                var depositWriter = new StringWriter();
                depositTable.WriteXml(depositWriter);
                string depositXml = depositWriter.ToString();
                string depositGps = "(" + latitude + "," + longitude + ")";
                try
                {
                    if (adapter1.Count > 0)
                    {
                        // The centre comes straight from preferences and must be an integer
                        // string.
                        result = service.SaveSavingCollection(Convert.ToInt32(prefs.GetString("Center", "")), true, depositXml, userId.ToString(), day, month, Convert.ToDateTime(opDate), true, tvOpDateNepali.Text, depositGps);
                        SavetoSd(depositXml);
                    }
                }
                catch (Exception)
                {
                    result = "लेनदेन सफल  भएन ";
                }
            }
            // Only a successful deposit stage adds the individual report row, shows the print
            // prompt and reloads the savings list.
            if (result == "Transaction Committed Sucessfully")
            {
                connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);
                using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
                {
                    connection.OpenAsync();
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = "INSERT INTO TBL_OFFLINE_individual_report (CENTERID ,GROUPID ,memberId ,Name ,Amount )VALUES("
                            + Convert.ToInt32(prefs.GetString("Center", "")) + "," + Convert.ToInt32(prefs.GetString("Group", ""))
                            + ",@memberId,@memberName,@amount)";
                        command.Parameters.AddWithValue("@memberId", prefs.GetString("MemberId", ""));
                        command.Parameters.AddWithValue("@memberName", prefs.GetString("MemberName", ""));
                        command.Parameters.AddWithValue("@amount", totalpay.Text);
                        command.CommandType = CommandType.Text;
                        command.ExecuteNonQuery();
                        connection.Close();
                    }
                }
                Android.App.AlertDialog successDialog = new Android.App.AlertDialog.Builder(this).Create();
                successDialog.SetTitle("सफलता!!");
                successDialog.SetMessage("करोबार सफल भयो । बिल प्रीन्ट गर्ने ?");
                successDialog.SetButton("NO", (s, ev) => OnSavingPrintDeclined(totalpay));
                successDialog.SetButton2("YES", (s, ev) => OnSavingPrintAccepted(totalpay));
                successDialog.Show();
                if (isOffline == 0)
                {
                    lstAccountDetails = service.GetIndividualSavingDetailsOnline(1, true, branchId, true, tvOpDateNepali.Text, MemberId.ToString(), "").ToList();
                    lstAccountDetailswithdraw = lstAccountDetails;
                }
                else
                {
                    lstAccountDetailsw = GetAccountDetailsOffline();
                    lstAccountDetailswithdraw = lstAccountDetailsw;
                }
                adapter1 = new IndividualSaving(this, lstAccountDetails);
                gvSavingList.Adapter = adapter1;
            }
            else
            {
                Android.App.AlertDialog warningDialog = new Android.App.AlertDialog.Builder(this).Create();
                warningDialog.SetTitle("चेतावनी!!");
                warningDialog.SetMessage(result);
                warningDialog.SetButton("OK", (s, ev) => warningDialog.Hide());
                warningDialog.Show();
            }
            #endregion

            #region loan
            result = "";
            DataTable loanTable = new DataTable("LoanPaymentList");
            loanTable.Reset();
            loanTable.Rows.Clear();
            loanTable.Columns.Add("LOANNO");
            loanTable.Columns.Add("PRINCIPAL");
            loanTable.Columns.Add("INTEREST");
            loanTable.Columns.Add("MEMBERID");
            loanTable.Columns.Add("FINE");
            loanTable.Columns.Add("TOTALFINE");
            loanTable.Columns.Add("PREPAYMENTCHARGE");
            loanTable.Columns.Add("GROUPID");
            int n = 0;
            // Loans are walked by on-screen child count, not by list size.
            while (n < gvLoanList.ChildCount)
            {
                var loanView = gvLoanList.GetChildAt(n);
                var principal = (TextView)loanView.FindViewById(Resource.Id.principle);
                var interest = (TextView)loanView.FindViewById(Resource.Id.intrst);
                var paidAmount = (TextView)loanView.FindViewById(Resource.Id.individualpaidam);
                var fine = (TextView)loanView.FindViewById(Resource.Id.FINe);
                var ppc = (TextView)loanView.FindViewById(Resource.Id.PPC);
                var balance = (TextView)loanView.FindViewById(Resource.Id.balance);
                var checkAmount = (TextView)loanView.FindViewById(Resource.Id.individualpaidam);
                var odp = (TextView)loanView.FindViewById(Resource.Id.ODP);
                var loanName = (TextView)loanView.FindViewById(Resource.Id.Acc_h);
                var loanNo = (TextView)loanView.FindViewById(Resource.Id.accno);
                // Remaining balance for the receipt = balance − principal − ODP. Example: 5000 −
                // 750 − 100 gives 4150.
                string remaining = (Convert.ToDecimal(balance.Text) - Convert.ToDecimal(principal.Text) - Convert.ToDecimal(odp.Text)).ToString();
                if (!System.IO.File.Exists(pathToDatabase))
                {
                    Toast.MakeText(this, "डाटाबेस अवस्थित छैन", ToastLength.Long).Show();
                }
                connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);
                try
                {
                    // The amount text packs paid, principal and interest as "paid" + "i" +
                    // principal + "--" + interest + "--", and the receipt screen reads it in that
                    // form.
                    AddReceipt(connectionString, loanName.Text, paidAmount.Text + "i" + principal.Text + "--" + interest.Text + "--", remaining);
                }
                catch (Exception ex)
                {
                    result = ex.Message;
                }
                if (checkAmount.Text == "" || checkAmount.Text.Length >= 12)
                {
                    checkAmount.Text = "0";
                }
                // A loan with both principal and interest "0" is skipped, and result is set to the
                // "both zero" message.
                if (principal.Text != "0" || interest.Text != "0")
                {
                    decimal paid = decimal.Parse(paidAmount.Text);
                    // This is the same fine, ppc, interest, principal split as Compute, except the
                    // exact-match test here also counts ODP.
                    if (decimal.Parse(principal.Text) + decimal.Parse(odp.Text) + decimal.Parse(interest.Text) + decimal.Parse(fine.Text) != decimal.Parse(paidAmount.Text))
                    {
                        if (decimal.Parse(paidAmount.Text) > decimal.Parse(fine.Text))
                        {
                            paid -= decimal.Parse(fine.Text);
                        }
                        else
                        {
                            fine.Text = paid.ToString();
                            paid -= paid;
                        }
                        if (paid > decimal.Parse(ppc.Text))
                        {
                            paid -= decimal.Parse(ppc.Text);
                        }
                        else
                        {
                            ppc.Text = paid.ToString();
                            paid -= paid;
                        }
                        if (paid > decimal.Parse(interest.Text))
                        {
                            paid -= decimal.Parse(interest.Text);
                        }
                        else
                        {
                            interest.Text = paid.ToString();
                            paid -= paid;
                        }
                        if (paid > decimal.Zero)
                        {
                            principal.Text = paid.ToString();
                            paid -= paid;
                        }
                    }
                    if (isOffline == 1)
                    {
                        string gps = "(" + latitude + "," + longitude + ")";
                        if (!System.IO.File.Exists(pathToDatabase))
                        {
                            Toast.MakeText(this, "डाटाबेस अवस्थित छैन", ToastLength.Long).Show();
                        }
                        connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);
                        using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
                        {
                            connection.OpenAsync();
                            using (var command = connection.CreateCommand())
                            {
                                decimal principalAmount = Convert.ToDecimal(principal.Text);
                                decimal interestAmount = Convert.ToDecimal(interest.Text);
                                string time = DateTime.Now.ToLocalTime().ToString();
                                // Offline loan payment lowers principal, balance and interest of
                                // the OD row, then replaces the saved row for the loan number.
                                string record = "DELETE  FROM TBL_OFFLINE_LOANDETAILS_SAVED WHERE loanno='" + loanNo.Text
                                    + "' ; UPDATE TBL_OFFLINE_LOANDETAILS_OD set principal=(cast(principal as decimal)-" + principalAmount
                                    + ") , balance=(cast(balance as decimal)-" + principalAmount
                                    + "),interest=(cast(interest as decimal)-" + interestAmount
                                    + ") WHERE loanno='" + loanNo.Text
                                    + "';INSERT INTO TBL_OFFLINE_LOANDETAILS_SAVED(TYPES,BRANCHID,centerid,groupid,groupcode,LOANNO,PRINCIPAL,INTEREST,fine,ppc,NAME,ID,OPDATE,MEETINGDATE,VALUEDATE,longitude ,latitude,post,gps ,time ) VALUES('"
                                    + loanName.Text + "'," + branchId + "," + Center + "," + Group + ",'" + Groupcode + "','" + loanNo.Text
                                    + "'," + decimal.Parse(principal.Text) + ",'" + decimal.Parse(interest.Text) + "','" + decimal.Parse(fine.Text)
                                    + "','" + decimal.Parse(ppc.Text) + "','" + MemberName + "','" + MemberId + "','" + opDate
                                    + "','" + tvOpDateNepali.Text + "','" + tvOpDateNepali.Text + "','" + longitude + "','" + latitude
                                    + "',0,'" + gps + "','" + time + "')";
                                command.CommandText = "DELETE  FROM TBL_OFFLINE_LOANDETAILS_SAVED WHERE loanno=@loanNo"
                                    + " ; UPDATE TBL_OFFLINE_LOANDETAILS_OD set principal=(cast(principal as decimal)-@principalAmount"
                                    + ") , balance=(cast(balance as decimal)-@principalAmount"
                                    + "),interest=(cast(interest as decimal)-@interestAmount"
                                    + ") WHERE loanno=@loanNo"
                                    + ";INSERT INTO TBL_OFFLINE_LOANDETAILS_SAVED(TYPES,BRANCHID,centerid,groupid,groupcode,LOANNO,PRINCIPAL,INTEREST,fine,ppc,NAME,ID,OPDATE,MEETINGDATE,VALUEDATE,longitude ,latitude,post,gps ,time ) VALUES("
                                    + "@types,@branchId,@center,@group,@groupCode,@loanNo"
                                    + ",@principal,@interest,@fine"
                                    + ",@ppc,@memberName,@memberId,@opDate"
                                    + ",@meetingDate,@valueDate,@longitude,@latitude"
                                    + ",0,@gps,@time)";
                                command.Parameters.AddWithValue("@loanNo", loanNo.Text);
                                command.Parameters.AddWithValue("@principalAmount", principalAmount);
                                command.Parameters.AddWithValue("@interestAmount", interestAmount);
                                command.Parameters.AddWithValue("@types", loanName.Text);
                                command.Parameters.AddWithValue("@branchId", branchId);
                                command.Parameters.AddWithValue("@center", Convert.ToInt32(Center));
                                command.Parameters.AddWithValue("@group", Convert.ToInt32(Group));
                                command.Parameters.AddWithValue("@groupCode", Groupcode);
                                command.Parameters.AddWithValue("@principal", decimal.Parse(principal.Text));
                                command.Parameters.AddWithValue("@interest", decimal.Parse(interest.Text));
                                command.Parameters.AddWithValue("@fine", decimal.Parse(fine.Text));
                                command.Parameters.AddWithValue("@ppc", decimal.Parse(ppc.Text));
                                command.Parameters.AddWithValue("@memberName", MemberName);
                                command.Parameters.AddWithValue("@memberId", MemberId);
                                command.Parameters.AddWithValue("@opDate", opDate);
                                command.Parameters.AddWithValue("@meetingDate", tvOpDateNepali.Text);
                                command.Parameters.AddWithValue("@valueDate", tvOpDateNepali.Text);
                                command.Parameters.AddWithValue("@longitude", longitude);
                                command.Parameters.AddWithValue("@latitude", latitude);
                                command.Parameters.AddWithValue("@gps", gps);
                                command.Parameters.AddWithValue("@time", time);
                                command.CommandType = CommandType.Text;
                                SavetoSd(record);
                                command.ExecuteNonQuery();
                                connection.Close();
                                result = "Transaction Committed Sucessfully";
                            }
                        }
                        if (result == "")
                        {
                            result = "ऋण छैन ";
                        }
                    }
                    else
                    {
                        DataRow loanRow = loanTable.NewRow();
                        loanRow["LOANNO"] = loanNo.Text;
                        loanRow["FINE"] = fine.Text;
                        loanRow["TOTALFINE"] = fine.Text;
                        loanRow["PREPAYMENTCHARGE"] = ppc.Text;
                        loanRow["PRINCIPAL"] = principal.Text;
                        loanRow["INTEREST"] = interest.Text;
                        paid = decimal.Parse(paidAmount.Text);
                        // Online, a payment equal to inst (the grand total as a double) sends
                        // principal plus ODP unchanged. Any other amount is split again before the
                        // row is added.
                        if (decimal.Parse(inst.ToString()) == paid)
                        {
                            loanRow["PRINCIPAL"] = (decimal.Parse(principal.Text) + decimal.Parse(odp.Text)).ToString();
                            loanRow["INTEREST"] = decimal.Parse(interest.Text).ToString();
                            loanRow["FINE"] = fine.Text;
                        }
                        else
                        {
                            if (paid > decimal.Parse(fine.Text))
                            {
                                loanRow["FINE"] = fine.Text;
                                paid -= decimal.Parse(fine.Text);
                            }
                            else
                            {
                                loanRow["FINE"] = paid.ToString();
                                paid -= paid;
                            }
                            if (paid > decimal.Parse(ppc.Text))
                            {
                                loanRow["PREPAYMENTCHARGE"] = ppc.Text;
                                paid -= decimal.Parse(ppc.Text);
                            }
                            else
                            {
                                loanRow["PREPAYMENTCHARGE"] = paid.ToString();
                                paid -= paid;
                            }
                            if (paid > decimal.Parse(interest.Text))
                            {
                                loanRow["INTEREST"] = interest.Text;
                                paid -= decimal.Parse(interest.Text);
                            }
                            else
                            {
                                loanRow["INTEREST"] = paid.ToString();
                                paid -= paid;
                            }
                            if (paid > decimal.Zero)
                            {
                                loanRow["PRINCIPAL"] = paid;
                                paid -= paid;
                            }
                            else
                            {
                                loanRow["PRINCIPAL"] = "0";
                            }
                        }
                        loanTable.Rows.Add(loanRow);
                    }
                }
                else
                {
                    result = "साँवा र ब्याज  दुवै शून्य छन् !!";
                }
                n++;
            }
            if (isOffline == 0)
            {
                var loanWriter = new StringWriter();
                loanTable.WriteXml(loanWriter);
                string loanXml = loanWriter.ToString();
                string loanGps = "(" + latitude + "," + longitude + ")";
                try
                {
                    // The online loan batch is sent only when the member has loans; an empty reply
                    // is shown as "no loan".
                    if (lstLoanDetails.Count > 0)
                    {
                        result = service.SaveLoanCollection(1, true, branchId, true, loanXml, userId, true, Convert.ToDateTime(opDate), true, tvOpDateNepali.Text, tvOpDateNepali.Text, "Loan Paid from Mobile Collection", "", Convert.ToInt32(Center), true, loanGps);
                        SavetoSd(loanXml);
                    }
                    if (result == "")
                    {
                        result = "ऋण छैन ";
                    }
                }
                catch (Exception)
                {
                    result = "लेनदेन सफल  भएन ";
                }
            }
            if (result == "Transaction Committed Sucessfully")
            {
                Android.App.AlertDialog loanDialog = new Android.App.AlertDialog.Builder(this).Create();
                loanDialog.SetTitle("सफलता !!");
                loanDialog.SetMessage("करोबार सफल भयो । बिल प्रीन्ट गर्ने ?");
                loanDialog.SetButton("NO", (s, ev) => OnLoanPrintDeclined(totalpay));
                loanDialog.SetButton2("YES", (s, ev) => OnLoanPrintAccepted(totalpay));
                loanDialog.Show();
            }
            else
            {
                if (result == "")
                {
                    result = "ऋण छैन ";
                }
                Android.App.AlertDialog loanWarning = new Android.App.AlertDialog.Builder(this).Create();
                loanWarning.SetTitle("चेतावनी!!");
                loanWarning.SetMessage(result);
                loanWarning.SetButton("OK", (s, ev) =>
                {
                    loanWarning.Hide();
                    FinishActivity(1);
                });
                loanWarning.Show();
            }
            #endregion
        }

        /// <summary>
        /// Adds one receipt line; balance must parse as a decimal, or the call throws and callers
        /// drop the line.
        /// </summary>
        void AddReceipt(string connectionString, string header, string amount, string balance)
        {
            using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
            {
                connection.OpenAsync();
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "INSERT INTO receipt(header,amount,bal) VALUES(@header,@amount,@balance)";
                    command.Parameters.AddWithValue("@header", header);
                    command.Parameters.AddWithValue("@amount", amount);
                    command.Parameters.AddWithValue("@balance", Convert.ToDecimal(balance));
                    command.CommandType = CommandType.Text;
                    command.ExecuteNonQuery();
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Records the member's collected amount in the individual report, and marks them in
        /// reportunyc so they are known as collected. withReceipt also adds a total receipt line in
        /// the same batch. Groupcode must parse as an integer.
        /// </summary>
        void SaveIndividualReport(EditText totalpay, bool withReceipt)
        {
            String connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);
            try
            {
                using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
                {
                    connection.OpenAsync();
                    using (var command = connection.CreateCommand())
                    {
                        string receiptPart = withReceipt ? "INSERT INTO receipt(header,amount,bal) VALUES(' जम्मा संकलन',@amount,0);" : "";
                        command.CommandText = receiptPart
                            + "INSERT INTO TBL_OFFLINE_individual_report (CENTERID ,GROUPID ,memberId ,Name ,Amount )VALUES("
                            + Convert.ToInt32(prefs.GetString("Center", "")) + "," + Convert.ToInt32(prefs.GetString("Group", ""))
                            + ",@memberId,@memberName,@amount);INSERT INTO reportunyc(CENTERID,  GROUPID, GROUPCODE,  ID,   NAME,  AMOUNT,coll) values("
                            + Convert.ToInt32(prefs.GetString("Center", "")) + ", " + Convert.ToInt32(prefs.GetString("Group", ""))
                            + ", '" + Convert.ToInt32(prefs.GetString("Groupcode", "")) + "', @memberId,@memberName, 0,@amount)";
                        command.Parameters.AddWithValue("@memberId", prefs.GetString("MemberId", ""));
                        command.Parameters.AddWithValue("@memberName", prefs.GetString("MemberName", ""));
                        command.Parameters.AddWithValue("@amount", totalpay.Text);
                        command.CommandType = CommandType.Text;
                        command.ExecuteNonQuery();
                        connection.Close();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The query must return name in column 0 and id in column 1. A hit opens the collection
        /// screen for that member; no hit returns to the list and closes this screen.
        /// </summary>
        void ShowNextMember(string commandText)
        {
            DataTable dt = new DataTable();
            String connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);
            using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
            {
                connection.OpenAsync();
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = commandText;
                    command.Parameters.AddWithValue("@memberId", MemberId);
                    command.Parameters.AddWithValue("@group", Group);
                    command.CommandType = CommandType.Text;
                    Mono.Data.Sqlite.SqliteDataAdapter da = new Mono.Data.Sqlite.SqliteDataAdapter(command);
                    da.Fill(dt);
                    connection.Close();
                }
            }
            if (dt.Rows.Count != 0)
            {
                var editor = PreferenceManager.GetDefaultSharedPreferences(this).Edit();
                editor.PutString("MemberId", dt.Rows[0][1].ToString());
                editor.PutString("MemberName", dt.Rows[0][0].ToString());
                var individualIntent = new Intent(this, typeof(IndividualCollActivity));
                StartActivity(individualIntent);
                editor.Apply();
            }
            else
            {
                var listIntent = new Intent(this, typeof(AdvancedListActivity));
                StartActivity(listIntent);
                Finish();
            }
        }

        void OnSavingPrintDeclined(EditText totalpay)
        {
            if (ids == "0")
            {
                var nfcIntent = new Intent(this, typeof(MainActivity));
                StartActivity(nfcIntent);
                Finish();
                return;
            }
            SaveIndividualReport(totalpay, false);
            // "id>@memberId" with "order by id" picks the next member in the same group. The ids
            // are compared as stored in the table.
            ShowNextMember("SELECT  name,id from reportunyc where id>@memberId and groupid=@group order by id ");
        }

        void OnSavingPrintAccepted(EditText totalpay)
        {
            if (!System.IO.File.Exists(pathToDatabase))
            {
                Toast.MakeText(this, "डाटाबेस अवस्थित छैन", ToastLength.Long).Show();
            }
            String connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);
            SaveIndividualReport(totalpay, false);
            try
            {
                AddReceipt(connectionString, "जम्मा संकलन", totalpay.Text, "0");
            }
            catch (Exception)
            {
            }
            var receiptIntent = new Intent(this, typeof(receipt));
            StartActivity(receiptIntent);
        }

        void OnLoanPrintDeclined(EditText totalpay)
        {
            SaveIndividualReport(totalpay, false);
            // This query uses "top 1", which SQLite does not accept. The lookup then throws, and
            // the exception leaves this handler.
            ShowNextMember("SELECT name,id from reportunyc where id>@memberId and groupid=@group order by id LIMIT 1");
        }

        void OnLoanPrintAccepted(EditText totalpay)
        {
            if (!System.IO.File.Exists(pathToDatabase))
            {
                Toast.MakeText(this, "डाटाबेस अवस्थित छैन", ToastLength.Long).Show();
            }
            SaveIndividualReport(totalpay, true);
            var receiptIntent = new Intent(this, typeof(receipt));
            StartActivity(receiptIntent);
        }

            /// <summary>
            /// Replaces the tapped withdrawal row's amount with the typed value when OK is pressed;
            /// the value is checked against the balance later, in Total and Compute.
            /// </summary>
            private void GvSavingListwithdraw_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
            {
                View child = e.View;
                var etAmount = (TextView)child.FindViewById(Resource.Id.txtAmount);

                LayoutInflater layout = LayoutInflater.From(this);
                View popView = layout.Inflate(Resource.Layout.popupNaresh12, null);
                Android.Support.V7.App.AlertDialog.Builder alertbuilder = new Android.Support.V7.App.AlertDialog.Builder(this);
                alertbuilder.SetView(popView);
                EditText userdata = popView.FindViewById<EditText>(Resource.Id.inputfromdialog11);
                alertbuilder.SetCancelable(false).SetPositiveButton("Okay", delegate
                {

                    etAmount.Text = userdata.Text;

                }).SetNegativeButton("Cancel", delegate
                {

                    alertbuilder.Dispose();

                });
                Android.Support.V7.App.AlertDialog alert = alertbuilder.Create();
                alert.Show();
            }

            private void GvSavingList_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
            {
                View child = e.View;
                var etAmount = (TextView)child.FindViewById(Resource.Id.AmountP);
                var accountName = (TextView)child.FindViewById(Resource.Id.ProductNameP);


                LayoutInflater layout = LayoutInflater.From(this);
                View popView = layout.Inflate(Resource.Layout.popupNaresh12, null);
                Android.Support.V7.App.AlertDialog.Builder alertbuilder = new Android.Support.V7.App.AlertDialog.Builder(this);
                alertbuilder.SetView(popView);
                EditText userdata = popView.FindViewById<EditText>(Resource.Id.inputfromdialog11);
                TextView txt_dialog = popView.FindViewById<TextView>(Resource.Id.txt_dialog1);
                txt_dialog.Text = accountName.Text;
                userdata.Text = etAmount.Text; // static setting fied to value of principal from grid view
                alertbuilder.SetCancelable(false).SetPositiveButton("Okay", delegate
                {
                    etAmount.Text = userdata.Text;
                }).SetNegativeButton("Cancel", delegate
                {
                    alertbuilder.Dispose();
                });
                Android.Support.V7.App.AlertDialog alert = alertbuilder.Create();
                alert.Show();
            }

            /// <summary>
            /// Loan row edit. With "clear" ticked the principal becomes the full balance, and
            /// amount = balance + ppc + fine + interest. Otherwise principal = typed − fine − ppc −
            /// interest; example 1000 − 50 − 0 − 200 gives 750. ODP is zeroed in both cases.
            /// </summary>
            private void GvLoanList_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
            {
                View child = e.View;
                var etAmount = (TextView)child.FindViewById(Resource.Id.individualpaidam);
                var etPPC = (TextView)child.FindViewById(Resource.Id.PPC);
                var etLoanId = (TextView)child.FindViewById(Resource.Id.Acc_h);
                LayoutInflater layout = LayoutInflater.From(this);
                View popView = layout.Inflate(Resource.Layout.popup, null);
                Android.Support.V7.App.AlertDialog.Builder alertbuilder = new Android.Support.V7.App.AlertDialog.Builder(this);
                alertbuilder.SetView(popView);
                TextView txt_dialog = popView.FindViewById<TextView>(Resource.Id.txt_dialog1);
                txt_dialog.Text = etLoanId.Text + "    CLEAR?  ";
                EditText userdata = popView.FindViewById<EditText>(Resource.Id.inputfromdialog11);
                EditText userdatappc = popView.FindViewById<EditText>(Resource.Id.inputfromdialogppc);

                //supportive part for single check
                var principal = (TextView)child.FindViewById(Resource.Id.principle);
                var odp = (TextView)child.FindViewById(Resource.Id.ODP);
                var fine = (TextView)child.FindViewById(Resource.Id.FINe);
                var interest = (TextView)child.FindViewById(Resource.Id.intrst);
                var balance = (TextView)child.FindViewById(Resource.Id.balance);
                var checlindloan = popView.FindViewById<CheckBox>(Resource.Id.checkBox1);
                userdata.Text = etAmount.Text; // static setting fied to value of principal from grid view
                userdatappc.Text = "0";
                alertbuilder.SetCancelable(false).SetPositiveButton("Okay", delegate
                {
                if (checlindloan.Checked == true)
                    // for total pay
                {
                    principal.Text = balance.Text;
                    odp.Text = "0";
                    etPPC.Text = userdatappc.Text;
                    etAmount.Text = (Convert.ToDecimal(balance.Text) + Convert.ToDecimal(userdatappc.Text) + Convert.ToDecimal(fine.Text) + Convert.ToDecimal(interest.Text)).ToString();
                }
                else
                {
                    principal.Text = (Convert.ToDecimal(userdata.Text) - Convert.ToDecimal(fine.Text) - Convert.ToDecimal(userdatappc.Text) - Convert.ToDecimal(interest.Text)).ToString();
                    odp.Text = "0";
                    etAmount.Text = userdata.Text;
                    etPPC.Text = userdatappc.Text;
                }
            }).SetNegativeButton("Cancel", delegate
                {
                alertbuilder.Dispose();
                });
                Android.Support.V7.App.AlertDialog alert = alertbuilder.Create();
                alert.Show();
            }

        public override bool MoveTaskToBack(bool nonRoot)
        {
            return base.MoveTaskToBack(nonRoot);
        }
        /// <summary>
        /// Offline loans for the current member. Installment = principal + interest + ODP + fine,
        /// and each of these columns must hold a number. Errors from the conversion are rethrown to
        /// OnCreate, which shows them.
        /// </summary>
        public List<LoanCollection> GetOfflineLoanDetails()
        {
            try
            {
                var _preferences = PreferenceManager.GetDefaultSharedPreferences(this);

                int branchId
                    = _preferences.GetInt("BranchId", 0);
                string opDate
                    = _preferences.GetString("OpDate", "");

                EditText etSearchName = FindViewById<EditText>(Resource.Id.ledtCustomOtheres);
                var lstLoanDetails = new List<LoanCollection>();
                try
                {
                    DataTable dta = new DataTable();
                    string docsFolder
                        = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                    string pathToDatabase
                        = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
                    if (!System.IO.File.Exists(pathToDatabase))
                    {
                        // showing error message
                        Toast.MakeText(this, "डाटाबेस अवस्थित छैन", ToastLength.Long).Show();
                    }
                    String connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);
                    try
                    {
                        
                        using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
                        {
                            connection.OpenAsync();
                            using (var command = connection.CreateCommand())
                            {
                                // comand text
                                command.CommandText = "SELECT  ID,(Select Acc_head from TBL_OFFLINE_LOANTYPE where ACC_ID=ACCID) as NAME,GROUPCODE,LOANNO,ODP,fine,BALANCE,PRINCIPAL,INTEREST FROM TBL_OFFLINE_LOANDETAILS_OD WHERE ID=@memberId";
                                command.Parameters.AddWithValue("@memberId", _preferences.GetString("MemberId", ""));
                                command.CommandType = CommandType.Text;
                                Mono.Data.Sqlite.SqliteDataAdapter da = new Mono.Data.Sqlite.SqliteDataAdapter(command);
                                da.Fill(dta);
                                connection.Close();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                    }

                    foreach (DataRow row in dta.Rows) { 
                        var coll = new LoanCollection()
                    {
                        MemberId = Convert.ToString(row["ID"]),
                        MemberName = Convert.ToString(row["NAME"]),
                        LoanNo = Convert.ToString(row["LOANNO"]),
                        GroupCode = Convert.ToString(row["GROUPCODE"]),
                        ODP = Convert.ToDecimal(row["ODP"]),
                        FINE = Convert.ToDecimal(row["fine"]),
                        Balance = Convert.ToDecimal(row["BALANCE"]),
                        Principal = Convert.ToDecimal(row["PRINCIPAL"]),
                        Interest = Convert.ToDecimal(row["INTEREST"]),
                        Installment = Convert.ToDecimal(row["PRINCIPAL"]) + Convert.ToDecimal(row["INTEREST"])+ Convert.ToDecimal(row["ODP"])+ Convert.ToDecimal(row["fine"])
                    };
                     lstLoanDetails.Add(coll);
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                return lstLoanDetails;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes loan rows for one centre, group and ACCID combination.
        /// </summary>
        public void DeleteOfflineLoanDetails(long centerId, long groupId, long savingId)
        {
            string docsFolder
                = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            string pathToDatabase
                = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
            if (!System.IO.File.Exists(pathToDatabase))
            {
                // showing error message
                Toast.MakeText(this, "डाटाबेस अवस्थित छैन", ToastLength.Long).Show();
            }
            String connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);
            try
            {
                using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
                {
                    connection.OpenAsync();

                    using (var command = connection.CreateCommand())
                    {
                        // comand text
                        command.CommandText = "DELETE  FROM TBL_OFFLINE_LOANDETAILS_OD WHERE CENTERID=" + centerId + " and GROUPID=" + groupId + " AND ACCID=" + savingId + " ";
                        command.CommandType = CommandType.Text;
                        command.ExecuteNonQuery();
                        connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
            }

        }

        /// <summary>
        /// Both queries fill the same DataTable, so the rows of the first, unfiltered query stay in
        /// it alongside the member's rows from the second.
        /// </summary>
        public List<SavingCollection> GetAccountDetailsOffline()
        {
            var _preferences = PreferenceManager.GetDefaultSharedPreferences(this);

            int branchId
                = _preferences.GetInt("BranchId", 0);
            string opDate
                = _preferences.GetString("OpDate", "");
            string center =
                _preferences.GetString("Center", "");

            var lstAccountDetails = new List<SavingCollection>();
            try
            {

                DataTable dta = new DataTable();
                string docsFolder
                    = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

                string pathToDatabase
                    = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");

                if (!System.IO.File.Exists(pathToDatabase))
                {
                    // showing error message
                    Toast.MakeText(this, "डाटाबेस अवस्थित छैन", ToastLength.Long).Show();
                }
                String connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);
                try
                {
                    using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
                    {
                        connection.OpenAsync();
                        using (var command = connection.CreateCommand())
                        {
                            // comand text
                            command.CommandText = " select * from TBL_OFFLINE_SAVING_OD ";
                            command.CommandType = CommandType.Text;
                            Mono.Data.Sqlite.SqliteDataAdapter da = new Mono.Data.Sqlite.SqliteDataAdapter(command);
                            da.Fill(dta);
                            connection.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }
                dta.Clear(); // the rows above are every member's; the screen shows this member's

                try
                {
                    using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
                    {
                        connection.OpenAsync();
                        using (var command = connection.CreateCommand())
                        {
                            // comand text
                            command.CommandText = " select DISTINCT ID,SAVINGTYPES, NAME,GROUPCODE,ACNO,BALANCE,AMOUNT,count from ( SELECT  DISTINCT ID,SAVINGTYPES, NAME,GROUPCODE,ACNO,BALANCE,AMOUNT,2 as count from TBL_OFFLINE_SAVING_OD  WHERE  CAST(ID AS INTEGER)=@memberId ) order by  count desc";
                            command.Parameters.AddWithValue("@memberId", _preferences.GetString("MemberId", ""));
                            command.CommandType = CommandType.Text;
                            Mono.Data.Sqlite.SqliteDataAdapter da = new Mono.Data.Sqlite.SqliteDataAdapter(command);
                            da.Fill(dta);
                            connection.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }

                foreach (DataRow row in dta.Rows)
                {
                    var coll = new SavingCollection()
                    {
                        MemberId = Convert.ToString(row["ID"]),
                        MemberName = Convert.ToString(row["NAME"]),
                        GroupCode = Convert.ToString(row["GROUPCODE"]),
                        SavingType = Convert.ToString(row["SAVINGTYPES"]),
                        AccountNo = Convert.ToString(row["ACNO"]),
                        Balance = Convert.ToDecimal(row["BALANCE"]),
                        Amount = Convert.ToDecimal(row["AMOUNT"]),
                    };

                    lstAccountDetails.Add(coll);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lstAccountDetails;
        }
        public List<SavingCollection> GetWithdrawDetailsOffline()
        {
            var _preferences = PreferenceManager.GetDefaultSharedPreferences(this);

            int branchId
                = _preferences.GetInt("BranchId", 0);
            string opDate
                = _preferences.GetString("OpDate", "");


            var lstAccountDetails = new List<SavingCollection>();
            try
            {


                DataTable dta = new DataTable();




                string docsFolder
                    = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string pathToDatabase
                    = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
                if (!System.IO.File.Exists(pathToDatabase))
                {
                    // showing error message
                    Toast.MakeText(this, "डाटाबेस अवस्थित छैन", ToastLength.Long).Show();
                }
                String connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);
                try
                {
                    // When the group is not "0", withdrawals are limited to the account type
                    // stored as "Accid".
                    if ((_preferences.GetString("Group", "")) != "0")
                    {
                        using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
                        {
                            connection.OpenAsync();
                            using (var command = connection.CreateCommand())
                            {
                                // comand text
                                command.CommandText = "SELECT  DISTINCT ID,SAVINGTYPES, NAME,GROUPCODE,ACNO,BALANCE,AMOUNT,1 as count from TBL_OFFLINE_SAVING_OD  WHERE   ID=@memberId and  accid="+ _preferences.GetInt("Accid", 0) + " ";
                                command.Parameters.AddWithValue("@memberId", _preferences.GetString("MemberId", ""));
                                command.CommandType = CommandType.Text;
                                Mono.Data.Sqlite.SqliteDataAdapter da = new Mono.Data.Sqlite.SqliteDataAdapter(command);
                                da.Fill(dta);
                                connection.Close();
                            }
                        }
                        
                    }
                    else
                    {
                        using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
                        {
                            connection.OpenAsync();
                            using (var command = connection.CreateCommand())
                            {
                                // comand text
                                command.CommandText = "SELECT  DISTINCT ID,SAVINGTYPES, NAME,GROUPCODE,ACNO,BALANCE,AMOUNT,1 as count from TBL_OFFLINE_SAVING_OD  WHERE   ID=@memberId ";
                                command.Parameters.AddWithValue("@memberId", _preferences.GetString("MemberId", ""));
                                command.CommandType = CommandType.Text;
                                Mono.Data.Sqlite.SqliteDataAdapter da = new Mono.Data.Sqlite.SqliteDataAdapter(command);
                                da.Fill(dta);
                                connection.Close();
                            }
                        }
                       
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }

                foreach (DataRow row in dta.Rows)
                {
                    var coll = new SavingCollection()
                    {
                        MemberId = Convert.ToString(row["ID"]),
                        MemberName = Convert.ToString(row["NAME"]),
                        GroupCode = Convert.ToString(row["GROUPCODE"]),
                        SavingType = Convert.ToString(row["SAVINGTYPES"]),
                        AccountNo = Convert.ToString(row["ACNO"]),
                        Balance = Convert.ToDecimal(row["BALANCE"]),
                        Amount = Convert.ToDecimal(row["AMOUNT"]),
                    };

                    lstAccountDetails.Add(coll);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return lstAccountDetails;
        }
        public void DeleteOfflineAccountDetais(long centerId, long groupId, long savingId)
        {
            string docsFolder
                = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            string pathToDatabase
                = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
            if (!System.IO.File.Exists(pathToDatabase))
            {
                // showing error message
                Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
            }
            String connectionString = String.Format("Data Source={0};Version=3;", pathToDatabase);
            try
            {
                using (var connection = new Mono.Data.Sqlite.SqliteConnection(connectionString))
                {
                    connection.OpenAsync();

                    using (var command = connection.CreateCommand())
                    {
                        // comand text
                        command.CommandText = "DELETE FROM TBL_OFFLINE_SAVING_OD WHERE CENTERID=" + centerId + " and GROUPID=" + groupId + " AND ACCID=" + savingId ;
                        command.CommandType = CommandType.Text;
                        command.ExecuteNonQuery();
                        connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
            }

        }

        /// <summary>
        /// Appends text to an external-storage log named Melletia_yyyy_dd_mm.txt, built from the
        /// Nepali date split as month/day/year. A date without three parts throws here.
        /// </summary>
        void SavetoSd(String etSipServer)
        {
            TextView tvOpDateNepali = FindViewById<TextView>(Resource.Id.ledtSearchname);
            String[] DataDate = tvOpDateNepali.Text.Split('/');
            string dd = DataDate[1];
            string mm = DataDate[0];
            string yyyy = DataDate[2];
            string dateTime = yyyy + "_" + dd + "_" + mm;
            string sdPath = Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + "/Melletia";
            System.IO.Directory.CreateDirectory(sdPath);
            string filePath = System.IO.Path.Combine(sdPath, "Melletia_" + dateTime + ".txt");
            using (System.IO.StreamWriter writer = new System.IO.StreamWriter(filePath, true))
            {

                writer.Write(etSipServer.ToString());

            }
        }
        protected override void OnResume()
        {
            base.OnResume();
            Log.Debug(tag, "OnResume called");
            locMgr = GetSystemService("location") as LocationManager;
            if (locMgr.AllProviders.Contains("network") && locMgr.IsProviderEnabled("network"))
            {
                // Network updates at most every 2000 ms or every 1 metre. Without a network
                // provider the user is sent to the location settings.
                locMgr.RequestLocationUpdates("network", 2000, 1, this);
            }
            else
            {
                Android.Support.V7.App.AlertDialog alert = new Android.Support.V7.App.AlertDialog.Builder(this).SetTitle("कृपया लोकेसन ट्रक्केर इनेबल गर्नुहोस|")
                    .SetCancelable(false).SetPositiveButton("OK", delegate (object senderAlert, DialogClickEventArgs args)
                {
                    StartActivity(new Android.Content.Intent(Android.Provider.Settings.ActionLocationSourceSettings));
                })
                .Create();
                alert.Show();
            }

        }
        public override void OnBackPressed()
        {
            try
            {
                Android.Support.V7.App.AlertDialog.Builder alertbuilder = new Android.Support.V7.App.AlertDialog.Builder(this)
                    .SetTitle("Are You sure want to exit ")
                   .SetPositiveButton("Yes", delegate (object senderAlert, DialogClickEventArgs args)
                   {
                       Finish();
                       // Confirming exit kills the whole process, not only this screen.
                       Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
                   })
                  .SetNegativeButton("No", delegate (object senderAlert, DialogClickEventArgs args)
                     {
                     })
                    ;

                alertbuilder.Create().Show();
            }
            catch { }
        }
    }
}

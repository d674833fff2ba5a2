using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Locations;
using Android.OS;
using Android.Preferences;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Mono.Data.Sqlite;
using SelneNex.Classes;
using SelneNex.CollectionSheet;

namespace SelneNex
{
    [Activity(Label = " LoanCollection", Icon = "@drawable/ic_login_logo", ScreenOrientation = ScreenOrientation.Portrait)]
    public class IndividualCollActivity : Activity, ILocationListener
    {
        String tag = "MainActivity";
        Int32 edit = 0;
        Int32 noloan = 0;
        LocationManager locMgr;
        string longitude = "";
        string latitude = "";
        String Print="";
        decimal totalsavingwithwraw = 0;
        string et_spinner_abpls= "";
        int _itemPositionCenter = 0;
        int _itemPositionSaving = 0;
        int _itemPositionGroup = 0;
        private readonly Service1 service = new Service1();

        string docsFolder;
        string pathToDatabase;
        ISharedPreferences prefs;
        string MemberId;
        string MemberName;
        string Center;
        string Group;
        string Groupcode;
        string opDate;
        string ids;
        int branchId;
        int isOffline;
        double inst;
        TextView tvOpDateNepali;
        TextView btntotal;
        TextView btntotal1;
        TextView compute;
        Button btnSave;
        CheckBox checkboxwithdraw;
        TextView id_withdrawtext;
        LinearLayout id_withdrawlayout;
        GridView gvSavingListwithdraw;
        GridView gvSavingList;
        GridView gvLoanList;
        List<SavingCollection> lstAccountDetails;
        List<SavingCollection> lstAccountDetailsw;
        List<SavingCollection> lstAccountDetailswithdraw;
        List<LoanCollection> lstLoanDetails;
        IndividualSaving adapter1;
        IndividualSaving1 adapterwithdraw;
        IndividualLoanAdapter adapter;

        public void OnLocationChanged(Location location)
        {
            Android.Util.Log.Debug(tag, "Location changed");

            latitude = location.Latitude.ToString();
            longitude = location.Longitude.ToString();

            var type = location.Provider.ToString();
        }


        public void OnProviderDisabled(string provider)
        {
            Android.Util.Log.Debug(tag, provider + " disabled by user");
        }

        public void OnProviderEnabled(string provider)
        {
            Android.Util.Log.Debug(tag, provider + " enabled by user");
        }

        public void OnStatusChanged(string provider, Availability status, Bundle extras)
        {
            Android.Util.Log.Debug(tag, provider + " availability has changed to " + status);
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
            lstAccountDetails = new List<SavingCollection>();
            lstAccountDetailsw = new List<SavingCollection>();
            lstLoanDetails = new List<LoanCollection>();
            inst = 0;
            SetContentView(Resource.Layout.IndividualColl);

            var spinner_center = FindViewById<Spinner>(Resource.Id.centerspinn);
            var spinnerSaving = FindViewById<Spinner>(Resource.Id.spinnerSaving);
            var spinner_group = FindViewById<Spinner>(Resource.Id.Groupspinn);
            var etSavingteRate = FindViewById<EditText>(Resource.Id.etsavingrate);
            var nextAcc = FindViewById<RelativeLayout>(Resource.Id.NextAcc);
            var kanjaKosh = FindViewById<EditText>(Resource.Id.etSavingKanja);
            checkboxwithdraw = FindViewById<CheckBox>(Resource.Id.checkboxwthredraw);
            id_withdrawtext= FindViewById<TextView>(Resource.Id.id_withdrawtext);
            id_withdrawlayout= FindViewById<LinearLayout>(Resource.Id.id_withdrawlayout);
            gvSavingListwithdraw = FindViewById<GridView>(Resource.Id.gvSavingListwithdraw);
            lstAccountDetailswithdraw = new List<SavingCollection>();
            var individual_coll= FindViewById<LinearLayout>(Resource.Id.individual_coll);

            var btnback = FindViewById<Button>(Resource.Id.button11);
            btnback.Click += delegate {
                btnback.SetBackgroundColor(Color.Red);
                
                try
                {
                    Intent intent1 = new Intent(this, typeof(AdvancedListActivity));
                    StartActivity(intent1);
                    Finish();
                }
                catch
                {
                   
                }
            };
          

            var tvOpDate = FindViewById<TextView>(Resource.Id.opDate);
            tvOpDateNepali = FindViewById<TextView>(Resource.Id.nepalidate);
            var Memberid = FindViewById<TextView>(Resource.Id.PMNO);
            var tv_MemberName = FindViewById<TextView>(Resource.Id.memberName);
            var userrname = FindViewById<TextView>(Resource.Id.Username);
            prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            var Name= prefs.GetString("Name", "");
            userrname.Text= Name;
            MemberId = prefs.GetString("MemberId", "");
            var bname = prefs.GetString("BranchName", "");
            opDate = prefs.GetString("OpDate", "");
            tvOpDate.Text = bname;
            MemberName = prefs.GetString("MemberName", "");
            Center = prefs.GetString("Center", "");
            Group = prefs.GetString("Group", "");
            Groupcode= prefs.GetString("Groupcode", "");
            tvOpDateNepali.Text = Classes.NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate));
            tv_MemberName.Text = MemberName;
            Memberid.Text = MemberId.ToString();

            btnSave = FindViewById<Button>(Resource.Id.btnRun);
            compute = FindViewById<TextView>(Resource.Id.btnRun1);
            btntotal1 = FindViewById<TextView>(Resource.Id.btntotal1);
            btnSave.Visibility = ViewStates.Gone;
            compute.Visibility = ViewStates.Gone;
            btntotal1.SetBackgroundColor(Color.MediumVioletRed);
            var tv_acname = FindViewById<TextView>(Resource.Id.Username);
            var ac = FindViewById<TextView>(Resource.Id.textView1);


            tv_acname.Text = Name;
            branchId = prefs.GetInt("BranchId", 0);
            // 0 means online, so data comes from the web service. 1 means offline, so the local
            // SQLite database is used.
            isOffline = prefs.GetInt("IsOffline", 0);//IsOffline flag will decide if mobile is in online or offline mode. If this flag = 0, mobile is online else offline.
            ids = prefs.GetString("Id", "");

            var btnNextAcc = FindViewById<TextView>(Resource.Id.btnUrl1);
            btnNextAcc.Click += delegate
            {


                DataTable dt = new DataTable();
                string connectionString1 = string.Format("Data Source={0};Version=3;", pathToDatabase);
                using (SqliteConnection cnn = new SqliteConnection(connectionString1))
                {

                    cnn.OpenAsync();
                    using (SqliteCommand cmd = cnn.CreateCommand())
                    {



                        // The next member is the first row of the same group in reportunyc whose
                        // id is greater than the current id. The id is passed as a string
                        // parameter.
                        cmd.CommandText = "SELECT  name,id from reportunyc where id>@memberId and groupid=@groupId order by id limit 1 ";
                        cmd.Parameters.AddWithValue("@memberId", MemberId);
                        cmd.Parameters.AddWithValue("@groupId", Group);
                        cmd.CommandType = CommandType.Text;
                        SqliteDataAdapter da11 = new SqliteDataAdapter(cmd);
                      
                        da11.Fill(dt);
                        cnn.Close();
                    }
                }

                if (dt.Rows.Count != 0)
                {
                    ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                    ISharedPreferencesEditor prefEditor = prefs.Edit();
                    // The next member is stored in preferences, and the activity is restarted,
                    // which reads MemberId and MemberName in OnCreate.
                    prefEditor.PutString("MemberId", dt.Rows[0][1].ToString());
                    prefEditor.PutString("MemberName", dt.Rows[0][0].ToString());
                    Intent intent1 = new Intent(this, typeof(IndividualCollActivity));
                    StartActivity(intent1);
                    prefEditor.Apply();
                }
                else
                {
                    Intent intent1 = new Intent(this, typeof(AdvancedListActivity));
                    StartActivity(intent1);
                    Finish();
                }

            };
            nextAcc.Click += delegate
            {


                try
                {
                    DataTable dt = new DataTable();
                    string connectionString1 = string.Format("Data Source={0};Version=3;", pathToDatabase);
                    using (SqliteConnection cnn = new SqliteConnection(connectionString1))
                    {

                        cnn.OpenAsync();
                        using (SqliteCommand cmd = cnn.CreateCommand())
                        {



                            // This reloads the current member (id = current) rather than moving
                            // on.
                            cmd.CommandText = "SELECT  name,id from reportunyc where id =@memberId and groupid=@groupId order by id ";
                            cmd.Parameters.AddWithValue("@memberId", MemberId);
                            cmd.Parameters.AddWithValue("@groupId", Group);
                            cmd.CommandType = CommandType.Text;
                            SqliteDataAdapter da11 = new SqliteDataAdapter(cmd);

                            da11.Fill(dt);
                            cnn.Close();
                        }
                    }
                    if (dt.Rows.Count!=0)
                    {
                        ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                        ISharedPreferencesEditor prefEditor = prefs.Edit();
                        prefEditor.PutString("MemberId", dt.Rows[0][1].ToString());
                        prefEditor.PutString("MemberName", dt.Rows[0][0].ToString());
                        Intent intent1 = new Intent(this, typeof(IndividualCollActivity));
                        StartActivity(intent1);
                        prefEditor.Apply();
                    }
                    else
                    {
                        Intent intent1 = new Intent(this, typeof(AdvancedListActivity));
                        StartActivity(intent1);
                        Finish();
                    }
                  
                   
                }
                catch
                {
                   
                }

            };
            gvLoanList = FindViewById<GridView>(Resource.Id.MyCollectionSheet);
            gvSavingList = FindViewById<GridView>(Resource.Id.SavingCollectionSheet);
            try
            {
                if (isOffline == 1) { lstLoanDetails = GetOfflineLoanDetails(); }
                else
                {

                    // The first argument is 2 for loans and 1 for savings in these service calls.
                    // The date passed is the Nepali date text.
                    lstLoanDetails =  service.GetIndividualLoanDetailsOnline(2, true, branchId, true, tvOpDateNepali.Text, MemberId.ToString(), "").ToList();
                }
                noloan = lstLoanDetails.Count;
                // With no loans, the loan header and section are hidden and a toast is shown.
                if (lstLoanDetails.Count==0)
                {
                    var tv_loan2 = FindViewById<TextView>(Resource.Id.textView1);
                    tv_loan2.Visibility = ViewStates.Gone;
                    var linear_loan2 = FindViewById<LinearLayout>(Resource.Id.linearloan);
                    Toast.MakeText(this, "त्यहाँ कुनै ऋण छैन", ToastLength.Long).Show();
                    linear_loan2.Visibility = ViewStates.Gone;



                }
                adapter = new IndividualLoanAdapter(this, lstLoanDetails);
                gvLoanList.Adapter = adapter;
               
            }

            catch (System.Exception e)
            {
                Toast.MakeText(this, e.ToString(), ToastLength.Long).Show();

            }




            btntotal = FindViewById<TextView>(Resource.Id.btntotal1);
            btnSave.Click += BtnSave_Click;
            id_withdrawtext.Visibility = ViewStates.Gone;
            id_withdrawlayout.Visibility = ViewStates.Gone;
            checkboxwithdraw.Click += delegate
            {
                try
                {
                    var totalwithdraw = FindViewById<TextView>(Resource.Id.btntotal);
                    totalwithdraw.Text = "0";
                    if (checkboxwithdraw.Checked)
                    {
                        id_withdrawtext.Visibility = ViewStates.Visible;
                        id_withdrawlayout.Visibility = ViewStates.Visible;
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
                catch
                {
                    
                }
              
            };
            
            ProgressDialog progress = new ProgressDialog(this);
            progress.Indeterminate = true;
            progress.SetProgressStyle(ProgressDialogStyle.Spinner);
            progress.SetMessage("कृपया  पर्खनुहोस । तपाईको  अनुरोध कार्यन्वयन हुदैछ ।");
            progress.SetCancelable(true);
            progress.Show();

            ProgressDialog progressDialog = ProgressDialog.Show(this, "कृपया  पर्खनुहोस ।", " तपाईको  अनुरोध कार्यन्वयन हुदैछ ।", true);
            if (isOffline == 0)
            {
                try
                {
                    lstAccountDetails = service.GetIndividualSavingDetailsOnline(1, true, branchId, true, tvOpDateNepali.Text, MemberId.ToString(), "").ToList();

                }
                catch { }
            }
            else { lstAccountDetails = GetAccountDetailsOffline(); }


            adapter1 = new IndividualSaving(this, lstAccountDetails);

            gvSavingList.Adapter = adapter1;
            progressDialog.Hide();
            progress.Dismiss();
            gvLoanList.ItemClick += LoanGrid_ItemClick;//Loan Grid_item Click. To edit Loan Payment With Fine and PPC
            gvSavingList.ItemClick += SavingGrid_ItemClick;//Saving Grid_item Click. To edit Saving Deposit
            gvSavingListwithdraw.ItemClick += SavingGridwithdraw_ItemClick;//Saving Withdraw Grid_item Click. To edit Saving Withdraw
            var totalpay = FindViewById<EditText>(Resource.Id.alertTotalshare);

            {
                decimal totalsaving = 0;
                decimal total = 0;
                decimal amt = 0;
                // The "total" button adds every saving amount and every loan paid amount shown in
                // the grids, then subtracts the withdrawal. inst and total keep the result, and
                // the Save step later checks the entered payment against it. Example: savings 300,
                // loan 1200 and withdrawal 100 show 1400.
                btntotal1.Click += delegate
                {
                    btnSave.Visibility = ViewStates.Gone;
                    compute.Visibility = ViewStates.Visible;
                    btntotal1.SetBackgroundColor(Color.CadetBlue);
                    compute.SetBackgroundColor(Color.MediumVioletRed);
                    int y = 0;
                    decimal Principal = 0;
                    adapterwithdraw = new IndividualSaving1(this, lstAccountDetailsw);
                    if (checkboxwithdraw.Checked)
                    {
                        totalsavingwithwraw = 0;
                        var btnwtotalSaving = FindViewById<TextView>(Resource.Id.totalSaving1);
                        // Only the first withdraw row is read (i1 < 1). A withdrawal larger than
                        // that row's balance is reset to "0" and is not counted.
                        for (int i1 = 0; i1 < 1; i1++)
                        {
                            View childViewww = gvSavingListwithdraw.GetChildAt(i1);
                           
                            TextView etAmount = (TextView)childViewww.FindViewById(Resource.Id.txtAmount);

                            TextView Balance= (TextView)childViewww.FindViewById(Resource.Id.txtBalance);
                            if(Convert.ToDecimal(etAmount.Text)<= Convert.ToDecimal(Balance.Text))
                            {
                                if (etAmount.Text != "0")
                                {
                                    amt = Convert.ToDecimal(etAmount.Text);
                                    Principal = Principal + amt;
                                    totalsavingwithwraw = Principal;
                                }
                            }
                            else
                            {
                                etAmount.Text = "0";
                                Toast.MakeText(this, "त्यहाँ फिर्ता लिन आवश्यक रकम छैन", ToastLength.Long).Show();
                            }
                         
                        }
                       
                    }

                    try
                    {
                        total = 0;
                        totalsaving = 0;
                        var totalSaving = FindViewById<TextView>(Resource.Id.totalSaving1);

                        // GetChildAt indexes the visible child views, not adapter positions. This
                        // loop relies on every row being on screen.
                        for (int i = 0; i < adapter1.Count; i++)
                        {
                            View childView = gvSavingList.GetChildAt(i);
                            TextView etAmount = (TextView)childView.FindViewById(Resource.Id.AmountP);
                            if (etAmount.Text != "0")
                            {
                                amt = Convert.ToDecimal(etAmount.Text);
                                total = total + amt;
                                totalsaving = total;
                            }
                        }
                        // Loan
                        adapter = new IndividualLoanAdapter(this, lstLoanDetails);

                        for (int ss = 0; ss < adapter.Count; ss++)
                        {
                            View childView = gvLoanList.GetChildAt(ss - gvLoanList.FirstVisiblePosition) ?? adapter.GetView(ss, null, gvLoanList);
                            TextView individualpaidam = (TextView)childView.FindViewById(Resource.Id.individualpaidam);
                            decimal totalp = Convert.ToDecimal(individualpaidam.Text);
                            total = total + totalp;


                        }

                        var tv_totalamt = FindViewById<TextView>(Resource.Id.btntotal);
                        // Principal here is the withdrawal total. A withdrawal is subtracted from
                        // the amount the collector must receive.
                        tv_totalamt.Text = (total - Principal).ToString();
                        inst = Convert.ToDouble(tv_totalamt.Text);
                        total = Convert.ToDecimal(tv_totalamt.Text);


                        y++;
                    }
                    catch
                    {
                    }

                };

                compute.Click += delegate
                {

                    adapter = new IndividualLoanAdapter(this, lstLoanDetails);
                    for (int ii = 0; ii < adapter.Count; ii++)
                    {
                        View childView = gvLoanList.GetChildAt(ii - gvLoanList.FirstVisiblePosition) ?? adapter.GetView(ii, null, gvLoanList);
                        TextView etPrincipal = (TextView)childView.FindViewById(Resource.Id.principle);
                        TextView etInterest = (TextView)childView.FindViewById(Resource.Id.intrst);
                        TextView individualpaidam = (TextView)childView.FindViewById(Resource.Id.individualpaidam);
                        TextView etFINe = (TextView)childView.FindViewById(Resource.Id.FINe);
                        TextView PPC = (TextView)childView.FindViewById(Resource.Id.PPC);

                        TextView tv_balance = (TextView)childView.FindViewById(Resource.Id.balance);

                        TextView tv_Installment = (TextView)childView.FindViewById(Resource.Id.individualpaidam);



                        // An empty PPC is treated as "0" so Decimal.Parse below does not throw.
                        if (PPC.Text == "")
                        {
                            PPC.Text = "0";
                        }

                        // An empty installment, or one longer than 11 characters, is reset to "0"
                        // before parsing.
                        if (tv_Installment.Text == "" || tv_Installment.Text.Length > 11)
                        {

                            tv_Installment.Text = "0";
                        }
                        var fine = etFINe.Text;
                        var ppc = PPC.Text;

                        string principle = etPrincipal.Text;
                        var interest = etInterest.Text;
                        string Balance = tv_balance.Text;

                        decimal individualpaidamt = Decimal.Parse(individualpaidam.Text);

                        // When the paid amount already equals fine + principal + ODP + interest,
                        // the row's split is kept as is. Any other amount is re-split, fine first,
                        // then PPC, interest and principal.
                        if (Decimal.Parse(tv_Installment.Text) == Decimal.Parse(etFINe.Text) + Decimal.Parse(etPrincipal.Text) + Decimal.Parse(((TextView)childView.FindViewById(Resource.Id.ODP)).Text) + Decimal.Parse(etInterest.Text))
                        {

                        }
                        else
                        {
                            // The fine is taken first. A payment that only covers part of the fine
                            // is booked entirely as fine, and PPC, principal and interest are set
                            // to "0".
                            if (individualpaidamt > Decimal.Parse(etFINe.Text))
                            {
                                fine = etFINe.Text;
                                individualpaidamt = individualpaidamt - Decimal.Parse(etFINe.Text);
                                etFINe.Text = fine;
                            }
                            else
                            {
                                fine = individualpaidamt.ToString();
                                individualpaidamt = individualpaidamt - individualpaidamt;
                                etFINe.Text = fine;
                                PPC.Text = "0";
                                etPrincipal.Text = "0";
                                etInterest.Text = "0";
                            }
                            // The prepayment charge comes second and uses only what is left after
                            // the fine.
                            if (individualpaidamt > Decimal.Parse(PPC.Text))
                            {
                                ppc = PPC.Text;

                                individualpaidamt = individualpaidamt - Decimal.Parse(PPC.Text);
                                PPC.Text = ppc;

                            }
                            else
                            {
                                ppc = individualpaidamt.ToString();


                                individualpaidamt = individualpaidamt - individualpaidamt;
                                PPC.Text = ppc;
                             
                                etPrincipal.Text = "0";
                                etInterest.Text = "0";
                            }


                            // Interest comes third. If the remainder does not cover it, all of the
                            // remainder becomes interest and principal is "0".
                            if (individualpaidamt > Decimal.Parse(etInterest.Text))
                            {

                                interest = etInterest.Text;

                                individualpaidamt = individualpaidamt - Decimal.Parse(etInterest.Text);

                                etInterest.Text = interest;

                            }
                            else
                            {

                                interest = individualpaidamt.ToString();


                                individualpaidamt = individualpaidamt - individualpaidamt;


                                etPrincipal.Text = "0";
                                etInterest.Text = interest;
                            }



                            // Only a remainder between zero and the outstanding balance is booked
                            // as principal. A remainder above the balance is handled by the prompt
                            // below.
                            if (individualpaidamt > 0 && individualpaidamt <= Decimal.Parse(Balance))
                            {
                                principle = individualpaidamt.ToString();

                                individualpaidamt = individualpaidamt - individualpaidamt;
                                individualpaidam.Text = tv_Installment.Text;


                                etPrincipal.Text = principle;
                            }
                     
                            // A payment larger than the balance leaves a surplus. Example: balance
                            // 500 with 700 left after charges gives a surplus of 200. On YES the
                            // surplus is added to the first saving row, principal is capped at the
                            // balance, and the loan amount becomes fine + balance + interest.
                            if (individualpaidamt > Decimal.Parse(Balance))
                            {

                                Android.Support.V7.App.AlertDialog.Builder alertb = new Android.Support.V7.App.AlertDialog.Builder(this).SetMessage("अतिरिक्त रकम " + (individualpaidamt - Decimal.Parse(Balance)) + " व्यक्तिगत बचतमा जम्मा गर्न चाहानुहुन्छ? ").SetPositiveButton("YES",delegate {


                                    // GetChildAt(0) is the first visible saving row. The surplus
                                    // always goes to that row.
                                    var childView1 = gvSavingList.GetChildAt(0);
                                    TextView etAmount = (TextView)childView1.FindViewById(Resource.Id.AmountP);
                                    etAmount.Text=(Convert.ToDecimal(etAmount.Text)+ (individualpaidamt - Decimal.Parse(Balance))).ToString();
                                    principle =Balance;
                                    individualpaidam.Text =  (Decimal.Parse(etFINe.Text) + Decimal.Parse(Balance) + Decimal.Parse(etInterest.Text)).ToString();


                                    etPrincipal.Text = principle;



                                    // p is reset to 0 on every YES, so p == 1 always holds below
                                    // and inst always takes the new total.
                                    int p = 0;
                                    try
                                    {
                                        total = 0;
                                        totalsaving = 0;
                                        var totalSaving1 = FindViewById<TextView>(Resource.Id.totalSaving1);

                                        for (int i = 0; i < adapter1.Count; i++)
                                        {
                                            childView = gvSavingList.GetChildAt(i);
                                            TextView etAmount1 = (TextView)childView.FindViewById(Resource.Id.AmountP);
                                            if (etAmount1.Text != "0")
                                            {
                                                amt = Convert.ToDecimal(etAmount1.Text);
                                                total = total + amt;
                                                totalsaving = total;
                                            }
                                        }
                                        // Loan
                                        adapter = new IndividualLoanAdapter(this, lstLoanDetails);

                                        for (int ss = 0; ss < adapter.Count; ss++)
                                        {
                                            childView = gvLoanList.GetChildAt(ss - gvLoanList.FirstVisiblePosition) ?? adapter.GetView(ss, null, gvLoanList);
                                            etInterest = (TextView)childView.FindViewById(Resource.Id.individualpaidam);
                                            decimal totalp = Convert.ToDecimal(etInterest.Text);
                                            total = total + totalp;

                                        }
                                        FindViewById<TextView>(Resource.Id.btntotal).Text = (total).ToString();


                                        p++;

                                        if (p == 1)
                                        {
                                            inst = Convert.ToDouble(total);
                                        }

                                    }
                                    catch
                                    {
                                    }

                                });

                                alertb.Show();
                            }
                        }
                    }

                    var tv_totalamt = FindViewById<TextView>(Resource.Id.btntotal);

                    // A negative total means withdrawals exceed deposits and repayments. In that
                    // case Save stays hidden.
                    if (Convert.ToDecimal(tv_totalamt.Text) < 0)
                    {
                        Android.Support.V7.App.AlertDialog.Builder alertException = new Android.Support.V7.App.AlertDialog.Builder(this).SetTitle("त्यहाँ आबसेक रकम मिलेन").SetPositiveButton("OK", (senderAlert, args) => { });
                        alertException.Show();
                    }
                    else
                    {

                        if (totalpay.Text.Length > 0)
                        {
                            btnSave.Visibility = ViewStates.Visible;
                            compute.Visibility = ViewStates.Visible;
                            btntotal1.SetBackgroundColor(Color.CadetBlue);
                            compute.SetBackgroundColor(Color.CadetBlue);
                            btnSave.SetBackgroundColor(Color.MediumVioletRed);
                            decimal totalwithdraw = 0;
                            adapterwithdraw = new IndividualSaving1(this, lstAccountDetailsw);
                            if (checkboxwithdraw.Checked)
                            {
                                totalsavingwithwraw = 0;
                                var btnwtotalSaving = FindViewById<TextView>(Resource.Id.totalSaving1);
                                for (int i1 = 0; i1 < 1; i1++)
                                {
                                    View childViewww = gvSavingListwithdraw.GetChildAt(i1);

                                    TextView etAmount = (TextView)childViewww.FindViewById(Resource.Id.txtAmount);

                                    TextView Balance = (TextView)childViewww.FindViewById(Resource.Id.txtBalance);
                                    if (Convert.ToDecimal(etAmount.Text) <= Convert.ToDecimal(Balance.Text))
                                    {
                                        if (etAmount.Text != "0")
                                        {
                                            amt = Convert.ToDecimal(etAmount.Text);
                                            totalwithdraw = totalwithdraw + amt;
                                            totalsavingwithwraw = totalwithdraw;
                                        }
                                    }
                                    else
                                    {
                                        etAmount.Text = "0";
                                        Toast.MakeText(this, "त्यहाँ फिर्ता लिन आबश्यक रकम छैन", ToastLength.Long).Show();
                                    }

                                }

                            }
                            try
                            {
                                // edit stays 0 until the user answers NO (kg) or OK (kh) to a
                                // top-up prompt. After that, later presses of compute take the
                                // else branch and re-split the loan rows instead of prompting
                                // again.
                                if (edit == 0)
                                {
                                    totalpay = FindViewById<EditText>(Resource.Id.alertTotalshare);

                                    // If the collector entered more than the computed total, the
                                    // difference can be added to the first saving row. Example:
                                    // entered 1500, total 1400, so 100 is added to saving.
                                    if (total < Convert.ToDecimal(totalpay.Text))
                                    {
                                        Android.Support.V7.App.AlertDialog.Builder alertb = new Android.Support.V7.App.AlertDialog.Builder(this).SetMessage(" के तपाईं थप रकम रु. " + (Convert.ToDecimal(totalpay.Text) - total) + " व्यक्तिगत बचतमा जम्मा गर्न चाहानुहुन्छ?").SetPositiveButton("YES", delegate {

                                            var childView1 = gvSavingList.GetChildAt(0);
                                            TextView etAmount1 = (TextView)childView1.FindViewById(Resource.Id.AmountP);
                                            etAmount1.Text = ((Convert.ToDecimal(totalpay.Text) - total)+Convert.ToDecimal(etAmount1.Text)).ToString();


                                            try
                                            {
                                                total = 0;
                                                totalsaving = 0;
                                                var totalSaving11 = FindViewById<TextView>(Resource.Id.totalSaving1);

                                                for (int i = 0; i < adapter1.Count; i++)
                                                {
                                                    View childView = gvSavingList.GetChildAt(i);
                                                    TextView etAmount = (TextView)childView.FindViewById(Resource.Id.AmountP);
                                                    if (etAmount.Text != "0")
                                                    {
                                                        amt = Convert.ToDecimal(etAmount.Text);
                                                        total = total + amt;
                                                        totalsaving = total;
                                                    }
                                                }
                                                // Loan
                                                adapter = new IndividualLoanAdapter(this, lstLoanDetails);

                                                for (int ss = 0; ss < adapter.Count; ss++)
                                                {
                                                    View childView = gvLoanList.GetChildAt(ss - gvLoanList.FirstVisiblePosition) ?? adapter.GetView(ss, null, gvLoanList);
                                                    TextView individualpaidam = (TextView)childView.FindViewById(Resource.Id.individualpaidam);
                                                    decimal totalp = Convert.ToDecimal(individualpaidam.Text);
                                                    total = total + totalp;

                                                }
                                                tv_totalamt = FindViewById<TextView>(Resource.Id.btntotal);
                                                // The withdrawal is subtracted again so the shown
                                                // total stays net of withdrawals after the top-up.
                                                tv_totalamt.Text = (total - totalwithdraw).ToString();
                                                inst = Convert.ToDouble(tv_totalamt.Text);
                                                total = Convert.ToDecimal(tv_totalamt.Text);

                                            }
                                            catch
                                            {
                                            }
                                        }).SetNegativeButton("NO", kg);
                                        alertb.Show();


                                    }// Saving Check

                                    // This warns when the entry covers the savings total but not
                                    // the loans as well. The shown difference is negative, for
                                    // example entered 1000 minus total 1400 gives -400.
                                    if (total > Convert.ToDecimal(totalpay.Text) && (totalsaving) < Convert.ToDecimal(totalpay.Text))
                                    {
                                        Android.Support.V7.App.AlertDialog.Builder alertb = new Android.Support.V7.App.AlertDialog.Builder(this).SetMessage("सबै ऋण तिर्न भुक्तानी रकम" + (Convert.ToDecimal(totalpay.Text) - total) + "पुरा  छैन । सम्पादन गर्नुहोस्..").SetPositiveButton("OK", kh);
                                        alertb.Show();
                                    }


                                }
                                else
                                {


                                    adapter = new IndividualLoanAdapter(this, lstLoanDetails);

                                    for (int ii = 0; ii < adapter.Count; ii++)
                                    {
                                        View childView = gvLoanList.GetChildAt(ii - gvLoanList.FirstVisiblePosition) ?? adapter.GetView(ii, null, gvLoanList);
                                        TextView etPrincipal = (TextView)childView.FindViewById(Resource.Id.principle);
                                        TextView etInterest = (TextView)childView.FindViewById(Resource.Id.intrst);
                                        TextView individualpaidam = (TextView)childView.FindViewById(Resource.Id.individualpaidam);
                                        TextView etFINe = (TextView)childView.FindViewById(Resource.Id.FINe);
                                        TextView PPC = (TextView)childView.FindViewById(Resource.Id.PPC);

                                        TextView tv_balance = (TextView)childView.FindViewById(Resource.Id.balance);

                                        TextView tv_Installment = (TextView)childView.FindViewById(Resource.Id.individualpaidam);



                                        if (PPC.Text == "")
                                        {
                                            PPC.Text = "0";
                                        }

                                        if (tv_Installment.Text == "" || tv_Installment.Text.Length > 11)
                                        {

                                            tv_Installment.Text = "0";
                                        }
                                        var fine = etFINe.Text;
                                        var ppc = PPC.Text;

                                        string principle = etPrincipal.Text;
                                        var interest = etInterest.Text;
                                        string Balance = tv_balance.Text;
                                        decimal individualpaidamt = Decimal.Parse(individualpaidam.Text);

                                        if (Decimal.Parse(tv_Installment.Text) == Decimal.Parse(etFINe.Text) + Decimal.Parse(etPrincipal.Text) + Decimal.Parse(((TextView)childView.FindViewById(Resource.Id.ODP)).Text) + Decimal.Parse(etInterest.Text))
                                        {

                                        }
                                        else
                                        {
                                            if (individualpaidamt > Decimal.Parse(etFINe.Text))
                                            {
                                                fine = etFINe.Text;
                                                individualpaidamt = individualpaidamt - Decimal.Parse(etFINe.Text);
                                                etFINe.Text = fine;
                                            }
                                            else
                                            {
                                                fine = individualpaidamt.ToString();
                                                individualpaidamt = individualpaidamt - individualpaidamt;
                                                etFINe.Text = fine;
                                                PPC.Text = "0";
                                                etPrincipal.Text = "0";
                                                etInterest.Text = "0";
                                            }
                                            if (individualpaidamt > Decimal.Parse(PPC.Text))
                                            {
                                                ppc = PPC.Text;

                                                individualpaidamt = individualpaidamt - Decimal.Parse(PPC.Text);
                                                PPC.Text = ppc;

                                            }
                                            else
                                            {
                                                ppc = individualpaidamt.ToString();


                                                individualpaidamt = individualpaidamt - individualpaidamt;
                                                PPC.Text = ppc;
                                            
                                                etPrincipal.Text = "0";
                                                etInterest.Text = "0";
                                            }


                                            if (individualpaidamt > Decimal.Parse(etInterest.Text))
                                            {

                                                interest = etInterest.Text;

                                                individualpaidamt = individualpaidamt - Decimal.Parse(etInterest.Text);

                                                etInterest.Text = interest;

                                            }
                                            else
                                            {

                                                interest = individualpaidamt.ToString();


                                                individualpaidamt = individualpaidamt - individualpaidamt;


                                                etPrincipal.Text = "0";
                                                etInterest.Text = interest;
                                            }



                                            if (individualpaidamt > 0 && individualpaidamt <= Decimal.Parse(Balance))
                                            {
                                                principle = individualpaidamt.ToString();

                                                individualpaidamt = individualpaidamt - individualpaidamt;
                                                individualpaidam.Text = tv_Installment.Text;


                                                etPrincipal.Text = principle;
                                            }
                                            if(individualpaidamt > Decimal.Parse(Balance))
                                            {

                                                Android.Support.V7.App.AlertDialog.Builder alertb = new Android.Support.V7.App.AlertDialog.Builder(this).SetMessage("अतिरिक्त रकम " + (individualpaidamt - Decimal.Parse(Balance)) + " व्यक्तिगत बचतमा जम्मा गर्न चाहानुहुन्छ? ").SetPositiveButton("YES", delegate {


                                                    var childView1 = gvSavingList.GetChildAt(0);
                                                    TextView etAmount = (TextView)childView1.FindViewById(Resource.Id.AmountP);
                                                    etAmount.Text = (Convert.ToDecimal(etAmount.Text) + (individualpaidamt - Decimal.Parse(Balance))).ToString();
                                                    principle = Balance;
                                                    individualpaidam.Text = (Decimal.Parse(etFINe.Text) + Decimal.Parse(Balance) + Decimal.Parse(etInterest.Text)).ToString();


                                                    etPrincipal.Text = principle;



                                                    int p = 0;
                                                    try
                                                    {
                                                        total = 0;
                                                        totalsaving = 0;
                                                        var totalSaving1 = FindViewById<TextView>(Resource.Id.totalSaving1);

                                                        for (int i = 0; i < adapter1.Count; i++)
                                                        {
                                                            childView = gvSavingList.GetChildAt(i);
                                                            TextView etAmount1 = (TextView)childView.FindViewById(Resource.Id.AmountP);
                                                            if (etAmount1.Text != "0")
                                                            {
                                                                amt = Convert.ToDecimal(etAmount1.Text);
                                                                total = total + amt;
                                                                totalsaving = total;
                                                            }
                                                        }
                                                        // Loan
                                                        adapter = new IndividualLoanAdapter(this, lstLoanDetails);

                                                        for (int ss = 0; ss < adapter.Count; ss++)
                                                        {
                                                            childView = gvLoanList.GetChildAt(ss - gvLoanList.FirstVisiblePosition) ?? adapter.GetView(ss, null, gvLoanList);
                                                            etInterest = (TextView)childView.FindViewById(Resource.Id.individualpaidam);
                                                            decimal totalp = Convert.ToDecimal(etInterest.Text);
                                                            total = total + totalp;

                                                        }
                                                        tv_totalamt = FindViewById<TextView>(Resource.Id.btntotal);
                                                        tv_totalamt.Text = (total).ToString();


                                                        p++;

                                                        if (p == 1)
                                                        {
                                                            inst = Convert.ToDouble(total);
                                                        }

                                                    }
                                                    catch
                                                    {
                                                    }

                                                });

                                                alertb.Show();
                                            }
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }

                        }
                        else
                        {
                            var alertDialog = new Android.App.AlertDialog.Builder(this).Create();
                            alertDialog.SetTitle("अनुरोध!!");
                            alertDialog.SetMessage("कृपया पहिले रकम राख्नुहोस");
                            alertDialog.SetButton("OK", (s, ev) => { alertDialog.Hide(); });
                            alertDialog.Show();
                        }
                    }
                };
            }


        }
       
        /// <summary>
        /// The text is appended to a daily file under external storage. The Nepali date is split on
        /// '/' as month/day/year, and the file name is written as year_day_month.
        /// </summary>
        private void SavetoSd(String etSipServer)
        {
            var tv_Nepaly = FindViewById<TextView>(Resource.Id.nepalidate);
            String[] splited = tv_Nepaly.Text.Split('/');

            string day = splited[1];
            string mnth = splited[0];
            var year = splited[2];
            string filename = year + '_' + day + '_' + mnth;
            string path = Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + "/Melletia";
            Directory.CreateDirectory(path);
            var filePath = System.IO.Path.Combine(path, "Melletia_" + filename + ".txt");

            // The second argument true opens the file in append mode, so every logged statement of
            // the day goes into the same file.
            using (var streamWriter = new StreamWriter(filePath, true))
            {

                streamWriter.Write(etSipServer.ToString());
            }
        }

        private static string LoggedCommandText(SqliteCommand cmd)
        {
            string text = cmd.CommandText;
            foreach (SqliteParameter p in cmd.Parameters.Cast<SqliteParameter>().OrderByDescending(x => x.ParameterName.Length))
            {
                text = text.Replace(p.ParameterName, "'" + Convert.ToString(p.Value).Replace("'", "''") + "'");
            }
            return text;
        }

        public override bool MoveTaskToBack(bool nonRoot)
        {
            return base.MoveTaskToBack(nonRoot);
        }

        public override void OnBackPressed()
        {
            try
            {
                Android.Support.V7.App.AlertDialog.Builder alert = new Android.Support.V7.App.AlertDialog.Builder(this).SetTitle("Are You sure want to exit ").SetPositiveButton("Yes", (senderAlert, args) =>
                {
                    Finish();
                    // After Finish, the whole process is killed, so the app exits rather than
                    // returning to the previous activity.
                    Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
                }).SetNegativeButton("No", (senderAlert, args) => { });

                alert.Create().Show();
            }
            catch
            {

            }
        }

        /// <summary>
        /// This builds the loan rows for the current member from the offline tables. Installment is
        /// principal + interest + ODP + fine. A database error shows a toast and returns an empty
        /// list.
        /// </summary>
        public  List<LoanCollection> GetOfflineLoanDetails()
        {
            try
            {
                ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                int branchId = prefs.GetInt("BranchId", 0);
                string opDate = prefs.GetString("OpDate", "");
                var totalpay = FindViewById<EditText>(Resource.Id.etsavingrate);
                List<LoanCollection> collection_offline = new List<LoanCollection>();
                try
                {
                    DataTable dt = new DataTable();

                    var docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                    var pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
                    if (!System.IO.File.Exists(pathToDatabase))
                    {
                        Toast.MakeText(this, "डाटाबेस अवस्थित छैन", ToastLength.Long).Show();
                    }

                    string connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);

                    try
                    {
                        using (SqliteConnection cnn = new SqliteConnection(connectionString))
                        {

                            cnn.OpenAsync();
                            using (SqliteCommand cmd = cnn.CreateCommand())
                            {


                                // The loan name comes from a correlated subquery on
                                // TBL_OFFLINE_LOANTYPE matching ACC_ID to the loan's ACCID.
                                cmd.CommandText = "SELECT  ID,(Select Acc_head from TBL_OFFLINE_LOANTYPE where ACC_ID=ACCID) as NAME,GROUPCODE,LOANNO,ODP,fine,BALANCE,PRINCIPAL,INTEREST FROM TBL_OFFLINE_LOANDETAILS WHERE ID=@memberId";
                                cmd.Parameters.AddWithValue("@memberId", prefs.GetString("MemberId", ""));
                                cmd.CommandType = CommandType.Text;
                                SqliteDataAdapter da11 = new SqliteDataAdapter(cmd);
                               
                                da11.Fill(dt);
                                cnn.Close();
                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        Toast.MakeText(this, ex.Message, ToastLength.Long).Show();


                    }

                    foreach (System.Data.DataRow dr in dt.Rows)
                    {

                        var collectiondetail = new LoanCollection
                        {
                            MemberId = Convert.ToString(dr["ID"]),
                            MemberName = Convert.ToString(dr["NAME"]),
                            LoanNo = Convert.ToString(dr["LOANNO"]),
                            GroupCode = Convert.ToString(dr["GROUPCODE"]),
                            ODP = Convert.ToDecimal(dr["ODP"]),
                            FINE = Convert.ToDecimal(dr["fine"]),
                            Balance = Convert.ToDecimal(dr["BALANCE"]),
                            Principal = Convert.ToDecimal(dr["PRINCIPAL"]),
                            Interest = Convert.ToDecimal(dr["INTEREST"]),
                            Installment = Convert.ToDecimal(dr["PRINCIPAL"]) + Convert.ToDecimal(dr["INTEREST"]) + Convert.ToDecimal(dr["ODP"]) + Convert.ToDecimal(dr["fine"])
                        };
                        collection_offline.Add(collectiondetail);



                    }
                   


                }
                catch (Exception e)
                {
                    throw e;
                }

                return collection_offline;

            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
        public  void DeleteOfflineLoanDetails(long centerId, long groupId, long savingId)
        {

            var docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            var pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
            if (!System.IO.File.Exists(pathToDatabase))
            {
                Toast.MakeText(this, "डाटाबेस अवस्थित छैन", ToastLength.Long).Show();
            }

            string connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
            try
            {
                using (SqliteConnection cnn = new SqliteConnection(connectionString))
                {

                    cnn.OpenAsync();

                    using (SqliteCommand cmd = cnn.CreateCommand())
                    {


                        cmd.CommandText = "DELETE  FROM TBL_OFFLINE_LOANDETAILS WHERE CENTERID=" + centerId + " and GROUPID=" + groupId + " AND ACCID=" + savingId + " ";
                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteNonQuery();
                        cnn.Close();
                    }

                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.Message, ToastLength.Long).Show();

            }


        }
        protected override void OnResume()
        {
            base.OnResume();
            Android.Util.Log.Debug(tag, "OnResume called");

            locMgr = GetSystemService(Context.LocationService) as LocationManager;
            if ((locMgr.AllProviders.Contains("network")) && locMgr.IsProviderEnabled("network"))
            {
                // Updates come from the network provider at most every 2000 ms or every 1 metre of
                // movement. latitude and longitude stay empty until the first fix.
                locMgr.RequestLocationUpdates("network", 2000, 1, this);

            }
            else
            {
                // When network location is off, a dialog that cannot be cancelled opens the
                // location settings.
                Android.Support.V7.App.AlertDialog.Builder alert = new Android.Support.V7.App.AlertDialog.Builder(this).SetTitle("कृपया लोकेसन ट्रक्केर इनेबल गर्नुहोस|").SetCancelable(false).SetPositiveButton("OK", (senderAlert, args) =>
                {
                    StartActivity(new Intent(Android.Provider.Settings.ActionLocationSourceSettings));
                });

                alert.Create().Show();

            }
        }

        /// <summary>
        /// Saving rows are loaded for the current member. When Accid is 64, only that account is
        /// returned.
        /// </summary>
        public  List<SavingCollection> GetAccountDetailsOffline()
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            int branchId = prefs.GetInt("BranchId", 0);
            string opDate = prefs.GetString("OpDate", "");
            string center = prefs.GetString("Center", "");
            List<SavingCollection> collection_offline = new List<SavingCollection>();
            try
            {

                DataTable dt = new DataTable();

                var docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                var pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
                if (!System.IO.File.Exists(pathToDatabase))
                {
                    Toast.MakeText(this, "डाटाबेस अवस्थित छैन", ToastLength.Long).Show();
                }

                string connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                try
                {
                    using (SqliteConnection cnn = new SqliteConnection(connectionString))
                    {

                        cnn.OpenAsync();

                        if (prefs.GetInt("Accid", 0) == 64)
                        {
                            using (SqliteCommand cmd = cnn.CreateCommand())
                            { 
                                cmd.CommandText = @"select DISTINCT ID,SAVINGTYPES, NAME,GROUPCODE,ACNO,BALANCE,AMOUNT,count from (SELECT  DISTINCT ID,SAVINGTYPES, NAME,GROUPCODE,ACNO,BALANCE,AMOUNT,2 as count from TBL_OFFLINE_SAVING  WHERE   ID=@memberId and  accid=" + prefs.GetInt("Accid", 0) + " ) order by  count desc";
                                cmd.Parameters.AddWithValue("@memberId", prefs.GetString("MemberId", ""));
                                cmd.CommandType = CommandType.Text;
                                SqliteDataAdapter da11 = new SqliteDataAdapter(cmd);
                                
                                da11.Fill(dt);
                                cnn.Close();
                            }
                        }
                        else
                        {
                            using (SqliteCommand cmd = cnn.CreateCommand())
                            { 
                                // The count column only orders the rows: the selected account (2)
                                // comes first, the member's other accounts (1) next, and the
                                // center fund rows (GroupID 0, fixed amount 5) last.
                                cmd.CommandText = @"select DISTINCT ID,SAVINGTYPES, NAME,GROUPCODE,ACNO,BALANCE,AMOUNT,count from (SELECT  DISTINCT ID,SAVINGTYPES, NAME,GROUPCODE,ACNO,BALANCE,AMOUNT,2 as count from TBL_OFFLINE_SAVING  WHERE   ID=@memberId and  accid=" + prefs.GetInt("Accid", 0) + "  union all" +
                                    @"  SELECT  DISTINCT ID,SAVINGTYPES, NAME,GROUPCODE,ACNO,BALANCE,AMOUNT,1 as count from TBL_OFFLINE_SAVING  WHERE   ID=@memberId and  accid<>'" + prefs.GetInt("Accid", 0) + "'  union all" +
                                    @"  SELECT  DISTINCT ID,'केन्द्र कोष ' SAVINGTYPES, NAME,GROUPCODE,ACNO,BALANCE,5  as AMOUNT,0 as count from TBL_OFFLINE_SAVING  WHERE   GroupID=0 and centerid=@centerId) order by  count desc";
                                cmd.Parameters.AddWithValue("@memberId", prefs.GetString("MemberId", ""));
                                cmd.Parameters.AddWithValue("@centerId", center);
                                cmd.CommandType = CommandType.Text;
                                SqliteDataAdapter da11 = new SqliteDataAdapter(cmd);
                                
                                da11.Fill(dt);
                                cnn.Close();
                            }
                        }                       
                    }


                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();


                }

                foreach (System.Data.DataRow dr in dt.Rows)
                {

                    var collectiondetail = new SavingCollection
                    {
                        MemberId = Convert.ToString(dr["ID"]),
                        MemberName = Convert.ToString(dr["NAME"]),
                        GroupCode = Convert.ToString(dr["GROUPCODE"]),
                        SavingType = Convert.ToString(dr["SAVINGTYPES"]),
                        AccountNo = Convert.ToString(dr["ACNO"]),
                        Balance = Convert.ToDecimal(dr["BALANCE"]),
                        Amount = Convert.ToDecimal(dr["AMOUNT"])

                    };
                    collection_offline.Add(collectiondetail);



                }
               


            }
            catch (Exception e)
            {
                throw e;
            }

            return collection_offline;
        }

        /// <summary>
        /// Withdraw rows come only from the Accid account when Group is not "0". Otherwise they
        /// come from all of the member's accounts plus the center fund rows, whose amount is 0.
        /// </summary>
        public List<SavingCollection> GetWithdrawDetailsOffline()
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            int branchId = prefs.GetInt("BranchId", 0);
            string opDate = prefs.GetString("OpDate", "");
            string center = prefs.GetString("Center", "");
            List<SavingCollection> collection_offline = new List<SavingCollection>();
            try
            {

                DataTable dt = new DataTable();

                var docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                var pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
                if (!System.IO.File.Exists(pathToDatabase))
                {
                    Toast.MakeText(this, "डाटाबेस अवस्थित छैन", ToastLength.Long).Show();
                }

                string connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                try
                {
                   

                        if (prefs.GetString("Group", "") != "0")
                        {
                            using (SqliteConnection cnn = new SqliteConnection(connectionString))
                            {

                                cnn.OpenAsync();

                                using (SqliteCommand cmd = cnn.CreateCommand())
                                {

                                    cmd.CommandText = @"SELECT  DISTINCT ID,SAVINGTYPES, NAME,GROUPCODE,ACNO,BALANCE,AMOUNT,1 as count from TBL_OFFLINE_SAVING  WHERE   ID=@memberId and  accid=" + prefs.GetInt("Accid", 0) + " ";
                                    cmd.Parameters.AddWithValue("@memberId", prefs.GetString("MemberId", ""));
                                    cmd.CommandType = CommandType.Text;
                                    SqliteDataAdapter da11 = new SqliteDataAdapter(cmd);
                                  
                                    da11.Fill(dt);
                                    cnn.Close();
                                }
                            }
                        }
                        else
                        {
                            using (SqliteConnection cnn = new SqliteConnection(connectionString))
                            {

                                cnn.OpenAsync();

                                using (SqliteCommand cmd = cnn.CreateCommand())
                                {

                                    cmd.CommandText = "SELECT  DISTINCT ID,SAVINGTYPES, NAME,GROUPCODE,ACNO,BALANCE,AMOUNT,1 as count from TBL_OFFLINE_SAVING  WHERE   ID=@memberId union all" +

                                            "  SELECT  DISTINCT ID,'केन्द्र कोष ' SAVINGTYPES, NAME,GROUPCODE,ACNO,BALANCE,0  as AMOUNT,0 as count from TBL_OFFLINE_SAVING  WHERE   GroupID=0 and centerid=@centerId  ";
                                    cmd.Parameters.AddWithValue("@memberId", prefs.GetString("MemberId", ""));
                                    cmd.Parameters.AddWithValue("@centerId", center);
                                    cmd.CommandType = CommandType.Text;
                                    SqliteDataAdapter da11 = new SqliteDataAdapter(cmd);
                                  
                                    da11.Fill(dt);
                                    cnn.Close();
                                }
                            }
                        }
                    
                }


                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();


                }

                foreach (System.Data.DataRow dr in dt.Rows)
                {

                    var collectiondetail = new SavingCollection
                    {
                        MemberId = Convert.ToString(dr["ID"]),
                        MemberName = Convert.ToString(dr["NAME"]),
                        GroupCode = Convert.ToString(dr["GROUPCODE"]),
                        SavingType = Convert.ToString(dr["SAVINGTYPES"]),
                        AccountNo = Convert.ToString(dr["ACNO"]),
                        Balance = Convert.ToDecimal(dr["BALANCE"]),
                        Amount = Convert.ToDecimal(dr["AMOUNT"])

                    };
                    collection_offline.Add(collectiondetail);



                }
               


            }
            catch (Exception e)
            {
                throw e;
            }

            return collection_offline;
        }
        public  void DeleteOfflineAccountDetais(long centerId, long groupId, long savingId)
        {

            var docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            var pathToDatabase = System.IO.Path.Combine(docsFolder, "MFMOBILE.db");
            if (!System.IO.File.Exists(pathToDatabase))
            {
                Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
            }

            string connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
            try
            {
                using (SqliteConnection cnn = new SqliteConnection(connectionString))
                {

                    cnn.OpenAsync();

                    using (SqliteCommand cmd = cnn.CreateCommand())
                    {


                        cmd.CommandText = "DELETE FROM TBL_OFFLINE_SAVING WHERE CENTERID=" + centerId + " and GROUPID=" + groupId + " AND ACCID=" + savingId + "" + "";
                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteNonQuery();
                    }
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.Message, ToastLength.Long).Show();

            }

        }

        void BtnSave_Click(object sender, EventArgs e)
        {
            EditText totalpay = FindViewById<EditText>(Resource.Id.alertTotalshare);
            try
            {
                Android.Support.V7.App.AlertDialog.Builder alertConfirm = new Android.Support.V7.App.AlertDialog.Builder(this).SetTitle("कारोबर रकम रु." + totalpay.Text + "भुक्तानिको प्रकृयामा छ। भुक्तानी गर्न चाहनुहुन्छ ?").SetPositiveButton("YES ", (senderAlert1, args1) =>
                {
                    if (!System.IO.File.Exists(pathToDatabase))
                    {
                        Toast.MakeText(this, "डाटाबेस अवस्थित छैन", ToastLength.Long).Show();
                    }
                    string connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                    try
                    {
                        using (SqliteConnection cnn = new SqliteConnection(connectionString))
                        {
                            cnn.OpenAsync();
                            using (SqliteCommand cmd = cnn.CreateCommand())
                            {
                                // The receipt table is cleared before every save, so it holds only
                                // the rows of this transaction for the receipt screen.
                                cmd.CommandText = "DELETE FROM receipt";
                                cmd.CommandType = CommandType.Text;
                                cmd.ExecuteNonQuery();
                                cnn.Close();
                            }
                        }
                    }
                    catch { }

                    totalpay = FindViewById<EditText>(Resource.Id.alertTotalshare);
                    btntotal = FindViewById<TextView>(Resource.Id.btntotal);

                    if (totalpay.Text.Length == 0)
                    {
                        Android.Support.V7.App.AlertDialog.Builder alert1 = new Android.Support.V7.App.AlertDialog.Builder(this).SetMessage("कृपया रकम राख्नुहोस ").SetPositiveButton("OK", (senderAlert, args) => { });
                        alert1.Show();
                    }
                    else if (Convert.ToDecimal(totalpay.Text) != Convert.ToDecimal(btntotal.Text))
                    {
                        Android.Support.V7.App.AlertDialog.Builder alert1 = new Android.Support.V7.App.AlertDialog.Builder(this).SetMessage("भुक्तानी रकम कुल आवश्यक रकमको बराबर छैन  कृपया सम्पादन गर्नुहोस्").SetPositiveButton("OK", (senderAlert, args) => { });
                        alert1.Show();
                    }
                    else
                    {
                        string Saving_Output = "";

                        string temp_Saving_Output = "";
                        string temp_Loan_Output = "";


                        //Saving Withdraw
                        if (checkboxwithdraw.Checked)
                        {
                            var BranchDataValue = prefs.GetInt("UserId", 0);
                            var opDateEnglish = opDate.Split('/');
                            string mnth = opDateEnglish[1];
                            string day = opDateEnglish[0];

                            DataTable dtSavingWithDrawTrans = new DataTable("Withdraw");
                            dtSavingWithDrawTrans.Columns.Add("ACCOUNTNO");
                            dtSavingWithDrawTrans.Columns.Add("AMOUNT");
                            dtSavingWithDrawTrans.Columns.Add("WITHREMARKS");



                            adapterwithdraw = new IndividualSaving1(this, lstAccountDetailsw);
                            for (int i = 0; i < 1; i++)
                            {
                                View childView = gvSavingListwithdraw.GetChildAt(i);
                                TextView etBalance = (TextView)childView.FindViewById(Resource.Id.txtAccNo);
                                TextView etAmount = (TextView)childView.FindViewById(Resource.Id.txtAmount);
                                TextView etProductName = (TextView)childView.FindViewById(Resource.Id.txtDetails);
                                if (etAmount.Text != "0")
                                {

                                    if (isOffline == 1)
                                    {


                                        var gps = "(" + latitude + "," + longitude + ")";
                                        if (!System.IO.File.Exists(pathToDatabase))
                                        {
                                            Toast.MakeText(this, "डाटाबेस अवस्थित छैन", ToastLength.Long).Show();
                                        }

                                        connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                                        try
                                        {
                                            using (SqliteConnection cnn = new SqliteConnection(connectionString))
                                            {

                                                cnn.OpenAsync();

                                                using (SqliteCommand cmd = cnn.CreateCommand())
                                                {

                                                    // For an offline withdrawal, any earlier saved
                                                    // withdrawal with the same account number and time
                                                    // is deleted, the local balance is reduced, and the
                                                    // new withdrawal is recorded, all in one command.
                                                    // @accountNo takes its value from the BalanceP view.
                                                    cmd.CommandText = "delete from TBL_OFFLINE_withdraw_SAVED where accountno=@accountNo and time=@time; " + "update TBL_OFFLINE_SAVING set BALANCE=(cast(BALANCE as decimal)-" + Convert.ToDecimal(etAmount.Text) + ") where acno=@accountNo;" + "INSERT INTO TBL_OFFLINE_withdraw_SAVED(CENTERID,BRANCHID,Name,ACCID,SAVINGTYPES,ACCOUNTNO,AMOUNT,MeetingDate,gps ,time) VALUES(@centerId," + branchId + ",@name,'" + prefs.GetInt("Accid", 0) + "','" + "',@accountNo,@amount,@opDate,@gps,@time);";
                                                    cmd.Parameters.AddWithValue("@accountNo", etBalance.Text);
                                                    cmd.Parameters.AddWithValue("@time", DateTime.Now.ToLocalTime().ToString());
                                                    cmd.Parameters.AddWithValue("@centerId", Center);
                                                    cmd.Parameters.AddWithValue("@name", etProductName.Text);
                                                    cmd.Parameters.AddWithValue("@amount", etAmount.Text);
                                                    cmd.Parameters.AddWithValue("@opDate", opDate);
                                                    cmd.Parameters.AddWithValue("@gps", gps);
                                                    cmd.CommandType = CommandType.Text;
                                                    cmd.ExecuteNonQuery();
                                                    // In this withdrawal step the log is written after
                                                    // the statement runs. In the deposit and loan steps
                                                    // it is written before.
                                                    SavetoSd(LoggedCommandText(cmd));
                                                    cnn.Close();
                                                    Saving_Output = "Transaction Committed Sucessfully";
                                                }

                                            }
                                        }

                                        catch (Exception ex)
                                        {
                                            Saving_Output = ex.Message;


                                        }

                                        //Inserting to Table Receipt

                                        try
                                        {
                                            if (Convert.ToDecimal(etAmount.Text) != 0)
                                            {
                                                using (SqliteConnection cnn = new SqliteConnection(connectionString))
                                                {
                                                    cnn.OpenAsync();
                                                    using (SqliteCommand cmdadd = cnn.CreateCommand())
                                                    {
                                                        cmdadd.CommandText = "INSERT INTO receipt(header,amount,bal) VALUES('बचत फिर्ता',@amount,0)";
                                                        cmdadd.Parameters.AddWithValue("@amount", etAmount.Text);

                                                        cmdadd.CommandType = CommandType.Text;
                                                        cmdadd.ExecuteNonQuery();
                                                        cnn.Close();
                                                    }
                                                }
                                            }
                                        }
                                        catch { }

                                    }
                                    else
                                    {
                                        DataRow drdepo = dtSavingWithDrawTrans.NewRow();
                                        drdepo["ACCOUNTNO"] = etBalance.Text;
                                        drdepo["AMOUNT"] = Convert.ToDecimal(etAmount.Text);
                                        drdepo["WITHREMARKS"] = prefs.GetString("Name", "") + " From Mobile Collection";
                                        dtSavingWithDrawTrans.Rows.Add(drdepo);
                                    }
                                }


                                // When online, the withdrawal rows are sent as XML from the
                                // DataTable in one BulkWithdraw call. The receipt line is written
                                // whether or not the call succeeds.
                                if (isOffline == 0)
                                {
                                    StringWriter swViaObject = new StringWriter();
                                    dtSavingWithDrawTrans.WriteXml(swViaObject);
                                    string resultingXmlAsString = swViaObject.ToString();
                                    try
                                    {
                                        int center = Convert.ToInt32(prefs.GetString("Center", ""));
                                        if (adapterwithdraw.Count > 0)
                                        {
                                            Saving_Output = service.BulkWithdraw(1, true, Convert.ToInt32(Center), true, tvOpDateNepali.Text, branchId, true, "VNo", BranchDataValue, true, resultingXmlAsString);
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
                                    connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                                    try
                                    {
                                        if (Convert.ToDecimal(etAmount.Text) != 0)
                                        {
                                            using (SqliteConnection cnn = new SqliteConnection(connectionString))
                                            {
                                                cnn.OpenAsync();
                                                using (SqliteCommand cmdadd = cnn.CreateCommand())
                                                {
                                                    cmdadd.CommandText = "INSERT INTO receipt(header,amount,bal) VALUES('बचत फिर्ता',@amount,0)";
                                                    cmdadd.Parameters.AddWithValue("@amount", etAmount.Text);

                                                    cmdadd.CommandType = CommandType.Text;
                                                    cmdadd.ExecuteNonQuery();
                                                    cnn.Close();
                                                }
                                            }
                                        }
                                    }
                                    catch { }


                                }
                            }
                        }
                        //Saving Deposit
                        temp_Saving_Output = "";
                        var BranchId = prefs.GetInt("UserId", 0);
                        var opDePeng = Classes.NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate));
                        docsFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                        var date = opDate.Split('/');
                        string month = date[1];
                        string day1 = date[0];

                        DataTable dtSavingTrans = new DataTable("Deposit");
                        dtSavingTrans.Columns.Add("TOACCOUNTNO");
                        dtSavingTrans.Columns.Add("memberid");
                        dtSavingTrans.Columns.Add("Groupid");
                        dtSavingTrans.Columns.Add("AMOUNT");
                        dtSavingTrans.Columns.Add("DEPOREMARKS");

                        adapter1 = new IndividualSaving(this, lstAccountDetails);
                        for (int i = 0; i < adapter1.Count; i++)
                        {
                            View childView = gvSavingList.GetChildAt(i);
                            TextView etBalance = (TextView)childView.FindViewById(Resource.Id.BalanceP);
                            TextView etAmount = (TextView)childView.FindViewById(Resource.Id.AmountP);
                            TextView etProductName = (TextView)childView.FindViewById(Resource.Id.ProductNameP);
                            TextView tv_Due = (TextView)childView.FindViewById(Resource.Id.DueP);
                            var gps = "(" + latitude + "," + longitude + ")";
                            // This value is the receipt's balance column: the due amount plus this
                            // deposit.
                            var TotalBalance = (Convert.ToDecimal(tv_Due.Text) + Convert.ToDecimal(etAmount.Text)).ToString();
                            if (!System.IO.File.Exists(pathToDatabase))
                            {
                                Toast.MakeText(this, "डाटाबेस अवस्थित छैन", ToastLength.Long).Show();
                            }

                            connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                            try
                            {
                                if (Convert.ToDecimal(etAmount.Text) != 0)
                                {
                                    using (SqliteConnection cnn = new SqliteConnection(connectionString))
                                    {
                                        cnn.OpenAsync();
                                        using (SqliteCommand cmdadd = cnn.CreateCommand())
                                        {
                                            cmdadd.CommandText = "INSERT INTO receipt(header,amount,bal) VALUES(@header,@amount," + TotalBalance + ")";
                                            cmdadd.Parameters.AddWithValue("@header", etProductName.Text);
                                            cmdadd.Parameters.AddWithValue("@amount", etAmount.Text);

                                            cmdadd.CommandType = CommandType.Text;
                                            cmdadd.ExecuteNonQuery();
                                            cnn.Close();
                                        }
                                    }
                                }
                            }
                            catch { }
                            // An empty amount, or one of 1,000,000 or more, is treated as "0" and
                            // is not posted.
                            if ((etAmount.Text == "") || (Convert.ToDecimal(etAmount.Text) >= 1000000)) etAmount.Text = "0";
                            if (etAmount != null)
                                if (etAmount.Text != "0")
                                {


                                    if (isOffline == 1)
                                    {
                                        gps = "(" + latitude + "," + longitude + ")";
                                        if (!System.IO.File.Exists(pathToDatabase))
                                        {
                                            Toast.MakeText(this, "डाटाबेस अवस्थित छैन", ToastLength.Long).Show();
                                        }

                                        connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                                        try
                                        {
                                            using (SqliteConnection cnn = new SqliteConnection(connectionString))
                                            {

                                                cnn.OpenAsync();

                                                using (SqliteCommand cmd = cnn.CreateCommand())
                                                {

                                                    // Offline deposit: the member's earlier saved entry
                                                    // for this account is replaced, and the local
                                                    // balance is increased by the amount. Saving the
                                                    // same account twice therefore leaves a single
                                                    // pending row.
                                                    cmd.CommandText = "Delete From TBL_OFFLINE_SAVINGDETAILS_SAVED where accountno=@accountNo and ID=@memberId ; " + "" + "update TBL_OFFLINE_SAVING set BALANCE=(cast(BALANCE as decimal)+" + Convert.ToDecimal(etAmount.Text) + ") where acno=@accountNo;" + "INSERT INTO TBL_OFFLINE_SAVINGDETAILS_SAVED(BRANCHID,CENTERID  ,GROUPID ,GROUPCODE  ,Name,ACCID,Id,SAVINGTYPES,ACCOUNTNO,AMOUNT,MeetingDate,longitude ,latitude,post,gps ,time ) VALUES(" + branchId + ",@centerId,@groupId,@groupCode,@memberName,'1',@memberId,@savingType,@accountNo,@amount,@opDate,@longitude,@latitude,0,@gps,@time)";
                                                    cmd.Parameters.AddWithValue("@accountNo", etBalance.Text);
                                                    cmd.Parameters.AddWithValue("@memberId", MemberId.ToString());
                                                    cmd.Parameters.AddWithValue("@centerId", Center);
                                                    cmd.Parameters.AddWithValue("@groupId", Group);
                                                    cmd.Parameters.AddWithValue("@groupCode", Groupcode);
                                                    cmd.Parameters.AddWithValue("@memberName", MemberName);
                                                    cmd.Parameters.AddWithValue("@savingType", etProductName.Text);
                                                    cmd.Parameters.AddWithValue("@amount", etAmount.Text);
                                                    cmd.Parameters.AddWithValue("@opDate", opDate);
                                                    cmd.Parameters.AddWithValue("@longitude", longitude);
                                                    cmd.Parameters.AddWithValue("@latitude", latitude);
                                                    cmd.Parameters.AddWithValue("@gps", gps);
                                                    cmd.Parameters.AddWithValue("@time", DateTime.Now.ToLocalTime().ToString());
                                                    cmd.CommandType = CommandType.Text;
                                                    SavetoSd(LoggedCommandText(cmd));
                                                    cmd.ExecuteNonQuery();
                                                    cnn.Close();
                                                    temp_Saving_Output = "Transaction Committed Sucessfully";
                                                }


                                            }
                                        }

                                        catch (Exception ex)
                                        {
                                            temp_Saving_Output = ex.Message;


                                        }



                                    }
                                    else
                                    {
                                        DataRow drdepo = dtSavingTrans.NewRow();
                                        drdepo["TOACCOUNTNO"] = etBalance.Text;
                                        drdepo["MEMBERID"] = MemberId;
                                        drdepo["GroupID"] = Group;
                                        drdepo["AMOUNT"] = Convert.ToDecimal(etAmount.Text);
                                        drdepo["DEPOREMARKS"] = prefs.GetString("Name", "") + " From Mobile Collection";

                                        dtSavingTrans.Rows.Add(drdepo);

                                    }
                                }
                        }
                        // Online, all deposit rows are posted in one SaveSavingCollection call. A
                        // failure shows a fixed message instead of the exception.
                        if (isOffline == 0)
                        {

                            //Deposited
                            StringWriter swViaObject = new StringWriter();
                            dtSavingTrans.WriteXml(swViaObject);
                            string resultingXmlAsString = swViaObject.ToString();

                            var gps = "(" + latitude + "," + longitude + ")";

                            try
                            {
                                if (adapter1.Count > 0)
                                {
                                    temp_Saving_Output = service.SaveSavingCollection(Convert.ToInt32(prefs.GetString("Center", "")), true, resultingXmlAsString, BranchId.ToString(), month, day1, Convert.ToDateTime(opDate), true, tvOpDateNepali.Text, gps);
                                    SavetoSd(resultingXmlAsString.ToString());
                                }
                            }
                            catch
                            {
                                temp_Saving_Output = "लेनदेन सफल  भएन ";
                            }


                        }
                        // Loan posting runs after the saving result, whatever that result was.
                        // Only the success dialog here depends on the saving outcome.
                        if (temp_Saving_Output == "Transaction Committed Sucessfully")
                        {
                            connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                            using (SqliteConnection cnn = new SqliteConnection(connectionString))
                            {
                                cnn.OpenAsync();
                                using (SqliteCommand cmd = cnn.CreateCommand())
                                {

                                    cmd.CommandText = "INSERT INTO TBL_OFFLINE_individual_report (CENTERID ,GROUPID ,memberId ,Name ,Amount )VALUES(" + Convert.ToInt32(prefs.GetString("Center", "")) + "," + Convert.ToInt32(prefs.GetString("Group", "")) + ",@memberId,@memberName,@amount)";
                                    cmd.Parameters.AddWithValue("@memberId", prefs.GetString("MemberId", ""));
                                    cmd.Parameters.AddWithValue("@memberName", prefs.GetString("MemberName", ""));
                                    cmd.Parameters.AddWithValue("@amount", totalpay.Text);

                                    cmd.CommandType = CommandType.Text;
                                    cmd.ExecuteNonQuery();
                                    cnn.Close();

                                }


                            }
                            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
                            Android.App.AlertDialog alert1 = alert.Create();
                            alert1.SetTitle("सफलता!!");
                            alert1.SetMessage("करोबार सफल भयो । बिल प्रीन्ट गर्ने ?");
                            alert1.SetButton("NO", (s, ev) =>
                            {
                                // When the Id preference is "0", NO returns to MainNfcActivity.
                                // Otherwise the member is recorded as collected and the next
                                // member of the group is opened.
                                if (ids == "0")
                                {
                                    Intent intent1 = new Intent(this, typeof(MainActivity));
                                    StartActivity(intent1);
                                    Finish();
                                }
                                else
                                {
                                    connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                                    try
                                    {
                                        using (SqliteConnection cnn = new SqliteConnection(connectionString))
                                        {

                                            cnn.OpenAsync();

                                            using (SqliteCommand cmd = cnn.CreateCommand())
                                            {

                                                cmd.CommandText = "INSERT INTO TBL_OFFLINE_individual_report (CENTERID ,GROUPID ,memberId ,Name ,Amount )VALUES(" + Convert.ToInt32(prefs.GetString("Center", "")) + "," + Convert.ToInt32(prefs.GetString("Group", "")) + ",@memberId,@memberName,@amount);" + "INSERT INTO reportunyc(CENTERID,  GROUPID, GROUPCODE,  ID,   NAME,  AMOUNT,coll) values(" + Convert.ToInt32(prefs.GetString("Center", "")) + ", " + Convert.ToInt32(prefs.GetString("Group", "")) + ", '" + Convert.ToInt32(prefs.GetString("Groupcode", "")) + "', @memberId,@memberName, " + 0 + ",@amount)";
                                                cmd.Parameters.AddWithValue("@amount", totalpay.Text);
                                                cmd.Parameters.AddWithValue("@memberId", prefs.GetString("MemberId", ""));
                                                cmd.Parameters.AddWithValue("@memberName", prefs.GetString("MemberName", ""));

                                                cmd.CommandType = CommandType.Text;
                                                cmd.ExecuteNonQuery();
                                                cnn.Close();

                                            }


                                        }
                                    }
                                    catch
                                    {
                                    }

                                    DataTable dt = new DataTable();
                                    connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                                    using (SqliteConnection cnn = new SqliteConnection(connectionString))
                                    {
                                        cnn.OpenAsync();
                                        using (SqliteCommand cmd = cnn.CreateCommand())
                                        {
                                            // This query has no limit, but the rows are ordered by
                                            // id, so row 0 is the next member after the current
                                            // one.
                                            cmd.CommandText = "SELECT  name,id from reportunyc where id>@memberId and groupid=@groupId order by id ";
                                            cmd.Parameters.AddWithValue("@memberId", MemberId);
                                            cmd.Parameters.AddWithValue("@groupId", Group);
                                            cmd.CommandType = CommandType.Text;
                                            SqliteDataAdapter da11 = new SqliteDataAdapter(cmd);
                                            da11.Fill(dt);
                                            cnn.Close();
                                        }
                                    }
                                    if (dt.Rows.Count != 0)
                                    {
                                        ISharedPreferences prefsNext = PreferenceManager.GetDefaultSharedPreferences(this);
                                        ISharedPreferencesEditor prefEditor = prefsNext.Edit();
                                        prefEditor.PutString("MemberId", dt.Rows[0][1].ToString());
                                        prefEditor.PutString("MemberName", dt.Rows[0][0].ToString());
                                        Intent intent1 = new Intent(this, typeof(IndividualCollActivity));
                                        StartActivity(intent1);
                                        prefEditor.Apply();
                                    }
                                    else
                                    {
                                        Intent intent1 = new Intent(this, typeof(AdvancedListActivity));
                                        StartActivity(intent1);
                                        Finish();
                                    }
                                }

                            });

                            alert1.SetButton2("YES", (s, ev) =>
                            {

                                if (!System.IO.File.Exists(pathToDatabase))
                                {
                                    Toast.MakeText(this, "डाटाबेस अवस्थित छैन", ToastLength.Long).Show();
                                }
                                connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                                try
                                {
                                    using (SqliteConnection cnn = new SqliteConnection(connectionString))
                                    {

                                        cnn.OpenAsync();

                                        using (SqliteCommand cmd = cnn.CreateCommand())
                                        {

                                            cmd.CommandText = "INSERT INTO TBL_OFFLINE_individual_report (CENTERID ,GROUPID ,memberId ,Name ,Amount )VALUES(" + Convert.ToInt32(prefs.GetString("Center", "")) + "," + Convert.ToInt32(prefs.GetString("Group", "")) + ",@memberId,@memberName,@amount);" + "INSERT INTO reportunyc(CENTERID,  GROUPID, GROUPCODE,  ID,   NAME,  AMOUNT,coll) values(" + Convert.ToInt32(prefs.GetString("Center", "")) + ", " + Convert.ToInt32(prefs.GetString("Group", "")) + ", '" + Convert.ToInt32(prefs.GetString("Groupcode", "")) + "', @memberId,@memberName, " + 0 + ",@amount)";
                                            cmd.Parameters.AddWithValue("@amount", totalpay.Text);
                                            cmd.Parameters.AddWithValue("@memberId", prefs.GetString("MemberId", ""));
                                            cmd.Parameters.AddWithValue("@memberName", prefs.GetString("MemberName", ""));

                                            cmd.CommandType = CommandType.Text;
                                            cmd.ExecuteNonQuery();
                                            cnn.Close();

                                        }


                                    }
                                }
                                catch
                                {
                                }
                                try
                                {
                                    using (SqliteConnection cnn = new SqliteConnection(connectionString))
                                    {
                                        cnn.OpenAsync();
                                        using (SqliteCommand cmdadd = cnn.CreateCommand())
                                        {
                                            cmdadd.CommandText = "INSERT INTO receipt(header,amount,bal) VALUES('जम्मा संकलन',@amount,0)";
                                            cmdadd.Parameters.AddWithValue("@amount", totalpay.Text);
                                            cmdadd.CommandType = CommandType.Text;
                                            cmdadd.ExecuteNonQuery();
                                            cnn.Close();
                                        }
                                    }
                                }
                                catch
                                {
                                }
                                var intent = new Intent(this, (typeof(receipt)));
                                StartActivity(intent);

                            });
                            alert1.Show();

                            // After a successful save the saving grid is reloaded so balances
                            // reflect the posting.
                            if (isOffline == 0)
                            {
                                lstAccountDetails = service.GetIndividualSavingDetailsOnline(1, true, branchId, true, tvOpDateNepali.Text, MemberId.ToString(), "").ToList();
                                lstAccountDetailswithdraw = lstAccountDetails;
                            }
                            else { lstAccountDetailsw = GetAccountDetailsOffline(); lstAccountDetailswithdraw = lstAccountDetailsw; }


                            adapter1 = new IndividualSaving(this, lstAccountDetails);

                            gvSavingList.Adapter = adapter1;

                        }
                        else
                        {
                            var alert = new Android.App.AlertDialog.Builder(this);
                            Android.App.AlertDialog alert1 = alert.Create();
                            alert1.SetTitle("चेतावनी!!");
                            alert1.SetMessage(temp_Saving_Output);
                            alert1.SetButton("OK", (s, ev) =>
                            {
                                alert1.Hide();
                            });

                            alert1.Show();
                        }


                        temp_Saving_Output = "";


                        // Loan Collection

                        temp_Loan_Output = "";
                        DataTable dtLoanTrans = new DataTable("LoanPaymentList");
                        dtLoanTrans.Reset();
                        dtLoanTrans.Rows.Clear();
                        dtLoanTrans.Columns.Add("LOANNO");
                        dtLoanTrans.Columns.Add("PRINCIPAL");
                        dtLoanTrans.Columns.Add("INTEREST");
                        dtLoanTrans.Columns.Add("MEMBERID");
                        dtLoanTrans.Columns.Add("FINE");
                        dtLoanTrans.Columns.Add("TOTALFINE");
                        dtLoanTrans.Columns.Add("PREPAYMENTCHARGE");
                        dtLoanTrans.Columns.Add("GROUPID");

                        // Every loan is posted; a row off screen is read from the adapter.
                        for (int i5 = 0; i5 < gvLoanList.Count; i5++)
                        {
                            try
                            {
                                View childView = gvLoanList.GetChildAt(i5 - gvLoanList.FirstVisiblePosition) ?? adapter.GetView(i5, null, gvLoanList);
                                TextView etPrincipal = (TextView)childView.FindViewById(Resource.Id.principle);
                                TextView etInterest = (TextView)childView.FindViewById(Resource.Id.intrst);
                                TextView individualpaidam = (TextView)childView.FindViewById(Resource.Id.individualpaidam);
                                TextView etFINe = (TextView)childView.FindViewById(Resource.Id.FINe);
                                TextView PPC = (TextView)childView.FindViewById(Resource.Id.PPC);
                                TextView Installment = (TextView)childView.FindViewById(Resource.Id.ODP);
                                TextView balance = (TextView)childView.FindViewById(Resource.Id.balance);
                                TextView tv_Installment = (TextView)childView.FindViewById(Resource.Id.individualpaidam);
                                TextView AccC = (TextView)childView.FindViewById(Resource.Id.Acc_h);
                                TextView tv_actNo = (TextView)childView.FindViewById(Resource.Id.accno);
                                // The receipt balance is the balance minus principal minus ODP.
                                // Example: balance 5000, principal 750 and ODP 0 give 4250.
                                string bal = (Convert.ToDecimal(balance.Text) - Convert.ToDecimal(etPrincipal.Text) - Convert.ToDecimal(Installment.Text)).ToString();
                                if (!System.IO.File.Exists(pathToDatabase))
                                {
                                    Toast.MakeText(this, "डाटाबेस अवस्थित छैन", ToastLength.Long).Show();
                                }

                                connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                                try
                                {
                                    using (SqliteConnection cnn = new SqliteConnection(connectionString))
                                    {

                                        cnn.OpenAsync();

                                        using (SqliteCommand cmd = cnn.CreateCommand())
                                        {
                                            cmd.CommandText = "INSERT INTO receipt(header,amount,bal) VALUES(@header,@amount,"+ bal + ")";
                                            cmd.Parameters.AddWithValue("@header", AccC.Text);
                                            // The amount column stores paid + "i" + principal +
                                            // "--" + interest + "--" as a single string, which the
                                            // receipt screen receives in this form.
                                            cmd.Parameters.AddWithValue("@amount", individualpaidam.Text + "i" + etPrincipal.Text + "--" + etInterest.Text + "--");
                                            cmd.CommandType = CommandType.Text;
                                            cmd.ExecuteNonQuery();
                                            cnn.Close();

                                        }


                                    }
                                }
                                catch (Exception ex)
                                {
                                     temp_Loan_Output = ex.Message;


                                }
                                if (tv_Installment.Text == "" || tv_Installment.Text.Length >= 12) tv_Installment.Text = "0";
                                // A row with both principal and interest at "0" is skipped and
                                // reported with the message below.
                                if (etPrincipal.Text != "0" || etInterest.Text != "0")
                                {
                                    decimal L_Prin = decimal.Parse(individualpaidam.Text);

                                    if (decimal.Parse(etPrincipal.Text) + decimal.Parse(Installment.Text) + decimal.Parse(etInterest.Text) + decimal.Parse(etFINe.Text) == decimal.Parse(individualpaidam.Text))
                                    {
                                        if (isOffline == 1) etPrincipal.Text = (decimal.Parse(etPrincipal.Text) + decimal.Parse(Installment.Text)).ToString();
                                    }
                                    else
                                    {
                                        if (decimal.Parse(individualpaidam.Text) > decimal.Parse(etFINe.Text))
                                        {
                                            etFINe.Text = etFINe.Text;
                                            L_Prin = L_Prin - decimal.Parse(etFINe.Text);
                                        }
                                        else
                                        {

                                            etFINe.Text = L_Prin.ToString();
                                            L_Prin = L_Prin - L_Prin;
                                        }

                                        if (L_Prin > decimal.Parse(PPC.Text))
                                        {
                                            // This step and the PPC branch in the compute handler
                                            // split one paid amount in a fixed order: fine first,
                                            // then prepayment charge, then interest, and whatever
                                            // is left becomes principal. Each step takes the full
                                            // charge when the remainder exceeds it. Otherwise it
                                            // takes only the remainder and zeroes the later parts.
                                            // Example: paid 1000, fine 50, PPC 0, interest 200,
                                            // balance 5000 gives fine 50, PPC 0, interest 200 and
                                            // principal 750.
                                            PPC.Text = PPC.Text;
                                            L_Prin = L_Prin - decimal.Parse(PPC.Text);
                                        }
                                        else
                                        {

                                            PPC.Text = L_Prin.ToString();
                                            L_Prin = L_Prin - L_Prin;
                                        }
                                        if (L_Prin > decimal.Parse(etInterest.Text))
                                        {
                                            etInterest.Text = etInterest.Text;
                                            L_Prin = L_Prin - decimal.Parse(etInterest.Text);
                                        }
                                        else
                                        {

                                            etInterest.Text = L_Prin.ToString();
                                            L_Prin = L_Prin - L_Prin;
                                        }
                                        if (L_Prin > 0) { etPrincipal.Text = L_Prin.ToString(); L_Prin = L_Prin - L_Prin; }
                                    }

                                    if (isOffline == 1)
                                    {
                                        var gps = "(" + latitude + "," + longitude + ")";
                                        if (!System.IO.File.Exists(pathToDatabase))
                                        {
                                            Toast.MakeText(this, "डाटाबेस अवस्थित छैन", ToastLength.Long).Show();
                                        }

                                        connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                                        using (SqliteConnection cnn = new SqliteConnection(connectionString))
                                        {
                                            cnn.OpenAsync();

                                            using (SqliteCommand cmd = cnn.CreateCommand())
                                            {
                                                try
                                                {

                                                    // Offline repayment: the earlier saved row for this
                                                    // loan is replaced, and local principal, balance and
                                                    // interest are reduced by the amounts booked.
                                                    cmd.CommandText = "DELETE  FROM TBL_OFFLINE_LOANDETAILS_SAVED WHERE loanno=@loanNo ; " + "UPDATE TBL_OFFLINE_LOANDETAILS set principal=(cast(principal as decimal)-" + Convert.ToDecimal(etPrincipal.Text) + ") , " +
                                                        "balance=(cast(balance as decimal)-" + Convert.ToDecimal(etPrincipal.Text) + ")," +
                                                        "interest=(cast(interest as decimal)-" + Convert.ToDecimal(etInterest.Text) + ") WHERE loanno=@loanNo;" + "INSERT INTO TBL_OFFLINE_LOANDETAILS_SAVED(TYPES,BRANCHID,centerid,groupid,groupcode,LOANNO,PRINCIPAL,INTEREST,fine,ppc,NAME,ID,OPDATE,MEETINGDATE,VALUEDATE,longitude ,latitude,post,gps ,time ) VALUES(@types," + branchId + ",@centerId,@groupId,@groupCode,@loanNo," + Decimal.Parse(etPrincipal.Text) + ",'" + Decimal.Parse(etInterest.Text) + "','" + Decimal.Parse(etFINe.Text) + "','" + Decimal.Parse(PPC.Text) + "',@memberName,@memberId,@opDate,@meetingDate,@meetingDate,@longitude,@latitude,0,@gps,@time)";
                                                    cmd.Parameters.AddWithValue("@loanNo", tv_actNo.Text);
                                                    cmd.Parameters.AddWithValue("@types", AccC.Text);
                                                    cmd.Parameters.AddWithValue("@centerId", Center);
                                                    cmd.Parameters.AddWithValue("@groupId", Group);
                                                    cmd.Parameters.AddWithValue("@groupCode", Groupcode);
                                                    cmd.Parameters.AddWithValue("@memberName", MemberName);
                                                    cmd.Parameters.AddWithValue("@memberId", MemberId.ToString());
                                                    cmd.Parameters.AddWithValue("@opDate", opDate);
                                                    cmd.Parameters.AddWithValue("@meetingDate", tvOpDateNepali.Text);
                                                    cmd.Parameters.AddWithValue("@longitude", longitude);
                                                    cmd.Parameters.AddWithValue("@latitude", latitude);
                                                    cmd.Parameters.AddWithValue("@gps", gps);
                                                    cmd.Parameters.AddWithValue("@time", DateTime.Now.ToLocalTime().ToString());
                                                    cmd.CommandType = CommandType.Text;
                                                    SavetoSd(LoggedCommandText(cmd));
                                                    cmd.ExecuteNonQuery();
                                                    cnn.Close();
                                                    temp_Loan_Output = "Transaction Committed Sucessfully";
                                                }
                                                catch (Exception ex)
                                                {
                                                    temp_Loan_Output = ex.Message;
                                                }

                                            }

                                        }

                                        if (temp_Loan_Output == "")
                                        {
                                            temp_Loan_Output = "ऋण छैन ";
                                        }
                                    }
                                    else
                                    {
                                        DataRow drdepo1 = dtLoanTrans.NewRow();
                                       
                                        drdepo1["LOANNO"] = tv_actNo.Text;
                                        drdepo1["FINE"] = etFINe.Text;
                                        drdepo1["TOTALFINE"] = etFINe.Text;
                                        drdepo1["PREPAYMENTCHARGE"] = PPC.Text;

                                        drdepo1["PRINCIPAL"] = etPrincipal.Text;
                                        drdepo1["INTEREST"] = etInterest.Text;

                                        L_Prin = decimal.Parse(individualpaidam.Text);
                                        // If the whole computed total equals this loan's paid
                                        // amount, ODP is folded into principal. Otherwise the paid
                                        // amount is re-split in the same fine, PPC, interest,
                                        // principal order.
                                        if (decimal.Parse(inst.ToString()) == L_Prin)
                                        {
                                            drdepo1["PRINCIPAL"] = (decimal.Parse(etPrincipal.Text) + decimal.Parse(Installment.Text)).ToString();
                                            drdepo1["INTEREST"] = decimal.Parse(etInterest.Text).ToString();
                                            drdepo1["FINE"] = etFINe.Text;
                                        }
                                        else
                                        {
                                            if (L_Prin > decimal.Parse(etFINe.Text))
                                            {
                                                drdepo1["FINE"] = etFINe.Text;
                                                L_Prin = L_Prin - decimal.Parse(etFINe.Text);
                                            }
                                            else
                                            {

                                                drdepo1["FINE"] = L_Prin.ToString();
                                                L_Prin = L_Prin - L_Prin;
                                            }
                                            if (L_Prin > decimal.Parse(PPC.Text))
                                            {
                                                drdepo1["PREPAYMENTCHARGE"] = PPC.Text;
                                                L_Prin = L_Prin - decimal.Parse(PPC.Text);
                                            }
                                            else
                                            {
                                                drdepo1["PREPAYMENTCHARGE"] = L_Prin.ToString();
                                                L_Prin = L_Prin - L_Prin;
                                            }
                                            if (L_Prin > decimal.Parse(etInterest.Text))
                                            {
                                                drdepo1["INTEREST"] = etInterest.Text;
                                                L_Prin = L_Prin - decimal.Parse(etInterest.Text);
                                            }
                                            else
                                            {
                                                drdepo1["INTEREST"] = L_Prin.ToString(); L_Prin = L_Prin - L_Prin;
                                            }
                                            if (L_Prin > 0) {
                                                drdepo1["PRINCIPAL"] = L_Prin;
                                                L_Prin = L_Prin - L_Prin;
                                            }
                                            else
                                            {
                                                drdepo1["PRINCIPAL"] = "0";
                                            }
                                        }

                                        dtLoanTrans.Rows.Add(drdepo1);

                                    }
                                }
                                else
                                {
                                    temp_Loan_Output = "साँवा र ब्याज  दुवै शून्य छन् !!";
                                }

                            }
                            catch (Exception ex)
                            {
                                throw ex;
                            }
                        }

                        if (isOffline == 0)
                        {
                            StringWriter swViaObject = new StringWriter();
                            dtLoanTrans.WriteXml(swViaObject);
                            string resultingXmlAsString = swViaObject.ToString();
                            
                            var gps = "(" + latitude + "," + longitude + ")";

                            try
                            {
                                if (lstLoanDetails.Count > 0)
                                {
                                    // Every loan row is sent in one SaveLoanCollection call. An
                                    // empty reply is shown with the "no loan" message.
                                    if(isOffline == 0) temp_Loan_Output = service.SaveLoanCollection(1, true, branchId, true, resultingXmlAsString, BranchId, true, Convert.ToDateTime(opDate), true, tvOpDateNepali.Text, tvOpDateNepali.Text, "Loan Paid from Mobile Collection", "", Convert.ToInt32(Center), true, gps);
                                    SavetoSd(resultingXmlAsString.ToString());
                                }
                                if (temp_Loan_Output == "")
                                {
                                    temp_Loan_Output = "ऋण छैन ";
                                }

                            }
                            catch
                            {
                                temp_Loan_Output = "लेनदेन सफल  भएन ";
                            }
                        }
                        if (temp_Loan_Output == "Transaction Committed Sucessfully")
                        {
                            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
                            Android.App.AlertDialog alert1 = alert.Create();
                            alert1.SetTitle("सफलता !!");
                            alert1.SetMessage("करोबार सफल भयो । बिल प्रीन्ट गर्ने ?");
                            alert1.SetButton("NO", (s, ev) =>
                            {
                                connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                                try
                                {
                                    using (SqliteConnection cnn = new SqliteConnection(connectionString))
                                    {

                                        cnn.OpenAsync();

                                        using (SqliteCommand cmd = cnn.CreateCommand())
                                        {
                                            cmd.CommandText = "INSERT INTO TBL_OFFLINE_individual_report (CENTERID ,GROUPID ,memberId ,Name ,Amount )VALUES(" + Convert.ToInt32(prefs.GetString("Center", "")) + "," + Convert.ToInt32(prefs.GetString("Group", "")) + ",@memberId,@memberName,@amount);" + "INSERT INTO reportunyc(CENTERID,  GROUPID, GROUPCODE,  ID,   NAME,  AMOUNT,coll) values(" + Convert.ToInt32(prefs.GetString("Center", "")) + ", " + Convert.ToInt32(prefs.GetString("Group", "")) + ", '" + Convert.ToInt32(prefs.GetString("Groupcode", "")) + "', @memberId,@memberName, " + 0 + ",@amount)";
                                            cmd.Parameters.AddWithValue("@amount", totalpay.Text);
                                            cmd.Parameters.AddWithValue("@memberId", prefs.GetString("MemberId", ""));
                                            cmd.Parameters.AddWithValue("@memberName", prefs.GetString("MemberName", ""));

                                            cmd.CommandType = CommandType.Text;
                                            cmd.ExecuteNonQuery();
                                            cnn.Close();

                                        }


                                    }
                                }
                                catch
                                {
                                }

                                DataTable dt = new DataTable();
                                connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                                using (SqliteConnection cnn = new SqliteConnection(connectionString))
                                {
                                    cnn.OpenAsync();
                                    using (SqliteCommand cmd = cnn.CreateCommand())
                                    {
                                        cmd.CommandText = "SELECT  name,id from reportunyc where id>@memberId and groupid=@groupId order by id limit 1 ";
                                        cmd.Parameters.AddWithValue("@memberId", MemberId);
                                        cmd.Parameters.AddWithValue("@groupId", Group);
                                        cmd.CommandType = CommandType.Text;
                                        SqliteDataAdapter da11 = new SqliteDataAdapter(cmd);
                                        da11.Fill(dt);
                                        cnn.Close();
                                    }
                                }
                                if (dt.Rows.Count != 0)
                                {
                                    ISharedPreferences prefsNext = PreferenceManager.GetDefaultSharedPreferences(this);
                                    ISharedPreferencesEditor prefEditor = prefsNext.Edit();
                                    prefEditor.PutString("MemberId", dt.Rows[0][1].ToString());
                                    prefEditor.PutString("MemberName", dt.Rows[0][0].ToString());
                                    Intent intent1 = new Intent(this, typeof(IndividualCollActivity));
                                    StartActivity(intent1);
                                    prefEditor.Apply();
                                }
                                else
                                {
                                    Intent intent1 = new Intent(this, typeof(AdvancedListActivity));
                                    StartActivity(intent1);
                                    Finish();
                                }

                            });
                            alert1.SetButton2("YES", (s, ev) =>
                            {
                                if (!System.IO.File.Exists(pathToDatabase))
                                {
                                    Toast.MakeText(this, "डाटाबेस अवस्थित छैन", ToastLength.Long).Show();
                                }
                                connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                                try
                                {
                                    using (SqliteConnection cnn = new SqliteConnection(connectionString))
                                    {

                                        cnn.OpenAsync();

                                        using (SqliteCommand cmd = cnn.CreateCommand())
                                        {
                                            cmd.CommandText = "INSERT INTO receipt(header,amount,bal) VALUES(' जम्मा संकलन',@amount,0);" + "INSERT INTO TBL_OFFLINE_individual_report (CENTERID ,GROUPID ,memberId ,Name ,Amount )VALUES(" + Convert.ToInt32(prefs.GetString("Center", "")) + "," + Convert.ToInt32(prefs.GetString("Group", "")) + ",@memberId,@memberName,@amount); " + "INSERT INTO reportunyc(CENTERID,  GROUPID, GROUPCODE,  ID,   NAME,  AMOUNT,coll) values(" + Convert.ToInt32(prefs.GetString("Center", "")) + ", " + Convert.ToInt32(prefs.GetString("Group", "")) + ", '" + Convert.ToInt32(prefs.GetString("Groupcode", "")) + "', @memberId,@memberName, " + 0 + ",@amount)";
                                            cmd.Parameters.AddWithValue("@amount", totalpay.Text);
                                            cmd.Parameters.AddWithValue("@memberId", prefs.GetString("MemberId", ""));
                                            cmd.Parameters.AddWithValue("@memberName", prefs.GetString("MemberName", ""));
                                            cmd.CommandType = CommandType.Text;
                                            cmd.ExecuteNonQuery();
                                            cnn.Close();

                                        }


                                    }
                                }
                                catch
                                {
                                }

                                var intent = new Intent(this, (typeof(receipt)));
                                StartActivity(intent);
                            });
                            alert1.Show();



                        }
                        else
                        {
                            if (temp_Loan_Output == "")
                            {
                                temp_Loan_Output = "ऋण छैन ";
                            }
                            var alert = new Android.App.AlertDialog.Builder(this);
                            Android.App.AlertDialog alert1 = alert.Create();
                            alert1.SetTitle("चेतावनी!!");
                            alert1.SetMessage(temp_Loan_Output);
                            alert1.SetButton("OK", (s, ev) =>
                            {
                                alert1.Hide();
                                FinishActivity(1);



                            });

                            alert1.Show();
                        }



                    }
                }).SetNegativeButton("NO", (senderAlert1, args1) => { });
                alertConfirm.Create().Show();
            }
            catch
            {

            }
        }
        
        

        void LoanGrid_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
                View childView = e.View;
                TextView etAmount = (TextView)childView.FindViewById(Resource.Id.individualpaidam);
                TextView PPC = (TextView)childView.FindViewById(Resource.Id.PPC);
                TextView tvAccNoP = (TextView)childView.FindViewById(Resource.Id.Acc_h);

                LayoutInflater layoutInflater = LayoutInflater.From(this);
                View promptView = layoutInflater.Inflate(Resource.Layout.LoanPaymentData, null);
                Android.Support.V7.App.AlertDialog.Builder alertbuilder = new Android.Support.V7.App.AlertDialog.Builder(this);
                alertbuilder.SetView(promptView);
                TextView principal1 = promptView.FindViewById<TextView>(Resource.Id.acHead);
                principal1.Text = tvAccNoP.Text + "    CLEAR?  ";


                EditText userdata = promptView.FindViewById<EditText>(Resource.Id.etUserData);
                EditText userdatappc = promptView.FindViewById<EditText>(Resource.Id.ppcdata);
                TextView principal = (TextView)childView.FindViewById(Resource.Id.principle);
                TextView Odp = (TextView)childView.FindViewById(Resource.Id.ODP);
                TextView tv_Fine = (TextView)childView.FindViewById(Resource.Id.FINe);
                TextView tv_Interest = (TextView)childView.FindViewById(Resource.Id.intrst);
                TextView balance = (TextView)childView.FindViewById(Resource.Id.balance);
                CheckBox checlindloan = promptView.FindViewById<CheckBox>(Resource.Id.checkef);

                userdata.Text = etAmount.Text;
                userdatappc.Text = "0";
                alertbuilder.SetCancelable(false);
                alertbuilder.SetPositiveButton("Okay", (a, b) =>
                {
                    // A checked box clears the loan. Principal becomes the full balance, and the
                    // amount becomes balance + PPC + fine + interest. Example: 5000 + 0 + 50 + 200
                    // = 5250.
                    if (checlindloan.Checked == true)
                    {

                            principal.Text = balance.Text;
                            Odp.Text = "0";
                            PPC.Text = userdatappc.Text;
                            etAmount.Text = (Convert.ToDecimal(balance.Text) + Convert.ToDecimal(userdatappc.Text) + Convert.ToDecimal(tv_Fine.Text) + Convert.ToDecimal(tv_Interest.Text)).ToString();

                    }
                    else
                    {
                            // Unchecked: the entered amount minus fine, PPC and interest becomes
                            // principal. Example: 1000 - 50 - 0 - 200 = 750.
                            principal.Text = (Convert.ToDecimal(userdata.Text) - Convert.ToDecimal(tv_Fine.Text)- Convert.ToDecimal(userdatappc.Text) - Convert.ToDecimal(tv_Interest.Text)).ToString();
                            Odp.Text = "0";
                            etAmount.Text = userdata.Text;
                            PPC.Text = userdatappc.Text;

                    }

                });




                alertbuilder.SetNegativeButton("Cancel", (a, b) => { alertbuilder.Dispose(); });
                Android.Support.V7.App.AlertDialog dialog = alertbuilder.Create();
                
                dialog.Show();

        }

        void SavingGrid_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            View childView = e.View;
            TextView etAmount = (TextView)childView.FindViewById(Resource.Id.AmountP);
            TextView productname = (TextView)childView.FindViewById(Resource.Id.ProductNameP);

            LayoutInflater layoutInflater = LayoutInflater.From(this);
            View promptView = layoutInflater.Inflate(Resource.Layout.SavingPaymentData, null);
            Android.Support.V7.App.AlertDialog.Builder alertbuilder = new Android.Support.V7.App.AlertDialog.Builder(this);
            alertbuilder.SetView(promptView);
            EditText userdata = promptView.FindViewById<EditText>(Resource.Id.etUserData);
            TextView principal = promptView.FindViewById<TextView>(Resource.Id.acHead);
            principal.Text = productname.Text;
            userdata.Text = etAmount.Text;
            alertbuilder.SetCancelable(false);
            alertbuilder.SetPositiveButton("Okay", (a, b) =>
            {
                etAmount.Text = userdata.Text;
            });
            alertbuilder.SetNegativeButton("Cancel", (a, b) => { alertbuilder.Dispose(); });
            Android.Support.V7.App.AlertDialog dialog = alertbuilder.Create();
            
            dialog.Show();

        }
        /// <summary>
        /// Both kg and kh only set edit, which switches later compute presses to the re-split
        /// branch.
        /// </summary>
        void kg(object senderAlert, DialogClickEventArgs args)
        {
            edit = 1;
        }
        void kh(object senderAlert, DialogClickEventArgs args)
        {
            edit = 1;
        }
        /// <summary>
        /// The withdraw dialog starts empty. The value entered replaces the row's amount.
        /// </summary>
        void SavingGridwithdraw_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            View childView = e.View;
            TextView etAmount = (TextView)childView.FindViewById(Resource.Id.txtAmount);

            LayoutInflater layoutInflater = LayoutInflater.From(this);
            View promptView = layoutInflater.Inflate(Resource.Layout.SavingPaymentData, null);
            Android.Support.V7.App.AlertDialog.Builder alertbuilder = new Android.Support.V7.App.AlertDialog.Builder(this);
            alertbuilder.SetView(promptView);
            EditText userdata = promptView.FindViewById<EditText>(Resource.Id.etUserData);
           
            alertbuilder.SetCancelable(false);
            alertbuilder.SetPositiveButton("Okay", (a, b) =>
            {
                etAmount.Text = userdata.Text;
            });
            alertbuilder.SetNegativeButton("Cancel", (a, b) => { alertbuilder.Dispose(); });
            Android.Support.V7.App.AlertDialog dialog = alertbuilder.Create();
            
            dialog.Show();

        }
    }
}

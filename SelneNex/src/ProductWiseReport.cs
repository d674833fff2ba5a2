/*
 * An Android screen that builds a per-centre cash report from the local SQLite file MFMOBILE.db,
 * shows it in a grid, and prints the on-screen layout as a PDF. OnCreate reads the user, branch,
 * operating date and offline flag from shared preferences, fills the centre spinner through
 * LoadSpinnerCenter, and attaches three click handlers. The report handler calls
 * GetOfflineLoanDetails, which takes the centre from the spinner's selected item id, then checks
 * each visible grid cell against the PAYMENT table. The print handler first writes meeting details
 * into a text view, then passes the layout to GenericPrintAdapter, which draws it onto a single
 * scaled PDF page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Widget;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO;
using System.Data;
using View = Android.Views.View;
using Mono.Data.Sqlite;
using Android.Print;
using Android.Print.Pdf;
using SelneNex.Classes;
using SelneNex.CollectionSheet;
namespace SelneNex
{
    /// <summary>
    /// Locked to portrait orientation. Most of the state lives in the layout's views, which the
    /// handlers read again when they run. The only fields are the spinner positions and the two
    /// helper objects.
    /// </summary>
    [Activity(Label = "ProductWiseReport", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Icon = "@drawable/ic_login_logo")]
    public class ProductWiseReport : Activity
    {
        /// <summary>
        /// Set by spinnerCenter_ItemSelected to the position of the centre the user last chose.
        /// </summary>
        private int _itemPositionCenter = 0;
        /// <summary>
        /// Set by spinnerSavingType_ItemSelected to the position it receives.
        /// </summary>
        private int _itemPositionSaving = 0;
        /// <summary>
        /// Set by spinnerGroup_ItemSelected after it reloads the grid.
        /// </summary>
        private int _itemPositionGroup = 0;
        private GeneralClass _objGeneral = new GeneralClass();
        /// <summary>
        /// Remote service used only when the IsOffline preference is 0, to fetch the centre list in
        /// LoadSpinnerCenter.
        /// </summary>
        private readonly Service1 service = new Service1();

        /// <summary>
        /// Sets up the header views from preferences, loads the centres, and wires the summary,
        /// print and report buttons. The report loads only when its button is clicked, not here.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.Productwisereport);
            TextView txtBname = FindViewById<TextView>(Resource.Id.txtBname);
            TextView Txttodaydate = FindViewById<TextView>(Resource.Id.Txttodaydate);
            TextView Txtname = FindViewById<TextView>(Resource.Id.Txtname);
            // The default shared preferences supply Name, BranchName, OpDate, BranchId and
            // IsOffline. A missing string key falls back to an empty string and a missing int key
            // falls back to 0.
            var mPrefs = PreferenceManager.GetDefaultSharedPreferences(this);
            var userName = mPrefs.GetString("Name", "");
            Txtname.Text = userName;
            string branchName = mPrefs.GetString("BranchName", "");
            string opDate = mPrefs.GetString("OpDate", "");
            txtBname.Text = branchName;
            // OpDate must be a parseable date string, because DateTime.Parse throws on the empty
            // default before any try block. This text must be set before LoadSpinnerCenter runs,
            // since that method reads it back and passes it to the centre service.
            Txttodaydate.Text = SelneNex.Classes.NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate));
            Spinner spinnerCenter = FindViewById<Spinner>(Resource.Id.spinnerCenter);
            // Replaces the user name set a few lines above with a fixed heading, so only the
            // heading is shown.
            Txtname.Text = "Account Wise Report";
            int branch_Id = mPrefs.GetInt("BranchId", 0);
            // Captured by the report click handler below, so the flag is read once, when the
            // activity is created.
            int isOffline = mPrefs.GetInt("IsOffline", 0);
            try
            {

                // LoadSpinnerCenter catches its own exceptions. On failure it leaves the spinner
                // without an adapter, and the report and print queries then have no valid centre
                // id.
                LoadSpinnerCenter(spinnerCenter);
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
            }
            
            // Plain TextViews serve as buttons. txtreq loads the report and txtgetmd prints.
            TextView btnDetails = FindViewById<TextView>(Resource.Id.txtreq);
            TextView btngetMeetingDetails = FindViewById<TextView>(Resource.Id.txtgetmd);
            TextView txtsummary = FindViewById<TextView>(Resource.Id.txtsummaryreport);
            // Opens SummaryActivity and finishes this one, so Back from the summary does not
            // return here. Any exception is swallowed.
            txtsummary.Click += delegate
            {
                try
                {
                    Intent intentsum = new Intent(this, typeof(SummaryActivity));
                    this.StartActivity(intentsum);
                    Finish();
                }
                catch
                {

                }
            };

            // Print handler. It fills txtprint with the selected centre's saved meeting details,
            // then prints the linearLayoutAgent layout as it currently looks.
            btngetMeetingDetails.Click += delegate
            {
                try
                {

                    TextView txtprint = FindViewById<TextView>(Resource.Id.txtprint);
                    DataTable dt = new DataTable();
                    // The database sits in the app's personal folder. The same path is built again
                    // in every method that reads it.
                    string pathID = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                    string filenameID = Path.Combine(pathID, "MFMOBILE.db");
                    // A missing file only shows a toast. Execution continues to the query, whose
                    // failure is handled by the catch below.
                    if (!System.IO.File.Exists(filenameID))
                    {
                        Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();

                    }
                    string connstrID = string.Format("Data Source={0};Version=3;", filenameID);
                    try
                    {
                        using (SqliteConnection conn = new SqliteConnection(connstrID))
                        {
                            conn.OpenAsync();
                            using (SqliteCommand cmd = conn.CreateCommand())
                            {
                                // Reads every saved meeting row for the centre, but only the first
                                // row is used below.
                                cmd.CommandText = "SELECT MEETINGNO,MEETINGDATE,conductedby,SUPERVISEDBY,EVALUATIONNO,MEETINGPLACE  from TBL_OFFLINE_MEETINGDETAILS_SAVED  where CENTERID=@CENTERID";
                                // The spinner's selected item id, as supplied by the
                                // SpinnerAdapter built in LoadSpinnerCenter, is bound as a string.
                                cmd.Parameters.AddWithValue("@CENTERID", spinnerCenter.SelectedItemId.ToString());
                                cmd.CommandType = CommandType.Text;
                                SqliteDataAdapter da = new SqliteDataAdapter(cmd);
                                da.Fill(dt);
                                conn.Close();
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Any failure to open or query the database shows this prompt, and dt
                        // stays empty.
                        Toast.MakeText(this, "Please Enter Meeting Details", ToastLength.Long).Show();
                    }
                    try
                    {
                        // With no rows, Rows[0] throws. The empty catch then leaves txtprint with
                        // its previous text, and printing still goes ahead.
                        string t = dt.Rows[0][0].ToString();
                        // Column indexes follow the SELECT list: 0 MEETINGNO, 1 MEETINGDATE, 2
                        // conductedby, 3 SUPERVISEDBY, 4 EVALUATIONNO, 5 MEETINGPLACE.
                        txtprint.Text = "Center:" + spinnerCenter.SelectedItem + " Meeting No:" + dt.Rows[0][0].ToString() + " Evaluation no:" + dt.Rows[0][4].ToString() + " Date:" + dt.Rows[0][1].ToString() + "Next Meeting Date:" + dt.Rows[0][5].ToString() + " Conducted By:" + dt.Rows[0][2].ToString() + " Supervised By:" + dt.Rows[0][3].ToString();
                    }
                    catch
                    { }
                    // The print framework calls the adapter's OnLayout and then OnWrite. The view
                    // is drawn at that time, so the txtprint text must already be set.
                    var printManager = (PrintManager)this.GetSystemService(Context.PrintService);
                    var linearLayout = FindViewById<RelativeLayout>(Resource.Id.linearLayoutAgent);

                    GenericPrintAdapter genericPrintAdapter = new GenericPrintAdapter(this, linearLayout);

                    // Null attributes let the print dialog choose the paper and resolution. Those
                    // choices then reach OnLayout as newAttributes.
                    printManager.Print("MyPrintJob", genericPrintAdapter, null);
                }
                catch { }
            };
            // The grid and result list are captured by the report handler. Each click replaces the
            // list with a new one.
            GridView gvAbplsd = FindViewById<GridView>(Resource.Id.GvAbpls);
            List<SavingCollection> lstAccountDetails = new List<SavingCollection>();

            // Report handler. It shows progress dialogs, loads the rows for the selected centre,
            // binds them to the grid, then colours matching account cells red.
            btnDetails.Click += delegate
            {
                try
                {
                    // Two progress dialogs are opened: one built by hand and not cancelable, and
                    // one from ProgressDialog.Show. Both are closed once the load returns.
                    ProgressDialog dialog = new ProgressDialog(this);
                    dialog.Indeterminate = true;
                    dialog.SetProgressStyle(ProgressDialogStyle.Spinner);
                    dialog.SetMessage("कृपया  पर्खनुहोस । तपाईको  अनुरोध कार्यन्वयन हुदैछ ।");
                    dialog.SetCancelable(false);
                    dialog.Show();
                    ProgressDialog progress = ProgressDialog.Show(this, "कृपया  पर्खनुहोस ।",
                        " तपाईको  अनुरोध कार्यन्वयन हुदैछ ।", true);
                    // Both branches load from the local database. Only the first catches an
                    // exception from the load and shows it. In the second branch it falls to the
                    // handler's outer empty catch, which skips the rest of the handler.
                    if (isOffline == 0)
                    {
                        try
                        {
                            lstAccountDetails = GetOfflineLoanDetails();
                        }
                        catch (Exception ex)
                        {
                            Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
                        }
                    }
                    else
                    {
                        lstAccountDetails = GetOfflineLoanDetails();
                    }

                    RunOnUiThread(() => progress.Hide());
                    // Holds the row count of the most recent PAYMENT lookup in the loop below.
                    int Count1 = 0;
                    dialog.Dismiss();
                    // An empty result still binds an empty adapter, which clears any rows the grid
                    // showed before.
                    if (lstAccountDetails.Count == 0)
                    {
                        Toast.MakeText(this, "तपाइको अनुरोध  गलत भएको छ । कृपया उपयुक्त छनोट गर्नुहोस ", ToastLength.Long).Show();
                    }
                    // Rows map to SavingCollection items: type goes to MemberName, cr and dr to
                    // strings, and bal to Amount.
                    var adapter = new productwiseclass(this, lstAccountDetails);
                    gvAbplsd.Adapter = adapter;
                    string pathID = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                    string filenameID = Path.Combine(pathID, "MFMOBILE.db");
                    if (!System.IO.File.Exists(filenameID))
                    {
                        Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();

                    }
                    string connstrID = string.Format("Data Source={0};Version=3;", filenameID);
                    // GetChildAt indexes only the child views the grid currently has, which are
                    // not the same as adapter positions. An index with no child gives null, the
                    // FindViewById call then throws, and the per-item catch skips that index.
                    for (int i = 0; i < adapter.Count; i++)
                    {
                        try
                        {
                            DataTable dtAccountc = new DataTable();

                            View view = gvAbplsd.GetChildAt(i);

                            // txtNb is the cell whose text is looked up as a USERID in PAYMENT.
                            TextView txtAccounth = (TextView)view.FindViewById(Resource.Id.txtNb);

                            try
                            {
                                using (SqliteConnection conn = new SqliteConnection(connstrID))
                                {
                                    conn.OpenAsync();
                                    using (SqliteCommand cmd = conn.CreateCommand())
                                    {
                                        // Counts PAYMENT rows whose USERID equals the cell's text.
                                        // For example, two payments for that id give Count1 = 2.
                                        cmd.CommandText = "SELECT   USERID FROM PAYMENT WHERE  USERID=@USERID ";
                                        cmd.Parameters.AddWithValue("@USERID", txtAccounth.Text);
                                        cmd.CommandType = CommandType.Text;
                                        SqliteDataAdapter da = new SqliteDataAdapter(cmd);
                                        da.Fill(dtAccountc);
                                        Count1 = dtAccountc.Rows.Count;
                                        conn.Close();
                                    }
                                }
                            }
                            catch
                            { }
                            // A nonzero count paints the cell red. Nothing in this loop resets a
                            // colour, so the colour stays on that child view until something else
                            // changes it.
                            if (Count1 != 0)
                            {
                                txtAccounth.SetBackgroundColor(Android.Graphics.Color.Red);
                            }
                        }
                        catch
                        { }

                    }

                }
                catch
                { }
            };
        }
        /// <summary>
        /// Runs the report query for the centre selected in the spinner and turns each result row
        /// into a SavingCollection. If the database is missing or the query fails, the error is
        /// shown as a toast and an empty list is returned.
        /// </summary>
        public List<SavingCollection> GetOfflineLoanDetails()
        {
            try
            {
                // The centre comes from the spinner's current selection, not from a parameter, so
                // callers must run after the spinner has an adapter.
                Spinner spinnerCenter = FindViewById<Spinner>(Resource.Id.spinnerCenter);
                var mPrefs = PreferenceManager.GetDefaultSharedPreferences(this);
                int BranchId = mPrefs.GetInt("BranchId", 0);
                string opDate = mPrefs.GetString("OpDate", "");
                List<SavingCollection> loans = new List<SavingCollection>();
                try
                {
                    DataTable dtctr = new DataTable();

                    string pathID = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                    string filenameID = Path.Combine(pathID, "MFMOBILE.db");
                    // Shows the request-error message but does not return. The query below then
                    // decides the outcome.
                    if (!System.IO.File.Exists(filenameID))
                    {
                        Toast.MakeText(this, "तपाइको अनुरोध  गलत भएको छ । कृपया उपयुक्त छनोट गर्नुहोस ", ToastLength.Long).Show();

                    }
                    string connstrID = string.Format("Data Source={0};Version=3;", filenameID);
                    try
                    {
                        using (SqliteConnection conn = new SqliteConnection(connstrID))
                        {
                            conn.OpenAsync();
                            using (SqliteCommand cmd = conn.CreateCommand())
                            {
                                // Builds the report rows for one centre in a single statement. In
                                // each inner branch, money received counts as cr and money paid
                                // out counts as dr, and bal is cr minus dr. For example, savings
                                // type deposits of 5000 with withdrawals of 1200 give cr 5000, dr
                                // 1200 and bal 3800. The first block groups rows by type name, so
                                // a savings type and a loan type with the same name fall into one
                                // row. After that block come a blank separator row, a Fine row, a
                                // PPC row and a TOTAL row. The TOTAL block has its own inner
                                // branches with their own signs, so changes to the per-type
                                // branches are not reflected in TOTAL automatically. Loan requests,
                                // which no row shows and no cash pays out, add 0 to it.
                                cmd.CommandText = @"select type, dr, cr, (CAST(cr AS DECIMAL(18,0)) -CAST(dr AS DECIMAL(18,0))) as bal
 from (select type,sum(dr) dr ,sum(cr) cr ,bal from(Select SAVINGTYPES as type ,SUM(ifnull(AMOUNT,0))  as cr,0 as dr,0 as bal FROM TBL_OFFLINE_SAVINGDETAILS_SAVED where  CENTERID=@CENTERID
                                                  group by  SAVINGTYPES 

                                                 Union all
                                                 SELECT Types as type,Sum((ifnull(INTEREST,0))+(ifnull(PRINCIPAL,0))+ifnull(FINE,0)) as cr,0 dr,0 bal
                                                  FROM TBL_OFFLINE_LOANDETAILS_SAVED where  CENTERID=@CENTERID group by  TYPES 

                                                union all 
                                                 select SAVINGTYPES as type, 0 cr,sum((ifnull(amount,0))) as dr,0 bal from TBL_OFFLINE_withdraw_SAVED where  CENTERID=@CENTERID group by SAVINGTYPES
                                                union all 
                                                select ifnull((select acc_head from  TBL_OFFLINE_SAVINGTYPE where acc_id=TBL_OFFLINE_ACCOUNTNEW.accid),'') as type, sum(ifnull(rate,0)) cr,0  dr,0 bal from TBL_OFFLINE_ACCOUNTNEW where CENTERID=@CENTERID group by accid) group by type )  group by type
                                                union all 
                                                select '' type,0 cr,0 dr ,0 bal
          
                                                union all 
                                                select 'Fine'as type,0 cr, (sum(ifnull(Amount,0))) dr,(sum(ifnull(Amount,0))) bal from tbl_fine where CENTERID=@CENTERID 

                                                union all

                                                 SELECT 'PPC' as type,0 dr,(Sum(ifnull(PPC,0))) as cr,(Sum(ifnull(PPC,0))) bal
                                                  FROM TBL_OFFLINE_LOANDETAILS_SAVED where  CENTERID = @CENTERID 

                                              union all
                                               select 'TOTAL' type, Sum(ifnull(dr,0)) as dr, sum(ifnull(cr,0)) as cr, sum(CAST(ifnull(cr,0) AS DECIMAL(18,0)) -CAST(ifnull(dr,0) AS DECIMAL(18,0))) as bal from (select type,sum(ifnull(dr,0)) dr ,sum(ifnull(cr,0)) cr ,bal from
                                            ( Select SAVINGTYPES as type ,SUM(ifnull(AMOUNT,0))  as cr,0 as dr,0 as bal FROM TBL_OFFLINE_SAVINGDETAILS_SAVED where  CENTERID=@CENTERID
                                                  group by  SAVINGTYPES 

                                                 Union all
                                                 SELECT Types as type,Sum((ifnull(INTEREST,0))+(ifnull(PRINCIPAL,0))+ifnull(FINE,0)) as cr,0 dr,0 bal
                                                  FROM TBL_OFFLINE_LOANDETAILS_SAVED where  CENTERID=@CENTERID group by  TYPES 

                                                union all 
                                                select 'Fine'as type, (sum(ifnull(Amount,0))) cr,0 dr,0 bal from tbl_fine where CENTERID=@CENTERID 

                                                union all

                                                 SELECT 'PPC' as type,(Sum(ifnull(PPC,0))) as cr,0 dr,0 bal
                                                  FROM TBL_OFFLINE_LOANDETAILS_SAVED where  CENTERID = @CENTERID 

                                               union all 
                                                 select SAVINGTYPES as type, 0 cr,sum(ifnull(amount,0)) as dr,0 bal from TBL_OFFLINE_withdraw_SAVED where  CENTERID=@CENTERID group by SAVINGTYPES 

                                             
                                              union all 

                                                 

                                                 select 'LOAN REQUEST'as type, 0 cr,0  dr,0 bal from TBL_OFFLINE_loan_req_SAVED
                                                 union all
                                                 select ifnull((select acc_id from TBL_OFFLINE_LOANTYPE where acc_id=TBL_OFFLINE_loan_req_SAVED.accid ),'')as type, 0 cr,0  dr,0 bal from TBL_OFFLINE_loan_req_SAVED where CENTER=@CENTERID group by accid
                                              union all 
                                                select '' type,0 cr,0 dr ,0 bal
                                                 union all
                                                 select 'NEW ACCOUNT'as type, 0 cr,0 dr,0 bal from TBL_OFFLINE_loan_req_SAVED              
                                                 union all
                                                 select ifnull((select acc_id from  TBL_OFFLINE_SAVINGTYPE where acc_id=TBL_OFFLINE_ACCOUNTNEW.accid),'') as type, sum(ifnull(rate,0)) cr,0  dr,0 bal from TBL_OFFLINE_ACCOUNTNEW where CENTERID=@CENTERID group by accid) group by type) ";
                                // All sixteen uses of @CENTERID in the statement share this one
                                // bound value.
                                cmd.Parameters.AddWithValue("@CENTERID", spinnerCenter.SelectedItemId.ToString());
                                cmd.CommandType = CommandType.Text;
                                SqliteDataAdapter da = new SqliteDataAdapter(cmd);
                                da.Fill(dtctr);
                                conn.Close();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Query errors are shown but not rethrown, so dtctr stays empty and the
                        // loop below adds nothing.
                        Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                    }
                    // Rows are added in the order the statement returns them, including the blank
                    // separator row.
                    foreach (DataRow row in dtctr.Rows)

                    {
                        SavingCollection objLoan = new SavingCollection()
                        {
                            MemberName = Convert.ToString(row["type"]),
                            Cr = Convert.ToString(row["cr"]),
                            Amount = row["bal"] is DBNull ? 0 : Convert.ToDecimal(row["bal"]),
                            Dr = Convert.ToString(row["dr"]),

                        };
                        loans.Add(objLoan);
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }

                return loans;
            }
            catch (Exception exc) { throw exc; }
        }

        /// <summary>
        /// Fills the centre spinner with names and ids, either from the remote service or from the
        /// local table, and subscribes to its selection event. Any exception is swallowed, which
        /// leaves the spinner unchanged.
        /// </summary>
        private void LoadSpinnerCenter(Spinner spinnerCenter)
        {
            try
            {
                var mPrefs = PreferenceManager.GetDefaultSharedPreferences(this);
                int branch_Id = mPrefs.GetInt("BranchId", 0);
                int isOffline = mPrefs.GetInt("IsOffline", 0);
                int user_Id = mPrefs.GetInt("UserId", 0);

                // Reads the date text that OnCreate wrote into Txttodaydate, so it depends on that
                // having been set first.
                TextView txtAtype = FindViewById<TextView>(Resource.Id.Txttodaydate);
                List<Center> lstcenter = new List<Center>();
                // IsOffline 0 selects the remote service. Any other value reads TBL_OFFLINE_CENTER
                // through GetCentersOffline.
                if (isOffline == 0)
                {
                    lstcenter = service.GetCenters(branch_Id, true, user_Id, true, txtAtype.Text).ToList();
                }
                else
                {
                    lstcenter = GetCentersOffline(branch_Id);
                }

                // The names and ids are built in the same order from one list, so index i in each
                // refers to the same centre.
                List<string> centerList = lstcenter.Select(center => center.CenterName).ToList();
                List<int> centerId = lstcenter.Select(center => center.CenterId).ToList();

                SpinnerAdapter centerAdapter = new SpinnerAdapter(this, centerList.ToList(), centerId.ToList());
                spinnerCenter.Adapter = centerAdapter;
                // Subscribed each time this method runs. OnCreate calls it once.
                spinnerCenter.ItemSelected += spinnerCenter_ItemSelected;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Records the chosen position only. Picking a centre does not reload the report; the
        /// report button does that.
        /// </summary>
        private void spinnerCenter_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var mPrefs = PreferenceManager.GetDefaultSharedPreferences(this);
            int branch_Id = mPrefs.GetInt("BranchId", 0);
            Spinner spinner = (Spinner)sender;
            _itemPositionCenter = e.Position;
        }

        /// <summary>
        /// Stores the position it receives from the event.
        /// </summary>
        private void spinnerSavingType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            _itemPositionSaving = e.Position;

        }
        /// <summary>
        /// Loads the report for the selected centre and binds it to the grid with the same dialogs
        /// as the report button. It skips the PAYMENT highlighting pass, then records the position.
        /// </summary>
        private void spinnerGroup_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            List<SavingCollection> lstAccountDetails = new List<SavingCollection>();
            GridView gvAbplsd = FindViewById<GridView>(Resource.Id.GvAbpls);
            {
                ProgressDialog dialog = new ProgressDialog(this);
                dialog.Indeterminate = true;
                dialog.SetProgressStyle(ProgressDialogStyle.Spinner);
                dialog.SetMessage("कृपया  पर्खनुहोस । तपाईको  अनुरोध कार्यन्वयन हुदैछ ।");
                dialog.SetCancelable(false);
                dialog.Show();
                ProgressDialog progress = ProgressDialog.Show(this, "कृपया  पर्खनुहोस ।",
                    " तपाईको  अनुरोध कार्यन्वयन हुदैछ ।", true);
                lstAccountDetails = GetOfflineLoanDetails();
                // Hides the second dialog through the UI thread queue. The first dialog is
                // dismissed directly just after.
                RunOnUiThread(() => progress.Hide());
                int Count1 = 0;
                dialog.Dismiss();
            }
            // An empty result shows the request-error toast and still binds an empty adapter.
            if (lstAccountDetails.Count == 0)
            {
                Toast.MakeText(this, "तपाइको अनुरोध  गलत भएको छ । कृपया उपयुक्त छनोट गर्नुहोस ", ToastLength.Long).Show();
            }
            var adapter = new productwiseclass(this, lstAccountDetails);
            gvAbplsd.Adapter = adapter;
            _itemPositionGroup = e.Position;

        }
        /// <summary>
        /// Reads the centres for a branch from TBL_OFFLINE_CENTER and uses CENTERCODE as the
        /// display name. A query failure shows a toast and returns an empty list.
        /// </summary>
        public List<Center> GetCentersOffline(int branchId)
        {
            try
            {
                DataTable dtctr = new DataTable();

                string pathID = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string filenameID = Path.Combine(pathID, "MFMOBILE.db");
                if (!System.IO.File.Exists(filenameID))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();

                }
                string connstrID = string.Format("Data Source={0};Version=3;", filenameID);
                try
                {
                    using (SqliteConnection conn = new SqliteConnection(connstrID))
                    {
                        conn.OpenAsync();
                        using (SqliteCommand cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = "SELECT CENTERID, CENTERCODE FROM TBL_OFFLINE_CENTER WHERE BRANCHID=@BRANCHID";
                            // The branch id is bound as a VarNumeric parameter with size 50.
                            cmd.Parameters.Add(new SqliteParameter("@BRANCHID", System.Data.DbType.VarNumeric, 50) { Value = branchId });
                            cmd.CommandType = CommandType.Text;
                            SqliteDataAdapter da = new SqliteDataAdapter(cmd);
                            da.Fill(dtctr);
                            conn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }
                List<Center> centers = new List<Center>();
                // Convert.ToInt32 throws on a null CENTERID. That exception reaches the outer
                // catch, which rethrows it to LoadSpinnerCenter, where it is swallowed.
                foreach (DataRow row in dtctr.Rows)
                {
                    Center objcenter = new Center()
                    {
                        CenterId = Convert.ToInt32(row["CENTERID"]),
                        CenterName = Convert.ToString(row["CENTERCODE"]),
                    };
                    centers.Add(objcenter);
                }

                return centers;
            }
            catch (Exception exc) { throw exc; }
        }

        /// <summary>
        /// Reads the groups of one centre from TBL_OFFLINE_GROUP and uses GROUPCODE as the name,
        /// following the same toast-and-empty-list pattern as GetCentersOffline.
        /// </summary>
        public List<Group> GetGroupsOffline(long centerId)
        {
            try
            {
                DataTable dtctr = new DataTable();

                string pathID = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string filenameID = Path.Combine(pathID, "MFMOBILE.db");
                if (!System.IO.File.Exists(filenameID))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();

                }
                string connstrID = string.Format("Data Source={0};Version=3;", filenameID);
                try
                {
                    using (SqliteConnection conn = new SqliteConnection(connstrID))
                    {
                        conn.OpenAsync();
                        using (SqliteCommand cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = "SELECT GROUPID, GROUPCODE FROM TBL_OFFLINE_GROUP WHERE CENTERID=@CENTERID";
                            // The long centre id is bound with DbType.Int32.
                            cmd.Parameters.Add(new SqliteParameter("@CENTERID", System.Data.DbType.Int32) { Value = centerId });
                            cmd.CommandType = CommandType.Text;
                            SqliteDataAdapter da = new SqliteDataAdapter(cmd);
                            da.Fill(dtctr);
                            conn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }
                List<Group> groups = new List<Group>();
                foreach (DataRow row in dtctr.Rows)
                {
                    Group objgroup = new Group()
                    {
                        GroupId = Convert.ToInt32(row["GROUPID"]),
                        GroupName = Convert.ToString(row["GROUPCODE"]),
                    };
                    groups.Add(objgroup);
                }

                return groups;
            }
            catch (Exception exc) { throw exc; }
        }
        /// <summary>
        /// The base call finishes this activity as usual. Starting SummaryActivity afterwards makes
        /// Back lead to the summary screen instead of the previous one.
        /// </summary>
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            Intent intent = new Intent(this, typeof(SummaryActivity));
            this.StartActivity(intent);
            Finish();


        }

        /// <summary>
        /// Prints one Android view as a single PDF page. OnLayout must run before OnWrite, because
        /// it creates the document and the scale factor. OnWrite closes and disposes the document,
        /// so each write needs a new layout pass first.
        /// </summary>
        public class GenericPrintAdapter : PrintDocumentAdapter
        {

            /// <summary>
            /// The view drawn in OnWrite. It is drawn at print time, not copied when the adapter is
            /// built.
            /// </summary>
            View view;
            Context context;
            PrintedPdfDocument document;
            float scale;

            public GenericPrintAdapter(Context context, View view)
            {
                this.view = view;
                this.context = context;
            }


            public override void OnLayout(PrintAttributes oldAttributes, PrintAttributes newAttributes,
                Android.OS.CancellationSignal cancellationSignal, LayoutResultCallback callback, Bundle extras)
            {
                // Builds a new document for each layout pass, using the paper size, margins and
                // resolution the user chose.
                document = new PrintedPdfDocument(context, newAttributes);
                CalculateScale(newAttributes);

                // Declares a fixed single-page document. The name is the one offered for the
                // printed output.
                PrintDocumentInfo info = new PrintDocumentInfo
                    .Builder("MyPrint.pdf")
                    .SetContentType(PrintContentType.Document)
                    .SetPageCount(1)
                    .SetContentType(PrintContentType.Document)
                    .Build();

                // Passing true reports that the layout changed, so the framework requests a new
                // OnWrite.
                callback.OnLayoutFinished(info, true);
            }

            /// <summary>
            /// Converts the printable area from mils to pixels at the larger of the two DPIs, then
            /// sets scale to fit that pixel area into the page content rectangle. At 300 dpi on a
            /// sheet 8268 mils wide with zero margins, width is 2480 px. A content width of 595
            /// then gives a factor of about 0.24. The factor does not depend on the view's own
            /// size.
            /// </summary>
            void CalculateScale(PrintAttributes newAttributes)
            {
                // Using the larger DPI makes the pixel area larger, which gives a smaller scale
                // and keeps both axes within the page.
                int dpi = Math.Max(newAttributes.GetResolution().HorizontalDpi, newAttributes.GetResolution().VerticalDpi);

                int left = (int)(dpi * newAttributes.MinMargins.LeftMils / 1000f);
                int right = (int)(dpi * newAttributes.MinMargins.RightMils / 1000f);
                int top = (int)(dpi * newAttributes.MinMargins.TopMils / 1000f);
                int bottom = (int)(dpi * newAttributes.MinMargins.BottomMils / 1000f);

                int widthPixels = (int)(dpi * newAttributes.GetMediaSize().WidthMils / 1000f) - left - right;
                int heightPixels = (int)(dpi * newAttributes.GetMediaSize().HeightMils / 1000f) - top - bottom;

                // Taking the smaller of the width and height ratios applies one uniform factor to
                // both axes, so the view keeps its proportions.
                scale = Math.Min((float)document.PageContentRect.Width() / widthPixels, (float)document.PageContentRect.Height() / heightPixels);
            }

            /// <summary>
            /// Draws one page at index 0, whatever ranges were requested, and reports the requested
            /// ranges back as written. The cancellation signal is not checked.
            /// </summary>
            public override void OnWrite(PageRange[] pages, Android.OS.ParcelFileDescriptor destination, Android.OS.CancellationSignal cancellationSignal, WriteResultCallback callback)
            {
                var pdf = document.StartPage(0);
                // Scaling the canvas before drawing shrinks the view's pixel coordinates into page
                // units.
                pdf.Canvas.Scale(scale, scale);
                view.Draw(pdf.Canvas);
                document.FinishPage(pdf);

                // The PDF bytes must be written before Close, because the document cannot be
                // written after it is closed.
                WritePrintedPdfDoc(destination);
                document.Close();
                document.Dispose();

                callback.OnWriteFinished(pages);
            }

            /// <summary>
            /// Writes the whole PDF into memory first, then copies the bytes in one call to the
            /// file descriptor the print framework supplied, through a Java FileOutputStream
            /// wrapped for .NET stream calls.
            /// </summary>
            void WritePrintedPdfDoc(Android.OS.ParcelFileDescriptor destination)
            {
                var stream = new Java.IO.FileOutputStream(destination.FileDescriptor);
                var outputStreamInvoker = new Android.Runtime.OutputStreamInvoker(stream);

                using (var memoryStream = new MemoryStream())
                {
                    document.WriteTo(memoryStream);
                    var pdfBytes = memoryStream.ToArray();
                    outputStreamInvoker.Write(pdfBytes, 0, pdfBytes.Length);
                }

            }
        }
    }
} 

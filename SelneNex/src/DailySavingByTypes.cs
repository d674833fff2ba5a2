/*
 * Lists one member's daily saving accounts from the local SQLite file MFMOBILE.db and lets the
 * user type an amount per account and total them. Save then stores the non-zero rows, choosing the
 * path by the IsOffline preference: a local insert into TBL_OFFLINE_DAILYSAVINGDETAILS_SAVED, or
 * one web service call carrying the rows as XML. DailySavingByTypes reads MemberId and other
 * values from default shared preferences, fills a DailyType adapter, and later reads the typed
 * amounts back out of the grid's row views. DSVIEW lists the offline-saved rows through the
 * DAILYVIEW adapter. Both activities use the same menu ids 0 to 2 and go to MainActivity on Back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using SelneNex.CollectionSheet;
using Android.Content.PM;
using System.Data;
using Mono.Data.Sqlite;
using System.IO;
using Environment = System.Environment;
using Path = System.IO.Path;
using File = System.IO.File;
using System.Data.Common;
using static SelneNex.GeneralClass;

namespace SelneNex
{
    /// <summary>
    /// Collection screen for the member whose MemberId is in preferences; OnCreate must store that
    /// id in the field before GetAccountDetailsOff runs, because the query filters on it.
    /// </summary>
    [Activity(Label = "DailySavingByTypes", ScreenOrientation = ScreenOrientation.Portrait)]
    public class DailySavingByTypes : Activity
    {
        /// <summary>
        /// Built once in OnCreate; the Submit and Save handlers loop up to its Count and rebuild
        /// each row's view to read the typed amounts.
        /// </summary>
        private DailyType adapter;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.SavingCollectionType);
            var gvSavingList = FindViewById<GridView>(Resource.Id.gvSavingList);
            // Shown before loading and hidden after the load, whether the load succeeded or its
            // exception was turned into a toast.
            ProgressDialog progressDialog = ProgressDialog.Show(this, "Please wait...", "Loading data...", true);
            TextView txtProfile = FindViewById<TextView>(Resource.Id.txtProfileName);
            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            var name = prefs.GetString("Name", "");
            txtProfile.Text = name;
            // Read once here and captured by the Save handler. With 1, rows are inserted locally;
            // with 0, rows are gathered into a table and sent to the service; with any other
            // value, rows are gathered but neither stored nor sent.
            var isOffline = prefs.GetInt("IsOffline", 0);
            // Sets the field, not a local; GetAccountDetailsOff and the offline insert both read
            // this.MemberId.
            MemberId = prefs.GetString("MemberId", "");
            var MemberName = prefs.GetString("MemberName", "");
            var branchId = prefs.GetInt("BranchId", 0);
            try
            {
                List<SavingCollection> lstSavingsType = new List<SavingCollection>();
                // Database errors inside GetAccountDetailsOff become a toast and an empty list;
                // errors while mapping rows are rethrown and land in the catch below.
                lstSavingsType = GetAccountDetailsOff();
                adapter = new DailyType(this, lstSavingsType);
                gvSavingList.Adapter = adapter;
            }
            catch (Exception)
            {
                Toast.MakeText(this, "Please Assign The Member First for daily Saving Collection", ToastLength.Short).Show();
            }

            progressDialog.Hide();
            TextView btnsubmit = FindViewById<TextView>(Resource.Id.txtSubmit);
            // Adds every amount box whose text is not exactly "0". For example, 50, 0 and 25 give
            // 75. Text that is not a number, such as an empty box, is skipped.
            btnsubmit.Click += (se, eo) =>
            {
                TextView txtTotal = FindViewById<TextView>(Resource.Id.txtTotal);
                decimal amt, total = 0;
                for (int i = 0; i < adapter.Count; i++)
                {
                    // GetChildAt takes an index among on-screen children, so the position is
                    // offset by FirstVisiblePosition. For an off-screen row it returns null, and
                    // GetView inflates a fresh row from the adapter's list, so that row gives the
                    // stored amount, not anything typed.
                    View view = gvSavingList.GetChildAt(i - gvSavingList.FirstVisiblePosition) ?? adapter.GetView(i, null, gvSavingList);
                    EditText txtAmt = (EditText)view.FindViewById(Resource.Id.txt_Amt);
                    if (txtAmt.Text != "0" && decimal.TryParse(txtAmt.Text, out amt))
                    {
                        total = total + amt;
                    }
                }
                txtTotal.Text = total.ToString();
            };
            Button btnback = FindViewById<Button>(Resource.Id.btnLogout);
            // Goes back to DailySaving and finishes this activity, so it is not left on the back
            // stack.
            btnback.Click += (sender, e) =>
            {
                btnback.SetBackgroundColor(Android.Graphics.Color.Red);
                Intent intent1 = new Intent(this, typeof(DailySaving));
                this.StartActivity(intent1);
                Finish();
            };
            Button btnSave = FindViewById<Button>(Resource.Id.btnSave);
            btnSave.Click += (sender, e) =>
            {
                // Operator id, sent to the service as a string in online mode.
                var opId = prefs.GetInt("UserId", 0);
                string opDate = (prefs.GetString("OpDate", "")).ToString();
                string folderpath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                var mpath = Path.Combine(folderpath, "MFMOBILE.db");

                // OpDate is read as month/day/year: 05/21/2018 gives month "05" and year "2018". A
                // value with fewer than two slashes, including the empty default, throws here
                // before any row is read.
                string[] strSpl = opDate.Split('/');
                string month = strSpl[0];
                string year = strSpl[2];
                // At the end only the exact success string shows the Success dialog; anything else
                // shows Warning, including an empty value when no row was stored or sent.
                string returnvalue = "";

                // Table named Deposit with four columns; in online mode each non-zero row adds one
                // record, and WriteXml later turns the whole table into the string sent to the
                // service.
                DataTable dtCollection = new DataTable("Deposit");
                dtCollection.Columns.Add("TOACCOUNTNO");
                dtCollection.Columns.Add("AMOUNT");
                dtCollection.Columns.Add("ABPLS");

                dtCollection.Columns.Add("DEPOREMARKS");
                for (int i = 0; i < adapter.Count; i++)
                {
                    View view = gvSavingList.GetChildAt(i - gvSavingList.FirstVisiblePosition) ?? adapter.GetView(i, null, gvSavingList);

                    TextView lblSavingType = (TextView)view.FindViewById(Resource.Id.lbl_SavingType);
                    EditText txtAmt = (EditText)view.FindViewById(Resource.Id.txt_Amt);
                    TextView lblAccountNo = (TextView)view.FindViewById(Resource.Id.lbl_Acc_no);

                    // Only text exactly "0" is skipped, so "0.00" or an empty box passes. In
                    // online mode an empty or non-numeric box then reaches Convert.ToDecimal below
                    // and throws outside any try.
                    if (txtAmt.Text != "0")
                    {
                        // Each row is inserted on its own connection. returnvalue holds a failure
                        // message if any non-zero row failed.
                        if (isOffline == 1)
                        {

                            // A missing file only gives a toast; the insert is still attempted and
                            // any failure is caught below.
                            if (!File.Exists(mpath))
                            {
                                Toast.MakeText(this, "The database doesnot exist", ToastLength.Short).Show();
                            }
                            string ConStr = string.Format("Data Source={0};Version=3;", mpath);
                            try
                            {
                                using (SqliteConnection conn = new SqliteConnection(ConStr))
                                {
                                    conn.OpenAsync();
                                    using (SqliteCommand cmd = conn.CreateCommand())
                                    {
                                        // Parameterised insert built from the row's labels and the
                                        // member fields read in OnCreate; the amount goes in as
                                        // the box's text, not as a parsed number.
                                        cmd.CommandText = " INSERT INTO TBL_OFFLINE_DAILYSAVINGDETAILS_SAVED(BRANCHID,MEMNO,ACCOUNTNO,NAME,SAVINGTYPES,AMOUNT) VALUES(@branchId,@memNo,@accountNo,@name,@savingTypes,@amount)";
                                        cmd.Parameters.AddWithValue("@branchId", branchId);
                                        cmd.Parameters.AddWithValue("@memNo", this.MemberId);
                                        cmd.Parameters.AddWithValue("@accountNo", lblAccountNo.Text);
                                        cmd.Parameters.AddWithValue("@name", MemberName);
                                        cmd.Parameters.AddWithValue("@savingTypes", lblSavingType.Text);
                                        cmd.Parameters.AddWithValue("@amount", txtAmt.Text);
                                        cmd.CommandType = CommandType.Text;
                                        cmd.ExecuteNonQuery();
                                        conn.Close();
                                        if (returnvalue == "")
                                            returnvalue = "Transaction Committed Sucessfully";
                                    }
                                }
                            }

                            catch (Exception ex)
                            {
                                returnvalue = ex.Message;
                            }

                        }
                        else
                        {
                            // Online mode only collects rows here; nothing is sent until the loop
                            // ends.
                            DataRow drCollection = dtCollection.NewRow();
                            drCollection["TOACCOUNTNO"] = lblAccountNo.Text;
                            drCollection["AMOUNT"] = Convert.ToDecimal(txtAmt.Text);
                           
                            drCollection["ABPLS"] = "";
                            // The remark is the profile Name plus a fixed suffix, so a Name of
                            // "Desk1" gives "Desk1 From Mobile Collection".
                            drCollection["DEPOREMARKS"] = prefs.GetString("Name", "") + " From Mobile Collection";
                            dtCollection.Rows.Add(drCollection);
                        }

                    }
                }

                // One call for all rows after the loop, unlike offline mode, which writes each row
                // on its own. The call is made whenever the grid has rows, even if every amount
                // was "0" and the XML holds no records.
                if (isOffline == 0)
                {
                    // WriteXml on a named DataTable writes an element per row with a child per
                    // column, without an inline schema.
                    StringWriter sw = new StringWriter();
                    dtCollection.WriteXml(sw);

                    string collection = sw.ToString();

                    try
                    {
                        if (adapter.Count > 0)
                        {
                            // Month and year come from the OpDate split above; the OpDate is also
                            // passed parsed, and the meeting date is its Nepali date.
                            returnvalue = service.SaveSavingCollection(branchId, true, collection, opId.ToString(), month, year, Convert.ToDateTime(opDate), true, Classes.NepaliEnglishConverter.ConvertEToN(Convert.ToDateTime(opDate)), "");
                        }
                    }
                    catch (Exception ex)
                    {
                        returnvalue = ex.Message;
                    }
                }
                // Exact string match against the success text set by the local insert, or returned
                // by the service.
                if (returnvalue == "Transaction Committed Sucessfully")
                {
                    AlertDialog.Builder builder = new AlertDialog.Builder(this);
                    Android.App.AlertDialog alertDialog = builder.Create();
                    alertDialog.SetTitle("Success!!");
                    alertDialog.SetMessage(returnvalue);
                    alertDialog.SetButton("ok", (s, ev) =>
                    {
                        alertDialog.Hide();
                    });

                    // The dialog is shown, then DailySaving is started and this activity finished
                    // without waiting for the ok button.
                    alertDialog.Show();
                    gvSavingList.Adapter = adapter;
                    Intent intent1 = new Intent(this, typeof(DailySaving));
                    this.StartActivity(intent1);
                    Finish();
                }
                else
                {
                    AlertDialog.Builder builder = new AlertDialog.Builder(this);
                    Android.App.AlertDialog alertDialog = builder.Create();
                    alertDialog.SetTitle("Warning!!");
                    alertDialog.SetMessage(returnvalue);
                    alertDialog.SetButton("ok", (s, ev) =>
                    {

                        alertDialog.Hide();
                    });

                    alertDialog.Show();
                }
            };

        }

        /// <summary>
        /// Maps each row of TBL_OFFLINE_DAILYSAVING for the current MemberId to a SavingCollection
        /// holding type, amount and account number. Query errors become a toast and leave the table
        /// empty, giving an empty list. A database null in AMOUNT makes Convert.ToDecimal throw,
        /// and that is rethrown to the caller.
        /// </summary>
        public List<SavingCollection> GetAccountDetailsOff()
        {

            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            var branchId = prefs.GetInt("BranchId", 0);
            var opDate = prefs.GetString("OpDate", "");

          
            List<SavingCollection> lstCollectionSheets = new List<SavingCollection>();
            try
            {
                DataTable dt = new DataTable();
                string folderpath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                var mpath = Path.Combine(folderpath, "MFMOBILE.db");

                if (!File.Exists(mpath))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Short).Show();
                }
                string ConStr1 = string.Format("Data Source={0};Version=3;", mpath);
                try
                {
                    using (SqliteConnection conn = new SqliteConnection(ConStr1))
                    {
                        conn.OpenAsync();
                        using (SqliteCommand cmd = conn.CreateCommand())
                        {
                            // DISTINCT covers all six selected columns, ID included, so two rows
                            // merge only if they also share an ID.
                            cmd.CommandText = "SELECT  DISTINCT ID,SAVINGTYPES,ACCOUNTNO, NAME,MEMNO,AMOUNT FROM TBL_OFFLINE_DAILYSAVING WHERE MEMNO=@memNo";
                            cmd.Parameters.AddWithValue("@memNo", this.MemberId);

                            cmd.CommandType = CommandType.Text;
                            SqliteDataAdapter da = new SqliteDataAdapter(cmd);
                            da.Fill(dt);
                            conn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                }
                
                // Rows come back in query order, and that order becomes the grid positions the
                // Save loop walks.
                foreach (DataRow dr in dt.Rows)
                {
                    var objOfflineMembers = new SavingCollection
                    {
                        SavingType = Convert.ToString(dr["SAVINGTYPES"]),
                        Amount = Convert.ToDecimal( dr["AMOUNT"]),
                        AccountNo = Convert.ToString(dr["ACCOUNTNO"])


                    };
                    lstCollectionSheets.Add(objOfflineMembers);
                }
               
            }

            catch (Exception ex)
            {
                throw ex;
            }

            return lstCollectionSheets;
        }

        /// <summary>
        /// Item ids 0, 1 and 2 are the values OnOptionsItemSelected switches on.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            menu.Add(0, 0, 0, "Sync For Offline");
            menu.Add(0, 1, 0, "Save Offline Data");
            menu.Add(0, 2, 0, "VIEW lIST");
            return true;
        }

        /// <summary>
        /// Each known id starts another activity and finishes this one; any other id goes to the
        /// base handler.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case 0:

                    Intent intent = new Intent(this, typeof(OfflineSyncClassNew));
                    this.StartActivity(intent);
                    Finish();
                    return true;
                case 1:

                    Intent intent1 = new Intent(this, typeof(SavingOfflineDataActivity));
                    this.StartActivity(intent1);
                    Finish();
                    return true;

                case 2:

                    Intent intent2 = new Intent(this, typeof(DSVIEW));
                    this.StartActivity(intent2);
                    Finish();
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Set from preferences in OnCreate; read by GetAccountDetailsOff and by the offline insert
        /// as the member number.
        /// </summary>
        private string MemberId = "";
        private GeneralClass _objGeneral = new GeneralClass();
        /// <summary>
        /// Created with the activity; used only by the online branch of Save.
        /// </summary>
        private readonly Service1 service = new Service1();


        /// <summary>
        /// The base call finishes this activity; MainActivity is then started on top.
        /// </summary>
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            Intent intent1 = new Intent(this, typeof(MainActivity));
            this.StartActivity(intent1);
            Finish();
        }
    }


    /// <summary>
    /// Binds each SavingCollection to a SavingCollectionTypeDesign row. It keeps the caller's list
    /// by reference, so positions match the list order.
    /// </summary>
    [Activity(Label = "DailyType")]
    public class DailyType : BaseAdapter<SelneNex.CollectionSheet.SavingCollection>
    {

        private Activity _CurrentContext;
        private List<SelneNex.CollectionSheet.SavingCollection> _lstCientInfo;


        public DailyType(Activity currentContext, List<SelneNex.CollectionSheet.SavingCollection> lstClientInfo)
        {
            this._CurrentContext = currentContext;
            this._lstCientInfo = lstClientInfo;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            SavingCollection mCustomerInfo = _lstCientInfo[position];
            // A recycled view has all three fields rewritten from the list, so any amount typed
            // into it is replaced by the stored one.
            if (convertView == null)
                convertView = this._CurrentContext.LayoutInflater.Inflate(Resource.Layout.SavingCollectionTypeDesign, null);

            convertView.FindViewById<TextView>(Resource.Id.lbl_SavingType).Text = mCustomerInfo.SavingType.ToString();
            convertView.FindViewById<TextView>(Resource.Id.txt_Amt).Text = mCustomerInfo.Amount.ToString();
            convertView.FindViewById<TextView>(Resource.Id.lbl_Acc_no).Text = mCustomerInfo.AccountNo.ToString();

            return convertView;

        }

        public override int Count
        {
            // Gives -1 for a null list, so loops that run while i < Count do no passes.
            get { return _lstCientInfo == null ? -1 : _lstCientInfo.Count; }
        }

        public override SelneNex.CollectionSheet.SavingCollection this[int position]
        {
            get { return _lstCientInfo[position]; }
        }
    }


    /// <summary>
    /// Read-only row adapter for saved collections; it shows type, amount, member name and member
    /// number, not the account number.
    /// </summary>
    [Activity(Label = "Collection View")]
    public class DAILYVIEW : BaseAdapter<SelneNex.CollectionSheet.SavingCollection>
    {

        private Activity _CurrentContext;
        private List<SelneNex.CollectionSheet.SavingCollection> _lstCientInfo;


        public DAILYVIEW(Activity currentContext, List<SelneNex.CollectionSheet.SavingCollection> lstClientInfo)
        {
            this._CurrentContext = currentContext;
            this._lstCientInfo = lstClientInfo;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            SavingCollection mCustomerInfo = _lstCientInfo[position];
            if (convertView == null)
                convertView = this._CurrentContext.LayoutInflater.Inflate(Resource.Layout.SAVINGCOLLECTIONDESIGNVIEW, null);

            convertView.FindViewById<TextView>(Resource.Id.tvSavings).Text = mCustomerInfo.SavingType.ToString();
            convertView.FindViewById<TextView>(Resource.Id.tvAmt).Text = mCustomerInfo.Amount.ToString();
            // Values from GetAccountDetailsOf are never null here, since Convert.ToString turns a
            // database null into an empty string.
            convertView.FindViewById<TextView>(Resource.Id.tvAcName).Text = mCustomerInfo.MemberName.ToString();
            convertView.FindViewById<TextView>(Resource.Id.tvNom).Text = mCustomerInfo.MemberNo.ToString();
    

            return convertView;

        }

        public override int Count
        {
            get { return _lstCientInfo == null ? -1 : _lstCientInfo.Count; }
        }

        public override SelneNex.CollectionSheet.SavingCollection this[int position]
        {
            get { return _lstCientInfo[position]; }
        }
    }

    /// <summary>
    /// Lists every row in TBL_OFFLINE_DAILYSAVINGDETAILS_SAVED, for all members; MemberId is read
    /// from preferences but the query does not filter on it.
    /// </summary>
    [Activity(Label = "DailySavingByTypes", ScreenOrientation = ScreenOrientation.Portrait)]
    public class DSVIEW : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.SAVINGSCOLLECTIONVIEW);
            var gvSavingList = FindViewById<GridView>(Resource.Id.gvSavingCollectionView);
            ProgressDialog progress = ProgressDialog.Show(this, "Please wait...", "Loading data...", true);
            TextView txtProfile = FindViewById<TextView>(Resource.Id.txtProfileName);
            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            var name = prefs.GetString("Name", "");
            txtProfile.Text = name;
            MemberId = prefs.GetString("MemberId", "");
            var branchId = prefs.GetInt("BranchId", 0);
            Button btnback = FindViewById<Button>(Resource.Id.btnLogout);
            btnback.Click += (sender, e) =>
            {
                btnback.SetBackgroundColor(Android.Graphics.Color.Red);
                Intent intent1 = new Intent(this, typeof(MainActivity));
                this.StartActivity(intent1);
                Finish();
            };
            try
            {
                List<SavingCollection> lstCollectionSheets = new List<SavingCollection>();
                lstCollectionSheets = GetAccountDetailsOf();
                // An empty result only gives a toast; the empty adapter is still set.
                if (lstCollectionSheets.Count == 0)
                {
                    Toast.MakeText(this, "There is no data Please select proper options..", ToastLength.Short).Show();
                }

                var adapter = new DAILYVIEW(this, lstCollectionSheets);
                gvSavingList.Adapter = adapter;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            progress.Hide();
        }
        /// <summary>
        /// Same pattern as GetAccountDetailsOff but reads the saved-details table with no WHERE
        /// clause, mapping type, amount, member number and name.
        /// </summary>
        public List<SavingCollection> GetAccountDetailsOf()
        {

            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);

            List<SavingCollection> lstCollectionSheets = new List<SavingCollection>();
            try
            {
                DataTable dt = new DataTable();
                string folderpath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                var mpath = Path.Combine(folderpath, "MFMOBILE.db");
                if (!File.Exists(mpath))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Short).Show();
                }
                string ConStr1 = string.Format("Data Source={0};Version=3;", mpath);
                try
                {
                    using (SqliteConnection conn = new SqliteConnection(ConStr1))
                    {
                        conn.OpenAsync();
                        using (SqliteCommand cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = "SELECT SAVINGTYPES, NAME,MEMNO,AMOUNT FROM TBL_OFFLINE_DAILYSAVINGDETAILS_SAVED";

                            cmd.CommandType = CommandType.Text;
                            SqliteDataAdapter da = new SqliteDataAdapter(cmd);
                            da.Fill(dt);
                            conn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                }
                
                foreach (DataRow dr in dt.Rows)
                {
                    var objOfflineMembers = new SavingCollection
                    {

                        SavingType = Convert.ToString(dr["SAVINGTYPES"]),
                        Amount =Convert.ToDecimal( dr["AMOUNT"]),
                        MemberNo = Convert.ToString(dr["MEMNO"]),
                        MemberName = Convert.ToString(dr["NAME"])

                    };
                    lstCollectionSheets.Add(objOfflineMembers);
                }

            }

            catch (Exception ex)
            {
                throw ex;
            }

            return lstCollectionSheets;
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            menu.Add(0, 0, 0, "Sync For Offline");
            menu.Add(0, 1, 0, "Save Offline Data");
            // Id 2 here leads to MainActivity instead of the list view.
            menu.Add(0, 2, 0, "DashBoard");
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case 0:

                    Intent intent = new Intent(this, typeof(OfflineSyncClassNew));
                    this.StartActivity(intent);
                    Finish();
                    return true;
                case 1:

                    Intent intent1 = new Intent(this, typeof(SavingOfflineDataActivity));
                    this.StartActivity(intent1);
                    Finish();
                    return true;

                case 2:

                    Intent intent2 = new Intent(this, typeof(MainActivity));
                    this.StartActivity(intent2);
                    Finish();
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        private string MemberId = "";
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            Intent intent1 = new Intent(this, typeof(MainActivity));
            this.StartActivity(intent1);
            Finish();
        }
    }

    /// <summary>
    /// Loads the SignUpload layout and does nothing else in OnCreate.
    /// </summary>
    [Activity(Label = "@string/app_name", Theme = "@style/Theme.AppCompat.Light.DarkActionBar")]
    public class sign : Android.Support.V7.App.AppCompatActivity
    {
        private const bool EnableCustomization = true;
        private System.Drawing.PointF[] points;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.SignUpload);
        }
    }
}

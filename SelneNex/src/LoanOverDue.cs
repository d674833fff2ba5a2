/*
 * Lists members with overdue loans from the local SQLite file MFMOBILE.db and lets the user pick
 * one for payment. OnCreate fills the header from preferences and loads one row per member through
 * GetOfflineLoanDetails. It binds that list to a grid through IndividualReportClass and, after
 * layout, marks members found in PAYMENT in red. Tapping a row looks up that member's details,
 * stores them in shared preferences and starts ODPAYMENT. Back leads to MainActivity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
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
    [Activity(Label = "OverDue", Icon = "@drawable/ic_login_logo", ScreenOrientation = ScreenOrientation.Portrait)]
    public class LoanOverDue : Activity
    {
        readonly int _itemPositionCenter = 0;
        readonly int _itemPositionSaving = 0;
        readonly int _itemPositionGroup = 0;
        GeneralClass _objGeneral = new GeneralClass();
        readonly Service1 service = new Service1();

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Detailsx);
            var txtbranchname = FindViewById<TextView>(Resource.Id.txtbranchname);
            var txtDate = FindViewById<TextView>(Resource.Id.txtDate);
            var txtOfflineTitle = FindViewById<TextView>(Resource.Id.txtOfflineTitle);
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            var Name = prefs.GetString("Name", "");
            txtOfflineTitle.Text = Name;
            var BranchName = prefs.GetString("BranchName", "");
            var OpDate = prefs.GetString("OpDate", "");
            txtbranchname.Text = BranchName;
            // An empty OpDate, the default when none is stored, cannot be parsed here, and this
            // call is outside any try.
            txtDate.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(OpDate));
            // Overwrites the user name set above, so the title always reads "OverDue Members".
            txtOfflineTitle.Text = "OverDue Members";
            var branchId = prefs.GetInt("BranchId", 0);
            var offlinemode = prefs.GetInt("IsOffline", 0);
            var btnback = FindViewById<Button>(Resource.Id.btnback);
            // Colours the button red, then opens MainActivity and finishes this activity; any
            // exception is swallowed.
            btnback.Click += delegate
            {
                try
                {
                    btnback.SetBackgroundColor(Color.Red);
                    var intent = new Intent(this, typeof(MainActivity));
                    StartActivity(intent);
                    Finish();
                }
                catch { }
            };


            GridView gvAbplsd = FindViewById<GridView>(Resource.Id.gvDetailsx);
            IndividualReportClass objIRC = null;
            List<SavingCollection> lstcheck = new List<SavingCollection>();

            try
            {
                // Two progress dialogs are shown, and both are closed once the list has loaded,
                // which here happens synchronously inside OnCreate.
                Android.App.ProgressDialog progress = new Android.App.ProgressDialog(this);
                progress.Indeterminate = true;
                progress.SetProgressStyle(ProgressDialogStyle.Spinner);
                progress.SetMessage("Contacting server. Please wait...");
                progress.SetCancelable(false);
                progress.Show();
                var progressDialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);
                #region Get Details

                // Both branches load the same local list. With IsOffline 0, an exception appears
                // as a toast and the empty list stays. Otherwise the exception reaches the outer
                // catch, which silently skips binding the grid and marking members.
                if (offlinemode == 0)
                {
                    try
                    {
                        lstcheck = GetOfflineLoanDetails();
                    }
                    catch (Exception es)
                    {
                        Toast.MakeText(this, es.ToString(), ToastLength.Long).Show();
                    }

                }
                else
                {
                    lstcheck = GetOfflineLoanDetails();
                }
                RunOnUiThread(() => progressDialog.Hide());
                int emptyCount = 0;
                progress.Dismiss();
                // An empty result only shows a notice; the grid is still bound, to an empty
                // adapter.
                if (lstcheck.Count == 0)
                {
                    Toast.MakeText(this, "There is no data Please select proper options..", ToastLength.Long).Show();
                }

                // The adapter's Count later sets how many grid positions the marking loop visits.
                objIRC = new IndividualReportClass(this, lstcheck);
                gvAbplsd.Adapter = objIRC;
                string folder1 = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                string pathToDatabase1 = System.IO.Path.Combine(folder1, "MFMOBILE.db");
                if (!File.Exists(pathToDatabase1))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                // The connection string is built once here and reused for every member lookup
                // inside the posted loop.
                string connectionString1 = string.Format("Data Source={0};Version=3;", pathToDatabase1);
                // Each member needs one PAYMENT lookup. Any matching row colours that member's id
                // red, once the grid has laid out its rows.
                gvAbplsd.Post(() =>
                {
                for (int count = 0; count < objIRC.Count; count++)
                {
                    try
                    {
                        DataTable dtblP = new DataTable();
                        // Cells are taken from the grid's child views by position. A missing view,
                        // off screen, throws, and that member is skipped by the catch below.
                        View myView = gvAbplsd.GetChildAt(count);
                        TextView txtMemberId = (TextView)myView.FindViewById(Resource.Id.txtMemname);
                        try
                        {
                            using (SqliteConnection con = new SqliteConnection(connectionString1))
                            {
                                con.OpenAsync();
                                using (SqliteCommand cmd = con.CreateCommand())
                                {
                                    cmd.CommandText = "SELECT   USERID FROM PAYMENT WHERE  USERID=@UserId ";
                                    cmd.CommandType = CommandType.Text;
                                    // The lookup key is the text shown in txtMemname, so
                                    // PAYMENT.USERID must match the displayed id exactly, as text.
                                    cmd.Parameters.Add(new SqliteParameter("@UserId", txtMemberId.Text));
                                    SqliteDataAdapter da = new SqliteDataAdapter(cmd);
                                    da.Fill(dtblP);
                                    emptyCount = dtblP.Rows.Count;
                                    con.Close();
                                }
                            }
                        }

                        catch { }

                        if (emptyCount != 0)
                        {
                            txtMemberId.SetBackgroundColor(Color.Red);
                        }
                    }
                    catch { }
                }
                });
                #endregion
            }
            catch { }
            // The handler is attached even when the setup above failed, because it sits outside
            // that try.
            gvAbplsd.ItemClick += delegate (object sender, AdapterView.ItemClickEventArgs e)
            {
                try
                {

                    View view = e.View;
                    // txtMemname holds the member id used as the key into TBL_OFFLINE_LOANDETAILS_OD.
                    TextView txtMemberId = (TextView)view.FindViewById(Resource.Id.txtMemname);
                    // If the member is found, the second editor writes Id "1" and applies first;
                    // editor1 applies afterwards, so Id ends as the tapped member's id in both
                    // cases.
                    var editor1 = prefs.Edit();
                    editor1.PutString("Id", txtMemberId.Text);
                    string folder11 = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                    string pathToDatabase11 = System.IO.Path.Combine(folder11, "MFMOBILE.db");
                    DataTable dtblk11 = new DataTable();
                    var connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase11);

                    using (SqliteConnection con = new SqliteConnection(connectionString))
                    {
                        con.OpenAsync();
                        using (SqliteCommand cmd = con.CreateCommand())
                        {

                            // Columns are read by index in SELECT order: 0 NAME, 1 ID, 2 CENTERID,
                            // 3 GROUPID, 4 GROUPCODE. Only the first matching row is stored.
                            cmd.CommandText = "SELECT  NAME,ID,CENTERID,GROUPID,GROUPCODE from TBL_OFFLINE_LOANDETAILS_OD where id =@Id ";
                            cmd.CommandType = CommandType.Text;
                            cmd.Parameters.Add(new SqliteParameter("@Id", txtMemberId.Text));
                            SqliteDataAdapter da = new SqliteDataAdapter(cmd);
                            da.Fill(dtblk11);
                            con.Close();
                        }
                    }
                    // With no matching row, only the "Id" key is written, and the member keys keep
                    // whatever values they held before.
                    if (dtblk11.Rows.Count != 0)
                    {
                        ISharedPreferences prefs1 = PreferenceManager.GetDefaultSharedPreferences(this);
                        ISharedPreferencesEditor editor = prefs1.Edit();
                        editor.PutString("MemberId", dtblk11.Rows[0][1].ToString());
                        editor.PutString("MemberName", dtblk11.Rows[0][0].ToString());
                        editor.PutString("Center", dtblk11.Rows[0][2].ToString());
                        editor.PutString("Group", dtblk11.Rows[0][3].ToString());
                        editor.PutString("Groupcode", dtblk11.Rows[0][4].ToString());
                        editor.PutString("Id", "1");
                        editor.Apply();

                    }
                    editor1.Apply();

                    // ODPAYMENT starts whether or not the member was found, and this activity is
                    // not finished here.
                    var intenty = new Intent(this, typeof(ODPAYMENT));
                    StartActivity(intenty);


                }
                catch (Exception) { }
            };

        }
        /// <summary>
        /// Returns one SavingCollection per (ID, NAME) group, with that group's overdue total. The
        /// inner ifnull turns each null column into 0, so one missing value does not null a row.
        /// Example: rows (INTEREST 100, PRINCIPAL 400, FINE null, PPC 0, ODP null) and (INTEREST
        /// 50, all others null) for one id give 500 + 50 = 550. The outer ifnull maps a null sum to
        /// 0.
        /// </summary>
        public List<SavingCollection> GetOfflineLoanDetails()
        {
            try
            {
                var centerPos = FindViewById<Spinner>(Resource.Id.cmbCenter);
                var groupPos = FindViewById<Spinner>(Resource.Id.cmbGroup);
                ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                var branchId = prefs.GetInt("BranchId", 0);
                var OpDate = prefs.GetString("OpDate", "");
                List<SavingCollection> listOverdue = new List<SavingCollection>();
                try
                {
                    DataTable dtbl = new DataTable();
                    string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                    string pathToDatabase = System.IO.Path.Combine(folder, "MFMOBILE.db");
                    // A missing file only shows a notice; the query still runs.
                    if (!File.Exists(pathToDatabase))
                    {
                        Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                    }
                    string connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                    try
                    {
                        using (SqliteConnection con = new SqliteConnection(connectionString))
                        {
                            con.OpenAsync();
                            using (SqliteCommand cmd = con.CreateCommand())
                            {
                                cmd.CommandText = " select  NAME,ID,ifnull(sum(ifnull(INTEREST,0)+ifnull(PRINCIPAL,0)+ifnull(FINE,0)+ifnull(PPC,0)+ifnull(ODP,0)),0) Amount from TBL_OFFLINE_LOANDETAILS_OD group by id,name ";
                                cmd.CommandType = CommandType.Text;
                                SqliteDataAdapter da = new SqliteDataAdapter(cmd);
                                da.Fill(dtbl);
                                con.Close();
                            }
                        }
                    }

                    catch (Exception ex)
                    {
                        Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                    }
                    foreach (DataRow dr in dtbl.Rows)
                    {
                        // ID is stored in MemberName and NAME in AccountNo. The alias Amount is
                        // found as "AMOUNT" because DataTable column lookup by name falls back to
                        // a case-insensitive match.
                        SavingCollection objSC = new SavingCollection { MemberName = Convert.ToString(dr["ID"]), AccountNo = Convert.ToString(dr["NAME"]), Amount = Convert.ToDecimal(dr["AMOUNT"]) };
                        listOverdue.Add(objSC);
                    }

                }

                catch (Exception ex)
                {
                    throw ex;
                }
                return listOverdue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The default back handling runs first, and then MainActivity is started and this activity
        /// finished.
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

/*
 * Shows one member's saved withdrawal entries from the local SQLite file MFMOBILE.db in an
 * editable grid, and on save writes back the amounts typed on screen. OnCreate reads the user,
 * branch, operating date and offline flag from default shared preferences, loads the rows through
 * GetAccountview and binds them to the grid. btncollection_Click then walks every adapter
 * position. In offline mode it adjusts the member's collection total in reportunyc and overwrites
 * the account's amount; otherwise it gathers the rows into an in-memory Deposit table. One message
 * string carries the loop's outcome into a success or warning dialog, and the back button and back
 * key both leave for the report screen.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Widget;
using System.Web;
using System.Data;
using Mono.Data.Sqlite;
using Android.Content;
using System.IO;
using Android.Graphics;
using SelneNex.Classes;
using SelneNex.CollectionSheet;

namespace SelneNex
{
    [Activity(Label = "SavingCollection", Icon = "@drawable/ic_login_logo")]
    public class Bulkedit3 : Activity
    {

        /// <summary>
        /// Held as a field but not referenced by any method here.
        /// </summary>
        GeneralClass _objGeneral = new GeneralClass();
        private readonly Service1 service = new Service1();

        /// <summary>
        /// Set in OnCreate and read again by btncollection_Click, so the click handler depends on
        /// OnCreate having run first.
        /// </summary>
        private ISharedPreferences prefs;
        /// <summary>
        /// The raw "OpDate" preference string; it is parsed with DateTime.Parse for display and
        /// also split on '/' when saving, so its format must satisfy both.
        /// </summary>
        private string opDate;
        private Classes.savingviewclass adapter;
        /// <summary>
        /// The rows loaded once in OnCreate; the save handler builds a fresh adapter over this same
        /// list, so its Count equals the number of loaded rows.
        /// </summary>
        private List<SavingCollection> lstAccountDetails;
        private GridView gvSavingList;
        /// <summary>
        /// 1 selects the offline path that writes straight into SQLite; any other value, including
        /// the default 0, selects the path that only builds Deposit rows.
        /// </summary>
        private int isOffline;
       
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);


            SetContentView(Resource.Layout.activity_savingcollection);

            LinearLayout llHead = FindViewById<LinearLayout>(Resource.Id.llheader);
            Button btnback = FindViewById<Button>(Resource.Id.btnback);
            // Leaving through this button goes to the report screen and closes this activity, the
            // same as OnBackPressed. Any exception from starting the activity is swallowed.
            btnback.Click += delegate
            {
                btnback.SetBackgroundColor(Color.Red);
                try
                {
                 
                    Intent Dashboard = new Intent(this, typeof(unycreportactivity));
                    StartActivity(Dashboard);
                    Finish();

                }
                catch
                {
                }
            };
            TextView txt_username = FindViewById<TextView>(Resource.Id.textViewUser);
            prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            string Un = prefs.GetString("Name", "");
            txt_username.Text = Un;
            int branchid = prefs.GetInt("BranchId", 0);
            isOffline = prefs.GetInt("IsOffline", 0);
            TextView txt_BranchName = FindViewById<TextView>(Resource.Id.textViewBranch);
            TextView txt_opDate = FindViewById<TextView>(Resource.Id.textViewOpdate);

            txt_username.Text = Un;
            opDate = prefs.GetString("OpDate", "");
            string branchName = prefs.GetString("BranchName", "");
            txt_BranchName.Text = branchName;
            // An empty or unparsable "OpDate" makes DateTime.Parse throw here, so OnCreate fails
            // before the grid is filled.
            txt_opDate.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate));
            gvSavingList = FindViewById<GridView>(Resource.Id.gvsaving);
          
            // The rows are read before the progress dialog appears, so the dialog only covers
            // adapter binding and showing the header.
            lstAccountDetails = GetAccountview();
            adapter = new Classes.savingviewclass(this, lstAccountDetails);
            ProgressDialog progress = ProgressDialog.Show(this, "Please wait...", "Loading data...", true);
            try
            {

                adapter = new Classes.savingviewclass(this, lstAccountDetails);
                gvSavingList.Adapter = adapter;
                // The header row stays hidden in the layout until the adapter has been attached.
                llHead.Visibility = ViewStates.Visible;
                progress.Hide();

            }
            catch (Exception)
            {
                throw;
            }
           
            var btncollection = FindViewById<Button>(Resource.Id.btnsavecollection);
            // The handler is attached after the grid is bound, so a save always sees the loaded
            // list and the prefs field.
            btncollection.Click +=btncollection_Click;
           

        }
        /// <summary>
        /// Reads "MemberId" from preferences and uses it as the id in TBL_OFFLINE_SAVING to find
        /// account numbers. It returns the TBL_OFFLINE_withdraw_SAVED rows for those accounts,
        /// mapped to SavingCollection objects.
        /// </summary>
        public List<SavingCollection> GetAccountview()
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            int branchid = prefs.GetInt("BranchId", 0);
            string opdate = prefs.GetString("OpDate", "");
            string centerid = prefs.GetString("MemberId", "");
            List<SavingCollection> savings = new List<SavingCollection>();
            try
            {
                DataTable dt_sb_list = new DataTable();
                const string dbName = "MFMOBILE.db";
                string folderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string filePath = System.IO.Path.Combine(folderPath, dbName);

                // The toast only informs; the method carries on and tries to open the connection
                // anyway.
                if (!System.IO.File.Exists(filePath))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Short).Show();
                }

                string sqliteConnectionString = string.Format("Data Source={0};Version=3;", filePath);
                try
                {
                    using (var connection = new SqliteConnection(sqliteConnectionString))
                    {
                        connection.OpenAsync();
                        using (var sqlCommand = connection.CreateCommand())
                        {
                            // The subquery selects account numbers whose TBL_OFFLINE_SAVING id
                            // equals the member id. Each withdraw row for any of those accounts is
                            // returned, so an account with two saved rows appears twice.
                            sqlCommand.CommandText = "SELECT  *  FROM TBL_OFFLINE_withdraw_SAVED WHERE accountno in(select acno from TBL_OFFLINE_SAVING  where id =@centerid)";
                            sqlCommand.Parameters.AddWithValue("@centerid", centerid);
                            sqlCommand.CommandType = CommandType.Text;
                            SqliteDataAdapter dataAdapter = new SqliteDataAdapter(sqlCommand);
                            dataAdapter.Fill(dt_sb_list);                           
                            connection.Close();
                        }
                    }
                    
                   
                    
                }
                catch (Exception ex)
                {
                    // A query failure is shown as a toast and leaves dt_sb_list empty, so the
                    // method returns an empty list rather than throwing.
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();


                }
                // Column lookup by name is case-insensitive in DataTable, so "ACcountno" matches
                // the table's account column. A NULL AMOUNT makes Convert.ToDecimal throw, which
                // the outer catch rethrows to OnCreate.
                foreach (DataRow sb in dt_sb_list.Rows)
                {
                    SavingCollection savingCollection = new SavingCollection()
                    {
                        MemberName = Convert.ToString(sb["NAME"]),

                        AccountNo = Convert.ToString(sb["ACcountno"]),
                       
                      
                        Amount = Convert.ToDecimal(sb["AMOUNT"])

                    };
                    savings.Add(savingCollection);
                }

            }

            catch (Exception ex)
            {
                throw ex;
            }
            return savings;
        }
        /// <summary>
        /// Removes the withdraw rows matching all three ids at once: center, group and account id.
        /// Errors are reported by toast and not rethrown.
        /// </summary>
        public void DeleteOfflineAccountDetais( long centerId, long groupId, long savingId)
        {
            const string dbName = "MFMOBILE.db";
            string folderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            string filePath = System.IO.Path.Combine(folderPath, dbName);

            if (!System.IO.File.Exists(filePath))
            {
                Toast.MakeText(this, "The database doesnot exist", ToastLength.Short).Show();
            }

            string sqliteConnectionString = string.Format("Data Source={0};Version=3;", filePath);

            try
            {
                using (var connection = new SqliteConnection(sqliteConnectionString))
                {
                    connection.OpenAsync();
                    using (var sqlCommand = connection.CreateCommand())
                    {
                        sqlCommand.CommandText = "DELETE FROM TBL_OFFLINE_withdraw_SAVED WHERE CENTERID=@centerId and GROUPID=@groupId AND ACCID=@savingId";
                        sqlCommand.Parameters.AddWithValue("@centerId", centerId);
                        sqlCommand.Parameters.AddWithValue("@groupId", groupId);
                        sqlCommand.Parameters.AddWithValue("@savingId", savingId);
                        sqlCommand.CommandType = CommandType.Text;
                        sqlCommand.ExecuteNonQuery();
                    }
                    connection.Close();
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
            }

        }

       

        /// <summary>
        /// Saves every grid row in one pass, using the text currently in each row's account and
        /// amount views. Failures inside the per-row offline work are recorded in strcentername;
        /// failures elsewhere reach the outer catch and show as a long toast.
        /// </summary>
        private void btncollection_Click(object sender, EventArgs e)
        {

            try
            {                   
                int userId = prefs.GetInt("UserId", 0);
              
                string OpDate = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate));
                string folderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string filePath = System.IO.Path.Combine(folderPath, "MFMOBILE.db");
                string memberid = prefs.GetString("MemberId", "");
                DataTable dtSavedNewAc = new DataTable();
                DataTable dtSavedNewAcc = new DataTable();
                // opDate needs at least one '/', or arr[1] throws and the outer catch shows the
                // message. For "15/04/2024", day is "15" and month is "04".
                string[] arr = opDate.Split('/');
                string month = arr[1];
                string day = arr[0];
                // Despite its name, this holds the outcome message: empty at first, set to the
                // success text by the first row that commits, and replaced by any exception
                // message.
                string strcentername = "";
                // Only the online branch adds rows to this table, one per grid position, with the
                // typed amount and a remark built from the user's name.
                DataTable dt = new DataTable("Deposit");
                dt.Columns.Add("TOACCOUNTNO");
                dt.Columns.Add("AMOUNT");
                dt.Columns.Add("ABPLS");
                dt.Columns.Add("DEPOREMARKS");
                adapter = new Classes.savingviewclass(this, lstAccountDetails);

                for (var i = 0; i < adapter.Count; i++)
                {

                    // Values are read from the grid's row views, not from lstAccountDetails, so
                    // the numbers saved are the ones typed on screen; a row off screen gets its
                    // view from the adapter.
                    var childview = gvSavingList.GetChildAt(i - gvSavingList.FirstVisiblePosition) ?? adapter.GetView(i, null, gvSavingList);
                    var savingnotxt = (TextView)childview.FindViewById(Resource.Id.savingview_accountno);
                    var amounttxt = (EditText)childview.FindViewById(Resource.Id.savingview_amount);


                    if (isOffline == 1)
                    {

                        if (!System.IO.File.Exists(filePath))
                        {
                            Toast.MakeText(this, "The database doesnot exist", ToastLength.Short).Show();
                        }

                        string sqliteConnectionString = string.Format("Data Source={0};Version=3;", filePath);

                        try
                        {
                            // Both result tables are cleared for each row, so Rows[0][0] always
                            // holds the current row's sums and not a leftover from an earlier row.
                            dtSavedNewAc.Clear();
                            using (var connection = new SqliteConnection(sqliteConnectionString))
                            {
                                connection.OpenAsync();
                                using (var connection1 = new SqliteConnection(sqliteConnectionString))
                                {
                                    connection1.OpenAsync();
                                    using (var sqlCommand = connection.CreateCommand())
                                    {
                                        // Total collection currently recorded across all
                                        // reportunyc rows for this member.
                                        sqlCommand.CommandText = "select sum(coll) from reportunyc where id=@memberid ";
                                        sqlCommand.Parameters.AddWithValue("@memberid", memberid);
                                        sqlCommand.CommandType = CommandType.Text;
                                        SqliteDataAdapter dataAdapter = new SqliteDataAdapter(sqlCommand);
                                        dataAdapter.Fill(dtSavedNewAc);
                                        connection1.Close();

                                    }
                                }

                                dtSavedNewAcc.Clear();
                                using (var connection2 = new SqliteConnection(sqliteConnectionString))
                                {
                                    connection2.OpenAsync();
                                    using (var sqlCommand = connection.CreateCommand())
                                    {
                                        // The amount already saved for this account before the
                                        // edit. With no matching row SUM yields NULL,
                                        // Convert.ToDecimal then throws, and the catch records the
                                        // message.
                                        sqlCommand.CommandText = "select sum(amount) from TBL_OFFLINE_withdraw_SAVED where ACCOUNTNO = @accountno ";
                                        sqlCommand.Parameters.AddWithValue("@accountno", savingnotxt.Text);
                                        sqlCommand.CommandType = CommandType.Text;
                                        SqliteDataAdapter dataAdapter = new SqliteDataAdapter(sqlCommand);
                                        dataAdapter.Fill(dtSavedNewAcc);
                                        connection2.Close();

                                    }
                                }

                                // Removes the new withdrawal from the member total and adds back
                                // the old one. Example: total coll 1000, old saved 200, typed 300
                                // gives (1000 - 300) + 200 = 900, so the total drops by the 100
                                // increase.
                                decimal paidamt = (Convert.ToDecimal(dtSavedNewAc.Rows[0][0]) - Convert.ToDecimal(amounttxt.Text)) + Convert.ToDecimal(dtSavedNewAcc.Rows[0][0]);

                                using (var sqlCommand1 = connection.CreateCommand())
                                {
                                    // Zeroing every coll row and then writing paidamt into the row
                                    // with the highest RID keeps the member's SUM(coll) equal to
                                    // paidamt. The account's saved amount becomes the typed value.
                                    sqlCommand1.CommandText = "update reportunyc set coll=0 where id=@memberid ;update reportunyc set coll=@paidamt where id = @memberid and RID=(select max(RID) from reportunyc where id = @memberid ); UPDATE  TBL_OFFLINE_withdraw_SAVED SET AMOUNT=@amount WHERE ACCOUNTNO=@accountno";
                                    sqlCommand1.Parameters.AddWithValue("@memberid", memberid);
                                    sqlCommand1.Parameters.AddWithValue("@paidamt", paidamt);
                                    sqlCommand1.Parameters.AddWithValue("@amount", amounttxt.Text);
                                    sqlCommand1.Parameters.AddWithValue("@accountno", savingnotxt.Text);
                                    sqlCommand1.CommandType = CommandType.Text;
                                    sqlCommand1.ExecuteNonQuery();
                                    connection.Close();

                                    // Only the first success sets the message. A later success
                                    // never overwrites an earlier error, so one failed row keeps
                                    // the warning path.
                                    if (strcentername == "")
                                    {
                                        strcentername = "Transaction Committed Sucessfully";
                                    }
                                   

                                }
                            }

                        }
                        catch (Exception ex)
                        {

                            // Each row's statements run on their own, so rows written before a
                            // failure stay written. The last error message is the one shown.
                            strcentername = ex.Message;

                        }

                    }
                    else
                    {
                        DataRow dr = dt.NewRow();
                        dr["TOACCOUNTNO"] = savingnotxt.Text;
                        // Non-numeric text throws here and the outer catch shows its message.
                        dr["AMOUNT"] = Convert.ToDecimal(amounttxt.Text);
                        dr["ABPLS"] = "";
                        dr["DEPOREMARKS"] = prefs.GetString("Name", "") + " From Mobile Collection";
                        dt.Rows.Add(dr);
                    }



                   

                }


                // Only an exact match with the success text opens the success dialog; an empty
                // message, as in online mode, or any error falls to the warning dialog.
                if (strcentername == "Transaction Committed Sucessfully")
                {
                    var builder = new Android.App.AlertDialog.Builder(this);
                    var alertDialog = builder.Create();

                    alertDialog.SetTitle("Success!!");
                    alertDialog.SetMessage(strcentername);
                    alertDialog.SetButton("ok", (s, ev) =>
                    {
                        alertDialog.Hide();
                        // The report screen is opened once, after every row has been written.
                        Intent Dashboard = new Intent(this, typeof(unycreportactivity));
                        StartActivity(Dashboard);
                        Finish();
                    });

                    alertDialog.Show();
                    // Rebinds the grid to the adapter built at the start of this handler, over the
                    // same list loaded in OnCreate.
                    gvSavingList.Adapter = adapter;
                }
                else
                {

                    var builder = new Android.App.AlertDialog.Builder(this);
                    var alertDialog = builder.Create();

                    // The warning dialog only closes itself, leaving the user on this screen with
                    // the typed values still in the grid.
                    alertDialog.SetTitle("Warning!!");
                    alertDialog.SetMessage(strcentername);
                    alertDialog.SetButton("ok", (s, ev) =>
                    {
                        alertDialog.Hide();
                    });

                    alertDialog.Show();
                }


            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
            }
        }
        /// <summary>
        /// Replaces the default back behaviour: instead of returning to the previous screen it
        /// opens the report screen and finishes this one. Any exception is ignored.
        /// </summary>
        public override void OnBackPressed()
        {
          
            try
            {                

                Intent Dashboard = new Intent(this, typeof(unycreportactivity));
                StartActivity(Dashboard);
                Finish();

            }
            catch
            {
            }
        }

    }
}

/*
 * Shows the daily-saving members of the user's branch in a grid, filters them by name from a local
 * SQLite file as the user types, and hands the chosen member to the collection screen. OnCreate
 * loads the first list from Service1 using the BranchId kept in default shared preferences. Each
 * keystroke in the search box replaces the grid adapter with rows that GetAccountDetailsOfflin
 * reads from MFMOBILE.db in the app's personal folder. Tapping a row writes that member's number
 * and name, with fixed center and group values, into the same preferences before
 * IndividualCollActivity starts. The back button and the hardware back key both return to
 * MainActivity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Widget;
using SelneNex.CollectionSheet;
using SelneNex.Classes;
using Mono.Data.Sqlite;

namespace SelneNex
{
    [Activity(Label = "Daily Saving", Icon = "@drawable/ic_login_logo", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Individual_1 : Activity
    {
        /// <summary>
        /// Service client used in OnCreate to fetch the branch's members; it lives as long as the
        /// activity.
        /// </summary>
        readonly Service1 service = new Service1();
      
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Individual);
            // The search box is made visible by tapping ivSearch, and its text drives the offline
            // name filter.
            var search = FindViewById<EditText>(Resource.Id.EditSearch);
            var back = FindViewById<Button>(Resource.Id.btnBack);
           
            // Same navigation as the hardware back button: open Melletia and close this screen.
            back.Click += delegate
            {
                back.SetBackgroundColor(Android.Graphics.Color.Red);

                // Any exception from starting MainActivity is swallowed, so the screen then stays
                // open.
                try
                {

                    var Center_page = new Intent(this, typeof(MainActivity));
                    StartActivity(Center_page);
                    Finish();
                }
                catch 
                {
                }
            };
            var gvSavingList = FindViewById<GridView>(Resource.Id.gvSavingList);
            var ivSearch = FindViewById<TextView>(Resource.Id.ivSearch);
            ivSearch.Click +=delegate {
                search.Visibility = ViewStates.Visible;
            };
            // Every text change runs a new SQLite query on the UI thread and sets a new adapter.
            // The query result replaces the service list, so clearing the box gives the pattern
            // "%%" and shows every offline row rather than the service result.
            search.TextChanged += delegate
            {
               
                List<SavingCollection> memberOf = new List<SavingCollection>();
                memberOf = GetAccountDetailsOfflin();
                var adapter = new IndividualAdapter(this, memberOf);
                gvSavingList.Adapter = adapter;
            };
            gvSavingList.ItemClick += delegate(object sender, AdapterView.ItemClickEventArgs e)
            {
               int position= e.Position;
                var rowview = e.View;
                // Id and name are read from the tapped row's views, not from the adapter's list,
                // so this relies on IndividualAdapter's row layout having idtxtmemId and
                // idtxtmemName.
                TextView txtMemberId = (TextView)rowview.FindViewById(Resource.Id.idtxtmemId);
                TextView txtMemberName = (TextView)rowview.FindViewById(Resource.Id.idtxtmemName);
                var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                var prefEditor = prefs.Edit();
                string mName= txtMemberName.Text;
                string memId = txtMemberId.Text;
               prefEditor.PutString("MemberId", memId);
                prefEditor.PutString("MemberName", mName);
                // Fixed values are written for Center, Group, Groupcode and Id, replacing whatever
                // an earlier selection stored under these keys.
                prefEditor.PutString("Center", "0");
                prefEditor.PutString("Group", "0");
                prefEditor.PutString("Groupcode", "IND");
                prefEditor.PutString("Id", "1");
              
                
                var loan_saving_page = new Intent(this, typeof(IndividualCollActivity));
                StartActivity(loan_saving_page);
                // Apply updates the in-memory preferences at once and writes to disk in the
                // background. The next screen is only created after this handler returns, so it
                // can read the keys.
                prefEditor.Apply();
            };
            var branch = FindViewById<TextView>(Resource.Id.txtbranch);
            var prefs1 = PreferenceManager.GetDefaultSharedPreferences(this);
            var user = prefs1.GetString("Name", "");
            branch.Text = user;
            // BranchId falls back to 0 when no value was stored, and that value is passed to the
            // service unchanged.
            int BranchId = prefs1.GetInt("BranchId", 0);
            int IsOffline = prefs1.GetInt("IsOffline", 0);
            // The dialog is shown and hidden within this synchronous OnCreate, and the service
            // call runs on the UI thread, so the screen is blocked until the call returns.
            ProgressDialog progress = ProgressDialog.Show(this, "Please wait...", "Loading data...", true);
            try
            {
                List<SavingCollection> memberOf = new List<SavingCollection>();
                memberOf = service.GetIndividualMember(BranchId, true).ToList();
                // An empty result still gets an adapter below, so the grid is cleared and only the
                // toast tells the user why.
                if (memberOf.Count == 0)
                {
                   Toast.MakeText(this, "There is no data Please select proper options..", ToastLength.Long).Show();
                }
                var adapter = new IndividualAdapter(this, memberOf);
                gvSavingList.Adapter = adapter;
            }
            catch (Exception)
            {


                // Any failure from the service or the adapter lands here, not only a missing
                // database, and shows this same message.
                Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
            }

            // Reached on both paths because the catch does not rethrow.
            progress.Hide();

        }
        /// <summary>
        /// Reads every distinct ID, NAME and MEMNO row from TBL_OFFLINE_DAILYSAVING with no filter,
        /// and maps each row to a SavingCollection that has only MemberNo and MemberName set.
        /// BranchId and OpDate are read but not used in the query. A query error shows a toast and
        /// returns an empty list.
        /// </summary>
        public List<SavingCollection> GetAccountDetailsOffline()
        {
            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            int BranchId = prefs.GetInt("BranchId", 0);
            string officeDate = prefs.GetString("OpDate", "");
            List<SavingCollection> memberOf = new List<SavingCollection>();
            try
            {
                DataTable dataTable = new DataTable();
                string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string dbpath = System.IO.Path.Combine(folder, "MFMOBILE.db");
                // The check only shows a toast and does not return, so the connection and query
                // are still attempted, and any error they raise is reported by the inner catch.
                if (!File.Exists(dbpath))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                string sqliteconnstring = string.Format("Data Source={0};Version=3;", dbpath);
                try
                {
                    using (var connection = new SqliteConnection(sqliteconnstring))
                    {
                        connection.OpenAsync();
                        using (var command = connection.CreateCommand())
                        {
                            command.CommandText = "SELECT  DISTINCT ID, NAME,MEMNO FROM TBL_OFFLINE_DAILYSAVING";
                            command.CommandType = CommandType.Text;
                            var da = new SqliteDataAdapter(command);
                            da.Fill(dataTable);
                            connection.Close();
                        }

                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }

                // DISTINCT also covers the ID column, so two rows with the same member number but
                // different IDs both appear.
                foreach (DataRow row in dataTable.Rows)
                {
                    SavingCollection member = new SavingCollection
                    {
                        MemberNo = Convert.ToString((row["MEMNO"]).ToString()),
                        MemberName = Convert.ToString(row["NAME"]),



                    };
                    memberOf.Add(member);

                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return memberOf;
        }
        /// <summary>
        /// Same as GetAccountDetailsOffline, but filters NAME with a LIKE pattern built from the
        /// current search text. For example, the text "ra" becomes "%ra%" and matches any name
        /// containing "ra" at any position. SQLite's LIKE ignores case for ASCII letters.
        /// </summary>
        public List<SavingCollection> GetAccountDetailsOfflin()
        {
            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            int BranchId = prefs.GetInt("BranchId", 0);
            string officeDate = prefs.GetString("OpDate", "");
            var search = FindViewById<EditText>(Resource.Id.EditSearch).Text;
            List<SavingCollection> memberOf = new List<SavingCollection>();
            try
            {
                DataTable dataTable = new DataTable();
                string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string dbpath = System.IO.Path.Combine(folder, "MFMOBILE.db");
                if (!File.Exists(dbpath))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                string sqliteconnstring = string.Format("Data Source={0};Version=3;", dbpath);
                try
                {
                    using (var connection = new SqliteConnection(sqliteconnstring))
                    {
                        connection.OpenAsync();
                        using (var command = connection.CreateCommand())
                        {
                            command.CommandText = "SELECT  DISTINCT ID, NAME,MEMNO,AMOUNT FROM TBL_OFFLINE_DAILYSAVING WHERE NAME like @search";
                            // The text is bound as a parameter, so a quote in it is matched
                            // literally, while a % or _ typed by the user still acts as a
                            // wildcard.
                            command.Parameters.AddWithValue("@search", "%" + search + "%");
                            command.CommandType = CommandType.Text;
                            var da = new SqliteDataAdapter(command);
                            da.Fill(dataTable);
                            connection.Close();
                        }

                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }

                foreach (DataRow row in dataTable.Rows)
                {
                    // ID and AMOUNT are selected but only MEMNO and NAME are copied.
                    // Convert.ToString turns a DBNull column into an empty string.
                    SavingCollection member = new SavingCollection
                    {
                        MemberNo = Convert.ToString(row["MEMNO"]),
                        MemberName = Convert.ToString(row["NAME"]),



                    };
                    memberOf.Add(member);

                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return memberOf;
        }
        /// <summary>
        /// Removes every row from TBL_OFFLINE_DAILYSAVING, because centerId, groupId and savingId
        /// do not appear in the statement. Errors only produce a toast.
        /// </summary>
        public void DeleteOfflineAccountDetais( long centerId, long groupId, long savingId)
        {

            string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            string dbpath = System.IO.Path.Combine(folder, "MFMOBILE.db");
            if (!File.Exists(dbpath))
            {
                Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
            }
            string sqliteconnstring = string.Format("Data Source={0};Version=3;", dbpath);
            try
            {
                using (var connection = new SqliteConnection(sqliteconnstring))
                {
                    connection.OpenAsync();
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = "DELETE FROM TBL_OFFLINE_DAILYSAVING ";
                        command.CommandType = CommandType.Text;
                        command.ExecuteNonQuery();
                    }
                    connection.Close();
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
            }
        }
        /// <summary>
        /// base.OnBackPressed finishes this activity, and Melletia is then started explicitly as the
        /// screen to return to.
        /// </summary>
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            var Branch_page = new Intent(this, typeof(MainActivity));
            StartActivity(Branch_page);
            Finish();
        }
    }
    /// <summary>
    /// Holds no state and has only an empty constructor.
    /// </summary>
    class IndividualActivityLoanSaving
    {
        public IndividualActivityLoanSaving()
        {
        }
    }
}

/*
 * Lists daily-saving members from the local SQLite file MFMOBILE.db and hands the member the user
 * taps to IndividualCollActivity. OnCreate fills the grid with up to 15 rows from
 * GetAccountDetailsOffline. Every keystroke in the search box refills the grid from
 * GetAccountDetailsOfflin, which filters by name. A tap reads the member number and name back from
 * the tapped row's views and checks reportunyc for an earlier collection. After a confirmation
 * when one exists, it writes the member into the default shared preferences and starts the
 * collection screen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Text;
using Android.Views;
using Android.Widget;
using Mono.Data.Sqlite;
using SelneNex.Classes;
using SelneNex.CollectionSheet;
using Android.Preferences;

namespace SelneNex
{

    [Activity(Label = "Daily Saving", Icon = "@drawable/ic_login_logo", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class DailySaving : Activity
    {
        readonly Service1 service = new Service1();

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.DailySaving); //Layout for this activity

            var preferences = PreferenceManager.GetDefaultSharedPreferences(this);

            EditText etSearch = FindViewById<EditText>(Resource.Id.etDailySavingSearch);
            GridView gvSavingList = FindViewById<GridView>(Resource.Id.dailySavingList);
            var tvBranch = FindViewById<TextView>(Resource.Id.txtDivision);
            // Empty string when no branch name has been stored, so the header stays blank rather
            // than failing.
            tvBranch.Text = preferences.GetString("BranchName", "");
            // Each text change re-queries the database with the box's current text and replaces
            // the adapter. The unfiltered 15-row start-up list is not restored: clearing the box
            // returns every row whose NAME is not null, with no cap.
            etSearch.TextChanged += (object sender, TextChangedEventArgs e) =>
            {
                List<SavingCollection> savingDetails = new List<SavingCollection>();
                savingDetails = GetAccountDetailsOfflin();
                var adapter = new AdvancedListClass(this, savingDetails);
                gvSavingList.Adapter = adapter;
            };
            // Row data is read back from the tapped row's TextViews rather than from the adapter,
            // so the member number is whatever the row layout shows in idtxtmemId.
            gvSavingList.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) =>
            {
                var selectedItem = e.Position; //The position in the list

                // GetChildAt indexes only the views on screen, so the absolute position is shifted
                // by the first visible one: position 12 with row 10 at the top gives child 2.
                View view = gvSavingList.GetChildAt(selectedItem - gvSavingList.FirstVisiblePosition);

                TextView Memname = (TextView)view.FindViewById(Resource.Id.idtxtmemName);
                TextView savingId = (TextView)view.FindViewById(Resource.Id.idtxtmemId);

                var preferences1 = PreferenceManager.GetDefaultSharedPreferences(this);
                var editor = preferences1.Edit();
                var memberid = savingId.Text;
                var membername = Memname.Text;
                // Fixed values rather than a center and group taken from the member;
                // IndividualCollActivity receives them through preferences together with the
                // member number and name.
                var center = "0";

                var group = "0";
                var Groupcode = "IND";

                ////Alredy Collection  Message
                DataTable dtAlredyCollection = new DataTable();
                string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string path = System.IO.Path.Combine(folder, "MFMOBILE.db");

                string dbpath = string.Format("Data Source={0};Version=3;", path);

                using (var conn = new SqliteConnection(dbpath))
                {
                    conn.OpenAsync();

                    using (var cmd = conn.CreateCommand())
                    {

                        // A positive coll here is treated as an earlier collection for this
                        // member; only the first matching row is examined below.
                        cmd.CommandText = "SELECT coll from reportunyc where id=@id ";
                        cmd.Parameters.AddWithValue("@id", memberid);
                        cmd.CommandType = CommandType.Text;
                        SqliteDataAdapter da = new SqliteDataAdapter(cmd);
                        da.Fill(dtAlredyCollection);

                        conn.Close();
                    }
                }


                // Both the direct path and the dialog's Yes button run this, so the member fields
                // are written the same way in either case.
                Action startCollection = () =>
                {
                    editor.PutString("MemberId", memberid);

                    editor.PutString("MemberName", membername);
                    editor.PutString("Center", center);
                    editor.PutString("Group", group);
                    editor.PutString("Groupcode", Groupcode);
                    editor.PutString("Id", "1");
                    var intentt = new Intent(this, typeof(IndividualCollActivity));
                    StartActivity(intentt);

                    // Apply runs after StartActivity, but StartActivity only queues the launch, so
                    // the values are already stored when the new activity starts.
                    editor.Apply();
                };

                // No row means no earlier collection, and the screen opens at once.
                // Convert.ToDecimal throws FormatException for a coll that holds non-numeric text.
                if (dtAlredyCollection.Rows.Count > 0)
                {
                    // A null coll value is skipped, so null counts as not
                    // collected.
                    if (!(dtAlredyCollection.Rows[0][0] is DBNull) && Convert.ToDecimal(dtAlredyCollection.Rows[0][0]) > 0)
                    {

                        //AlertDialog

                        Android.Support.V7.App.AlertDialog.Builder dialog1 = new Android.Support.V7.App.AlertDialog.Builder(this)
                        .SetTitle("The amount is alredy collected from this member.Are you sure to want collect again?")
                        .SetPositiveButton("Yes", (senderAlert, args) =>
                            {
                                // Only Yes proceeds; the dialog has no other button, so dismissing
                                // it opens nothing.
                                startCollection();
                            });

                        Dialog dialog = dialog1.Create();
                        dialog.Show();
                        // Returning here keeps startCollection from also running below before the
                        // user answers.
                        return;
                    }
                }
                startCollection();
            };


            var fullName = preferences.GetString("Name", "");
            var branchId = preferences.GetInt("BranchId", 0);
            var offlineOnline = preferences.GetInt("IsOffline", 0);



            var progressDialog = ProgressDialog.Show(this, "Please wait...", "Loading data...", true);

            try
            {

                List<SavingCollection> savingDetails = new List<SavingCollection>();
                // Start-up uses the unfiltered query capped at 15 rows, unlike the search handler.
                savingDetails = GetAccountDetailsOffline();
                var adapter = new AdvancedListClass(this, savingDetails);

                gvSavingList.Adapter = adapter;


            }
            catch (Exception ex)
            {
                // Any exception from the load, including one rethrown by GetAccountDetailsOffline,
                // is shown as its full text, and the grid gets no adapter.
                Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
            }

            // Reached whether the load succeeded or its exception became a toast.
            progressDialog.Hide();
        }


        /// <summary>
        /// Reads at most 15 distinct (ID, NAME, MEMNO) rows and maps each to a SavingCollection
        /// with MemberId from MEMNO, MemberName from NAME and AccId 0. Errors from opening or
        /// querying become a toast and leave the table empty, so the caller gets an empty list.
        /// </summary>
        public List<SavingCollection> GetAccountDetailsOffline()
        {
            var preferences = PreferenceManager.GetDefaultSharedPreferences(this);
            var branchId = preferences.GetInt("BranchId", 0);
            var OPDATE = preferences.GetString("OpDate", "");
            List<SavingCollection> savingDetails = new List<SavingCollection>();
            try
            {
                DataTable dt = new DataTable();
                string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string path = System.IO.Path.Combine(folder, "MFMOBILE.db");
                // A missing file is only reported; the code still goes on to open the connection.
                if (!File.Exists(path))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();

                }
                string dbpath = string.Format("Data Source={0};Version=3;", path);

                try
                {
                    using (var conn = new SqliteConnection(dbpath))
                    {
                        conn.OpenAsync();

                        using (var cmd = conn.CreateCommand())
                        {

                            // DISTINCT applies to the whole ID, NAME, MEMNO triple, so rows that
                            // differ only in other columns appear once. With no ORDER BY, SQLite
                            // decides which 15 rows come back.
                            cmd.CommandText = "SELECT  DISTINCT ID, NAME,MEMNO FROM TBL_OFFLINE_DAILYSAVING limit 15";
                            cmd.CommandType = CommandType.Text;
                            SqliteDataAdapter da = new SqliteDataAdapter(cmd);
                            da.Fill(dt);

                            conn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }

                // dt stays empty when the query failed, so the loop adds nothing.
                foreach (DataRow row in dt.Rows)
                {
                    // A null MEMNO turns into an empty string through DBNull.ToString rather than
                    // throwing.
                    SavingCollection savingColl = new SavingCollection
                    {
                        MemberId = Convert.ToString(row["MEMNO"].ToString()),
                        MemberName = Convert.ToString(row["NAME"]),
                        AccId = Convert.ToInt32(0)

                    };

                    savingDetails.Add(savingColl);

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return savingDetails;
        }

        /// <summary>
        /// Same mapping as GetAccountDetailsOffline, but with no row cap. It reads the search text
        /// straight from etDailySavingSearch, so it needs that view in the current layout.
        /// </summary>
        public List<SavingCollection> GetAccountDetailsOfflin()
        {
            var preferences = PreferenceManager.GetDefaultSharedPreferences(this);
            var branchId = preferences.GetInt("BranchId", 0);
            var OPDATE = preferences.GetString("OpDate", "");
            EditText serchField = FindViewById<EditText>(Resource.Id.etDailySavingSearch);

            var serchString = serchField.Text;

            List<SavingCollection> savingDetails = new List<SavingCollection>();
            try
            {
                DataTable dt = new DataTable();
                string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string path = System.IO.Path.Combine(folder, "MFMOBILE.db");
                if (!File.Exists(path))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();

                }
                string dbpath = string.Format("Data Source={0};Version=3;", path);

                try
                {
                    using (var conn = new SqliteConnection(dbpath))
                    {
                        conn.OpenAsync();

                        using (var cmd = conn.CreateCommand())
                        {

                            // The pattern is assembled in SQL around the bound parameter, so a
                            // quote in the text cannot end the string: "ram" becomes '%ram%' and
                            // matches "Shriram". SQLite's LIKE ignores case for ASCII letters
                            // only, and a % or _ the user types still acts as a wildcard.
                            cmd.CommandText = "SELECT  DISTINCT ID, NAME,MEMNO,AMOUNT FROM TBL_OFFLINE_DAILYSAVING WHERE NAME like '%' || @search || '%'";
                            cmd.Parameters.AddWithValue("@search", serchString);
                            cmd.CommandType = CommandType.Text;
                            SqliteDataAdapter da = new SqliteDataAdapter(cmd);
                            da.Fill(dt);

                            conn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }

                foreach (DataRow row in dt.Rows)
                {
                    SavingCollection savingColl = new SavingCollection
                    {
                        MemberId = Convert.ToString(row["MEMNO"].ToString()),
                        MemberName = Convert.ToString(row["NAME"]),
                        AccId = Convert.ToInt32(0)

                    };

                    savingDetails.Add(savingColl);

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return savingDetails;
        }

        /// <summary>
        /// The statement below has no WHERE clause, so each call empties TBL_OFFLINE_DAILYSAVING.
        /// Any failure, including a missing table, ends in a toast rather than an exception.
        /// </summary>
        public void DeleteOfflineAccountDetais(long centerId, long groupId, long savingId)
        {

            string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            string path = System.IO.Path.Combine(folder, "MFMOBILE.db");
            if (!File.Exists(path))
            {
                Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();

            }

            string dbpath = string.Format("Data Source={0};Version=3;", path);
            try
            {
                using (var conn = new SqliteConnection(dbpath))
                {
                    conn.OpenAsync();

                    using (var cmd = conn.CreateCommand())
                    {

                        cmd.CommandText = "DELETE FROM TBL_OFFLINE_DAILYSAVING ";
                        cmd.CommandType = CommandType.Text;

                        // Runs synchronously on the calling thread; the connection's using block
                        // closes it even if this throws.
                        cmd.ExecuteNonQuery();
                    }
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
            }
        }
        /// <summary>
        /// base.OnBackPressed finishes this activity; MainActivity is then started explicitly, so
        /// the back key goes there rather than to whichever screen launched this one.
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

/*
 * Lists one member's saved offline saving-collection rows in an editable grid and submits the
 * edited amounts. OnCreate fills the header labels from shared preferences, loads rows through
 * GetAccountview from the SQLite file MFMOBILE.db in the documents folder, and binds them with
 * savingviewclass. On submit, each row's account number and amount are read back from its grid
 * view. When the IsOffline preference is 1, those values rewrite the member's reportunyc total and
 * the account's saved amount; otherwise they are collected into an in-memory Deposit table. A
 * dialog then reports success or the recorded message, and the back button and the back key each
 * lead to another activity.
 */
using Android.App;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Mono.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using SelneNex.Classes;
using SelneNex.CollectionSheet;
namespace SelneNex
{
    /// <summary>
    /// Registers the screen with Android using the given title and launcher icon.
    /// </summary>
    [Activity(Label = "SavingCollection",Icon ="@drawable/ic_login_logo")]

    public class Bulkedit : Activity
    {
      GeneralClass _objGeneral = new GeneralClass();
        readonly Service1 service = new Service1();

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.savingcollectionlist);

            var linear = FindViewById<LinearLayout>(Resource.Id.linearLayout1);
            

            var btnback = FindViewById<Button>(Resource.Id.lblback);
            // Turns the button red, then opens unycreportactivity and finishes this one so it
            // leaves the back stack; any exception during navigation is swallowed.
            btnback.Click += delegate
            {
                btnback.SetBackgroundColor(Android.Graphics.Color.Red);
                try
                {
                    var intent = new Android.Content.Intent(this, typeof(unycreportactivity));
                    StartActivity(intent);
                    Finish();
                }
                catch
                {

                }

            };
            var lblOfficeName = FindViewById<TextView>(Resource.Id.lblOfficeName);

            // The default shared preferences supply the display name, branch name, operating date,
            // member id and offline flag used throughout this screen.
            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            var lblusername = prefs.GetString("Name", "");

            lblOfficeName.Text = lblusername;
            int branchid = prefs.GetInt("BranchId", 0);
            // Read once here and captured by the submit handler, so a later change to the
            // preference does not switch the submit path until the screen is recreated.
            var isOffline = prefs.GetInt("IsOffline", 0);
            var lblmemberinfo = FindViewById<TextView>(Resource.Id.lblmemberinfo);
            var lblUsername = FindViewById<TextView>(Resource.Id.lblUsername);

            lblOfficeName.Text = lblusername;
            var opDate = prefs.GetString("OpDate", "");
            string officename = prefs.GetString("BranchName", "");
            lblmemberinfo.Text = officename;
            // OpDate is parsed with DateTime.Parse and shown through ConvertEToN; an empty or
            // unparsable value throws here, before the grid is bound.
            lblUsername.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate));
            GridView gvSavingList = FindViewById<GridView>(Resource.Id.savingCollectionGridView);

            // Rows are read from SQLite synchronously here, before the progress dialog is shown;
            // the adapter built on the next line is replaced inside the try below.
            List<SavingCollection> lstAccountDetails = GetAccountview();
            savingviewclass adapter = new savingviewclass(this, lstAccountDetails);
            // Get the status dialog
            ProgressDialog progress = ProgressDialog.Show(this, "Please wait...", "Loading data...", true);

            try
            {
                adapter = new savingviewclass(this, lstAccountDetails);
                gvSavingList.Adapter = adapter;

                linear.Visibility = ViewStates.Visible;



            }
            catch (System.Exception ex)
            {
                throw ex;
            }

            progress.Hide();

            var btnsubmit = FindViewById<Button>(Resource.Id.btnsubmit);
            // Submit walks every adapter position, so all listed rows are processed in one pass;
            // an exception not caught per row ends the pass and is shown as a toast.
            btnsubmit.Click += delegate
              {
                  try
                  {
                      int Userid = prefs.GetInt("UserId", 0);
                      string opdate = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate));
                      var directoryPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                      var myCommand = Path.Combine(directoryPath, "MFMOBILE.db");
                      string memberid = prefs.GetString("MemberId", "");
                      DataTable ds = new DataTable();
                      DataTable ds1 = new DataTable();
                      // OpDate is expected as day/month/... separated by '/'. Fewer than two parts
                      // throws, and the outer catch shows the error in a toast.
                      var arrCollectionDate = opDate.Split('/');
                      string Month = arrCollectionDate[1];
                      string Day = arrCollectionDate[0];
                      string msg = "";

                      // Holds one row per listed account, but only the non-offline branch adds
                      // rows, so it stays empty when IsOffline is 1.
                      System.Data.DataTable dtTransection = new System.Data.DataTable("Deposit");

                      dtTransection.Columns.Add("TOACCOUNTNO");
                      dtTransection.Columns.Add("AMOUNT");
                      dtTransection.Columns.Add("ABPLS");
                      dtTransection.Columns.Add("DEPOREMARKS");


                      // A fresh adapter over the same lstAccountDetails list; it supplies the row
                      // count and builds views for rows not currently on screen.
                      adapter = new savingviewclass(this, lstAccountDetails);


                      // Rows are matched to adapter positions past the first visible one. A row
                      // without a view in the grid, off screen, gets one from the adapter.
                      for (int i = 0; i < adapter.Count; i++)
                      {
                          View v = gvSavingList.GetChildAt(i - gvSavingList.FirstVisiblePosition) ?? adapter.GetView(i, null, gvSavingList);

                          // The account number and typed amount for position i come from that
                          // row's views, not from lstAccountDetails.
                          TextView accountno = v.FindViewById<TextView>(Resource.Id.savingview_accountno);
                          EditText amount = v.FindViewById<EditText>(Resource.Id.savingview_amount);
                          // With IsOffline equal to 1, each row is written to SQLite immediately;
                          // any other value only stages the row in the Deposit table.
                          if (isOffline == 1)
                          {
                              // The missing-database toast does not stop the loop; the connection
                              // is still attempted below.
                              if (!System.IO.File.Exists(myCommand))
                              {
                                  Toast.MakeText(this, "The database doesnot exist", ToastLength.Short).Show();
                              }
                              var connectionString = String.Format("Data Source={0};Version=3;", myCommand);
                              try
                              {
                                  // Both tables are cleared for each row so that Rows[0][0] holds
                                  // this iteration's sum and not an earlier one.
                                  ds.Clear();
                                  using (SqliteConnection cnn = new SqliteConnection(connectionString))
                                  {

                                      cnn.OpenAsync();
                                      using (var con = new SqliteConnection(connectionString))
                                      {
                                          con.OpenAsync();
                                          using (var cmd = cnn.CreateCommand())
                                          {

                                              // Current collection total for the member across its
                                              // reportunyc rows; it is re-read on every row, so it
                                              // includes the updates made for earlier rows.
                                              cmd.CommandText = "select sum(coll) from reportunyc where id=@memberid ";
                                              cmd.Parameters.AddWithValue("@memberid", memberid);
                                              cmd.CommandType = System.Data.CommandType.Text;
                                              SqliteDataAdapter sda = new SqliteDataAdapter(cmd);
                                              sda.Fill(ds);
                                              con.Close();
                                          }
                                      }
                                      ds1.Clear();
                                      using (var con1 = new SqliteConnection(connectionString))
                                      {
                                          con1.OpenAsync();

                                          using (var cmd1 = cnn.CreateCommand())
                                          {

                                              // Amount currently saved for this account, which is
                                              // the value the new amount replaces.
                                              cmd1.CommandText = "select sum(amount) from TBL_OFFLINE_SAVINGDETAILS_SAVED where ACCOUNTNO = @accountno ";
                                              cmd1.Parameters.AddWithValue("@accountno", accountno.Text);
                                              cmd1.CommandType = System.Data.CommandType.Text;
                                              SqliteDataAdapter sda1 = new SqliteDataAdapter(cmd1);
                                              sda1.Fill(ds1);
                                              con1.Close();

                                          }
                                      }
                                      // New member total = old total + entered amount - saved
                                      // amount, which swaps the account's old amount for the new
                                      // one. Example: total 500, entered 150, saved 100 gives p =
                                      // 550. If either sum finds no rows, SQLite returns NULL and
                                      // Convert.ToDecimal of DBNull throws. A non-numeric amount
                                      // throws a FormatException here too, and the catch below
                                      // records either message.
                                      decimal p = Convert.ToDecimal(ds.Rows[0][0]) + Convert.ToDecimal(amount.Text) - Convert.ToDecimal(ds1.Rows[0][0]);

                                      using (var cmd = cnn.CreateCommand())
                                      {
                                          {
                                              // Runs three statements in order: it zeroes coll on
                                              // all the member's rows, puts p on the row with the
                                              // highest RID, then stores the entered amount as the
                                              // account's saved amount. Zeroing first keeps the
                                              // member's total equal to p, held in a single row; a
                                              // member with no reportunyc rows gets no collection
                                              // update.
                                              cmd.CommandText = "update reportunyc set coll=" + 0 + " where id=@memberid ;" +
                                                  "update reportunyc set coll=@coll where id = @memberid and RID=(select max(RID) from reportunyc where id = @memberid ); " +
                                                  "UPDATE  TBL_OFFLINE_SAVINGDETAILS_SAVED SET AMOUNT=@amount " +
                                                  "WHERE ACCOUNTNO=@accountno";
                                              cmd.Parameters.AddWithValue("@memberid", memberid);
                                              cmd.Parameters.AddWithValue("@coll", p);
                                              cmd.Parameters.AddWithValue("@amount", Convert.ToDecimal(amount.Text));
                                              cmd.Parameters.AddWithValue("@accountno", accountno.Text);
                                              cmd.CommandType = System.Data.CommandType.Text;
                                              cmd.ExecuteNonQuery();
                                              cnn.Close();
                                              if (msg == "")
                                                  msg = "Transaction Committed Sucessfully";
                                          }
                                      }


                                  }
                              }

                              catch (System.Exception ex)
                              {
                                  // The exception text becomes the warning dialog's message. A
                                  // later successful row keeps it.
                                  msg = ex.Message;

                              }
                          }
                          else
                          {
                              // In the non-offline path, each account becomes one Deposit row,
                              // with ABPLS left empty and remarks built from the user's display
                              // name.
                              DataRow dr;
                              dr = dtTransection.NewRow();
                              dr["TOACCOUNTNO"] = accountno.Text;

                              // An empty or non-numeric amount throws FormatException here; this
                              // is outside any per-row try, so it ends the loop and reaches the
                              // handler's outer catch.
                              dr["AMOUNT"] = Convert.ToDecimal(amount.Text);
                              dr["ABPLS"] = "";
                              dr["DEPOREMARKS"] = prefs.GetString("Name", "") + " " + "From Mobile Collection";
                              dtTransection.Rows.Add(dr);
                          }
                      }
                      // Success requires msg to be exactly this text, which only the offline
                      // update sets. Any recorded error, or the empty msg left by the non-offline
                      // path, leads to the warning dialog.
                      if (msg == "Transaction Committed Sucessfully")
                      {
                          Android.App.AlertDialog.Builder dialog = new AlertDialog.Builder(this);
                          AlertDialog alertDialog = dialog.Create();
                          alertDialog.SetTitle("Success!!");
                          alertDialog.SetMessage(msg);
                          // Pressing ok on success returns to unycreportactivity and finishes this
                          // screen; the warning's ok only hides its dialog and leaves the edits in
                          // place.
                          alertDialog.SetButton("ok", (s, ev) =>
                          {

                              alertDialog.Hide();
                              var intent = new Android.Content.Intent(this, typeof(unycreportactivity));
                              StartActivity(intent);
                              Finish();

                          });
                          alertDialog.Show();
                          // Rebinds the grid to the adapter used for submit while the success
                          // dialog is still open.
                          gvSavingList.Adapter = adapter;
                      }
                      else
                      {
                          Android.App.AlertDialog.Builder dialog = new AlertDialog.Builder(this);
                          AlertDialog alertDialog = dialog.Create();
                          alertDialog.SetTitle("Warning!!");
                          alertDialog.SetMessage(msg);
                          alertDialog.SetButton("ok", (s, ev) =>
                          {


                              alertDialog.Hide();

                          });
                          alertDialog.Show();
                      }

                  }
                  catch (System.Exception ex)
                  {
                      // Failures outside the per-row SQLite try end up here as a short toast, such
                      // as DateTime.Parse failing at the start of the handler or an unparsable
                      // amount in the non-offline path.
                      Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                  }
              };

        }

        /// <summary>
        /// Loads the member's rows from TBL_OFFLINE_SAVINGDETAILS_SAVED, matched on id against the
        /// MemberId preference, and maps each row to a SavingCollection. A query failure is shown
        /// as a toast and yields an empty list, while a conversion error during mapping is rethrown
        /// to the caller.
        /// </summary>
        public List<SavingCollection> GetAccountview()
        {
            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            int BranchId = prefs.GetInt("BranchId", 0);
            string CollectionDate = prefs.GetString("OpDate", "");
            string memberid = prefs.GetString("MemberId", "");


            List<SavingCollection> servicenumberdetails = new List<SavingCollection>();



            try
            {
                DataTable dtAccountDtails = new DataTable();
                var directoryPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                var myCommand = Path.Combine(directoryPath, "MFMOBILE.db");

                // A missing file only triggers a toast; the query is still attempted and its error
                // is handled below.
                if (!System.IO.File.Exists(myCommand))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Short).Show();

                }

                var connectionString = String.Format("Data Source={0};Version=3;", myCommand);
                try
                {
                    using (SqliteConnection cnn = new SqliteConnection(connectionString))
                    {
                        cnn.OpenAsync();
                        using (var cmd = cnn.CreateCommand())
                        {

                            cmd.CommandText = "SELECT  *  FROM TBL_OFFLINE_SAVINGDETAILS_SAVED WHERE id=@memberid";
                            cmd.Parameters.AddWithValue("@memberid", memberid);
                            cmd.CommandType = System.Data.CommandType.Text;
                            SqliteDataAdapter sda = new SqliteDataAdapter(cmd);
                            sda.Fill(dtAccountDtails);
                            cnn.Close();
                        }
                    }

                }
                catch (System.Exception e)
                {
                    // With no rows loaded, the loop below adds nothing and the returned list is
                    // empty.
                    Toast.MakeText(this, e.Message, ToastLength.Short).Show();

                }

                foreach (DataRow dr in dtAccountDtails.Rows)
                {
                    // Columns are looked up by name, and DataTable falls back to case-insensitive
                    // matching, so "ACcountno" finds a column spelled with other casing such as
                    // ACCOUNTNO. A NULL AMOUNT makes Convert.ToDecimal throw, and the outer catch
                    // rethrows it.
                    SavingCollection sc = new SavingCollection
                    {
                        MemberName = Convert.ToString(dr["NAME"]),
                        AccountNo = Convert.ToString(dr["ACcountno"]),
                        Amount = Convert.ToDecimal(dr["AMOUNT"])
                    };


                    servicenumberdetails.Add(sc);

                }
            }
            catch (Exception e)
            {

                throw e;
            }
            return servicenumberdetails;
        }


        /// <summary>
        /// Removes the saved offline rows that match all three ids: center, group and account.
        /// Errors, including a missing database, surface as toasts rather than exceptions.
        /// </summary>
        public void DeleteOfflineAccountDetais(long centerId, long groupId, long savingId)
        {
            var directoryPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
            var myCommand = Path.Combine(directoryPath, "MFMOBILE.db");
            if (!System.IO.File.Exists(myCommand))
            {
                Toast.MakeText(this, "The database doesnot exist", ToastLength.Short).Show();

            }
            var connectionString = String.Format("Data Source={0};Version=3;", myCommand);
            try
            {
                using (SqliteConnection cnn = new SqliteConnection(connectionString))
                {
                    cnn.OpenAsync();
                    using (var cmd = cnn.CreateCommand())
                    {
                        cmd.CommandText = "DELETE FROM TBL_OFFLINE_SAVINGDETAILS_SAVED WHERE CENTERID=" + centerId + " and GROUPID=" + groupId + " AND ACCID=" + savingId + "";
                        cmd.CommandType = System.Data.CommandType.Text;
                        cmd.ExecuteNonQuery();

                    }
                    cnn.Close();
                }

            }
            catch (System.Exception e)
            {
                Toast.MakeText(this, e.Message, ToastLength.Short).Show();

            }
        }

        /// <summary>
        /// Replaces the default back behaviour: base.OnBackPressed is not called, so the back key
        /// opens AdvancedListActivity and finishes this screen, a different target from the
        /// on-screen back button.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                var intent = new Android.Content.Intent(this, typeof(AdvancedListActivity));
                StartActivity(intent);
                Finish();
            }
            catch
            {

            }

        }
    }
}

/*
 * Lets a user look up a saving record stored offline and change its amount. The data lives in the
 * local SQLite file MFMOBILE.db in the documents folder. OnCreate fills the header with the user
 * name, branch name and operating date from shared preferences, and hides the edit button. The
 * home button runs the account lookup, and the edit button appears only when that lookup finds a
 * row. After a confirmation, the edit button writes the new amount back to the same table. The
 * back button and the system back key both return to MainActivity and finish this activity.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using System;
using System.Text;
using Android.Content;
using Android.Preferences;
using Android.Views;
using SelneNex.Classes;
using SelneNex.CollectionSheet;
using Android.Support.V7.App;
using System.Net.NetworkInformation;
using Android.Graphics;
using Mono.Data.Sqlite;
using System.Data;
using System.IO;

namespace SelneNex
{
    [Activity(Label = "SavingCollection", Icon = "@drawable/ic_login_logo")]
    public class EditSavingActivity : Activity
    {
        GeneralClass _objGeneral = new GeneralClass();
        readonly Service1 service = new Service1();
       
        protected override void OnCreate(Bundle bundle)
        {
            

            base.OnCreate(bundle);
            // The layout must be set before any FindViewById call below, or those lookups find no
            // views.
            SetContentView(Resource.Layout.EditSaving);
            LinearLayout linearLayout = FindViewById<LinearLayout>(Resource.Id.llayoutLoanHeader);


            Button btnback = FindViewById<Button>(Resource.Id.btnback);
            btnback.Click += (sender, e) =>
            {
                btnback.SetBackgroundColor(Color.Red);
                try
                {
                    Intent intent = new Intent(this, typeof(MainActivity));
                    StartActivity(intent);
                    Finish();
                }
                catch
                {
                }
            };

            TextView btnfplogin = FindViewById<TextView>(Resource.Id.tvusername);
            ISharedPreferences prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);
            string username = prefs.GetString("Name", "");
            btnfplogin.Text = username;
            int branchId123 = prefs.GetInt("BranchId", 0);

            // One table is shared by the lookup and update handlers. The lookup clears it before
            // each fill, so only the latest account's rows stay in it.
            DataTable loanlist = new DataTable();


            int IsOffline = prefs.GetInt("IsOffline", 0);
            string id = "";
            TextView Branch = FindViewById<TextView>(Resource.Id.etBranch);
            TextView tvdate = FindViewById<TextView>(Resource.Id.etCalUran);
            
            btnfplogin.Text = username;
            
            TextView Amount = FindViewById<TextView>(Resource.Id.tvAmount);
            // OpDate must hold a date string that DateTime.Parse accepts. With the empty default,
            // the Parse call below throws and OnCreate stops.
            string dat = prefs.GetString("OpDate", "");

            string Branc = prefs.GetString("BranchName", "");
            Branch.Text = Branc;

            // The stored operating date is passed through NepaliEnglishConverter.ConvertEToN
            // before it is shown.
            tvdate.Text = (NepaliEnglishConverter.ConvertEToN(DateTime.Parse(dat))).ToString();


            // This and btnSave below look up the same view id, so the edit button stays hidden
            // until a lookup returns a row.
            Button btnSavex = FindViewById<Button>(Resource.Id.btnEditOfflinedata);
            btnSavex.Visibility = ViewStates.Gone;

            
           

            Button btnHome = FindViewById<Button>(Resource.Id.btnhome);
            // Despite the button's name, this handler searches by account number and fills the
            // detail views.
            btnHome.Click += (sender, e) =>
            {
                

                
                EditText etAccountno = FindViewById<EditText>(Resource.Id.etAccountno);



                string folder100 = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                string dbPath100 = System.IO.Path.Combine(folder100, "MFMOBILE.db");
                // A missing database only shows a toast. Execution goes on, and any error from the
                // query is caught below and shown as a toast.
                if (!System.IO.File.Exists(dbPath100))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }

                string conString345 = string.Format("Data Source={0};Version=3;", dbPath100);

                try
                {
                    using (SqliteConnection cnn = new SqliteConnection(conString345))
                    {
                        cnn.OpenAsync();
                        using (SqliteCommand cmd23 = cnn.CreateCommand())
                        {
                            loanlist.Clear();
                            // The account number is bound as a parameter, not joined into the SQL
                            // text. Columns come back in this order: 0 saving type, 1 name, 2
                            // amount, 3 id.
                            cmd23.CommandText = "SELECT SAVINGTYPES, Name,amount,id  FROM TBL_OFFLINE_SAVINGDETAILS_SAVED  WHERE   accountno=@accountno ";
                            cmd23.Parameters.AddWithValue("@accountno", etAccountno.Text);
                            cmd23.CommandType = CommandType.Text;
                            SqliteDataAdapter da = new SqliteDataAdapter(cmd23);
                            da.Fill(loanlist);

                            
                            cnn.Close();
                        }
                    }


                    

                }
                catch (Exception ex23)
                {
                    Toast.MakeText(this, ex23.Message, ToastLength.Long).Show();
                }
                // If no row matches, the detail views keep their earlier values and the edit
                // button stays as it was.
                if (loanlist.Rows.Count != 0)
                {
                    btnSavex.Visibility = ViewStates.Visible;
                    TextView accountnotview = FindViewById<TextView>(Resource.Id.tvAccountno);
                    TextView savingtypeview = FindViewById<TextView>(Resource.Id.tvSavingtype);
                    TextView nameview = FindViewById<TextView>(Resource.Id.tvName);

                    accountnotview.Text = etAccountno.Text;
                    // Only the first row is shown. If several rows share the account number, the
                    // others are ignored.
                    savingtypeview.Text = loanlist.Rows[0][0].ToString();
                    Amount.Text = loanlist.Rows[0][2].ToString();
                    nameview.Text = loanlist.Rows[0][1].ToString();
                     // Holds the matched row's id. The update below still filters by account
                     // number.
                     id = loanlist.Rows[0][3].ToString();


                }
            };


            Button btnSave = FindViewById<Button>(Resource.Id.btnEditOfflinedata);
            btnSave.Click += (sender, e) =>
            {
                EditText Edit = FindViewById<EditText>(Resource.Id.etAmount);
                

                // An empty amount shows an info dialog and stops before the confirmation.
                if (Edit.Text.Length == 0)
                {
                    var alert1 = new Android.Support.V7.App.AlertDialog.Builder(this)
                    .SetTitle("Please fill the New Amount")

                     .SetPositiveButton("Okay", (senderAlertw, argsw) =>
                     {
                     })
                    ;
                    alert1.Create().Show();
                }
                else
                {
                    var alert = new Android.Support.V7.App.AlertDialog.Builder(this)
                     .SetTitle("Are you sure want to edit ? ")


                      .SetPositiveButton("Yes", (senderAlert, args) =>
                      {

                          EditText etAccountno = FindViewById<EditText>(Resource.Id.etAccountno);
                          // Looks the amount field up again so the value saved is the text at the
                          // moment of confirmation.
                          Edit = FindViewById<EditText>(Resource.Id.etAmount);



                          string folder100 = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                          string dbPath100 = System.IO.Path.Combine(folder100, "MFMOBILE.db");
                          if (!System.IO.File.Exists(dbPath100))
                          {
                              Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                          }

                          string conString345 = string.Format("Data Source={0};Version=3;", dbPath100);


                          try
                          {
                              using (SqliteConnection cnn = new SqliteConnection(conString345))
                              {
                                  cnn.OpenAsync();
                                  using (SqliteCommand cmd23 = cnn.CreateCommand())
                                  {
                                      
                                      // This sets the same amount on every row with the given
                                      // account number, not just the row that was displayed.
                                      cmd23.CommandText = "update  TBL_OFFLINE_SAVINGDETAILS_SAVED set amount=@amount  WHERE   accountno=@accountno ";
                                      cmd23.Parameters.AddWithValue("@amount", Edit.Text);
                                      cmd23.Parameters.AddWithValue("@accountno", etAccountno.Text);
                                      cmd23.CommandType = CommandType.Text;
                                      SqliteDataAdapter da = new SqliteDataAdapter(cmd23);
                                      // The UPDATE runs through the data adapter's Fill. Its rows
                                      // are added to the shared table, which the next lookup
                                      // clears.
                                      da.Fill(loanlist);


                                      cnn.Close();
                                  }
                              }




                          }
                          catch (Exception ex23)
                          {
                              Toast.MakeText(this, ex23.Message, ToastLength.Long).Show();
                              // Returning here means the success dialog is not shown when the
                              // update throws.
                              return;
                          }
                          // Pressing the button on the success dialog goes back to MainActivity
                          // and closes this screen.
                          var alertw = new Android.Support.V7.App.AlertDialog.Builder(this)
                      .SetTitle("Successfully Updated ")

                       .SetPositiveButton("Yes", (senderAlertw, argsw) =>
                       {
                           Intent intent = new Intent(this, typeof(MainActivity));
                           StartActivity(intent);
                           Finish();

                       })
                      ;
                          alertw.Create().Show();





                      })
                     .SetNegativeButton("No", (senderAlert, args) =>
                     {
                     })
                    ;
                    alert.Create().Show();

                }





               

            };
            
        }


        /// <summary>
        /// The default back handling is replaced: the user always goes to a new MainActivity
        /// instance and this activity is finished. Any exception is swallowed.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                
                Intent intent = new Intent(this, typeof(MainActivity));
                StartActivity(intent);
                Finish();
            }
            catch
            {
            }

        }

    }
	
}

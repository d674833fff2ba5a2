/*
 * Records a loan request for one member and either sends it to a web service or stores it in a
 * local SQLite file, depending on the IsOffline preference. On creation it fills the sector,
 * center, loan type and two installment-time spinners from the service or from offline tables.
 * Choosing a center reloads the group spinner, and choosing a loan type loads the default rate,
 * duration, calculation type and the per-type loan limit. The selection handlers store only
 * spinner positions in fields, and the save path turns those positions back into ids with
 * GetItemIdAtPosition, so the fields must track the current adapters. Tapping the client id opens
 * a member list for the selected group, and the Request button checks the amount against two
 * limits, asks for confirmation, writes the request and a log line, and on success returns to
 * MainActivity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using SelneNex.CollectionSheet;
using SelneNex.Classes;
using Android.Preferences;
using Android.Support.V7.App;
using Android.Content;
using Mono.Data.Sqlite;
using System.IO;
using AlertDialog = Android.App.AlertDialog;
using Dialog = Android.Support.V7.App.AlertDialog;
using Environment = System.Environment;
namespace SelneNex
{
    /// <summary>
    /// Portrait-only activity for entering one loan request. Its state lives in the position fields
    /// below and in the views themselves, and each loader picks its data source by reading the
    /// IsOffline preference again.
    /// </summary>
    [Activity(Label = "SavingCollection", Icon = "@drawable/ic_login_logo", ScreenOrientation = ScreenOrientation.Portrait)]
    public class LoanRequest : Activity
    {
        /// <summary>
        /// Last selected position of the center spinner. spinnerCenter_ItemSelected sets it only
        /// after the group spinner has been reloaded for that center. The default of 0 matches the
        /// first item until a selection is reported.
        /// </summary>
        int _itemPositionCenter = 0;
        /// <summary>
        /// Position in the loan type spinner. At save time it is mapped back to the adapter's id,
        /// which is stored as ACCID offline and sent as the loan type online.
        /// </summary>
        int _itemPositionSaving = 0;
        /// <summary>
        /// Position in the group spinner. Both the member list dialog and the save path turn it
        /// into a group id, so it must refer to the group spinner's current adapter.
        /// </summary>
        int _itemPositionGroup = 0;
        /// <summary>
        /// Position in the sector spinner. Its id is saved as TYPEPROF offline and passed as the
        /// sector argument online.
        /// </summary>
        int _itemPositionSector = 0;
        /// <summary>
        /// Holds the selected position of the interest spinner (et_spinner_Interest), set by
        /// spinnertime_ItemSelected.
        /// </summary>
        int _itemPositionGroupId = 0;
        /// <summary>
        /// Holds the selected position of the principal spinner (et_spinner_Principle), set by
        /// spinnertime_ItemSelected1.
        /// </summary>
        int _itemPositionGroupId1 = 0;
        /// <summary>
        /// Per-type limit, set by LoadData when a loan type is chosen. It starts at 0, so until a
        /// type has loaded, any positive amount fails the limit check in the Request handler.
        /// </summary>
        decimal loanlimit;
        GeneralClass _objGeneral = new GeneralClass();
        /// <summary>
        /// Service proxy for the online path. The code calls it only in branches where IsOffline is
        /// 0.
        /// </summary>
        readonly Service1 service = new Service1();
        protected override void OnCreate(Bundle bundle)
        {
          


             base.OnCreate(bundle);
            SetContentView(Resource.Layout.Layout_LoanRequest);

            
            var tvbranch = FindViewById<TextView>(Resource.Id.tvBranch);
            var tvOpDateNepali = FindViewById<TextView>(Resource.Id.tvNepaliDate);
            var loaninvoice = FindViewById<EditText>(Resource.Id.loaninvoice);
            var status = FindViewById<TextView>(Resource.Id.status);

   
            // Session values are read from the default shared preferences. The defaults given
            // below apply when a key is missing.
            var prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);
      
            var strUserName = prefs.GetString("Name", "");
            status.Text = strUserName;
            // The user's own loan limit is kept as a string and converted only when Request is
            // pressed. An empty or non-numeric value makes that conversion throw.
            var loanlimitt =prefs.GetString("loanlimit", "");
            var bname = prefs.GetString("BranchName", "");
            var opDate = prefs.GetString("OpDate", "");
            tvbranch.Text = bname;
            // OpDate must be a string that Convert.ToDateTime accepts; the empty default throws
            // here, outside any try block. The converted Nepali date is shown twice, in the header
            // and in the invoice field, and LoadSpinnerCenter later reads it back from
            // tvNepaliDate.
            tvOpDateNepali.Text = NepaliEnglishConverter.ConvertEToN(Convert.ToDateTime(opDate));
            loaninvoice.Text = NepaliEnglishConverter.ConvertEToN(Convert.ToDateTime(opDate));
            var et_spinner_Interest = FindViewById<Spinner>(Resource.Id.spinner_Interest);
            var et_spinner_Principle = FindViewById<Spinner>(Resource.Id.spinner_Principle);
         
            var spinnerCenter = FindViewById<Spinner>(Resource.Id.spinnerCenter);
            var spinnerSavingType = FindViewById<Spinner>(Resource.Id.spinnerSavingType);
            var spinnerSector = FindViewById<Spinner>(Resource.Id.spinner_sector);        
            var spinnerGroup = FindViewById<Spinner>(Resource.Id.spinnerGroup);
            status.Text = "Loan Request";
            // branchId and isOffline are captured once here and used by the closures below. The
            // loader methods read the preferences again on their own.
            var branchId = prefs.GetInt("BranchId", 0);
            var isOffline = prefs.GetInt("IsOffline", 0);
            
            // The loaders run in this order inside one try, so a failure in one skips those after
            // it and leaves their spinners without adapters. The full exception text is then shown
            // in a long toast.
            try
            {
                LoadspinnerSector(spinnerSector);
                LoadSpinnerCenter(spinnerCenter);
                LoadSpinnerSavingType(spinnerSavingType);
                LoadSpinnertime(et_spinner_Interest);
                LoadSpinnertime(et_spinner_Principle);

            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();
            }

            // Handlers are attached after the adapters are set. Each one only records a position,
            // except the loan type handler, which also loads that type's defaults and limit. The
            // center handler is attached inside LoadSpinnerCenter instead.
            spinnerSavingType.ItemSelected += spinnerSavingType_ItemSelected;
            spinnerGroup.ItemSelected += spinnerGroup_ItemSelected;
            et_spinner_Principle.ItemSelected += spinnertime_ItemSelected1;
            et_spinner_Interest.ItemSelected += spinnertime_ItemSelected;

     
            spinnerSector.ItemSelected += spinnerSector_ItemSelected;
            var btnback = FindViewById<Button>(Resource.Id.buttonback);
            // On-screen back button: it tints itself red, opens MainActivity and finishes this
            // activity. Any exception is ignored.
            btnback.Click += delegate
            {
                btnback.SetBackgroundColor(Android.Graphics.Color.Red);
                try
                {

                    Android.Content.Intent intent = new Android.Content.Intent(this, typeof(MainActivity));
                    StartActivity(intent);
                    Finish();
                }
                catch
                {
                }

            };
            var clientid = FindViewById<TextView>(Resource.Id.clientid);
            // Tapping the client id opens a dialog that lists members of the selected group, and
            // choosing a row copies that member's id into this field. Each tap builds a new
            // dialog, adapter and click handler.
            clientid.Click += delegate
            {
                try
                {
                    Android.App.Dialog dialog = new Android.App.Dialog(this);
                    dialog.SetTitle("MemberList");
                    dialog.SetContentView(Resource.Layout.skdBrows);
                    dialog.Show();
                    // SetLayout is applied after Show, with width 500 and height 900 in pixels,
                    // and the window is anchored to the left.
                    dialog.Window.SetLayout(500, 900);
                    dialog.Window.SetGravity(GravityFlags.Left);
                    Spinner spinnerGroup1 = FindViewById<Spinner>(Resource.Id.spinnerGroup);
                    // The group id comes from the stored position rather than the spinner's live
                    // selection, so it depends on spinnerGroup_ItemSelected having run for the
                    // current adapter.
                    long groupId = spinnerGroup1.GetItemIdAtPosition(_itemPositionGroup);
                    var gvAbplsd = dialog.FindViewById<GridView>(Resource.Id.gvAccBrow);
                    AdvancedListClass adapter;
                    List<SavingCollection> lstSavingCollection = new List<SavingCollection>();

                    // Online, the service returns the member list for the group. Offline,
                    // GetAccountDetailsmember queries TBL_OFFLINE_SAVING by the group id as text.
                    if (isOffline == 0)
                    {
                        lstSavingCollection = service.GetAccountDetailsMemlist(Convert.ToInt32(groupId), true).ToList();

                    }
                    else
                    {
                        lstSavingCollection = GetAccountDetailsmember(groupId.ToString());

                    }


                    // The grid rows are built from lstSavingCollection. ItemClick then reads the
                    // member id from the tapped row's view instead of from the list.
                    adapter = new AdvancedListClass(this, lstSavingCollection);
                    gvAbplsd.Adapter = adapter;



                    // The handler belongs to this dialog's grid only, so it goes away with the
                    // dialog.
                    gvAbplsd.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) =>
                    {

                        // The tapped row's own view, wherever the grid is scrolled.
                        int v = (int)e.Position;
                        View vv = e.View;
                        TextView t = (TextView)vv.FindViewById(Resource.Id.idtxtmemName);
                        TextView tt = (TextView)vv.FindViewById(Resource.Id.idtxtmemId);
                        // The id text becomes the request's client id. Both save paths read it
                        // back from this TextView, so an empty field is sent as an empty id.
                        clientid.Text = tt.Text;


                        // The list closes as soon as a member is chosen.
                        dialog.Dismiss();


                    }; 
                }
                catch
                {
                }
              };


            // Request button: it validates the amount, then asks for confirmation before saving.
            // Any exception in these checks is swallowed by the empty catch at the end.
            var button1 = FindViewById<Button>(Resource.Id.Request);
            button1.Click += delegate
            {
                try
                {
                    var amount = FindViewById<EditText>(Resource.Id.amount);
                    // An empty amount only shows a prompt, and nothing is saved.
                    if (amount.Text.Length == 0)
                    {

                        Dialog.Builder builder1 = new Dialog.Builder(this).SetTitle("Please Enter The amount...").SetPositiveButton("Yes", (senderAlert, args) =>
                        {
                        });
                        builder1.Create().Show();

                    }
                    else if (Convert.ToDecimal(amount.Text) > loanlimit||Convert.ToDecimal(amount.Text) > Convert.ToDecimal(loanlimitt))
                    {

                        // Reached when the amount exceeds either the loan type's loanlimit or the
                        // user's stored limit. Example: type limit 50000, stored limit "100000",
                        // amount 60000 gives 60000 > 50000, so this message shows. A non-numeric
                        // amount or an empty stored limit makes the condition's conversions throw,
                        // and the outer catch swallows that without any dialog.
                        Dialog.Builder builder = new Dialog.Builder(this).SetMessage("The Loan Limit is exceed Please check .. \n your loan limit is  "+loanlimitt+" \n The selected types loan limit is  "+loanlimit).SetPositiveButton("Yes", (senderAlert, args) =>
                        {
                        });
                        builder.Create().Show();

                    }
                    else
                    {

                     // Both limits have passed, and saving happens only if the user answers yes.
                     // Desgined collects the result text, which decides which dialog appears at
                     // the end.
                     AlertDialog.Builder builder = new AlertDialog.Builder(this).SetTitle("Save").SetMessage("Are you sure you want to save?").SetPositiveButton("yes", delegate
                     {
                         string Desgined = "";
                         var userid = prefs.GetInt("UserId", 0);
                         string ndate = NepaliEnglishConverter.ConvertEToN(Convert.ToDateTime(opDate));
                         // Offline saves go to MFMOBILE.db in the app's personal documents folder,
                         // the same path every offline read in this activity uses.
                         string dpath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                         string dfilePath = System.IO.Path.Combine(dpath, "MFMOBILE.db");

                         /****OFFLINE********/
                         if (isOffline == 1)
                         {

                             // The views are fetched again inside the yes handler, so their text
                             // is read when the user confirms, not when the dialog opened.
                             clientid = FindViewById<TextView>(Resource.Id.clientid);
                             clientid = FindViewById<TextView>(Resource.Id.clientid);
                             var amount1 = FindViewById<EditText>(Resource.Id.amount);

                             var intrate = FindViewById<EditText>(Resource.Id.intrate);
                             var duration = FindViewById<EditText>(Resource.Id.duration);
                             var rate = FindViewById<EditText>(Resource.Id.calculation);

                             // Each id is the adapter's id at the stored position. For example, if
                             // the interest spinner's adapter reports ids 4 and 7 and position 1
                             // was stored, insttimeid is 7.
                             long insttimeid = et_spinner_Interest.GetItemIdAtPosition(_itemPositionGroupId);
                             long insttimeid1 = et_spinner_Principle.GetItemIdAtPosition(_itemPositionGroupId1);
                             long sectorid = spinnerSector.GetItemIdAtPosition(_itemPositionSector);


                             Spinner spinnerCenter1 = FindViewById<Spinner>(Resource.Id.spinnerCenter);
                             long centerId = spinnerCenter1.GetItemIdAtPosition(_itemPositionCenter);

                             Spinner spinnerGroup1 = FindViewById<Spinner>(Resource.Id.spinnerGroup);

                             long groupId = spinnerGroup1.GetItemIdAtPosition(_itemPositionGroup);

                             long SavingTypeId = spinnerSavingType.GetItemIdAtPosition(_itemPositionSaving);

                             // A missing file is only reported, and the code goes on to build the
                             // connection and try the insert.
                             if (!System.IO.File.Exists(dfilePath))
                             {
                                 Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                             }
                             // Version=3 in the connection string selects the SQLite 3 file
                             // format.
                             string connectionString = string.Format("Data Source={0};Version=3;", dfilePath);

                             try
                             {

                                 using (SqliteConnection conn = new SqliteConnection(connectionString))
                                 {

                                     //Open connection
                                     conn.OpenAsync();

                                     // DELETE and INSERT run in one command with the same @ID
                                     // value. Saving again for the same client id therefore
                                     // replaces the earlier pending row rather than adding a
                                     // second one.
                                     using (SqliteCommand cmd = conn.CreateCommand())
                                     {
                                         //insert

                                         cmd.CommandText = "DELETE FROM TBL_OFFLINE_loan_req_SAVED WHERE " +
                                                            "ID=@ID; " +
                                                            "INSERT INTO TBL_OFFLINE_loan_req_SAVED(ID , CENTER , GROUPID ," +
                                                         "TYPEPRINCIPAL , TYPEINTEREST , ACCID , AMOUNT , CALTYPE , RATE , DURATION  , TYPEPROF ) VALUES" +
                                                         "(@ID , @CENTER , @GROUPID , @TYPEPRINCIPAL , @TYPEINTEREST , @ACCID , @AMOUNT , " +
                                                         "@CALTYPE , @RATE , @DURATION , @TYPEPROF)";
                                         // The text fields are bound as strings, exactly as typed:
                                         // @CALTYPE takes the calculation field and @RATE the
                                         // interest rate field. The spinner ids go in as strings
                                         // or longs, with no parsing on this path.
                                         cmd.Parameters.AddWithValue("@ID", clientid.Text);
                                         cmd.Parameters.AddWithValue("@CENTER", centerId);
                                         cmd.Parameters.AddWithValue("@GROUPID", groupId);
                                         cmd.Parameters.AddWithValue("@TYPEPRINCIPAL", insttimeid1.ToString());
                                         cmd.Parameters.AddWithValue("@TYPEINTEREST", insttimeid.ToString());
                                         cmd.Parameters.AddWithValue("@ACCID", SavingTypeId);
                                         cmd.Parameters.AddWithValue("@AMOUNT", amount1.Text);
                                         cmd.Parameters.AddWithValue("@CALTYPE", rate.Text);
                                         cmd.Parameters.AddWithValue("@RATE", intrate.Text);
                                         cmd.Parameters.AddWithValue("@DURATION", duration.Text);
                                         cmd.Parameters.AddWithValue("@TYPEPROF", sectorid.ToString());

                                         cmd.CommandType = CommandType.Text;
                                         cmd.ExecuteNonQuery();
                                         conn.Close();
                                         // The success text is set only after ExecuteNonQuery
                                         // returns. On any exception, the catch below replaces the
                                         // result with the exception message.
                                         Desgined = "Successfully Requested";




                                         // The log line records client id, loan type id and
                                         // amount, tagged with the Nepali operating date shown in
                                         // the header.
                                         SAVELOG.SavetoSd("Loan REQ:" + "ACC  ID" + clientid.Text + "SAV ID" + SavingTypeId + "AMT" + amount1.Text, tvOpDateNepali.Text);
                                     }
                                 }
                             }
                             catch (Exception ex)
                             {

                                 Desgined = ex.Message;
                             }
                         }
                         else
                         {

                             try
                             {
                                 clientid = FindViewById<TextView>(Resource.Id.clientid);
                                 var amount1 = FindViewById<EditText>(Resource.Id.amount);

                                 var intrate = FindViewById<EditText>(Resource.Id.intrate);
                                 var duration = FindViewById<EditText>(Resource.Id.duration);
                                 var rate = FindViewById<EditText>(Resource.Id.calculation);

                                 long insttimeid = et_spinner_Interest.GetItemIdAtPosition(_itemPositionGroupId);
                                 long insttimeid1 = et_spinner_Principle.GetItemIdAtPosition(_itemPositionGroupId1);
                                 long sectorid = spinnerSector.GetItemIdAtPosition(_itemPositionSector);
                                 Spinner spinnerCenter1 = FindViewById<Spinner>(Resource.Id.spinnerCenter);
                                 long centerId = spinnerCenter1.GetItemIdAtPosition(_itemPositionCenter);

                                 Spinner spinnerGroup1 = FindViewById<Spinner>(Resource.Id.spinnerGroup);
                                 long groupId = spinnerGroup1.GetItemIdAtPosition(_itemPositionGroup);


                                 long SavingTypeId = spinnerSavingType.GetItemIdAtPosition(_itemPositionSaving);

                                 // GetItemIdAtPosition returns -1 when the spinner has no adapter
                                 // or the position is negative. In that case the sector id is
                                 // replaced by 29 before sending.
                                 if (Convert.ToInt16(sectorid)==-1)
                                 {
                                     sectorid=29;
                                 }
                                 // Convert.ToInt16 limits the loan type, both installment ids,
                                 // duration, sector, center and group to -32768..32767, and a
                                 // larger value throws OverflowException, which is caught below.
                                 // Amount and rate must parse as doubles. opDate is sent in its
                                 // stored form rather than as the Nepali text. The reply is turned
                                 // into a string for the success check.
                                 Desgined = service.InsUpdDelLoanRequest(73, true, branchId, true, clientid.Text, Convert.ToInt16(SavingTypeId), true, opDate.ToString(), Convert.ToDouble(amount1.Text), true, Convert.ToDouble(intrate.Text), true, Convert.ToInt16(insttimeid1), true, Convert.ToInt16(insttimeid), true, Convert.ToInt16(duration.Text), true, false, true, Convert.ToInt16(sectorid), true, branchId,true,Convert.ToInt16(centerId),true,Convert.ToInt16(groupId),true,userid,true, opDate.ToString() ).ToString();

                                SAVELOG.SavetoSd("Loan REQ:" + "ACC  ID" + clientid.Text + "SAV ID" + SavingTypeId + "AMT" + amount1.Text, tvOpDateNepali.Text);


                             }
                             catch (Exception ex)
                             {
                                 // On failure only a toast is shown. Desgined stays empty, so the
                                 // warning dialog that follows opens with no message.
                                 Toast.MakeText(this, ex.ToString(), ToastLength.Long).Show();

                             }


                         }
                         // An exact string match decides success. Offline, this code sets the text
                         // itself; online, the service must return this very text.
                         if (Desgined == "Successfully Requested")
                         {
                             // OK on success runs kl, which leaves for MainActivity.
                             Dialog.Builder builder1 = new Dialog.Builder(this).SetTitle("Success!!").SetMessage(Desgined).SetPositiveButton("OK", kl);
                             builder1.Create().Show();
                         }
                         else
                         {
                             // Any other result, including an exception message, shows a warning
                             // that only hides itself. The form stays open for another try.
                             var alertDialog = new AlertDialog.Builder(this).Create();
                             alertDialog.SetTitle("Warning!!");
                             alertDialog.SetMessage(Desgined);
                             alertDialog.SetButton("ok", (s, ev) =>
                             {
                                 alertDialog.Hide();
                             });
                             alertDialog.Show();
                         }
                     }).SetNegativeButton("No", delegate { }); AlertDialog alert = builder.Create();


                     // Nothing above the yes handler runs until the user confirms. Choosing No
                     // does nothing.
                     alert.Show();
                    }


                }
                catch 
                {
                }
            };
        }

      
        /// <summary>
        /// Builds the offline member list for a group from distinct ID and NAME pairs in
        /// TBL_OFFLINE_SAVING, setting only MemberId and MemberName. A query error shows a toast
        /// and yields an empty list, while an error while mapping rows is rethrown.
        /// </summary>
        public List<SavingCollection> GetAccountDetailsmember(string groupId)
        {
            var prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);
            int branchId = prefs.GetInt("BranchId", 0);
            string opDate = prefs.GetString("OpDate", "");

            List<SavingCollection> lstSavingCollection = new List<SavingCollection>();
            try
            {
                 DataTable dt = new DataTable();
                string dpath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                string dfilePath = System.IO.Path.Combine(dpath, "MFMOBILE.db");

                if (!System.IO.File.Exists(dfilePath))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                string connectionString = string.Format("Data Source={0};Version=3;", dfilePath);

                try
                {
                    using (SqliteConnection conn = new SqliteConnection(connectionString))
                    {
                        //Open connection
                        conn.OpenAsync();

                        using (SqliteCommand cmd = conn.CreateCommand())
                        {
                            cmd.CommandText =
                                "SELECT  DISTINCT ID, NAME FROM TBL_OFFLINE_SAVING WHERE " + " GROUPID=@GROUPID ";
                            long groupIdValue;
                            // groupId arrives as text. If it parses as a long it is bound as a
                            // number, otherwise as the string itself; for example "12" binds 12L
                            // and "G1" binds "G1".
                            cmd.Parameters.AddWithValue("@GROUPID", long.TryParse(groupId, out groupIdValue) ? (object)groupIdValue : groupId);
                            cmd.CommandType = CommandType.Text;
                            SqliteDataAdapter dataAdapter = new SqliteDataAdapter(cmd);
                            // Fill runs the query and loads the rows into dt, with columns named
                            // after the SELECT list, which the loop below reads by name.
                            dataAdapter.Fill(dt);
                            conn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }



                // Because of DISTINCT, a member with several saving rows in the group appears once
                // in the list.
                foreach (DataRow dr in dt.Rows)
                {
                    SavingCollection savingCollection = new SavingCollection
                    {
                        MemberId = Convert.ToString(dr["ID"]),
                        MemberName = Convert.ToString(dr["NAME"]),

                    };
                    lstSavingCollection.Add(savingCollection);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lstSavingCollection;
        }
        /// <summary>
        /// Maps each filled row to a SavingCollection with member id, name, group code, account
        /// number, balance and amount. BALANCE and AMOUNT go through Convert.ToDecimal, so a DBNull
        /// in either throws and is rethrown to the caller.
        /// </summary>
        public List<SavingCollection> GetAccountDetailsOffline()
        {
            var prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);
            int branchId = prefs.GetInt("BranchId", 0);
            string opDate = prefs.GetString("OpDate", "");


            // Center, group and loan type ids are resolved from the stored positions, the same way
            // as in the save path.
            Spinner spinnerCenter = FindViewById<Spinner>(Resource.Id.spinnerCenter);
            long centerId = spinnerCenter.GetItemIdAtPosition(_itemPositionCenter);

            Spinner spinnerGroup = FindViewById<Spinner>(Resource.Id.spinnerGroup);
            long groupId = spinnerGroup.GetItemIdAtPosition(_itemPositionGroup);

            Spinner spinnerSavingType = FindViewById<Spinner>(Resource.Id.spinnerSavingType);
            long SavingTypeId = spinnerSavingType.GetItemIdAtPosition(_itemPositionSaving);
            List<SavingCollection> lstSavingCollection = new List<SavingCollection>();
            try
            {


                DataTable dt = new DataTable();
                string dpath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                string dfilePath = System.IO.Path.Combine(dpath, "MFMOBILE.db");

                if (!System.IO.File.Exists(dfilePath))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                string connectionString = string.Format("Data Source={0};Version=3;", dfilePath);

                try
                {
                    using (SqliteConnection conn = new SqliteConnection(connectionString))
                    {
                        //Open connection
                        conn.OpenAsync();

                        using (SqliteCommand cmd = conn.CreateCommand())
                        {

                            cmd.CommandType = CommandType.Text;
                            SqliteDataAdapter dataAdapter = new SqliteDataAdapter(cmd);
                            dataAdapter.Fill(dt);
                            conn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }



                foreach (DataRow dr in dt.Rows)
                {
                    SavingCollection savingCollection = new SavingCollection
                    {
                        MemberId = Convert.ToString(dr["ID"]),

                        MemberName = Convert.ToString(dr["NAME"]),

                        GroupCode = Convert.ToString(dr["GROUPCODE"]),

                        AccountNo = Convert.ToString(dr["ACNO"]),
                        Balance = Convert.ToDecimal(dr["BALANCE"]),
                        Amount = Convert.ToDecimal(dr["AMOUNT"])

                    };
                    lstSavingCollection.Add(savingCollection);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lstSavingCollection;
        }
        /// <summary>
        /// Deletes offline saving rows that match one center, group and account type. The three ids
        /// are longs written into the SQL text as digits. A query error shows a toast and is not
        /// rethrown.
        /// </summary>
        public void DeleteOfflineAccountDetais(long centerId, long groupId, long savingId)
        {
            string dpath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            string dfilePath = System.IO.Path.Combine(dpath, "MFMOBILE.db");

            if (!System.IO.File.Exists(dfilePath))
            {
                Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
            }
            string connectionString = string.Format("Data Source={0};Version=3;", dfilePath);

            try
            {
                using (SqliteConnection conn = new SqliteConnection(connectionString))
                {
                    //Open connection
                    conn.OpenAsync();

                    using (SqliteCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "DELETE FROM TBL_OFFLINE_SAVING WHERE CENTERID=" + centerId + " " +
                                          " and GROUPID=" + groupId + " " + " AND ACCID=" + savingId + "";
                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteNonQuery();
                        conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
            }

        }
        /// <summary>
        /// Fills the center spinner, then attaches the center handler. Online, it calls the service
        /// with branch, user and the Nepali date; offline, it reads TBL_OFFLINE_CENTER. Any
        /// exception is swallowed, and because the handler is attached last, a failure leaves the
        /// spinner without it.
        /// </summary>
        private void LoadSpinnerCenter(Spinner spinnerCenter)
        {
            try
            {
                var prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);
                int branchId = prefs.GetInt("BranchId", 0);
                int isOffline = prefs.GetInt("IsOffline", 0);
                int userid = prefs.GetInt("UserId", 0);
                // The date sent online is the Nepali text OnCreate wrote into tvNepaliDate, so
                // OnCreate must set that view before calling this method.
                var opdate = FindViewById<TextView>(Resource.Id.tvNepaliDate);
                List<Center> lstCenters = new List<Center>();

                if (isOffline == 0)
                {
                    lstCenters = service.GetCenters(branchId, true, userid,true, opdate.Text).ToList();
                }
                else
                {
                    lstCenters = GetCentersOffline(branchId);
                }

                // Names and ids come from the same source list as two parallel lists, so index i
                // in both refers to one center. The adapter uses them for display text and item
                // ids.
                List<string> lstCenterName = lstCenters.Select(center => center.CenterName).ToList();
                List<int> lstCenterId = lstCenters.Select(center => center.CenterId).ToList();
                SpinnerAdapter adapter = new SpinnerAdapter(this, lstCenterName.ToList(), lstCenterId.ToList());
                spinnerCenter.Adapter = adapter;

                spinnerCenter.ItemSelected += spinnerCenter_ItemSelected;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Replaces the group spinner's adapter with the groups of one center, from the service by
        /// branch and center or offline from TBL_OFFLINE_GROUP. Exceptions are not caught here and
        /// pass to spinnerCenter_ItemSelected.
        /// </summary>
        private void LoadSpinnerGroup(Spinner spinnerGroup, int branchId, long centerId)
        {
            var prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);
            int isOffline = prefs.GetInt("IsOffline", 0);

            List<Group> lstGroups = new List<Group>();
            if (isOffline == 0)
            {
                lstGroups = service.GetGroups(branchId, true, centerId,true).ToList();
            }
            else
            {
                lstGroups = GetGroupsOffline(centerId);
            }

            List<string> lstGroupName = lstGroups.Select(group => group.GroupName).ToList();
            List<int> lstGroupId = lstGroups.Select(group => group.GroupId).ToList();
            SpinnerAdapter adapter = new SpinnerAdapter(this, lstGroupName, lstGroupId);

            spinnerGroup.Adapter = adapter;

            spinnerGroup.Adapter = adapter;
        }

        /// <summary>
        /// Fills the rate, duration and calculation-type fields for one loan type and sets
        /// loanlimit. Only the first returned row is used; when no rows come back, the fields and
        /// loanlimit keep their previous values.
        /// </summary>
        private void LoadData(long AccId)
        {
            var prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);
            int isOffline = prefs.GetInt("IsOffline", 0);

            DataTable dt;
            var intrate = FindViewById<TextView>(Resource.Id.intrate);
            var duration = FindViewById<EditText>(Resource.Id.duration);
            var L_CalTyp= FindViewById<EditText>(Resource.Id.calculation);
            if (isOffline == 0)
            

            {
                // Online defaults arrive as a DataTable. The column names read below,
                // defaultInterest, Loan_Tenure, L_CalTyp and loanlimit, must match what the
                // service returns.
                dt = service.GetInstallmentType(2, true, 2,true, AccId+"");
                if (dt.Rows.Count > 0)
                {
                    intrate.Text = dt.Rows[0]["defaultInterest"].ToString();
                    duration.Text = dt.Rows[0]["Loan_Tenure"].ToString();
                    L_CalTyp.Text = dt.Rows[0]["L_CalTyp"].ToString();
                    // A DBNull limit makes Convert.ToDecimal throw here. The ItemSelected
                    // handler shows that error, and the earlier limit stays.
                    loanlimit =Convert.ToDecimal( dt.Rows[0]["loanlimit"]);
                }
            }
            else

            {
                string dpath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                string dfilePath = System.IO.Path.Combine(dpath, "MFMOBILE.db");
                DataTable dt1 = new DataTable();
                string connectionString = string.Format("Data Source={0};Version=3;", dfilePath);

                using (SqliteConnection conn = new SqliteConnection(connectionString))
                {
                    //Open connection
                    conn.OpenAsync();

                    using (SqliteCommand cmd = conn.CreateCommand())
                    {
                        // Offline defaults come from TBL_OFFLINE_loan_reqMAIN filtered by accid,
                        // with the id written as a quoted value into the SQL text.
                        cmd.CommandText =
                            string.Format("SELECT * FROM " +
                                          " TBL_OFFLINE_loan_reqMAIN where accid='" + AccId + "'");
                        cmd.CommandType = CommandType.Text;
                        SqliteDataAdapter dataAdapter = new SqliteDataAdapter(cmd);
                        dataAdapter.Fill(dt1);
                        conn.Close();
                    }
                    if (dt1.Rows.Count > 0)
                    {
                        intrate.Text = dt1.Rows[0]["Rate"].ToString();
                        duration.Text = dt1.Rows[0]["Duration"].ToString();
                        L_CalTyp.Text = dt1.Rows[0]["CAL_TYPE"].ToString();
                        // Offline, the limit is taken from the ID column of that first row.
                        loanlimit= Convert.ToDecimal(dt1.Rows[0]["ID"]);
                     
                    }
                }
            }
        }
        /// <summary>
        /// Loads loan types for the branch, online from GetLoanTypes or offline from
        /// TBL_OFFLINE_LOANTYPE. The item ids are the AccId values that LoadData later receives
        /// through the loan type handler.
        /// </summary>
        private void LoadSpinnerSavingType(Spinner spinnerSavingType)
        {
            var prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);
            int branchId = prefs.GetInt("BranchId", 0);
            int isOffline = prefs.GetInt("IsOffline", 0);

            List<SavingType> lstSaving = new List<SavingType>();
            if (isOffline == 0)
            {
                 lstSaving = service.GetLoanTypes(branchId, true).ToList();
            }
            else
            {
                lstSaving = GetSavingTypesOffline(branchId);
            }
            
            List<string> lstSavingName = lstSaving.Select(saving =>saving.SavingName ).ToList();
            List<int> lstSavingId = lstSaving.Select(saving => saving.AccId).ToList();
            SpinnerAdapter adapter = new SpinnerAdapter(this, lstSavingName, lstSavingId);

            spinnerSavingType.Adapter = adapter;
        }
        /// <summary>
        /// One loader serves both installment-time spinners. Each call fetches the list again and
        /// gives the spinner its own adapter. Offline, the list comes from TBL_OFFLINE_loan_reqPI.
        /// </summary>
        private void LoadSpinnertime(Spinner et_spinner_Interest)
        {
            var prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);
            int branchId = prefs.GetInt("BranchId", 0);
            int isOffline = prefs.GetInt("IsOffline", 0);

            List<SavingType> lstSaving = new List<SavingType>();
            if (isOffline == 0)
            {
                lstSaving = service.GetInstallmentType11(1, true,2,true,"").ToList();
            }
            else
            {
                lstSaving = GetSavingTypesprinciple();
            }

            List<string> lstSavingName = lstSaving.Select(saving => saving.SavingName).ToList();
            List<int> lstSavingId = lstSaving.Select(saving => saving.AccId).ToList();
            SpinnerAdapter adapter = new SpinnerAdapter(this, lstSavingName, lstSavingId);

            et_spinner_Interest.Adapter = adapter;
        }
        /// <summary>
        /// Loads the sector list, online from GetInstallmentType1 or offline from
        /// TBL_OFFLINE_loan_reqPROF. The item ids become the sector value saved with a request.
        /// </summary>
        private void LoadspinnerSector(Spinner spinnerSector)
        {
            var prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);
            int branchId = prefs.GetInt("BranchId", 0);
            int isOffline = prefs.GetInt("IsOffline", 0);

            List<SavingType> lstSaving = new List<SavingType>();
            if (isOffline == 0)
            {
                lstSaving = service.GetInstallmentType1(3, true,2,true, "").ToList();
            }
            else
            {
                lstSaving = GetSavingTypesOffline1();
            }

            List<string> lstSavingName = lstSaving.Select(saving => saving.SavingName).ToList();
            List<int> lstSavingId = lstSaving.Select(saving => saving.AccId).ToList();
            SpinnerAdapter adapter = new SpinnerAdapter(this, lstSavingName, lstSavingId);

            spinnerSector.Adapter = adapter;
        }
        /// <summary>
        /// Loads the groups of the newly chosen center, then records the center position.
        /// _itemPositionGroup is not reset here; it changes only when the group spinner reports a
        /// selection.
        /// </summary>
        private void spinnerCenter_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            int branchId = prefs.GetInt("BranchId", 0);
            Spinner spinnerCenter = (Spinner)sender;
            Spinner spinnerGroup = FindViewById<Spinner>(Resource.Id.spinnerGroup);
            LoadSpinnerGroup(spinnerGroup, branchId, spinnerCenter.GetItemIdAtPosition(e.Position));

            _itemPositionCenter = e.Position;
        }
        /// <summary>
        /// Stores the position first, then loads that type's defaults and limit. A failure in
        /// LoadData shows only a toast, and the previous limit stays in place.
        /// </summary>
        private void spinnerSavingType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            _itemPositionSaving = e.Position;
            Spinner spinner = (Spinner)sender;
            try
            {
                LoadData(spinner.GetItemIdAtPosition(e.Position));
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
            }
        }
        /// <summary>
        /// Records only the position; the sector id is resolved at save time, where -1 becomes 29
        /// on the online path.
        /// </summary>
        private void spinnerSector_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            _itemPositionSector = e.Position;
        }
        /// <summary>
        /// Records only the position. The member list and the save path resolve the group id from
        /// it later.
        /// </summary>
        private void spinnerGroup_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            _itemPositionGroup = e.Position;
        }
        private void spinnertime_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            _itemPositionGroupId = e.Position;
        }
        private void spinnertime_ItemSelected1(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            _itemPositionGroupId1 = e.Position;
        }

        /// <summary>
        /// Reads the centers of one branch from TBL_OFFLINE_CENTER, using CENTERCODE as the display
        /// name. A query error shows a toast and returns an empty list, while a conversion error is
        /// rethrown.
        /// </summary>
        public List<Center> GetCentersOffline(int branchId)
        {
            try

            {
                DataTable dt = new DataTable();
                string dpath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                string dfilePath = System.IO.Path.Combine(dpath, "MFMOBILE.db");

                if (!System.IO.File.Exists(dfilePath))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                string connectionString = string.Format("Data Source={0};Version=3;", dfilePath);

                try
                {
                    using (SqliteConnection conn = new SqliteConnection(connectionString))
                    {
                        //Open connection
                        conn.OpenAsync();

                        using (SqliteCommand cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = "SELECT CENTERID, CENTERCODE FROM TBL_OFFLINE_CENTER WHERE BRANCHID=@BRANCHID";
                            // The branch id is bound through a VarNumeric parameter of size 50
                            // instead of being written into the SQL text.
                            SqliteParameter param1 = new SqliteParameter("@BRANCHID", System.Data.DbType.VarNumeric, 50)
                            {
                                Value = branchId
                            };
                            cmd.Parameters.Add(param1);

                            cmd.CommandType = CommandType.Text;
                            SqliteDataAdapter dataAdapter = new SqliteDataAdapter(cmd);
                            dataAdapter.Fill(dt);
                            conn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }



                List<Center> lstCenters = new List<Center>();
                foreach (DataRow dr in dt.Rows)
                {
                    Center center = new Center
                    {
                        CenterId = Convert.ToInt32(dr["CENTERID"]),
                        CenterName = Convert.ToString(dr["CENTERCODE"])
                    };
                    lstCenters.Add(center);
                }
                return lstCenters;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Reads the groups of one center from TBL_OFFLINE_GROUP, with GROUPCODE as the display
        /// name. Its error handling is the same as GetCentersOffline.
        /// </summary>
        public List<Group> GetGroupsOffline(long centerId)
        {

            try
            {
                DataTable dt = new DataTable();
                string dpath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                string dfilePath = System.IO.Path.Combine(dpath, "MFMOBILE.db");

                if (!System.IO.File.Exists(dfilePath))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                string connectionString = string.Format("Data Source={0};Version=3;", dfilePath);

                try
                {
                    using (SqliteConnection conn = new SqliteConnection(connectionString))
                    {
                        //Open connection
                        conn.OpenAsync();

                        using (SqliteCommand cmd = conn.CreateCommand())
                        {

                            cmd.CommandText = "SELECT GROUPID, GROUPCODE FROM TBL_OFFLINE_GROUP WHERE CENTERID=@CENTERID";
                            SqliteParameter param1 = new SqliteParameter("@CENTERID", System.Data.DbType.Int32)
                            {
                                Value = centerId
                            };
                            cmd.Parameters.Add(param1);

                            cmd.CommandType = CommandType.Text;
                            SqliteDataAdapter dataAdapter = new SqliteDataAdapter(cmd);
                            dataAdapter.Fill(dt);
                            conn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }



                List<Group> lstGroup = new List<Group>();
                foreach (DataRow dr in dt.Rows)
                {
                    Group group = new Group
                    {
                        GroupId = Convert.ToInt32(dr["GROUPID"]),
                        GroupName = Convert.ToString(dr["GROUPCODE"])
                    };
                    lstGroup.Add(group);
                }
                return lstGroup;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Reads the loan types of one branch from TBL_OFFLINE_LOANTYPE, mapping ACC_ID to AccId
        /// and ACC_HEAD to SavingName for the loan type spinner.
        /// </summary>
        public List<SavingType> GetSavingTypesOffline(int branchId)
        {
            try
            {
                DataTable dt = new DataTable();
                string dpath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                string dfilePath = System.IO.Path.Combine(dpath, "MFMOBILE.db");

                if (!System.IO.File.Exists(dfilePath))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                string connectionString = string.Format("Data Source={0};Version=3;", dfilePath);

                try
                {
                    using (SqliteConnection conn = new SqliteConnection(connectionString))
                    {
                        //Open connection
                        conn.OpenAsync();

                        using (SqliteCommand cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = "SELECT ACC_ID, ACC_HEAD FROM TBL_OFFLINE_LOANTYPE WHERE BRANCHID=@BRANCHID";
                            SqliteParameter param1 = new SqliteParameter("@BRANCHID", System.Data.DbType.VarNumeric, 50)
                            {
                                Value = branchId
                            };
                            cmd.Parameters.Add(param1);

                            cmd.CommandType = CommandType.Text;
                            SqliteDataAdapter dataAdapter = new SqliteDataAdapter(cmd);
                            dataAdapter.Fill(dt);
                            conn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }



                List<SavingType> lstSaving = new List<SavingType>();
                foreach (DataRow dr in dt.Rows)
                {
                    SavingType saving = new SavingType
                    {
                        AccId = Convert.ToInt32(dr["ACC_ID"]),
                        SavingName = Convert.ToString(dr["ACC_HEAD"])
                    };
                    lstSaving.Add(saving);
                }
                return lstSaving;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns every row of TBL_OFFLINE_loan_reqPROF with no branch filter. ID becomes the item
        /// id and TYPEPROF the label of the sector spinner.
        /// </summary>
        public List<SavingType> GetSavingTypesOffline1()
        {
            try
            {
                DataTable dt = new DataTable();
                string dpath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                string dfilePath = System.IO.Path.Combine(dpath, "MFMOBILE.db");

                if (!System.IO.File.Exists(dfilePath))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                string connectionString = string.Format("Data Source={0};Version=3;", dfilePath);

                try
                {
                    using (SqliteConnection conn = new SqliteConnection(connectionString))
                    {
                        //Open connection
                        conn.OpenAsync();

                        using (SqliteCommand cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = "SELECT ID, TYPEPROF FROM TBL_OFFLINE_loan_reqPROF " ;
                            
                            cmd.CommandType = CommandType.Text;
                            SqliteDataAdapter dataAdapter = new SqliteDataAdapter(cmd);
                            dataAdapter.Fill(dt);
                            conn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }



                List<SavingType> lstSaving = new List<SavingType>();
                foreach (DataRow dr in dt.Rows)
                {
                    SavingType saving = new SavingType
                    {
                        AccId = Convert.ToInt32(dr["ID"]),
                        SavingName = Convert.ToString(dr["TYPEPROF"])
                    };
                    lstSaving.Add(saving);
                }
                return lstSaving;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns every row of TBL_OFFLINE_loan_reqPI with no filter. ID becomes the item id and
        /// TYPEPI the label, and both installment-time spinners use this list offline.
        /// </summary>
        public List<SavingType> GetSavingTypesprinciple()
        {
            try
            {
                DataTable dt = new DataTable();
                string dpath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                string dfilePath = System.IO.Path.Combine(dpath, "MFMOBILE.db");

                if (!System.IO.File.Exists(dfilePath))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
                }
                string connectionString = string.Format("Data Source={0};Version=3;", dfilePath);

                try
                {
                    using (SqliteConnection conn = new SqliteConnection(connectionString))
                    {
                        //Open connection
                        conn.OpenAsync();

                        using (SqliteCommand cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = "SELECT ID, TYPEPI FROM TBL_OFFLINE_loan_reqPI ";

                            cmd.CommandType = CommandType.Text;
                            SqliteDataAdapter dataAdapter = new SqliteDataAdapter(cmd);
                            dataAdapter.Fill(dt);
                            conn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                }



                List<SavingType> lstSaving = new List<SavingType>();
                foreach (DataRow dr in dt.Rows)
                {
                    SavingType saving = new SavingType
                    {
                        AccId = Convert.ToInt32(dr["ID"]),
                        SavingName = Convert.ToString(dr["TYPEPI"])
                    };
                    lstSaving.Add(saving);
                }
                return lstSaving;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
       
        /// <summary>
        /// Click handler for the success dialog's OK button. It opens MainActivity and finishes
        /// this activity, so the filled form is closed.
        /// </summary>
        void kl(object s, DialogClickEventArgs a)
        {
            Android.Content.Intent intent = new Android.Content.Intent(this, typeof(MainActivity));
            StartActivity(intent);
            Finish();
        }
        /// <summary>
        /// Reads the display text of the item at the selected position into a local string.
        /// </summary>
        private void et_spinner_principle(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {

            Android.Widget.Spinner spinner = (Android.Widget.Spinner)sender;
            string toast = string.Format(spinner.GetItemAtPosition(e.Position).ToString());

        }
        private void et_spinner_interest(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {

            Android.Widget.Spinner spinner = (Android.Widget.Spinner)sender;
            string toast = string.Format(spinner.GetItemAtPosition(e.Position).ToString());

        }
        /// <summary>
        /// base.OnBackPressed runs first. MainActivity is then started and this activity finished,
        /// the same as the on-screen back button, and any exception is ignored.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {

                base.OnBackPressed();
                Android.Content.Intent intent = new Android.Content.Intent(this, typeof(MainActivity));
                StartActivity(intent);
                Finish();
            }
            catch
            {
            }
        }
    }

}

/*
 * Sends collection data stored in a local SQLite file to a remote service, one center at a time.
 * Tapping the imgV image opens a password popup with a center spinner. A matching password stores
 * the chosen id in Center_id and runs five stages in order: loan payments; withdrawals, deposits
 * and fines; loan requests; groups, members and new accounts; then meeting attendance. Each stage
 * reads pending rows, packs them as DataTable XML or per-row arguments, and calls service on a
 * background thread. It then marks those rows posted or deletes them through the Delete helpers,
 * which read the shared Center_id field. The location listener keeps latitude and longitude
 * current for the gps strings the stages send.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using SelneNex.Classes;
using Mono.Data.Sqlite;
using System.Data;
using SelneNex.CollectionSheet;
using Android.Locations;
using System.Text;
using Android.Graphics;
using Android.Views;
using System.Threading;
using Android.Net;
using Android.Util;

namespace SelneNex
{
    [Activity(Label = "OfflineOperation", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]

    public class SavingOfflineDataActivity : Activity,ILocationListener
    {
        /// <summary>
        /// Single client for every remote call in the file. Centers, loan and saving posts,
        /// withdrawals, fines, loan requests, groups, members, accounts and meetings all go through
        /// it, both from the UI thread and from the posting threads.
        /// </summary>
        readonly Service1 service = new Service1();
		string tag = "MainActivity";
        int edit = 0;

        /// <summary>
        /// Last known coordinates as text. OnLocationChanged writes them and the posting threads
        /// read them when they build gps strings. Both stay empty until the first fix, so a post
        /// sent before then carries "(,)".
        /// </summary>
        string longitude = "";
        string latitude = "";
        int count_for_all = 0;
        LocationManager locMgr;
		/// <summary>
		/// Center picked in the password popup. The stage queries and the Delete helpers read this
		/// field, not a parameter, so it must be set before any stage or helper runs. It keeps its
		/// value between taps.
		/// </summary>
		long Center_id = 0;
		/// <summary>
		/// Spinner position recorded by spinnerCenters. The posted center comes from the spinner's
		/// selected item id, not from this position.
		/// </summary>
		int _itemPositionCenter = 0;
        /// <summary>
        /// Called by the LocationManager for each network fix registered in OnResume. The
        /// coordinates are stored with the current culture's number format: under a comma decimal
        /// separator, 1.5 and 2.5 become "1,5" and "2,5", and the gps string reads "(1,5,2,5)".
        /// </summary>
        public void OnLocationChanged(Location location)
        {
            Log.Debug(tag, "Location changed");
            latitude = location.Latitude.ToString();
            longitude = location.Longitude.ToString();
			location.Provider.ToString();

		}

		// required methods of IlocationListener
		public void OnProviderDisabled(string provider)
        {
            Log.Debug(tag, provider + " disabled by user");
        }

        public void OnProviderEnabled(string provider)
        {
            Log.Debug(tag, provider + " enabled by user");
        }

        public void OnStatusChanged(string provider, Availability status, Bundle extras)
        {
            Log.Debug(tag, provider + " availability has changed to " + status.ToString());
        }

        /// <summary>
        /// Fills the header, branch and date labels from shared preferences and wires two clicks.
        /// The back text returns to MainActivity, and imgV starts the posting flow. Nothing is
        /// posted until the password popup's Okay button is pressed.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.activity_savings);

            string dpath = "";
            try
            {
                var dbFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                // Every stage and Delete helper opens this same MFMOBILE.db file in the
                // MyDocuments folder. The helpers rebuild the same connection string on their own.
                dpath = System.IO.Path.Combine(dbFolder,"MFMOBILE.db");
            }
            catch (IOException ex)
            {
               throw ex;
            }
            // Captured by every closure below. Each query opens a fresh SqliteConnection from it,
            // so the posting threads do not hand one connection object between them.
            var connectionString = string.Format("Data Source={0};Version=3;", dpath);
         
            var tvHeader = FindViewById<TextView>(Resource.Id.txtViewTitle);
            var prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);
            var Username = prefs.GetString("Name", "");
            tvHeader.Text = "Offline Data Post";
            // branchId, opDate and userId are read once here and captured by the posting code. A
            // later change to these preferences is not seen until the activity is created again.
            var branchId = prefs.GetInt("BranchId", 0);
            string opDate = prefs.GetString("OpDate", "");
            int userId = prefs.GetInt("UserId", 0);
            string reason = "";

            int jday = 0;
            int jmonth = 0;
            int jyear = 0;
            int etday = 0;
            int etmonth = 0;
            int etyear = 0;
            int sno_terms = 0;
            var gwatche = 0;
			string msg = "";
			var et_branch = FindViewById<TextView>(Resource.Id.TvBranchName);
			TextView tvOpDateNepali = FindViewById<TextView>(Resource.Id.tvOpDateNepali);
			string branchname = prefs.GetString("BranchName", "");
			et_branch.Text = branchname;
			// OpDate must hold a date that DateTime.Parse accepts; the empty default makes Parse
			// throw here, and OnCreate fails. The converted text on this view is later sent as the
			// date text of several posts and passed to the log helper.
			tvOpDateNepali.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate));

			var tvOpDate = FindViewById<TextView>(Resource.Id.tvOpDateNepali);
			tvOpDate.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate)) + "";
			tvOpDate.FocusableInTouchMode = true;
			var simpleSpinner = FindViewById<EditText>(Resource.Id.et_searchh);
			Spinner spinnerCenter = FindViewById<Spinner>(Resource.Id.centerspinner);
			var isfirstlogin = prefs.GetInt("isfirsttimelogin", 0);

			List<SavingCollection> li = new List<SavingCollection>();
			et_branch.Text = branchname;
			tvOpDateNepali.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate));

			TextView slogin = FindViewById<TextView>(Resource.Id.tvlogin);
			TextView sloan = FindViewById<TextView>(Resource.Id.tvloan);
			TextView ssaving = FindViewById<TextView>(Resource.Id.tvsaving);
			TextView swithdraw = FindViewById<TextView>(Resource.Id.tvwithdraw);
			TextView scg = FindViewById<TextView>(Resource.Id.tvcg);
			TextView smeeting = FindViewById<TextView>(Resource.Id.tvmeeting);

			ImageView imgTools = FindViewById<ImageView>(Resource.Id.imgV);
			TextView txtViewbackfrsavingtrunsaction = FindViewById<TextView>(Resource.Id.txtViewbackfrsavingtrunsaction);
			

			// Leaves for MainActivity and finishes this activity, the same as OnBackPressed. Any
			// exception is swallowed, so a failing tap does nothing.
			txtViewbackfrsavingtrunsaction.Click += (sender, e) => {
				try
				{
					var intent = new Intent(this, typeof(MainActivity));
					this.StartActivity(intent);
					Finish();
				}catch(Exception w) {}
				
			};


			
			ImageView imgv = FindViewById<ImageView>(Resource.Id.imgV);
			// Starts the posting flow. Everything below runs inside the popup's Okay handler on
			// the UI thread, apart from the bodies of the posting threads.
			imgv.Click += delegate
			{
				try
				{

					long centerid = 0;
					prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);
					// The entered text is compared with the stored PASSWORD preference by plain
					// string equality. An empty stored value therefore matches an empty entry.
					var password = prefs.GetString("PASSWORD", "");
					var layout = LayoutInflater.From(this);
					var mView = layout.Inflate(Resource.Layout.passwordpopup, null);
					var alertbuilder = new Android.Support.V7.App.AlertDialog.Builder(this);
					alertbuilder.SetView(mView);
					var userInputDialogEditText = mView.FindViewById<Spinner>(Resource.Id.et_center);
					var userInputpsw = mView.FindViewById<EditText>(Resource.Id.editText1);
					// Fills the popup's spinner from the service or from the local database. A
					// failure there is swallowed, and the spinner stays empty.
					LoadSpinnerCenter(userInputDialogEditText);

					// Not cancelable, so the popup closes only through Okay or Cancel.
					alertbuilder.SetCancelable(false).SetPositiveButton("Okay", delegate
					{
						if (password == userInputpsw.Text)
						{

							// Center_id takes the item id that the spinner's adapter reports for
							// the selection, not the selection's position.
							centerid = Convert.ToInt64(userInputDialogEditText.SelectedItemId);
							Center_id = centerid;
							// The stages run only for a non-zero center id, or when the Accid
							// preference equals 64. Otherwise Okay closes the popup with no post
							// and no message.
							if (Center_id != 0 || prefs.GetInt("Accid", 0) == 64)
							{
								var dbFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
								DataTable CenterList = new DataTable();
								using (SqliteConnection db_offline = new SqliteConnection(connectionString))
								{
									db_offline.OpenAsync();
									using (SqliteCommand dbCommand = db_offline.CreateCommand())
									{
										dbCommand.CommandText = "SELECT  CENTERCODE FROM TBL_OFFLINE_CENTER where CENTERID <> (" + Center_id + ")";
										dbCommand.CommandType = CommandType.Text;
										SqliteDataAdapter dbadp = new SqliteDataAdapter(dbCommand);
										dbadp.Fill(CenterList);
										db_offline.Close();
									}
								}

								// Connectivity is sampled once here. Every stage gate and thread
								// below tests this same NetworkInfo object, so a connection lost
								// midway is not seen by the later checks.
								var connectivityManager = (ConnectivityManager)GetSystemService(Context.ConnectivityService);
								NetworkInfo activeConnection = connectivityManager.ActiveNetworkInfo;
								// gwatche is a local of OnCreate captured by this handler, so it
								// lives across taps. It steps through 0, 1, 2, 3 and 4 as the
								// stages are passed and is set back to 0 at the end, so each Okay
								// starts at the loan stage.
								if (gwatche == 0)
								{
									if (activeConnection != null && activeConnection.IsConnected && gwatche == 0)
									{
										reason = "";
										// Each stage uses two dialogs. pdialog1 is dismissed on
										// the UI thread right after the thread starts, while
										// progressDialog stays up until the thread hides it when
										// its work ends.
										var pdialog1 = new ProgressDialog(this);
										pdialog1.Indeterminate = true;
										pdialog1.SetProgressStyle(ProgressDialogStyle.Spinner);
										pdialog1.SetMessage("Contacting server. Please wait...");
										pdialog1.SetCancelable(false);
										pdialog1.Show();
										var progressDialog = ProgressDialog.Show(this, "Please wait...", "Saving Loan...", true);
										// The thread is started and not joined. The status label
										// changes and the next stage gates below run on the UI
										// thread at once, while this loop is still posting.
										new System.Threading.Thread(new ThreadStart(delegate
										{

											try {
												int NoOfRecord = 1;
												// Posts loan payments in batches of up to five until
												// none are left. Example: 12 unposted rows for the
												// branch and center give batches of 5, 5 and 2,
												// which makes three service calls; a fourth read
												// then finds 0 and ends the loop. An exception
												// leaves the loop through the catch.
												while (NoOfRecord != 0)
												{
													DataTable dtbl_lnloandetails = new DataTable();
													using (SqliteConnection db_offline = new SqliteConnection(connectionString))
													{
														db_offline.OpenAsync();
														using (SqliteCommand db_offlinecmd = db_offline.CreateCommand())
														{
															// Only the row count from this read is used. It
															// decides whether another batch is needed.
															db_offlinecmd.CommandText = "select * from TBL_OFFLINE_LOANDETAILS_SAVED where BRANCHID=" + branchId + " and CENTERID=" + Center_id + "  and post<>1 limit 5";
															db_offlinecmd.CommandType = CommandType.Text;
															SqliteDataAdapter dbadp_ln1 = new SqliteDataAdapter(db_offlinecmd);
															dbadp_ln1.Fill(dtbl_lnloandetails);
															NoOfRecord = dtbl_lnloandetails.Rows.Count;
															db_offline.Close();
														}

														if (NoOfRecord > 0)
														{
															DataTable dtbl_transt_lnloandetails = new DataTable();
															using (SqliteConnection db_offline_trans = new SqliteConnection(connectionString))
															{
																long receiptCode = 0;
																DataTable dtbl_transt_lnloandetailss = new DataTable();
																if (NoOfRecord > 0)
																{
																	// Take(1) makes the body run once per batch. dr
																	// itself is not read; the rows sent come from the
																	// ordered query below.
																	foreach (DataRow dr in dtbl_lnloandetails.Rows.Cast<DataRow>().Take(1))
																	{
																		// WriteXml on a table with no DataSet names each row
																		// element after the table. The service therefore
																		// receives LoanPaymentList elements, each holding
																		// the nine column elements added below.
																		DataTable firstLoanPaymentList = new DataTable("LoanPaymentList");
																		firstLoanPaymentList.Reset();
																		firstLoanPaymentList.Rows.Clear();
																		firstLoanPaymentList.Columns.Add("LOANNO");
																		var column = firstLoanPaymentList.Columns.Add("VALUEDATE");
																		firstLoanPaymentList.Columns.Add("PRINCIPAL");
																		firstLoanPaymentList.Columns.Add("INTEREST");
																		firstLoanPaymentList.Columns.Add("PPC");
																		firstLoanPaymentList.Columns.Add("FINE");
																		firstLoanPaymentList.Columns.Add("GROUPID");
																		firstLoanPaymentList.Columns.Add("gps");
																		firstLoanPaymentList.Columns.Add("time");
																		db_offline_trans.OpenAsync();
																		using (SqliteCommand db_offline_transtcmd = db_offline_trans.CreateCommand())
																		{
																			// Orders by LOANNO descending so that this batch is
																			// the one DeleteOfflineLoanDetails marks. A
																			// different order or limit here would mark rows that
																			// were never sent.
																			db_offline_transtcmd.CommandText = "select  * from TBL_OFFLINE_LOANDETAILS_SAVED where BRANCHID=" + branchId + " and  post<>1 AND CENTERID=" + Center_id + " order by LOANNO desc limit 5";
																			db_offline_transtcmd.CommandType = CommandType.Text;
																			SqliteDataAdapter dbadp_transln = new SqliteDataAdapter(db_offline_transtcmd);
																			dbadp_transln.Fill(dtbl_transt_lnloandetailss);
																			db_offline_trans.Close();
																		}
																		foreach (DataRow drr in dtbl_transt_lnloandetailss.Rows)
																		{
																			DataRow row1L = firstLoanPaymentList.NewRow();
																			row1L["LOANNO"] = drr["LOANNO"];
																			row1L["VALUEDATE"] = drr["VALUEDATE"];
																			row1L["PRINCIPAL"] = drr["PRINCIPAL"];
																			row1L["INTEREST"] = drr["INTEREST"];
																			row1L["PPC"] = drr["PPC"];
																			row1L["FINE"] = drr["FINE"];
																			row1L["GROUPID"] = drr["GROUPID"];
																			row1L["gps"] = drr["gps"];
																			row1L["time"] = drr["time"];
																			firstLoanPaymentList.Rows.Add(row1L);
																		}
																		StringWriter loansw = new StringWriter();
																		firstLoanPaymentList.WriteXml(loansw);
																		string loanResult = loansw.ToString();
																		// Built from the shared coordinate strings. With
																		// latitude 1.5 and longitude 2.5 it is "(1.5,2.5)",
																		// and before any fix it is "(,)".
																		var gps = "(" + latitude + "," + longitude + ")";
																		// msg keeps the service reply but is not compared
																		// with anything. The stage reports success whenever
																		// the call returns without throwing.
																		msg = service.SaveLoanCollection(1, true, branchId, true, loanResult, userId, true, DateTime.Parse(opDate), true, tvOpDate.Text, tvOpDate.Text,"Loan Paid from Mobile Collection","", Center_id, true, gps);
																		SAVELOG.SavetoSd("Loan POST :" + loanResult.ToString(), tvOpDate.Text);
																		reason = "Loan Details Saved Successfully";
																	}
																	// Marks the batch post = 1 before the next pass.
																	// Without it, the count read above would never reach
																	// 0, and the same five rows would be sent on every
																	// pass.
																	this.DeleteOfflineLoanDetails(branchId);
																}
																else
																{
																	reason = "No data to post!!";
																}
															}
														}
													}
												}
											}
											catch (Exception e) 
											{
												// A failure stops the loop with the failing batch
												// still unposted; batches already marked stay
												// posted.
												reason = e.Message;
											}
											// Views must be touched on the UI thread, so the hide
											// is posted there.
											RunOnUiThread(() => progressDialog.Hide());
										})).Start();
										// These labels change as soon as the thread starts, not
										// when its service calls end.
										Action loanpostsucceeded;
										loanpostsucceeded = () => slogin.SetTextColor(Android.Graphics.Color.LightSkyBlue);
										RunOnUiThread(loanpostsucceeded);
										Action loansleep;
										loansleep = () => slogin.Text = "Loan Post (SUCCEEDED)";
										RunOnUiThread(loansleep);
										pdialog1.Dismiss();
									}
									else
									{
										reason = "No internet access. Please check your connection.";
									}
								}

								// Both branches set gwatche to 1. The saving stage therefore runs
								// whenever the connection check passes, whatever the loan stage
								// reported.
								if (reason == "Loan Details Saved Successfully")
								{
									gwatche = 1;
								}
								else
								{
									gwatche = 1;
								}
								// Saving stage: withdrawals, deposits and fines run in that order
								// in one thread.
								if (activeConnection != null && activeConnection.IsConnected && gwatche == 1)
								{
									reason = "";
									// The converted text is split on '/', with part 0 taken as the
									// year and part 1 as the month; a text A/B/C gives year A and
									// month B. A text with no '/' makes [1] throw on the UI
									// thread, and the handler's outer catch swallows it.
									var dateinNep = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate)).Split('/');
									var nepmonth = dateinNep[1];
									var nepyear = dateinNep[0];
									var pdialog = new ProgressDialog(this);
									pdialog.Indeterminate = true;
									pdialog.SetProgressStyle(ProgressDialogStyle.Spinner);
									pdialog.SetMessage("Contacting server. Please wait...");
									pdialog.SetCancelable(false);
									pdialog.Show();
									ProgressDialog progressDialog = ProgressDialog.Show(this, "Please wait...", "", true);
									new System.Threading.Thread(new ThreadStart(delegate
									{
										// Withdrawals, deposits and fines each sit in their own
										// try, so a failure in one still lets the next run. reason
										// ends up holding the last part's result.
										reason = "";
										try
										{
											using (SqliteConnection db_s_connection = new SqliteConnection(connectionString))
											{
												db_s_connection.OpenAsync();
												DataTable dtbl_s_datalist = new DataTable();
												using (SqliteCommand db_s_cmd = db_s_connection.CreateCommand())
												{
													// Takes every withdrawal of the branch and center,
													// with no posted flag. After a send,
													// DeleteOfflineWithdrawDetails removes rows with the
													// same filter, so the table holds only rows not yet
													// sent.
													db_s_cmd.CommandText = "select * from TBL_OFFLINE_withdraw_SAVED where BRANCHID=" + branchId + " AND CENTERID="+ Center_id;
													db_s_cmd.CommandType = CommandType.Text;
													SqliteDataAdapter dbadp_sg1 = new SqliteDataAdapter(db_s_cmd);
													dbadp_sg1.Fill(dtbl_s_datalist);
													db_s_connection.Close();
													DataTable firstSavingAmounts = new DataTable("Withdraw");
													firstSavingAmounts.Columns.Add("ACCOUNTNO");
													firstSavingAmounts.Columns.Add("AMOUNT");
													firstSavingAmounts.Columns.Add("WITHREMARKS");
													firstSavingAmounts.Columns.Add("gps");
													firstSavingAmounts.Columns.Add("time");
													if (dtbl_s_datalist.Rows.Count > 0)
													{
														foreach (DataRow dr1 in dtbl_s_datalist.Rows)
														{
															DataRow row1L = firstSavingAmounts.NewRow();
															row1L["ACCOUNTNO"] = dr1["ACCOUNTNO"];
															// The columns are untyped strings, so the decimal is
															// stored back as text. The conversion still throws
															// on an empty or non-numeric AMOUNT, which jumps to
															// the catch before anything is sent.
															row1L["AMOUNT"] = Convert.ToDecimal(dr1["AMOUNT"]);
															// The remark is the user's Name with no separator:
															// Name "abc" gives "abcWithdraw From Mobile
															// Collection".
															row1L["WITHREMARKS"] = prefs.GetString("Name", "") + "Withdraw From Mobile Collection";
															row1L["gps"] = dr1["gps"];
															row1L["time"] = dr1["time"];
															firstSavingAmounts.Rows.Add(row1L);
														}
														StringWriter sw = new StringWriter();
														firstSavingAmounts.WriteXml(sw);
														string result = sw.ToString();
														if (firstSavingAmounts.Rows.Count > 0)
														{
															var gps = "("+latitude+","+longitude+")";
															msg = service.BulkWithdraw(1, true, (int)Center_id, true, tvOpDateNepali.Text, branchId, true, "VNo", userId, true, result);
															SAVELOG.SavetoSd("WITHDRAW POST :" + result.ToString(), tvOpDateNepali.Text);
															// Runs only after BulkWithdraw returns. A call that
															// throws leaves the rows in place for the next tap.
															this.DeleteOfflineWithdrawDetails(branchId);
															reason = "WithDraw Saved Successfully";
														}
													}
													else
													{
														reason = "No data to post!!";
													}
												}
											}
										}
										catch (Exception e)
										{
											reason = e.Message;
										}
										try
										{
											int NoOfRecord1 = 1;

											// Tests the same sampled connection as the stage gate,
											// so it is true whenever this stage was entered.
											if (activeConnection != null && activeConnection.IsConnected)
											{
												DataTable dtbl_s_datatable1 = new DataTable();
												using (SqliteConnection db_s_connection1 = new SqliteConnection(connectionString))
												{
													db_s_connection1.OpenAsync();
													using (SqliteCommand db_s_cmd1 = db_s_connection1.CreateCommand())
													{
														// Counts the unposted deposits. A second, identical
														// read below loads the rows that are sent.
														db_s_cmd1.CommandText = "select * from TBL_OFFLINE_SAVINGDETAILS_SAVED where BRANCHID=" + branchId + " AND CENTERID="+Center_id+" and post<>1 ";
														db_s_cmd1.CommandType = CommandType.Text;
														SqliteDataAdapter adpt_s1 = new SqliteDataAdapter(db_s_cmd1);
														adpt_s1.Fill(dtbl_s_datatable1);
														NoOfRecord1 = dtbl_s_datatable1.Rows.Count;
														db_s_connection1.Close();
													}

													if (NoOfRecord1 > 0)
													{
														using (SqliteConnection db_s_connection11 = new SqliteConnection(connectionString))
														{
															db_s_connection11.OpenAsync();
															DataTable dtbl_s_datalist1 = new DataTable();
															using (SqliteCommand db_s_cmd11 = db_s_connection11.CreateCommand())
															{
																db_s_cmd11.CommandText = "select * from TBL_OFFLINE_SAVINGDETAILS_SAVED where BRANCHID=" + branchId + " AND CENTERID="+Center_id+" and post<>1 ";
																db_s_cmd11.CommandType = CommandType.Text;
																SqliteDataAdapter dbadp_sg1 = new SqliteDataAdapter(db_s_cmd11);
																dbadp_sg1.Fill(dtbl_s_datalist1);
																db_s_connection11.Close();
																// The row's ACCOUNTNO goes out under the TOACCOUNTNO
																// element name, and the table name makes each row a
																// Deposit element.
																DataTable firstSavingAmounts = new DataTable("Deposit");
																firstSavingAmounts.Columns.Add("TOACCOUNTNO");
																firstSavingAmounts.Columns.Add("AMOUNT");
																firstSavingAmounts.Columns.Add("memberid");
																firstSavingAmounts.Columns.Add("DEPOREMARKS");
																firstSavingAmounts.Columns.Add("gps");
																firstSavingAmounts.Columns.Add("time");
																if (dtbl_s_datalist1.Rows.Count > 0)
																{
																	foreach (DataRow dr1 in dtbl_s_datalist1.Rows)
																	{
																		DataRow row1L = firstSavingAmounts.NewRow();
																		row1L["TOACCOUNTNO"] = dr1["ACCOUNTNO"];
																		row1L["AMOUNT"] = Convert.ToDecimal(dr1["AMOUNT"]);
																		// memberid is filled from the row's ID column.
																		row1L["memberid"] = dr1["ID"];
																		// The remark is Name followed by " From Mobile
																		// Collection", with a space this time.
																		row1L["DEPOREMARKS"] = prefs.GetString("Name", "") + " From Mobile Collection";
																		row1L["gps"] = dr1["gps"];
																		row1L["time"] = dr1["time"];
																		firstSavingAmounts.Rows.Add(row1L);
																	}
																	StringWriter sw = new StringWriter();
																	firstSavingAmounts.WriteXml(sw);
																	string result = sw.ToString();
																	if (firstSavingAmounts.Rows.Count > 0)
																	{
																		var latlng = "("+latitude+","+longitude+")";
																		// DeleteOfflineSavingDetails marks the sent deposit
																		// rows post = 1, so the next run leaves them out.
																		msg = service.SaveSavingCollection(branchId, true, result, userId.ToString(), nepmonth, nepyear, Convert.ToDateTime(opDate), true, tvOpDateNepali.Text, latlng);
																		SAVELOG.SavetoSd("SAVING POST :" + result.ToString(), tvOpDateNepali.Text);
																		this.DeleteOfflineSavingDetails(branchId);
																		reason = "Saving Details Saved Successfully";
																	}
																}
																else
																{
																	reason = "No data to post!!";
																}
															}
														}
													}
													else
													{
														// Having no unposted deposits counts as success, so
														// the stage result stays a success text.
														reason = "Saving Details Saved Successfully";
													}
												}
											}
										}
										catch (Exception e)
										{
											reason = e.Message;
										}
										try
										{
											int NoOfRecord12 = 1;

											// Each pass reads the center's unsent fines, with no
											// branch filter. When some exist they are sent, and
											// DeleteOfflineFineDetails marks every fine of the
											// center ispost=1. The next pass then counts 0 and the
											// loop ends.
											while (NoOfRecord12 != 0)
											{
												if (activeConnection != null && activeConnection.IsConnected)
												{
													DataTable dtbl_s_datatab12 = new DataTable();

													using (SqliteConnection db_s_conn12 = new SqliteConnection(connectionString))
													{
														db_s_conn12.OpenAsync();

														using (SqliteCommand db_s_cmd12 = db_s_conn12.CreateCommand())
														{
															db_s_cmd12.CommandText = "select * from TBL_FINE where  CENTERID=" + Center_id + " and ispost<>1";
															db_s_cmd12.CommandType = CommandType.Text;
															SqliteDataAdapter adpt_s12 = new SqliteDataAdapter(db_s_cmd12);
															adpt_s12.Fill(dtbl_s_datatab12);
															NoOfRecord12 = dtbl_s_datatab12.Rows.Count;
															db_s_conn12.Close();
														}
													}

													if (NoOfRecord12 > 0)
													{
														using (SqliteConnection db_s_conn12 = new SqliteConnection(connectionString))
														{
															db_s_conn12.OpenAsync();

															DataTable dtbl_s_datalist12 = new DataTable();
															using (SqliteCommand db_s_cmd12 = db_s_conn12.CreateCommand())
															{
																db_s_cmd12.CommandText = "select * from TBL_FINE where  ispost<>1 AND CENTERID=" + Center_id + " ";
																db_s_cmd12.CommandType = CommandType.Text;
																SqliteDataAdapter dbadp_sg12 = new SqliteDataAdapter(db_s_cmd12);
																dbadp_sg12.Fill(dtbl_s_datalist12);
																db_s_conn12.Close();
																// Fines reuse the Deposit row shape, so the fine
																// call gets the same XML layout as deposits.
																DataTable firstSavingAmounts = new DataTable("Deposit");
																firstSavingAmounts.Columns.Add("TOACCOUNTNO");
																firstSavingAmounts.Columns.Add("AMOUNT");
																firstSavingAmounts.Columns.Add("memberid");
																firstSavingAmounts.Columns.Add("DEPOREMARKS");
																firstSavingAmounts.Columns.Add("gps");
																firstSavingAmounts.Columns.Add("time");
																if (dtbl_s_datalist12.Rows.Count > 0)
																{
																	foreach (DataRow dr1 in dtbl_s_datalist12.Rows)
																	{
																		DataRow row1L = firstSavingAmounts.NewRow();
																		row1L["TOACCOUNTNO"] = dr1["ACCOUNTNO"];
																		row1L["AMOUNT"] = Convert.ToDecimal(dr1["AMOUNT"]);
																		// Unlike deposits, memberid comes from the fine
																		// row's memberId column.
																		row1L["memberid"] = dr1["memberId"];
																		// Fixed values are sent in place of the row's own:
																		// remark "fine", gps "(,)" and time "12:00".
																		row1L["DEPOREMARKS"] = "fine" ;
																		row1L["gps"] = "(,)";
																		row1L["time"] ="12:00";
																		firstSavingAmounts.Rows.Add(row1L);
																	}
																	StringWriter sw = new StringWriter();
																	firstSavingAmounts.WriteXml(sw);
																	string result = sw.ToString();
																	if (firstSavingAmounts.Rows.Count > 0)
																	{
																		var latlng = "("+latitude+","+longitude+")";
																		// The device position is passed only as this latlng
																		// argument; each row's gps holds "(,)".
																		msg = service.SaveSavingFineCollection(branchId, true, result, userId.ToString(), nepmonth, nepyear, Convert.ToDateTime(opDate), true, tvOpDateNepali.Text, latlng);
																		SAVELOG.SavetoSd("FINE POST :" + result.ToString(), tvOpDateNepali.Text);
																		this.DeleteOfflineFineDetails(branchId);
																		reason = "Saving Details Saved Successfully";
																	}
																}
																else
																{
																	reason = "No data to post!!";
																}
															}
														}
													}
													else
													{
														reason = "Saving Details Saved Successfully";
													}
												}
											}
										}
										catch (Exception e)
										{
											reason = e.Message;
										}
										RunOnUiThread(() => progressDialog.Hide());
									})).Start();
									// Once the thread has started, both the saving label and the
									// cg label read "Saving Post (SUCCEEDED)".
									Action savingpostsucceeded;
									savingpostsucceeded = () => ssaving.SetTextColor(Android.Graphics.Color.LightSkyBlue);
									RunOnUiThread(savingpostsucceeded);
									Action savingsleep;
									savingsleep = () => ssaving.Text = "Saving Post (SUCCEEDED)";
									RunOnUiThread(savingsleep);
									Action cgpostsucceeded;
									cgpostsucceeded = () => scg.SetTextColor(Android.Graphics.Color.LightSkyBlue);
									RunOnUiThread(cgpostsucceeded);
									Action cgsleep;
									cgsleep = () => scg.Text = "Saving Post (SUCCEEDED)";
									RunOnUiThread(cgsleep);
									pdialog.Dismiss();
								}
								else
								{
									reason = "No internet access. Please check your connection.";
								}

								// Both branches set gwatche to 2, so the loan request stage
								// follows whenever the connection check passes.
								if (reason == "Saving Details Saved Successfully")
								{
									gwatche = 2;
								}
								else
								{
									gwatche = 2;
								}

								if (activeConnection != null && activeConnection.IsConnected && gwatche == 2)
								{
									reason = "";
									var pdialog2 = new ProgressDialog(this);
									pdialog2.Indeterminate = true;
									pdialog2.SetProgressStyle(ProgressDialogStyle.Spinner);
									pdialog2.SetMessage("Contacting server. Please wait...");
									pdialog2.SetCancelable(false);
									pdialog2.Show();
									ProgressDialog progressDialog = ProgressDialog.Show(this, "Please wait...", "", true);
									new System.Threading.Thread(new ThreadStart(delegate
									{
										try
										{
											reason = "";
											var dateinNep = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate)).Split('/');
											var nepmonth = dateinNep[1];
											var nepyear = dateinNep[0];
											using (SqliteConnection db_l_connection = new SqliteConnection(connectionString))
											{
												db_l_connection.OpenAsync();
												DataTable dtbl_loanreq_datatable = new DataTable();
												using (SqliteCommand db_l_cmd = db_l_connection.CreateCommand())
												{
													// Reads every stored loan request, with no branch or
													// center filter, plus SQLite's rowid so that
													// accepted rows can be deleted one by one.
													db_l_cmd.CommandText = "select rowid,* from TBL_OFFLINE_loan_req_SAVED ";
													db_l_cmd.CommandType = CommandType.Text;
													SqliteDataAdapter dbadp_sg = new SqliteDataAdapter(db_l_cmd);
													dbadp_sg.Fill(dtbl_loanreq_datatable);
													db_l_connection.Close();
												}
												try
												{
													List<object> requested = new List<object>();
													if (dtbl_loanreq_datatable.Rows.Count > 0)
													{
														foreach (DataRow dr1 in dtbl_loanreq_datatable.Rows)
														{
															// reason takes the raw service reply for each
															// request, and only the last one is kept. Any
															// int.Parse or double.Parse of an empty or
															// non-numeric column throws, which jumps to the
															// catch and skips the delete below. Only the
															// requests the server accepts are deleted.
															reason = service.InsUpdDelLoanRequest(73, true, branchId, true, dr1["ID"].ToString(), int.Parse(dr1["ACCID"].ToString()), true, tvOpDateNepali.Text, double.Parse(dr1["Amount"].ToString()), true, double.Parse(dr1["Rate"].ToString()), true, int.Parse(dr1["TYPEPRINCIPAL"].ToString()), true, int.Parse(dr1["TYPEINTEREST"].ToString()), true, int.Parse(dr1["DURATION"].ToString()), true, false, true, int.Parse(dr1["TYPEPROF"].ToString()), true, branchId, true, int.Parse(dr1["CENTER"].ToString()), true, int.Parse(dr1["GROUPID"].ToString()), true, userId, true, opDate);
															SAVELOG.SavetoSd("LOAN REQ POST :" + dr1.ToString(), tvOpDateNepali.Text);
															if (reason == "Successfully Requested")
																requested.Add(dr1["rowid"]);
														}
													}
													// This reopens a connection that was already closed
													// inside its using block. The DELETE runs after the
													// loop, for each request the server accepted.
													db_l_connection.OpenAsync();
													foreach (object rowid in requested)
													using (SqliteCommand db_l_delcmd = db_l_connection.CreateCommand())
													{
														db_l_delcmd.CommandText = "delete from TBL_OFFLINE_loan_req_SAVED where rowid=@rowid";
														db_l_delcmd.Parameters.AddWithValue("@rowid", rowid);
														db_l_delcmd.CommandType = CommandType.Text;
														db_l_delcmd.ExecuteNonQuery();
													}
													db_l_connection.Close();
												}
												catch (Exception e)
												{
													// Any failure in the send loop or in the delete is
													// reported as "No data to post!!", whatever its
													// cause.
													reason = "No data to post!!";
												}
											}
										}
										catch
										{

										}
										RunOnUiThread(() => progressDialog.Hide());
									})).Start();
									// The swithdraw label is reused to show the loan request
									// stage.
									Action loanreqpostsucceeded;
									loanreqpostsucceeded = () => swithdraw.SetTextColor(Android.Graphics.Color.LightSkyBlue);
									RunOnUiThread(loanreqpostsucceeded);
									Action loanreqdes;
									loanreqdes = () => swithdraw.Text = "LoanRequest Post (SUCCEEDED)";
									RunOnUiThread(loanreqdes);
									pdialog2.Dismiss();
								}
								else
								{
									reason = "No internet access. Please check your connection.";
								}

								// Both branches set gwatche to 3, so the group, member and account
								// stage follows whenever the connection check passes.
								if (reason == "Loan Requested Successfully")
								{
									gwatche = 3;
								}
								else
								{
									gwatche = 3;
								}

								if (activeConnection != null && activeConnection.IsConnected && gwatche == 3)
								{
									reason = "";
									var pdialog3 = new ProgressDialog(this);
									pdialog3.Indeterminate = true;
									pdialog3.SetProgressStyle(ProgressDialogStyle.Spinner);
									pdialog3.SetMessage("Contacting server. Please wait...");
									pdialog3.SetCancelable(false);
									pdialog3.Show();
									ProgressDialog progressDialog = ProgressDialog.Show(this, "Please wait...", "", true);
									// One thread runs groups, then members, then new accounts.
									// Each sits in its own try with an empty catch, so a failure
									// in one is dropped and the next still runs.
									new System.Threading.Thread(new ThreadStart(delegate
									{
										try
										{
											reason = "";
											var dateinNep = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate)).Split('/');
											var nepmonth = dateinNep[1];
											var nepyear = dateinNep[0];
											using (SqliteConnection db_l_connection = new SqliteConnection(connectionString))
											{
												db_l_connection.OpenAsync();
												DataTable dtbl_loanreq_datatable = new DataTable();
												using (SqliteCommand db_l_cmd = db_l_connection.CreateCommand())
												{
													// Only the new groups of the chosen center are read
													// and sent.
													db_l_cmd.CommandText = "select * from TBL_OFFLINE_GROUP_NEW  where  CENTERID=" + Center_id;
													db_l_cmd.CommandType = CommandType.Text;
													SqliteDataAdapter dbadp_sg = new SqliteDataAdapter(db_l_cmd);
													dbadp_sg.Fill(dtbl_loanreq_datatable);
													db_l_connection.Close();
												}
												try
												{
													if (dtbl_loanreq_datatable.Rows.Count > 0)
													{
														foreach (DataRow dr1 in dtbl_loanreq_datatable.Rows)
														{
															// Groups are sent one row at a time and deleted
															// after the loop, so the next run leaves them out.
															msg = service.SaveGroupDetails(73,true,branchId,true,dr1["etGroupName"].ToString(),dr1["et_spinner_Tdist1"].ToString(),Convert.ToInt32(dr1["CENTERID"].ToString()), true, Convert.ToInt32(dr1["GROUPCODE"].ToString()),true,Convert.ToInt32(dr1["etMaxNOCLIENT"].ToString()),true);
															SAVELOG.SavetoSd("GROUP POST :" + dr1.ToString(), tvOpDateNepali.Text);
														}
														// The connection was closed after the read, so the
														// delete opens it again and closes it afterwards. It
														// removes every group of the center.
														using (SqliteCommand db_l_delcmd = db_l_connection.CreateCommand())
														{
															db_l_delcmd.CommandText = "delete from TBL_OFFLINE_GROUP_NEW where CENTERID=@centerId";
															db_l_delcmd.Parameters.AddWithValue("@centerId", Center_id);
															db_l_connection.Open();
															db_l_delcmd.ExecuteNonQuery();
															db_l_connection.Close();
														}
													}
												}
												catch (Exception e)
												{
													reason = "No data to post!!";
												}
											}
										}
										catch
										{

										}

										try
										{
											var dateinNep = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate)).Split('/');
											var nepmonth = dateinNep[1];
											var nepyear = dateinNep[0];
											if (activeConnection != null && activeConnection.IsConnected)
											{
												using (SqliteConnection db_l_connection1 = new SqliteConnection(connectionString))
												{
													db_l_connection1.OpenAsync();
													DataTable dtbl_l_datatable1 = new DataTable();
													using (SqliteCommand db_l_cmd1 = db_l_connection1.CreateCommand())
													{
														// Reads every stored member, with no center or
														// branch filter. Each row carries its own branchId
														// and userid, and those are sent rather than this
														// activity's values.
														db_l_cmd1.CommandText = "select * from  MemberAccountoffline ";
														db_l_cmd1.CommandType = CommandType.Text;
														SqliteDataAdapter dbadp_tran1 = new SqliteDataAdapter(db_l_cmd1);
														dbadp_tran1.Fill(dtbl_l_datatable1);
														db_l_connection1.Close();
													}

													if (dtbl_l_datatable1.Rows.Count > 0)
													{
														foreach (DataRow dr1 in dtbl_l_datatable1.Rows)
														{
															SAVELOG.SavetoSd("MEMBER POST :" + dr1.ToString(), tvOpDateNepali.Text);
															string isu = dr1["ISNEW"].ToString();
															// All arguments are strings in a fixed order. Some
															// columns, such as et_T_Adderss, et_PermanentAdd_N
															// and GROUPID, feed two slots each, and a literal
															// "0" fills others, so any change must keep the
															// order of the service signature exactly.
															msg = service.SaveMemberDetailsnew(73, true, dr1["branchId"].ToString(), dr1["firstNAME"].ToString(), dr1["middlename"].ToString(), dr1["lastname"].ToString(), dr1["etContactNo"].ToString(), dr1["spinnerCenter"].ToString(), dr1["GROUPID"].ToString(), dr1["etcitizenno"].ToString(), dr1["et_spinner_relision1"].ToString(), dr1["et_spinner_title1"].ToString(), dr1["et_name_n"].ToString(), dr1["Relationship"].ToString(), dr1["et_N_DOB"].ToString(), dr1["et_N_CITIZENNO"].ToString(), dr1["et_N_Place_citiz_N"].ToString(), dr1["opDate"].ToString(), dr1["et_Husband"].ToString(), dr1["et_Grand_Father"].ToString(), dr1["et_T_Adderss"].ToString(), dr1["et_PermanentAdd_N"].ToString(), dr1["et_SuposeName"].ToString(), dr1["et_PermanentAdd_N"].ToString(), dr1["et_T_Adderss"].ToString(), dr1["GROUPID"].ToString(), dr1["et_Dob"].ToString(), dr1["et_spinner_Pdist1"].ToString(), dr1["et_spinner_Occupation1"].ToString(), dr1["et_spinner_Gender1"].ToString(), dr1["et_spinner_palika1"].ToString(), dr1["et_spinner_palika1"].ToString(), dr1["et_Locality"].ToString(), dr1["et_spinner_pward1"].ToString(), dr1["et_spinner_communitytype1"].ToString(), dr1["et_SubGroup"].ToString(), dr1["et_citizen_placeq"].ToString(), dr1["et_Email"].ToString(), "0", dr1["branchId"].ToString(), dr1["branchName"].ToString(), dr1["et_EthSubGroup"].ToString(), dr1["et_M_CitizenNo"].ToString(), dr1["et_M_DateIssued"].ToString(), dr1["et_M_District"].ToString(), dr1["et_VoterId"].ToString(), dr1["et_VoterRegDate"].ToString(), dr1["et_provertyIndex"].ToString(), dr1["et_No_of_family"].ToString(), "0", dr1["et_spinner_Pdist1"].ToString(), dr1["et_Locality"].ToString(), dr1["et_M_RegdNo"].ToString(), dr1["et_M_DateRegd"].ToString(), dr1["et_M_vdc"].ToString(), dr1["et_spinner_Tdist1"].ToString(), dr1["et_spinner_Tward1"].ToString(), dr1["et_spinner_relision1"].ToString(), "0", dr1["userid"].ToString());
														}
														using (SqliteCommand db_l_delcmd1 = db_l_connection1.CreateCommand())
														{
															// Clears the whole member table once every row has
															// been sent. A send that throws leaves the loop and
															// skips this delete, so all rows, sent or not, go
															// out again next time.
															db_l_delcmd1.CommandText = "delete from MemberAccountoffline";
															db_l_connection1.Open();
															db_l_delcmd1.ExecuteNonQuery();
															db_l_connection1.Close();
														}
														reason = "Kyc Details Saved Successfully";
													}
													else
													{
														reason = "No data to post!!";
													}
												}
											}
											else
											{
												reason = "No internet access. Please check your connection.";
											}
										}
										catch
										{

										}

										try
										{
											var dateinNep = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate)).Split('/');
											var nepmonth = dateinNep[1];
											var nepyear = dateinNep[0];

											if (activeConnection != null && activeConnection.IsConnected)
											{
												// This connection is not in a using block. The
												// adapter opens and closes it for the read, and the
												// later code opens it again for each account lookup
												// and for the final delete.
												Mono.Data.Sqlite.SqliteConnection db_l_connection2 = new SqliteConnection(connectionString);
												DataTable dtbl_l_datatable2 = new DataTable();
												using (SqliteCommand db_l_cmd2 = db_l_connection2.CreateCommand())
												{
													db_l_cmd2.CommandText = "select * from TBL_OFFLINE_ACCOUNTNEW where  CENTERID="+Center_id;
													db_l_cmd2.CommandType = CommandType.Text;
													SqliteDataAdapter dbadp_tran = new SqliteDataAdapter(db_l_cmd2);
													dbadp_tran.Fill(dtbl_l_datatable2);
													db_l_connection2.Close();
												}
												if (dtbl_l_datatable2.Rows.Count > 0)
												{
													foreach (DataRow dr1 in dtbl_l_datatable2.Rows)
													{
														SAVELOG.SavetoSd("OPEN ACC POST :" + dr1.ToString(), tvOpDateNepali.Text);
														// A "new" value of "1" selects insertAccount11, and
														// any other value selects insertAccount1. Both
														// receive the same arguments, with opDate passed
														// twice.
														if (dr1["new"].ToString() == "1")
														{
															// Rate and monthly amount are parsed as float, so
															// they are sent at single precision.
															msg = service.insertAccount11(dr1["agentId"].ToString(), dr1["MemberNo"].ToString(), int.Parse(dr1["p_createdby"].ToString()), true, int.Parse(dr1["accId"].ToString()), true, 1, true, 0, true, float.Parse(dr1["rate"].ToString()), true, "", "", 0, true, float.Parse(dr1["pMonthlyAmt"].ToString()), true, true, true, true, true, Convert.ToDateTime(opDate), true, Convert.ToDateTime(opDate), true, int.Parse(dr1["Groupid"].ToString()), true, int.Parse(dr1["centerid"].ToString()), true, int.Parse(dr1["branchid"].ToString()), true, true, true);
															db_l_connection2.OpenAsync();
															DataTable dtbl_transt_lnloandetailss = new DataTable();
															using (SqliteCommand db_offline_transtcmd = db_l_connection2.CreateCommand())
															{
																db_offline_transtcmd.CommandText = "select * from TBL_OFFLINE_ACCOUNTNEW where MemberNo=@MemberNo and accid=@accid ";
																db_offline_transtcmd.Parameters.AddWithValue("@MemberNo", dr1["MemberNo"].ToString());
																db_offline_transtcmd.Parameters.AddWithValue("@accid", int.Parse(dr1["accId"].ToString()));
																db_offline_transtcmd.CommandType = CommandType.Text;
																SqliteDataAdapter dbadp_transapost = new SqliteDataAdapter(db_offline_transtcmd);
																dbadp_transapost.Fill(dtbl_transt_lnloandetailss);
																db_l_connection2.Close();
															}
														}
														else
														{
															msg = service.insertAccount1(dr1["agentId"].ToString(), dr1["MemberNo"].ToString(), int.Parse(dr1["p_createdby"].ToString()), true, int.Parse(dr1["accId"].ToString()), true, 1, true, 0, true, float.Parse(dr1["rate"].ToString()), true, "", "", 0, true, float.Parse(dr1["pMonthlyAmt"].ToString()), true, true, true, true, true, Convert.ToDateTime(opDate), true, Convert.ToDateTime(opDate), true, int.Parse(dr1["Groupid"].ToString()), true, int.Parse(dr1["centerid"].ToString()), true, int.Parse(dr1["branchid"].ToString()), true, true, true);
															db_l_connection2.OpenAsync();
															DataTable dtbl_transt_lnloandetailss = new DataTable();
															using (SqliteCommand db_offline_transtcmd = db_l_connection2.CreateCommand())
															{
																db_offline_transtcmd.CommandText = "select * from TBL_OFFLINE_ACCOUNTNEW where MemberNo=@MemberNo and accid=@accid";
																db_offline_transtcmd.Parameters.AddWithValue("@MemberNo", dr1["MemberNo"].ToString());
																db_offline_transtcmd.Parameters.AddWithValue("@accid", int.Parse(dr1["accId"].ToString()));
																db_offline_transtcmd.CommandType = CommandType.Text;
																SqliteDataAdapter dbadp_transapost = new SqliteDataAdapter(db_offline_transtcmd);
																dbadp_transapost.Fill(dtbl_transt_lnloandetailss);
																db_l_connection2.Close();
															}
														}
														// Set inside the loop, so a single account row is
														// enough for the success text.
														reason = "Group/MemberAccount Details Saved Successfully";
													}
												}
												else
												{
													reason = "No data to post!!";
												}

												// Clears the center's new-account rows once the loop
												// ends. A parse failure above jumps to the catch and
												// skips this delete.
												db_l_connection2.OpenAsync();
												using (SqliteCommand db_offline_transtcmd = db_l_connection2.CreateCommand())
												{
													db_offline_transtcmd.CommandText = "Delete from TBL_OFFLINE_ACCOUNTNEW where CENTERID=@centerId";
													db_offline_transtcmd.Parameters.AddWithValue("@centerId", Center_id);
													db_offline_transtcmd.CommandType = CommandType.Text;
													db_offline_transtcmd.ExecuteNonQuery();
													db_l_connection2.Close();
												}
											}
											else
											{
												reason = "No internet access. Please check your connection.";
											}
										}
										catch
										{

										}
										RunOnUiThread(() => progressDialog.Hide());
									})).Start();
									Action loanpost;
									loanpost = () => sloan.SetTextColor(Android.Graphics.Color.LightSkyBlue);
									RunOnUiThread(loanpost);
									Action loandes;
									loandes = () => sloan.Text = "New Account Post (SUCCEEDED)";
									RunOnUiThread(loandes);
									pdialog3.Dismiss();
								}
								else
								{
									reason = "No internet access. Please check your connection.";
								}

								// Both branches set gwatche to 4, so the meeting stage follows
								// whenever the connection check passes.
								if (reason == "Group/MemberAccount Details Saved Successfully")
								{
									gwatche = 4;
								}
								else
								{
									gwatche = 4;
								}

								// Last stage: meeting attendance for the chosen center.
								if (activeConnection != null && activeConnection.IsConnected && gwatche == 4)
								{
									var pdialog2 = new ProgressDialog(this);
									pdialog2.Indeterminate = true;
									pdialog2.SetProgressStyle(ProgressDialogStyle.Spinner);
									pdialog2.SetMessage("Contacting server. Please wait...");
									pdialog2.SetCancelable(false);
									pdialog2.Show();
									ProgressDialog progressDialog = ProgressDialog.Show(this, "Please wait...", "", true);

									new System.Threading.Thread(new ThreadStart(delegate
									{
										try
										{
											var dateinNep = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opDate)).Split('/');
											var nepmonth = dateinNep[1];
											var nepyear = dateinNep[0];
											// Reads the center's attendance rows and meeting rows,
											// closing the connection after each read. Only the
											// first meeting row is sent, together with all
											// attendance rows as XML.
											using (SqliteConnection db_l_connection34 = new SqliteConnection(connectionString))
											{
												db_l_connection34.OpenAsync();
												DataTable dtbl_l_datatable34M = new DataTable();
												using (SqliteCommand db_l_cmd36 = db_l_connection34.CreateCommand())
												{
													db_l_cmd36.CommandText = "select * from TBL_OFFLINE_Attendence_SAVED  where  CENTERID=" + Center_id;
													db_l_cmd36.CommandType = CommandType.Text;
													SqliteDataAdapter dbadp_tran = new SqliteDataAdapter(db_l_cmd36);
													dbadp_tran.Fill(dtbl_l_datatable34M);
													db_l_connection34.Close();
												}

												DataTable dtbl_l_datatable34 = new DataTable();
												// The connection was closed above; the adapter opens
												// it again for this read.
												using (SqliteCommand db_l_cmd35 = db_l_connection34.CreateCommand())
												{
													db_l_cmd35.CommandText = "select * from TBL_OFFLINE_MEETINGDETAILS_SAVED where  CENTERID=" + Center_id;
													db_l_cmd35.CommandType = CommandType.Text;
													SqliteDataAdapter dbadp_transtt = new SqliteDataAdapter(db_l_cmd35);
													dbadp_transtt.Fill(dtbl_l_datatable34);
													db_l_connection34.Close();
												}

												DataTable firstSavingAmounts = new DataTable("Deposit");
												// Att carries the Attendence column and MemberId the
												// member. The table name "Deposit" only names the
												// XML row elements.
												firstSavingAmounts.Columns.Add("Att");
												firstSavingAmounts.Columns.Add("MemberId");

												if (dtbl_l_datatable34M.Rows.Count > 0)
												{
													foreach (DataRow dr1 in dtbl_l_datatable34M.Rows)
													{
														DataRow row1L = firstSavingAmounts.NewRow();
														row1L["Att"] = dr1["Attendence"];
														row1L["MemberId"] = dr1["MemberId"];

														firstSavingAmounts.Rows.Add(row1L);
													}
													StringWriter sw = new StringWriter();
													firstSavingAmounts.WriteXml(sw);
													string result = sw.ToString();
													// Nothing is sent when either table is empty. With
													// attendance rows but no meeting row, reason becomes
													// "No data to post!!"; with no attendance, reason
													// stays empty.
													if (dtbl_l_datatable34.Rows.Count > 0)
													{
														// CENTERID and MEETINGNO must parse as int;
														// otherwise the empty catch drops the stage without
														// a message. No meeting or attendance row is deleted
														// here, so a later tap sends them again.
														msg = service.SaveMeetingDetails(int.Parse(dtbl_l_datatable34.Rows[0]["CENTERID"].ToString()), true, result, int.Parse(dtbl_l_datatable34.Rows[0]["MEETINGNO"].ToString()), true, dtbl_l_datatable34.Rows[0]["CONDUCTEDBY"].ToString(), dtbl_l_datatable34.Rows[0]["SUPERVISEDBY"].ToString(), dtbl_l_datatable34.Rows[0]["MEETINGPLACE"].ToString(), dtbl_l_datatable34.Rows[0]["EVALUATIONNO"].ToString(), dtbl_l_datatable34.Rows[0]["MEETINGDATE"].ToString());
														reason = "Meeting Details Saved Successfully";
														SAVELOG.SavetoSd("SAVE MEEETING ACC POST :" + dtbl_l_datatable34.Rows[0].ToString() + "BR---BR" + result.ToString(), tvOpDateNepali.Text);
													}
													else
													{
														reason = "No data to post!!";
													}
												}
											}
										}
										catch
										{

										}
										RunOnUiThread(() => progressDialog.Hide());
									})).Start();
									Action pmt;
									pmt = () => smeeting.SetTextColor(Android.Graphics.Color.LightSkyBlue);
									RunOnUiThread(pmt);
									Action pmtt;
									pmtt = () => smeeting.Text = "Meeting Post (SUCCEEDED)";
									RunOnUiThread(pmtt);
									pdialog2.Dismiss();
								}
								else
								{
									reason = "No internet access. Please check your connection.";
								}

								// Reads reason on the UI thread right after the meeting thread
								// starts, so the success alert shows only if the thread has
								// already set it by then. gwatche returns to 0 either way.
								if (reason == "Meeting Details Saved Successfully")
								{
									gwatche = 0;
									Android.Support.V7.App.AlertDialog.Builder alert = new Android.Support.V7.App.AlertDialog.Builder(this).SetTitle("Successfully Posted").SetPositiveButton("Ok", (senderAlert, args) =>
									{
									});

									alert.Create().Show();
								}
								else
								{
									gwatche = 0;
								}
							}
						}
						else
						{
							// Wrong password: nothing is posted, Center_id keeps its old value,
							// and only this alert shows.
							Android.Support.V7.App.AlertDialog.Builder alert = new Android.Support.V7.App.AlertDialog.Builder(this).SetTitle("Password Is Incorrect").SetPositiveButton("Ok", (senderAlert, args) =>
							{
							});

							alert.Create().Show();

						}
					}).SetNegativeButton("Cancel", (s, a) => {
						// Cancel disposes the builder; the button itself closes the popup.
						alertbuilder.Dispose();
					});
					Android.Support.V7.App.AlertDialog dialog = alertbuilder.Create();
					dialog.Show();

				}
				catch
				{

				}
			};


		}
		/// <summary>
		/// Rebuilds the MFMOBILE.db connection string and marks one loan batch posted for branchId
		/// and the current Center_id field. The loan thread calls it after each SaveLoanCollection
		/// call.
		/// </summary>
		public void DeleteOfflineLoanDetails(int branchId)
		{
			string dpath = "";
			try
			{
				var dbFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
				dpath = System.IO.Path.Combine(dbFolder, "MFMOBILE.db");
			}
			catch (IOException ex)
			{
				throw ex;
			}
			var connectionString = string.Format("Data Source={0};Version=3;", dpath);
			using (SqliteConnection db_connection = new SqliteConnection(connectionString))
			{
				 db_connection.OpenAsync();
				using (SqliteCommand db_cmd = db_connection.CreateCommand())
				{
					// The subquery picks the same 5 newest-LOANNO unposted rows that the loan
					// stage sent. The match is on the row, so a row with the same LOANNO outside
					// the batch stays for the next pass.
					db_cmd.CommandText = " Update TBL_OFFLINE_LOANDETAILS_SAVED set post = 1 where rowid in (select  rowid from TBL_OFFLINE_LOANDETAILS_SAVED where BRANCHID = " + branchId + " and post<>1 and "+
                        "   CENTERID=" + Center_id + " order by loanno desc  limit 5)";
					db_cmd.CommandType = CommandType.Text;
					db_cmd.ExecuteNonQuery();
					db_connection.Close();
				}
			}
		}
		/// <summary>
		/// Fills the given spinner with center names and ids. An IsOffline value of 0 asks the
		/// service for the user's centers on the Nepali operation date; any other value reads
		/// TBL_OFFLINE_CENTER. Names and ids go to the adapter as two parallel lists in the same
		/// order, and any failure is swallowed, which leaves the spinner empty.
		/// </summary>
		private void LoadSpinnerCenter(Spinner spinnerCenter)
		{
			try
			{

				var prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);
				var branchId = prefs.GetInt("BranchId", 0);
				int isOffline = prefs.GetInt("IsOffline", 0);
				var userId = prefs.GetInt("UserId", 0);

				TextView tvOpDateNa = FindViewById<TextView>(Resource.Id.tvOpDateNepali);
				List<Center> centers = new List<Center>();
				if (isOffline == 0)
				{
					centers = service.GetCenters(branchId, true, userId, true, tvOpDateNa.Text).ToList();
				}
				else
				{
					centers = GetCentersOffline(branchId);
				}
				List<string> elements = centers.Select(center => center.CenterName).ToList();
				List<int> ID = centers.Select(center => center.CenterId).ToList();
				SpinnerAdapter adapter = new SpinnerAdapter(this, elements.ToList(), ID.ToList());

				spinnerCenter.Adapter = adapter;

				// Each tap inflates a new popup and spinner, so this handler is attached once per
				// spinner.
				spinnerCenter.ItemSelected += spinnerCenters;
			}
			catch (Exception ex)
			{

			}

		}
		/// <summary>
		/// Returns a branch's centers from TBL_OFFLINE_CENTER, with CENTERCODE as the display name.
		/// A missing file only shows a toast, and a failed query shows its error and yields an
		/// empty list. It shows toasts directly, so it must run on the UI thread.
		/// </summary>
		public List<Center> GetCentersOffline(long branchId)
		{
			try
			{
				System.Data.DataTable dt = new System.Data.DataTable();

                String MyDocuments = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                String filePath = System.IO.Path.Combine(MyDocuments, "MFMOBILE.db");

				if (!System.IO.File.Exists(filePath))
				{
					Toast.MakeText(this, "The database doesnot exist", ToastLength.Long).Show();
				}
				var connectionString = string.Format("Data Source={0};Version=3;", filePath);
				try
				{
						using (SqliteConnection db_offline = new SqliteConnection(connectionString))
					{
							db_offline.OpenAsync();
						using (SqliteCommand dbCommand = db_offline.CreateCommand())
						{
							dbCommand.CommandText = "SELECT CENTERID, CENTERCODE FROM TBL_OFFLINE_CENTER WHERE BRANCHID=@BRANCHID ";
							// The branch id is bound as a parameter rather than joined into the
							// SQL text.
							SqliteParameter p1 = new SqliteParameter("@BRANCHID", System.Data.DbType.VarNumeric, 50);
							p1.Value = branchId;
							dbCommand.Parameters.Add(p1);
							dbCommand.CommandType = CommandType.Text;
							SqliteDataAdapter dbadp = new SqliteDataAdapter(dbCommand);
							dbadp.Fill(dt);
								db_offline.Close();
						}
					}
				}
				catch (Exception ex)
				{
					Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
				}

				List<Center> centers = new List<Center>();
				foreach (System.Data.DataRow row in dt.Rows)
				{
					// Convert.ToInt32 throws for a CENTERID that is not numeric or is beyond int
					// range. That reaches the outer catch and is rethrown to LoadSpinnerCenter,
					// which swallows it.
					Center c = new Center { CenterId = Convert.ToInt32(row["CENTERID"]), CenterName = Convert.ToString(row["CENTERCODE"]) };
					centers.Add(c);
				}
				return centers;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Marks the center's sent deposits as posted (post = 1) after the deposit stage.
		/// </summary>
		public void DeleteOfflineSavingDetails(int branchId)
		{
			string dpath = "";
			try
			{
				var dbFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
				dpath = System.IO.Path.Combine(dbFolder, "MFMOBILE.db");
			}
			catch (IOException ex)
			{
				throw ex;
			}
			var connectionString = string.Format("Data Source={0};Version=3;", dpath);
			using (SqliteConnection db_connection = new SqliteConnection(connectionString))
			{
				 db_connection.OpenAsync();
				using (SqliteCommand db_cmd = db_connection.CreateCommand())
				{
					// Sets post to 1, so the deposit query, which selects post<>1, leaves the
					// rows out.
					db_cmd.CommandText = "Update TBL_OFFLINE_SAVINGDETAILS_SAVED set post = 1 where OSSID in " +
						"(select  OSSID from TBL_OFFLINE_SAVINGDETAILS_SAVED where BRANCHID = " + branchId + " and post<>1 and "+
                        "   CENTERID=" + Center_id + " ) ";
					db_cmd.CommandType = CommandType.Text;
					db_cmd.ExecuteNonQuery();
					db_connection.Close();
				}
			}
			// Called from the saving thread, so the toast is posted to the UI thread.
			RunOnUiThread(() => Toast.MakeText(this, "Saving Post Successfully!!", ToastLength.Long).Show());
		}
		/// <summary>
		/// Marks every fine of the current Center_id as posted. It runs after the fine stage has
		/// sent them.
		/// </summary>
		public void DeleteOfflineFineDetails(int branchId)
		{
			string dpath = "";
			try
			{
				var dbFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
				dpath = System.IO.Path.Combine(dbFolder, "MFMOBILE.db");
			}
			catch (IOException ex)
			{
				throw ex;
			}
			var connectionString = string.Format("Data Source={0};Version=3;", dpath);
			using (SqliteConnection db_connection = new SqliteConnection(connectionString))
			{
				 db_connection.OpenAsync();
				using (SqliteCommand db_cmd = db_connection.CreateCommand())
				{
					// Filtered by center only, matching the fine stage's read, which also has no
					// branch filter.
					db_cmd.CommandText = "Update TBL_FINE set ispost=1 where CENTERID=" + Center_id + "";
					db_cmd.CommandType = CommandType.Text;
					db_cmd.ExecuteNonQuery();
					db_connection.Close();
				}
			}
			RunOnUiThread(() => Toast.MakeText(this, "Fine Post Successfully!!", ToastLength.Long).Show());
		}
		/// <summary>
		/// Removes the branch's withdrawals for the current Center_id after BulkWithdraw. The
		/// filter matches the withdrawal stage's read.
		/// </summary>
		public void DeleteOfflineWithdrawDetails(int branchId)
		{
			string dpath = "";
			try
			{
				var dbFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
				dpath = System.IO.Path.Combine(dbFolder, "MFMOBILE.db");
			}
			catch (IOException ex)
			{
				throw ex;
			}
			var connectionString = string.Format("Data Source={0};Version=3;", dpath);
			using (SqliteConnection db_connection = new SqliteConnection(connectionString))
			{
				 db_connection.OpenAsync();
				using (SqliteCommand db_cmd = db_connection.CreateCommand())
				{
					db_cmd.CommandText = "delete  from TBL_OFFLINE_withdraw_SAVED where BRANCHID=" + branchId + " AND CENTERID=" + Center_id + "";
					db_cmd.CommandType = CommandType.Text;
					db_cmd.ExecuteNonQuery();
					db_connection.Close();
				}
			}
			RunOnUiThread(() => Toast.MakeText(this, "Withdraw Post Successfully!!", ToastLength.Long).Show());
		}
		/// <summary>
		/// Deletes the daily-saving rows of the branch and the current Center_id. Its toast is
		/// shown without RunOnUiThread, so it must be called on the UI thread.
		/// </summary>
		public void DeleteOfflineDailySavingDetails(int branchId)
		{
			string dpath = "";
			try
			{
				var dbFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
				dpath = System.IO.Path.Combine(dbFolder, "MFMOBILE.db");
			}
			catch (IOException ex)
			{
				throw ex;
			}
			var connectionString = string.Format("Data Source={0};Version=3;", dpath);
			using (SqliteConnection db_connection = new SqliteConnection(connectionString))
			{
				 db_connection.OpenAsync();
				using (SqliteCommand db_cmd = db_connection.CreateCommand())
				{
					db_cmd.CommandText = "delete from TBL_OFFLINE_DAILYSAVINGDETAILS_SAVED where BRANCHID=" + branchId + " and CENTERID=" + Center_id + "";
					db_cmd.CommandType = CommandType.Text;
					db_cmd.ExecuteNonQuery();
					db_connection.Close();
				}
			}
			Toast.MakeText(this, "Dailysaving Post Successfully!!", ToastLength.Long).Show();
		}
		/// <summary>
		/// Deletes the meeting rows whose CENTERID equals the passed value.
		/// </summary>
		public void DeleteOfflineMeetingDetails(long branchId)
		{
			string dpath = "";
			try
			{
				var dbFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
				dpath = System.IO.Path.Combine(dbFolder, "MFMOBILE.db");
			}
			catch (IOException ex)
			{
				throw ex;
			}
			var connectionString = string.Format("Data Source={0};Version=3;", dpath);
			using (SqliteConnection db_connection = new SqliteConnection(connectionString))
			{
				 db_connection.OpenAsync();
				using (SqliteCommand db_cmd = db_connection.CreateCommand())
				{
					db_cmd.CommandText = "delete from TBL_OFFLINE_MEETINGDETAILS_SAVED where "+
                        "  CENTERID=" + branchId + "";
					db_cmd.CommandType = CommandType.Text;
					db_cmd.ExecuteNonQuery();
					db_connection.Close();
				}
			}
			RunOnUiThread(() => Toast.MakeText(this, "Meeting Details Post Successfully!!", ToastLength.Long).Show());
		}

		/// <summary>
		/// Registers for network location fixes each time the activity resumes: at most one every
		/// 2000 ms, and only after a move of at least 1 metre. If the network provider is missing
		/// or off, only an alert shows, and latitude and longitude keep their last values, which
		/// are empty if no fix has come.
		/// </summary>
		protected override void OnResume()
        {
            base.OnResume();
            Log.Debug(tag, "OnResume called");

            locMgr = GetSystemService("location") as LocationManager;
            if (locMgr.AllProviders.Contains(LocationManager.NetworkProvider)
              && locMgr.IsProviderEnabled(LocationManager.NetworkProvider))
            {
                locMgr.RequestLocationUpdates(LocationManager.NetworkProvider, 2000, 1, (ILocationListener)this);
            }
            else
            {
                // The Yes button only closes the alert.
                Android.Support.V7.App.AlertDialog.Builder alert = new Android.Support.V7.App.AlertDialog.Builder(this).SetTitle("Please Enable The Location Service  Provider First..").SetPositiveButton("Yes", (senderAlert, args) =>
                {
               
                });

                alert.Create().Show();

            }
        }

        /// <summary>
        /// Records the selected position in _itemPositionCenter.
        /// </summary>
        private void spinnerCenters(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);
            var branchId = prefs.GetInt("BranchId", 0);
            Spinner spinner = (Spinner)sender;
            _itemPositionCenter = e.Position;
    }

        /// <summary>
        /// Back goes to MainActivity and finishes this activity, in place of the default back
        /// behaviour. Exceptions are swallowed.
        /// </summary>
        public override void OnBackPressed()
        {
			try
			{
				var intent = new Intent(this, typeof(MainActivity));
				this.StartActivity(intent);
				Finish();
			}catch(Exception v) {}
			
		}
    }
}

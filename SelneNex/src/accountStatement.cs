/*
 * Shows one member's account statement and prints it. OnCreate fills the header labels from
 * default shared preferences and, when a network connection is active, loads the statement rows on
 * a background task through GetAccountStatement, then binds them to a grid through an accountStat
 * adapter on the UI thread. The save button reads the last grid row's balance, writes it out in
 * words, and hands the voucher layout to the Android print framework through the nested
 * GenericPrintAdapter. That adapter creates a one-page PDF in OnLayout and draws the view into it
 * in OnWrite, so OnLayout has to run first. The back button and the hardware back key both return
 * to AdvancedListActivity.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using System;
using Android.Preferences;
using Android.Content;
using System.Collections.Generic;
using SelneNex.CollectionSheet;
using System.Linq;
using SelneNex.Classes;
using Android.Graphics.Pdf;
using Java.IO;
using Android.Print.Pdf;
using System.IO;
using Android.Print;
using Android.Content.PM;
using Android.Net;
using Android.Views;
using Android.Graphics;

namespace SelneNex // accountStatement.cs
{
    //Page Layout for account statement

    [Activity(Label = "account Statement", ScreenOrientation = ScreenOrientation.Portrait, Icon = "@drawable/ic_login_logo")]
    // Refrenced the Service1.cs
      
    public class accountStatement : Activity 
                       
    {
      /// <summary>
      /// Created with the activity and used only by GetAccountStatement, which runs on a worker
      /// thread.
      /// </summary>
      private readonly  Service1 service = new Service1();

    string Print = "";

        // Interface for account statement layout
        // Reference for accountStat adapter class
        // adapter, list and edit text

        protected override void OnCreate(Bundle bundle)
        {         
            base.OnCreate(bundle);       
            SetContentView (Resource.Layout.account_statement);
            EditText fromdate = FindViewById<EditText>(Resource.Id.edtpdate);
            LinearLayout L = FindViewById<LinearLayout>(Resource.Id.lnlVaucher);
            ImageView btn_Save = FindViewById<ImageView>(Resource.Id.btn_Save);
            TextView mname = FindViewById<TextView>(Resource.Id.lblmname);
            // getdata from share preference (Call in the Activity)
            ISharedPreferences pm = PreferenceManager.GetDefaultSharedPreferences(this);
            string namename = pm.GetString("Name","");

            mname.Text = namename;


            int i = pm.GetInt("BranchId", 0);

            TextView namebranch = FindViewById<TextView>(Resource.Id.lblbranch);
            TextView date = FindViewById<TextView>(Resource.Id.lbldate);
            mname.Text = namename;
            string namebran = pm.GetString("BranchName","");           
            string datebranch = pm.GetString("OpDate","");

            namebranch.Text = namebran;
            // The stored OpDate text is parsed to a DateTime and shown through
            // NepaliEnglishConverter.ConvertEToN; GetAccountStatement applies the same conversion
            // before calling the service.
            date.Text = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(datebranch));

          


            // textview for mname,memberID, memberid2, companyname,loantype..
            TextView mname1 = FindViewById<TextView>(Resource.Id.lblmname_1);
            TextView mid = FindViewById<TextView>(Resource.Id.lblMemberId);
            TextView mid2 = FindViewById<TextView>(Resource.Id.lblMemberId2);
            TextView membersname = FindViewById<TextView>(Resource.Id.tvmname);
            TextView cname = FindViewById<TextView>(Resource.Id.lblcompanyn);
            TextView ltype = FindViewById<TextView>(Resource.Id.txtLoanType);
            // Member details come from preferences written elsewhere, and a missing key shows as
            // an empty label. MemberId2, shown here, is also the key GetAccountStatement sends to
            // the service.
            string mnam = pm.GetString("MemberName","");
            mname1.Text = mnam;

            string cmname = pm.GetString("companyname","");
            cname.Text = cmname;

            string mid2name = pm.GetString("MemberId2","");
            mid2.Text = mid2name;

            string l = pm.GetString("loantype","");
            ltype.Text = l;

            string mid1 = pm.GetString("MemberId","");
            mid.Text = mid1;       

            // For Back button

            Button btnback = FindViewById<Button>(Resource.Id.btnBack);
           
            // The button turns red before navigating. Any exception during navigation is
            // swallowed, and the user stays on this page.
            btnback.Click += delegate {

                try
                {
                    btnback.SetBackgroundColor(Color.Red);
                    var intent = new Intent(this, typeof(AdvancedListActivity));
                    this.StartActivity(intent);
                    Finish();


                }
                catch (Exception ex)
                { }

            };

            /// For internet // if there is no internet toast vist internet.
            ConnectivityManager connectivityManager = (ConnectivityManager)GetSystemService(Android.Content.Context.ConnectivityService);

            // ActiveNetworkInfo is null when no network is available, which is why the check below
            // tests for null before IsConnected.
            NetworkInfo activeConnection = connectivityManager.ActiveNetworkInfo;

            TextView Totalword = FindViewById<TextView>(Resource.Id.Totalword);


            GridView gvGLList = FindViewById<GridView>(Resource.Id.gvGLList);
         if(activeConnection != null && activeConnection.IsConnected)
            {
                // The service call runs off the UI thread; a failure in the call or in the adapter
                // assignment is shown as a toast.
                System.Threading.Tasks.Task.Run(() =>
                {
                    try
                    {
                        // Runs on the worker thread, so the blocking service call does not hold up
                        // the UI thread.
                        List<SavingCollection> personlist = GetAccountStatement();
                        RunOnUiThread(() =>
                        {
                            try
                            {
                                // Views may only be changed on the UI thread, so the adapter is
                                // built and assigned inside RunOnUiThread.
                                accountStat glview = new accountStat(this, personlist);
                                gvGLList.Adapter = glview;

                            }
                            catch (Exception e)
                            {
                                Toast.MakeText(this, "Data Can not load.... Please check the data....", ToastLength.Long).Show();
                            }
                        });
                    }
                    catch (Exception ex)
                    {
                        RunOnUiThread(() => Toast.MakeText(this, "Data Can not load.... Please check the data....", ToastLength.Long).Show());
                    }
                });
            }
            
            else
            {
                // With no connection the grid gets no adapter, so a later save click fails at the
                // adapter lookup and does nothing.
                Toast.MakeText(this,"Oh! No! Internet connection was lost", ToastLength.Long).Show();

            }
           
            // To print button
            btn_Save.Click += delegate
            {
                try
                {                    
                    // The button is hidden at the start of every print attempt, even one that then
                    // fails into the empty catch.
                    btn_Save.Visibility = ViewStates.Gone;
                    // The last statement row of the adapter is read as the closing balance. With no
                    // rows or no adapter the lookup fails, and the empty catch ends the click without printing.
                    View item = gvGLList.Adapter.GetView(gvGLList.Adapter.Count - 1, null, gvGLList);
                    TextView tvTotamount = (TextView)item.FindViewById(Resource.Id.idbaltxt);

                    // Convert.ToBoolean(1) evaluates to true. The balance is passed as the text
                    // shown in the grid cell, not as a number.
                    var nepalitotal = NumberToEnglish.changeToWords(tvTotamount.Text.ToString(), Convert.ToBoolean(1));

                    // Set before Print is called because the adapter draws the layout's state
                    // later, in OnWrite, and not at this moment.
                    Totalword.Text = "The Closing Balance is "+nepalitotal.ToString();

                    PrintManager printManager = (PrintManager)GetSystemService(PrintService);
                    LinearLayout printLayout = FindViewById<LinearLayout>(Resource.Id.lnlVaucher);


                    GenericPrintAdapter printAdapter = new GenericPrintAdapter(this, printLayout);
                    // Print starts an asynchronous job. The framework then calls OnLayout and
                    // OnWrite on printAdapter, and this handler returns without waiting.
                    printManager.Print("MyPrintJob", printAdapter, null);
                    }
                catch { }

            };

            // This runs once, when OnCreate finishes wiring the handlers.
            btn_Save.Visibility = ViewStates.Visible;
        }
              
        /// <summary>
        /// Reads the member key and opening date from preferences, converts the date with
        /// ConvertEToN, and calls the service with the fixed arguments 1 and true. ToList
        /// materializes the result so the UI thread receives a finished list.
        /// </summary>
        public List<SavingCollection> GetAccountStatement()
        {
            EditText pdate = FindViewById<EditText>(Resource.Id.valuedate);
            ISharedPreferences pm = PreferenceManager.GetDefaultSharedPreferences(this);
            string memberid = pm.GetString("MemberId2","");
            string date = pm.GetString("OpDate","");
            List<SavingCollection> workInfo = service.GetAccountStatement(1,true,memberid,NepaliEnglishConverter.ConvertEToN(DateTime.Parse(date))).ToList();
            return workInfo;

        }


        // to used back button to go back to home.
        public override void OnBackPressed()
        {
            Intent intent = new Intent(this, typeof(AdvancedListActivity));
            StartActivity(intent);
            Finish();
        }
        // GenericPrintAdapter for print accountstatement layout
        public class GenericPrintAdapter : PrintDocumentAdapter
        {
          
            /// <summary>
            /// The on-screen view that is drawn into the PDF at its current size.
            /// </summary>
            View view;
           
            Context context;
            /// <summary>
            /// Replaced on each OnLayout call, read by CalculateScale and OnWrite, and closed and
            /// disposed at the end of OnWrite.
            /// </summary>
            private PrintedPdfDocument document;
            /// <summary>
            /// Set by CalculateScale and applied to the page canvas in OnWrite.
            /// </summary>
            private float scale;

            // constructor for context and view
            public GenericPrintAdapter(Context context, View view)
            {
                this.view = view;
                this.context = context;
            }

            /// <summary>
            /// Each call builds a new PDF for the requested attributes and reports a single-page
            /// document. Passing true tells the framework the content changed, so it will ask for a
            /// new write.
            /// </summary>
            public override void OnLayout(PrintAttributes oldAttributes, PrintAttributes newAttributes, CancellationSignal cancellationSignal, LayoutResultCallback callback, Bundle extras)
            {
                //Create a new PdfDocument with the requested page attributes
                document = new PrintedPdfDocument(context, newAttributes);

                //Compute the print content area.
                CalculateScale(newAttributes);
                //Get a print document info redll object which describes the structure of
                // the generated document.
                var info = new PrintDocumentInfo.Builder("MyPrint.pdf")
                    .SetContentType(PrintContentType.Document)
                .SetPageCount(1)
                    .SetContentType(PrintContentType.Document)
                    .Build();
                // Content layout reflow is complete
                callback.OnLayoutFinished(info, true);
            }
            /// <summary>
            /// Margins and media size are turned into dots as dpi * mils / 1000, using the larger of
            /// the two resolutions. Example: 300 dpi, 500 mils left margin gives 150000 / 1000 = 150
            /// after truncation.
            /// </summary>
            private void CalculateScale(PrintAttributes newAttributes)
            {
                // See how big our content is.
                var dpi =
                        Math.Max(
                                newAttributes.GetResolution().HorizontalDpi,
                                newAttributes.GetResolution().VerticalDpi);
                var leftMargin =
                        (int)((float)dpi * (float)newAttributes.MinMargins.LeftMils / 1000f);
                var rightMargin =
                        (int)((float)dpi * (float)newAttributes.MinMargins.RightMils / 1000f);
                var topMargin =
                        (int)((float)dpi * (float)newAttributes.MinMargins.TopMils / 1000f);
                var bottomMargin =
                        (int)((float)dpi * (float)newAttributes.MinMargins.BottomMils / 1000f);
                // Example: 300 dpi on media 8500 mils wide gives 2550 dots; with 150-dot left and
                // right margins the content width is 2250. The scale is the smaller of the page
                // content rect's width and height ratios to this area, so both dimensions fit.
                int contentWidth =
                        (int)((float)dpi * (float)newAttributes.GetMediaSize().WidthMils / 1000f)
                        - leftMargin
                        - rightMargin;
                int contentHeight =
                        (int)((float)dpi * (float)newAttributes.GetMediaSize().HeightMils / 1000f)
                        - topMargin
                        - bottomMargin;
                //Determine the scale needed to fill the content area.
                scale = Math.Min((float)document.PageContentRect.Width() / (float)contentWidth,
                                (float)document.PageContentRect.Height() / (float)contentHeight);
            }
            /// <summary>
            /// Ignores the requested page ranges and always writes page 0. Because it closes the
            /// document, OnLayout must run again before any further OnWrite.
            /// </summary>
            public override void OnWrite(PageRange[] pages, ParcelFileDescriptor destination, CancellationSignal cancellationSignal, WriteResultCallback callback)
            {
                //Elements Position

                var page = document.StartPage(0);

                // The scale must be set before Draw so that every coordinate of the view is scaled
                // onto the page.
                page.Canvas.Scale(scale, scale);

                view.Draw(page.Canvas);

                document.FinishPage(page);

                WritePrintedPdfDoc(destination);

                document.Close();
                document.Dispose();

                // Reports the requested ranges as written, whatever they were.
                callback.OnWriteFinished(pages);
            }

            /// <summary>
            /// Buffers the whole PDF in memory, then copies it in one write to the stream on the
            /// descriptor the print framework supplied.
            /// </summary>
            private void WritePrintedPdfDoc(ParcelFileDescriptor destination)
            {
                var fos = new FileOutputStream(destination.FileDescriptor);
                var os = new Android.Runtime.OutputStreamInvoker(fos);
                using (var ms = new MemoryStream())
                {
                  
                    document.WriteTo(ms);
                    var data = ms.ToArray();
                    os.Write(data, 0, data.Length);
                }
            }
        }
    }
  }

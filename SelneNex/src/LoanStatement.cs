/*
 * Shows one member's loan statement. The header fields come from values that earlier screens saved
 * in default shared preferences, and the rows come from Service1.GetLoanStatementDetailsOnline for
 * the saved LoanNo. OnCreate builds the screen, checks for a connected network, loads the rows on
 * the UI thread while a progress dialog is up, and binds them through LoanStatementadapter. The
 * save button reads the balance of the last grid row, writes it in words under the statement, and
 * hands the part layout to GenericPrintAdapter. That adapter draws the view onto a single scaled
 * PDF page for the system print service.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Pdf;
using Android.OS;
using Android.Print;
using Android.Print.Pdf;
using Android.Views;
using Android.Widget;
using SelneNex.CollectionSheet;
using Android.Preferences;
using SelneNex.Classes;
using Android.Net;

namespace SelneNex
{
    [Activity(Label = " LoanCollection", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Icon = "@drawable/ic_login_logo")]
    public class LoanStatement : Activity
    {
        /// <summary>
        /// One service client per activity instance, used by GetLoanStatementDetails.
        /// </summary>
        private readonly Service1 service = new Service1();
        private string Print = "";


        protected override void OnCreate(Bundle bundle)
        {


            base.OnCreate(bundle);
            SetContentView(Resource.Layout.LoanStatement);

            var part = FindViewById<LinearLayout>(Resource.Id.part);
            ImageView btn_Save = FindViewById<ImageView>(Resource.Id.btn_Save);
            Button btnback = FindViewById<Button>(Resource.Id.btnback);
            // Opens AdvancedListActivity and finishes this screen. Any exception while starting it
            // is ignored, and the button keeps its red background.
            btnback.Click += delegate
            {
                btnback.SetBackgroundColor(Color.Red);               
                try
                {
                    Intent mnuAdvanceListActivity = new Intent(this, typeof(AdvancedListActivity));
                    StartActivity(mnuAdvanceListActivity);
                    Finish();
                }   
                catch
                {
                   
                }
            };

            TextView txtbranchinfo = FindViewById<TextView>(Resource.Id.branchname);
            TextView txtdate = FindViewById<TextView>(Resource.Id.txtdate);
            TextView txttitle = FindViewById<TextView>(Resource.Id.txttitle);

            var settings = PreferenceManager.GetDefaultSharedPreferences(this);
            String name = settings.GetString("Name", "");
            // This caption does not last: txttitle is looked up again below as txtusername and set
            // to the saved Name.
            txttitle.Text = "Loan Statement";

            String OrgName = settings.GetString("BranchName", "");
            String Date = settings.GetString("OpDate", "");
            txtbranchinfo.Text = OrgName;
            // OpDate must parse as a date. An empty or malformed saved value makes
            // Convert.ToDateTime throw here, outside any try block.
            txtdate.Text = NepaliEnglishConverter.ConvertEToN(Convert.ToDateTime(Date));

          TextView txtmembername = FindViewById<TextView>(Resource.Id.txtmembername);

            TextView txtmemberid = FindViewById<TextView>(Resource.Id.txtmemberid);
            TextView txtLoan = FindViewById<TextView>(Resource.Id.txtLoan);
            TextView txtloantype = FindViewById<TextView>(Resource.Id.txtloantype);
            TextView lbldate = FindViewById<TextView>(Resource.Id.lbldate);
            lbldate.Text = NepaliEnglishConverter.ConvertEToN(Convert.ToDateTime(Date));
            TextView txttitlename = FindViewById<TextView>(Resource.Id.txtcompany);
            String companyname = settings.GetString("companyname", "");
            txttitlename.Text = companyname;
            String MemberName = settings.GetString("MemberName", "");
            txtmembername.Text = MemberName;
            String LoanNo = settings.GetString("LoanNo", "");
            txtLoan.Text = LoanNo;
            String LoanType = settings.GetString("LoanType", "");
            txtloantype.Text = LoanType;
            String MemberId = settings.GetString("MemberId", "");
            txtmemberid.Text = MemberId;


            TextView txtusername = FindViewById<TextView>(Resource.Id.txttitle);
            txtusername.Text = name;
            int id = settings.GetInt("BranchId", 0);
            int IsOffline = settings.GetInt("IsOffline", 0);

          
            TextView loanlimit = FindViewById<TextView>(Resource.Id.txtLimit);

            GridView gvAutoList = FindViewById<GridView>(Resource.Id.gvLoanList);

            LoanStatementadapter _adapter;
            List<LoanCollection> _textlist = new List<LoanCollection>();
            _adapter = new LoanStatementadapter(this, _textlist);
                TextView Totalword= FindViewById<TextView>(Resource.Id.Totalword);

                // Hides the save icon, and nothing shown here makes it visible again. It then asks
                // the adapter for a fresh view of the last row and reads that row's balance text.
                // The text goes through NumberToEnglish.changeToWords into Totalword before the
                // part layout is printed. With no adapter set or an empty list, the lookup fails,
                // the catch swallows the error, and nothing is printed.
                btn_Save.Click += delegate
                {
                    try
                    {
                        btn_Save.Visibility = ViewStates.Gone;
                        var cc = gvAutoList.Adapter.GetView(gvAutoList.Adapter.Count - 1, null, gvAutoList);

                        TextView txtlbalance = (TextView)cc.FindViewById(Resource.Id.txtbalanceamount);

                        var dd = txtlbalance.Text;
                        var totalwords = NumberToEnglish.changeToWords(dd.ToString(), true);
                        Totalword.Text = "The Remaining Balance is " + totalwords;


                        PrintManager printManager = (PrintManager)GetSystemService(Context.PrintService);
                        LinearLayout parta = this.FindViewById<LinearLayout>(Resource.Id.part);
                        GenericPrintAdapter printAdaptera = new GenericPrintAdapter(this, parta);
                        // The print framework calls the adapter back, first for layout and then
                        // for writing.
                        printManager.Print("MyPrintJob", printAdaptera, null);
                    }
                    catch
                    {

                    }
                };


                // ProgressDialog.Show already displays the dialog. The load below runs on the UI
                // thread, so the dialog is hidden only after the service call returns or fails.
                ProgressDialog progress = ProgressDialog.Show(this, "Please wait...", "Loading data...", true);


                progress.Show();
                var connectivityManager = (ConnectivityManager)GetSystemService(Context.ConnectivityService);
                var activeConnection = connectivityManager.ActiveNetworkInfo;
                // Without a connected network no request is made, and the grid is left with no
                // adapter.
                if ((activeConnection != null) && activeConnection.IsConnected)
                {
                       
            try
                    {
              
               _textlist = new List<LoanCollection>();
               _textlist = GetLoanStatementDetails();
               _adapter = new LoanStatementadapter(this, _textlist);
               gvAutoList.Adapter = _adapter;
                    }
                    catch (Exception)
                    {
                        // Any failure in the request or the binding ends in this generic message,
                        // and the exception detail is not shown.
                        Android.Widget.Toast.MakeText(this, "can not Get Data Please Check...", Android.Widget.ToastLength.Long).Show();
                    }
                    progress.Hide();
                }
                else
                {
                    Android.Widget.Toast.MakeText(this, "Oh! No! Internet connection was lost", Android.Widget.ToastLength.Long).Show();
                    progress.Hide();
                }
            
        }

        /// <summary>
        /// Reads the saved LoanNo and returns the service's rows as a list. Only LoanNo is sent,
        /// and a missing preference passes an empty string. Exceptions are thrown on to the catch
        /// in OnCreate.
        /// </summary>
        public List<LoanCollection> GetLoanStatementDetails()
        {
            try
            {
                var settings = PreferenceManager.GetDefaultSharedPreferences(this);

                int BranchId = settings.GetInt("BranchId", 0);
                String OpDate = settings.GetString("OpDate", "");
                int id = settings.GetInt("UserId", 0);
                String LoanNo = settings.GetString("LoanNo", "");

                return service.GetLoanStatementDetailsOnline(LoanNo).ToList();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// The base method is not called, so the back key does not finish this screen.
        /// FinishActivity(1) acts only on an activity this one started for a result with request
        /// code 1.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                FinishActivity(1);
            }
            catch  
            {
               
            }
        } 

        #region Printer
        /// <summary>
        /// Prints a single view as a one-page PDF. The framework calls OnLayout before OnWrite, and
        /// OnWrite depends on the document and scale set there.
        /// </summary>
        public class GenericPrintAdapter : PrintDocumentAdapter
        {
            View view;
            Context context;
            PrintedPdfDocument document;
            float scale;
            public GenericPrintAdapter(Context context, View view)
            {
                this.view = view;
                this.context = context;
            }
            public override void OnLayout(PrintAttributes oldAttributes, PrintAttributes newAttributes, Android.OS.CancellationSignal cancellationSignal, LayoutResultCallback callback, Android.OS.Bundle extras)
            {
                // A new document is made on each layout pass, so a change of paper or resolution
                // replaces the previous one.
                document = new PrintedPdfDocument(context, newAttributes);
                CalculateScale(newAttributes);
                PrintDocumentInfo info = new PrintDocumentInfo.Builder("MyPrint.pdf")
                    .SetContentType(PrintContentType.Document)
                    .SetPageCount(1)
                    .SetContentType(PrintContentType.Document)
                    .Build();
                // Passing true reports changed content on every pass, so the framework asks for a
                // new write after each layout.
                callback.OnLayoutFinished(info, true);
            }

            /// <summary>
            /// Converts the printer's page size and minimum margins from mils (thousandths of an
            /// inch) to pixels, using the higher of the two dpi values. It then takes the smaller
            /// of the width and height ratios between the PDF content rect and that printable area.
            /// Example: at 300 dpi, a page 8500 mils wide with 250 mil margins gives 2550 − 75 − 75
            /// = 2400 px, and a content rect 576 wide gives 576 / 2400 = 0.24.
            /// </summary>
            private void CalculateScale(PrintAttributes newAttributes)
            {
                int dpi = Math.Max(newAttributes.GetResolution().HorizontalDpi, newAttributes.GetResolution().VerticalDpi);
                int marginLeft = (int)((float)dpi * (float)newAttributes.MinMargins.LeftMils / 1000);
                int marginRight = (int)((float)dpi * (float)newAttributes.MinMargins.RightMils / 1000);
                int marginTop = (int)((float)dpi * (float)newAttributes.MinMargins.TopMils / 1000);
                int marginBottom = (int)((float)dpi * (float)newAttributes.MinMargins.BottomMils / 1000);
                int width = ((int)((float)dpi * (float)newAttributes.GetMediaSize().WidthMils / 1000)) - marginLeft - marginRight;
                int height = ((int)((float)dpi * (float)newAttributes.GetMediaSize().HeightMils / 1000)) - marginTop - marginBottom;
                scale = Math.Min((float)document.PageContentRect.Width() / width, (float)document.PageContentRect.Height() / height);
            }
            /// <summary>
            /// Draws the view onto page 0 through the scaled canvas, writes the PDF to the
            /// destination, closes the document and reports the requested ranges as written. The
            /// document is closed here, so any later write depends on OnLayout creating a new one.
            /// </summary>
            public override void OnWrite(PageRange[] pages, Android.OS.ParcelFileDescriptor destination, Android.OS.CancellationSignal cancellationSignal, WriteResultCallback callback)
            {
                PdfDocument.Page page = document.StartPage(0);
                page.Canvas.Scale(scale, scale);
                view.Draw(page.Canvas);
                document.FinishPage(page);
                WritePrintedPdfDoc(destination);
                document.Close();
                document.Dispose();
                callback.OnWriteFinished(pages);
            }
            /// <summary>
            /// Serializes the whole PDF into memory first, then copies the bytes in one write to a
            /// Java stream wrapped around the print destination's file descriptor.
            /// </summary>
            private void WritePrintedPdfDoc(Android.OS.ParcelFileDescriptor destination)
            {
                Java.IO.FileOutputStream outputStream = new Java.IO.FileOutputStream(destination.FileDescriptor);
                var stream = new Android.Runtime.OutputStreamInvoker(outputStream);
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    document.WriteTo(memoryStream);
                    byte[] dataArray = memoryStream.ToArray();
                    stream.Write(dataArray, 0, dataArray.Length);
                }
            }
        }
        #endregion
    }
}

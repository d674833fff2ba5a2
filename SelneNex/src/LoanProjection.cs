/*
 * Shows a loan projection screen. Header fields come from the default shared preferences. A grid
 * is filled with rows that Service1 returns for the stored loan number, but only when a network is
 * connected and the IsOffline preference is 0. A cloud icon prints the on-screen layout through
 * the nested GenericPrintAdapter, which draws that view onto one scaled PDF page across its
 * OnLayout and OnWrite callbacks. The back button reopens AdvancedListActivity and finishes this
 * activity.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Pdf;
using Android.Net;
using Android.OS;
using Android.Preferences;
using Android.Print;
using Android.Print.Pdf;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.IO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SelneNex.CollectionSheet;
using SelneNex.Classes;

namespace SelneNex
{
    [Activity(Label = " LoanCollection", Icon = "@drawable/ic_login_logo",  ScreenOrientation = ScreenOrientation.Portrait)]
    public class LoanProjection : Activity
    {
        /// <summary>
        /// One service client per activity instance, used by GetLoanProjectionDetails for the
        /// online fetch.
        /// </summary>
        private readonly Service1 service = new Service1();
        protected override void OnCreate(Bundle bundle)
        {

            base.OnCreate(bundle);
            SetContentView(Resource.Layout.activity_SavingProjectiondetails);
            Button btnback = FindViewById<Button>(Resource.Id.btnback);

            // Leaving through this button starts a fresh AdvancedListActivity and calls Finish, so
            // this screen is removed from the back stack.
            btnback.Click += delegate
            {
                
                btnback.SetBackgroundColor(Android.Graphics.Color.Red);
                Intent i = new Intent(this, typeof(AdvancedListActivity));
                StartActivity(i);
                Finish();
            };
            var l1 = FindViewById<LinearLayout>(Resource.Id.linearlayout0);
            ImageView imageView = FindViewById<ImageView>(Resource.Id.imageView_cloud);
            TextView txtinnerbranchname = FindViewById<TextView>(Resource.Id.txtinnerbranchname);
            TextView txtprinttitle = FindViewById<TextView>(Resource.Id.txtprinttitle);
            TextView txtrptname1 = FindViewById<TextView>(Resource.Id.txtrptname1);
            ISharedPreferences preference = PreferenceManager.GetDefaultSharedPreferences(this);
            string username = preference.GetString("Name", "");
            txtrptname1.Text = "Loan Projection";
            string branchname = preference.GetString("BranchName", "");
            string opdate = preference.GetString("OpDate", "");
            txtinnerbranchname.Text = branchname;
            TextView memberId = FindViewById<TextView>(Resource.Id.txt_memberName);
            TextView memberName = FindViewById<TextView>(Resource.Id.txt_mobCollectionID);
            TextView gentxtdate = FindViewById<TextView>(Resource.Id.txtgen_oragnName3);
            // The OpDate preference must hold a string that DateTime.Parse accepts, or OnCreate
            // throws here before the grid is loaded.
            gentxtdate.Text = Classes.NepaliEnglishConverter.ConvertEToN(DateTime.Parse(opdate));
            TextView mtxtstreet = FindViewById<TextView>(Resource.Id.txt_mobilemobStreet);
            TextView mtxtgroupname = FindViewById<TextView>(Resource.Id.txt_mobileLastCollected);
            TextView mtxtnoofrcp = FindViewById<TextView>(Resource.Id.txt_centername);

            string mname = preference.GetString("MemberName", "");
            memberId.Text = mname;
            string gname = preference.GetString("companyname", "");
            mtxtgroupname.Text = gname;
            string mobile = preference.GetString("LoanNo", "");
            mtxtstreet.Text = mobile;
            string test12345 = preference.GetString("LoanType", "");
            mtxtnoofrcp.Text = test12345;
            string mobile1 = preference.GetString("MemberId", "");
            memberName.Text = mobile1;
            TextView txtviewname = FindViewById<TextView>(Resource.Id.txtrptname1);
            txtviewname.Text = username;

            int branchid = preference.GetInt("BranchId", 0);
            int is_offline = preference.GetInt("IsOffline", 0);
            List<LoanCollection> advancedloandetail = new List<LoanCollection>();

            TextView txtnodatafound = FindViewById<TextView>(Resource.Id.gen_txtnodataentry);
            TextView txtnodatafound2 = FindViewById<TextView>(Resource.Id.txt_mob_detailinfo2);


            GridView ListView = FindViewById<GridView>(Resource.Id.listsaving);

            LoanProjectionadapter adapter = new LoanProjectionadapter(this, advancedloandetail);
            // Printing hands the whole linearlayout0 container to the print framework, so the
            // header and the grid print together as laid out on screen.
            imageView.Click += delegate
            {

                try
                {
                    Activity context = this;
                    var printManager = (PrintManager)GetSystemService(PrintService);
                    var printableView = FindViewById<LinearLayout>(Resource.Id.linearlayout0);
                    // The adapter keeps a reference to the live view and draws it only when
                    // OnWrite runs, so the printout shows the view as it is at that moment.
                    var printDocAdapter = new GenericPrintAdapter(context, printableView);
                    printManager.Print("MyPrintJob", printDocAdapter, null);
                }
                catch (Exception ex)
                {

                }
            };
            imageView.Visibility = ViewStates.Visible;
            var networkConnectivity = (ConnectivityManager)this.GetSystemService(ConnectivityService);
            NetworkInfo networkInfo = networkConnectivity.ActiveNetworkInfo;
            // ProgressDialog.Show already displays the dialog. The fetch below runs synchronously
            // on this thread between showing and hiding it.
            ProgressDialog progress = ProgressDialog.Show(this, "Please wait...", "Loading data...", true);
            progress.Show();
            // With no active or connected network, only a toast is shown and the grid is never
            // given an adapter.
            if ((networkInfo != null) && networkInfo.IsConnected)
            {
                try
                {
                    advancedloandetail = new List<LoanCollection>();

                    // When IsOffline is non-zero, the empty list is bound, so the grid shows no
                    // rows.
                    if (is_offline == 0)
                    {
                        advancedloandetail = GetLoanProjectionDetails();
                    }

                    adapter = new LoanProjectionadapter(this, advancedloandetail);
                    ListView.Adapter = adapter;

                }
                catch (Exception ex)
                {
                    // Exceptions from GetLoanProjectionDetails, which rethrows whatever the
                    // service call raises, end up here as a single toast.
                    Toast.MakeText(this, "can not Get Data Please Check...", ToastLength.Long).Show();

                }
            }
            else
            {
                Toast.MakeText(this, "Oh! No! Internet connection was lost", ToastLength.Long).Show();
            }
            progress.Hide();
            
        }
        public List<LoanCollection> GetLoanProjectionDetails()
        {
            try
            {
                ISharedPreferences pref = PreferenceManager.GetDefaultSharedPreferences(this);
                int branchid = pref.GetInt("BranchId", 0);
                string opdate = pref.GetString("OpDate", "");
                int userid = pref.GetInt("UserId", 0);
             

                string loanno = pref.GetString("LoanNo", "");


                List<LoanCollection> value = service.GetLoanProjectionDetailsOnline(loanno).ToList();
                value.ToString();


                return value;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Prints an existing view by drawing it onto a PrintedPdfDocument. OnLayout creates the
        /// document and computes the scale. OnWrite draws, streams and closes that document, so
        /// each write depends on the layout pass before it.
        /// </summary>
        public class GenericPrintAdapter : PrintDocumentAdapter
        {
            private View view;
            private Context context;

            public GenericPrintAdapter(Context context, View view)
            {
                this.view = view;
                this.context = context;
            }

            /// <summary>
            /// Shared between the two callbacks. It is replaced on every layout pass and disposed
            /// at the end of each write.
            /// </summary>
            PrintedPdfDocument document;
            float scale;
            public override void OnLayout(PrintAttributes oldAttributes, PrintAttributes newAttributes, CancellationSignal cancellationSignal, LayoutResultCallback callback, Bundle extras)
            {
                document = new PrintedPdfDocument(context, newAttributes);
                CalculateScale(newAttributes);
                PrintDocumentInfo info = new PrintDocumentInfo.Builder("MyPrint.pdf")
                    .SetContentType(PrintContentType.Document)
                    .SetPageCount(1)
                    .SetContentType(PrintContentType.Document)
                    .Build();
                // Passing true reports that the layout changed, so the framework goes on to
                // request a write.
                callback.OnLayoutFinished(info, true);
            }
            private void CalculateScale(PrintAttributes newAttributes)
            {
                // Width and height are the view's pixel size, which is what the canvas draws
                // before it is scaled onto PageContentRect.
                var width = view.Width;
                var height = view.Height;
                // The scale is the smaller of the two ratios, so the drawn view fits both width
                // and height. For example, a 500x800 content rect against a 1000x1200 view
                // gives min(0.5, 0.667) = 0.5.
                scale = Math.Min((float)document.PageContentRect.Width() / width, (float)document.PageContentRect.Height() / height);
            }
            public override void OnWrite(PageRange[] pages, ParcelFileDescriptor destination, CancellationSignal cancellationSignal, WriteResultCallback callback)
            {
                PdfDocument.Page page = document.StartPage(0);
                // Scaling the canvas before drawing shrinks the view's pixel-sized drawing into
                // the page content area, using the ratio from CalculateScale.
                page.Canvas.Scale(scale, scale);
                view.Draw(page.Canvas);
                document.FinishPage(page);
                WritePrintedPdfDoc(destination);
                // After Close and Dispose the document cannot be written again. Another print
                // needs a new OnLayout to create a fresh one.
                document.Close();
                document.Dispose();
                callback.OnWriteFinished(pages);
            }

            private void WritePrintedPdfDoc(ParcelFileDescriptor destination)
            {
                // The whole PDF is first serialized into a MemoryStream and then copied in one
                // write to the framework-provided file descriptor, wrapped as a .NET stream.
                var outputStream = new FileOutputStream(destination.FileDescriptor);

                var outputStreamInvoker = new Android.Runtime.OutputStreamInvoker(outputStream);

                using (var ms = new MemoryStream())
                {
                    document.WriteTo(ms);
                    var bytes = ms.ToArray();
                    outputStreamInvoker.Write(bytes, 0, bytes.Length);
                }
            }
        }

        /// <summary>
        /// Because base.OnBackPressed is not called, the back key does not close this screen. It
        /// only asks to finish any activity this one started with request code 1.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                FinishActivity(1);
            }
            catch { }
        }
    }
}

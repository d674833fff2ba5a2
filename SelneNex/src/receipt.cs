/*
 * Shows a collection receipt and prints it. Header fields come from shared preferences, with the
 * operating date converted by NepaliEnglishConverter, and the receipt rows come from the SQLite
 * table receipt through GetAccountDetailsOfflin. The refresh icon moves to the next member of the
 * same group, or back to AdvancedListActivity when none is left. The save button reads the total
 * from the list's last row, writes it in Nepali words and prints the PrintArea layout through the
 * nested GenericPrintAdapter. That adapter draws the layout onto a single scaled PDF page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.IO;
using Android.Preferences;
using Android.Provider;
using SelneNex.CollectionSheet;
using Environment = System.Environment;
using SelneNex.Classes;
using Android.Text;
using Android.Print;
using System.Data;
using Mono.Data.Sqlite;
using Android.Print.Pdf;
using Android.Graphics.Pdf;

namespace SelneNex
{
    [Activity(Label = "account Statement",Icon = "@drawable/ic_login_logo", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class receipt : Activity
    {
        Service1 service = new Service1();
        String Print="";
       
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // The database sits in the app's Personal folder. GetAccountDetailsOfflin builds the
            // same path on its own.
            string dir = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    string pathToDatabase = System.IO.Path.Combine(dir, "MFMOBILE.db");
            SetContentView(Resource.Layout.Reciept);
            EditText Remark = FindViewById<EditText>(Resource.Id.txtRemarks);
            LinearLayout linearLayout = FindViewById<LinearLayout>(Resource.Id.bottom);
            ImageView btn_Save = FindViewById<ImageView>(Resource.Id.btnSave);
            
            ImageView refresh = FindViewById<ImageView>(Resource.Id.imgRefresh);
            TextView groupname = FindViewById<TextView>(Resource.Id.txtgroupname);
            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            String groupName = prefs.GetString("Name", "");
            groupname.Text = groupName;
            Int32 branchId = prefs.GetInt("BranchId", 0);
            TextView branch = FindViewById<TextView>(Resource.Id.txtBranchName);
            TextView nepbranch = FindViewById<TextView>(Resource.Id.txtBranchNepali);
            TextView activeDate = FindViewById<TextView>(Resource.Id.txtActiveDate);
            TextView losedamt = FindViewById<TextView>(Resource.Id.txtlosedamt);
            TextView username=FindViewById<TextView>(Resource.Id.username);
            groupname.Text = groupName;
            // The collector label is filled from the same "Name" preference as the group name.
            losedamt.Text = "सङ्कलक: " + groupName;
            String BranchName = prefs.GetString("BranchName","");
            String BranchNameNepali = prefs.GetString("BranchNamenepali", "");
            String date = prefs.GetString("OpDate", "");
            TextView TotalCount = FindViewById<TextView>(Resource.Id.txtTotalCount);
            branch.Text = BranchName;
            nepbranch.Text = BranchNameNepali;  
            // DateTime.Parse throws FormatException when "OpDate" is unset, because the default is
            // an empty string, so OnCreate stops here without a stored date.
            TotalCount.Text=NepaliEnglishConverter.ConvertEToN(DateTime.Parse(date));
            branch.Text = BranchName;
            String Dates = NepaliEnglishConverter.ConvertEToN(DateTime.Parse(date));
            // The converted date is split into year, month and day in that order. The round trip
            // through ToInt32 drops leading zeros: parts "04" and "07" become "4" and "7" before
            // they are joined with '-'.
            String[] Dateonly = Dates.Split(new char[] {'/'});
            int year = System.Convert.ToInt32(Dateonly[0]);
            int month = System.Convert.ToInt32(Dateonly[1]);
            int day = System.Convert.ToInt32(Dateonly[2]);
            string nepalidate = year.ToString() + "-" + month.ToString() + "-" + day.ToString();
            activeDate.Text = nepalidate;
            TextView txtmemno = FindViewById<TextView>(Resource.Id.txtmemno);
            TextView companyName = FindViewById<TextView>(Resource.Id.txtcompanyName);
            String membername = prefs.GetString("MemberName", "");
            username.Text = membername;
            String cmpname = prefs.GetString("companyname", "");
            companyName.Text = cmpname;
            string MemberId=prefs.GetString("MemberId", "");
            txtmemno.Text =MemberId;

            TextView nextMember = FindViewById<TextView>(Resource.Id.txtnextmember);
            // Receives one row whose single column holds the member name. If the query throws, the
            // catch only shows a toast, the table stays empty, and reading Rows[0] afterwards
            // throws.
            System.Data.DataTable ds = new System.Data.DataTable();
                try
                {

                    // A missing database only produces a toast; execution still goes on to open
                    // the connection.
                    if (!File.Exists(pathToDatabase))
                    {
                        Toast.MakeText(this, "The database doesnot exist", ToastLength.Short).Show();
                    }
                    var connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                    using (var conn = new SqliteConnection(connectionString))
                    {

                        conn.OpenAsync();
                        using ( var cmd = conn.CreateCommand())
                        {
                            // The query reads no table: it returns the bound name as column Name,
                            // so the next-member label shows the current member's name.
                            cmd.CommandText = "SELECT @name as Name ";
                            cmd.Parameters.AddWithValue("@name", membername);
                            cmd.CommandType = CommandType.Text;
                            var da = new SqliteDataAdapter(cmd);
                            da.Fill(ds);
                            conn.Close();

                        }


                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                }
                nextMember.Text = ds.Rows[0][0].ToString();

                // Finds the member in the same group (preference "Group") whose id is the smallest
                // one above the current MemberId. For example, with ids 3, 5 and 9 and a current
                // id of 5, it returns the row for 9.
                refresh.Click += delegate
                {
                    DataTable getnextnameandid = new DataTable();
                    string amt = prefs.GetString("Group", "");
                    var connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                    using (var conn = new SqliteConnection(connectionString))
                    {

                        conn.OpenAsync();
                        using (var cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = "SELECT  name,id from reportunyc where id>@memberId and groupid=@groupId order by id limit 1";
                            cmd.Parameters.AddWithValue("@memberId", MemberId);
                            cmd.Parameters.AddWithValue("@groupId", amt);
                            cmd.CommandType = CommandType.Text;
                            var da = new SqliteDataAdapter(cmd);
                            da.Fill(getnextnameandid);
                            conn.Close();

                        }


                    }

    
                   // A next member exists, so their id and name replace the current ones in
                   // preferences before IndividualCollActivity opens.
                   if(getnextnameandid.Rows.Count!=0)
                    {
    
                        var prefs1 = PreferenceManager.GetDefaultSharedPreferences(this);
                        var editor = prefs1.Edit();
                        editor.PutString("MemberId", getnextnameandid.Rows[0][1].ToString());
                         editor.PutString("MemberName", getnextnameandid.Rows[0][0].ToString());
                        Intent intent = new Intent(this, typeof(IndividualCollActivity));
                        this.StartActivity(intent);
                        // Apply updates the in-memory preferences at once, and the new activity's
                        // OnCreate runs only after this handler returns, so it reads the new
                        // MemberId and MemberName even though Apply comes after StartActivity.
                        editor.Apply();
                    }

                    else
                    {
        
                        // No later member in the group: return to the list and close this receipt.
                        Intent intent1 = new Intent(this, typeof(AdvancedListActivity));
                        this.StartActivity(intent1);
                        Finish();

                    }
                };

                
                TextView order = FindViewById<TextView>(Resource.Id.txtNew);
                order.Click += delegate
                {
                    Intent intent = new Intent(this, typeof(AdvancedListActivity));
                    this.StartActivity(intent);
                    Finish();

                };

               
                TextView Totalword = FindViewById<TextView>(Resource.Id.txtTotalword);
                ListView gvGLList = FindViewById<ListView>(Resource.Id.gvGLList);

                // Query errors inside GetAccountDetailsOfflin leave this list empty rather than
                // throwing.
                var customerDetails = (GetAccountDetailsOfflin());


                var adapter = new receiptclass(this, customerDetails);

                try
                {
                    gvGLList.Adapter = adapter;
                }
                catch (Exception e)
                {
                    Toast.MakeText(this, "Data Can not load.... Please check the data....", ToastLength.Short).Show();

                }

            
                // Fills the total in words, then prints the PrintArea layout in its current state.
                btn_Save.Click += delegate
                {
                    // The total is the list's last row, which may be off-screen; an empty list has
                    // no total to print.
                    if (adapter.Count < 1) return;
                    // Hidden on click; nothing in this handler shows it again.
                    btn_Save.Visibility = ViewStates.Gone;

                    // GetChildAt takes an index relative to the first visible row. With 12 rows
                    // and the first visible row at position 4, the last row is child 7. When that
                    // row is off-screen the call returns null, so the row is built fresh through
                    // adapter.GetView with no recycled view.
                    View lastChild = gvGLList.GetChildAt(adapter.Count - 1 - gvGLList.FirstVisiblePosition) ?? adapter.GetView(adapter.Count - 1, null, gvGLList);
                    TextView SR = (TextView)lastChild.FindViewById(Resource.Id.idtxtmemName);
                    String SRText = SR.Text;
                            // The text is cut at the first 'i', and the row's own TextView is
                            // overwritten with the part before it.
                            string[] _Replace = SR.Text.Split(new char[] { 'i' });
                            SR.Text = Convert.ToString(_Replace[0]);
                           
                            // The SQL turned the amount's '.' into '-', so the part before '-' is
                            // rupees and the part after is paisa. For example, "1500-50" gives
                            // 1500 and 50, which are joined as "1500.50". Text with no '-' keeps
                            // ps at 0 and gives "1500.0".
                            string[] _Now = SR.Text.Split(new char[] { '-' });
                            int rs = System.Convert.ToInt32(_Now[0]);
                            int ps = 0;
                            if (SR.Text.Contains("-"))
                            {
                                ps = System.Convert.ToInt32(_Now[1]);
                            }
                            string value = rs.ToString() + "." + ps.ToString();
                            // Convert.ToBoolean(1) is true. The string must parse as a whole
                            // number plus an optional fraction, as built above.
                            string result = NumberToNepali.changeToWords(value,Convert.ToBoolean(1)).ToString();
                            Totalword.Text = "जम्मा  रकम  रू. "+result;
                            PrintManager printManager = (PrintManager)GetSystemService(Context.PrintService);

                            LinearLayout LayoutToPrint = FindViewById<LinearLayout>(Resource.Id.PrintArea);
                            var adapter1 = new GenericPrintAdapter(this, LayoutToPrint);

                            printManager.Print("MyPrintJob", adapter1, null);

                };
                btn_Save.Visibility = ViewStates.Visible;
        }
        /// <summary>
        /// Prints one view as a single PDF page. OnLayout must run before OnWrite, because it
        /// creates the document and computes the scale that OnWrite uses. OnWrite closes the
        /// document, so each print pass needs a fresh OnLayout.
        /// </summary>
        public class GenericPrintAdapter : PrintDocumentAdapter
        {
            private View view;
            private Context context;
            private PrintedPdfDocument document;
            private float scale;

            public GenericPrintAdapter(Context context, View view)
            {
                this.view = view;
                this.context = context;
            }

            public override void OnLayout(PrintAttributes oldAttributes, PrintAttributes newAttributes,
                 CancellationSignal cancellationSignal, LayoutResultCallback callback, Bundle extras)
            {
                // A new document is made on every layout pass from the attributes the user has
                // just chosen.
                this.document = new PrintedPdfDocument(context, newAttributes);
                this.CalculateScale(newAttributes);
                // Always reports exactly one page, whatever the view's height.
                var info = new PrintDocumentInfo.Builder("MyPrint.pdf")
                    .SetContentType(PrintContentType.Document).SetPageCount(1).SetContentType(PrintContentType.Document)
                    .Build();
                // Passing true tells the print framework that the layout changed, so it asks for a
                // new write.
                callback.OnLayoutFinished(info, true);
            }

            /// <summary>
            /// Converts the media size and minimum margins from mils (thousandths of an inch) to
            /// pixels at the higher of the two printer resolutions. The scale is the ratio of the
            /// document's content rectangle, which is in points, to that printable pixel area. For
            /// example, 300 dpi and a width of 8268 mils with zero margins gives 2480 pixels. A
            /// 595-point content width then gives a scale of about 0.24, and the smaller of the
            /// width and height ratios is kept.
            /// </summary>
            private void CalculateScale(PrintAttributes newAttributes)
            {
                int resolution = Math.Max(newAttributes.GetResolution().HorizontalDpi, newAttributes.GetResolution().VerticalDpi);
                int left = (int)(resolution * newAttributes.MinMargins.LeftMils / 1000f);
                int right = (int)(resolution * newAttributes.MinMargins.RightMils / 1000f);
                int top = (int)(resolution * newAttributes.MinMargins.TopMils / 1000f);
                int bottom = (int)(resolution * newAttributes.MinMargins.BottomMils / 1000f);

                int width = (int)(resolution * newAttributes.GetMediaSize().WidthMils / 1000f) - left - right;
                int height = (int)(resolution * newAttributes.GetMediaSize().HeightMils / 1000f) - top - bottom;

                this.scale = Math.Min((float)this.document.PageContentRect.Width() / width, (float)this.document.PageContentRect.Height() / height);
            }

        public override void OnWrite(PageRange[] pages, ParcelFileDescriptor destination, CancellationSignal cancellationSignal, WriteResultCallback callback)
        {
            // Only page 0 is drawn whatever ranges are requested, and the requested ranges are
            // echoed back as written.
            var page = document.StartPage(0);
                // The canvas is scaled before drawing, so each view pixel covers the scale in
                // points on the page.
                page.Canvas.Scale(this.scale, this.scale);
                this.view.Draw(page.Canvas);
                this.document.FinishPage(page);
                this.WritePrintedPdfDoc(destination);
                // Close and Dispose end this document; a later write relies on OnLayout having
                // created a new one.
                this.document.Close();
            document.Dispose();

            callback.OnWriteFinished(pages);
        }

        /// <summary>
        /// Serializes the whole PDF into memory first, then copies the bytes to the descriptor the
        /// print framework supplied.
        /// </summary>
        private void WritePrintedPdfDoc(ParcelFileDescriptor destination)
        {
            Java.IO.FileOutputStream fileOutputStream = new Java.IO.FileOutputStream(destination.FileDescriptor);
            OutputStreamInvoker outputStreamInvoker = new OutputStreamInvoker(fileOutputStream);
            using (var memoryStream = new MemoryStream())
            {
                    document.WriteTo(memoryStream);
                byte[] data = memoryStream.ToArray();
                    outputStreamInvoker.Write(data, 0, data.Length);
            }
        }
    }

        /// <summary>
        /// Loads every row of the receipt table as a SavingCollection, with the fields reused. The
        /// header goes into MemberNo, the amount into MemberName and the balance into MemberId. In
        /// SQL the amount's '.' becomes '-' and 'i' becomes '--', and the balance's '.' and ','
        /// become '-'. For example, a balance of "1,500.50" arrives as "1-500-50". A query failure
        /// is only shown as a toast and returns an empty list.
        /// </summary>
        public List<SavingCollection> GetAccountDetailsOfflin()
        {
            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            Int32 branchId = prefs.GetInt("BranchId", 0);
            String date = prefs.GetString("OpDate", "");
            List<SavingCollection> groupdd = new List<SavingCollection>();

            try
            {
                DataTable dataT = new DataTable();
                string dir = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                string pathToDatabase = System.IO.Path.Combine(dir, "MFMOBILE.db");

                if (!File.Exists(pathToDatabase))
                {
                    Toast.MakeText(this, "The database doesnot exist", ToastLength.Short).Show();
                }
                var connectionString = string.Format("Data Source={0};Version=3;", pathToDatabase);
                try
                {
                    using (var conn = new SqliteConnection(connectionString))
                    {

                        conn.OpenAsync();
                        using (var cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = "SELECT  header,replace(REPLACE(amount, '.', '-'),'i','--') as amount ,replace(REPLACE(bal, '.', '-'),',','-') balance from receipt";
                            cmd.CommandType = CommandType.Text;
                            var da = new SqliteDataAdapter(cmd);
                            da.Fill(dataT);
                            conn.Close();

                        }


                    }
                }
                catch (Exception ex)
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
                }
               

                // Convert.ToString turns DBNull values into empty strings, so null columns do not
                // throw here.
                foreach (System.Data.DataRow dr in dataT.Rows)
                {
                    var group = new SavingCollection();
                    group.MemberNo = Convert.ToString(dr["header"]);
                    group.MemberName = Convert.ToString(dr["amount"]);
                    group.MemberId = Convert.ToString(dr["balance"]);
                    groupdd.Add(group);
                }

                return groupdd;

            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// Wraps the base context with the Calligraphy library's wrapper so that its font handling
        /// applies to this activity's views.
        /// </summary>
        protected override void AttachBaseContext(Context @base)
        {
            base.AttachBaseContext(UK.CO.Chrisjenx.Calligraphy.CalligraphyContextWrapper.Wrap(@base));
        }

        /// <summary>
        /// Back always goes to AdvancedListActivity and closes this screen, rather than returning
        /// to whichever activity opened it.
        /// </summary>
        public override void OnBackPressed()
        {
            Intent intent = new Intent(this, typeof(AdvancedListActivity));
            this.StartActivity(intent);
            Finish();

        }
    }
}

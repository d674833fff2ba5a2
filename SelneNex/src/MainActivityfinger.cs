/*
 * Captures a member's photo and signature through the camera app, uploads them on save, and drives
 * a sensor through the Ptapi classes for enroll, verify-all, grab and delete-all operations.
 * OnCreate reads member and branch values from the default shared preferences, wires the buttons,
 * prepares the picture folder, then initializes the library and opens a session; sensor buttons
 * get handlers only when a connection was opened. Camera results come back in OnActivityResult,
 * where the field value decides whether the decoded image becomes the photo or the signature.
 * Sensor operations run on their own threads: mRunningOp, guarded by mCond, admits one at a time,
 * each operation's onFinished clears it and pulses, and OnDestroy waits for that before closing
 * the session and terminating the library. Status text reaches the screen by dislayMessage posting
 * a message to MainHandler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using CommonSampleLibrary;

using System.Drawing;
using Com.Bralazo.Android.Ptapi;
using Com.Bralazo.Android.Ptapi.Struct;
using Com.Bralazo.Android.Ptapi.Callback;
using Com.Bralazo.Android.Ptapi.Usb;
using Android.Hardware.Usb;
using Android.Net;
using Android.Preferences;
using System.Data;
using System.IO;
using Android.Support.V7.App;
using SelneNex.CollectionSheet;
using Java.IO;
using System.Threading;

namespace SelneNex
{
    [global::Android.App.Activity(Icon = "@drawable/icon")]
    public class MainActivityfinger : Activity
    {
        /// <summary>
        /// Called from the save button's background thread to send PNG bytes with the drive and
        /// name chosen in OnActivityResult.
        /// </summary>
        readonly Service1 service = new Service1();
        /// <summary>
        /// Static, so it outlives one activity instance; OnCreate shows it in mImgv when it is
        /// non-null.
        /// </summary>
        public static Bitmap mImage = null;
        public static ImageView mImgv = null;
        public static ImageView photo = null;
        /// <summary>
        /// Starts at 1 and is raised by every enroll click; dislayMessage picks its prompt from
        /// whether it is still 1.
        /// </summary>
        private int count = 1;
        /// <summary>
        /// Passed to both GetSessionCfgEx and SetSessionCfgEx; configureOpenedDevice casts the
        /// result to PtSessionCfgV5, which matches this value of 5.
        /// </summary>
        private static short SESSION_CFG_VERSION = (short)5;
        public const string msDSNSerial = "sio,port=COM1,speed=115200,timeout=2000";
        public string[] mDSN = new string[] { "usb,timeout=500", "wbf,timeout=500" };
        public const int miUseSerialConnection = 0;
        public const int miRunningOnRealHardware = 1;
        private PtGlobal mPtGlobal = null;
        /// <summary>
        /// Null until openPtapiSessionInternal opens a device, and set back to null by
        /// closeSession; OnCreate wires the sensor buttons only when it is non-null.
        /// </summary>
        private IPtConnectionAdvancedI mConn = null;
        private PtInfo mSensorInfo = null;
        /// <summary>
        /// The operation thread now running, or null; read and written only while holding mCond.
        /// </summary>
        private Java.Lang.Thread mRunningOp = null;
        /// <summary>
        /// Lock and monitor object: operations pulse it from onFinished, and OnDestroy waits on it.
        /// </summary>
        private object mCond = new object();
        /// <summary>
        /// Absolute path of the private "tcstore" folder, set in OnCreate before the session opens
        /// and used as the nvmprefix for a custom NVM.
        /// </summary>
        private string msNvmPath = null;
        public TextView EnrollmentTextView = null;
        public Handler mHandler;
        public static global::Java.IO.File _file;
        public static global::Java.IO.File _dir;
        public static Bitmap bitmap;
        private const bool EnableCustomization = true;
        /// <summary>
        /// Last decoded photo and signature bitmaps; the save thread reads them, and a null one is
        /// simply not uploaded.
        /// </summary>
        private Bitmap photomem = null;
        private Bitmap signaturemem = null;
        private Bitmap finger = null;


        private System.Drawing.PointF[] points;
        private ImageView _imageView;
        private ImageView signature_clickq;
        public Button buttontest;
        public Button bt_deltemp;
        public Button btGrab;
        public ImageView btLeftThumb;
        public ImageView btLeftIndex;
        public ImageView bt_LeftMiddle;
        public ImageView bt_LeftRing;
        public ImageView btLeftLittle;
        public ImageView btRightThumb;
        public ImageView btRightIndex;
        public ImageView btRightMiddle;
        public ImageView btRightRing;
        public ImageView btRightLittle;
        public Button bstVerifyAll;
        /// <summary>
        /// 0 while the camera is taking the photo, 1 while it takes the signature; set before each
        /// capture and read in OnActivityResult, since both captures use request code 0.
        /// </summary>
        int value = 0;
        /// <summary>
        /// Read from preferences (default 0) and passed as the id of each enrollment.
        /// </summary>
        int MemberIds;
        int Count = 0;
        string MemberId;
        /// <summary>
        /// Upload targets filled in OnActivityResult once an image decodes; they stay null until
        /// then.
        /// </summary>
        string drive;
        string name;
        string name1;
        string name1y;


        /// <summary>
        /// The order matters: InitView must run before anything calls dislayMessage, because it
        /// creates mHandler, and msNvmPath must be set before openPtapiSession may need it.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.MainActivity);
            // The title is the app name followed by the package VersionName.
            Title = GetText(Resource.String.app_name) + getLocalVersionCode(this.ApplicationContext);
            mImgv = FindViewById<ImageView>(Resource.Id.imgView);
            photo = FindViewById<ImageView>(Resource.Id.btnPhoto);

            signature_clickq = FindViewById<ImageView>(Resource.Id.sign);
            var prefss = PreferenceManager.GetDefaultSharedPreferences(this);
            MemberIds = prefss.GetInt("MemberIds", 0);
            MemberId = prefss.GetString("MemberId", "");
            // Creates mHandler and looks up the sensor buttons used further down.
            InitView();
            TextView memberName = FindViewById<TextView>(Resource.Id.membername);
            var userName = prefss.GetString("Name", "");
            var branchId = prefss.GetInt("BranchId", 0);
            var userId = prefss.GetInt("UserId", 0);
            // Any nonzero value makes the save button skip both uploads and only close its
            // dialogs.
            var isOffline = prefss.GetInt("IsOffline", 0);
            TextView branchIdT = FindViewById<TextView>(Resource.Id.branchId);
            TextView userIdT = FindViewById<TextView>(Resource.Id.usrId);
            memberName.Text = "FingerPrint EnrollMent";
            var created = prefss.GetString("OpDate", "");
            var boName = prefss.GetString("BranchName", "");
            branchIdT.Text = boName;
            var btnS = FindViewById<Button>(Resource.Id.btnsave);
            // Starts at 1 and is set to 0 only when a signature bitmap exists; the success dialog
            // appears only at 0, so a save with just a photo closes the dialogs silently.
            int msgValue = 1;
            btnS.Click += delegate
            {
                // Two dialogs are shown, a cancelable spinner and a second ProgressDialog; both
                // are closed together on the UI thread when the uploads end.
                var progress = new ProgressDialog(this);
                progress.Indeterminate = true;
                progress.SetProgressStyle(ProgressDialogStyle.Spinner);
                progress.SetMessage("Contacting server. Please wait...");
                progress.SetCancelable(true);
                progress.Show();

                ProgressDialog progressDialog = ProgressDialog.Show(this, "Please wait...", "Loading...", true);

                // Uploads run on a separate thread so that network calls stay off the UI thread.
                new Thread(new ThreadStart(delegate
                {
                    if (isOffline == 0)
                    {


                        var photoUpload = photomem;
                        if (photoUpload != null) {

                        // The array is replaced by ms.ToArray(), so its length is the PNG size,
                        // not 20480; the stream grows past its starting capacity when needed.
                        byte[] photos = new byte[20480]; // A large buffer for your picture
                        using (var ms = new System.IO.MemoryStream(20480))
                        {
                            // PNG is lossless, so Android ignores the quality value of 80.
                            photoUpload.Compress(Bitmap.CompressFormat.Png, 80, ms); // image = your bitmap image
                            photos = ms.ToArray();
                        }
                        try
                        {
                            // Any exception is swallowed, so a failed photo upload does not stop
                            // the signature upload.
                            service.UploadImg(photos, drive, name);
                            MainApplication.bitmap = null;
                        }
                        catch (System.Exception e) { }
                        }


                        var signatureUpload = signaturemem;
                        if (signatureUpload != null) {

                        byte[] signs = new byte[20480]; // A large buffer for your picture
                        using (var ms = new System.IO.MemoryStream(20480))
                        {
                            signatureUpload.Compress(Bitmap.CompressFormat.Png, 80, ms); // image = your bitmap image
                            signs = ms.ToArray();
                        }
                        // Set before the upload is tried, so the success dialog also appears when
                        // this upload throws.
                        msgValue = 0;
                        try
                        {
                            service.UploadImg(signs, drive, name1);
                            MainApplication.bitmap = null;
                        }
                        catch (System.Exception e) { }
                        }

                    }
                    // Dialogs may only be touched on the UI thread, hence RunOnUiThread.
                    RunOnUiThread(() => { progressDialog.Hide();
                progress.Dismiss();
                if (msgValue == 0)
                {
                    var dateTime = new Android.Support.V7.App.AlertDialog.Builder(this);
                    dateTime.SetTitle("Successfully Saved!! ")
                  .SetPositiveButton("Ok", (senderAlert, args) =>
                  {
                      // Pressing Ok opens AdvancedListActivity and finishes this screen.
                      var nextform = new Intent(this, typeof(AdvancedListActivity));
                      this.StartActivity(nextform);
                      this.Finish();
                  });
                    var dateTime1 = dateTime.Create();
                    dateTime1.Show();
                }
                    });
                })).Start();


            };

            // Marks the next camera result as a signature; the signature image view is itself the
            // capture button.
            signature_clickq.Click += delegate
            {

                value = 1;
                var intent = new Intent(MediaStore.ActionImageCapture);
                // The format string has no {0}, so the Guid is not used and the name depends only
                // on MemberId: for MemberId "12" the file is MobileApp_Signature_12.jpg, and a
                // second capture writes to the same file.
                MainApplication._file = new global::Java.IO.File(MainApplication._dir, String.Format("MobileApp_Signature_" + MemberId + ".jpg", global::System.Guid.NewGuid()));
                // ExtraOutput makes the camera app write the full image to this file;
                // OnActivityResult reads the file, not the returned Intent.
                intent.PutExtra(MediaStore.ExtraOutput, Android.Net.Uri.FromFile(MainApplication._file));
                StartActivityForResult(intent, 0);
            };

            // Photo capture is wired only when some app handles ActionImageCapture;
            // CreateDirectoryForPictures also sets MainApplication._dir, the folder both captures
            // write into.
            if (IsThereAnAppToTakePictures())
            {
                CreateDirectoryForPictures();
                _imageView = FindViewById<ImageView>(Resource.Id.btnPhoto);

                _imageView.Click += TakeAPicture;
            }

            if (mImage != null)
            {
                mImgv.SetImageBitmap(mImage);
            }

            bool msgId = true;
            Context context = BaseContext;
            if (context != null)
            {
                // GetDir creates the private folder if needed.
                Java.IO.File dir = (global::Java.IO.File)context.GetDir("tcstore", FileCreationMode.Private);
                if (dir != null)
                {
                    msNvmPath = dir.AbsolutePath;
                }
            }

            // On failure initializePtapi has already shown the reason and no session is opened.
            if (initializePtapi())
            {
                openPtapiSession();


                // A failed open leaves mConn null, so the sensor buttons stay without handlers.
                if (mConn != null)
                {
                    btGrab.Click += delegate
                    {
                        setGrabButtonListener();
                    };
                    bt_deltemp.Click += delegate
                    {
                        bt_deltempfun();
                    };
                    bstVerifyAll.Click += delegate { BstVerifyAll_Click(); };
                    // btLeftThumb is the view found as imgView in InitView; the 6 is passed in,
                    // but setEnrollButtonListener enrolls under MemberIds.
                    btLeftThumb.Click += delegate
                    {

                        setEnrollButtonListener(6);
                    };

                }
            }
        }

        /// <summary>
        /// Marks the next camera result as the photo; the file is MobileApp_Photo followed by
        /// MemberId and ".jpg", with no separator.
        /// </summary>
        private void TakeAPicture(object sender, EventArgs eventArgs)
        {
            value = 0;
            var intent = new Intent(MediaStore.ActionImageCapture);
            MainApplication._file = new global::Java.IO.File(MainApplication._dir, String.Format("MobileApp_Photo" + MemberId + ".jpg", global::System.Guid.NewGuid()));
            intent.PutExtra(MediaStore.ExtraOutput, Android.Net.Uri.FromFile(MainApplication._file));
            StartActivityForResult(intent, 0);
        }
        /// <summary>
        /// Pictures/SelneNex in public external storage. Mkdirs also creates any missing parent
        /// directories.
        /// </summary>
        private void CreateDirectoryForPictures()
        {
            MainApplication._dir = new global::Java.IO.File(
                Android.OS.Environment.GetExternalStoragePublicDirectory(
                    Android.OS.Environment.DirectoryPictures), "SelneNex");
            if (!MainApplication._dir.Exists())
            {
                MainApplication._dir.Mkdirs();
            }
        }

        /// <summary>
        /// MatchDefaultOnly counts only activities that can take an implicit Intent, which is how
        /// startActivity would resolve this one.
        /// </summary>
        private bool IsThereAnAppToTakePictures()
        {
            Intent intent = new Intent(MediaStore.ActionImageCapture);
            IList<ResolveInfo> availableActivities =
                PackageManager.QueryIntentActivities(intent, PackageInfoFlags.MatchDefaultOnly);
            return availableActivities != null
            && availableActivities.Count > 0;
        }

        /// <summary>
        /// Both captures use request code 0, so the field value is what tells the photo from the
        /// signature.
        /// </summary>
        protected override void OnActivityResult(int requestCode,
Android.App.Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (resultCode != Result.Ok || MainApplication._file == null) return; // the grabbed-image screen returns here too
            // Asks the media scanner to index the new file so that it shows up in the gallery.
            Intent intent = new Intent(Intent.ActionMediaScannerScanFile);
            global::Android.Net.Uri photoUri = Android.Net.Uri.FromFile(MainApplication._file);
            intent.SetData(photoUri);
            this.SendBroadcast(intent);

            int height = this.Resources.DisplayMetrics.HeightPixels;
            int heightOfImageView = _imageView.Height;
            // Decodes the file scaled toward the photo view's current size through Pic; the
            // signature is sized by the same view, and the Ok test here always holds after the
            // early return above.
            MainApplication.bitmap = resultCode == Result.Ok ? MainApplication._file.Path.Pic(_imageView.Width, heightOfImageView) : null;

            if (value == 0)
            {

                if (MainApplication.bitmap != null)
                {
                    // Server-side targets: for MemberId "12" the photo goes to drive "D:\" as
                    // "Images\12", the signature as "Signatures\12".
                    drive = "D:\\";
                    name = "Images\\" + MemberId;
                    _imageView.SetImageBitmap(MainApplication.bitmap);
                    photomem = MainApplication.bitmap;
                }
            }
            else
            {
                if (MainApplication.bitmap != null)
                {
                    drive = "D:\\";
                    name1 = "Signatures\\" + MemberId;

                    signature_clickq.SetImageBitmap(MainApplication.bitmap);
                    signaturemem = MainApplication.bitmap;
                }
            }


            System.GC.Collect();
        }
        public void InitView()
        {
            // Handler's default constructor binds to the calling thread's looper; called from
            // OnCreate, that is the UI thread, so HandleMessage may update views even for messages
            // sent from operation threads.
            mHandler = new MainHandler(this);
            EnrollmentTextView = FindViewById<TextView>(Resource.Id.enrollment);
            bt_deltemp = FindViewById<Button>(Resource.Id.btdeltemplete);
            btGrab = FindViewById<Button>(Resource.Id.btnEnroll);
            btLeftThumb = FindViewById<ImageView>(Resource.Id.imgView);
            bstVerifyAll = FindViewById<Button>(Resource.Id.btnVerify);
        }
        /// <summary>
        /// Only messages with What == 1 are handled; their Obj text is shown with a fixed prefix.
        /// </summary>
        public class MainHandler : Handler
        {

            private MainActivityfinger mainActivity;

            public MainHandler(MainActivityfinger mainActivity)
            {

                this.mainActivity = mainActivity;

            }
            public override void HandleMessage(Message aMsg)
            {
                if (aMsg.What == 1)
                {
                    mainActivity.EnrollmentTextView.Text = "स्थिति:" + aMsg.Obj.ToString();
                }
            }
        }
        /// <summary>
        /// Each pass interrupts the running operation and waits; Monitor.Wait releases mCond so
        /// onFinished can take it, clear mRunningOp and pulse, and the loop then ends. Only then
        /// are the connection and the library closed, connection first.
        /// </summary>
        protected override void OnDestroy()
        {
            lock (mCond)
            {
                while (mRunningOp != null)
                {
                    mRunningOp.Interrupt();
                    try
                    {
                        System.Threading.Monitor.Wait(mCond);
                    }
                    catch (Java.Lang.InterruptedException e)
                    {
                        //ignore
                    }
                }
            }
            closeSession();
            terminatePtapi();
            base.OnDestroy();
        }

        /// <summary>
        /// Each Op…Class below binds a library operation to this activity: messages go to
        /// dislayMessage, and onFinished frees mRunningOp and wakes OnDestroy.
        /// </summary>
        public class OpEnrollClass : OpEnroll
        {
            private MainActivityfinger mainActivity;

            public OpEnrollClass(MainActivityfinger mainActivity, IPtConnectionI conn, int fingerId) : base(conn, fingerId)
            {
                this.mainActivity = mainActivity;
            }

            protected internal override void onDisplayMessage(String message)
            {
                mainActivity.dislayMessage(message);
            }

            protected internal override void onFinished()
            {
                lock (mainActivity.mCond)
                {
                    mainActivity.mRunningOp = null;
                    System.Threading.Monitor.PulseAll(mainActivity.mCond);
                }
            }

            public static implicit operator Thread(OpEnrollClass v)
            {
                return new Thread(v.Start);
            }
        }
        public class OpVerifyAlllClass : OpVerifyAll
        {
            private MainActivityfinger mainActivity;

            public OpVerifyAlllClass(MainActivityfinger mainActivity, IPtConnectionI conn) : base(conn)
            {
                this.mainActivity = mainActivity;
            }

            protected internal override void onDisplayMessage(String message)
            {
                mainActivity.dislayMessage(message);
            }

            protected internal override void onFinished()
            {
                lock (mainActivity.mCond)
                {
                    mainActivity.mRunningOp = null;
                    System.Threading.Monitor.PulseAll(mainActivity.mCond);
                }
            }

            public static implicit operator Thread(OpVerifyAlllClass v)
            {
                return new Thread(v.Start);
            }
        }

        /// <summary>
        /// Does nothing while another operation is running.
        /// </summary>
        private void BstVerifyAll_Click()
        {
            lock (mCond)
            {
                if (mRunningOp == null)
                {
                    mRunningOp = new OpVerifyAlllClass(this, mConn);
                    mRunningOp.Start();
                }
            }
        }
        /// <summary>
        /// Runs on the UI thread while holding mCond, and only when no operation is running, so the
        /// delete cannot overlap an operation; success or failure is shown as status text.
        /// </summary>
        private void bt_deltempfun()
        {
            lock (mCond)
            {
                if (mRunningOp == null)
                {
                    if (mConn != null)
                    {
                        try
                        {
                            mConn.DeleteAllFingers();
                            dislayMessage("All fingers deleted");
                        }
                        catch (PtException e)
                        {
                            dislayMessage("Delete All failed - " + e.Message);
                        }
                    }

                }

            }
        }
        /// <summary>
        /// count is raised before the check: it starts at 1, so the first click makes it 2 and a
        /// "Put Finger" message during that enrollment takes the count != 1 prompt.
        /// </summary>
        private void setEnrollButtonListener(int fingerId)
        {
            count++;
            // Count is not changed anywhere in this class, so it stays 0 and this test passes.
            if (Count == 1 || Count == 0)
            {
                lock (mCond)
                {
                    if (mRunningOp == null)
                    {
                        mRunningOp = new OpEnrollClass(this, mConn, MemberIds);
                        mRunningOp.Start();
                    }
                }
            }
        }


        /// <summary>
        /// Grab type 2 is passed unchanged to the library, together with this activity.
        /// </summary>
        public class OpGrabClass : OpGrab
        {
            private MainActivityfinger mainActivity;

            public OpGrabClass(MainActivityfinger mainActivity, IPtConnectionI conn, sbyte byGrabType, Activity aActivity) : base(conn, byGrabType, aActivity)
            {
                this.mainActivity = mainActivity;
            }

            protected internal override void onDisplayMessage(String message)
            {
                mainActivity.dislayMessage(message);
            }


            protected internal override void onFinished()
            {
                lock (mainActivity.mCond)
                {
                    mainActivity.mRunningOp = null;
                    System.Threading.Monitor.PulseAll(mainActivity.mCond);
                }
            }

            public static implicit operator Thread(OpGrabClass v)
            {
                return new Thread(v.Start);
            }
        }

        public void setGrabButtonListener()
        {
            lock (mCond)
            {
                if (mRunningOp == null)
                {
                    mRunningOp = new OpGrabClass(this, mConn, (sbyte)2, this);
                    mRunningOp.Start();
                }
            }
        }
        /// <summary>
        /// Errors from Terminate are ignored, and mPtGlobal is cleared either way.
        /// </summary>
        private void terminatePtapi()
        {
            try
            {
                if (mPtGlobal != null)
                {
                    mPtGlobal.Terminate();
                }
            }
            catch (PtException e)
            {
                //Ignore
            }
            mPtGlobal = null;
        }

        /// <summary>
        /// Errors from Close are ignored; mConn is cleared only when it was set.
        /// </summary>
        private void closeSession()
        {
            if (mConn != null)
            {
                try
                {
                    mConn.Close();
                }
                catch (PtException e)
                {
                    //Ignore
                }

                mConn = null;
            }
        }
        /// <summary>
        /// Returns the VersionName string, which OnCreate appends to the title.
        /// </summary>
        public string getLocalVersionCode(Context context)
        {
            PackageManager manager = context.PackageManager;
            PackageInfo info = manager.GetPackageInfo(context.PackageName, 0);
            return (info.VersionName);
        }
        /// <summary>
        /// Safe to call from operation threads because it only posts to mHandler, but mHandler must
        /// already exist. A "Put Finger" text is swapped for one of two prompts chosen by count;
        /// any other text is shown as it is.
        /// </summary>
        public void dislayMessage(String text)
        {
            if (count == 1 && text == "Put Finger")
            {
                text = "बायाँ औंला राख्नुहोस.. ";
            }
            else if (count != 1 && text == "Put Finger")
            {
                text = "दायाँ औंला राख्नुहोस..";
            }

            Message aMsg = new Message();
            aMsg.What = 1;
            aMsg.Obj = text;
            mHandler.SendMessage(aMsg);
        }

        /// <summary>
        /// A missing native library throws UnsatisfiedLinkError and clears mPtGlobal; a PtException
        /// returns false and leaves mPtGlobal set.
        /// </summary>
        private bool initializePtapi()
        {
            Context context = this.ApplicationContext;
            mPtGlobal = new PtGlobal(context);
            try
            {
                mPtGlobal.Initialize();
                return true;
            }
            catch (Java.Lang.UnsatisfiedLinkError e)
            {
                dislayMessage("libjniPtapi.so not loaded");
                mPtGlobal = null;
                return false;
            }
            catch (PtException e)
            {
                dislayMessage(e.Message);
                return false;
            }
        }
        /// <summary>
        /// Checks USB permission, opens the DSN and reads the sensor info. For three error codes it
        /// reopens with a custom NVM under msNvmPath; if that info read also fails, it formats the
        /// NVM, reopens, and calibrates when the tested bit of SensorType is clear. Other codes are
        /// rethrown, and every path that returns normally configures the session.
        /// </summary>
        public void openPtapiSessionInternal(string dsn)
        {
            Context context = this.ApplicationContext;
            try
            { //Request permission for USB device if needed
                PtUsbHost.PtUsbCheckDevice(context, (sbyte)0);

            }
            catch (PtException e)
            {
                throw e;
            }
            mConn = (IPtConnectionAdvancedI)mPtGlobal.Open(dsn);
            try
            {
                mSensorInfo = mConn.Info();
            }
            catch (PtException e)
            {
                switch (e.Code)
                {
                    case -1118:
                    case -1102:
                    case -1086:
                        //Open custom NVM
                        bool custom = true;
                        // For a path /data/x the DSN gains ",nvmprefix=/data/x/"; the trailing
                        // slash puts the NVM files inside that folder.
                        dsn = dsn + ",nvmprefix=" + msNvmPath + "/";
                        // The first connection is closed before the same device is opened again.
                        mConn.Close();
                        mConn = null;
                        mConn = (IPtConnectionAdvancedI)mPtGlobal.Open(dsn);
                        try
                        {
                            mSensorInfo = mConn.Info();
                            configureOpenedDevice();
                            return;
                        }
                        catch (PtException e2)
                        {
                            //Damaged custom NVM - Format custom NVM
                            mConn.FormatInternalNVM(0, null, null);
                            mConn.Close();
                            mConn = null;
                            mConn = (IPtConnectionAdvancedI)mPtGlobal.Open(dsn);
                            mSensorInfo = mConn.Info();
                            if ((mSensorInfo.SensorType & 536870912) == 0)
                            {
                                mConn.Calibrate(2);
                                mSensorInfo = mConn.Info();
                            }
                        }
                        // Leaves the switch and falls through to configureOpenedDevice below.
                        break;

                    default:
                        throw e;
                }
            }
            configureOpenedDevice();
        }

        /// <summary>
        /// Reads the version 5 session config, sets security mode 0, ORs one flag into
        /// CallbackLevel while keeping the others, and writes it back.
        /// </summary>
        private void configureOpenedDevice()
        {
            //session configuration
            PtSessionCfgV5 config = (PtSessionCfgV5)mConn.GetSessionCfgEx(SESSION_CFG_VERSION);
            config.SensorSecurityMode = 0;
            config.CallbackLevel |= 262144;
            mConn.SetSessionCfgEx(SESSION_CFG_VERSION, config);
        }

        /// <summary>
        /// Tries one fixed serial DSN; any PtException is reported as status text and the activity
        /// keeps running.
        /// </summary>
        private void openPtapiSession()
        {
            PtException ex = null;
            try
            {
                openPtapiSessionInternal("sio,port=/dev/ttyMT1,speed=9600,timeout=2000");
                return;
            }
            catch (PtException e)
            {
                ex = e;
            }
            if (ex == null)
            {
                dislayMessage("No device found");
            }
            else
            {
                dislayMessage("Error during device opening - " + ex.Message);
            }

        }

    }
}

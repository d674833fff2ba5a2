/*
 * Runs a fingerprint enrollment from an activity. Tapping the pass button opens a sensor
 * connection once, then starts an enrollment operation on a background thread for the member id
 * read from shared preferences. The operation reports text through dislayMessage, which posts a
 * message to MainHandler so the status text is set on the UI thread. A lock on mCond guards
 * mRunningOp, so only one enrollment runs at a time. The operation clears mRunningOp when it
 * finishes, so another can start.
 */
using Android.App;
using Android.Widget;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.OS;
using SelneNex;
using Android.Preferences;
using SelneNex.Classes;
using System.Net.NetworkInformation;
using SelneNex.CollectionSheet;
using Android.Provider;
using Android.Graphics;

using Com.Bralazo.Android.Ptapi.Struct;

using System.Threading;

namespace SelneNex
{
    [Activity(Label = "FPDisplay")]
    public class FPDisplay:Activity
    {
        public const string msDSNSerial = "sio,port=COM1,speed=115200,timeout=2000";
        public const int miUseSerialConnection = 0;                           
        public const int miRunningOnRealHardware = 1;
    int count = 1;   
       
	/// <summary>
	/// Only the first entry is opened, by setEnrollButtonListener.
	/// </summary>
	public string[] mDSN = new string[] { "usb,timeout=500", "wbf,timeout=500" };

	private Com.Bralazo.Android.Ptapi.PtGlobal mPtGlobal = null;

	private Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI mConn = null;
	private Com.Bralazo.Android.Ptapi.Struct.PtInfo mSensorInfo = null;

	/// <summary>
	/// Holds the enrollment thread while one is running, and null means idle. It is read and
	/// written only under the lock on mCond.
	/// </summary>
	private System.Threading.Thread mRunningOp = null;
	private object mCond = new object();

	private string msNvmPath = null;
	public Android.OS.Handler mHandler;

       public Android.Widget.TextView EnrollmentTextView = null;

        public Android.Widget.Button buttontest;
        public Android.Widget.Button bt_deltemp;
        public Android.Widget.Button btGrab;
        public Android.Widget.ImageView btLeftThumb;
        public Android.Widget.ImageView btLeftIndex;
        public Android.Widget.ImageView bt_LeftMiddle;
        public Android.Widget.ImageView bt_LeftRing;
        public Android.Widget.ImageView btLeftLittle;
        public Android.Widget.ImageView btRightThumb;
        public Android.Widget.ImageView btRightIndex;
        public Android.Widget.ImageView btRightMiddle;
        public Android.Widget.ImageView btRightRing;
        public Android.Widget.ImageView btRightLittle;
        public Android.Widget.Button bstVerifyAll;
        private int MemberId;
        public Android.Widget.Button passButton;

        private static short SESSION_CFG_VERSION = 5;
        /// <summary>
        /// Static, so a bitmap set here before the activity is created is shown by OnCreate.
        /// </summary>
        public static Android.Graphics.Bitmap mImage = null;
        public static Android.Widget.ImageView mImgv = null;
        public static int FPDR_NONE = 0;
        public static int FPDR_PASS = 1;
        public static string msTitle = "";

protected override void OnCreate(Bundle savedInstanceState)
    {

        base.OnCreate(savedInstanceState);
		SetContentView(Resource.Layout.fingerprint2);
         ISharedPreferences prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(this);
         // Falls back to 0 when no member id is stored.
         MemberId = prefs.GetInt("MemberId", 0);
                       
    // Must run before the lines below, which use mImgv, passButton and mHandler that it assigns.
    initview();




        if (mImage != null) {
			mImgv.SetImageBitmap(mImage);
		}
		if (msTitle != null) {
			Title = msTitle;
		}
        passButton.Click += (a, b) =>
        {
         
            setEnrollButtonListener(8);
        };
    }

    public FPDisplay()
    {
          

    }

    void setEnrollButtonListener(int fingerId) {

            
            
            lock (mCond) {
			// A tap while an enrollment is running falls through and is ignored.
			if (mRunningOp == null) {
				try {
					// The sensor connection is opened at the first enrollment.
					if (mConn == null) {
						mPtGlobal = new Com.Bralazo.Android.Ptapi.PtGlobal(ApplicationContext);
						mPtGlobal.Initialize();
						mConn = (Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI)mPtGlobal.Open(mDSN[0]);
					}
				} catch (Com.Bralazo.Android.Ptapi.PtException e) {
					// On a sensor error the message is reported and no operation starts. mConn
					// stays null, so the next tap tries to open the connection again.
					dislayMessage(e.Message);
					return;
				}
				// The implicit conversion in OpEnrollClass turns the operation into a Thread whose
				// entry point is the operation's Start, so starting it here runs the enrollment on
				// a new background thread.
				mRunningOp = new OpEnrollClass(this, mConn, MemberId);
				mRunningOp.Start();
			}
		}
            
            
		
	}

	void initview() {

        mImgv = FindViewById<ImageView>(Resource.Id.quality_img);
        passButton = FindViewById<Button>(Resource.Id.buttonpass);
        // Created on the UI thread, so its messages are handled there even when sent from the
        // enrollment thread.
        mHandler = new MainHandler(this);
       		
	}

	public void dislayMessage(string text) {
		Android.OS.Message aMsg = new Android.OS.Message();
		// What 1 is the only code MainHandler acts on.
		aMsg.What = 1; 
		aMsg.Obj = text;
		mHandler.SendMessage(aMsg);
	}

	public class OpEnrollClass : OpEnroll {

		private FPDisplay mainActivity;

		public OpEnrollClass(FPDisplay mainActivity, Com.Bralazo.Android.Ptapi.IPtConnectionI conn, int fingerId)
			: base(conn, fingerId) {
			this.mainActivity = mainActivity;
		}

		protected internal override void onDisplayMessage(string message) {
			mainActivity.dislayMessage(message);
        }

		protected internal override void onFinished() {
			
				lock (mainActivity.mCond) {
					mainActivity.mRunningOp = null;
					// Clears the slot under the same lock that setEnrollButtonListener checks, and
					// wakes any thread waiting on mCond.
					System.Threading.Monitor.PulseAll(mainActivity.mCond);
				}
			
		}

		public static implicit operator System.Threading.Thread(OpEnrollClass op) {
			return new System.Threading.Thread(new System.Threading.ThreadStart(op.Start));
		}

	}

	public class MainHandler : Android.OS.Handler {
		
		private FPDisplay mainActivity;

		public MainHandler(FPDisplay mainActivity) {
			this.mainActivity = mainActivity;
		}

		public override void HandleMessage(Android.OS.Message aMsg) {
			
				if (aMsg.What == 1 && mainActivity.EnrollmentTextView != null) {
					// For example, the message "Put finger" becomes "status:Put finger". If
					// EnrollmentTextView is null, the message is dropped.
					mainActivity.EnrollmentTextView.Text = "status:"+ aMsg.Obj.ToString();
				}
			
		}
	}
    }


      
    

   
  
}

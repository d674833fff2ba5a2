using Com.Bralazo.Android.Ptapi;
using Com.Bralazo.Android.Ptapi.Struct;
using Java.Lang;
using Java.IO;
using Java.Nio;
using System.Linq;

using Com.Bralazo.Android.Ptapi.Callback;

namespace SelneNex
{

    /// <summary>
    /// Thread class for navigation operation.
    /// It doesn't provide any UI for displaying of the real operation progress,
    /// so it requires to be run besides main thread capable of event display
    /// and user interaction.
    /// 
    /// Because default presentation calls are blocking,
    /// some of exported operations are __implemented__ in this class directly.
    /// </summary>
    public abstract class OpNavigate : Thread, IPtNavigationCallback
    {
        private IPtConnectionI mConn;
        private OpNavigateSettings mSettings;

        protected internal abstract void onDisplayMessage(string message);
        protected internal abstract void onFinished();

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="conn"> connection object used for operation execution </param>
        public OpNavigate(IPtConnectionI conn, OpNavigateSettings settings)
        {
            mConn = conn;
            mSettings = settings;
        }

        public override void Interrupt()
        {
            base.Interrupt();
            try {
                mConn.Cancel(0);
            } catch (PtException) {}
        }

        // --------------------------
        // Thread class method Run()

        public override void Run()
        {           
            base.Run();
            try
            {
                byte[] bytes;
                // Null settings sends no property block.
                if (mSettings == null)
                    bytes = null;
                else
                {
                    // systemNavigation false keeps longTouchTime unshifted; orientation is 0.
                    sbyte[] settings = mSettings.serialize(false, 0);
                    bytes = (byte[])(System.Array)settings;
                }
                // Blocks until NavigationCallbackInvoke returns 0 or Interrupt cancels the call.
                mConn.Navigate(-1,this,bytes);
            }catch (PtException e) {
                onDisplayMessage("Navigation failed - " + e.Message);
            }catch (Java.Lang.Exception e) {
                onDisplayMessage(e.LocalizedMessage);
            }
            // may not be necessary
            onFinished();
        }

        // navigation thread
        public sbyte NavigationCallbackInvoke(PtNavigationData navigationData)
        {
            // The X delta is inverted before display; Y is kept.
            int dx =  -navigationData.Dx;
            int dy =  navigationData.Dy;
            onDisplayMessage("dx:" + dx + "dy:" + dy  + "signalBits:" + Java.Lang.Integer.ToHexString(navigationData.SignalBits));

            // just slow down output messages
            try {
                // 25 ms per callback limits output to about 40 messages a second, and it also
                // delays each return to the sensor.
                Thread.Sleep(25);
            }catch (Java.Lang.InterruptedException) {}

            // 0 after Interrupt() stops navigation; 1 keeps it running.
            return IsInterrupted ? (sbyte)0 : (sbyte)1; 
        }
    }

}

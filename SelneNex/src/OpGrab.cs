/*
 * Runs one image grab on its own thread and, for grab types 2 and 34, shows the result as a
 * grayscale bitmap in MainActivityfinger. Run registers this object as the GUI state callback,
 * grabs an image of the type given to the constructor, then reads the sensor image width to lay
 * the bytes out as rows. Progress text from the library arrives through GuiStateCallbackInvoke and
 * goes to onDisplayMessage, which subclasses supply together with onFinished. Whatever happens,
 * Run ends with Cancel(1) on the connection and a call to onFinished. Interrupt both interrupts
 * the thread and cancels the connection so a blocking grab can return.
 */
using Java.Lang;

using Android.App;
using Android.Graphics;

using Com.Bralazo.Android.Ptapi;
using Com.Bralazo.Android.Ptapi.Callback;
using Com.Bralazo.Android.Ptapi.Resultarg;
using Com.Bralazo.Android.Ptapi.Struct;

namespace SelneNex
{
    /// <summary>
    /// This thread wraps image grab operation.
    /// </summary>
    public abstract class OpGrab : Java.Lang.Thread, IPtGuiStateCallback
    {
        private IPtConnectionI mConn;
        private Activity       mActivity;
        /// <summary>
        /// Passed unchanged to Grab; Run also switches on it to choose the row width and whether to
        /// show the image.
        /// </summary>
        private sbyte          mbyGrabType;
        /// <summary>
        /// This should be overriden by the class logic
        /// that may not be aware of the UI.
        /// </summary>
        /// <param name="message">
        /// waiting GUI state message to be displayed </param>
        protected internal abstract void onDisplayMessage(string message);
        /// <summary>
        /// This should be overriden by the class logic
        /// that may not be aware of the UI.
        /// </summary>
        protected internal abstract void onFinished();

        //-------

        //-------

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="conn"> connection object used for operation execution </param>
        public OpGrab(IPtConnectionI conn, sbyte byGrabType, Activity aActivity)
        {
            mConn       = conn;
            mActivity   = aActivity;
            mbyGrabType = byGrabType;
        }

        /// <summary>
        /// Interrupting the thread alone would not end a blocked library call, so the connection is
        /// cancelled too; a PtException from Cancel is ignored.
        /// </summary>
        public override void Interrupt()
        {
            base.Interrupt();
            try {
                mConn.Cancel(0);
            } catch (PtException) {}
        }

        /// <summary>
        /// Maps each signed sample to an unsigned gray level and builds an ARGB bitmap; samples
        /// past the last full row are not part of the bitmap.
        /// </summary>
        public static Bitmap CreateBitmap(sbyte[] aImageData, int iWidth)
        {
            // generate bitmap from pixel data
            int[] imagePixels = new int[aImageData.Length];

            int iLength = aImageData.Length; 
            // Integer division: 120000 samples at width 400 give height 300.
            int iHeight = iLength / iWidth;

            for (int i = 0; i < iLength; i++)
            {
                int idx = aImageData[i];
                // Signed bytes run from -128 to 127; adding 256 restores the unsigned value, so -1
                // becomes 255 and -128 becomes 128.
                if (idx < 0)
                    idx = 256 + idx;
                imagePixels[i] = (int) Android.Graphics.Color.Rgb(idx,idx,idx);
            }

            return Bitmap.CreateBitmap(imagePixels, iWidth, iHeight, Bitmap.Config.Argb8888);
        }

        private void ShowImage(sbyte[] aImage, int iWidth)
        {
            // The bitmap is handed over through a static field on MainActivityfinger, so it is set
            // before that activity is started.
            MainActivityfinger.mImage = CreateBitmap(aImage, iWidth);
            var startTest = new Android.Content.Intent(mActivity, typeof(MainActivityfinger));
            mActivity.StartActivityForResult(startTest,0);

        }

        public override void Run()
        {
            try {
                ModifyConfig();

                // GrabImage reports and rethrows a PtException, which skips the switch and goes
                // straight to the final Cancel and onFinished.
                sbyte[] image = PtHelper.bytetosbyte(GrabImage(this.mbyGrabType));
                int iWidth = mConn.Info().ImageWidth;

                onDisplayMessage("Image grabbed");

                // Other grab types only get the "Image grabbed" message.
                switch (this.mbyGrabType)
                {
                    case 2:

                        // For type 2 the row width is three quarters of the width reported by
                        // Info; the multiply comes first, so 400 gives 300 and 401 also gives 300.
                        iWidth = iWidth * 3 / 4;

                        ShowImage(image, iWidth);

                        break;

                    case 34:

                        ShowImage(image, iWidth);

                        break;
                }


            }catch (PtException e) { }

            // finish the pending Grab operation
            try {
                mConn.Cancel(0x01);
            }catch (PtException e) {}

            onFinished();
        }

        private void ModifyConfig()
        {
        }

        private byte[] GrabImage(sbyte byType)
        {
            try {
                // Registered right before Grab so its progress reaches GuiStateCallbackInvoke.
                mConn.SetGUICallbacks(null, this);
                return mConn.Grab(byType
                                  ,-2
                                  ,true
                                  ,null
                                  ,(PtByteArrayArg)null);
            }catch (PtException e) {
                onDisplayMessage("Grab failed - " + e.Message);
                throw e;
            }
        }

        public sbyte GuiStateCallbackInvoke(int guiState,
                                            int message,
                                            sbyte progress, 
                                            PtGuiSampleImage sampleBuffer,
                                            byte[] data)
        {
            string str = PtHelper.GetGuiStateCallbackMessage(guiState, message, progress);
            if (str != null)
            {
                onDisplayMessage(str);
            }
            // Returns 0 once the thread has been interrupted and 1 otherwise; the value goes back
            // to the library with each GUI state event.
            return IsInterrupted ? (sbyte)0 : (sbyte)1;
        }

    }

}

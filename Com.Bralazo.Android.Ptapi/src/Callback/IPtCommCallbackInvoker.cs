/*
 * Lets managed code call a Java object that implements PtCommCallback, and lets Java call a
 * managed implementation of it. The constructor checks the handle's class and keeps a global
 * reference to that class. Each outgoing call looks up its method ID against that reference once,
 * then reuses it. Incoming calls go through a lazily created delegate to
 * n_CommCallbackInvoke_arrayB. Byte arrays are copied in both directions, so in-place edits by the
 * callee reach the caller.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Callback
{
    [Register("com/bralazo/android/ptapi/callback/PtCommCallback", DoNotGenerateAcw=true)]
    internal class IPtCommCallbackInvoker : Java.Lang.Object, IPtCommCallback
    {
        /// <summary>
        /// Resolved once per process at type initialisation and used only by Validate, to check
        /// incoming handles against the interface rather than a concrete class.
        /// </summary>
        static readonly IntPtr java_class_ref = JNIEnv.FindClass("com/bralazo/android/ptapi/callback/PtCommCallback");
        
        /// <summary>
        /// Global reference to the wrapped object's runtime class, created in the constructor and
        /// released in Dispose; method IDs are looked up against it.
        /// </summary>
        IntPtr class_ref;

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IPtCommCallbackInvoker); }
        }

        [global::System.Security.SecuritySafeCritical]
        public static IPtCommCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return GetObject<IPtCommCallback> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor argument list, so a handle of the wrong Java type
        /// throws InvalidCastException before any state is built; the message names the actual
        /// class and the expected interface.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.bralazo.android.ptapi.callback.PtCommCallback"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Zeroing after deletion means a second Dispose does not free the same global
            // reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }
	
        public IPtCommCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass yields a local reference, so it is promoted to a global one that
            // outlives the current JNI frame, and the local one is freed.
            IntPtr local__ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local__ref);
            JNIEnv.DeleteLocalRef (local__ref);
        }

        static Delegate cb_commCallbackInvoke_arrayB;

        /// <summary>
        /// Builds the native-callable delegate on first request and caches it in the static field,
        /// so later requests share one wrapper.
        /// </summary>
        static Delegate GetCommCallbackInvoke_arrayBHandler ()
        {
            if (cb_commCallbackInvoke_arrayB == null)
                cb_commCallbackInvoke_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CommCallbackInvoke_arrayB);
            return cb_commCallbackInvoke_arrayB;
        }

        /// <summary>
        /// Java calls into a managed implementation arrive here. The Java array is copied into a
        /// managed byte[], and the result becomes a new Java array. Afterwards the managed argument
        /// is copied back, so edits made by the implementation reach the Java caller.
        /// </summary>
        static IntPtr n_CommCallbackInvoke_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<IPtCommCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            IntPtr __ret = JNIEnv.NewArray (__this.CommCallbackInvoke (p0));
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
            return __ret;
        }

        IntPtr id_commCallbackInvoke_arrayB;

        public unsafe byte[] CommCallbackInvoke (byte[] p0)
        {
            // The ID is cached per instance; "([B)[B" is the JNI descriptor for a method taking
            // and returning a byte array.
            if (id_commCallbackInvoke_arrayB == IntPtr.Zero)
                id_commCallbackInvoke_arrayB = JNIEnv.GetMethodID (class_ref, "commCallbackInvoke", "([B)[B");
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // TransferLocalRef hands the returned local reference to GetArray, which copies
                // the Java result into a new managed byte[].
                return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_commCallbackInvoke_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // In finally, so Java-side changes to the argument are copied into p0 and the
                // local array reference is freed even if the Java call throws.
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }
    }
}

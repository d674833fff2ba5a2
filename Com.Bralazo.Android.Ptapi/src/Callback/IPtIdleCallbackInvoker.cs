/*
 * Wraps a Java PtIdleCallback object for managed callers and routes Java calls into managed
 * implementations. Construction validates the handle's class and keeps a global reference to it,
 * which Dispose releases. idleCallbackInvoke takes no arguments and returns a signed byte, so no
 * arrays are marshalled in either direction.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Callback
{
    [Register("com/bralazo/android/ptapi/callback/PtIdleCallback", DoNotGenerateAcw=true)]
    internal class IPtIdleCallbackInvoker : Java.Lang.Object, IPtIdleCallback
    {
        /// <summary>
        /// Class of the interface itself, used by Validate to reject handles that do not implement
        /// it.
        /// </summary>
        static readonly IntPtr java_class_ref = JNIEnv.FindClass("com/bralazo/android/ptapi/callback/PtIdleCallback");
        
        /// <summary>
        /// Per-instance global reference to the object's concrete class, against which method IDs
        /// are resolved.
        /// </summary>
        IntPtr class_ref;

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IPtIdleCallbackInvoker); }
        }

        [global::System.Security.SecuritySafeCritical]
        public static IPtIdleCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return GetObject<IPtIdleCallback> (handle, transfer);
        }

        /// <summary>
        /// Called from the base-constructor argument list, so a mismatched handle throws
        /// InvalidCastException before the base object takes it.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.bralazo.android.ptapi.callback.PtIdleCallback"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Cleared after deletion so a repeated Dispose does not free the reference again.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }
	
        public IPtIdleCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The class comes back as a local reference, valid only in the current JNI frame, so a
            // global copy is kept and the local one dropped.
            IntPtr local__ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local__ref);
            JNIEnv.DeleteLocalRef (local__ref);
        }

        static Delegate cb_idleCallbackInvoke;

        /// <summary>
        /// The delegate is created once and cached in the static field.
        /// </summary>
        static Delegate GetIdleCallbackInvokeHandler ()
        {
            if (cb_idleCallbackInvoke == null)
                cb_idleCallbackInvoke = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_IdleCallbackInvoke);
            return cb_idleCallbackInvoke;
        }

        static sbyte n_IdleCallbackInvoke (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<IPtIdleCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IdleCallbackInvoke ();
        }

        IntPtr id_idleCallbackInvoke;

        public unsafe sbyte IdleCallbackInvoke ()
        {
            // "()B" is the JNI descriptor for no arguments and a byte result; the ID is fetched on
            // the first call only.
            if (id_idleCallbackInvoke == IntPtr.Zero)
                id_idleCallbackInvoke = JNIEnv.GetMethodID (class_ref, "idleCallbackInvoke", "()B");
            return JNIEnv.CallByteMethod (Handle, id_idleCallbackInvoke, null);
        }
    }
}

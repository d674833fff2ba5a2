/*
 * Lets managed code invoke navigationCallbackInvoke on a Java PtNavigationCallback object, and
 * lets Java invoke a managed implementation of it. The constructor rejects handles that are not
 * PtNavigationCallback instances. It also keeps a global reference to the object's class, which
 * the lazy method-ID lookup uses and Dispose frees. The single PtNavigationData argument is passed
 * by reference rather than copied, so there is no copy-back step and no try/finally.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Callback
{
    [Register("com/bralazo/android/ptapi/callback/PtNavigationCallback", DoNotGenerateAcw=true)]
    internal class IPtNavigationCallbackInvoker : Java.Lang.Object, IPtNavigationCallback
    {
        /// <summary>
        /// Interface class looked up once at type initialisation; only Validate uses it.
        /// </summary>
        static readonly IntPtr java_class_ref = JNIEnv.FindClass("com/bralazo/android/ptapi/callback/PtNavigationCallback");
        
        /// <summary>
        /// Global reference owned by this instance: set in the constructor, deleted and zeroed in
        /// Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Reports the object's own class to the Java.Lang.Object base; ThresholdType below reports
        /// this invoker type.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IPtNavigationCallbackInvoker); }
        }

        /// <summary>
        /// Returns a managed wrapper for the handle; transfer says whether the caller's reference
        /// is taken over.
        /// </summary>
        [global::System.Security.SecuritySafeCritical]
        public static IPtNavigationCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return GetObject<IPtNavigationCallback> (handle, transfer);
        }

        /// <summary>
        /// Called before the base constructor receives the handle, so the wrong Java type fails
        /// fast with InvalidCastException naming both classes.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.bralazo.android.ptapi.callback.PtNavigationCallback"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }
	
        /// <summary>
        /// The class reference from GetObjectClass is local, so it is turned into a global one that
        /// outlives the current call, and the local one is deleted.
        /// </summary>
        public IPtNavigationCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local__ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local__ref);
            JNIEnv.DeleteLocalRef (local__ref);
        }

        static Delegate cb_navigationCallbackInvoke_Lcom_bralazo_android_ptapi_struct_PtNavigationData_;

        /// <summary>
        /// Creates the native wrapper delegate on first use and keeps it in the static field for
        /// later requests.
        /// </summary>
        static Delegate GetNavigationCallbackInvoke_Lcom_bralazo_android_ptapi_struct_PtNavigationData_Handler ()
        {
            if (cb_navigationCallbackInvoke_Lcom_bralazo_android_ptapi_struct_PtNavigationData_ == null)
                cb_navigationCallbackInvoke_Lcom_bralazo_android_ptapi_struct_PtNavigationData_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, sbyte>) n_NavigationCallbackInvoke_Lcom_bralazo_android_ptapi_struct_PtNavigationData_);
            return cb_navigationCallbackInvoke_Lcom_bralazo_android_ptapi_struct_PtNavigationData_;
        }

        static sbyte n_NavigationCallbackInvoke_Lcom_bralazo_android_ptapi_struct_PtNavigationData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<IPtNavigationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves ownership of the Java reference with the caller; the wrapper is
            // only borrowed for the call.
            var p0 = Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Struct.PtNavigationData> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.NavigationCallbackInvoke (p0);
        }

        IntPtr id_navigationCallbackInvoke_Lcom_bralazo_android_ptapi_struct_PtNavigationData_;

        public unsafe sbyte NavigationCallbackInvoke (Com.Bralazo.Android.Ptapi.Struct.PtNavigationData p0)
        {
            // The ID is resolved per instance on the first call; the descriptor takes one
            // PtNavigationData and returns a byte.
            if (id_navigationCallbackInvoke_Lcom_bralazo_android_ptapi_struct_PtNavigationData_ == IntPtr.Zero)
                id_navigationCallbackInvoke_Lcom_bralazo_android_ptapi_struct_PtNavigationData_ = JNIEnv.GetMethodID (class_ref, "navigationCallbackInvoke", "(Lcom/bralazo/android/ptapi/struct/PtNavigationData;)B");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            return JNIEnv.CallByteMethod (Handle, id_navigationCallbackInvoke_Lcom_bralazo_android_ptapi_struct_PtNavigationData_, __args);
        }
    }
}

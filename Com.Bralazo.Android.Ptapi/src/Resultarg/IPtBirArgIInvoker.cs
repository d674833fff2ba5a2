using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Resultarg
{
    [Register("com/bralazo/android/ptapi/resultarg/PtBirArgI", DoNotGenerateAcw=true)]
    internal class IPtBirArgIInvoker : Java.Lang.Object, IPtBirArgI
    {
        static readonly IntPtr java_class_ref = JNIEnv.FindClass("com/bralazo/android/ptapi/resultarg/PtBirArgI");
        
        IntPtr class_ref;

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IPtBirArgIInvoker); }
        }

        [global::System.Security.SecuritySafeCritical]
        public static IPtBirArgI GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return GetObject<IPtBirArgI> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.bralazo.android.ptapi.resultarg.PtBirArgI"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }
	
        public IPtBirArgIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local__ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local__ref);
            JNIEnv.DeleteLocalRef (local__ref);
        }

        static Delegate cb_getValue;

        static Delegate GetGetValueHandler ()
        {
            if (cb_getValue == null)
                cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValue);
            return cb_getValue;
        }

        static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IPtBirArgI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Value);
        }

        static Delegate cb_setValue_Lcom_bralazo_android_ptapi_struct_PtBir_;

        static Delegate GetSetValue_Lcom_bralazo_android_ptapi_struct_PtBir_Handler ()
        {
            if (cb_setValue_Lcom_bralazo_android_ptapi_struct_PtBir_ == null)
                cb_setValue_Lcom_bralazo_android_ptapi_struct_PtBir_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValue_Lcom_bralazo_android_ptapi_struct_PtBir_);
            return cb_setValue_Lcom_bralazo_android_ptapi_struct_PtBir_;
        }

        static void n_SetValue_Lcom_bralazo_android_ptapi_struct_PtBir_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<IPtBirArgI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Struct.PtBir> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Value = p0;
        }

        IntPtr id_getValue;
        IntPtr id_setValue_Lcom_bralazo_android_ptapi_struct_PtBir_;

        public 
#if __ANDROID_12__
        unsafe
#endif
        Com.Bralazo.Android.Ptapi.Struct.PtBir Value {
            [global::System.Security.SecuritySafeCritical]
            get {
                if (id_getValue == IntPtr.Zero)
                    id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Lcom/bralazo/android/ptapi/struct/PtBir;");
                return Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Struct.PtBir> (JNIEnv.CallObjectMethod  (Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
            }
            [global::System.Security.SecuritySafeCritical]
            set {
                if (id_setValue_Lcom_bralazo_android_ptapi_struct_PtBir_ == IntPtr.Zero)
                    id_setValue_Lcom_bralazo_android_ptapi_struct_PtBir_ = JNIEnv.GetMethodID (class_ref, "setValue", "(Lcom/bralazo/android/ptapi/struct/PtBir;)V");
                JNIEnv.CallVoidMethod  (Handle, id_setValue_Lcom_bralazo_android_ptapi_struct_PtBir_, new JValue (value));
            }
        }
    }
}

using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Resultarg
{
    [Register("com/bralazo/android/ptapi/resultarg/PtSwipeInfoArgI", DoNotGenerateAcw=true)]
    internal class IPtSwipeInfoArgIInvoker : Java.Lang.Object, IPtSwipeInfoArgI
    {
        static readonly IntPtr java_class_ref = JNIEnv.FindClass("com/bralazo/android/ptapi/resultarg/PtSwipeInfoArgI");
        
        IntPtr class_ref;

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IPtSwipeInfoArgIInvoker); }
        }

        [global::System.Security.SecuritySafeCritical]
        public static IPtSwipeInfoArgI GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return GetObject<IPtSwipeInfoArgI> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.bralazo.android.ptapi.resultarg.PtSwipeInfoArgI"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }
	
        public IPtSwipeInfoArgIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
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
            return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IPtSwipeInfoArgI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Value);
        }

        static Delegate cb_setValue_Lcom_bralazo_android_ptapi_struct_PtSwipeInfo_;

        static Delegate GetSetValue_Lcom_bralazo_android_ptapi_struct_PtSwipeInfo_Handler ()
        {
            if (cb_setValue_Lcom_bralazo_android_ptapi_struct_PtSwipeInfo_ == null)
                cb_setValue_Lcom_bralazo_android_ptapi_struct_PtSwipeInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValue_Lcom_bralazo_android_ptapi_struct_PtSwipeInfo_);
            return cb_setValue_Lcom_bralazo_android_ptapi_struct_PtSwipeInfo_;
        }

        static void n_SetValue_Lcom_bralazo_android_ptapi_struct_PtSwipeInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<IPtSwipeInfoArgI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Struct.PtSwipeInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Value = p0;
        }

        IntPtr id_getValue;
        IntPtr id_setValue_Lcom_bralazo_android_ptapi_struct_PtSwipeInfo_;

        public 
#if __ANDROID_12__
        unsafe
#endif
        Com.Bralazo.Android.Ptapi.Struct.PtSwipeInfo Value {
            [global::System.Security.SecuritySafeCritical]
            get {
                if (id_getValue == IntPtr.Zero)
                    id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Lcom/bralazo/android/ptapi/struct/PtSwipeInfo;");
                return Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Struct.PtSwipeInfo> (JNIEnv.CallObjectMethod  (Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
            }
            [global::System.Security.SecuritySafeCritical]
            set {
                if (id_setValue_Lcom_bralazo_android_ptapi_struct_PtSwipeInfo_ == IntPtr.Zero)
                    id_setValue_Lcom_bralazo_android_ptapi_struct_PtSwipeInfo_ = JNIEnv.GetMethodID (class_ref, "setValue", "(Lcom/bralazo/android/ptapi/struct/PtSwipeInfo;)V");
                JNIEnv.CallVoidMethod  (Handle, id_setValue_Lcom_bralazo_android_ptapi_struct_PtSwipeInfo_, new JValue (value));
            }
        }
    }
}

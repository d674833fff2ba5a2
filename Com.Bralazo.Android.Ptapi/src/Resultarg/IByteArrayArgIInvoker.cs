using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Resultarg
{
    [Register("com/bralazo/android/ptapi/resultarg/ByteArrayArgI", DoNotGenerateAcw=true)]
    internal class IByteArrayArgIInvoker : Java.Lang.Object, IByteArrayArgI
    {
        static readonly IntPtr java_class_ref = JNIEnv.FindClass("com/bralazo/android/ptapi/resultarg/ByteArrayArgI");
        
        IntPtr class_ref;

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IByteArrayArgIInvoker); }
        }

        [global::System.Security.SecuritySafeCritical]
        public static IByteArrayArgI GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return GetObject<IByteArrayArgI> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.bralazo.android.ptapi.resultarg.ByteArrayArgI"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }
	
        public IByteArrayArgIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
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
            return JNIEnv.NewArray(Java.Lang.Object.GetObject<IByteArrayArgI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetValue ());
        }

        IntPtr id_getValue;

        [global::System.Security.SecuritySafeCritical]
        public byte[] GetValue ()
        {
            if (id_getValue == IntPtr.Zero)
                id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()[B");
            return (byte[])JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getValue), JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        static Delegate cb_setValue_arrayB;

        static Delegate GetSetValue_arrayBHandler ()
        {
            if (cb_setValue_arrayB == null)
                cb_setValue_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValue_arrayB);
            return cb_setValue_arrayB;
        }

        static void n_SetValue_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<IByteArrayArgI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	    var p0 = (byte[])JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.SetValue (p0);
	    if (p0 != null)
		JNIEnv.CopyArray (p0, native_p0);
        }

        IntPtr id_setValue_arrayB;

        [global::System.Security.SecuritySafeCritical]
        public 
#if __ANDROID_12__
        unsafe
#endif
        void SetValue (byte[] p0)
        {
            if (id_setValue_arrayB == IntPtr.Zero)
                id_setValue_arrayB = JNIEnv.GetMethodID (class_ref, "setValue", "([B)V");
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            JNIEnv.CallVoidMethod  (Handle, id_setValue_arrayB, new JValue (native_p0));
            if (p0 != null) {
                JNIEnv.CopyArray (native_p0, p0);
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}

using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Resultarg
{
    [Register("com/bralazo/android/ptapi/resultarg/IntegerArgI", DoNotGenerateAcw=true)]
    internal class IIntegerArgIInvoker : Java.Lang.Object, IIntegerArgI
    {
        static readonly IntPtr java_class_ref = JNIEnv.FindClass("com/bralazo/android/ptapi/resultarg/IntegerArgI");
        
        IntPtr class_ref;

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IIntegerArgIInvoker); }
        }

        [global::System.Security.SecuritySafeCritical]
        public static IIntegerArgI GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return GetObject<IIntegerArgI> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.bralazo.android.ptapi.resultarg.IntegerArgI"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }
	
        public IIntegerArgIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local__ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local__ref);
            JNIEnv.DeleteLocalRef (local__ref);
        }

        static Delegate cb_getValue;

        static Delegate GetGetValueHandler ()
        {
            if (cb_getValue == null)
                cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetValue);
            return cb_getValue;
        }

        static int n_GetValue (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<IIntegerArgI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Value;
        }

        static Delegate cb_setValue_I;

        static Delegate GetSetValue_IHandler ()
        {
            if (cb_setValue_I == null)
                cb_setValue_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetValue_I);
            return cb_setValue_I;
        }

        static void n_SetValue_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Java.Lang.Object.GetObject<IIntegerArgI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Value = p0;
        }

        IntPtr id_getValue;
        IntPtr id_setValue_I;

        public 
#if __ANDROID_12__
        unsafe
#endif
        int Value {
            [global::System.Security.SecuritySafeCritical]
            get {
                if (id_getValue == IntPtr.Zero)
                    id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
                return JNIEnv.CallIntMethod  (Handle, id_getValue);
            }
            [global::System.Security.SecuritySafeCritical]
            set {
                if (id_setValue_I == IntPtr.Zero)
                    id_setValue_I = JNIEnv.GetMethodID (class_ref, "setValue", "(I)V");
                JNIEnv.CallVoidMethod  (Handle, id_setValue_I, new JValue (value));
            }
        }
    }
}

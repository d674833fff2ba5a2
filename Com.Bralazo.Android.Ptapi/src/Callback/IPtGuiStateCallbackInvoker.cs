/*
 * Completes the partial IPtGuiStateCallbackInvoker with both directions of guiStateCallbackInvoke.
 * The call takes two ints, a signed byte, a PtGuiSampleImage and a byte array, and returns a
 * signed byte. Java-to-managed calls go through a cached delegate to the n_ method.
 * Managed-to-Java calls resolve the method ID on class_ref once and invoke it through
 * CallByteMethod.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Callback
{
    internal partial class IPtGuiStateCallbackInvoker
    {
        static Delegate cb_guiStateCallbackInvoke_IIBLcom_bralazo_android_ptapi_struct_PtGuiSampleImage_arrayB;

        /// <summary>
        /// Creates the wrapper delegate once and caches it. The Func type parameters mirror the
        /// native signature: environment, this, the five arguments and a signed-byte result.
        /// </summary>
        static Delegate GetGuiStateCallbackInvoke_IIBLcom_bralazo_android_ptapi_struct_PtGuiSampleImage_arrayBHandler ()
        {
            if (cb_guiStateCallbackInvoke_IIBLcom_bralazo_android_ptapi_struct_PtGuiSampleImage_arrayB == null)
                cb_guiStateCallbackInvoke_IIBLcom_bralazo_android_ptapi_struct_PtGuiSampleImage_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, sbyte, IntPtr, IntPtr, sbyte>) n_GuiStateCallbackInvoke_IIBLcom_bralazo_android_ptapi_struct_PtGuiSampleImage_arrayB);
            return cb_guiStateCallbackInvoke_IIBLcom_bralazo_android_ptapi_struct_PtGuiSampleImage_arrayB;
        }

        static sbyte n_GuiStateCallbackInvoke_IIBLcom_bralazo_android_ptapi_struct_PtGuiSampleImage_arrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, sbyte p2, IntPtr native_p3, IntPtr native_p4)
        {
            var __this = Java.Lang.Object.GetObject<IPtGuiStateCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The image arrives as a Java object and is wrapped without taking over the caller's
            // reference; only the byte array is copied.
            var p3 = Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Struct.PtGuiSampleImage> (native_p3, JniHandleOwnership.DoNotTransfer);
            var p4 = (byte[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (byte));
            sbyte __ret = __this.GuiStateCallbackInvoke (p0, p1, p2, p3, p4);
            // Copied back after the managed call, so changes the implementation made to p4 appear
            // in the Java array.
            if (p4 != null)
                JNIEnv.CopyArray (p4, native_p4);
            return __ret;
        }

        IntPtr id_guiStateCallbackInvoke_IIBLcom_bralazo_android_ptapi_struct_PtGuiSampleImage_arrayB;

        public unsafe sbyte GuiStateCallbackInvoke (int p0, int p1, sbyte p2, Com.Bralazo.Android.Ptapi.Struct.PtGuiSampleImage p3, byte[] p4)
        {
            if (id_guiStateCallbackInvoke_IIBLcom_bralazo_android_ptapi_struct_PtGuiSampleImage_arrayB == IntPtr.Zero)
                id_guiStateCallbackInvoke_IIBLcom_bralazo_android_ptapi_struct_PtGuiSampleImage_arrayB = JNIEnv.GetMethodID (class_ref, "guiStateCallbackInvoke", "(IIBLcom/bralazo/android/ptapi/struct/PtGuiSampleImage;[B)B");
            IntPtr native_p4 = JNIEnv.NewArray (p4);
            try {
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                // The image wrapper is passed as an object reference; only p4 needs a temporary
                // Java array.
                __args [3] = new JValue (p3);
                __args [4] = new JValue (native_p4);
                return JNIEnv.CallByteMethod (Handle, id_guiStateCallbackInvoke_IIBLcom_bralazo_android_ptapi_struct_PtGuiSampleImage_arrayB, __args);
            } finally {
                // Runs in finally, so the local array reference is released and Java-side edits
                // reach p4 whether or not the call throws; skipped when p4 is null.
                if (p4 != null) {
                    JNIEnv.CopyArray (native_p4, p4);
                    JNIEnv.DeleteLocalRef (native_p4);
                }
            }
        }
    }
}

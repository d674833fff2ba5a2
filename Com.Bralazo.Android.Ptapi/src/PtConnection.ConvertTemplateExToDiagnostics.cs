/*
 * Bridges a block of the Java PtConnection API into .NET through JNI, in both directions. Each
 * public virtual wrapper looks up its Java method ID once and packs its arguments into a stack
 * buffer of JValue. It copies managed byte arrays into Java arrays and back, then calls into Java
 * either virtually or, for managed subclasses, nonvirtually on ThresholdClass. Each Get...Handler
 * and n_ pair runs the other way: when Java calls a method that a managed subclass overrides, the
 * handler wraps the raw JNI handles, calls the virtual method, writes changed arrays back and
 * returns the result as a local reference. The Register attribute on each wrapper ties the Java
 * name and JNI signature to its handler connector.
 */
using System;
using Android.Runtime;
using Com.Bralazo.Android.Ptapi.Struct;
using Com.Bralazo.Android.Ptapi.Resultarg;

namespace Com.Bralazo.Android.Ptapi
{
    public partial class PtConnection : global::Java.Lang.Object, IPtConnectionAdvancedI
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='convertTemplateEx' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='byte[]'] and parameter[7][@type='int']]"
        [Register ("convertTemplateEx", "(II[BII[BI)[B", "GetConvertTemplateEx_IIarrayBIIarrayBIHandler")]
        public virtual unsafe byte[] ConvertTemplateEx (int p0, int p1, byte[] p2, int p3, int p4, byte[] p5, int p6)
        {
            // The JNI method ID is looked up on class_ref only on the first call and then kept in
            // the static field, so later calls skip the lookup. The signature (II[BII[BI)[B reads
            // as int, int, byte[], int, int, byte[], int, returning byte[]. It must match the Java
            // declaration exactly or the lookup fails.
            if (id_convertTemplateEx_IIarrayBIIarrayBI == IntPtr.Zero)
                id_convertTemplateEx_IIarrayBIIarrayBI = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "convertTemplateEx", "(II[BII[BI)[B");
            // Both managed byte arrays are copied into fresh Java arrays before the try block. The
            // finally block below copies Java-side writes back into p2 and p5 and releases these
            // local references.
            IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
            IntPtr native_p5 = global::Android.Runtime.JNIEnv.NewArray (p5);
            try {
                // The argument buffer lives on the stack and holds exactly seven slots, one per
                // Java parameter, filled in signature order. Array arguments go in as their Java
                // array handles, not as the managed arrays.
                JValue* __args = stackalloc JValue [7];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (native_p2);
                __args [3] = new JValue (p3);
                __args [4] = new JValue (p4);
                __args [5] = new JValue (native_p5);
                __args [6] = new JValue (p6);
                byte[] __rm;
                // When the runtime type is exactly ThresholdType, a normal virtual Java call is
                // made with the cached ID. For a managed subclass the call is made nonvirtually
                // against ThresholdClass, so the Java implementation runs instead of dispatching
                // back into the subclass override through its n_ handler, which would loop if the
                // override calls base. That branch looks up the method ID on every call rather
                // than caching it.
                if (GetType () == ThresholdType)
                    __rm = (byte[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_convertTemplateEx_IIarrayBIIarrayBI, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
                else
                    __rm = (byte[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "convertTemplateEx", "(II[BII[BI)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
                // GetArray has already copied the returned Java byte[] into a new managed array
                // and, because of TransferLocalRef, released the local reference returned by the
                // call.
                return __rm;
            } finally {
                // The copy-back sits in finally, so it runs even when the Java call throws. For
                // example, if Java fills the first 4 bytes of a 16-byte p2, the managed p2 ends
                // with those 4 bytes changed and the other 12 as they were. Only a non-null input
                // got a Java array to copy from and free.
                if (p2 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
                }
                // p5 gets the same copy-back and release as p2, checked independently, so a null
                // p2 does not skip the handling of p5.
                if (p5 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p5, p5);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p5);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Returns the delegate Java uses to reach n_CopyFingerData. It is built once with
        /// JNINativeWrapper.CreateDelegate and cached, so each request reuses the same instance.
        /// The Action lists the JNI environment, the Java this, then the five Java arguments with
        /// the object passed as a raw handle.
        /// </summary>
        static Delegate GetCopyFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIIIHandler ()
        {
            if (cb_copyFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIII == null)
                cb_copyFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int>) n_CopyFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIII);
            return cb_copyFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIII;
        }

        /// <summary>
        /// Entry point for Java calls to copyFingerData on a managed subclass instance. Both
        /// handles are wrapped with DoNotTransfer because the references belong to the JNI caller
        /// and must not be released here. The wrapped objects then go to the virtual method, which
        /// reaches the subclass override.
        /// </summary>
        static void n_CopyFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4)
        {
            PtConnection __this = global::Java.Lang.Object.GetObject<PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CopyFingerData (p0, p1, p2, p3, p4);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='copyFingerData' and count(parameter)=5 and parameter[1][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [Register ("copyFingerData", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;IIII)V", "GetCopyFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIIIHandler")]
        public virtual unsafe void CopyFingerData (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1, int p2, int p3, int p4)
        {
            // The method ID is cached on first use. The object argument appears in the signature
            // as Lcom/bralazo/android/ptapi/struct/PtInputBir;, followed by four ints and the void
            // return V.
            if (id_copyFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIII == IntPtr.Zero)
                id_copyFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIII = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "copyFingerData", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;IIII)V");
            // Five slots in signature order: the PtInputBir goes in through its Java handle, the
            // four ints by value. No arrays are involved, so nothing has to be copied back or
            // freed afterwards.
            JValue* __args = stackalloc JValue [5];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            __args [4] = new JValue (p4);
            // Same virtual-versus-nonvirtual choice as the other wrappers: CallVoidMethod for an
            // exact PtConnection, and CallNonvirtualVoidMethod on ThresholdClass for subclasses so
            // the Java body runs rather than the override.
            if (GetType () == ThresholdType)
                global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_copyFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIII, __args);
            else
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "copyFingerData", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;IIII)V"), __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached connector for copyFingerDataWrapped. The Func's last type argument, IntPtr, is
        /// the JNI handle of the returned PtBir object.
        /// </summary>
        static Delegate GetCopyFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ILcom_bralazo_android_ptapi_struct_PtInputBir_IIHandler ()
        {
            if (cb_copyFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ILcom_bralazo_android_ptapi_struct_PtInputBir_II == null)
                cb_copyFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ILcom_bralazo_android_ptapi_struct_PtInputBir_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, int, int, IntPtr>) n_CopyFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ILcom_bralazo_android_ptapi_struct_PtInputBir_II);
            return cb_copyFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ILcom_bralazo_android_ptapi_struct_PtInputBir_II;
        }

        /// <summary>
        /// Wraps this and both PtInputBir handles without taking ownership, then calls the managed
        /// method. The PtBir it returns is converted into a JNI reference for Java to receive.
        /// </summary>
        static IntPtr n_CopyFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ILcom_bralazo_android_ptapi_struct_PtInputBir_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, int p3, int p4)
        {
            PtConnection __this = global::Java.Lang.Object.GetObject<PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p2 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p2, JniHandleOwnership.DoNotTransfer);
            global::Com.Bralazo.Android.Ptapi.Struct.PtBir __ret = __this.CopyFingerDataWrapped (p0, p1, p2, p3, p4);
            // ToLocalJniHandle turns the managed PtBir into a local reference, the form a JNI
            // native method must return for an object result.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='copyFingerDataWrapped' and count(parameter)=5 and parameter[1][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[2][@type='int'] and parameter[3][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [Register ("copyFingerDataWrapped", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;ILcom/bralazo/android/ptapi/struct/PtInputBir;II)Lcom/bralazo/android/ptapi/struct/PtBir;", "GetCopyFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ILcom_bralazo_android_ptapi_struct_PtInputBir_IIHandler")]
        public virtual unsafe global::Com.Bralazo.Android.Ptapi.Struct.PtBir CopyFingerDataWrapped (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1, global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p2, int p3, int p4)
        {
            // Cached lookup. The signature takes PtInputBir, int, PtInputBir, int, int and returns
            // a PtBir object.
            if (id_copyFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ILcom_bralazo_android_ptapi_struct_PtInputBir_II == IntPtr.Zero)
                id_copyFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ILcom_bralazo_android_ptapi_struct_PtInputBir_II = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "copyFingerDataWrapped", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;ILcom/bralazo/android/ptapi/struct/PtInputBir;II)Lcom/bralazo/android/ptapi/struct/PtBir;");
            // Slots 0 and 2 carry PtInputBir handles and the rest carry ints, exactly as the
            // signature orders them.
            JValue* __args = stackalloc JValue [5];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            __args [4] = new JValue (p4);
            global::Com.Bralazo.Android.Ptapi.Struct.PtBir __rm;
            // The returned Java object is wrapped as a managed PtBir with TransferLocalRef, so the
            // wrapper takes over the local reference returned by the call. The dispatch split is
            // the same as in the other wrappers.
            if (GetType () == ThresholdType)
                __rm = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtBir> (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_copyFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ILcom_bralazo_android_ptapi_struct_PtInputBir_II, __args), JniHandleOwnership.TransferLocalRef);
            else
                __rm = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtBir> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "copyFingerDataWrapped", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;ILcom/bralazo/android/ptapi/struct/PtInputBir;II)Lcom/bralazo/android/ptapi/struct/PtBir;"), __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached connector for createProfileWrapped. Both arguments and the result are handles:
        /// two byte arrays in and one array out.
        /// </summary>
        static Delegate GetCreateProfileWrapped_arrayBarrayBHandler ()
        {
            if (cb_createProfileWrapped_arrayBarrayB == null)
                cb_createProfileWrapped_arrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateProfileWrapped_arrayBarrayB);
            return cb_createProfileWrapped_arrayBarrayB;
        }

        /// <summary>
        /// Java-to-managed path for createProfileWrapped. Both incoming Java arrays are copied into
        /// new managed arrays and the override runs on those copies. Any changes it made are then
        /// written back into the Java arrays so the Java caller sees them.
        /// </summary>
        static IntPtr n_CreateProfileWrapped_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            PtConnection __this = global::Java.Lang.Object.GetObject<PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[] p1 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // NewArray copies the override's result into a fresh Java array, and that array's
            // local reference becomes the native return value. This happens before the inputs are
            // written back.
            IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.CreateProfileWrapped (p0, p1));
            // Here the copy runs from managed to Java, the opposite direction of the finally block
            // in CreateProfileWrapped. For example, if the override sets p0[0] to 7, the Java
            // array passed in also reads 7 when the call returns.
            if (p0 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
            if (p1 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='createProfileWrapped' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
        [Register ("createProfileWrapped", "([B[B)[B", "GetCreateProfileWrapped_arrayBarrayBHandler")]
        public virtual unsafe byte[] CreateProfileWrapped (byte[] p0, byte[] p1)
        {
            // Cached lookup for ([B[B)[B: two byte arrays in, one byte array out.
            if (id_createProfileWrapped_arrayBarrayB == IntPtr.Zero)
                id_createProfileWrapped_arrayBarrayB = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "createProfileWrapped", "([B[B)[B");
            // Each managed input is copied to a new Java array. The try/finally makes sure each
            // array is copied back and released once the call ends, whether it returns or throws.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                byte[] __rm;
                // Result conversion matches ConvertTemplateEx: the returned Java array becomes a
                // new managed byte[] and its local reference is released.
                if (GetType () == ThresholdType)
                    __rm = (byte[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_createProfileWrapped_arrayBarrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
                else
                    __rm = (byte[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "createProfileWrapped", "([B[B)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
                return __rm;
            } finally {
                // Java-side changes to the argument arrays are copied into p0 and p1 before their
                // local references are deleted. Deleting first would leave nothing to copy from.
                if (p0 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }
                if (p1 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached connector for the parameterless deleteAllFingers. The Action carries only the JNI
        /// environment and the Java this handle.
        /// </summary>
        static Delegate GetDeleteAllFingersHandler ()
        {
            if (cb_deleteAllFingers == null)
                cb_deleteAllFingers = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteAllFingers);
            return cb_deleteAllFingers;
        }

        /// <summary>
        /// Called from Java on a managed subclass. It wraps this and forwards to the virtual
        /// DeleteAllFingers.
        /// </summary>
        static void n_DeleteAllFingers (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DeleteAllFingers ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='deleteAllFingers' and count(parameter)=0]"
        [Register ("deleteAllFingers", "()V", "GetDeleteAllFingersHandler")]
        public virtual void DeleteAllFingers ()
        {
            // The ()V signature means no arguments and no result, so this wrapper needs no
            // argument buffer and no unsafe context.
            if (id_deleteAllFingers == IntPtr.Zero)
                id_deleteAllFingers = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "deleteAllFingers", "()V");
            // Virtual call for an exact PtConnection, nonvirtual on ThresholdClass for a managed
            // subclass, so a subclass override that calls base reaches Java instead of itself.
            if (GetType () == ThresholdType)
                global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_deleteAllFingers);
            else
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "deleteAllFingers", "()V"));
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached connector for deleteFinger. The single int travels by value in the delegate
        /// signature.
        /// </summary>
        static Delegate GetDeleteFinger_IHandler ()
        {
            if (cb_deleteFinger_I == null)
                cb_deleteFinger_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DeleteFinger_I);
            return cb_deleteFinger_I;
        }

        /// <summary>
        /// Forwards Java's int argument unchanged to the managed DeleteFinger.
        /// </summary>
        static void n_DeleteFinger_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DeleteFinger (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='deleteFinger' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("deleteFinger", "(I)V", "GetDeleteFinger_IHandler")]
        public virtual unsafe void DeleteFinger (int p0)
        {
            // Cached lookup for (I)V: one int and no result.
            if (id_deleteFinger_I == IntPtr.Zero)
                id_deleteFinger_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "deleteFinger", "(I)V");
            // A one-slot buffer is enough for the single int. No JNI references are created, so
            // nothing needs freeing afterwards.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_deleteFinger_I, __args);
            else
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "deleteFinger", "(I)V"), __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached connector for detectFingerEx, which takes two ints.
        /// </summary>
        static Delegate GetDetectFingerEx_IIHandler ()
        {
            if (cb_detectFingerEx_II == null)
                cb_detectFingerEx_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_DetectFingerEx_II);
            return cb_detectFingerEx_II;
        }

        /// <summary>
        /// Passes both ints from Java straight to the managed DetectFingerEx.
        /// </summary>
        static void n_DetectFingerEx_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DetectFingerEx (p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='detectFingerEx' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("detectFingerEx", "(II)V", "GetDetectFingerEx_IIHandler")]
        public virtual unsafe void DetectFingerEx (int p0, int p1)
        {
            // Cached lookup for (II)V: two ints and no result.
            if (id_detectFingerEx_II == IntPtr.Zero)
                id_detectFingerEx_II = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "detectFingerEx", "(II)V");
            // Two slots in the order of the Java parameters. Swapping them would reach Java with
            // p0 and p1 exchanged, because both are plain ints and the signature cannot catch the
            // mistake.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            if (GetType () == ThresholdType)
                global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_detectFingerEx_II, __args);
            else
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "detectFingerEx", "(II)V"), __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached connector for deviceControl. The int stays a value, while the byte array and the
        /// result are handles.
        /// </summary>
        static Delegate GetDeviceControl_IarrayBHandler ()
        {
            if (cb_deviceControl_IarrayB == null)
                cb_deviceControl_IarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_DeviceControl_IarrayB);
            return cb_deviceControl_IarrayB;
        }

        /// <summary>
        /// Java-to-managed path for deviceControl. The Java array p1 is copied into a managed array
        /// and the override runs. Its result becomes a new Java array, and then any writes the
        /// override made to p1 are copied back to the Java array.
        /// </summary>
        static IntPtr n_DeviceControl_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            PtConnection __this = global::Java.Lang.Object.GetObject<PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] p1 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.DeviceControl (p0, p1));
            if (p1 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='deviceControl' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
        [Register ("deviceControl", "(I[B)[B", "GetDeviceControl_IarrayBHandler")]
        public virtual unsafe byte[] DeviceControl (int p0, byte[] p1)
        {
            // Cached lookup for (I[B)[B: an int and a byte array, returning a byte array.
            if (id_deviceControl_IarrayB == IntPtr.Zero)
                id_deviceControl_IarrayB = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "deviceControl", "(I[B)[B");
            // Only the one array argument needs a Java copy; p0 goes into the buffer by value.
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                byte[] __rm;
                // Same dispatch split and result conversion as ConvertTemplateEx.
                if (GetType () == ThresholdType)
                    __rm = (byte[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_deviceControl_IarrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
                else
                    __rm = (byte[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "deviceControl", "(I[B)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
                return __rm;
            } finally {
                // Writes back whatever Java stored into p1 before freeing its local reference. A
                // null p1 skips both steps.
                if (p1 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached connector for diagnostics. Both arguments and the result are passed as handles.
        /// </summary>
        static Delegate GetDiagnostics_arrayBLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Handler ()
        {
            if (cb_diagnostics_arrayBLcom_bralazo_android_ptapi_resultarg_IntegerArgI_ == null)
                cb_diagnostics_arrayBLcom_bralazo_android_ptapi_resultarg_IntegerArgI_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Diagnostics_arrayBLcom_bralazo_android_ptapi_resultarg_IntegerArgI_);
            return cb_diagnostics_arrayBLcom_bralazo_android_ptapi_resultarg_IntegerArgI_;
        }

        /// <summary>
        /// Java-to-managed path for diagnostics. Only the byte array is copied into managed memory
        /// and back afterwards. The IIntegerArgI is wrapped around the same Java object, so
        /// anything the override sets on it is already visible to Java without a copy step.
        /// </summary>
        static IntPtr n_Diagnostics_arrayBLcom_bralazo_android_ptapi_resultarg_IntegerArgI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            PtConnection __this = global::Java.Lang.Object.GetObject<PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p1 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p1, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.Diagnostics (p0, p1));
            if (p0 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='diagnostics' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI']]"
        [Register ("diagnostics", "([BLcom/bralazo/android/ptapi/resultarg/IntegerArgI;)[B", "GetDiagnostics_arrayBLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Handler")]
        public virtual unsafe byte[] Diagnostics (byte[] p0, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p1)
        {
            // Cached lookup. The signature pairs a byte array with an IntegerArgI object and
            // returns a byte array.
            if (id_diagnostics_arrayBLcom_bralazo_android_ptapi_resultarg_IntegerArgI_ == IntPtr.Zero)
                id_diagnostics_arrayBLcom_bralazo_android_ptapi_resultarg_IntegerArgI_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "diagnostics", "([BLcom/bralazo/android/ptapi/resultarg/IntegerArgI;)[B");
            // Only p0 needs a Java copy; p1 is passed through its own Java handle in the second
            // slot.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                byte[] __rm;
                // Same virtual-versus-nonvirtual split as the other wrappers, with the returned
                // Java array converted to a managed byte[] and its local reference released.
                if (GetType () == ThresholdType)
                    __rm = (byte[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_diagnostics_arrayBLcom_bralazo_android_ptapi_resultarg_IntegerArgI_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
                else
                    __rm = (byte[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "diagnostics", "([BLcom/bralazo/android/ptapi/resultarg/IntegerArgI;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
                return __rm;
            } finally {
                // p0 is copied back and released as in the other array wrappers. p1 needs no such
                // step because Java worked on the object itself.
                if (p0 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached connector for enroll. The first argument after this is an sbyte because the
        /// signature's leading B is a Java byte, which is signed. The int is the sixth argument,
        /// and every other argument is a handle.
        /// </summary>
        static Delegate GetEnroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
        {
            if (cb_enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
                cb_enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_Enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
            return cb_enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
        }

        /// <summary>
        /// Java-to-managed path for enroll with nine arguments. The PtInputBir, the two IPtBirArgI,
        /// the IIntegerArgI and the IByteArrayArgI are wrapped around their Java objects without
        /// taking ownership. The two byte arrays p4 and p7 are copied into managed arrays, and only
        /// those two are written back to Java after the override returns.
        /// </summary>
        static void n_Enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, int p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8)
        {
            PtConnection __this = global::Java.Lang.Object.GetObject<PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p1 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p2 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p2, JniHandleOwnership.DoNotTransfer);
            global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p3 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p3, JniHandleOwnership.DoNotTransfer);
            // p4 and p7 are separate managed copies, so writes by the override stay invisible to
            // Java until the copy-back below.
            byte[] p4 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (byte));
            global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p6 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p6, JniHandleOwnership.DoNotTransfer);
            byte[] p7 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p7, JniHandleOwnership.DoNotTransfer, typeof (byte));
            global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p8, JniHandleOwnership.DoNotTransfer);
            __this.Enroll (p0, p1, p2, p3, p4, p5, p6, p7, p8);
            // Each array is written back independently and only when non-null. For example, a null
            // p4 with a non-null p7 still returns the override's changes to p7 to Java.
            if (p4 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p4, native_p4);
            if (p7 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p7, native_p7);
        }
#pragma warning restore 0169
    }
}

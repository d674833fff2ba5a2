/*
 * Lets managed code call a Java object that implements the connection interfaces, and lets Java
 * call back into managed implementations. Each public method looks up its Java method ID on first
 * use, packs its arguments into a stack buffer of JValue and calls through JNIEnv on Handle. Byte
 * arrays cross as new Java arrays, and Java's writes are copied back into any non-null managed
 * array before its local reference is deleted. Each static n_ method works in the other direction:
 * it wraps the Java receiver and arguments without taking ownership, calls the managed method, and
 * copies arrays back into the Java arrays. Each Get…Handler builds and caches the delegate that
 * wraps its n_ method.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi {
	[global::Android.Runtime.Register ("com/bralazo/android/ptapi/PtConnectionAdvancedI", DoNotGenerateAcw=true)]
	internal partial class IPtConnectionAdvancedIInvoker : global::Java.Lang.Object, IPtConnectionAdvancedI, IPtConnectionI {

		/// <summary>
		/// Forwards to the Java capture method. The JValue built from each wrapper argument carries
		/// that object's Java reference, so Java sees the caller's own objects, while p4 is copied
		/// into a new Java array.
		/// </summary>
		public unsafe void Capture (sbyte p0, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p1, int p2, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p3, byte[] p4, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p5)
		{
			if (id_capture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_capture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "capture", "(BLcom/bralazo/android/ptapi/resultarg/PtBirArgI;ILcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V");
			// Java receives this new array, which holds a copy of p4, so any writes on the Java
			// side go into it and not into p4 itself.
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			// There is one slot for each parameter, in the order the signature lists them. The
			// stack buffer is freed when the method returns, so it needs no cleanup.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// The slot holds the Java array's reference, not the managed array.
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod  (Handle, id_capture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args);
			// The copy-back and the delete run only when p4 is non-null. The copy must come first
			// because the handle is no longer valid after DeleteLocalRef. For example, if Java
			// sets element 2 to 7, then p4[2] is 7 when Capture returns.
			if (p4 != null) {
				JNIEnv.CopyArray (native_p4, p4);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on the first call and stored in cb_close. Every later call
		/// returns that same instance, and the field keeps it reachable.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// This is the entry point from Java. DoNotTransfer is used because native__this is a local
		/// reference owned by the JNI caller's frame, so the wrapper must not release it.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// A method with no arguments calls CallVoidMethod without an argument buffer.
		/// </summary>
		public void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod(Handle, id_close);
		}

#pragma warning disable 0169
		/// <summary>
		/// Built the same way as the Close handler, but it wraps n_CloseDevice.
		/// </summary>
		static Delegate GetCloseDeviceHandler ()
		{
			if (cb_closeDevice == null)
				cb_closeDevice = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseDevice);
			return cb_closeDevice;
		}

		/// <summary>
		/// Only the managed method it forwards to differs from n_Close.
		/// </summary>
		static void n_CloseDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseDevice ();
		}
#pragma warning restore 0169

		/// <summary>
		/// This method differs from Close only in the Java method name it looks up.
		/// </summary>
		public void CloseDevice ()
		{
			if (id_closeDevice == IntPtr.Zero)
				id_closeDevice = JNIEnv.GetMethodID (class_ref, "closeDevice", "()V");
			JNIEnv.CallVoidMethod(Handle, id_closeDevice);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached in cb_closeSession, following the same pattern as the other handlers.
		/// </summary>
		static Delegate GetCloseSessionHandler ()
		{
			if (cb_closeSession == null)
				cb_closeSession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseSession);
			return cb_closeSession;
		}

		/// <summary>
		/// Forwards a Java call to the managed CloseSession, without taking ownership of the
		/// receiver.
		/// </summary>
		static void n_CloseSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseSession ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Same path as Close, using the Java method closeSession.
		/// </summary>
		public void CloseSession ()
		{
			if (id_closeSession == IntPtr.Zero)
				id_closeSession = JNIEnv.GetMethodID (class_ref, "closeSession", "()V");
			JNIEnv.CallVoidMethod(Handle, id_closeSession);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type lists the JNI environment, the receiver, the PtInputBir reference, the
		/// int and the bool. The last IntPtr is the result handed back to Java.
		/// </summary>
		static Delegate GetConvertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZHandler ()
		{
			if (cb_convertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ == null)
				cb_convertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool, IntPtr>) n_ConvertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ);
			return cb_convertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ;
		}

		/// <summary>
		/// Callback for convertTemplate. Both references stay owned by the Java caller.
		/// </summary>
		static IntPtr n_ConvertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, bool p2)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed implementation produces the result. ToLocalJniHandle then turns it into
			// a local reference that Java receives as the return value.
			global::Com.Bralazo.Android.Ptapi.Struct.PtBir __ret = __this.ConvertTemplate (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature IZ stands for int and boolean. TransferLocalRef gives the returned wrapper
		/// ownership of the local reference that CallObjectMethod produced.
		/// </summary>
		public unsafe global::Com.Bralazo.Android.Ptapi.Struct.PtBir ConvertTemplate (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1, bool p2)
		{
			if (id_convertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ == IntPtr.Zero)
				id_convertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ = JNIEnv.GetMethodID (class_ref, "convertTemplate", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;IZ)Lcom/bralazo/android/ptapi/struct/PtBir;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtBir> (JNIEnv.CallObjectMethod (Handle, id_convertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ, __args), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type has nine parameters: the environment and receiver, then seven values.
		/// The two IntPtr values in between are the Java byte arrays, and the final IntPtr is the
		/// returned array.
		/// </summary>
		static Delegate GetConvertTemplateEx_IIarrayBIIarrayBIHandler ()
		{
			if (cb_convertTemplateEx_IIarrayBIIarrayBI == null)
				cb_convertTemplateEx_IIarrayBIIarrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, int, int, IntPtr, int, IntPtr>) n_ConvertTemplateEx_IIarrayBIIarrayBI);
			return cb_convertTemplateEx_IIarrayBIIarrayBI;
		}

		/// <summary>
		/// Each Java array is read into a managed copy. The managed method may change those copies,
		/// so the changes are written back into the Java arrays afterward. The Java arrays belong
		/// to the caller and are not deleted here.
		/// </summary>
		static IntPtr n_ConvertTemplateEx_IIarrayBIIarrayBI (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, int p3, int p4, IntPtr native_p5, int p6)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p5 = (byte[]) JNIEnv.GetArray (native_p5, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result array is created before the inputs are copied back. Its local reference
			// becomes the value Java receives.
			IntPtr __ret = JNIEnv.NewArray (__this.ConvertTemplateEx (p0, p1, p2, p3, p4, p5, p6));
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			if (p5 != null)
				JNIEnv.CopyArray (p5, native_p5);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature (II[BII[BI)[B means: int, int, byte[], int, int, byte[], int, returning
		/// byte[]. Each array argument follows the same round trip as p4 in Capture.
		/// </summary>
		public unsafe byte[] ConvertTemplateEx (int p0, int p1, byte[] p2, int p3, int p4, byte[] p5, int p6)
		{
			if (id_convertTemplateEx_IIarrayBIIarrayBI == IntPtr.Zero)
				id_convertTemplateEx_IIarrayBIIarrayBI = JNIEnv.GetMethodID (class_ref, "convertTemplateEx", "(II[BII[BI)[B");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p5 = JNIEnv.NewArray (p5);
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (native_p5);
			__args [6] = new JValue (p6);
			// GetArray copies the returned Java array into a new managed byte[] and takes over its
			// local reference. This result is read before the input arrays are copied back.
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_convertTemplateEx_IIarrayBIIarrayBI, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			// The two arrays are handled independently, so a null p2 does not stop p5 from being
			// copied back and released.
			if (p5 != null) {
				JNIEnv.CopyArray (native_p5, p5);
				JNIEnv.DeleteLocalRef (native_p5);
			}
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached in cb_deleteAllFingers and reused on every later call.
		/// </summary>
		static Delegate GetDeleteAllFingersHandler ()
		{
			if (cb_deleteAllFingers == null)
				cb_deleteAllFingers = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteAllFingers);
			return cb_deleteAllFingers;
		}

		/// <summary>
		/// Forwards a Java deleteAllFingers call to the managed implementation.
		/// </summary>
		static void n_DeleteAllFingers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteAllFingers ();
		}
#pragma warning restore 0169

		/// <summary>
		/// A call with no arguments, following the same pattern as Close.
		/// </summary>
		public void DeleteAllFingers ()
		{
			if (id_deleteAllFingers == IntPtr.Zero)
				id_deleteAllFingers = JNIEnv.GetMethodID (class_ref, "deleteAllFingers", "()V");
			JNIEnv.CallVoidMethod(Handle, id_deleteAllFingers);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type adds one int after the environment and the receiver.
		/// </summary>
		static Delegate GetDeleteFinger_IHandler ()
		{
			if (cb_deleteFinger_I == null)
				cb_deleteFinger_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DeleteFinger_I);
			return cb_deleteFinger_I;
		}

		/// <summary>
		/// Primitive arguments arrive as plain values and need no conversion.
		/// </summary>
		static void n_DeleteFinger_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteFinger (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// A single-slot buffer holds the one int argument.
		/// </summary>
		public unsafe void DeleteFinger (int p0)
		{
			if (id_deleteFinger_I == IntPtr.Zero)
				id_deleteFinger_I = JNIEnv.GetMethodID (class_ref, "deleteFinger", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_deleteFinger_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type carries two int arguments and returns nothing.
		/// </summary>
		static Delegate GetDetectFingerEx_IIHandler ()
		{
			if (cb_detectFingerEx_II == null)
				cb_detectFingerEx_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_DetectFingerEx_II);
			return cb_detectFingerEx_II;
		}

		/// <summary>
		/// Passes both ints straight through to the managed DetectFingerEx.
		/// </summary>
		static void n_DetectFingerEx_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DetectFingerEx (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (II)V: two ints and no return value.
		/// </summary>
		public unsafe void DetectFingerEx (int p0, int p1)
		{
			if (id_detectFingerEx_II == IntPtr.Zero)
				id_detectFingerEx_II = JNIEnv.GetMethodID (class_ref, "detectFingerEx", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_detectFingerEx_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The Action type has eleven parameters: the environment and receiver, then the nine
		/// enroll arguments. The byte is an sbyte, the one int stays an int, and every reference or
		/// array is an IntPtr.
		/// </summary>
		static Delegate GetEnroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			if (cb_enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_Enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// Of the nine Java arguments, p1, p2, p3, p6 and p8 become wrappers, p4 and p7 become
		/// managed copies of arrays, and p0 and p5 pass as they are.
		/// </summary>
		static void n_Enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, int p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p1 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p2 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p3 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p3, JniHandleOwnership.DoNotTransfer);
			byte[] p4 = (byte[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p6 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p6, JniHandleOwnership.DoNotTransfer);
			byte[] p7 = (byte[]) JNIEnv.GetArray (native_p7, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p8, JniHandleOwnership.DoNotTransfer);
			// Only the two arrays need copying back afterward. The wrapper arguments already refer
			// to the caller's Java objects, so changes made through them are visible without
			// copying.
			__this.Enroll (p0, p1, p2, p3, p4, p5, p6, p7, p8);
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
			if (p7 != null)
				JNIEnv.CopyArray (p7, native_p7);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java enroll method with nine arguments. Of these, only p4 and p7 are
		/// copied between a managed array and a new Java array.
		/// </summary>
		public unsafe void Enroll (sbyte p0, global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p1, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p2, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p3, byte[] p4, int p5, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p6, byte[] p7, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8)
		{
			if (id_enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "enroll", "(BLcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;[BILcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V");
			// Both Java arrays are created before the buffer is filled, because slots 4 and 7 hold
			// their references.
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			IntPtr native_p7 = JNIEnv.NewArray (p7);
			JValue* __args = stackalloc JValue [9];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (native_p7);
			__args [8] = new JValue (p8);
			JNIEnv.CallVoidMethod  (Handle, id_enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args);
			// Each array is copied back and then deleted on its own, so a null p4 does not affect
			// p7.
			if (p4 != null) {
				JNIEnv.CopyArray (native_p4, p4);
				JNIEnv.DeleteLocalRef (native_p4);
			}
			if (p7 != null) {
				JNIEnv.CopyArray (native_p7, p7);
				JNIEnv.DeleteLocalRef (native_p7);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached in cb_extendedInfo. The delegate takes only the environment and receiver and
		/// returns a reference.
		/// </summary>
		static Delegate GetExtendedInfoHandler ()
		{
			if (cb_extendedInfo == null)
				cb_extendedInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ExtendedInfo);
			return cb_extendedInfo;
		}

		/// <summary>
		/// Returns the managed result to Java as a new local reference.
		/// </summary>
		static IntPtr n_ExtendedInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtExtendedInfo __ret = __this.ExtendedInfo ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The returned wrapper takes ownership of the local reference produced by
		/// CallObjectMethod.
		/// </summary>
		public global::Com.Bralazo.Android.Ptapi.Struct.PtExtendedInfo ExtendedInfo ()
		{
			if (id_extendedInfo == IntPtr.Zero)
				id_extendedInfo = JNIEnv.GetMethodID (class_ref, "extendedInfo", "()Lcom/bralazo/android/ptapi/struct/PtExtendedInfo;");
			return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtExtendedInfo> (JNIEnv.CallObjectMethod (Handle, id_extendedInfo), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type carries an int and two byte-array references.
		/// </summary>
		static Delegate GetFormatInternalNVM_IarrayBarrayBHandler ()
		{
			if (cb_formatInternalNVM_IarrayBarrayB == null)
				cb_formatInternalNVM_IarrayBarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_FormatInternalNVM_IarrayBarrayB);
			return cb_formatInternalNVM_IarrayBarrayB;
		}

		/// <summary>
		/// Both arrays make the same round trip as in n_ConvertTemplateEx, but there is no result
		/// array to create first.
		/// </summary>
		static void n_FormatInternalNVM_IarrayBarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.FormatInternalNVM (p0, p1, p2);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (I[B[B)V. Each array is copied in before the call, then copied back and
		/// released after it, when the managed array is non-null.
		/// </summary>
		public unsafe void FormatInternalNVM (int p0, byte[] p1, byte[] p2)
		{
			if (id_formatInternalNVM_IarrayBarrayB == IntPtr.Zero)
				id_formatInternalNVM_IarrayBarrayB = JNIEnv.GetMethodID (class_ref, "formatInternalNVM", "(I[B[B)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_formatInternalNVM_IarrayBarrayB, __args);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate takes one int and returns the reference of a Java array.
		/// </summary>
		static Delegate GetGetAccessRights_IHandler ()
		{
			if (cb_getAccessRights_I == null)
				cb_getAccessRights_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetAccessRights_I);
			return cb_getAccessRights_I;
		}

		/// <summary>
		/// NewArray copies the managed result into a new Java array, and its local reference is
		/// returned to Java.
		/// </summary>
		static IntPtr n_GetAccessRights_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.GetAccessRights (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java byte[] result is copied into a managed array, and the local reference is
		/// released.
		/// </summary>
		public unsafe byte[] GetAccessRights (int p0)
		{
			if (id_getAccessRights_I == IntPtr.Zero)
				id_getAccessRights_I = JNIEnv.GetMethodID (class_ref, "getAccessRights", "(I)[B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getAccessRights_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

#pragma warning disable 0169
		/// <summary>
		/// Same shape as the GetAccessRights handler, wrapping n_GetAppData_I.
		/// </summary>
		static Delegate GetGetAppData_IHandler ()
		{
			if (cb_getAppData_I == null)
				cb_getAppData_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetAppData_I);
			return cb_getAppData_I;
		}

		/// <summary>
		/// Converts the managed result to a Java array exactly as n_GetAccessRights_I does.
		/// </summary>
		static IntPtr n_GetAppData_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.GetAppData (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Identical to GetAccessRights except for the Java method name getAppData.
		/// </summary>
		public unsafe byte[] GetAppData (int p0)
		{
			if (id_getAppData_I == IntPtr.Zero)
				id_getAppData_I = JNIEnv.GetMethodID (class_ref, "getAppData", "(I)[B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getAppData_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate both takes and returns an int, so no reference handling is involved.
		/// </summary>
		static Delegate GetGetAvailableMemory_IHandler ()
		{
			if (cb_getAvailableMemory_I == null)
				cb_getAvailableMemory_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetAvailableMemory_I);
			return cb_getAvailableMemory_I;
		}

		/// <summary>
		/// The int result goes back to Java unchanged.
		/// </summary>
		static int n_GetAvailableMemory_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetAvailableMemory (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// CallIntMethod returns the Java int directly as a C# int, so there is no wrapper or
		/// reference to release.
		/// </summary>
		public unsafe int GetAvailableMemory (int p0)
		{
			if (id_getAvailableMemory_I == IntPtr.Zero)
				id_getAvailableMemory_I = JNIEnv.GetMethodID (class_ref, "getAvailableMemory", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod  (Handle, id_getAvailableMemory_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Same shape as the GetAccessRights handler: the delegate takes one int and returns a
		/// reference, and it is cached in cb_getFingerData_I.
		/// </summary>
		static Delegate GetGetFingerData_IHandler ()
		{
			if (cb_getFingerData_I == null)
				cb_getFingerData_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetFingerData_I);
			return cb_getFingerData_I;
		}
#pragma warning restore 0169
	}
}

/*
 * Connects three Java interface methods, verify, verifyAll and verifyEx, with .NET through JNI, in
 * both directions. The static handler getters build a delegate over the matching n_ method once
 * and cache it. Each n_ method converts JNI handles into managed objects, calls the managed
 * interface method, and copies any array the implementation changed back into the Java array. The
 * public Verify and VerifyAll go the other way: they look up and cache the Java method ID on first
 * use, pack the arguments into a JValue buffer in signature order, call the Java object behind
 * Handle, and copy the Java byte array back into the caller's managed array. The cached method IDs
 * and delegates are static, so all instances share them and only the first call pays for the
 * lookup.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi {

	partial class IPtConnectionIInvoker : global::Java.Lang.Object, global::Com.Bralazo.Android.Ptapi.IPtConnectionI
	{
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that lets Java call into a managed IPtConnectionI implementation of
		/// verify. It is created on the first call and then reused, so every caller gets the same
		/// instance.
		/// </summary>
		static Delegate GetVerify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			if (cb_verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, bool, IntPtr, IntPtr, IntPtr, bool>) n_Verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// Runs when Java invokes verify on an object backed by a managed implementation. Every
		/// reference argument arrives as a raw JNI handle, and the int and bool arguments arrive as
		/// plain values.
		/// </summary>
		static bool n_Verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7, int p8, bool p9, IntPtr native_p10, IntPtr native_p11, IntPtr native_p12)
		{
			// DoNotTransfer is used on every conversion because these handles belong to the
			// calling JNI frame, and the JVM frees them when this callback returns. A zero handle
			// yields null, so Java nulls reach the managed method as nulls.
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p3 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p4 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p5 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p6 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p7 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p7, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p10 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p10, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte[] into a new managed array. Changes the implementation
			// makes to p11 affect only this copy until the copy-back below runs.
			byte[] p11 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p11, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p12 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p12, JniHandleOwnership.DoNotTransfer);
			// Primitive p8 and p9 are passed through unchanged. Only the reference arguments
			// needed the conversion above.
			bool __ret = __this.Verify (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12);
			// Writes the managed bytes back into the Java array so the Java caller sees the
			// implementation's changes, which gives p11 in/out behaviour. A null Java array
			// converts to null, so there is nothing to write back in that case.
			if (p11 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (p11, native_p11);
			}
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls verify on the Java object this invoker wraps. The bool result comes from the JNI
		/// call, and p11 is updated in place with whatever the Java side left in its copy of the
		/// array.
		/// </summary>
		public unsafe bool Verify (global::Java.Lang.Integer p0, global::Java.Lang.Integer p1, global::Java.Lang.Boolean p2, global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p3, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p4, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p5, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p6, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p7, int p8, bool p9, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p10, byte[] p11, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p12)
		{
			if (id_verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "verify", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;IZLcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)Z");
			// Java cannot see a managed byte[], so its contents are copied into a new Java array.
			// The JNI call receives this array's handle instead of p11.
			IntPtr native_p11 = JNIEnv.NewArray (p11);
			// The buffer has one slot per Java parameter, 13 in all. It is allocated on the stack
			// and needs no freeing, but it lives only until this method returns.
			JValue* __args = stackalloc JValue [13];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			__args [8] = new JValue (p8);
			__args [9] = new JValue (p9);
			__args [10] = new JValue (p10);
			// Slot 11 must hold the Java array handle native_p11, not p11. The managed array has
			// no JNI representation.
			__args [11] = new JValue (native_p11);
			__args [12] = new JValue (p12);
			// A boolean instance call on Handle, with arguments read from the buffer in order.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args);
			// Copy-back and cleanup happen only when the caller passed an array. When p11 is null
			// the call still runs, but no array contents come back.
			if (p11 != null) {
				// Copies the Java array's contents, as the Java method left them, into the
				// caller's p11. Results written by verify into the byte array become visible to
				// the managed caller this way.
				JNIEnv.CopyArray (native_p11, p11);
				// Frees the local reference NewArray created. Without this, each call would hold
				// another Java array until the surrounding JNI frame ends.
				JNIEnv.DeleteLocalRef (native_p11);
			}
			return __ret;
		}
#pragma warning disable 0169
		/// <summary>
		/// Same role as the verify handler getter, for verifyAll. That method has no PtInputBir
		/// parameter, so every later parameter shifts down by one.
		/// </summary>
		static Delegate GetVerifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			if (cb_verifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_verifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, bool, IntPtr, IntPtr, IntPtr, int>) n_VerifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_verifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// Java-to-managed entry for verifyAll. It unwraps the handles the same way n_Verify does,
		/// with indices shifted because there is no PtInputBir argument.
		/// </summary>
		static int n_VerifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, int p7, bool p8, IntPtr native_p9, IntPtr native_p10, IntPtr native_p11)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p3 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p4 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p5 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p6 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p9 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p9, JniHandleOwnership.DoNotTransfer);
			// The byte array is p10 here. It is copied into a managed array and later copied back
			// so the Java caller sees changes.
			byte[] p10 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p10, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p11 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p11, JniHandleOwnership.DoNotTransfer);
			// The int result is returned to Java unchanged. Its meaning is left to the
			// implementation.
			int __ret = __this.VerifyAll (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11);
			// As in n_Verify, the managed array is written back into the Java array only when Java
			// passed a non-null array.
			if (p10 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (p10, native_p10);
			}
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls verifyAll on the wrapped Java object and returns its int result. The steps mirror
		/// Verify, with p10 as the in/out byte array.
		/// </summary>
		public unsafe int VerifyAll (global::Java.Lang.Integer p0, global::Java.Lang.Integer p1, global::Java.Lang.Boolean p2, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p3, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p4, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p5, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p6, int p7, bool p8, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p9, byte[] p10, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p11)
		{
			// The descriptor lists 12 parameters ending in )I. It must stay in step with the
			// JValue slots below, where slot 10 carries the array handle.
			if (id_verifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_verifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "verifyAll", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;IZLcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)I");
			// Creates the Java copy of p10. Only its handle goes into the argument buffer.
			IntPtr native_p10 = JNIEnv.NewArray (p10);
			// Twelve slots, one per Java parameter of verifyAll.
			JValue* __args = stackalloc JValue [12];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			__args [8] = new JValue (p8);
			__args [9] = new JValue (p9);
			// As with slot 11 in Verify, the Java array handle goes here and the managed p10 does
			// not.
			__args [10] = new JValue (native_p10);
			__args [11] = new JValue (p11);
			int __ret = JNIEnv.CallIntMethod  (Handle, id_verifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args);
			// Skipped when p10 is null, so a null array produces no copy-back and no reference to
			// delete.
			if (p10 != null) {
				// Brings the Java method's changes to the byte array back into the caller's p10.
				JNIEnv.CopyArray (native_p10, p10);
				// Releases the local reference from NewArray so repeated calls do not accumulate
				// Java arrays.
				JNIEnv.DeleteLocalRef (native_p10);
			}
			return __ret;
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for verifyEx. It is cached like the others, but its delegate returns
		/// short.
		/// </summary>
		static Delegate GetVerifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			// Same 16-argument layout as the verify handler, except that the last type argument is
			// short, the return type of verifyEx.
			if (cb_verifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_verifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, bool, IntPtr, IntPtr, IntPtr, short>) n_VerifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_verifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// Java-to-managed entry for verifyEx. It differs from n_Verify in two ways: p3 is an array
		/// of PtInputBir rather than a single one, and the result is a short.
		/// </summary>
		static short n_VerifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7, int p8, bool p9, IntPtr native_p10, IntPtr native_p11, IntPtr native_p12)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p2, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed PtInputBir[] from the Java object array. Each element is a
			// managed peer of the corresponding Java element.
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir[] p3 = (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir[]) global::Android.Runtime.JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p4 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p5 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p6 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p7 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p7, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p10 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p10, JniHandleOwnership.DoNotTransfer);
			byte[] p11 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p11, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p12 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p12, JniHandleOwnership.DoNotTransfer);
			// The managed implementation may change both p3 and p11, so both are written back
			// afterwards.
			short __ret = __this.VerifyEx (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12);
			// Copies the element references in p3 back into the Java array, so replacements made
			// by the implementation reach the Java caller. A null Java array produces no
			// copy-back.
			if (p3 != null) {
				global::Android.Runtime.JNIEnv.CopyArray<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (p3, native_p3);
			}
			// The byte array p11 gets the same write-back as in n_Verify.
			if (p11 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (p11, native_p11);
			}
			// Returned to Java as the method's short result.
			return __ret;
		}
#pragma warning restore 0169

	}
}

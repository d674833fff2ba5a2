/*
 * Bridges three operations of the IPtConnectionAdvancedI interface between managed code and a Java
 * object over JNI, in both directions. For calls coming from Java, each Get…Handler method builds
 * and caches a delegate to a static n_ method. That n_ method turns the raw JNI handles into
 * managed objects, calls the managed implementation, and writes array arguments back into the Java
 * arrays. For calls going to Java, Verify and VerifyAll look up the Java method ID once and pack
 * the arguments into a JValue block in descriptor order. They then invoke the method on this
 * object's handle and copy the byte array back afterwards. The cached delegates, the method IDs
 * and class_ref live in fields of the partial class. Each cache is filled on first use and reused
 * on every later call.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Bralazo.Android.Ptapi.Resultarg;
using Com.Bralazo.Android.Ptapi.Struct;

namespace Com.Bralazo.Android.Ptapi {
	internal partial class IPtConnectionAdvancedIInvoker : global::Java.Lang.Object, IPtConnectionAdvancedI {

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that Java-to-managed dispatch uses for verify, creating it only
		/// when the cache field is still null. The Func type must list the same parameters as
		/// n_Verify, in the same order: the JNI environment, the receiver, eight object handles, an
		/// int, a bool, three more object handles, and a bool result. A mismatch there breaks the
		/// delegate creation.
		/// </summary>
		static Delegate GetVerify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_Verify so that a managed exception is passed
			// back to the Java caller instead of unwinding through native frames.
			if (cb_verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, bool, IntPtr, IntPtr, IntPtr, bool>) n_Verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// Runs when Java calls verify on an object backed by a managed implementation. Object
		/// arguments arrive as IntPtr handles, while the int and the boolean arrive as plain values
		/// (p8 and p9). That is why those two are passed through untouched.
		/// </summary>
		static bool n_Verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7, int p8, bool p9, IntPtr native_p10, IntPtr native_p11, IntPtr native_p12)
		{
			// DoNotTransfer leaves the handles owned by the JNI call frame, so the managed
			// wrappers must not release them. The same ownership rule applies to every argument
			// conversion below.
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each object handle is mapped to its managed peer type in the same position it has in
			// the Java signature. For example, native_p3 becomes the PtInputBir that is later
			// passed as the fourth argument.
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p3 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p4 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p5 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p6 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p7 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p7, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p10 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p10, JniHandleOwnership.DoNotTransfer);
			// The byte array is copied into a new managed array rather than shared. Any change the
			// implementation makes therefore lands in this copy only, until the copy-back below.
			byte[] p11 = (byte[]) JNIEnv.GetArray (native_p11, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p12 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p12, JniHandleOwnership.DoNotTransfer);
			// The numbering of the calling arguments skips p8 and p9 in the conversions above
			// because they need no conversion. All thirteen values still reach Verify in the Java
			// order.
			bool __ret = __this.Verify (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12);
			// This copies the managed bytes back into the Java array, so in-place changes made by
			// the managed implementation reach the Java caller. The managed array came from that
			// Java array, and the implementation cannot swap the caller's reference. The lengths
			// therefore still agree.
			if (p11 != null)
				JNIEnv.CopyArray (p11, native_p11);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java verify method on the object this invoker wraps and returns its boolean
		/// result. The byte array p11 acts as an in-out buffer: it is copied to Java before the
		/// call and back afterwards.
		/// </summary>
		public unsafe bool Verify (global::Java.Lang.Integer p0, global::Java.Lang.Integer p1, global::Java.Lang.Boolean p2, global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p3, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p4, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p5, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p6, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p7, int p8, bool p9, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p10, byte[] p11, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p12)
		{
			// The method ID is resolved once from class_ref by name and JNI descriptor, then
			// cached for later calls. The descriptor must match the Java method exactly. Its "IZ"
			// stands for the int p8 and the boolean p9, "[B" for the byte array p11, and the
			// trailing "Z" for the boolean return.
			if (id_verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "verify", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;IZLcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)Z");
			// Java cannot read a managed array, so a new Java byte array holding p11's contents is
			// created. It is this handle, not p11, that goes into the argument block.
			IntPtr native_p11 = JNIEnv.NewArray (p11);
			// There are thirteen slots, one per Java parameter, on the stack and freed when the
			// method returns. Index i must hold the argument in position i of the descriptor.
			JValue* __args = stackalloc JValue [13];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			// Slots 8 and 9 carry primitives by value, matching the "I" and "Z" that follow the
			// eight object types in the descriptor.
			__args [8] = new JValue (p8);
			__args [9] = new JValue (p9);
			__args [10] = new JValue (p10);
			// Slot 11 holds the Java copy of the byte array created above, not the managed array
			// itself.
			__args [11] = new JValue (native_p11);
			__args [12] = new JValue (p12);
			// The call dispatches on this object's JNI handle with the cached ID. The value Java
			// returns is passed straight through as the result.
			bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args);
			// The copy-back runs only when the caller passed an array, so changes Java made to the
			// elements are seen in p11.
			if (p11 != null) {
				JNIEnv.CopyArray (native_p11, p11);
				// Freeing the local reference made by NewArray keeps the JNI local reference table
				// from filling up when this method runs many times before control returns to Java.
				JNIEnv.DeleteLocalRef (native_p11);
			}
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern as the verify handler, but for verifyAll. That method has no
		/// PtInputBir parameter, so the Func lists seven object handles before the int and the
		/// bool, and it returns int.
		/// </summary>
		static Delegate GetVerifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			// CreateDelegate again wraps the static callback so a managed exception is passed to
			// the Java caller.
			if (cb_verifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_verifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, bool, IntPtr, IntPtr, IntPtr, int>) n_VerifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_verifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// Java-to-managed entry for verifyAll. Its parameters are those of verify minus the
		/// PtInputBir, so every later index moves down by one: the int is p7, the boolean p8, and
		/// the byte array p10.
		/// </summary>
		static int n_VerifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, int p7, bool p8, IntPtr native_p9, IntPtr native_p10, IntPtr native_p11)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p3 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p4 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p5 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p6 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p9 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p9, JniHandleOwnership.DoNotTransfer);
			// As in n_Verify, the Java byte array is copied into a new managed array before the
			// managed implementation sees it.
			byte[] p10 = (byte[]) JNIEnv.GetArray (native_p10, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p11 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p11, JniHandleOwnership.DoNotTransfer);
			// The int result of the managed implementation is returned to Java unchanged.
			int __ret = __this.VerifyAll (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11);
			// The elements the implementation may have changed are written back into the Java
			// array. This is skipped when there is no managed array to copy.
			if (p10 != null)
				JNIEnv.CopyArray (p10, native_p10);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed-to-Java call of verifyAll, returning the Java int result. Like Verify, it treats
		/// p10 as an in-out byte buffer.
		/// </summary>
		public unsafe int VerifyAll (global::Java.Lang.Integer p0, global::Java.Lang.Integer p1, global::Java.Lang.Boolean p2, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p3, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p4, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p5, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p6, int p7, bool p8, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p9, byte[] p10, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p11)
		{
			// The descriptor ends in ")I" for the int result. Its "IZ" sits at positions 7 and 8,
			// matching p7 and p8.
			if (id_verifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_verifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "verifyAll", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;IZLcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)I");
			// A Java copy of p10 is made because the JNI call can only take a Java array handle.
			IntPtr native_p10 = JNIEnv.NewArray (p10);
			// There are twelve slots, one per Java parameter, in the same order as the descriptor.
			JValue* __args = stackalloc JValue [12];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			// Slots 7 and 8 carry the int and the boolean by value, since this signature has one
			// object argument fewer than verify.
			__args [7] = new JValue (p7);
			__args [8] = new JValue (p8);
			__args [9] = new JValue (p9);
			// The Java array handle goes into slot 10, where the descriptor has "[B".
			__args [10] = new JValue (native_p10);
			__args [11] = new JValue (p11);
			// CallIntMethod is used because the descriptor declares an int return.
			int __ret = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_verifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args);
			// The Java-side changes are copied back into p10, then the local array reference is
			// released.
			if (p10 != null) {
				JNIEnv.CopyArray (native_p10, p10);
				JNIEnv.DeleteLocalRef (native_p10);
			}
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for verifyEx, building it on first use. The Func matches
		/// n_VerifyEx, which has the same handle layout as verify but a short result.
		/// </summary>
		static Delegate GetVerifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			// As with the other handlers, CreateDelegate wraps the callback so a managed exception
			// is passed on to Java.
			if (cb_verifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_verifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, bool, IntPtr, IntPtr, IntPtr, short>) n_VerifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_verifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// Java-to-managed entry for verifyEx, which differs from verify in two ways. Its fourth
		/// argument is an array of PtInputBir, and it returns a short.
		/// </summary>
		static short n_VerifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7, int p8, bool p9, IntPtr native_p10, IntPtr native_p11, IntPtr native_p12)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The Java object array is converted into a new managed PtInputBir array, one element
			// per Java element. The implementation therefore works on a separate array.
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir[] p3 = (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p4 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p5 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p6 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p7 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p7, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p10 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p10, JniHandleOwnership.DoNotTransfer);
			byte[] p11 = (byte[]) JNIEnv.GetArray (native_p11, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p12 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p12, JniHandleOwnership.DoNotTransfer);
			// All thirteen values are passed in Java order, with p8 and p9 again arriving as plain
			// values.
			short __ret = __this.VerifyEx (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12);
			// The managed PtInputBir array is written back into the Java array, so elements the
			// implementation replaced or set become visible to the Java caller.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			// The byte array is copied back the same way, so both arrays act as in-out arguments
			// for verifyEx.
			if (p11 != null)
				JNIEnv.CopyArray (p11, native_p11);
			// The short from the managed implementation is returned to Java unchanged.
			return __ret;
		}
#pragma warning restore 0169
	}
}

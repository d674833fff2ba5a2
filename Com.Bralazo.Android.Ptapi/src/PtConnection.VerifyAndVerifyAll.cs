/*
 * Binds three Java methods of the PtConnection class for .NET, covering both directions of the
 * call. Verify and VerifyAll are managed calls into Java: each looks up and caches a JNI method
 * ID, packs its arguments into a stack array of JValue, and calls either virtually or
 * non-virtually depending on whether the instance is a managed subclass. The Get…Handler/n_… pairs
 * handle the reverse direction: Java calls into managed overrides of verifyAll and verifyEx, and
 * their Java handles are wrapped as managed objects. In both directions a byte array (and, for
 * verifyEx, a PtInputBir array) is copied across the boundary before the call and copied back
 * afterwards, so writes made by the callee reach the caller.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi
{
	public partial class PtConnection : Java.Lang.Object, global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI, global::Com.Bralazo.Android.Ptapi.IPtConnectionI {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='verify' and count(parameter)=13 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Boolean'] and parameter[4][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[5][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[6][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[7][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[8][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI'] and parameter[9][@type='int'] and parameter[10][@type='boolean'] and parameter[11][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[12][@type='byte[]'] and parameter[13][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI']]"
		[Register ("verify", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;IZLcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)Z", "GetVerify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler")]
		public virtual unsafe bool Verify (global::Java.Lang.Integer p0, global::Java.Lang.Integer p1, global::Java.Lang.Boolean p2, global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p3, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p4, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p5, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p6, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p7, int p8, bool p9, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p10, byte[] p11, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p12)
		{
			// The JNI method ID is looked up only on the first call and then reused. The
			// descriptor string must match the Java signature exactly, including the trailing Z
			// (boolean return), or GetMethodID will fail.
			if (id_verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "verify", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;IZLcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)Z");
			// Java cannot see the managed byte array, so its contents are copied into a new Java
			// array and only the handle is passed. The finally block later copies the array back
			// and releases it.
			IntPtr native_p11 = JNIEnv.NewArray (p11);
			try {
				// There are 13 slots, one per Java parameter. Each slot must stay at the index of
				// its parameter in the descriptor, because JNI reads the values purely by
				// position.
				JValue* __args = stackalloc JValue [13];
				// Object arguments such as Integer, Boolean, PtInputBir and the …ArgI result
				// holders become JValues carrying their Java handles. The Java side can therefore
				// fill the result holders in place, and the caller sees those results through the
				// same objects after the call returns.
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
				// Slot 11 receives the handle of the Java copy made above, not the managed array
				// itself.
				__args [11] = new JValue (native_p11);
				__args [12] = new JValue (p12);
				bool __rm;
				// If the runtime type is exactly the bound type, a normal virtual call through the
				// cached ID is enough. A managed subclass that overrides Verify and calls base
				// needs the other branch.
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallBooleanMethod  (Handle, id_verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args);
				else
					__rm = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verify", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;IZLcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)Z"), __args);
				// The return happens inside the try block, so the copy-back in finally runs before
				// the caller receives __rm. It also runs if the Java call throws.
				return __rm;
			} finally {
				// The copy-back and release only happen when a managed array was supplied.
				if (p11 != null) {
					// Java may have written into the array it was given. Copying it back into p11
					// lets the caller see those bytes, so p11 works as an in/out buffer.
					JNIEnv.CopyArray (native_p11, p11);
					// The local reference is freed here. Without this, repeated calls on one
					// thread would keep piling up local references to Java arrays.
					JNIEnv.DeleteLocalRef (native_p11);
				}
			}
		}

		/// <summary>
		/// This connector is named in the Register attribute of VerifyAll, and the runtime uses it
		/// when binding the Java verifyAll method to managed code. It builds the marshaling
		/// delegate only once and caches it in a static field. The Func type lists JNIEnv, this,
		/// seven object handles, int, bool, three more handles and an int result, matching the Java
		/// parameter order.
		/// </summary>
		static Delegate GetVerifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			if (cb_verifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_verifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, bool, IntPtr, IntPtr, IntPtr, int>) n_VerifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			// Later calls return the same cached delegate, so the wrapper is created only once.
			return cb_verifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// This is the entry point when Java calls verifyAll on an object backed by a managed
		/// instance. Each raw handle becomes a managed object, the virtual VerifyAll is invoked,
		/// and the int result is handed back to Java.
		/// </summary>
		static int n_VerifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, int p7, bool p8, IntPtr native_p9, IntPtr native_p10, IntPtr native_p11)
		{
			// DoNotTransfer means Java keeps ownership of the incoming references, so they are not
			// released here. The trailing ! only silences nullable warnings and adds no runtime
			// check.
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// p0 through p6 are unpacked in the same order as the Func parameters. p7 and p8
			// arrive as plain int and bool and need no conversion.
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Boolean p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p3 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p4 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p4, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p5 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p5, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p6 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p6, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p9 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p9, JniHandleOwnership.DoNotTransfer)!;
			byte[] p10 = (byte[]) JNIEnv.GetArray (native_p10, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p11 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p11, JniHandleOwnership.DoNotTransfer)!;
			// This is a virtual call, so a managed subclass override of VerifyAll runs here with
			// the unpacked arguments.
			int __ret = __this.VerifyAll (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11);
			// The guard skips the copy-back when Java passed no array. Otherwise, bytes written by
			// the managed method are copied into the caller's Java array.
			if (p10 != null)
				JNIEnv.CopyArray (p10, native_p10);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='verifyAll' and count(parameter)=13 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Boolean'] and parameter[4][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[5][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[6][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[7][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI'] and parameter[8][@type='int'] and parameter[9][@type='boolean'] and parameter[10][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[11][@type='byte[]'] and parameter[12][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI']]"
		[Register ("verifyAll", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;IZLcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)I", "GetVerifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler")]
		public virtual unsafe int VerifyAll (global::Java.Lang.Integer p0, global::Java.Lang.Integer p1, global::Java.Lang.Boolean p2, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p3, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p4, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p5, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p6, int p7, bool p8, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p9, byte[] p10, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p11)
		{
			// This follows the same lazy lookup as Verify, against the verifyAll descriptor ending
			// in I (int return).
			if (id_verifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_verifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "verifyAll", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;IZLcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)I");
			// The byte array p10 is copied into a Java array before the call and copied back in
			// finally.
			IntPtr native_p10 = JNIEnv.NewArray (p10);
			try {
				// There are 12 slots here, one fewer than in Verify, because verifyAll has no
				// PtInputBir parameter. Every index from slot 3 onward is therefore one lower than
				// in Verify.
				JValue* __args = stackalloc JValue [12];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				// p7 and p8 are the primitive int and boolean of the descriptor (IZ), placed at
				// slots 7 and 8.
				__args [7] = new JValue (p7);
				__args [8] = new JValue (p8);
				__args [9] = new JValue (p9);
				// Slot 10 carries the Java copy of p10, not the managed array.
				__args [10] = new JValue (native_p10);
				__args [11] = new JValue (p11);
				int __rm;
				// An exact-type instance uses virtual dispatch through the cached ID. A managed
				// subclass goes through the non-virtual call on ThresholdClass, so it cannot loop
				// back into its own override.
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallIntMethod  (Handle, id_verifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args);
				else
					__rm = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verifyAll", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;IZLcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)I"), __args);
				// __rm holds the int returned by Java's verifyAll, and it is returned only after
				// the finally block has synchronized p10.
				return __rm;
			} finally {
				// Only a non-null managed array was copied to Java, so only then is there
				// something to copy back and free.
				if (p10 != null) {
					// Bytes written by Java are copied back into p10 before the local reference is
					// deleted. If the order were reversed, the copy would use an invalid handle.
					JNIEnv.CopyArray (native_p10, p10);
					// Releasing the local reference keeps repeated calls from filling the thread's
					// local reference table.
					JNIEnv.DeleteLocalRef (native_p10);
				}
			}
		}

		/// <summary>
		/// This connector is for the Java verifyEx method. It caches a delegate whose signature has
		/// eight object handles after JNIEnv and this, followed by int, bool and three handles, and
		/// a short result.
		/// </summary>
		static Delegate GetVerifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			// The delegate is created only when the cache is empty. After that, every lookup
			// returns the same instance.
			if (cb_verifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_verifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, bool, IntPtr, IntPtr, IntPtr, short>) n_VerifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_verifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// This is the reverse call for verifyEx. It is laid out like n_VerifyAll, but it also
		/// takes a PtInputBir array as its fourth Java argument, and it returns a short.
		/// </summary>
		static short n_VerifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7, int p8, bool p9, IntPtr native_p10, IntPtr native_p11, IntPtr native_p12)
		{
			// Handles are wrapped with DoNotTransfer, so the Java caller keeps ownership of every
			// reference passed in.
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Boolean p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir[] p3 = (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p4 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p4, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p5 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p5, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p6 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p6, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p7 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p7, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p10 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p10, JniHandleOwnership.DoNotTransfer)!;
			byte[] p11 = (byte[]) JNIEnv.GetArray (native_p11, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p12 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p12, JniHandleOwnership.DoNotTransfer)!;
			// This is a virtual call, so a managed override receives the unpacked arguments,
			// including the PtInputBir array.
			short __ret = __this.VerifyEx (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12);
			// Both arrays are copied back only if Java supplied them. Element changes to p3 are
			// then visible to the Java caller.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			// Bytes the managed method wrote into p11 are copied into the caller's Java byte
			// array.
			if (p11 != null)
				JNIEnv.CopyArray (p11, native_p11);
			// The short result from VerifyEx is returned to Java unchanged.
			return __ret;
		}
	}
}

/*
 * Binds a group of Java methods on a connection object to managed C#, in both directions. Managed
 * callers reach Java through the public virtual methods. Each one caches a JNI method ID, packs
 * its arguments into a JValue buffer, and calls Java either virtually or, for managed subclasses,
 * nonvirtually on the Java base implementation. Java callers reach managed overrides through the
 * static n_ methods, which wrap raw JNI handles in managed objects, call the virtual method and
 * marshal the result back. The Get...Handler methods lazily build and cache the delegates named in
 * each Register attribute. Byte arrays behave as in-out in both directions: the array is copied
 * across, the call runs, and the elements are copied back to the caller's array.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi {

	public partial class PtConnection : global::Java.Lang.Object, global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI {

#pragma warning disable 0169
		static void n_SleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, int p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8)
		{
			// DoNotTransfer leaves the caller-owned local references alone, so the wrappers only
			// borrow these handles for the duration of this call.
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p3 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p4 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p5 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p6 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p6, JniHandleOwnership.DoNotTransfer);
			// Reads the Java byte array into a separate managed byte[]. Changes the managed method
			// makes are not visible to Java until the copy-back below.
			byte[] p7 = (byte[]) JNIEnv.GetArray (native_p7, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p8, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed subclass's override runs here rather than the Java
			// implementation.
			__this.SleepThenCapture (p0, p1, p2, p3, p4, p5, p6, p7, p8);
			// Copies the possibly modified managed elements back into the Java array, which gives
			// Java callers in-out behaviour. It is skipped when Java passed null. Because it is
			// not in a finally block, it also does not run if SleepThenCapture throws.
			if (p7 != null)
				JNIEnv.CopyArray (p7, native_p7);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='sleepThenCapture' and count(parameter)=9 and parameter[1][@type='com.bralazo.android.ptapi.callback.PtIdleCallback'] and parameter[2][@type='byte'] and parameter[3][@type='int'] and parameter[4][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[5][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[6][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[7][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[8][@type='byte[]'] and parameter[9][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI']]"
		[Register ("sleepThenCapture", "(Lcom/bralazo/android/ptapi/callback/PtIdleCallback;BILcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V", "GetSleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler")]
		public virtual unsafe void SleepThenCapture (global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback p0, sbyte p1, int p2, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p3, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p4, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p5, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p6, byte[] p7, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8)
		{
			// The method ID is looked up on class_ref only while the cached field is still
			// IntPtr.Zero. The signature string must match the Java declaration exactly for the
			// lookup to find the method.
			if (id_sleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_sleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "sleepThenCapture", "(Lcom/bralazo/android/ptapi/callback/PtIdleCallback;BILcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V");
			// JNI cannot take a managed byte[] directly, so the elements are copied into a new
			// Java array. Its local reference is released in the finally block.
			IntPtr native_p7 = JNIEnv.NewArray (p7);
			try {
				// Nine slots, one per Java parameter in declaration order. Slot 7 carries the Java
				// array handle, not the managed array.
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (native_p7);
				__args [8] = new JValue (p8);
				// When the runtime type is exactly this binding type, a normal virtual JNI call is
				// made with the cached ID. For a managed subclass, the Java implementation on
				// ThresholdClass is called nonvirtually instead. That way, an override calling
				// base.SleepThenCapture reaches Java rather than looping back through
				// n_SleepThenCapture into itself. This branch looks up its method ID on every
				// call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_sleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sleepThenCapture", "(Lcom/bralazo/android/ptapi/callback/PtIdleCallback;BILcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V"), __args);
			} finally {
				// Runs in finally, so the Java array's contents are copied into p7 and the local
				// reference freed even when the Java method throws. Both steps run only when p7
				// was non-null.
				if (p7 != null) {
					JNIEnv.CopyArray (native_p7, p7);
					JNIEnv.DeleteLocalRef (native_p7);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that the Register attribute on SleepThenGrab names. It is created
		/// on first request and cached in the cb_ field, so later requests get the same instance.
		/// </summary>
		static Delegate GetSleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			if (cb_sleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_sleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte, int, bool, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_sleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// Java-to-managed entry for sleepThenGrab. It follows the same steps as
		/// n_SleepThenCapture, but takes a bool at p3. That shifts the two IIntegerArgI wrappers to
		/// p4 and p5, with IByteArrayArgI wrappers at p6 and p8 and the in-out byte array at p7.
		/// </summary>
		static void n_SleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, int p2, bool p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p4 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p5 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p6 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p6, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the Java array, kept separate from the Java array until the
			// copy-back after the call.
			byte[] p7 = (byte[]) JNIEnv.GetArray (native_p7, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p8, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so an override in a managed subclass receives the call.
			__this.SleepThenGrab (p0, p1, p2, p3, p4, p5, p6, p7, p8);
			// Copy-back happens only after a normal return and only for a non-null array, so Java
			// sees elements the managed method wrote.
			if (p7 != null)
				JNIEnv.CopyArray (p7, native_p7);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='sleepThenGrab' and count(parameter)=9 and parameter[1][@type='com.bralazo.android.ptapi.callback.PtIdleCallback'] and parameter[2][@type='byte'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[6][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[7][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI'] and parameter[8][@type='byte[]'] and parameter[9][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI']]"
		[Register ("sleepThenGrab", "(Lcom/bralazo/android/ptapi/callback/PtIdleCallback;BIZLcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V", "GetSleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler")]
		public virtual unsafe void SleepThenGrab (global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback p0, sbyte p1, int p2, bool p3, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p4, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p5, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p6, byte[] p7, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8)
		{
			if (id_sleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_sleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "sleepThenGrab", "(Lcom/bralazo/android/ptapi/callback/PtIdleCallback;BIZLcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V");
			// Java copy of p7, referenced by slot 7 and released in finally.
			IntPtr native_p7 = JNIEnv.NewArray (p7);
			try {
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The bool becomes a JNI boolean through this JValue constructor, matching the Z
				// in the signature.
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (native_p7);
				__args [8] = new JValue (p8);
				// Same dispatch rule as SleepThenCapture: virtual for the exact binding type,
				// nonvirtual on ThresholdClass for managed subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_sleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sleepThenGrab", "(Lcom/bralazo/android/ptapi/callback/PtIdleCallback;BIZLcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V"), __args);
			} finally {
				// Copies Java's writes back into the caller's p7 and deletes the local reference,
				// even if the Java call threw.
				if (p7 != null) {
					JNIEnv.CopyArray (native_p7, p7);
					JNIEnv.DeleteLocalRef (native_p7);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for storeFinger. Func&lt;IntPtr, IntPtr, IntPtr, int&gt; covers the
		/// environment, this, and the PtInputBir handle, and its last type argument is the jint
		/// return value from the "(L...;)I" signature.
		/// </summary>
		static Delegate GetStoreFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_Handler ()
		{
			if (cb_storeFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_ == null)
				cb_storeFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_StoreFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_);
			return cb_storeFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_;
		}

		/// <summary>
		/// Returns the managed StoreFinger result unchanged as the Java int result.
		/// </summary>
		static int n_StoreFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The input is borrowed with DoNotTransfer, so this method never releases Java's
			// reference to it.
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.StoreFinger (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='storeFinger' and count(parameter)=1 and parameter[1][@type='com.bralazo.android.ptapi.struct.PtInputBir']]"
		[Register ("storeFinger", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;)I", "GetStoreFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_Handler")]
		public virtual unsafe int StoreFinger (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0)
		{
			if (id_storeFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_ == IntPtr.Zero)
				id_storeFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_ = JNIEnv.GetMethodID (class_ref, "storeFinger", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				int __ret;
				// Both branches use the int variant of the JNI call, so the Java int comes back
				// with no conversion.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_storeFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeFinger", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;)I"), __args);
				return __ret;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for storeFingerWrapped. Its final IntPtr type argument carries the returned
		/// PtBir as a JNI handle instead of a primitive.
		/// </summary>
		static Delegate GetStoreFingerWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_Handler ()
		{
			if (cb_storeFingerWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ == null)
				cb_storeFingerWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_StoreFingerWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_);
			return cb_storeFingerWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_;
		}

		/// <summary>
		/// Object results travel back to Java as handles. The managed PtBir returned by the
		/// override becomes a new local JNI reference through ToLocalJniHandle.
		/// </summary>
		static IntPtr n_StoreFingerWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtBir __ret = __this.StoreFingerWrapped (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='storeFingerWrapped' and count(parameter)=1 and parameter[1][@type='com.bralazo.android.ptapi.struct.PtInputBir']]"
		[Register ("storeFingerWrapped", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;)Lcom/bralazo/android/ptapi/struct/PtBir;", "GetStoreFingerWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_Handler")]
		public virtual unsafe global::Com.Bralazo.Android.Ptapi.Struct.PtBir StoreFingerWrapped (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0)
		{
			// Signature ends in the PtBir class, so this call returns an object handle rather than
			// a primitive.
			if (id_storeFingerWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ == IntPtr.Zero)
				id_storeFingerWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ = JNIEnv.GetMethodID (class_ref, "storeFingerWrapped", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;)Lcom/bralazo/android/ptapi/struct/PtBir;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				global::Com.Bralazo.Android.Ptapi.Struct.PtBir __ret;
				// TransferLocalRef gives the wrapper ownership of the local reference returned by
				// JNI. The wrapper then releases it, so no DeleteLocalRef appears here.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtBir> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_storeFingerWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtBir> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeFingerWrapped", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;)Lcom/bralazo/android/ptapi/struct/PtBir;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for transact. For the "([B)[B" signature, Func&lt;IntPtr, IntPtr, IntPtr,
		/// IntPtr&gt; covers the environment, this, the argument array handle and the result array
		/// handle.
		/// </summary>
		static Delegate GetTransact_arrayBHandler ()
		{
			if (cb_transact_arrayB == null)
				cb_transact_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Transact_arrayB);
			return cb_transact_arrayB;
		}

		/// <summary>
		/// Bridges Java's transact to the managed override. Both the argument and the result cross
		/// as copies of byte arrays.
		/// </summary>
		static IntPtr n_Transact_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed copy of the argument array, copied back after the call.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Copies the managed result into a fresh Java array whose handle becomes the return
			// value. This happens before the argument copy-back, and the two arrays are distinct
			// objects.
			IntPtr __ret = JNIEnv.NewArray (__this.Transact (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='transact' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("transact", "([B)[B", "GetTransact_arrayBHandler")]
		public virtual unsafe byte[] Transact (byte[] p0)
		{
			// Cached method ID for the one-array-in, one-array-out signature.
			if (id_transact_arrayB == IntPtr.Zero)
				id_transact_arrayB = JNIEnv.GetMethodID (class_ref, "transact", "([B)[B");
			// Java copy of the argument, referenced by slot 0 and freed in finally.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				byte[] __ret;
				// The returned Java array is copied into a new managed byte[]. TransferLocalRef
				// lets that read release the local reference Java returned.
				if (GetType () == ThresholdType)
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_transact_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transact", "([B)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __ret;
			} finally {
				// Mirrors any changes Java made to its copy of the argument back into p0 before
				// freeing the local reference. Only a non-null p0 gets this step.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// "(II[B)V" maps to Action&lt;IntPtr, IntPtr, int, int, IntPtr&gt;: environment, this, two
		/// ints passed by value, and the byte array handle. There is no return value.
		/// </summary>
		static Delegate GetUpdateFingerPayload_IIarrayBHandler ()
		{
			if (cb_updateFingerPayload_IIarrayB == null)
				cb_updateFingerPayload_IIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_UpdateFingerPayload_IIarrayB);
			return cb_updateFingerPayload_IIarrayB;
		}

		/// <summary>
		/// Java-to-managed entry for updateFingerPayload. Only p2 needs marshalling work, because
		/// the two ints arrive as plain values.
		/// </summary>
		static void n_UpdateFingerPayload_IIarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the Java array, separate from Java's array until the copy-back.
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Virtual call, so a managed override may rewrite p2's elements.
			__this.UpdateFingerPayload (p0, p1, p2);
			// Writes the managed array's elements back into Java's array so Java sees the update.
			// It is skipped for a null array or when the call throws.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='updateFingerPayload' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register ("updateFingerPayload", "(II[B)V", "GetUpdateFingerPayload_IIarrayBHandler")]
		public virtual unsafe void UpdateFingerPayload (int p0, int p1, byte[] p2)
		{
			// Looked up once on class_ref and reused by later calls through this binding type.
			if (id_updateFingerPayload_IIarrayB == IntPtr.Zero)
				id_updateFingerPayload_IIarrayB = JNIEnv.GetMethodID (class_ref, "updateFingerPayload", "(II[B)V");
			// Java copy of p2, passed in slot 2 and released in finally.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				// Three slots in parameter order: two ints, then the array handle.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				// Same dispatch rule as the other methods, based on whether the runtime type
				// equals ThresholdType.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_updateFingerPayload_IIarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateFingerPayload", "(II[B)V"), __args);
			} finally {
				// Copy-back plus release, only for a non-null p2, and done even if the Java method
				// throws.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for useFingerData. Func&lt;IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr&gt;
		/// is the environment, this, the PtInputBir handle, two ints, the byte array handle, and
		/// the IntPtr result carrying the returned Java byte array.
		/// </summary>
		static Delegate GetUseFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayBHandler ()
		{
			if (cb_useFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB == null)
				cb_useFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_UseFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB);
			return cb_useFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB;
		}

		/// <summary>
		/// Java-to-managed entry for useFingerData, which combines an object argument, two ints and
		/// an in-out byte array with an array result.
		/// </summary>
		static IntPtr n_UseFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the Java array argument, copied back after the call.
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed UseFingerData result is copied into a new Java array. p3 is copied back
			// only afterwards, so both arrays are final before Java receives the returned handle.
			IntPtr __ret = JNIEnv.NewArray (__this.UseFingerData (p0, p1, p2, p3));
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			// Hands the new local array reference to Java as the method result.
			return __ret;
		}
#pragma warning restore 0169
	}
}

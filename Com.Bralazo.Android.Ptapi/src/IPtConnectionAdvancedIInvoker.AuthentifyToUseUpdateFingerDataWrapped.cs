/*
 * Binds the Java connection methods from authentify through useUpdateFingerDataWrapped for the
 * partial IPtConnectionAdvancedIInvoker. Managed calls resolve each method ID lazily against
 * class_ref and cache it in a field. Each call builds a stack-allocated JValue array and calls
 * through JNI. Byte[] arguments are copied into fresh Java arrays and copied back afterwards, so
 * edits on the Java side become visible. For authentify, authentifyAdv, authentifyEx, calibrate,
 * cancel and isStrongEncryptionEnabled, a cached delegate also routes Java calls to n_ methods,
 * which fetch the managed object as IPtConnectionI and forward the call.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi {
	internal partial class IPtConnectionAdvancedIInvoker {

		/// <summary>
		/// Creates the delegate once and caches it. The Action parameters match the native entry:
		/// environment, this, an int and a Java byte array.
		/// </summary>
		static Delegate GetAuthentify_IarrayBHandler ()
		{
			if (cb_authentify_IarrayB == null)
				cb_authentify_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_Authentify_IarrayB);
			return cb_authentify_IarrayB;
		}

		/// <summary>
		/// Java calls arrive here. The array is copied into a managed byte[] for the implementation
		/// and written back afterwards, so its edits reach the Java array.
		/// </summary>
		static void n_Authentify_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Authentify (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		/// <summary>
		/// "(I[B)V" describes an int and a byte array with no return value.
		/// </summary>
		public unsafe void Authentify (int p0, byte[] p1)
		{
			if (id_authentify_IarrayB == IntPtr.Zero)
				id_authentify_IarrayB = JNIEnv.GetMethodID (class_ref, "authentify", "(I[B)V");
			// Temporary Java copy of p1; it is passed by reference to the call and read back
			// afterwards.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_authentify_IarrayB, __args);
			// Copy-back and release follow the call directly rather than in a finally block, so
			// they happen only when the call returns normally; for a null p1 neither step runs.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached on first use. The Action type lists the eight native arguments after environment
		/// and this; three of them are Java byte array references.
		/// </summary>
		static Delegate GetAuthentifyAdv_IarrayBarrayBarrayBIIIIHandler ()
		{
			if (cb_authentifyAdv_IarrayBarrayBarrayBIIII == null)
				cb_authentifyAdv_IarrayBarrayBarrayBIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, int, int, int, int>) n_AuthentifyAdv_IarrayBarrayBarrayBIIII);
			return cb_authentifyAdv_IarrayBarrayBarrayBIIII;
		}

		/// <summary>
		/// Each of the three arrays is copied in separately and, if non-null, copied back after the
		/// call, so edits to any of them reach Java.
		/// </summary>
		static void n_AuthentifyAdv_IarrayBarrayBarrayBIIII (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, int p4, int p5, int p6, int p7)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.AuthentifyAdv (p0, p1, p2, p3, p4, p5, p6, p7);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}

		/// <summary>
		/// Three temporary Java arrays are built before the call; the descriptor "(I[B[B[BIIII)V"
		/// fixes the argument order p0 to p7 used in __args.
		/// </summary>
		public unsafe void AuthentifyAdv (int p0, byte[] p1, byte[] p2, byte[] p3, int p4, int p5, int p6, int p7)
		{
			if (id_authentifyAdv_IarrayBarrayBarrayBIIII == IntPtr.Zero)
				id_authentifyAdv_IarrayBarrayBarrayBIIII = JNIEnv.GetMethodID (class_ref, "authentifyAdv", "(I[B[B[BIIII)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_authentifyAdv_IarrayBarrayBarrayBIIII, __args);
			// Each array is copied back and freed under its own null check, so a null p2 does not
			// stop p1 or p3 from being handled.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			if (p3 != null) {
				JNIEnv.CopyArray (native_p3, p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Same caching pattern as the authentify handler, with the same int-and-byte-array shape.
		/// </summary>
		static Delegate GetAuthentifyEx_IarrayBHandler ()
		{
			if (cb_authentifyEx_IarrayB == null)
				cb_authentifyEx_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_AuthentifyEx_IarrayB);
			return cb_authentifyEx_IarrayB;
		}

		static void n_AuthentifyEx_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.AuthentifyEx (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		/// <summary>
		/// Marshals exactly like Authentify but calls the Java method authentifyEx.
		/// </summary>
		public unsafe void AuthentifyEx (int p0, byte[] p1)
		{
			if (id_authentifyEx_IarrayB == IntPtr.Zero)
				id_authentifyEx_IarrayB = JNIEnv.GetMethodID (class_ref, "authentifyEx", "(I[B)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_authentifyEx_IarrayB, __args);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Handler for calibrate; the single int needs no conversion.
		/// </summary>
		static Delegate GetCalibrate_IHandler ()
		{
			if (cb_calibrate_I == null)
				cb_calibrate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Calibrate_I);
			return cb_calibrate_I;
		}

		static void n_Calibrate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Calibrate (p0);
		}

		/// <summary>
		/// Only an int crosses, so there is no array to allocate, copy or free.
		/// </summary>
		public unsafe void Calibrate (int p0)
		{
			if (id_calibrate_I == IntPtr.Zero)
				id_calibrate_I = JNIEnv.GetMethodID (class_ref, "calibrate", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_calibrate_I, __args);
		}

		/// <summary>
		/// Handler for cancel, cached like the others.
		/// </summary>
		static Delegate GetCancel_IHandler ()
		{
			if (cb_cancel_I == null)
				cb_cancel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Cancel_I);
			return cb_cancel_I;
		}

		static void n_Cancel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Cancel (p0);
		}

		public unsafe void Cancel (int p0)
		{
			if (id_cancel_I == IntPtr.Zero)
				id_cancel_I = JNIEnv.GetMethodID (class_ref, "cancel", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_cancel_I, __args);
		}

		/// <summary>
		/// Cached delegate whose bool result is returned straight to Java.
		/// </summary>
		static Delegate GetIsStrongEncryptionEnabledHandler ()
		{
			if (cb_isStrongEncryptionEnabled == null)
				cb_isStrongEncryptionEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStrongEncryptionEnabled);
			return cb_isStrongEncryptionEnabled;
		}

		/// <summary>
		/// Reads the property on the managed implementation found from the native this.
		/// </summary>
		static bool n_IsStrongEncryptionEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsStrongEncryptionEnabled;
		}

		public unsafe bool IsStrongEncryptionEnabled {
			get {
				if (id_isStrongEncryptionEnabled == IntPtr.Zero)
					id_isStrongEncryptionEnabled = JNIEnv.GetMethodID (class_ref, "isStrongEncryptionEnabled", "()Z");
				// "()Z" is the JNI descriptor for a no-argument boolean method; the ID is looked
				// up on the first read only.
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isStrongEncryptionEnabled);
			}
		}

		/// <summary>
		/// Sends a PtInputBir object, two ints and a byte array, and returns a new managed byte[]
		/// built from the Java result.
		/// </summary>
		public unsafe byte[] UseFingerData (Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1, int p2, byte[] p3)
		{
			if (id_useFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB == IntPtr.Zero)
				id_useFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB = JNIEnv.GetMethodID (class_ref, "useFingerData", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;II[B)[B");
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				byte[] __rsval;
								// TransferLocalRef lets GetArray take over and release the
								// returned local reference after copying.
								__rsval = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_useFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __rsval;
			} finally {
				// Inside finally, so p3 gets Java's edits and the temporary array is freed even if
				// the call throws.
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

		/// <summary>
		/// Same pattern with four ints before the array; the descriptor "(IIII[B)[B" must match the
		/// __args order.
		/// </summary>
		public unsafe byte[] UseSetFingerData (int p0, int p1, int p2, int p3, byte[] p4)
		{
			if (id_useSetFingerData_IIIIarrayB == IntPtr.Zero)
				id_useSetFingerData_IIIIarrayB = JNIEnv.GetMethodID (class_ref, "useSetFingerData", "(IIII[B)[B");
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewArray (p4);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				byte[] __rsval;
								__rsval = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_useSetFingerData_IIIIarrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __rsval;
			} finally {
				if (p4 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p4, p4);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				}
			}
		}

		/// <summary>
		/// Returns a PtBir wrapper instead of raw bytes. p0 and p5 are passed as object references,
		/// and only p4 is copied through a temporary Java array.
		/// </summary>
		public unsafe global::Com.Bralazo.Android.Ptapi.Struct.PtBir UseSetFingerDataWrapped (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1, int p2, int p3, byte[] p4, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p5)
		{
			if (id_useSetFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_useSetFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "useSetFingerDataWrapped", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;III[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)Lcom/bralazo/android/ptapi/struct/PtBir;");
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewArray (p4);
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (p5);
				global::Com.Bralazo.Android.Ptapi.Struct.PtBir __rsval;
								// GetObject takes over the returned local reference and wraps it
								// as a managed PtBir.
								__rsval = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtBir> (JNIEnv.CallObjectMethod  (Handle, id_useSetFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				if (p4 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p4, p4);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				}
			}
		}

		/// <summary>
		/// Three ints then a byte array, returning bytes; marshalling matches UseFingerData.
		/// </summary>
		public unsafe byte[] UseUpdateFingerData (int p0, int p1, int p2, byte[] p3)
		{
			if (id_useUpdateFingerData_IIIarrayB == IntPtr.Zero)
				id_useUpdateFingerData_IIIarrayB = JNIEnv.GetMethodID (class_ref, "useUpdateFingerData", "(III[B)[B");
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				byte[] __rsval;
								__rsval = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_useUpdateFingerData_IIIarrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __rsval;
			} finally {
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

		/// <summary>
		/// Like UseSetFingerDataWrapped with one int fewer: p0 and p4 are object references, and p3
		/// is the only copied array.
		/// </summary>
		public unsafe global::Com.Bralazo.Android.Ptapi.Struct.PtBir UseUpdateFingerDataWrapped (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1, int p2, byte[] p3, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p4)
		{
			if (id_useUpdateFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_useUpdateFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "useUpdateFingerDataWrapped", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;II[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)Lcom/bralazo/android/ptapi/struct/PtBir;");
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				global::Com.Bralazo.Android.Ptapi.Struct.PtBir __rsval;
								__rsval = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtBir> (JNIEnv.CallObjectMethod  (Handle, id_useUpdateFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				// The finally block copies Java's changes into p3 and frees the local reference
				// whether or not the call throws.
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}
	}
}

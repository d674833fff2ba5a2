/*
 * Lets .NET code and Java code call each other's finger-data and verify methods on PtConnection
 * through JNI. Each public method looks up and caches a Java method ID, copies its byte[] argument
 * into a new Java array, and calls the Java method. It then converts the returned reference and
 * copies the Java array back into the caller's managed array. Each static Get…Handler method
 * lazily builds and caches a delegate for its n_ method. The n_ method turns raw JNI handles into
 * managed objects, calls the matching virtual managed method so overrides run, and copies array
 * changes back to the Java side.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi {
	public partial class PtConnection {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='useFingerData' and count(parameter)=4 and parameter[1][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
		[global::Android.Runtime.Register ("useFingerData", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;II[B)[B", "GetUseFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayBHandler")]
		public unsafe virtual byte[] UseFingerData (Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1, int p2, byte[] p3)
		{
			// The method ID is looked up once against class_ref and kept in a static field. Later
			// calls skip the JNI lookup. The signature string is a JNI descriptor: PtInputBir,
			// int, int and byte[] in, byte[] out.
			if (id_useFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB == IntPtr.Zero)
				id_useFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB = JNIEnv.GetMethodID (class_ref, "useFingerData", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;II[B)[B");
			// The Java side cannot see the managed array. Its contents are copied into a fresh
			// Java byte array, and that local handle is what is passed.
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			try {
				// The four JValue slots follow the Java parameter order exactly. Slot 3 holds the
				// array handle, not the managed array. stackalloc keeps the buffer off the heap,
				// and it is freed when the method returns.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				byte[] __rsval;
				// When the object's exact type is the bound type, a normal virtual call through
				// the cached ID is enough. For a managed subclass, the call is nonvirtual on
				// ThresholdClass. That way a base call from a managed override reaches the Java
				// implementation instead of looping back into the override through its callback.
				// This branch looks up its method ID on every call instead of caching it.
				if (GetType () == ThresholdType)
					__rsval = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_useFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					__rsval = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass,
							global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "useFingerData", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;II[B)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				// The return sits inside try, so the finally block below still runs after the
				// result is converted and before control leaves.
				return __rsval;
			} finally {
				// The Java method may have written into the array. Copying it back lets the
				// caller's byte[] reflect those changes. For example, if Java sets element 0 of a
				// 4-byte array to 9, p3[0] becomes 9 here. The local reference is then deleted so
				// JNI local references do not pile up across repeated calls.
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Called by name, as listed in the Register attribute of UseSetFingerData, when Java needs
		/// the native entry point. The delegate is made once and cached in
		/// cb_useSetFingerData_IIIIarrayB, so every request returns the same instance. The Func
		/// type lists the two JNI handles, four ints and the array handle, then the returned array
		/// handle.
		/// </summary>
		static Delegate GetUseSetFingerData_IIIIarrayBHandler ()
		{
			if (cb_useSetFingerData_IIIIarrayB == null)
				cb_useSetFingerData_IIIIarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, IntPtr, IntPtr>) n_UseSetFingerData_IIIIarrayB);
			return cb_useSetFingerData_IIIIarrayB;
		}

		/// <summary>
		/// Entry point for calls that arrive from Java. It receives the JNI environment, the Java
		/// object handle and the raw arguments, and it must hand back a JNI handle for the result
		/// array.
		/// </summary>
		static IntPtr n_UseSetFingerData_IIIIarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4)
		{
			// DoNotTransfer means the wrapper does not take ownership of the caller's local
			// reference. The Java caller still owns it and releases it.
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a new managed byte[]. Edits the managed method makes
			// touch only that copy until it is copied back below.
			byte[] p4 = (byte[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The call goes through the virtual UseSetFingerData, so a managed override runs. Its
			// byte[] result is copied into a new Java array, whose handle is returned to Java.
			IntPtr __ret = JNIEnv.NewArray (__this.UseSetFingerData (p0, p1, p2, p3, p4));
			// The result is computed first, and only then are the override's edits to p4 pushed
			// back into the caller's Java array. A null array skips the copy.
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='useSetFingerData' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]']]"
		[global::Android.Runtime.Register ("useSetFingerData", "(IIII[B)[B", "GetUseSetFingerData_IIIIarrayBHandler")]
		public unsafe virtual byte[] UseSetFingerData (int p0, int p1, int p2, int p3, byte[] p4)
		{
			// Same lazy lookup as the other methods. The descriptor (IIII[B)[B reads as four ints
			// and a byte array in, and a byte array out.
			if (id_useSetFingerData_IIIIarrayB == IntPtr.Zero)
				id_useSetFingerData_IIIIarrayB = JNIEnv.GetMethodID (class_ref, "useSetFingerData", "(IIII[B)[B");
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewArray (p4);
			try {
				// Five slots, with the four ints in order at indices 0 to 3 and the array handle
				// at index 4.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				byte[] __rsval;
				// The choice between a virtual and a nonvirtual call works the same way as in
				// UseFingerData. Only the method name and descriptor differ.
				if (GetType () == ThresholdType)
					__rsval = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_useSetFingerData_IIIIarrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					__rsval = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass,
							global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "useSetFingerData", "(IIII[B)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __rsval;
			} finally {
				// The copy-back and the release of the local reference happen even if the Java
				// call throws, because they sit in finally.
				if (p4 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p4, p4);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Caches a delegate for the native entry point of UseSetFingerDataWrapped. Its Func type
		/// has three IntPtr slots after the JNI handles: the PtInputBir, the array and the
		/// ByteArrayArgI. It also has three ints, and an IntPtr return for the PtBir.
		/// </summary>
		static Delegate GetUseSetFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			if (cb_useSetFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_useSetFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, IntPtr, IntPtr, IntPtr>) n_UseSetFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_useSetFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// Unlike the byte[] callbacks, this one returns an object. Its reference-typed arguments
		/// each arrive as a raw handle and are wrapped separately.
		/// </summary>
		static IntPtr n_UseSetFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java objects are wrapped as managed peers without taking ownership. A null handle is
			// passed through to GetObject as it stands.
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p4 = (byte[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// p5 is wrapped as the IByteArrayArgI interface type, and the managed method receives
			// that interface.
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p5 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p5, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the returned managed PtBir back into a JNI local reference
			// that Java can use as the method's result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.UseSetFingerDataWrapped (p0, p1, p2, p3, p4, p5));
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='useSetFingerDataWrapped' and count(parameter)=6 and parameter[1][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI']]"
		[global::Android.Runtime.Register ("useSetFingerDataWrapped", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;III[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)Lcom/bralazo/android/ptapi/struct/PtBir;", "GetUseSetFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler")]
		public unsafe virtual global::Com.Bralazo.Android.Ptapi.Struct.PtBir UseSetFingerDataWrapped (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1, int p2, int p3, byte[] p4, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p5)
		{
			// The descriptor ends in a PtBir class reference instead of [B, so the result is
			// converted as an object, not as an array.
			if (id_useSetFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_useSetFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "useSetFingerDataWrapped", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;III[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)Lcom/bralazo/android/ptapi/struct/PtBir;");
			// Only p4 needs copying, because it is the only array. The object arguments go in by
			// their JNI handles.
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewArray (p4);
			try {
				// Six slots. p0 and p5 are wrapped straight from their Java objects, and slot 4
				// carries the copied array handle.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (p5);
				global::Com.Bralazo.Android.Ptapi.Struct.PtBir __rsval;
				// TransferLocalRef lets GetObject take over the returned local reference, so no
				// separate release is needed for the result.
				if (GetType () == ThresholdType)
					__rsval = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtBir> (JNIEnv.CallObjectMethod  (Handle, id_useSetFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rsval = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtBir> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass,
							global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "useSetFingerDataWrapped", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;III[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)Lcom/bralazo/android/ptapi/struct/PtBir;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				// Only p4 is copied back. Any changes Java makes to the PtInputBir or
				// ByteArrayArgI objects are already visible, because those are shared Java
				// objects.
				if (p4 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p4, p4);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate factory for UseUpdateFingerData callbacks, made on first request and reused
		/// afterwards. The Func type has three ints and one array handle after the two JNI handles.
		/// </summary>
		static Delegate GetUseUpdateFingerData_IIIarrayBHandler ()
		{
			if (cb_useUpdateFingerData_IIIarrayB == null)
				cb_useUpdateFingerData_IIIarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr, IntPtr>) n_UseUpdateFingerData_IIIarrayB);
			return cb_useUpdateFingerData_IIIarrayB;
		}

		/// <summary>
		/// Java-side calls land here. The array handle native_p3 is the caller's Java array, which
		/// is read and later written back.
		/// </summary>
		static IntPtr n_UseUpdateFingerData_IIIarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed byte[] result is copied into a new Java array. Its handle is the value
			// returned to Java.
			IntPtr __ret = JNIEnv.NewArray (__this.UseUpdateFingerData (p0, p1, p2, p3));
			// Without this copy, changes the override makes to p3 would be lost, since p3 is a
			// managed copy of the Java array.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='useUpdateFingerData' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
		[global::Android.Runtime.Register ("useUpdateFingerData", "(III[B)[B", "GetUseUpdateFingerData_IIIarrayBHandler")]
		public unsafe virtual byte[] UseUpdateFingerData (int p0, int p1, int p2, byte[] p3)
		{
			// The descriptor (III[B)[B reads as three ints and a byte array in, and a byte array
			// out.
			if (id_useUpdateFingerData_IIIarrayB == IntPtr.Zero)
				id_useUpdateFingerData_IIIarrayB = JNIEnv.GetMethodID (class_ref, "useUpdateFingerData", "(III[B)[B");
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			try {
				// Four slots: the three ints at indices 0 to 2 and the array handle at index 3.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				byte[] __rsval;
				// The nonvirtual call repeats GetMethodID on ThresholdClass each time. The cached
				// id_ field is used only on the exact-type path.
				if (GetType () == ThresholdType)
					__rsval = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_useUpdateFingerData_IIIarrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					__rsval = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass,
							global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "useUpdateFingerData", "(III[B)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __rsval;
			} finally {
				// Releases the array's local reference after copying Java's edits back into p3.
				// For a null p3, both steps are skipped.
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the native side of UseUpdateFingerDataWrapped. Its Func type has two
		/// IntPtr slots for objects, two ints, an array handle and an object handle, and an IntPtr
		/// result.
		/// </summary>
		static Delegate GetUseUpdateFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			if (cb_useUpdateFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_useUpdateFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr, IntPtr>) n_UseUpdateFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_useUpdateFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// The PtInputBir, the array and the ByteArrayArgI each arrive as handles, and the two ints
		/// arrive as values.
		/// </summary>
		static IntPtr n_UseUpdateFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p4 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The managed override's PtBir result goes back to Java as a fresh local reference
			// made by ToLocalJniHandle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.UseUpdateFingerDataWrapped (p0, p1, p2, p3, p4));
			// Copy-back happens after the managed call returns, so Java sees the final state of
			// the array.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='useUpdateFingerDataWrapped' and count(parameter)=5 and parameter[1][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI']]"
		[global::Android.Runtime.Register ("useUpdateFingerDataWrapped", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;II[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)Lcom/bralazo/android/ptapi/struct/PtBir;", "GetUseUpdateFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler")]
		public unsafe virtual global::Com.Bralazo.Android.Ptapi.Struct.PtBir UseUpdateFingerDataWrapped (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1, int p2, byte[] p3, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p4)
		{
			// This is the same shape as UseSetFingerDataWrapped, but with one fewer int. The array
			// is the fourth parameter and ByteArrayArgI is the fifth.
			if (id_useUpdateFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_useUpdateFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "useUpdateFingerDataWrapped", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;II[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)Lcom/bralazo/android/ptapi/struct/PtBir;");
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			try {
				// Five slots: p0 as an object, two ints, the array handle at index 3, and p4 as an
				// object at index 4.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				global::Com.Bralazo.Android.Ptapi.Struct.PtBir __rsval;
				// With TransferLocalRef, GetObject takes ownership of the returned reference and
				// wraps it as a PtBir.
				if (GetType () == ThresholdType)
					__rsval = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtBir> (JNIEnv.CallObjectMethod  (Handle, id_useUpdateFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rsval = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtBir> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass,
							global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "useUpdateFingerDataWrapped", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;II[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)Lcom/bralazo/android/ptapi/struct/PtBir;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				// As in the other methods, the managed array p3 gets Java's writes, and the
				// temporary Java array is released.
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate that Java uses to reach the managed Verify. The Func type
		/// has 13 arguments after the JNI handles: eight object handles, an int, a bool, two object
		/// handles and an array handle. It returns bool.
		/// </summary>
		static Delegate GetVerify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			if (cb_verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, bool, IntPtr, IntPtr, IntPtr, bool>) n_Verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// Native entry for Verify. p8 and p9 arrive as primitive values, and every other argument
		/// arrives as a handle. The descriptor's Integer, Integer and Boolean are boxed Java
		/// objects, so they come through as handles and not as primitives.
		/// </summary>
		static bool n_Verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7, int p8, bool p9, IntPtr native_p10, IntPtr native_p11, IntPtr native_p12)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The first two arguments are wrapped as Java.Lang.Integer objects and not unboxed.
			// The managed Verify gets the boxed Java values.
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p3 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The result-argument parameters are wrapped as their interface types. IntegerArgI
			// appears twice, at p5 and p6, and ByteArrayArgI at p7 and p12.
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p4 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p5 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p6 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p7 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p7, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p10 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p10, JniHandleOwnership.DoNotTransfer);
			// p11 is the only array among the arguments. It is copied into a managed byte[] that
			// is written back after the call.
			byte[] p11 = (byte[]) JNIEnv.GetArray (native_p11, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p12 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p12, JniHandleOwnership.DoNotTransfer);
			// The virtual Verify runs, so a managed override gets all thirteen converted arguments
			// in their original order.
			bool __ret = __this.Verify (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12);
			// Pushes the override's edits to p11 back into the Java array. A null array skips this
			// step.
			if (p11 != null)
				JNIEnv.CopyArray (p11, native_p11);
			// The bool goes straight back to Java as the method's boolean result, with no
			// conversion.
			return __ret;
		}
		#pragma warning restore 0169
	}
}

/*
 * Exposes part of a Java class's methods to .NET code through JNI. Each public virtual method
 * looks up and caches a Java method ID, packs its arguments into a JValue block on the stack,
 * calls Java, and converts any returned array or object back into a managed value. Each
 * Get...Handler and n_ pair works in the other direction: when Java calls a method that a managed
 * subclass overrides, the cached delegate enters the n_ method, which wraps the Java references
 * and calls the virtual method. The static id_ and cb_ fields are shared by all instances and are
 * filled on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath class reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']"
namespace Com.Bralazo.Android.Ptapi {
	public partial class PtConnection : global::Java.Lang.Object, global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI, global::Com.Bralazo.Android.Ptapi.IPtConnectionI {

		#pragma warning disable 0169

		[global::Android.Runtime.Register ("enroll", "(BLcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;[BILcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V", "GetEnroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler")]
		public virtual unsafe void Enroll (sbyte p0, global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p1, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p2, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p3, byte[] p4, int p5, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p6, byte[] p7, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8)
		{
			// The ID is looked up once and cached; later calls skip the lookup. It is resolved
			// against class_ref and is used only by the virtual call further down.
			if (id_enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "enroll", "(BLcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;[BILcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V");
			// NewArray copies the managed bytes into a new Java array and returns a local
			// reference. Java reads and may write this copy, not the caller's array.
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			IntPtr native_p7 = JNIEnv.NewArray (p7);
			try {
				// The argument block lives on the stack only for this call. It holds one JValue
				// per parameter, and the index order must match the JNI signature.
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
				// When the runtime type is exactly the bound type, a normal virtual call is made.
				// For a managed subclass, the call is made non-virtually on ThresholdClass so that
				// the Java implementation runs. A virtual call there would reach the subclass's
				// override, which calls back into managed code.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enroll", "(BLcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;[BILcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V"), __args);
			} finally {
				// The finally block also runs when the Java call throws, so the local references
				// are always released. CopyArray brings any bytes Java wrote into the caller's p4.
				// A null p4 has no Java copy, so it is skipped.
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
				if (p7 != null) {
					JNIEnv.CopyArray (native_p7, p7);
					JNIEnv.DeleteLocalRef (native_p7);
				}
			}
		}

		/// <summary>
		/// Creates the delegate for n_ExtendedInfo on the first request and caches it in
		/// cb_extendedInfo. The Register attribute on ExtendedInfo names this method.
		/// </summary>
		static Delegate GetExtendedInfoHandler ()
		{
			if (cb_extendedInfo == null)
				cb_extendedInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ExtendedInfo);
			return cb_extendedInfo;
		}

		/// <summary>
		/// Called from Java. DoNotTransfer is used because Java keeps ownership of native__this.
		/// The managed result goes back as a new local JNI handle to its Java peer.
		/// </summary>
		static IntPtr n_ExtendedInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExtendedInfo ());
		}

		[global::Android.Runtime.Register ("extendedInfo", "()Lcom/bralazo/android/ptapi/struct/PtExtendedInfo;", "GetExtendedInfoHandler")]
		public virtual global::Com.Bralazo.Android.Ptapi.Struct.PtExtendedInfo ExtendedInfo ()
		{
			if (id_extendedInfo == IntPtr.Zero)
				id_extendedInfo = JNIEnv.GetMethodID (class_ref, "extendedInfo", "()Lcom/bralazo/android/ptapi/struct/PtExtendedInfo;");
			// TransferLocalRef hands the local reference returned by Java to the managed wrapper,
			// so the reference is not leaked on each call. The non-virtual branch looks up its
			// method ID on every call instead of caching it.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtExtendedInfo> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_extendedInfo), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtExtendedInfo> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extendedInfo", "()Lcom/bralazo/android/ptapi/struct/PtExtendedInfo;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetFormatInternalNVM_IarrayBarrayBHandler ()
		{
			if (cb_formatInternalNVM_IarrayBarrayB == null)
				cb_formatInternalNVM_IarrayBarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_FormatInternalNVM_IarrayBarrayB);
			return cb_formatInternalNVM_IarrayBarrayB;
		}

		/// <summary>
		/// Both Java arrays are copied into managed arrays and the possibly overridden method is
		/// called with them. The managed arrays are then copied back, so bytes the override wrote
		/// reach the Java caller. Null arrays are skipped.
		/// </summary>
		static void n_FormatInternalNVM_IarrayBarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.FormatInternalNVM (p0, p1, p2);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}

		/// <summary>
		/// The signature (I[B[B)V reads as int p0, byte arrays p1 and p2, and no result. Arguments
		/// are marshalled the same way as in Enroll.
		/// </summary>
		[global::Android.Runtime.Register ("formatInternalNVM", "(I[B[B)V", "GetFormatInternalNVM_IarrayBarrayBHandler")]
		public virtual unsafe void FormatInternalNVM (int p0, byte[] p1, byte[] p2)
		{
			if (id_formatInternalNVM_IarrayBarrayB == IntPtr.Zero)
				id_formatInternalNVM_IarrayBarrayB = JNIEnv.GetMethodID (class_ref, "formatInternalNVM", "(I[B[B)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_formatInternalNVM_IarrayBarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "formatInternalNVM", "(I[B[B)V"), __args);
			} finally {
				// Each array is copied back before its local reference is deleted, because the
				// Java array must still be valid when its contents are read.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		static Delegate GetGenerateDeviceKeyPair_IIIIHandler ()
		{
			if (cb_generateDeviceKeyPair_IIII == null)
				cb_generateDeviceKeyPair_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_GenerateDeviceKeyPair_IIII);
			return cb_generateDeviceKeyPair_IIII;
		}

		/// <summary>
		/// The byte[] returned by the override is copied into a new Java array, and that reference
		/// is handed to Java.
		/// </summary>
		static IntPtr n_GenerateDeviceKeyPair_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GenerateDeviceKeyPair (p0, p1, p2, p3));
		}

		/// <summary>
		/// The signature (IIII)[B means four ints in and a Java byte array out. GetArray copies the
		/// returned array into a managed byte[] and frees the local reference, so the caller gets
		/// its own copy.
		/// </summary>
		[global::Android.Runtime.Register ("generateDeviceKeyPair", "(IIII)[B", "GetGenerateDeviceKeyPair_IIIIHandler")]
		public virtual unsafe byte[] GenerateDeviceKeyPair (int p0, int p1, int p2, int p3)
		{
			if (id_generateDeviceKeyPair_IIII == IntPtr.Zero)
				id_generateDeviceKeyPair_IIII = JNIEnv.GetMethodID (class_ref, "generateDeviceKeyPair", "(IIII)[B");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			if (((object) this).GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_generateDeviceKeyPair_IIII, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "generateDeviceKeyPair", "(IIII)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate GetGetAccessRights_IHandler ()
		{
			if (cb_getAccessRights_I == null)
				cb_getAccessRights_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetAccessRights_I);
			return cb_getAccessRights_I;
		}

		/// <summary>
		/// Same pattern as n_GenerateDeviceKeyPair_IIII: the int passes through unchanged and the
		/// returned byte[] becomes a new Java array.
		/// </summary>
		static IntPtr n_GetAccessRights_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetAccessRights (p0));
		}

		[global::Android.Runtime.Register ("getAccessRights", "(I)[B", "GetGetAccessRights_IHandler")]
		public virtual unsafe byte[] GetAccessRights (int p0)
		{
			if (id_getAccessRights_I == IntPtr.Zero)
				id_getAccessRights_I = JNIEnv.GetMethodID (class_ref, "getAccessRights", "(I)[B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getAccessRights_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccessRights", "(I)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate GetGetAppData_IHandler ()
		{
			if (cb_getAppData_I == null)
				cb_getAppData_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetAppData_I);
			return cb_getAppData_I;
		}

		static IntPtr n_GetAppData_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetAppData (p0));
		}

		/// <summary>
		/// The signature (I)[B: one int in, a byte array out, converted to byte[] exactly as in
		/// GenerateDeviceKeyPair.
		/// </summary>
		[global::Android.Runtime.Register ("getAppData", "(I)[B", "GetGetAppData_IHandler")]
		public virtual unsafe byte[] GetAppData (int p0)
		{
			if (id_getAppData_I == IntPtr.Zero)
				id_getAppData_I = JNIEnv.GetMethodID (class_ref, "getAppData", "(I)[B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getAppData_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppData", "(I)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate GetGetAvailableMemory_IHandler ()
		{
			if (cb_getAvailableMemory_I == null)
				cb_getAvailableMemory_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetAvailableMemory_I);
			return cb_getAvailableMemory_I;
		}

		/// <summary>
		/// An int result needs no conversion or release; the primitive passes straight through JNI.
		/// </summary>
		static int n_GetAvailableMemory_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetAvailableMemory (p0);
		}

		/// <summary>
		/// CallIntMethod returns the Java int directly, so no reference needs freeing after the
		/// call.
		/// </summary>
		[global::Android.Runtime.Register ("getAvailableMemory", "(I)I", "GetGetAvailableMemory_IHandler")]
		public virtual unsafe int GetAvailableMemory (int p0)
		{
			if (id_getAvailableMemory_I == IntPtr.Zero)
				id_getAvailableMemory_I = JNIEnv.GetMethodID (class_ref, "getAvailableMemory", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getAvailableMemory_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAvailableMemory", "(I)I"), __args);
		}

		static Delegate GetGetFingerData_IHandler ()
		{
			if (cb_getFingerData_I == null)
				cb_getFingerData_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetFingerData_I);
			return cb_getFingerData_I;
		}

		static IntPtr n_GetFingerData_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetFingerData (p0));
		}

		[global::Android.Runtime.Register ("getFingerData", "(I)[B", "GetGetFingerData_IHandler")]
		public virtual unsafe byte[] GetFingerData (int p0)
		{
			if (id_getFingerData_I == IntPtr.Zero)
				id_getFingerData_I = JNIEnv.GetMethodID (class_ref, "getFingerData", "(I)[B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getFingerData_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFingerData", "(I)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate GetGetFingerDataEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_IHandler ()
		{
			if (cb_getFingerDataEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_I == null)
				cb_getFingerDataEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetFingerDataEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_I);
			return cb_getFingerDataEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_I;
		}

		/// <summary>
		/// The PtInputBir argument is wrapped with DoNotTransfer because Java still owns that
		/// reference for the duration of the call.
		/// </summary>
		static IntPtr n_GetFingerDataEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetFingerDataEx (p0, p1));
		}

		[global::Android.Runtime.Register ("getFingerDataEx", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;I)[B", "GetGetFingerDataEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_IHandler")]
		public virtual unsafe byte[] GetFingerDataEx (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1)
		{
			if (id_getFingerDataEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_I == IntPtr.Zero)
				id_getFingerDataEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_I = JNIEnv.GetMethodID (class_ref, "getFingerDataEx", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;I)[B");
			JValue* __args = stackalloc JValue [2];
			// Passing the wrapped object in a JValue sends the handle of its Java peer. The Java
			// side therefore sees the same object the caller holds, not a copy.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The result is held in __ret and then returned. This has the same effect as returning
			// from each branch.
			byte[] __ret;
			if (((object) this).GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getFingerDataEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFingerDataEx", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;I)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __ret;
		}

		static Delegate GetGetImageFormat_IHandler ()
		{
			if (cb_getImageFormat_I == null)
				cb_getImageFormat_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetImageFormat_I);
			return cb_getImageFormat_I;
		}

		static IntPtr n_GetImageFormat_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The PtImgFormat returned by the override goes back to Java as a local handle to its
			// Java peer.
			return JNIEnv.ToLocalJniHandle (__this.GetImageFormat (p0));
		}

		[global::Android.Runtime.Register ("getImageFormat", "(I)Lcom/bralazo/android/ptapi/struct/PtImgFormat;", "GetGetImageFormat_IHandler")]
		public virtual unsafe global::Com.Bralazo.Android.Ptapi.Struct.PtImgFormat GetImageFormat (int p0)
		{
			if (id_getImageFormat_I == IntPtr.Zero)
				id_getImageFormat_I = JNIEnv.GetMethodID (class_ref, "getImageFormat", "(I)Lcom/bralazo/android/ptapi/struct/PtImgFormat;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtImgFormat> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getImageFormat_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtImgFormat> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageFormat", "(I)Lcom/bralazo/android/ptapi/struct/PtImgFormat;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The delegate takes the JNI environment, this, and the three object handles, and returns
		/// nothing, matching the void getLED.
		/// </summary>
		static Delegate GetGetLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Handler ()
		{
			if (cb_getLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_ == null)
				cb_getLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_);
			return cb_getLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_;
		}

		/// <summary>
		/// Each handle is wrapped as an IIntegerArgI that refers to the Java object itself. Values
		/// the override writes through these wrappers therefore land in the objects the Java caller
		/// passed.
		/// </summary>
		static void n_GetLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p1 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p2 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetLED (p0, p1, p2);
		}

		/// <summary>
		/// Three object references are passed and nothing is returned, so any output can only reach
		/// the caller through the passed objects.
		/// </summary>
		[global::Android.Runtime.Register ("getLED", "(Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;)V", "GetGetLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Handler")]
		public virtual unsafe void GetLED (global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p0, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p1, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p2)
		{
			if (id_getLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_ == IntPtr.Zero)
				id_getLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_ = JNIEnv.GetMethodID (class_ref, "getLED", "(Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The same virtual versus non-virtual choice is made here as in Enroll. No arrays are
			// copied, so no cleanup block is needed.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLED", "(Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;)V"), __args);
		}

		/// <summary>
		/// S in the name and in the JNI signature stands for a Java short. The delegate takes that
		/// short and returns a handle.
		/// </summary>
		static Delegate GetGetSessionCfgEx_SHandler ()
		{
			if (cb_getSessionCfgEx_S == null)
				cb_getSessionCfgEx_S = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short, IntPtr>) n_GetSessionCfgEx_S);
			return cb_getSessionCfgEx_S;
		}

		/// <summary>
		/// The short argument passes unchanged, and the managed result goes back to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetSessionCfgEx_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSessionCfgEx (p0));
		}

	}
}

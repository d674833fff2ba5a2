/*
 * Bridges a Java connection interface and the managed IPtConnectionAdvancedI interface through
 * JNI, in both directions. Each public instance method calls the Java method on Handle. It looks
 * up the method ID on first use and caches it, packs the managed arguments into JValue slots,
 * makes the call, and turns the returned reference into a managed array or object. The static n_
 * methods are entry points for when Java calls into a managed implementation: they wrap the
 * incoming handles, call the managed member and convert its result back into a JNI value. The
 * Get...Handler methods build the delegates for those n_ methods and cache them in cb_ fields.
 * Byte arrays are copied on every crossing and copied back after the call, so writes the callee
 * makes into an array reach the caller's array.
 */
using Android.Runtime;
using Com.Bralazo.Android.Ptapi.Resultarg;
using Com.Bralazo.Android.Ptapi.Struct;
using Java.Lang;
using System;

namespace Com.Bralazo.Android.Ptapi {
internal partial class IPtConnectionAdvancedIInvoker : global::Java.Lang.Object, global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI {
	/// <summary>
	/// Java-to-managed entry point for createProfileWrapped. The first two pointers are the JNI
	/// environment and the Java object the call was made on. GetObject finds or creates the managed
	/// peer for that object. DoNotTransfer leaves the incoming references owned by the Java caller,
	/// so this method never deletes them.
	/// </summary>
	static IntPtr n_CreateProfileWrapped_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// GetArray copies the Java byte array into a new managed array. If the Java side passed a
		// null reference, the managed side sees null rather than an empty array.
		byte[] p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
		byte[] p1 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
		// The managed result is copied into a fresh Java byte array, and that local reference is
		// what the JNI caller receives. The managed arrays handed to the implementation are
		// copies, so any changes to them are not yet visible to Java.
		IntPtr __ret = JNIEnv.NewArray (__this.CreateProfileWrapped (p0, p1));
		// Writes the managed implementation made to the first array are pushed back into the
		// caller's Java array. A null argument has no Java array to receive them, so the copy is
		// skipped.
		if (p0 != null)
			JNIEnv.CopyArray (p0, native_p0);
		// Same copy-back for the second array argument. It runs after the call has returned, so
		// the Java caller sees the final contents.
		if (p1 != null)
			JNIEnv.CopyArray (p1, native_p1);
		return __ret;
	}

	/// <summary>
	/// Managed-to-Java call of createProfileWrapped on the wrapped Java object. It takes two byte
	/// arrays and returns the byte array the Java method produced.
	/// </summary>
	public unsafe byte[] CreateProfileWrapped (byte[] p0, byte[] p1)
	{
		// The method ID is resolved once against class_ref and reused afterwards. The signature
		// "([B[B)[B" must match the Java declaration exactly: two byte arrays in, one byte array
		// out. Otherwise the lookup fails.
		if (id_createProfileWrapped_arrayBarrayB == IntPtr.Zero)
			id_createProfileWrapped_arrayBarrayB = JNIEnv.GetMethodID (class_ref, "createProfileWrapped", "([B[B)[B");
		// NewArray creates Java copies of both managed arrays. The call below then works on these
		// copies, not on the managed memory.
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		IntPtr native_p1 = JNIEnv.NewArray (p1);
		// One JValue slot per Java parameter, in declaration order. The slot count has to equal
		// the parameter count in the signature string.
		global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
		__args [0] = new JValue (native_p0);
		__args [1] = new JValue (native_p1);
		// TransferLocalRef hands the returned local reference to GetArray. GetArray copies the
		// contents into a managed byte[] and releases the reference, so nothing is left to delete
		// here.
		byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_createProfileWrapped_arrayBarrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		// The Java method may have written into its argument arrays. Copying back before
		// DeleteLocalRef is required, because after deletion the Java copy can no longer be read.
		// Deleting also stops local references from piling up when this is called many times in a
		// loop.
		if (p0 != null) {
			JNIEnv.CopyArray (native_p0, p0);
			JNIEnv.DeleteLocalRef (native_p0);
		}
		// Same copy-back and release for the second array.
		if (p1 != null) {
			JNIEnv.CopyArray (native_p1, p1);
			JNIEnv.DeleteLocalRef (native_p1);
		}
		return __ret;
	}

#pragma warning disable 0169
	/// <summary>
	/// Creates the JNI-callable delegate for n_DeviceControl_IarrayB on the first request and
	/// returns the cached one after that. The Func type mirrors the native signature: environment,
	/// object, int, array handle, returning an array handle.
	/// </summary>
	static Delegate GetDeviceControl_IarrayBHandler ()
	{
		if (cb_deviceControl_IarrayB == null)
			cb_deviceControl_IarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_DeviceControl_IarrayB);
		return cb_deviceControl_IarrayB;
	}

	/// <summary>
	/// Java-to-managed entry point for deviceControl. The int argument arrives as a plain value and
	/// needs no conversion. Only the byte array is wrapped and copied back.
	/// </summary>
	static IntPtr n_DeviceControl_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
	{
		global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		byte[] p1 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
		// The returned managed array becomes a new Java array whose local reference goes back to
		// the JNI caller.
		IntPtr __ret = JNIEnv.NewArray (__this.DeviceControl (p0, p1));
		if (p1 != null)
			JNIEnv.CopyArray (p1, native_p1);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls deviceControl(I[B)[B on the Java object. The int goes straight into a JValue, and the
	/// byte array goes through a temporary Java copy.
	/// </summary>
	public unsafe byte[] DeviceControl (int p0, byte[] p1)
	{
		if (id_deviceControl_IarrayB == IntPtr.Zero)
			id_deviceControl_IarrayB = JNIEnv.GetMethodID (class_ref, "deviceControl", "(I[B)[B");
		IntPtr native_p1 = JNIEnv.NewArray (p1);
		global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (native_p1);
		// The Java return value is taken over and turned into a managed byte[]. A null return
		// reference gives a null managed array.
		byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_deviceControl_IarrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		// Updates the caller's managed array from the Java copy, then frees that copy.
		if (p1 != null) {
			JNIEnv.CopyArray (native_p1, p1);
			JNIEnv.DeleteLocalRef (native_p1);
		}
		return __ret;
	}

#pragma warning disable 0169
	/// <summary>
	/// Lazily builds and caches the delegate JNI uses to reach
	/// n_Diagnostics_arrayBLcom_bralazo_android_ptapi_resultarg_IntegerArgI_. Its two pointer
	/// parameters carry the array handle and the IntegerArgI object handle.
	/// </summary>
	static Delegate GetDiagnostics_arrayBLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Handler ()
	{
		if (cb_diagnostics_arrayBLcom_bralazo_android_ptapi_resultarg_IntegerArgI_ == null)
			cb_diagnostics_arrayBLcom_bralazo_android_ptapi_resultarg_IntegerArgI_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Diagnostics_arrayBLcom_bralazo_android_ptapi_resultarg_IntegerArgI_);
		return cb_diagnostics_arrayBLcom_bralazo_android_ptapi_resultarg_IntegerArgI_;
	}

	/// <summary>
	/// Java-to-managed entry point for diagnostics, which takes a byte array and an IntegerArgI
	/// object.
	/// </summary>
	static IntPtr n_Diagnostics_arrayBLcom_bralazo_android_ptapi_resultarg_IntegerArgI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		byte[] p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
		// The object argument is resolved to its managed peer, not copied. That is why, unlike the
		// byte array, it gets no copy-back step after the call.
		global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p1 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p1, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.NewArray (__this.Diagnostics (p0, p1));
		// Only the byte array argument needs its contents copied back into the Java array.
		if (p0 != null)
			JNIEnv.CopyArray (p0, native_p0);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls diagnostics on the Java object with a byte array and an IIntegerArgI. The second
	/// argument goes in as the Java object's own reference.
	/// </summary>
	public unsafe byte[] Diagnostics (byte[] p0, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p1)
	{
		// The signature names the full Java class path of the second parameter. That path has to
		// match the Java type for the method lookup to succeed.
		if (id_diagnostics_arrayBLcom_bralazo_android_ptapi_resultarg_IntegerArgI_ == IntPtr.Zero)
			id_diagnostics_arrayBLcom_bralazo_android_ptapi_resultarg_IntegerArgI_ = JNIEnv.GetMethodID (class_ref, "diagnostics", "([BLcom/bralazo/android/ptapi/resultarg/IntegerArgI;)[B");
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
		__args [0] = new JValue (native_p0);
		// JValue is built from the wrapper's JNI handle. The Java method therefore works on the
		// same object the managed caller holds, and any values it sets on that object can be read
		// back through it.
		__args [1] = new JValue (p1);
		byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_diagnostics_arrayBLcom_bralazo_android_ptapi_resultarg_IntegerArgI_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		// Copies the Java byte array back into the managed one, then releases the temporary Java
		// array.
		if (p0 != null) {
			JNIEnv.CopyArray (native_p0, p0);
			JNIEnv.DeleteLocalRef (native_p0);
		}
		return __ret;
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for n_GenerateDeviceKeyPair_IIII. The Func has four int parameters to
	/// match the four Java int arguments.
	/// </summary>
	static Delegate GetGenerateDeviceKeyPair_IIIIHandler ()
	{
		if (cb_generateDeviceKeyPair_IIII == null)
			cb_generateDeviceKeyPair_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_GenerateDeviceKeyPair_IIII);
		return cb_generateDeviceKeyPair_IIII;
	}

	/// <summary>
	/// Java-to-managed entry point for generateDeviceKeyPair. There are no array arguments, so
	/// there is nothing to copy back.
	/// </summary>
	static IntPtr n_GenerateDeviceKeyPair_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
	{
		global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The managed result array is converted into a new Java array and returned directly.
		return JNIEnv.NewArray (__this.GenerateDeviceKeyPair (p0, p1, p2, p3));
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls generateDeviceKeyPair(IIII)[B. The four ints are packed into JValue slots in
	/// declaration order, and the byte array result is converted to managed memory.
	/// </summary>
	public unsafe byte[] GenerateDeviceKeyPair (int p0, int p1, int p2, int p3)
	{
		if (id_generateDeviceKeyPair_IIII == IntPtr.Zero)
			id_generateDeviceKeyPair_IIII = JNIEnv.GetMethodID (class_ref, "generateDeviceKeyPair", "(IIII)[B");
		global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		__args [3] = new JValue (p3);
		// With no temporary Java arrays created for arguments, the only reference to manage is the
		// result. TransferLocalRef lets GetArray release it.
		byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_generateDeviceKeyPair_IIII, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __ret;
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for n_GetFingerDataEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_I: an
	/// object handle and an int in, an array handle out.
	/// </summary>
	static Delegate GetGetFingerDataEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_IHandler ()
	{
		if (cb_getFingerDataEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_I == null)
			cb_getFingerDataEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetFingerDataEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_I);
		return cb_getFingerDataEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_I;
	}

	/// <summary>
	/// Java-to-managed entry point for getFingerDataEx. The PtInputBir argument is resolved to its
	/// managed peer, and the int passes through unchanged.
	/// </summary>
	static IntPtr n_GetFingerDataEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
	{
		global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p0, JniHandleOwnership.DoNotTransfer);
		// The byte array returned by the managed implementation is turned into a new Java array
		// for the caller.
		IntPtr __ret = JNIEnv.NewArray (__this.GetFingerDataEx (p0, p1));
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls getFingerDataEx with a PtInputBir and an int, and returns the resulting byte array. No
	/// argument copies are needed, since neither argument is an array.
	/// </summary>
	public unsafe byte[] GetFingerDataEx (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1)
	{
		if (id_getFingerDataEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_I == IntPtr.Zero)
			id_getFingerDataEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_I = JNIEnv.GetMethodID (class_ref, "getFingerDataEx", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;I)[B");
		global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		// The Java return reference is taken over and converted into a managed byte[].
		byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getFingerDataEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		return __ret;
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for n_LoadFingerEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_Z. Its
	/// bool parameter matches the Java boolean (Z) argument.
	/// </summary>
	static Delegate GetLoadFingerEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_ZHandler ()
	{
		if (cb_loadFingerEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_Z == null)
			cb_loadFingerEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_LoadFingerEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_Z);
		return cb_loadFingerEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_Z;
	}

	/// <summary>
	/// Java-to-managed entry point for loadFingerEx. It returns an object handle rather than an
	/// array.
	/// </summary>
	static IntPtr n_LoadFingerEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
	{
		global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p0, JniHandleOwnership.DoNotTransfer);
		// ToLocalJniHandle makes a new local reference to the Java object behind the returned
		// PtBir. That reference is what the Java caller receives.
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadFingerEx (p0, p1));
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls loadFingerEx with a PtInputBir and a bool, and gets back a PtBir wrapping the Java
	/// result object.
	/// </summary>
	public unsafe global::Com.Bralazo.Android.Ptapi.Struct.PtBir LoadFingerEx (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, bool p1)
	{
		if (id_loadFingerEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_Z == IntPtr.Zero)
			id_loadFingerEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_Z = JNIEnv.GetMethodID (class_ref, "loadFingerEx", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;Z)Lcom/bralazo/android/ptapi/struct/PtBir;");
		global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		// GetObject with TransferLocalRef takes over the returned local reference while building
		// or finding the managed PtBir peer.
		global::Com.Bralazo.Android.Ptapi.Struct.PtBir __ret = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtBir> (JNIEnv.CallObjectMethod  (Handle, id_loadFingerEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_Z, __args), JniHandleOwnership.TransferLocalRef);
		return __ret;
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for n_QueryFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_I. It
	/// returns a plain int, not a handle.
	/// </summary>
	static Delegate GetQueryFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IHandler ()
	{
		if (cb_queryFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_I == null)
			cb_queryFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_QueryFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_I);
		return cb_queryFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_I;
	}

	/// <summary>
	/// Java-to-managed entry point for queryFingerData. The int result needs no conversion and goes
	/// straight back to JNI.
	/// </summary>
	static int n_QueryFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
	{
		global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p0, JniHandleOwnership.DoNotTransfer);
		int __ret = __this.QueryFingerData (p0, p1);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls queryFingerData(PtInputBir, int) and returns its int.
	/// </summary>
	public unsafe int QueryFingerData (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1)
	{
		if (id_queryFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_I == IntPtr.Zero)
			id_queryFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_I = JNIEnv.GetMethodID (class_ref, "queryFingerData", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;I)I");
		global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		// CallIntMethod is used because the signature ends in I. A primitive return leaves no
		// reference to release.
		int __ret = JNIEnv.CallIntMethod  (Handle, id_queryFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_I, __args);
		return __ret;
	}

#pragma warning disable 0169
	/// <summary>
	/// The delegate is an Action because setDevicePrivateKey returns void. The native callback
	/// shape is environment, object, int, array handle.
	/// </summary>
	static Delegate GetSetDevicePrivateKey_IarrayBHandler ()
	{
		if (cb_setDevicePrivateKey_IarrayB == null)
			cb_setDevicePrivateKey_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetDevicePrivateKey_IarrayB);
		return cb_setDevicePrivateKey_IarrayB;
	}

	/// <summary>
	/// Java-to-managed entry point for setDevicePrivateKey. It has no return value, so after the
	/// call only the byte array copy-back remains.
	/// </summary>
	static void n_SetDevicePrivateKey_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
	{
		global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		byte[] p1 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.SetDevicePrivateKey (p0, p1);
		if (p1 != null)
			JNIEnv.CopyArray (p1, native_p1);
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls setDevicePrivateKey(I[B)V. The array goes over as a temporary Java copy.
	/// </summary>
	public unsafe void SetDevicePrivateKey (int p0, byte[] p1)
	{
		if (id_setDevicePrivateKey_IarrayB == IntPtr.Zero)
			id_setDevicePrivateKey_IarrayB = JNIEnv.GetMethodID (class_ref, "setDevicePrivateKey", "(I[B)V");
		IntPtr native_p1 = JNIEnv.NewArray (p1);
		global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (native_p1);
		// CallVoidMethod matches the V return in the signature. There is no result to convert.
		JNIEnv.CallVoidMethod  (Handle, id_setDevicePrivateKey_IarrayB, __args);
		// Reflects any changes the Java method made to the array back into the managed array, then
		// frees the temporary Java array.
		if (p1 != null) {
			JNIEnv.CopyArray (native_p1, p1);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the void-returning delegate for n_SetFingerDataEx_IIIarrayB: three ints and an array
	/// handle.
	/// </summary>
	static Delegate GetSetFingerDataEx_IIIarrayBHandler ()
	{
		if (cb_setFingerDataEx_IIIarrayB == null)
			cb_setFingerDataEx_IIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr>) n_SetFingerDataEx_IIIarrayB);
		return cb_setFingerDataEx_IIIarrayB;
	}

	/// <summary>
	/// Java-to-managed entry point for setFingerDataEx. The three ints pass through and the byte
	/// array is wrapped.
	/// </summary>
	static void n_SetFingerDataEx_IIIarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3)
	{
		global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		byte[] p3 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.SetFingerDataEx (p0, p1, p2, p3);
		// Copies the managed array's final contents back into the Java array the caller passed.
		if (p3 != null)
			JNIEnv.CopyArray (p3, native_p3);
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls setFingerDataEx(III[B)V with three ints followed by a byte array.
	/// </summary>
	public unsafe void SetFingerDataEx (int p0, int p1, int p2, byte[] p3)
	{
		if (id_setFingerDataEx_IIIarrayB == IntPtr.Zero)
			id_setFingerDataEx_IIIarrayB = JNIEnv.GetMethodID (class_ref, "setFingerDataEx", "(III[B)V");
		IntPtr native_p3 = JNIEnv.NewArray (p3);
		// Four slots, one per Java parameter in order. The array sits in the last slot as its
		// temporary Java handle.
		global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		__args [3] = new JValue (native_p3);
		JNIEnv.CallVoidMethod  (Handle, id_setFingerDataEx_IIIarrayB, __args);
		// After the call, the managed array picks up any changes and the temporary Java copy is
		// released.
		if (p3 != null) {
			JNIEnv.CopyArray (native_p3, p3);
			JNIEnv.DeleteLocalRef (native_p3);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for
	/// n_SetFingerDataExWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB: an object
	/// handle, two ints and an array handle in, an object handle out.
	/// </summary>
	static Delegate GetSetFingerDataExWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayBHandler ()
	{
		if (cb_setFingerDataExWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB == null)
			cb_setFingerDataExWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_SetFingerDataExWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB);
		return cb_setFingerDataExWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB;
	}

	/// <summary>
	/// Java-to-managed entry point for setFingerDataExWrapped. It combines an object argument, two
	/// ints and a byte array, and returns a PtBir.
	/// </summary>
	static IntPtr n_SetFingerDataExWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
	{
		global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p0, JniHandleOwnership.DoNotTransfer);
		byte[] p3 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
		// The returned PtBir is handed back as a new local reference. Only after that is the byte
		// array argument copied back.
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetFingerDataExWrapped (p0, p1, p2, p3));
		if (p3 != null)
			JNIEnv.CopyArray (p3, native_p3);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls setFingerDataExWrapped with a PtInputBir, two ints and a byte array, and wraps the
	/// returned Java object as PtBir.
	/// </summary>
	public unsafe global::Com.Bralazo.Android.Ptapi.Struct.PtBir SetFingerDataExWrapped (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1, int p2, byte[] p3)
	{
		if (id_setFingerDataExWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB == IntPtr.Zero)
			id_setFingerDataExWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB = JNIEnv.GetMethodID (class_ref, "setFingerDataExWrapped", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;II[B)Lcom/bralazo/android/ptapi/struct/PtBir;");
		IntPtr native_p3 = JNIEnv.NewArray (p3);
		global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		__args [3] = new JValue (native_p3);
		// The result is wrapped first, while the temporary array reference is still alive.
		// Copy-back and release follow below.
		global::Com.Bralazo.Android.Ptapi.Struct.PtBir __ret = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtBir> (JNIEnv.CallObjectMethod  (Handle, id_setFingerDataExWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB, __args), JniHandleOwnership.TransferLocalRef);
		// Copies the Java array's contents into the managed array before deleting the temporary
		// reference.
		if (p3 != null) {
			JNIEnv.CopyArray (native_p3, p3);
			JNIEnv.DeleteLocalRef (native_p3);
		}
		return __ret;
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the void delegate for n_SetProfileWrapped_arrayB, whose only argument is an array
	/// handle.
	/// </summary>
	static Delegate GetSetProfileWrapped_arrayBHandler ()
	{
		if (cb_setProfileWrapped_arrayB == null)
			cb_setProfileWrapped_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProfileWrapped_arrayB);
		return cb_setProfileWrapped_arrayB;
	}

	/// <summary>
	/// Java-to-managed entry point for setProfileWrapped. It wraps the byte array, calls the
	/// managed implementation and copies the array back.
	/// </summary>
	static void n_SetProfileWrapped_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		byte[] p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.SetProfileWrapped (p0);
		if (p0 != null)
			JNIEnv.CopyArray (p0, native_p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls setProfileWrapped([B)V with a single byte array.
	/// </summary>
	public unsafe void SetProfileWrapped (byte[] p0)
	{
		if (id_setProfileWrapped_arrayB == IntPtr.Zero)
			id_setProfileWrapped_arrayB = JNIEnv.GetMethodID (class_ref, "setProfileWrapped", "([B)V");
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		// A single JValue slot matches the one parameter in "([B)V".
		global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
		__args [0] = new JValue (native_p0);
		JNIEnv.CallVoidMethod  (Handle, id_setProfileWrapped_arrayB, __args);
		// Copies back any changes made on the Java side, then releases the temporary Java array.
		if (p0 != null) {
			JNIEnv.CopyArray (native_p0, p0);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for n_StoreFingerWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_:
	/// one object handle in, one object handle out.
	/// </summary>
	static Delegate GetStoreFingerWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_Handler ()
	{
		if (cb_storeFingerWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ == null)
			cb_storeFingerWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_StoreFingerWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_);
		return cb_storeFingerWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_;
	}

	/// <summary>
	/// Java-to-managed entry point for storeFingerWrapped. Neither the argument nor the result is
	/// an array, so no copying is done.
	/// </summary>
	static IntPtr n_StoreFingerWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p0, JniHandleOwnership.DoNotTransfer);
		// The returned PtBir is converted to a local JNI reference for the Java caller.
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.StoreFingerWrapped (p0));
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls storeFingerWrapped with a PtInputBir and returns the Java result wrapped as PtBir.
	/// </summary>
	public unsafe global::Com.Bralazo.Android.Ptapi.Struct.PtBir StoreFingerWrapped (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0)
	{
		if (id_storeFingerWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ == IntPtr.Zero)
			id_storeFingerWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ = JNIEnv.GetMethodID (class_ref, "storeFingerWrapped", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;)Lcom/bralazo/android/ptapi/struct/PtBir;");
		global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
		__args [0] = new JValue (p0);
		// TransferLocalRef lets GetObject take over the returned reference. This method holds no
		// other JNI references that need releasing.
		global::Com.Bralazo.Android.Ptapi.Struct.PtBir __ret = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtBir> (JNIEnv.CallObjectMethod  (Handle, id_storeFingerWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_, __args), JniHandleOwnership.TransferLocalRef);
		return __ret;
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for
	/// n_UseFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB: an object handle, two
	/// ints and an array handle in, an array handle out.
	/// </summary>
	static Delegate GetUseFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayBHandler ()
	{
		if (cb_useFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB == null)
			cb_useFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_UseFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB);
		return cb_useFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB;
	}

	/// <summary>
	/// Java-to-managed entry point for useFingerData. The PtInputBir is resolved to its peer and
	/// the two ints pass through. The byte array is copied in and, after the call, copied back.
	/// </summary>
	static IntPtr n_UseFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
	{
		global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p0, JniHandleOwnership.DoNotTransfer);
		byte[] p3 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
		// The managed result array becomes a new Java array. It is created before the argument
		// array is copied back, and the returned handle does not depend on that copy-back.
		IntPtr __ret = JNIEnv.NewArray (__this.UseFingerData (p0, p1, p2, p3));
		if (p3 != null)
			JNIEnv.CopyArray (p3, native_p3);
		return __ret;
	}
#pragma warning restore 0169
}
}

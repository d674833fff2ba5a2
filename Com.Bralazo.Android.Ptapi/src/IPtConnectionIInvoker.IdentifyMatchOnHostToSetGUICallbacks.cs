/*
 * Lets .NET code and a Java object implementing the connection interface call each other through
 * JNI. Each outward method looks up its Java method ID once on first use and caches it, packs its
 * arguments into a stack-allocated JValue buffer, and invokes the method on this wrapper's Java
 * handle. Each static n_ method runs in the other direction: it finds the managed object behind a
 * Java reference and converts the arguments before calling the interface method. Each
 * Get...Handler builds the delegate for its n_ method once and caches it. Byte and object arrays
 * are copied back after every call in both directions, so changes the callee makes to a buffer
 * reach the caller.
 */
using Android.Runtime;
using System;
using Com.Bralazo.Android.Ptapi.Callback;
using Com.Bralazo.Android.Ptapi.Resultarg;
using Com.Bralazo.Android.Ptapi.Struct;
using Java.Lang;

namespace Com.Bralazo.Android.Ptapi
{
	internal partial class IPtConnectionIInvoker : Java.Lang.Object, IPtConnectionI
	{
		/// <summary>
		/// Ten arguments are passed in the exact order of the JNI signature, and the Java method's
		/// short result is returned unchanged. p0 to p2 are boxed Java objects, not primitives, so
		/// they travel as object references. Only p4 needs converting, because it is a managed
		/// array of wrappers.
		/// </summary>
		public unsafe short IdentifyMatchOnHost (Java.Lang.Integer p0, Java.Lang.Integer p1, Java.Lang.Boolean p2, PtInputBir p3, PtInputBir[] p4, IPtBirArgI p5, IIntegerArgI p6, IIntegerArgI p7, IByteArrayArgI p8, PtMatchOnHostParams p9)
		{
			// A zero ID means the method has not been looked up yet, so the lookup by name and
			// signature runs only once. If two threads race here, both get the same ID and either
			// write is fine. The signature string must match the Java declaration exactly, or the
			// lookup fails.
			if (id_identifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_ == IntPtr.Zero)
				id_identifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_ = JNIEnv.GetMethodID (class_ref, "identifyMatchOnHost", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;Lcom/bralazo/android/ptapi/struct/PtInputBir;[Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;Lcom/bralazo/android/ptapi/struct/PtMatchOnHostParams;)S");
			// The managed array is turned into a new Java array held by a local reference. That
			// reference is released further down, once its contents have been copied back.
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			// The buffer has one slot per Java parameter and lives only for this call, so it needs
			// no freeing.
			JValue* __args = stackalloc JValue [10];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Slot 4 takes the Java array built above, not p4 itself, because JNI can only pass
			// the array by reference. For example, a three-element p4 goes out as a three-element
			// Java array.
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			__args [8] = new JValue (p8);
			__args [9] = new JValue (p9);
			// The call blocks until the Java method returns. Its result is kept so the array
			// cleanup can run before returning.
			short __ret = JNIEnv.CallShortMethod (((Java.Lang.Object) this).Handle, id_identifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_, __args);
			// Elements the Java side replaced are copied back into p4, and then the local
			// reference is dropped so it does not stay open in the current JNI frame. With the
			// three-element example, all three slots of p4 are refreshed.
			if (p4 != null) {
				JNIEnv.CopyArray (native_p4, p4);
				JNIEnv.DeleteLocalRef (native_p4);
			}
			return __ret;
		}

		#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on first request and reused after that, so Java always gets the
		/// same callable for info.
		/// </summary>
		static Delegate GetInfoHandler ()
		{
			if (cb_info == null)
				cb_info = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Info);
			return cb_info;
		}

		/// <summary>
		/// Runs when Java calls info on an object backed by managed code. It resolves that object,
		/// calls its Info, and hands the result back as a JNI reference.
		/// </summary>
		static IntPtr n_Info (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller, so the
			// wrapper must not release it.
			IPtConnectionI __this = GetObject<IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A fresh local reference is returned because Java takes ownership of what a native
			// method returns.
			return JNIEnv.ToLocalJniHandle (__this.Info ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java info method and wraps the returned object in its managed type.
		/// </summary>
		public PtInfo Info ()
		{
			if (id_info == IntPtr.Zero)
				id_info = JNIEnv.GetMethodID (class_ref, "info", "()Lcom/bralazo/android/ptapi/struct/PtInfo;");
			// TransferLocalRef gives the new wrapper ownership of the local reference returned by
			// the call, so no explicit DeleteLocalRef is needed here.
			return GetObject<Com.Bralazo.Android.Ptapi.Struct.PtInfo> (JNIEnv.CallObjectMethod (((Java.Lang.Object) this).Handle,  id_info), JniHandleOwnership.TransferLocalRef);
		}

		#pragma warning disable 0169
		static Delegate GetListAllFingersHandler ()
		{
			if (cb_listAllFingers == null)
				cb_listAllFingers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ListAllFingers);
			return cb_listAllFingers;
		}

		/// <summary>
		/// Answers a Java call to listAllFingers by running the managed implementation.
		/// </summary>
		static IntPtr n_ListAllFingers (IntPtr jnienv, IntPtr native__this)
		{
			IPtConnectionI __this = GetObject<IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed item array is copied into a new Java array, and that array's reference
			// is returned to the Java caller.
			return JNIEnv.NewArray (__this.ListAllFingers ());
		}
#pragma warning restore 0169

		public PtFingerListItem[] ListAllFingers ()
		{
			if (id_listAllFingers == IntPtr.Zero)
				id_listAllFingers = JNIEnv.GetMethodID (class_ref, "listAllFingers", "()[Lcom/bralazo/android/ptapi/struct/PtFingerListItem;");
			// The Java array from the call is converted element by element into PtFingerListItem
			// wrappers, and its local reference is handed over to the conversion.
			return (PtFingerListItem[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((Java.Lang.Object) this).Handle,  id_listAllFingers), JniHandleOwnership.TransferLocalRef, typeof (Com.Bralazo.Android.Ptapi.Struct.PtFingerListItem));
		}

		#pragma warning disable 0169
		static Delegate GetLoadFinger_IZHandler ()
		{
			if (cb_loadFinger_IZ == null)
				cb_loadFinger_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, IntPtr>) n_LoadFinger_IZ);
			return cb_loadFinger_IZ;
		}

		/// <summary>
		/// The signature (IZ) delivers an int and a boolean as plain values, so they reach
		/// LoadFinger without conversion.
		/// </summary>
		static IntPtr n_LoadFinger_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			IPtConnectionI __this = GetObject<IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LoadFinger (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the two primitives through in signature order and wraps the returned Java PtBir
		/// object, taking ownership of its local reference.
		/// </summary>
		public unsafe Com.Bralazo.Android.Ptapi.Struct.PtBir LoadFinger (int p0, bool p1)
		{
			if (id_loadFinger_IZ == IntPtr.Zero)
				id_loadFinger_IZ = JNIEnv.GetMethodID (class_ref, "loadFinger", "(IZ)Lcom/bralazo/android/ptapi/struct/PtBir;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return GetObject<Com.Bralazo.Android.Ptapi.Struct.PtBir> (JNIEnv.CallObjectMethod (((Java.Lang.Object) this).Handle, id_loadFinger_IZ, __args), JniHandleOwnership.TransferLocalRef);
		}

		#pragma warning disable 0169
		static Delegate GetNavigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayBHandler ()
		{
			if (cb_navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB == null)
				cb_navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_Navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB);
			return cb_navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB;
		}

		/// <summary>
		/// Handles a Java call to navigate. It resolves the target and the callback object, copies
		/// the Java byte array into a managed one, and runs the managed Navigate.
		/// </summary>
		static void n_Navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			IPtConnectionI __this = GetObject<IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IPtNavigationCallback p1 = GetObject<Com.Bralazo.Android.Ptapi.Callback.IPtNavigationCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// GetArray makes a managed copy, so any writes Navigate makes go to this copy, not to
			// the Java array.
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Navigate (p0, p1, p2);
			// The managed copy is written back into the caller's Java array so its changes are
			// visible there. A null array from Java gives a null p2, so nothing is copied.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java navigate with p2 used as an in/out buffer: it is copied into a Java array
		/// before the call and back afterwards.
		/// </summary>
		public unsafe void Navigate (int p0, IPtNavigationCallback p1, byte[] p2)
		{
			if (id_navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB == IntPtr.Zero)
				id_navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB = JNIEnv.GetMethodID (class_ref, "navigate", "(ILcom/bralazo/android/ptapi/callback/PtNavigationCallback;[B)V");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB, __args);
			// This copy-back brings Java's writes to the buffer into p2 before the temporary Java
			// array is released.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		#pragma warning disable 0169
		static Delegate GetNavigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayBHandler ()
		{
			if (cb_navigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB == null)
				cb_navigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_NavigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB);
			return cb_navigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB;
		}

		/// <summary>
		/// Works like the navigate handler with one more leading int. p3 is the shared buffer that
		/// is copied back to Java after the call.
		/// </summary>
		static void n_NavigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			IPtConnectionI __this = GetObject<IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IPtNavigationCallback p2 = GetObject<Com.Bralazo.Android.Ptapi.Callback.IPtNavigationCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.NavigateWithSleep (p0, p1, p2, p3);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Works like Navigate with two leading ints. p3 is copied out to Java, then refreshed from
		/// it and released after the call.
		/// </summary>
		public unsafe void NavigateWithSleep (int p0, int p1, IPtNavigationCallback p2, byte[] p3)
		{
			if (id_navigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB == IntPtr.Zero)
				id_navigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB = JNIEnv.GetMethodID (class_ref, "navigateWithSleep", "(IILcom/bralazo/android/ptapi/callback/PtNavigationCallback;[B)V");
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_navigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB, __args);
			if (p3 != null) {
				JNIEnv.CopyArray (native_p3, p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		#pragma warning disable 0169
		static Delegate GetOpenSession_Ljava_lang_String_Handler ()
		{
			if (cb_openSession_Ljava_lang_String_ == null)
				cb_openSession_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OpenSession_Ljava_lang_String_);
			return cb_openSession_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the Java string into a .NET string without taking over the caller's reference,
		/// then calls the managed OpenSession.
		/// </summary>
		static void n_OpenSession_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPtConnectionI __this = GetObject<IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the text, so the managed string stays valid after the Java
			// reference goes away.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OpenSession (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// A Java string is built from p0 for the call and released right after it.
		/// </summary>
		public unsafe void OpenSession (string p0)
		{
			if (id_openSession_Ljava_lang_String_ == IntPtr.Zero)
				id_openSession_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openSession", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_openSession_Ljava_lang_String_, __args);
			// The string's local reference is deleted whether or not the Java method changed
			// anything, because strings are immutable and nothing needs copying back.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		#pragma warning disable 0169
		static Delegate GetScanQualityHandler ()
		{
			if (cb_scanQuality == null)
				cb_scanQuality = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ScanQuality);
			return cb_scanQuality;
		}

		/// <summary>
		/// The int result goes straight back to Java as a primitive, so no reference handling is
		/// needed.
		/// </summary>
		static int n_ScanQuality (IntPtr jnienv, IntPtr native__this)
		{
			IPtConnectionI __this = GetObject<IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScanQuality ();
		}
#pragma warning restore 0169

		public int ScanQuality ()
		{
			if (id_scanQuality == IntPtr.Zero)
				id_scanQuality = JNIEnv.GetMethodID (class_ref, "scanQuality", "()I");
			return JNIEnv.CallIntMethod (((Java.Lang.Object) this).Handle,  id_scanQuality);
		}

		#pragma warning disable 0169
		static Delegate GetSecureChannel_IIIHandler ()
		{
			if (cb_secureChannel_III == null)
				cb_secureChannel_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_SecureChannel_III);
			return cb_secureChannel_III;
		}

		/// <summary>
		/// All three arguments are primitives, so the handler only needs to resolve the target
		/// object.
		/// </summary>
		static void n_SecureChannel_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			IPtConnectionI __this = GetObject<IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SecureChannel (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes three ints in order. No JNI references are created, so nothing needs cleanup
		/// after the call.
		/// </summary>
		public unsafe void SecureChannel (int p0, int p1, int p2)
		{
			if (id_secureChannel_III == IntPtr.Zero)
				id_secureChannel_III = JNIEnv.GetMethodID (class_ref, "secureChannel", "(III)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_secureChannel_III, __args);
		}

		#pragma warning disable 0169
		static Delegate GetSecureChannelEx_IIIIHandler ()
		{
			if (cb_secureChannelEx_IIII == null)
				cb_secureChannelEx_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_SecureChannelEx_IIII);
			return cb_secureChannelEx_IIII;
		}

		/// <summary>
		/// Handles the four-int variant the same way as the three-int handler above.
		/// </summary>
		static void n_SecureChannelEx_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			IPtConnectionI __this = GetObject<IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SecureChannelEx (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes four ints in signature order, with no references to release.
		/// </summary>
		public unsafe void SecureChannelEx (int p0, int p1, int p2, int p3)
		{
			if (id_secureChannelEx_IIII == IntPtr.Zero)
				id_secureChannelEx_IIII = JNIEnv.GetMethodID (class_ref, "secureChannelEx", "(IIII)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_secureChannelEx_IIII, __args);
		}

		#pragma warning disable 0169
		static Delegate GetSetAppData_IarrayBHandler ()
		{
			if (cb_setAppData_IarrayB == null)
				cb_setAppData_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetAppData_IarrayB);
			return cb_setAppData_IarrayB;
		}

		/// <summary>
		/// Copies the Java byte array into a managed one for SetAppData, then writes the managed
		/// contents back so the Java caller sees any changes.
		/// </summary>
		static void n_SetAppData_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IPtConnectionI __this = GetObject<IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetAppData (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// p1 is sent as a temporary Java array. After the call its contents are copied back into
		/// p1 and the reference is released, but only when p1 is non-null.
		/// </summary>
		public unsafe void SetAppData (int p0, byte[] p1)
		{
			if (id_setAppData_IarrayB == IntPtr.Zero)
				id_setAppData_IarrayB = JNIEnv.GetMethodID (class_ref, "setAppData", "(I[B)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_setAppData_IarrayB, __args);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		#pragma warning disable 0169
		static Delegate GetSetFingerData_IarrayBHandler ()
		{
			if (cb_setFingerData_IarrayB == null)
				cb_setFingerData_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetFingerData_IarrayB);
			return cb_setFingerData_IarrayB;
		}

		/// <summary>
		/// Follows the same copy-in, call, copy-back path as the app data handler, but calls
		/// SetFingerData.
		/// </summary>
		static void n_SetFingerData_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IPtConnectionI __this = GetObject<IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetFingerData (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends p1 as a temporary Java array, then refreshes p1 from it and releases it when p1 is
		/// non-null.
		/// </summary>
		public unsafe void SetFingerData (int p0, byte[] p1)
		{
			if (id_setFingerData_IarrayB == IntPtr.Zero)
				id_setFingerData_IarrayB = JNIEnv.GetMethodID (class_ref, "setFingerData", "(I[B)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_setFingerData_IarrayB, __args);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		#pragma warning disable 0169
		static Delegate GetSetFingerPayload_IarrayBHandler ()
		{
			if (cb_setFingerPayload_IarrayB == null)
				cb_setFingerPayload_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetFingerPayload_IarrayB);
			return cb_setFingerPayload_IarrayB;
		}

		/// <summary>
		/// Follows the same byte-buffer round trip as the other set handlers, but calls
		/// SetFingerPayload.
		/// </summary>
		static void n_SetFingerPayload_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IPtConnectionI __this = GetObject<IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetFingerPayload (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The int and buffer go to Java setFingerPayload, and the buffer is copied back
		/// afterwards.
		/// </summary>
		public unsafe void SetFingerPayload (int p0, byte[] p1)
		{
			if (id_setFingerPayload_IarrayB == IntPtr.Zero)
				id_setFingerPayload_IarrayB = JNIEnv.GetMethodID (class_ref, "setFingerPayload", "(I[B)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_setFingerPayload_IarrayB, __args);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the two-callback setter so it is created only once.
		/// </summary>
		static Delegate GetSetGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_Handler ()
		{
			if (cb_setGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_ == null)
				cb_setGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_);
			return cb_setGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_;
		}

		/// <summary>
		/// Resolves both Java callback objects to their managed interfaces before calling
		/// SetGUICallbacks. Neither reference is taken over, because the Java caller still owns
		/// them.
		/// </summary>
		static void n_SetGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IPtConnectionI __this = GetObject<IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IPtGuiStreamingCallback p0 = GetObject<Com.Bralazo.Android.Ptapi.Callback.IPtGuiStreamingCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			IPtGuiStateCallback p1 = GetObject<Com.Bralazo.Android.Ptapi.Callback.IPtGuiStateCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetGUICallbacks (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The two callback objects are passed as references to their Java peers. No new local
		/// references are made, so nothing is released after the call.
		/// </summary>
		public unsafe void SetGUICallbacks (IPtGuiStreamingCallback p0, IPtGuiStateCallback p1)
		{
			if (id_setGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_ == IntPtr.Zero)
				id_setGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_ = JNIEnv.GetMethodID (class_ref, "setGUICallbacks", "(Lcom/bralazo/android/ptapi/callback/PtGuiStreamingCallback;Lcom/bralazo/android/ptapi/callback/PtGuiStateCallback;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_setGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_, __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the image format handler, typed as int, object reference, int.
		/// </summary>
		static Delegate GetSetImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_IHandler ()
		{
			if (cb_setImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I == null)
				cb_setImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int>) n_SetImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I);
			return cb_setImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I;
		}

		/// <summary>
		/// The middle argument is resolved to a managed PtImgFormat wrapper without taking over the
		/// caller's reference. The two ints pass through unchanged.
		/// </summary>
		static void n_SetImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
		{
			IPtConnectionI __this = GetObject<IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			PtImgFormat p1 = GetObject<Com.Bralazo.Android.Ptapi.Struct.PtImgFormat> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetImageFormat (p0, p1, p2);
		}
#pragma warning restore 0169
	}
}

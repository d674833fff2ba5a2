/*
 * Lets managed code call a Java PtConnectionAdvancedI object through JNI and lets Java call into a
 * managed implementation of it. Outbound methods resolve a method ID against class_ref on first
 * use, pack arguments into a stack-allocated JValue array in descriptor order, and turn any
 * returned local reference into a managed peer. Inbound n_ methods, reached through lazily built
 * delegates kept in static cb_ fields, resolve the peer and its arguments without taking their
 * handles. The constructor must run first, since every lookup needs its class reference, and
 * Dispose releases it.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi {
	internal partial class IPtConnectionAdvancedIInvoker : global::Java.Lang.Object, IPtConnectionAdvancedI {
		
		/// <summary>
		/// Returns the concrete class captured in the constructor; after Dispose it returns zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (IPtConnectionAdvancedIInvoker); }
		}
		
		/// <summary>
		/// Owned global reference; every GetMethodID call below passes it, so it must be set before
		/// the first outbound call.
		/// </summary>
		IntPtr class_ref;
		
		public static IPtConnectionAdvancedI GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (handle, transfer);
		}
		
		static IntPtr Validate (IntPtr handle)
		{
			// Runs before Handle is assigned, so a handle that is not a PtConnectionAdvancedI
			// never gets a wrapper; the message names both the actual Java class and the expected
			// interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bralazo.android.ptapi.PtConnectionAdvancedI"));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			// Freed and zeroed before base disposal, so calling Dispose twice does not delete the
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public IPtConnectionAdvancedIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a frame-local reference; promoting it to global lets the class
			// outlive this call, and the local one is released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		static Delegate cb_controlLastMatchData_IarrayB;
	#pragma warning disable 0169
		static Delegate GetControlLastMatchData_IarrayBHandler ()
		{
			// Action<IntPtr, IntPtr, int, IntPtr> mirrors (env, this, int, byte[] handle) with no
			// result, matching the (I[B)V descriptor.
			if (cb_controlLastMatchData_IarrayB == null)
				cb_controlLastMatchData_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_ControlLastMatchData_IarrayB);
			return cb_controlLastMatchData_IarrayB;
		}
		
		static void n_ControlLastMatchData_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// This GetObject overload also takes the JNI environment pointer; DoNotTransfer leaves
			// the incoming reference owned by Java.
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed byte[] from the Java array so the managed implementation can work
			// on ordinary .NET memory.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ControlLastMatchData (p0, p1);
			// Writes the managed array back into the Java array, so bytes the implementation
			// changed reach the Java caller; when p1 is null there is nothing to copy back.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
	#pragma warning restore 0169
		
		IntPtr id_controlLastMatchData_IarrayB;
		public unsafe void ControlLastMatchData (int p0, byte[] p1)
		{
			if (id_controlLastMatchData_IarrayB == IntPtr.Zero)
				id_controlLastMatchData_IarrayB = JNIEnv.GetMethodID (class_ref, "controlLastMatchData", "(I[B)V");
			// Marshals p1 into a new Java array held as a local reference, which the block after
			// the call releases.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// Two slots in the order of the (I[B)V descriptor: slot 0 is the int, slot 1 the array
			// handle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_controlLastMatchData_IarrayB, __args);
			// Copies whatever the Java method wrote into its array back into p1, so p1 works as an
			// in/out buffer; the copy-back and the release happen only when p1 was given.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		static Delegate cb_copyFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIII;
	#pragma warning disable 0169
		static Delegate GetCopyFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIIIHandler ()
		{
			if (cb_copyFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIII == null)
				cb_copyFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int>) n_CopyFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIII);
			return cb_copyFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIII;
		}
		
		static void n_CopyFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only the object argument needs a peer lookup; the four ints are passed through
			// unchanged.
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0 = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CopyFingerData (p0, p1, p2, p3, p4);
		}
	#pragma warning restore 0169
		
		IntPtr id_copyFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIII;
		public unsafe void CopyFingerData (Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1, int p2, int p3, int p4)
		{
			if (id_copyFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIII == IntPtr.Zero)
				id_copyFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIII = JNIEnv.GetMethodID (class_ref, "copyFingerData", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;IIII)V");
			// Five slots in descriptor order: the PtInputBir first, then p1 to p4.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (Handle, id_copyFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIII, __args);
		}
		
		static Delegate cb_copyFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ILcom_bralazo_android_ptapi_struct_PtInputBir_II;
	#pragma warning disable 0169
		static Delegate GetCopyFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ILcom_bralazo_android_ptapi_struct_PtInputBir_IIHandler ()
		{
			if (cb_copyFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ILcom_bralazo_android_ptapi_struct_PtInputBir_II == null)
				cb_copyFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ILcom_bralazo_android_ptapi_struct_PtInputBir_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, int, int, IntPtr>) n_CopyFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ILcom_bralazo_android_ptapi_struct_PtInputBir_II);
			return cb_copyFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ILcom_bralazo_android_ptapi_struct_PtInputBir_II;
		}
		
		static IntPtr n_CopyFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ILcom_bralazo_android_ptapi_struct_PtInputBir_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, int p3, int p4)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0 = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both PtInputBir arguments are resolved to managed peers the same way; the ints
			// between and after them pass straight through.
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p2 = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The managed PtBir result is turned into a local JNI reference and returned to the
			// Java caller.
			return JNIEnv.ToLocalJniHandle (__this.CopyFingerDataWrapped (p0, p1, p2, p3, p4));
		}
	#pragma warning restore 0169
		
		IntPtr id_copyFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ILcom_bralazo_android_ptapi_struct_PtInputBir_II;
		public unsafe Com.Bralazo.Android.Ptapi.Struct.PtBir CopyFingerDataWrapped (Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1, Com.Bralazo.Android.Ptapi.Struct.PtInputBir p2, int p3, int p4)
		{
			if (id_copyFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ILcom_bralazo_android_ptapi_struct_PtInputBir_II == IntPtr.Zero)
				id_copyFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ILcom_bralazo_android_ptapi_struct_PtInputBir_II = JNIEnv.GetMethodID (class_ref, "copyFingerDataWrapped", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;ILcom/bralazo/android/ptapi/struct/PtInputBir;II)Lcom/bralazo/android/ptapi/struct/PtBir;");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// CallObjectMethod returns a local reference; TransferLocalRef lets GetObject take it
			// over while producing the managed PtBir peer.
			return global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Struct.PtBir> (JNIEnv.CallObjectMethod (Handle, id_copyFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ILcom_bralazo_android_ptapi_struct_PtInputBir_II, __args), JniHandleOwnership.TransferLocalRef);
		}
		
		static Delegate cb_createProfileWrapped_arrayBarrayB;
	#pragma warning disable 0169
		static Delegate GetCreateProfileWrapped_arrayBarrayBHandler ()
		{
			// Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> maps (env, this, first byte[] handle,
			// second byte[] handle) to a returned object handle, matching the two arrays named by
			// arrayBarrayB.
			if (cb_createProfileWrapped_arrayBarrayB == null)
				cb_createProfileWrapped_arrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateProfileWrapped_arrayBarrayB);
			return cb_createProfileWrapped_arrayBarrayB;
		}
	#pragma warning restore 0169
		
		IntPtr id_createProfileWrapped_arrayBarrayB;
		/// <summary>
		/// deviceControl takes an int and a byte[], the same (I[B) shape as controlLastMatchData
		/// above.
		/// </summary>
		static Delegate cb_deviceControl_IarrayB;
		IntPtr id_deviceControl_IarrayB;
		static Delegate cb_diagnostics_arrayBLcom_bralazo_android_ptapi_resultarg_IntegerArgI_;
		IntPtr id_diagnostics_arrayBLcom_bralazo_android_ptapi_resultarg_IntegerArgI_;
		static Delegate cb_generateDeviceKeyPair_IIII;
		IntPtr id_generateDeviceKeyPair_IIII;
		static Delegate cb_getFingerDataEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_I;
		IntPtr id_getFingerDataEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_I;
		/// <summary>
		/// The trailing Z marks a boolean after the PtInputBir parameter.
		/// </summary>
		static Delegate cb_loadFingerEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_Z;
		IntPtr id_loadFingerEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_Z;
		static Delegate cb_queryFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_I;
		IntPtr id_queryFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_I;
		static Delegate cb_setDevicePrivateKey_IarrayB;
		IntPtr id_setDevicePrivateKey_IarrayB;
		static Delegate cb_setFingerDataEx_IIIarrayB;
		IntPtr id_setFingerDataEx_IIIarrayB;
		static Delegate cb_setFingerDataExWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB;
		IntPtr id_setFingerDataExWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB;
		static Delegate cb_setProfileWrapped_arrayB;
		IntPtr id_setProfileWrapped_arrayB;
		static Delegate cb_storeFingerWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_;
		IntPtr id_storeFingerWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_;
		static Delegate cb_useFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB;
		IntPtr id_useFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB;
		static Delegate cb_useSetFingerData_IIIIarrayB;
		IntPtr id_useSetFingerData_IIIIarrayB;
		/// <summary>
		/// Reads as PtInputBir, three ints, byte[] and ByteArrayArgI, in that order.
		/// </summary>
		static Delegate cb_useSetFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		IntPtr id_useSetFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static Delegate cb_useUpdateFingerData_IIIarrayB;
		IntPtr id_useUpdateFingerData_IIIarrayB;
		static Delegate cb_useUpdateFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		IntPtr id_useUpdateFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		/// <summary>
		/// No suffix means the Java method takes no parameters.
		/// </summary>
		static Delegate cb_isStrongEncryptionEnabled;
		IntPtr id_isStrongEncryptionEnabled;
		static Delegate cb_authentify_IarrayB;
		IntPtr id_authentify_IarrayB;
		static Delegate cb_authentifyAdv_IarrayBarrayBarrayBIIII;
		IntPtr id_authentifyAdv_IarrayBarrayBarrayBIIII;
		static Delegate cb_authentifyEx_IarrayB;
		IntPtr id_authentifyEx_IarrayB;
		static Delegate cb_calibrate_I;
		IntPtr id_calibrate_I;
		static Delegate cb_cancel_I;
		IntPtr id_cancel_I;
		/// <summary>
		/// Reads as byte, PtBirArgI, int, PtBirArgI, byte[], ByteArrayArgI.
		/// </summary>
		static Delegate cb_capture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		IntPtr id_capture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		/// <summary>
		/// These are this class's own slots; the same names in IPtConnectionInvoker are separate
		/// fields in another class and share no values.
		/// </summary>
		static Delegate cb_close;
		IntPtr id_close;
		static Delegate cb_closeDevice;
		IntPtr id_closeDevice;
		static Delegate cb_closeSession;
		IntPtr id_closeSession;
		static Delegate cb_convertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ;
		IntPtr id_convertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ;
		static Delegate cb_convertTemplateEx_IIarrayBIIarrayBI;
		IntPtr id_convertTemplateEx_IIarrayBIIarrayBI;
		static Delegate cb_deleteAllFingers;
		IntPtr id_deleteAllFingers;
		static Delegate cb_deleteFinger_I;
		IntPtr id_deleteFinger_I;
		static Delegate cb_detectFingerEx_II;
		IntPtr id_detectFingerEx_II;
		/// <summary>
		/// The enroll parameter list reads byte, PtInputBir, PtBirArgI, IntegerArgI, byte[], int,
		/// PtBirArgI, byte[], ByteArrayArgI.
		/// </summary>
		static Delegate cb_enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		IntPtr id_enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static Delegate cb_extendedInfo;
		IntPtr id_extendedInfo;
		static Delegate cb_formatInternalNVM_IarrayBarrayB;
		IntPtr id_formatInternalNVM_IarrayBarrayB;
		static Delegate cb_getAccessRights_I;
		IntPtr id_getAccessRights_I;
		static Delegate cb_getAppData_I;
		IntPtr id_getAppData_I;
		static Delegate cb_getAvailableMemory_I;
		IntPtr id_getAvailableMemory_I;
		static Delegate cb_getFingerData_I;
		IntPtr id_getFingerData_I;
		static Delegate cb_getImageFormat_I;
		IntPtr id_getImageFormat_I;
		static Delegate cb_getLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_;
		IntPtr id_getLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_;
		/// <summary>
		/// S marks a single short parameter.
		/// </summary>
		static Delegate cb_getSessionCfgEx_S;
		IntPtr id_getSessionCfgEx_S;
		static Delegate cb_getSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		IntPtr id_getSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static Delegate cb_grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		IntPtr id_grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static Delegate cb_grabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		IntPtr id_grabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static Delegate cb_identifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_;
		IntPtr id_setImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I;
		static Delegate cb_setLED_III;
		IntPtr id_setLED_III;
		/// <summary>
		/// A short followed by a plain java.lang.Object parameter.
		/// </summary>
		static Delegate cb_setSessionCfgEx_SLjava_lang_Object_;
		IntPtr id_setSessionCfgEx_SLjava_lang_Object_;
		/// <summary>
		/// An int followed by a PtIdleCallback object.
		/// </summary>
		static Delegate cb_sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_;
		IntPtr id_sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_;
		static Delegate cb_sleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		IntPtr id_sleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static Delegate cb_sleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		IntPtr id_sleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static Delegate cb_storeFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_;
		IntPtr id_storeFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_;
		static Delegate cb_transact_arrayB;
		IntPtr id_transact_arrayB;
		static Delegate cb_updateFingerPayload_IIarrayB;
		IntPtr id_updateFingerPayload_IIarrayB;
		/// <summary>
		/// verify takes a single PtInputBir, where verifyEx below takes an array of them (arrayL);
		/// the remaining parameter lists match.
		/// </summary>
		static Delegate cb_verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		IntPtr id_verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static Delegate cb_verifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		IntPtr id_verifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static Delegate cb_verifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		IntPtr id_verifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static Delegate cb_verifyMatch_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		IntPtr id_verifyMatch_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		/// <summary>
		/// Two PtInputBir parameters and, last, a PtMatchOnHostParams object.
		/// </summary>
		static Delegate cb_verifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_;
		IntPtr id_verifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_;
	}
}
#pragma warning restore 1591

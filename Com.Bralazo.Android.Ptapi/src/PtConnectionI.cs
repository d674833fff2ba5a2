/*
 * Lets .NET code drive a Java object that implements the PtConnectionI Java interface through the
 * managed IPtConnectionI interface, and lets that managed interface be reached from Java. Outgoing
 * calls follow one path: a public member looks up and caches a JNI method ID on the wrapped
 * object's class, packs its arguments into a stack-allocated JValue buffer, and calls the Java
 * method on the wrapped handle. Incoming calls go through static n_ methods that take a JNI
 * environment pointer and a Java object handle, resolve the managed IPtConnectionI behind it,
 * forward the call, and copy byte arrays back. The per-instance class_ref, created in the
 * constructor and released in Dispose, is shared by every method ID lookup. Static handler
 * delegates are cached once for all instances.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']"
	[global::Android.Runtime.Register ("com/bralazo/android/ptapi/PtConnectionI", DoNotGenerateAcw=true)]
	internal partial class IPtConnectionIInvoker : global::Java.Lang.Object, global::Com.Bralazo.Android.Ptapi.IPtConnectionI {

		/// <summary>
		/// Hands the base Java.Lang.Object the runtime class of this particular wrapped object,
		/// taken from class_ref, rather than a class resolved from the type name.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass so the base class treats this invoker type as the managed side
		/// of the wrapped object.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IPtConnectionIInvoker); }
		}

		/// <summary>
		/// Global JNI reference to the wrapped object's runtime class. It is non-zero from the end
		/// of the constructor until Dispose, and every GetMethodID call below passes it. A method
		/// ID looked up while it is zero cannot resolve.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Maps a raw Java handle to its managed IPtConnectionI. The transfer value says whether
		/// the caller's reference to the handle is taken over or left alone.
		/// </summary>
		public static IPtConnectionI GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnectionI> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor because it sits inside the base(...) argument list, so
		/// a handle is rejected before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object is not an instance of the interface class raises
			// InvalidCastException naming the object's actual Java class, so a wrong handle fails
			// here and not at the first method call.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.bralazo.android.ptapi.PtConnectionI"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference before base disposal.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip DeleteGlobalRef, so the same global
			// reference is never deleted twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle is validated before the base class stores it, and the body then reads it back
		/// through Handle.
		/// </summary>
		public IPtConnectionIInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only for the current native
			// frame, so it cannot be kept in a field as it is.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// A global reference stays valid across calls and threads until it is explicitly
			// deleted, which Dispose does.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is released at once so repeated construction does not fill the
			// JNI local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate serves every instance; it stays null until the handler getter is
		/// first asked for it.
		/// </summary>
		static Delegate cb_isStrongEncryptionEnabled;
		/// <summary>
		/// Builds the delegate lazily on first request and returns the same object on later calls.
		/// The check and the store are not under a lock.
		/// </summary>
		static Delegate GetIsStrongEncryptionEnabledHandler ()
		{
			if (cb_isStrongEncryptionEnabled == null)
				cb_isStrongEncryptionEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStrongEncryptionEnabled);
			return cb_isStrongEncryptionEnabled;
		}

		/// <summary>
		/// Entry point with the JNI shape (env, this). DoNotTransfer leaves ownership of
		/// native__this with the caller, so the wrapper does not delete that reference.
		/// </summary>
		static bool n_IsStrongEncryptionEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsStrongEncryptionEnabled;
		}

		/// <summary>
		/// Per-instance cache because the ID is looked up against this instance's class_ref. Zero
		/// means not yet resolved.
		/// </summary>
		IntPtr id_isStrongEncryptionEnabled;
		public unsafe bool IsStrongEncryptionEnabled {
			get {
				// The signature "()Z" means no arguments and a boolean result, which is why
				// CallBooleanMethod is the matching call.
				if (id_isStrongEncryptionEnabled == IntPtr.Zero)
					id_isStrongEncryptionEnabled = JNIEnv.GetMethodID (class_ref, "isStrongEncryptionEnabled", "()Z");
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isStrongEncryptionEnabled);
			}
		}

		/// <summary>
		/// Delegate slot for the incoming authentify path. The delegate's parameters are env, this,
		/// the int, and the array handle.
		/// </summary>
		static Delegate cb_authentify_IarrayB;
		static Delegate GetAuthentify_IarrayBHandler ()
		{
			if (cb_authentify_IarrayB == null)
				cb_authentify_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_Authentify_IarrayB);
			return cb_authentify_IarrayB;
		}

		/// <summary>
		/// The Java byte[] arrives as a handle and is copied into a managed array before the
		/// managed method sees it.
		/// </summary>
		static void n_Authentify_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Authentify (p0, p1);
			// Copying the managed array back into the Java array makes in-place writes by the
			// managed implementation visible to the Java caller. For example, if byte 0 of a
			// 4-byte buffer is set to 7, the Java caller reads 7 there afterwards. When the array
			// came through as null, there is nothing to copy.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		/// <summary>
		/// Cached ID for the Java method authentify with signature "(I[B)V": an int, a byte array,
		/// and no result.
		/// </summary>
		IntPtr id_authentify_IarrayB;
		public unsafe void Authentify (int p0, byte[] p1)
		{
			if (id_authentify_IarrayB == IntPtr.Zero)
				id_authentify_IarrayB = JNIEnv.GetMethodID (class_ref, "authentify", "(I[B)V");
			// NewArray makes a Java copy of p1, so the Java method works on that copy and not on
			// the managed array itself.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// Two JValue slots are used, and their order must match the signature: slot 0 holds
			// the int, slot 1 holds the array handle. Swapping them would pass the wrong types to
			// Java.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_authentify_IarrayB, __args);
			// The copy-back makes the call act as an in-out buffer: bytes the Java method writes
			// into its array land in the caller's p1. The local reference is then released.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate slot for authentifyAdv. The Action type lists env, this, an int, three array
		/// handles and four ints, the same order as the Java signature.
		/// </summary>
		static Delegate cb_authentifyAdv_IarrayBarrayBarrayBIIII;
		static Delegate GetAuthentifyAdv_IarrayBarrayBarrayBIIIIHandler ()
		{
			if (cb_authentifyAdv_IarrayBarrayBarrayBIIII == null)
				cb_authentifyAdv_IarrayBarrayBarrayBIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, int, int, int, int>) n_AuthentifyAdv_IarrayBarrayBarrayBIIII);
			return cb_authentifyAdv_IarrayBarrayBarrayBIIII;
		}

		/// <summary>
		/// Each of the three Java byte arrays is copied into its own managed array before the call.
		/// </summary>
		static void n_AuthentifyAdv_IarrayBarrayBarrayBIIII (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, int p4, int p5, int p6, int p7)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.AuthentifyAdv (p0, p1, p2, p3, p4, p5, p6, p7);
			// The three arrays are written back one at a time, and each null check is separate. A
			// null p2 with non-null p1 and p3 still has p1 and p3 copied back.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}

		/// <summary>
		/// Resolved from "(I[B[B[BIIII)V": int, three byte arrays, four ints, void.
		/// </summary>
		IntPtr id_authentifyAdv_IarrayBarrayBarrayBIIII;
		public unsafe void AuthentifyAdv (int p0, byte[] p1, byte[] p2, byte[] p3, int p4, int p5, int p6, int p7)
		{
			if (id_authentifyAdv_IarrayBarrayBarrayBIIII == IntPtr.Zero)
				id_authentifyAdv_IarrayBarrayBarrayBIIII = JNIEnv.GetMethodID (class_ref, "authentifyAdv", "(I[B[B[BIIII)V");
			// Three separate Java copies are made before the call. Each is a distinct local
			// reference that is released after its copy-back.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			// Eight slots match the eight Java parameters. Index 0 holds p0, indices 1 to 3 hold
			// the array handles in order, and indices 4 to 7 hold p4 to p7.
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
			// Each array is copied back and released independently, so Java-side writes to any of
			// the three buffers reach the matching managed array.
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
		/// Delegate slot for authentifyEx, which has the same (int, byte array) parameter shape as
		/// authentify.
		/// </summary>
		static Delegate cb_authentifyEx_IarrayB;
		static Delegate GetAuthentifyEx_IarrayBHandler ()
		{
			if (cb_authentifyEx_IarrayB == null)
				cb_authentifyEx_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_AuthentifyEx_IarrayB);
			return cb_authentifyEx_IarrayB;
		}

		/// <summary>
		/// Same in-out handling as n_Authentify_IarrayB, but it forwards to AuthentifyEx.
		/// </summary>
		static void n_AuthentifyEx_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.AuthentifyEx (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		/// <summary>
		/// Looked up under the Java name authentifyEx with "(I[B)V". Only the name differs from
		/// authentify, so mixing up the two strings would silently call the other method.
		/// </summary>
		IntPtr id_authentifyEx_IarrayB;
		public unsafe void AuthentifyEx (int p0, byte[] p1)
		{
			if (id_authentifyEx_IarrayB == IntPtr.Zero)
				id_authentifyEx_IarrayB = JNIEnv.GetMethodID (class_ref, "authentifyEx", "(I[B)V");
			// The byte array is copied to Java before the call and copied back after it, exactly
			// as in Authentify.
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
		/// Delegate slot for the incoming calibrate path, which carries a single int.
		/// </summary>
		static Delegate cb_calibrate_I;
		static Delegate GetCalibrate_IHandler ()
		{
			if (cb_calibrate_I == null)
				cb_calibrate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Calibrate_I);
			return cb_calibrate_I;
		}

		/// <summary>
		/// Only an int crosses the boundary, so there is no array to copy back.
		/// </summary>
		static void n_Calibrate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Calibrate (p0);
		}

		/// <summary>
		/// Resolved from "(I)V": one int argument and no result.
		/// </summary>
		IntPtr id_calibrate_I;
		public unsafe void Calibrate (int p0)
		{
			if (id_calibrate_I == IntPtr.Zero)
				id_calibrate_I = JNIEnv.GetMethodID (class_ref, "calibrate", "(I)V");
			// A one-slot buffer is enough. Ints are passed by value, so nothing needs releasing
			// afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_calibrate_I, __args);
		}

		/// <summary>
		/// Delegate slot for the incoming cancel path, with the same single-int shape as calibrate.
		/// </summary>
		static Delegate cb_cancel_I;
		static Delegate GetCancel_IHandler ()
		{
			if (cb_cancel_I == null)
				cb_cancel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Cancel_I);
			return cb_cancel_I;
		}

		/// <summary>
		/// Forwards the int unchanged to the managed Cancel.
		/// </summary>
		static void n_Cancel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Cancel (p0);
		}

		/// <summary>
		/// Cached ID for "cancel" with "(I)V".
		/// </summary>
		IntPtr id_cancel_I;
		public unsafe void Cancel (int p0)
		{
			if (id_cancel_I == IntPtr.Zero)
				id_cancel_I = JNIEnv.GetMethodID (class_ref, "cancel", "(I)V");
			// Same one-int call pattern as Calibrate, bound to a different method ID.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_cancel_I, __args);
		}

		/// <summary>
		/// Holds the capture handler. The suffix follows the naming seen above, where a letter or
		/// token after the underscore stands for one Java parameter.
		/// </summary>
		static Delegate cb_capture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		/// <summary>
		/// The delegate's third parameter is sbyte because a Java byte is signed. A Java byte value
		/// of -1 therefore arrives as sbyte -1, not as 255.
		/// </summary>
		static Delegate GetCapture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			if (cb_capture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_capture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_Capture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_capture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// Per-instance method ID slot for capture, following the same per-instance caching as the
		/// other id_ fields.
		/// </summary>
		IntPtr id_capture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;

		/// <summary>
		/// Each remaining pair follows the pattern above: a static cb_ delegate slot and a
		/// per-instance id_ method ID slot. The suffix spells out the Java parameters, as
		/// authentify_IarrayB does for "(I[B)V". So setLED_III has three ints, and
		/// getAccessRights_I has one int.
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
		/// <summary>
		/// detectFingerEx_II carries two ints.
		/// </summary>
		static Delegate cb_detectFingerEx_II;
		IntPtr id_detectFingerEx_II;
		/// <summary>
		/// The enroll suffix lists nine parameters in order: a byte, a PtInputBir, a PtBirArgI, an
		/// IntegerArgI, a byte array, an int, another PtBirArgI, a byte array, and a ByteArrayArgI.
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
		/// <summary>
		/// getLED takes three IntegerArgI objects.
		/// </summary>
		static Delegate cb_getLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_;
		IntPtr id_getLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_;
		/// <summary>
		/// getSessionCfgEx_S takes one short, written S in a JNI signature.
		/// </summary>
		static Delegate cb_getSessionCfgEx_S;
		IntPtr id_getSessionCfgEx_S;
		static Delegate cb_getSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		IntPtr id_getSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static Delegate cb_grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		IntPtr id_grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static Delegate cb_grabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		IntPtr id_grabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		/// <summary>
		/// The "array" token before an L..._ class path marks an array of that class, so this
		/// identify variant takes an array of PtInputBir among its parameters.
		/// </summary>
		static Delegate cb_identifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_;
		IntPtr id_identifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_;
		static Delegate cb_info;
		IntPtr id_info;
		static Delegate cb_listAllFingers;
		IntPtr id_listAllFingers;
		static Delegate cb_loadFinger_IZ;
		IntPtr id_loadFinger_IZ;
		static Delegate cb_navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB;
		IntPtr id_navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB;
		static Delegate cb_navigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB;
		IntPtr id_navigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB;
		/// <summary>
		/// openSession takes one java.lang.String.
		/// </summary>
		static Delegate cb_openSession_Ljava_lang_String_;
		IntPtr id_openSession_Ljava_lang_String_;
		static Delegate cb_scanQuality;
		IntPtr id_scanQuality;
		/// <summary>
		/// secureChannel_III takes three ints, and the Ex variant below takes four.
		/// </summary>
		static Delegate cb_secureChannel_III;
		IntPtr id_secureChannel_III;
		static Delegate cb_secureChannelEx_IIII;
		IntPtr id_secureChannelEx_IIII;
		static Delegate cb_setAppData_IarrayB;
		IntPtr id_setAppData_IarrayB;
		static Delegate cb_setFingerData_IarrayB;
		IntPtr id_setFingerData_IarrayB;
		static Delegate cb_setFingerPayload_IarrayB;
		IntPtr id_setFingerPayload_IarrayB;
		/// <summary>
		/// setGUICallbacks takes two callback objects, a streaming callback and a state callback,
		/// in that order.
		/// </summary>
		static Delegate cb_setGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_;
		IntPtr id_setGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_;
		static Delegate cb_setImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I;
		IntPtr id_setImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I;
		static Delegate cb_setLED_III;
		IntPtr id_setLED_III;
		/// <summary>
		/// setSessionCfgEx takes a short followed by a java.lang.Object.
		/// </summary>
		static Delegate cb_setSessionCfgEx_SLjava_lang_Object_;
		IntPtr id_setSessionCfgEx_SLjava_lang_Object_;
		static Delegate cb_sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_;
		IntPtr id_sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_;
		/// <summary>
		/// sleepThenCapture starts with an idle callback object, then a byte and an int, followed
		/// by result-argument objects and a byte array.
		/// </summary>
		static Delegate cb_sleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		IntPtr id_sleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static Delegate cb_sleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		IntPtr id_sleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static Delegate cb_storeFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_;
		IntPtr id_storeFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_;
		/// <summary>
		/// transact takes a single byte array.
		/// </summary>
		static Delegate cb_transact_arrayB;
		IntPtr id_transact_arrayB;
		static Delegate cb_updateFingerPayload_IIarrayB;
		IntPtr id_updateFingerPayload_IIarrayB;
		static Delegate cb_verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		IntPtr id_verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static Delegate cb_verifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		IntPtr id_verifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		/// <summary>
		/// verifyEx differs from verify by taking an array of PtInputBir instead of a single one.
		/// </summary>
		static Delegate cb_verifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		IntPtr id_verifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static Delegate cb_verifyMatch_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		IntPtr id_verifyMatch_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		/// <summary>
		/// verifyMatchOnHost takes two PtInputBir values and ends with a PtMatchOnHostParams
		/// object.
		/// </summary>
		static Delegate cb_verifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_;
		IntPtr id_verifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_;
	}
}

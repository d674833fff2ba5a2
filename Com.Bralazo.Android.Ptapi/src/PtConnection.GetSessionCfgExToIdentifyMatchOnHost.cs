/*
 * Connects the Java methods of PtConnection (getSessionCfgEx, getSwipeInfo, grab, grabWindow,
 * identifyMatchOnHost and info) to managed code over JNI, in both directions. For calls from
 * managed code into Java, each public virtual method finds and caches its Java method ID on first
 * use. It then packs its arguments into a stack-allocated JValue array in signature order and
 * invokes the Java method. For calls from Java into managed code, each static Get...Handler lazily
 * builds a delegate around its n_ method. That n_ method turns raw JNI handles back into managed
 * objects, calls the virtual method and converts the result back for Java. Array arguments are
 * copied across before the call and copied back after it, so either side sees the other's writes.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi {
	/// <java-name>
	/// com/bralazo/android/ptapi/PtConnection
	/// </java-name>
	public partial class PtConnection : global::Java.Lang.Object, global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI, global::Com.Bralazo.Android.Ptapi.IPtConnectionI {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='getSessionCfgEx' and count(parameter)=1 and parameter[1][@type='short']]"
		[global::Android.Runtime.Register ("getSessionCfgEx", "(S)Ljava/lang/Object;", "GetGetSessionCfgEx_SHandler")]
		public unsafe virtual global::Java.Lang.Object GetSessionCfgEx (short p0)
		{
			// A zero ID means the lookup has not been done yet. The name and signature string
			// passed here must match the Register attribute exactly, or no method is found.
			if (id_getSessionCfgEx_S == IntPtr.Zero)
				id_getSessionCfgEx_S = JNIEnv.GetMethodID (class_ref, "getSessionCfgEx", "(S)Ljava/lang/Object;");
			// A single slot holds the Java short argument. Each method allocates its own JValue
			// array on the stack, so the array lives only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// When the object's runtime type is exactly ThresholdType, the cached ID is called
			// virtually. Otherwise a managed subclass is calling in, and a nonvirtual call against
			// ThresholdClass reaches the Java implementation instead of looping back into the
			// override. In that branch the method ID is looked up again on every call.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getSessionCfgEx_S, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionCfgEx", "(S)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Java invokes this handler getter through the name given in the GetSwipeInfo Register
		/// attribute. It builds the native-callable delegate only once and returns the same
		/// instance every time after that.
		/// </summary>
		static Delegate GetGetSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			// The Action takes five IntPtr values: the JNI environment, the Java this, and the
			// three Java object arguments. The method returns nothing, which matches the V at the
			// end of the signature.
			if (cb_getSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_getSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_getSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// This is the entry point when Java calls getSwipeInfo on an object backed by a managed
		/// subclass. It turns each handle into its managed wrapper before dispatching.
		/// </summary>
		static void n_GetSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer leaves the handle owned by the Java caller's frame, so the wrapper
			// must not release it.
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtSwipeInfoArgI p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtSwipeInfoArgI> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p1 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p2 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calling through the virtual member lets a managed override run. If there is no
			// override, the call goes back out to Java through the nonvirtual path.
			__this.GetSwipeInfo (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// This method ID cache is an instance field, so each connection object does the lookup
		/// once, on its first call. The signature string must stay identical to the one in the
		/// Register attribute, or the lookup fails.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='getSwipeInfo' and count(parameter)=3 and parameter[1][@type='com.bralazo.android.ptapi.resultarg.PtSwipeInfoArgI'] and parameter[2][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI'] and parameter[3][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI']]"
		[global::Android.Runtime.Register ("getSwipeInfo", "(Lcom/bralazo/android/ptapi/resultarg/PtSwipeInfoArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V", "GetGetSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler")]
		public unsafe virtual void GetSwipeInfo (global::Com.Bralazo.Android.Ptapi.Resultarg.IPtSwipeInfoArgI p0, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p1, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p2)
		{
			// The cache check comes before the arguments are packed, so a failed lookup throws
			// before any JValue is built.
			if (id_getSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_getSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "getSwipeInfo", "(Lcom/bralazo/android/ptapi/resultarg/PtSwipeInfoArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V");
			// Slot order follows the signature (PtSwipeInfoArgI, ByteArrayArgI, ByteArrayArgI).
			// Swapping the two byte-array arguments would still match the types, but Java would
			// receive them in the wrong roles.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Same dispatch choice as GetSessionCfgEx. Only the call shape differs, because a void
			// method has no result to wrap.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSwipeInfo", "(Lcom/bralazo/android/ptapi/resultarg/PtSwipeInfoArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The Func type lists the native parameters followed by the IntPtr return value. Java
		/// byte, int and boolean arrive as sbyte, int and bool, and the two reference arguments
		/// arrive as IntPtr.
		/// </summary>
		static Delegate GetGrab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			if (cb_grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, int, bool, IntPtr, IntPtr, IntPtr>) n_Grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// The returned IntPtr is a new Java byte array built from the managed result. The byte[]
		/// argument is converted both ways around the call.
		/// </summary>
		static IntPtr n_Grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, sbyte p0, int p1, bool p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback receives a managed byte array built from the Java one. Writes the
			// override makes to it reach Java only through the copy-back below.
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p4 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p4, JniHandleOwnership.DoNotTransfer);
			// NewArray turns the managed result into a Java array handle, which is handed back to
			// the Java caller as the return value.
			IntPtr __ret = JNIEnv.NewArray (__this.Grab (p0, p1, p2, p3, p4));
			// A null Java array gives a null p3, and then there is nothing to copy back.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Grab takes p3 as an in/out buffer and returns a separate byte array. p0 maps to a Java
		/// byte, so values range from -128 to 127.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='grab' and count(parameter)=5 and parameter[1][@type='byte'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='byte[]'] and parameter[5][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI']]"
		[global::Android.Runtime.Register ("grab", "(BIZ[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)[B", "GetGrab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler")]
		public unsafe virtual byte[] Grab (sbyte p0, int p1, bool p2, byte[] p3, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p4)
		{
			// The cached ID is keyed by the full signature BIZ[BL...;)[B, which covers byte, int,
			// boolean, byte[], ByteArrayArgI and a byte[] return.
			if (id_grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "grab", "(BIZ[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)[B");
			// The Java copy of p3 is made before the try block. That way the finally clause always
			// has a handle to copy from and release, once this line has succeeded.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				// Slot 3 carries the Java array handle, not the managed array. This is the only
				// argument that needs its own conversion step.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
					byte[] __ret;
				// TransferLocalRef lets GetArray take over the returned local reference. The
				// result is a managed byte array separate from p3.
				if (((object) this).GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "grab", "(BIZ[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			
				// The return value is computed before the finally clause runs. The copy-back into
				// p3 therefore still happens on a normal return, and also when the Java call
				// throws.
				return __ret;
			} finally {
				// A null p3 gave no Java array to copy from or release, so both steps are skipped.
				if (p3 != null) {
					// The copy has to come before DeleteLocalRef. Reading from the handle after
					// deleting it would use a reference that is no longer valid.
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the handler getter named in the GrabWindow Register attribute. It caches its
		/// delegate the same way the other handler getters do.
		/// </summary>
		static Delegate GetGrabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			// The Func has fourteen type arguments: the JNI environment, this, sbyte, int, bool,
			// six ints, two IntPtr references, and the IntPtr return.
			if (cb_grabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_grabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, int, bool, int, int, int, int, int, int, IntPtr, IntPtr, IntPtr>) n_GrabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_grabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// Parameters p3 through p8 are the six ints from the IIIIII run in the signature.
		/// native_p9 is the byte array, and native_p10 is the ByteArrayArgI.
		/// </summary>
		static IntPtr n_GrabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, sbyte p0, int p1, bool p2, int p3, int p4, int p5, int p6, int p7, int p8, IntPtr native_p9, IntPtr native_p10)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only p9 is an array, so only p9 gets a managed copy and a later copy-back.
			byte[] p9 = (byte[]) JNIEnv.GetArray (native_p9, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p10 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p10, JniHandleOwnership.DoNotTransfer);
			// GrabWindow's managed return array is converted into a new Java array handle for the
			// caller.
			IntPtr __ret = JNIEnv.NewArray (__this.GrabWindow (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10));
			// The copy-back makes the override's changes to p9 visible in the Java array the
			// caller passed in.
			if (p9 != null)
				JNIEnv.CopyArray (p9, native_p9);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern as Grab with six extra ints, p3 to p8, matching the IIIIII run in the
		/// signature. Here p9 is the in/out buffer and p10 is the last argument. Reordering
		/// parameters here requires the same change in the signature strings.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='grabWindow' and count(parameter)=11 and parameter[1][@type='byte'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[11][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI']]"
		[global::Android.Runtime.Register ("grabWindow", "(BIZIIIIII[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)[B", "GetGrabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler")]
		public unsafe virtual byte[] GrabWindow (sbyte p0, int p1, bool p2, int p3, int p4, int p5, int p6, int p7, int p8, byte[] p9, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p10)
		{
			// The signature string here must match both the Register attribute and the nonvirtual
			// lookup below. All three spell out the same eleven parameters.
			if (id_grabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_grabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "grabWindow", "(BIZIIIIII[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)[B");
			// The Java array is created before entering try, mirroring Grab.
			IntPtr native_p9 = JNIEnv.NewArray (p9);
			try {
				// There are eleven slots. Indices 3 to 8 hold the plain ints, index 9 holds the
				// Java array handle, and index 10 holds the reference argument.
				JValue* __args = stackalloc JValue [11];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (p8);
				__args [9] = new JValue (native_p9);
				__args [10] = new JValue (p10);
					byte[] __ret;
				// The result is unwrapped with TransferLocalRef, just as in Grab, so the local
				// reference Java returned is released by the conversion.
				if (((object) this).GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_grabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "grabWindow", "(BIZIIIIII[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			
				return __ret;
			} finally {
				// Copy-back and release happen together and only for a non-null p9, whether the
				// call returned or threw.
				if (p9 != null) {
					JNIEnv.CopyArray (native_p9, p9);
					JNIEnv.DeleteLocalRef (native_p9);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the handler getter for identifyMatchOnHost. Its very long name is the one
		/// recorded in the Register attribute, so renaming it would break the link from Java.
		/// </summary>
		static Delegate GetIdentifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_Handler ()
		{
			// All ten Java parameters are object references, including the boxed Integer and
			// Boolean values, so each one crosses as an IntPtr. The short at the end is the return
			// type.
			if (cb_identifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_ == null)
				cb_identifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, short>) n_IdentifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_);
			return cb_identifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_;
		}

		/// <summary>
		/// This method converts every reference argument to its managed wrapper. Only the
		/// PtInputBir array is copied back after the managed method returns.
		/// </summary>
		static short n_IdentifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8, IntPtr native_p9)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The boxed Integer and Boolean wrappers are built with DoNotTransfer, like every
			// other argument here, because Java still owns those references.
			Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Boolean p2 = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p3 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p3, JniHandleOwnership.DoNotTransfer);
			// p4 is rebuilt as a managed array of PtInputBir wrappers. Replacing an element in
			// this array changes the Java array only through the copy-back below.
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir[] p4 = (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p5 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p6 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p7 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p7, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p8, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtMatchOnHostParams p9 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtMatchOnHostParams> (native_p9, JniHandleOwnership.DoNotTransfer);
			// The short result crosses back to Java unchanged, with no handle conversion needed.
			short __ret = __this.IdentifyMatchOnHost (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9);
			// The generic CopyArray writes the wrapper elements back into the Java object array. A
			// null p4 skips this step.
			if (p4 != null)
				JNIEnv.CopyArray<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (p4, native_p4);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// p0, p1 and p2 are boxed Java Integer and Boolean objects, not primitives, so they travel
		/// as object references. The Java method returns a short.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='identifyMatchOnHost' and count(parameter)=10 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Boolean'] and parameter[4][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[5][@type='com.bralazo.android.ptapi.struct.PtInputBir[]'] and parameter[6][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[7][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[8][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[9][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI'] and parameter[10][@type='com.bralazo.android.ptapi.struct.PtMatchOnHostParams']]"
		[global::Android.Runtime.Register ("identifyMatchOnHost", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;Lcom/bralazo/android/ptapi/struct/PtInputBir;[Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;Lcom/bralazo/android/ptapi/struct/PtMatchOnHostParams;)S", "GetIdentifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_Handler")]
		public unsafe virtual short IdentifyMatchOnHost (global::Java.Lang.Integer p0, global::Java.Lang.Integer p1, global::Java.Lang.Boolean p2, global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p3, global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir[] p4, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p5, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p6, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p7, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8, global::Com.Bralazo.Android.Ptapi.Struct.PtMatchOnHostParams p9)
		{
			// A single cached ID covers the full ten-argument signature ending in S, which is a
			// Java short return.
			if (id_identifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_ == IntPtr.Zero)
				id_identifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_ = JNIEnv.GetMethodID (class_ref, "identifyMatchOnHost", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;Lcom/bralazo/android/ptapi/struct/PtInputBir;[Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;Lcom/bralazo/android/ptapi/struct/PtMatchOnHostParams;)S");
			// The generic NewArray builds a Java array of PtInputBir references from p4 before the
			// try block.
			IntPtr native_p4 = JNIEnv.NewArray<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (p4);
			try {
				// Ten slots are filled in signature order. Slot 4 holds the converted array
				// handle, and the other slots hold the managed objects as they are.
				JValue* __args = stackalloc JValue [10];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (p8);
				__args [9] = new JValue (p9);
				short __ret;
				// CallShortMethod returns the primitive directly, so there is no local reference
				// to release here, unlike the array-returning methods.
				if (((object) this).GetType () == ThresholdType)
				__ret = JNIEnv.CallShortMethod  (((global::Java.Lang.Object) this).Handle, id_identifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_, __args);
				else
				__ret = JNIEnv.CallNonvirtualShortMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "identifyMatchOnHost", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;Lcom/bralazo/android/ptapi/struct/PtInputBir;[Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;Lcom/bralazo/android/ptapi/struct/PtMatchOnHostParams;)S"), __args);
			
				return __ret;
			} finally {
				// Copying back before deleting means element replacements the Java side made in
				// the array are reflected in p4.
				if (p4 != null) {
					JNIEnv.CopyArray<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the handler getter for the parameterless info method. It caches its delegate in
		/// cb_info.
		/// </summary>
		static Delegate GetInfoHandler ()
		{
			// The Func has three type arguments: two IntPtr inputs (the JNI environment and this)
			// and the IntPtr returned as the result.
			if (cb_info == null)
				cb_info = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Info);
			return cb_info;
		}

		/// <summary>
		/// This callback has no arguments to convert. It only wraps this, calls Info, and converts
		/// the result.
		/// </summary>
		static IntPtr n_Info (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle turns the managed result into a local reference that the Java
			// caller receives as the return value.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Info ());
		}
#pragma warning restore 0169
	}
}

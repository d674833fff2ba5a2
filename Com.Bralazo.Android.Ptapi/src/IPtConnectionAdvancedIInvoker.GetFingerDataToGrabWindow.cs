/*
 * Connects managed code and a Java object that implements the connection interface, with calls
 * going both ways. Each public method calls into Java. On first use it looks up the Java method ID
 * and caches it. It then packs the arguments into a stack-allocated JValue array and turns the
 * returned local reference into a managed value. Each static n_ method handles the opposite
 * direction: Java calls it, it finds the managed peers of the receiver and the arguments, calls
 * the interface method and returns a JNI handle or a primitive. The Get...Handler methods build a
 * delegate for an n_ method once and keep it in a cb_ field, and arrays are copied across before a
 * call and copied back afterwards.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi {
	internal partial class IPtConnectionAdvancedIInvoker : global::Java.Lang.Object, global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI {

		/// <summary>
		/// Entry point for Java calls to getFingerData: the managed byte array that GetFingerData
		/// returns is copied into a new Java byte array, and that array's local handle goes back to
		/// the JNI caller.
		/// </summary>
		static IntPtr n_GetFingerData_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer leaves ownership of native__this with the JNI caller, so finding the
			// managed peer neither takes nor releases the Java reference.
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetFingerData (p0));
		}

		/// <summary>
		/// Calls Java getFingerData(int) on the wrapped object and returns its byte[] as a managed
		/// array.
		/// </summary>
		public unsafe global::System.Byte[] GetFingerData (int p0)
		{
			// The method ID is looked up against class_ref, by name and by the JNI signature
			// "(I)[B", only while the cached id is IntPtr.Zero, so later calls reuse the stored
			// value.
			if (id_getFingerData_I == IntPtr.Zero)
				id_getFingerData_I = JNIEnv.GetMethodID (class_ref, "getFingerData", "(I)[B");
			// The argument block lives on the stack for this call only, and JValue wraps the int
			// so JNI reads it as a jint.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the local reference returned by CallObjectMethod to GetArray,
			// which copies the elements into a managed byte[] and takes over the reference, so
			// this method does not delete it itself.
			var __rsval = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getFingerData_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __rsval;
		}

		/// <summary>
		/// Java-to-managed entry for getImageFormat: ToLocalJniHandle returns a new local reference
		/// to the Java object behind the managed PtImgFormat result, and the JNI caller owns that
		/// reference.
		/// </summary>
		static IntPtr n_GetImageFormat_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetImageFormat (p0));
		}

		/// <summary>
		/// Creates the JNI-callable delegate for n_GetImageFormat_I on the first request and caches
		/// it in cb_getImageFormat_I; the Func type must match the native shape (env, this, int)
		/// returning an object handle.
		/// </summary>
		static Delegate GetGetImageFormat_IHandler ()
		{
			if (cb_getImageFormat_I == null)
				cb_getImageFormat_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetImageFormat_I);
			return cb_getImageFormat_I;
		}

		/// <summary>
		/// The JNI signature names com/bralazo/android/ptapi/struct/PtImgFormat as the return type,
		/// so the method lookup fails if the Java class declares getImageFormat(int) with a
		/// different return type.
		/// </summary>
		public unsafe global::Com.Bralazo.Android.Ptapi.Struct.PtImgFormat GetImageFormat (int p0)
		{
			if (id_getImageFormat_I == IntPtr.Zero)
				id_getImageFormat_I = JNIEnv.GetMethodID (class_ref, "getImageFormat", "(I)Lcom/bralazo/android/ptapi/struct/PtImgFormat;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetObject with TransferLocalRef takes over the returned local reference and yields
			// the managed PtImgFormat peer for it.
			return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtImgFormat> (JNIEnv.CallObjectMethod (Handle, id_getImageFormat_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Java-to-managed entry for getLED: each of the three object handles is mapped to its
		/// managed IIntegerArgI peer before the call, and there is no return value to convert.
		/// </summary>
		static void n_GetLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handles belong to the JNI caller, which is why p0, p1 and p2 each use
			// DoNotTransfer.
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p1 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p2 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetLED (p0, p1, p2);
		}

		/// <summary>
		/// Uses the same create-once-and-cache pattern as the other handlers, with an Action
		/// because getLED returns void (its signature ends in V).
		/// </summary>
		static Delegate GetGetLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Handler ()
		{
			if (cb_getLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_ == null)
				cb_getLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_);
			return cb_getLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_;
		}

		/// <summary>
		/// Calls Java getLED with the three argument objects; the method returns nothing, so any
		/// output reaches the caller only through the objects passed in.
		/// </summary>
		public unsafe void GetLED (global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p0, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p1, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p2)
		{
			if (id_getLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_ == IntPtr.Zero)
				id_getLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_ = JNIEnv.GetMethodID (class_ref, "getLED", "(Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;)V");
			// There are three slots, one per argument, in JNI signature order; JValue of each
			// managed peer passes that peer's Java handle.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// CallVoidMethod matches the V return type in the signature, so no local reference
			// comes back to release.
			JNIEnv.CallVoidMethod (Handle, id_getLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_, __args);
		}

		/// <summary>
		/// Java-to-managed entry for getSessionCfgEx: the short argument arrives as a jshort
		/// (signature S), and the managed result goes back as a new local handle.
		/// </summary>
		static IntPtr n_GetSessionCfgEx_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSessionCfgEx (p0));
		}

		static Delegate GetGetSessionCfgEx_SHandler ()
		{
			if (cb_getSessionCfgEx_S == null)
				cb_getSessionCfgEx_S = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short, IntPtr>) n_GetSessionCfgEx_S);
			return cb_getSessionCfgEx_S;
		}

		/// <summary>
		/// The Java method is declared to return java.lang.Object, so the result is wrapped only as
		/// Java.Lang.Object and a caller that needs a concrete type must convert it.
		/// </summary>
		public unsafe global::Java.Lang.Object GetSessionCfgEx (short p0)
		{
			// The lookup uses "(S)Ljava/lang/Object;"; the C# short parameter corresponds to the S
			// in the signature.
			if (id_getSessionCfgEx_S == IntPtr.Zero)
				id_getSessionCfgEx_S = JNIEnv.GetMethodID (class_ref, "getSessionCfgEx", "(S)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getSessionCfgEx_S, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Java-to-managed entry for getSwipeInfo: one swipe-info argument object and two
		/// byte-array argument objects are mapped to managed peers and passed through unchanged.
		/// </summary>
		static void n_GetSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtSwipeInfoArgI p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtSwipeInfoArgI> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p1 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p2 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetSwipeInfo (p0, p1, p2);
		}

		/// <summary>
		/// Caches the delegate in its cb_ field; the Action has five IntPtr parameters: env, this
		/// and the three argument handles.
		/// </summary>
		static Delegate GetGetSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			if (cb_getSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_getSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_getSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// Calls Java getSwipeInfo with the three argument objects and returns nothing, so any
		/// results come back only through those objects.
		/// </summary>
		public unsafe void GetSwipeInfo (global::Com.Bralazo.Android.Ptapi.Resultarg.IPtSwipeInfoArgI p0, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p1, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p2)
		{
			if (id_getSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_getSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "getSwipeInfo", "(Lcom/bralazo/android/ptapi/resultarg/PtSwipeInfoArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_getSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args);
		}

		/// <summary>
		/// Java-to-managed entry for grab: p0 arrives as a Java byte (B) and is an sbyte here
		/// because Java bytes are signed, and p3 is a Java byte[] handle copied into a managed
		/// array before the call.
		/// </summary>
		static IntPtr n_Grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, sbyte p0, int p1, bool p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array's elements into a new managed array, so writes made
			// by Grab affect only this copy until it is copied back below.
			global::System.Byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p4 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The managed return array is copied into a new Java byte[], and that array's local
			// handle becomes the JNI return value.
			IntPtr __ret = JNIEnv.NewArray (__this.Grab (p0, p1, p2, p3, p4));
			// Copying back after the call lets the Java caller see any changes Grab made to p3;
			// the copy is skipped when p3 is null.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			return __ret;
		}

		/// <summary>
		/// The Func lists env, this, sbyte, int, bool and two handles, then IntPtr for the returned
		/// array, matching "(BIZ[B...)[B".
		/// </summary>
		static Delegate GetGrab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			if (cb_grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, int, bool, IntPtr, IntPtr, IntPtr>) n_Grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// Calls Java grab(byte, int, boolean, byte[], ByteArrayArgI) and returns its byte[] result
		/// as a managed array; p3 travels as a temporary Java array whose contents are copied both
		/// ways.
		/// </summary>
		public unsafe global::System.Byte[] Grab (sbyte p0, int p1, bool p2, byte[] p3, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p4)
		{
			if (id_grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "grab", "(BIZ[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)[B");
			// A Java copy of p3 is made before the call so the Java method works on its own array,
			// and that array's local handle has to be deleted after use.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			// The result array's local reference is taken over by GetArray, while native_p3 is
			// still owned here and is handled just below.
			var __rsval = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// The copy-back and DeleteLocalRef run only when p3 is non-null; if the Java method
			// overwrote, say, the first 4 bytes of its array, those 4 bytes land in p3 here.
			if (p3 != null) {
				JNIEnv.CopyArray (native_p3, p3);
				// Deleting the local reference frees the JNI local slot taken by NewArray, so
				// repeated calls within one native frame do not pile up references.
				JNIEnv.DeleteLocalRef (native_p3);
			}
			return __rsval;
		}

		/// <summary>
		/// Java-to-managed entry for grabWindow: the flow matches the grab entry, with six extra
		/// int arguments (p3 to p8) passed through as plain values and the byte array at p9.
		/// </summary>
		static IntPtr n_GrabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, sbyte p0, int p1, bool p2, int p3, int p4, int p5, int p6, int p7, int p8, IntPtr native_p9, IntPtr native_p10)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Byte[] p9 = (byte[]) JNIEnv.GetArray (native_p9, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p10 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p10, JniHandleOwnership.DoNotTransfer);
			// GrabWindow's managed result is copied into a new Java byte[] whose local handle is
			// returned after p9 has been written back.
			IntPtr __ret = JNIEnv.NewArray (__this.GrabWindow (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10));
			// Copies the managed p9 back into the caller's Java array after the call, but only
			// when p9 is non-null.
			if (p9 != null)
				JNIEnv.CopyArray (p9, native_p9);
			return __ret;
		}

		/// <summary>
		/// The Func has thirteen parameters plus the IntPtr return: env, this, sbyte, int, bool,
		/// six ints and two handles, matching "(BIZIIIIII[B...)[B".
		/// </summary>
		static Delegate GetGrabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			if (cb_grabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_grabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, int, bool, int, int, int, int, int, int, IntPtr, IntPtr, IntPtr>) n_GrabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_grabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// Calls Java grabWindow with the same flow as Grab but eleven arguments, where p9 is the
		/// array whose contents are copied both ways.
		/// </summary>
		public unsafe global::System.Byte[] GrabWindow (sbyte p0, int p1, bool p2, int p3, int p4, int p5, int p6, int p7, int p8, byte[] p9, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p10)
		{
			if (id_grabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_grabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "grabWindow", "(BIZIIIIII[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)[B");
			IntPtr native_p9 = JNIEnv.NewArray (p9);
			// There are eleven slots in signature order: byte, int, boolean, six ints, the Java
			// copy of p9 at index 9 and the p10 handle at index 10.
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
			// As in Grab, TransferLocalRef gives the returned array's reference to GetArray, so
			// only native_p9 remains to release here.
			var __rsval = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_grabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// As in Grab, the Java array's contents are copied back into p9 and the temporary
			// local reference is deleted, both only when p9 is non-null.
			if (p9 != null) {
				JNIEnv.CopyArray (native_p9, p9);
				JNIEnv.DeleteLocalRef (native_p9);
			}
			return __rsval;
		}

		/// <summary>
		/// Java-to-managed entry for identifyMatchOnHost: all ten arguments arrive as object
		/// handles, including boxed Integer and Boolean values, and the short result is returned
		/// directly without any handle conversion.
		/// </summary>
		static short n_IdentifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8, IntPtr native_p9)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Integer and Boolean are boxed Java objects, unlike the primitive int and boolean
			// used by the other methods here, so the Java caller may pass null for them.
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p3 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The PtInputBir[] handle is turned into a managed array of peers, and element changes
			// made during the call are copied back below.
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir[] p4 = (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p5 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p6 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p7 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p7, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p8, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtMatchOnHostParams p9 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtMatchOnHostParams> (native_p9, JniHandleOwnership.DoNotTransfer);
			// The short result needs no conversion because a jshort maps directly to a C# short.
			short __ret = __this.IdentifyMatchOnHost (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9);
			// After the call each element of the managed p4 is written back into the Java array,
			// so element replacements made by IdentifyMatchOnHost reach the Java caller; this step
			// is skipped when p4 is null.
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
			return __ret;
		}

		/// <summary>
		/// Caches the delegate for the identify entry; its Func has twelve IntPtr parameters (env,
		/// this and ten argument handles) and returns short.
		/// </summary>
		static Delegate GetIdentifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_Handler ()
		{
			if (cb_identifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_ == null)
				cb_identifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, short>) n_IdentifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_);
			return cb_identifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_;
		}
	}
}

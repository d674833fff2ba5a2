/*
 * Lets managed code call a Java object through the methods getAvailableMemory, getFingerData,
 * getImageFormat, getLED, getSessionCfgEx, getSwipeInfo, grab and grabWindow. It also lets Java
 * call a managed IPtConnectionI for the same operations, plus identifyMatchOnHost. Each outbound
 * wrapper looks up its Java method ID once and caches it in a static id_ field. It then packs its
 * arguments into a stack-allocated JValue block and invokes the method on Handle through JNIEnv.
 * Each inbound path pairs a static Get...Handler, which builds and caches a delegate, with a
 * static n_ method that turns raw JNI handles into managed objects and calls the managed
 * implementation. Array arguments cross the boundary as copies, so both directions copy the
 * contents back after the call.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi {

	internal partial class IPtConnectionIInvoker : Java.Lang.Object, IPtConnectionI {

		/// <summary>
		/// Calls the Java getAvailableMemory(int) and returns its int result as is. The method ID
		/// is looked up against class_ref on the first call and reused on every later call.
		/// </summary>
		public unsafe int GetAvailableMemory(int p0)
		{
			// IntPtr.Zero marks a method ID that has not been looked up yet. The "(I)I" descriptor
			// must match the Java signature exactly: one int in, one int out.
			if (id_getAvailableMemory_I == IntPtr.Zero)
				id_getAvailableMemory_I = JNIEnv.GetMethodID (class_ref, "getAvailableMemory", "(I)I");
			// One JValue slot per Java parameter. stackalloc places the block in this call's stack
			// frame, so it needs no freeing and is gone once the method returns.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod  (Handle, id_getAvailableMemory_I, __args);
		}
#pragma warning disable 169
		/// <summary>
		/// Creates the delegate that routes Java calls to n_GetFingerData_I on first use, then
		/// returns the cached instance. The Func shape (env, receiver, int) -&gt; IntPtr follows
		/// the JNI calling order: the env pointer and receiver come first, then the int, and an
		/// object handle is returned.
		/// </summary>
		static Delegate GetGetFingerData_IHandler ()
		{
			if (cb_getFingerData_I == null)
				cb_getFingerData_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetFingerData_I);
			return cb_getFingerData_I;
		}

		/// <summary>
		/// Inbound path for getFingerData. It resolves the Java receiver to its managed
		/// IPtConnectionI without taking ownership of the reference, calls GetFingerData, and hands
		/// Java the result as a Java byte array.
		/// </summary>
		static IntPtr n_GetFingerData_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java byte[] from the managed result, and that handle becomes the
			// value Java receives.
			return JNIEnv.NewArray(__this.GetFingerData (p0));
		}
#pragma warning restore 169

		/// <summary>
		/// Calls getFingerData(int) and converts the returned Java byte[] into a managed byte[].
		/// With TransferLocalRef, GetArray takes over the local reference that CallObjectMethod
		/// returned, so this method does not delete it.
		/// </summary>
		public unsafe byte[] GetFingerData(int p0)
		{
			if (id_getFingerData_I == IntPtr.Zero)
				id_getFingerData_I = JNIEnv.GetMethodID (class_ref, "getFingerData", "(I)[B");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getFingerData_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
#pragma warning disable 169
		/// <summary>
		/// Same lazy delegate caching as the other handlers. The delegate returns an IntPtr because
		/// getImageFormat returns an object reference.
		/// </summary>
		static Delegate GetGetImageFormat_IHandler ()
		{
			if (cb_getImageFormat_I == null)
				cb_getImageFormat_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetImageFormat_I);
			return cb_getImageFormat_I;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a local reference to the PtImgFormat that the managed
		/// implementation returned.
		/// </summary>
		static IntPtr n_GetImageFormat_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetImageFormat (p0));
		}
#pragma warning restore 169

		/// <summary>
		/// Wraps the returned Java PtImgFormat as its managed peer. TransferLocalRef makes the
		/// wrapper the owner of the local reference from the call, so no explicit delete follows.
		/// </summary>
		public unsafe global::Com.Bralazo.Android.Ptapi.Struct.PtImgFormat GetImageFormat(int p0)
		{
			if (id_getImageFormat_I == IntPtr.Zero)
				id_getImageFormat_I = JNIEnv.GetMethodID (class_ref, "getImageFormat", "(I)Lcom/bralazo/android/ptapi/struct/PtImgFormat;");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Struct.PtImgFormat> (JNIEnv.CallObjectMethod  (Handle, id_getImageFormat_I, __args), JniHandleOwnership.TransferLocalRef);
		}
#pragma warning disable 169
		/// <summary>
		/// Uses an Action rather than a Func because the getLED descriptor ends in ")V", so the
		/// callback returns nothing to Java.
		/// </summary>
		static Delegate GetGetLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Handler ()
		{
			if (cb_getLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_ == null)
				cb_getLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_);
			return cb_getLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_;
		}

		/// <summary>
		/// getLED returns void, so any output from the managed implementation can reach the Java
		/// caller only through the three IntegerArgI objects resolved here.
		/// </summary>
		static void n_GetLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p0 = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p1 = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p2 = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetLED (p0, p1, p2);
		}
#pragma warning restore 169

		/// <summary>
		/// Passes the three IntegerArgI objects to Java getLED by their handles, so Java works on
		/// the same objects the caller holds. Any state Java sets on them can be read after this
		/// method returns.
		/// </summary>
		public unsafe void GetLED(global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p0, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p1, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p2)
		{
			if (id_getLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_ == IntPtr.Zero)
				id_getLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_ = JNIEnv.GetMethodID (class_ref, "getLED", "(Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;)V");
			// Slot order must follow the JNI descriptor. Three object references go in positions
			// 0, 1 and 2.
			JValue *__args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_getLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_, __args);
		}
#pragma warning disable 169
		/// <summary>
		/// The short parameter corresponds to the 'S' in the descriptor, a 16-bit Java short.
		/// </summary>
		static Delegate GetGetSessionCfgEx_SHandler ()
		{
			if (cb_getSessionCfgEx_S == null)
				cb_getSessionCfgEx_S = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short, IntPtr>) n_GetSessionCfgEx_S);
			return cb_getSessionCfgEx_S;
		}

		/// <summary>
		/// The result is typed only as Java.Lang.Object, so whatever object the implementation
		/// returns goes back to Java as a local reference without any conversion.
		/// </summary>
		static IntPtr n_GetSessionCfgEx_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSessionCfgEx (p0));
		}
#pragma warning restore 169

		/// <summary>
		/// Java declares the return type as Object, so callers get a plain Java.Lang.Object wrapper
		/// and must convert it to whatever concrete type they expect.
		/// </summary>
		public unsafe global::Java.Lang.Object GetSessionCfgEx(short p0)
		{
			if (id_getSessionCfgEx_S == IntPtr.Zero)
				id_getSessionCfgEx_S = JNIEnv.GetMethodID (class_ref, "getSessionCfgEx", "(S)Ljava/lang/Object;");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getSessionCfgEx_S, __args), JniHandleOwnership.TransferLocalRef);
		}
#pragma warning disable 169
		/// <summary>
		/// Action shape again: getSwipeInfo is void in Java, and all three arguments arrive as
		/// object handles.
		/// </summary>
		static Delegate GetGetSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			if (cb_getSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_getSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_getSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// Resolves one PtSwipeInfoArgI and two ByteArrayArgI holders, then calls GetSwipeInfo. As
		/// with GetLED, the void return leaves these holders as the only channel for data back to
		/// Java.
		/// </summary>
		static void n_GetSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtSwipeInfoArgI p0 = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Resultarg.IPtSwipeInfoArgI> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p1 = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p2 = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetSwipeInfo (p0, p1, p2);
		}
#pragma warning restore 169

		/// <summary>
		/// Passes the three holder objects by handle to Java getSwipeInfo. Changes Java makes to
		/// them are visible to the caller afterwards, because they are the same Java objects.
		/// </summary>
		public unsafe void GetSwipeInfo(global::Com.Bralazo.Android.Ptapi.Resultarg.IPtSwipeInfoArgI p0, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p1, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p2)
		{
			if (id_getSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_getSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "getSwipeInfo", "(Lcom/bralazo/android/ptapi/resultarg/PtSwipeInfoArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V");
			JValue *__args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_getSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args);
		}
#pragma warning disable 169
		/// <summary>
		/// After env and receiver, the Func parameters follow the descriptor (BIZ[B…)[B: sbyte for
		/// Java byte, int, bool for Java boolean, then the byte[] and the ByteArrayArgI as handles,
		/// with an IntPtr array result.
		/// </summary>
		static Delegate GetGrab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			if (cb_grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, int, bool, IntPtr, IntPtr, IntPtr>) n_Grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// Unlike the object arguments, the Java byte[] becomes a separate managed array. After
		/// Grab runs, its contents are written back into native_p3 so the Java caller sees any
		/// changes the implementation made.
		/// </summary>
		static IntPtr n_Grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_(IntPtr jnienv, IntPtr native__this, sbyte p0, int p1, bool p2, IntPtr native_p3, IntPtr native_p4)
		{
			Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because this array reference belongs to the Java caller and
			// must stay valid after this method returns.
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p4 = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The return value is converted to a Java array before the write-back. Both the result
			// and the updated p3 are ready when control goes back to Java.
			IntPtr __ret = JNIEnv.NewArray(__this.Grab (p0, p1, p2, p3, p4));
			// The copy-back runs only when p3 is non-null.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			return __ret;
		}
#pragma warning restore 169

		/// <summary>
		/// Sends p3 to Java grab as a new Java byte[], then copies that array's contents back into
		/// p3. For example, if p3 is {0,0,0,0} and Java fills its array with {1,2,3,4}, p3 holds
		/// {1,2,3,4} afterwards. The returned byte[] is a separate managed array.
		/// </summary>
		public unsafe byte[] Grab(sbyte p0, int p1, bool p2, byte[] p3, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p4)
		{
			if (id_grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "grab", "(BIZ[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)[B");
			// A Java array is created from p3 before the call because JNI takes only Java
			// references, not managed arrays.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JValue *__args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Copy-back and release happen only for a non-null p3. The returned array's reference
			// is released by GetArray under TransferLocalRef, not here.
			if (p3 != null) {
				// The contents must be read out before DeleteLocalRef frees the Java array on the
				// next line.
				JNIEnv.CopyArray (native_p3, p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
			return __ret;
		}
#pragma warning disable 169
		/// <summary>
		/// The descriptor (BIZIIIIII[B…)[B gives a byte, an int, a boolean, six ints, a byte[] and
		/// a ByteArrayArgI. With env, receiver and the IntPtr return, that is the Func's fourteen
		/// type arguments.
		/// </summary>
		static Delegate GetGrabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			if (cb_grabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_grabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, int, bool, int, int, int, int, int, int, IntPtr, IntPtr, IntPtr>) n_GrabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_grabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// Same handling as n_Grab, with six extra ints passed straight through. p9 is the array
		/// copied back into the Java caller's array after GrabWindow returns.
		/// </summary>
		static IntPtr n_GrabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_(IntPtr jnienv, IntPtr native__this, sbyte p0, int p1, bool p2, int p3, int p4, int p5, int p6, int p7, int p8, IntPtr native_p9, IntPtr native_p10)
		{
			Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p9 = (byte[]) JNIEnv.GetArray (native_p9, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p10 = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p10, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray(__this.GrabWindow (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10));
			if (p9 != null)
				JNIEnv.CopyArray (p9, native_p9);
			return __ret;
		}
#pragma warning restore 169

		/// <summary>
		/// Same marshalling as Grab, with six more ints between the boolean and the array. p9 is
		/// the buffer that receives the Java array's contents after the call.
		/// </summary>
		public unsafe byte[] GrabWindow(sbyte p0, int p1, bool p2, int p3, int p4, int p5, int p6, int p7, int p8, byte[] p9, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p10)
		{
			if (id_grabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_grabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "grabWindow", "(BIZIIIIII[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)[B");
			IntPtr native_p9 = JNIEnv.NewArray (p9);
			// Eleven slots in descriptor order. Index 9 holds native_p9, the Java copy, not the
			// managed p9.
			JValue *__args = stackalloc JValue [11];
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
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_grabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Read back before deleting, as in Grab. A null p9 skips both steps.
			if (p9 != null) {
				JNIEnv.CopyArray (native_p9, p9);
				JNIEnv.DeleteLocalRef (native_p9);
			}
			return __ret;
		}
#pragma warning disable 169
		/// <summary>
		/// Only the inbound direction of identifyMatchOnHost appears in this class. The callback
		/// returns a Java short, so the Func ends in short, and all ten arguments arrive as object
		/// handles.
		/// </summary>
		static Delegate GetIdentifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_Handler ()
		{
			if (cb_identifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_ == null)
				cb_identifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, short>) n_IdentifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_);
			return cb_identifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_;
		}

		/// <summary>
		/// Unwraps the ten Java arguments into managed objects, calls IdentifyMatchOnHost, and
		/// returns its short to Java unchanged. The PtInputBir array is the only argument that
		/// needs a copy-back.
		/// </summary>
		static short n_IdentifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8, IntPtr native_p9)
		{
			Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The descriptor declares java.lang.Integer and java.lang.Boolean, so these three
			// arrive as boxed Java objects, not primitive values.
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p2 = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p3 = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The PtInputBir array becomes a managed array of wrapper objects. Any element the
			// implementation replaces reaches Java only through the copy-back below.
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir[] p4 = (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p5 = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p6 = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p7 = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p7, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8 = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p8, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtMatchOnHostParams p9 = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Struct.PtMatchOnHostParams> (native_p9, JniHandleOwnership.DoNotTransfer);
			short __ret = __this.IdentifyMatchOnHost (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9);
			// When the array is non-null, its managed elements are written back into the Java
			// array so the Java caller sees any replaced elements.
			if (p4 != null)
				JNIEnv.CopyArray<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (p4, native_p4);
			return __ret;
		}
#pragma warning restore 169

	}
}

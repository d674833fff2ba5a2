/*
 * Forwards calls made on a managed IPtConnectionAdvancedI to a Java object through JNI, and
 * provides the static entry points a Java caller reaches to run a managed implementation of the
 * same interface. Each public method looks up its Java method ID on first use and caches it in a
 * static field. It then packs its arguments into a stack buffer of JValue in the order the JNI
 * descriptor lists them and invokes the method on this object's Handle. Each static Get…Handler
 * lazily builds and caches a delegate around the matching n_ method, which wraps the raw JNI
 * handles as managed objects and calls the interface method. Byte arrays cross the boundary as
 * copies, so both directions copy the array back after the call to make in-place writes visible to
 * the caller.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi {

	internal partial class IPtConnectionAdvancedIInvoker : global::Java.Lang.Object, global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI {

		public unsafe void SetImageFormat (int p0, global::Com.Bralazo.Android.Ptapi.Struct.PtImgFormat p1, int p2)
		{
			// The method ID is looked up once against class_ref and kept in the static field, with
			// IntPtr.Zero meaning "not looked up yet". The name and descriptor string must match
			// the Java declaration exactly or the lookup cannot find the method.
			if (id_setImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I == IntPtr.Zero)
				id_setImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I = JNIEnv.GetMethodID (class_ref, "setImageFormat", "(ILcom/bralazo/android/ptapi/struct/PtImgFormat;I)V");
			// stackalloc puts the three JValue slots on this call's stack, so the buffer is valid
			// only until the method returns. Slot order must follow the Java parameter order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The cast to Java.Lang.Object selects the base Handle, which is the JNI reference of
			// the Java object this invoker wraps.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_SetLED_III on the first request and returns the cached
		/// cb_setLED_III afterwards, so every request gets the same instance. The Action type lists
		/// the JNI env pointer, the object handle and the three ints.
		/// </summary>
		static Delegate GetSetLED_IIIHandler ()
		{
			if (cb_setLED_III == null)
				cb_setLED_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_SetLED_III);
			return cb_setLED_III;
		}

		/// <summary>
		/// Entry point for a call arriving from Java, where native__this is a raw handle. It is
		/// wrapped without taking ownership and forwarded to whichever managed SetLED implements
		/// the interface.
		/// </summary>
		static void n_SetLED_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			// DoNotTransfer leaves the reference with the Java caller, so the wrapper must not
			// delete it.
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLED (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern as SetImageFormat with descriptor (III)V: three Java ints and no return
		/// value.
		/// </summary>
		public unsafe void SetLED (int p0, int p1, int p2)
		{
			if (id_setLED_III == IntPtr.Zero)
				id_setLED_III = JNIEnv.GetMethodID (class_ref, "setLED", "(III)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setLED_III, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_SetSessionCfgEx_SLjava_lang_Object_. Java short arrives as C#
		/// short, and the object argument arrives as an IntPtr handle.
		/// </summary>
		static Delegate GetSetSessionCfgEx_SLjava_lang_Object_Handler ()
		{
			if (cb_setSessionCfgEx_SLjava_lang_Object_ == null)
				cb_setSessionCfgEx_SLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short, IntPtr>) n_SetSessionCfgEx_SLjava_lang_Object_);
			return cb_setSessionCfgEx_SLjava_lang_Object_;
		}

		/// <summary>
		/// Both handles are wrapped with DoNotTransfer because the Java caller still owns its
		/// references.
		/// </summary>
		static void n_SetSessionCfgEx_SLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, short p0, IntPtr native_p1)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The second argument is wrapped as a plain Java.Lang.Object, matching
			// Ljava/lang/Object; in the descriptor, so the implementation receives it without a
			// more specific type.
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSessionCfgEx (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// p0 maps to Java short (S in the descriptor) and p1 to java.lang.Object, so any
		/// Java.Lang.Object subclass can be passed.
		/// </summary>
		public unsafe void SetSessionCfgEx (short p0, global::Java.Lang.Object p1)
		{
			if (id_setSessionCfgEx_SLjava_lang_Object_ == IntPtr.Zero)
				id_setSessionCfgEx_SLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setSessionCfgEx", "(SLjava/lang/Object;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setSessionCfgEx_SLjava_lang_Object_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type is Func rather than Action because Java sleep returns an int, carried
		/// back by the last type argument.
		/// </summary>
		static Delegate GetSleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_Handler ()
		{
			if (cb_sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_ == null)
				cb_sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int>) n_Sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_);
			return cb_sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_;
		}

		/// <summary>
		/// Returns whatever the managed Sleep returns, unchanged, so the Java caller gets the same
		/// int.
		/// </summary>
		static int n_Sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Sleep (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses CallIntMethod instead of CallVoidMethod because the descriptor ends in I; the int
		/// from Java is returned as is.
		/// </summary>
		public unsafe int Sleep (int p0, global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback p1)
		{
			if (id_sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_ == IntPtr.Zero)
				id_sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_ = JNIEnv.GetMethodID (class_ref, "sleep", "(ILcom/bralazo/android/ptapi/callback/PtIdleCallback;)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			int __ret = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_, __args);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_SleepThenCapture…. Its eleven parameters are the env pointer,
		/// the object handle and the nine Java arguments, with Java byte as sbyte and every object
		/// or array as IntPtr.
		/// </summary>
		static Delegate GetSleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			if (cb_sleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_sleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte, int, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_sleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// Wraps each object handle and copies the Java byte[] into a managed array. It then runs
		/// the managed SleepThenCapture and writes the managed array back into the Java array.
		/// </summary>
		static void n_SleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, int p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p3 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p4 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p5 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p6 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p6, JniHandleOwnership.DoNotTransfer);
			// GetArray yields a managed copy of the Java byte[], so changes made by the
			// implementation reach Java only through the CopyArray below.
			byte[] p7 = (byte[]) JNIEnv.GetArray (native_p7, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p8, JniHandleOwnership.DoNotTransfer);
			__this.SleepThenCapture (p0, p1, p2, p3, p4, p5, p6, p7, p8);
			// The copy-back runs after the call and only when a managed array was produced; for a
			// null Java array there is nothing to write back into.
			if (p7 != null)
				JNIEnv.CopyArray (p7, native_p7);
		}
#pragma warning restore 0169

		/// <summary>
		/// p1 is sbyte because Java byte is signed (B in the descriptor), so a managed -1 arrives
		/// in Java as byte -1. p7 is an in/out buffer: its contents are sent to Java, and whatever
		/// Java writes into its copy is copied back.
		/// </summary>
		public unsafe void SleepThenCapture (global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback p0, sbyte p1, int p2, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p3, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p4, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p5, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p6, byte[] p7, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8)
		{
			if (id_sleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_sleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "sleepThenCapture", "(Lcom/bralazo/android/ptapi/callback/PtIdleCallback;BILcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V");
			// NewArray makes a Java byte[] holding a copy of p7. The JValue slot below passes that
			// Java array, not the managed one.
			IntPtr native_p7 = JNIEnv.NewArray (p7);
			JValue* __args = stackalloc JValue [9];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			// Slot 7 takes native_p7, the Java copy, because a managed byte[] cannot be handed to
			// JNI directly.
			__args [7] = new JValue (native_p7);
			__args [8] = new JValue (p8);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_sleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args);
			// Once the Java call returns, copy the Java array's contents into p7 so writes made in
			// Java become visible, and only then release the local reference, since releasing
			// first would leave nothing to copy from. Both steps run only for a non-null p7.
			if (p7 != null) {
				JNIEnv.CopyArray (native_p7, p7);
				JNIEnv.DeleteLocalRef (native_p7);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Differs from the capture handler by the extra bool (Z in the descriptor) after the int,
		/// and by a ByteArrayArgI where capture takes two PtBirArgI.
		/// </summary>
		static Delegate GetSleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			if (cb_sleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_sleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte, int, bool, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_sleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// Same flow as n_SleepThenCapture: wrap handles without ownership, copy p7 in, call the
		/// managed SleepThenGrab, then copy p7 back. The bool p3 is passed straight through.
		/// </summary>
		static void n_SleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, int p2, bool p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p4 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p5 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p6 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p6, JniHandleOwnership.DoNotTransfer);
			byte[] p7 = (byte[]) JNIEnv.GetArray (native_p7, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p8, JniHandleOwnership.DoNotTransfer);
			__this.SleepThenGrab (p0, p1, p2, p3, p4, p5, p6, p7, p8);
			// Without this copy, Java would keep the original contents of its byte[] and miss what
			// the managed implementation wrote.
			if (p7 != null)
				JNIEnv.CopyArray (p7, native_p7);
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor (…;BIZ…[B…;)V means a Java byte, int and boolean, then two IntegerArgI, a
		/// ByteArrayArgI, the byte[] and a last ByteArrayArgI. The nine JValue slots below follow
		/// that order.
		/// </summary>
		public unsafe void SleepThenGrab (global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback p0, sbyte p1, int p2, bool p3, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p4, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p5, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p6, byte[] p7, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8)
		{
			if (id_sleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_sleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "sleepThenGrab", "(Lcom/bralazo/android/ptapi/callback/PtIdleCallback;BIZLcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V");
			// Same round trip as SleepThenCapture: the Java copy created here is read back into p7
			// and released once the call returns.
			IntPtr native_p7 = JNIEnv.NewArray (p7);
			JValue* __args = stackalloc JValue [9];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (native_p7);
			__args [8] = new JValue (p8);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_sleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args);
			// Copy before deleting the local reference, and skip both for a null p7.
			if (p7 != null) {
				JNIEnv.CopyArray (native_p7, p7);
				JNIEnv.DeleteLocalRef (native_p7);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Func with an int result, because storeFinger returns I.
		/// </summary>
		static Delegate GetStoreFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_Handler ()
		{
			if (cb_storeFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_ == null)
				cb_storeFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_StoreFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_);
			return cb_storeFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_;
		}

		/// <summary>
		/// Wraps the PtInputBir handle as its managed class and returns the int from the managed
		/// StoreFinger to Java.
		/// </summary>
		static int n_StoreFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.StoreFinger (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes one PtInputBir object and returns the int Java gives back, unchanged.
		/// </summary>
		public unsafe int StoreFinger (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0)
		{
			if (id_storeFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_ == IntPtr.Zero)
				id_storeFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_ = JNIEnv.GetMethodID (class_ref, "storeFinger", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int __ret = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_storeFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_, __args);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// In Func&lt;IntPtr, IntPtr, IntPtr, IntPtr&gt;, the returned IntPtr is the handle of the
		/// Java byte[] result.
		/// </summary>
		static Delegate GetTransact_arrayBHandler ()
		{
			if (cb_transact_arrayB == null)
				cb_transact_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Transact_arrayB);
			return cb_transact_arrayB;
		}

		/// <summary>
		/// Java hands in a byte[] and expects a byte[] back. The input is copied to a managed array
		/// and Transact runs. Its result becomes a new Java array whose handle is returned.
		/// </summary>
		static IntPtr n_Transact_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// NewArray builds a fresh Java array from the returned bytes, so even if Transact
			// returns p0 itself, Java receives an array separate from its argument.
			IntPtr __ret = JNIEnv.NewArray (__this.Transact (p0));
			// Afterwards the input copy is written back, so Java also sees changes the
			// implementation made to p0.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends p0 to Java transact and returns the Java byte[] result as a managed array. p0 also
		/// works as in/out, receiving whatever Java wrote into its copy.
		/// </summary>
		public unsafe byte[] Transact (byte[] p0)
		{
			if (id_transact_arrayB == IntPtr.Zero)
				id_transact_arrayB = JNIEnv.GetMethodID (class_ref, "transact", "([B)[B");
			// The Java copy of the input is created here and deleted below, once its contents have
			// been read back.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef passes ownership of the returned local reference to GetArray, so
			// this method does not delete that reference itself. By contrast, native_p0, created
			// here, is deleted below.
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_transact_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Copy-back and release happen only for a non-null p0, in that order.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Action with two ints and the byte[] handle, because updateFingerPayload returns nothing
		/// (V).
		/// </summary>
		static Delegate GetUpdateFingerPayload_IIarrayBHandler ()
		{
			if (cb_updateFingerPayload_IIarrayB == null)
				cb_updateFingerPayload_IIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_UpdateFingerPayload_IIarrayB);
			return cb_updateFingerPayload_IIarrayB;
		}

		/// <summary>
		/// Copies the Java byte[] to a managed array and calls the managed UpdateFingerPayload with
		/// the two ints. It then writes the array back so Java sees any in-place change.
		/// </summary>
		static void n_UpdateFingerPayload_IIarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.UpdateFingerPayload (p0, p1, p2);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor (II[B)V means two ints and a byte[]. p2 is copied to Java before the call and
		/// copied back afterwards, so it works as an in/out buffer.
		/// </summary>
		public unsafe void UpdateFingerPayload (int p0, int p1, byte[] p2)
		{
			if (id_updateFingerPayload_IIarrayB == IntPtr.Zero)
				id_updateFingerPayload_IIarrayB = JNIEnv.GetMethodID (class_ref, "updateFingerPayload", "(II[B)V");
			// The JValue slot below must carry this Java array handle, not p2 itself.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_updateFingerPayload_IIarrayB, __args);
			// Copy-back and release are skipped for a null p2, the same guard used by the other
			// array methods.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

	}
}

/*
 * Bridges a Java connection interface and .NET in both directions through the Java Native
 * Interface (JNI). Each Get...Handler method lazily builds and caches a delegate around its n_
 * method. Java invokes that n_ method when it calls into a managed implementation, and the method
 * turns raw JNI handles into managed objects, calls the interface member, and converts results and
 * modified byte arrays back. The public methods go the other way: they look up and cache a Java
 * method ID by name and JNI signature on first use, pack the arguments into a stack-allocated
 * JValue buffer, and call the Java object behind Handle. Byte arrays cross as copies in both
 * directions, so each side copies the other's changes back after the call returns.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi {
	internal partial class IPtConnectionIInvoker : global::Java.Lang.Object, global::Com.Bralazo.Android.Ptapi.IPtConnectionI {

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for Java's setLED(int,int,int). The first call wraps n_SetLED_III
		/// and stores it in cb_setLED_III, and later calls reuse that instance. The Action type
		/// arguments must line up with n_SetLED_III: two IntPtr for the JNI environment and the
		/// target object, then one int per Java int parameter.
		/// </summary>
		static Delegate GetSetLED_IIIHandler ()
		{
			if (cb_setLED_III == null)
				cb_setLED_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_SetLED_III);
			return cb_setLED_III;
		}

		/// <summary>
		/// Java reaches this method when setLED is invoked on a managed implementation. jnienv is
		/// the calling thread's JNI environment and native__this is the Java object the call was
		/// made on; the three ints arrive unchanged.
		/// </summary>
		static void n_SetLED_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			// GetObject maps the Java object to its managed peer. DoNotTransfer leaves the JNI
			// local reference owned by the calling Java frame, so the wrapper must not release it.
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetLED (p0, p1, p2);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// A Java short parameter ('S' in the signature) arrives as a C# short. The Object
		/// parameter arrives as a raw IntPtr handle that n_SetSessionCfgEx_SLjava_lang_Object_
		/// converts.
		/// </summary>
		static Delegate GetSetSessionCfgEx_SLjava_lang_Object_Handler ()
		{
			if (cb_setSessionCfgEx_SLjava_lang_Object_ == null)
				cb_setSessionCfgEx_SLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short, IntPtr>) n_SetSessionCfgEx_SLjava_lang_Object_);
			return cb_setSessionCfgEx_SLjava_lang_Object_;
		}

		static void n_SetSessionCfgEx_SLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, short p0, IntPtr native_p1)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Object argument is resolved with the overload that takes no JNI environment,
			// and, as with __this, ownership of the handle stays with Java. The result is typed
			// only as Java.Lang.Object, so the implementation must cast it to use anything more
			// specific.
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetSessionCfgEx (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The Func's final int is the return type, matching the 'I' after the closing parenthesis
		/// of Java's sleep signature.
		/// </summary>
		static Delegate GetSleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_Handler ()
		{
			if (cb_sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_ == null)
				cb_sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int>) n_Sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_);
			return cb_sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_;
		}

		/// <summary>
		/// Unlike the void handlers, this one hands the implementation's int result straight back
		/// to Java as the JNI return value. No conversion is needed because a Java int and a C# int
		/// are both 32-bit signed values.
		/// </summary>
		static int n_Sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Sleep (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Nine Java parameters map to nine delegate slots after the two JNI handles. Objects and
		/// the byte array travel as IntPtr, a Java byte 'B' as sbyte, and a Java int 'I' as int.
		/// Java bytes are signed, which is why sbyte is used rather than byte.
		/// </summary>
		static Delegate GetSleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			if (cb_sleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_sleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte, int, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_sleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// Each object-typed argument is mapped to its managed peer, including result holders such
		/// as IIntegerArgI and IPtBirArgI. Any methods the implementation calls on them therefore
		/// act on the same Java objects the caller passed.
		/// </summary>
		static void n_SleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, int p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p3 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p4 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p4, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p5 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p5, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p6 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p6, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed copy of the Java byte array, not a view of it. Writes the
			// implementation makes to p7 stay invisible to Java until they are copied back below.
			byte[] p7 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p7, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p8, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SleepThenCapture (p0, p1, p2, p3, p4, p5, p6, p7, p8);
			// The copy-back must come after SleepThenCapture returns, so that the Java caller's
			// array holds whatever the managed code wrote into it. Only a non-null managed copy is
			// written back, so a null argument skips this step.
			if (p7 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p7, native_p7);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same layout as the capture handler, with two differences. A Java boolean 'Z', carried as
		/// bool, follows the int, and a single ByteArrayArgI replaces the two PtBirArgI, which
		/// keeps the count at nine parameters.
		/// </summary>
		static Delegate GetSleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			if (cb_sleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_sleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte, int, bool, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_sleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// p1, p2 and p3 are primitives and pass through unchanged; only the handle-typed arguments
		/// need mapping.
		/// </summary>
		static void n_SleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, int p2, bool p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p4 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p4, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p5 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p5, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p6 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p6, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p7 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p7, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p8, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// As in the capture handler, the managed copy p7 is written into the Java array only
			// after the call, so in-place changes reach the Java caller.
			__this.SleepThenGrab (p0, p1, p2, p3, p4, p5, p6, p7, p8);
			if (p7 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p7, native_p7);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The Func has one IntPtr for the PtInputBir argument and an int return, matching the
		/// '(L...PtInputBir;)I' signature.
		/// </summary>
		static Delegate GetStoreFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_Handler ()
		{
			if (cb_storeFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_ == null)
				cb_storeFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_StoreFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_);
			return cb_storeFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_;
		}

		static int n_StoreFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// PtInputBir is mapped as a concrete class rather than an interface. The int that
			// StoreFinger returns goes back to Java unchanged.
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			int __ret = __this.StoreFinger (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for transact(byte[]) returning byte[]. Both the argument and the
		/// return value travel as IntPtr array handles.
		/// </summary>
		static Delegate GetTransact_arrayBHandler ()
		{
			if (cb_transact_arrayB == null)
				cb_transact_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Transact_arrayB);
			return cb_transact_arrayB;
		}

		static IntPtr n_Transact_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			// NewArray copies the managed result into a fresh Java array and returns its handle,
			// which becomes the JNI return value handed to Java. The result is converted before p0
			// is copied back.
			IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.Transact (p0));
			// The copy into the caller's array happens after Transact, so any changes the
			// implementation made to its request buffer also reach Java.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The signature '(II[B)V' is two Java ints followed by a byte array, mapped here to int,
		/// int and IntPtr.
		/// </summary>
		static Delegate GetUpdateFingerPayload_IIarrayBHandler ()
		{
			if (cb_updateFingerPayload_IIarrayB == null)
				cb_updateFingerPayload_IIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_UpdateFingerPayload_IIarrayB);
			return cb_updateFingerPayload_IIarrayB;
		}

		static void n_UpdateFingerPayload_IIarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.UpdateFingerPayload (p0, p1, p2);
			// p2 is a copy, so writing it back after UpdateFingerPayload is what lets the
			// implementation fill or alter the caller's buffer in place.
			if (p2 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's setImageFormat on the object behind this wrapper. The signature
		/// '(ILcom/bralazo/android/ptapi/struct/PtImgFormat;I)V' reads as int, PtImgFormat, int,
		/// returning void, so the three JValue slots must hold p0, p1 and p2 in that order.
		/// </summary>
		public unsafe void SetImageFormat (int p0, global::Com.Bralazo.Android.Ptapi.Struct.PtImgFormat p1, int p2)
		{
			// A JNI method ID stays valid while its class is loaded, so it is looked up once
			// against class_ref and then reused. IntPtr.Zero marks an ID that has not been looked
			// up yet.
			if (id_setImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I == IntPtr.Zero)
				id_setImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I = JNIEnv.GetMethodID (class_ref, "setImageFormat", "(ILcom/bralazo/android/ptapi/struct/PtImgFormat;I)V");

			// stackalloc keeps the argument buffer on the stack for this call only. CallVoidMethod
			// reads it synchronously, so the buffer does not need to outlive the method.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I, __args);
		}

		/// <summary>
		/// Forwards three ints to Java's setLED through the signature '(III)V'. Each int maps
		/// directly to a Java int, so no conversion is needed.
		/// </summary>
		public unsafe void SetLED (int p0, int p1, int p2)
		{
			if (id_setLED_III == IntPtr.Zero)
				id_setLED_III = JNIEnv.GetMethodID (class_ref, "setLED", "(III)V");

			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setLED_III, __args);
		}

		public unsafe void SetSessionCfgEx (short p0, global::Java.Lang.Object p1)
		{
			if (id_setSessionCfgEx_SLjava_lang_Object_ == IntPtr.Zero)
				id_setSessionCfgEx_SLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setSessionCfgEx", "(SLjava/lang/Object;)V");

			JValue* __args = stackalloc JValue [2];
			// p0 is a C# short passed as a Java short 'S', and p1 goes through as an object
			// reference for 'Ljava/lang/Object;'.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSessionCfgEx_SLjava_lang_Object_, __args);
		}

		/// <summary>
		/// Calls Java's sleep and returns its int result. CallIntMethod is used because the
		/// signature ends in 'I'.
		/// </summary>
		public unsafe int Sleep (int p0, global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback p1)
		{
			if (id_sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_ == IntPtr.Zero)
				id_sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_ = JNIEnv.GetMethodID (class_ref, "sleep", "(ILcom/bralazo/android/ptapi/callback/PtIdleCallback;)I");

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_, __args);
			return __ret;
		}

		/// <summary>
		/// Forwards to Java's sleepThenCapture with nine arguments. Primitives and Java objects go
		/// into JValue slots directly. The managed byte[] p7 has no Java identity, so it is first
		/// copied into a new Java array and copied back afterwards.
		/// </summary>
		public unsafe void SleepThenCapture (global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback p0, sbyte p1, int p2, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p3, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p4, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p5, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p6, byte[] p7, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8)
		{
			if (id_sleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_sleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "sleepThenCapture", "(Lcom/bralazo/android/ptapi/callback/PtIdleCallback;BILcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V");

			// NewArray creates a JNI local reference to a Java copy of p7, and it is this handle,
			// not p7, that fills slot 7.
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
			JNIEnv.CallVoidMethod (Handle, id_sleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args);
			// After the Java call, CopyArray pulls any Java-side writes back into p7, and only
			// then is the local reference deleted, since deleting first would leave nothing to
			// copy from. The release matters because JNI local references otherwise pile up until
			// control returns to Java, and the local reference table has a limit.
			if (p7 != null) {
				JNIEnv.CopyArray (native_p7, p7);
				JNIEnv.DeleteLocalRef (native_p7);
			}
		}

		/// <summary>
		/// Forwards to Java's sleepThenGrab. It follows the same array round trip as
		/// SleepThenCapture, with p3 passed as a Java boolean 'Z'.
		/// </summary>
		public unsafe void SleepThenGrab (global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback p0, sbyte p1, int p2, bool p3, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p4, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p5, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p6, byte[] p7, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8)
		{
			if (id_sleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_sleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "sleepThenGrab", "(Lcom/bralazo/android/ptapi/callback/PtIdleCallback;BIZLcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V");

			// For example, a 4-byte p7 becomes a 4-element Java byte array here. If Java
			// overwrites its elements, those values are copied back into p7 below.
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
			JNIEnv.CallVoidMethod (Handle, id_sleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args);
			// Same order as in SleepThenCapture: copy the contents back, then release the local
			// reference.
			if (p7 != null) {
				JNIEnv.CopyArray (native_p7, p7);
				JNIEnv.DeleteLocalRef (native_p7);
			}
		}

		/// <summary>
		/// Passes a PtInputBir object to Java's storeFinger and returns its int result. The JValue
		/// carries the JNI handle of the PtInputBir wrapper.
		/// </summary>
		public unsafe int StoreFinger (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0)
		{
			if (id_storeFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_ == IntPtr.Zero)
				id_storeFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_ = JNIEnv.GetMethodID (class_ref, "storeFinger", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;)I");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_storeFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_, __args);
			return __ret;
		}

		/// <summary>
		/// Sends a byte array to Java's transact and returns Java's reply as a new managed array.
		/// Two arrays are involved: the request, which is copied to Java and back like in the other
		/// array methods, and the reply, which is converted and released here.
		/// </summary>
		public unsafe byte[] Transact (byte[] p0)
		{
			if (id_transact_arrayB == IntPtr.Zero)
				id_transact_arrayB = JNIEnv.GetMethodID (class_ref, "transact", "([B)[B");

			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef hands the returned array's local reference to GetArray, which
			// releases it after copying the contents into the managed result. The reply therefore
			// needs no separate DeleteLocalRef.
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_transact_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Copying the request back keeps any in-place changes Java made visible in p0 to the
			// caller.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Passes two ints and a byte array to Java's updateFingerPayload ('(II[B)V'). It uses the
		/// same copy-in, call, copy-back and release sequence as the other array methods, so any
		/// changes Java makes to the payload end up in p2.
		/// </summary>
		public unsafe void UpdateFingerPayload (int p0, int p1, byte[] p2)
		{
			if (id_updateFingerPayload_IIarrayB == IntPtr.Zero)
				id_updateFingerPayload_IIarrayB = JNIEnv.GetMethodID (class_ref, "updateFingerPayload", "(II[B)V");

			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateFingerPayload_IIarrayB, __args);
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}
}

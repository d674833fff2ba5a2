/*
 * Lets C# code call a Java object that implements PtGlobalI through JNI, and lets Java call a
 * managed IPtGlobalI back through static callbacks. The constructor checks the handle's type, then
 * keeps a global reference to the object's runtime class. Each outgoing method looks up its Java
 * method ID against that class the first time it runs, packs its arguments into a JValue array,
 * makes the call, converts the result, and deletes any local references it made. Each n_ callback
 * goes the other way: it finds the managed instance from the native this pointer, converts the
 * arguments, calls the interface method and returns any object result as a local JNI handle.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi {

	/// <summary>
	/// Binds this type to the Java interface name. DoNotGenerateAcw means no Java callable wrapper
	/// is produced for this invoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/bralazo/android/ptapi/PtGlobalI", DoNotGenerateAcw=true)]
	internal class IPtGlobalIInvoker : Java.Lang.Object, global::Com.Bralazo.Android.Ptapi.IPtGlobalI {
		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, set once in the
		/// constructor. Every method ID is looked up against it, so it must stay valid until
		/// Dispose sets it back to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Looked up once when the type is first used. It names the interface, not the concrete
		/// class, and only Validate reads it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/bralazo/android/ptapi/PtGlobalI");

		/// <summary>
		/// Returns the concrete class held in class_ref, not the interface class in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPtGlobalIInvoker); }
		}

		/// <summary>
		/// Returns the managed wrapper for the handle. The transfer value tells the runtime who
		/// owns the JNI reference being passed in.
		/// </summary>
		public static new global::Com.Bralazo.Android.Ptapi.IPtGlobalI GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtGlobalI> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a handle of the wrong Java type throws
		/// InvalidCastException before the wrapper takes ownership of it. The message gives the
		/// actual Java class name and the expected one.
		/// </summary>
		private static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bralazo.android.ptapi.PtGlobalI"));
			return handle;
		}

		/// <summary>
		/// The zero check, and resetting to zero afterwards, mean a second Dispose call does not
		/// delete the global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid in the current JNI frame. It
		/// is promoted to a global reference so later calls can use it, and the local reference is
		/// then deleted.
		/// </summary>
		public IPtGlobalIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var lref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (lref);
			JNIEnv.DeleteLocalRef (lref);
		}

		/// <summary>
		/// Caches the delegate that Java uses to reach n_EnumerateDevices_Ljava_lang_String_. It
		/// stays null until the handler is first requested.
		/// </summary>
		private static Delegate cb_enumerateDevices_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapped delegate on the first request and returns the cached one after that.
		/// The Func type must match the native signature of JNIEnv, this and one object argument,
		/// returning an object handle.
		/// </summary>
		private static Delegate GetEnumerateDevices_Ljava_lang_String_Handler ()
		{
			if (cb_enumerateDevices_Ljava_lang_String_ == null)
				cb_enumerateDevices_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EnumerateDevices_Ljava_lang_String_);
			return cb_enumerateDevices_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer is used because the caller still owns both incoming
		/// references. The managed array is copied into a new Java array, which is returned as the
		/// result.
		/// </summary>
		private static IntPtr n_EnumerateDevices_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bralazo.Android.Ptapi.IPtGlobalI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtGlobalI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.EnumerateDevices (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been looked up yet. Each instance keeps its own cache
		/// because the ID depends on class_ref.
		/// </summary>
		IntPtr id_enumerateDevices_Ljava_lang_String_;
		/// <summary>
		/// The signature string must exactly match the Java declaration, or GetMethodID finds no
		/// method. The returned array's local reference is handed to GetArray with
		/// TransferLocalRef, so GetArray frees it while converting the elements to
		/// PtDeviceListItem.
		/// </summary>
		public unsafe global::Com.Bralazo.Android.Ptapi.Struct.PtDeviceListItem[] EnumerateDevices (string p0)
		{
			if (id_enumerateDevices_Ljava_lang_String_ == IntPtr.Zero)
				id_enumerateDevices_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "enumerateDevices", "(Ljava/lang/String;)[Lcom/bralazo/android/ptapi/struct/PtDeviceListItem;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Com.Bralazo.Android.Ptapi.Struct.PtDeviceListItem[] __ret = (global::Com.Bralazo.Android.Ptapi.Struct.PtDeviceListItem[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_enumerateDevices_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bralazo.Android.Ptapi.Struct.PtDeviceListItem));
			// The argument string was created as a new local reference and is released here, after
			// the call has used it.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		private static Delegate cb_globalInfo;
#pragma warning disable 0169
		private static Delegate GetGlobalInfoHandler ()
		{
			if (cb_globalInfo == null)
				cb_globalInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GlobalInfo);
			return cb_globalInfo;
		}

		/// <summary>
		/// Converts the managed PtGlobalInfo result into a local handle so Java receives an object
		/// reference it can use.
		/// </summary>
		private static IntPtr n_GlobalInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bralazo.Android.Ptapi.IPtGlobalI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtGlobalI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GlobalInfo ());
		}
#pragma warning restore 0169

		IntPtr id_globalInfo;
		/// <summary>
		/// Takes no arguments, so no JValue array is needed. The result's local reference is passed
		/// to the wrapper, which takes ownership through TransferLocalRef.
		/// </summary>
		public unsafe global::Com.Bralazo.Android.Ptapi.Struct.PtGlobalInfo GlobalInfo ()
		{
			if (id_globalInfo == IntPtr.Zero)
				id_globalInfo = JNIEnv.GetMethodID (class_ref, "globalInfo", "()Lcom/bralazo/android/ptapi/struct/PtGlobalInfo;");
			return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtGlobalInfo> (JNIEnv.CallObjectMethod (Handle, id_globalInfo), JniHandleOwnership.TransferLocalRef);
		}

		private static Delegate cb_initialize;
#pragma warning disable 0169
		private static Delegate GetInitializeHandler ()
		{
			if (cb_initialize == null)
				cb_initialize = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Initialize);
			return cb_initialize;
		}

		/// <summary>
		/// Calls the managed implementation for its side effects. There is no return value to
		/// convert.
		/// </summary>
		private static void n_Initialize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bralazo.Android.Ptapi.IPtGlobalI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtGlobalI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Initialize ();
		}
#pragma warning restore 0169

		IntPtr id_initialize;
		/// <summary>
		/// Calls the Java void method with no arguments. Its ID is looked up the first time this
		/// runs.
		/// </summary>
		public unsafe void Initialize ()
		{
			if (id_initialize == IntPtr.Zero)
				id_initialize = JNIEnv.GetMethodID (class_ref, "initialize", "()V");
			JNIEnv.CallVoidMethod (Handle, id_initialize);
		}

		private static Delegate cb_initializeEx_I;
#pragma warning disable 0169
		private static Delegate GetInitializeEx_IHandler ()
		{
			if (cb_initializeEx_I == null)
				cb_initializeEx_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_InitializeEx_I);
			return cb_initializeEx_I;
		}

		/// <summary>
		/// The int comes from Java as a plain value and needs no conversion or reference handling.
		/// </summary>
		private static void n_InitializeEx_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Bralazo.Android.Ptapi.IPtGlobalI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtGlobalI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitializeEx (p0);
		}
#pragma warning restore 0169

		IntPtr id_initializeEx_I;
		/// <summary>
		/// A single JValue holds the int directly. Because no local reference is created, there is
		/// nothing to delete after the call.
		/// </summary>
		public unsafe void InitializeEx (int p0)
		{
			if (id_initializeEx_I == IntPtr.Zero)
				id_initializeEx_I = JNIEnv.GetMethodID (class_ref, "initializeEx", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_initializeEx_I, __args);
		}

		private static Delegate cb_open_Ljava_lang_String_;
#pragma warning disable 0169
		private static Delegate GetOpen_Ljava_lang_String_Handler ()
		{
			if (cb_open_Ljava_lang_String_ == null)
				cb_open_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Open_Ljava_lang_String_);
			return cb_open_Ljava_lang_String_;
		}

		/// <summary>
		/// The string argument is copied into a managed string; the caller keeps its reference. The
		/// returned connection is turned into a local handle for Java.
		/// </summary>
		private static IntPtr n_Open_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bralazo.Android.Ptapi.IPtGlobalI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtGlobalI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Open (p0));
		}
#pragma warning restore 0169

		IntPtr id_open_Ljava_lang_String_;
		/// <summary>
		/// Wraps the returned PtConnectionI reference in a managed IPtConnectionI, taking ownership
		/// of that local reference. The temporary Java string is deleted only after the call.
		/// </summary>
		public unsafe global::Com.Bralazo.Android.Ptapi.IPtConnectionI Open (string p0)
		{
			if (id_open_Ljava_lang_String_ == IntPtr.Zero)
				id_open_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "open", "(Ljava/lang/String;)Lcom/bralazo/android/ptapi/PtConnectionI;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __ret = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (JNIEnv.CallObjectMethod  (Handle, id_open_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		private static Delegate cb_openDevice_Ljava_lang_String_;
#pragma warning disable 0169
		private static Delegate GetOpenDevice_Ljava_lang_String_Handler ()
		{
			if (cb_openDevice_Ljava_lang_String_ == null)
				cb_openDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenDevice_Ljava_lang_String_);
			return cb_openDevice_Ljava_lang_String_;
		}

		/// <summary>
		/// Same pattern as n_Open_Ljava_lang_String_, but it dispatches to OpenDevice.
		/// </summary>
		private static IntPtr n_OpenDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bralazo.Android.Ptapi.IPtGlobalI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtGlobalI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OpenDevice (p0));
		}
#pragma warning restore 0169

		IntPtr id_openDevice_Ljava_lang_String_;
		/// <summary>
		/// Same marshalling as Open but calls the Java method openDevice. The temporary string is
		/// still released after the call.
		/// </summary>
		public unsafe global::Com.Bralazo.Android.Ptapi.IPtConnectionI OpenDevice (string p0)
		{
			if (id_openDevice_Ljava_lang_String_ == IntPtr.Zero)
				id_openDevice_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openDevice", "(Ljava/lang/String;)Lcom/bralazo/android/ptapi/PtConnectionI;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __ret = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (JNIEnv.CallObjectMethod  (Handle, id_openDevice_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		private static Delegate cb_openRemote_Lcom_bralazo_android_ptapi_callback_PtCommCallback_;
#pragma warning disable 0169
		private static Delegate GetOpenRemote_Lcom_bralazo_android_ptapi_callback_PtCommCallback_Handler ()
		{
			if (cb_openRemote_Lcom_bralazo_android_ptapi_callback_PtCommCallback_ == null)
				cb_openRemote_Lcom_bralazo_android_ptapi_callback_PtCommCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenRemote_Lcom_bralazo_android_ptapi_callback_PtCommCallback_);
			return cb_openRemote_Lcom_bralazo_android_ptapi_callback_PtCommCallback_;
		}

		/// <summary>
		/// The callback argument is a Java object, so GetObject resolves it to a managed
		/// IPtCommCallback wrapper instead of converting it to a string.
		/// </summary>
		private static IntPtr n_OpenRemote_Lcom_bralazo_android_ptapi_callback_PtCommCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bralazo.Android.Ptapi.IPtGlobalI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtGlobalI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Callback.IPtCommCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Callback.IPtCommCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OpenRemote (p0));
		}
#pragma warning restore 0169

		IntPtr id_openRemote_Lcom_bralazo_android_ptapi_callback_PtCommCallback_;
		/// <summary>
		/// JValue(p0) uses the callback's existing handle. No new local reference is created, so
		/// nothing is deleted afterwards. The connection result is wrapped with TransferLocalRef.
		/// </summary>
		public unsafe global::Com.Bralazo.Android.Ptapi.IPtConnectionI OpenRemote (global::Com.Bralazo.Android.Ptapi.Callback.IPtCommCallback p0)
		{
			if (id_openRemote_Lcom_bralazo_android_ptapi_callback_PtCommCallback_ == IntPtr.Zero)
				id_openRemote_Lcom_bralazo_android_ptapi_callback_PtCommCallback_ = JNIEnv.GetMethodID (class_ref, "openRemote", "(Lcom/bralazo/android/ptapi/callback/PtCommCallback;)Lcom/bralazo/android/ptapi/PtConnectionI;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (JNIEnv.CallObjectMethod (Handle, id_openRemote_Lcom_bralazo_android_ptapi_callback_PtCommCallback_, __args), JniHandleOwnership.TransferLocalRef);
		}

		private static Delegate cb_terminate;
#pragma warning disable 0169
		private static Delegate GetTerminateHandler ()
		{
			if (cb_terminate == null)
				cb_terminate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Terminate);
			return cb_terminate;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed instance and calls its Terminate.
		/// </summary>
		private static void n_Terminate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bralazo.Android.Ptapi.IPtGlobalI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtGlobalI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Terminate ();
		}
#pragma warning restore 0169

		IntPtr id_terminate;
		/// <summary>
		/// Calls the Java terminate method with no arguments. Its method ID is cached in
		/// id_terminate after the first lookup.
		/// </summary>
		public unsafe void Terminate ()
		{
			if (id_terminate == IntPtr.Zero)
				id_terminate = JNIEnv.GetMethodID (class_ref, "terminate", "()V");
			JNIEnv.CallVoidMethod (Handle, id_terminate);
		}

	}
}

/*
 * Wraps a Java object of class com/bralazo/android/ptapi/PtGlobal so that C# code can drive it
 * through JNI. Each instance method looks up its Java method ID once and keeps it in a static
 * field. It then packs its arguments into a stack-allocated JValue array, calls into Java and
 * turns any returned reference into a managed wrapper. For each overridable method, a static n_
 * entry point with a cached delegate lets Java call back into a managed override. The Threshold
 * properties make calls from a subclass non-virtual, so an override that calls base does not
 * bounce back into itself. Static members reach the Java class's static methods and fields through
 * the same cached class handle.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi
{
  /// <summary>
  /// Register ties this type to the Java class name. DoNotGenerateAcw stops a Java wrapper class
  /// being produced for this type, because the Java class it binds already exists.
  /// </summary>
  [global::Android.Runtime.Register("com/bralazo/android/ptapi/PtGlobal", DoNotGenerateAcw=true)]
  public class PtGlobal : global::Java.Lang.Object, global::Com.Bralazo.Android.Ptapi.IPtGlobalI
	{
		/// <summary>
		/// JNI field ID for the static appContext field; it stays zero until the AppContext
		/// property first touches it, then it is reused.
		/// </summary>
		static IntPtr idAppContext_jfieldId;
		/// <summary>
		/// JNI field ID for the static int dllVersion field, filled in lazily by the DllVersion
		/// property.
		/// </summary>
		static IntPtr idDllVersion_I_jfieldId;
		/// <summary>
		/// JNI field ID for the static java.util.List watchQueue field, filled in lazily by the
		/// WatchQueue property.
		/// </summary>
		static IntPtr idWatchQueue_jfieldId;
		/// <summary>
		/// Holds the class reference that JNIEnv.FindClass fills in; zero until class_ref is first
		/// read.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Every method ID, field ID and static call below is resolved against this handle. Passing
		/// java_class_handle by ref lets FindClass look the class up by name only once and reuse it
		/// afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bralazo/android/ptapi/PtGlobal", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose implementation the non-virtual calls target when the managed object
		/// is a subclass; see the GetType () == ThresholdType checks in each instance method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType () in every instance method. If they are equal, the object is
		/// exactly PtGlobal and Java may dispatch virtually; any managed subclass takes the
		/// non-virtual branch instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PtGlobal); }
		}

		/// <summary>
		/// Used when a managed wrapper is made for a Java object that already exists. transfer
		/// tells the base class how to treat the incoming reference; for example, TransferLocalRef
		/// hands a local reference over to this object.
		/// </summary>
		protected PtGlobal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID for the no-argument &lt;init&gt;. It is looked up on the first exact-type
		/// construction and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtGlobal']/constructor[@name='PtGlobal' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PtGlobal ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set before this body runs means a Java peer is already attached, so
			// construction stops here and no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass has its own Java type, so the instance is created from GetType ()
			// and the signature rather than from PtGlobal's cached constructor ID. This makes the
			// Java object match the subclass its overrides belong to.
			if (GetType () != typeof (PtGlobal)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only the exact PtGlobal type reaches this point, so the ID looked up on class_ref is
			// valid for every later call on this path.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance yields a local reference that SetHandle takes over;
			// FinishCreateInstance then runs the Java constructor on that handle, so Handle is
			// already set when the constructor runs.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Constructor ID for &lt;init&gt;(Context), cached apart from the no-argument one because
		/// its signature differs.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtGlobal']/constructor[@name='PtGlobal' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PtGlobal (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the no-argument constructor, an already attached Java peer ends construction
			// here.
			if (Handle != IntPtr.Zero)
				return;

			// The Context is packed before the type check because both creation paths pass the
			// same one-slot argument array.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Subclass path: the Java instance comes from the subclass's own type, with the
			// Context passed to its matching constructor.
			if (GetType () != typeof (PtGlobal)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// Exact-type path: allocate with the cached <init>(Context) ID, take over the local
			// reference, then run the constructor with the same argument.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Delegate that Java invokes for enumerateDevices on a managed subclass. It is built once
		/// by the handler below and kept in this static field so it stays reachable for as long as
		/// Java may call it.
		/// </summary>
		static Delegate cb_enumerateDevices_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetEnumerateDevices_Ljava_lang_String_Handler ()
		{
			// The Func type spells out the JNI shape of the call: environment pointer, this
			// reference, the string argument, and the returned array reference.
			if (cb_enumerateDevices_Ljava_lang_String_ == null)
				cb_enumerateDevices_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EnumerateDevices_Ljava_lang_String_);
			return cb_enumerateDevices_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for calls from Java. Both incoming references are borrowed from the JNI
		/// caller, hence DoNotTransfer. The managed result is copied into a new Java array whose
		/// handle goes back to Java.
		/// </summary>
		static IntPtr n_EnumerateDevices_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bralazo.Android.Ptapi.PtGlobal __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtGlobal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// EnumerateDevices is virtual, so a managed override answers the Java call here.
			return JNIEnv.NewArray (__this.EnumerateDevices (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for enumerateDevices(String), resolved against PtGlobal's class on first use.
		/// </summary>
		static IntPtr id_enumerateDevices_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtGlobal']/method[@name='enumerateDevices' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("enumerateDevices", "(Ljava/lang/String;)[Lcom/bralazo/android/ptapi/struct/PtDeviceListItem;", "GetEnumerateDevices_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Bralazo.Android.Ptapi.Struct.PtDeviceListItem[] EnumerateDevices (string p0)
		{
			if (id_enumerateDevices_Ljava_lang_String_ == IntPtr.Zero)
				id_enumerateDevices_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "enumerateDevices", "(Ljava/lang/String;)[Lcom/bralazo/android/ptapi/struct/PtDeviceListItem;");
			// The managed string is copied into a new Java string local reference. The finally
			// block deletes it whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Exact PtGlobal uses a normal virtual call. A subclass uses a call pinned to
				// ThresholdClass, so an override that calls base runs the Java implementation
				// instead of re-entering n_EnumerateDevices and recursing. The returned array
				// reference is handed to GetArray with TransferLocalRef and becomes a managed
				// PtDeviceListItem array.
				if (GetType () == ThresholdType)
					return (global::Com.Bralazo.Android.Ptapi.Struct.PtDeviceListItem[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_enumerateDevices_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bralazo.Android.Ptapi.Struct.PtDeviceListItem));
				else
					return (global::Com.Bralazo.Android.Ptapi.Struct.PtDeviceListItem[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enumerateDevices", "(Ljava/lang/String;)[Lcom/bralazo/android/ptapi/struct/PtDeviceListItem;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bralazo.Android.Ptapi.Struct.PtDeviceListItem));
			} finally {
				// Deleting the string reference here keeps repeated calls from piling up local
				// references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for forceCloseConnections callbacks, created lazily by
		/// GetForceCloseConnectionsHandler.
		/// </summary>
		static Delegate cb_forceCloseConnections;
#pragma warning disable 0169
		static Delegate GetForceCloseConnectionsHandler ()
		{
			if (cb_forceCloseConnections == null)
				cb_forceCloseConnections = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ForceCloseConnections);
			return cb_forceCloseConnections;
		}

		/// <summary>
		/// ForceCloseConnections is protected, yet Java still reaches a managed override of it
		/// through this entry point.
		/// </summary>
		static void n_ForceCloseConnections (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bralazo.Android.Ptapi.PtGlobal __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtGlobal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ForceCloseConnections ();
		}
#pragma warning restore 0169

		static IntPtr id_forceCloseConnections;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtGlobal']/method[@name='forceCloseConnections' and count(parameter)=0]"
		[Register ("forceCloseConnections", "()V", "GetForceCloseConnectionsHandler")]
		protected virtual unsafe void ForceCloseConnections ()
		{
			// Method ID cached on first use; the non-virtual branch below looks its ID up on
			// ThresholdClass on every call instead of caching it.
			if (id_forceCloseConnections == IntPtr.Zero)
				id_forceCloseConnections = JNIEnv.GetMethodID (class_ref, "forceCloseConnections", "()V");
			// Same dispatch split as EnumerateDevices, with no arguments and no result.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_forceCloseConnections);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "forceCloseConnections", "()V"));
		}

		static Delegate cb_globalInfo;
#pragma warning disable 0169
		static Delegate GetGlobalInfoHandler ()
		{
			if (cb_globalInfo == null)
				cb_globalInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GlobalInfo);
			return cb_globalInfo;
		}

		/// <summary>
		/// Bridge for globalInfo: looks up the managed wrapper for the Java this reference and
		/// forwards to the possibly overridden GlobalInfo.
		/// </summary>
		static IntPtr n_GlobalInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bralazo.Android.Ptapi.PtGlobal __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtGlobal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the Java object behind the
			// returned PtGlobalInfo.
			return JNIEnv.ToLocalJniHandle (__this.GlobalInfo ());
		}
#pragma warning restore 0169

		static IntPtr id_globalInfo;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtGlobal']/method[@name='globalInfo' and count(parameter)=0]"
		[Register ("globalInfo", "()Lcom/bralazo/android/ptapi/struct/PtGlobalInfo;", "GetGlobalInfoHandler")]
		public virtual unsafe global::Com.Bralazo.Android.Ptapi.Struct.PtGlobalInfo GlobalInfo ()
		{
			if (id_globalInfo == IntPtr.Zero)
				id_globalInfo = JNIEnv.GetMethodID (class_ref, "globalInfo", "()Lcom/bralazo/android/ptapi/struct/PtGlobalInfo;");
			// TransferLocalRef lets the returned PtGlobalInfo wrapper take over the reference from
			// the call, so nothing is left to delete here.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtGlobalInfo> (JNIEnv.CallObjectMethod  (Handle, id_globalInfo), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtGlobalInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "globalInfo", "()Lcom/bralazo/android/ptapi/struct/PtGlobalInfo;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_initialize;
#pragma warning disable 0169
		static Delegate GetInitializeHandler ()
		{
			if (cb_initialize == null)
				cb_initialize = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Initialize);
			return cb_initialize;
		}

		/// <summary>
		/// Bridge for initialize: it only finds the managed wrapper and forwards the call, so any
		/// override of Initialize runs.
		/// </summary>
		static void n_Initialize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bralazo.Android.Ptapi.PtGlobal __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtGlobal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Initialize ();
		}
#pragma warning restore 0169

		static IntPtr id_initialize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtGlobal']/method[@name='initialize' and count(parameter)=0]"
		[Register ("initialize", "()V", "GetInitializeHandler")]
		public virtual unsafe void Initialize ()
		{
			if (id_initialize == IntPtr.Zero)
				id_initialize = JNIEnv.GetMethodID (class_ref, "initialize", "()V");
			// Virtual call for exact PtGlobal; non-virtual on ThresholdClass for subclasses, so
			// base.Initialize () from an override reaches the Java code.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_initialize);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initialize", "()V"));
		}

		static Delegate cb_initializeEx_I;
#pragma warning disable 0169
		static Delegate GetInitializeEx_IHandler ()
		{
			if (cb_initializeEx_I == null)
				cb_initializeEx_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_InitializeEx_I);
			return cb_initializeEx_I;
		}

		/// <summary>
		/// The int argument arrives as a plain value, so unlike reference arguments it needs no
		/// wrapper lookup or ownership handling.
		/// </summary>
		static void n_InitializeEx_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Bralazo.Android.Ptapi.PtGlobal __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtGlobal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitializeEx (p0);
		}
#pragma warning restore 0169

		static IntPtr id_initializeEx_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtGlobal']/method[@name='initializeEx' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("initializeEx", "(I)V", "GetInitializeEx_IHandler")]
		public virtual unsafe void InitializeEx (int p0)
		{
			if (id_initializeEx_I == IntPtr.Zero)
				id_initializeEx_I = JNIEnv.GetMethodID (class_ref, "initializeEx", "(I)V");
			// One JValue slot holds the int. Keeping it on the stack is enough because Java reads
			// the arguments only during the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_initializeEx_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initializeEx", "(I)V"), __args);
		}

		/// <summary>
		/// Static method with an empty connector in Register, so it has no n_ handler; a static
		/// Java method cannot be overridden from C#.
		/// </summary>
		static IntPtr id_libraryIsAlreadyLoaded;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtGlobal']/method[@name='libraryIsAlreadyLoaded' and count(parameter)=0]"
		[Register ("libraryIsAlreadyLoaded", "()V", "")]
		public unsafe static void LibraryIsAlreadyLoaded ()
		{
			// Static methods need GetStaticMethodID; the instance-method lookups used elsewhere
			// would not find them.
			if (id_libraryIsAlreadyLoaded == IntPtr.Zero)
				id_libraryIsAlreadyLoaded = JNIEnv.GetStaticMethodID (class_ref, "libraryIsAlreadyLoaded", "()V");
			// Called on the class handle rather than on an instance, so no PtGlobal object has to
			// exist first.
			JNIEnv.CallStaticVoidMethod (class_ref, id_libraryIsAlreadyLoaded);
		}

		static IntPtr id_loadLibrary;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtGlobal']/method[@name='loadLibrary' and count(parameter)=0]"
		[Register ("loadLibrary", "()V", "")]
		public unsafe static void LoadLibrary ()
		{
			if (id_loadLibrary == IntPtr.Zero)
				id_loadLibrary = JNIEnv.GetStaticMethodID (class_ref, "loadLibrary", "()V");
			// Same static-call pattern as LibraryIsAlreadyLoaded: no arguments, no result, invoked
			// on class_ref.
			JNIEnv.CallStaticVoidMethod (class_ref, id_loadLibrary);
		}

		static Delegate cb_open_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOpen_Ljava_lang_String_Handler ()
		{
			if (cb_open_Ljava_lang_String_ == null)
				cb_open_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Open_Ljava_lang_String_);
			return cb_open_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for open. The Java return type is the PtConnectionI interface, so the result of
		/// an override is passed back by the handle of whatever IPtConnectionI it returns.
		/// </summary>
		static IntPtr n_Open_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bralazo.Android.Ptapi.PtGlobal __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtGlobal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Open (p0));
		}
#pragma warning restore 0169

		static IntPtr id_open_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtGlobal']/method[@name='open' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("open", "(Ljava/lang/String;)Lcom/bralazo/android/ptapi/PtConnectionI;", "GetOpen_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Bralazo.Android.Ptapi.IPtConnectionI Open (string p0)
		{
			if (id_open_Ljava_lang_String_ == IntPtr.Zero)
				id_open_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "open", "(Ljava/lang/String;)Lcom/bralazo/android/ptapi/PtConnectionI;");
			// Open follows the same string conversion, try/finally cleanup and dispatch split as
			// EnumerateDevices; only the method name and the return type differ.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned reference is wrapped as IPtConnectionI with TransferLocalRef, so
				// the wrapper owns it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (JNIEnv.CallObjectMethod  (Handle, id_open_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "open", "(Ljava/lang/String;)Lcom/bralazo/android/ptapi/PtConnectionI;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_openDevice_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOpenDevice_Ljava_lang_String_Handler ()
		{
			if (cb_openDevice_Ljava_lang_String_ == null)
				cb_openDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenDevice_Ljava_lang_String_);
			return cb_openDevice_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for openDevice; apart from the method it forwards to, it matches n_Open.
		/// </summary>
		static IntPtr n_OpenDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bralazo.Android.Ptapi.PtGlobal __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtGlobal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OpenDevice (p0));
		}
#pragma warning restore 0169

		static IntPtr id_openDevice_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtGlobal']/method[@name='openDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("openDevice", "(Ljava/lang/String;)Lcom/bralazo/android/ptapi/PtConnectionI;", "GetOpenDevice_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Bralazo.Android.Ptapi.IPtConnectionI OpenDevice (string p0)
		{
			if (id_openDevice_Ljava_lang_String_ == IntPtr.Zero)
				id_openDevice_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openDevice", "(Ljava/lang/String;)Lcom/bralazo/android/ptapi/PtConnectionI;");
			// Same conversion and cleanup as Open: the Java string is freed in finally even if the
			// call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (JNIEnv.CallObjectMethod  (Handle, id_openDevice_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openDevice", "(Ljava/lang/String;)Lcom/bralazo/android/ptapi/PtConnectionI;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_openRemote_Lcom_bralazo_android_ptapi_callback_PtCommCallback_;
#pragma warning disable 0169
		static Delegate GetOpenRemote_Lcom_bralazo_android_ptapi_callback_PtCommCallback_Handler ()
		{
			if (cb_openRemote_Lcom_bralazo_android_ptapi_callback_PtCommCallback_ == null)
				cb_openRemote_Lcom_bralazo_android_ptapi_callback_PtCommCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenRemote_Lcom_bralazo_android_ptapi_callback_PtCommCallback_);
			return cb_openRemote_Lcom_bralazo_android_ptapi_callback_PtCommCallback_;
		}

		static IntPtr n_OpenRemote_Lcom_bralazo_android_ptapi_callback_PtCommCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bralazo.Android.Ptapi.PtGlobal __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtGlobal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback argument is wrapped as IPtCommCallback without taking ownership, since
			// the reference belongs to the calling Java frame.
			global::Com.Bralazo.Android.Ptapi.Callback.IPtCommCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Callback.IPtCommCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OpenRemote (p0));
		}
#pragma warning restore 0169

		static IntPtr id_openRemote_Lcom_bralazo_android_ptapi_callback_PtCommCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtGlobal']/method[@name='openRemote' and count(parameter)=1 and parameter[1][@type='com.bralazo.android.ptapi.callback.PtCommCallback']]"
		[Register ("openRemote", "(Lcom/bralazo/android/ptapi/callback/PtCommCallback;)Lcom/bralazo/android/ptapi/PtConnectionI;", "GetOpenRemote_Lcom_bralazo_android_ptapi_callback_PtCommCallback_Handler")]
		public virtual unsafe global::Com.Bralazo.Android.Ptapi.IPtConnectionI OpenRemote (global::Com.Bralazo.Android.Ptapi.Callback.IPtCommCallback p0)
		{
			if (id_openRemote_Lcom_bralazo_android_ptapi_callback_PtCommCallback_ == IntPtr.Zero)
				id_openRemote_Lcom_bralazo_android_ptapi_callback_PtCommCallback_ = JNIEnv.GetMethodID (class_ref, "openRemote", "(Lcom/bralazo/android/ptapi/callback/PtCommCallback;)Lcom/bralazo/android/ptapi/PtConnectionI;");
			// The callback is passed by its existing Java handle, so no temporary local reference
			// is made and nothing needs deleting afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (JNIEnv.CallObjectMethod  (Handle, id_openRemote_Lcom_bralazo_android_ptapi_callback_PtCommCallback_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openRemote", "(Lcom/bralazo/android/ptapi/callback/PtCommCallback;)Lcom/bralazo/android/ptapi/PtConnectionI;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// RemoveWatchConnection is static, so it uses a static method ID and, like the other
		/// static methods, has no override path.
		/// </summary>
		static IntPtr id_removeWatchConnection_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtGlobal']/method[@name='removeWatchConnection' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeWatchConnection", "(I)V", "")]
		public unsafe static void RemoveWatchConnection (int p0)
		{
			if (id_removeWatchConnection_I == IntPtr.Zero)
				id_removeWatchConnection_I = JNIEnv.GetStaticMethodID (class_ref, "removeWatchConnection", "(I)V");
			// The int goes into a single JValue slot before the static call on class_ref.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_removeWatchConnection_I, __args);
		}

		static Delegate cb_terminate;
#pragma warning disable 0169
		static Delegate GetTerminateHandler ()
		{
			if (cb_terminate == null)
				cb_terminate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Terminate);
			return cb_terminate;
		}

		/// <summary>
		/// Bridge for terminate: finds the managed wrapper and forwards to the possibly overridden
		/// Terminate.
		/// </summary>
		static void n_Terminate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bralazo.Android.Ptapi.PtGlobal __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtGlobal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Terminate ();
		}
#pragma warning restore 0169

		static IntPtr id_terminate;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtGlobal']/method[@name='terminate' and count(parameter)=0]"
		[Register ("terminate", "()V", "GetTerminateHandler")]
		public virtual unsafe void Terminate ()
		{
			if (id_terminate == IntPtr.Zero)
				id_terminate = JNIEnv.GetMethodID (class_ref, "terminate", "()V");
			// Same virtual or non-virtual split as Initialize.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_terminate);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "terminate", "()V"));
		}

		static Delegate cb_watchConnection_Lcom_bralazo_android_ptapi_PtConnection_;
#pragma warning disable 0169
		static Delegate GetWatchConnection_Lcom_bralazo_android_ptapi_PtConnection_Handler ()
		{
			if (cb_watchConnection_Lcom_bralazo_android_ptapi_PtConnection_ == null)
				cb_watchConnection_Lcom_bralazo_android_ptapi_PtConnection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WatchConnection_Lcom_bralazo_android_ptapi_PtConnection_);
			return cb_watchConnection_Lcom_bralazo_android_ptapi_PtConnection_;
		}

		static void n_WatchConnection_Lcom_bralazo_android_ptapi_PtConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bralazo.Android.Ptapi.PtGlobal __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtGlobal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as the concrete PtConnection class rather than an interface,
			// matching the Java signature of watchConnection.
			global::Com.Bralazo.Android.Ptapi.PtConnection p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WatchConnection (p0);
		}
#pragma warning restore 0169

		static IntPtr id_watchConnection_Lcom_bralazo_android_ptapi_PtConnection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtGlobal']/method[@name='watchConnection' and count(parameter)=1 and parameter[1][@type='com.bralazo.android.ptapi.PtConnection']]"
		[Register ("watchConnection", "(Lcom/bralazo/android/ptapi/PtConnection;)V", "GetWatchConnection_Lcom_bralazo_android_ptapi_PtConnection_Handler")]
		protected virtual unsafe void WatchConnection (global::Com.Bralazo.Android.Ptapi.PtConnection p0)
		{
			if (id_watchConnection_Lcom_bralazo_android_ptapi_PtConnection_ == IntPtr.Zero)
				id_watchConnection_Lcom_bralazo_android_ptapi_PtConnection_ = JNIEnv.GetMethodID (class_ref, "watchConnection", "(Lcom/bralazo/android/ptapi/PtConnection;)V");
			// p0 is passed by its existing handle; as in OpenRemote, no temporary reference is
			// created.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_watchConnection_Lcom_bralazo_android_ptapi_PtConnection_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "watchConnection", "(Lcom/bralazo/android/ptapi/PtConnection;)V"), __args);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtGlobal']/field[@name='appContext']"
		[Register ("appContext")]
		public static global::Android.Content.Context AppContext {
			// Each read asks Java for the current static value and wraps it, so a change made on
			// the Java side shows up on the next read.
			get {
				if (idAppContext_jfieldId == IntPtr.Zero)
					idAppContext_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "appContext", "Landroid/content/Context;");
				// The local reference from GetStaticObjectField is handed to the returned wrapper
				// through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.GetStaticObjectField (class_ref, idAppContext_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (idAppContext_jfieldId == IntPtr.Zero)
					idAppContext_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "appContext", "Landroid/content/Context;");

				// A local reference to the Java object behind value is made only for the store and
				// deleted in finally. The static field keeps its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, idAppContext_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtGlobal']/field[@name='dllVersion']"
		[Register ("dllVersion")]
		public static int DllVersion {
			get {
				if (idDllVersion_I_jfieldId == IntPtr.Zero)
					idDllVersion_I_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "dllVersion", "I");
				// A primitive int needs no reference handling; every read goes straight to the
				// Java static field.
				return JNIEnv.GetStaticIntField (class_ref, idDllVersion_I_jfieldId);
			}
			set {
				if (idDllVersion_I_jfieldId == IntPtr.Zero)
					idDllVersion_I_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "dllVersion", "I");
				// Writes the Java static field directly; nothing is kept on the managed side, so
				// later reads see this value only through Java.
				JNIEnv.SetStaticField (class_ref, idDllVersion_I_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtGlobal']/field[@name='watchQueue']"
		[Register ("watchQueue")]
		protected static global::System.Collections.IList WatchQueue {
			get {
				if (idWatchQueue_jfieldId == IntPtr.Zero)
					idWatchQueue_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "watchQueue", "Ljava/util/List;");
				// Each read wraps the Java list held in the static watchQueue field as an IList,
				// so list operations on the result act on that Java list.
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, idWatchQueue_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (idWatchQueue_jfieldId == IntPtr.Zero)
					idWatchQueue_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "watchQueue", "Ljava/util/List;");

				// JavaList.ToLocalJniHandle yields a Java list reference for value. That temporary
				// local reference is deleted in finally once the field has been set.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, idWatchQueue_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}

/*
 * Exposes a Java PtConnection object to C# through JNI. Each protected property reads or writes
 * one Java field on the wrapped instance, and IsStrongEncryptionEnabled calls the matching Java
 * method. Every access looks up a JNI field or method ID once and keeps it in a static IntPtr, and
 * class_ref supplies the class that those lookups need. The int constructor creates the Java
 * instance and binds it to this wrapper, using either the PtConnection constructor or the peer of
 * a managed subclass. A static delegate and the native entry n_IsStrongEncryptionEnabled let Java
 * calls to isStrongEncryptionEnabled reach a C# override, while the long run of static cb_ and id_
 * pairs at the end holds a delegate slot and a method ID slot named after each further Java method
 * and its JNI parameter types.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi {

	// Metadata.xml
	// XPath: /api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']
	[global::Android.Runtime.Register ("com/bralazo/android/ptapi/PtConnection", DoNotGenerateAcw=true)]
	public partial class PtConnection : global::Java.Lang.Object, IPtConnectionAdvancedI, IPtConnectionI {

		// Metadata.xml
		// XPath: /api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/field[@name='commCB']
		[Register ("commCB")]
		protected Com.Bralazo.Android.Ptapi.Callback.IPtCommCallback CommCB {
			// Looks up the field ID on the first read only and then reuses it. The ID belongs to
			// the Java class, so one static copy serves every instance. GetObjectField yields a
			// new local reference, and TransferLocalRef hands it to GetObject, which takes
			// ownership, so this getter does not release it itself.
			get {
				if (commCB_jfieldId == IntPtr.Zero)
					commCB_jfieldId = JNIEnv.GetFieldID (class_ref, "commCB", "Lcom/bralazo/android/ptapi/callback/PtCommCallback;");
				return global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Callback.IPtCommCallback>(JNIEnv.GetObjectField (Handle, commCB_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// The setter repeats the ID check because a set may come before any get.
			set {
				if (commCB_jfieldId == IntPtr.Zero)
					commCB_jfieldId = JNIEnv.GetFieldID (class_ref, "commCB", "Lcom/bralazo/android/ptapi/callback/PtCommCallback;");
				// Turns the managed wrapper into a fresh JNI local reference that SetField can
				// store. The Java field holds its own reference once set, so this local one is
				// only needed for the length of the call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, commCB_jfieldId, native_value);
				} finally {
					// Runs even when SetField throws, so every set releases the local reference it
					// made. Without it, repeated sets on one thread could fill the local reference
					// table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Zero means not yet looked up. Because the field is static, the first access on any
		/// instance fills it for all of them.
		/// </summary>
		static IntPtr commCB_jfieldId;

		// Metadata.xml
		// XPath: /api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/field[@name='continueFlag']
		[Register ("continueFlag")]
		protected int ContinueFlag {
			// "I" is the JNI type signature for int, so it must match the Java declaration of
			// continueFlag or the GetFieldID lookup fails.
			get {
				if (continueFlag_jfieldId == IntPtr.Zero)
					continueFlag_jfieldId = JNIEnv.GetFieldID (class_ref, "continueFlag", "I");
				return JNIEnv.GetIntField (Handle, continueFlag_jfieldId);
			}
			// An int goes straight into the Java field and needs none of the reference handling
			// the object-typed fields use.
			set {
				if (continueFlag_jfieldId == IntPtr.Zero)
					continueFlag_jfieldId = JNIEnv.GetFieldID (class_ref, "continueFlag", "I");
				JNIEnv.SetField (Handle, continueFlag_jfieldId, value);
			}
		}
		static IntPtr continueFlag_jfieldId;

		// Metadata.xml
		// XPath: /api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/field[@name='globalReferenceToThis']
		[Register ("globalReferenceToThis")]
		protected int GlobalReferenceToThis {
			// Follows the same int pattern as ContinueFlag, against the Java field
			// globalReferenceToThis.
			get {
				if (globalReferenceToThis_jfieldId == IntPtr.Zero)
					globalReferenceToThis_jfieldId = JNIEnv.GetFieldID (class_ref, "globalReferenceToThis", "I");
				return JNIEnv.GetIntField (Handle, globalReferenceToThis_jfieldId);
			}
			set {
				if (globalReferenceToThis_jfieldId == IntPtr.Zero)
					globalReferenceToThis_jfieldId = JNIEnv.GetFieldID (class_ref, "globalReferenceToThis", "I");
				JNIEnv.SetField (Handle, globalReferenceToThis_jfieldId, value);
			}
		}
		static IntPtr globalReferenceToThis_jfieldId;

		// Metadata.xml
		// XPath: /api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/field[@name='guiStateCB']
		[Register ("guiStateCB")]
		protected Com.Bralazo.Android.Ptapi.Callback.IPtGuiStateCallback GuiStateCB {
			// Uses the same lookup-and-wrap steps as CommCB, for the field typed
			// PtGuiStateCallback.
			get {
				if (guiStateCB_jfieldId == IntPtr.Zero)
					guiStateCB_jfieldId = JNIEnv.GetFieldID (class_ref, "guiStateCB", "Lcom/bralazo/android/ptapi/callback/PtGuiStateCallback;");
				return global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Callback.IPtGuiStateCallback>(JNIEnv.GetObjectField (Handle, guiStateCB_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (guiStateCB_jfieldId == IntPtr.Zero)
					guiStateCB_jfieldId = JNIEnv.GetFieldID (class_ref, "guiStateCB", "Lcom/bralazo/android/ptapi/callback/PtGuiStateCallback;");
				// Like CommCB, this creates a local reference, stores it and frees it in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, guiStateCB_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr guiStateCB_jfieldId;

		// Metadata.xml
		// XPath: /api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/field[@name='guiStreamingCB']
		[Register ("guiStreamingCB")]
		protected Com.Bralazo.Android.Ptapi.Callback.IPtGuiStreamingCallback GuiStreamingCB {
			// Uses the same steps as CommCB, for the field typed PtGuiStreamingCallback.
			get {
				if (guiStreamingCB_jfieldId == IntPtr.Zero)
					guiStreamingCB_jfieldId = JNIEnv.GetFieldID (class_ref, "guiStreamingCB", "Lcom/bralazo/android/ptapi/callback/PtGuiStreamingCallback;");
				return global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Callback.IPtGuiStreamingCallback>(JNIEnv.GetObjectField (Handle, guiStreamingCB_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (guiStreamingCB_jfieldId == IntPtr.Zero)
					guiStreamingCB_jfieldId = JNIEnv.GetFieldID (class_ref, "guiStreamingCB", "Lcom/bralazo/android/ptapi/callback/PtGuiStreamingCallback;");
				// This local reference is released in the finally below, whether or not SetField
				// succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, guiStreamingCB_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr guiStreamingCB_jfieldId;

		// Metadata.xml
		// XPath: /api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/field[@name='hConnection']
		[Register ("hConnection")]
		protected int HConnection {
			// Uses the same int pattern as ContinueFlag, against the Java field hConnection.
			get {
				if (hConnection_jfieldId == IntPtr.Zero)
					hConnection_jfieldId = JNIEnv.GetFieldID (class_ref, "hConnection", "I");
				return JNIEnv.GetIntField (Handle, hConnection_jfieldId);
			}
			set {
				if (hConnection_jfieldId == IntPtr.Zero)
					hConnection_jfieldId = JNIEnv.GetFieldID (class_ref, "hConnection", "I");
				JNIEnv.SetField (Handle, hConnection_jfieldId, value);
			}
		}
		static IntPtr hConnection_jfieldId;
		/// <summary>
		/// Cached JNI reference to the Java class. FindClass fills it on first use and passes it
		/// back by ref on later calls.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method ID lookup here goes through this property, so the class is
		/// resolved before any ID is fetched.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bralazo/android/ptapi/PtConnection", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base Java.Lang.Object which Java class this binding maps to.
		/// IsStrongEncryptionEnabled also uses it as the target of its non-virtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass. When GetType() equals this type, the instance is a plain
		/// PtConnection and not a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PtConnection); }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating one. transfer says whether the
		/// wrapper takes over the reference it is given.
		/// </summary>
		protected PtConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Method ID of the Java constructor that takes one int. It is looked up only when a plain
		/// PtConnection is first constructed directly.
		/// </summary>
		static IntPtr id_ctor_I;
		// Metadata.xml
		// XPath: /api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/constructor[@name='PtConnection' and count(parameter)=1 and parameter[1][@type='int']]
		[Register (".ctor", "(I)V", "")]
		protected unsafe PtConnection (int p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already present, the Java object already exists for this wrapper, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The argument array lives on the stack, which is why the constructor is unsafe. It
			// stays valid only during this call, which is long enough for both create steps.
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// A managed subclass has its own Java peer class, so the instance is created from
			// GetType() with the "(I)V" signature (one int, returning void). For example, a
			// subclass calling base(5) takes this branch, and 5 reaches the peer's int
			// constructor.
			if (GetType () != typeof (PtConnection)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into two steps. The object is allocated and bound by SetHandle
				// before FinishCreateInstance runs the Java constructor, so this wrapper already
				// owns the handle while that constructor runs.
				JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
				return;
			}

			// A direct PtConnection uses the cached constructor ID instead of resolving it again
			// on each construction.
			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}
		/// <summary>
		/// Holds the delegate that Java calls through for isStrongEncryptionEnabled. It is built
		/// once, and keeping it in this static field keeps it reachable for as long as the type is
		/// loaded.
		/// </summary>
		static Delegate cb_isStrongEncryptionEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IsStrongEncryptionEnabled. It returns the wrapped
		/// delegate for n_IsStrongEncryptionEnabled and builds it on the first request.
		/// </summary>
		static Delegate GetIsStrongEncryptionEnabledHandler ()
		{
			if (cb_isStrongEncryptionEnabled == null)
				cb_isStrongEncryptionEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStrongEncryptionEnabled);
			return cb_isStrongEncryptionEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Runs when Java invokes isStrongEncryptionEnabled through this callback. It maps
		/// native__this to its managed wrapper and reads the virtual property, so a C# override
		/// supplies the answer. DoNotTransfer is used because the reference belongs to the caller
		/// and must not be freed here.
		/// </summary>
		static bool n_IsStrongEncryptionEnabled (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsStrongEncryptionEnabled;
		}
		/// <summary>
		/// Method ID for the virtual call path only. The non-virtual path below looks up its ID
		/// again on every call.
		/// </summary>
		static IntPtr id_isStrongEncryptionEnabled;
		public virtual bool IsStrongEncryptionEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='isStrongEncryptionEnabled' and count(parameter)=0]"
			[Register ("isStrongEncryptionEnabled", "()Z", "GetIsStrongEncryptionEnabledHandler")]
			get {
				if (id_isStrongEncryptionEnabled == IntPtr.Zero)
					id_isStrongEncryptionEnabled = JNIEnv.GetMethodID (class_ref, "isStrongEncryptionEnabled", "()Z");
				// An exact PtConnection makes a normal virtual Java call ("()Z": no arguments,
				// returns boolean). For a managed subclass the call is made non-virtually on
				// ThresholdClass so that the Java implementation runs. A virtual call would route
				// back through n_IsStrongEncryptionEnabled to the override, so an override that
				// calls base would recurse without end.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isStrongEncryptionEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isStrongEncryptionEnabled", "()Z"));
			}
		}

		static Delegate cb_authentify_IarrayB;
		static IntPtr id_authentify_IarrayB;
		/// <summary>
		/// As a naming example, authentifyAdv_IarrayBarrayBarrayBIIII reads as an int, then three
		/// byte arrays, then four ints.
		/// </summary>
		static Delegate cb_authentifyAdv_IarrayBarrayBarrayBIIII;
		static IntPtr id_authentifyAdv_IarrayBarrayBarrayBIIII;
		static Delegate cb_authentifyEx_IarrayB;
		static IntPtr id_authentifyEx_IarrayB;
		static Delegate cb_calibrate_I;
		static IntPtr id_calibrate_I;
		static Delegate cb_cancel_I;
		static IntPtr id_cancel_I;
		/// <summary>
		/// This suffix reads as a byte, a PtBirArgI, an int, another PtBirArgI, a byte array and a
		/// ByteArrayArgI. The ...Arg types come from the resultarg package.
		/// </summary>
		static Delegate cb_capture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static IntPtr id_capture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		/// <summary>
		/// close, closeDevice and closeSession have no suffix because their Java methods take no
		/// parameters.
		/// </summary>
		static Delegate cb_close;
		static IntPtr id_close;
		static Delegate cb_closeDevice;
		static IntPtr id_closeDevice;
		static Delegate cb_closeSession;
		static IntPtr id_closeSession;
		static Delegate cb_controlLastMatchData_IarrayB;
		static IntPtr id_controlLastMatchData_IarrayB;
		/// <summary>
		/// convertTemplate takes a PtInputBir from the struct package, then an int and a boolean.
		/// </summary>
		static Delegate cb_convertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ;
		static IntPtr id_convertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ;
		static Delegate cb_convertTemplateEx_IIarrayBIIarrayBI;
		static IntPtr id_convertTemplateEx_IIarrayBIIarrayBI;
		static Delegate cb_copyFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIII;
		static IntPtr id_copyFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIII;
		static Delegate cb_copyFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ILcom_bralazo_android_ptapi_struct_PtInputBir_II;
		static IntPtr id_copyFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ILcom_bralazo_android_ptapi_struct_PtInputBir_II;
		static Delegate cb_createProfileWrapped_arrayBarrayB;
		static IntPtr id_createProfileWrapped_arrayBarrayB;
		static Delegate cb_deleteAllFingers;
		static IntPtr id_deleteAllFingers;
		static Delegate cb_deleteFinger_I;
		static IntPtr id_deleteFinger_I;
		static Delegate cb_detectFingerEx_II;
		static IntPtr id_detectFingerEx_II;
		static Delegate cb_deviceControl_IarrayB;
		static IntPtr id_deviceControl_IarrayB;
		static Delegate cb_diagnostics_arrayBLcom_bralazo_android_ptapi_resultarg_IntegerArgI_;
		static IntPtr id_diagnostics_arrayBLcom_bralazo_android_ptapi_resultarg_IntegerArgI_;
		static Delegate cb_enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static IntPtr id_enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static Delegate cb_extendedInfo;
		static IntPtr id_extendedInfo;
		static Delegate cb_formatInternalNVM_IarrayBarrayB;
		static IntPtr id_formatInternalNVM_IarrayBarrayB;
		static Delegate cb_generateDeviceKeyPair_IIII;
		static IntPtr id_generateDeviceKeyPair_IIII;
		static Delegate cb_getAccessRights_I;
		static IntPtr id_getAccessRights_I;
		static Delegate cb_getAppData_I;
		static IntPtr id_getAppData_I;
		static Delegate cb_getAvailableMemory_I;
		static IntPtr id_getAvailableMemory_I;
		static Delegate cb_getFingerData_I;
		static IntPtr id_getFingerData_I;
		static Delegate cb_getFingerDataEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_I;
		static IntPtr id_getFingerDataEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_I;
		static Delegate cb_getImageFormat_I;
		static IntPtr id_getImageFormat_I;
		static Delegate cb_getLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_;
		static IntPtr id_getLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_;
		/// <summary>
		/// getSessionCfgEx takes a single short. setSessionCfgEx further down takes a short
		/// followed by a java.lang.Object.
		/// </summary>
		static Delegate cb_getSessionCfgEx_S;
		static IntPtr id_getSessionCfgEx_S;
		static Delegate cb_getSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static IntPtr id_getSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static Delegate cb_grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static IntPtr id_grab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static Delegate cb_grabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static IntPtr id_grabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static Delegate cb_identifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_;
		static IntPtr id_identifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_;
		static Delegate cb_info;
		static IntPtr id_info;
		static Delegate cb_listAllFingers;
		static IntPtr id_listAllFingers;
		static Delegate cb_loadFinger_IZ;
		static IntPtr id_loadFinger_IZ;
		static Delegate cb_loadFingerEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_Z;
		static IntPtr id_loadFingerEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_Z;
		/// <summary>
		/// navigate takes an int, a PtNavigationCallback and a byte array. navigateWithSleep adds
		/// one more int in front.
		/// </summary>
		static Delegate cb_navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB;
		static IntPtr id_navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB;
		static Delegate cb_navigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB;
		static IntPtr id_navigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB;
		static Delegate cb_openSession_Ljava_lang_String_;
		static IntPtr id_openSession_Ljava_lang_String_;
		static Delegate cb_queryFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_I;
		static IntPtr id_queryFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_I;
		static Delegate cb_scanQuality;
		static IntPtr id_scanQuality;
		static Delegate cb_secureChannel_III;
		static IntPtr id_secureChannel_III;
		static Delegate cb_secureChannelEx_IIII;
		static IntPtr id_secureChannelEx_IIII;
		static Delegate cb_setAppData_IarrayB;
		static IntPtr id_setAppData_IarrayB;
		static Delegate cb_setDevicePrivateKey_IarrayB;
		static IntPtr id_setDevicePrivateKey_IarrayB;
		static Delegate cb_setFingerData_IarrayB;
		static IntPtr id_setFingerData_IarrayB;
		static Delegate cb_setFingerDataEx_IIIarrayB;
		static IntPtr id_setFingerDataEx_IIIarrayB;
		static Delegate cb_setFingerDataExWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB;
		static IntPtr id_setFingerDataExWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB;
		static Delegate cb_setFingerPayload_IarrayB;
		static IntPtr id_setFingerPayload_IarrayB;
		/// <summary>
		/// setGUICallbacks takes a PtGuiStreamingCallback and then a PtGuiStateCallback, the same
		/// types as the GuiStreamingCB and GuiStateCB fields above.
		/// </summary>
		static Delegate cb_setGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_;
		static IntPtr id_setGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_;
		static Delegate cb_setImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I;
		static IntPtr id_setImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I;
		static Delegate cb_setLED_III;
		static IntPtr id_setLED_III;
		static Delegate cb_setProfileWrapped_arrayB;
		static IntPtr id_setProfileWrapped_arrayB;
		static Delegate cb_setSessionCfgEx_SLjava_lang_Object_;
		static IntPtr id_setSessionCfgEx_SLjava_lang_Object_;
		/// <summary>
		/// sleep, sleepThenCapture and sleepThenGrab each take a PtIdleCallback. For sleep it is
		/// the second parameter, after an int; for the other two it comes first.
		/// </summary>
		static Delegate cb_sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_;
		static IntPtr id_sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_;
		static Delegate cb_sleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static IntPtr id_sleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static Delegate cb_sleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static IntPtr id_sleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static Delegate cb_storeFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_;
		static IntPtr id_storeFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_;
		static Delegate cb_storeFingerWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_;
		static IntPtr id_storeFingerWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_;
		static Delegate cb_transact_arrayB;
		static IntPtr id_transact_arrayB;
		static Delegate cb_updateFingerPayload_IIarrayB;
		static IntPtr id_updateFingerPayload_IIarrayB;
		static Delegate cb_useFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB;
		static IntPtr id_useFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB;
		static Delegate cb_useSetFingerData_IIIIarrayB;
		static IntPtr id_useSetFingerData_IIIIarrayB;
		static Delegate cb_useSetFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static IntPtr id_useSetFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static Delegate cb_useUpdateFingerData_IIIarrayB;
		static IntPtr id_useUpdateFingerData_IIIarrayB;
		static Delegate cb_useUpdateFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static IntPtr id_useUpdateFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		/// <summary>
		/// verify, verifyAll and verifyEx share their leading Integer, Integer, Boolean parameters.
		/// After those, verify takes one PtInputBir, verifyEx an array of them, and verifyAll none.
		/// </summary>
		static Delegate cb_verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static IntPtr id_verify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static Delegate cb_verifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static IntPtr id_verifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static Delegate cb_verifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static IntPtr id_verifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		/// <summary>
		/// verifyMatch takes two single PtInputBir values after the shared Integer, Integer,
		/// Boolean start. verifyMatchOnHost below has the same list plus a trailing
		/// PtMatchOnHostParams.
		/// </summary>
		static Delegate cb_verifyMatch_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		static IntPtr id_verifyMatch_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		/// <summary>
		/// Like identifyMatchOnHost, this ends with PtMatchOnHostParams. Where identifyMatchOnHost
		/// takes one PtInputBir and an array of them, this takes two single PtInputBir values.
		/// </summary>
		static Delegate cb_verifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_;
		static IntPtr id_verifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_;
	}
}

/*
 * Wraps the static methods of a Java class for working with a USB device, passing open devices
 * around as PtUsbHandle objects. PtUsbOpenDevice produces the handle, and the read, write,
 * command, status and close methods take one as their first argument. Each wrapper looks up its
 * JNI method ID on first call and caches it in its own static. It then packs the arguments into a
 * stack-allocated JValue array, makes the static call, and converts the result to a managed type.
 * Byte-array arguments are copied into new Java arrays before the call and copied back afterwards,
 * so any change the Java side makes reaches the caller's array.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Usb
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bralazo.android.ptapi.usb']/class[@name='PtUsbHost']"
	[global::Android.Runtime.RegisterAttribute("com/bralazo/android/ptapi/usb/PtUsbHost", DoNotGenerateAcw=true)]
	public class PtUsbHost : global::Java.Lang.Object {
		/// <summary>
		/// Used only when the exact type PtUsbHost is constructed. Every other call in this class
		/// is static and needs no instance.
		/// </summary>
		static IntPtr id_ctor;

		/// <summary>
		/// Filled by FindClass on first use and shared by the constructor and all the static
		/// wrappers.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bralazo/android/ptapi/usb/PtUsbHost", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PtUsbHost); }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java reference instead of creating a new Java object.
		/// </summary>
		protected PtUsbHost (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bralazo.android.ptapi.usb']/class[@name='PtUsbHost']/constructor[@name='PtUsbHost' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PtUsbHost () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An object that is already bound keeps its handle, and no second Java instance is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// A subclass is created through its own Java counterpart, so that class's constructor
			// is the one that runs.
			if (GetType () != typeof (PtUsbHost)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Zero until the first call. The descriptor declares a Context and an int parameter and a
		/// boolean return.
		/// </summary>
		static IntPtr id_PtUsbCheckDevice_Landroid_content_Context_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi.usb']/class[@name='PtUsbHost']/method[@name='PtUsbCheckDevice' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("PtUsbCheckDevice", "(Landroid/content/Context;I)Z", "")]
		public static unsafe bool PtUsbCheckDevice (global::Android.Content.Context p0, int p1)
		{
			if (id_PtUsbCheckDevice_Landroid_content_Context_I == IntPtr.Zero)
				id_PtUsbCheckDevice_Landroid_content_Context_I = JNIEnv.GetStaticMethodID (class_ref, "PtUsbCheckDevice", "(Landroid/content/Context;I)Z");
			// The array lives on the stack for the duration of the call only. Its length must
			// equal the number of parameters in the descriptor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The Java boolean comes back directly as a C# bool, with no reference to release.
			var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_PtUsbCheckDevice_Landroid_content_Context_I, __args);
			return __rm;
		}

		static IntPtr id_PtUsbCloseDevice_Lcom_bralazo_android_ptapi_usb_PtUsbHandle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi.usb']/class[@name='PtUsbHost']/method[@name='PtUsbCloseDevice' and count(parameter)=1 and parameter[1][@type='com.bralazo.android.ptapi.usb.PtUsbHandle']]"
		[Register ("PtUsbCloseDevice", "(Lcom/bralazo/android/ptapi/usb/PtUsbHandle;)V", "")]
		public static unsafe void PtUsbCloseDevice (global::Com.Bralazo.Android.Ptapi.Usb.PtUsbHandle p0)
		{
			if (id_PtUsbCloseDevice_Lcom_bralazo_android_ptapi_usb_PtUsbHandle_ == IntPtr.Zero)
				id_PtUsbCloseDevice_Lcom_bralazo_android_ptapi_usb_PtUsbHandle_ = JNIEnv.GetStaticMethodID (class_ref, "PtUsbCloseDevice", "(Lcom/bralazo/android/ptapi/usb/PtUsbHandle;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the Java reference that the managed PtUsbHandle wraps, so the Java method
			// works on the same object whose fields PtUsbHandle exposes.
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_PtUsbCloseDevice_Lcom_bralazo_android_ptapi_usb_PtUsbHandle_, __args);
		}

		static IntPtr id_PtUsbOpenDevice_Landroid_content_Context_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi.usb']/class[@name='PtUsbHost']/method[@name='PtUsbOpenDevice' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("PtUsbOpenDevice", "(Landroid/content/Context;I)Lcom/bralazo/android/ptapi/usb/PtUsbHandle;", "")]
		public static unsafe global::Com.Bralazo.Android.Ptapi.Usb.PtUsbHandle PtUsbOpenDevice (global::Android.Content.Context p0, int p1)
		{
			if (id_PtUsbOpenDevice_Landroid_content_Context_I == IntPtr.Zero)
				id_PtUsbOpenDevice_Landroid_content_Context_I = JNIEnv.GetStaticMethodID (class_ref, "PtUsbOpenDevice", "(Landroid/content/Context;I)Lcom/bralazo/android/ptapi/usb/PtUsbHandle;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The returned local reference is wrapped as a PtUsbHandle peer, and TransferLocalRef
			// lets the wrapper take ownership of it.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Usb.PtUsbHandle> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PtUsbOpenDevice_Landroid_content_Context_I, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static IntPtr id_PtUsbReadData_Lcom_bralazo_android_ptapi_usb_PtUsbHandle_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi.usb']/class[@name='PtUsbHost']/method[@name='PtUsbReadData' and count(parameter)=2 and parameter[1][@type='com.bralazo.android.ptapi.usb.PtUsbHandle'] and parameter[2][@type='int']]"
		[Register ("PtUsbReadData", "(Lcom/bralazo/android/ptapi/usb/PtUsbHandle;I)[B", "")]
		public static unsafe byte[] PtUsbReadData (global::Com.Bralazo.Android.Ptapi.Usb.PtUsbHandle p0, int p1)
		{
			if (id_PtUsbReadData_Lcom_bralazo_android_ptapi_usb_PtUsbHandle_I == IntPtr.Zero)
				id_PtUsbReadData_Lcom_bralazo_android_ptapi_usb_PtUsbHandle_I = JNIEnv.GetStaticMethodID (class_ref, "PtUsbReadData", "(Lcom/bralazo/android/ptapi/usb/PtUsbHandle;I)[B");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// GetArray copies the returned Java byte[] into a new managed byte[]. TransferLocalRef
			// lets the Java array's local reference be released afterwards.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_PtUsbReadData_Lcom_bralazo_android_ptapi_usb_PtUsbHandle_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static IntPtr id_PtUsbReadStatusReg_Lcom_bralazo_android_ptapi_usb_PtUsbHandle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi.usb']/class[@name='PtUsbHost']/method[@name='PtUsbReadStatusReg' and count(parameter)=1 and parameter[1][@type='com.bralazo.android.ptapi.usb.PtUsbHandle']]"
		[Register ("PtUsbReadStatusReg", "(Lcom/bralazo/android/ptapi/usb/PtUsbHandle;)I", "")]
		public static unsafe int PtUsbReadStatusReg (global::Com.Bralazo.Android.Ptapi.Usb.PtUsbHandle p0)
		{
			if (id_PtUsbReadStatusReg_Lcom_bralazo_android_ptapi_usb_PtUsbHandle_ == IntPtr.Zero)
				id_PtUsbReadStatusReg_Lcom_bralazo_android_ptapi_usb_PtUsbHandle_ = JNIEnv.GetStaticMethodID (class_ref, "PtUsbReadStatusReg", "(Lcom/bralazo/android/ptapi/usb/PtUsbHandle;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java int is returned unchanged.
			var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_PtUsbReadStatusReg_Lcom_bralazo_android_ptapi_usb_PtUsbHandle_, __args);
			return __rm;
		}

		static IntPtr id_PtUsbSendCommand_Lcom_bralazo_android_ptapi_usb_PtUsbHandle_S;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi.usb']/class[@name='PtUsbHost']/method[@name='PtUsbSendCommand' and count(parameter)=2 and parameter[1][@type='com.bralazo.android.ptapi.usb.PtUsbHandle'] and parameter[2][@type='short']]"
		[Register ("PtUsbSendCommand", "(Lcom/bralazo/android/ptapi/usb/PtUsbHandle;S)V", "")]
		public static unsafe void PtUsbSendCommand (global::Com.Bralazo.Android.Ptapi.Usb.PtUsbHandle p0, short p1)
		{
			if (id_PtUsbSendCommand_Lcom_bralazo_android_ptapi_usb_PtUsbHandle_S == IntPtr.Zero)
				id_PtUsbSendCommand_Lcom_bralazo_android_ptapi_usb_PtUsbHandle_S = JNIEnv.GetStaticMethodID (class_ref, "PtUsbSendCommand", "(Lcom/bralazo/android/ptapi/usb/PtUsbHandle;S)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// p1 travels as a Java short, matching the S in the descriptor.
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_PtUsbSendCommand_Lcom_bralazo_android_ptapi_usb_PtUsbHandle_S, __args);
		}

		static IntPtr id_PtUsbWriteData_Lcom_bralazo_android_ptapi_usb_PtUsbHandle_arrayBI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi.usb']/class[@name='PtUsbHost']/method[@name='PtUsbWriteData' and count(parameter)=3 and parameter[1][@type='com.bralazo.android.ptapi.usb.PtUsbHandle'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("PtUsbWriteData", "(Lcom/bralazo/android/ptapi/usb/PtUsbHandle;[BI)V", "")]
		public static unsafe void PtUsbWriteData (global::Com.Bralazo.Android.Ptapi.Usb.PtUsbHandle p0, byte[] p1, int p2)
		{
			if (id_PtUsbWriteData_Lcom_bralazo_android_ptapi_usb_PtUsbHandle_arrayBI == IntPtr.Zero)
				id_PtUsbWriteData_Lcom_bralazo_android_ptapi_usb_PtUsbHandle_arrayBI = JNIEnv.GetStaticMethodID (class_ref, "PtUsbWriteData", "(Lcom/bralazo/android/ptapi/usb/PtUsbHandle;[BI)V");
			// NewArray copies p1 into a fresh Java byte[], so the Java method works on that copy
			// and not on the managed array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// p2 is passed as a separate int argument next to the array.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_PtUsbWriteData_Lcom_bralazo_android_ptapi_usb_PtUsbHandle_arrayBI, __args);
			} finally {
				// The copy-back and release run only for a non-null p1, even if the call throws.
				// For a 4-byte p1, the 4 bytes of the Java array are copied back into p1 and the
				// local reference is then deleted.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Method ID for the static Java method that takes a byte[] and returns a String.
		/// </summary>
		static IntPtr id_bytesToHex_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi.usb']/class[@name='PtUsbHost']/method[@name='bytesToHex' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("bytesToHex", "([B)Ljava/lang/String;", "")]
		public static unsafe string BytesToHex (byte[] p0)
		{
			if (id_bytesToHex_arrayB == IntPtr.Zero)
				id_bytesToHex_arrayB = JNIEnv.GetStaticMethodID (class_ref, "bytesToHex", "([B)Ljava/lang/String;");
			// Same copy-in step as PtUsbWriteData: the bytes go into a temporary Java array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetString turns the returned java.lang.String into a managed string and takes
				// ownership of its local reference.
				var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_bytesToHex_arrayB, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// The array is copied back and released in finally, so the local reference is
				// freed even when the call throws.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

	}
}

/*
 * Exposes seven instance fields of a Java object to C# as read/write properties holding Android
 * USB objects. Each property looks up its JNI field ID on first use and caches it in a static
 * shared by all instances. A get reads the field and wraps the returned local reference as a
 * managed peer. A set turns the value into a temporary local reference, stores it, and then
 * deletes that reference. The class reference comes from class_ref, and the constructors either
 * wrap an existing Java reference or create a new Java instance.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Usb
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bralazo.android.ptapi.usb']/class[@name='PtUsbHandle']"
	[global::Android.Runtime.RegisterAttribute("com/bralazo/android/ptapi/usb/PtUsbHandle", DoNotGenerateAcw=true)]
	public class PtUsbHandle : global::Java.Lang.Object {
		/// <summary>
		/// Zero means the field ID has not been looked up yet. Field IDs belong to the Java class,
		/// so one cached ID serves every instance.
		/// </summary>
		static IntPtr EP_bulk_in_jfieldId;
		static IntPtr EP_bulk_out_jfieldId;
		static IntPtr EP_interrupt_jfieldId;
		static IntPtr device_jfieldId;
		static IntPtr hConn_jfieldId;
		static IntPtr mUsbManager_jfieldId;
		static IntPtr usbInterface_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.usb']/class[@name='PtUsbHandle']/field[@name='EP_bulk_in']"
		[Register("EP_bulk_in")]
		public global::Android.Hardware.Usb.UsbEndpoint EPBulkIn {
			get {
				// The descriptor string must match the Java field's declared type exactly, or the
				// lookup fails.
				if (EP_bulk_in_jfieldId == IntPtr.Zero)
					EP_bulk_in_jfieldId = JNIEnv.GetFieldID (class_ref, "EP_bulk_in", "Landroid/hardware/usb/UsbEndpoint;");
				// GetObjectField returns a local reference, and TransferLocalRef hands it to
				// GetObject, which wraps it and owns its release.
				return global::Java.Lang.Object.GetObject<global::Android.Hardware.Usb.UsbEndpoint> (JNIEnv.GetObjectField (Handle, EP_bulk_in_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EP_bulk_in_jfieldId == IntPtr.Zero)
					EP_bulk_in_jfieldId = JNIEnv.GetFieldID (class_ref, "EP_bulk_in", "Landroid/hardware/usb/UsbEndpoint;");
				// This creates a local reference that only needs to live until SetField has stored
				// the value in the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, EP_bulk_in_jfieldId, native_value);
				} finally {
					// Deleting in finally releases the reference even if SetField throws, so
					// repeated sets do not pile up local references. The Java field keeps its own
					// reference to the stored object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.usb']/class[@name='PtUsbHandle']/field[@name='EP_bulk_out']"
		[Register("EP_bulk_out")]
		public global::Android.Hardware.Usb.UsbEndpoint EPBulkOut {
			get {
				// Same lazy lookup as EPBulkIn, keyed to a separate static so each field keeps its
				// own ID.
				if (EP_bulk_out_jfieldId == IntPtr.Zero)
					EP_bulk_out_jfieldId = JNIEnv.GetFieldID (class_ref, "EP_bulk_out", "Landroid/hardware/usb/UsbEndpoint;");
				return global::Java.Lang.Object.GetObject<global::Android.Hardware.Usb.UsbEndpoint> (JNIEnv.GetObjectField (Handle, EP_bulk_out_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EP_bulk_out_jfieldId == IntPtr.Zero)
					EP_bulk_out_jfieldId = JNIEnv.GetFieldID (class_ref, "EP_bulk_out", "Landroid/hardware/usb/UsbEndpoint;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, EP_bulk_out_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.usb']/class[@name='PtUsbHandle']/field[@name='EP_interrupt']"
		[Register("EP_interrupt")]
		public global::Android.Hardware.Usb.UsbEndpoint EPInterrupt {
			get {
				if (EP_interrupt_jfieldId == IntPtr.Zero)
					EP_interrupt_jfieldId = JNIEnv.GetFieldID (class_ref, "EP_interrupt", "Landroid/hardware/usb/UsbEndpoint;");
				// The getter returns a new managed peer for whatever object the Java field holds
				// at that moment, so changes made on the Java side show up here.
				return global::Java.Lang.Object.GetObject<global::Android.Hardware.Usb.UsbEndpoint> (JNIEnv.GetObjectField (Handle, EP_interrupt_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EP_interrupt_jfieldId == IntPtr.Zero)
					EP_interrupt_jfieldId = JNIEnv.GetFieldID (class_ref, "EP_interrupt", "Landroid/hardware/usb/UsbEndpoint;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, EP_interrupt_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.usb']/class[@name='PtUsbHandle']/field[@name='device']"
		[Register("device")]
		public global::Android.Hardware.Usb.UsbDevice Device {
			get {
				if (device_jfieldId == IntPtr.Zero)
					device_jfieldId = JNIEnv.GetFieldID (class_ref, "device", "Landroid/hardware/usb/UsbDevice;");
				// The descriptor names UsbDevice, not UsbEndpoint, and must stay in step with the
				// property's C# type.
				return global::Java.Lang.Object.GetObject<global::Android.Hardware.Usb.UsbDevice> (JNIEnv.GetObjectField (Handle, device_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (device_jfieldId == IntPtr.Zero)
					device_jfieldId = JNIEnv.GetFieldID (class_ref, "device", "Landroid/hardware/usb/UsbDevice;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, device_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.usb']/class[@name='PtUsbHandle']/field[@name='hConn']"
		[Register("hConn")]
		public global::Android.Hardware.Usb.UsbDeviceConnection HConn {
			get {
				if (hConn_jfieldId == IntPtr.Zero)
					hConn_jfieldId = JNIEnv.GetFieldID (class_ref, "hConn", "Landroid/hardware/usb/UsbDeviceConnection;");
				// The connection object is read live from the Java field on each access and is not
				// cached on the managed side.
				return global::Java.Lang.Object.GetObject<global::Android.Hardware.Usb.UsbDeviceConnection> (JNIEnv.GetObjectField (Handle, hConn_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (hConn_jfieldId == IntPtr.Zero)
					hConn_jfieldId = JNIEnv.GetFieldID (class_ref, "hConn", "Landroid/hardware/usb/UsbDeviceConnection;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, hConn_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.usb']/class[@name='PtUsbHandle']/field[@name='mUsbManager']"
		[Register("mUsbManager")]
		public global::Android.Hardware.Usb.UsbManager MUsbManager {
			get {
				if (mUsbManager_jfieldId == IntPtr.Zero)
					mUsbManager_jfieldId = JNIEnv.GetFieldID (class_ref, "mUsbManager", "Landroid/hardware/usb/UsbManager;");
				// Same read path as the other properties, typed as UsbManager.
				return global::Java.Lang.Object.GetObject<global::Android.Hardware.Usb.UsbManager> (JNIEnv.GetObjectField (Handle, mUsbManager_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mUsbManager_jfieldId == IntPtr.Zero)
					mUsbManager_jfieldId = JNIEnv.GetFieldID (class_ref, "mUsbManager", "Landroid/hardware/usb/UsbManager;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mUsbManager_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.usb']/class[@name='PtUsbHandle']/field[@name='usbInterface']"
		[Register("usbInterface")]
		public global::Android.Hardware.Usb.UsbInterface UsbInterface {
			get {
				if (usbInterface_jfieldId == IntPtr.Zero)
					usbInterface_jfieldId = JNIEnv.GetFieldID (class_ref, "usbInterface", "Landroid/hardware/usb/UsbInterface;");
				// Same read path as the other properties, typed as UsbInterface.
				return global::Java.Lang.Object.GetObject<global::Android.Hardware.Usb.UsbInterface> (JNIEnv.GetObjectField (Handle, usbInterface_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (usbInterface_jfieldId == IntPtr.Zero)
					usbInterface_jfieldId = JNIEnv.GetFieldID (class_ref, "usbInterface", "Landroid/hardware/usb/UsbInterface;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, usbInterface_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is only used when the exact type
		/// PtUsbHandle is being built.
		/// </summary>
		static IntPtr id_ctor;

		/// <summary>
		/// FindClass fills this on first use through the ref argument, and later calls reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bralazo/android/ptapi/usb/PtUsbHandle", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime this binding's Java class and managed
		/// type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PtUsbHandle); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java reference that already exists, such as
		/// the one returned by PtUsbHost.PtUsbOpenDevice. The transfer argument says whether the
		/// wrapper takes ownership of that reference.
		/// </summary>
		protected PtUsbHandle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bralazo.android.ptapi.usb']/class[@name='PtUsbHandle']/constructor[@name='PtUsbHandle' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PtUsbHandle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this object is already bound to a Java instance, so no
			// second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created through its own Java counterpart, found by type,
			// instead of the base Java class.
			if (GetType () != typeof (PtUsbHandle)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// For the exact type, the constructor's method ID is looked up once and reused.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Creation is split into two steps: the handle is bound first and the Java constructor
			// runs afterwards.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}

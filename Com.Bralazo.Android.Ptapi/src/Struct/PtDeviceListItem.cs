/*
 * Mirrors a Java PtDeviceListItem, whose two fields, a string and a byte array, are read and
 * written through JNI on every property access. Field IDs, the class handle and the constructor ID
 * are looked up on first use and cached in static fields. The public constructor builds a fresh
 * Java object, while the protected one wraps an existing reference.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Struct
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtDeviceListItem']"
	[global::Android.Runtime.Register ("com/bralazo/android/ptapi/struct/PtDeviceListItem", DoNotGenerateAcw=true)]
	public class PtDeviceListItem : global::Java.Lang.Object, global::Java.IO.ISerializable {

		static IntPtr dsnSubString_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtDeviceListItem']/field[@name='dsnSubString']"
		[global::Android.Runtime.Register ("dsnSubString")]
		public string DsnSubString {
			get {
				if (dsnSubString_jfieldId == IntPtr.Zero)
					dsnSubString_jfieldId = JNIEnv.GetFieldID (class_ref, "dsnSubString", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, dsnSubString_jfieldId);
				// GetString turns the local reference into a managed string and, given
				// TransferLocalRef, releases that reference.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (dsnSubString_jfieldId == IntPtr.Zero)
					dsnSubString_jfieldId = JNIEnv.GetFieldID (class_ref, "dsnSubString", "Ljava/lang/String;");
				// NewString makes a Java string local reference from the managed value; it is
				// deleted in finally because the field holds its own reference after SetField.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, dsnSubString_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtDeviceListItem']/field[@name='id']"
		[global::Android.Runtime.Register ("id")]
		public global::System.Collections.Generic.IList<byte> Id {
			get {
				if (id_jfieldId == IntPtr.Zero)
					id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "[B");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_jfieldId);
				// The id field is a Java byte[], signature "[B", returned as an IList<byte>
				// wrapper that takes over the local reference.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_jfieldId == IntPtr.Zero)
					id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "[B");
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bralazo/android/ptapi/struct/PtDeviceListItem", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PtDeviceListItem); }
		}

		protected PtDeviceListItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// id_ctor caches the constructor's method ID and is separate from id_jfieldId, which
		/// caches the ID of the Java field named id.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtDeviceListItem']/constructor[@name='PtDeviceListItem' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PtDeviceListItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// A subclass instance is created from the Java type registered for GetType(), not from
			// this class's constructor ID.
			if (GetType () != typeof (PtDeviceListItem)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}
	}
}

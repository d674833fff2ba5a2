/*
 * Wraps the Java object com/bralazo/android/ptapi/struct/PtExtendedInfo in a C# object that holds
 * only a JNI handle. Each property reads or writes one Java field on that object through JNI, so
 * no value is kept on the C# side and every get sees the Java object's current value. Field, class
 * and constructor ids are looked up on first use and kept in static fields that all instances
 * share. GuiVersion and Version map to Java int fields, and HwId maps to a Java byte array.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Struct
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtExtendedInfo']"
	[global::Android.Runtime.Register ("com/bralazo/android/ptapi/struct/PtExtendedInfo", DoNotGenerateAcw=true)]
	public class PtExtendedInfo : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Stays zero until the first GuiVersion get or set looks up the Java field id (name
		/// guiVersion, JNI signature "I" for int). Both accessors then reuse it.
		/// </summary>
		static IntPtr guiVersion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtExtendedInfo']/field[@name='guiVersion']"
		[global::Android.Runtime.Register ("guiVersion")]
		public int GuiVersion {
			get {
				if (guiVersion_jfieldId == IntPtr.Zero)
					guiVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "guiVersion", "I");
				return JNIEnv.GetIntField (Handle, guiVersion_jfieldId);
			}
			set {
				if (guiVersion_jfieldId == IntPtr.Zero)
					guiVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "guiVersion", "I");
				JNIEnv.SetField (Handle, guiVersion_jfieldId, value);
			}
		}

		static IntPtr hwId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtExtendedInfo']/field[@name='hwId']"
		[global::Android.Runtime.Register ("hwId")]
		public global::System.Collections.Generic.IList<byte> HwId {
			get {
				if (hwId_jfieldId == IntPtr.Zero)
					hwId_jfieldId = JNIEnv.GetFieldID (class_ref, "hwId", "[B");
				// GetObjectField returns a new local reference. TransferLocalRef gives it to the
				// returned JavaArray wrapper, which then owns it.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, hwId_jfieldId);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (hwId_jfieldId == IntPtr.Zero)
					hwId_jfieldId = JNIEnv.GetFieldID (class_ref, "hwId", "[B");
				// ToLocalJniHandle makes a Java array from value and returns a local reference.
				// The finally block deletes that reference even if SetField throws, so repeated
				// sets do not pile up local references.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, hwId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr version_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtExtendedInfo']/field[@name='version']"
		[global::Android.Runtime.Register ("version")]
		public int Version {
			get {
				if (version_jfieldId == IntPtr.Zero)
					version_jfieldId = JNIEnv.GetFieldID (class_ref, "version", "I");
				return JNIEnv.GetIntField (Handle, version_jfieldId);
			}
			set {
				if (version_jfieldId == IntPtr.Zero)
					version_jfieldId = JNIEnv.GetFieldID (class_ref, "version", "I");
				JNIEnv.SetField (Handle, version_jfieldId, value);
			}
		}

		/// <summary>
		/// Filled by FindClass on the first read of class_ref. ThresholdClass and ThresholdType
		/// pass this Java class and the C# type to the base Java.Lang.Object.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bralazo/android/ptapi/struct/PtExtendedInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PtExtendedInfo); }
		}

		/// <summary>
		/// Used to wrap a Java PtExtendedInfo that already exists. transfer says whether this
		/// wrapper takes over javaReference.
		/// </summary>
		protected PtExtendedInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtExtendedInfo']/constructor[@name='PtExtendedInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PtExtendedInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists for this wrapper, so no
			// second instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// For a C# subclass, the Java instance is made from the subclass's own Java type
			// through its no-arg constructor, so Java sees the subclass and not PtExtendedInfo.
			if (GetType () != typeof (PtExtendedInfo)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				return;
			}

			// The constructor id is cached like the field ids. StartCreateInstance allocates the
			// object, SetHandle binds it to this wrapper, and only then does FinishCreateInstance
			// run the Java constructor on it.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}
	}
}

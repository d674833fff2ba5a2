/*
 * Wraps a Java object that holds an object field of type PtBir, a byte field form and an int field
 * slotNr, exposing them as properties that read and write the Java instance through JNI. Each
 * property caches its JNI field ID in a static on first use, found through class_ref. The
 * parameterless constructor creates the Java object that every property reads through Handle.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Struct
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtInputBir']"
	[global::Android.Runtime.Register ("com/bralazo/android/ptapi/struct/PtInputBir", DoNotGenerateAcw=true)]
	public class PtInputBir : global::Java.Lang.Object, global::Java.IO.ISerializable {

		static IntPtr bir_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtInputBir']/field[@name='bir']"
		[global::Android.Runtime.Register ("bir")]
		public global::Com.Bralazo.Android.Ptapi.Struct.PtBir Bir {
			get {
				if (bir_jfieldId == IntPtr.Zero)
					bir_jfieldId = JNIEnv.GetFieldID (class_ref, "bir", "Lcom/bralazo/android/ptapi/struct/PtBir;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, bir_jfieldId);
				// GetObject takes ownership of the local reference from GetObjectField and returns
				// a PtBir wrapper for it.
				return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtBir> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (bir_jfieldId == IntPtr.Zero)
					bir_jfieldId = JNIEnv.GetFieldID (class_ref, "bir", "Lcom/bralazo/android/ptapi/struct/PtBir;");
				// value is turned into a local JNI reference for SetField. The finally block
				// deletes that reference even if SetField throws, while the Java field keeps its
				// own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, bir_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr form_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtInputBir']/field[@name='form']"
		[global::Android.Runtime.Register ("form")]
		public sbyte Form {
			get {
				if (form_jfieldId == IntPtr.Zero)
					form_jfieldId = JNIEnv.GetFieldID (class_ref, "form", "B");
				// "B" is a signed Java byte, so Form ranges from -128 to 127. A stored byte with
				// bits 0x80 reads as -128.
				return JNIEnv.GetByteField (Handle, form_jfieldId);
			}
			set {
				if (form_jfieldId == IntPtr.Zero)
					form_jfieldId = JNIEnv.GetFieldID (class_ref, "form", "B");
				JNIEnv.SetField (Handle, form_jfieldId, value);
			}
		}

		static IntPtr slotNr_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtInputBir']/field[@name='slotNr']"
		[global::Android.Runtime.Register ("slotNr")]
		public int SlotNr {
			get {
				if (slotNr_jfieldId == IntPtr.Zero)
					slotNr_jfieldId = JNIEnv.GetFieldID (class_ref, "slotNr", "I");
				// SlotNr is read as a 32-bit Java int with no range check on either side.
				return JNIEnv.GetIntField (Handle, slotNr_jfieldId);
			}
			set {
				if (slotNr_jfieldId == IntPtr.Zero)
					slotNr_jfieldId = JNIEnv.GetFieldID (class_ref, "slotNr", "I");
				JNIEnv.SetField (Handle, slotNr_jfieldId, value);
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bralazo/android/ptapi/struct/PtInputBir", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PtInputBir); }
		}

		internal static IntPtr java_class_handle;

		protected PtInputBir (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtInputBir']/constructor[@name='PtInputBir' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PtInputBir () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is built from the subclass's own type with
			// the "()V" constructor instead of id_ctor.
			if (GetType () != typeof (PtInputBir)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The Java object is allocated and bound with SetHandle before FinishCreateInstance
			// runs its constructor.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}
	}
}

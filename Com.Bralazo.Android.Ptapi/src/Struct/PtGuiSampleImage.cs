/*
 * Wraps a Java object that has int height and width fields and a byte-array image data field, and
 * exposes them as properties that read and write those Java fields through JNI. No values are
 * stored on the managed side. Each property keeps only a static JNI field ID, which is looked up
 * on first use. All lookups go through class_ref, and the properties need the Handle that the
 * constructor sets.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Struct
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtGuiSampleImage']"
	[global::Android.Runtime.Register ("com/bralazo/android/ptapi/struct/PtGuiSampleImage", DoNotGenerateAcw=true)]
	public class PtGuiSampleImage : global::Java.Lang.Object, global::Java.IO.ISerializable {

		static IntPtr height_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtGuiSampleImage']/field[@name='height']"
		[global::Android.Runtime.Register ("height")]
		public int Height {
			get {
				// A zero ID means the field has not been looked up yet. "I" is the JNI signature
				// for a Java int, so the lookup matches only an int field named height.
				if (height_jfieldId == IntPtr.Zero)
					height_jfieldId = JNIEnv.GetFieldID (class_ref, "height", "I");
				return JNIEnv.GetIntField (Handle, height_jfieldId);
			}
			set {
				if (height_jfieldId == IntPtr.Zero)
					height_jfieldId = JNIEnv.GetFieldID (class_ref, "height", "I");
				JNIEnv.SetField (Handle, height_jfieldId, value);
			}
		}

		static IntPtr imageData_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtGuiSampleImage']/field[@name='imageData']"
		[global::Android.Runtime.Register ("imageData")]
		public global::System.Collections.Generic.IList<byte> ImageData {
			get {
				if (imageData_jfieldId == IntPtr.Zero)
					imageData_jfieldId = JNIEnv.GetFieldID (class_ref, "imageData", "[B");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, imageData_jfieldId);
				// TransferLocalRef gives the local reference returned by GetObjectField to the
				// converter, so this getter does not delete it separately.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (imageData_jfieldId == IntPtr.Zero)
					imageData_jfieldId = JNIEnv.GetFieldID (class_ref, "imageData", "[B");
				// The array is passed to SetField as a local reference. The finally block releases
				// it even if SetField throws, because the Java field holds its own reference to
				// the array.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, imageData_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr width_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtGuiSampleImage']/field[@name='width']"
		[global::Android.Runtime.Register ("width")]
		public int Width {
			get {
				if (width_jfieldId == IntPtr.Zero)
					width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "I");
				return JNIEnv.GetIntField (Handle, width_jfieldId);
			}
			set {
				if (width_jfieldId == IntPtr.Zero)
					width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "I");
				JNIEnv.SetField (Handle, width_jfieldId, value);
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bralazo/android/ptapi/struct/PtGuiSampleImage", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PtGuiSampleImage); }
		}

		internal static IntPtr java_class_handle;

		protected PtGuiSampleImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtGuiSampleImage']/constructor[@name='PtGuiSampleImage' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PtGuiSampleImage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If Handle is already set, a Java object is already bound to this wrapper, so the
			// constructor returns without creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own type,
			// taken from GetType(), instead of this class's <init> method ID.
			if (GetType () != typeof (PtGuiSampleImage)) {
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

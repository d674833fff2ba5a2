/*
 * Wraps a Java IntegerResultArg object so managed code can read and write its int field named
 * value through JNI. Every Value access goes straight to the Java object, so a value the Java side
 * stores there shows up on the next get. The class reference, field ID and constructor ID are
 * looked up on first use and kept in static fields shared by all instances.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Resultarg
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bralazo.android.ptapi.resultarg']/class[@name='IntegerResultArg']"
	[global::Android.Runtime.Register ("com/bralazo/android/ptapi/resultarg/IntegerResultArg", DoNotGenerateAcw=true)]
	public class IntegerResultArg : global::Java.Lang.Object {

		static IntPtr value_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.resultarg']/class[@name='IntegerResultArg']/field[@name='value']"
		[global::Android.Runtime.Register ("value")]
		public int Value {
			get {
				// A zero field ID means it has not been looked up yet; "I" is the JNI signature of
				// a Java int, and the getter and setter share this cached ID.
				if (value_jfieldId == IntPtr.Zero)
					value_jfieldId = JNIEnv.GetFieldID (class_ref, "value", "I");
				return JNIEnv.GetIntField (Handle, value_jfieldId);
			}
			set {
				if (value_jfieldId == IntPtr.Zero)
					value_jfieldId = JNIEnv.GetFieldID (class_ref, "value", "I");
				JNIEnv.SetField (Handle, value_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and reuses it afterwards, so
				// later calls skip the lookup by name.
				return JNIEnv.FindClass ("com/bralazo/android/ptapi/resultarg/IntegerResultArg", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IntegerResultArg); }
		}

		protected IntegerResultArg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bralazo.android.ptapi.resultarg']/class[@name='IntegerResultArg']/constructor[@name='IntegerResultArg' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IntegerResultArg () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// A managed subclass has its own Java type, so its object is created from GetType()
			// rather than from this class's cached constructor ID.
			if (GetType () != typeof (IntegerResultArg)) {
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

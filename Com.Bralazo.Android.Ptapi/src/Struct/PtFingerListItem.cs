/*
 * Wraps the Java class PtFingerListItem as a handle-only C# object. Each property goes straight to
 * a Java field through JNI: SlotNr is a Java int and FingerData a Java byte array. No value is
 * held in C#, so a get after a Java-side change sees the new value. The JNI ids for the fields,
 * the class and the constructor are found on first use and shared through static fields.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Struct
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtFingerListItem']"
	[global::Android.Runtime.Register ("com/bralazo/android/ptapi/struct/PtFingerListItem", DoNotGenerateAcw=true)]
	public class PtFingerListItem : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Zero until the first FingerData access asks JNI for the id of field fingerData with
		/// signature "[B" (byte array). The getter and the setter share it.
		/// </summary>
		static IntPtr fingerData_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtFingerListItem']/field[@name='fingerData']"
		[global::Android.Runtime.Register ("fingerData")]
		public global::System.Collections.Generic.IList<byte> FingerData {
			get {
				if (fingerData_jfieldId == IntPtr.Zero)
					fingerData_jfieldId = JNIEnv.GetFieldID (class_ref, "fingerData", "[B");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, fingerData_jfieldId);
				// The local reference from GetObjectField is handed to the JavaArray wrapper
				// through TransferLocalRef, so the getter does not delete it itself.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (fingerData_jfieldId == IntPtr.Zero)
					fingerData_jfieldId = JNIEnv.GetFieldID (class_ref, "fingerData", "[B");
				// The Java array made from value exists only for this call. The finally block
				// frees its local reference whether or not SetField succeeds.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, fingerData_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field id for slotNr (signature "I"). It is looked up the first time SlotNr is read or
		/// written.
		/// </summary>
		static IntPtr slotNr_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtFingerListItem']/field[@name='slotNr']"
		[global::Android.Runtime.Register ("slotNr")]
		public int SlotNr {
			get {
				if (slotNr_jfieldId == IntPtr.Zero)
					slotNr_jfieldId = JNIEnv.GetFieldID (class_ref, "slotNr", "I");
				return JNIEnv.GetIntField (Handle, slotNr_jfieldId);
			}
			set {
				if (slotNr_jfieldId == IntPtr.Zero)
					slotNr_jfieldId = JNIEnv.GetFieldID (class_ref, "slotNr", "I");
				JNIEnv.SetField (Handle, slotNr_jfieldId, value);
			}
		}

		/// <summary>
		/// The Java class reference, found by name on the first class_ref read and reused
		/// afterwards by every field and constructor lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bralazo/android/ptapi/struct/PtFingerListItem", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PtFingerListItem); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value decides who owns javaReference.
		/// </summary>
		protected PtFingerListItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtFingerListItem']/constructor[@name='PtFingerListItem' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PtFingerListItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound to this wrapper, so the
			// constructor creates at most one instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// A C# subclass gets a Java instance of its own Java type through the "()V" signature,
			// instead of the cached PtFingerListItem constructor below.
			if (GetType () != typeof (PtFingerListItem)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				return;
			}

			// For PtFingerListItem itself, the "<init>" id is fetched once. The object is
			// allocated and bound with SetHandle before FinishCreateInstance runs the Java
			// constructor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}
	}
}

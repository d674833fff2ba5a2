/*
 * Presents the Java class PtGlobalInfo to C# as a wrapper around a JNI handle. The three int
 * properties ApiVersion, Flags and FunctionalityMask each read or set one Java int field through
 * JNI on every access, and nothing is cached in C#. Flags and FunctionalityMask are passed through
 * as plain ints, and no bits are interpreted here. Field ids, the class reference and the
 * constructor id are fetched lazily into static fields that every instance uses.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Struct
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtGlobalInfo']"
	[global::Android.Runtime.Register ("com/bralazo/android/ptapi/struct/PtGlobalInfo", DoNotGenerateAcw=true)]
	public class PtGlobalInfo : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Zero until ApiVersion is first used, then it holds the JNI id of field apiVersion,
		/// signature "I".
		/// </summary>
		static IntPtr apiVersion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtGlobalInfo']/field[@name='apiVersion']"
		[global::Android.Runtime.Register ("apiVersion")]
		public int ApiVersion {
			get {
				if (apiVersion_jfieldId == IntPtr.Zero)
					apiVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "apiVersion", "I");
				return JNIEnv.GetIntField (Handle, apiVersion_jfieldId);
			}
			set {
				if (apiVersion_jfieldId == IntPtr.Zero)
					apiVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "apiVersion", "I");
				JNIEnv.SetField (Handle, apiVersion_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached id of the Java field flags. The first get or set of Flags fills it.
		/// </summary>
		static IntPtr flags_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtGlobalInfo']/field[@name='flags']"
		[global::Android.Runtime.Register ("flags")]
		public int Flags {
			get {
				if (flags_jfieldId == IntPtr.Zero)
					flags_jfieldId = JNIEnv.GetFieldID (class_ref, "flags", "I");
				return JNIEnv.GetIntField (Handle, flags_jfieldId);
			}
			set {
				if (flags_jfieldId == IntPtr.Zero)
					flags_jfieldId = JNIEnv.GetFieldID (class_ref, "flags", "I");
				JNIEnv.SetField (Handle, flags_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached id of the Java field functionalityMask, looked up by name and signature "I" on
		/// first use.
		/// </summary>
		static IntPtr functionalityMask_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtGlobalInfo']/field[@name='functionalityMask']"
		[global::Android.Runtime.Register ("functionalityMask")]
		public int FunctionalityMask {
			get {
				if (functionalityMask_jfieldId == IntPtr.Zero)
					functionalityMask_jfieldId = JNIEnv.GetFieldID (class_ref, "functionalityMask", "I");
				return JNIEnv.GetIntField (Handle, functionalityMask_jfieldId);
			}
			set {
				if (functionalityMask_jfieldId == IntPtr.Zero)
					functionalityMask_jfieldId = JNIEnv.GetFieldID (class_ref, "functionalityMask", "I");
				JNIEnv.SetField (Handle, functionalityMask_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the Java class after FindClass resolves it by name on the first class_ref access.
		/// All later lookups reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bralazo/android/ptapi/struct/PtGlobalInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base Java.Lang.Object which Java class and which C# type this wrapper stands
		/// for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PtGlobalInfo); }
		}

		/// <summary>
		/// Wraps a Java PtGlobalInfo that already exists. The transfer argument states the
		/// ownership of javaReference.
		/// </summary>
		protected PtGlobalInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtGlobalInfo']/constructor[@name='PtGlobalInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PtGlobalInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already present, the Java side has created this object, and the
			// constructor leaves it alone.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Subclasses are instantiated through their own Java type with the "()V" constructor,
			// so the Java object's class matches the C# subclass.
			if (GetType () != typeof (PtGlobalInfo)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				return;
			}

			// The "<init>" id is cached once. The new Java object is bound to this wrapper before
			// its constructor runs in FinishCreateInstance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}
	}
}

/*
 * Exposes thirteen fields of a Java object as properties that read and write the Java instance
 * through JNI. Eleven are Java ints, and ImageHeight and ImageWidth are Java shorts. No field
 * values are kept in C#. Each getter and setter resolves its JNI field ID through class_ref on
 * first use and stores it in a static shared by all instances. A PtInfo must be bound to a Java
 * object, through either constructor, before any property is used, because every access goes
 * through Handle.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Struct
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtInfo']"
	[global::Android.Runtime.Register ("com/bralazo/android/ptapi/struct/PtInfo", DoNotGenerateAcw=true)]
	public class PtInfo : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Static, so the field ID found by the first instance that touches AuthentifyId is reused
		/// by every later instance.
		/// </summary>
		static IntPtr authentifyId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtInfo']/field[@name='authentifyId']"
		[global::Android.Runtime.Register ("authentifyId")]
		public int AuthentifyId {
			get {
				if (authentifyId_jfieldId == IntPtr.Zero)
					authentifyId_jfieldId = JNIEnv.GetFieldID (class_ref, "authentifyId", "I");
				// Each get returns the Java field's current value. Nothing is cached, so changes
				// made on the Java side are seen at once.
				return JNIEnv.GetIntField (Handle, authentifyId_jfieldId);
			}
			set {
				if (authentifyId_jfieldId == IntPtr.Zero)
					authentifyId_jfieldId = JNIEnv.GetFieldID (class_ref, "authentifyId", "I");
				// "I" maps to a 32-bit Java int, matching the C# int type, so every int value can
				// be stored without narrowing.
				JNIEnv.SetField (Handle, authentifyId_jfieldId, value);
			}
		}

		static IntPtr companionVendorCode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtInfo']/field[@name='companionVendorCode']"
		[global::Android.Runtime.Register ("companionVendorCode")]
		public int CompanionVendorCode {
			get {
				if (companionVendorCode_jfieldId == IntPtr.Zero)
					companionVendorCode_jfieldId = JNIEnv.GetFieldID (class_ref, "companionVendorCode", "I");
				return JNIEnv.GetIntField (Handle, companionVendorCode_jfieldId);
			}
			set {
				if (companionVendorCode_jfieldId == IntPtr.Zero)
					companionVendorCode_jfieldId = JNIEnv.GetFieldID (class_ref, "companionVendorCode", "I");
				JNIEnv.SetField (Handle, companionVendorCode_jfieldId, value);
			}
		}

		static IntPtr fwConfig_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtInfo']/field[@name='fwConfig']"
		[global::Android.Runtime.Register ("fwConfig")]
		public int FwConfig {
			get {
				if (fwConfig_jfieldId == IntPtr.Zero)
					fwConfig_jfieldId = JNIEnv.GetFieldID (class_ref, "fwConfig", "I");
				return JNIEnv.GetIntField (Handle, fwConfig_jfieldId);
			}
			set {
				if (fwConfig_jfieldId == IntPtr.Zero)
					fwConfig_jfieldId = JNIEnv.GetFieldID (class_ref, "fwConfig", "I");
				JNIEnv.SetField (Handle, fwConfig_jfieldId, value);
			}
		}

		static IntPtr fwFunctionality_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtInfo']/field[@name='fwFunctionality']"
		[global::Android.Runtime.Register ("fwFunctionality")]
		public int FwFunctionality {
			get {
				if (fwFunctionality_jfieldId == IntPtr.Zero)
					fwFunctionality_jfieldId = JNIEnv.GetFieldID (class_ref, "fwFunctionality", "I");
				return JNIEnv.GetIntField (Handle, fwFunctionality_jfieldId);
			}
			set {
				if (fwFunctionality_jfieldId == IntPtr.Zero)
					fwFunctionality_jfieldId = JNIEnv.GetFieldID (class_ref, "fwFunctionality", "I");
				JNIEnv.SetField (Handle, fwFunctionality_jfieldId, value);
			}
		}

		/// <summary>
		/// Like the other int fields, this one is read and written as a raw int with no range
		/// check. Any meaning of its value is left to the caller.
		/// </summary>
		static IntPtr fwMinNextVersion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtInfo']/field[@name='fwMinNextVersion']"
		[global::Android.Runtime.Register ("fwMinNextVersion")]
		public int FwMinNextVersion {
			get {
				if (fwMinNextVersion_jfieldId == IntPtr.Zero)
					fwMinNextVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "fwMinNextVersion", "I");
				return JNIEnv.GetIntField (Handle, fwMinNextVersion_jfieldId);
			}
			set {
				if (fwMinNextVersion_jfieldId == IntPtr.Zero)
					fwMinNextVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "fwMinNextVersion", "I");
				JNIEnv.SetField (Handle, fwMinNextVersion_jfieldId, value);
			}
		}

		static IntPtr fwVariant_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtInfo']/field[@name='fwVariant']"
		[global::Android.Runtime.Register ("fwVariant")]
		public int FwVariant {
			get {
				if (fwVariant_jfieldId == IntPtr.Zero)
					fwVariant_jfieldId = JNIEnv.GetFieldID (class_ref, "fwVariant", "I");
				return JNIEnv.GetIntField (Handle, fwVariant_jfieldId);
			}
			set {
				if (fwVariant_jfieldId == IntPtr.Zero)
					fwVariant_jfieldId = JNIEnv.GetFieldID (class_ref, "fwVariant", "I");
				JNIEnv.SetField (Handle, fwVariant_jfieldId, value);
			}
		}

		static IntPtr fwVersion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtInfo']/field[@name='fwVersion']"
		[global::Android.Runtime.Register ("fwVersion")]
		public int FwVersion {
			get {
				if (fwVersion_jfieldId == IntPtr.Zero)
					fwVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "fwVersion", "I");
				return JNIEnv.GetIntField (Handle, fwVersion_jfieldId);
			}
			set {
				if (fwVersion_jfieldId == IntPtr.Zero)
					fwVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "fwVersion", "I");
				JNIEnv.SetField (Handle, fwVersion_jfieldId, value);
			}
		}

		/// <summary>
		/// This is the field ID for the Java field named "id". It is separate from id_ctor, which
		/// holds the constructor method ID.
		/// </summary>
		static IntPtr id_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtInfo']/field[@name='id']"
		[global::Android.Runtime.Register ("id")]
		public int Id {
			get {
				if (id_jfieldId == IntPtr.Zero)
					id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "I");
				return JNIEnv.GetIntField (Handle, id_jfieldId);
			}
			set {
				if (id_jfieldId == IntPtr.Zero)
					id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "I");
				JNIEnv.SetField (Handle, id_jfieldId, value);
			}
		}

		static IntPtr imageHeight_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtInfo']/field[@name='imageHeight']"
		[global::Android.Runtime.Register ("imageHeight")]
		public short ImageHeight {
			get {
				if (imageHeight_jfieldId == IntPtr.Zero)
					imageHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "imageHeight", "S");
				// "S" means a Java short, so ImageHeight is limited to -32768..32767. A caller
				// computing a size from it should widen it to int first.
				return JNIEnv.GetShortField (Handle, imageHeight_jfieldId);
			}
			set {
				if (imageHeight_jfieldId == IntPtr.Zero)
					imageHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "imageHeight", "S");
				// A C# short can only hold values in the Java short range, so this write cannot go
				// out of range.
				JNIEnv.SetField (Handle, imageHeight_jfieldId, value);
			}
		}

		static IntPtr imageWidth_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtInfo']/field[@name='imageWidth']"
		[global::Android.Runtime.Register ("imageWidth")]
		public short ImageWidth {
			// ImageWidth uses its own cached ID. The "S" signature must match the Java field's
			// type or the lookup will not find it.
			get {
				if (imageWidth_jfieldId == IntPtr.Zero)
					imageWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "imageWidth", "S");
				return JNIEnv.GetShortField (Handle, imageWidth_jfieldId);
			}
			set {
				if (imageWidth_jfieldId == IntPtr.Zero)
					imageWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "imageWidth", "S");
				JNIEnv.SetField (Handle, imageWidth_jfieldId, value);
			}
		}

		static IntPtr maxGrabWindow_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtInfo']/field[@name='maxGrabWindow']"
		[global::Android.Runtime.Register ("maxGrabWindow")]
		public int MaxGrabWindow {
			get {
				if (maxGrabWindow_jfieldId == IntPtr.Zero)
					maxGrabWindow_jfieldId = JNIEnv.GetFieldID (class_ref, "maxGrabWindow", "I");
				return JNIEnv.GetIntField (Handle, maxGrabWindow_jfieldId);
			}
			set {
				if (maxGrabWindow_jfieldId == IntPtr.Zero)
					maxGrabWindow_jfieldId = JNIEnv.GetFieldID (class_ref, "maxGrabWindow", "I");
				JNIEnv.SetField (Handle, maxGrabWindow_jfieldId, value);
			}
		}

		static IntPtr sensorType_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtInfo']/field[@name='sensorType']"
		[global::Android.Runtime.Register ("sensorType")]
		public int SensorType {
			get {
				if (sensorType_jfieldId == IntPtr.Zero)
					sensorType_jfieldId = JNIEnv.GetFieldID (class_ref, "sensorType", "I");
				return JNIEnv.GetIntField (Handle, sensorType_jfieldId);
			}
			set {
				if (sensorType_jfieldId == IntPtr.Zero)
					sensorType_jfieldId = JNIEnv.GetFieldID (class_ref, "sensorType", "I");
				JNIEnv.SetField (Handle, sensorType_jfieldId, value);
			}
		}

		static IntPtr usage_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtInfo']/field[@name='usage']"
		[global::Android.Runtime.Register ("usage")]
		public int Usage {
			get {
				if (usage_jfieldId == IntPtr.Zero)
					usage_jfieldId = JNIEnv.GetFieldID (class_ref, "usage", "I");
				return JNIEnv.GetIntField (Handle, usage_jfieldId);
			}
			set {
				if (usage_jfieldId == IntPtr.Zero)
					usage_jfieldId = JNIEnv.GetFieldID (class_ref, "usage", "I");
				JNIEnv.SetField (Handle, usage_jfieldId, value);
			}
		}

		/// <summary>
		/// The class name string must match the Java class exactly. java_class_handle is passed by
		/// reference so the lookup result is stored there for later calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bralazo/android/ptapi/struct/PtInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this gives the Java.Lang.Object base the Java class and
		/// managed type that this binding represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PtInfo); }
		}

		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used when a Java object already exists. The wrapper adopts javaReference according to
		/// transfer instead of creating a new object.
		/// </summary>
		protected PtInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtInfo']/constructor[@name='PtInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PtInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set before this body runs means a Java object is already bound, so creating
			// another would replace it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// A derived managed type is created from its own Java type, chosen by GetType() with
			// the "()V" signature.
			if (GetType () != typeof (PtInfo)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				return;
			}

			// Only the exact PtInfo type reaches this point. The Java no-argument constructor ID
			// is looked up once and cached in id_ctor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The new local reference is handed to the wrapper with TransferLocalRef.
			// FinishCreateInstance then runs <init> on that already-bound handle.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}
	}
}

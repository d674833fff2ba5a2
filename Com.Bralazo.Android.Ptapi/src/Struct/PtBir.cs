/*
 * Exposes the fields of a Java PtBir object, which are a byte array, an int mask, two shorts and
 * four bytes, as managed properties that read and write the Java object through JNI on each
 * access. Each property caches its field ID in its own static slot on first use, and all of them
 * resolve against class_ref, which caches the class handle. Instances come either from the public
 * constructor, which creates a new Java object, or from the protected handle constructor, which
 * wraps one that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Struct
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtBir']"
	[global::Android.Runtime.Register ("com/bralazo/android/ptapi/struct/PtBir", DoNotGenerateAcw=true)]
	public class PtBir : global::Java.Lang.Object, global::Java.IO.ISerializable {

		static IntPtr data_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtBir']/field[@name='data']"
		[global::Android.Runtime.Register ("data")]
		public global::System.Collections.Generic.IList<byte> Data {
			get {
				if (data_jfieldId == IntPtr.Zero)
					data_jfieldId = JNIEnv.GetFieldID (class_ref, "data", "[B");
				// GetObjectField hands back a local reference; passing TransferLocalRef lets
				// FromJniHandle take ownership of it, so the getter does not delete it itself.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, data_jfieldId);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (data_jfieldId == IntPtr.Zero)
					data_jfieldId = JNIEnv.GetFieldID (class_ref, "data", "[B");
				// The managed list is turned into a Java byte array local reference, signature
				// "[B", before being stored in the field.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, data_jfieldId, native_value);
				} finally {
					// The field keeps its own reference to the array, so the local one is released
					// even when SetField throws; without this, local references would pile up
					// until control returns to Java.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr factorsMask_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtBir']/field[@name='factorsMask']"
		[global::Android.Runtime.Register ("factorsMask")]
		public int FactorsMask {
			get {
				if (factorsMask_jfieldId == IntPtr.Zero)
					factorsMask_jfieldId = JNIEnv.GetFieldID (class_ref, "factorsMask", "I");
				return JNIEnv.GetIntField (Handle, factorsMask_jfieldId);
			}
			set {
				if (factorsMask_jfieldId == IntPtr.Zero)
					factorsMask_jfieldId = JNIEnv.GetFieldID (class_ref, "factorsMask", "I");
				JNIEnv.SetField (Handle, factorsMask_jfieldId, value);
			}
		}

		static IntPtr formatID_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtBir']/field[@name='formatID']"
		[global::Android.Runtime.Register ("formatID")]
		public short FormatID {
			get {
				if (formatID_jfieldId == IntPtr.Zero)
					formatID_jfieldId = JNIEnv.GetFieldID (class_ref, "formatID", "S");
				// "S" is the JNI signature of a Java short, which maps directly to a C# short.
				return JNIEnv.GetShortField (Handle, formatID_jfieldId);
			}
			set {
				if (formatID_jfieldId == IntPtr.Zero)
					formatID_jfieldId = JNIEnv.GetFieldID (class_ref, "formatID", "S");
				JNIEnv.SetField (Handle, formatID_jfieldId, value);
			}
		}

		static IntPtr formatOwner_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtBir']/field[@name='formatOwner']"
		[global::Android.Runtime.Register ("formatOwner")]
		public short FormatOwner {
			get {
				if (formatOwner_jfieldId == IntPtr.Zero)
					formatOwner_jfieldId = JNIEnv.GetFieldID (class_ref, "formatOwner", "S");
				return JNIEnv.GetShortField (Handle, formatOwner_jfieldId);
			}
			set {
				if (formatOwner_jfieldId == IntPtr.Zero)
					formatOwner_jfieldId = JNIEnv.GetFieldID (class_ref, "formatOwner", "S");
				JNIEnv.SetField (Handle, formatOwner_jfieldId, value);
			}
		}

		static IntPtr headerVersion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtBir']/field[@name='headerVersion']"
		[global::Android.Runtime.Register ("headerVersion")]
		public sbyte HeaderVersion {
			get {
				if (headerVersion_jfieldId == IntPtr.Zero)
					headerVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "headerVersion", "B");
				// "B" is a Java byte, which is signed, hence sbyte here: a byte holding 0xC8 reads
				// back as -56.
				return JNIEnv.GetByteField (Handle, headerVersion_jfieldId);
			}
			set {
				if (headerVersion_jfieldId == IntPtr.Zero)
					headerVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "headerVersion", "B");
				JNIEnv.SetField (Handle, headerVersion_jfieldId, value);
			}
		}

		static IntPtr purpose_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtBir']/field[@name='purpose']"
		[global::Android.Runtime.Register ("purpose")]
		public sbyte Purpose {
			get {
				if (purpose_jfieldId == IntPtr.Zero)
					purpose_jfieldId = JNIEnv.GetFieldID (class_ref, "purpose", "B");
				return JNIEnv.GetByteField (Handle, purpose_jfieldId);
			}
			set {
				if (purpose_jfieldId == IntPtr.Zero)
					purpose_jfieldId = JNIEnv.GetFieldID (class_ref, "purpose", "B");
				JNIEnv.SetField (Handle, purpose_jfieldId, value);
			}
		}

		static IntPtr quality_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtBir']/field[@name='quality']"
		[global::Android.Runtime.Register ("quality")]
		public sbyte Quality {
			get {
				if (quality_jfieldId == IntPtr.Zero)
					quality_jfieldId = JNIEnv.GetFieldID (class_ref, "quality", "B");
				return JNIEnv.GetByteField (Handle, quality_jfieldId);
			}
			set {
				if (quality_jfieldId == IntPtr.Zero)
					quality_jfieldId = JNIEnv.GetFieldID (class_ref, "quality", "B");
				JNIEnv.SetField (Handle, quality_jfieldId, value);
			}
		}

		static IntPtr type_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtBir']/field[@name='type']"
		[global::Android.Runtime.Register ("type")]
		public sbyte Type {
			get {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "B");
				return JNIEnv.GetByteField (Handle, type_jfieldId);
			}
			set {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "B");
				JNIEnv.SetField (Handle, type_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolved by name on first use; java_class_handle keeps the result so later calls, from
		/// every property and constructor, reuse it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bralazo/android/ptapi/struct/PtBir", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for, so it can tell a bound instance from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PtBir); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// the given reference.
		/// </summary>
		protected PtBir (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtBir']/constructor[@name='PtBir' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PtBir () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object was made first and this managed peer is being
			// attached to it, so no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// A managed subclass gets its Java object from the Java type registered for GetType(),
			// instead of from PtBir's own constructor ID.
			if (GetType () != typeof (PtBir)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				return;
			}

			// The method ID of the no-argument <init> is looked up once and reused by later
			// constructions.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Creation is split in two so the handle is already set on this peer when
			// FinishCreateInstance runs the Java constructor.
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}
	}
}

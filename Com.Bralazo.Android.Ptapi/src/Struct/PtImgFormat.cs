/*
 * Exposes nine fields of a Java object as properties that read and write the Java instance
 * directly through JNI. Seven of them are Java shorts: the compress and power modes, flags, and
 * the in/out X and Y Dpi values. The other two, InBpp and OutBpp, are Java bytes. Each property
 * looks up its JNI field ID through class_ref on first use and keeps it in its own static. The
 * parameterless constructor creates the Java object whose Handle every property relies on.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Struct
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtImgFormat']"
	[global::Android.Runtime.Register ("com/bralazo/android/ptapi/struct/PtImgFormat", DoNotGenerateAcw=true)]
	public class PtImgFormat : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Holds the JNI field ID for compressMode. It stays zero until the first get or set and is
		/// then reused by every instance.
		/// </summary>
		static IntPtr compressMode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtImgFormat']/field[@name='compressMode']"
		[global::Android.Runtime.Register ("compressMode")]
		public short CompressMode {
			get {
				// "S" is the JNI signature for a Java short, so the value is limited to
				// -32768..32767. The C# short type enforces the same range on the setter.
				if (compressMode_jfieldId == IntPtr.Zero)
					compressMode_jfieldId = JNIEnv.GetFieldID (class_ref, "compressMode", "S");
				return JNIEnv.GetShortField (Handle, compressMode_jfieldId);
			}
			set {
				if (compressMode_jfieldId == IntPtr.Zero)
					compressMode_jfieldId = JNIEnv.GetFieldID (class_ref, "compressMode", "S");
				// The write goes straight into the Java object. The next read, from C# or Java,
				// sees the new value, with no copy kept in this wrapper.
				JNIEnv.SetField (Handle, compressMode_jfieldId, value);
			}
		}

		static IntPtr flags_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtImgFormat']/field[@name='flags']"
		[global::Android.Runtime.Register ("flags")]
		public short Flags {
			get {
				if (flags_jfieldId == IntPtr.Zero)
					flags_jfieldId = JNIEnv.GetFieldID (class_ref, "flags", "S");
				return JNIEnv.GetShortField (Handle, flags_jfieldId);
			}
			set {
				if (flags_jfieldId == IntPtr.Zero)
					flags_jfieldId = JNIEnv.GetFieldID (class_ref, "flags", "S");
				JNIEnv.SetField (Handle, flags_jfieldId, value);
			}
		}

		static IntPtr inBpp_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtImgFormat']/field[@name='inBpp']"
		[global::Android.Runtime.Register ("inBpp")]
		public sbyte InBpp {
			get {
				// "B" is a Java byte, which is signed, so it maps to sbyte with range -128..127.
				// For example, a Java byte whose bits are 0xFF reads back here as -1, not 255.
				if (inBpp_jfieldId == IntPtr.Zero)
					inBpp_jfieldId = JNIEnv.GetFieldID (class_ref, "inBpp", "B");
				return JNIEnv.GetByteField (Handle, inBpp_jfieldId);
			}
			set {
				if (inBpp_jfieldId == IntPtr.Zero)
					inBpp_jfieldId = JNIEnv.GetFieldID (class_ref, "inBpp", "B");
				// The sbyte overload of SetField is chosen because value is sbyte. This matches
				// the "B" signature used in the lookup.
				JNIEnv.SetField (Handle, inBpp_jfieldId, value);
			}
		}

		static IntPtr inXDpi_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtImgFormat']/field[@name='inXDpi']"
		[global::Android.Runtime.Register ("inXDpi")]
		public short InXDpi {
			get {
				if (inXDpi_jfieldId == IntPtr.Zero)
					inXDpi_jfieldId = JNIEnv.GetFieldID (class_ref, "inXDpi", "S");
				return JNIEnv.GetShortField (Handle, inXDpi_jfieldId);
			}
			set {
				if (inXDpi_jfieldId == IntPtr.Zero)
					inXDpi_jfieldId = JNIEnv.GetFieldID (class_ref, "inXDpi", "S");
				JNIEnv.SetField (Handle, inXDpi_jfieldId, value);
			}
		}

		static IntPtr inYDpi_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtImgFormat']/field[@name='inYDpi']"
		[global::Android.Runtime.Register ("inYDpi")]
		public short InYDpi {
			get {
				if (inYDpi_jfieldId == IntPtr.Zero)
					inYDpi_jfieldId = JNIEnv.GetFieldID (class_ref, "inYDpi", "S");
				return JNIEnv.GetShortField (Handle, inYDpi_jfieldId);
			}
			set {
				if (inYDpi_jfieldId == IntPtr.Zero)
					inYDpi_jfieldId = JNIEnv.GetFieldID (class_ref, "inYDpi", "S");
				JNIEnv.SetField (Handle, inYDpi_jfieldId, value);
			}
		}

		/// <summary>
		/// This field ID belongs to outBpp only. It is cached separately from inBpp_jfieldId even
		/// though both fields share the "B" signature.
		/// </summary>
		static IntPtr outBpp_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtImgFormat']/field[@name='outBpp']"
		[global::Android.Runtime.Register ("outBpp")]
		public sbyte OutBpp {
			get {
				if (outBpp_jfieldId == IntPtr.Zero)
					outBpp_jfieldId = JNIEnv.GetFieldID (class_ref, "outBpp", "B");
				return JNIEnv.GetByteField (Handle, outBpp_jfieldId);
			}
			set {
				if (outBpp_jfieldId == IntPtr.Zero)
					outBpp_jfieldId = JNIEnv.GetFieldID (class_ref, "outBpp", "B");
				JNIEnv.SetField (Handle, outBpp_jfieldId, value);
			}
		}

		static IntPtr outXDpi_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtImgFormat']/field[@name='outXDpi']"
		[global::Android.Runtime.Register ("outXDpi")]
		public short OutXDpi {
			get {
				if (outXDpi_jfieldId == IntPtr.Zero)
					outXDpi_jfieldId = JNIEnv.GetFieldID (class_ref, "outXDpi", "S");
				return JNIEnv.GetShortField (Handle, outXDpi_jfieldId);
			}
			set {
				if (outXDpi_jfieldId == IntPtr.Zero)
					outXDpi_jfieldId = JNIEnv.GetFieldID (class_ref, "outXDpi", "S");
				JNIEnv.SetField (Handle, outXDpi_jfieldId, value);
			}
		}

		static IntPtr outYDpi_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtImgFormat']/field[@name='outYDpi']"
		[global::Android.Runtime.Register ("outYDpi")]
		public short OutYDpi {
			get {
				if (outYDpi_jfieldId == IntPtr.Zero)
					outYDpi_jfieldId = JNIEnv.GetFieldID (class_ref, "outYDpi", "S");
				return JNIEnv.GetShortField (Handle, outYDpi_jfieldId);
			}
			set {
				if (outYDpi_jfieldId == IntPtr.Zero)
					outYDpi_jfieldId = JNIEnv.GetFieldID (class_ref, "outYDpi", "S");
				JNIEnv.SetField (Handle, outYDpi_jfieldId, value);
			}
		}

		static IntPtr powerMode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtImgFormat']/field[@name='powerMode']"
		[global::Android.Runtime.Register ("powerMode")]
		public short PowerMode {
			get {
				if (powerMode_jfieldId == IntPtr.Zero)
					powerMode_jfieldId = JNIEnv.GetFieldID (class_ref, "powerMode", "S");
				return JNIEnv.GetShortField (Handle, powerMode_jfieldId);
			}
			set {
				if (powerMode_jfieldId == IntPtr.Zero)
					powerMode_jfieldId = JNIEnv.GetFieldID (class_ref, "powerMode", "S");
				JNIEnv.SetField (Handle, powerMode_jfieldId, value);
			}
		}

		/// <summary>
		/// Passes java_class_handle by reference so the class lookup result is kept there and
		/// reused by every property, ThresholdClass and the constructor.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bralazo/android/ptapi/struct/PtImgFormat", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base uses this and ThresholdType to know which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PtImgFormat); }
		}

		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java object instead of creating one. transfer tells the base whether
		/// this wrapper takes ownership of javaReference.
		/// </summary>
		protected PtImgFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtImgFormat']/constructor[@name='PtImgFormat' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PtImgFormat () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its own Java peer type, so it is created by its signature
			// "()V" rather than through id_ctor.
			if (GetType () != typeof (PtImgFormat)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				return;
			}

			// The constructor method ID is looked up once. "<init>" with "()V" selects the Java
			// constructor that takes no arguments.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// StartCreateInstance allocates the Java object. The handle is stored with SetHandle
			// before FinishCreateInstance runs the constructor, so the wrapper is bound first.
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}
	}
}

/*
 * Exposes three short fields of a Java object, dx, dy and signalBits, to managed code through JNI.
 * The first time either accessor of a property runs, it caches that field's ID in a static. From
 * then on it reads or writes the short on the Java object behind Handle. class_ref locates and
 * caches the Java class that those lookups and the parameterless constructor both use.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Struct
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtNavigationData']"
    [global::Android.Runtime.Register("com/bralazo/android/ptapi/struct/PtNavigationData", DoNotGenerateAcw=true)]
    public class PtNavigationData : global::Java.Lang.Object, global::Java.IO.ISerializable {
        /// <summary>
        /// Field ID for dx. It stays zero until the first get or set, then serves every instance.
        /// </summary>
        static IntPtr dx_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtNavigationData']/field[@name='dx']"
        [global::Android.Runtime.Register ("dx")]
        public short Dx {
            get {
                // "S" is the JNI descriptor for Java short, which matches the 16-bit property.
                // Values from -32768 to 32767 pass through unchanged.
                if (dx_jfieldId == IntPtr.Zero)
                    dx_jfieldId = JNIEnv.GetFieldID (class_ref, "dx", "S");
                return JNIEnv.GetShortField (Handle, dx_jfieldId);
            }
            set {
                if (dx_jfieldId == IntPtr.Zero)
                    dx_jfieldId = JNIEnv.GetFieldID (class_ref, "dx", "S");
                JNIEnv.SetField (Handle, dx_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached field ID for dy, filled lazily by whichever accessor runs first.
        /// </summary>
        static IntPtr dy_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtNavigationData']/field[@name='dy']"
        [global::Android.Runtime.Register ("dy")]
        public short Dy {
            get {
                if (dy_jfieldId == IntPtr.Zero)
                    dy_jfieldId = JNIEnv.GetFieldID (class_ref, "dy", "S");
                return JNIEnv.GetShortField (Handle, dy_jfieldId);
            }
            set {
                if (dy_jfieldId == IntPtr.Zero)
                    dy_jfieldId = JNIEnv.GetFieldID (class_ref, "dy", "S");
                JNIEnv.SetField (Handle, dy_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached field ID for signalBits.
        /// </summary>
        static IntPtr signalBits_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtNavigationData']/field[@name='signalBits']"
        [global::Android.Runtime.Register ("signalBits")]
        public short SignalBits {
            get {
                if (signalBits_jfieldId == IntPtr.Zero)
                    signalBits_jfieldId = JNIEnv.GetFieldID (class_ref, "signalBits", "S");
                // The value is returned as a raw short, with no masking or splitting into
                // individual bits here.
                return JNIEnv.GetShortField (Handle, signalBits_jfieldId);
            }
            set {
                if (signalBits_jfieldId == IntPtr.Zero)
                    signalBits_jfieldId = JNIEnv.GetFieldID (class_ref, "signalBits", "S");
                JNIEnv.SetField (Handle, signalBits_jfieldId, value);
            }
        }

        /// <summary>
        /// Class handle that FindClass fills on first use and returns on later calls, since it is
        /// passed by ref.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/bralazo/android/ptapi/struct/PtNavigationData", ref java_class_handle);
            }
        }

        /// <summary>
        /// Reports this wrapper's Java class and managed type to the Java.Lang.Object base.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (PtNavigationData); }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer says whether ownership of it passes to this
        /// object.
        /// </summary>
        protected PtNavigationData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtNavigationData']/constructor[@name='PtNavigationData' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public PtNavigationData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An existing handle means the Java object is already created, so the constructor
            // stops here.
            if (Handle != IntPtr.Zero)
                return;

            // Subclasses get a Java instance of their own registered type, built from GetType()
            // and the ()V signature.
            if (GetType () != typeof (PtNavigationData)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
                return;
            }

            // The constructor ID is cached once. The object is allocated and the local reference
            // handed to SetHandle, and only after that does FinishCreateInstance run the Java
            // constructor.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
        }
    }
}

/*
 * Wraps a Java object with three public fields, identificationThreshold, securitySetting and
 * version, so managed code can read and write them through JNI. Each property looks up its JNI
 * field ID once and stores it in a static. It then reads or writes that field on the Java object
 * behind Handle. class_ref finds and caches the Java class that every field lookup and the
 * parameterless constructor depend on.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Struct
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtMatchOnHostParams']"
    [global::Android.Runtime.Register("com/bralazo/android/ptapi/struct/PtMatchOnHostParams", DoNotGenerateAcw=true)]
    public class PtMatchOnHostParams : global::Java.Lang.Object, global::Java.IO.ISerializable {
        /// <summary>
        /// Cached field ID, zero until either accessor of IdentificationThreshold first runs. It is
        /// then shared by all instances, because a JNI field ID belongs to the class, not to one
        /// object.
        /// </summary>
        static IntPtr identificationThreshold_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtMatchOnHostParams']/field[@name='identificationThreshold']"
        [global::Android.Runtime.Register ("identificationThreshold")]
        public sbyte IdentificationThreshold {
            get {
                // "B" is the JNI descriptor for Java byte, which is signed. That is why the
                // property is sbyte, covering -128 to 127.
                if (identificationThreshold_jfieldId == IntPtr.Zero)
                    identificationThreshold_jfieldId = JNIEnv.GetFieldID (class_ref, "identificationThreshold", "B");
                return JNIEnv.GetByteField (Handle, identificationThreshold_jfieldId);
            }
            set {
                if (identificationThreshold_jfieldId == IntPtr.Zero)
                    identificationThreshold_jfieldId = JNIEnv.GetFieldID (class_ref, "identificationThreshold", "B");
                JNIEnv.SetField (Handle, identificationThreshold_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached field ID for securitySetting, filled by whichever accessor runs first.
        /// </summary>
        static IntPtr securitySetting_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtMatchOnHostParams']/field[@name='securitySetting']"
        [global::Android.Runtime.Register ("securitySetting")]
        public int SecuritySetting {
            get {
                // "I" is the JNI descriptor for Java int. It must match the Java field's declared
                // type, or the lookup finds no field.
                if (securitySetting_jfieldId == IntPtr.Zero)
                    securitySetting_jfieldId = JNIEnv.GetFieldID (class_ref, "securitySetting", "I");
                return JNIEnv.GetIntField (Handle, securitySetting_jfieldId);
            }
            set {
                if (securitySetting_jfieldId == IntPtr.Zero)
                    securitySetting_jfieldId = JNIEnv.GetFieldID (class_ref, "securitySetting", "I");
                JNIEnv.SetField (Handle, securitySetting_jfieldId, value);
            }
        }

        /// <summary>
        /// Cached field ID for version, following the same lazy pattern as the other two fields.
        /// </summary>
        static IntPtr version_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtMatchOnHostParams']/field[@name='version']"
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
        /// Cached class reference. FindClass receives it by ref, so only the first call searches
        /// for the class and later calls reuse the stored handle.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/bralazo/android/ptapi/struct/PtMatchOnHostParams", ref java_class_handle);
            }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base the Java class this wrapper is bound to.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Gives the base the matching managed type, so it can compare it with GetType() for
        /// subclasses.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (PtMatchOnHostParams); }
        }

        /// <summary>
        /// Wraps a Java reference that already exists; transfer states whether this object takes
        /// over that reference.
        /// </summary>
        protected PtMatchOnHostParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtMatchOnHostParams']/constructor[@name='PtMatchOnHostParams' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public PtMatchOnHostParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already present, a Java instance exists, so no second one is created.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass needs a Java instance of its own registered type. The object is
            // therefore built from GetType() instead of from this class's cached constructor ID.
            if (GetType () != typeof (PtMatchOnHostParams)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
                return;
            }

            // For the exact type, the ()V constructor ID is looked up once and cached.
            // StartCreateInstance allocates the object, SetHandle takes over the returned local
            // reference, and FinishCreateInstance then runs the constructor.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
        }
    }
}

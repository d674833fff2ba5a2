/*
 * Wraps a Java object as a managed class that exposes ten of that object's primitive fields as
 * properties. Every getter and setter reads or writes the Java field in place through Handle, so
 * no value is cached on the managed side. The JNI field IDs are resolved lazily, and each is
 * stored in a static slot shared by all instances. Whichever accessor of a pair runs first
 * performs the lookup. The class handle is cached the same way through class_ref. The public
 * constructor creates the backing Java object, and the route it takes depends on whether the
 * instance is exactly PtSwipeInfo or a managed subclass.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Struct
{
    /// <summary>
    /// Public API for getting swipe information
    /// </summary>
    [Register("com/bralazo/android/ptapi/struct/PtSwipeInfo", DoNotGenerateAcw = true)]
    public class PtSwipeInfo : Java.Lang.Object, Java.IO.ISerializable
    {
        /// <summary>
        /// Signature "S" is Java's 16-bit signed short, so the full range -32768..32767 maps
        /// directly onto C# short with no conversion.
        /// </summary>
        [Register("backgroundColor")]
        public short BackgroundColor
        {
            get
            {
                // A zero ID means it has not been resolved yet. The lookup runs against class_ref,
                // so it also forces the class handle to load before the first field access.
                if (backgroundColor_jfieldId == IntPtr.Zero)
                    backgroundColor_jfieldId = JNIEnv.GetFieldID(class_ref, "backgroundColor", "S");
                return JNIEnv.GetShortField(Handle, backgroundColor_jfieldId);
            }
            set
            {
                if (backgroundColor_jfieldId == IntPtr.Zero)
                    backgroundColor_jfieldId = JNIEnv.GetFieldID(class_ref, "backgroundColor", "S");
                // This writes straight into the Java object. A later read from Java code, or
                // through this getter, sees the new value immediately because nothing is buffered
                // here.
                JNIEnv.SetField(Handle, backgroundColor_jfieldId, value);
            }
        }

        /// <summary>
        /// Signature "B" is Java's signed byte, which surfaces as sbyte. A stored bit pattern of
        /// 0xC8 therefore reads back as -56, not 200.
        /// </summary>
        [Register("invertedSwipe")]
        public sbyte InvertedSwipe
        {
            get
            {
                if (invertedSwipe_jfieldId == IntPtr.Zero)
                    invertedSwipe_jfieldId = JNIEnv.GetFieldID(class_ref, "invertedSwipe", "B");
                // GetByteField returns the raw signed value. Cast to byte if unsigned
                // interpretation is needed by a caller.
                return JNIEnv.GetByteField(Handle, invertedSwipe_jfieldId);
            }
            set
            {
                if (invertedSwipe_jfieldId == IntPtr.Zero)
                    invertedSwipe_jfieldId = JNIEnv.GetFieldID(class_ref, "invertedSwipe", "B");
                JNIEnv.SetField(Handle, invertedSwipe_jfieldId, value);
            }
        }

        /// <summary>
        /// Uses the same signed-byte mapping as InvertedSwipe. When testing bits, mask after
        /// casting, because a set top bit makes the sbyte negative.
        /// </summary>
        [Register("noiseRobustnessFlags")]
        public sbyte NoiseRobustnessFlags
        {
            get
            {
                if (noiseRobustnessFlags_jfieldId == IntPtr.Zero)
                    noiseRobustnessFlags_jfieldId = JNIEnv.GetFieldID(class_ref, "noiseRobustnessFlags", "B");
                return JNIEnv.GetByteField(Handle, noiseRobustnessFlags_jfieldId);
            }
            set
            {
                if (noiseRobustnessFlags_jfieldId == IntPtr.Zero)
                    noiseRobustnessFlags_jfieldId = JNIEnv.GetFieldID(class_ref, "noiseRobustnessFlags", "B");
                JNIEnv.SetField(Handle, noiseRobustnessFlags_jfieldId, value);
            }
        }

        /// <summary>
        /// Another 16-bit field that follows the same lazy ID caching pattern as BackgroundColor.
        /// </summary>
        [Register("qualityMessage")]
        public short QualityMessage
        {
            get
            {
                if (qualityMessage_jfieldId == IntPtr.Zero)
                    qualityMessage_jfieldId = JNIEnv.GetFieldID(class_ref, "qualityMessage", "S");
                return JNIEnv.GetShortField(Handle, qualityMessage_jfieldId);
            }
            set
            {
                if (qualityMessage_jfieldId == IntPtr.Zero)
                    qualityMessage_jfieldId = JNIEnv.GetFieldID(class_ref, "qualityMessage", "S");
                JNIEnv.SetField(Handle, qualityMessage_jfieldId, value);
            }
        }

        /// <summary>
        /// A signed byte like the others. Values Java stores above 127 appear negative here.
        /// </summary>
        [Register("qualityScore")]
        public sbyte QualityScore
        {
            get
            {
                if (qualityScore_jfieldId == IntPtr.Zero)
                    qualityScore_jfieldId = JNIEnv.GetFieldID(class_ref, "qualityScore", "B");
                return JNIEnv.GetByteField(Handle, qualityScore_jfieldId);
            }
            set
            {
                if (qualityScore_jfieldId == IntPtr.Zero)
                    qualityScore_jfieldId = JNIEnv.GetFieldID(class_ref, "qualityScore", "B");
                JNIEnv.SetField(Handle, qualityScore_jfieldId, value);
            }
        }

        /// <summary>
        /// The getter and setter both cache into realHeight_jfieldId, so the lookup cost is paid
        /// once per process.
        /// </summary>
        [Register("realHeight")]
        public short RealHeight
        {
            get
            {
                if (realHeight_jfieldId == IntPtr.Zero)
                    realHeight_jfieldId = JNIEnv.GetFieldID(class_ref, "realHeight", "S");
                return JNIEnv.GetShortField(Handle, realHeight_jfieldId);
            }
            set
            {
                if (realHeight_jfieldId == IntPtr.Zero)
                    realHeight_jfieldId = JNIEnv.GetFieldID(class_ref, "realHeight", "S");
                JNIEnv.SetField(Handle, realHeight_jfieldId, value);
            }
        }

        [Register("recErrorStates")]
        public short RecErrorStates
        {
            get
            {
                if (recErrorStates_jfieldId == IntPtr.Zero)
                    recErrorStates_jfieldId = JNIEnv.GetFieldID(class_ref, "recErrorStates", "S");
                return JNIEnv.GetShortField(Handle, recErrorStates_jfieldId);
            }
            set
            {
                if (recErrorStates_jfieldId == IntPtr.Zero)
                    recErrorStates_jfieldId = JNIEnv.GetFieldID(class_ref, "recErrorStates", "S");
                JNIEnv.SetField(Handle, recErrorStates_jfieldId, value);
            }
        }

        [Register("recScore")]
        public sbyte RecScore
        {
            get
            {
                if (recScore_jfieldId == IntPtr.Zero)
                    recScore_jfieldId = JNIEnv.GetFieldID(class_ref, "recScore", "B");
                return JNIEnv.GetByteField(Handle, recScore_jfieldId);
            }
            set
            {
                if (recScore_jfieldId == IntPtr.Zero)
                    recScore_jfieldId = JNIEnv.GetFieldID(class_ref, "recScore", "B");
                JNIEnv.SetField(Handle, recScore_jfieldId, value);
            }
        }

        /// <summary>
        /// Signature "S". It shares nothing with RoiPos except class_ref; each field has its own ID
        /// slot.
        /// </summary>
        [Register("roiLength")]
        public short RoiLength
        {
            get
            {
                if (roiLength_jfieldId == IntPtr.Zero)
                    roiLength_jfieldId = JNIEnv.GetFieldID(class_ref, "roiLength", "S");
                return JNIEnv.GetShortField(Handle, roiLength_jfieldId);
            }
            set
            {
                if (roiLength_jfieldId == IntPtr.Zero)
                    roiLength_jfieldId = JNIEnv.GetFieldID(class_ref, "roiLength", "S");
                JNIEnv.SetField(Handle, roiLength_jfieldId, value);
            }
        }

        [Register("roiPos")]
        public short RoiPos
        {
            get
            {
                if (roiPos_jfieldId == IntPtr.Zero)
                    roiPos_jfieldId = JNIEnv.GetFieldID(class_ref, "roiPos", "S");
                return JNIEnv.GetShortField(Handle, roiPos_jfieldId);
            }
            set
            {
                if (roiPos_jfieldId == IntPtr.Zero)
                    roiPos_jfieldId = JNIEnv.GetFieldID(class_ref, "roiPos", "S");
                JNIEnv.SetField(Handle, roiPos_jfieldId, value);
            }
        }

        /// <summary>
        /// Field IDs are valid for the class as a whole, so a static slot per field lets every
        /// instance reuse one lookup.
        /// </summary>
        private static IntPtr backgroundColor_jfieldId;

        private static IntPtr invertedSwipe_jfieldId;

        private static IntPtr noiseRobustnessFlags_jfieldId;

        private static IntPtr qualityMessage_jfieldId;

        private static IntPtr qualityScore_jfieldId;

        private static IntPtr realHeight_jfieldId;

        private static IntPtr recErrorStates_jfieldId;

        private static IntPtr recScore_jfieldId;

        private static IntPtr roiLength_jfieldId;

        private static IntPtr roiPos_jfieldId;

        /// <summary>
        /// Filled by FindClass through the ref parameter. While it is zero, the next class_ref
        /// access performs the lookup and stores the result here.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Passing java_class_handle by ref lets repeated accesses reuse the first resolved handle
        /// instead of searching again.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/bralazo/android/ptapi/struct/PtSwipeInfo", ref java_class_handle);
            }
        }

        /// <summary>
        /// Together with ThresholdType, this identifies the Java class and managed type that own
        /// these members, for the runtime's dispatch decisions.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return PtSwipeInfo.class_ref;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return typeof(PtSwipeInfo);
            }
        }

        /// <summary>
        /// Used when wrapping an existing Java reference. transfer decides whether this peer takes
        /// over that reference or leaves the caller responsible for it.
        /// </summary>
        protected PtSwipeInfo(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public PtSwipeInfo()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached to this peer. Creating
            // another one would replace that binding, so construction stops here.
            if (((Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;
            // Only an instance of exactly PtSwipeInfo uses the cached constructor ID on the Java
            // class. Managed subclasses take the else branch, which creates the instance from the
            // runtime type instead.
            if (!(((object)this).GetType() != typeof(PtSwipeInfo)))
            {
                if (PtSwipeInfo.id_ctor == IntPtr.Zero)
                    PtSwipeInfo.id_ctor = JNIEnv.GetMethodID(PtSwipeInfo.class_ref, "<init>", "()V");
                // Allocation and the constructor call are split. SetHandle runs between them, so
                // the Handle is already bound if the Java constructor calls back into managed
                // code.
                this.SetHandle(JNIEnv.StartCreateInstance(PtSwipeInfo.class_ref, PtSwipeInfo.id_ctor), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(((Java.Lang.Object)this).Handle, PtSwipeInfo.class_ref, PtSwipeInfo.id_ctor);
            }
            else
            {
                // The subclass path resolves the Java type from GetType() with the no-argument
                // signature "()V", rather than using the PtSwipeInfo class_ref.
                this.SetHandle(JNIEnv.StartCreateInstance(((Java.Lang.Object)this).GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(((Java.Lang.Object)this).Handle, "()V");
            }
        }

        /// <summary>
        /// Cached on first exact-type construction and reused by later constructions.
        /// </summary>
        private static IntPtr id_ctor;
    }
}

/*
 * Exposes a Java session-configuration object to C# by reading and writing its public fields
 * through JNI, without keeping any copy of the values in managed memory. Each property resolves a
 * JNI field ID once, keeps it in a static shared by all instances, and then uses the instance's
 * Handle to get or set the live Java field. Java byte, short and int fields map to sbyte, short
 * and int, and the reserved byte arrays are converted on each access. The class reference is found
 * on first use and also drives how the constructor and Clone treat managed subclasses.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Struct {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']"
	[global::Android.Runtime.Register ("com/bralazo/android/ptapi/struct/PtSessionCfgV5", DoNotGenerateAcw=true)]
	public class PtSessionCfgV5 : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Java.Lang.ICloneable {
		/// <summary>
		/// Cached JNI field ID for antispoofingEnable, where zero means not yet looked up. It is
		/// static because a field ID belongs to the Java class rather than to one object, so a
		/// single lookup serves every instance. Each field below follows the same pattern with its
		/// own static.
		/// </summary>
		static IntPtr antispoofingEnable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='antispoofingEnable']"
		[Register ("antispoofingEnable")]
		public sbyte AntispoofingEnable {
			// Every get reads the Java field again through Handle, so a change made on the Java
			// side shows up at once; no value is held on the C# side.
			get {
				// The lookup is deferred to first access. If two threads race here, both look up
				// the same field of the same class, and either stored result serves.
				if (antispoofingEnable_jfieldId == IntPtr.Zero)
					antispoofingEnable_jfieldId = JNIEnv.GetFieldID (class_ref, "antispoofingEnable", "B");
				// Signature B is a Java byte, which is signed, so the value arrives as sbyte in
				// the range -128..127. For example, a raw byte 0xC8 stored by native code reads
				// back here as -56, not 200.
				return JNIEnv.GetByteField (Handle, antispoofingEnable_jfieldId);
			}
			// The setter resolves the ID the same way as the getter, because either one may be the
			// first access to this field.
			set {
				if (antispoofingEnable_jfieldId == IntPtr.Zero)
					antispoofingEnable_jfieldId = JNIEnv.GetFieldID (class_ref, "antispoofingEnable", "B");
				// The value is written straight into the Java object with no range check here, so
				// any sbyte, negative ones included, is passed on as given.
				JNIEnv.SetField (Handle, antispoofingEnable_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for antispoofingRejectsEnrollment. Resolving it goes through class_ref, so the
		/// first access to any property in this class also performs the class lookup.
		/// </summary>
		static IntPtr antispoofingRejectsEnrollment_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='antispoofingRejectsEnrollment']"
		[Register ("antispoofingRejectsEnrollment")]
		public sbyte AntispoofingRejectsEnrollment {
			// Like the other byte fields, the get and set each cost a JNI call, so code that reads
			// a value many times may keep a local copy.
			get {
				if (antispoofingRejectsEnrollment_jfieldId == IntPtr.Zero)
					antispoofingRejectsEnrollment_jfieldId = JNIEnv.GetFieldID (class_ref, "antispoofingRejectsEnrollment", "B");
				return JNIEnv.GetByteField (Handle, antispoofingRejectsEnrollment_jfieldId);
			}
			set {
				if (antispoofingRejectsEnrollment_jfieldId == IntPtr.Zero)
					antispoofingRejectsEnrollment_jfieldId = JNIEnv.GetFieldID (class_ref, "antispoofingRejectsEnrollment", "B");
				JNIEnv.SetField (Handle, antispoofingRejectsEnrollment_jfieldId, value);
			}
		}

		/// <summary>
		/// The signature string B must match the Java field's declared type exactly; a mismatch
		/// would surface as a failure of GetFieldID on first access, not when the class is loaded.
		/// </summary>
		static IntPtr antispoofingSecurityLevel_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='antispoofingSecurityLevel']"
		[Register ("antispoofingSecurityLevel")]
		public sbyte AntispoofingSecurityLevel {
			get {
				if (antispoofingSecurityLevel_jfieldId == IntPtr.Zero)
					antispoofingSecurityLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "antispoofingSecurityLevel", "B");
				return JNIEnv.GetByteField (Handle, antispoofingSecurityLevel_jfieldId);
			}
			set {
				if (antispoofingSecurityLevel_jfieldId == IntPtr.Zero)
					antispoofingSecurityLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "antispoofingSecurityLevel", "B");
				JNIEnv.SetField (Handle, antispoofingSecurityLevel_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for bandwidth, a Java byte exposed as sbyte, so its range is -128..127.
		/// </summary>
		static IntPtr bandwidth_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='bandwidth']"
		[Register ("bandwidth")]
		public sbyte Bandwidth {
			get {
				if (bandwidth_jfieldId == IntPtr.Zero)
					bandwidth_jfieldId = JNIEnv.GetFieldID (class_ref, "bandwidth", "B");
				return JNIEnv.GetByteField (Handle, bandwidth_jfieldId);
			}
			set {
				if (bandwidth_jfieldId == IntPtr.Zero)
					bandwidth_jfieldId = JNIEnv.GetFieldID (class_ref, "bandwidth", "B");
				JNIEnv.SetField (Handle, bandwidth_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for bioEnrollInputType, a signed byte read with GetByteField and written
		/// through the byte overload of SetField.
		/// </summary>
		static IntPtr bioEnrollInputType_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='bioEnrollInputType']"
		[Register ("bioEnrollInputType")]
		public sbyte BioEnrollInputType {
			get {
				if (bioEnrollInputType_jfieldId == IntPtr.Zero)
					bioEnrollInputType_jfieldId = JNIEnv.GetFieldID (class_ref, "bioEnrollInputType", "B");
				return JNIEnv.GetByteField (Handle, bioEnrollInputType_jfieldId);
			}
			set {
				if (bioEnrollInputType_jfieldId == IntPtr.Zero)
					bioEnrollInputType_jfieldId = JNIEnv.GetFieldID (class_ref, "bioEnrollInputType", "B");
				JNIEnv.SetField (Handle, bioEnrollInputType_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for bioFingerDetectInputType; the same lazy static lookup, keyed by field name
		/// and signature B.
		/// </summary>
		static IntPtr bioFingerDetectInputType_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='bioFingerDetectInputType']"
		[Register ("bioFingerDetectInputType")]
		public sbyte BioFingerDetectInputType {
			get {
				if (bioFingerDetectInputType_jfieldId == IntPtr.Zero)
					bioFingerDetectInputType_jfieldId = JNIEnv.GetFieldID (class_ref, "bioFingerDetectInputType", "B");
				return JNIEnv.GetByteField (Handle, bioFingerDetectInputType_jfieldId);
			}
			set {
				if (bioFingerDetectInputType_jfieldId == IntPtr.Zero)
					bioFingerDetectInputType_jfieldId = JNIEnv.GetFieldID (class_ref, "bioFingerDetectInputType", "B");
				JNIEnv.SetField (Handle, bioFingerDetectInputType_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for bioVerifyInputType, another signed byte field; values above 127 cannot be
		/// expressed from C# except as their negative two's-complement form, for example 255 as -1.
		/// </summary>
		static IntPtr bioVerifyInputType_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='bioVerifyInputType']"
		[Register ("bioVerifyInputType")]
		public sbyte BioVerifyInputType {
			get {
				if (bioVerifyInputType_jfieldId == IntPtr.Zero)
					bioVerifyInputType_jfieldId = JNIEnv.GetFieldID (class_ref, "bioVerifyInputType", "B");
				return JNIEnv.GetByteField (Handle, bioVerifyInputType_jfieldId);
			}
			set {
				if (bioVerifyInputType_jfieldId == IntPtr.Zero)
					bioVerifyInputType_jfieldId = JNIEnv.GetFieldID (class_ref, "bioVerifyInputType", "B");
				JNIEnv.SetField (Handle, bioVerifyInputType_jfieldId, value);
			}
		}

		static IntPtr callbackLevel_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='callbackLevel']"
		[Register ("callbackLevel")]
		public int CallbackLevel {
			get {
				if (callbackLevel_jfieldId == IntPtr.Zero)
					callbackLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "callbackLevel", "I");
				// Int fields use GetIntField; calling the byte or short reader with this ID would
				// not match the declared type.
				return JNIEnv.GetIntField (Handle, callbackLevel_jfieldId);
			}
			set {
				if (callbackLevel_jfieldId == IntPtr.Zero)
					callbackLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "callbackLevel", "I");
				JNIEnv.SetField (Handle, callbackLevel_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for consolidationNumTemplates, a signed byte, so a count stored here is limited
		/// to 127 on the positive side.
		/// </summary>
		static IntPtr consolidationNumTemplates_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='consolidationNumTemplates']"
		[Register ("consolidationNumTemplates")]
		public sbyte ConsolidationNumTemplates {
			get {
				if (consolidationNumTemplates_jfieldId == IntPtr.Zero)
					consolidationNumTemplates_jfieldId = JNIEnv.GetFieldID (class_ref, "consolidationNumTemplates", "B");
				return JNIEnv.GetByteField (Handle, consolidationNumTemplates_jfieldId);
			}
			set {
				if (consolidationNumTemplates_jfieldId == IntPtr.Zero)
					consolidationNumTemplates_jfieldId = JNIEnv.GetFieldID (class_ref, "consolidationNumTemplates", "B");
				JNIEnv.SetField (Handle, consolidationNumTemplates_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for consolidationSecurityLevel, read and written as a signed byte.
		/// </summary>
		static IntPtr consolidationSecurityLevel_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='consolidationSecurityLevel']"
		[Register ("consolidationSecurityLevel")]
		public sbyte ConsolidationSecurityLevel {
			get {
				if (consolidationSecurityLevel_jfieldId == IntPtr.Zero)
					consolidationSecurityLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "consolidationSecurityLevel", "B");
				return JNIEnv.GetByteField (Handle, consolidationSecurityLevel_jfieldId);
			}
			set {
				if (consolidationSecurityLevel_jfieldId == IntPtr.Zero)
					consolidationSecurityLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "consolidationSecurityLevel", "B");
				JNIEnv.SetField (Handle, consolidationSecurityLevel_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for consolidationType, a signed byte field with the usual lazy lookup.
		/// </summary>
		static IntPtr consolidationType_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='consolidationType']"
		[Register ("consolidationType")]
		public sbyte ConsolidationType {
			get {
				if (consolidationType_jfieldId == IntPtr.Zero)
					consolidationType_jfieldId = JNIEnv.GetFieldID (class_ref, "consolidationType", "B");
				return JNIEnv.GetByteField (Handle, consolidationType_jfieldId);
			}
			set {
				if (consolidationType_jfieldId == IntPtr.Zero)
					consolidationType_jfieldId = JNIEnv.GetFieldID (class_ref, "consolidationType", "B");
				JNIEnv.SetField (Handle, consolidationType_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for createWrappedBIRs, stored as a Java byte rather than a Java boolean, so it
		/// accepts any sbyte and not only two values.
		/// </summary>
		static IntPtr createWrappedBIRs_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='createWrappedBIRs']"
		[Register ("createWrappedBIRs")]
		public sbyte CreateWrappedBIRs {
			get {
				if (createWrappedBIRs_jfieldId == IntPtr.Zero)
					createWrappedBIRs_jfieldId = JNIEnv.GetFieldID (class_ref, "createWrappedBIRs", "B");
				return JNIEnv.GetByteField (Handle, createWrappedBIRs_jfieldId);
			}
			set {
				if (createWrappedBIRs_jfieldId == IntPtr.Zero)
					createWrappedBIRs_jfieldId = JNIEnv.GetFieldID (class_ref, "createWrappedBIRs", "B");
				JNIEnv.SetField (Handle, createWrappedBIRs_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for enableScanQualityQuery. Signature S is a 16-bit signed Java short; C# short
		/// has the same range -32768..32767, so no narrowing happens in either direction.
		/// </summary>
		static IntPtr enableScanQualityQuery_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='enableScanQualityQuery']"
		[Register ("enableScanQualityQuery")]
		public short EnableScanQualityQuery {
			get {
				if (enableScanQualityQuery_jfieldId == IntPtr.Zero)
					enableScanQualityQuery_jfieldId = JNIEnv.GetFieldID (class_ref, "enableScanQualityQuery", "S");
				// GetShortField is used because the field is declared with signature S; the
				// returned short needs no conversion.
				return JNIEnv.GetShortField (Handle, enableScanQualityQuery_jfieldId);
			}
			set {
				if (enableScanQualityQuery_jfieldId == IntPtr.Zero)
					enableScanQualityQuery_jfieldId = JNIEnv.GetFieldID (class_ref, "enableScanQualityQuery", "S");
				JNIEnv.SetField (Handle, enableScanQualityQuery_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for enrollMaxMinu, a signed byte.
		/// </summary>
		static IntPtr enrollMaxMinu_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='enrollMaxMinu']"
		[Register ("enrollMaxMinu")]
		public sbyte EnrollMaxMinu {
			get {
				if (enrollMaxMinu_jfieldId == IntPtr.Zero)
					enrollMaxMinu_jfieldId = JNIEnv.GetFieldID (class_ref, "enrollMaxMinu", "B");
				return JNIEnv.GetByteField (Handle, enrollMaxMinu_jfieldId);
			}
			set {
				if (enrollMaxMinu_jfieldId == IntPtr.Zero)
					enrollMaxMinu_jfieldId = JNIEnv.GetFieldID (class_ref, "enrollMaxMinu", "B");
				JNIEnv.SetField (Handle, enrollMaxMinu_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for enrollMaxSize, a 16-bit short, so positive values stop at 32767; 40000, for
		/// example, cannot be stored as a positive short.
		/// </summary>
		static IntPtr enrollMaxSize_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='enrollMaxSize']"
		[Register ("enrollMaxSize")]
		public short EnrollMaxSize {
			get {
				if (enrollMaxSize_jfieldId == IntPtr.Zero)
					enrollMaxSize_jfieldId = JNIEnv.GetFieldID (class_ref, "enrollMaxSize", "S");
				return JNIEnv.GetShortField (Handle, enrollMaxSize_jfieldId);
			}
			set {
				if (enrollMaxSize_jfieldId == IntPtr.Zero)
					enrollMaxSize_jfieldId = JNIEnv.GetFieldID (class_ref, "enrollMaxSize", "S");
				JNIEnv.SetField (Handle, enrollMaxSize_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for enrollMaxTemplates, a signed byte with range -128..127.
		/// </summary>
		static IntPtr enrollMaxTemplates_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='enrollMaxTemplates']"
		[Register ("enrollMaxTemplates")]
		public sbyte EnrollMaxTemplates {
			get {
				if (enrollMaxTemplates_jfieldId == IntPtr.Zero)
					enrollMaxTemplates_jfieldId = JNIEnv.GetFieldID (class_ref, "enrollMaxTemplates", "B");
				return JNIEnv.GetByteField (Handle, enrollMaxTemplates_jfieldId);
			}
			set {
				if (enrollMaxTemplates_jfieldId == IntPtr.Zero)
					enrollMaxTemplates_jfieldId = JNIEnv.GetFieldID (class_ref, "enrollMaxTemplates", "B");
				JNIEnv.SetField (Handle, enrollMaxTemplates_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for enrollMinTemplates. Nothing in this class relates it to enrollMaxTemplates;
		/// each field is written independently of the others.
		/// </summary>
		static IntPtr enrollMinTemplates_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='enrollMinTemplates']"
		[Register ("enrollMinTemplates")]
		public sbyte EnrollMinTemplates {
			get {
				if (enrollMinTemplates_jfieldId == IntPtr.Zero)
					enrollMinTemplates_jfieldId = JNIEnv.GetFieldID (class_ref, "enrollMinTemplates", "B");
				return JNIEnv.GetByteField (Handle, enrollMinTemplates_jfieldId);
			}
			set {
				if (enrollMinTemplates_jfieldId == IntPtr.Zero)
					enrollMinTemplates_jfieldId = JNIEnv.GetFieldID (class_ref, "enrollMinTemplates", "B");
				JNIEnv.SetField (Handle, enrollMinTemplates_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for extractionMaxMinu, a signed byte field.
		/// </summary>
		static IntPtr extractionMaxMinu_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='extractionMaxMinu']"
		[Register ("extractionMaxMinu")]
		public sbyte ExtractionMaxMinu {
			get {
				if (extractionMaxMinu_jfieldId == IntPtr.Zero)
					extractionMaxMinu_jfieldId = JNIEnv.GetFieldID (class_ref, "extractionMaxMinu", "B");
				return JNIEnv.GetByteField (Handle, extractionMaxMinu_jfieldId);
			}
			set {
				if (extractionMaxMinu_jfieldId == IntPtr.Zero)
					extractionMaxMinu_jfieldId = JNIEnv.GetFieldID (class_ref, "extractionMaxMinu", "B");
				JNIEnv.SetField (Handle, extractionMaxMinu_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for extractionMaxSize, a short read with GetShortField.
		/// </summary>
		static IntPtr extractionMaxSize_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='extractionMaxSize']"
		[Register ("extractionMaxSize")]
		public short ExtractionMaxSize {
			get {
				if (extractionMaxSize_jfieldId == IntPtr.Zero)
					extractionMaxSize_jfieldId = JNIEnv.GetFieldID (class_ref, "extractionMaxSize", "S");
				return JNIEnv.GetShortField (Handle, extractionMaxSize_jfieldId);
			}
			set {
				if (extractionMaxSize_jfieldId == IntPtr.Zero)
					extractionMaxSize_jfieldId = JNIEnv.GetFieldID (class_ref, "extractionMaxSize", "S");
				JNIEnv.SetField (Handle, extractionMaxSize_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for fdetFlags, a 32-bit int. The binding stores the whole int as given and does
		/// no masking, so any bit combination reaches the Java field.
		/// </summary>
		static IntPtr fdetFlags_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='fdetFlags']"
		[Register ("fdetFlags")]
		public int FdetFlags {
			get {
				if (fdetFlags_jfieldId == IntPtr.Zero)
					fdetFlags_jfieldId = JNIEnv.GetFieldID (class_ref, "fdetFlags", "I");
				return JNIEnv.GetIntField (Handle, fdetFlags_jfieldId);
			}
			set {
				if (fdetFlags_jfieldId == IntPtr.Zero)
					fdetFlags_jfieldId = JNIEnv.GetFieldID (class_ref, "fdetFlags", "I");
				JNIEnv.SetField (Handle, fdetFlags_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for identificationThreshold, held in a signed byte.
		/// </summary>
		static IntPtr identificationThreshold_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='identificationThreshold']"
		[Register ("identificationThreshold")]
		public sbyte IdentificationThreshold {
			get {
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
		/// Field ID for imageFormatPolicy, a signed byte field.
		/// </summary>
		static IntPtr imageFormatPolicy_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='imageFormatPolicy']"
		[Register ("imageFormatPolicy")]
		public sbyte ImageFormatPolicy {
			get {
				if (imageFormatPolicy_jfieldId == IntPtr.Zero)
					imageFormatPolicy_jfieldId = JNIEnv.GetFieldID (class_ref, "imageFormatPolicy", "B");
				return JNIEnv.GetByteField (Handle, imageFormatPolicy_jfieldId);
			}
			set {
				if (imageFormatPolicy_jfieldId == IntPtr.Zero)
					imageFormatPolicy_jfieldId = JNIEnv.GetFieldID (class_ref, "imageFormatPolicy", "B");
				JNIEnv.SetField (Handle, imageFormatPolicy_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for latentDetect, a signed byte field.
		/// </summary>
		static IntPtr latentDetect_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='latentDetect']"
		[Register ("latentDetect")]
		public sbyte LatentDetect {
			get {
				if (latentDetect_jfieldId == IntPtr.Zero)
					latentDetect_jfieldId = JNIEnv.GetFieldID (class_ref, "latentDetect", "B");
				return JNIEnv.GetByteField (Handle, latentDetect_jfieldId);
			}
			set {
				if (latentDetect_jfieldId == IntPtr.Zero)
					latentDetect_jfieldId = JNIEnv.GetFieldID (class_ref, "latentDetect", "B");
				JNIEnv.SetField (Handle, latentDetect_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for multipleEnroll, also a Java byte rather than a boolean.
		/// </summary>
		static IntPtr multipleEnroll_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='multipleEnroll']"
		[Register ("multipleEnroll")]
		public sbyte MultipleEnroll {
			get {
				if (multipleEnroll_jfieldId == IntPtr.Zero)
					multipleEnroll_jfieldId = JNIEnv.GetFieldID (class_ref, "multipleEnroll", "B");
				return JNIEnv.GetByteField (Handle, multipleEnroll_jfieldId);
			}
			set {
				if (multipleEnroll_jfieldId == IntPtr.Zero)
					multipleEnroll_jfieldId = JNIEnv.GetFieldID (class_ref, "multipleEnroll", "B");
				JNIEnv.SetField (Handle, multipleEnroll_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for navClickAllowedMovement, a 32-bit int field.
		/// </summary>
		static IntPtr navClickAllowedMovement_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='navClickAllowedMovement']"
		[Register ("navClickAllowedMovement")]
		public int NavClickAllowedMovement {
			get {
				if (navClickAllowedMovement_jfieldId == IntPtr.Zero)
					navClickAllowedMovement_jfieldId = JNIEnv.GetFieldID (class_ref, "navClickAllowedMovement", "I");
				return JNIEnv.GetIntField (Handle, navClickAllowedMovement_jfieldId);
			}
			set {
				if (navClickAllowedMovement_jfieldId == IntPtr.Zero)
					navClickAllowedMovement_jfieldId = JNIEnv.GetFieldID (class_ref, "navClickAllowedMovement", "I");
				JNIEnv.SetField (Handle, navClickAllowedMovement_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for navClickSensitivity, a signed byte field.
		/// </summary>
		static IntPtr navClickSensitivity_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='navClickSensitivity']"
		[Register ("navClickSensitivity")]
		public sbyte NavClickSensitivity {
			get {
				if (navClickSensitivity_jfieldId == IntPtr.Zero)
					navClickSensitivity_jfieldId = JNIEnv.GetFieldID (class_ref, "navClickSensitivity", "B");
				return JNIEnv.GetByteField (Handle, navClickSensitivity_jfieldId);
			}
			set {
				if (navClickSensitivity_jfieldId == IntPtr.Zero)
					navClickSensitivity_jfieldId = JNIEnv.GetFieldID (class_ref, "navClickSensitivity", "B");
				JNIEnv.SetField (Handle, navClickSensitivity_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for navClickTimeMax, a short with range -32768..32767.
		/// </summary>
		static IntPtr navClickTimeMax_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='navClickTimeMax']"
		[Register ("navClickTimeMax")]
		public short NavClickTimeMax {
			get {
				if (navClickTimeMax_jfieldId == IntPtr.Zero)
					navClickTimeMax_jfieldId = JNIEnv.GetFieldID (class_ref, "navClickTimeMax", "S");
				return JNIEnv.GetShortField (Handle, navClickTimeMax_jfieldId);
			}
			set {
				if (navClickTimeMax_jfieldId == IntPtr.Zero)
					navClickTimeMax_jfieldId = JNIEnv.GetFieldID (class_ref, "navClickTimeMax", "S");
				JNIEnv.SetField (Handle, navClickTimeMax_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for navClickTimeMin. As with the other min and max pairs, this class does not
		/// check it against navClickTimeMax.
		/// </summary>
		static IntPtr navClickTimeMin_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='navClickTimeMin']"
		[Register ("navClickTimeMin")]
		public short NavClickTimeMin {
			get {
				if (navClickTimeMin_jfieldId == IntPtr.Zero)
					navClickTimeMin_jfieldId = JNIEnv.GetFieldID (class_ref, "navClickTimeMin", "S");
				return JNIEnv.GetShortField (Handle, navClickTimeMin_jfieldId);
			}
			set {
				if (navClickTimeMin_jfieldId == IntPtr.Zero)
					navClickTimeMin_jfieldId = JNIEnv.GetFieldID (class_ref, "navClickTimeMin", "S");
				JNIEnv.SetField (Handle, navClickTimeMin_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for navFingerDownDelay, a short field.
		/// </summary>
		static IntPtr navFingerDownDelay_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='navFingerDownDelay']"
		[Register ("navFingerDownDelay")]
		public short NavFingerDownDelay {
			get {
				if (navFingerDownDelay_jfieldId == IntPtr.Zero)
					navFingerDownDelay_jfieldId = JNIEnv.GetFieldID (class_ref, "navFingerDownDelay", "S");
				return JNIEnv.GetShortField (Handle, navFingerDownDelay_jfieldId);
			}
			set {
				if (navFingerDownDelay_jfieldId == IntPtr.Zero)
					navFingerDownDelay_jfieldId = JNIEnv.GetFieldID (class_ref, "navFingerDownDelay", "S");
				JNIEnv.SetField (Handle, navFingerDownDelay_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for navFingerUpDelay, a short field.
		/// </summary>
		static IntPtr navFingerUpDelay_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='navFingerUpDelay']"
		[Register ("navFingerUpDelay")]
		public short NavFingerUpDelay {
			get {
				if (navFingerUpDelay_jfieldId == IntPtr.Zero)
					navFingerUpDelay_jfieldId = JNIEnv.GetFieldID (class_ref, "navFingerUpDelay", "S");
				return JNIEnv.GetShortField (Handle, navFingerUpDelay_jfieldId);
			}
			set {
				if (navFingerUpDelay_jfieldId == IntPtr.Zero)
					navFingerUpDelay_jfieldId = JNIEnv.GetFieldID (class_ref, "navFingerUpDelay", "S");
				JNIEnv.SetField (Handle, navFingerUpDelay_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for navFlags, a 16-bit short; flag values with bit 15 set read back as negative
		/// numbers, for example 0x8000 reads as -32768.
		/// </summary>
		static IntPtr navFlags_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='navFlags']"
		[Register ("navFlags")]
		public short NavFlags {
			get {
				if (navFlags_jfieldId == IntPtr.Zero)
					navFlags_jfieldId = JNIEnv.GetFieldID (class_ref, "navFlags", "S");
				return JNIEnv.GetShortField (Handle, navFlags_jfieldId);
			}
			set {
				if (navFlags_jfieldId == IntPtr.Zero)
					navFlags_jfieldId = JNIEnv.GetFieldID (class_ref, "navFlags", "S");
				JNIEnv.SetField (Handle, navFlags_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for navMovementDelay, a short field.
		/// </summary>
		static IntPtr navMovementDelay_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='navMovementDelay']"
		[Register ("navMovementDelay")]
		public short NavMovementDelay {
			get {
				if (navMovementDelay_jfieldId == IntPtr.Zero)
					navMovementDelay_jfieldId = JNIEnv.GetFieldID (class_ref, "navMovementDelay", "S");
				return JNIEnv.GetShortField (Handle, navMovementDelay_jfieldId);
			}
			set {
				if (navMovementDelay_jfieldId == IntPtr.Zero)
					navMovementDelay_jfieldId = JNIEnv.GetFieldID (class_ref, "navMovementDelay", "S");
				JNIEnv.SetField (Handle, navMovementDelay_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for navNavigationType, a signed byte field.
		/// </summary>
		static IntPtr navNavigationType_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='navNavigationType']"
		[Register ("navNavigationType")]
		public sbyte NavNavigationType {
			get {
				if (navNavigationType_jfieldId == IntPtr.Zero)
					navNavigationType_jfieldId = JNIEnv.GetFieldID (class_ref, "navNavigationType", "B");
				return JNIEnv.GetByteField (Handle, navNavigationType_jfieldId);
			}
			set {
				if (navNavigationType_jfieldId == IntPtr.Zero)
					navNavigationType_jfieldId = JNIEnv.GetFieldID (class_ref, "navNavigationType", "B");
				JNIEnv.SetField (Handle, navNavigationType_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for navOrientation, a signed byte field.
		/// </summary>
		static IntPtr navOrientation_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='navOrientation']"
		[Register ("navOrientation")]
		public sbyte NavOrientation {
			get {
				if (navOrientation_jfieldId == IntPtr.Zero)
					navOrientation_jfieldId = JNIEnv.GetFieldID (class_ref, "navOrientation", "B");
				return JNIEnv.GetByteField (Handle, navOrientation_jfieldId);
			}
			set {
				if (navOrientation_jfieldId == IntPtr.Zero)
					navOrientation_jfieldId = JNIEnv.GetFieldID (class_ref, "navOrientation", "B");
				JNIEnv.SetField (Handle, navOrientation_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for powerFlags, a short stored whole with no masking.
		/// </summary>
		static IntPtr powerFlags_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='powerFlags']"
		[Register ("powerFlags")]
		public short PowerFlags {
			get {
				if (powerFlags_jfieldId == IntPtr.Zero)
					powerFlags_jfieldId = JNIEnv.GetFieldID (class_ref, "powerFlags", "S");
				return JNIEnv.GetShortField (Handle, powerFlags_jfieldId);
			}
			set {
				if (powerFlags_jfieldId == IntPtr.Zero)
					powerFlags_jfieldId = JNIEnv.GetFieldID (class_ref, "powerFlags", "S");
				JNIEnv.SetField (Handle, powerFlags_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for readerSecurityMode, a signed byte field.
		/// </summary>
		static IntPtr readerSecurityMode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='readerSecurityMode']"
		[Register ("readerSecurityMode")]
		public sbyte ReaderSecurityMode {
			get {
				if (readerSecurityMode_jfieldId == IntPtr.Zero)
					readerSecurityMode_jfieldId = JNIEnv.GetFieldID (class_ref, "readerSecurityMode", "B");
				return JNIEnv.GetByteField (Handle, readerSecurityMode_jfieldId);
			}
			set {
				if (readerSecurityMode_jfieldId == IntPtr.Zero)
					readerSecurityMode_jfieldId = JNIEnv.GetFieldID (class_ref, "readerSecurityMode", "B");
				JNIEnv.SetField (Handle, readerSecurityMode_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for recFlags, a 32-bit int; a value with bit 31 set, such as 0x80000000,
		/// appears in C# as -2147483648.
		/// </summary>
		static IntPtr recFlags_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='recFlags']"
		[Register ("recFlags")]
		public int RecFlags {
			get {
				if (recFlags_jfieldId == IntPtr.Zero)
					recFlags_jfieldId = JNIEnv.GetFieldID (class_ref, "recFlags", "I");
				return JNIEnv.GetIntField (Handle, recFlags_jfieldId);
			}
			set {
				if (recFlags_jfieldId == IntPtr.Zero)
					recFlags_jfieldId = JNIEnv.GetFieldID (class_ref, "recFlags", "I");
				JNIEnv.SetField (Handle, recFlags_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for recNoMovementResetTimeout, an int field.
		/// </summary>
		static IntPtr recNoMovementResetTimeout_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='recNoMovementResetTimeout']"
		[Register ("recNoMovementResetTimeout")]
		public int RecNoMovementResetTimeout {
			get {
				if (recNoMovementResetTimeout_jfieldId == IntPtr.Zero)
					recNoMovementResetTimeout_jfieldId = JNIEnv.GetFieldID (class_ref, "recNoMovementResetTimeout", "I");
				return JNIEnv.GetIntField (Handle, recNoMovementResetTimeout_jfieldId);
			}
			set {
				if (recNoMovementResetTimeout_jfieldId == IntPtr.Zero)
					recNoMovementResetTimeout_jfieldId = JNIEnv.GetFieldID (class_ref, "recNoMovementResetTimeout", "I");
				JNIEnv.SetField (Handle, recNoMovementResetTimeout_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for recNoMovementTimeout, an int field.
		/// </summary>
		static IntPtr recNoMovementTimeout_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='recNoMovementTimeout']"
		[Register ("recNoMovementTimeout")]
		public int RecNoMovementTimeout {
			get {
				if (recNoMovementTimeout_jfieldId == IntPtr.Zero)
					recNoMovementTimeout_jfieldId = JNIEnv.GetFieldID (class_ref, "recNoMovementTimeout", "I");
				return JNIEnv.GetIntField (Handle, recNoMovementTimeout_jfieldId);
			}
			set {
				if (recNoMovementTimeout_jfieldId == IntPtr.Zero)
					recNoMovementTimeout_jfieldId = JNIEnv.GetFieldID (class_ref, "recNoMovementTimeout", "I");
				JNIEnv.SetField (Handle, recNoMovementTimeout_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for recNoiseRobustness, a signed byte field.
		/// </summary>
		static IntPtr recNoiseRobustness_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='recNoiseRobustness']"
		[Register ("recNoiseRobustness")]
		public sbyte RecNoiseRobustness {
			get {
				if (recNoiseRobustness_jfieldId == IntPtr.Zero)
					recNoiseRobustness_jfieldId = JNIEnv.GetFieldID (class_ref, "recNoiseRobustness", "B");
				return JNIEnv.GetByteField (Handle, recNoiseRobustness_jfieldId);
			}
			set {
				if (recNoiseRobustness_jfieldId == IntPtr.Zero)
					recNoiseRobustness_jfieldId = JNIEnv.GetFieldID (class_ref, "recNoiseRobustness", "B");
				JNIEnv.SetField (Handle, recNoiseRobustness_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for recNoiseRobustnessTrigger, a signed byte field.
		/// </summary>
		static IntPtr recNoiseRobustnessTrigger_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='recNoiseRobustnessTrigger']"
		[Register ("recNoiseRobustnessTrigger")]
		public sbyte RecNoiseRobustnessTrigger {
			get {
				if (recNoiseRobustnessTrigger_jfieldId == IntPtr.Zero)
					recNoiseRobustnessTrigger_jfieldId = JNIEnv.GetFieldID (class_ref, "recNoiseRobustnessTrigger", "B");
				return JNIEnv.GetByteField (Handle, recNoiseRobustnessTrigger_jfieldId);
			}
			set {
				if (recNoiseRobustnessTrigger_jfieldId == IntPtr.Zero)
					recNoiseRobustnessTrigger_jfieldId = JNIEnv.GetFieldID (class_ref, "recNoiseRobustnessTrigger", "B");
				JNIEnv.SetField (Handle, recNoiseRobustnessTrigger_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for recSwipeDirection, a signed byte field.
		/// </summary>
		static IntPtr recSwipeDirection_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='recSwipeDirection']"
		[Register ("recSwipeDirection")]
		public sbyte RecSwipeDirection {
			get {
				if (recSwipeDirection_jfieldId == IntPtr.Zero)
					recSwipeDirection_jfieldId = JNIEnv.GetFieldID (class_ref, "recSwipeDirection", "B");
				return JNIEnv.GetByteField (Handle, recSwipeDirection_jfieldId);
			}
			set {
				if (recSwipeDirection_jfieldId == IntPtr.Zero)
					recSwipeDirection_jfieldId = JNIEnv.GetFieldID (class_ref, "recSwipeDirection", "B");
				JNIEnv.SetField (Handle, recSwipeDirection_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for recSwipeTimeout, an int field.
		/// </summary>
		static IntPtr recSwipeTimeout_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='recSwipeTimeout']"
		[Register ("recSwipeTimeout")]
		public int RecSwipeTimeout {
			get {
				if (recSwipeTimeout_jfieldId == IntPtr.Zero)
					recSwipeTimeout_jfieldId = JNIEnv.GetFieldID (class_ref, "recSwipeTimeout", "I");
				return JNIEnv.GetIntField (Handle, recSwipeTimeout_jfieldId);
			}
			set {
				if (recSwipeTimeout_jfieldId == IntPtr.Zero)
					recSwipeTimeout_jfieldId = JNIEnv.GetFieldID (class_ref, "recSwipeTimeout", "I");
				JNIEnv.SetField (Handle, recSwipeTimeout_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for recTerminationPolicy, a signed byte field.
		/// </summary>
		static IntPtr recTerminationPolicy_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='recTerminationPolicy']"
		[Register ("recTerminationPolicy")]
		public sbyte RecTerminationPolicy {
			get {
				if (recTerminationPolicy_jfieldId == IntPtr.Zero)
					recTerminationPolicy_jfieldId = JNIEnv.GetFieldID (class_ref, "recTerminationPolicy", "B");
				return JNIEnv.GetByteField (Handle, recTerminationPolicy_jfieldId);
			}
			set {
				if (recTerminationPolicy_jfieldId == IntPtr.Zero)
					recTerminationPolicy_jfieldId = JNIEnv.GetFieldID (class_ref, "recTerminationPolicy", "B");
				JNIEnv.SetField (Handle, recTerminationPolicy_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for reserved1. Its signature [B is a Java byte array, which is a reference
		/// type, so unlike the scalar fields it is moved as an object handle and converted.
		/// </summary>
		static IntPtr reserved1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='reserved1']"
		[Register ("reserved1")]
		public IList<byte> Reserved1 {
			// Each get builds its result from the Java array currently stored in the field, so a
			// later set on this property replaces what future gets see.
			get {
				if (reserved1_jfieldId == IntPtr.Zero)
					reserved1_jfieldId = JNIEnv.GetFieldID (class_ref, "reserved1", "[B");
				// GetObjectField returns a new local reference to the array. TransferLocalRef
				// hands that reference to FromJniHandle, so this getter does not delete it itself.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, reserved1_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (reserved1_jfieldId == IntPtr.Zero)
					reserved1_jfieldId = JNIEnv.GetFieldID (class_ref, "reserved1", "[B");
				// ToLocalJniHandle creates a Java byte array from the list's contents and returns
				// a local reference that this setter owns and must release.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					// Once SetField stores the reference, the Java object holds the array, so the
					// local reference is no longer needed to keep it alive.
					JNIEnv.SetField (Handle, reserved1_jfieldId, native_value);
				} finally {
					// Releasing in finally frees the local reference even when SetField throws, so
					// repeated sets in one native frame do not fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for reserved2, another Java byte array handled with the same local-reference
		/// ownership as reserved1.
		/// </summary>
		static IntPtr reserved2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='reserved2']"
		[Register ("reserved2")]
		public IList<byte> Reserved2 {
			get {
				if (reserved2_jfieldId == IntPtr.Zero)
					reserved2_jfieldId = JNIEnv.GetFieldID (class_ref, "reserved2", "[B");
				// The getter passes ownership of the local reference to the conversion, exactly as
				// for reserved1.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, reserved2_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (reserved2_jfieldId == IntPtr.Zero)
					reserved2_jfieldId = JNIEnv.GetFieldID (class_ref, "reserved2", "[B");
				// The setter converts, stores and then deletes its own local reference.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, reserved2_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for reserved3, a Java byte array field.
		/// </summary>
		static IntPtr reserved3_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='reserved3']"
		[Register ("reserved3")]
		public IList<byte> Reserved3 {
			get {
				if (reserved3_jfieldId == IntPtr.Zero)
					reserved3_jfieldId = JNIEnv.GetFieldID (class_ref, "reserved3", "[B");
				// The get transfers the local reference from GetObjectField to the wrapper it
				// returns.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, reserved3_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (reserved3_jfieldId == IntPtr.Zero)
					reserved3_jfieldId = JNIEnv.GetFieldID (class_ref, "reserved3", "[B");
				// A new Java array is built from the list on every set.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, reserved3_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for reserved4, the last byte array field, handled like the other three.
		/// </summary>
		static IntPtr reserved4_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='reserved4']"
		[Register ("reserved4")]
		public IList<byte> Reserved4 {
			get {
				if (reserved4_jfieldId == IntPtr.Zero)
					reserved4_jfieldId = JNIEnv.GetFieldID (class_ref, "reserved4", "[B");
				// The get transfers the local reference from GetObjectField to the wrapper it
				// returns.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, reserved4_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (reserved4_jfieldId == IntPtr.Zero)
					reserved4_jfieldId = JNIEnv.GetFieldID (class_ref, "reserved4", "[B");
				// The set stores a new array and then deletes its local reference in finally.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, reserved4_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for restartBioTimeout. Unlike the other timeout fields, which are ints, this
		/// one is a signed byte, so it is capped at 127.
		/// </summary>
		static IntPtr restartBioTimeout_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='restartBioTimeout']"
		[Register ("restartBioTimeout")]
		public sbyte RestartBioTimeout {
			get {
				if (restartBioTimeout_jfieldId == IntPtr.Zero)
					restartBioTimeout_jfieldId = JNIEnv.GetFieldID (class_ref, "restartBioTimeout", "B");
				return JNIEnv.GetByteField (Handle, restartBioTimeout_jfieldId);
			}
			set {
				if (restartBioTimeout_jfieldId == IntPtr.Zero)
					restartBioTimeout_jfieldId = JNIEnv.GetFieldID (class_ref, "restartBioTimeout", "B");
				JNIEnv.SetField (Handle, restartBioTimeout_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for retuning, a signed byte field.
		/// </summary>
		static IntPtr retuning_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='retuning']"
		[Register ("retuning")]
		public sbyte Retuning {
			get {
				if (retuning_jfieldId == IntPtr.Zero)
					retuning_jfieldId = JNIEnv.GetFieldID (class_ref, "retuning", "B");
				return JNIEnv.GetByteField (Handle, retuning_jfieldId);
			}
			set {
				if (retuning_jfieldId == IntPtr.Zero)
					retuning_jfieldId = JNIEnv.GetFieldID (class_ref, "retuning", "B");
				JNIEnv.SetField (Handle, retuning_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for securitySetting, a signed byte field.
		/// </summary>
		static IntPtr securitySetting_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='securitySetting']"
		[Register ("securitySetting")]
		public sbyte SecuritySetting {
			get {
				if (securitySetting_jfieldId == IntPtr.Zero)
					securitySetting_jfieldId = JNIEnv.GetFieldID (class_ref, "securitySetting", "B");
				return JNIEnv.GetByteField (Handle, securitySetting_jfieldId);
			}
			set {
				if (securitySetting_jfieldId == IntPtr.Zero)
					securitySetting_jfieldId = JNIEnv.GetFieldID (class_ref, "securitySetting", "B");
				JNIEnv.SetField (Handle, securitySetting_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for sensorDisabling, a signed byte field.
		/// </summary>
		static IntPtr sensorDisabling_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='sensorDisabling']"
		[Register ("sensorDisabling")]
		public sbyte SensorDisabling {
			get {
				if (sensorDisabling_jfieldId == IntPtr.Zero)
					sensorDisabling_jfieldId = JNIEnv.GetFieldID (class_ref, "sensorDisabling", "B");
				return JNIEnv.GetByteField (Handle, sensorDisabling_jfieldId);
			}
			set {
				if (sensorDisabling_jfieldId == IntPtr.Zero)
					sensorDisabling_jfieldId = JNIEnv.GetFieldID (class_ref, "sensorDisabling", "B");
				JNIEnv.SetField (Handle, sensorDisabling_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for sensorSecurityMode, a signed byte field.
		/// </summary>
		static IntPtr sensorSecurityMode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='sensorSecurityMode']"
		[Register ("sensorSecurityMode")]
		public sbyte SensorSecurityMode {
			get {
				if (sensorSecurityMode_jfieldId == IntPtr.Zero)
					sensorSecurityMode_jfieldId = JNIEnv.GetFieldID (class_ref, "sensorSecurityMode", "B");
				return JNIEnv.GetByteField (Handle, sensorSecurityMode_jfieldId);
			}
			set {
				if (sensorSecurityMode_jfieldId == IntPtr.Zero)
					sensorSecurityMode_jfieldId = JNIEnv.GetFieldID (class_ref, "sensorSecurityMode", "B");
				JNIEnv.SetField (Handle, sensorSecurityMode_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for signatureType, a signed byte field.
		/// </summary>
		static IntPtr signatureType_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='signatureType']"
		[Register ("signatureType")]
		public sbyte SignatureType {
			get {
				if (signatureType_jfieldId == IntPtr.Zero)
					signatureType_jfieldId = JNIEnv.GetFieldID (class_ref, "signatureType", "B");
				return JNIEnv.GetByteField (Handle, signatureType_jfieldId);
			}
			set {
				if (signatureType_jfieldId == IntPtr.Zero)
					signatureType_jfieldId = JNIEnv.GetFieldID (class_ref, "signatureType", "B");
				JNIEnv.SetField (Handle, signatureType_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for suspendInSleep, a signed byte field.
		/// </summary>
		static IntPtr suspendInSleep_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='suspendInSleep']"
		[Register ("suspendInSleep")]
		public sbyte SuspendInSleep {
			get {
				if (suspendInSleep_jfieldId == IntPtr.Zero)
					suspendInSleep_jfieldId = JNIEnv.GetFieldID (class_ref, "suspendInSleep", "B");
				return JNIEnv.GetByteField (Handle, suspendInSleep_jfieldId);
			}
			set {
				if (suspendInSleep_jfieldId == IntPtr.Zero)
					suspendInSleep_jfieldId = JNIEnv.GetFieldID (class_ref, "suspendInSleep", "B");
				JNIEnv.SetField (Handle, suspendInSleep_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for templateType, a signed byte field.
		/// </summary>
		static IntPtr templateType_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='templateType']"
		[Register ("templateType")]
		public sbyte TemplateType {
			get {
				if (templateType_jfieldId == IntPtr.Zero)
					templateType_jfieldId = JNIEnv.GetFieldID (class_ref, "templateType", "B");
				return JNIEnv.GetByteField (Handle, templateType_jfieldId);
			}
			set {
				if (templateType_jfieldId == IntPtr.Zero)
					templateType_jfieldId = JNIEnv.GetFieldID (class_ref, "templateType", "B");
				JNIEnv.SetField (Handle, templateType_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for useHwFingerDetection, a Java byte field rather than a boolean.
		/// </summary>
		static IntPtr useHwFingerDetection_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='useHwFingerDetection']"
		[Register ("useHwFingerDetection")]
		public sbyte UseHwFingerDetection {
			get {
				if (useHwFingerDetection_jfieldId == IntPtr.Zero)
					useHwFingerDetection_jfieldId = JNIEnv.GetFieldID (class_ref, "useHwFingerDetection", "B");
				return JNIEnv.GetByteField (Handle, useHwFingerDetection_jfieldId);
			}
			set {
				if (useHwFingerDetection_jfieldId == IntPtr.Zero)
					useHwFingerDetection_jfieldId = JNIEnv.GetFieldID (class_ref, "useHwFingerDetection", "B");
				JNIEnv.SetField (Handle, useHwFingerDetection_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for wakeUpByFinger, a signed byte field.
		/// </summary>
		static IntPtr wakeUpByFinger_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='wakeUpByFinger']"
		[Register ("wakeUpByFinger")]
		public sbyte WakeUpByFinger {
			get {
				if (wakeUpByFinger_jfieldId == IntPtr.Zero)
					wakeUpByFinger_jfieldId = JNIEnv.GetFieldID (class_ref, "wakeUpByFinger", "B");
				return JNIEnv.GetByteField (Handle, wakeUpByFinger_jfieldId);
			}
			set {
				if (wakeUpByFinger_jfieldId == IntPtr.Zero)
					wakeUpByFinger_jfieldId = JNIEnv.GetFieldID (class_ref, "wakeUpByFinger", "B");
				JNIEnv.SetField (Handle, wakeUpByFinger_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for wakeUpByFingerTimeout, a 32-bit int, unlike wakeUpByFinger, which is a
		/// byte.
		/// </summary>
		static IntPtr wakeUpByFingerTimeout_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='wakeUpByFingerTimeout']"
		[Register ("wakeUpByFingerTimeout")]
		public int WakeUpByFingerTimeout {
			get {
				if (wakeUpByFingerTimeout_jfieldId == IntPtr.Zero)
					wakeUpByFingerTimeout_jfieldId = JNIEnv.GetFieldID (class_ref, "wakeUpByFingerTimeout", "I");
				return JNIEnv.GetIntField (Handle, wakeUpByFingerTimeout_jfieldId);
			}
			set {
				if (wakeUpByFingerTimeout_jfieldId == IntPtr.Zero)
					wakeUpByFingerTimeout_jfieldId = JNIEnv.GetFieldID (class_ref, "wakeUpByFingerTimeout", "I");
				JNIEnv.SetField (Handle, wakeUpByFingerTimeout_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for wffFingerDownDelay, a short field.
		/// </summary>
		static IntPtr wffFingerDownDelay_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='wffFingerDownDelay']"
		[Register ("wffFingerDownDelay")]
		public short WffFingerDownDelay {
			get {
				if (wffFingerDownDelay_jfieldId == IntPtr.Zero)
					wffFingerDownDelay_jfieldId = JNIEnv.GetFieldID (class_ref, "wffFingerDownDelay", "S");
				return JNIEnv.GetShortField (Handle, wffFingerDownDelay_jfieldId);
			}
			set {
				if (wffFingerDownDelay_jfieldId == IntPtr.Zero)
					wffFingerDownDelay_jfieldId = JNIEnv.GetFieldID (class_ref, "wffFingerDownDelay", "S");
				JNIEnv.SetField (Handle, wffFingerDownDelay_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for wffFingerUpDelay, the last short field, with range -32768..32767.
		/// </summary>
		static IntPtr wffFingerUpDelay_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/field[@name='wffFingerUpDelay']"
		[Register ("wffFingerUpDelay")]
		public short WffFingerUpDelay {
			get {
				if (wffFingerUpDelay_jfieldId == IntPtr.Zero)
					wffFingerUpDelay_jfieldId = JNIEnv.GetFieldID (class_ref, "wffFingerUpDelay", "S");
				return JNIEnv.GetShortField (Handle, wffFingerUpDelay_jfieldId);
			}
			set {
				if (wffFingerUpDelay_jfieldId == IntPtr.Zero)
					wffFingerUpDelay_jfieldId = JNIEnv.GetFieldID (class_ref, "wffFingerUpDelay", "S");
				JNIEnv.SetField (Handle, wffFingerUpDelay_jfieldId, value);
			}
		}
		/// <summary>
		/// Class handle filled in by FindClass the first time class_ref is read; later reads return
		/// it without searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// All field ID and method ID lookups in this class pass through here, so this class name
		/// must stay in step with the name in the type's Register attribute.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass takes java_class_handle by ref, so it can store the handle on the
				// first call and return the stored one afterwards.
				return JNIEnv.FindClass ("com/bralazo/android/ptapi/struct/PtSessionCfgV5", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class this binding stands for. A managed subclass inherits it unchanged,
		/// which lets Clone tell the exact class from a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns the C# type of this binding. Clone compares it with GetType() to choose a
		/// virtual or a nonvirtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PtSessionCfgV5); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether the
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected PtSessionCfgV5 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the no-argument Java constructor, resolved only on the first construction
		/// of an exact PtSessionCfgV5.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/constructor[@name='PtSessionCfgV5' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PtSessionCfgV5 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java object is already bound to this wrapper, for
			// example when Java created it first, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// For a managed subclass, the Java object must belong to the subclass's own Java
				// peer class, so it is created from GetType() rather than from class_ref and
				// id_ctor.
				if (GetType () != typeof (PtSessionCfgV5)) {
					// The new local reference is bound to this wrapper with TransferLocalRef, so
					// the wrapper owns it before construction finishes.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance produced the object and FinishCreateInstance runs its
					// constructor. The handle is set between the two so the wrapper already holds
					// the object when that constructor runs.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact-type path: the constructor ID is resolved once and reused by later
				// constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Creates the Java instance from class_ref and the cached constructor ID, then
				// binds it to this wrapper as the owner of the reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same class and constructor ID that the start
				// step used.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate that Java calls to clone are routed through when the managed type overrides
		/// Clone. It is created once and then reused.
		/// </summary>
		static Delegate cb_clone;
#pragma warning disable 0169
		/// <summary>
		/// Reached only through the connector name GetCloneHandler in Clone's Register attribute,
		/// not by a direct call in C#, which is why warning 0169 is turned off around it.
		/// </summary>
		static Delegate GetCloneHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_Clone so that a managed exception is handled
			// at the JNI boundary rather than passing into native frames.
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
			return cb_clone;
		}

		/// <summary>
		/// Runs when Java calls clone on an object whose managed peer overrides Clone: it finds
		/// that peer, calls the managed method and hands the result back to Java.
		/// </summary>
		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the JNI caller, so the wrapper
			// lookup must not take over or release that reference.
			global::Com.Bralazo.Android.Ptapi.Struct.PtSessionCfgV5 __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtSessionCfgV5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a new local reference to the object that the managed Clone returned.
			return JNIEnv.ToLocalJniHandle (__this.Clone ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual Java clone call on the exact class, cached after its first
		/// use.
		/// </summary>
		static IntPtr id_clone;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi.struct']/class[@name='PtSessionCfgV5']/method[@name='clone' and count(parameter)=0]"
		[Register ("clone", "()Lcom/bralazo/android/ptapi/struct/PtSessionCfgV5;", "GetCloneHandler")]
		public virtual unsafe global::Com.Bralazo.Android.Ptapi.Struct.PtSessionCfgV5 Clone ()
		{
			// The signature returns PtSessionCfgV5 instead of Object, so the lookup must use this
			// exact string or no method is found.
			if (id_clone == IntPtr.Zero)
				id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()Lcom/bralazo/android/ptapi/struct/PtSessionCfgV5;");
			// For the exact type a normal virtual call is made. For a subclass the call is
			// nonvirtual against ThresholdClass, so it runs this class's Java clone; a virtual
			// call there would dispatch to the subclass peer and back into the managed override,
			// looping if that override calls base.Clone. In both branches GetObject takes over the
			// returned local reference.
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Struct.PtSessionCfgV5> (JNIEnv.CallObjectMethod  (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Struct.PtSessionCfgV5> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clone", "()Lcom/bralazo/android/ptapi/struct/PtSessionCfgV5;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}

/*
 * Wraps a Java exception class so that managed code can create it from an integer and read that
 * integer back through Code. The class reference and method IDs are resolved lazily and cached in
 * static fields. The constructor builds the Java peer. A registered native callback lets Java's
 * getCode reach a managed override of Code.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtException']"
	[global::Android.Runtime.RegisterAttribute ("com/bralazo/android/ptapi/PtException", DoNotGenerateAcw=true)]
	public partial class PtException : global::Java.Lang.Exception {

		/// <summary>
		/// Cache slot that FindClass fills on first use, so the class is searched only once.
		/// </summary>
		internal static new IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bralazo/android/ptapi/PtException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PtException); }
		}

		/// <summary>
		/// Used when wrapping an existing Java object, and transfer says who owns that reference.
		/// </summary>
		protected PtException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_I;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtException']/constructor[@name='PtException' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe PtException (int p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer already exists, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass has its own Java type. It is created through that type using the
			// same (I)V constructor signature, so that type must declare one.
			if (GetType () != typeof (PtException)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
				return;
			}

			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			// Creation takes two steps, and the wrapper takes ownership of the returned local
			// reference.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}
		static Delegate cb_getCode;
#pragma warning disable 0169
		static Delegate GetGetCodeHandler ()
		{
			// The delegate is built once and reused, so repeated registrations get the same
			// callback.
			if (cb_getCode == null)
				cb_getCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCode);
			return cb_getCode;
		}

		static int n_GetCode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the calling Java frame, not
			// to this wrapper.
			global::Com.Bralazo.Android.Ptapi.PtException __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Code;
		}
#pragma warning restore 0169

		static IntPtr id_getCode;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtException']/method[@name='getCode' and count(parameter)=0]"
		public virtual int Code {
			[global::Android.Runtime.Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				if (id_getCode == IntPtr.Zero)
					id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()I");
				// Same dispatch rule as elsewhere. A subclass gets the nonvirtual call, which
				// keeps its managed override from being re-entered through Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCode);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCode", "()I"));
			}
		}

	}
}

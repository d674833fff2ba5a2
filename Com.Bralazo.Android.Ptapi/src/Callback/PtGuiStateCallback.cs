/*
 * Wraps a Java object implementing the PtGuiStateCallback interface so managed code can call its
 * deactivated() and run() methods through JNI, and routes Java calls to deactivated back to the
 * managed peer. The constructor checks the handle against the interface class, then keeps the
 * object's concrete class in a global reference that ThresholdClass exposes and every method-ID
 * lookup uses; Dispose releases it. Method IDs are resolved on the first call and cached per
 * instance.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Callback {
	[global::Android.Runtime.Register ("com/bralazo/android/ptapi/callback/PtGuiStateCallback", DoNotGenerateAcw=true)]
	internal partial class IPtGuiStateCallbackInvoker : global::Java.Lang.Object, IPtGuiStateCallback {
		
		/// <summary>
		/// Resolved once per type; Validate tests every incoming handle against this interface
		/// class, while class_ref holds each instance's concrete class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/bralazo/android/ptapi/callback/PtGuiStateCallback");
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (IPtGuiStateCallbackInvoker); }
		}
		
		/// <summary>
		/// Owned global reference, set in the constructor and deleted in Dispose; zero before
		/// construction finishes and after disposal.
		/// </summary>
		IntPtr class_ref;
		
		public static IPtGuiStateCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Callback.IPtGuiStateCallback> (handle, transfer);
		}
		
		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base-constructor argument, so a handle of the wrong Java type throws
			// InvalidCastException before any wrapper state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bralazo.android.ptapi.callback.PtGuiStateCallback"));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			// The global reference must be deleted once; zeroing the field makes a second Dispose
			// skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public IPtGuiStateCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame, so it
			// is promoted to a global one for the wrapper's lifetime and the local one is freed at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		static Delegate cb_deactivated;
		
		static Delegate GetDeactivatedHandler ()
		{
			// Built on first request and held in a static field, so one delegate serves every
			// registration and stays reachable while Java may call it.
			if (cb_deactivated == null)
				cb_deactivated = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Deactivated);
			return cb_deactivated;
		}
		
		static void n_Deactivated (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer resolves the managed peer without taking over the caller's reference.
			global::Com.Bralazo.Android.Ptapi.Callback.IPtGuiStateCallback __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Callback.IPtGuiStateCallback> (native__this, JniHandleOwnership.DoNotTransfer);
			((IPtGuiStateCallbackInvoker) __this).Deactivated ();
		}
		
		IntPtr id_deactivated;
		public unsafe void Deactivated ()
		{
			// The ID depends on class_ref, so this lookup needs a constructed, undisposed
			// instance.
			if (id_deactivated == IntPtr.Zero)
				id_deactivated = JNIEnv.GetMethodID (class_ref, "deactivated", "()V");
			JNIEnv.CallVoidMethod (Handle, id_deactivated);
		}
		
		IntPtr id_run;
		public unsafe void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			JNIEnv.CallVoidMethod (Handle, id_run);
		}
	}
	
}

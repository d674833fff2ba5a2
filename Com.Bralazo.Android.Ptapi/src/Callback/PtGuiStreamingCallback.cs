/*
 * Wraps a Java object implementing PtGuiStreamingCallback so managed code can read its data,
 * format, pitch and size and call run() through JNI, and lets Java call those getters on the
 * managed peer. Outbound getters look up a method ID against class_ref on first use, call through
 * JNI, and turn any returned reference into a managed value. Inbound n_ methods, reached through
 * delegates cached in static cb_ fields, resolve the peer, call the getter and turn its result
 * back into a JNI value. The constructor must have set class_ref before any getter runs.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Callback {
	[global::Android.Runtime.Register ("com/bralazo/android/ptapi/callback/PtGuiStreamingCallback", DoNotGenerateAcw=true)]
	internal partial class IPtGuiStreamingCallbackInvoker : global::Java.Lang.Object, IPtGuiStreamingCallback {
		
		/// <summary>
		/// Only Validate uses this interface class; method lookups use class_ref, the instance's
		/// concrete class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/bralazo/android/ptapi/callback/PtGuiStreamingCallback");
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (IPtGuiStreamingCallbackInvoker); }
		}
		
		/// <summary>
		/// Global reference to the wrapped object's class; every id_ lookup in this class passes it
		/// to GetMethodID.
		/// </summary>
		IntPtr class_ref;
		
		public static IPtGuiStreamingCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Callback.IPtGuiStreamingCallback> (handle, transfer);
		}
		
		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the base constructor stores the handle, so a wrong-typed handle never
			// yields a wrapper.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bralazo.android.ptapi.callback.PtGuiStreamingCallback"));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			// Deleting the class reference and zeroing it before base disposal keeps a repeated
			// Dispose from freeing it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public IPtGuiStreamingCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, promoted to global so it outlives this
			// JNI frame, then the local copy is released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		static Delegate cb_getData;
		
		static Delegate GetGetDataHandler ()
		{
			// Func<IntPtr, IntPtr, IntPtr> matches (env, this) returning an object handle, because
			// a byte[] crosses JNI as a reference.
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetData);
			return cb_getData;
		}
		
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bralazo.Android.Ptapi.Callback.IPtGuiStreamingCallback __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Callback.IPtGuiStreamingCallback> (native__this, JniHandleOwnership.DoNotTransfer);
			// The managed byte[] from GetData is turned into a new Java array and returned to Java
			// as a handle.
			return JNIEnv.NewArray (((IPtGuiStreamingCallbackInvoker) __this).GetData ());
		}
		
		IntPtr id_getData;
		public unsafe byte[] GetData ()
		{
			if (id_getData == IntPtr.Zero)
				id_getData = JNIEnv.GetMethodID (class_ref, "getData", "()[B");
			// CallObjectMethod returns a local reference; TransferLocalRef hands it to GetArray,
			// which builds the managed byte[] and takes over releasing that reference.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getData), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
		
		static Delegate cb_getFormat;
		
		static Delegate GetGetFormatHandler ()
		{
			if (cb_getFormat == null)
				cb_getFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFormat);
			return cb_getFormat;
		}
		
		static int n_GetFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bralazo.Android.Ptapi.Callback.IPtGuiStreamingCallback __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Callback.IPtGuiStreamingCallback> (native__this, JniHandleOwnership.DoNotTransfer);
			return ((IPtGuiStreamingCallbackInvoker) __this).GetFormat ();
		}
		
		IntPtr id_getFormat;
		public unsafe int GetFormat ()
		{
			if (id_getFormat == IntPtr.Zero)
				id_getFormat = JNIEnv.GetMethodID (class_ref, "getFormat", "()I");
			return JNIEnv.CallIntMethod (Handle, id_getFormat);
		}
		
		static Delegate cb_getPitch;
		
		static Delegate GetGetPitchHandler ()
		{
			if (cb_getPitch == null)
				cb_getPitch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPitch);
			return cb_getPitch;
		}
		
		static int n_GetPitch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bralazo.Android.Ptapi.Callback.IPtGuiStreamingCallback __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Callback.IPtGuiStreamingCallback> (native__this, JniHandleOwnership.DoNotTransfer);
			return ((IPtGuiStreamingCallbackInvoker) __this).GetPitch ();
		}
		
		IntPtr id_getPitch;
		public unsafe int GetPitch ()
		{
			if (id_getPitch == IntPtr.Zero)
				id_getPitch = JNIEnv.GetMethodID (class_ref, "getPitch", "()I");
			return JNIEnv.CallIntMethod (Handle, id_getPitch);
		}
		
		static Delegate cb_getSize;
		
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSize);
			return cb_getSize;
		}
		
		static IntPtr n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bralazo.Android.Ptapi.Callback.IPtGuiStreamingCallback __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Callback.IPtGuiStreamingCallback> (native__this, JniHandleOwnership.DoNotTransfer);
			// Size is a property on the managed side, so the inbound path reads it and hands Java
			// a local reference to the IntegerResultArg.
			return JNIEnv.ToLocalJniHandle (((IPtGuiStreamingCallbackInvoker) __this).Size);
		}
		
		IntPtr id_getSize;
		public unsafe Com.Bralazo.Android.Ptapi.Resultarg.IntegerResultArg Size {
			get {
				if (id_getSize == IntPtr.Zero)
					id_getSize = JNIEnv.GetMethodID (class_ref, "getSize", "()Lcom/bralazo/android/ptapi/resultarg/IntegerResultArg;");
				// The getSize()Lcom/.../IntegerResultArg; descriptor returns an object, and
				// TransferLocalRef lets GetObject take over the local reference while producing
				// the managed peer.
				return global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.Resultarg.IntegerResultArg> (JNIEnv.CallObjectMethod (Handle, id_getSize), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		IntPtr id_run;
		public unsafe void Run ()
		{
			// run() has no inbound delegate here, so Java calls to run do not route through this
			// class.
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			JNIEnv.CallVoidMethod (Handle, id_run);
		}
	}
	
}

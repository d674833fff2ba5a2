/*
 * Declares the managed IPtConnection interface, whose single Close method maps to the Java
 * close()V method. Its invoker wraps a Java PtConnection object: the constructor validates the
 * handle and captures the class in a global reference, Close resolves its method ID lazily against
 * that reference and calls through JNI, and n_Close sends Java calls on to any managed
 * implementation. The Register attribute on Close names GetCloseHandler in the invoker, which
 * links the Java method to that delegate.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnection']"
	[global::Android.Runtime.Register ("com/bralazo/android/ptapi/PtConnection", "", "Com.Bralazo.Android.Ptapi.IPtConnectionInvoker")]
	public partial interface IPtConnection {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnection']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler:Com.Bralazo.Android.Ptapi.IPtConnectionInvoker, PtLibrary")]
		void Close ();
		
	}
	
	[global::Android.Runtime.Register ("com/bralazo/android/ptapi/PtConnection", DoNotGenerateAcw=true)]
	internal partial class IPtConnectionInvoker : global::Java.Lang.Object, IPtConnection {
		
		/// <summary>
		/// Used only by Validate to test that a handle implements PtConnection.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/bralazo/android/ptapi/PtConnection");
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (IPtConnectionInvoker); }
		}
		
		/// <summary>
		/// Global class reference owned by this wrapper, released in Dispose.
		/// </summary>
		IntPtr class_ref;
		
		public static IPtConnection GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnection> (handle, transfer);
		}
		
		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated inside the base-constructor argument, so an incompatible handle throws
			// InvalidCastException naming both the actual and the expected Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bralazo.android.ptapi.PtConnection"));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a repeated Dispose from releasing the reference
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public IPtConnectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to global and freed immediately, so nothing
			// stays tied to the constructing frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		static Delegate cb_close;
		
		static Delegate GetCloseHandler ()
		{
			// Cached statically so all instances share one delegate and it stays reachable while
			// Java can still call it.
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}
		
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnection __this = global::Java.Lang.Object.GetObject<Com.Bralazo.Android.Ptapi.IPtConnection> (native__this, JniHandleOwnership.DoNotTransfer);
			// Calls through the interface, so any managed IPtConnection implementation receives
			// the Java call, not only this invoker.
			__this.Close ();
		}
		
		IntPtr id_close;
		public unsafe void Close ()
		{
			// Resolved once per instance against class_ref and reused on later calls.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
		}
		
	}
}
#pragma warning restore 1591

/*
 * Connects the Java connection class's methods to managed code through JNI, in both directions,
 * and silences the missing-XML-documentation warning (CS1591) for these public members. Each Java
 * method gets a public virtual wrapper that caches the Java method ID, packs its arguments into a
 * stack-allocated JValue array and calls into Java. It also gets a static n_ callback that Java
 * invokes when a managed subclass overrides the method, and a Get...Handler getter that builds and
 * caches the delegate for that callback. The Register attribute names the getter as a string. Byte
 * arrays cross as copies that are written back after the call, so either side's writes reach the
 * caller. The static cb_ and id_ fields are lazily filled caches shared by every instance.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Com.Bralazo.Android.Ptapi.Callback;
using Com.Bralazo.Android.Ptapi.Resultarg;
using Com.Bralazo.Android.Ptapi.Struct;

namespace Com.Bralazo.Android.Ptapi {
	public partial class PtConnection {

		/// <summary>
		/// Returns the delegate the runtime binds to Java's authentify when a managed subclass
		/// overrides Authentify. The Register attribute below names this method by string, so
		/// renaming it breaks that binding.
		/// </summary>
		static Delegate GetAuthentify_IarrayBHandler ()
		{
			// The delegate is built once and then reused from the static cb_ field.
			// JNINativeWrapper.CreateDelegate wraps n_Authentify_IarrayB so the callback runs
			// under the runtime's exception handling at the native boundary.
			if (cb_authentify_IarrayB == null)
				cb_authentify_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_Authentify_IarrayB);
			return cb_authentify_IarrayB;
		}

		/// <summary>
		/// Java calls this for authentify on an instance whose managed type overrides Authentify.
		/// After the JNIEnv and this pointers, its parameters mirror "(I[B)V".
		/// </summary>
		static void n_Authentify_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// DoNotTransfer because the incoming handle belongs to the Java caller's frame, so the
			// managed wrapper must not release it.
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// GetArray produces a separate managed byte[] holding the Java array's contents, not a
			// view onto it.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Authentify (p0, p1);
			// Because p1 is a copy, this write-back is what lets the Java caller see bytes the
			// override changed. For example, an override that sets p1[0] = 7 leaves 7 in the Java
			// array once this returns.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		/// <summary>
		/// Binds this virtual to Java's authentify with JNI signature "(I[B)V": an int and a byte
		/// array in, nothing returned. The third string is the handler getter the runtime uses when
		/// a Java-side subclass forwards to a managed override.
		/// </summary>
		[global::Android.Runtime.Register ("authentify", "(I[B)V", "GetAuthentify_IarrayBHandler")]
		public unsafe virtual void Authentify (int p0, byte[] p1)
		{
			// The method ID is looked up once against class_ref and kept in a static field, so
			// later calls skip the lookup.
			if (id_authentify_IarrayB == IntPtr.Zero)
				id_authentify_IarrayB = JNIEnv.GetMethodID (class_ref, "authentify", "(I[B)V");
			// p1 is handed to Java as a new Java array holding a copy of its bytes, referenced by
			// a local reference, not as the managed buffer itself.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// Two slots, one for each parameter of "(I[B)V", filled in declaration order. The
			// count and order must match the signature or Java reads the wrong values.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// If the runtime type is exactly ThresholdType, a normal virtual call lets Java
			// dispatch. For a managed subclass, the call goes non-virtually to ThresholdClass's
			// implementation. A C# override that calls base therefore reaches the Java code
			// instead of being routed back into itself and recursing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_authentify_IarrayB, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authentify", "(I[B)V"), __args);
			// After Java returns, bytes it wrote into the array are copied into p1, which makes p1
			// an in/out buffer. The local reference is then deleted so repeated calls from a
			// long-lived native thread do not fill the local reference table.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Handler getter for AuthentifyAdv. Its delegate takes ten values: the JNIEnv, the this
		/// pointer and the eight parameters of "(I[B[B[BIIII)V".
		/// </summary>
		static Delegate GetAuthentifyAdv_IarrayBarrayBarrayBIIIIHandler ()
		{
			if (cb_authentifyAdv_IarrayBarrayBarrayBIIII == null)
				cb_authentifyAdv_IarrayBarrayBarrayBIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, int, int, int, int>) n_AuthentifyAdv_IarrayBarrayBarrayBIIII);
			return cb_authentifyAdv_IarrayBarrayBarrayBIIII;
		}

		/// <summary>
		/// Three byte-array handles arrive here, and each becomes its own managed copy before the
		/// override runs.
		/// </summary>
		static void n_AuthentifyAdv_IarrayBarrayBarrayBIIII (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, int p4, int p5, int p6, int p7)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed override receives the copies, so nothing it writes reaches Java until
			// the copy-backs below run.
			__this.AuthentifyAdv (p0, p1, p2, p3, p4, p5, p6, p7);
			// Each array is written back on its own. A null array is skipped while the others
			// still return their contents.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}

		/// <summary>
		/// "(I[B[B[BIIII)V" means an int, three byte arrays, then four ints, with no return value.
		/// </summary>
		[global::Android.Runtime.Register ("authentifyAdv", "(I[B[B[BIIII)V", "GetAuthentifyAdv_IarrayBarrayBarrayBIIIIHandler")]
		public unsafe virtual void AuthentifyAdv (int p0, byte[] p1, byte[] p2, byte[] p3, int p4, int p5, int p6, int p7)
		{
			// Cached like the other IDs. The signature string must match the one in the Register
			// attribute and the Java declaration exactly.
			if (id_authentifyAdv_IarrayBarrayBarrayBIIII == IntPtr.Zero)
				id_authentifyAdv_IarrayBarrayBarrayBIIII = JNIEnv.GetMethodID (class_ref, "authentifyAdv", "(I[B[B[BIIII)V");
			// Each of the three arrays gets its own Java copy, and all three stay alive as local
			// references until the call returns.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			// Eight slots for I, [B, [B, [B, I, I, I, I, so index 0 is p0, indexes 1 to 3 are the
			// array handles and 4 to 7 are p4 to p7.
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			// The same choice between virtual and non-virtual dispatch as in Authentify; the
			// non-virtual branch looks up its method ID on every call instead of caching it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_authentifyAdv_IarrayBarrayBarrayBIIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authentifyAdv", "(I[B[B[BIIII)V"), __args);
			// The three copy-and-release blocks run in the order p1, p2, p3, each guarded
			// separately, so a null p2 does not stop p3's contents from coming back.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			if (p3 != null) {
				JNIEnv.CopyArray (native_p3, p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Handler getter for AuthentifyEx. The delegate has the same shape as Authentify's but is
		/// cached in its own field and wraps a different callback.
		/// </summary>
		static Delegate GetAuthentifyEx_IarrayBHandler ()
		{
			if (cb_authentifyEx_IarrayB == null)
				cb_authentifyEx_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_AuthentifyEx_IarrayB);
			return cb_authentifyEx_IarrayB;
		}

		/// <summary>
		/// Java's entry point for authentifyEx on a managed subclass: it rebuilds the target,
		/// copies the array in, runs the override, then copies it back.
		/// </summary>
		static void n_AuthentifyEx_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.AuthentifyEx (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		/// <summary>
		/// Same "(I[B)V" shape as authentify, but the name string "authentifyEx" is what selects
		/// the Java method, not the C# name.
		/// </summary>
		[global::Android.Runtime.Register ("authentifyEx", "(I[B)V", "GetAuthentifyEx_IarrayBHandler")]
		public unsafe virtual void AuthentifyEx (int p0, byte[] p1)
		{
			// A separate cached ID, because a method ID identifies one name and signature pair.
			if (id_authentifyEx_IarrayB == IntPtr.Zero)
				id_authentifyEx_IarrayB = JNIEnv.GetMethodID (class_ref, "authentifyEx", "(I[B)V");
			// As in Authentify, the Java side sees a copy of p1 and not the managed buffer.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// Virtual dispatch for the exact bound type, non-virtual to ThresholdClass for
			// subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_authentifyEx_IarrayB, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authentifyEx", "(I[B)V"), __args);
			// Writes Java's changes back into p1 and frees the temporary array's local reference.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Handler getter for Calibrate. Its delegate carries only the JNIEnv, the this pointer and
		/// one int.
		/// </summary>
		static Delegate GetCalibrate_IHandler ()
		{
			if (cb_calibrate_I == null)
				cb_calibrate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Calibrate_I);
			return cb_calibrate_I;
		}

		/// <summary>
		/// With a single int parameter there is nothing to unwrap or write back, so the value goes
		/// straight to the override.
		/// </summary>
		static void n_Calibrate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Calibrate (p0);
		}

		/// <summary>
		/// "(I)V" is one int in and nothing returned.
		/// </summary>
		[global::Android.Runtime.Register ("calibrate", "(I)V", "GetCalibrate_IHandler")]
		public unsafe virtual void Calibrate (int p0)
		{
			// The first call resolves and caches the ID; later calls reuse it.
			if (id_calibrate_I == IntPtr.Zero)
				id_calibrate_I = JNIEnv.GetMethodID (class_ref, "calibrate", "(I)V");
			// One slot for the single int parameter.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass the non-virtual path keeps a base call from looping back into
			// the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_calibrate_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calibrate", "(I)V"), __args);
		}

		/// <summary>
		/// Handler getter for Cancel, created once and cached in cb_cancel_I.
		/// </summary>
		static Delegate GetCancel_IHandler ()
		{
			if (cb_cancel_I == null)
				cb_cancel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Cancel_I);
			return cb_cancel_I;
		}

		/// <summary>
		/// Like the Calibrate callback, a plain int pass-through with no copy-back step.
		/// </summary>
		static void n_Cancel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Cancel (p0);
		}

		/// <summary>
		/// Binds Cancel to Java's cancel, which takes one int and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("cancel", "(I)V", "GetCancel_IHandler")]
		public unsafe virtual void Cancel (int p0)
		{
			if (id_cancel_I == IntPtr.Zero)
				id_cancel_I = JNIEnv.GetMethodID (class_ref, "cancel", "(I)V");
			// One JValue holds p0.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Dispatches the same way as the other wrappers, chosen by comparing GetType() with
			// ThresholdType.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cancel_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "(I)V"), __args);
		}

		/// <summary>
		/// Handler getter for Capture. The delegate's sbyte stands for Java's signed byte, the
		/// leading "B" of the signature.
		/// </summary>
		static Delegate GetCapture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			if (cb_capture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_capture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_Capture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_capture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// Of the six arguments, two PtBirArgI objects and a ByteArrayArgI are wrapped as managed
		/// objects over their Java handles, and only the byte array is copied.
		/// </summary>
		private static void n_Capture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// p1 and p3 wrap the Java objects passed in rather than copying them, so they need no
			// write-back step after the override returns.
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p1 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p3 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p4 = (byte[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p5 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p5, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Capture (p0, p1, p2, p3, p4, p5);
			// Only the byte array is copied back, because it is the only argument held as a
			// separate managed copy.
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
		}

		/// <summary>
		/// The signature lists six parameters: a byte, a PtBirArgI, an int, a second PtBirArgI, a
		/// byte array and a ByteArrayArgI, with no return value.
		/// </summary>
		[global::Android.Runtime.Register ("capture", "(BLcom/bralazo/android/ptapi/resultarg/PtBirArgI;ILcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V", "GetCapture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler")]
		public unsafe virtual void Capture (sbyte p0, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p1, int p2, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p3, byte[] p4, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p5)
		{
			if (id_capture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_capture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "capture", "(BLcom/bralazo/android/ptapi/resultarg/PtBirArgI;ILcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V");
			// Only p4 goes through NewArray. The three object parameters are given to JValue
			// directly and carry their existing handles.
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			// Six slots in signature order; index 4 holds the new Java array's handle, not p4
			// itself.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (p5);
			// Virtual call when this is exactly ThresholdType, otherwise a non-virtual call
			// through ThresholdClass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_capture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "capture", "(BLcom/bralazo/android/ptapi/resultarg/PtBirArgI;ILcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V"), __args);
			// Copies Java's writes back into p4, then releases the temporary array.
			if (p4 != null) {
				JNIEnv.CopyArray (native_p4, p4);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Handler getter for Close; its delegate takes only the JNIEnv and the this pointer.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// With no arguments, the callback only resolves the managed instance and invokes its
		/// Close.
		/// </summary>
		private static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}

		/// <summary>
		/// "()V" is no parameters and no return value.
		/// </summary>
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public unsafe virtual void Close ()
		{
			// The cached ID is filled on first use.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// With no arguments, the call overloads that take no JValue pointer are used.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

		
		/// <summary>
		/// Handler getter for CloseDevice, cached in cb_closeDevice.
		/// </summary>
		static Delegate GetCloseDeviceHandler ()
		{
			if (cb_closeDevice == null)
				cb_closeDevice = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseDevice);
			return cb_closeDevice;
		}

		/// <summary>
		/// Resolves the managed peer without taking ownership of the handle, then calls its
		/// CloseDevice.
		/// </summary>
		private static void n_CloseDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.CloseDevice ();
		}

		/// <summary>
		/// Bound to Java's closeDevice, which takes no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("closeDevice", "()V", "GetCloseDeviceHandler")]
		public unsafe virtual void CloseDevice ()
		{
			// The ID is resolved lazily and then reused.
			if (id_closeDevice == IntPtr.Zero)
				id_closeDevice = JNIEnv.GetMethodID (class_ref, "closeDevice", "()V");
			// The non-virtual branch keeps an overriding subclass's base call on the Java
			// implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_closeDevice);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeDevice", "()V"));
		}

		
		/// <summary>
		/// Handler getter for CloseSession, built once.
		/// </summary>
		static Delegate GetCloseSessionHandler ()
		{
			if (cb_closeSession == null)
				cb_closeSession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseSession);
			return cb_closeSession;
		}

		/// <summary>
		/// Java enters here when a managed subclass overrides CloseSession.
		/// </summary>
		private static void n_CloseSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.CloseSession ();
		}

		/// <summary>
		/// Bound to Java's closeSession, "()V".
		/// </summary>
		[global::Android.Runtime.Register ("closeSession", "()V", "GetCloseSessionHandler")]
		public unsafe virtual void CloseSession ()
		{
			// The cached ID is valid only for the Java method named "closeSession".
			if (id_closeSession == IntPtr.Zero)
				id_closeSession = JNIEnv.GetMethodID (class_ref, "closeSession", "()V");
			// Same dispatch rule as Close and CloseDevice.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_closeSession);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeSession", "()V"));
		}

		
		/// <summary>
		/// Handler getter for ConvertTemplate. It uses a Func because the callback returns an
		/// object handle to Java.
		/// </summary>
		static Delegate GetConvertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZHandler ()
		{
			if (cb_convertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ == null)
				cb_convertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool, IntPtr>) n_ConvertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ);
			return cb_convertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ;
		}

		/// <summary>
		/// The returned PtBir wrapper is turned into a new local reference by ToLocalJniHandle,
		/// because Java expects a handle it can own, not a managed object.
		/// </summary>
		private static IntPtr n_ConvertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, bool p2)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The PtInputBir argument wraps the caller's Java object; DoNotTransfer leaves its
			// reference with Java.
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConvertTemplate (p0, p1, p2));
		}

		/// <summary>
		/// The third Register string names the handler getter above, which Java-side subclasses use
		/// to reach an override.
		/// </summary>
		[global::Android.Runtime.Register ("convertTemplate", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;IZ)Lcom/bralazo/android/ptapi/struct/PtBir;", "GetConvertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZHandler")]
		public unsafe virtual global::Com.Bralazo.Android.Ptapi.Struct.PtBir ConvertTemplate (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1, bool p2)
		{
			// The return type is part of the signature, so
			// "(…;IZ)Lcom/bralazo/android/ptapi/struct/PtBir;" must match the Java declaration
			// exactly.
			if (id_convertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ == IntPtr.Zero)
				id_convertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ = JNIEnv.GetMethodID (class_ref, "convertTemplate", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;IZ)Lcom/bralazo/android/ptapi/struct/PtBir;");
			// Three slots, one per parameter in "(Lcom/bralazo/android/ptapi/struct/PtInputBir;IZ)".
			JValue* __args = stackalloc JValue [3];
			// p0 is passed by its existing handle, and p2 goes into a boolean slot to match "Z".
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// TransferLocalRef hands the local reference returned by the call to the PtBir
			// wrapper, which then releases it. Without that, each call would leave one local
			// reference behind.
			return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtBir> ((GetType () == ThresholdType ? JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_convertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ, __args) : JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convertTemplate", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;IZ)Lcom/bralazo/android/ptapi/struct/PtBir;"), __args)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Handler getter for SetFingerData, with an int and an array-handle parameter.
		/// </summary>
		static Delegate GetSetFingerData_IarrayBHandler ()
		{
			if (cb_setFingerData_IarrayB == null)
				cb_setFingerData_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetFingerData_IarrayB);
			return cb_setFingerData_IarrayB;
		}


		/// <summary>
		/// Copies the Java array in, runs the override, then writes the managed copy back into the
		/// Java array.
		/// </summary>
		static void n_SetFingerData_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p1 is a managed copy, so the write-back below is needed for Java to see the
			// override's changes.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetFingerData (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		/// <summary>
		/// "(I[B)V" has the same shape as authentify, bound here to Java's setFingerData.
		/// </summary>
		[global::Android.Runtime.Register ("setFingerData", "(I[B)V", "GetSetFingerData_IarrayBHandler")]
		public unsafe virtual void SetFingerData (int p0, byte[] p1)
		{
			// Lookup happens once; the ID is cached in a static field.
			if (id_setFingerData_IarrayB == IntPtr.Zero)
				id_setFingerData_IarrayB = JNIEnv.GetMethodID (class_ref, "setFingerData", "(I[B)V");
			// The Java array holds a copy of p1's bytes at call time.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// Java.Lang.Object's Handle supplies the reference to the Java peer for either
			// dispatch path.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_setFingerData_IarrayB, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFingerData", "(I[B)V"), __args);
			// Copies any changes Java made back into p1 and frees the temporary array.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Handler getter for SetFingerPayload, cached in its own field.
		/// </summary>
		static Delegate GetSetFingerPayload_IarrayBHandler ()
		{
			if (cb_setFingerPayload_IarrayB == null)
				cb_setFingerPayload_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetFingerPayload_IarrayB);
			return cb_setFingerPayload_IarrayB;
		}


		/// <summary>
		/// Same in-copy, call, write-back order as the other single-array callbacks.
		/// </summary>
		static void n_SetFingerPayload_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetFingerPayload (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		/// <summary>
		/// Bound to Java's setFingerPayload with the "(I[B)V" signature.
		/// </summary>
		[global::Android.Runtime.Register ("setFingerPayload", "(I[B)V", "GetSetFingerPayload_IarrayBHandler")]
		public unsafe virtual void SetFingerPayload (int p0, byte[] p1)
		{
			if (id_setFingerPayload_IarrayB == IntPtr.Zero)
				id_setFingerPayload_IarrayB = JNIEnv.GetMethodID (class_ref, "setFingerPayload", "(I[B)V");
			// A null p1 skips the write-back and release steps below.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// Same dispatch choice as the other wrappers.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_setFingerPayload_IarrayB, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFingerPayload", "(I[B)V"), __args);
			// Copies Java's writes into p1, then deletes the local reference.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Handler getter for SetGUICallbacks. The delegate's two IntPtr parameters are the handles
		/// of the two callback objects.
		/// </summary>
		static Delegate GetSetGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_Handler ()
		{
			if (cb_setGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_ == null)
				cb_setGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_);
			return cb_setGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_;
		}

		/// <summary>
		/// Both callback arguments arrive as object handles and are wrapped, not copied, so the
		/// override gets the same Java objects.
		/// </summary>
		static void n_SetGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject is called unqualified here; it resolves to the same Java.Lang.Object
			// static used elsewhere in this class.
			IPtGuiStreamingCallback p0 = GetObject<Com.Bralazo.Android.Ptapi.Callback.IPtGuiStreamingCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			IPtGuiStateCallback p1 = GetObject<Com.Bralazo.Android.Ptapi.Callback.IPtGuiStateCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetGUICallbacks (p0, p1);
		}

		/// <summary>
		/// The signature takes a PtGuiStreamingCallback and a PtGuiStateCallback and returns
		/// nothing.
		/// </summary>
		[global::Android.Runtime.Register ("setGUICallbacks", "(Lcom/bralazo/android/ptapi/callback/PtGuiStreamingCallback;Lcom/bralazo/android/ptapi/callback/PtGuiStateCallback;)V", "GetSetGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_Handler")]
		public unsafe virtual void SetGUICallbacks (IPtGuiStreamingCallback p0, IPtGuiStateCallback p1)
		{
			if (id_setGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_ == IntPtr.Zero)
				id_setGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_ = JNIEnv.GetMethodID (class_ref, "setGUICallbacks", "(Lcom/bralazo/android/ptapi/callback/PtGuiStreamingCallback;Lcom/bralazo/android/ptapi/callback/PtGuiStateCallback;)V");
			// Two slots, streaming callback first, then state callback, matching the Java
			// parameter order.
			JValue* __args = stackalloc JValue [2];
			// The callback objects are passed by handle, so Java receives the same objects the
			// caller supplied.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Virtual dispatch for the exact bound type, non-virtual to ThresholdClass for
			// subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_setGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGUICallbacks", "(Lcom/bralazo/android/ptapi/callback/PtGuiStreamingCallback;Lcom/bralazo/android/ptapi/callback/PtGuiStateCallback;)V"), __args);
		}

		/// <summary>
		/// Handler getter for SetImageFormat. Its delegate shape is an int, a PtImgFormat handle
		/// and an int.
		/// </summary>
		static Delegate GetSetImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_IHandler ()
		{
			if (cb_setImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I == null)
				cb_setImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int>) n_SetImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I);
			return cb_setImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I;
		}

		/// <summary>
		/// Only the middle argument needs wrapping; the two ints pass through unchanged.
		/// </summary>
		static void n_SetImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The PtImgFormat wrapper refers to the caller's Java object without taking ownership
			// of the handle.
			PtImgFormat p1 = GetObject<Com.Bralazo.Android.Ptapi.Struct.PtImgFormat> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetImageFormat (p0, p1, p2);
		}

		/// <summary>
		/// "(ILcom/bralazo/android/ptapi/struct/PtImgFormat;I)V" is an int, a PtImgFormat and an
		/// int, with no return.
		/// </summary>
		[global::Android.Runtime.Register ("setImageFormat", "(ILcom/bralazo/android/ptapi/struct/PtImgFormat;I)V", "GetSetImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_IHandler")]
		public unsafe virtual void SetImageFormat (int p0, global::Com.Bralazo.Android.Ptapi.Struct.PtImgFormat p1, int p2)
		{
			// The method ID is cached after the first call.
			if (id_setImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I == IntPtr.Zero)
				id_setImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I = JNIEnv.GetMethodID (class_ref, "setImageFormat", "(ILcom/bralazo/android/ptapi/struct/PtImgFormat;I)V");

			// Three slots in signature order; p1 is passed by its handle.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The non-virtual branch looks up the ID on ThresholdClass on every call instead of
			// using the cache.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImageFormat", "(ILcom/bralazo/android/ptapi/struct/PtImgFormat;I)V"), __args);
		}

		/// <summary>
		/// Handler getter for SetLED; its delegate carries three ints after the JNIEnv and this
		/// pointers.
		/// </summary>
		static Delegate GetSetLED_IIIHandler ()
		{
			if (cb_setLED_III == null)
				cb_setLED_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_SetLED_III);
			return cb_setLED_III;
		}

		/// <summary>
		/// Passes the three ints to the override unchanged; there is nothing to write back.
		/// </summary>
		static void n_SetLED_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetLED (p0, p1, p2);
		}

		/// <summary>
		/// "(III)V" is three ints in and nothing returned.
		/// </summary>
		[global::Android.Runtime.Register ("setLED", "(III)V", "GetSetLED_IIIHandler")]
		public unsafe virtual void SetLED (int p0, int p1, int p2)
		{
			if (id_setLED_III == IntPtr.Zero)
				id_setLED_III = JNIEnv.GetMethodID (class_ref, "setLED", "(III)V");

			// One slot per int, in order p0, p1, p2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Same dispatch rule as the other wrappers.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setLED_III, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLED", "(III)V"), __args);
		}

		/// <summary>
		/// Handler getter for SetSessionCfgEx. The short in its delegate matches Java's "S".
		/// </summary>
		static Delegate GetSetSessionCfgEx_SLjava_lang_Object_Handler ()
		{
			if (cb_setSessionCfgEx_SLjava_lang_Object_ == null)
				cb_setSessionCfgEx_SLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short, IntPtr>) n_SetSessionCfgEx_SLjava_lang_Object_);
			return cb_setSessionCfgEx_SLjava_lang_Object_;
		}


		/// <summary>
		/// The second argument arrives as a plain java.lang.Object handle.
		/// </summary>
		static void n_SetSessionCfgEx_SLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, short p0, IntPtr native_p1)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// p1 is typed only as Java.Lang.Object, so an override must check or cast it before
			// using a more specific type.
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetSessionCfgEx (p0, p1);
		}

		/// <summary>
		/// "(SLjava/lang/Object;)V" is a short and an Object in, nothing returned.
		/// </summary>
		[global::Android.Runtime.Register ("setSessionCfgEx", "(SLjava/lang/Object;)V", "GetSetSessionCfgEx_SLjava_lang_Object_Handler")]
		public unsafe virtual void SetSessionCfgEx (short p0, global::Java.Lang.Object p1)
		{
			if (id_setSessionCfgEx_SLjava_lang_Object_ == IntPtr.Zero)
				id_setSessionCfgEx_SLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setSessionCfgEx", "(SLjava/lang/Object;)V");

			// p0 goes into a short slot and p1 is passed by its handle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A virtual call when this is exactly ThresholdType, otherwise a non-virtual call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSessionCfgEx_SLjava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSessionCfgEx", "(SLjava/lang/Object;)V"), __args);
		}

		/// <summary>
		/// Handler getter for Sleep. It uses a Func because the callback returns an int to Java.
		/// </summary>
		static Delegate GetSleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_Handler ()
		{
			if (cb_sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_ == null)
				cb_sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int>) n_Sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_);
			return cb_sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_;
		}

		/// <summary>
		/// The override's int result is returned to Java unchanged.
		/// </summary>
		static int n_Sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The idle callback is wrapped over the caller's Java object; no reference ownership
			// is taken.
			global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Sleep (p0, p1);
			return __ret;
		}

		/// <summary>
		/// The trailing "I" in "(ILcom/bralazo/android/ptapi/callback/PtIdleCallback;)I" is the int
		/// return value.
		/// </summary>
		[global::Android.Runtime.Register ("sleep", "(ILcom/bralazo/android/ptapi/callback/PtIdleCallback;)I", "GetSleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_Handler")]
		public unsafe virtual int Sleep (int p0, global::Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallback p1)
		{
			// Cached the first time Sleep is called.
			if (id_sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_ == IntPtr.Zero)
				id_sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_ = JNIEnv.GetMethodID (class_ref, "sleep", "(ILcom/bralazo/android/ptapi/callback/PtIdleCallback;)I");

			// Two slots: the int, then the callback's handle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// CallIntMethod or CallNonvirtualIntMethod returns Java's int directly, so no handle
			// conversion or release is needed.
			int __ret = (GetType () == ThresholdType ? JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_sleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_, __args) : JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sleep", "(ILcom/bralazo/android/ptapi/callback/PtIdleCallback;)I"), __args));
			return __ret;
		}

		/// <summary>
		/// Handler getter for ControlLastMatchData, with an int and an array-handle parameter.
		/// </summary>
		static Delegate GetControlLastMatchData_IarrayBHandler ()
		{
			if (cb_controlLastMatchData_IarrayB == null)
				cb_controlLastMatchData_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_ControlLastMatchData_IarrayB);
			return cb_controlLastMatchData_IarrayB;
		}

		/// <summary>
		/// Copies the Java array in, runs the override, then writes the array back.
		/// </summary>
		static void n_ControlLastMatchData_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ControlLastMatchData (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		/// <summary>
		/// Bound to Java's controlLastMatchData with "(I[B)V".
		/// </summary>
		[global::Android.Runtime.Register ("controlLastMatchData", "(I[B)V", "GetControlLastMatchData_IarrayBHandler")]
		public unsafe virtual void ControlLastMatchData (int p0, byte[] p1)
		{
			// Resolved once and cached.
			if (id_controlLastMatchData_IarrayB == IntPtr.Zero)
				id_controlLastMatchData_IarrayB = JNIEnv.GetMethodID (class_ref, "controlLastMatchData", "(I[B)V");
			// Java works on a copy of p1 until the write-back below.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// Handle is the same inherited property the other wrappers reach through a cast to
			// Java.Lang.Object.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_controlLastMatchData_IarrayB, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "controlLastMatchData", "(I[B)V"), __args);
			// Copies Java's writes into p1 and frees the temporary array.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	/// <summary>
	/// Handler getter for SetFingerDataEx. Its delegate takes three ints and an array handle.
	/// </summary>
	static Delegate GetSetFingerDataEx_IIIarrayBHandler ()
	{
		if (cb_setFingerDataEx_IIIarrayB == null)
			cb_setFingerDataEx_IIIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr>) n_SetFingerDataEx_IIIarrayB);
		return cb_setFingerDataEx_IIIarrayB;
	}


	/// <summary>
	/// Only the fourth argument is an array, so it is the only one copied in and written back.
	/// </summary>
	static void n_SetFingerDataEx_IIIarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3)
	{
		global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		byte[] p3 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.SetFingerDataEx (p0, p1, p2, p3);
		if (p3 != null)
			JNIEnv.CopyArray (p3, native_p3);
	}

	/// <summary>
	/// "(III[B)V" is three ints and a byte array in, nothing returned.
	/// </summary>
	[global::Android.Runtime.Register ("setFingerDataEx", "(III[B)V", "GetSetFingerDataEx_IIIarrayBHandler")]
		public unsafe virtual void SetFingerDataEx (int p0, int p1, int p2, byte[] p3)
	{
		// The ID is cached after the first lookup.
		if (id_setFingerDataEx_IIIarrayB == IntPtr.Zero)
			id_setFingerDataEx_IIIarrayB = JNIEnv.GetMethodID (class_ref, "setFingerDataEx", "(III[B)V");
		// p3 becomes a new Java array; the ints need no conversion.
		IntPtr native_p3 = JNIEnv.NewArray (p3);
		// Four slots, with the array handle last at index 3 to match the signature.
		global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		__args [3] = new JValue (native_p3);
		// Same dispatch rule as the other wrappers.
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod (Handle, id_setFingerDataEx_IIIarrayB, __args);
		else
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFingerDataEx", "(III[B)V"), __args);
		// Copies Java's writes back into p3, then deletes the local reference.
		if (p3 != null) {
			JNIEnv.CopyArray (native_p3, p3);
			JNIEnv.DeleteLocalRef (native_p3);
		}
	}

	/// <summary>
	/// Handler getter for SetFingerDataExWrapped. It is a Func because the callback returns a PtBir
	/// handle.
	/// </summary>
	static Delegate GetSetFingerDataExWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayBHandler ()
	{
		if (cb_setFingerDataExWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB == null)
			cb_setFingerDataExWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_SetFingerDataExWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB);
		return cb_setFingerDataExWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB;
	}

	/// <summary>
	/// This callback both returns a value and writes an array back, so the result is held in __ret
	/// until the write-back is done.
	/// </summary>
	static IntPtr n_SetFingerDataExWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
	{
		global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p0, JniHandleOwnership.DoNotTransfer);
		byte[] p3 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
		// The override runs first and its PtBir is turned into a local reference for Java. Only
		// then is p3 written back, so Java gets both the result and the updated array.
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetFingerDataExWrapped (p0, p1, p2, p3));
		if (p3 != null)
			JNIEnv.CopyArray (p3, native_p3);
		return __ret;
	}

	/// <summary>
	/// The signature takes a PtInputBir, two ints and a byte array and returns a PtBir.
	/// </summary>
	[global::Android.Runtime.Register ("setFingerDataExWrapped", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;II[B)Lcom/bralazo/android/ptapi/struct/PtBir;", "GetSetFingerDataExWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayBHandler")]
		public unsafe virtual global::Com.Bralazo.Android.Ptapi.Struct.PtBir SetFingerDataExWrapped (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1, int p2, byte[] p3)
	{
		// Cached like the other method IDs.
		if (id_setFingerDataExWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB == IntPtr.Zero)
			id_setFingerDataExWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB = JNIEnv.GetMethodID (class_ref, "setFingerDataExWrapped", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;II[B)Lcom/bralazo/android/ptapi/struct/PtBir;");
		// Only p3 is copied to Java; p0 is passed by its existing handle.
		IntPtr native_p3 = JNIEnv.NewArray (p3);
		// Four slots: the PtInputBir handle, two ints, then the array handle.
		global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		__args [3] = new JValue (native_p3);
		// The returned object is wrapped with TransferLocalRef before the array is copied back, so
		// the wrapper owns the call's result reference.
		global::Com.Bralazo.Android.Ptapi.Struct.PtBir __ret = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtBir> ((GetType () == ThresholdType ? JNIEnv.CallObjectMethod (Handle, id_setFingerDataExWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayB, __args) : JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFingerDataExWrapped", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;II[B)Lcom/bralazo/android/ptapi/struct/PtBir;"), __args)), JniHandleOwnership.TransferLocalRef);
		if (p3 != null) {
			JNIEnv.CopyArray (native_p3, p3);
			JNIEnv.DeleteLocalRef (native_p3);
		}
		// Returned after p3 already holds any changes Java made.
		return __ret;
	}

	/// <summary>
	/// Handler getter for SetProfileWrapped. Its delegate has a single array handle after the
	/// JNIEnv and this pointers.
	/// </summary>
	static Delegate GetSetProfileWrapped_arrayBHandler ()
	{
		if (cb_setProfileWrapped_arrayB == null)
			cb_setProfileWrapped_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProfileWrapped_arrayB);
		return cb_setProfileWrapped_arrayB;
	}


	/// <summary>
	/// Copies the Java array in, calls the override, then writes the array back so Java sees any
	/// changes.
	/// </summary>
	static void n_SetProfileWrapped_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		byte[] p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.SetProfileWrapped (p0);
		if (p0 != null)
			JNIEnv.CopyArray (p0, native_p0);
	}

	/// <summary>
	/// "([B)V" is one byte array in, nothing returned.
	/// </summary>
	[global::Android.Runtime.Register ("setProfileWrapped", "([B)V", "GetSetProfileWrapped_arrayBHandler")]
		public unsafe virtual void SetProfileWrapped (byte[] p0)
	{
		if (id_setProfileWrapped_arrayB == IntPtr.Zero)
			id_setProfileWrapped_arrayB = JNIEnv.GetMethodID (class_ref, "setProfileWrapped", "([B)V");
		// A new Java array copy of p0 is the only argument.
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		// A single slot holds the array's handle.
		global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
		__args [0] = new JValue (native_p0);
		// Dispatch is chosen by the same ThresholdType comparison as every other wrapper.
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod (Handle, id_setProfileWrapped_arrayB, __args);
		else
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProfileWrapped", "([B)V"), __args);
		// For a non-null p0, Java's writes are copied back and the temporary array's local
		// reference is released.
		if (p0 != null) {
			JNIEnv.CopyArray (native_p0, p0);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
	}
}

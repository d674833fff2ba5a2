/*
 * Lets managed code and Java code call each other's verifyEx, verifyMatch and verifyMatchOnHost
 * methods on a Java object implementing PtConnectionI. Each outbound method looks up a JNI method
 * ID on its first call and caches it. It then packs its arguments into a stack array of JValue in
 * the exact order of the Java signature and invokes the Java method through this wrapper's Handle.
 * The inbound path runs the other way: a Get…Handler method builds and caches a delegate over a
 * static n_ method, which turns raw JNI handles back into managed wrappers and forwards the call
 * to the managed IPtConnectionI implementation. Only VerifyEx takes arrays, and only it copies
 * data back into the caller's arrays after the call.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi {

	internal partial class IPtConnectionIInvoker : global::Java.Lang.Object, global::Com.Bralazo.Android.Ptapi.IPtConnectionI {
		/// <summary>
		/// Holds the class resolved with JNIEnv.FindClass when the type's static fields are
		/// initialised; the slash-separated name is the JNI spelling of
		/// com.bralazo.android.ptapi.PtConnectionI.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/bralazo/android/ptapi/PtConnectionI");

		/// <summary>
		/// Binds this method to the Java method verifyEx, and the descriptor must match the Java
		/// declaration parameter for parameter. It reads as boxed Integer, Integer and Boolean, an
		/// array of PtInputBir, four result-argument objects, a primitive int (I), a primitive
		/// boolean (Z), another PtBirArgI, a byte array ([B) and a ByteArrayArgI, returning a short
		/// (S).
		/// </summary>
		[Register ("verifyEx", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;[Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;IZLcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)S", "")]
		public unsafe short VerifyEx (global::Java.Lang.Integer p0, global::Java.Lang.Integer p1, global::Java.Lang.Boolean p2, global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir[] p3, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p4, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p5, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p6, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p7, int p8, bool p9, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p10, byte[] p11, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p12)
		{
			// GetMethodID runs only while the cached ID is still IntPtr.Zero, so the lookup cost
			// is paid on the first call and the ID is reused afterwards; the name and descriptor
			// here must match the Register attribute above.
			if (id_verifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_verifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "verifyEx", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;[Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;IZLcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)S");
			// Managed arrays cannot be passed to Java as they are, so each one is first copied
			// into a new Java array, and these local references fill the argument slots instead of
			// p3 and p11.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			IntPtr native_p11 = JNIEnv.NewArray (p11);
			// Holds one JValue per Java parameter, 13 in all, and each slot index is that
			// parameter's position in the descriptor. Reordering these assignments would hand
			// values to the wrong Java parameters, and the stack memory is released when the
			// method returns.
			JValue* __args = stackalloc JValue [13];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			__args [8] = new JValue (p8);
			__args [9] = new JValue (p9);
			__args [10] = new JValue (p10);
			__args [11] = new JValue (native_p11);
			__args [12] = new JValue (p12);
			// Calls verifyEx on the Java object behind this wrapper and keeps its short result
			// unchanged. The result-argument objects in slots 4 to 7, 10 and 12 are references to
			// the same Java objects, so unlike the two arrays they need no copy-back step.
			short __ret = JNIEnv.CallShortMethod  (((global::Java.Lang.Object) this).Handle, id_verifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args);
			// Java may have written into the array it received, and copying back makes those
			// writes visible in the caller's p3. For example, a two-element p3 becomes a
			// two-element Java array, and after the call both managed elements are refreshed from
			// it. The local reference is then deleted so it does not pile up in the current JNI
			// frame.
			if (p3 != null) {
				JNIEnv.CopyArray (native_p3, p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
			// Does the same copy-back and release for the byte array: a 16-byte p11 is mirrored
			// into a 16-byte Java array before the call, and those 16 bytes are copied back
			// afterwards. When p11 is null, this step is skipped.
			if (p11 != null) {
				JNIEnv.CopyArray (native_p11, p11);
				JNIEnv.DeleteLocalRef (native_p11);
			}
			return __ret;
		}

		/// <summary>
		/// Builds, on the first request, the delegate over n_VerifyMatch…, the form in which a
		/// Java-side verifyMatch call reaches managed code, and returns that same instance on every
		/// later request. The Func type lists eleven IntPtr parameters (the JNI environment, the
		/// receiver and the nine Java arguments) followed by the bool result. That list must mirror
		/// the n_ method's parameters exactly.
		/// </summary>
		static Delegate GetVerifyMatch_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static method so native code can call it.
			// Storing the result in a static field means a single delegate is created and kept
			// referenced, rather than one per request.
			if (cb_verifyMatch_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_verifyMatch_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_VerifyMatch_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_verifyMatch_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		/// <summary>
		/// Receives a verifyMatch call from Java as raw JNI handles for the receiver and each
		/// argument, turns them back into managed wrappers, and forwards the call.
		/// </summary>
		static bool n_VerifyMatch_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8)
		{
			// DoNotTransfer leaves ownership of each incoming handle with the JNI caller, so the
			// wrappers made here do not take over or delete those references; only the receiver
			// lookup also gets the jnienv pointer.
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p3 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p4 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p5 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p6 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p7 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p7, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p8, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the interface to the managed implementation and hands its bool
			// straight back to Java as the method's Z result.
			bool __ret = __this.VerifyMatch (p0, p1, p2, p3, p4, p5, p6, p7, p8);
			return __ret;
		}

		/// <summary>
		/// The descriptor for verifyMatch reads as boxed Integer, Integer and Boolean, two
		/// PtInputBir objects, a PtBirArgI, two IntegerArgI and a ByteArrayArgI, returning a
		/// boolean (Z). No arrays appear, which is why this method has no copy-back step.
		/// </summary>
		[Register ("verifyMatch", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)Z", "")]
		public unsafe bool VerifyMatch (global::Java.Lang.Integer p0, global::Java.Lang.Integer p1, global::Java.Lang.Boolean p2, global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p3, global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p4, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p5, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p6, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p7, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8)
		{
			// Uses the same lazy method-ID lookup as VerifyEx, here with the verifyMatch name and
			// descriptor.
			if (id_verifyMatch_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_verifyMatch_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "verifyMatch", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)Z");
			// Nine slots for nine parameters, in descriptor order. Every argument here is an
			// object reference, so each JValue carries a handle rather than a primitive.
			JValue* __args = stackalloc JValue [9];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			__args [8] = new JValue (p8);
			// Invokes verifyMatch on the underlying Java object through this wrapper's handle and
			// returns its boolean as is. Nothing is released afterwards because this method
			// creates no local references of its own.
			bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_verifyMatch_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args);
			return __ret;
		}

		/// <summary>
		/// Builds and caches the delegate the same way as the verifyMatch handler, but for
		/// verifyMatchOnHost. The Func type has twelve IntPtr parameters (the environment, the
		/// receiver and ten arguments) because the Java method adds a PtMatchOnHostParams after the
		/// nine verifyMatch parameters.
		/// </summary>
		static Delegate GetVerifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_Handler ()
		{
			if (cb_verifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_ == null)
				cb_verifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_VerifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_);
			return cb_verifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_;
		}

		/// <summary>
		/// Mirrors n_VerifyMatch argument for argument, with native_p9 as the extra handle for the
		/// PtMatchOnHostParams object.
		/// </summary>
		static bool n_VerifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8, IntPtr native_p9)
		{
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p3 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p4 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p5 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p6 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p7 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p7, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p8, JniHandleOwnership.DoNotTransfer);
			// This is the only argument beyond the verifyMatch set, and it is unwrapped like the
			// rest without taking ownership of its handle.
			global::Com.Bralazo.Android.Ptapi.Struct.PtMatchOnHostParams p9 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtMatchOnHostParams> (native_p9, JniHandleOwnership.DoNotTransfer);
			// Forwards all ten managed wrappers to the implementation's VerifyMatchOnHost and
			// returns its result to Java unchanged.
			bool __ret = __this.VerifyMatchOnHost (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9);
			return __ret;
		}

		/// <summary>
		/// The descriptor is the verifyMatch descriptor with PtMatchOnHostParams appended before
		/// the closing parenthesis. It must stay identical to the string passed to GetMethodID
		/// below and to the Java declaration.
		/// </summary>
		[Register ("verifyMatchOnHost", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;Lcom/bralazo/android/ptapi/struct/PtMatchOnHostParams;)Z", "")]
		public unsafe bool VerifyMatchOnHost (global::Java.Lang.Integer p0, global::Java.Lang.Integer p1, global::Java.Lang.Boolean p2, global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p3, global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p4, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p5, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p6, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p7, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8, global::Com.Bralazo.Android.Ptapi.Struct.PtMatchOnHostParams p9)
		{
			if (id_verifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_ == IntPtr.Zero)
				id_verifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_ = JNIEnv.GetMethodID (class_ref, "verifyMatchOnHost", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;Lcom/bralazo/android/ptapi/struct/PtMatchOnHostParams;)Z");
			// Ten slots: the nine verifyMatch arguments keep their positions, and p9 goes last in
			// slot 9.
			JValue* __args = stackalloc JValue [10];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			__args [8] = new JValue (p8);
			__args [9] = new JValue (p9);
			// Returns the Java boolean unchanged. As with VerifyMatch, only object references are
			// passed, so nothing is copied back or deleted.
			bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_verifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_, __args);
			return __ret;
		}
	}
}

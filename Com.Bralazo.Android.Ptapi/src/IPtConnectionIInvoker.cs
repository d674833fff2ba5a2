/*
 * Connects a Java object implementing PtConnectionI to managed code in both directions. Each
 * public instance method resolves its Java method ID once from class_ref and a JNI signature,
 * packs its arguments into a stack-allocated JValue buffer, and invokes the method on this
 * object's Handle. Each private static n_ method is the reverse path: Java reaches it through a
 * delegate cached by a Get…Handler method, and it rebuilds managed arguments from raw handles
 * before forwarding to a managed IPtConnectionI. Method IDs and delegates are held in static
 * fields filled on first use and shared by every instance. Byte arrays are copied across in both
 * directions and written back after each call, so either side sees the other's in-place edits.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi {
	internal partial class IPtConnectionIInvoker : global::Java.Lang.Object, IPtConnectionI {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='capture' and count(parameter)=6 and parameter[1][@type='byte'] and parameter[2][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[3][@type='int'] and parameter[4][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[5][@type='byte[]'] and parameter[6][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI']]"
		[Register ("capture", "(BLcom/bralazo/android/ptapi/resultarg/PtBirArgI;ILcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V", "")]
		private static void n_Capture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			// Java passes its own reference for the receiver. DoNotTransfer leaves that reference
			// owned by the JNI call frame, so the managed peer returned here must not release it.
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The PtBirArgI arguments are object references rather than copies, so any state the
			// implementation sets on them is seen by the Java caller with no copy-back step,
			// unlike the byte array.
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p1 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p3 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte array into a new managed byte[]. Edits the
			// implementation makes to p4 touch only this copy until it is written back after the
			// call.
			byte[] p4 = (byte[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p5 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p5, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Java byte arrives as sbyte because Java bytes are signed, ranging from -128 to
			// 127. The copy-back below has to come after this call, or it would write the
			// unchanged bytes.
			__this.Capture (p0, p1, p2, p3, p4, p5);
			// Writing p4 back into native_p4 makes the implementation's in-place edits visible to
			// the Java caller. When p4 is null, there is nothing to copy, so the step is skipped.
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='capture' and count(parameter)=6 and parameter[1][@type='byte'] and parameter[2][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[3][@type='int'] and parameter[4][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[5][@type='byte[]'] and parameter[6][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI']]"
		[Register ("capture", "(BLcom/bralazo/android/ptapi/resultarg/PtBirArgI;ILcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V", "")]
		public unsafe void Capture (sbyte p0, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p1, int p2, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p3, byte[] p4, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p5)
		{
			// The ID is looked up only while the cached field is still IntPtr.Zero and is reused
			// afterwards. The signature string must match the Java declaration character for
			// character, or the lookup fails.
			if (id_capture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_capture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "capture", "(BLcom/bralazo/android/ptapi/resultarg/PtBirArgI;ILcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V");
			// Java cannot read managed memory, so the managed array is copied into a new Java
			// array, and the Java method works on that copy.
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			// The six slots match the six parameters in the signature, in order: B, PtBirArgI, I,
			// PtBirArgI, [B and ByteArrayArgI. Stack allocation is enough here because
			// CallVoidMethod reads the buffer before this method returns.
			JValue* __args = stackalloc JValue [6];
			// Each slot's index must equal its parameter's position in the signature. Swapping two
			// slots would hand Java values in the wrong parameters.
			__args [0] = new JValue (p0);
			// Interface arguments are stored as their Java handles. Because p1, p3 and p5 are
			// passed by reference, whatever Java sets on them is visible to the caller without
			// copying.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Slot 4 carries the Java array handle from NewArray, not the managed byte[].
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (p5);
			// The cast selects the Java.Lang.Object Handle of this instance. The call runs
			// synchronously, so native_p4 holds Java's changes by the next line.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_capture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args);
			if (p4 != null) {
				// Copying native_p4 back into p4 makes p4 an in/out buffer. For example, if Java
				// sets index 0 of a 16-byte array to 1, the caller's p4[0] is 1 afterwards.
				JNIEnv.CopyArray (native_p4, p4);
				// NewArray created a local reference. Deleting it here releases it at once instead
				// of leaving it to pile up in the thread's local reference table across repeated
				// calls.
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "")]
		private static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			// Close has no parameters, so the only marshaling needed is recovering the managed
			// receiver.
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate Java uses to reach n_Close. The static field cb_close keeps it
		/// reachable, so the garbage collector cannot reclaim it while native code may still call
		/// through it.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			// The delegate is built lazily, on the first request only. The Action type lists the
			// JNIEnv pointer and the receiver handle, which matches the two parameters of n_Close.
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			// Every later request returns the same delegate instance.
			return cb_close;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "")]
		public unsafe void Close ()
		{
			// "()V" means no parameters and a void result. The ID is cached in id_close after the
			// first call.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// There are no arguments, so the overload without a JValue buffer is used.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_close);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='closeDevice' and count(parameter)=0]"
		[Register ("closeDevice", "()V", "")]
		private static void n_CloseDevice (IntPtr jnienv, IntPtr native__this)
		{
			// Same receiver recovery as n_Close, with DoNotTransfer leaving the handle with Java.
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed implementation. Any exception raised there leaves through
			// this callback.
			__this.CloseDevice ();
		}
		
		/// <summary>
		/// The cb_closeDevice field roots the delegate for as long as Java may call n_CloseDevice.
		/// </summary>
		static Delegate GetCloseDeviceHandler ()
		{
			if (cb_closeDevice == null)
				cb_closeDevice = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseDevice);
			return cb_closeDevice;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='closeDevice' and count(parameter)=0]"
		[Register ("closeDevice", "()V", "")]
		public unsafe void CloseDevice ()
		{
			// The ID cached in id_closeDevice is distinct from id_close, because IDs are per
			// method name and signature.
			if (id_closeDevice == IntPtr.Zero)
				id_closeDevice = JNIEnv.GetMethodID (class_ref, "closeDevice", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_closeDevice);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='closeSession' and count(parameter)=0]"
		[Register ("closeSession", "()V", "")]
		private static void n_CloseSession (IntPtr jnienv, IntPtr native__this)
		{
			// The receiver is rebuilt the same way as in the other parameterless callbacks.
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.CloseSession ();
		}
		
		/// <summary>
		/// The delegate is created once and kept alive in cb_closeSession.
		/// </summary>
		static Delegate GetCloseSessionHandler ()
		{
			if (cb_closeSession == null)
				cb_closeSession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseSession);
			return cb_closeSession;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='closeSession' and count(parameter)=0]"
		[Register ("closeSession", "()V", "")]
		public unsafe void CloseSession ()
		{
			// "()V" again. Only the method name tells this lookup apart from those for close and
			// closeDevice.
			if (id_closeSession == IntPtr.Zero)
				id_closeSession = JNIEnv.GetMethodID (class_ref, "closeSession", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_closeSession);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='convertTemplate' and count(parameter)=3 and parameter[1][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("convertTemplate", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;IZ)Lcom/bralazo/android/ptapi/struct/PtBir;", "")]
		private static IntPtr n_ConvertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, bool p2)
		{
			// Recovers the managed receiver without taking ownership of Java's reference.
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// PtInputBir is requested as a concrete class rather than an interface, so GetObject
			// returns that class's managed peer.
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed PtBir result into a local reference, and Java
			// receives that as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.ConvertTemplate (p0, p1, p2));
		}
		
		/// <summary>
		/// The Func's five inputs mirror n_ConvertTemplate: env, receiver, PtInputBir handle, int
		/// and bool. Its IntPtr result is the returned PtBir handle.
		/// </summary>
		static Delegate GetConvertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZHandler ()
		{
			if (cb_convertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ == null)
				cb_convertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool, IntPtr>) n_ConvertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ);
			return cb_convertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='convertTemplate' and count(parameter)=3 and parameter[1][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("convertTemplate", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;IZ)Lcom/bralazo/android/ptapi/struct/PtBir;", "")]
		public unsafe global::Com.Bralazo.Android.Ptapi.Struct.PtBir ConvertTemplate (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1, bool p2)
		{
			// The return type is part of the signature, so
			// "(…;IZ)Lcom/bralazo/android/ptapi/struct/PtBir;" must match the Java declaration
			// exactly.
			if (id_convertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ == IntPtr.Zero)
				id_convertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ = JNIEnv.GetMethodID (class_ref, "convertTemplate", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;IZ)Lcom/bralazo/android/ptapi/struct/PtBir;");
			// Three slots, one per parameter in "(Lcom/bralazo/android/ptapi/struct/PtInputBir;IZ)".
			JValue* __args = stackalloc JValue [3];
			// p0 is a reference type, so its Java handle fills slot 0.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// p2 matches the Z in the signature. JValue stores a C# bool as a JNI boolean.
			__args [2] = new JValue (p2);
			// CallObjectMethod returns a local reference. TransferLocalRef gives GetObject
			// ownership of it, so the reference is released without a separate DeleteLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtBir> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_convertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZ, __args), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='convertTemplateEx' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='byte[]'] and parameter[7][@type='int']]"
		[Register ("convertTemplateEx", "(II[BII[BI)[B", "")]
		private static IntPtr n_ConvertTemplateEx_IIarrayBIIarrayBI (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, int p3, int p4, IntPtr native_p5, int p6)
		{
			// The receiver is rebuilt here, and the two array handles are converted below.
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// p2 and p5 are separate managed copies of the two Java byte arrays and can be changed
			// independently by the implementation.
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p5 = (byte[]) JNIEnv.GetArray (native_p5, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The implementation runs first, and its byte[] result is copied into a new Java array
			// before either input array is written back.
			var __ret = JNIEnv.NewArray (__this.ConvertTemplateEx (p0, p1, p2, p3, p4, p5, p6));
			// Write-back of p2 lets the Java caller see edits made to the first in/out array.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			// Write-back of p5 follows the same pattern for the second in/out array.
			if (p5 != null)
				JNIEnv.CopyArray (p5, native_p5);
			// Returns a local reference that Java takes as the byte[] result.
			return __ret;
		}
		
		/// <summary>
		/// The Func's nine inputs are env, receiver, int, int, array handle, int, int, array handle
		/// and int. Its IntPtr result is the returned array handle.
		/// </summary>
		static Delegate GetConvertTemplateEx_IIarrayBIIarrayBIHandler ()
		{
			if (cb_convertTemplateEx_IIarrayBIIarrayBI == null)
				cb_convertTemplateEx_IIarrayBIIarrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, int, int, IntPtr, int, IntPtr>) n_ConvertTemplateEx_IIarrayBIIarrayBI);
			return cb_convertTemplateEx_IIarrayBIIarrayBI;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='convertTemplateEx' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='byte[]'] and parameter[7][@type='int']]"
		[Register ("convertTemplateEx", "(II[BII[BI)[B", "")]
		public unsafe byte[] ConvertTemplateEx (int p0, int p1, byte[] p2, int p3, int p4, byte[] p5, int p6)
		{
			// The signature "(II[BII[BI)[B" declares seven parameters and a byte array result.
			if (id_convertTemplateEx_IIarrayBIIarrayBI == IntPtr.Zero)
				id_convertTemplateEx_IIarrayBIIarrayBI = JNIEnv.GetMethodID (class_ref, "convertTemplateEx", "(II[BII[BI)[B");
			// Each managed array gets its own Java copy, so Java can modify both independently.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			// The second Java copy corresponds to the [B at position 5 of the signature.
			IntPtr native_p5 = JNIEnv.NewArray (p5);
			// The seven slots match "(II[BII[BI)" one for one.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Slot 2 holds the first Java array handle, which is where the signature's first [B
			// sits.
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// Slot 5 holds the second Java array handle, the second [B.
			__args [5] = new JValue (native_p5);
			__args [6] = new JValue (p6);
			// The returned Java array is copied into a new managed byte[]. TransferLocalRef
			// releases the returned reference, and the result is captured before the argument
			// arrays are touched.
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_convertTemplateEx_IIarrayBIIarrayBI, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// p2 receives whatever Java wrote into its copy, and then that copy's local reference
			// is released.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			// p5 is handled the same way, so both arguments act as in/out buffers.
			if (p5 != null) {
				JNIEnv.CopyArray (native_p5, p5);
				JNIEnv.DeleteLocalRef (native_p5);
			}
			// The result is a separate managed array, independent of p2 and p5.
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='deleteAllFingers' and count(parameter)=0]"
		[Register ("deleteAllFingers", "()V", "")]
		private static void n_DeleteAllFingers (IntPtr jnienv, IntPtr native__this)
		{
			// Same receiver recovery used by every callback with no parameters.
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DeleteAllFingers ();
		}
		
		/// <summary>
		/// The delegate is created once and held in cb_deleteAllFingers.
		/// </summary>
		static Delegate GetDeleteAllFingersHandler ()
		{
			if (cb_deleteAllFingers == null)
				cb_deleteAllFingers = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteAllFingers);
			return cb_deleteAllFingers;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='deleteAllFingers' and count(parameter)=0]"
		[Register ("deleteAllFingers", "()V", "")]
		public unsafe void DeleteAllFingers ()
		{
			// "()V" with the name deleteAllFingers identifies the Java method.
			if (id_deleteAllFingers == IntPtr.Zero)
				id_deleteAllFingers = JNIEnv.GetMethodID (class_ref, "deleteAllFingers", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_deleteAllFingers);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='deleteFinger' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("deleteFinger", "(I)V", "")]
		private static void n_DeleteFinger_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Only the receiver needs conversion. The int parameter arrives already in managed
			// form.
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// p0 is forwarded unchanged, because a JNI int and a C# int are both 32-bit signed.
			__this.DeleteFinger (p0);
		}
		
		/// <summary>
		/// The Action carries the extra int that matches the (I) in the signature.
		/// </summary>
		static Delegate GetDeleteFinger_IHandler ()
		{
			if (cb_deleteFinger_I == null)
				cb_deleteFinger_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DeleteFinger_I);
			return cb_deleteFinger_I;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='deleteFinger' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("deleteFinger", "(I)V", "")]
		public unsafe void DeleteFinger (int p0)
		{
			// "(I)V" means one int parameter and no result.
			if (id_deleteFinger_I == IntPtr.Zero)
				id_deleteFinger_I = JNIEnv.GetMethodID (class_ref, "deleteFinger", "(I)V");
			// A single slot for the single int parameter.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The argument buffer is passed, so the overload that takes JValue* is used.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_deleteFinger_I, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='detectFingerEx' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("detectFingerEx", "(II)V", "")]
		private static void n_DetectFingerEx_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			// Both int parameters arrive as plain values, so only the receiver is converted.
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DetectFingerEx (p0, p1);
		}
		
		/// <summary>
		/// The Action lists env, receiver and two ints, matching "(II)V".
		/// </summary>
		static Delegate GetDetectFingerEx_IIHandler ()
		{
			if (cb_detectFingerEx_II == null)
				cb_detectFingerEx_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_DetectFingerEx_II);
			return cb_detectFingerEx_II;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='detectFingerEx' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("detectFingerEx", "(II)V", "")]
		public unsafe void DetectFingerEx (int p0, int p1)
		{
			// The ID is resolved from "(II)V" on the first call only.
			if (id_detectFingerEx_II == IntPtr.Zero)
				id_detectFingerEx_II = JNIEnv.GetMethodID (class_ref, "detectFingerEx", "(II)V");
			// Two slots, one per int in the signature.
			JValue* __args = stackalloc JValue [2];
			// p0 goes in slot 0 and p1 in slot 1. Swapping them would silently swap their meaning
			// on the Java side.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_detectFingerEx_II, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='enroll' and count(parameter)=9 and parameter[1][@type='byte'] and parameter[2][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[3][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[4][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[5][@type='byte[]'] and parameter[6][@type='int'] and parameter[7][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[8][@type='byte[]'] and parameter[9][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI']]"
		[Register ("enroll", "(BLcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;[BILcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V", "")]
		private static void n_Enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, int p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8)
		{
			// Enroll takes nine Java arguments. Each object handle below is wrapped with
			// DoNotTransfer, so Java keeps ownership.
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The concrete PtInputBir class is requested for p1.
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p1 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p2 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// p3 is an IntegerArgI interface reference, so anything the implementation sets on it
			// is visible to Java directly.
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p3 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The first byte array is copied into a managed array here and written back after the
			// call.
			byte[] p4 = (byte[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p6 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p6, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The second byte array goes through the same copy-in step, independently of p4.
			byte[] p7 = (byte[]) JNIEnv.GetArray (native_p7, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p8, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The int at parameter position 6 arrives as p5 and needs no conversion.
			__this.Enroll (p0, p1, p2, p3, p4, p5, p6, p7, p8);
			// p4 and p7 are copied back separately. Each copy is skipped only when its own array
			// is null.
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
			if (p7 != null)
				JNIEnv.CopyArray (p7, native_p7);
		}
		
		/// <summary>
		/// The Action's eleven type arguments are env, receiver, sbyte, four handles, int, and
		/// three handles, mirroring n_Enroll in order.
		/// </summary>
		static Delegate GetEnroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			if (cb_enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_Enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='enroll' and count(parameter)=9 and parameter[1][@type='byte'] and parameter[2][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[3][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[4][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[5][@type='byte[]'] and parameter[6][@type='int'] and parameter[7][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[8][@type='byte[]'] and parameter[9][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI']]"
		[Register ("enroll", "(BLcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;[BILcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V", "")]
		public unsafe void Enroll (sbyte p0, global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p1, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p2, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p3, byte[] p4, int p5, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p6, byte[] p7, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8)
		{
			// The signature lists the nine parameter types in order, and each slot below must
			// follow that order.
			if (id_enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "enroll", "(BLcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;[BILcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V");
			// The Java copies of p4 and p7 are made before the call and copied back after it.
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			IntPtr native_p7 = JNIEnv.NewArray (p7);
			// Nine slots for nine parameters.
			JValue* __args = stackalloc JValue [9];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Slot 4 takes the array handle for the [B that follows IntegerArgI in the signature.
			__args [4] = new JValue (native_p4);
			// Slot 5 is the plain int (I) that sits between the first array and the second
			// PtBirArgI.
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			// Slot 7 takes the second array handle.
			__args [7] = new JValue (native_p7);
			__args [8] = new JValue (p8);
			// The call completes synchronously, so both Java arrays hold their final contents
			// afterwards.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_enroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args);
			// Copying back and deleting p4's Java copy makes it an in/out buffer and releases the
			// local reference.
			if (p4 != null) {
				JNIEnv.CopyArray (native_p4, p4);
				JNIEnv.DeleteLocalRef (native_p4);
			}
			// The same copy-back and release for p7.
			if (p7 != null) {
				JNIEnv.CopyArray (native_p7, p7);
				JNIEnv.DeleteLocalRef (native_p7);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='extendedInfo' and count(parameter)=0]"
		[Register ("extendedInfo", "()Lcom/bralazo/android/ptapi/struct/PtExtendedInfo;", "")]
		private static IntPtr n_ExtendedInfo (IntPtr jnienv, IntPtr native__this)
		{
			// No arguments to convert beyond the receiver.
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed PtExtendedInfo result becomes a local reference that Java takes as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.ExtendedInfo ());
		}
		
		/// <summary>
		/// The Func returns an IntPtr, which carries the result object handle back to Java.
		/// </summary>
		static Delegate GetExtendedInfoHandler ()
		{
			if (cb_extendedInfo == null)
				cb_extendedInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ExtendedInfo);
			return cb_extendedInfo;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='extendedInfo' and count(parameter)=0]"
		[Register ("extendedInfo", "()Lcom/bralazo/android/ptapi/struct/PtExtendedInfo;", "")]
		public unsafe global::Com.Bralazo.Android.Ptapi.Struct.PtExtendedInfo ExtendedInfo ()
		{
			// The return type PtExtendedInfo is part of the signature used for the lookup.
			if (id_extendedInfo == IntPtr.Zero)
				id_extendedInfo = JNIEnv.GetMethodID (class_ref, "extendedInfo", "()Lcom/bralazo/android/ptapi/struct/PtExtendedInfo;");
			// With no arguments, CallObjectMethod takes no buffer. TransferLocalRef lets GetObject
			// own and release the returned reference.
			return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtExtendedInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_extendedInfo), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='formatInternalNVM' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("formatInternalNVM", "(I[B[B)V", "")]
		private static void n_FormatInternalNVM_IarrayBarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			// The int needs no conversion, and the two byte arrays are copied in below.
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The implementation may change p1 and p2, and both are written back afterwards.
			__this.FormatInternalNVM (p0, p1, p2);
			// Each array is written back only when it is not null, so a null first array does not
			// prevent the second from being copied.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
		
		/// <summary>
		/// The Action carries env, receiver, int and two array handles, matching "(I[B[B)V".
		/// </summary>
		static Delegate GetFormatInternalNVM_IarrayBarrayBHandler ()
		{
			if (cb_formatInternalNVM_IarrayBarrayB == null)
				cb_formatInternalNVM_IarrayBarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_FormatInternalNVM_IarrayBarrayB);
			return cb_formatInternalNVM_IarrayBarrayB;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='formatInternalNVM' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("formatInternalNVM", "(I[B[B)V", "")]
		public unsafe void FormatInternalNVM (int p0, byte[] p1, byte[] p2)
		{
			// The ID is resolved once from "(I[B[B)V".
			if (id_formatInternalNVM_IarrayBarrayB == IntPtr.Zero)
				id_formatInternalNVM_IarrayBarrayB = JNIEnv.GetMethodID (class_ref, "formatInternalNVM", "(I[B[B)V");
			// Each managed array gets its own Java copy before the call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			// Three slots: the int and then the two array handles.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			// Array handles, not managed arrays, fill slots 1 and 2.
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_formatInternalNVM_IarrayBarrayB, __args);
			// Copying back brings Java's edits into p1 and then releases its local reference.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			// The same copy-back and release for p2.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='getAccessRights' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getAccessRights", "(I)[B", "")]
		private static IntPtr n_GetAccessRights_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The int argument is already managed, so only the receiver is converted.
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed byte[] result is copied into a new Java array, and its handle is what
			// Java receives.
			return JNIEnv.NewArray (__this.GetAccessRights (p0));
		}
		
		/// <summary>
		/// The Func returns an IntPtr for the array handle.
		/// </summary>
		static Delegate GetGetAccessRights_IHandler ()
		{
			if (cb_getAccessRights_I == null)
				cb_getAccessRights_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetAccessRights_I);
			return cb_getAccessRights_I;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='getAccessRights' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getAccessRights", "(I)[B", "")]
		public unsafe byte[] GetAccessRights (int p0)
		{
			// "(I)[B" means one int parameter and a byte array result.
			if (id_getAccessRights_I == IntPtr.Zero)
				id_getAccessRights_I = JNIEnv.GetMethodID (class_ref, "getAccessRights", "(I)[B");
			// A single slot for the int.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned Java array is copied into a new managed byte[], and TransferLocalRef
			// releases the Java reference.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAccessRights_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='getAppData' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getAppData", "(I)[B", "")]
		private static IntPtr n_GetAppData_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Same conversion as n_GetAccessRights, differing only in the method it forwards to.
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The result is copied into a new Java array for the caller.
			return JNIEnv.NewArray (__this.GetAppData (p0));
		}
		
		/// <summary>
		/// The delegate is cached in cb_getAppData_I and reused on every later request.
		/// </summary>
		static Delegate GetGetAppData_IHandler ()
		{
			if (cb_getAppData_I == null)
				cb_getAppData_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetAppData_I);
			return cb_getAppData_I;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='getAppData' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getAppData", "(I)[B", "")]
		public unsafe byte[] GetAppData (int p0)
		{
			// This lookup uses the same "(I)[B" signature as getAccessRights, with a different
			// name.
			if (id_getAppData_I == IntPtr.Zero)
				id_getAppData_I = JNIEnv.GetMethodID (class_ref, "getAppData", "(I)[B");
			// A single int argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java byte array result is copied into a managed array before its reference is
			// released.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAppData_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='getAvailableMemory' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getAvailableMemory", "(I)I", "")]
		private static int n_GetAvailableMemory_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Both the argument and the result are plain ints, so only the receiver needs
			// conversion.
			global::Com.Bralazo.Android.Ptapi.IPtConnectionI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The int result passes straight back to Java without any handle or copy.
			return __this.GetAvailableMemory (p0);
		}
		
		static Delegate GetGetAvailableMemory_IHandler ()
		{
			// The delegate is created once and rooted in cb_getAvailableMemory_I.
			if (cb_getAvailableMemory_I == null)
				cb_getAvailableMemory_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetAvailableMemory_I);
			// Later calls return the same delegate instance.
			return cb_getAvailableMemory_I;
		}
	}
}

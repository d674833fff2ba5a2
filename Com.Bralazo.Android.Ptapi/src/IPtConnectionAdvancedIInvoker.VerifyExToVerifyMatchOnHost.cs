/*
 * Lets managed code call three methods of a Java interface object through JNI, and lets Java call
 * back into managed implementations of two of them. Each outbound method looks up its JNI method
 * ID on first use and caches it in a static field. It then packs its arguments, in the Java
 * parameter order, into a stack-allocated JValue block and calls the Java object behind Handle.
 * VerifyEx also builds Java copies of its two managed arrays and copies their contents back after
 * the call, so the caller sees changes made on the Java side. On the inbound side, each
 * Get...Handler method builds and caches a delegate to a static n_ method, which wraps the raw JNI
 * handles in managed objects and forwards the call to the interface method of the managed target.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi {
	internal partial class IPtConnectionAdvancedIInvoker : Java.Lang.Object, global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI {

		/// <summary>
		/// Calls the Java verifyEx method and returns its short result unchanged. The two array
		/// arguments (p3 and p11) travel as JNI array copies and are written back into the managed
		/// arrays afterwards. The result-argument objects p4 to p7, p10 and p12 are passed as
		/// references, so the Java side works on the same objects.
		/// </summary>
		public unsafe short VerifyEx (Java.Lang.Integer p0, Java.Lang.Integer p1, Java.Lang.Boolean p2, global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir[] p3, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p4, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p5, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p6, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p7, int p8, bool p9, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p10, byte[] p11, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p12)
		{
			// The method ID is resolved only on the first call and stored for later calls.
			// GetMethodID matches by name and by the exact descriptor, so the descriptor string
			// must list every parameter type in the same order as the Java declaration. The
			// trailing S in the descriptor is the short return type.
			if (id_verifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_verifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "verifyEx", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;[Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;IZLcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)S");
			// JNI cannot take a managed array directly, so both arrays are copied into new Java
			// arrays before the call. The handles are kept so the contents can be read back once
			// the call has returned.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			IntPtr native_p11 = JNIEnv.NewArray (p11);
			// Each slot must hold the argument for the Java parameter at the same position. Slot 3
			// and slot 11 hold the Java array handles rather than the managed arrays. Stack
			// allocation means the block exists only for this call and needs no freeing.
			JValue* __args = stackalloc JValue [13];
			// p0 to p2 are boxed Java objects (Integer, Integer, Boolean), so they go across as
			// object references and may be null on the Java side. p8 and p9, by contrast, are
			// primitives.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			// p8 and p9 match the IZ part of the descriptor, an int followed by a boolean, and are
			// passed by value, unlike the boxed values in slots 0 to 2.
			__args [8] = new JValue (p8);
			__args [9] = new JValue (p9);
			__args [10] = new JValue (p10);
			__args [11] = new JValue (native_p11);
			__args [12] = new JValue (p12);
			// CallShortMethod matches the S return in the descriptor. A method ID resolved for a
			// different return type would not fit this call.
			var __rm = JNIEnv.CallShortMethod (Handle, id_verifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args);
			// The copy back runs only when a managed array was supplied, because there is nothing
			// to copy into when p3 is null. Copying makes element changes made by the Java method
			// visible in the caller's p3.
			if (p3 != null) {
				JNIEnv.CopyArray (native_p3, p3);
				// The local reference is deleted only after CopyArray has read from it. Deleting
				// it frees one of the JNI local-reference slots of the current frame instead of
				// holding it until the frame ends.
				JNIEnv.DeleteLocalRef (native_p3);
			}
			// Same copy-back and release as for p3, here for the byte array in slot 11. Byte
			// values written by the Java method appear in the caller's p11.
			if (p11 != null) {
				JNIEnv.CopyArray (native_p11, p11);
				JNIEnv.DeleteLocalRef (native_p11);
			}
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate that Java invokes for verifyMatch. It is created on the first
		/// request and kept in a static field, so later requests return the same instance and the
		/// delegate stays referenced while native code can still call it.
		/// </summary>
		static Delegate GetVerifyMatch_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler ()
		{
			// The Func type lists 11 IntPtr parameters: the JNI environment, the target object,
			// and the nine Java arguments. Its bool return matches the Z return of verifyMatch.
			// JNINativeWrapper.CreateDelegate wraps n_VerifyMatch in a delegate of this type.
			if (cb_verifyMatch_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == null)
				cb_verifyMatch_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_VerifyMatch_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_);
			return cb_verifyMatch_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionAdvancedI']/method[@name='verifyMatch' and count(parameter)=9 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Boolean'] and parameter[4][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[5][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[6][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[7][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[8][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[9][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI']]"
#pragma warning restore 0169
		static unsafe bool n_VerifyMatch_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8)
		{
			// Finds the managed object for the Java instance that received the call. DoNotTransfer
			// leaves the incoming reference owned by the JNI caller, so the wrapper will not
			// delete it.
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each argument handle is wrapped the same way, in the order of the Java parameter
			// list. Handle 0 becomes p0, handle 8 becomes p8.
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p3 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p4 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p5 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p6 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p7 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p7, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p8, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed VerifyMatch on the interface. The implementation behind
			// __this decides the result, and that bool goes straight back to Java.
			bool __ret = __this.VerifyMatch (p0, p1, p2, p3, p4, p5, p6, p7, p8);
			return __ret;
		}

		/// <summary>
		/// Outbound counterpart of the callback above. It calls the Java verifyMatch method with
		/// nine object references and returns its boolean result. Unlike VerifyEx, it has no
		/// arrays, so nothing is copied back.
		/// </summary>
		public unsafe bool VerifyMatch (Java.Lang.Integer p0, Java.Lang.Integer p1, Java.Lang.Boolean p2, global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p3, global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p4, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p5, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p6, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p7, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8)
		{
			// Resolved once and cached, like the verifyEx ID. The descriptor ends in Z because
			// verifyMatch returns a boolean, and it lists two PtInputBir objects where verifyEx
			// has one PtInputBir array.
			if (id_verifyMatch_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ == IntPtr.Zero)
				id_verifyMatch_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_ = JNIEnv.GetMethodID (class_ref, "verifyMatch", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)Z");
			// Nine slots, one per Java parameter. Every argument here is an object reference, so
			// null values pass through as Java nulls.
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
			// CallBooleanMethod fits the Z return type. The value is returned as is, and any
			// values written into p5 to p8 stay on those objects.
			var __rm = JNIEnv.CallBooleanMethod  (Handle, id_verifyMatch_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Same caching scheme as the verifyMatch handler. The delegate targets n_VerifyMatchOnHost
		/// and has one more IntPtr parameter for the PtMatchOnHostParams argument.
		/// </summary>
		static Delegate GetVerifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_Handler ()
		{
			// The Func type has 12 IntPtr parameters: the JNI environment, the target object, and
			// ten Java arguments. It returns bool for the Z return type.
			if (cb_verifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_ == null)
				cb_verifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_VerifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_);
			return cb_verifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionAdvancedI']/method[@name='verifyMatchOnHost' and count(parameter)=10 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Boolean'] and parameter[4][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[5][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[6][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[7][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[8][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[9][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI'] and parameter[10][@type='com.bralazo.android.ptapi.struct.PtMatchOnHostParams']]"
#pragma warning restore 0169
		static unsafe bool n_VerifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8, IntPtr native_p9)
		{
			// Same wrapping as the verifyMatch callback. The target is found through the JNI
			// environment, and the incoming reference stays owned by the caller.
			global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p3 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p4 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p5 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p6 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p7 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI> (native_p7, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI> (native_p8, JniHandleOwnership.DoNotTransfer);
			// The tenth argument, native_p9, is the only one not shared with verifyMatch. It is
			// wrapped as a PtMatchOnHostParams object.
			global::Com.Bralazo.Android.Ptapi.Struct.PtMatchOnHostParams p9 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtMatchOnHostParams> (native_p9, JniHandleOwnership.DoNotTransfer);
			// Forwards all ten wrapped arguments, in order, to the managed implementation and
			// returns its bool to Java.
			bool __ret = __this.VerifyMatchOnHost (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9);
			return __ret;
		}

		/// <summary>
		/// Calls the Java verifyMatchOnHost method. It takes the same nine arguments as VerifyMatch
		/// plus a PtMatchOnHostParams object in tenth place, and returns the boolean result.
		/// </summary>
		public unsafe bool VerifyMatchOnHost (Java.Lang.Integer p0, Java.Lang.Integer p1, Java.Lang.Boolean p2, global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p3, global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p4, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p5, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p6, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p7, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8, global::Com.Bralazo.Android.Ptapi.Struct.PtMatchOnHostParams p9)
		{
			// The cached ID belongs to this exact descriptor. It has ten parameters, with
			// PtMatchOnHostParams last and a Z return, so it cannot be shared with the verifyMatch
			// ID.
			if (id_verifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_ == IntPtr.Zero)
				id_verifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_ = JNIEnv.GetMethodID (class_ref, "verifyMatchOnHost", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;Lcom/bralazo/android/ptapi/struct/PtMatchOnHostParams;)Z");
			// Ten slots, filled in the descriptor's order. Slot 9 carries p9, the
			// PtMatchOnHostParams reference.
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
			// Calls the Java method with the packed arguments and returns the boolean result
			// unchanged.
			var __rm = JNIEnv.CallBooleanMethod  (Handle, id_verifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_, __args);
			return __rm;
		}

		/// <summary>
		/// Looks up the Java interface class by its JNI name once, when the type is initialized,
		/// and keeps the class reference in this static field.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/bralazo/android/ptapi/PtConnectionAdvancedI");
	}
}

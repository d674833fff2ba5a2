/*
 * Connects several methods of the Java PtConnection class to .NET. Each public virtual method
 * forwards a managed call through JNI to the Java method of the same name. Each static n_ method,
 * handed out by its matching Get…Handler, carries a call from Java back into the managed method,
 * so a managed override is reached. Forward calls resolve a JNI method ID once, pack the arguments
 * into a stack-allocated JValue array, and then choose either a virtual call or a non-virtual call
 * on ThresholdClass, depending on the runtime type. Byte arrays are copied into new Java arrays
 * before the call and copied back after it, so the caller sees writes made on the other side. JNI
 * strings and arrays made for a call are released in finally blocks.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi {
	public partial class PtConnection : global::Java.Lang.Object, global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='info' and count(parameter)=0]"
		[Register ("info", "()Lcom/bralazo/android/ptapi/struct/PtInfo;", "GetInfoHandler")]
		public virtual unsafe global::Com.Bralazo.Android.Ptapi.Struct.PtInfo Info ()
		{
			// The method ID is looked up against class_ref only while the static field is still
			// zero, so later calls reuse it and skip the JNI lookup.
			if (id_info == IntPtr.Zero)
				id_info = JNIEnv.GetMethodID (class_ref, "info", "()Lcom/bralazo/android/ptapi/struct/PtInfo;");
			// If the object is exactly the bound type, an ordinary virtual call reaches the Java
			// implementation. If it is a managed subclass, the call goes non-virtually to
			// ThresholdClass, because a virtual call would be routed back into the managed
			// override and recurse. TransferLocalRef lets the returned wrapper take over the local
			// reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInfo> (JNIEnv.CallObjectMethod (Handle, id_info), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "info", "()Lcom/bralazo/android/ptapi/struct/PtInfo;")), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// The Register attribute names this getter, and the runtime uses it to bind the Java
		/// method to n_ListAllFingers. The delegate is built once and kept in a static field, so
		/// the same instance is returned every time and stays referenced.
		/// </summary>
		static Delegate GetListAllFingersHandler ()
		{
			if (cb_listAllFingers == null)
				cb_listAllFingers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ListAllFingers);
			return cb_listAllFingers;
		}

		/// <summary>
		/// This runs when Java invokes listAllFingers on an object backed by a managed subclass.
		/// DoNotTransfer is used because the incoming reference belongs to the JNI call frame, not
		/// to the wrapper.
		/// </summary>
		static IntPtr n_ListAllFingers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray turns the managed result array into a new Java array, and its handle is the
			// value Java receives.
			return JNIEnv.NewArray (__this.ListAllFingers ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='listAllFingers' and count(parameter)=0]"
		[Register ("listAllFingers", "()[Lcom/bralazo/android/ptapi/struct/PtFingerListItem;", "GetListAllFingersHandler")]
		public virtual unsafe global::Com.Bralazo.Android.Ptapi.Struct.PtFingerListItem[] ListAllFingers ()
		{
			// The ID is cached the same way as in Info, so only the first call pays for
			// GetMethodID.
			if (id_listAllFingers == IntPtr.Zero)
				id_listAllFingers = JNIEnv.GetMethodID (class_ref, "listAllFingers", "()[Lcom/bralazo/android/ptapi/struct/PtFingerListItem;");
			// GetArray converts the returned Java object array into a managed array. Each element
			// is wrapped as a PtFingerListItem, and the typeof argument sets the element type.
			// TransferLocalRef hands over the array reference so it is released after conversion.
			if (GetType () == ThresholdType)
				return (global::Com.Bralazo.Android.Ptapi.Struct.PtFingerListItem[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_listAllFingers), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bralazo.Android.Ptapi.Struct.PtFingerListItem));
			else
				return (global::Com.Bralazo.Android.Ptapi.Struct.PtFingerListItem[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "listAllFingers", "()[Lcom/bralazo/android/ptapi/struct/PtFingerListItem;")), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bralazo.Android.Ptapi.Struct.PtFingerListItem));
		}

#pragma warning disable 0169
		/// <summary>
		/// This follows the same lazy, cached delegate pattern as the other handlers. The Func
		/// signature must match n_LoadFinger_IZ exactly: JNI env, this, int, bool, and an IntPtr
		/// result.
		/// </summary>
		static Delegate GetLoadFinger_IZHandler ()
		{
			if (cb_loadFinger_IZ == null)
				cb_loadFinger_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, IntPtr>) n_LoadFinger_IZ);
			return cb_loadFinger_IZ;
		}

		/// <summary>
		/// The int and boolean arrive from Java as plain values and need no conversion, unlike
		/// object arguments.
		/// </summary>
		static IntPtr n_LoadFinger_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the PtBir result. Java then
			// owns that handle, independently of the managed wrapper.
			return JNIEnv.ToLocalJniHandle (__this.LoadFinger (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='loadFinger' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("loadFinger", "(IZ)Lcom/bralazo/android/ptapi/struct/PtBir;", "GetLoadFinger_IZHandler")]
		public virtual unsafe global::Com.Bralazo.Android.Ptapi.Struct.PtBir LoadFinger (int p0, bool p1)
		{
			// The cached ID is resolved against the signature (IZ)…PtBir, so it must match the
			// Java method's parameter order of int then boolean.
			if (id_loadFinger_IZ == IntPtr.Zero)
				id_loadFinger_IZ = JNIEnv.GetMethodID (class_ref, "loadFinger", "(IZ)Lcom/bralazo/android/ptapi/struct/PtBir;");
			// There are two JValue slots, in the same order as the JNI signature. Swapping them
			// would send the boolean where Java expects the int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtBir> (JNIEnv.CallObjectMethod (Handle, id_loadFinger_IZ, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtBir> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadFinger", "(IZ)Lcom/bralazo/android/ptapi/struct/PtBir;"), __args), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type has an IntPtr where the PtInputBir goes, because object arguments come
		/// from Java as raw handles.
		/// </summary>
		static Delegate GetLoadFingerEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_ZHandler ()
		{
			if (cb_loadFingerEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_Z == null)
				cb_loadFingerEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_LoadFingerEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_Z);
			return cb_loadFingerEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_Z;
		}

		/// <summary>
		/// The Java side supplies both the connection and the PtInputBir as handles. Each is
		/// wrapped in its managed peer before the override is called.
		/// </summary>
		static IntPtr n_LoadFingerEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer keeps ownership of the argument reference with the JNI frame, so the
			// wrapper does not release a handle it did not create.
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LoadFingerEx (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='loadFingerEx' and count(parameter)=2 and parameter[1][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[2][@type='boolean']]"
		[Register ("loadFingerEx", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;Z)Lcom/bralazo/android/ptapi/struct/PtBir;", "GetLoadFingerEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_ZHandler")]
		public virtual unsafe global::Com.Bralazo.Android.Ptapi.Struct.PtBir LoadFingerEx (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, bool p1)
		{
			// The signature string holds the fully qualified PtInputBir type. The lookup only
			// succeeds if this string matches the Java declaration exactly.
			if (id_loadFingerEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_Z == IntPtr.Zero)
				id_loadFingerEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_Z = JNIEnv.GetMethodID (class_ref, "loadFingerEx", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;Z)Lcom/bralazo/android/ptapi/struct/PtBir;");
			// Two arguments are packed here: the PtInputBir wrapper's handle and the boolean.
			JValue* __args = stackalloc JValue [2];
			// JValue built from the wrapper object passes the wrapper's JNI handle to Java. It
			// does not pass a copy of the data.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The result is kept in __ret and returned after the branch, so both paths share one
			// return.
			global::Com.Bralazo.Android.Ptapi.Struct.PtBir __ret;
			// This is the same choice between a virtual call and a non-virtual call to
			// ThresholdClass, made on the object's runtime type, as in the other methods.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtBir> (JNIEnv.CallObjectMethod (Handle, id_loadFingerEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtBir> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadFingerEx", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;Z)Lcom/bralazo/android/ptapi/struct/PtBir;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate is an Action because navigate returns void. The three arguments after env
		/// and this are an int, the callback handle and the byte-array handle.
		/// </summary>
		static Delegate GetNavigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayBHandler ()
		{
			if (cb_navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB == null)
				cb_navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_Navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB);
			return cb_navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB;
		}

		/// <summary>
		/// This entry point lets a managed override of Navigate see and change the byte buffer that
		/// Java passed in.
		/// </summary>
		static void n_Navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback interface is wrapped from its handle without taking ownership, so the
			// Java caller keeps control of its lifetime.
			global::Com.Bralazo.Android.Ptapi.Callback.IPtNavigationCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Callback.IPtNavigationCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte array into a new managed array. Writes the override
			// makes go only to this copy until it is copied back below.
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override is called through the virtual method, so a subclass implementation runs
			// and not the base binding.
			__this.Navigate (p0, p1, p2);
			// When the array is not null, its contents are copied back into the Java array, so the
			// Java caller sees any bytes the override changed.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='navigate' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.bralazo.android.ptapi.callback.PtNavigationCallback'] and parameter[3][@type='byte[]']]"
		[Register ("navigate", "(ILcom/bralazo/android/ptapi/callback/PtNavigationCallback;[B)V", "GetNavigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayBHandler")]
		public virtual unsafe void Navigate (int p0, global::Com.Bralazo.Android.Ptapi.Callback.IPtNavigationCallback p1, byte[] p2)
		{
			// Navigate's method ID is cached in its own static field, separate from the other
			// methods.
			if (id_navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB == IntPtr.Zero)
				id_navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB = JNIEnv.GetMethodID (class_ref, "navigate", "(ILcom/bralazo/android/ptapi/callback/PtNavigationCallback;[B)V");
			// The managed buffer is copied into a new Java array before the call, because the Java
			// method can only read and write a Java array.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				// There are three slots, in signature order: int, PtNavigationCallback handle,
				// then the Java array handle.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				// For a managed subclass the call goes non-virtually to ThresholdClass. Without
				// that, the call would come straight back through n_Navigate… into the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "navigate", "(ILcom/bralazo/android/ptapi/callback/PtNavigationCallback;[B)V"), __args);
			} finally {
				// The copy-back and release run in finally, so they also happen if the Java call
				// throws. Both are skipped when the managed array is null.
				if (p2 != null) {
					// Bytes the Java side wrote into the array are copied into the caller's
					// managed buffer. After this, p2 holds the buffer's contents after the call.
					JNIEnv.CopyArray (native_p2, p2);
					// The local reference made by NewArray is deleted here, so repeated calls do
					// not pile up local references in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This handler for navigateWithSleep has the same shape as Navigate's, with one more
		/// leading int in the delegate signature.
		/// </summary>
		static Delegate GetNavigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayBHandler ()
		{
			if (cb_navigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB == null)
				cb_navigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_NavigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB);
			return cb_navigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB;
		}

		/// <summary>
		/// The arguments arrive as two ints, a callback handle and a byte-array handle. They are
		/// converted in that order before the override is called.
		/// </summary>
		static void n_NavigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Callback.IPtNavigationCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Callback.IPtNavigationCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed override gets the converted buffer. Any change it makes is copied back
			// to the Java array right after it returns.
			__this.NavigateWithSleep (p0, p1, p2, p3);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='navigateWithSleep' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.bralazo.android.ptapi.callback.PtNavigationCallback'] and parameter[4][@type='byte[]']]"
		[Register ("navigateWithSleep", "(IILcom/bralazo/android/ptapi/callback/PtNavigationCallback;[B)V", "GetNavigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayBHandler")]
		public virtual unsafe void NavigateWithSleep (int p0, int p1, global::Com.Bralazo.Android.Ptapi.Callback.IPtNavigationCallback p2, byte[] p3)
		{
			// The signature (IILcom/…/PtNavigationCallback;[B)V must list two ints before the
			// callback, or the method lookup fails.
			if (id_navigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB == IntPtr.Zero)
				id_navigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB = JNIEnv.GetMethodID (class_ref, "navigateWithSleep", "(IILcom/bralazo/android/ptapi/callback/PtNavigationCallback;[B)V");
			// A Java copy of p3 is made before the call, the same as in Navigate.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				// There are four slots, in signature order. The byte array goes last, as the
				// handle created above.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_navigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "navigateWithSleep", "(IILcom/bralazo/android/ptapi/callback/PtNavigationCallback;[B)V"), __args);
			} finally {
				// After the call, Java's writes are copied into p3 and the temporary Java array is
				// released, even if the call threw. Both steps are skipped for a null buffer.
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the registration handler for openSession. Its Action signature carries a single
		/// string handle after env and this.
		/// </summary>
		static Delegate GetOpenSession_Ljava_lang_String_Handler ()
		{
			if (cb_openSession_Ljava_lang_String_ == null)
				cb_openSession_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OpenSession_Ljava_lang_String_);
			return cb_openSession_Ljava_lang_String_;
		}

		static void n_OpenSession_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString converts the incoming Java string to a managed string without taking
			// ownership of the caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OpenSession (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='openSession' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("openSession", "(Ljava/lang/String;)V", "GetOpenSession_Ljava_lang_String_Handler")]
		public virtual unsafe void OpenSession (string p0)
		{
			if (id_openSession_Ljava_lang_String_ == IntPtr.Zero)
				id_openSession_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openSession", "(Ljava/lang/String;)V");
			// NewString makes a Java string from p0, which the call needs because Java cannot take
			// a managed string directly.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_openSession_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openSession", "(Ljava/lang/String;)V"), __args);
			} finally {
				// The Java string's local reference is deleted on every path, including when the
				// call throws. Unlike the array methods, nothing is copied back, because Java
				// strings cannot be changed.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The Func ends in int, because queryFingerData returns a Java int that crosses JNI as a
		/// plain value.
		/// </summary>
		static Delegate GetQueryFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IHandler ()
		{
			if (cb_queryFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_I == null)
				cb_queryFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_QueryFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_I);
			return cb_queryFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_I;
		}

		/// <summary>
		/// The override's int result goes straight back to Java with no handle conversion.
		/// </summary>
		static int n_QueryFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.QueryFingerData (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='queryFingerData' and count(parameter)=2 and parameter[1][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[2][@type='int']]"
		[Register ("queryFingerData", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;I)I", "GetQueryFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IHandler")]
		public virtual unsafe int QueryFingerData (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1)
		{
			// The ID is resolved for the signature (PtInputBir, int) returning int.
			if (id_queryFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_I == IntPtr.Zero)
				id_queryFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_I = JNIEnv.GetMethodID (class_ref, "queryFingerData", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;I)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			int __ret;
			// CallIntMethod and CallNonvirtualIntMethod return the Java int directly, so there is
			// no wrapper to build and no reference to release.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod (Handle, id_queryFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_I, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryFingerData", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;I)I"), __args);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// This handler is the same lazy, cached delegate, used for a method that takes no
		/// arguments and returns an int.
		/// </summary>
		static Delegate GetScanQualityHandler ()
		{
			if (cb_scanQuality == null)
				cb_scanQuality = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ScanQuality);
			return cb_scanQuality;
		}

		/// <summary>
		/// Only the connection handle needs converting here, because there are no arguments and the
		/// result is a primitive.
		/// </summary>
		static int n_ScanQuality (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScanQuality ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='scanQuality' and count(parameter)=0]"
		[Register ("scanQuality", "()I", "GetScanQualityHandler")]
		public virtual unsafe int ScanQuality ()
		{
			if (id_scanQuality == IntPtr.Zero)
				id_scanQuality = JNIEnv.GetMethodID (class_ref, "scanQuality", "()I");
			// There are no arguments, so no JValue array is allocated, and the call overloads
			// without arguments are used.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_scanQuality);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scanQuality", "()I"));
		}

#pragma warning disable 0169
		/// <summary>
		/// The Action has three ints after env and this, matching the (III)V signature of
		/// secureChannel.
		/// </summary>
		static Delegate GetSecureChannel_IIIHandler ()
		{
			if (cb_secureChannel_III == null)
				cb_secureChannel_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_SecureChannel_III);
			return cb_secureChannel_III;
		}

		/// <summary>
		/// The three ints pass through unchanged to the managed method, so a subclass override
		/// receives them as Java sent them.
		/// </summary>
		static void n_SecureChannel_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SecureChannel (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='secureChannel' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("secureChannel", "(III)V", "GetSecureChannel_IIIHandler")]
		public virtual unsafe void SecureChannel (int p0, int p1, int p2)
		{
			if (id_secureChannel_III == IntPtr.Zero)
				id_secureChannel_III = JNIEnv.GetMethodID (class_ref, "secureChannel", "(III)V");
			// The three ints are packed in the order p0, p1, p2, the same order Java declares
			// them.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_secureChannel_III, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "secureChannel", "(III)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The handler for secureChannelEx has one more int than secureChannel, so it has its own
		/// delegate type and cached field.
		/// </summary>
		static Delegate GetSecureChannelEx_IIIIHandler ()
		{
			if (cb_secureChannelEx_IIII == null)
				cb_secureChannelEx_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_SecureChannelEx_IIII);
			return cb_secureChannelEx_IIII;
		}

		/// <summary>
		/// The four ints from Java reach SecureChannelEx in the same order.
		/// </summary>
		static void n_SecureChannelEx_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SecureChannelEx (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='secureChannelEx' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("secureChannelEx", "(IIII)V", "GetSecureChannelEx_IIIIHandler")]
		public virtual unsafe void SecureChannelEx (int p0, int p1, int p2, int p3)
		{
			// secureChannelEx has its own ID field. Sharing the secureChannel ID would call the
			// wrong overload.
			if (id_secureChannelEx_IIII == IntPtr.Zero)
				id_secureChannelEx_IIII = JNIEnv.GetMethodID (class_ref, "secureChannelEx", "(IIII)V");
			// Four slots are packed, p0 to p3, matching (IIII)V.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_secureChannelEx_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "secureChannelEx", "(IIII)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate carries an int and a byte-array handle, matching setAppData's (I[B)V
		/// signature.
		/// </summary>
		static Delegate GetSetAppData_IarrayBHandler ()
		{
			if (cb_setAppData_IarrayB == null)
				cb_setAppData_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetAppData_IarrayB);
			return cb_setAppData_IarrayB;
		}

		/// <summary>
		/// The same copy-in, call, copy-back pattern as Navigate is used here. The Java array is
		/// copied into a managed buffer before the override runs.
		/// </summary>
		static void n_SetAppData_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetAppData (p0, p1);
			// After the override returns, its changes are copied into the Java array so the Java
			// caller sees them. This is skipped when the array is null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='setAppData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("setAppData", "(I[B)V", "GetSetAppData_IarrayBHandler")]
		public virtual unsafe void SetAppData (int p0, byte[] p1)
		{
			if (id_setAppData_IarrayB == IntPtr.Zero)
				id_setAppData_IarrayB = JNIEnv.GetMethodID (class_ref, "setAppData", "(I[B)V");
			// p1 is copied into a new Java array. Java reads it, and may write to it, during the
			// call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAppData_IarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppData", "(I[B)V"), __args);
			} finally {
				// When the buffer exists, Java's changes are copied back into p1 and the temporary
				// array is deleted, whether or not the call threw.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This handler follows the setAppData pattern with the same (I[B)V signature, but it is
		/// bound to setDevicePrivateKey.
		/// </summary>
		static Delegate GetSetDevicePrivateKey_IarrayBHandler ()
		{
			if (cb_setDevicePrivateKey_IarrayB == null)
				cb_setDevicePrivateKey_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetDevicePrivateKey_IarrayB);
			return cb_setDevicePrivateKey_IarrayB;
		}

		/// <summary>
		/// The incoming byte array is copied to managed memory, passed to the override, and copied
		/// back afterwards so the Java array reflects any change.
		/// </summary>
		static void n_SetDevicePrivateKey_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Bralazo.Android.Ptapi.PtConnection __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.PtConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetDevicePrivateKey (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/class[@name='PtConnection']/method[@name='setDevicePrivateKey' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("setDevicePrivateKey", "(I[B)V", "GetSetDevicePrivateKey_IarrayBHandler")]
		public virtual unsafe void SetDevicePrivateKey (int p0, byte[] p1)
		{
			if (id_setDevicePrivateKey_IarrayB == IntPtr.Zero)
				id_setDevicePrivateKey_IarrayB = JNIEnv.GetMethodID (class_ref, "setDevicePrivateKey", "(I[B)V");
			// The caller's bytes are copied into a new Java array. Passing the managed array
			// directly to JNI is not possible.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDevicePrivateKey_IarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDevicePrivateKey", "(I[B)V"), __args);
			} finally {
				// This is the same cleanup as in SetAppData. Java-side changes reach p1 and the
				// local reference is freed, except when p1 is null.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}
	}
}

/*
 * Bridges a Java object implementing the PtConnectionAdvancedI interface into .NET through JNI, in
 * both directions. Each public method looks up its Java method ID on first use, caches it in a
 * static field, packs its arguments into a stack-allocated JValue buffer and calls into Java on
 * this object's Handle. Each static n_ method does the reverse: Java calls it with raw handles, it
 * finds the managed peer, and it forwards the call to the interface implementation. Arrays are
 * copied across the boundary and back, so changes made on either side reach the caller's array.
 * The cached IDs and delegates are static, so all instances share them.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
namespace Com.Bralazo.Android.Ptapi
{
	internal partial class IPtConnectionAdvancedIInvoker : global::Java.Lang.Object, global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionAdvancedI']/method[@name='identifyMatchOnHost' and count(parameter)=10 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Boolean'] and parameter[4][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[5][@type='com.bralazo.android.ptapi.struct.PtInputBir[]'] and parameter[6][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[7][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[8][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[9][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI'] and parameter[10][@type='com.bralazo.android.ptapi.struct.PtMatchOnHostParams']]"
		static IntPtr id_identifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_;
		/// <summary>
		/// Marshals the ten arguments into Java form and returns the Java method's short result
		/// unchanged. Only the array argument needs a separate Java copy. The object arguments are
		/// passed through their existing handles, so the IntegerArgI, PtBirArgI and ByteArrayArgI
		/// objects the Java side fills are the same objects the caller holds afterwards.
		/// </summary>
		public unsafe short IdentifyMatchOnHost (global::Java.Lang.Integer p0, global::Java.Lang.Integer p1, global::Java.Lang.Boolean p2, global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p3, global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir[] p4, global::Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgI p5, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p6, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p7, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p8, global::Com.Bralazo.Android.Ptapi.Struct.PtMatchOnHostParams p9)
		{
			// The method ID is looked up only while the cached field is still zero, so the JNI
			// lookup runs once per process. The descriptor must match the Java declaration
			// exactly, or the lookup fails. Its trailing S is the short return type that
			// CallShortMethod below expects.
			if (id_identifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_ == IntPtr.Zero)
				id_identifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_ = JNIEnv.GetMethodID (class_ref, "identifyMatchOnHost", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;Lcom/bralazo/android/ptapi/struct/PtInputBir;[Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;Lcom/bralazo/android/ptapi/struct/PtMatchOnHostParams;)S");
			// Builds a new Java array from the managed array. Java then works on this copy, not on
			// the caller's array, which is why the copy-back after the call is needed.
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			// Slots 0 to 9 must follow the parameter order in the descriptor. JNI reads them by
			// position, so a swap would pass a value of the wrong type to Java.
			JValue* __args = stackalloc JValue [10];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Slot 4 takes the handle of the Java copy made above, not the managed array itself.
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			__args [8] = new JValue (p8);
			__args [9] = new JValue (p9);
			// Invokes the method on the Java object behind this invoker. Cast to Java.Lang.Object
			// to reach Handle.
			var __rm = JNIEnv.CallShortMethod (((global::Java.Lang.Object) this).Handle, id_identifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_, __args);
			// Writes any element changes made by Java back into the managed array, then releases
			// the local reference created by NewArray. Without the release, repeated calls on a
			// thread with no return to Java would pile up local references. This only runs when a
			// managed array was supplied.
			if (p4 != null) {
				JNIEnv.CopyArray (native_p4, p4);
				JNIEnv.DeleteLocalRef (native_p4);
			}
			return __rm;
		}
		/// <summary>
		/// Cached delegate for Java-to-managed calls of info. It stays null until GetInfoHandler
		/// first runs.
		/// </summary>
		static Delegate cb_info;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate for n_Info once and returns the same instance afterwards.
		/// Holding it in a static field keeps it alive while native code may still call it.
		/// </summary>
		static Delegate GetInfoHandler ()
		{
			if (cb_info == null)
				cb_info = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Info);
			return cb_info;
		}
		/// <summary>
		/// Entry point used when Java calls info on a managed implementation. DoNotTransfer leaves
		/// ownership of native__this with the caller. The managed PtInfo result is turned into a
		/// new local JNI handle, which is what Java receives as the return value.
		/// </summary>
		static IntPtr n_Info (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle ( ((global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI) global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).Info() );
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached JNI method ID for info. Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_info;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionAdvancedI']/method[@name='info' and count(parameter)=0]"
		public global::Com.Bralazo.Android.Ptapi.Struct.PtInfo Info ()
		{
			// The descriptor has no parameters and returns a PtInfo object, matching
			// CallObjectMethod with no argument buffer.
			if (id_info == IntPtr.Zero)
				id_info = JNIEnv.GetMethodID (class_ref, "info", "()Lcom/bralazo/android/ptapi/struct/PtInfo;");
			// TransferLocalRef hands the local reference returned by Java to the new managed
			// wrapper, which becomes responsible for releasing it. If the returned value is reused
			// afterwards, it is the wrapper that holds it.
			return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_info), JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Cached delegate for the Java-to-managed path of listAllFingers, built lazily by the next
		/// method.
		/// </summary>
		static Delegate cb_listAllFingers;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_ListAllFingers on the first request only. Later calls return
		/// the cached instance.
		/// </summary>
		static Delegate GetListAllFingersHandler ()
		{
			if (cb_listAllFingers == null)
				cb_listAllFingers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ListAllFingers);
			return cb_listAllFingers;
		}
		/// <summary>
		/// Calls the managed implementation and builds a new Java array from the returned managed
		/// array with NewArray. That array's handle is what Java receives.
		/// </summary>
		static IntPtr n_ListAllFingers (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray ( ((global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI) global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).ListAllFingers() );
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached method ID for listAllFingers. It is filled on the first call to ListAllFingers.
		/// </summary>
		static IntPtr id_listAllFingers;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionAdvancedI']/method[@name='listAllFingers' and count(parameter)=0]"
		public global::Com.Bralazo.Android.Ptapi.Struct.PtFingerListItem[] ListAllFingers ()
		{
			// The descriptor's leading bracket means Java returns an array of PtFingerListItem.
			if (id_listAllFingers == IntPtr.Zero)
				id_listAllFingers = JNIEnv.GetMethodID (class_ref, "listAllFingers", "()[Lcom/bralazo/android/ptapi/struct/PtFingerListItem;");
			// GetArray converts the returned Java array into a managed PtFingerListItem array and
			// takes over the local reference because of TransferLocalRef. The cast is required
			// because GetArray returns a general array typed only by the element type passed in.
			return (global::Com.Bralazo.Android.Ptapi.Struct.PtFingerListItem[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_listAllFingers), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Bralazo.Android.Ptapi.Struct.PtFingerListItem));
		}
		/// <summary>
		/// Delegate cache for loadFinger called from Java. The IZ suffix mirrors the int and
		/// boolean parameters.
		/// </summary>
		static Delegate cb_loadFinger_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapped delegate once. The Func type lists the JNI env, this handle, the int
		/// and the bool, followed by the returned handle.
		/// </summary>
		static Delegate GetLoadFinger_IZHandler ()
		{
			if (cb_loadFinger_IZ == null)
				cb_loadFinger_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, IntPtr>) n_LoadFinger_IZ);
			return cb_loadFinger_IZ;
		}
		/// <summary>
		/// The int and bool arrive as plain values and need no conversion. The returned PtBir
		/// wrapper is converted to a local JNI handle for Java.
		/// </summary>
		static IntPtr n_LoadFinger_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			return JNIEnv.ToLocalJniHandle ( ((global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI) global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).LoadFinger (p0, p1) );
		}
#pragma warning restore 0169
		/// <summary>
		/// Method ID for loadFinger. It stays zero until LoadFinger first runs.
		/// </summary>
		static IntPtr id_loadFinger_IZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionAdvancedI']/method[@name='loadFinger' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		public unsafe global::Com.Bralazo.Android.Ptapi.Struct.PtBir LoadFinger (int p0, bool p1)
		{
			// The descriptor (IZ) means an int and a boolean, and the result is a PtBir object.
			if (id_loadFinger_IZ == IntPtr.Zero)
				id_loadFinger_IZ = JNIEnv.GetMethodID (class_ref, "loadFinger", "(IZ)Lcom/bralazo/android/ptapi/struct/PtBir;");
			// Two slots hold the two primitive arguments. No JNI references are created, so
			// nothing has to be released after the call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The returned local reference is owned by the PtBir wrapper through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtBir> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_loadFinger_IZ, __args), JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Delegate cache for navigate invoked from Java. The arrayB suffix marks the byte array
		/// parameter.
		/// </summary>
		static Delegate cb_navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_Navigate. The Action type reflects the void return of navigate.
		/// </summary>
		static Delegate GetNavigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayBHandler ()
		{
			if (cb_navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB == null)
				cb_navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_Navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB);
			return cb_navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB;
		}
		/// <summary>
		/// Java-to-managed path for navigate. The callback and the byte array arrive as raw handles
		/// and are resolved without taking ownership, since Java still owns them.
		/// </summary>
		static void n_Navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Callback.IPtNavigationCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// GetArray makes a managed copy of the Java byte array. Changes made by the
			// implementation land in that copy only until the copy-back below.
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Calls whatever managed class implements the interface behind native__this.
			__this.Navigate (p0, p1, p2);
			// Pushes the managed array's contents back into the Java array so the Java caller sees
			// any bytes written by the implementation. This is skipped when Java passed a null
			// array.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169
		/// <summary>
		/// Method ID cache for navigate. It is filled on the first call from managed code.
		/// </summary>
		static IntPtr id_navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionAdvancedI']/method[@name='navigate' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.bralazo.android.ptapi.callback.PtNavigationCallback'] and parameter[3][@type='byte[]']]"
		public unsafe void Navigate (int p0, global::Com.Bralazo.Android.Ptapi.Callback.IPtNavigationCallback p1, byte[] p2)
		{
			// The descriptor takes an int, a PtNavigationCallback and a byte array, and returns
			// void.
			if (id_navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB == IntPtr.Zero)
				id_navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB = JNIEnv.GetMethodID (class_ref, "navigate", "(ILcom/bralazo/android/ptapi/callback/PtNavigationCallback;[B)V");
			// The byte array is copied into a new Java array before the call. The callback needs
			// no copy because JValue uses its existing handle.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			// Runs the Java navigate method. Any bytes it writes go to the Java copy until the
			// copy-back below.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_navigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB, __args);
			// Copies the Java array back into the caller's byte array and frees the temporary
			// local reference. This only happens when a managed array was given.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
		/// <summary>
		/// Delegate cache for navigateWithSleep called from Java. Its signature adds a second int
		/// ahead of the callback.
		/// </summary>
		static Delegate cb_navigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate for n_NavigateWithSleep on first use.
		/// </summary>
		static Delegate GetNavigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayBHandler ()
		{
			if (cb_navigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB == null)
				cb_navigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_NavigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB);
			return cb_navigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB;
		}
		/// <summary>
		/// Same shape as the navigate entry point with one more leading int. The callback is
		/// resolved from the third raw argument and the byte array from the fourth.
		/// </summary>
		static void n_NavigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Callback.IPtNavigationCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.NavigateWithSleep (p0, p1, p2, p3);
			// Writes the implementation's changes back into the Java byte array when one was
			// passed.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached method ID for navigateWithSleep.
		/// </summary>
		static IntPtr id_navigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionAdvancedI']/method[@name='navigateWithSleep' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.bralazo.android.ptapi.callback.PtNavigationCallback'] and parameter[4][@type='byte[]']]"
		public unsafe void NavigateWithSleep (int p0, int p1, global::Com.Bralazo.Android.Ptapi.Callback.IPtNavigationCallback p2, byte[] p3)
		{
			// The descriptor lists two ints, a PtNavigationCallback and a byte array, and returns
			// void.
			if (id_navigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB == IntPtr.Zero)
				id_navigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB = JNIEnv.GetMethodID (class_ref, "navigateWithSleep", "(IILcom/bralazo/android/ptapi/callback/PtNavigationCallback;[B)V");
			// Creates the Java copy of the byte array. It goes in the last of the four slots.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_navigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayB, __args);
			// Copies the results back into the caller's array and releases the Java copy, when the
			// array is non-null.
			if (p3 != null) {
				JNIEnv.CopyArray (native_p3, p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}
		/// <summary>
		/// Delegate cache for openSession called from Java.
		/// </summary>
		static Delegate cb_openSession_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_OpenSession_Ljava_lang_String_ in a delegate that JNI can call.
		/// </summary>
		static Delegate GetOpenSession_Ljava_lang_String_Handler ()
		{
			if (cb_openSession_Ljava_lang_String_ == null)
				cb_openSession_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OpenSession_Ljava_lang_String_);
			return cb_openSession_Ljava_lang_String_;
		}
		/// <summary>
		/// Converts the Java string handle to a managed string without taking ownership, then
		/// forwards the call. Strings are immutable, so nothing is copied back.
		/// </summary>
		static void n_OpenSession_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OpenSession (p0);
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached method ID for openSession.
		/// </summary>
		static IntPtr id_openSession_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionAdvancedI']/method[@name='openSession' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe void OpenSession (string p0)
		{
			// The descriptor takes one java.lang.String and returns void.
			if (id_openSession_Ljava_lang_String_ == IntPtr.Zero)
				id_openSession_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openSession", "(Ljava/lang/String;)V");
			// NewString creates a Java string from the managed one. It is the only JNI reference
			// this method creates.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_openSession_Ljava_lang_String_, __args);
			// The temporary string reference is released as soon as the call returns. Unlike the
			// array methods, this step has no null check.
			JNIEnv.DeleteLocalRef (native_p0);
		}
		/// <summary>
		/// Delegate cache for scanQuality called from Java.
		/// </summary>
		static Delegate cb_scanQuality;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_ScanQuality once. It is a Func returning int because the Java
		/// method returns a primitive int.
		/// </summary>
		static Delegate GetScanQualityHandler ()
		{
			if (cb_scanQuality == null)
				cb_scanQuality = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ScanQuality);
			return cb_scanQuality;
		}
		/// <summary>
		/// The int result goes back to Java as is, with no handle conversion.
		/// </summary>
		static int n_ScanQuality (IntPtr jnienv, IntPtr native__this)
		{
			return ((global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI) global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).ScanQuality ();
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached method ID for scanQuality.
		/// </summary>
		static IntPtr id_scanQuality;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionAdvancedI']/method[@name='scanQuality' and count(parameter)=0]"
		public int ScanQuality ()
		{
			if (id_scanQuality == IntPtr.Zero)
				id_scanQuality = JNIEnv.GetMethodID (class_ref, "scanQuality", "()I");
			// CallIntMethod returns the Java int directly. No references are involved.
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_scanQuality);
		}
		/// <summary>
		/// Delegate cache for secureChannel called from Java. The III suffix stands for its three
		/// int parameters.
		/// </summary>
		static Delegate cb_secureChannel_III;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_SecureChannel_III.
		/// </summary>
		static Delegate GetSecureChannel_IIIHandler ()
		{
			if (cb_secureChannel_III == null)
				cb_secureChannel_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_SecureChannel_III);
			return cb_secureChannel_III;
		}
		/// <summary>
		/// Forwards the three ints unchanged to the managed implementation. Nothing needs
		/// converting or copying back.
		/// </summary>
		static void n_SecureChannel_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			((global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI) global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).SecureChannel (p0, p1, p2);
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached method ID for secureChannel.
		/// </summary>
		static IntPtr id_secureChannel_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionAdvancedI']/method[@name='secureChannel' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		public unsafe void SecureChannel (int p0, int p1, int p2)
		{
			// The descriptor (III)V has three ints and a void return.
			if (id_secureChannel_III == IntPtr.Zero)
				id_secureChannel_III = JNIEnv.GetMethodID (class_ref, "secureChannel", "(III)V");
			// Three slots hold the ints in declaration order. There is no cleanup because no JNI
			// references are created.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_secureChannel_III, __args);
		}
		/// <summary>
		/// Delegate cache for secureChannelEx, the four-int variant.
		/// </summary>
		static Delegate cb_secureChannelEx_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_SecureChannelEx_IIII on the first request.
		/// </summary>
		static Delegate GetSecureChannelEx_IIIIHandler ()
		{
			if (cb_secureChannelEx_IIII == null)
				cb_secureChannelEx_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_SecureChannelEx_IIII);
			return cb_secureChannelEx_IIII;
		}
		/// <summary>
		/// Passes the four ints straight through to the managed implementation.
		/// </summary>
		static void n_SecureChannelEx_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			((global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI) global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).SecureChannelEx (p0, p1, p2, p3);
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached method ID for secureChannelEx.
		/// </summary>
		static IntPtr id_secureChannelEx_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionAdvancedI']/method[@name='secureChannelEx' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		public unsafe void SecureChannelEx (int p0, int p1, int p2, int p3)
		{
			// The descriptor (IIII)V has four ints and a void return.
			if (id_secureChannelEx_IIII == IntPtr.Zero)
				id_secureChannelEx_IIII = JNIEnv.GetMethodID (class_ref, "secureChannelEx", "(IIII)V");
			// Four slots match the four int parameters. Their order must follow the descriptor.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_secureChannelEx_IIII, __args);
		}
		/// <summary>
		/// Delegate cache for setAppData called from Java.
		/// </summary>
		static Delegate cb_setAppData_IarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_SetAppData_IarrayB.
		/// </summary>
		static Delegate GetSetAppData_IarrayBHandler ()
		{
			if (cb_setAppData_IarrayB == null)
				cb_setAppData_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetAppData_IarrayB);
			return cb_setAppData_IarrayB;
		}
		/// <summary>
		/// Resolves the managed peer, copies the Java byte array into a managed one, calls
		/// SetAppData, then copies the bytes back.
		/// </summary>
		static void n_SetAppData_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetAppData (p0, p1);
			// The write-back runs even if the implementation only reads the array. It is skipped
			// for a null Java array.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached method ID for setAppData.
		/// </summary>
		static IntPtr id_setAppData_IarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionAdvancedI']/method[@name='setAppData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		public unsafe void SetAppData (int p0, byte[] p1)
		{
			// The descriptor (I[B)V takes an int and a byte array.
			if (id_setAppData_IarrayB == IntPtr.Zero)
				id_setAppData_IarrayB = JNIEnv.GetMethodID (class_ref, "setAppData", "(I[B)V");
			// Creates the temporary Java array that Java reads and may modify.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setAppData_IarrayB, __args);
			// Copy-back and release happen only for a non-null managed array, the same rule as the
			// other array methods.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		/// <summary>
		/// Delegate cache for setFingerData called from Java.
		/// </summary>
		static Delegate cb_setFingerData_IarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_SetFingerData_IarrayB once.
		/// </summary>
		static Delegate GetSetFingerData_IarrayBHandler ()
		{
			if (cb_setFingerData_IarrayB == null)
				cb_setFingerData_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetFingerData_IarrayB);
			return cb_setFingerData_IarrayB;
		}
		/// <summary>
		/// Same array round trip as the setAppData entry point, forwarding to SetFingerData.
		/// </summary>
		static void n_SetFingerData_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetFingerData (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached method ID for setFingerData.
		/// </summary>
		static IntPtr id_setFingerData_IarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionAdvancedI']/method[@name='setFingerData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		public unsafe void SetFingerData (int p0, byte[] p1)
		{
			// The descriptor (I[B)V is identical in shape to setAppData and is looked up by name.
			if (id_setFingerData_IarrayB == IntPtr.Zero)
				id_setFingerData_IarrayB = JNIEnv.GetMethodID (class_ref, "setFingerData", "(I[B)V");
			// Java copy of the byte array for the call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setFingerData_IarrayB, __args);
			// Brings any changes back into the caller's array and frees the Java copy.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		/// <summary>
		/// Delegate cache for setFingerPayload called from Java.
		/// </summary>
		static Delegate cb_setFingerPayload_IarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_SetFingerPayload_IarrayB.
		/// </summary>
		static Delegate GetSetFingerPayload_IarrayBHandler ()
		{
			if (cb_setFingerPayload_IarrayB == null)
				cb_setFingerPayload_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetFingerPayload_IarrayB);
			return cb_setFingerPayload_IarrayB;
		}
		/// <summary>
		/// Copies the Java byte array in, calls SetFingerPayload, and writes the bytes back
		/// afterwards.
		/// </summary>
		static void n_SetFingerPayload_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetFingerPayload (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached method ID for setFingerPayload.
		/// </summary>
		static IntPtr id_setFingerPayload_IarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionAdvancedI']/method[@name='setFingerPayload' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		public unsafe void SetFingerPayload (int p0, byte[] p1)
		{
			// The descriptor takes an int and a byte array, and returns void.
			if (id_setFingerPayload_IarrayB == IntPtr.Zero)
				id_setFingerPayload_IarrayB = JNIEnv.GetMethodID (class_ref, "setFingerPayload", "(I[B)V");
			// Builds the Java-side array passed in slot 1.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setFingerPayload_IarrayB, __args);
			// Copies back and releases the temporary array when the caller passed one.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		/// <summary>
		/// Delegate cache for setGUICallbacks called from Java. Its two parameters are callback
		/// objects.
		/// </summary>
		static Delegate cb_setGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the Java-to-managed setGUICallbacks path once.
		/// </summary>
		static Delegate GetSetGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_Handler ()
		{
			if (cb_setGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_ == null)
				cb_setGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_);
			return cb_setGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_;
		}
		/// <summary>
		/// Resolves both callback handles to managed wrappers with DoNotTransfer, then hands them
		/// to the implementation.
		/// </summary>
		static void n_SetGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Callback.IPtGuiStreamingCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Callback.IPtGuiStateCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetGUICallbacks (p0, p1);
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached method ID for setGUICallbacks.
		/// </summary>
		static IntPtr id_setGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionAdvancedI']/method[@name='setGUICallbacks' and count(parameter)=2 and parameter[1][@type='com.bralazo.android.ptapi.callback.PtGuiStreamingCallback'] and parameter[2][@type='com.bralazo.android.ptapi.callback.PtGuiStateCallback']]"
		public unsafe void SetGUICallbacks (global::Com.Bralazo.Android.Ptapi.Callback.IPtGuiStreamingCallback p0, global::Com.Bralazo.Android.Ptapi.Callback.IPtGuiStateCallback p1)
		{
			// The descriptor takes a PtGuiStreamingCallback and a PtGuiStateCallback, and returns
			// void.
			if (id_setGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_ == IntPtr.Zero)
				id_setGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_ = JNIEnv.GetMethodID (class_ref, "setGUICallbacks", "(Lcom/bralazo/android/ptapi/callback/PtGuiStreamingCallback;Lcom/bralazo/android/ptapi/callback/PtGuiStateCallback;)V");
			// Both callbacks go in through their existing Java handles. No new references are
			// made, so nothing is released afterwards.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_, __args);
		}
		/// <summary>
		/// Delegate cache for setImageFormat called from Java. Its parameters are an int, a
		/// PtImgFormat and another int.
		/// </summary>
		static Delegate cb_setImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_SetImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I.
		/// </summary>
		static Delegate GetSetImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_IHandler ()
		{
			if (cb_setImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I == null)
				cb_setImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int>) n_SetImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I);
			return cb_setImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I;
		}
		/// <summary>
		/// Resolves the managed peer and the PtImgFormat argument without taking ownership. The two
		/// ints pass through unchanged.
		/// </summary>
		static void n_SetImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Bralazo.Android.Ptapi.Struct.PtImgFormat> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetImageFormat (p0, p1, p2);
		}
#pragma warning restore 0169
	}
}

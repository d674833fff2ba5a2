/*
 * Declares a .NET binding for a Java interface. C# code can call a Java connection object's
 * methods through it, and C# classes can implement it for Java callers. Each member's Register
 * attribute pairs a Java method name and JNI type signature with a connector string. The connector
 * names a handler in the invoker class given on the interface, and that invoker wraps a Java
 * object returned as this interface. Because the interface extends IPtConnectionI, implementers
 * must also supply that interface's members. Nothing here keeps state or fixes a call order.
 */
namespace Com.Bralazo.Android.Ptapi
{
	/// <summary>
	/// The first argument is the Java type in slash-separated form, the empty second string is the
	/// slot that holds a signature on methods, and the third names the invoker type that wraps Java
	/// instances of this interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/bralazo/android/ptapi/PtConnectionAdvancedI", "", "Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedIInvoker")]
	public interface IPtConnectionAdvancedI : global::Com.Bralazo.Android.Ptapi.IPtConnectionI {

		/// <summary>
		/// "(I[B)V" reads as an int then a byte array, returning void; p0 and p1 must keep that
		/// order and those types, or the Java method lookup fails at runtime.
		/// </summary>
		[global::Android.Runtime.Register ("controlLastMatchData", "(I[B)V", "GetControlLastMatchData_IarrayBHandler:Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedIInvoker, PtLibrary")]
		void ControlLastMatchData (int p0, byte[] p1);

		/// <summary>
		/// In JNI form, L...; marks an object type, so this takes one PtInputBir followed by four
		/// ints, matching p0 through p4.
		/// </summary>
		[global::Android.Runtime.Register ("copyFingerData", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;IIII)V", "GetCopyFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIIIHandler:Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedIInvoker, PtLibrary")]
		void CopyFingerData (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1, int p2, int p3, int p4);

		/// <summary>
		/// Two PtInputBir objects separated by an int, then two ints, returning a PtBir. The C#
		/// name can change freely because the Java name is fixed in the attribute, but the
		/// connector string must still match a handler on the invoker.
		/// </summary>
		[global::Android.Runtime.Register ("copyFingerDataWrapped", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;ILcom/bralazo/android/ptapi/struct/PtInputBir;II)Lcom/bralazo/android/ptapi/struct/PtBir;", "GetCopyFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_ILcom_bralazo_android_ptapi_struct_PtInputBir_IIHandler:Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedIInvoker, PtLibrary")]
		global::Com.Bralazo.Android.Ptapi.Struct.PtBir CopyFingerDataWrapped (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1, global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p2, int p3, int p4);

		/// <summary>
		/// "([B[B)[B" means two byte arrays in and one byte array out.
		/// </summary>
		[global::Android.Runtime.Register ("createProfileWrapped", "([B[B)[B", "GetCreateProfileWrapped_arrayBarrayBHandler:Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedIInvoker, PtLibrary")]
		byte[] CreateProfileWrapped (byte[] p0, byte[] p1);

		/// <summary>
		/// An int and a byte array go in, and a byte array comes back.
		/// </summary>
		[global::Android.Runtime.Register ("deviceControl", "(I[B)[B", "GetDeviceControl_IarrayBHandler:Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedIInvoker, PtLibrary")]
		byte[] DeviceControl (int p0, byte[] p1);

		/// <summary>
		/// The Java parameter type IntegerArgI surfaces in C# as IIntegerArgI, so callers pass an
		/// object implementing that binding interface.
		/// </summary>
		[global::Android.Runtime.Register ("diagnostics", "([BLcom/bralazo/android/ptapi/resultarg/IntegerArgI;)[B", "GetDiagnostics_arrayBLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Handler:Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedIInvoker, PtLibrary")]
		byte[] Diagnostics (byte[] p0, global::Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgI p1);

		/// <summary>
		/// "(IIII)[B" takes four ints and returns a byte array.
		/// </summary>
		[global::Android.Runtime.Register ("generateDeviceKeyPair", "(IIII)[B", "GetGenerateDeviceKeyPair_IIIIHandler:Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedIInvoker, PtLibrary")]
		byte[] GenerateDeviceKeyPair (int p0, int p1, int p2, int p3);

		/// <summary>
		/// Unlike CopyFingerData, this pairs one PtInputBir with a single int and returns a byte
		/// array.
		/// </summary>
		[global::Android.Runtime.Register ("getFingerDataEx", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;I)[B", "GetGetFingerDataEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_IHandler:Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedIInvoker, PtLibrary")]
		byte[] GetFingerDataEx (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1);

		/// <summary>
		/// Z is the JNI code for boolean, mapped to C# bool for p1, and the result is a PtBir
		/// object.
		/// </summary>
		[global::Android.Runtime.Register ("loadFingerEx", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;Z)Lcom/bralazo/android/ptapi/struct/PtBir;", "GetLoadFingerEx_Lcom_bralazo_android_ptapi_struct_PtInputBir_ZHandler:Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedIInvoker, PtLibrary")]
		global::Com.Bralazo.Android.Ptapi.Struct.PtBir LoadFingerEx (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, bool p1);

		[global::Android.Runtime.Register ("queryFingerData", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;I)I", "GetQueryFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IHandler:Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedIInvoker, PtLibrary")]
		int QueryFingerData (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1);

		/// <summary>
		/// Same shape as ControlLastMatchData: an int and a byte array, with no return value.
		/// </summary>
		[global::Android.Runtime.Register ("setDevicePrivateKey", "(I[B)V", "GetSetDevicePrivateKey_IarrayBHandler:Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedIInvoker, PtLibrary")]
		void SetDevicePrivateKey (int p0, byte[] p1);

		/// <summary>
		/// Three ints precede the byte array, so p3 must stay last.
		/// </summary>
		[global::Android.Runtime.Register ("setFingerDataEx", "(III[B)V", "GetSetFingerDataEx_IIIarrayBHandler:Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedIInvoker, PtLibrary")]
		void SetFingerDataEx (int p0, int p1, int p2, byte[] p3);

		/// <summary>
		/// The parameters follow SetFingerDataEx's ints-then-bytes pattern but lead with a
		/// PtInputBir, and a PtBir is returned.
		/// </summary>
		[global::Android.Runtime.Register ("setFingerDataExWrapped", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;II[B)Lcom/bralazo/android/ptapi/struct/PtBir;", "GetSetFingerDataExWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayBHandler:Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedIInvoker, PtLibrary")]
		global::Com.Bralazo.Android.Ptapi.Struct.PtBir SetFingerDataExWrapped (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1, int p2, byte[] p3);

		/// <summary>
		/// A single byte array is passed, with no return value.
		/// </summary>
		[global::Android.Runtime.Register ("setProfileWrapped", "([B)V", "GetSetProfileWrapped_arrayBHandler:Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedIInvoker, PtLibrary")]
		void SetProfileWrapped (byte[] p0);

		/// <summary>
		/// The only PtInputBir member taking no other arguments; it returns a PtBir.
		/// </summary>
		[global::Android.Runtime.Register ("storeFingerWrapped", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;)Lcom/bralazo/android/ptapi/struct/PtBir;", "GetStoreFingerWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_Handler:Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedIInvoker, PtLibrary")]
		global::Com.Bralazo.Android.Ptapi.Struct.PtBir StoreFingerWrapped (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0);

		/// <summary>
		/// A PtInputBir, two ints and a byte array go in, and a byte array comes out.
		/// </summary>
		[global::Android.Runtime.Register ("useFingerData", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;II[B)[B", "GetUseFingerData_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayBHandler:Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedIInvoker, PtLibrary")]
		byte[] UseFingerData (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1, int p2, byte[] p3);

		/// <summary>
		/// Four ints then a byte array, returning a byte array.
		/// </summary>
		[global::Android.Runtime.Register ("useSetFingerData", "(IIII[B)[B", "GetUseSetFingerData_IIIIarrayBHandler:Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedIInvoker, PtLibrary")]
		byte[] UseSetFingerData (int p0, int p1, int p2, int p3, byte[] p4);

		/// <summary>
		/// Six parameters end in a ByteArrayArgI, shown in C# as IByteArrayArgI. The connector name
		/// spells out every parameter type with underscores, which keeps each handler name
		/// distinct.
		/// </summary>
		[global::Android.Runtime.Register ("useSetFingerDataWrapped", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;III[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)Lcom/bralazo/android/ptapi/struct/PtBir;", "GetUseSetFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler:Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedIInvoker, PtLibrary")]
		global::Com.Bralazo.Android.Ptapi.Struct.PtBir UseSetFingerDataWrapped (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1, int p2, int p3, byte[] p4, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p5);

		/// <summary>
		/// Three ints then a byte array, returning a byte array.
		/// </summary>
		[global::Android.Runtime.Register ("useUpdateFingerData", "(III[B)[B", "GetUseUpdateFingerData_IIIarrayBHandler:Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedIInvoker, PtLibrary")]
		byte[] UseUpdateFingerData (int p0, int p1, int p2, byte[] p3);

		/// <summary>
		/// Like UseSetFingerDataWrapped, but with one fewer int before the byte array.
		/// </summary>
		[global::Android.Runtime.Register ("useUpdateFingerDataWrapped", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;II[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)Lcom/bralazo/android/ptapi/struct/PtBir;", "GetUseUpdateFingerDataWrapped_Lcom_bralazo_android_ptapi_struct_PtInputBir_IIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler:Com.Bralazo.Android.Ptapi.IPtConnectionAdvancedIInvoker, PtLibrary")]
		global::Com.Bralazo.Android.Ptapi.Struct.PtBir UseUpdateFingerDataWrapped (global::Com.Bralazo.Android.Ptapi.Struct.PtInputBir p0, int p1, int p2, byte[] p3, global::Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgI p4);

	}
}

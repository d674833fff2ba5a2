using System;
using Android.Runtime;
using Com.Bralazo.Android.Ptapi.Resultarg;
using Com.Bralazo.Android.Ptapi.Struct;
using Com.Bralazo.Android.Ptapi.Callback;

namespace Com.Bralazo.Android.Ptapi
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']"
	[Register ("com/bralazo/android/ptapi/PtConnectionI", "", "Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker")]
	public interface IPtConnectionI : IDisposable, IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='isStrongEncryptionEnabled' and count(parameter)=0]"
		bool IsStrongEncryptionEnabled {
			// This getter is bound to the Java method isStrongEncryptionEnabled. The JNI signature
			// "()Z" means it takes no arguments and returns a Java boolean, which surfaces here as
			// a C# bool. The connector string names GetIsStrongEncryptionEnabledHandler on
			// Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker in the PtLibrary assembly, and the
			// runtime looks all three up by name. If the handler, the invoker type or the assembly
			// is renamed without updating this string, the build still succeeds, but a Java-side
			// implementation of this interface can no longer be dispatched to managed code. The
			// Java name and signature must also match the Java interface exactly. If either is
			// edited on its own, the method lookup fails only when the member is first used.
			[Register ("isStrongEncryptionEnabled", "()Z", "GetIsStrongEncryptionEnabledHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='authentify' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("authentify", "(I[B)V", "GetAuthentify_IarrayBHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void Authentify (int p0, byte[] p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='authentifyAdv' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[Register ("authentifyAdv", "(I[B[B[BIIII)V", "GetAuthentifyAdv_IarrayBarrayBarrayBIIIIHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void AuthentifyAdv (int p0, byte[] p1, byte[] p2, byte[] p3, int p4, int p5, int p6, int p7);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='authentifyEx' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("authentifyEx", "(I[B)V", "GetAuthentifyEx_IarrayBHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void AuthentifyEx (int p0, byte[] p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='calibrate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("calibrate", "(I)V", "GetCalibrate_IHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void Calibrate (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("cancel", "(I)V", "GetCancel_IHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void Cancel (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='capture' and count(parameter)=6 and parameter[1][@type='byte'] and parameter[2][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[3][@type='int'] and parameter[4][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[5][@type='byte[]'] and parameter[6][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI']]"
		[Register ("capture", "(BLcom/bralazo/android/ptapi/resultarg/PtBirArgI;ILcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V", "GetCapture_BLcom_bralazo_android_ptapi_resultarg_PtBirArgI_ILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void Capture (sbyte p0, IPtBirArgI p1, int p2, IPtBirArgI p3, byte[] p4, IByteArrayArgI p5);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void Close ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='closeDevice' and count(parameter)=0]"
		[Register ("closeDevice", "()V", "GetCloseDeviceHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void CloseDevice ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='closeSession' and count(parameter)=0]"
		[Register ("closeSession", "()V", "GetCloseSessionHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void CloseSession ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='convertTemplate' and count(parameter)=3 and parameter[1][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("convertTemplate", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;IZ)Lcom/bralazo/android/ptapi/struct/PtBir;", "GetConvertTemplate_Lcom_bralazo_android_ptapi_struct_PtInputBir_IZHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		PtBir ConvertTemplate (PtInputBir p0, int p1, bool p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='convertTemplateEx' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='byte[]'] and parameter[7][@type='int']]"
		[Register ("convertTemplateEx", "(II[BII[BI)[B", "GetConvertTemplateEx_IIarrayBIIarrayBIHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		byte[] ConvertTemplateEx (int p0, int p1, byte[] p2, int p3, int p4, byte[] p5, int p6);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='deleteAllFingers' and count(parameter)=0]"
		[Register ("deleteAllFingers", "()V", "GetDeleteAllFingersHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void DeleteAllFingers ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='deleteFinger' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("deleteFinger", "(I)V", "GetDeleteFinger_IHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void DeleteFinger (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='detectFingerEx' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("detectFingerEx", "(II)V", "GetDetectFingerEx_IIHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void DetectFingerEx (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='enroll' and count(parameter)=9 and parameter[1][@type='byte'] and parameter[2][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[3][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[4][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[5][@type='byte[]'] and parameter[6][@type='int'] and parameter[7][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[8][@type='byte[]'] and parameter[9][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI']]"
		[Register ("enroll", "(BLcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;[BILcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V", "GetEnroll_BLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_arrayBILcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void Enroll (sbyte p0, PtInputBir p1, IPtBirArgI p2, IIntegerArgI p3, byte[] p4, int p5, IPtBirArgI p6, byte[] p7, IByteArrayArgI p8);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='extendedInfo' and count(parameter)=0]"
		[Register ("extendedInfo", "()Lcom/bralazo/android/ptapi/struct/PtExtendedInfo;", "GetExtendedInfoHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		PtExtendedInfo ExtendedInfo ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='formatInternalNVM' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("formatInternalNVM", "(I[B[B)V", "GetFormatInternalNVM_IarrayBarrayBHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void FormatInternalNVM (int p0, byte[] p1, byte[] p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='getAccessRights' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getAccessRights", "(I)[B", "GetGetAccessRights_IHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		byte[] GetAccessRights (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='getAppData' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getAppData", "(I)[B", "GetGetAppData_IHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		byte[] GetAppData (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='getAvailableMemory' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getAvailableMemory", "(I)I", "GetGetAvailableMemory_IHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		int GetAvailableMemory (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='getFingerData' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getFingerData", "(I)[B", "GetGetFingerData_IHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		byte[] GetFingerData (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='getImageFormat' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getImageFormat", "(I)Lcom/bralazo/android/ptapi/struct/PtImgFormat;", "GetGetImageFormat_IHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		PtImgFormat GetImageFormat (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='getLED' and count(parameter)=3 and parameter[1][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[2][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[3][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI']]"
		[Register ("getLED", "(Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;)V", "GetGetLED_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Handler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void GetLED (IIntegerArgI p0, IIntegerArgI p1, IIntegerArgI p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='getSessionCfgEx' and count(parameter)=1 and parameter[1][@type='short']]"
		[Register ("getSessionCfgEx", "(S)Ljava/lang/Object;", "GetGetSessionCfgEx_SHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		global::Java.Lang.Object GetSessionCfgEx (short p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='getSwipeInfo' and count(parameter)=3 and parameter[1][@type='com.bralazo.android.ptapi.resultarg.PtSwipeInfoArgI'] and parameter[2][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI'] and parameter[3][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI']]"
		[Register ("getSwipeInfo", "(Lcom/bralazo/android/ptapi/resultarg/PtSwipeInfoArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V", "GetGetSwipeInfo_Lcom_bralazo_android_ptapi_resultarg_PtSwipeInfoArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void GetSwipeInfo (IPtSwipeInfoArgI p0, IByteArrayArgI p1, IByteArrayArgI p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='grab' and count(parameter)=5 and parameter[1][@type='byte'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='byte[]'] and parameter[5][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI']]"
		[Register ("grab", "(BIZ[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)[B", "GetGrab_BIZarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		byte[] Grab (sbyte p0, int p1, bool p2, byte[] p3, IByteArrayArgI p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='grabWindow' and count(parameter)=11 and parameter[1][@type='byte'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='byte[]'] and parameter[11][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI']]"
		[Register ("grabWindow", "(BIZIIIIII[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)[B", "GetGrabWindow_BIZIIIIIIarrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		byte[] GrabWindow (sbyte p0, int p1, bool p2, int p3, int p4, int p5, int p6, int p7, int p8, byte[] p9, IByteArrayArgI p10);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='identifyMatchOnHost' and count(parameter)=10 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Boolean'] and parameter[4][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[5][@type='com.bralazo.android.ptapi.struct.PtInputBir[]'] and parameter[6][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[7][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[8][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[9][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI'] and parameter[10][@type='com.bralazo.android.ptapi.struct.PtMatchOnHostParams']]"
		[Register ("identifyMatchOnHost", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;Lcom/bralazo/android/ptapi/struct/PtInputBir;[Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;Lcom/bralazo/android/ptapi/struct/PtMatchOnHostParams;)S", "GetIdentifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_Handler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		short IdentifyMatchOnHost (Java.Lang.Integer p0, Java.Lang.Integer p1, Java.Lang.Boolean p2, PtInputBir p3, PtInputBir[] p4, IPtBirArgI p5, IIntegerArgI p6, IIntegerArgI p7, IByteArrayArgI p8, PtMatchOnHostParams p9);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='info' and count(parameter)=0]"
		[Register ("info", "()Lcom/bralazo/android/ptapi/struct/PtInfo;", "GetInfoHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		PtInfo Info ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='listAllFingers' and count(parameter)=0]"
		[Register ("listAllFingers", "()[Lcom/bralazo/android/ptapi/struct/PtFingerListItem;", "GetListAllFingersHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		PtFingerListItem [] ListAllFingers ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='loadFinger' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("loadFinger", "(IZ)Lcom/bralazo/android/ptapi/struct/PtBir;", "GetLoadFinger_IZHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		PtBir LoadFinger (int p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='navigate' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.bralazo.android.ptapi.callback.PtNavigationCallback'] and parameter[3][@type='byte[]']]"
		[Register ("navigate", "(ILcom/bralazo/android/ptapi/callback/PtNavigationCallback;[B)V", "GetNavigate_ILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayBHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void Navigate (int p0, IPtNavigationCallback p1, byte[] p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='navigateWithSleep' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.bralazo.android.ptapi.callback.PtNavigationCallback'] and parameter[4][@type='byte[]']]"
		[Register ("navigateWithSleep", "(IILcom/bralazo/android/ptapi/callback/PtNavigationCallback;[B)V", "GetNavigateWithSleep_IILcom_bralazo_android_ptapi_callback_PtNavigationCallback_arrayBHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void NavigateWithSleep (int p0, int p1, IPtNavigationCallback p2, byte[] p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='openSession' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("openSession", "(Ljava/lang/String;)V", "GetOpenSession_Ljava_lang_String_Handler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void OpenSession (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='scanQuality' and count(parameter)=0]"
		[Register ("scanQuality", "()I", "GetScanQualityHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		int ScanQuality ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='secureChannel' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("secureChannel", "(III)V", "GetSecureChannel_IIIHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void SecureChannel (int p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='secureChannelEx' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("secureChannelEx", "(IIII)V", "GetSecureChannelEx_IIIIHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void SecureChannelEx (int p0, int p1, int p2, int p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='setAppData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("setAppData", "(I[B)V", "GetSetAppData_IarrayBHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void SetAppData (int p0, byte[] p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='setFingerData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("setFingerData", "(I[B)V", "GetSetFingerData_IarrayBHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void SetFingerData (int p0, byte[] p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='setFingerPayload' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("setFingerPayload", "(I[B)V", "GetSetFingerPayload_IarrayBHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void SetFingerPayload (int p0, byte[] p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='setGUICallbacks' and count(parameter)=2 and parameter[1][@type='com.bralazo.android.ptapi.callback.PtGuiStreamingCallback'] and parameter[2][@type='com.bralazo.android.ptapi.callback.PtGuiStateCallback']]"
		[Register ("setGUICallbacks", "(Lcom/bralazo/android/ptapi/callback/PtGuiStreamingCallback;Lcom/bralazo/android/ptapi/callback/PtGuiStateCallback;)V", "GetSetGUICallbacks_Lcom_bralazo_android_ptapi_callback_PtGuiStreamingCallback_Lcom_bralazo_android_ptapi_callback_PtGuiStateCallback_Handler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void SetGUICallbacks (IPtGuiStreamingCallback p0, IPtGuiStateCallback p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='setImageFormat' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.bralazo.android.ptapi.struct.PtImgFormat'] and parameter[3][@type='int']]"
		[Register ("setImageFormat", "(ILcom/bralazo/android/ptapi/struct/PtImgFormat;I)V", "GetSetImageFormat_ILcom_bralazo_android_ptapi_struct_PtImgFormat_IHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void SetImageFormat (int p0, PtImgFormat p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='setLED' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setLED", "(III)V", "GetSetLED_IIIHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void SetLED (int p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='setSessionCfgEx' and count(parameter)=2 and parameter[1][@type='short'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setSessionCfgEx", "(SLjava/lang/Object;)V", "GetSetSessionCfgEx_SLjava_lang_Object_Handler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void SetSessionCfgEx (short p0, Java.Lang.Object p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='sleep' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.bralazo.android.ptapi.callback.PtIdleCallback']]"
		[Register ("sleep", "(ILcom/bralazo/android/ptapi/callback/PtIdleCallback;)I", "GetSleep_ILcom_bralazo_android_ptapi_callback_PtIdleCallback_Handler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		int Sleep (int p0, IPtIdleCallback p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='sleepThenCapture' and count(parameter)=9 and parameter[1][@type='com.bralazo.android.ptapi.callback.PtIdleCallback'] and parameter[2][@type='byte'] and parameter[3][@type='int'] and parameter[4][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[5][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[6][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[7][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[8][@type='byte[]'] and parameter[9][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI']]"
		[Register ("sleepThenCapture", "(Lcom/bralazo/android/ptapi/callback/PtIdleCallback;BILcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V", "GetSleepThenCapture_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BILcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void SleepThenCapture (IPtIdleCallback p0, sbyte p1, int p2, IIntegerArgI p3, IIntegerArgI p4, IPtBirArgI p5, IPtBirArgI p6, byte[] p7, IByteArrayArgI p8);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='sleepThenGrab' and count(parameter)=9 and parameter[1][@type='com.bralazo.android.ptapi.callback.PtIdleCallback'] and parameter[2][@type='byte'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[6][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[7][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI'] and parameter[8][@type='byte[]'] and parameter[9][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI']]"
		[Register ("sleepThenGrab", "(Lcom/bralazo/android/ptapi/callback/PtIdleCallback;BIZLcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)V", "GetSleepThenGrab_Lcom_bralazo_android_ptapi_callback_PtIdleCallback_BIZLcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void SleepThenGrab (IPtIdleCallback p0, sbyte p1, int p2, bool p3, IIntegerArgI p4, IIntegerArgI p5, IByteArrayArgI p6, byte[] p7, IByteArrayArgI p8);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='storeFinger' and count(parameter)=1 and parameter[1][@type='com.bralazo.android.ptapi.struct.PtInputBir']]"
		[Register ("storeFinger", "(Lcom/bralazo/android/ptapi/struct/PtInputBir;)I", "GetStoreFinger_Lcom_bralazo_android_ptapi_struct_PtInputBir_Handler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		int StoreFinger (PtInputBir p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='transact' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("transact", "([B)[B", "GetTransact_arrayBHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		byte[] Transact (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='updateFingerPayload' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register ("updateFingerPayload", "(II[B)V", "GetUpdateFingerPayload_IIarrayBHandler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		void UpdateFingerPayload (int p0, int p1, byte[] p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='verify' and count(parameter)=13 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Boolean'] and parameter[4][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[5][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[6][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[7][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[8][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI'] and parameter[9][@type='int'] and parameter[10][@type='boolean'] and parameter[11][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[12][@type='byte[]'] and parameter[13][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI']]"
		[Register ("verify", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;IZLcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)Z", "GetVerify_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		bool Verify (Java.Lang.Integer p0, Java.Lang.Integer p1, Java.Lang.Boolean p2, PtInputBir p3, IPtBirArgI p4, IIntegerArgI p5, IIntegerArgI p6, IByteArrayArgI p7, int p8, bool p9, IPtBirArgI p10, byte[] p11, IByteArrayArgI p12);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='verifyAll' and count(parameter)=12 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Boolean'] and parameter[4][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[5][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[6][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[7][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI'] and parameter[8][@type='int'] and parameter[9][@type='boolean'] and parameter[10][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[11][@type='byte[]'] and parameter[12][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI']]"
		[Register ("verifyAll", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;IZLcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)I", "GetVerifyAll_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		int VerifyAll (Java.Lang.Integer p0, Java.Lang.Integer p1, Java.Lang.Boolean p2, IPtBirArgI p3, IIntegerArgI p4, IIntegerArgI p5, IByteArrayArgI p6, int p7, bool p8, IPtBirArgI p9, byte[] p10, IByteArrayArgI p11);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='verifyEx' and count(parameter)=13 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Boolean'] and parameter[4][@type='com.bralazo.android.ptapi.struct.PtInputBir[]'] and parameter[5][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[6][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[7][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[8][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI'] and parameter[9][@type='int'] and parameter[10][@type='boolean'] and parameter[11][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[12][@type='byte[]'] and parameter[13][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI']]"
		[Register ("verifyEx", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;[Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;IZLcom/bralazo/android/ptapi/resultarg/PtBirArgI;[BLcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)S", "GetVerifyEx_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_arrayLcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_IZLcom_bralazo_android_ptapi_resultarg_PtBirArgI_arrayBLcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		short VerifyEx (Java.Lang.Integer p0, Java.Lang.Integer p1, Java.Lang.Boolean p2, PtInputBir[] p3, IPtBirArgI p4, IIntegerArgI p5, IIntegerArgI p6, IByteArrayArgI p7, int p8, bool p9, IPtBirArgI p10, byte[] p11, IByteArrayArgI p12);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='verifyMatch' and count(parameter)=9 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Boolean'] and parameter[4][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[5][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[6][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[7][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[8][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[9][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI']]"
		[Register ("verifyMatch", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;)Z", "GetVerifyMatch_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Handler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		bool VerifyMatch (Java.Lang.Integer p0, Java.Lang.Integer p1, Java.Lang.Boolean p2, PtInputBir p3, PtInputBir p4, IPtBirArgI p5, IIntegerArgI p6, IIntegerArgI p7, IByteArrayArgI p8);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bralazo.android.ptapi']/interface[@name='PtConnectionI']/method[@name='verifyMatchOnHost' and count(parameter)=10 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Boolean'] and parameter[4][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[5][@type='com.bralazo.android.ptapi.struct.PtInputBir'] and parameter[6][@type='com.bralazo.android.ptapi.resultarg.PtBirArgI'] and parameter[7][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[8][@type='com.bralazo.android.ptapi.resultarg.IntegerArgI'] and parameter[9][@type='com.bralazo.android.ptapi.resultarg.ByteArrayArgI'] and parameter[10][@type='com.bralazo.android.ptapi.struct.PtMatchOnHostParams']]"
		[Register ("verifyMatchOnHost", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Boolean;Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/struct/PtInputBir;Lcom/bralazo/android/ptapi/resultarg/PtBirArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/IntegerArgI;Lcom/bralazo/android/ptapi/resultarg/ByteArrayArgI;Lcom/bralazo/android/ptapi/struct/PtMatchOnHostParams;)Z", "GetVerifyMatchOnHost_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Boolean_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_struct_PtInputBir_Lcom_bralazo_android_ptapi_resultarg_PtBirArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_IntegerArgI_Lcom_bralazo_android_ptapi_resultarg_ByteArrayArgI_Lcom_bralazo_android_ptapi_struct_PtMatchOnHostParams_Handler:Com.Bralazo.Android.Ptapi.IPtConnectionIInvoker, PtLibrary")]
		bool VerifyMatchOnHost (Java.Lang.Integer p0, Java.Lang.Integer p1, Java.Lang.Boolean p2, PtInputBir p3, PtInputBir p4, IPtBirArgI p5, IIntegerArgI p6, IIntegerArgI p7, IByteArrayArgI p8, PtMatchOnHostParams p9);

	}
}

/*
 * Binds the library's Java global interface to C#, with initialization and termination, device
 * enumeration, global info and three ways to obtain an IPtConnectionI. Each member's Register
 * attribute maps it to a Java method name and a JNI signature, and names a handler on
 * IPtGlobalIInvoker in the PtLibrary assembly. These declarations do not enforce any call order.
 */
using System;

using Android.Runtime;

using JniCallback = Com.Bralazo.Android.Ptapi.Callback;
using JniStruct = Com.Bralazo.Android.Ptapi.Struct;

namespace Com.Bralazo.Android.Ptapi
{
    /// <summary>
    /// Trida predstavuje rozhrani globalni PtApi knihovny v OO programovacim jazyku Java.
    /// </summary>
    [Register("com/bralazo/android/ptapi/PtGlobalI", "", "Com.Bralazo.Android.Ptapi.IPtGlobalIInvoker")]
    public interface IPtGlobalI : IJavaObject, IDisposable
    {
        /// <summary>
        /// Takes a Java String and returns an array of PtDeviceListItem, marshalled from a Java
        /// object array.
        /// </summary>
        [Register("enumerateDevices", "(Ljava/lang/String;)[Lcom/bralazo/android/ptapi/struct/PtDeviceListItem;", "GetEnumerateDevices_Ljava_lang_String_Handler:Com.Bralazo.Android.Ptapi.IPtGlobalIInvoker, PtLibrary")]
        JniStruct.PtDeviceListItem[] EnumerateDevices(string p0);

        [Register("globalInfo", "()Lcom/bralazo/android/ptapi/struct/PtGlobalInfo;", "GetGlobalInfoHandler:Com.Bralazo.Android.Ptapi.IPtGlobalIInvoker, PtLibrary")]
        JniStruct.PtGlobalInfo GlobalInfo();

        [Register("initialize", "()V", "GetInitializeHandler:Com.Bralazo.Android.Ptapi.IPtGlobalIInvoker, PtLibrary")]
        void Initialize();

        /// <summary>
        /// Like Initialize, but passes one Java int.
        /// </summary>
        [Register("initializeEx", "(I)V", "GetInitializeEx_IHandler:Com.Bralazo.Android.Ptapi.IPtGlobalIInvoker, PtLibrary")]
        void InitializeEx(int p0);

        /// <summary>
        /// Open and OpenDevice share the same signature, a String in and a PtConnectionI out, and
        /// differ only in the Java method each binds.
        /// </summary>
        [Register("open", "(Ljava/lang/String;)Lcom/bralazo/android/ptapi/PtConnectionI;", "GetOpen_Ljava_lang_String_Handler:Com.Bralazo.Android.Ptapi.IPtGlobalIInvoker, PtLibrary")]
        IPtConnectionI Open(string p0);

        [Register("openDevice", "(Ljava/lang/String;)Lcom/bralazo/android/ptapi/PtConnectionI;", "GetOpenDevice_Ljava_lang_String_Handler:Com.Bralazo.Android.Ptapi.IPtGlobalIInvoker, PtLibrary")]
        IPtConnectionI OpenDevice(string p0);

        /// <summary>
        /// Takes a managed IPtCommCallback implementation instead of a string, so the Java side
        /// receives a callback whose byte[] CommCallbackInvoke it can call.
        /// </summary>
        [Register("openRemote", "(Lcom/bralazo/android/ptapi/callback/PtCommCallback;)Lcom/bralazo/android/ptapi/PtConnectionI;", "GetOpenRemote_Lcom_bralazo_android_ptapi_callback_PtCommCallback_Handler:Com.Bralazo.Android.Ptapi.IPtGlobalIInvoker, PtLibrary")]
        IPtConnectionI OpenRemote(JniCallback.IPtCommCallback p0);

        /// <summary>
        /// The signature ()V takes no arguments and returns nothing.
        /// </summary>
        [Register("terminate", "()V", "GetTerminateHandler:Com.Bralazo.Android.Ptapi.IPtGlobalIInvoker, PtLibrary")]
        void Terminate();
    }
}

/*
 * Binds a Java callback whose single method receives two ints, a signed byte, a PtGuiSampleImage
 * from the Struct namespace and a byte array, and returns a byte.
 */
using System;
using Android.Runtime;

using JniStruct = Com.Bralazo.Android.Ptapi.Struct;

namespace Com.Bralazo.Android.Ptapi.Callback
{
    /// <summary>
    /// Trida predstavuje callback pro grafickou stavovou funkci.
    /// </summary>
    [Register("com/bralazo/android/ptapi/callback/PtGuiStateCallback", "", "Com.Bralazo.Android.Ptapi.Callback.IPtGuiStateCallbackInvoker")]
    public interface IPtGuiStateCallback : IJavaObject, IDisposable
    {
        /// <summary>
        /// Java byte is signed, so the third argument and the result both map to sbyte, with range
        /// -128 to 127.
        /// </summary>
        [Register("guiStateCallbackInvoke", "(IIBLcom/bralazo/android/ptapi/struct/PtGuiSampleImage;[B)B", "GetGuiStateCallbackInvoke_IIBLcom_bralazo_android_ptapi_struct_PtGuiSampleImage_arrayBHandler:Com.Bralazo.Android.Ptapi.Callback.IPtGuiStateCallbackInvoker, PtLibrary")]
        sbyte GuiStateCallbackInvoke(int p0, int p1, sbyte p2, JniStruct.PtGuiSampleImage p3, byte[] p4);
    }
}

/*
 * Binds a Java callback interface so that managed code can implement it or call it;
 * IPtGlobalI.OpenRemote takes it as its parameter.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Callback
{
    /// <summary>
    /// Trida slouzi jako callback reference pro vzdaleny pristup.
    /// </summary>
    [Register("com/bralazo/android/ptapi/callback/PtCommCallback", "", "Com.Bralazo.Android.Ptapi.Callback.IPtCommCallbackInvoker")]
    public interface IPtCommCallback : IJavaObject, IDisposable
    {
        /// <summary>
        /// The JNI signature ([B)[B means it takes one Java byte array and returns one, marshalled
        /// to and from managed byte[].
        /// </summary>
        [Register("commCallbackInvoke", "([B)[B", "GetCommCallbackInvoke_arrayBHandler:Com.Bralazo.Android.Ptapi.Callback.IPtCommCallbackInvoker, PtLibrary")]
        byte[] CommCallbackInvoke(byte[] p0);
    }
}

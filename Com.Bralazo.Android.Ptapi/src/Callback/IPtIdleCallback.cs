/*
 * Binds a Java callback with one parameterless method that returns a byte.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Callback
{
    [Register("com/bralazo/android/ptapi/callback/PtIdleCallback", "", "Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallbackInvoker")]
    public interface IPtIdleCallback : IJavaObject, IDisposable
    {
        /// <summary>
        /// The signature ()B returns a Java byte, which arrives as sbyte.
        /// </summary>
        [Register("idleCallbackInvoke", "()B", "GetIdleCallbackInvokeHandler:Com.Bralazo.Android.Ptapi.Callback.IPtIdleCallbackInvoker, PtLibrary")]
        sbyte IdleCallbackInvoke();
    }
}

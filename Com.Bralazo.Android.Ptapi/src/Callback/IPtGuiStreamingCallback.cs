/*
 * Binds a Java callback with one parameterless void method; the invoker type named in the
 * attribute wraps Java instances as this interface.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Callback
{
    /// <summary>
    /// Trida predstavuje callback pro funkci pracujici v grafickem rezimu.
    /// </summary>
    [Register("com/bralazo/android/ptapi/callback/PtGuiStreamingCallback", "", "Com.Bralazo.Android.Ptapi.Callback.IPtGuiStreamingCallbackInvoker")]
    public interface IPtGuiStreamingCallback : IJavaObject, IDisposable
    {
        /// <summary>
        /// The signature ()V has no arguments and no result, so nothing is marshalled in either
        /// direction.
        /// </summary>
        [Register("guiStreamingCallbackInvoke", "()V", "GetGuiStreamingCallbackInvokeHandler:Com.Bralazo.Android.Ptapi.Callback.IPtGuiStreamingCallbackInvoker, PtLibrary")]
        void GuiStreamingCallbackInvoke();
    }
}

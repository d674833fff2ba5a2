/*
 * Adds the argumentless, void guiStreamingCallbackInvoke to the partial
 * IPtGuiStreamingCallbackInvoker. Java calls reach the managed implementation through a lazily
 * cached delegate. Managed calls look up the "()V" method ID once per instance and invoke it with
 * no arguments.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Callback
{
    internal partial class IPtGuiStreamingCallbackInvoker
    {
        static Delegate cb_guiStreamingCallbackInvoke;

        static Delegate GetGuiStreamingCallbackInvokeHandler ()
        {
            if (cb_guiStreamingCallbackInvoke == null)
                cb_guiStreamingCallbackInvoke = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GuiStreamingCallbackInvoke);
            return cb_guiStreamingCallbackInvoke;
        }

        /// <summary>
        /// Nothing is marshalled; the native this is only resolved to its managed wrapper before
        /// the call.
        /// </summary>
        static void n_GuiStreamingCallbackInvoke (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<IPtGuiStreamingCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.GuiStreamingCallbackInvoke ();
        }

        IntPtr id_guiStreamingCallbackInvoke;

        public unsafe void GuiStreamingCallbackInvoke ()
        {
            if (id_guiStreamingCallbackInvoke == IntPtr.Zero)
                id_guiStreamingCallbackInvoke = JNIEnv.GetMethodID (class_ref, "guiStreamingCallbackInvoke", "()V");
            JNIEnv.CallVoidMethod (Handle, id_guiStreamingCallbackInvoke);
        }
    }
}

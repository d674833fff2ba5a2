/*
 * Binds a Java holder of one PtSwipeInfo object, shaped like the PtBir holder: a Value property
 * whose accessors each carry their own Register attribute that maps to Java getValue and setValue.
 */
using System;

using Android.Runtime;

using JniStruct = Com.Bralazo.Android.Ptapi.Struct;

namespace Com.Bralazo.Android.Ptapi.Resultarg
{
    /// <summary>
    /// Trida implementujici hodnotu typu PtSwipeInfo.
    /// </summary>
    [Register("com/bralazo/android/ptapi/resultarg/PtSwipeInfoArgI", "", "Com.Bralazo.Android.Ptapi.Resultarg.IPtSwipeInfoArgIInvoker")]
    public interface IPtSwipeInfoArgI : IJavaObject, IDisposable
    {
        JniStruct.PtSwipeInfo Value
        {
            // Reads call getValue, which returns a PtSwipeInfo reference; writes call setValue
            // with one, which returns void.
            [Register("getValue", "()Lcom/bralazo/android/ptapi/struct/PtSwipeInfo;", "GetGetValueHandler:Com.Bralazo.Android.Ptapi.Resultarg.IPtSwipeInfoArgIInvoker, PtLibrary")]
            get;
            [Register("setValue", "(Lcom/bralazo/android/ptapi/struct/PtSwipeInfo;)V", "GetSetValue_Lcom_bralazo_android_ptapi_struct_PtSwipeInfo_Handler:Com.Bralazo.Android.Ptapi.Resultarg.IPtSwipeInfoArgIInvoker, PtLibrary")]
            set;
        }
    }
}

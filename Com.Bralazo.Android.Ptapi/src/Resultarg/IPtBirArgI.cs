/*
 * Binds a Java holder of one PtBir object from the Struct namespace and exposes its Java getter
 * and setter as a single Value property; the JniStruct alias keeps the type names short.
 */
using System;
using Android.Runtime;

using JniStruct = Com.Bralazo.Android.Ptapi.Struct;

namespace Com.Bralazo.Android.Ptapi.Resultarg
{
    /// <summary>
    /// Trida implementujici hodnotu typu PtBir.
    /// </summary>
    [Register("com/bralazo/android/ptapi/resultarg/PtBirArgI", "", "Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgIInvoker")]
    public interface IPtBirArgI : IJavaObject, IDisposable
    {
        JniStruct.PtBir Value
        {
            // Per each accessor's JNI signature, get returns a
            // com/bralazo/android/ptapi/struct/PtBir reference and set takes one.
            [Register("getValue", "()Lcom/bralazo/android/ptapi/struct/PtBir;", "GetGetValueHandler:Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgIInvoker, PtLibrary")]
            get;
            [Register("setValue", "(Lcom/bralazo/android/ptapi/struct/PtBir;)V", "GetSetValue_Lcom_bralazo_android_ptapi_struct_PtBir_Handler:Com.Bralazo.Android.Ptapi.Resultarg.IPtBirArgIInvoker, PtLibrary")]
            set;
        }
    }
}

/*
 * Binds a Java callback that receives a PtNavigationData object and returns a byte; the JniStruct
 * alias shortens the Struct namespace.
 */
using System;
using Android.Runtime;

using JniStruct = Com.Bralazo.Android.Ptapi.Struct;

namespace Com.Bralazo.Android.Ptapi.Callback
{
    [Register("com/bralazo/android/ptapi/callback/PtNavigationCallback", "", "Com.Bralazo.Android.Ptapi.Callback.IPtNavigationCallbackInvoker")]
    public interface IPtNavigationCallback : IJavaObject, IDisposable
    {
        /// <summary>
        /// Takes one com/bralazo/android/ptapi/struct/PtNavigationData reference and returns a Java
        /// byte, which C# sees as sbyte.
        /// </summary>
        [Register("navigationCallbackInvoke", "(Lcom/bralazo/android/ptapi/struct/PtNavigationData;)B", "GetNavigationCallbackInvoke_Lcom_bralazo_android_ptapi_struct_PtNavigationData_Handler:Com.Bralazo.Android.Ptapi.Callback.IPtNavigationCallbackInvoker, PtLibrary")]
        sbyte NavigationCallbackInvoke(JniStruct.PtNavigationData p0);
    }
}

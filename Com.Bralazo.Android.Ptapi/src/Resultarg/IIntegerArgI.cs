/*
 * Binds a Java holder of one int, which the summary calls an output parameter of native calls; the
 * Java getValue and setValue pair surfaces as the Value property.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Resultarg
{
    /// <summary>
    /// Trida reprezentujici celociselne vystupni parametry nativnich PtApi funkci.
    /// </summary>
    [Register("com/bralazo/android/ptapi/resultarg/IntegerArgI", "", "Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgIInvoker")]
    public interface IIntegerArgI : IJavaObject, IDisposable
    {
        int Value
        {
            [Register("getValue", "()I", "GetGetValueHandler:Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgIInvoker, PtLibrary")]
            get;
            [Register("setValue", "(I)V", "GetSetValue_IHandler:Com.Bralazo.Android.Ptapi.Resultarg.IIntegerArgIInvoker, PtLibrary")]
            set;
        }
    }
}

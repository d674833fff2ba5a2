/*
 * Binds a Java holder of one byte array; unlike the integer and struct holders, its get and set
 * stay as two methods instead of one Value property.
 */
using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Resultarg
{
    /// <summary>
    /// Trida implementujici jednorozměrného pole hodnot typu byte.
    /// </summary>
    [Register("com/bralazo/android/ptapi/resultarg/ByteArrayArgI", "", "Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgIInvoker")]
    public interface IByteArrayArgI : IJavaObject, IDisposable
    {
        /// <summary>
        /// The signature ()[B returns the held Java byte array as managed byte[].
        /// </summary>
        [Register("getValue", "()[B", "GetGetValueHandler:Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgIInvoker, PtLibrary")]
        byte[] GetValue();

        [Register("setValue", "([B)V", "GetSetValue_arrayBHandler:Com.Bralazo.Android.Ptapi.Resultarg.IByteArrayArgIInvoker, PtLibrary")]
        void SetValue(byte[] p0);
    }
}

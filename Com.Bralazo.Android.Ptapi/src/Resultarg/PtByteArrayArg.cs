using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Resultarg
{
    /// <summary>
    /// A managed ByteArrayArgI: handed to Java, which calls setValue on it with the resulting bytes.
    /// </summary>
    public class PtByteArrayArg : Java.Lang.Object, IByteArrayArgI
    {
        byte[] value;

        public PtByteArrayArg ()
        {
        }

        public PtByteArrayArg (byte[] value)
        {
            this.value = value;
        }

        public byte[] GetValue ()
        {
            return value;
        }

        public void SetValue (byte[] p0)
        {
            value = p0;
        }
    }
}

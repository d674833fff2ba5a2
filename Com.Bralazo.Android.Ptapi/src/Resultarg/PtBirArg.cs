using System;
using Android.Runtime;

namespace Com.Bralazo.Android.Ptapi.Resultarg
{
    /// <summary>
    /// A managed PtBirArgI: handed to Java, which calls setValue on it with the resulting PtBir.
    /// </summary>
    public class PtBirArg : Java.Lang.Object, IPtBirArgI
    {
        public PtBirArg ()
        {
        }

        public PtBirArg (Com.Bralazo.Android.Ptapi.Struct.PtBir value)
        {
            Value = value;
        }

        public Com.Bralazo.Android.Ptapi.Struct.PtBir Value { get; set; }
    }
}

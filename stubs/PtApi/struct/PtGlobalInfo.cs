// Stand-in of the PTAPI SDK's Java class com.bralazo.android.ptapi.struct.PtGlobalInfo (its public fields).
namespace com.bralazo.android.ptapi.@struct
{
    public class PtGlobalInfo
    {
        public int apiVersion;
        public int flags;
        public int functionalityMask;
    }
}

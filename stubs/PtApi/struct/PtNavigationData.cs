// Stand-in of the PTAPI SDK's Java class com.bralazo.android.ptapi.struct.PtNavigationData (its public fields).
namespace com.bralazo.android.ptapi.@struct
{
    public class PtNavigationData
    {
        public short dx;
        public short dy;
        public short signalBits;
    }
}

// Stand-in of the PTAPI SDK's Java class com.bralazo.android.ptapi.struct.PtMatchOnHostParams (its public fields).
namespace com.bralazo.android.ptapi.@struct
{
    public class PtMatchOnHostParams
    {
        public sbyte identificationThreshold;
        public int securitySetting;
        public int version;
    }
}

// Stand-in of the PTAPI SDK's Java class com.bralazo.android.ptapi.struct.PtExtendedInfo (its public fields).
namespace com.bralazo.android.ptapi.@struct
{
    public class PtExtendedInfo
    {
        public int guiVersion;
        public byte[] hwId;
        public int version;
    }
}

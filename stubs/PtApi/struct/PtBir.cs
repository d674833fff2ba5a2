// Stand-in of the PTAPI SDK's Java class com.bralazo.android.ptapi.struct.PtBir (its public fields).
namespace com.bralazo.android.ptapi.@struct
{
    public class PtBir
    {
        public byte[] data;
        public int factorsMask;
        public short formatID;
        public short formatOwner;
        public sbyte headerVersion;
        public sbyte purpose;
        public sbyte quality;
        public sbyte type;
    }
}

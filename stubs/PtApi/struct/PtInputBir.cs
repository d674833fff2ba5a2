// Stand-in of the PTAPI SDK's Java class com.bralazo.android.ptapi.struct.PtInputBir (its public fields).
namespace com.bralazo.android.ptapi.@struct
{
    public class PtInputBir
    {
        public PtBir bir;
        public sbyte form;
        public int slotNr;
    }
}

// Stand-in of the PTAPI SDK's Java class com.bralazo.android.ptapi.struct.PtFingerListItem (its public fields).
namespace com.bralazo.android.ptapi.@struct
{
    public class PtFingerListItem
    {
        public byte[] fingerData;
        public int slotNr;
    }
}

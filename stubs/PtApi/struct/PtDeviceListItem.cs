// Stand-in of the PTAPI SDK's Java class com.bralazo.android.ptapi.struct.PtDeviceListItem (its public fields).
namespace com.bralazo.android.ptapi.@struct
{
    public class PtDeviceListItem
    {
        public string dsnSubString;
        public byte[] id;
    }
}

// Stand-in of the PTAPI SDK's Java class com.bralazo.android.ptapi.struct.PtSwipeInfo (its public fields).
namespace com.bralazo.android.ptapi.@struct
{
    public class PtSwipeInfo
    {
    }
}

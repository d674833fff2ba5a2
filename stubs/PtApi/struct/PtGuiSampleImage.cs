// Stand-in of the PTAPI SDK's Java class com.bralazo.android.ptapi.struct.PtGuiSampleImage (its public fields).
namespace com.bralazo.android.ptapi.@struct
{
    public class PtGuiSampleImage
    {
        public int height;
        public byte[] imageData;
        public int width;
    }
}

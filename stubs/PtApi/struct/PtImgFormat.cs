// Stand-in of the PTAPI SDK's Java class com.bralazo.android.ptapi.struct.PtImgFormat (its public fields).
namespace com.bralazo.android.ptapi.@struct
{
    public class PtImgFormat
    {
        public short compressMode;
        public short flags;
        public sbyte inBpp;
        public short inXDpi;
        public short inYDpi;
        public sbyte outBpp;
        public short outXDpi;
        public short outYDpi;
        public short powerMode;
    }
}

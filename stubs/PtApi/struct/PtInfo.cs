// Stand-in of the PTAPI SDK's Java class com.bralazo.android.ptapi.struct.PtInfo (its public fields).
namespace com.bralazo.android.ptapi.@struct
{
    public class PtInfo
    {
        public int authentifyId;
        public int companionVendorCode;
        public int fwConfig;
        public int fwFunctionality;
        public int fwMinNextVersion;
        public int fwVariant;
        public int fwVersion;
        public int id;
        public short imageHeight;
        public short imageWidth;
        public int maxGrabWindow;
        public int sensorType;
        public int usage;
    }
}

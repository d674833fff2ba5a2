// Stand-in of the PTAPI SDK's Java class com.bralazo.android.ptapi.usb.PtUsbHost: the sensor is always attached.
namespace com.bralazo.android.ptapi.usb
{
    public class PtUsbHost
    {
        public static bool PtUsbCheckDevice(object context, int deviceIndex) => Sensor.Attached;
    }
}

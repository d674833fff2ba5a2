// Stand-in of the fingerprint sensor's touch on the device: `finger <n>` in the shell puts finger n on the PTAPI sensor (stubs/PtApi).
using System;
using System.Threading;

namespace StandIn
{
    public partial class Device
    {
        // The sensor (stubs/PtApi, com.bralazo.android.ptapi.Sensor) reads the finger from this AppDomain slot; 0 lifts it.
        public const string FingerSlot = "StandIn.Finger";

        public static int FingerOnSensor => AppDomain.CurrentDomain.GetData(FingerSlot) is int n ? n : 0;

        // An exception a Java.Lang.Thread's Run lets out ends the app, as on a phone.
        internal void ReportCrash(Exception e) => Crash(e);

        public void Finger(int n)
        {
            AppDomain.CurrentDomain.SetData(FingerSlot, n);
            // the app's sensor thread polls the sensor; give it time to take the finger and post its messages
            Thread.Sleep(300);
            Idle();
        }
    }
}

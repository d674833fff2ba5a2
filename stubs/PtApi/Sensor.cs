// Stand-in of the fingerprint sensor behind the PTAPI SDK: the finger lying on it, the images and templates it makes, its template slots.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace com.bralazo.android.ptapi
{
    public static class Sensor
    {
        // StandIn.Device.Finger(n) puts finger n on the sensor by setting this AppDomain slot (0 = no finger).
        public const string FingerSlot = "StandIn.Finger";
        public static bool Attached = true;
        public const int ImageWidth = 192;
        public const int ImageHeight = 192;
        const byte Magic0 = (byte)'T', Magic1 = (byte)'F';

        public static int Finger => AppDomain.CurrentDomain.GetData(FingerSlot) is int n ? n : 0;

        public static void Put(int finger) => AppDomain.CurrentDomain.SetData(FingerSlot, finger);

        // A grey image of the finger's ridges: its pattern depends on the finger only.
        public static byte[] Image(int finger, int width, int height)
        {
            var image = new byte[width * height];
            double fx = 0.15 + finger % 7 * 0.03, fy = 0.11 + finger % 5 * 0.04;
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++) {
                    double dx = x - width / 2.0, dy = y - height / 2.0;
                    double inside = dx * dx / (width * width / 4.0) + dy * dy / (height * height / 4.0);
                    image[y * width + x] = inside > 1 ? (byte)255 : (byte)(128 + 100 * Math.Sin(Math.Sqrt(dx * dx * fx + dy * dy * fy) + finger));
                }
            return image;
        }

        // The template of a finger: a header naming the finger and minutiae-like bytes derived from it.
        public static byte[] Template(int finger)
        {
            var t = new byte[38];
            t[0] = Magic0; t[1] = Magic1;
            BitConverter.GetBytes(finger).CopyTo(t, 2);
            for (int i = 6; i < t.Length; i++) t[i] = (byte)((finger * 37 + i * 11 + finger * i) % 251);
            return t;
        }

        public static int FingerOf(byte[] template)
            => template != null && template.Length >= 6 && template[0] == Magic0 && template[1] == Magic1 ? BitConverter.ToInt32(template, 2) : 0;

        public static bool Match(byte[] a, byte[] b) => FingerOf(a) != 0 && FingerOf(a) == FingerOf(b);

        // ---- template slots (the sensor's non-volatile memory), kept in a file under the device's HOME ----
        public sealed class Slot { public int Nr; public byte[] Template; public byte[] Data = new byte[0]; }
        static readonly object nvmLock = new object();

        static string NvmPath => Path.Combine(System.Environment.GetEnvironmentVariable("HOME") ?? Path.GetTempPath(), "ptapi-nvm.txt");

        public static T Nvm<T>(Func<SortedDictionary<int, Slot>, T> use, bool write)
        {
            lock (nvmLock) {
                var slots = new SortedDictionary<int, Slot>();
                var path = NvmPath;
                if (File.Exists(path))
                    foreach (var line in File.ReadAllLines(path)) {
                        var p = line.Split('|');
                        if (p.Length < 3) continue;
                        var s = new Slot { Nr = int.Parse(p[0]), Template = Convert.FromBase64String(p[1]), Data = Convert.FromBase64String(p[2]) };
                        slots[s.Nr] = s;
                    }
                var r = use(slots);
                if (write) {
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    File.WriteAllLines(path, slots.Values.Select(s => s.Nr + "|" + Convert.ToBase64String(s.Template) + "|" + Convert.ToBase64String(s.Data ?? new byte[0])));
                }
                return r;
            }
        }
    }
}

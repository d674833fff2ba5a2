// Stand-in of the PTAPI SDK's Java class com.bralazo.android.ptapi.PtConnection: the sensor operations the app reaches.
using System;
using System.Linq;
using System.Threading;
using com.bralazo.android.ptapi.callback;
using com.bralazo.android.ptapi.resultarg;
using com.bralazo.android.ptapi.@struct;

namespace com.bralazo.android.ptapi
{
    public class PtConnection : PtConnectionAdvancedI
    {
        // guiState bits and GUI message codes passed to guiStateCallbackInvoke
        public const int PT_MESSAGE_PROVIDED = 2;
        public const int PT_GUIMSG_GOOD_IMAGE = 0;
        public const int PT_GUIMSG_PUT_FINGER = 10;
        public const int PT_GUIMSG_PROCESSING_IMAGE = 13;
        // PtInputBir.form values
        public const sbyte PT_FULLBIR_INPUT = 3;
        public const sbyte PT_SLOT_INPUT = -128;
        const int DefaultTimeout = 60000;

        readonly string dsn;
        volatile bool closed, canceled;
        PtGuiStateCallback guiState;
        PtGuiStreamingCallback guiStreaming;
        PtSessionCfgV5 cfg = new PtSessionCfgV5 { enrollMinTemplates = 3, enrollMaxTemplates = 5, callbackLevel = 0 };
        byte[] lastTemplate;

        public PtConnection(string dsn) { this.dsn = dsn; }

        void Check() { if (closed) throw new PtException(PtException.PT_STATUS_INVALID_HANDLE); }

        void Gui(int guiStateBits, int message)
        {
            var cb = guiState;
            if (cb != null && cb.guiStateCallbackInvoke(guiStateBits, message, 0, null, null) == 0)
                throw new PtException(PtException.PT_STATUS_OPERATION_CANCELED);
        }

        // Prompts for a finger and waits until one lies on the sensor; the GUI callback may abort.
        int Capture(int timeout)
        {
            Check();
            Gui(PT_MESSAGE_PROVIDED, PT_GUIMSG_PUT_FINGER);
            var until = DateTime.UtcNow.AddMilliseconds(timeout < 0 ? DefaultTimeout : timeout);
            var lastPoll = DateTime.UtcNow;
            int finger;
            while ((finger = Sensor.Finger) <= 0) {
                if (canceled) throw new PtException(PtException.PT_STATUS_OPERATION_CANCELED);
                if (closed) throw new PtException(PtException.PT_STATUS_INVALID_HANDLE);
                if (DateTime.UtcNow > until) throw new PtException(PtException.PT_STATUS_TIMEOUT);
                if ((DateTime.UtcNow - lastPoll).TotalMilliseconds >= 250) { Gui(0, 0); lastPoll = DateTime.UtcNow; }
                Thread.Sleep(20);
            }
            Gui(PT_MESSAGE_PROVIDED, PT_GUIMSG_PROCESSING_IMAGE);
            return finger;
        }

        T Operation<T>(Func<T> op)
        {
            Check();
            canceled = false;
            return op();
        }

        byte[] TemplateOf(PtInputBir bir)
        {
            if (bir == null) return null;
            if (bir.form == PT_SLOT_INPUT)
                return Sensor.Nvm(slots => slots.TryGetValue(bir.slotNr, out var s) ? s.Template : throw new PtException(PtException.PT_STATUS_SLOT_NOT_FOUND), false);
            return bir.bir?.data;
        }

        public PtInfo info()
        {
            Check();
            return new PtInfo { imageWidth = (short)Sensor.ImageWidth, imageHeight = (short)Sensor.ImageHeight, sensorType = 0x20000000, fwVersion = 0x0100, id = 1 };
        }

        public object getSessionCfgEx(short version)
        {
            Check();
            if (version != 5) throw new PtException(PtException.PT_STATUS_INVALID_PARAMETER);
            return cfg.MemberwiseCopy();
        }

        public void setSessionCfgEx(short version, object cfg)
        {
            Check();
            if (version != 5 || !(cfg is PtSessionCfgV5 c)) throw new PtException(PtException.PT_STATUS_INVALID_PARAMETER);
            this.cfg = c.MemberwiseCopy();
        }

        public void setGUICallbacks(PtGuiStreamingCallback streaming, PtGuiStateCallback state)
        {
            Check();
            guiStreaming = streaming;
            guiState = state;
        }

        public void enroll(sbyte purpose, PtInputBir storedTemplate, PtBirArgI newTemplate, IntegerArgI slotNr, byte[] payload, int timeout, PtBirArgI auditData, byte[] signData, ByteArrayArgI signature)
        {
            Operation(() => {
                int samples = Math.Max(1, (int)cfg.enrollMinTemplates), finger = 0;
                for (int i = 0; i < samples; i++) {
                    int f = Capture(timeout);
                    if (finger == 0) finger = f;
                    Gui(PT_MESSAGE_PROVIDED, PT_GUIMSG_GOOD_IMAGE);
                }
                var template = lastTemplate = Sensor.Template(finger);
                if (newTemplate != null)
                    newTemplate.setValue(new PtBir { data = template, formatOwner = 0x12, formatID = 1, headerVersion = 1, type = 4, purpose = purpose, quality = 80, factorsMask = 0x20 });
                else {
                    int slot = storeTemplate(template, payload);
                    slotNr?.setValue(slot);
                }
                return 0;
            });
        }

        int storeTemplate(byte[] template, byte[] data)
            => Sensor.Nvm(slots => {
                int nr = 0;
                while (slots.ContainsKey(nr)) nr++;
                if (nr >= 100) throw new PtException(PtException.PT_STATUS_NO_FREE_SLOT);
                slots[nr] = new Sensor.Slot { Nr = nr, Template = template, Data = data ?? new byte[0] };
                return nr;
            }, true);

        public int storeFinger(PtInputBir template)
        {
            Check();
            var t = TemplateOf(template) ?? throw new PtException(PtException.PT_STATUS_INVALID_PARAMETER);
            return storeTemplate(t, null);
        }

        public void setFingerData(int slotNr, byte[] data)
        {
            Check();
            Sensor.Nvm(slots => {
                if (!slots.TryGetValue(slotNr, out var s)) throw new PtException(PtException.PT_STATUS_SLOT_NOT_FOUND);
                s.Data = data ?? new byte[0];
                return 0;
            }, true);
        }

        public PtFingerListItem[] listAllFingers()
        {
            Check();
            return Sensor.Nvm(slots => slots.Values.Select(s => new PtFingerListItem { slotNr = s.Nr, fingerData = s.Data }).ToArray(), false);
        }

        public void deleteFinger(int slotNr)
        {
            Check();
            Sensor.Nvm(slots => slots.Remove(slotNr) ? 0 : throw new PtException(PtException.PT_STATUS_SLOT_NOT_FOUND), true);
        }

        public void deleteAllFingers()
        {
            Check();
            Sensor.Nvm(slots => { slots.Clear(); return 0; }, true);
        }

        // Compares a sample (the given one, else the last one this connection made, else a new capture) with a stored template.
        public bool verifyMatch(int? maxFARRequested, int? maxFRRRequested, bool? farPrecedence, PtInputBir capturedTemplate, PtInputBir storedTemplate,
            PtBirArgI auditData, IntegerArgI farAchieved, IntegerArgI frrAchieved, ByteArrayArgI signData)
        {
            return Operation(() => {
                var sample = TemplateOf(capturedTemplate) ?? lastTemplate ?? (lastTemplate = Sensor.Template(Capture(-2)));
                return Sensor.Match(sample, TemplateOf(storedTemplate));
            });
        }

        // Captures the finger on the sensor and returns the slot whose template matches, or -1.
        public int verifyAll(int? maxFARRequested, int? maxFRRRequested, bool? farPrecedence, PtBirArgI auditData, IntegerArgI farAchieved, IntegerArgI frrAchieved,
            ByteArrayArgI signData, int timeout, bool sensorFingerDetect, PtBirArgI auditData2, byte[] signData2, ByteArrayArgI signature)
        {
            return Operation(() => {
                var sample = lastTemplate = Sensor.Template(Capture(timeout));
                Gui(PT_MESSAGE_PROVIDED, PT_GUIMSG_GOOD_IMAGE);
                return Sensor.Nvm(slots => slots.Values.FirstOrDefault(s => Sensor.Match(sample, s.Template))?.Nr ?? -1, false);
            });
        }

        // Grab types: 2 gives a 3/4-scaled image, others the full image.
        public byte[] grab(sbyte grabType, int timeout, bool assessQuality, byte[] intermediateImage, ByteArrayArgI signData)
        {
            return Operation(() => {
                int finger = Capture(timeout);
                lastTemplate = Sensor.Template(finger);
                Gui(PT_MESSAGE_PROVIDED, PT_GUIMSG_GOOD_IMAGE);
                int w = Sensor.ImageWidth, h = Sensor.ImageHeight;
                if (grabType == 2) { w = w * 3 / 4; h = h * 3 / 4; }
                return Sensor.Image(finger, w, h);
            });
        }

        public void navigate(int timeout, PtNavigationCallback callback, byte[] settings)
        {
            Operation(() => {
                var until = DateTime.UtcNow.AddMilliseconds(timeout < 0 ? DefaultTimeout : timeout);
                int step = 0;
                while (!canceled && !closed && DateTime.UtcNow < until) {
                    int finger = Sensor.Finger;
                    var data = new PtNavigationData { dx = (short)(finger > 0 ? 1 + step % 3 : 0), dy = (short)(finger > 0 ? step % 2 : 0), signalBits = (short)(finger > 0 ? 1 : 0) };
                    if (callback == null || callback.navigationCallbackInvoke(data) == 0) break;
                    step++;
                    Thread.Sleep(20);
                }
                return 0;
            });
        }

        public void cancel(int flags) { canceled = true; }

        public void close() { closed = true; canceled = true; }

        public void calibrate(int type) { Check(); }

        public void formatInternalNVM(int flags, byte[] data, byte[] signature) { Check(); Sensor.Nvm(slots => { slots.Clear(); return 0; }, true); }
    }
}

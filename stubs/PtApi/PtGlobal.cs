// Stand-in of the PTAPI SDK's Java classes com.bralazo.android.ptapi.PtGlobal and the connection interfaces it hands out.
using System;
using System.Collections;

namespace com.bralazo.android.ptapi
{
    public interface PtGlobalI { }
    public interface PtConnectionI { }
    public interface PtConnectionAdvancedI : PtConnectionI { }

    public class PtGlobal : PtGlobalI
    {
        public static object appContext;
        public static int dllVersion = 1;
        public static IList watchQueue = new ArrayList();
        static int initialized;

        public PtGlobal() { }
        public PtGlobal(object context) { appContext = context; }

        public void initialize() { System.Threading.Interlocked.Increment(ref initialized); }

        public void terminate() { if (initialized > 0) System.Threading.Interlocked.Decrement(ref initialized); }

        public PtConnectionI open(string dsn)
        {
            if (initialized <= 0) throw new PtException(PtException.PT_STATUS_NOT_INITIALIZED);
            if (!Sensor.Attached) throw new PtException(PtException.PT_STATUS_GENERAL_ERROR);
            return new PtConnection(dsn);
        }
    }
}

// Stand-in of the PTAPI SDK's Java callback interfaces (com.bralazo.android.ptapi.callback).
using com.bralazo.android.ptapi.@struct;

namespace com.bralazo.android.ptapi.callback
{
    public interface PtGuiStateCallback
    {
        sbyte guiStateCallbackInvoke(int guiState, int message, sbyte progress, PtGuiSampleImage sampleBuffer, byte[] data);
    }

    public interface PtGuiStreamingCallback
    {
        void guiStreamingCallbackInvoke();
    }

    public interface PtNavigationCallback
    {
        sbyte navigationCallbackInvoke(PtNavigationData data);
    }

    public interface PtIdleCallback
    {
        sbyte idleCallbackInvoke();
    }

    public interface PtCommCallback
    {
        byte[] commCallbackInvoke(byte[] data);
    }
}

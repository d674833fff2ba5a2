// Stand-in of the PTAPI SDK's Java result-argument interfaces and classes (com.bralazo.android.ptapi.resultarg).
using com.bralazo.android.ptapi.@struct;

namespace com.bralazo.android.ptapi.resultarg
{
    public interface PtBirArgI
    {
        PtBir getValue();
        void setValue(PtBir value);
    }

    public interface ByteArrayArgI
    {
        byte[] getValue();
        void setValue(byte[] value);
    }

    public interface IntegerArgI
    {
        int getValue();
        void setValue(int value);
    }

    public interface PtSwipeInfoArgI
    {
        PtSwipeInfo getValue();
        void setValue(PtSwipeInfo value);
    }

    public class IntegerResultArg : IntegerArgI
    {
        public int value;
        public int getValue() => value;
        public void setValue(int value) { this.value = value; }
    }
}

// Stand-in of the PTAPI SDK's Java class com.bralazo.android.ptapi.PtException (a status code and its text).
using System;

namespace com.bralazo.android.ptapi
{
    public class PtException : Exception
    {
        // status codes this stand-in raises
        public const int PT_STATUS_GENERAL_ERROR = -1001;
        public const int PT_STATUS_INVALID_PARAMETER = -1002;
        public const int PT_STATUS_NOT_INITIALIZED = -1005;
        public const int PT_STATUS_INVALID_HANDLE = -1006;
        public const int PT_STATUS_TIMEOUT = -1011;
        public const int PT_STATUS_OPERATION_CANCELED = -1015;
        public const int PT_STATUS_SLOT_NOT_FOUND = -1029;
        public const int PT_STATUS_NO_FREE_SLOT = -1030;

        readonly int code;

        public PtException(int code) : base(Describe(code)) { this.code = code; }

        public int getCode() => code;
        public string getMessage() => Message;

        static string Describe(int code)
        {
            switch (code) {
                case PT_STATUS_NOT_INITIALIZED: return "PTAPI not initialized (" + code + ")";
                case PT_STATUS_INVALID_HANDLE: return "Connection closed (" + code + ")";
                case PT_STATUS_TIMEOUT: return "Timeout (" + code + ")";
                case PT_STATUS_OPERATION_CANCELED: return "Operation canceled (" + code + ")";
                case PT_STATUS_SLOT_NOT_FOUND: return "Slot not found (" + code + ")";
                case PT_STATUS_NO_FREE_SLOT: return "No free slot (" + code + ")";
                case PT_STATUS_INVALID_PARAMETER: return "Invalid parameter (" + code + ")";
                default: return "PTAPI error " + code;
            }
        }
    }
}

// Stand-in of Java.Lang.Object's peer members, Java.Lang.Throwable and the small java.lang/java.io types the bindings name (Mono.Android).
using System;
using Android.Runtime;

namespace Java.Lang
{
    public partial class Object
    {
        protected virtual IntPtr ThresholdClass => IntPtr.Zero;
        protected virtual Type ThresholdType => GetType();

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            JNIEnv.RegisterPeer(value, this);
        }

        internal void AttachHandle(IntPtr value) { Handle = value; }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class
            => (T)(object)JNIEnv.GetObject(handle, typeof(T));

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
            => (T)(object)JNIEnv.GetObject(handle, typeof(T));
    }

    public partial class Throwable : System.Exception, IJavaObject, IDisposable
    {
        readonly string message;
        public IntPtr Handle { get; protected set; }
        public Throwable() { }
        public Throwable(string message) : base(message) { this.message = message; }
        public Throwable(IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) { Handle = value; JNIEnv.RegisterPeer(value, this); }
        internal void AttachHandle(IntPtr value) { Handle = value; }
        protected virtual IntPtr ThresholdClass => IntPtr.Zero;
        protected virtual Type ThresholdType => GetType();
        public void Dispose() { Dispose(true); }
        protected virtual void Dispose(bool disposing) { }
        // The message of a Java-side throwable is its getMessage().
        public override string Message => message ?? (Handle != IntPtr.Zero ? JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, JNIEnv.GetMethodID(JNIEnv.GetObjectClass(Handle), "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef) : base.Message);
        public virtual string LocalizedMessage => Message;
    }

    public partial class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
        public Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public partial class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
        public RuntimeException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public partial class NullPointerException : RuntimeException { public NullPointerException() { } public NullPointerException(string message) : base(message) { } }
    public partial class InterruptedException : Exception { public InterruptedException() { } public InterruptedException(string message) : base(message) { } }

    public partial class Error : Throwable
    {
        public Error() { }
        public Error(string message) : base(message) { }
        public Error(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public partial class LinkageError : Error { public LinkageError() { } public LinkageError(string message) : base(message) { } }
    public partial class UnsatisfiedLinkError : LinkageError { public UnsatisfiedLinkError() { } public UnsatisfiedLinkError(string message) : base(message) { } }
    public partial class NoClassDefFoundError : LinkageError { public NoClassDefFoundError() { } public NoClassDefFoundError(string message) : base(message) { } }

    public interface IRunnable : IJavaObject, IDisposable { void Run(); }
    public interface ICloneable : IJavaObject, IDisposable { }

    public sealed partial class Integer : Object
    {
        public Integer(int value) { Boxed = value; }
        public Integer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        /// <summary>
        /// An Integer built from a handle has no boxed value, so IntValue gives 0 here, while
        /// Android would read the Java object's value.
        /// </summary>
        public int IntValue() => Convert.ToInt32(Boxed);
        public static string ToHexString(int i) => i.ToString("x");
        /// <summary>
        /// Parsing uses .NET's int.Parse, which throws FormatException or OverflowException rather
        /// than Java's NumberFormatException, and it accepts surrounding whitespace, which Java
        /// rejects.
        /// </summary>
        public static int ParseInt(string s) => int.Parse(s);
    }

    public sealed partial class Boolean : Object
    {
        public Boolean(bool value) { Boxed = value; }
        public Boolean(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public bool BooleanValue() => Convert.ToBoolean(Boxed);
    }
}

namespace Java.IO
{
    public interface ISerializable : Android.Runtime.IJavaObject, IDisposable { }
}

namespace Android.Hardware.Usb
{
    public partial class UsbManager : Java.Lang.Object { }
    public partial class UsbDevice : Java.Lang.Object { }
    public partial class UsbDeviceConnection : Java.Lang.Object { }
    public partial class UsbEndpoint : Java.Lang.Object { }
    public partial class UsbInterface : Java.Lang.Object { }
}

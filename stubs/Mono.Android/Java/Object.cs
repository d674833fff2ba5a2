// Stand-in of Java.Lang.Object and the interop types around it (Mono.Android); no JVM behind them.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public partial class Object : IDisposable, IJavaObject
    {
        public IntPtr Handle { get; protected set; }
        public Object() { }
        public Object(IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }
        public void Dispose() { Dispose(true); }
        protected virtual void Dispose(bool disposing) { }
        // A managed value handed to Java as an object, as Xamarin boxes string and numbers.
        internal object Boxed;
        public override string ToString() => Boxed != null ? Convert.ToString(Boxed, System.Globalization.CultureInfo.CurrentCulture) : base.ToString();
        public override bool Equals(object obj) => Boxed != null && obj is Object o ? Equals(Boxed, o.Boxed) : base.Equals(obj);
        public override int GetHashCode() => Boxed != null ? Boxed.GetHashCode() : base.GetHashCode();
        public static implicit operator Object(string value) => value == null ? null : new Java.Lang.String(value);
        public static implicit operator Object(int value) => new Object { Boxed = value };
        public static implicit operator Object(long value) => new Object { Boxed = value };
        public static implicit operator Object(double value) => new Object { Boxed = value };
        public static implicit operator Object(bool value) => new Object { Boxed = value };
        public static explicit operator string(Object value) => value?.ToString();
        public static explicit operator int(Object value) => Convert.ToInt32(value.Boxed);
        public static explicit operator long(Object value) => Convert.ToInt64(value.Boxed);
        public static Object From(object value) => value as Object ?? (value is string s ? new Java.Lang.String(s) : value == null ? null : new Object { Boxed = value });
        /// <summary>
        /// JavaCast is a plain "as" cast here and gives null on a mismatch, unlike Xamarin, whose
        /// JavaCast throws InvalidCastException. The extension method further down behaves the same
        /// way.
        /// </summary>
        public T JavaCast<T>() where T : class => this as T;
    }

    public interface ICharSequence { }

    public sealed partial class String : Object, ICharSequence
    {
        public String(string value) { Boxed = value; }
    }
}

namespace Android.Runtime
{
    public interface IJavaObject { IntPtr Handle { get; } }
    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

    public static partial class Extensions
    {
        public static T JavaCast<T>(this IJavaObject instance) where T : class => instance as T;
    }
}

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public RegisterAttribute(string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
        public string Name { get; }
        public string Signature { get; set; }
        public string Connector { get; set; }
        public bool DoNotGenerateAcw { get; set; }
        public int ApiSince { get; set; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers;
        public bool Conditional;
    }
}

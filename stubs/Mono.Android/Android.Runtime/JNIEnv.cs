// Stand-in of Android.Runtime.JNIEnv/JValue (Mono.Android): a reflective bridge to C# "Java side" classes (stubs/PtApi), no JVM.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Proxies;

namespace Android.Runtime
{
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] internal bool z;
        [FieldOffset(0)] internal sbyte b;
        [FieldOffset(0)] internal char c;
        [FieldOffset(0)] internal short s;
        [FieldOffset(0)] internal int i;
        [FieldOffset(0)] internal long j;
        [FieldOffset(0)] internal float f;
        [FieldOffset(0)] internal double d;
        [FieldOffset(0)] internal IntPtr l;
        public static JValue Zero = new JValue(IntPtr.Zero);
        public JValue(bool value) { this = new JValue(); z = value; }
        public JValue(sbyte value) { this = new JValue(); b = value; }
        public JValue(char value) { this = new JValue(); c = value; }
        public JValue(short value) { this = new JValue(); s = value; }
        public JValue(int value) { this = new JValue(); i = value; }
        public JValue(long value) { this = new JValue(); j = value; }
        public JValue(float value) { this = new JValue(); f = value; }
        public JValue(double value) { this = new JValue(); d = value; }
        public JValue(IntPtr value) { this = new JValue(); l = value; }
        public JValue(IJavaObject value) { this = new JValue(); l = JNIEnv.ToLocalJniHandle(value); }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate itself, unlike Mono.Android, whose wrapper adds the runtime's
        /// handling of exceptions thrown out of the callback.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static partial class JNIEnv
    {
        // ---- the handle table: every object the "Java side" sees has one handle for its life ----
        sealed class Identity : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b) => ReferenceEquals(a, b);
            public int GetHashCode(object o) => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o);
        }
        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object>();
        static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr>(new Identity());
        static readonly Dictionary<IntPtr, IJavaObject> peers = new Dictionary<IntPtr, IJavaObject>();
        static long next = 0x10000;

        internal static IntPtr Ref(object o)
        {
            if (o == null) return IntPtr.Zero;
            if (RemotingServices.IsTransparentProxy(o) && RemotingServices.GetRealProxy(o) is PeerProxy pp) return pp.PeerHandle;
            lock (gate) {
                if (handles.TryGetValue(o, out var h)) return h;
                h = new IntPtr(next += 8);
                handles[o] = h; objects[h] = o;
                return h;
            }
        }

        internal static object Deref(IntPtr h)
        {
            if (h == IntPtr.Zero) return null;
            lock (gate) {
                if (objects.TryGetValue(h, out var o)) return o;
            }
            throw new ArgumentException("invalid JNI handle 0x" + h.ToString("x"));
        }

        internal static void RegisterPeer(IntPtr h, IJavaObject peer)
        {
            if (h == IntPtr.Zero || peer == null) return;
            lock (gate) peers[h] = peer;
        }

        // A managed Java.Lang.Object handed to Java gets a handle naming itself.
        public static IntPtr ToLocalJniHandle(IJavaObject value)
        {
            if (value == null) return IntPtr.Zero;
            if (value.Handle != IntPtr.Zero) return value.Handle;
            if (value is Java.Lang.Object jo && jo.Boxed != null) return Ref(jo.Boxed);
            var h = Ref(value);
            if (value is Java.Lang.Object o) o.AttachHandle(h);
            else if (value is Java.Lang.Throwable t) t.AttachHandle(h);
            RegisterPeer(h, value);
            return h;
        }

        /// <summary>
        /// Gives back the same handle, unlike Mono.Android, which creates a separate global
        /// reference that must be deleted on its own.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;
        /// <summary>
        /// This and DeleteLocalRef release nothing, unlike Mono.Android, which frees the reference;
        /// no entry is ever removed from the handle tables, so an object once handed out keeps its
        /// handle and stays reachable.
        /// </summary>
        public static void DeleteGlobalRef(IntPtr jobject) { }
        public static void DeleteLocalRef(IntPtr jobject) { }

        // ---- classes ----
        internal sealed class JClass
        {
            public string Name;          // java/lang/Object form
            public Type JavaType;        // the C# class standing for the Java class, if any
            public Type ManagedType;     // a managed peer's own type (for objects made on the managed side)
        }
        static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass>();
        static bool scanned;

        /// <summary>
        /// A name that matches no type still gets a class handle, with JavaType null, unlike
        /// Mono.Android, where FindClass throws for a missing class; here the failure comes later,
        /// as NoClassDefFoundError from StartCreateInstance or a NullReferenceException on a static
        /// call through that class.
        /// </summary>
        public static IntPtr FindClass(string classname)
        {
            lock (gate) {
                if (!classes.TryGetValue(classname, out var c)) {
                    c = new JClass { Name = classname, JavaType = FindJavaType(classname) };
                    classes[classname] = c;
                }
                return Ref(c);
            }
        }

        public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle != IntPtr.Zero) return cachedJniClassHandle;
            return cachedJniClassHandle = FindClass(classname);
        }

        internal static IntPtr FindClass(Type javaType)
        {
            lock (gate) {
                var name = JavaName(javaType);
                if (!classes.TryGetValue(name, out var c)) classes[name] = c = new JClass { Name = name, JavaType = javaType };
                return Ref(c);
            }
        }

        static Type FindJavaType(string jniName)
        {
            if (jniName.StartsWith("[")) {
                var elem = DescriptorType(jniName.Substring(1));
                return elem?.MakeArrayType();
            }
            var name = jniName.Replace('/', '.').Replace('$', '+');
            switch (name) {
                case "java.lang.String": return typeof(string);
                case "java.lang.Object": return typeof(object);
            }
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies()) {
                if (a.IsDynamic) continue;
                var t = a.GetType(name, false);
                if (t != null) return t;
            }
            if (!scanned && name.StartsWith("com.")) {
                // The jar of a binding: a "Java side" assembly that lies beside the loaded ones.
                scanned = true;
                var loaded = new HashSet<string>(AppDomain.CurrentDomain.GetAssemblies().Select(x => x.GetName().Name), StringComparer.OrdinalIgnoreCase);
                var dirs = AppDomain.CurrentDomain.GetAssemblies().Where(x => !x.IsDynamic && !x.GlobalAssemblyCache && !string.IsNullOrEmpty(x.Location))
                    .Select(x => Path.GetDirectoryName(x.Location)).Distinct().ToList();
                foreach (var dir in dirs)
                    foreach (var f in Directory.GetFiles(dir, "*.dll")) {
                        var n = Path.GetFileNameWithoutExtension(f);
                        if (loaded.Contains(n)) continue;
                        try {
                            var an = AssemblyName.GetAssemblyName(f);
                            var a = Assembly.Load(an);
                            loaded.Add(n);
                            var t = a.GetType(name, false);
                            if (t != null) return t;
                        } catch (Exception) { }
                    }
                return FindJavaTypeLoaded(name);
            }
            return null;
        }

        static Type FindJavaTypeLoaded(string name)
        {
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies()) {
                if (a.IsDynamic) continue;
                var t = a.GetType(name, false);
                if (t != null) return t;
            }
            return null;
        }

        internal static string JavaName(Type t)
        {
            if (t == typeof(string)) return "java/lang/String";
            if (t == typeof(object)) return "java/lang/Object";
            var reg = t.GetCustomAttributes(typeof(RegisterAttribute), false).OfType<RegisterAttribute>().FirstOrDefault();
            if (reg != null) return reg.Name;
            return (t.FullName ?? t.Name).Replace('+', '$').Replace('.', '/');
        }

        static JClass ClassOf(object o)
        {
            if (o is IJavaObject && !(RemotingServices.IsTransparentProxy(o))) {
                var t = o.GetType();
                var name = JavaName(t);
                lock (gate) {
                    var key = "managed:" + t.AssemblyQualifiedName;
                    if (!classes.TryGetValue(key, out var c)) classes[key] = c = new JClass { Name = name, ManagedType = t };
                    return c;
                }
            }
            return (JClass)Deref(FindClass(o.GetType()));
        }

        public static IntPtr GetObjectClass(IntPtr jobject) => Ref(ClassOf(Deref(jobject)));

        public static string GetClassNameFromInstance(IntPtr jobject)
        {
            var o = Deref(jobject);
            return o == null ? null : ClassOf(o).Name.Replace('/', '.');
        }

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
        {
            var o = Deref(obj);
            var c = (JClass)Deref(clazz);
            if (o == null) return false;
            if (c.Name == "java/lang/Object") return true;
            if (o is IJavaObject) {
                var managed = o.GetType();
                return Registered(c.Name).Any(t => t.IsAssignableFrom(managed)) || (c.ManagedType != null && c.ManagedType.IsAssignableFrom(managed));
            }
            return c.JavaType != null && c.JavaType.IsInstanceOfType(o);
        }

        // ---- method and field ids ----
        internal sealed class JMember
        {
            public JClass Class; public string Name; public string Signature; public bool Static; public bool Field;
        }
        static readonly Dictionary<string, IntPtr> memberIds = new Dictionary<string, IntPtr>();

        static IntPtr Member(IntPtr jclass, string name, string sig, bool isStatic, bool field)
        {
            var c = (JClass)Deref(jclass);
            var key = jclass.ToInt64() + "|" + name + "|" + sig + "|" + isStatic + "|" + field;
            lock (gate) {
                if (!memberIds.TryGetValue(key, out var id))
                    memberIds[key] = id = Ref(new JMember { Class = c, Name = name, Signature = sig, Static = isStatic, Field = field });
                return id;
            }
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => Member(kls, name, signature, false, false);
        public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature) => Member(kls, name, signature, true, false);
        public static IntPtr GetFieldID(IntPtr kls, string name, string signature) => Member(kls, name, signature, false, true);
        public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) => Member(kls, name, signature, true, true);

        // ---- signatures ----
        internal static List<string> ParseParameters(string sig, out string ret)
        {
            var list = new List<string>();
            int p = sig.IndexOf('(') + 1;
            while (sig[p] != ')') {
                int start = p;
                while (sig[p] == '[') p++;
                if (sig[p] == 'L') p = sig.IndexOf(';', p);
                p++;
                list.Add(sig.Substring(start, p - start));
            }
            ret = sig.Substring(p + 1);
            return list;
        }

        static Type DescriptorType(string d)
        {
            switch (d[0]) {
                case 'Z': return typeof(bool);
                case 'B': return typeof(sbyte);
                case 'C': return typeof(char);
                case 'S': return typeof(short);
                case 'I': return typeof(int);
                case 'J': return typeof(long);
                case 'F': return typeof(float);
                case 'D': return typeof(double);
                case 'V': return typeof(void);
                case '[': return d == "[B" ? typeof(byte[]) : DescriptorType(d.Substring(1))?.MakeArrayType();
                default: return FindJavaType(d.Substring(1, d.Length - 2));
            }
        }

        // JNI-level value of argument n (primitive boxed, or an IntPtr handle).
        static unsafe object[] JniArgs(List<string> ps, JValue* args)
        {
            var r = new object[ps.Count];
            for (int n = 0; n < ps.Count; n++) {
                var a = args[n];
                switch (ps[n][0]) {
                    case 'Z': r[n] = a.z; break;
                    case 'B': r[n] = a.b; break;
                    case 'C': r[n] = a.c; break;
                    case 'S': r[n] = a.s; break;
                    case 'I': r[n] = a.i; break;
                    case 'J': r[n] = a.j; break;
                    case 'F': r[n] = a.f; break;
                    case 'D': r[n] = a.d; break;
                    default: r[n] = a.l; break;
                }
            }
            return r;
        }

        // ---- Java-side values ----
        // From a JNI value to what a Java-side parameter or field of type `to` takes.
        static object ToJava(object jni, Type to)
        {
            if (!(jni is IntPtr h)) return ConvertPrimitive(jni, to);
            var o = Deref(h);
            if (o == null || to == null || to.IsInstanceOfType(o)) return o;
            if (o is IJavaObject peer && to.IsInterface) return new PeerProxy(to, peer, h).GetTransparentProxy();
            if (o is Java.Lang.Object boxed && boxed.Boxed != null) return ConvertPrimitive(boxed.Boxed, to);
            if (to == typeof(byte[]) && o is sbyte[] sb) return (byte[])(Array)sb;
            if (Nullable.GetUnderlyingType(to) != null) return Convert.ChangeType(o, Nullable.GetUnderlyingType(to));
            return o;
        }

        static object ConvertPrimitive(object v, Type to)
        {
            if (v == null || to == null || to.IsInstanceOfType(v)) return v;
            var u = Nullable.GetUnderlyingType(to) ?? to;
            if (u == typeof(byte) && v is sbyte sb) return unchecked((byte)sb);
            if (u == typeof(sbyte) && v is byte b) return unchecked((sbyte)b);
            if (u.IsPrimitive) return Convert.ChangeType(v, u);
            return v;
        }

        // From a Java-side value to its JNI value for a descriptor.
        static object ToJni(object v, string d)
        {
            switch (d[0]) {
                case 'V': return null;
                case 'Z': return Convert.ToBoolean(v);
                case 'B': return v is byte b ? unchecked((sbyte)b) : Convert.ToSByte(v);
                case 'C': return Convert.ToChar(v);
                case 'S': return Convert.ToInt16(v);
                case 'I': return Convert.ToInt32(v);
                case 'J': return Convert.ToInt64(v);
                case 'F': return Convert.ToSingle(v);
                case 'D': return Convert.ToDouble(v);
                default: return Ref(v);
            }
        }

        // ---- calls ----
        static unsafe object Invoke(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args)
        {
            var m = (JMember)Deref(jmethod);
            var ps = ParseParameters(m.Signature, out var ret);
            var jni = JniArgs(ps, args);
            if (m.Static) return InvokeJava(null, m.Class.JavaType, m, ps, ret, jni);
            var target = Deref(jobject);
            if (target == null) throw new Java.Lang.NullPointerException();
            if (target is IJavaObject peer) return InvokeManaged(peer, jobject, m.Name, m.Signature, jni);
            return InvokeJava(target, target.GetType(), m, ps, ret, jni);
        }

        static object InvokeJava(object target, Type type, JMember m, List<string> ps, string ret, object[] jni)
        {
            var flags = BindingFlags.Public | BindingFlags.NonPublic | (target == null ? BindingFlags.Static : BindingFlags.Instance);
            var cands = type.GetMethods(flags | BindingFlags.FlattenHierarchy).Where(x => x.Name == m.Name && x.GetParameters().Length == ps.Count).ToList();
            MethodInfo mi = cands.Count == 1 ? cands[0] : cands.FirstOrDefault(x => x.GetParameters().Select(p => p.ParameterType).SequenceEqual(ps.Select(DescriptorType)));
            if (mi == null) throw new MissingMethodException(type.FullName, m.Name + m.Signature);
            var pars = mi.GetParameters();
            var a = new object[jni.Length];
            for (int n = 0; n < a.Length; n++) a[n] = ToJava(jni[n], pars[n].ParameterType);
            object r;
            try {
                r = mi.Invoke(target, a);
            } catch (TargetInvocationException e) {
                throw Throw(e.InnerException);
            }
            return ToJni(r, ret);
        }

        // A Java-side exception surfaces as its managed peer (e.g. PtException), as Xamarin raises them.
        static Exception Throw(Exception javaSide)
        {
            if (javaSide is Java.Lang.Throwable) return javaSide;
            var h = Ref(javaSide);
            try {
                var peer = GetObject(h, typeof(Java.Lang.Throwable)) as Exception;
                if (peer != null) return peer;
            } catch (Exception) { }
            return javaSide;
        }

        // Java calling a managed object: through the [Register] connector, as the runtime's registered natives do.
        internal static object InvokeManaged(IJavaObject peer, IntPtr self, string name, string sig, object[] jni)
        {
            var type = peer.GetType();
            foreach (var (method, reg) in RegisteredMethods(type)) {
                if (reg.Name != name || (sig != null && reg.Signature != sig)) continue;
                var connector = reg.Connector ?? "";
                var colon = connector.IndexOf(':');
                var handlerName = colon < 0 ? connector : connector.Substring(0, colon);
                var handlerType = colon < 0 ? method.DeclaringType : Type.GetType(connector.Substring(colon + 1).Trim(), false);
                var getter = handlerType?.GetMethod(handlerName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (getter != null) {
                    var dlg = (Delegate)getter.Invoke(null, null);
                    var all = new object[jni.Length + 2];
                    all[0] = IntPtr.Zero; all[1] = self;
                    Array.Copy(jni, 0, all, 2, jni.Length);
                    try {
                        return dlg.DynamicInvoke(all);
                    } catch (TargetInvocationException e) {
                        throw e.InnerException;
                    }
                }
                // no connector: call the method itself
                var ps = ParseParameters(reg.Signature, out var ret);
                var pars = method.GetParameters();
                var a = new object[jni.Length];
                for (int n = 0; n < a.Length; n++)
                    a[n] = jni[n] is IntPtr h ? GetObject(h, pars[n].ParameterType) : ConvertPrimitive(jni[n], pars[n].ParameterType);
                object r;
                try {
                    r = method.Invoke(peer, a);
                } catch (TargetInvocationException e) {
                    throw e.InnerException;
                }
                return ret[0] == 'L' || ret[0] == '[' ? (object)(r is IJavaObject jo ? ToLocalJniHandle(jo) : Ref(r)) : ToJni(r, ret);
            }
            throw new MissingMethodException(type.FullName, name + sig);
        }

        static IEnumerable<(MethodInfo, RegisterAttribute)> RegisteredMethods(Type type)
        {
            var types = new List<Type>();
            for (var t = type; t != null; t = t.BaseType) types.Add(t);
            types.AddRange(type.GetInterfaces());
            foreach (var t in types) {
                foreach (var mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
                    var reg = mi.GetCustomAttributes(typeof(RegisterAttribute), false).OfType<RegisterAttribute>().FirstOrDefault();
                    if (reg == null) {
                        var prop = t.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                            .FirstOrDefault(p => p.GetMethod == mi || p.SetMethod == mi);
                        if (prop == null) continue;
                        reg = mi.GetCustomAttributes(typeof(RegisterAttribute), false).OfType<RegisterAttribute>().FirstOrDefault();
                        if (reg == null) continue;
                    }
                    var impl = mi;
                    if (t.IsInterface && !type.IsInterface) {
                        var im = type.GetInterfaceMap(t);
                        impl = im.TargetMethods[Array.IndexOf(im.InterfaceMethods, mi)];
                    }
                    yield return (impl, reg);
                }
            }
        }

        sealed class PeerProxy : RealProxy
        {
            readonly IJavaObject peer;
            public readonly IntPtr PeerHandle;
            public PeerProxy(Type iface, IJavaObject peer, IntPtr handle) : base(iface) { this.peer = peer; PeerHandle = handle; }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                try {
                    var mi = (MethodInfo)call.MethodBase;
                    if (mi.DeclaringType == typeof(object)) {
                        object r0 = mi.Name == "GetHashCode" ? (object)PeerHandle.GetHashCode() : mi.Name == "ToString" ? peer.ToString() : (object)(call.Args[0] == GetTransparentProxy());
                        return new ReturnMessage(r0, null, 0, call.LogicalCallContext, call);
                    }
                    // The Java interface's method name is the Java name: find the managed [Register] of that name and arity.
                    var reg = RegisteredMethods(peer.GetType()).Select(x => x.Item2).FirstOrDefault(r => r.Name == mi.Name && ParseParameters(r.Signature, out _).Count == call.ArgCount);
                    if (reg == null) throw new MissingMethodException(peer.GetType().FullName, mi.Name);
                    var ps = ParseParameters(reg.Signature, out var ret);
                    var jni = new object[call.ArgCount];
                    for (int n = 0; n < jni.Length; n++) jni[n] = ToJni(call.Args[n], ps[n]);
                    var result = InvokeManaged(peer, PeerHandle, reg.Name, reg.Signature, jni);
                    object back = ret == "V" ? null : result is IntPtr h ? ToJava(h, mi.ReturnType) : ConvertPrimitive(result, mi.ReturnType);
                    return new ReturnMessage(back, null, 0, call.LogicalCallContext, call);
                } catch (Exception e) {
                    return new ReturnMessage(e, call);
                }
            }
        }

        static unsafe object Call(IntPtr jobject, IntPtr jmethod, JValue* args) => Invoke(jobject, IntPtr.Zero, jmethod, args);
        static unsafe object Call(IntPtr jobject, IntPtr jmethod, JValue[] args)
        {
            fixed (JValue* p = args) return Invoke(jobject, IntPtr.Zero, jmethod, p);
        }

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => Call(jobject, jmethod, (JValue*)null);
        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call(jobject, jmethod, parms);
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call(jobject, jmethod, parms);
        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => (IntPtr)Call(jobject, jmethod, (JValue*)null);
        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (IntPtr)Call(jobject, jmethod, parms);
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (IntPtr)Call(jobject, jmethod, parms);
        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod) => (int)Call(jobject, jmethod, (JValue*)null);
        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (int)Call(jobject, jmethod, parms);
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (int)Call(jobject, jmethod, parms);
        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => (bool)Call(jobject, jmethod, (JValue*)null);
        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool)Call(jobject, jmethod, parms);
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (bool)Call(jobject, jmethod, parms);
        public static unsafe short CallShortMethod(IntPtr jobject, IntPtr jmethod) => (short)Call(jobject, jmethod, (JValue*)null);
        public static unsafe short CallShortMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (short)Call(jobject, jmethod, parms);
        public static unsafe sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (sbyte)Call(jobject, jmethod, parms);

        /// <summary>
        /// The jclass argument is never read by Invoke, so every CallNonvirtual* method dispatches
        /// on the target object's own type; in Mono.Android a nonvirtual call runs the named
        /// class's implementation even where a subclass overrides it.
        /// </summary>
        public static unsafe void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Invoke(jobject, jclass, jmethod, null);
        public static unsafe void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Invoke(jobject, jclass, jmethod, parms);
        public static unsafe IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (IntPtr)Invoke(jobject, jclass, jmethod, null);
        public static unsafe IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (IntPtr)Invoke(jobject, jclass, jmethod, parms);
        public static unsafe int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (int)Invoke(jobject, jclass, jmethod, null);
        public static unsafe int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (int)Invoke(jobject, jclass, jmethod, parms);
        public static unsafe bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (bool)Invoke(jobject, jclass, jmethod, null);
        public static unsafe bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool)Invoke(jobject, jclass, jmethod, parms);
        public static unsafe short CallNonvirtualShortMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (short)Invoke(jobject, jclass, jmethod, null);
        public static unsafe short CallNonvirtualShortMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (short)Invoke(jobject, jclass, jmethod, parms);

        public static unsafe void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod) => Invoke(IntPtr.Zero, jclass, jmethod, null);
        public static unsafe void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => Invoke(IntPtr.Zero, jclass, jmethod, parms);
        public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) => (IntPtr)Invoke(IntPtr.Zero, jclass, jmethod, null);
        public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => (IntPtr)Invoke(IntPtr.Zero, jclass, jmethod, parms);
        public static unsafe int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod) => (int)Invoke(IntPtr.Zero, jclass, jmethod, null);
        public static unsafe int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => (int)Invoke(IntPtr.Zero, jclass, jmethod, parms);
        public static unsafe bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod) => (bool)Invoke(IntPtr.Zero, jclass, jmethod, null);
        public static unsafe bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool)Invoke(IntPtr.Zero, jclass, jmethod, parms);

        // ---- object creation: the Java object is made at Start, Finish has nothing left to do ----
        public static unsafe IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
        {
            var c = (JClass)Deref(jclass);
            var m = (JMember)Deref(constructorId);
            return Construct(c.JavaType ?? throw new Java.Lang.NoClassDefFoundError(c.Name), m.Signature, constructorParameters);
        }
        public static unsafe IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId) => StartCreateInstance(jclass, constructorId, (JValue*)null);
        public static unsafe IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
        {
            fixed (JValue* p = constructorParameters) return StartCreateInstance(jclass, constructorId, p);
        }

        // A managed subclass of a bound class: its Java object is one of the nearest bound Java class.
        public static unsafe IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters)
        {
            for (var t = type; t != null; t = t.BaseType) {
                var reg = t.GetCustomAttributes(typeof(RegisterAttribute), false).OfType<RegisterAttribute>().FirstOrDefault();
                var jt = reg == null ? null : FindJavaType(reg.Name);
                if (jt != null) return Construct(jt, jniCtorSignature, constructorParameters);
            }
            throw new Java.Lang.NoClassDefFoundError(type.FullName);
        }
        public static unsafe IntPtr StartCreateInstance(Type type, string jniCtorSignature) => StartCreateInstance(type, jniCtorSignature, (JValue*)null);
        public static unsafe IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters)
        {
            fixed (JValue* p = constructorParameters) return StartCreateInstance(type, jniCtorSignature, p);
        }

        static unsafe IntPtr Construct(Type javaType, string sig, JValue* args)
        {
            var ps = ParseParameters(sig, out _);
            var jni = JniArgs(ps, args);
            var ctor = javaType.GetConstructors().FirstOrDefault(x => x.GetParameters().Length == ps.Count)
                ?? throw new MissingMethodException(javaType.FullName, "<init>" + sig);
            var pars = ctor.GetParameters();
            var a = new object[jni.Length];
            for (int n = 0; n < a.Length; n++) a[n] = ToJava(jni[n], pars[n].ParameterType);
            try {
                return Ref(ctor.Invoke(a));
            } catch (TargetInvocationException e) {
                throw Throw(e.InnerException);
            }
        }

        public static unsafe void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId) { }
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { }
        public static unsafe void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature) { }
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }

        // ---- fields ----
        static MemberInfo FieldOf(Type t, string name, bool isStatic)
        {
            var flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
            return (MemberInfo)t.GetField(name, flags) ?? t.GetProperty(name, flags) ?? throw new MissingFieldException(t.FullName, name);
        }

        static object GetField(IntPtr jobject, IntPtr jfieldID)
        {
            var m = (JMember)Deref(jfieldID);
            var target = m.Static ? null : Deref(jobject);
            var member = FieldOf(m.Static ? m.Class.JavaType : target.GetType(), m.Name, m.Static);
            var v = member is FieldInfo fi ? fi.GetValue(target) : ((PropertyInfo)member).GetValue(target);
            return ToJni(v, m.Signature);
        }

        static void SetFieldValue(IntPtr jobject, IntPtr jfieldID, object jni)
        {
            var m = (JMember)Deref(jfieldID);
            var target = m.Static ? null : Deref(jobject);
            var member = FieldOf(m.Static ? m.Class.JavaType : target.GetType(), m.Name, m.Static);
            if (member is FieldInfo fi) fi.SetValue(target, ToJava(jni, fi.FieldType));
            else { var pi = (PropertyInfo)member; pi.SetValue(target, ToJava(jni, pi.PropertyType)); }
        }

        public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID) => (bool)GetField(jobject, jfieldID);
        public static sbyte GetByteField(IntPtr jobject, IntPtr jfieldID) => (sbyte)GetField(jobject, jfieldID);
        public static short GetShortField(IntPtr jobject, IntPtr jfieldID) => (short)GetField(jobject, jfieldID);
        public static int GetIntField(IntPtr jobject, IntPtr jfieldID) => (int)GetField(jobject, jfieldID);
        public static long GetLongField(IntPtr jobject, IntPtr jfieldID) => (long)GetField(jobject, jfieldID);
        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => (IntPtr)GetField(jobject, jfieldID);
        public static int GetStaticIntField(IntPtr jclass, IntPtr jfieldID) => (int)GetField(IntPtr.Zero, jfieldID);
        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) => (IntPtr)GetField(IntPtr.Zero, jfieldID);

        public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val) => SetFieldValue(jobject, jfieldID, val);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, sbyte val) => SetFieldValue(jobject, jfieldID, val);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, short val) => SetFieldValue(jobject, jfieldID, val);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, int val) => SetFieldValue(jobject, jfieldID, val);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, long val) => SetFieldValue(jobject, jfieldID, val);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) => SetFieldValue(jobject, jfieldID, val);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, int val) => SetFieldValue(IntPtr.Zero, jfieldID, val);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, IntPtr val) => SetFieldValue(IntPtr.Zero, jfieldID, val);

        // ---- strings and arrays ----
        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : Ref(new string(text.ToCharArray()));
        /// <summary>
        /// The transfer argument is ignored and no reference is released, unlike Mono.Android,
        /// which deletes the incoming local reference when told TransferLocalRef.
        /// </summary>
        public static string GetString(IntPtr value, JniHandleOwnership transfer) => Deref(value)?.ToString();

        public static IntPtr NewArray(byte[] array) => array == null ? IntPtr.Zero : Ref((byte[])array.Clone());

        public static IntPtr NewArray<T>(T[] array)
        {
            if (array == null) return IntPtr.Zero;
            var et = typeof(IJavaObject).IsAssignableFrom(typeof(T)) ? FindJavaType(JavaName(typeof(T))) ?? typeof(object) : typeof(T);
            var a = Array.CreateInstance(et, array.Length);
            for (int n = 0; n < array.Length; n++) a.SetValue(ToJava(array[n] is IJavaObject jo ? (object)ToLocalJniHandle(jo) : array[n], et), n);
            return Ref(a);
        }

        public static void CopyArray(IntPtr src, byte[] dest)
        {
            var a = (byte[])Deref(src);
            if (a != null && dest != null) Array.Copy(a, dest, Math.Min(a.Length, dest.Length));
        }

        public static void CopyArray(byte[] src, IntPtr dest)
        {
            var a = (byte[])Deref(dest);
            if (a != null && src != null) Array.Copy(src, a, Math.Min(a.Length, src.Length));
        }

        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            var a = (Array)Deref(src);
            if (a == null || dest == null) return;
            for (int n = 0; n < Math.Min(a.Length, dest.Length); n++) dest[n] = (T)FromJava(a.GetValue(n), typeof(T));
        }

        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            var a = (Array)Deref(dest);
            if (a == null || src == null) return;
            var et = a.GetType().GetElementType();
            for (int n = 0; n < Math.Min(a.Length, src.Length); n++) a.SetValue(ToJava(src[n] is IJavaObject jo ? (object)ToLocalJniHandle(jo) : src[n], et), n);
        }

        /// <summary>
        /// The transfer argument is ignored here too, so no reference is released, unlike
        /// Mono.Android, which honours TransferLocalRef.
        /// </summary>
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            var a = (Array)Deref(array_ptr);
            if (a == null) return null;
            if (element_type == typeof(byte) && a is byte[] b) return (byte[])b.Clone();
            var r = Array.CreateInstance(element_type, a.Length);
            for (int n = 0; n < a.Length; n++) r.SetValue(FromJava(a.GetValue(n), element_type), n);
            return r;
        }

        static object FromJava(object v, Type to)
        {
            if (v == null) return null;
            if (typeof(IJavaObject).IsAssignableFrom(to) || to == typeof(object)) return GetObject(Ref(v), to == typeof(object) ? typeof(Java.Lang.Object) : to);
            return ConvertPrimitive(v, to);
        }

        // ---- managed peers of Java objects ----
        static Dictionary<string, List<Type>> registry;

        static IEnumerable<Type> Registered(string javaName)
        {
            lock (gate) {
                if (registry == null) {
                    registry = new Dictionary<string, List<Type>>();
                    foreach (var a in AppDomain.CurrentDomain.GetAssemblies()) Scan(a);
                    AppDomain.CurrentDomain.AssemblyLoad += (s, e) => { lock (gate) Scan(e.LoadedAssembly); };
                }
                return registry.TryGetValue(javaName, out var l) ? l.ToArray() : new Type[0];
            }
        }

        static void Scan(Assembly a)
        {
            if (a.IsDynamic) return;
            if (a != typeof(JNIEnv).Assembly && !a.GetReferencedAssemblies().Any(r => r.Name == "Mono.Android")) return;
            Type[] types;
            try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            foreach (var t in types) {
                var reg = t.GetCustomAttributes(typeof(RegisterAttribute), false).OfType<RegisterAttribute>().FirstOrDefault();
                if (reg == null) continue;
                if (!registry.TryGetValue(reg.Name, out var l)) registry[reg.Name] = l = new List<Type>();
                l.Add(t);
            }
        }

        internal static IJavaObject GetObject(IntPtr handle, Type target)
        {
            if (handle == IntPtr.Zero) return null;
            lock (gate) {
                if (peers.TryGetValue(handle, out var known) && target.IsInstanceOfType(known)) return known;
            }
            var o = Deref(handle);
            if (o is IJavaObject self) return self;
            if (o is string s && target.IsAssignableFrom(typeof(Java.Lang.String))) return new Java.Lang.String(s);
            // the Java class of the object, then its Java superclasses and interfaces
            var peerType = (Type)null;
            var javaTypes = new List<Type>();
            for (var t = o.GetType(); t != null && t != typeof(object); t = t.BaseType) javaTypes.Add(t);
            javaTypes.AddRange(o.GetType().GetInterfaces());
            foreach (var jt in javaTypes) {
                var cands = Registered(JavaName(jt)).Where(t => target.IsAssignableFrom(t) && !t.IsInterface).ToList();
                peerType = cands.FirstOrDefault(t => !t.IsAbstract && !t.Name.EndsWith("Invoker")) ?? cands.FirstOrDefault(t => !t.IsAbstract);
                if (peerType != null) break;
                var ifaces = Registered(JavaName(jt)).Where(t => t.IsInterface && target.IsAssignableFrom(t)).ToList();
                foreach (var i in ifaces) { peerType = InvokerOf(i); if (peerType != null) break; }
                if (peerType != null) break;
            }
            if (peerType == null) peerType = target.IsInterface || target.IsAbstract ? InvokerOf(target) : target;
            if (peerType == null) throw new InvalidCastException("no managed peer of " + JavaName(o.GetType()) + " as " + target.FullName);
            var ctor = peerType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null)
                ?? throw new MissingMethodException(peerType.FullName, ".ctor(IntPtr, JniHandleOwnership)");
            var peer = (IJavaObject)ctor.Invoke(new object[] { handle, JniHandleOwnership.DoNotTransfer });
            RegisterPeer(handle, peer);
            return peer;
        }

        static Type InvokerOf(Type t)
        {
            var reg = t.GetCustomAttributes(typeof(RegisterAttribute), false).OfType<RegisterAttribute>().FirstOrDefault();
            var name = !string.IsNullOrEmpty(reg?.Connector) ? reg.Connector : t.FullName + "Invoker";
            return t.Assembly.GetType(name, false) ?? Type.GetType(name, false);
        }
    }

    public static class JavaArray<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (T[])JNIEnv.GetArray(handle, transfer, typeof(T));
        public static IntPtr ToLocalJniHandle(IList<T> value) => value == null ? IntPtr.Zero : JNIEnv.NewArray(value.ToArray());
    }

    public static class JavaList
    {
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JNIEnv.Deref(handle) as IList;
        public static IntPtr ToLocalJniHandle(IList value) => JNIEnv.Ref(value);
    }
}

// Stand-in for Mono.Android's Java bridge (Android.Runtime.JNIEnv, Java.Lang.Object handles).
// There is no Java VM: a handle is a key into one table whose values are managed objects. A Java
// class is a C# class marked [JavaClass("pkg/Name")] in any loaded assembly; its methods carry the
// Java names and are called by reflection. Classes with no stand-in are not found, as on a device
// without them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public RegisterAttribute(string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
        public string Name { get; }
        public string Signature { get; set; }
        public string Connector { get; set; }
        public bool DoNotGenerateAcw { get; set; }
    }

    /// <summary>Marks a C# class as the stand-in of the Java class with that JNI name.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class JavaClassAttribute : Attribute
    {
        public JavaClassAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public struct JValue
    {
        internal object Value;
        public static JValue Zero = new JValue();
        public JValue(bool value) { Value = value; }
        public JValue(sbyte value) { Value = value; }
        public JValue(char value) { Value = value; }
        public JValue(short value) { Value = value; }
        public JValue(int value) { Value = value; }
        public JValue(long value) { Value = value; }
        public JValue(float value) { Value = value; }
        public JValue(double value) { Value = value; }
        public JValue(IntPtr handle) { Value = JNIEnv.Resolve(handle); }
        public JValue(IJavaObject value) { Value = value == null ? null : JNIEnv.Resolve(JNIEnv.HandleOf(value)); }
    }

    /// <summary>A Java class: its name and its stand-in type.</summary>
    public sealed class JavaClass
    {
        public string Name;
        public Type StandIn;
        public override string ToString() => Name;
    }

    sealed class JavaMember
    {
        public JavaClass Class;
        public string Name, Signature;
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// This gives back the same delegate. Mono.Android instead wraps it so that managed
        /// exceptions are marshalled to Java.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static class ResourceIdManager
    {
        /// <summary>
        /// This does nothing here, unlike Mono.Android, which updates the resource ID values.
        /// </summary>
        public static void UpdateIdValues() { }
    }

    public static class JNIEnv
    {
        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, object> table = new Dictionary<IntPtr, object>();
        static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr>(ReferenceEqualityComparer.Instance);
        // Java object (a stand-in instance) -> its managed wrapper.
        static readonly Dictionary<object, Java.Lang.Object> peers = new Dictionary<object, Java.Lang.Object>(ReferenceEqualityComparer.Instance);
        static long next = 0x1000;

        /// <summary>
        /// This is always zero here. In Mono.Android it is the current thread's JNIEnv pointer.
        /// </summary>
        public static IntPtr Handle => IntPtr.Zero;

        /// <summary>The handle of a managed object's Java object: the one a binding set, or the object itself.</summary>
        public static IntPtr HandleOf(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle != IntPtr.Zero ? value.Handle : ToHandle(value);

        /// <summary>The handle of a Java object; the same object keeps the same handle.</summary>
        public static IntPtr ToHandle(object value)
        {
            if (value == null) return IntPtr.Zero;
            lock (gate)
            {
                if (handles.TryGetValue(value, out var h)) return h;
                h = new IntPtr(next++);
                table[h] = value;
                handles[value] = h;
                return h;
            }
        }

        public static object Resolve(IntPtr handle)
        {
            if (handle == IntPtr.Zero) return null;
            lock (gate)
            {
                if (!table.TryGetValue(handle, out var o))
                    throw new ArgumentException("Invalid JNI handle 0x" + handle.ToString("x"));
                return o;
            }
        }

        internal static void Bind(IntPtr handle, Java.Lang.Object peer)
        {
            var target = Resolve(handle);
            lock (gate) { if (!(target is Java.Lang.Object)) peers[target] = peer; }
        }

        internal static Java.Lang.Object PeerOf(object target)
        {
            if (target is Java.Lang.Object o) return o;
            lock (gate) return target != null && peers.TryGetValue(target, out var p) ? p : null;
        }

        // ---- classes and members ----
        static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass>();

        static Type FindStandIn(string name)
        {
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var t in types)
                    if (t.GetCustomAttribute<JavaClassAttribute>()?.Name == name) return t;
            }
            return null;
        }

        public static IntPtr FindClass(string classname)
        {
            JavaClass c;
            lock (gate)
            {
                if (!classes.TryGetValue(classname, out c))
                {
                    var t = FindStandIn(classname);
                    if (t == null)
                        throw new Java.Lang.ClassNotFoundException(classname.Replace('/', '.'));
                    classes[classname] = c = new JavaClass { Name = classname, StandIn = t };
                }
            }
            return ToHandle(c);
        }

        public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero) cachedJniClassHandle = FindClass(classname);
            return cachedJniClassHandle;
        }

        public static IntPtr FindClass(Type type) => FindClass(JavaNameOf(type));

        /// <summary>The JNI name of the nearest Java class that a managed type binds or extends.</summary>
        static string JavaNameOf(Type type)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var reg = t.GetCustomAttribute<RegisterAttribute>(false);
                if (reg != null && reg.Name.Contains("/") && !reg.Name.StartsWith("mono/")) return reg.Name;
            }
            throw new Java.Lang.ClassNotFoundException(type.FullName);
        }

        static JavaClass ClassOf(IntPtr jclass) => (JavaClass)Resolve(jclass);

        /// <summary>
        /// A member is found by name alone, plus parameter count for methods, and "&lt;init&gt;" is
        /// accepted without checking any constructor. JNI matches the full signature. Each lookup
        /// also makes a new handle, where JNI gives the same ID for the same member.
        /// </summary>
        static IntPtr Member(IntPtr jclass, string name, string sig, bool isStatic, bool field)
        {
            var c = ClassOf(jclass);
            var flags = BindingFlags.Public | BindingFlags.NonPublic | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
            bool found = field
                ? c.StandIn.GetField(name, flags) != null || c.StandIn.GetProperty(name, flags) != null
                : name == "<init>" || c.StandIn.GetMethods(flags).Any(m => m.Name == name && m.GetParameters().Length == ArgCount(sig));
            if (!found)
                throw new Java.Lang.NoSuchMethodError(c.Name + "." + name + sig);
            return ToHandle(new JavaMember { Class = c, Name = name, Signature = sig });
        }

        public static IntPtr GetMethodID(IntPtr jclass, string name, string sig) => Member(jclass, name, sig, false, false);
        public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string sig) => Member(jclass, name, sig, true, false);
        public static IntPtr GetFieldID(IntPtr jclass, string name, string sig) => Member(jclass, name, sig, false, true);
        public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string sig) => Member(jclass, name, sig, true, true);

        /// <summary>Number of parameters in a JNI method signature such as "(ILjava/lang/String;[B)V".</summary>
        internal static int ArgCount(string sig)
        {
            int n = 0, i = 1;
            while (sig[i] != ')')
            {
                while (sig[i] == '[') i++;
                if (sig[i] == 'L') i = sig.IndexOf(';', i);
                i++; n++;
            }
            return n;
        }

        static object Convert(object value, Type to)
        {
            if (value == null || to.IsInstanceOfType(value)) return value;
            if (value is Java.Lang.Object jo && !(jo is Java.Lang.String))
            {
                var target = Resolve(HandleOf(jo));
                if (to.IsInstanceOfType(target)) return target;
            }
            if (to == typeof(string)) return value.ToString();
            if (typeof(Java.Lang.Object).IsAssignableFrom(to) && !(value is Java.Lang.Object))
                return PeerOf(value) ?? value;
            return System.Convert.ChangeType(value, to);
        }

        static object Invoke(object target, JavaMember m, JValue[] args, bool isStatic)
        {
            var flags = BindingFlags.Public | BindingFlags.NonPublic | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
            var values = (args ?? new JValue[0]).Select(a => a.Value).ToArray();
            var candidates = m.Class.StandIn.GetMethods(flags).Where(x => x.Name == m.Name && x.GetParameters().Length == values.Length).ToList();
            // The overload is chosen by a matching Signature attribute, or else it is the first
            // method with that name and parameter count. JNI instead resolves the exact method
            // that the signature names.
            var method = candidates.FirstOrDefault(x => x.GetCustomAttribute<SignatureAttribute>()?.Signature == m.Signature) ?? candidates.FirstOrDefault();
            if (method == null) throw new Java.Lang.NoSuchMethodError(m.Class.Name + "." + m.Name + m.Signature);
            var ps = method.GetParameters();
            var conv = values.Select((v, i) => Convert(v, ps[i].ParameterType)).ToArray();
            return Unwrapped(() => method.Invoke(isStatic ? null : target, conv));
        }

        /// <summary>A reflective call whose exception is the called code's own, as a Java exception would be.</summary>
        static object Unwrapped(Func<object> call)
        {
            try { return call(); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        /// <summary>The Java object behind a handle: a stand-in instance, or a managed object that is its own Java object.</summary>
        static object Target(IntPtr jobject) => Resolve(jobject);

        static object CallInstance(IntPtr jobject, IntPtr jmethod, JValue[] args)
        {
            var m = (JavaMember)Resolve(jmethod);
            var target = Target(jobject);
            // A Java object made for a managed subclass calls the managed override first, as the
            // Java-callable wrapper does.
            var peer = PeerOf(target);
            if (peer != null && !(target is Java.Lang.Object) && TryManagedOverride(peer, m, args, out var r))
                return r;
            return Invoke(target, m, args, false);
        }

        /// <summary>
        /// A Java call on the Java object of a managed subclass reaches the managed override
        /// through the binding's own connector (its GetXxxHandler and n_Xxx methods), as the
        /// Java-callable wrapper does.
        /// </summary>
        static bool TryManagedOverride(Java.Lang.Object peer, JavaMember m, JValue[] args, out object result)
        {
            result = null;
            for (var t = peer.GetType(); t != null && t.GetCustomAttribute<RegisterAttribute>(false)?.DoNotGenerateAcw != true; t = t.BaseType)
                foreach (var mi in t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    var baseDef = mi.GetBaseDefinition();
                    var reg = baseDef.GetCustomAttribute<RegisterAttribute>();
                    if (baseDef.DeclaringType == t || reg == null || reg.Name != m.Name || reg.Signature != m.Signature || string.IsNullOrEmpty(reg.Connector)) continue;
                    var connector = baseDef.DeclaringType.GetMethod(reg.Connector.Split(':')[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                    var handler = (Delegate)connector.Invoke(null, null);
                    var jargs = new object[] { IntPtr.Zero, HandleOf(peer) }
                        .Concat((args ?? new JValue[0]).Select(a => a.Value == null || a.Value.GetType().IsPrimitive ? a.Value ?? (object)IntPtr.Zero : ToHandle(a.Value))).ToArray();
                    var r = Unwrapped(() => handler.DynamicInvoke(jargs));
                    result = r is IntPtr h ? Resolve(h) : r;
                    return true;
                }
            return false;
        }

        /// <summary>
        /// The jclass argument is dropped, and MethodInfo.Invoke dispatches virtually, so an
        /// override still runs. JNI's CallNonvirtual calls run the named class's own
        /// implementation.
        /// </summary>
        static object CallNonvirtual(IntPtr jobject, IntPtr jmethod, JValue[] args) => Invoke(Target(jobject), (JavaMember)Resolve(jmethod), args, false);
        static object CallStatic(IntPtr jmethod, JValue[] args) => Invoke(null, (JavaMember)Resolve(jmethod), args, true);

        static IntPtr Ret(object o) => o is IntPtr p ? p : o is IJavaObject jo ? HandleOf(jo) : ToHandle(o);

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] args) => CallInstance(jobject, jmethod, args);
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] args) => Ret(CallInstance(jobject, jmethod, args));
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] args) => (bool)CallInstance(jobject, jmethod, args);
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] args) => System.Convert.ToInt32(CallInstance(jobject, jmethod, args));
        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, params JValue[] args) => System.Convert.ToInt64(CallInstance(jobject, jmethod, args));
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) => CallNonvirtual(jobject, jmethod, args);
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) => Ret(CallNonvirtual(jobject, jmethod, args));
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) => (bool)CallNonvirtual(jobject, jmethod, args);
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) => System.Convert.ToInt32(CallNonvirtual(jobject, jmethod, args));
        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) => System.Convert.ToInt64(CallNonvirtual(jobject, jmethod, args));
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, params JValue[] args) => CallStatic(jmethod, args);
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] args) => Ret(CallStatic(jmethod, args));
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, params JValue[] args) => (bool)CallStatic(jmethod, args);
        public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, params JValue[] args) => System.Convert.ToInt32(CallStatic(jmethod, args));

        // ---- fields ----
        static object GetFieldValue(object target, IntPtr jfield)
        {
            var m = (JavaMember)Resolve(jfield);
            var flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
            var f = m.Class.StandIn.GetField(m.Name, flags);
            return f != null ? f.GetValue(target) : m.Class.StandIn.GetProperty(m.Name, flags).GetValue(target);
        }

        static void SetFieldValue(object target, IntPtr jfield, object value)
        {
            var m = (JavaMember)Resolve(jfield);
            var flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
            var f = m.Class.StandIn.GetField(m.Name, flags);
            if (f != null) f.SetValue(target, Convert(value, f.FieldType));
            else { var p = m.Class.StandIn.GetProperty(m.Name, flags); p.SetValue(target, Convert(value, p.PropertyType)); }
        }

        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfield) => Ret(GetFieldValue(Target(jobject), jfield));
        public static int GetIntField(IntPtr jobject, IntPtr jfield) => System.Convert.ToInt32(GetFieldValue(Target(jobject), jfield));
        public static bool GetBooleanField(IntPtr jobject, IntPtr jfield) => (bool)GetFieldValue(Target(jobject), jfield);
        public static bool GetStaticBooleanField(IntPtr jclass, IntPtr jfield) => (bool)GetFieldValue(null, jfield);
        public static void SetField(IntPtr jobject, IntPtr jfield, IntPtr value) => SetFieldValue(Target(jobject), jfield, Resolve(value));
        public static void SetField(IntPtr jobject, IntPtr jfield, int value) => SetFieldValue(Target(jobject), jfield, value);
        public static void SetField(IntPtr jobject, IntPtr jfield, bool value) => SetFieldValue(Target(jobject), jfield, value);
        public static void SetStaticField(IntPtr jclass, IntPtr jfield, bool value) => SetFieldValue(null, jfield, value);

        // ---- instances ----
        static object NewInstance(JavaClass c, string sig, JValue[] args)
        {
            var values = (args ?? new JValue[0]).Select(a => a.Value).ToArray();
            var ctor = c.StandIn.GetConstructors().FirstOrDefault(x => x.GetParameters().Length == values.Length)
                ?? throw new Java.Lang.NoSuchMethodError(c.Name + ".<init>" + sig);
            var ps = ctor.GetParameters();
            return Unwrapped(() => ctor.Invoke(values.Select((v, i) => Convert(v, ps[i].ParameterType)).ToArray()));
        }

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] args)
            => ToHandle(NewInstance(ClassOf(jclass), ((JavaMember)Resolve(constructorId)).Signature, args));
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] args)
            => ToHandle(NewInstance(ClassOf(FindClass(type)), jniCtorSignature, args));
        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] args)
            => ToHandle(NewInstance(ClassOf(FindClass(jniClassName)), jniCtorSignature, args));
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] args) { }
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] args) { }

        // ---- references, strings, arrays ----
        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;
        /// <summary>
        /// NewGlobalRef gives back the same handle, and deleting a reference does nothing, so table
        /// entries are never removed. JNI creates and frees distinct references.
        /// </summary>
        public static void DeleteGlobalRef(IntPtr jobject) { }
        public static void DeleteLocalRef(IntPtr jobject) { }
        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : ToHandle(new Java.Lang.String(text));
        /// <summary>
        /// The ownership argument is ignored. Mono.Android deletes a transferred local reference
        /// after reading the string.
        /// </summary>
        public static string GetString(IntPtr value, JniHandleOwnership transfer) => Resolve(value)?.ToString();
        public static IntPtr ToLocalJniHandle(IJavaObject value) => HandleOf(value);
        public static IntPtr GetObjectClass(IntPtr jobject)
        {
            var t = Target(jobject);
            var name = t.GetType().GetCustomAttribute<JavaClassAttribute>()?.Name;
            return name != null ? FindClass(name) : ToHandle(new JavaClass { Name = t.GetType().FullName, StandIn = t.GetType() });
        }
        public static bool IsInstanceOf(IntPtr jobject, IntPtr jclass) => ClassOf(jclass).StandIn.IsInstanceOfType(Target(jobject));
        /// <summary>
        /// This gives the managed type's full name, not the Java class name that Mono.Android
        /// returns.
        /// </summary>
        public static string GetClassNameFromInstance(IntPtr jobject) => Target(jobject)?.GetType().FullName;

        public static IntPtr NewArray<T>(T[] array) => array == null ? IntPtr.Zero : ToHandle(array.Clone());
        public static IntPtr NewArray(Java.Lang.Object[] array) => array == null ? IntPtr.Zero : ToHandle(array.Clone());
        public static T[] GetArray<T>(IntPtr array)
        {
            var a = (Array)Resolve(array);
            return a?.Cast<object>().Select(o => (T)Convert(o, typeof(T))).ToArray();
        }
        public static Array GetArray(IntPtr array, JniHandleOwnership transfer, Type elementType)
        {
            var a = (Array)Resolve(array);
            if (a == null) return null;
            var r = Array.CreateInstance(elementType, a.Length);
            for (int i = 0; i < a.Length; i++) r.SetValue(Convert(a.GetValue(i), elementType), i);
            return r;
        }
        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            var a = GetArray<T>(src);
            if (a != null) Array.Copy(a, dest, Math.Min(a.Length, dest.Length));
        }
        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            var a = (Array)Resolve(dest);
            if (src != null && a != null) Array.Copy(src, a, Math.Min(src.Length, a.Length));
        }
    }

    public static class CharSequence
    {
        public static IntPtr ToLocalJniHandle(Java.Lang.ICharSequence value) => JNIEnv.HandleOf(value);
        public static IntPtr ToLocalJniHandle(string value) => JNIEnv.NewString(value);
    }

    sealed class ReferenceEqualityComparer : IEqualityComparer<object>
    {
        public static readonly ReferenceEqualityComparer Instance = new ReferenceEqualityComparer();
        public new bool Equals(object x, object y) => ReferenceEquals(x, y);
        public int GetHashCode(object obj) => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
    }

    /// <summary>Marks a stand-in method with the JNI signature it answers, where overloads share a name.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class SignatureAttribute : Attribute
    {
        public SignatureAttribute(string signature) { Signature = signature; }
        public string Signature { get; }
    }

    /// <summary>A java.util.Map seen from C#: a plain dictionary is its own Java object.</summary>
    public class JavaDictionary<K, V> : Dictionary<K, V>
    {
        /// <summary>
        /// This returns a copy whose keys are converted to strings, not a live view of the Java map
        /// as Mono.Android's JavaDictionary is.
        /// </summary>
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var o = JNIEnv.Resolve(handle);
            if (o == null) return null;
            var d = new JavaDictionary<K, V>();
            foreach (System.Collections.DictionaryEntry e in (System.Collections.IDictionary)o)
                d[(K)(object)e.Key.ToString()] = e.Value is V v ? v : (V)(object)Java.Lang.Object.Wrap(e.Value);
            return d;
        }
        public static IntPtr ToLocalJniHandle(IDictionary<K, V> items) => items == null ? IntPtr.Zero : JNIEnv.ToHandle(new Dictionary<K, V>(items));
    }
}

namespace Java.Interop
{
    public static class TypeManager
    {
        static readonly List<(string[] prefixes, Converter<string, Type>[] lookups)> packages = new List<(string[], Converter<string, Type>[])>();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (TypeManager.packages) TypeManager.packages.Add((packages, lookups));
        }

        /// <summary>"javaName:ManagedName" entries; returns the managed name of javaType, or null.</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            foreach (var m in mappings)
            {
                int i = m.IndexOf(':');
                if (m.Substring(0, i) == javaType) return m.Substring(i + 1).Replace('/', '+');
            }
            return null;
        }

        /// <summary>The managed type registered for a Java class name, through the registered packages.</summary>
        public static Type GetJavaToManagedType(string javaName)
        {
            lock (packages)
                foreach (var (prefixes, lookups) in packages)
                    for (int i = 0; i < prefixes.Length; i++)
                        if (javaName.StartsWith(prefixes[i] + "/") && javaName.IndexOf('/', prefixes[i].Length + 1) < 0)
                        {
                            var t = lookups[i](javaName);
                            if (t != null) return t;
                        }
            return null;
        }
    }
}

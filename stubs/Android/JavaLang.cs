// Stand-in for Mono.Android's Java.Lang, Java.IO, Java.Net and Org.Json types that the project
// uses. A Java.Lang.Object is its own Java object unless a binding gives it a handle of a Java
// stand-in (SetHandle).
using System;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
    public class Object : IJavaObject
    {
        IntPtr handle;

        public Object() { }
        public Object(IntPtr handle, JniHandleOwnership transfer) { if (handle != IntPtr.Zero) SetHandle(handle, transfer); }

        /// <summary>The Java object's handle once a binding has set one; zero for an object that is its own Java object.</summary>
        public IntPtr Handle => handle;

        protected virtual IntPtr ThresholdClass => IntPtr.Zero;
        protected virtual Type ThresholdType => GetType();

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            if (value != IntPtr.Zero) JNIEnv.Bind(value, this);
        }

        public void Dispose() { Dispose(true); }
        /// <summary>
        /// Disposing releases no reference here. In Mono.Android, disposing a Java.Lang.Object
        /// deletes its JNI reference.
        /// </summary>
        protected virtual void Dispose(bool disposing) { }

        public override string ToString()
        {
            var target = handle == IntPtr.Zero ? this : JNIEnv.Resolve(handle);
            return ReferenceEquals(target, this) ? base.ToString() : target?.ToString();
        }

        /// <summary>The managed object for a Java object.</summary>
        internal static Object Wrap(object target)
        {
            if (target == null) return null;
            if (target is Object o) return o;
            if (target is string s) return new String(s);
            return JNIEnv.PeerOf(target) ?? new Object(JNIEnv.ToHandle(target), JniHandleOwnership.DoNotTransfer);
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => GetObject<T>(handle, transfer);

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            var target = JNIEnv.Resolve(handle);
            if (target == null) return null;
            var existing = JNIEnv.PeerOf(target);
            if (existing is T t) return t;
            if (target is string s && typeof(T).IsAssignableFrom(typeof(String))) return (T)(object)new String(s);
            // A wrapper of the managed type registered for the Java class, or of T itself; an
            // interface is wrapped by the invoker that its Register attribute names.
            var type = typeof(T);
            var javaName = target.GetType().GetCustomAttribute<JavaClassAttribute>()?.Name;
            var mapped = javaName == null ? null : Java.Interop.TypeManager.GetJavaToManagedType(javaName);
            if (mapped != null && type.IsAssignableFrom(mapped)) type = mapped;
            if (type.IsInterface || type.IsAbstract)
            {
                var invoker = type.GetCustomAttribute<RegisterAttribute>()?.Connector;
                var name = string.IsNullOrEmpty(invoker) ? type.FullName + "Invoker" : invoker.Replace('/', '+');
                type = type.Assembly.GetType(name) ?? throw new InvalidCastException("No invoker for " + typeof(T).FullName);
            }
            var ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null)
                ?? throw new InvalidCastException("Unable to convert " + target.GetType().FullName + " to " + typeof(T).FullName);
            return (T)ctor.Invoke(new object[] { handle, transfer });
        }

        public override bool Equals(object obj) => base.Equals(obj);
        public override int GetHashCode() => base.GetHashCode();
    }

    public interface ICharSequence : IJavaObject { }

    public sealed class String : Object, ICharSequence
    {
        readonly string value;
        public String(string value) { this.value = value; }
        public String(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { value = JNIEnv.Resolve(handle)?.ToString(); }
        public override string ToString() => value;
    }

    public sealed class Integer : Object
    {
        public int Value { get; }
        public Integer(int value) { Value = value; }
        public override string ToString() => Value.ToString();
    }

    public class Throwable : System.Exception, IJavaObject
    {
        public Throwable() { }
        public Throwable(string message) : base(message) { }
        /// <summary>
        /// The handle is dropped and Handle stays zero. In Mono.Android, a Throwable that wraps a
        /// Java exception keeps that handle.
        /// </summary>
        public Throwable(IntPtr handle, JniHandleOwnership transfer) { }
        public IntPtr Handle => IntPtr.Zero;
        public void Dispose() { }
    }
    public class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
        public Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
    public class Error : Throwable { public Error(string message) : base(message) { } }
    public class RuntimeException : Exception { public RuntimeException(string message) : base(message) { } }
    public class ClassNotFoundException : Exception { public ClassNotFoundException(string name) : base(name) { } }
    public class NoSuchMethodError : Error { public NoSuchMethodError(string name) : base(name) { } }
    public class OutOfMemoryError : Error { public OutOfMemoryError(string message) : base(message) { } }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        readonly string path;
        public File(string path) { this.path = path; }
        public File(File dir, string name) { path = System.IO.Path.Combine(dir.path, name); }
        public File(string dir, string name) { path = System.IO.Path.Combine(dir, name); }
        public string Path => path;
        public string AbsolutePath => System.IO.Path.GetFullPath(path);
        public bool Exists() => System.IO.File.Exists(path) || System.IO.Directory.Exists(path);
        /// <summary>
        /// This always gives true, even for a directory that already exists, and a failure throws
        /// instead. Java's mkdirs gives false in both cases.
        /// </summary>
        public bool Mkdirs() { System.IO.Directory.CreateDirectory(path); return true; }
        public override string ToString() => path;
    }

    public class OutputStream : Java.Lang.Object
    {
        protected System.IO.Stream stream;
        public void Write(byte[] buffer, int offset, int count) => stream.Write(buffer, offset, count);
        public void Close() => stream.Dispose();
    }

    public class FileOutputStream : OutputStream
    {
        public FileOutputStream(File file) { stream = System.IO.File.Create(file.Path); }
    }
}

namespace Java.Net
{
    public class URL : Java.Lang.Object
    {
        readonly string url;
        public URL(string url) { this.url = url; }
        public System.IO.Stream OpenStream() => new System.Net.WebClient().OpenRead(url);
    }
}

namespace Org.Json
{
    /// <summary>A JSON object, kept as Json text parsed by the caller.</summary>
    public class JSONObject : Java.Lang.Object
    {
        readonly string json;
        /// <summary>
        /// The text is kept without parsing, so malformed JSON throws nothing here, unlike
        /// org.json, whose constructor throws JSONException. ToString gives the text back as it was
        /// passed rather than re-serialized.
        /// </summary>
        public JSONObject(string json) { this.json = json; }
        public JSONObject(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { json = JNIEnv.Resolve(handle)?.ToString(); }
        public override string ToString() => json;
    }
}

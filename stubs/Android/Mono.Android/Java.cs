// Stand-in for the Java.* bindings of Mono.Android: plain .NET objects, no Java VM.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Java.Lang
{
    public interface IJavaObject : IDisposable { IntPtr Handle { get; } }

    public class Object : IJavaObject
    {
        public Object() { }
        public Object(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) { }
        /// <summary>
        /// Always zero here; in Mono.Android this is the JNI handle of the Java peer.
        /// </summary>
        public IntPtr Handle => IntPtr.Zero;
        public T JavaCast<T>() where T : class => this as T;
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        protected virtual void Dispose(bool disposing) { }
        public static implicit operator Object(string value) => value == null ? null : new String(value);
        public static implicit operator Object(int value) => new Integer(value);
        public static implicit operator Object(bool value) => new Boolean(value);
        public static implicit operator Object(float value) => new Float(value);
        public static implicit operator Object(long value) => new Long(value);
        public static explicit operator int(Object value) => ((Integer)value).IntValue();
        public static explicit operator bool(Object value) => ((Boolean)value).BooleanValue();
        public static explicit operator float(Object value) => ((Float)value).FloatValue();
        public static explicit operator long(Object value) => ((Long)value).LongValue();
        public static explicit operator string(Object value) => value?.ToString();
        public static implicit operator Object(Array value) => value == null ? null : new ArrayObject(value);

        /// <summary>The elements when this object holds a Java array (else none).</summary>
        public T[] ToArray<T>() => this is ArrayObject array ? System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<T>(array.Items)) : new T[0];
    }

    /// <summary>A Java array held as an object.</summary>
    public class ArrayObject : Object
    {
        public ArrayObject(Array items) { Items = items; }
        public Array Items { get; }
    }

    public class Class : Object
    {
        public Type Type { get; }
        public Class(Type type) { Type = type; }
        public static Class FromType(Type type) => new Class(type);
        public string Name => Type.FullName;
    }

    public class Throwable : System.Exception
    {
        public Throwable() { }
        public Throwable(string message) : base(message) { }
    }

    public class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
        public RuntimeException(Throwable cause) : base(cause?.Message) { }
        public RuntimeException(System.Exception cause) : base(cause?.Message) { }
    }

    public class NullPointerException : RuntimeException
    {
        public NullPointerException() { }
        public NullPointerException(string message) : base(message) { }
    }

    public class InterruptedException : Exception { }

    public interface IAutoCloseable : IJavaObject { void Close(); }
    public interface ICharSequence : IJavaObject { }
    public interface IRunnable : IJavaObject { void Run(); }
    public interface IComparable : IJavaObject { int CompareTo(Object o); }

    public class String : Object, ICharSequence
    {
        private readonly string value;
        public String(string value) { this.value = value; }
        public override string ToString() => value;
    }

    public class Integer : Object
    {
        private readonly int value;
        public Integer(int value) { this.value = value; }
        public int IntValue() => value;
        public override string ToString() => value.ToString();
    }

    public class Boolean : Object
    {
        private readonly bool value;
        public Boolean(bool value) { this.value = value; }
        public bool BooleanValue() => value;
        public override string ToString() => value ? "true" : "false";
    }

    public class Float : Object
    {
        private readonly float value;
        public Float(float value) { this.value = value; }
        public float FloatValue() => value;
        public override string ToString() => value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public class Long : Object
    {
        private readonly long value;
        public Long(long value) { this.value = value; }
        public long LongValue() => value;
        public static int Signum(long value) => Math.Sign(value);
    }

    public class Runtime : Object
    {
        private static readonly Runtime runtime = new Runtime();
        public static Runtime GetRuntime() => runtime;
        public int AvailableProcessors() => System.Environment.ProcessorCount;
        public long TotalMemory() => GC.GetTotalMemory(false);
    }

    public class Thread : Object
    {
        /// <summary>
        /// Millis is cast to int, so values past int.MaxValue wrap, and -1 sleeps forever; Java
        /// takes a full long and throws IllegalArgumentException for any negative value.
        /// </summary>
        public static void Sleep(long millis) => System.Threading.Thread.Sleep((int)millis);
    }

    public class Runnable : Object, IRunnable
    {
        private readonly Action action;
        public Runnable(Action action) { this.action = action; }
        public void Run() => action?.Invoke();
    }
}

namespace Java.IO
{
    public interface IFileFilter : Java.Lang.IJavaObject { bool Accept(File pathname); }

    public class File : Java.Lang.Object
    {
        private readonly string path;
        public File(string path) { this.path = path; }
        public File(string parent, string child) { path = System.IO.Path.Combine(parent ?? "", child ?? ""); }
        public File(File parent, string child) : this(parent?.AbsolutePath, child) { }
        public string AbsolutePath => System.IO.Path.GetFullPath(path);
        public string Path => path;
        public string Name => System.IO.Path.GetFileName(path.TrimEnd('/'));
        public bool Exists() => System.IO.File.Exists(path) || System.IO.Directory.Exists(path);
        public bool IsDirectory => System.IO.Directory.Exists(path);
        public bool Mkdirs() { if (System.IO.Directory.Exists(path)) return false; System.IO.Directory.CreateDirectory(path); return true; }
        /// <summary>
        /// A non-empty directory makes Directory.Delete throw IOException here, where Java's delete
        /// returns false.
        /// </summary>
        public bool Delete() { if (System.IO.File.Exists(path)) { System.IO.File.Delete(path); return true; } if (System.IO.Directory.Exists(path)) { System.IO.Directory.Delete(path); return true; } return false; }
        public long Length() => System.IO.File.Exists(path) ? new System.IO.FileInfo(path).Length : 0;
        public File[] ListFiles() => ListFiles(null);
        public File[] ListFiles(IFileFilter filter)
        {
            if (!System.IO.Directory.Exists(path)) return null;
            return System.IO.Directory.GetFileSystemEntries(path).Select(p => new File(p)).Where(f => filter == null || filter.Accept(f)).ToArray();
        }
        public override string ToString() => path;
        public static implicit operator string(File file) => file?.path;
    }

    public class FileDescriptor : Java.Lang.Object { }

    public class IOException : Java.Lang.Exception
    {
        public IOException() { }
        public IOException(string message) : base(message) { }
    }
}

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public class ExportAttribute : Attribute
    {
        public ExportAttribute() { }
        public ExportAttribute(string name) { Name = name; }
        public string Name { get; }
    }
}

namespace Java.Nio
{
    public class ByteBuffer : Java.Lang.Object
    {
        private readonly byte[] data;
        private int position;
        public ByteBuffer(byte[] data) { this.data = data ?? new byte[0]; }
        public int Remaining() => data.Length - position;
        public ByteBuffer Get(byte[] dst)
        {
            Array.Copy(data, position, dst, 0, dst.Length);
            position += dst.Length;
            return this;
        }
    }
}

namespace Java.Util
{
    public interface IComparator : Java.Lang.IJavaObject { int Compare(Java.Lang.Object lhs, Java.Lang.Object rhs); bool Equals(Java.Lang.Object @object); }

    public static class Arrays
    {
        public static System.Collections.IList AsList(params Java.Lang.Object[] items) => new System.Collections.ArrayList(items);
    }

    public static class Collections
    {
        public static Java.Lang.Object Max(System.Collections.ICollection items, IComparator comparator)
            => items.Cast<Java.Lang.Object>().Aggregate((a, b) => comparator.Compare(a, b) >= 0 ? a : b);
        public static Java.Lang.Object Min(System.Collections.ICollection items, IComparator comparator)
            => items.Cast<Java.Lang.Object>().Aggregate((a, b) => comparator.Compare(a, b) <= 0 ? a : b);
    }

    public class Locale : Java.Lang.Object
    {
        private readonly System.Globalization.CultureInfo culture;
        public Locale(string language) { culture = new System.Globalization.CultureInfo(language); }
        private Locale(System.Globalization.CultureInfo culture) { this.culture = culture; }
        public static Locale Default => new Locale(System.Globalization.CultureInfo.CurrentCulture);
        public string Language => culture.TwoLetterISOLanguageName;
        public string Country => culture.Name.Contains('-') ? culture.Name.Split('-')[1] : "";
        public override string ToString() => culture.Name.Replace('-', '_');
    }

    public class UUID : Java.Lang.Object
    {
        private readonly long most, least;
        public UUID(long mostSigBits, long leastSigBits) { most = mostSigBits; least = leastSigBits; }
        public override string ToString()
        {
            string hex = most.ToString("x16") + least.ToString("x16");
            return $"{hex.Substring(0, 8)}-{hex.Substring(8, 4)}-{hex.Substring(12, 4)}-{hex.Substring(16, 4)}-{hex.Substring(20, 12)}";
        }
    }
}

namespace Java.Util.Regex
{
    public static class Pattern
    {
        public static bool Matches(string regex, Java.Lang.ICharSequence input) => Matches(regex, input?.ToString());
        /// <summary>
        /// Null input counts as empty here, where Java throws NullPointerException; the .NET "$"
        /// also matches before one trailing newline, so "ab\n" matches "ab" here but not in Java.
        /// </summary>
        public static bool Matches(string regex, string input) => System.Text.RegularExpressions.Regex.IsMatch(input ?? "", "^(?:" + regex + ")$");
    }
}

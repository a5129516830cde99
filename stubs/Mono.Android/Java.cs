// Stands in for Mono.Android's Java.* bindings (Java.Lang, Java.IO, Java.Util): only the members the Android heads
// and Quaveno.Mobile.Platform.Android use.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Object : IDisposable
    {
        public Object() { }
        /// <summary>
        /// Only stores the handle and ignores transfer; in Mono.Android the ownership value decides
        /// how the JNI reference is taken over.
        /// </summary>
        public Object(IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }
        public IntPtr Handle { get; }
        public Class Class => Class.FromType(GetType());
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        protected virtual void Dispose(bool disposing) { }
    }

    public sealed class Class : Object
    {
        Class(Type type) { Type = type; }
        public Type Type { get; }
        /// <summary>
        /// The .NET full type name, not the Java class name that Java's getName gives.
        /// </summary>
        public string Name => Type.FullName;
        public static Class FromType(Type type) => new Class(type);
    }

    public interface ICharSequence { }

    public sealed class String : Object, ICharSequence
    {
        readonly string value;
        public String(string value) { this.value = value; }
        public override string ToString() => value;
    }
}

namespace Java.IO
{
    /// <summary>A path on this machine's file system, as java.io.File.</summary>
    public class File : Java.Lang.Object
    {
        public static string Separator => "/";
        public File(string path) { Path = path; }
        public File(string parent, string child) : this(System.IO.Path.Combine(parent, child)) { }
        public File(File parent, string child) : this(parent.Path, child) { }
        public string Path { get; }
        public string Name => System.IO.Path.GetFileName(Path.TrimEnd('/'));
        public string AbsolutePath => System.IO.Path.GetFullPath(Path);
        public string CanonicalPath => System.IO.Path.GetFullPath(Path).TrimEnd('/');
        public bool Exists() => System.IO.File.Exists(Path) || System.IO.Directory.Exists(Path);
        public bool Mkdirs()
        {
            if (Exists()) return false;
            System.IO.Directory.CreateDirectory(Path);
            return true;
        }
        public bool CreateNewFile()
        {
            if (Exists()) return false;
            System.IO.File.Create(Path).Dispose();
            return true;
        }
        public override string ToString() => Path;
    }

    /// <summary>
    /// Derives from System.IO.IOException, so a catch of that type catches it; Mono.Android's
    /// version derives from Java.IO.IOException instead.
    /// </summary>
    public class FileNotFoundException : System.IO.IOException
    {
        public FileNotFoundException(string message) : base(message) { }
    }
}

namespace Java.Util
{
    public class Date : Java.Lang.Object
    {
        public Date(long milliseconds) { Time = milliseconds; }
        public long Time { get; }
    }
}

namespace Android.Runtime
{
    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers;
        public bool Conditional;
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class GeneratedEnumAttribute : Attribute { }

    /// <summary>Names an app's Resource class; <see cref="ResourceIdManager"/> runs its UpdateIdValues.</summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName) { FullName = fullName; }
        public string FullName { get; }
        public bool IsApplication { get; set; }
    }

    public static class ResourceIdManager
    {
        static bool done;

        /// <summary>Copies the app's resource ids into its libraries' Resource classes, once.</summary>
        public static void UpdateIdValues()
        {
            if (done) return;
            done = true;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                foreach (ResourceDesignerAttribute a in assembly.GetCustomAttributes(typeof(ResourceDesignerAttribute), false))
                    if (a.IsApplication)
                        assembly.GetType(a.FullName)?.GetMethod("UpdateIdValues")?.Invoke(null, null);
        }
    }
}

// Stand-in for the Android host: the Android.Runtime side of JNI. Handles are entries of the table
// that Java.Lang.Object keeps; method calls through a method id go to JniRegistry's handlers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1 }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Enum, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public RegisterAttribute(string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.ReturnValue | AttributeTargets.Parameter)]
    public sealed class GeneratedEnumAttribute : Attribute { }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
    }

    /// <summary>One JNI argument of JNIEnv.Call*Method: a union of the primitive kinds and an object handle.</summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] bool z;
        [FieldOffset(0)] sbyte b;
        [FieldOffset(0)] int i;
        [FieldOffset(0)] long j;
        [FieldOffset(0)] float f;
        [FieldOffset(0)] double d;
        [FieldOffset(0)] IntPtr l;

        public JValue(bool value) { this = default; z = value; }
        public JValue(int value) { this = default; i = value; }
        public JValue(long value) { this = default; j = value; }
        public JValue(float value) { this = default; f = value; }
        public JValue(double value) { this = default; d = value; }
        public JValue(IntPtr value) { this = default; l = value; }
        public JValue(IJavaObject value) { this = default; l = value == null ? IntPtr.Zero : value.Handle; }

        internal JniArgumentValue ToArgument(string descriptor)
        {
            switch (descriptor[0])
            {
                case 'Z': return new JniArgumentValue(z);
                case 'B': return new JniArgumentValue(b);
                case 'I': return new JniArgumentValue(i);
                case 'J': return new JniArgumentValue(j);
                case 'F': return new JniArgumentValue(f);
                case 'D': return new JniArgumentValue(d);
                default: return new JniArgumentValue(l);
            }
        }
    }

    /// <summary>
    /// CreateDelegate adds no wrapper that catches exceptions and passes them to
    /// AndroidEnvironment.UnhandledExceptionRaiser, as the Xamarin.Android one does, so an
    /// exception thrown in a callback reaches its caller unchanged.
    /// </summary>
    public static class JNINativeWrapper
    {
        /// <summary>Java calls back through these delegates; with no VM they are kept as they are.</summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static class JNIEnv
    {
        sealed class MethodId { public string ClassName, Name, Signature; }
        static readonly List<MethodId> methodIds = new List<MethodId>();

        /// <summary>
        /// Each call appends a new entry, so asking twice for one method gives two ids, and a name
        /// or signature the class lacks is accepted; JNI's GetMethodID gives a stable id and raises
        /// NoSuchMethodError for a missing method.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
        {
            var type = Java.Lang.Object.PeekValue(kls) as JniType ?? throw new ArgumentException("Not a class handle: " + kls);
            lock (methodIds)
            {
                methodIds.Add(new MethodId { ClassName = type.Name, Name = name, Signature = signature });
                return new IntPtr(methodIds.Count);
            }
        }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) { unsafe { CallVoidMethod(jobject, jmethod, null); } }

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            MethodId id;
            lock (methodIds) id = methodIds[(int)jmethod - 1];
            var types = JniSignature.Parameters(id.Signature, JniCallKind.InstanceMethod);
            JniArgumentValue* args = stackalloc JniArgumentValue[Math.Max(types.Count, 1)];
            for (int n = 0; n < types.Count && parms != null; n++) args[n] = parms[n].ToArgument(types[n]);
            JniRegistry.Call(JniCallKind.InstanceMethod, id.ClassName, id.Name, id.Signature, Java.Lang.Object.PeekValue(jobject), parms == null ? null : args);
        }

        public static IntPtr GetObjectClass(IntPtr jobject) => JniType.Of(ClassNameOf(Java.Lang.Object.PeekValue(jobject))).PeerReference.Handle;

        public static string GetClassNameFromInstance(IntPtr jobject) => ClassNameOf(Java.Lang.Object.PeekValue(jobject)).Replace('/', '.');

        public static bool IsInstanceOf(IntPtr jobject, IntPtr jclass)
        {
            var type = Java.Lang.Object.PeekValue(jclass) as JniType;
            var value = Java.Lang.Object.PeekValue(jobject);
            if (type == null || value == null) return false;
            // An object held on the Java side matches only its exact class or java/lang/Object
            // here, while JNI's IsInstanceOf also accepts every superclass and implemented
            // interface.
            if (value is JavaSideObject side) return side.ClassName == type.Name || type.Name == "java/lang/Object";
            if (value is string) return type.Name == "java/lang/String" || type.Name == "java/lang/CharSequence" || type.Name == "java/lang/Object";
            return JniType.NamesOf(value.GetType()).Contains(type.Name);
        }

        static string ClassNameOf(object value)
        {
            if (value is JavaSideObject side) return side.ClassName;
            if (value is string) return "java/lang/String";
            return value == null ? "java/lang/Object" : JniType.NameOf(value.GetType());
        }

        /// <summary>Global references are the handle itself here.</summary>
        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;

        /// <summary>
        /// NewGlobalRef hands back the same handle, so deleting the global reference also frees the
        /// table entry that any local reference still uses; in JNI the two references are released
        /// independently.
        /// </summary>
        public static void DeleteGlobalRef(IntPtr jobject) => Java.Lang.Object.ReleaseValue(jobject);

        public static void DeleteLocalRef(IntPtr jobject) => Java.Lang.Object.ReleaseValue(jobject);

        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : Java.Lang.Object.NewHandle(text);

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var text = Java.Lang.Object.PeekValue(value)?.ToString();
            if (transfer != JniHandleOwnership.DoNotTransfer) Java.Lang.Object.ReleaseValue(value);
            return text;
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

        public static IntPtr NewArray(byte[] array) => NewArray<byte>(array);

        public static IntPtr NewArray<T>(T[] array) => array == null ? IntPtr.Zero : Java.Lang.Object.NewHandle(array.Clone());

        /// <summary>The Java array behind a handle, as a .NET array of the element type (object elements become peers).</summary>
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            var source = Java.Lang.Object.PeekValue(array_ptr) as IEnumerable;
            if (transfer != JniHandleOwnership.DoNotTransfer) Java.Lang.Object.ReleaseValue(array_ptr);
            if (source == null) return null;
            var items = source.Cast<object>().ToList();
            var result = Array.CreateInstance(element_type, items.Count);
            for (int n = 0; n < items.Count; n++)
                result.SetValue(element_type.IsInstanceOfType(items[n]) || items[n] == null ? items[n] : Java.Lang.Object.Convert(items[n], Java.Lang.Object.ToHandle(items[n]), element_type), n);
            return result;
        }

        public static void CopyArray(byte[] src, IntPtr dest) => CopyArray<byte>(src, dest);

        public static void CopyArray(IntPtr src, byte[] dest) => CopyArray<byte>(src, dest);

        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            if (src != null && Java.Lang.Object.PeekValue(dest) is T[] target) Array.Copy(src, target, Math.Min(src.Length, target.Length));
        }

        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            if (dest != null && Java.Lang.Object.PeekValue(src) is T[] source) Array.Copy(source, dest, Math.Min(source.Length, dest.Length));
        }
    }

    public class JavaList<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var value = Java.Lang.Object.PeekValue(handle);
            if (transfer != JniHandleOwnership.DoNotTransfer) Java.Lang.Object.ReleaseValue(handle);
            return value as IList<T> ?? (value is IEnumerable items ? items.Cast<T>().ToList() : null);
        }

        public static IntPtr ToLocalJniHandle(IList<T> items) => items == null ? IntPtr.Zero : Java.Lang.Object.NewHandle(new List<T>(items));
    }

    public class RaiseThrowableEventArgs : EventArgs
    {
        internal RaiseThrowableEventArgs(Exception exception) { Exception = exception; }
        public Exception Exception { get; }
    }

    public static class AndroidEnvironment
    {
        /// <summary>Raised for an exception thrown on the main thread that nothing caught.</summary>
        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

        /// <summary>Reports an exception the app left uncaught on the main thread; the stand-in's process goes on.</summary>
        internal static void Raise(Exception exception)
        {
            try { UnhandledExceptionRaiser?.Invoke(null, new RaiseThrowableEventArgs(exception)); }
            catch (Exception e) { Console.Error.WriteLine("E/AndroidRuntime: in UnhandledExceptionRaiser: " + e.Message); }
            Console.Error.WriteLine("E/AndroidRuntime: FATAL EXCEPTION: main\n" + exception);
        }
    }

    public static class ResourceIdManager
    {
        /// <summary>Library resource ids are already final here.</summary>
        public static void UpdateIdValues() { }
    }
}

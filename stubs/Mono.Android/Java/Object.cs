// Stand-in for the Android host: java.lang.Object's managed peer and the handle table that stands
// in for JNI references. Every handle maps to what it refers to: a peer, a class (JniType), a
// string, an array or list, or a JavaSideObject. New peers get fresh handles.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        static readonly Dictionary<IntPtr, object> handles = new Dictionary<IntPtr, object>();
        static long lastHandle = 0x10000;
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        IntPtr handle;

        public Object() { handle = NewHandle(this); }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero) SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;

        public JniObjectReference PeerReference => new JniObjectReference(handle);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

        /// <summary>Binds this peer to a handle; a handle already bound to another peer keeps that one in the table.</summary>
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            if (value == IntPtr.Zero) return;
            lock (handles)
            {
                if (!(handles.TryGetValue(value, out var old) && old is Object && old != this))
                    handles[value] = this;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            if (handle != IntPtr.Zero)
            {
                lock (handles)
                {
                    if (handles.TryGetValue(handle, out var entry) && entry == this) handles.Remove(handle);
                }
                handle = IntPtr.Zero;
            }
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) { }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
            => GetObject<T>(handle, transfer);

        /// <summary>The peer of type T for a handle: the object itself when it is a T, otherwise a new peer
        /// made through T's (or, for an interface, its invoker's) (IntPtr, JniHandleOwnership) constructor.</summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            if (handle == IntPtr.Zero) return null;
            var value = PeekValue(handle);
            if (value == null) throw new ArgumentException("No Java object has the handle 0x" + handle.ToString("x"));
            var result = value as T ?? (T)Convert(value, handle, typeof(T));
            if (transfer != JniHandleOwnership.DoNotTransfer) ReleaseValue(handle);
            return result;
        }

        internal static object Convert(object value, IntPtr handle, Type type)
        {
            if (value is string text && type.IsAssignableFrom(typeof(String))) return new String(text);
            var peerType = type;
            if (type.IsInterface)
            {
                var register = (RegisterAttribute)Attribute.GetCustomAttribute(type, typeof(RegisterAttribute), false);
                peerType = register?.Connector == null ? null : type.Assembly.GetType(register.Connector);
            }
            var ctor = peerType?.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null);
            if (ctor == null || peerType.IsAbstract)
                throw new InvalidCastException("Unable to convert the Java object " + value + " (handle 0x" + handle.ToString("x") + ") to " + type.FullName + ".");
            try { return ctor.Invoke(new object[] { handle, JniHandleOwnership.DoNotTransfer }); }
            catch (TargetInvocationException e) when (e.InnerException != null) { throw e.InnerException; }
        }

        /// <summary>A fresh handle for a value.</summary>
        internal static IntPtr NewHandle(object value)
        {
            var h = new IntPtr(Interlocked.Add(ref lastHandle, 4));
            lock (handles) handles[h] = value;
            return h;
        }

        /// <summary>What a handle refers to, or null.</summary>
        internal static object PeekValue(IntPtr handle)
        {
            if (handle == IntPtr.Zero) return null;
            lock (handles) return handles.TryGetValue(handle, out var value) ? value : null;
        }

        /// <summary>Deletes a reference: values made for one call (strings, arrays, lists) go; peers, classes and Java-side objects stay.</summary>
        internal static void ReleaseValue(IntPtr handle)
        {
            lock (handles)
            {
                if (handles.TryGetValue(handle, out var value) && !(value is Object || value is JniType || value is JavaSideObject || value is IJavaObject))
                    handles.Remove(handle);
            }
        }

        /// <summary>The handle that stands for a value, making one when it has none.</summary>
        internal static IntPtr ToHandle(object value)
        {
            if (value == null) return IntPtr.Zero;
            if (value is IJavaObject peer) return peer.Handle;
            if (value is JniObjectReference reference) return reference.Handle;
            return NewHandle(value);
        }
    }
}

// Stand-in for the Android host: there is no Java VM here. Every call that the bindings make
// through JNI (JniPeerMembers, JNIEnv.Call*Method) is handed to a handler that a device
// stand-in registers under "jni/class/Name.member.signature"; a call with no handler fails
// plainly, naming the member.
using System;
using System.Collections.Generic;

namespace Java.Interop
{
    public enum JniCallKind { Constructor, InstanceMethod, StaticMethod, InstanceFieldGet, InstanceFieldSet, StaticFieldGet, StaticFieldSet }

    /// <summary>One call across JNI: the class and member it names, its target and its arguments as .NET values
    /// (object handles already turned back into their objects: peers, strings, arrays).</summary>
    public sealed class JniCall
    {
        public JniCallKind Kind { get; internal set; }
        public string ClassName { get; internal set; }
        /// <summary>Method or field name; "&lt;init&gt;" for a constructor.</summary>
        public string MemberName { get; internal set; }
        /// <summary>JNI signature: "(II)V" for a method, the type descriptor ("I") for a field.</summary>
        public string Signature { get; internal set; }
        public string Key => JniRegistry.KeyOf(ClassName, MemberName, Signature);
        /// <summary>The object called on (a peer, or whatever the handle stands for); null for static members.</summary>
        public object Target { get; internal set; }
        public object[] Arguments { get; internal set; }
        public override string ToString() => Key;
    }

    /// <summary>The handlers that device stand-ins register for Java members. A handler returns the member's
    /// result as a .NET value (null for void); object results may be peers, strings, arrays or lists.</summary>
    public static class JniRegistry
    {
        static readonly Dictionary<string, Func<JniCall, object>> handlers = new Dictionary<string, Func<JniCall, object>>();

        public static string KeyOf(string className, string memberName, string signature) => className + "." + memberName + "." + signature;

        /// <summary>Registers a handler under "class.member.signature", e.g.
        /// "com/spirometry/spirobanksmartsdk/Patient.getAge.()D", "…/Patient.&lt;init&gt;.(Ljava/util/Date;FFII)V"
        /// or "…/Patient.difficultyLevel.I" (a field: Kind tells get from set). A later registration replaces it.</summary>
        public static void Register(string key, Func<JniCall, object> handler)
        {
            lock (handlers) handlers[key] = handler ?? throw new ArgumentNullException(nameof(handler));
        }

        public static void Register(string className, string memberName, string signature, Func<JniCall, object> handler)
            => Register(KeyOf(className, memberName, signature), handler);

        public static bool Unregister(string key) { lock (handlers) return handlers.Remove(key); }

        public static bool IsRegistered(string key) { lock (handlers) return handlers.ContainsKey(key); }

        /// <summary>A new peer of the bound type T standing for a Java object made on the Java side
        /// (as a device's SDK would hand one to the app): a fresh handle and T's (IntPtr, JniHandleOwnership) constructor.</summary>
        public static T NewPeer<T>() where T : class
            => Java.Lang.Object.GetObject<T>(Java.Lang.Object.NewHandle(new JavaSideObject(JniType.NameOf(typeof(T)))), Android.Runtime.JniHandleOwnership.DoNotTransfer);

        internal static object Dispatch(JniCall call)
        {
            Func<JniCall, object> handler;
            lock (handlers) handlers.TryGetValue(call.Key, out handler);
            if (handler == null)
                throw new NotSupportedException("No handler is registered for the Java member " + call.Key + " (" + call.Kind + "); there is no Java VM in the Android stand-in.");
            return handler(call);
        }

        internal static unsafe object Call(JniCallKind kind, string className, string memberName, string signature, object target, JniArgumentValue* args)
        {
            var types = JniSignature.Parameters(signature, kind);
            var values = new object[types.Count];
            for (int i = 0; i < values.Length; i++)
                values[i] = args == null ? null : args[i].ToObject(types[i]);
            return Dispatch(new JniCall { Kind = kind, ClassName = className, MemberName = memberName, Signature = signature, Target = target, Arguments = values });
        }

        /// <summary>Splits an id "name.signature" as the bindings pass it.</summary>
        internal static void Split(string id, out string name, out string signature)
        {
            int dot = id.IndexOf('.');
            if (dot < 0) throw new ArgumentException("Not a JNI member id: " + id);
            name = id.Substring(0, dot);
            signature = id.Substring(dot + 1);
        }
    }

    /// <summary>A Java object with no managed peer yet, known only by its class name.</summary>
    public sealed class JavaSideObject
    {
        public JavaSideObject(string className) { ClassName = className; }
        public string ClassName { get; }
        public override string ToString() => ClassName;
    }

    static class JniSignature
    {
        /// <summary>The parameter descriptors: a method's parameters, a field setter's one value, nothing for a getter.</summary>
        internal static List<string> Parameters(string signature, JniCallKind kind)
        {
            var list = new List<string>();
            if (kind == JniCallKind.InstanceFieldSet || kind == JniCallKind.StaticFieldSet) { list.Add(signature); return list; }
            if (kind == JniCallKind.InstanceFieldGet || kind == JniCallKind.StaticFieldGet) return list;
            int i = signature.IndexOf('(') + 1;
            while (i > 0 && i < signature.Length && signature[i] != ')')
            {
                int start = i;
                while (signature[i] == '[') i++;
                if (signature[i] == 'L') i = signature.IndexOf(';', i);
                i++;
                list.Add(signature.Substring(start, i - start));
            }
            return list;
        }
    }
}

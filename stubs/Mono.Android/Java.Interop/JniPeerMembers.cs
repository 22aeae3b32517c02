// Stand-in for the Android host: the Java.Interop member tables that the generated bindings call.
// Each call becomes a JniCall dispatched through JniRegistry to a handler a device stand-in registered.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Java.Interop
{
    public interface IJavaPeerable
    {
        JniObjectReference PeerReference { get; }
        JniPeerMembers JniPeerMembers { get; }
    }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle) { Handle = handle; }
        public IntPtr Handle { get; }
    }

    /// <summary>One JNI argument: a union of the primitive kinds and an object handle.</summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] bool z;
        [FieldOffset(0)] sbyte b;
        [FieldOffset(0)] char c;
        [FieldOffset(0)] short s;
        [FieldOffset(0)] int i;
        [FieldOffset(0)] long j;
        [FieldOffset(0)] float f;
        [FieldOffset(0)] double d;
        [FieldOffset(0)] IntPtr l;

        public JniArgumentValue(bool value) { this = default; z = value; }
        public JniArgumentValue(sbyte value) { this = default; b = value; }
        public JniArgumentValue(int value) { this = default; i = value; }
        public JniArgumentValue(long value) { this = default; j = value; }
        public JniArgumentValue(float value) { this = default; f = value; }
        public JniArgumentValue(double value) { this = default; d = value; }
        public JniArgumentValue(IntPtr value) { this = default; l = value; }

        /// <summary>The value as the descriptor types it; object handles become the objects they stand for.</summary>
        internal object ToObject(string descriptor)
        {
            switch (descriptor[0])
            {
                case 'Z': return z;
                case 'B': return b;
                case 'C': return c;
                case 'S': return s;
                case 'I': return i;
                case 'J': return j;
                case 'F': return f;
                case 'D': return d;
                default: return Java.Lang.Object.PeekValue(l);
            }
        }
    }

    /// <summary>Argument block of a constructor call. It takes a JniArgumentValue* implicitly, and a null
    /// pointer literal too, so generated constructors that pass null outside an unsafe context compile.</summary>
    public sealed unsafe class JniArgumentValues
    {
        JniArgumentValues(JniArgumentValue* values) { Values = values; }
        internal JniArgumentValue* Values { get; }
        public static implicit operator JniArgumentValues(JniArgumentValue* values) => values == null ? null : new JniArgumentValues(values);
    }

    /// <summary>A Java class known by its JNI name, with a handle of its own.</summary>
    public sealed class JniType
    {
        static readonly Dictionary<string, JniType> types = new Dictionary<string, JniType>();

        JniType(string name)
        {
            Name = name;
            PeerReference = new JniObjectReference(Java.Lang.Object.NewHandle(this));
        }

        public string Name { get; }
        public JniObjectReference PeerReference { get; }

        /// <summary>
        /// Each JNI name maps to one JniType that is kept for the life of the process, so two
        /// lookups of the same name give the same object and the same handle. Java.Interop's public
        /// JniType is made by its constructor instead, which finds the class through JNI.
        /// </summary>
        internal static JniType Of(string name)
        {
            lock (types)
            {
                if (!types.TryGetValue(name, out var type))
                    types[name] = type = new JniType(name);
                return type;
            }
        }

        /// <summary>The JNI class name a managed type is registered under (its own or its nearest base's).</summary>
        internal static string NameOf(Type type)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var register = (Android.Runtime.RegisterAttribute)Attribute.GetCustomAttribute(t, typeof(Android.Runtime.RegisterAttribute), false);
                if (register != null) return register.Name;
            }
            return "java/lang/Object";
        }

        /// <summary>The JNI class names a managed type is registered under: its own, its bases' and its interfaces'.</summary>
        internal static IEnumerable<string> NamesOf(Type type)
        {
            var all = new List<Type>();
            for (var t = type; t != null; t = t.BaseType) all.Add(t);
            all.AddRange(type.GetInterfaces());
            foreach (var t in all)
            {
                var register = (Android.Runtime.RegisterAttribute)Attribute.GetCustomAttribute(t, typeof(Android.Runtime.RegisterAttribute), false);
                if (register != null) yield return register.Name;
            }
            yield return "java/lang/Object";
        }

        public override string ToString() => Name;
    }

    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields(this);
            StaticFields = new JniStaticFields(this);
        }

        internal string JniPeerTypeName { get; }
        public Type ManagedPeerType { get; }
        public JniType JniPeerType => JniType.Of(JniPeerTypeName);
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniStaticFields StaticFields { get; }

        unsafe object Call(JniCallKind kind, string id, object target, JniArgumentValue* args)
        {
            JniRegistry.Split(id, out var name, out var signature);
            return JniRegistry.Call(kind, JniPeerTypeName, name, signature, target, args);
        }

        object Field(JniCallKind kind, string id, object target, object value)
        {
            JniRegistry.Split(id, out var name, out var signature);
            var call = new JniCall { Kind = kind, ClassName = JniPeerTypeName, MemberName = name, Signature = signature, Target = target, Arguments = kind == JniCallKind.InstanceFieldSet || kind == JniCallKind.StaticFieldSet ? new[] { value } : new object[0] };
            return JniRegistry.Dispatch(call);
        }

        static JniObjectReference Reference(object result) => new JniObjectReference(Java.Lang.Object.ToHandle(result));

        public sealed class JniInstanceMethods
        {
            readonly JniPeerMembers members;
            internal JniInstanceMethods(JniPeerMembers members) { this.members = members; }

            /// <summary>Allocates the new Java object's handle; the constructor itself runs in FinishCreateInstance.</summary>
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValues parameters)
                => new JniObjectReference(Java.Lang.Object.NewHandle(new JavaSideObject(members.JniPeerTypeName)));

            /// <summary>
            /// Unlike Java.Interop, where JNI builds the Java object in StartCreateInstance, no
            /// Java object is made here. The constructor is only a call to the handler registered
            /// under the class's &lt;init&gt; key with this signature, and with no such handler the
            /// constructor throws NotSupportedException.
            /// </summary>
            public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValues parameters)
                => JniRegistry.Call(JniCallKind.Constructor, members.JniPeerTypeName, "<init>", constructorSignature, self, parameters == null ? null : parameters.Values);

            /// <summary>
            /// The handler is found under this table's class name, not under self's runtime Java
            /// class, so JNI's virtual dispatch to a subclass override is not imitated. In the
            /// typed variants below, a null handler result becomes false or zero through Convert,
            /// and a null handler result becomes a zero handle through Reference.
            /// </summary>
            public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => members.Call(JniCallKind.InstanceMethod, encodedMember, self, parameters);

            public unsafe bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Convert.ToBoolean(members.Call(JniCallKind.InstanceMethod, encodedMember, self, parameters));

            public unsafe sbyte InvokeAbstractSByteMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Convert.ToSByte(members.Call(JniCallKind.InstanceMethod, encodedMember, self, parameters));

            public unsafe int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Convert.ToInt32(members.Call(JniCallKind.InstanceMethod, encodedMember, self, parameters));

            public unsafe float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Convert.ToSingle(members.Call(JniCallKind.InstanceMethod, encodedMember, self, parameters));

            public unsafe double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Convert.ToDouble(members.Call(JniCallKind.InstanceMethod, encodedMember, self, parameters));

            public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Reference(members.Call(JniCallKind.InstanceMethod, encodedMember, self, parameters));
        }

        public sealed class JniStaticMethods
        {
            readonly JniPeerMembers members;
            internal JniStaticMethods(JniPeerMembers members) { this.members = members; }

            public unsafe void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters)
                => members.Call(JniCallKind.StaticMethod, encodedMember, null, parameters);

            public unsafe double InvokeDoubleMethod(string encodedMember, JniArgumentValue* parameters)
                => Convert.ToDouble(members.Call(JniCallKind.StaticMethod, encodedMember, null, parameters));

            public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
                => Reference(members.Call(JniCallKind.StaticMethod, encodedMember, null, parameters));
        }

        public sealed class JniInstanceFields
        {
            readonly JniPeerMembers members;
            internal JniInstanceFields(JniPeerMembers members) { this.members = members; }

            public int GetInt32Value(string encodedMember, IJavaPeerable self)
                => Convert.ToInt32(members.Field(JniCallKind.InstanceFieldGet, encodedMember, self, null));

            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self)
                => Reference(members.Field(JniCallKind.InstanceFieldGet, encodedMember, self, null));

            public void SetValue(string encodedMember, IJavaPeerable self, int value)
                => members.Field(JniCallKind.InstanceFieldSet, encodedMember, self, value);

            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value)
                => members.Field(JniCallKind.InstanceFieldSet, encodedMember, self, Java.Lang.Object.PeekValue(value.Handle));
        }

        public sealed class JniStaticFields
        {
            readonly JniPeerMembers members;
            internal JniStaticFields(JniPeerMembers members) { this.members = members; }

            public JniObjectReference GetObjectValue(string encodedMember)
                => Reference(members.Field(JniCallKind.StaticFieldGet, encodedMember, null, null));
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters) { TypeParameters = typeParameters; }
        public string[] TypeParameters { get; }
    }

    /// <summary>Marks a method that Java (an instrumented test, here the host's "export" command) calls by name.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class ExportAttribute : Attribute
    {
        public ExportAttribute(string name) { Name = name; }
        public string Name { get; }
    }
}

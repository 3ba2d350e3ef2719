// Stand-in for Java.Interop's peer members: field values kept per object and per class under their
// "name.descriptor" keys, method calls sent to the Java side under "name.(signature)return".
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
    /// <summary>
    /// Empty here, while the Java.Interop interface declares members such as PeerReference and
    /// JniPeerMembers; the code below reaches an object's handle by casting it to IJavaObject
    /// instead.
    /// </summary>
    public interface IJavaPeerable
    {
    }

    public enum JniObjectReferenceType
    {
        Invalid = 0,
        Local = 1,
        Global = 2,
        WeakGlobal = 3
    }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
        {
            Handle = handle;
            Type = type;
        }

        public IntPtr Handle { get; }
        public JniObjectReferenceType Type { get; }
    }

    /// <summary>
    /// A JNI jvalue: every member starts at the same place.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        /// <summary>
        /// Unlike the Java.Interop struct, this one has no sbyte, char or short member, and Read
        /// takes any type code other than Z, I, J, F and D, including B, C and S, as an object
        /// handle.
        /// </summary>
        [FieldOffset(0)] bool z;
        [FieldOffset(0)] int i;
        [FieldOffset(0)] long j;
        [FieldOffset(0)] float f;
        [FieldOffset(0)] double d;
        [FieldOffset(0)] IntPtr l;

        public JniArgumentValue(bool value) : this() { z = value; }
        public JniArgumentValue(int value) : this() { i = value; }
        public JniArgumentValue(long value) : this() { j = value; }
        public JniArgumentValue(float value) : this() { f = value; }
        public JniArgumentValue(double value) : this() { d = value; }
        public JniArgumentValue(IntPtr value) : this() { l = value; }
        public JniArgumentValue(JniObjectReference value) : this() { l = value.Handle; }

        internal object Read(char type)
        {
            switch (type)
            {
                case 'Z': return z;
                case 'I': return i;
                case 'J': return j;
                case 'F': return f;
                case 'D': return d;
                default: return JavaVM.FromHandle(l);
            }
        }
    }

    /// <summary>
    /// The parts of a JNI method key such as "setTitle.(Ljava/lang/String;I)V".
    /// </summary>
    static class Signature
    {
        public static List<char> Parameters(string key)
        {
            var types = new List<char>();
            var s = key.Substring(key.IndexOf('(') + 1);
            for (var i = 0; s[i] != ')'; i++)
            {
                var start = s[i];
                while (s[i] == '[')
                    i++;
                if (s[i] == 'L')
                    i = s.IndexOf(';', i);
                types.Add(start == '[' ? '[' : s[i]);
            }
            return types;
        }

        public static char Return(string key) => key[key.IndexOf(')') + 1];

        public static unsafe object[] Read(string key, JniArgumentValue* args)
        {
            var types = Parameters(key);
            var values = new object[types.Count];
            for (var n = 0; n < values.Length; n++)
                values[n] = args[n].Read(types[n]);
            return values;
        }
    }

    public class JniType
    {
        readonly JavaClass javaClass;

        internal JniType(JavaClass javaClass)
        {
            this.javaClass = javaClass;
        }

        public JniObjectReference PeerReference => new JniObjectReference(javaClass.Handle, JniObjectReferenceType.Global);
    }

    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(JavaVM.Class(jniPeerTypeName));
            InstanceMethods = new JniInstanceMethods(this);
            InstanceFields = new JniInstanceFields();
            StaticMethods = new JniStaticMethods(this);
            StaticFields = new JniStaticFields(this);
        }

        public string JniPeerTypeName { get; }
        public Type ManagedPeerType { get; }
        public JniType JniPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniStaticFields StaticFields { get; }

        public sealed class JniInstanceMethods
        {
            readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            /// <summary>
            /// Allocates the Java object; a managed subclass's overrides are reached through it from then on.
            /// </summary>
            public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                var instance = JavaVM.New(JavaVM.Class(members.JniPeerTypeName));
                if (declaringType != members.ManagedPeerType && declaringType.GetCustomAttribute<RegisterAttribute>(false) == null)
                    instance.ManagedType = declaringType;
                return new JniObjectReference(instance.Handle, JniObjectReferenceType.Local);
            }

            public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
                var key = "<init>." + constructorSignature;
                var instance = JavaVM.Get(((IJavaObject)self).Handle);
                var constructor = instance.Class.FindMethod(key);
                // When the Java class has no constructor under this key, a "()V" call does nothing
                // and only other signatures throw, whereas JNI raises NoSuchMethodError for any
                // missing constructor.
                if (constructor != null)
                    constructor(instance, Signature.Read(key, parameters));
                else if (constructorSignature != "()V")
                    throw new Java.Lang.NoSuchMethodError(members.JniPeerTypeName + "." + key);
            }

            /// <summary>
            /// The bound type itself calls virtually; a managed subclass reaches the bound class's
            /// method directly, so its override's base call does not come back into it.
            /// </summary>
            unsafe object Invoke(string key, IJavaPeerable self, JniArgumentValue* parameters)
            {
                var instance = JavaVM.Get(((IJavaObject)self).Handle);
                var args = Signature.Read(key, parameters);
                return self.GetType() == members.ManagedPeerType
                    ? JavaVM.CallVirtual(instance, key, args)
                    : JavaVM.CallNonvirtual(instance, members.JniPeerTypeName, key, args);
            }

            public unsafe void InvokeVirtualVoidMethod(string key, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(key, self, parameters);

            public unsafe int InvokeVirtualInt32Method(string key, IJavaPeerable self, JniArgumentValue* parameters) => (int)Invoke(key, self, parameters);

            public unsafe bool InvokeVirtualBooleanMethod(string key, IJavaPeerable self, JniArgumentValue* parameters) => (bool)Invoke(key, self, parameters);

            public unsafe JniObjectReference InvokeVirtualObjectMethod(string key, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return new JniObjectReference((IntPtr)JavaVM.ToNative(Invoke(key, self, parameters)), JniObjectReferenceType.Local);
            }
        }

        public sealed class JniInstanceFields
        {
            static Dictionary<string, object> Of(IJavaPeerable self) => JavaVM.Get(((IJavaObject)self).Handle).Fields;

            /// <summary>
            /// A field that was never set, or that the Java class does not declare, reads as the
            /// type's default here; JNI raises NoSuchFieldError for an undeclared field, and
            /// SetValue stores under any key without that check.
            /// </summary>
            T Get<T>(string key, IJavaPeerable self) => Of(self).TryGetValue(key, out var value) ? (T)value : default;

            public int GetInt32Value(string key, IJavaPeerable self) => Get<int>(key, self);
            public bool GetBooleanValue(string key, IJavaPeerable self) => Get<bool>(key, self);
            public float GetSingleValue(string key, IJavaPeerable self) => Get<float>(key, self);
            public JniObjectReference GetObjectValue(string key, IJavaPeerable self) => new JniObjectReference((IntPtr)JavaVM.ToNative(Get<object>(key, self)));

            public void SetValue(string key, IJavaPeerable self, int value) => Of(self)[key] = value;
            public void SetValue(string key, IJavaPeerable self, bool value) => Of(self)[key] = value;
            public void SetValue(string key, IJavaPeerable self, float value) => Of(self)[key] = value;
            public void SetValue(string key, IJavaPeerable self, JniObjectReference value) => Of(self)[key] = JavaVM.FromHandle(value.Handle);
        }

        public sealed class JniStaticMethods
        {
            readonly JniPeerMembers members;

            internal JniStaticMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            unsafe object Invoke(string key, JniArgumentValue* parameters) => JavaVM.CallStatic(members.JniPeerTypeName, key, Signature.Read(key, parameters));

            public unsafe void InvokeVoidMethod(string key, JniArgumentValue* parameters) => Invoke(key, parameters);

            public unsafe int InvokeInt32Method(string key, JniArgumentValue* parameters) => (int)Invoke(key, parameters);

            public unsafe JniObjectReference InvokeObjectMethod(string key, JniArgumentValue* parameters)
            {
                return new JniObjectReference((IntPtr)JavaVM.ToNative(Invoke(key, parameters)), JniObjectReferenceType.Local);
            }
        }

        public sealed class JniStaticFields
        {
            readonly JniPeerMembers members;

            internal JniStaticFields(JniPeerMembers members)
            {
                this.members = members;
            }

            public JniObjectReference GetObjectValue(string key) => new JniObjectReference((IntPtr)JavaVM.ToNative(JavaVM.Class(members.JniPeerTypeName).GetStaticField(key)));
        }
    }
}

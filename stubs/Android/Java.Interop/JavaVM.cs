// Part of the Java.Interop stand-in: the Java heap (objects by handle), the Java side's classes, and
// how calls reach the Java side or, for a method that a managed subclass overrides, its connector.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
    /// <summary>
    /// One Java object. The Java side sees strings as string and other objects as JavaInstance.
    /// </summary>
    public class JavaInstance
    {
        public IntPtr Handle;
        public JavaClass Class;
        /// <summary>
        /// A string's text, a boxed value's value, an array's or a list's items, a class object's class.
        /// </summary>
        public object Value;
        public Java.Lang.Object Peer;
        /// <summary>
        /// The managed subclass this object was made for, whose overrides Java calls reach.
        /// </summary>
        public Type ManagedType;
        public readonly Dictionary<string, object> Fields = new Dictionary<string, object>();
    }

    public delegate object JavaMethod(JavaInstance self, object[] args);

    /// <summary>
    /// A class of the Java side: its methods under "name.(signature)return", constructors as "&lt;init&gt;.(signature)V".
    /// </summary>
    public class JavaClass
    {
        public readonly string Name;
        public string Super = "java/lang/Object";
        public readonly Dictionary<string, JavaMethod> Methods = new Dictionary<string, JavaMethod>();
        public readonly Dictionary<string, JavaMethod> StaticMethods = new Dictionary<string, JavaMethod>();
        public readonly Dictionary<string, object> StaticFields = new Dictionary<string, object>();
        /// <summary>
        /// For a class whose many methods share one body, such as a builder's setters; null when it has no such method.
        /// </summary>
        public Func<string, JavaMethod> Fallback;
        IntPtr handle;

        public JavaClass(string name)
        {
            Name = name;
        }

        public IntPtr Handle => handle != IntPtr.Zero ? handle : (handle = JavaVM.NewObject(null, JavaVM.Class("java/lang/Class"), this));

        public JavaClass SuperClass => Name == "java/lang/Object" ? null : JavaVM.Class(Super);

        public JavaMethod FindMethod(string key, bool isStatic = false)
        {
            for (var c = this; c != null; c = c.SuperClass)
            {
                if ((isStatic ? c.StaticMethods : c.Methods).TryGetValue(key, out var method) || (!isStatic && (method = c.Fallback?.Invoke(key)) != null))
                    return method;
            }
            return null;
        }

        public object GetStaticField(string key)
        {
            for (var c = this; c != null; c = c.SuperClass)
            {
                if (c.StaticFields.TryGetValue(key, out var value))
                    return value;
            }
            throw new Java.Lang.NoSuchFieldError(Name + "." + key);
        }
    }

    public static class JavaVM
    {
        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, JavaInstance> heap = new Dictionary<IntPtr, JavaInstance>();
        static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass>();
        static readonly List<Converter<string, Type>> typeLookups = new List<Converter<string, Type>>();
        static long next = 0x1000;

        /// <summary>
        /// The Java side's classes are on the class path from the start.
        /// </summary>
        static JavaVM()
        {
            Com.Seltavo.Finestwebview.JavaSide.Define();
        }

        public static JavaClass Class(string name)
        {
            lock (gate)
            {
                if (!classes.TryGetValue(name, out var c))
                    classes[name] = c = new JavaClass(name);
                return c;
            }
        }

        public static IntPtr NewObject(Java.Lang.Object peer, JavaClass javaClass, object value = null)
        {
            return New(javaClass, value, peer).Handle;
        }

        public static JavaInstance New(JavaClass javaClass, object value = null, Java.Lang.Object peer = null)
        {
            lock (gate)
            {
                var instance = new JavaInstance { Handle = new IntPtr(next += 8), Class = javaClass, Value = value, Peer = peer };
                heap[instance.Handle] = instance;
                return instance;
            }
        }

        public static JavaInstance Get(IntPtr handle)
        {
            lock (gate)
            {
                if (handle == IntPtr.Zero)
                    return null;
                return heap.TryGetValue(handle, out var instance) ? instance : throw new ArgumentException($"No Java object has handle 0x{handle:x}.");
            }
        }

        public static void AddTypeLookup(Converter<string, Type> lookup)
        {
            lock (gate)
                typeLookups.Add(lookup);
        }

        /// <summary>
        /// The managed peer of a Java object, made through its (IntPtr, JniHandleOwnership)
        /// constructor when it has none yet: of the registered type of its Java class, or else of the type wanted.
        /// </summary>
        public static object GetPeer(IntPtr handle, Type wanted)
        {
            var instance = Get(handle);
            if (instance == null)
                return null;
            if (instance.Value is string text && !typeof(Java.Lang.Object).IsAssignableFrom(wanted))
                return text;
            if (instance.Peer != null)
                return instance.Peer;
            var type = wanted;
            for (var c = instance.Class; c != null; c = c.SuperClass)
            {
                var found = Lookup(c.Name);
                if (found != null && wanted.IsAssignableFrom(found))
                {
                    type = found;
                    break;
                }
            }
            if (type.IsAbstract || type.IsInterface)
                type = type.Assembly.GetType(type.FullName + "Invoker") ?? throw new InvalidCastException($"No concrete peer type for {type}.");
            var ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null);
            return ctor.Invoke(new object[] { handle, JniHandleOwnership.DoNotTransfer });
        }

        public static Type Lookup(string javaName)
        {
            lock (gate)
                return typeLookups.Select(l => l(javaName)).FirstOrDefault(t => t != null);
        }

        public static T PeerOf<T>(object javaObject) where T : class
        {
            return javaObject is JavaInstance instance ? GetPeer(instance.Handle, typeof(T)) as T : javaObject as T;
        }

        /// <summary>
        /// True for a bound Java class ([Register(..., DoNotGenerateAcw = true)]) and its managed subclasses.
        /// </summary>
        public static bool IsBound(Type type)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                if (t.GetCustomAttribute<RegisterAttribute>(false)?.DoNotGenerateAcw == true)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Runs a method of the object's Java class, as Java would call it; false when the Java side has no such method.
        /// </summary>
        public static bool TryCallVirtual(Java.Lang.Object self, string key, object[] args, out object result)
        {
            var instance = Get(self.Handle);
            result = null;
            if (instance?.Class?.FindMethod(key) == null && FindOverride(instance, key) == null)
                return false;
            result = CallVirtual(instance, key, args);
            return true;
        }

        /// <summary>
        /// A virtual call from the Java side: a managed subclass's override runs through its
        /// connector, otherwise the Java class's own method.
        /// </summary>
        public static object CallVirtual(JavaInstance self, string key, params object[] args)
        {
            var connector = FindOverride(self, key);
            if (connector != null)
                return CallConnector(connector, self, key, args);
            return CallNonvirtual(self, self.Class.Name, key, args);
        }

        public static object CallNonvirtual(JavaInstance self, string className, string key, object[] args)
        {
            var method = Class(className).FindMethod(key) ?? throw new Java.Lang.NoSuchMethodError(className + "." + key);
            return method(self, args);
        }

        public static object CallStatic(string className, string key, object[] args)
        {
            var method = Class(className).FindMethod(key, true) ?? throw new Java.Lang.NoSuchMethodError(className + "." + key);
            return method(null, args);
        }

        /// <summary>
        /// The connector of the bound method that the object's managed subclass overrides, if it does.
        /// </summary>
        static Delegate FindOverride(JavaInstance self, string key)
        {
            if (self?.ManagedType == null || self.Peer == null)
                return null;
            var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            var types = new List<Type>();
            for (var t = self.ManagedType; t != null; t = t.BaseType)
                types.Add(t);
            foreach (var bound in types.Where(t => t.GetCustomAttribute<RegisterAttribute>(false) != null))
            {
                foreach (var m in bound.GetMethods(flags).Where(m => m.IsVirtual))
                {
                    var register = m.GetCustomAttribute<RegisterAttribute>(false);
                    if (string.IsNullOrEmpty(register?.Connector) || register.Name + "." + register.Signature != key)
                        continue;
                    var definition = m.GetBaseDefinition();
                    var latest = types.SelectMany(t => t.GetMethods(flags)).First(x => x.GetBaseDefinition() == definition);
                    if (latest.DeclaringType == bound)
                        return null;
                    var getter = bound.GetMethod(register.Connector.Split(':')[0], BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                    return (Delegate)getter.Invoke(null, null);
                }
            }
            return null;
        }

        static object CallConnector(Delegate connector, JavaInstance self, string key, object[] args)
        {
            var parameters = connector.Method.GetParameters();
            var values = new object[parameters.Length];
            values[0] = IntPtr.Zero;
            values[1] = self.Handle;
            for (var i = 0; i < args.Length; i++)
                values[i + 2] = ToNative(args[i]);
            var result = connector.DynamicInvoke(values);
            return Signature.Return(key) is char r && (r == 'L' || r == '[') ? FromHandle((IntPtr)result) : result;
        }

        /// <summary>
        /// The Java side's form of a reference: a string, a JavaInstance, or null.
        /// </summary>
        public static object FromHandle(IntPtr handle)
        {
            var instance = Get(handle);
            return instance?.Value is string text ? text : instance;
        }

        public static object ToNative(object value)
        {
            switch (value)
            {
                case null:
                    return IntPtr.Zero;
                case string text:
                    return JNIEnv.NewString(text);
                case JavaInstance instance:
                    return instance.Handle;
                case IJavaObject peer:
                    return peer.Handle;
                default:
                    return value;
            }
        }
    }
}

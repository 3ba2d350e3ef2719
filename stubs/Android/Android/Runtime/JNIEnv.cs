// Stand-in for the JNI helpers of Android.Runtime in Mono.Android, over the stand-in's Java heap.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
    public interface IJavaObject
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector)
        {
            Name = name;
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; set; }
        public string Connector { get; set; }
        public bool DoNotGenerateAcw { get; set; }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType)
        {
        }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate as is, unlike Mono.Android, whose wrapper catches managed
        /// exceptions before they reach the Java side.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static class JNIEnv
    {
        public static IntPtr NewString(string text)
        {
            return text == null ? IntPtr.Zero : JavaVM.NewObject(null, JavaVM.Class("java/lang/String"), text);
        }

        public static string GetString(IntPtr handle, JniHandleOwnership transfer)
        {
            // The ownership argument is ignored here, whereas Mono.Android deletes the reference
            // when told to transfer it.
            return JavaVM.Get(handle)?.Value as string;
        }

        /// <summary>
        /// Gives the object's own handle, where Mono.Android makes a new local reference to it.
        /// </summary>
        public static IntPtr ToLocalJniHandle(IJavaObject value) => value?.Handle ?? IntPtr.Zero;

        /// <summary>
        /// Handles are the objects themselves here, kept for as long as the process runs.
        /// </summary>
        public static void DeleteLocalRef(IntPtr handle)
        {
        }

        public static string GetJniName(Type type) => type.GetCustomAttribute<RegisterAttribute>(false)?.Name;

        public static IntPtr NewArray(int[] values)
        {
            return values == null ? IntPtr.Zero : JavaVM.NewObject(null, JavaVM.Class("[I"), values.Clone());
        }

        public static Array GetArray(IntPtr handle, JniHandleOwnership transfer, Type elementType)
        {
            if (!(JavaVM.Get(handle)?.Value is Array items))
                return null;
            var result = Array.CreateInstance(elementType, items.Length);
            for (var i = 0; i < items.Length; i++)
                result.SetValue(items.GetValue(i) is JavaInstance j ? JavaVM.GetPeer(j.Handle, elementType) : items.GetValue(i), i);
            return result;
        }

        public static void CopyArray(IntPtr source, int[] destination) => Array.Copy((int[])JavaVM.Get(source).Value, destination, destination.Length);

        public static void CopyArray(int[] source, IntPtr destination) => Array.Copy(source, (int[])JavaVM.Get(destination).Value, source.Length);
    }

    /// <summary>
    /// A java.util.List seen from managed code: the Java side keeps its items in Value as a List of
    /// Java side objects, and this wraps that same list.
    /// </summary>
    public class JavaList : Java.Lang.Object, IList
    {
        readonly List<object> items;

        JavaList(IntPtr handle) : base(handle, JniHandleOwnership.DoNotTransfer)
        {
            items = (List<object>)JavaVM.Get(handle).Value;
        }

        public static JavaList FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return handle == IntPtr.Zero ? null : JavaVM.Get(handle).Peer as JavaList ?? new JavaList(handle);
        }

        public static IntPtr ToLocalJniHandle(IList value)
        {
            if (value == null)
                return IntPtr.Zero;
            if (value is JavaList list)
                return list.Handle;
            return JavaVM.NewObject(null, JavaVM.Class("java/util/ArrayList"), value.Cast<object>().Select(ToJava).ToList());
        }

        static object ToJava(object item) => item is IJavaObject peer ? JavaVM.Get(peer.Handle) : item;

        static object FromJava(object item) => item is JavaInstance j ? JavaVM.GetPeer(j.Handle, typeof(Java.Lang.Object)) : item;

        public object this[int index] { get => FromJava(items[index]); set => items[index] = ToJava(value); }
        public bool IsFixedSize => false;
        public bool IsReadOnly => false;
        public int Count => items.Count;
        public bool IsSynchronized => false;
        public object SyncRoot => items;
        public int Add(object value) { items.Add(ToJava(value)); return items.Count - 1; }
        public void Clear() => items.Clear();
        public bool Contains(object value) => items.Contains(ToJava(value));
        public int IndexOf(object value) => items.IndexOf(ToJava(value));
        public void Insert(int index, object value) => items.Insert(index, ToJava(value));
        public void Remove(object value) => items.Remove(ToJava(value));
        public void RemoveAt(int index) => items.RemoveAt(index);
        public void CopyTo(Array array, int index) => items.Select(FromJava).ToArray().CopyTo(array, index);
        public IEnumerator GetEnumerator() => items.Select(FromJava).GetEnumerator();
    }

    public static class JavaList<T>
    {
        public static IntPtr ToLocalJniHandle(IList<T> value) => JavaList.ToLocalJniHandle((IList)value?.ToList());
    }

    /// <summary>
    /// A Java array seen from managed code: the very array the Java side holds.
    /// </summary>
    public static class JavaArray<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaVM.Get(handle)?.Value as T[];

        public static IntPtr ToLocalJniHandle(IList<T> value) => value == null ? IntPtr.Zero : JavaVM.NewObject(null, JavaVM.Class("[" + typeof(T).Name), value.ToArray());
    }
}

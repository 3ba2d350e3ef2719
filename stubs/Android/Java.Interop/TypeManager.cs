// Stand-in for Java.Interop.TypeManager: the Java class names a binding assembly maps to its types.
using System;
using System.Linq;

namespace Java.Interop
{
    public static class TypeManager
    {
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            for (var i = 0; i < packages.Length; i++)
            {
                var package = packages[i] + "/";
                var lookup = lookups[i];
                JavaVM.AddTypeLookup(name => name.StartsWith(package) && name.IndexOf('/', package.Length) < 0 ? lookup(name) : null);
            }
        }

        /// <summary>
        /// The managed name of a "java/Name:Managed.Name" entry, with nested types written as Type.GetType reads them.
        /// </summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            var entry = mappings.FirstOrDefault(m => m.StartsWith(javaType + ":"));
            return entry?.Substring(javaType.Length + 1).Replace('/', '+');
        }
    }
}

// Stand-in for Android.Content.Res.Resources: the app's Resource ids by reflection, its values from Resources/values.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        static Resources current;
        readonly Assembly app = AppHost.AppAssembly;
        Dictionary<int, string> names;
        Dictionary<string, int> ids;
        Dictionary<string, XElement> values;

        /// <summary>
        /// One set a process, made anew when the device runs another app.
        /// </summary>
        internal static Resources Current => current != null && current.app == AppHost.AppAssembly ? current : current = new Resources();

        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();

        public string GetString(int id)
        {
            return Unescape(Value(id).Value);
        }

        public string[] GetStringArray(int id)
        {
            return Value(id).Elements("item").Select(e => Unescape(Resolve(e.Value, GetString))).ToArray();
        }

        public int GetInteger(int id) => int.Parse(Value(id).Value.Trim());

        public bool GetBoolean(int id) => bool.Parse(Value(id).Value.Trim());

        public Color GetColor(int id)
        {
            var value = Value(id).Value.Trim();
            return value.StartsWith("@") ? GetColor(GetIdentifier(value, null, null)) : Color.ParseColor(value);
        }

        /// <summary>
        /// The name of an id, as "string/date_today", from the nested classes of the app's Resource class.
        /// </summary>
        public string GetResourceName(int id)
        {
            Load();
            // Android gives the full name with the package first, as "package:type/entry", but
            // this stub leaves the package out.
            return names.TryGetValue(id, out var name) ? name : throw new NotFoundException($"Resource ID #0x{id:x}");
        }

        public string GetResourceEntryName(int id) => GetResourceName(id).Split('/')[1];

        /// <summary>
        /// The id of "type/name" (or of a name of defType); 0 when the app has no such resource.
        /// </summary>
        public int GetIdentifier(string name, string defType, string defPackage)
        {
            Load();
            name = name.TrimStart('@', '+');
            // Both a package before the colon and defPackage are ignored, so unlike Android, every
            // name is looked up among this app's own resources.
            var key = name.Contains('/') ? name.Substring(name.IndexOf(':') + 1) : defType + "/" + name;
            return ids.TryGetValue(key.Replace("bool/", "boolean/"), out var id) ? id : 0;
        }

        void Load()
        {
            if (names != null)
                return;
            names = new Dictionary<int, string>();
            ids = new Dictionary<string, int>();
            var resource = app.GetTypes().First(t => t.Name == "Resource" && t.DeclaringType == null);
            foreach (var kind in resource.GetNestedTypes())
            {
                foreach (var f in kind.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                {
                    var name = kind.Name.ToLowerInvariant() + "/" + f.Name;
                    names.TryAdd((int)f.GetValue(null), name);
                    ids.TryAdd(name, (int)f.GetValue(null));
                }
            }
        }

        XElement Value(int id)
        {
            if (values == null)
            {
                values = new Dictionary<string, XElement>();
                var dir = Path.Combine(AppHost.AppDirectory, "Resources", "values");
                foreach (var file in Directory.Exists(dir) ? Directory.GetFiles(dir, "*.xml") : new string[0])
                {
                    foreach (var e in XDocument.Load(file).Root.Elements())
                    {
                        var kind = e.Name.LocalName.EndsWith("array") ? "array" : e.Name.LocalName == "bool" ? "boolean" : (string)e.Attribute("type") ?? e.Name.LocalName;
                        values[kind + "/" + (string)e.Attribute("name")] = e;
                    }
                }
            }
            var name = GetResourceName(id);
            return values.TryGetValue(name, out var value) ? value : throw new NotFoundException($"{name} has no value");
        }

        /// <summary>
        /// A value that names another resource ("@string/x") takes that resource's value.
        /// </summary>
        string Resolve(string value, Func<int, string> read)
        {
            return value.StartsWith("@") && GetIdentifier(value, null, null) is int id && id != 0 ? read(id) : value;
        }

        static string Unescape(string text)
        {
            return text.Trim('"').Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\n", "\n");
        }

        /// <summary>
        /// The app's theme: of its attributes, the action bar's height is asked for, 56dp.
        /// </summary>
        public class Theme : Java.Lang.Object
        {
            public TypedArray ObtainStyledAttributes(int[] attrs) => new TypedArray(attrs);
        }

        public class NotFoundException : Exception
        {
            /// <summary>
            /// This derives from System.Exception, whereas in Mono.Android it is a Java runtime
            /// exception, so a catch of Java.Lang.Exception does not take it here.
            /// </summary>
            public NotFoundException(string message) : base(message)
            {
            }
        }
    }
}

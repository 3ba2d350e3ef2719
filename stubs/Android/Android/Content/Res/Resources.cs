// Stand-in for Android.Content.Res.Resources: the app's Resource ids by reflection, its values from Resources/values.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        Dictionary<int, string> names;
        Dictionary<string, XElement> values;

        public string GetString(int id)
        {
            return Unescape(Value(id).Value);
        }

        /// <summary>
        /// The name of an id, as "string/date_today", from the nested classes of the app's Resource class.
        /// </summary>
        public string GetResourceName(int id)
        {
            if (names == null)
            {
                names = new Dictionary<int, string>();
                var resource = AppHost.AppAssembly.GetTypes().First(t => t.Name == "Resource" && t.DeclaringType == null);
                foreach (var kind in resource.GetNestedTypes())
                {
                    foreach (var f in kind.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                        names.TryAdd((int)f.GetValue(null), kind.Name.ToLowerInvariant() + "/" + f.Name);
                }
            }
            return names.TryGetValue(id, out var name) ? name : throw new NotFoundException($"Resource ID #0x{id:x}");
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
                        values[e.Name.LocalName.Replace("-array", "") + "/" + (string)e.Attribute("name")] = e;
                }
            }
            var name = GetResourceName(id);
            return values.TryGetValue(name, out var value) ? value : throw new NotFoundException($"{name} has no value");
        }

        static string Unescape(string text)
        {
            return text.Trim('"').Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\n", "\n");
        }

        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message)
            {
            }
        }
    }
}

// Stand-in for Android's SharedPreferences: one XML file a name under the device's data folder.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content
{
    public interface ISharedPreferences
    {
        ISharedPreferencesEditor Edit();
        string GetString(string key, string defValue);
        long GetLong(string key, long defValue);
        bool GetBoolean(string key, bool defValue);
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutLong(string key, long value);
        bool Commit();
    }

    class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        readonly string path;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        SharedPreferences(string path)
        {
            this.path = path;
            if (File.Exists(path))
            {
                foreach (var e in XDocument.Load(path).Root.Elements())
                {
                    var key = (string)e.Attribute("name");
                    values[key] = e.Name.LocalName switch
                    {
                        "long" => long.Parse((string)e.Attribute("value")),
                        "boolean" => bool.Parse((string)e.Attribute("value")),
                        _ => e.Value
                    };
                }
            }
        }

        /// <summary>
        /// Read anew each time, so that what another part of the app committed is seen.
        /// </summary>
        public static SharedPreferences Open(string name)
        {
            // Android hands back the same object for a name each time, so that object sees commits
            // at once; here an object opened earlier keeps the values it read.
            return new SharedPreferences(Path.Combine(AppHost.DataDirectory, "shared_prefs", name + ".xml"));
        }

        public ISharedPreferencesEditor Edit() => new Editor(this);

        /// <summary>
        /// A stored value of another type gives defValue here, where Android throws
        /// ClassCastException; GetLong and GetBoolean do the same.
        /// </summary>
        public string GetString(string key, string defValue) => values.TryGetValue(key, out var v) && v is string s ? s : defValue;

        public long GetLong(string key, long defValue) => values.TryGetValue(key, out var v) && v is long l ? l : defValue;

        public bool GetBoolean(string key, bool defValue) => values.TryGetValue(key, out var v) && v is bool b ? b : defValue;

        class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferences prefs;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();

            public Editor(SharedPreferences prefs)
            {
                this.prefs = prefs;
            }

            public ISharedPreferencesEditor PutString(string key, string value)
            {
                changes[key] = value;
                return this;
            }

            public ISharedPreferencesEditor PutLong(string key, long value)
            {
                changes[key] = value;
                return this;
            }

            public bool Commit()
            {
                foreach (var c in changes)
                {
                    if (c.Value == null)
                        prefs.values.Remove(c.Key);
                    else
                        prefs.values[c.Key] = c.Value;
                }
                var root = new XElement("map", prefs.values.Select(v => v.Value is long l
                    ? new XElement("long", new XAttribute("name", v.Key), new XAttribute("value", l))
                    : new XElement("string", new XAttribute("name", v.Key), v.Value)));
                Directory.CreateDirectory(Path.GetDirectoryName(prefs.path));
                new XDocument(root).Save(prefs.path);
                return true;
            }
        }
    }
}

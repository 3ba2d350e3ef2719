// Stand-in for Android.Views.LayoutInflater of Mono.Android: builds views from the app's Resources/layout files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    public class LayoutInflater : Java.Lang.Object
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
        readonly Context context;

        LayoutInflater(Context context)
        {
            this.context = context;
        }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var view = Build(Load(resource));
            // When not attaching, root is ignored; Android uses it to make the view's layout
            // params.
            if (root == null || !attachToRoot)
                return view;
            root.AddView(view);
            return root;
        }

        static XElement Load(int resource)
        {
            var name = Resources.Current.GetResourceName(resource);
            // Reads the layout as plain XML from the app directory; Android reads compiled binary
            // XML from the package.
            return XDocument.Load(Path.Combine(AppHost.AppDirectory, "Resources", name + ".xml"), LoadOptions.SetLineInfo).Root;
        }

        View Build(XElement e)
        {
            // Only the include's id carries over here; Android also lets an include override the
            // included root's layout_ attributes and visibility. A merge tag is not handled and
            // fails as an unknown class.
            if (e.Name.LocalName == "include")
            {
                var included = Build(Load(Id((string)e.Attribute("layout"))));
                if (e.Attribute(android + "id") is XAttribute id)
                    included.Id = Id(id.Value);
                return included;
            }
            var type = TypeOf(e.Name.LocalName) ?? throw new InflateException($"Binary XML file line #{((System.Xml.IXmlLineInfo)e).LineNumber}: Error inflating class {e.Name.LocalName}");
            var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            // Falls back to a (Context) constructor; Android requires the (Context, AttributeSet)
            // one and fails to inflate without it.
            var view = type.GetConstructor(flags, null, new[] { typeof(Context), typeof(IAttributeSet) }, null) is ConstructorInfo withAttrs
                ? (View)withAttrs.Invoke(new object[] { context, new Attributes(e) })
                : (View)Activator.CreateInstance(type, flags, null, new object[] { context }, null);
            Apply(view, e);
            foreach (var child in e.Elements())
                ((ViewGroup)view).AddView(Build(child));
            return view;
        }

        /// <summary>
        /// The attributes the code depends on; the others only draw.
        /// </summary>
        void Apply(View view, XElement e)
        {
            string Attr(string name) => (string)e.Attribute(android + name);
            if (Attr("id") is string id)
                view.Id = Id(id);
            view.LayoutParameters = new ViewGroup.LayoutParams(Size(Attr("layout_width")), Size(Attr("layout_height")));
            if (Attr("visibility") is string visibility)
                view.Visibility = visibility == "gone" ? ViewStates.Gone : visibility == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
            if (Attr("enabled") is string enabled)
                view.Enabled = enabled != "false";
            if (Attr("contentDescription") is string description)
                view.ContentDescription = Text(description);
            if (view is TextView text)
            {
                text.Text = Text(Attr("text"));
                text.Hint = Attr("hint") is string hint ? Text(hint) : null;
            }
            if (view is ImageView image && Attr("src") is string src)
                image.SetImageResource(Id(src));
            if (view is ProgressBar progress)
            {
                progress.Indeterminate = !((string)e.Attribute("style") ?? "").Contains("Horizontal");
                progress.Max = int.Parse(Attr("max") ?? "100");
                progress.Progress = int.Parse(Attr("progress") ?? "0");
            }
        }

        static int Id(string reference)
        {
            var id = Resources.Current.GetIdentifier(reference, null, null);
            return id != 0 ? id : throw new InflateException($"{reference} is not in the app's Resource class");
        }

        /// <summary>
        /// match_parent, wrap_content, or a fixed size in pixels from dp, sp or px; any other (a theme attribute) wraps.
        /// </summary>
        static int Size(string value)
        {
            if (value == "match_parent" || value == "fill_parent")
                return ViewGroup.LayoutParams.MatchParent;
            var m = System.Text.RegularExpressions.Regex.Match(value ?? "", @"^([\d.]+)(dp|dip|sp|px)$");
            if (!m.Success)
                return ViewGroup.LayoutParams.WrapContent;
            var size = double.Parse(m.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
            // Pixels are truncated, so 1.3dp gives 2 (1.3 × 2 = 2.6), where Android rounds to 3;
            // sp uses the density alone, where Android also applies the user's font scale.
            return (int)(m.Groups[2].Value == "px" ? size : size * Display.Density);
        }

        static string Text(string value) => value != null && value.StartsWith("@") ? Resources.Current.GetString(Id(value)) : value;

        /// <summary>
        /// A tag names a platform view (TextView), a bound Java class (android.support.v7.widget.Toolbar,
        /// com.seltavo.finestwebview.views.ShadowLayout) or a managed view class (Global.App.Views.X).
        /// </summary>
        internal static Type TypeOf(string tag)
        {
            lock (types)
            {
                if (types.TryGetValue(tag, out var found))
                    return found;
                var platform = typeof(View).Assembly;
                var pascal = string.Join(".", tag.Split('.').Select(s => char.ToUpperInvariant(s[0]) + s.Substring(1)));
                var javaName = tag.Replace('.', '/');
                var type = tag.Contains('.')
                    ? AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(Types).FirstOrDefault(t => typeof(View).IsAssignableFrom(t)
                        && (string.Equals(t.FullName, tag, StringComparison.OrdinalIgnoreCase) || t.FullName == pascal
                            || t.GetCustomAttribute<RegisterAttribute>(false)?.Name == javaName))
                    : new[] { "Android.Widget.", "Android.Views.", "Android.Webkit." }.Select(ns => platform.GetType(ns + tag)).FirstOrDefault(t => t != null);
                return types[tag] = type;
            }
        }

        static IEnumerable<Type> Types(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }

        internal sealed class Attributes : Java.Lang.Object, IAttributeSet
        {
            public readonly XElement Element;

            public Attributes(XElement element)
            {
                Element = element;
            }
        }
    }

    public class InflateException : Exception
    {
        public InflateException(string message) : base(message)
        {
        }
    }
}

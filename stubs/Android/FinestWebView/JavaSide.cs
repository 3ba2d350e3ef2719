// Stand-in for the Java side of com.seltavo.finestwebview that the binding library calls through JNI:
// the Builder, the listeners' base class and BroadCastManager. The activity is in FinestWebViewActivity.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Support.V4.Content;
using Java.Interop;

namespace Com.Seltavo.Finestwebview
{
    internal static class JavaSide
    {
        public const string Package = "com/seltavo/finestwebview/";
        public const string BuilderClass = Package + "FinestWebView$Builder";
        public const string ListenerClass = Package + "listeners/WebViewListener";
        public const string ManagerClass = Package + "listeners/BroadCastManager";
        const string Action = "com.seltavo.finestwebview.BroadCastManager";
        static int nextKey;

        /// <summary>
        /// The listener events the browser reports, as the listener's methods and BroadCastManager's
        /// static senders name them, with the extra's JNI type.
        /// </summary>
        static readonly (string Name, string Type)[] events =
        {
            ("onPageStarted", "Ljava/lang/String;"), ("onPageFinished", "Ljava/lang/String;"),
            ("onProgressChanged", "I"), ("onReceivedTitle", "Ljava/lang/String;")
        };

        public static void Define()
        {
            DefineBuilder();
            DefineListener();
            DefineManager();
            FinestWebViewActivity.Define();
        }

        static void DefineBuilder()
        {
            var builder = JavaVM.Class(BuilderClass);
            JavaMethod init = (self, args) => self.Fields["context"] = args[0];
            builder.Methods["<init>.(Landroid/content/Context;)V"] = init;
            builder.Methods["<init>.(Landroid/app/Activity;)V"] = init;
            builder.Methods["setWebViewListener.(L" + ListenerClass + ";)L" + BuilderClass + ";"] = (self, args) =>
            {
                self.Fields["listeners"] = new List<object> { args[0] };
                return self;
            };
            builder.Methods["addWebViewListener.(L" + ListenerClass + ";)L" + BuilderClass + ";"] = (self, args) =>
            {
                Listeners(self).Add(args[0]);
                return self;
            };
            builder.Methods["show.(Ljava/lang/String;)V"] = (self, args) => Show(self, (string)args[0], null);
            builder.Methods["show.(I)V"] = (self, args) => Show(self, Context(self).Resources.GetString((int)args[0]), null);
            builder.Methods["show.(Ljava/lang/String;Ljava/lang/String;)V"] = (self, args) => Show(self, (string)args[0], (string)args[1]);
            builder.Methods["load.(Ljava/lang/String;)V"] = (self, args) => Show(self, null, (string)args[0]);
            builder.Methods["load.(I)V"] = (self, args) => Show(self, null, Context(self).Resources.GetString((int)args[0]));
            // The MIME type and encoding are dropped, and the base URL is null. The data always
            // loads as text/html in UTF-8, unlike the library, which hands the given type and
            // encoding on to the web view.
            builder.Methods["load.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"] = (self, args) => Show(self, null, (string)args[0]);

            // Every other setter keeps its value under its own name and returns the builder.
            builder.Fallback = key => key.EndsWith(")L" + BuilderClass + ";") && Java.Interop.Signature.Parameters(key).Count == 1
                ? (self, args) => { self.Fields[key.Substring(0, key.IndexOf('.'))] = args[0]; return self; }
                : null;
        }

        public static List<object> Listeners(JavaInstance builder)
        {
            if (!(builder.Fields.TryGetValue("listeners", out var list) && list is List<object> listeners))
                builder.Fields["listeners"] = listeners = new List<object>();
            return listeners;
        }

        public static Context Context(JavaInstance builder) => JavaVM.PeerOf<Context>(builder.Fields["context"]);

        /// <summary>
        /// Opens the browser for the builder: its listeners hear the page events through a
        /// BroadCastManager registered under a key of its own.
        /// </summary>
        static object Show(JavaInstance builder, string url, string data)
        {
            var context = Context(builder);
            var key = ++nextKey;
            builder.Fields["key"] = key;
            builder.Fields["url"] = url;
            builder.Fields["data"] = data;
            var manager = JavaVM.New(JavaVM.Class(ManagerClass));
            JavaVM.CallNonvirtual(manager, ManagerClass, "<init>.(Landroid/content/Context;ILjava/util/List;)V",
                new object[] { context, key, JavaVM.New(JavaVM.Class("java/util/ArrayList"), Listeners(builder).ToList()) });
            var intent = new Intent(context, JavaVM.Lookup(Package + "FinestWebViewActivity"));
            intent.PutExtra("builder", JavaVM.PeerOf<Java.IO.ISerializable>(builder));
            context.StartActivity(intent);
            return null;
        }

        static void DefineListener()
        {
            var listener = JavaVM.Class(ListenerClass);
            foreach (var e in events)
                listener.Methods[e.Name + ".(" + e.Type + ")V"] = (self, args) => null;
            // These four listener methods exist only so that subclasses can override them. Nothing
            // here ever reports resource loads, commit-visible pages, touch icons or downloads,
            // unlike the library, which sends these events too.
            listener.Methods["onLoadResource.(Ljava/lang/String;)V"] = (self, args) => null;
            listener.Methods["onPageCommitVisible.(Ljava/lang/String;)V"] = (self, args) => null;
            listener.Methods["onReceivedTouchIconUrl.(Ljava/lang/String;Z)V"] = (self, args) => null;
            listener.Methods["onDownloadStart.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J)V"] = (self, args) => null;
        }

        static readonly Dictionary<int, Receiver> receivers = new Dictionary<int, Receiver>();

        static void DefineManager()
        {
            var manager = JavaVM.Class(ManagerClass);
            manager.Methods["<init>.(Landroid/content/Context;ILjava/util/List;)V"] = (self, args) =>
            {
                var key = (int)args[1];
                self.Fields["listeners"] = args[2];
                receivers[key] = new Receiver(self, key);
                LocalBroadcastManager.GetInstance(JavaVM.PeerOf<Context>(args[0])).RegisterReceiver(receivers[key], new IntentFilter(Action));
                return null;
            };
            manager.StaticMethods["unregister.(Landroid/content/Context;I)V"] = (self, args) =>
            {
                if (receivers.Remove((int)args[1], out var receiver))
                    LocalBroadcastManager.GetInstance(JavaVM.PeerOf<Context>(args[0])).UnregisterReceiver(receiver);
                return null;
            };
            foreach (var e in events)
            {
                var name = e.Name;
                manager.StaticMethods[name + ".(Landroid/content/Context;I" + e.Type + ")V"] = (self, args) =>
                {
                    var intent = new Intent(Action).PutExtra("key", (int)args[1]).PutExtra("type", name);
                    intent.Put("value", args[2]);
                    LocalBroadcastManager.GetInstance(JavaVM.PeerOf<Context>(args[0])).SendBroadcast(intent);
                    return null;
                };
                manager.Methods[name + ".(Landroid/content/Intent;)V"] = (self, args) =>
                {
                    var value = JavaVM.PeerOf<Intent>(args[0]).Extras.Get<object>("value", null, null);
                    var listeners = (List<object>)((JavaInstance)self.Fields["listeners"]).Value;
                    foreach (JavaInstance listener in listeners.ToList())
                        JavaVM.CallVirtual(listener, name + ".(" + e.Type + ")V", value);
                    return null;
                };
            }
        }

        /// <summary>
        /// Hands each page event of its own key to the manager's handler, which a managed subclass may override.
        /// </summary>
        class Receiver : BroadcastReceiver
        {
            readonly JavaInstance manager;
            readonly int key;

            public Receiver(JavaInstance manager, int key)
            {
                this.manager = manager;
                this.key = key;
            }

            public override void OnReceive(Context context, Intent intent)
            {
                if (intent.GetIntExtra("key", 0) == key)
                    JavaVM.CallVirtual(manager, intent.GetStringExtra("type") + ".(Landroid/content/Intent;)V", intent);
            }
        }
    }
}

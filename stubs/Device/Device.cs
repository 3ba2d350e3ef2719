// The device stand-in: starts an app on the Android stand-in, takes a user's commands, waits until the app
// is idle and shows the screen as text. The console (Program) and the tests drive it the same way.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using System.Text.RegularExpressions;
using System.Threading;
using Android.App;
using Activity = Android.App.Activity;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace Stubs.Device
{
    public sealed class Device
    {
        static readonly HashSet<Assembly> registered = new HashSet<Assembly>();
        readonly List<Exception> crashes = new List<Exception>();

        Device()
        {
        }

        /// <summary>
        /// The activity on top, for a test to look into; null when the app is closed.
        /// </summary>
        public Activity Activity => ActivityThread.Top;

        /// <summary>
        /// What the app threw on its main thread or from a script call; Android would have ended it.
        /// </summary>
        public IReadOnlyList<Exception> Crashes => crashes;

        /// <summary>
        /// Loads the app from its assembly file, whose folder also holds its Resources and Properties.
        /// </summary>
        public static Device Start(string appAssemblyPath, string dataDirectory = null)
        {
            var dir = Path.GetDirectoryName(Path.GetFullPath(appAssemblyPath));
            AssemblyLoadContext.Default.Resolving += (context, name) =>
                File.Exists(Path.Combine(dir, name.Name + ".dll")) ? context.LoadFromAssemblyPath(Path.Combine(dir, name.Name + ".dll")) : null;
            return Start(Assembly.LoadFrom(Path.GetFullPath(appAssemblyPath)), dataDirectory);
        }

        /// <summary>
        /// Starts the app's Application and its launcher activity, as tapping its icon would, and waits until idle.
        /// </summary>
        public static Device Start(Assembly app, string dataDirectory = null)
        {
            HttpWatch.Start();
            MainThread.Start();
            MainThread.Send(ActivityThread.Reset);
            var device = new Device();
            MainThread.Crashed = device.Crash;
            AppHost.AppAssembly = app;
            AppHost.AppDirectory = Path.GetDirectoryName(app.Location);
            AppHost.DataDirectory = dataDirectory ?? Path.Combine(Path.GetTempPath(), "stubs-device", app.GetName().Name);
            var assemblies = Load(app);
            Manifest.Read(app, assemblies.SelectMany(Types));
            device.Do(() =>
            {
                var application = ActivityThread.Create<Application>(AppManifest.Application);
                ActivityThread.App = application;
                application.Create();
                Push(new Intent(Firebase.Iid.FirebaseInstanceIdService.InstanceIdEvent));
                var launcher = AppManifest.Activities.FirstOrDefault(c => c.MainLauncher);
                if (launcher != null)
                    ActivityThread.StartActivity(application, new Intent(application, launcher.Type) { Action = Intent.ActionMain }, -1);
            });
            device.WaitIdle();
            return device;
        }

        /// <summary>
        /// The app and the assemblies it uses; each binding assembly registers its Java type names, as the
        /// Xamarin runtime has it do at start.
        /// </summary>
        static List<Assembly> Load(Assembly app)
        {
            var found = new List<Assembly> { app };
            for (var i = 0; i < found.Count; i++)
            {
                foreach (var name in found[i].GetReferencedAssemblies().Where(n => !n.Name.StartsWith("System") && !n.Name.StartsWith("Microsoft")))
                {
                    try
                    {
                        var assembly = Assembly.Load(name);
                        if (!found.Contains(assembly))
                            found.Add(assembly);
                    }
                    catch (FileNotFoundException)
                    {
                    }
                }
            }
            foreach (var assembly in found.Where(a => a.GetType("Java.Interop.__TypeRegistrations") != null))
            {
                lock (registered)
                {
                    if (registered.Add(assembly))
                        assembly.GetType("Java.Interop.__TypeRegistrations").GetMethod("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
                }
            }
            return found;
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

        /// <summary>
        /// Runs one command line and returns what the screen then shows; a command that cannot be done
        /// returns only why, and changes nothing.
        /// </summary>
        public string Run(string command)
        {
            var parts = command.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            var verb = parts.Length == 0 ? "screen" : parts[0];
            var rest = parts.Length > 1 ? parts[1].Trim() : "";
            if (verb == "quit")
            {
                Stop();
                return "The device is off.\n";
            }
            if (verb == "wait")
            {
                if (!int.TryParse(rest, out var ms) || ms < 0)
                    return "Usage: wait MS\n";
                Thread.Sleep(ms);
            }
            string error = null;
            WaitIdle();
            Do(() => error = Execute(verb, rest));
            if (error != null)
                return error + "\n";
            return Screen();
        }

        /// <summary>
        /// The screen once the app is idle: the top activity's views, then dialogs and what happened since last time.
        /// </summary>
        public string Screen()
        {
            WaitIdle();
            string text = null;
            MainThread.Send(() => text = ScreenText.Render());
            return text;
        }

        /// <summary>
        /// Idle: nothing to run on the main thread now, no page load or script call and no HTTP request under
        /// way, and it stays so a moment (a finished request's continuation is then posted).
        /// </summary>
        public void WaitIdle(int timeoutMs = 30000)
        {
            var clock = Stopwatch.StartNew();
            var quietSince = -1L;
            while (clock.ElapsedMilliseconds < timeoutMs)
            {
                if (MainThread.IsIdle && HttpWatch.InFlight == 0 && ThreadPool.PendingWorkItemCount == 0)
                {
                    if (quietSince < 0)
                        quietSince = clock.ElapsedMilliseconds;
                    else if (clock.ElapsedMilliseconds - quietSince >= 50)
                        return;
                }
                else
                {
                    quietSince = -1;
                }
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Ends the app: its activities are destroyed, its receivers and dialogs gone.
        /// </summary>
        public void Stop()
        {
            WaitIdle();
            Do(ActivityThread.Reset);
        }

        void Do(Action action)
        {
            try
            {
                MainThread.Send(action);
            }
            catch (Exception e)
            {
                Crash(e);
            }
        }

        void Crash(Exception e)
        {
            if (e is TargetInvocationException t && t.InnerException != null)
                e = t.InnerException;
            lock (crashes)
                crashes.Add(e);
            var trace = string.Join("\n", (e.StackTrace ?? "").Split('\n').Take(5));
            ActivityThread.Event($"FATAL EXCEPTION main: {e.GetType().FullName}: {e.Message}\n{trace}".TrimEnd());
        }

        string Execute(string verb, string rest)
        {
            var top = ActivityThread.Top;
            var args = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            switch (verb)
            {
                case "screen":
                case "wait":
                    return null;
                case "tap":
                    return OnView(args, 2, v => v.Enabled ? Ok(Click(v)) : args[0] + " is disabled");
                case "longtap":
                    return OnView(args, 2, v => v.Enabled ? Ok(v.PerformLongClick()) : args[0] + " is disabled");
                case "type":
                    return OnView(args.Take(1).ToArray(), 1, v => v is EditText edit ? Ok(edit.Text = rest.Substring(args[0].Length).Trim()) : args[0] + " is not a text field");
                case "refresh":
                    return OnView(args, 2, v => v is SwipeRefreshLayout swipe ? Done(swipe.Pull) : args[0] + " is not a SwipeRefreshLayout");
                case "back":
                    if (ActivityThread.Dialogs.LastOrDefault() is Dialog dialog)
                        return dialog.Cancelable ? Done(dialog.Cancel) : null;
                    if (ScreenText.Shown().OfType<DrawerLayout>().FirstOrDefault(d => d.IsOpen) is DrawerLayout open)
                        return Done(() => open.CloseDrawer((int)GravityFlags.Left));
                    return top == null ? "The app is closed." : Done(top.BackPressed);
                case "button":
                    if (ActivityThread.Dialogs.LastOrDefault() is AlertDialog alert)
                    {
                        var index = alert.Buttons.FindIndex(b => string.Equals(b.Text, rest, StringComparison.OrdinalIgnoreCase));
                        return index < 0 ? $"The dialog has no button \"{rest}\"." : Done(() => alert.Press(index));
                    }
                    if (Android.Support.Design.Widget.Snackbar.Shown is { } bar && string.Equals(bar.Action, rest, StringComparison.OrdinalIgnoreCase))
                        return Done(bar.Press);
                    return WebViews().Any(w => w.Tap(rest, false)) ? null : $"No button \"{rest}\" on the screen.";
                case "link":
                    return WebViews().Any(w => w.Tap(rest, true) || w.Tap(rest, false)) ? null : $"No link \"{rest}\" on the screen.";
                case "menu":
                    if (top?.OptionsMenu == null)
                        return "The screen has no options menu.";
                    var id = Resources.Current.GetIdentifier(rest, "id", null);
                    return top.OptionsMenu.FindItem(id) is IMenuItem item && item.IsVisible ? Ok(top.OptionsItemSelected(item)) : $"No menu item {rest}.";
                case "start":
                    return Start(rest);
                case "notifications":
                    if (NotificationManager.Shade.Count == 0)
                        return "No notifications.";
                    for (var i = 0; i < NotificationManager.Shade.Count; i++)
                        ActivityThread.Event($"notification {i} {NotificationManager.Shade[i].Notification}");
                    return null;
                case "open":
                    if (args.Length != 1 || !int.TryParse(args[0], out var n) || n < 0)
                        return "Usage: open N";
                    return n < NotificationManager.Shade.Count ? Done(() => NotificationManager.Open(n)) : $"No notification {n}.";
                case "push":
                    if (args.Length == 0)
                        return "Usage: push KEY=VALUE ...";
                    return Push(Extras(new Intent(Firebase.Messaging.FirebaseMessagingService.MessagingEvent), rest)) ? null : "The app has no Firebase messaging service.";
                case "broadcast":
                    if (args.Length == 0)
                        return "Usage: broadcast ACTION [KEY=VALUE ...]";
                    var broadcast = Extras(new Intent(args[0]), rest.Substring(args[0].Length));
                    return Done(() => ActivityThread.SendBroadcast(broadcast));
                case "submit":
                    return args.Length < 2 ? "Usage: submit ID TEXT" : OnSearchView(args[0], v => Done(() => v.Submit(rest.Substring(args[0].Length).Trim())));
                case "scroll":
                    return OnView(args, 2, v => v is Android.Support.V7.Widget.RecyclerView list ? Done(list.ScrollToEnd) : args[0] + " is not a RecyclerView");
                case "page":
                    if (args.Length != 2 || !int.TryParse(args[1], out var page) || page < 0)
                        return "Usage: page ID N";
                    return OnView(args.Take(1).ToArray(), 1, v => v is not Android.Support.V4.View.ViewPager pager ? args[0] + " is not a ViewPager"
                        : page < (pager.Adapter?.Count ?? 0) ? Done(() => pager.CurrentItem = page) : $"{args[0]} has no page {page}.");
                case "drawer":
                    if (rest != "open" && rest != "close")
                        return "Usage: drawer open|close";
                    if (!(ScreenText.Shown().OfType<DrawerLayout>().FirstOrDefault() is DrawerLayout drawer))
                        return "No drawer on the screen.";
                    return Done(() =>
                    {
                        if (rest == "open")
                            drawer.OpenDrawer((int)GravityFlags.Left);
                        else
                            drawer.CloseDrawer((int)GravityFlags.Left);
                    });
                default:
                    return $"Unknown command: {verb}. Commands: screen, tap ID [N], longtap ID [N], type ID TEXT, refresh ID, submit ID TEXT, scroll ID, page ID N, drawer open|close, back, button TEXT, link TEXT, menu ID, start CLASS [KEY=VALUE ...], broadcast ACTION [KEY=VALUE ...], push KEY=VALUE ..., notifications, open N, wait MS, quit.";
            }
        }

        static string Ok(object result) => null;

        /// <summary>
        /// A tap on a view that takes no clicks (the text of a list item) reaches the nearest parent that does.
        /// A tap on a seek bar is a touch, not a click: it lands at its middle (the device has no coordinates)
        /// and the thumb moves there, as a tap-seek does.
        /// </summary>
        static bool Click(View view)
        {
            if (view is SeekBar bar)
            {
                bar.Touch(bar.Max / 2);
                return true;
            }
            return view.PerformClick() || view.ParentGroup != null && Click(view.ParentGroup);
        }

        static string Done(Action action)
        {
            action();
            return null;
        }

        /// <summary>
        /// The N-th (0 first) view shown on the screen with the id of that name.
        /// </summary>
        static string OnView(string[] args, int most, Func<View, string> action)
        {
            if (args.Length == 0 || args.Length > most)
                return "Usage: ID" + (most > 1 ? " [N]" : " TEXT");
            var id = Resources.Current.GetIdentifier(args[0], "id", null);
            if (id == 0)
                return $"Unknown id: {args[0]}";
            var views = ScreenText.Shown().Where(v => v.Id == id).ToList();
            var n = 0;
            if (args.Length > 1 && !int.TryParse(args[1], out n))
                return "Usage: ID [N]";
            if (views.Count <= n)
                return views.Count == 0 ? $"No view {args[0]} on the screen." : $"Only {views.Count} views {args[0]} on the screen.";
            return action(views[n]);
        }

        /// <summary>
        /// A search view on the screen by its id, or the one the toolbar shows for the options menu item of that id.
        /// </summary>
        static string OnSearchView(string name, Func<Android.Support.V7.Widget.SearchView, string> action)
        {
            var id = Resources.Current.GetIdentifier(name, "id", null);
            if (id == 0)
                return $"Unknown id: {name}";
            var item = ActivityThread.Top?.OptionsMenu?.FindItem(id);
            var view = ScreenText.Shown().FirstOrDefault(v => v.Id == id) ?? (item?.IsVisible == true ? item.ActionView : null);
            if (view == null)
                return $"No view {name} on the screen.";
            return view is Android.Support.V7.Widget.SearchView search ? action(search) : name + " is not a SearchView";
        }

        static IEnumerable<WebView> WebViews() => ScreenText.Shown().OfType<WebView>().ToList();

        /// <summary>
        /// As `am start -n`: an activity by class name (short, full, or its Java name), with extras as text.
        /// </summary>
        static string Start(string rest)
        {
            var name = rest.Split(' ')[0];
            var type = AppManifest.Activities.Select(c => c.Type).Concat(AppHost.AppAssembly.GetTypes()).FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t)
                && (t.Name == name || t.FullName == name || t.GetCustomAttribute<RegisterAttribute>(false)?.Name == name.Replace('.', '/')));
            if (type == null)
                return $"No activity {name} in the app.";
            if (AppManifest.Activities.FirstOrDefault(c => c.Type == type) is not { Exported: true })
                return $"Permission Denial: {type.FullName} is not exported";
            var intent = Extras(new Intent(ActivityThread.App, type), rest.Substring(name.Length));
            return Done(() => ActivityThread.StartActivity(ActivityThread.App, intent, -1));
        }

        /// <summary>
        /// As Play services does for Firebase: starts the app's service that takes the intent, if it has one.
        /// </summary>
        static bool Push(Intent intent)
        {
            intent.SetPackage(AppManifest.Package);
            if (!AppManifest.Services.Any(c => c.Takes(intent)))
                return false;
            ActivityThread.App.StartService(intent);
            return true;
        }

        /// <summary>
        /// Extras typed as KEY=VALUE, KEY="text with spaces" or KEY={key=value,...} (a map, as a HashMap extra).
        /// </summary>
        static Intent Extras(Intent intent, string text)
        {
            foreach (Match m in Regex.Matches(text, @"([\w.]+)=(""([^""]*)""|\{[^}]*\}|\S*)"))
            {
                var value = m.Groups[3].Success ? m.Groups[3].Value : m.Groups[2].Value;
                if (value.StartsWith("{"))
                {
                    var map = new Bundle.Map();
                    foreach (Match e in Regex.Matches(value, @"([\w.]+)=([^,}]*)"))
                        map[e.Groups[1].Value] = e.Groups[2].Value.Trim();
                    intent.Put(m.Groups[1].Value, map);
                }
                else
                {
                    intent.Put(m.Groups[1].Value, new Bundle.Untyped(value));
                }
            }
            return intent;
        }
    }

    /// <summary>
    /// Counts HTTP requests under way, from System.Net.Http's diagnostic events.
    /// </summary>
    sealed class HttpWatch : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
    {
        static int inFlight;
        static IDisposable subscription;

        public static int InFlight => Volatile.Read(ref inFlight);

        public static void Start()
        {
            lock (typeof(HttpWatch))
                subscription ??= DiagnosticListener.AllListeners.Subscribe(new HttpWatch());
        }

        public void OnNext(DiagnosticListener listener)
        {
            if (listener.Name == "HttpHandlerDiagnosticListener")
                listener.Subscribe(this, name => name == "System.Net.Http.Request" || name == "System.Net.Http.Response");
        }

        public void OnNext(KeyValuePair<string, object> e)
        {
            if (e.Key == "System.Net.Http.Request")
                Interlocked.Increment(ref inFlight);
            else if (e.Key == "System.Net.Http.Response")
                Interlocked.Decrement(ref inFlight);
        }

        public void OnCompleted()
        {
        }

        public void OnError(Exception error)
        {
        }
    }
}

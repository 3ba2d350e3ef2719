// Part of the device stand-in: the screen as text, read on the main thread.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content.Res;
using Android.Views;
using Android.Webkit;

namespace Stubs.Device
{
    internal static class ScreenText
    {
        /// <summary>
        /// The top activity's title and visible views in tree order, each with its id name, class and what it
        /// shows; its options menu; then dialogs, and what happened since the last screen (toasts, logs, crashes,
        /// intents only another app would take).
        /// </summary>
        public static string Render()
        {
            var text = new StringBuilder();
            var top = ActivityThread.Top;
            if (top == null)
            {
                text.AppendLine("== (no activity: the app is closed) ==");
            }
            else
            {
                text.AppendLine($"== {top.Title ?? top.GetType().Name} ({top.GetType().Name}) ==");
                if (top.Content != null)
                    Append(text, top.Content, 1);
                var items = top.OptionsMenu?.Items.Where(i => i.IsVisible).ToList();
                if (items?.Count > 0)
                    text.AppendLine("  menu: " + string.Join(" ", items.Select(i => $"[{IdName(i.ItemId)} {View.Quote(i.Title)}{(i.ActionView == null ? "" : " " + i.ActionView.GetType().Name + " " + i.ActionView.Describe())}]")));
            }
            foreach (var dialog in ActivityThread.Dialogs.OfType<AlertDialog>())
            {
                var message = dialog.Message == null ? "" : " " + View.Quote(dialog.Message);
                var kind = dialog is PermissionRequest ? "permission" : "dialog";
                text.AppendLine($"-- {kind} {View.Quote(dialog.Title)}{message} " + string.Join(" ", dialog.Buttons.Select(b => $"[{b.Text}]")));
            }
            foreach (var e in ActivityThread.TakeEvents())
                text.AppendLine("-- " + e);
            return text.ToString();
        }

        static void Append(StringBuilder text, View view, int depth)
        {
            if (view.Visibility != ViewStates.Visible)
                return;
            var name = IdName(view.Id);
            var detail = view.Describe();
            var plain = name == null && detail == null && view is ViewGroup && !(view is WebView) && view.GetType().Assembly == typeof(View).Assembly;
            if (!plain)
            {
                var description = view.ContentDescription == null ? null : "(" + View.Quote(view.ContentDescription) + ")";
                var parts = new[] { name, view.GetType().Name, detail, description, view.Enabled ? null : "(disabled)" };
                text.Append(' ', depth * 2).AppendLine(string.Join(" ", parts.Where(p => p != null)));
                foreach (var line in view.Lines)
                    text.Append(' ', depth * 2 + 2).AppendLine(line);
            }
            foreach (var child in view.Children)
                Append(text, child, plain ? depth : depth + 1);
        }

        /// <summary>
        /// The visible views of the top activity, in the order the screen lists them.
        /// </summary>
        public static IEnumerable<View> Shown()
        {
            var all = new List<View>();
            void Walk(View v)
            {
                if (v.Visibility != ViewStates.Visible)
                    return;
                all.Add(v);
                foreach (var child in v.Children)
                    Walk(child);
            }
            if (ActivityThread.Top?.Content is View content)
                Walk(content);
            return all;
        }

        static string IdName(int id)
        {
            if (id == View.NoId || id == 0)
                return null;
            try
            {
                var name = Resources.Current.GetResourceName(id);
                return name.StartsWith("id/") ? name.Substring(3) : null;
            }
            catch (Resources.NotFoundException)
            {
                return null;
            }
        }
    }
}

// Stand-in for Android.Views' IMenu, IMenuItem and MenuInflater of Mono.Android: menus from Resources/menu.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Views
{
    public interface IMenu : IJavaObject
    {
        IMenuItem FindItem(int id);
        IMenuItem GetItem(int index);
        int Size();
    }

    public interface IMenuItem : IJavaObject
    {
        int ItemId { get; }
        bool IsVisible { get; }
        IMenuItem SetVisible(bool visible);
        Java.Lang.ICharSequence TitleFormatted { get; }
        IMenuItem SetTitle(Java.Lang.ICharSequence title);
        View ActionView { get; }
        bool ExpandActionView();
    }

    public class MenuInflater : Java.Lang.Object
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        static readonly XNamespace app = "http://schemas.android.com/apk/res-auto";
        readonly Context context;

        public MenuInflater(Context context)
        {
            this.context = context;
        }

        public void Inflate(int menuRes, IMenu menu)
        {
            var resources = Resources.Current;
            var file = Path.Combine(AppHost.AppDirectory, "Resources", resources.GetResourceName(menuRes) + ".xml");
            // Descendants takes items inside submenus and groups too, as one flat list; Android
            // gives a submenu its own menu under its item.
            foreach (var e in XDocument.Load(file).Descendants("item"))
            {
                var title = (string)e.Attribute(android + "title") ?? "";
                var id = (string)e.Attribute(android + "id");
                ((Menu)menu).Items.Add(new Menu.Item
                {
                    ItemId = id == null ? 0 : resources.GetIdentifier(id, null, null),
                    Title = title.StartsWith("@") ? resources.GetString(resources.GetIdentifier(title, null, null)) : title,
                    IsVisible = (string)e.Attribute(android + "visible") != "false",
                    ActionView = (string)e.Attribute(app + "actionViewClass") is string actionView ? (View)System.Activator.CreateInstance(LayoutInflater.TypeOf(actionView), context) : null
                });
            }
        }
    }

    internal sealed class Menu : Java.Lang.Object, IMenu
    {
        public readonly List<Item> Items = new List<Item>();

        public IMenuItem FindItem(int id) => Items.FirstOrDefault(i => i.ItemId == id);

        public IMenuItem GetItem(int index) => Items[index];

        public int Size() => Items.Count;

        public sealed class Item : Java.Lang.Object, IMenuItem
        {
            public int ItemId { get; set; }

            public string Title;

            public bool IsVisible { get; set; }

            public IMenuItem SetVisible(bool visible)
            {
                IsVisible = visible;
                return this;
            }

            public Java.Lang.ICharSequence TitleFormatted => new Java.Lang.String(Title);

            public IMenuItem SetTitle(Java.Lang.ICharSequence title)
            {
                Title = title?.ToString();
                return this;
            }

            /// <summary>
            /// The view of its app:actionViewClass, such as a search view in the toolbar.
            /// </summary>
            public View ActionView { get; set; }

            /// <summary>
            /// True whenever there is an action view; Android also needs showAsAction
            /// collapseActionView and calls any expand listener, which can refuse.
            /// </summary>
            public bool ExpandActionView() => ActionView != null;

            public override string ToString() => Title;
        }
    }
}

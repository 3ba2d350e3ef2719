// Stand-in for Android.Content.Intent, IntentFilter and ActivityNotFoundException of Mono.Android.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    public class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionCall = "android.intent.action.CALL";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";

        Bundle extras;

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri) : this(action)
        {
            Data = uri;
        }

        public Intent(Context packageContext, Type type)
        {
            // The context is not read here, whereas Android takes the component's package from it;
            // only the type is kept.
            Component = type;
        }

        protected Intent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The class of an explicit intent.
        /// </summary>
        internal Type Component;

        public string Action { get; set; }

        public Android.Net.Uri Data { get; set; }

        public string Package { get; private set; }

        public string Type { get; private set; }

        public Bundle Extras => extras;

        internal ActivityFlags Flags;

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent SetData(Android.Net.Uri data)
        {
            // Android's SetData also clears any type set earlier, but here the type is kept.
            Data = data;
            return this;
        }

        public Intent SetPackage(string packageName)
        {
            Package = packageName;
            return this;
        }

        public Intent SetType(string type)
        {
            // Android's SetType also clears the data set earlier, but here the data stays.
            Type = type;
            return this;
        }

        public bool HasExtra(string name) => extras?.ContainsKey(name) == true;

        public Intent PutExtra(string name, string value) => Put(name, value);

        public Intent PutExtra(string name, int value) => Put(name, value);

        public Intent PutExtra(string name, long value) => Put(name, value);

        public Intent PutExtra(string name, bool value) => Put(name, value);

        public Intent PutExtra(string name, double value) => Put(name, value);

        public Intent PutExtra(string name, Java.IO.ISerializable value) => Put(name, value);

        internal Intent Put(string name, object value)
        {
            (extras ??= new Bundle()).Values[name] = value;
            return this;
        }

        public string GetStringExtra(string name) => extras?.GetString(name);

        public int GetIntExtra(string name, int defaultValue) => extras == null ? defaultValue : extras.GetInt(name, defaultValue);

        public long GetLongExtra(string name, long defaultValue) => extras == null ? defaultValue : extras.GetLong(name, defaultValue);

        public bool GetBooleanExtra(string name, bool defaultValue) => extras == null ? defaultValue : extras.GetBoolean(name, defaultValue);

        public double GetDoubleExtra(string name, double defaultValue)
        {
            return extras == null ? defaultValue : extras.Get(name, defaultValue, s => double.Parse(s, System.Globalization.CultureInfo.InvariantCulture));
        }

        public string[] GetStringArrayExtra(string name) => extras?.Get<string[]>(name, null, null);

        public Java.IO.ISerializable GetSerializableExtra(string name) => extras?.Get<Java.IO.ISerializable>(name, null, null);

        public override string ToString()
        {
            // Android writes cmp= as package and class name, but here it is the type's full name.
            var parts = new[] { Action == null ? null : "act=" + Action, Data == null ? null : "dat=" + Data, Component == null ? null : "cmp=" + Component.FullName, extras == null ? null : "(has extras)" };
            return "Intent { " + string.Join(" ", parts.Where(p => p != null)) + " }";
        }
    }

    public class IntentFilter : Java.Lang.Object
    {
        internal readonly List<string> Actions = new List<string>();

        public IntentFilter()
        {
        }

        public IntentFilter(string action)
        {
            AddAction(action);
        }

        public void AddAction(string action) => Actions.Add(action);
    }

    public class ActivityNotFoundException : Java.Lang.Throwable
    {
        public ActivityNotFoundException(string message) : base(message)
        {
        }
    }
}

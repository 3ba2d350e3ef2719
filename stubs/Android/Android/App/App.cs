// Stand-in for Android.App's Application and Activity of Mono.Android.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1
    }

    public class Application : ContextWrapper
    {
        internal readonly List<IActivityLifecycleCallbacks> Callbacks = new List<IActivityLifecycleCallbacks>();

        public Application()
        {
        }

        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual void OnCreate()
        {
        }

        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => Callbacks.Add(callback);

        public void UnregisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => Callbacks.Remove(callback);

        /// <summary>
        /// As on a real device, never called: the process just ends.
        /// </summary>
        public virtual void OnTerminate()
        {
        }

        internal void Create() => ActivityThread.Call(this, "onCreate.()V", OnCreate);

        public interface IActivityLifecycleCallbacks : IJavaObject
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);
            void OnActivityStarted(Activity activity);
            void OnActivityResumed(Activity activity);
            void OnActivityPaused(Activity activity);
            void OnActivityStopped(Activity activity);
            void OnActivitySaveInstanceState(Activity activity, Bundle outState);
            void OnActivityDestroyed(Activity activity);
        }
    }

    public class Activity : ContextWrapper
    {
        enum State
        {
            New,
            Created,
            Started,
            Resumed,
            Paused,
            Stopped,
            Destroyed
        }

        State state;
        View content;
        internal Component Component;
        internal Activity Caller;
        internal int RequestCode = -1;
        internal Result ResultCode;
        internal Intent ResultData;
        internal Menu OptionsMenu;
        Window window;

        public Activity()
        {
        }

        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Intent Intent { get; set; }

        public string Title { get; set; }

        public void SetTitle(int titleId) => Title = GetString(titleId);

        public Application Application => ActivityThread.App;

        public bool IsFinishing { get; private set; }

        public bool IsDestroyed => state == State.Destroyed;

        public LayoutInflater LayoutInflater => LayoutInflater.From(this);

        public Window Window => window ??= new Window(this);

        public IWindowManager WindowManager { get; } = new WindowManager();

        /// <summary>
        /// This stub always returns true and changes nothing, whereas Android applies the feature
        /// to the window and can return false.
        /// </summary>
        public bool RequestWindowFeature(WindowFeatures featureId) => true;

        public virtual MenuInflater MenuInflater => new MenuInflater(this);

        /// <summary>
        /// The root of the window, which the screen shows.
        /// </summary>
        internal View Content => content;

        public virtual void SetContentView(int layoutResID) => SetContentView(LayoutInflater.Inflate(layoutResID, null));

        public virtual void SetContentView(View view) => content = view;

        public virtual View FindViewById(int id) => content?.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public void RunOnUiThread(Action action)
        {
            if (MainThread.IsCurrent)
                action();
            else
                MainThread.Post(action);
        }

        public void StartActivityForResult(Intent intent, int requestCode) => ActivityThread.StartActivity(this, intent, requestCode);

        public void StartActivityForResult(Type activityType, int requestCode) => StartActivityForResult(new Intent(this, activityType), requestCode);

        /// <summary>
        /// The device's permission dialog asks for those not granted yet; its answer reaches OnRequestPermissionsResult.
        /// </summary>
        public void RequestPermissions(string[] permissions, int requestCode) => PermissionRequest.Show(this, permissions, requestCode);

        public bool ShouldShowRequestPermissionRationale(string permission) => RuntimePermissions.WasDenied(permission);

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
        }

        /// <summary>
        /// The device's configuration never changes, so this runs only when the app calls it.
        /// </summary>
        public virtual void OnConfigurationChanged(Configuration newConfig)
        {
        }

        public void SetResult(Result resultCode) => SetResult(resultCode, null);

        public void SetResult(Result resultCode, Intent data)
        {
            ResultCode = resultCode;
            ResultData = data;
        }

        public virtual void Finish()
        {
            if (IsFinishing)
                return;
            IsFinishing = true;
            MainThread.Post(() => ActivityThread.Remove(this));
        }

        public void InvalidateOptionsMenu() => MainThread.Post(CreateOptionsMenu);

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnRestart()
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnStop()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        protected virtual void OnNewIntent(Intent intent)
        {
        }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        public virtual void OnBackPressed() => Finish();

        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;

        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        /// <summary>
        /// The steps below run each lifecycle method once, in Android's order, whichever state the activity is in;
        /// a bound Java activity runs its Java side's method.
        /// </summary>
        internal void Create(Bundle savedInstanceState)
        {
            ActivityThread.Call(this, "onCreate.(Landroid/os/Bundle;)V", () => OnCreate(savedInstanceState), savedInstanceState);
            state = State.Created;
            Notify(c => c.OnActivityCreated(this, savedInstanceState));
        }

        internal void Resume()
        {
            if (state == State.Stopped)
                ActivityThread.Call(this, "onRestart.()V", OnRestart);
            if (state == State.Created || state == State.Stopped)
            {
                ActivityThread.Call(this, "onStart.()V", OnStart);
                state = State.Started;
                Notify(c => c.OnActivityStarted(this));
            }
            if (state == State.Started || state == State.Paused)
            {
                ActivityThread.Call(this, "onResume.()V", OnResume);
                state = State.Resumed;
                Notify(c => c.OnActivityResumed(this));
                if (OptionsMenu == null)
                    CreateOptionsMenu();
            }
        }

        internal void Pause()
        {
            if (state != State.Resumed)
                return;
            ActivityThread.Call(this, "onPause.()V", OnPause);
            state = State.Paused;
            Notify(c => c.OnActivityPaused(this));
        }

        internal void Stop()
        {
            Pause();
            if (state != State.Started && state != State.Paused)
                return;
            ActivityThread.Call(this, "onStop.()V", OnStop);
            state = State.Stopped;
            Notify(c => c.OnActivityStopped(this));
        }

        internal void Destroy()
        {
            Stop();
            if (state == State.Destroyed)
                return;
            ActivityThread.Call(this, "onDestroy.()V", OnDestroy);
            state = State.Destroyed;
            Notify(c => c.OnActivityDestroyed(this));
        }

        internal void NewIntent(Intent intent) => ActivityThread.Call(this, "onNewIntent.(Landroid/content/Intent;)V", () => OnNewIntent(intent), intent);

        internal void ActivityResult(int requestCode, Result resultCode, Intent data)
        {
            ActivityThread.Call(this, "onActivityResult.(IILandroid/content/Intent;)V", () => OnActivityResult(requestCode, resultCode, data), requestCode, (int)resultCode, data);
        }

        internal void BackPressed() => ActivityThread.Call(this, "onBackPressed.()V", OnBackPressed);

        internal void CreateOptionsMenu()
        {
            var menu = new Menu();
            OptionsMenu = ActivityThread.Call(this, "onCreateOptionsMenu.(Landroid/view/Menu;)Z", () => OnCreateOptionsMenu(menu), menu) ? menu : null;
        }

        internal bool OptionsItemSelected(IMenuItem item)
        {
            return ActivityThread.Call(this, "onOptionsItemSelected.(Landroid/view/MenuItem;)Z", () => OnOptionsItemSelected(item), item);
        }

        void Notify(Action<Application.IActivityLifecycleCallbacks> call)
        {
            foreach (var c in Application?.Callbacks.ToArray() ?? new Application.IActivityLifecycleCallbacks[0])
                call(c);
        }
    }
}

// Stand-in for Android.OS.Looper and Handler: the app's one main thread and its message queue.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Android.OS
{
    public sealed class Looper : Java.Lang.Object
    {
        public static Looper MainLooper { get; } = new Looper();

        public static Looper MyLooper() => MainThread.IsCurrent ? MainLooper : null;
    }

    public class Handler : Java.Lang.Object
    {
        /// <summary>
        /// What this handler posted that has not run yet.
        /// </summary>
        readonly HashSet<Action> pending = new HashSet<Action>();

        public Handler()
        {
        }

        public Handler(Looper looper)
        {
        }

        public bool Post(Action action) => PostDelayed(action, 0);

        public bool PostDelayed(Action action, long delayMillis)
        {
            Action run = null;
            run = () =>
            {
                lock (pending)
                {
                    if (!pending.Remove(run))
                        return;
                }
                action();
            };
            lock (pending)
                pending.Add(run);
            MainThread.Post(run, delayMillis);
            return true;
        }

        /// <summary>
        /// A null token drops everything this handler posted that has not run yet; nothing is posted with one.
        /// </summary>
        public void RemoveCallbacksAndMessages(Java.Lang.Object token)
        {
            if (token != null)
                return;
            lock (pending)
                pending.Clear();
        }

        public bool PostDelayed(Java.Lang.IRunnable r, long delayMillis) => PostDelayed(r.Run, delayMillis);
    }

    /// <summary>
    /// The queue behind Looper.MainLooper; its SynchronizationContext brings the app's awaits back here.
    /// The device waits on IsIdle, and counts work that will post back (a page load, a script call) as Outside.
    /// </summary>
    internal static class MainThread
    {
        static readonly object gate = new object();
        static readonly List<(long Due, Action Action)> queue = new List<(long, Action)>();
        static readonly Stopwatch clock = Stopwatch.StartNew();
        static Thread thread;
        static bool running;
        static int outside;

        public static Action<Exception> Crashed;

        public static bool IsCurrent => Thread.CurrentThread == thread;

        public static void Start()
        {
            lock (gate)
            {
                if (thread != null)
                    return;
                thread = new Thread(Loop) { IsBackground = true, Name = "main" };
                thread.Start();
            }
        }

        public static void Post(Action action, long delayMillis = 0)
        {
            lock (gate)
            {
                var due = clock.ElapsedMilliseconds + Math.Max(0, delayMillis);
                var i = queue.FindIndex(x => x.Due > due);
                queue.Insert(i < 0 ? queue.Count : i, (due, action));
                Monitor.PulseAll(gate);
            }
        }

        /// <summary>
        /// Runs the action on the main thread and waits for it; an exception it throws is the caller's.
        /// </summary>
        public static void Send(Action action)
        {
            if (IsCurrent)
            {
                action();
                return;
            }
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() =>
                {
                    try
                    {
                        action();
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                    done.Set();
                });
                done.Wait();
            }
            if (error != null)
                throw error;
        }

        public static void BeginWork() => Interlocked.Increment(ref outside);

        public static void EndWork() => Interlocked.Decrement(ref outside);

        public static bool IsIdle
        {
            get
            {
                lock (gate)
                    return !running && Volatile.Read(ref outside) == 0 && (queue.Count == 0 || queue[0].Due > clock.ElapsedMilliseconds);
            }
        }

        static void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new Context());
            while (true)
            {
                Action next;
                lock (gate)
                {
                    while (queue.Count == 0 || queue[0].Due > clock.ElapsedMilliseconds)
                        Monitor.Wait(gate, queue.Count == 0 ? Timeout.Infinite : (int)Math.Max(1, queue[0].Due - clock.ElapsedMilliseconds));
                    next = queue[0].Action;
                    queue.RemoveAt(0);
                    running = true;
                }
                try
                {
                    next();
                }
                catch (Exception e)
                {
                    Crashed?.Invoke(e);
                }
                lock (gate)
                    running = false;
            }
        }

        sealed class Context : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => MainThread.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state) => MainThread.Send(() => d(state));

            public override SynchronizationContext CreateCopy() => this;

            /// <summary>
            /// An async void method of the app (a lifecycle method, an event handler) counts as outside work
            /// until it ends, so the device waits for what it awaits on other threads too (SQLite's).
            /// </summary>
            public override void OperationStarted() => BeginWork();

            public override void OperationCompleted() => EndWork();
        }
    }
}

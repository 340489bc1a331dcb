// Stand-in for android.os.Looper and Handler: a message queue run by one thread. The host's
// start prepares the main looper on its main thread and loops until it quits.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Android.OS
{
    public class Looper : Java.Lang.Object
    {
        [ThreadStatic] static Looper current;
        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        public Thread Thread { get; private set; }
        public static Looper MainLooper { get; private set; }
        public static Looper MyLooper() => current;
        public bool IsCurrentThread => Thread == System.Threading.Thread.CurrentThread;

        public static void Prepare()
        {
            current = new Looper { Thread = System.Threading.Thread.CurrentThread };
        }

        public static void PrepareMainLooper()
        {
            Prepare();
            MainLooper = current;
        }

        /// <summary>Runs the current thread's queue until Quit.</summary>
        public static void Loop()
        {
            foreach (var action in current.queue.GetConsumingEnumerable())
            {
                action();
            }
        }

        public void Quit() => queue.CompleteAdding();

        internal bool Enqueue(Action action)
        {
            if (queue.IsAddingCompleted)
            {
                return false;
            }
            queue.Add(action);
            return true;
        }
    }

    public class Handler : Java.Lang.Object
    {
        readonly Looper looper;

        public Handler(Looper looper)
        {
            this.looper = looper;
        }

        public bool Post(Action action) => looper.Enqueue(action);

        // A pending timer is kept here until it fires: an unreferenced Timer may be collected first.
        static readonly System.Collections.Generic.HashSet<Timer> pending = new System.Collections.Generic.HashSet<Timer>();

        public bool PostDelayed(Action action, long delayMillis)
        {
            Timer timer = null;
            lock (pending)
            {
                timer = new Timer(_ =>
                {
                    lock (pending)
                    {
                        pending.Remove(timer);
                    }
                    timer.Dispose();
                    looper.Enqueue(action);
                });
                pending.Add(timer);
                timer.Change(delayMillis, Timeout.Infinite);
            }
            return true;
        }
    }
}

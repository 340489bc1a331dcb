// Stand-in for the main thread's SynchronizationContext on Android: work posted to it runs on the main
// looper, so awaits in UI code resume on the main thread.
using System.Threading;
using Android.OS;

namespace Android.App
{
    public sealed class SyncContext : SynchronizationContext
    {
        public override SynchronizationContext CreateCopy() => this;

        public override void Post(SendOrPostCallback d, object state)
        {
            new Handler(Looper.MainLooper).Post(() => d(state));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (Looper.MainLooper.IsCurrentThread)
            {
                d(state);
                return;
            }
            using (var done = new ManualResetEventSlim())
            {
                if (new Handler(Looper.MainLooper).Post(() =>
                {
                    try
                    {
                        d(state);
                    }
                    finally
                    {
                        done.Set();
                    }
                }))
                {
                    done.Wait();
                }
            }
        }
    }
}

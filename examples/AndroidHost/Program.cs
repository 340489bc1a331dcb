// The host's part of the start, as Android's system does it for the app, and no more: a main thread
// with the main looper, MainActivity created there and driven through OnCreate, OnStart, OnResume;
// OnPause and OnStop when the run ends (and OnDestroy when the app finishes itself). The device is
// set from the run's environment (Android.Host.HostDevice.FromEnvironment).
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Android.App;
using Android.Host;
using Android.OS;
using Android.Util;
using SoldaVex.Droid;

namespace AndroidHost
{
    /// <summary>One run of the app: MainActivity on a main thread, until the run ends.</summary>
    public sealed class AppRun
    {
        readonly ManualResetEventSlim started = new ManualResetEventSlim();
        readonly ManualResetEventSlim ended = new ManualResetEventSlim();

        AppRun()
        {
        }

        public MainActivity Activity { get; private set; }

        public Looper MainLooper { get; private set; }

        /// <summary>What ended the run on the main thread, if it crashed.</summary>
        public Exception Crash { get; private set; }

        public bool HasEnded => ended.IsSet;

        /// <summary>Starts the app and returns once MainActivity is resumed (or the start crashed).</summary>
        public static AppRun Start()
        {
            var run = new AppRun();
            var thread = new Thread(run.RunMainThread) { Name = "main", IsBackground = true };
            thread.Start();
            run.started.Wait();
            return run;
        }

        void RunMainThread()
        {
            HostDevice.ActivityFinishing += OnActivityFinishing;
            try
            {
                Looper.PrepareMainLooper();
                MainLooper = Looper.MyLooper();
                SynchronizationContext.SetSynchronizationContext(new SyncContext());
                Activity = new MainActivity();
                Activity.PerformCreate(null);
                Activity.PerformStart();
                Activity.PerformResume();
                started.Set();
                Looper.Loop();
            }
            catch (Exception e)
            {
                Crash = e;
                Log.Error("AndroidRuntime", "FATAL EXCEPTION: main\n" + e);
            }
            finally
            {
                HostDevice.ActivityFinishing -= OnActivityFinishing;
                Log.Info("AndroidHost", "run ended");
                started.Set();
                ended.Set();
            }
        }

        void OnActivityFinishing(Activity activity)
        {
            if (activity == Activity)
            {
                new Handler(MainLooper).Post(() => End(destroy: true));
            }
        }

        void End(bool destroy)
        {
            Activity.PerformPause();
            Activity.PerformStop();
            if (destroy)
            {
                Activity.PerformDestroy();
            }
            MainLooper.Quit();
        }

        /// <summary>The user leaves the app: OnPause and OnStop, then the run ends.</summary>
        public void Stop()
        {
            if (!HasEnded && MainLooper != null)
            {
                new Handler(MainLooper).Post(() => End(destroy: false));
            }
            ended.Wait();
        }

        public bool WaitForEnd(TimeSpan timeout) => ended.Wait(timeout);
    }

    public static class Program
    {
        /// <summary>Runs the app until Enter (or the end of input), Ctrl+C, SIGTERM, or the app quits.</summary>
        public static int Main()
        {
            HostDevice.FromEnvironment();
            var run = AppRun.Start();

            using (PosixSignalRegistration.Create(PosixSignal.SIGTERM, context =>
            {
                context.Cancel = true;
                run.Stop();
            }))
            {
                Console.CancelKeyPress += (sender, e) =>
                {
                    e.Cancel = true;
                    run.Stop();
                };
                new Thread(() =>
                {
                    Console.In.ReadLine();
                    run.Stop();
                }) { IsBackground = true }.Start();

                run.WaitForEnd(Timeout.InfiniteTimeSpan);
            }
            return run.Crash == null ? 0 : 1;
        }
    }
}

// Test fixture: starts the app in process as the README's start does (examples/AndroidHost: MainActivity
// on a main thread with the main looper), then drives it from the test thread: work on the main
// thread, waits for pages and log lines, dialog answers, stop.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Host;
using Android.OS;
using AndroidHost;
using SoldaVex.Droid;
using Xamarin.Forms;

namespace SoldaVex.Tests.Host
{
    /// <summary>Every test that starts the app runs in this collection, one at a time.</summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public sealed class AppCollection
    {
        public const string Name = "App";
    }

    public sealed class AndroidApp : IDisposable
    {
        public static readonly TimeSpan DefaultTimeout = TimeSpan.FromSeconds(20);

        readonly int firstLogLine;

        AndroidApp(AppRun run, int firstLogLine)
        {
            Run = run;
            this.firstLogLine = firstLogLine;
        }

        public AppRun Run { get; }

        public MainActivity Activity => Run.Activity;

        /// <summary>
        /// Starts MainActivity on the device as the test has set it (HostDevice), with no queued
        /// answers and the app's data in a fresh folder.
        /// </summary>
        public static AndroidApp Start()
        {
            HostDevice.DataDirectory = Path.Combine(Path.GetTempPath(), "soldavex-tests", Guid.NewGuid().ToString("N"));
            HostDevice.Answers.Clear();
            int firstLogLine;
            lock (HostDevice.LogLines)
            {
                firstLogLine = HostDevice.LogLines.Count;
            }
            var app = new AndroidApp(AppRun.Start(), firstLogLine);
            app.ThrowIfCrashed();
            return app;
        }

        /// <summary>Runs the action on the main thread and waits for it.</summary>
        public void OnMain(Action action)
        {
            OnMain<object>(() =>
            {
                action();
                return null;
            });
        }

        /// <summary>Runs the function on the main thread and waits for its result.</summary>
        public T OnMain<T>(Func<T> func)
        {
            ThrowIfCrashed();
            var result = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            var posted = new Handler(Run.MainLooper).Post(() =>
            {
                try
                {
                    result.SetResult(func());
                }
                catch (Exception e)
                {
                    result.SetException(e);
                }
            });
            if (!posted)
            {
                throw new InvalidOperationException("The app's main looper has quit.");
            }
            return Wait(result.Task);
        }

        /// <summary>Starts async work on the main thread (its awaits resume there, as UI code's do) and waits for it to finish.</summary>
        public T OnMainAsync<T>(Func<Task<T>> func) => Wait(OnMain(func));

        public void OnMainAsync(Func<Task> func)
        {
            OnMainAsync<object>(async () =>
            {
                await func();
                return null;
            });
        }

        T Wait<T>(Task<T> task)
        {
            if (!task.Wait(DefaultTimeout) && !task.IsCompleted)
            {
                ThrowIfCrashed();
                throw new TimeoutException("The app's main thread did not finish the work in time.");
            }
            return task.GetAwaiter().GetResult();
        }

        /// <summary>The pages on screen, outermost first: the top modal page or the main page, then the shown child of each container.</summary>
        public IReadOnlyList<Page> ShownPages => OnMain(() => FindShownPages());

        /// <summary>The innermost page on screen.</summary>
        public Page CurrentPage => ShownPages.LastOrDefault();

        static List<Page> FindShownPages()
        {
            var pages = new List<Page>();
            var main = Application.Current?.MainPage;
            var page = main?.Navigation.ModalStack.LastOrDefault() ?? main;
            while (page != null)
            {
                pages.Add(page);
                switch (page)
                {
                    case NavigationPage navigation:
                        page = navigation.CurrentPage;
                        break;
                    case MultiPage<Page> tabs:
                        page = tabs.CurrentPage;
                        break;
                    case FlyoutPage flyout:
                        page = flyout.Detail;
                        break;
                    default:
                        page = null;
                        break;
                }
            }
            return pages;
        }

        /// <summary>Waits until the condition, checked on the main thread, holds.</summary>
        public void WaitUntil(Func<bool> condition, string what)
        {
            var deadline = DateTime.UtcNow + DefaultTimeout;
            while (!OnMain(condition))
            {
                if (DateTime.UtcNow > deadline)
                {
                    throw new TimeoutException("Timed out waiting for " + what + ".");
                }
                Thread.Sleep(20);
            }
        }

        /// <summary>Waits until a page of type T is on screen and returns it.</summary>
        public T WaitForPage<T>() where T : Page
        {
            T page = null;
            WaitUntil(() => (page = FindShownPages().OfType<T>().LastOrDefault()) != null, typeof(T).Name + " to be shown");
            return page;
        }

        /// <summary>The device log lines written since this app started.</summary>
        public IReadOnlyList<string> Log
        {
            get
            {
                lock (HostDevice.LogLines)
                {
                    return HostDevice.LogLines.Skip(firstLogLine).ToList();
                }
            }
        }

        public bool LogContains(string text) => Log.Any(line => line.Contains(text));

        /// <summary>Waits until a log line since the start contains the text.</summary>
        public void WaitForLog(string text)
        {
            var deadline = DateTime.UtcNow + DefaultTimeout;
            while (!LogContains(text))
            {
                ThrowIfCrashed();
                if (DateTime.UtcNow > deadline)
                {
                    throw new TimeoutException("Timed out waiting for the log line \"" + text + "\".");
                }
                Thread.Sleep(20);
            }
        }

        /// <summary>Queues what the user answers to the next dialogs (button text or entered text).</summary>
        public void Answer(params string[] answers)
        {
            foreach (var answer in answers)
            {
                HostDevice.Answers.Enqueue(answer);
            }
        }

        /// <summary>The first element under root (root included) of type T that matches; call it on the main thread.</summary>
        public static T Find<T>(Element root, Func<T, bool> match = null) where T : Element
        {
            if (root is T element && (match == null || match(element)))
            {
                return element;
            }
            foreach (var child in ((IElementController)root).LogicalChildren)
            {
                var found = Find(child, match);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public static T FindByAutomationId<T>(Element root, string automationId) where T : Element
        {
            return Find<T>(root, e => e.AutomationId == automationId);
        }

        /// <summary>The user leaves the app (OnPause, OnStop) and the run ends.</summary>
        public void Dispose()
        {
            Run.Stop();
        }

        void ThrowIfCrashed()
        {
            if (Run.Crash != null)
            {
                throw new InvalidOperationException("The app crashed on its main thread.", Run.Crash);
            }
        }
    }
}

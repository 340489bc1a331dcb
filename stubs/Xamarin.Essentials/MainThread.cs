// Stand-in for Xamarin.Essentials.MainThread: runs work on the main looper's thread (inline when
// already there, or when the host has no main looper).
using System;
using System.Threading.Tasks;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class MainThread
    {
        public static bool IsMainThread
        {
            get
            {
                var looper = Looper.MainLooper;
                return looper == null || looper.IsCurrentThread;
            }
        }

        public static Task<T> InvokeOnMainThreadAsync<T>(Func<Task<T>> funcTask)
        {
            if (IsMainThread)
            {
                return funcTask();
            }

            var tcs = new TaskCompletionSource<T>();
            var posted = new Handler(Looper.MainLooper).Post(async () =>
            {
                try
                {
                    tcs.TrySetResult(await funcTask());
                }
                catch (Exception ex)
                {
                    tcs.TrySetException(ex);
                }
            });
            if (!posted)
            {
                tcs.TrySetException(new InvalidOperationException("The main looper has quit."));
            }
            return tcs.Task;
        }
    }
}

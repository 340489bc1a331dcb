// Stand-in for the Android platform services of Xamarin.Forms, headless: the main thread is the main
// looper's, timers post to it, and the app quits by finishing its activity.
using System;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Host;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    internal sealed class AndroidPlatformServices : IPlatformServices
    {
        readonly Context context;

        public AndroidPlatformServices(Context context)
        {
            this.context = context;
        }

        public bool IsInvokeRequired => !Looper.MainLooper.IsCurrentThread;

        /// <summary>
        /// The theme is fixed at Light here, while Xamarin.Forms on Android reads the night-mode
        /// flag of the device's configuration.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action)
        {
            new Handler(Looper.MainLooper).Post(action);
        }

        public Ticker CreateTicker() => new AndroidTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            var bytes = MD5.HashData(Encoding.UTF8.GetBytes(input));
            var hex = new StringBuilder(bytes.Length * 2);
            foreach (var b in bytes)
            {
                hex.Append(b.ToString("x2"));
            }
            return hex.ToString();
        }

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro:
                    return 10;
                case NamedSize.Small:
                    return 14;
                case NamedSize.Medium:
                    return 17;
                case NamedSize.Large:
                    return 22;
                case NamedSize.Body:
                    return 16;
                case NamedSize.Caption:
                    return 12;
                case NamedSize.Header:
                    return 96;
                case NamedSize.Subtitle:
                    return 16;
                case NamedSize.Title:
                    return 24;
                default:
                    return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            using (var client = new HttpClient())
            {
                var response = await client.GetAsync(uri, cancellationToken).ConfigureAwait(false);
                // A failing status throws HttpRequestException here, while Xamarin.Forms on
                // Android logs a warning and returns null. The body is copied whole into memory,
                // so the returned stream stays readable after the client is disposed.
                response.EnsureSuccessStatusCode();
                var stream = new MemoryStream();
                await response.Content.CopyToAsync(stream).ConfigureAwait(false);
                stream.Position = 0;
                return stream;
            }
        }

        public IIsolatedStorageFile GetUserStoreForApplication() => new IsolatedStorageFile();

        /// <summary>Android hands the uri to another app; the device logs it.</summary>
        public void OpenUriAction(Uri uri)
        {
            HostDevice.WriteLog("I", "OpenUri", uri.ToString());
        }

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            var handler = new Handler(Looper.MainLooper);
            var delay = (long)interval.TotalMilliseconds;
            void Tick()
            {
                if (callback())
                {
                    handler.PostDelayed(Tick, delay);
                }
            }
            handler.PostDelayed(Tick, delay);
        }

        /// <summary>Quits by finishing the activity; the host then ends the run.</summary>
        public void QuitApplication()
        {
            (context as global::Android.App.Activity)?.Finish();
        }

        /// <summary>Nothing is measured headless: native views ask for no room.</summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            return new SizeRequest(Size.Zero);
        }
    }
}

// Stand-in: the device the app runs on (there is no Android here). The start sets it from the
// run's environment, tests from code; the Android stand-in types and the plugins read it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;

namespace Android.Host
{
    public static class HostDevice
    {
        public static string Manufacturer { get; set; } = "Google";
        public static string Model { get; set; } = "Pixel 7";
        public static string DeviceName { get; set; } = "Pixel 7";
        public static string OsVersion { get; set; } = "13";

        /// <summary>The authority of the store launcher's content provider (session and config).</summary>
        public const string LauncherProviderAuthority = "com.garderel.launcherprovider";

        /// <summary>Network state, read by ConnectivityManager and the connectivity plugins.</summary>
        public static bool IsOnline { get; set; } = true;

        /// <summary>What the user answers to the next dialogs (button text, entered text); none queued: cancel.</summary>
        public static ConcurrentQueue<string> Answers { get; } = new ConcurrentQueue<string>();

        /// <summary>Every line written to the device log (Android.Util.Log), oldest first.</summary>
        public static List<string> LogLines { get; } = new List<string>();

        public static string NextAnswer()
        {
            return Answers.TryDequeue(out var answer) ? answer : null;
        }

        public static void WriteLog(string level, string tag, string message)
        {
            var line = $"{level}/{tag}: {message}";
            lock (LogLines)
            {
                LogLines.Add(line);
            }
            Console.WriteLine(line);
        }

        /// <summary>The app's private files (Android's files dir): Application.Properties and the like.</summary>
        public static string DataDirectory { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SoldaVex");

        /// <summary>The app's assets (the Android head's Assets folder, copied beside the app).</summary>
        public static string AssetsDirectory { get; set; } = Path.Combine(AppContext.BaseDirectory, "Assets");

        static readonly Dictionary<string, Dictionary<string, string>> providers = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// Installs a content provider: each path of its authority (content://authority/path) answers
        /// a query with one row read from the named file (columns _id, path, value; the file's text is
        /// the value). A missing file answers no rows.
        /// </summary>
        public static void InstallProvider(string authority, IDictionary<string, string> filesByPath)
        {
            lock (providers)
            {
                providers[authority] = new Dictionary<string, string>(filesByPath);
            }
        }

        public static void RemoveProvider(string authority)
        {
            lock (providers)
            {
                providers.Remove(authority);
            }
        }

        public static bool HasProvider(string authority)
        {
            lock (providers)
            {
                return providers.ContainsKey(authority);
            }
        }

        /// <summary>The rows a provider answers for a path; null when no provider has the authority.</summary>
        public static List<string[]> QueryProvider(string authority, string path)
        {
            string file;
            lock (providers)
            {
                if (!providers.TryGetValue(authority, out var files))
                {
                    return null;
                }
                files.TryGetValue(path ?? string.Empty, out file);
            }
            var rows = new List<string[]>();
            if (file != null && File.Exists(file))
            {
                rows.Add(new[] { "1", path, File.ReadAllText(file) });
            }
            return rows;
        }

        /// <summary>Raised when an activity finishes (Activity.Finish, Application.Quit): the host ends the run.</summary>
        public static event Action<Android.App.Activity> ActivityFinishing;

        internal static void OnActivityFinishing(Android.App.Activity activity)
        {
            ActivityFinishing?.Invoke(activity);
        }

        /// <summary>
        /// Sets the device from the run's environment (DEVICE_MANUFACTURER, DEVICE_MODEL, DEVICE_NAME,
        /// DEVICE_ONLINE, APP_DATA_DIR, APP_ASSETS_DIR, and LAUNCHER_SESSION_FILE / LAUNCHER_CONFIG_FILE,
        /// which install the launcher's content provider).
        /// </summary>
        public static void FromEnvironment()
        {
            Manufacturer = Environment.GetEnvironmentVariable("DEVICE_MANUFACTURER") ?? Manufacturer;
            Model = Environment.GetEnvironmentVariable("DEVICE_MODEL") ?? Model;
            DeviceName = Environment.GetEnvironmentVariable("DEVICE_NAME") ?? Model;
            var online = Environment.GetEnvironmentVariable("DEVICE_ONLINE");
            if (online != null)
            {
                IsOnline = online != "0" && !online.Equals("false", StringComparison.OrdinalIgnoreCase);
            }
            DataDirectory = Environment.GetEnvironmentVariable("APP_DATA_DIR") ?? DataDirectory;
            AssetsDirectory = Environment.GetEnvironmentVariable("APP_ASSETS_DIR") ?? AssetsDirectory;
            var sessionFile = Environment.GetEnvironmentVariable("LAUNCHER_SESSION_FILE");
            var configFile = Environment.GetEnvironmentVariable("LAUNCHER_CONFIG_FILE");
            if (sessionFile != null || configFile != null)
            {
                var files = new Dictionary<string, string>();
                if (sessionFile != null)
                {
                    files["session"] = sessionFile;
                }
                if (configFile != null)
                {
                    files["config"] = configFile;
                }
                InstallProvider(LauncherProviderAuthority, files);
            }
        }
    }
}

/*
 * Fetches session and configuration data either by querying two content provider URIs or, once a
 * debug file path is set, by reading JSON from that file instead. A single lazily created instance
 * holds both debug paths, so a path set through Instance affects every later call. Provider reads
 * take the cursor's first row, parse the JSON in its third column, and turn any failure into a
 * logged error and a null result.
 */
using System;
using Android.App;
using Android.Content;
using Android.Database;
using Android.Net;
using Android.Runtime;
using Android.Util;
using Newtonsoft.Json;

namespace LauncherProviderLib.Lib
{
    public class LauncherProvider
    {
        private const string SessionUriString = "content://com.garderel.launcherprovider/session";
        private const string ConfigUriString = "content://com.garderel.launcherprovider/config";
        
        private string TAG = "LauncherProvider";

        /// <summary>
        /// Null means use the content provider; a non-null path makes GetConfig read this file
        /// instead, with no fallback to the provider if that read fails.
        /// </summary>
        private string debugConfigFile = null;
        private string debugSessionFile = null;

        #region sigleton

        /// <summary>
        /// Lazy defers construction to the first Instance access and, in its default mode, makes
        /// that creation thread-safe.
        /// </summary>
        static readonly Lazy<LauncherProvider> _instanceHolder = new Lazy<LauncherProvider>(() => new LauncherProvider());

        private LauncherProvider() { }

        public static LauncherProvider Instance
        {
            get
            {
                return _instanceHolder.Value;
            }
        }
        #endregion

        public SessionData GetSession()
        {
            if (debugSessionFile != null)
            {
                return GetDebugSession();
            }

            ICursor cursor = null;

            try
            {
                // LoadInBackground runs the query directly on the calling thread, so this call
                // blocks until the provider answers.
                var loader = new CursorLoader(Application.Context, Android.Net.Uri.Parse(SessionUriString), null, null, null, null);

                cursor = (ICursor)loader.LoadInBackground();

                if (cursor == null)
                {
                    return null;
                }

                // An empty cursor is treated like no response at all: the caller gets null.
                if (cursor.Count <= 0)
                {
                    return null;
                }

                cursor.MoveToFirst();

                // Only the first row is used, and column index 2 must hold the session JSON; a
                // missing column or bad JSON throws and ends in the catch below.
                return JsonConvert.DeserializeObject<SessionData>(cursor.GetString(2));
            }
            catch (Exception e)
            {
                Log.Error(TAG, "Exception in GetSession: " + e.Message);
            }
            finally
            {
                // Closing here covers every path, including the early returns and a thrown
                // exception.
                cursor?.Close();
            }

            return null;
        }

        public ConfigData GetConfig()
        {

            if (debugConfigFile != null)
            {
                return GetDebugConfig();
            }

            ICursor cursor = null;

            try
            {

                var loader = new CursorLoader(Application.Context, Android.Net.Uri.Parse(ConfigUriString), null, null, null, null);

                cursor = (ICursor)loader.LoadInBackground();

                if (cursor == null)
                {
                    return null;
                }

                if (cursor.Count <= 0)
                {
                    return null;
                }

                cursor.MoveToFirst();

                // Same layout as the session read: first row, JSON at column index 2.
                return JsonConvert.DeserializeObject<ConfigData>(cursor.GetString(2));
            }
            catch (Exception e)
            {
                Log.Error(TAG, "Exception in GetConfig: " + e.Message);
            }
            finally
            {
                cursor?.Close();
            }

            return null;
        }
        /// <summary>
        /// Stores a single file path, not a directory; passing null switches GetSession back to the
        /// provider.
        /// </summary>
        public void SetDebugSessionFile(string pathToDebugFiles)
        {
            debugSessionFile = pathToDebugFiles;
        }

        private SessionData GetDebugSession()
        {
            if (debugSessionFile == null)
            {
                return null;
            }

            SessionData sessionData = null;

            try
            {
                using (var sr = new System.IO.StreamReader(debugSessionFile))
                {
                    String debugSessionString = sr.ReadToEnd();

                    sessionData = JsonConvert.DeserializeObject<SessionData>(debugSessionString);
                }
            }
            catch (Exception e)
            {
                // A missing or unreadable file, or malformed JSON, is logged here and the method
                // returns null instead of throwing.
                Log.Error(TAG, "There was an error attempting to read debug session file: " + debugSessionFile + " error: " + e.Message);
            }

            return sessionData;
        }

        public void SetDebugConfigFile(string pathToDebugFiles)
        {
            debugConfigFile = pathToDebugFiles;
        }

        private ConfigData GetDebugConfig()
        {
            if (debugConfigFile == null)
            {
                return null;
            }

            ConfigData configData = null;

            try
            {
                using (var sr = new System.IO.StreamReader(debugConfigFile))
                {
                    String debugConfigString = sr.ReadToEnd();

                    configData = JsonConvert.DeserializeObject<ConfigData>(debugConfigString);
                }
            }
            catch (Exception e)
            {
                Log.Error(TAG, "There was an error attempting to read debug config file: " + debugConfigFile + " error: " + e.Message);
            }

            return configData;
        }
    }
}

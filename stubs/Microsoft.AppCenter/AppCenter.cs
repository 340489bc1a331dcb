// Stand-in for Microsoft.AppCenter.AppCenter: starts the services it is given and keeps the user id.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Host;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        static readonly List<Type> startedServices = new List<Type>();

        /// <summary>The id set by SetUserId; sent with every later event.</summary>
        public static string UserId { get; private set; }

        /// <summary>
        /// The app secret is ignored here, while the real SDK needs it to identify the app to App
        /// Center.
        /// </summary>
        public static void Start(string appSecret, params Type[] services)
        {
            services = services ?? new Type[0];
            lock (startedServices)
            {
                foreach (var service in services)
                {
                    if (service != null && !startedServices.Contains(service))
                    {
                        startedServices.Add(service);
                    }
                }
            }
            HostDevice.WriteLog("I", "AppCenter", "App Center started: " + string.Join(", ", services.Select(s => s?.FullName)));
        }

        public static void SetUserId(string userId)
        {
            UserId = userId;
            HostDevice.WriteLog("I", "AppCenter", "user id set to " + userId);
        }

        public static bool IsStarted(Type service)
        {
            lock (startedServices)
            {
                return startedServices.Contains(service);
            }
        }
    }
}

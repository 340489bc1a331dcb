// Stand-in for Acr.UserDialogs' UserDialogs: the entry point the app reads as UserDialogs.Instance.
using System;
using Android.App;

namespace Acr.UserDialogs
{
    public static class UserDialogs
    {
        static IUserDialogs instance;

        /// <summary>Set by Init from the first activity; reading it before Init throws, as on the device.</summary>
        public static IUserDialogs Instance
        {
            get
            {
                if (instance == null)
                {
                    throw new ArgumentException("[Acr.UserDialogs] You must call UserDialogs.Init(Activity) from your first activity");
                }
                return instance;
            }
        }

        public static void Init(Activity activity)
        {
            instance = new UserDialogsImpl();
        }
    }
}

using Acr.UserDialogs;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Mitavel.Authentication.SingleSignOn.Core.Abstractions;
using SoldaVex.Droid.Helper;
using SoldaVex.Std;
using Xamarin.Forms;

namespace SoldaVex.Droid
{
    /// <summary>
    /// The app's start: Android creates this activity and runs its lifecycle; it initialises the
    /// platform libraries, registers the Android services the shared code asks for and loads App.
    /// </summary>
    [Activity(Name = "com.soldavex.droid.MainActivity", Label = "SoldaVex", Theme = "@style/MainTheme", MainLauncher = true,
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize)]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            UserDialogs.Init(this);
            global::Xamarin.Forms.Forms.Init(this, savedInstanceState);
            Xamarin.Forms.Svg.Droid.SvgImage.Init();

            // Both helpers are internal and carry no Dependency attribute, so they are registered here.
            DependencyService.Register<IAuthenticate, AuthenticationDataProvider>();
            DependencyService.Register<IStatus, GardeRelLauncherProviderStatus>();

            // The interactive sign-in needs the activity as its parent window.
            App.ParentWindow = this;

            LoadApplication(new App());
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
    }
}

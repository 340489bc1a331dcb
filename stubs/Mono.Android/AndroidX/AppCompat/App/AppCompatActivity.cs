// Stand-in for androidx.appcompat.app.AppCompatActivity: an Activity, nothing more here.
namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : Android.App.Activity
    {
    }
}

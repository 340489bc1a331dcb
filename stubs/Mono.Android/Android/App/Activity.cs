// Stand-in for android.app.Activity (its members are added in other partial files).
namespace Android.App
{
    public partial class Activity : Android.Content.Context
    {
    }
}

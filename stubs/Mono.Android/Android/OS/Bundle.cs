// Stand-in for android.os.Bundle: the saved state handed to Activity.OnCreate.
namespace Android.OS
{
    public partial class Bundle : Java.Lang.Object
    {
    }
}

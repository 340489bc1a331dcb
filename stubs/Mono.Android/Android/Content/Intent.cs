// Stand-in for android.content.Intent: an activity result's data, passed along unread.
namespace Android.Content
{
    public partial class Intent : Java.Lang.Object
    {
    }
}

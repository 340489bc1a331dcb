// Stand-in for Android.Runtime.ResourceIdManager: there are no aapt resource ids to update here.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}

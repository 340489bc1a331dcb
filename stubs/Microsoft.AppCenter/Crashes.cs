// Stand-in for Microsoft.AppCenter.Crashes.Crashes: the service type handed to AppCenter.Start.
namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
    }
}

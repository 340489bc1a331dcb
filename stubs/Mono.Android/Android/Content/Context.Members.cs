// Stand-in for android.content.Context's services: the device's assets, packages and content providers.
using Android.Content.PM;
using Android.Content.Res;

namespace Android.Content
{
    public partial class Context
    {
        public virtual Context ApplicationContext => Android.App.Application.Context;

        public virtual AssetManager Assets { get; } = new AssetManager();

        public virtual PackageManager PackageManager { get; } = new PackageManager();

        public virtual ContentResolver ContentResolver { get; } = new ContentResolver();
    }
}

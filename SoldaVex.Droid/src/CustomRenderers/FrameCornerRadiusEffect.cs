/*
 * Registers a platform effect that can be resolved as "MyDemo.FrameCornerRadiusEffect" from its
 * group and class name. Attaching or detaching it changes nothing on the native view.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using SoldaVex.Droid.CustomRenderers;

[assembly: ResolutionGroupName("MyDemo")]
[assembly: ExportEffect(typeof(FrameCornerRadiusEffect), nameof(FrameCornerRadiusEffect))]
namespace SoldaVex.Droid.CustomRenderers
{
    public class FrameCornerRadiusEffect : PlatformEffect
    {
        protected override void OnAttached()
        {
        }

        protected override void OnDetached()
        {
        }
    }
}

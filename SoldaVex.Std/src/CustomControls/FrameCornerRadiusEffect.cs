/*
 * RoutingEffect that resolves to the platform effect registered under the ID passed to base.
 */
using Xamarin.Forms;

namespace SoldaVex.Std.CustomControls
{
    public class FrameCornerRadiusEffect : RoutingEffect
    {
        public FrameCornerRadiusEffect() : base("Mitavel.FrameCornerRadiusEffect")
        {
        }
    }
}

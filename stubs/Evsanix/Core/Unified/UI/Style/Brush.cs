// Stand-in for the barcode SDK's unified Brush (fill and stroke of what an overlay draws): a wrapper of the Core
// binding's Java Brush, made by Brush.Factory from the native object.
using Evsanix.DataCapture.Core.UI.Style.Unified.Shared;

namespace Evsanix.DataCapture.Core.UI.Style.Unified
{
    public class Brush
    {
        internal Brush(Evsanix.DataCapture.Core.UI.Style.Brush platformImpl)
        {
            PlatformImpl = platformImpl;
        }

        public static BrushFactory Factory { get; } = new BrushFactory();

        internal Evsanix.DataCapture.Core.UI.Style.Brush PlatformImpl { get; }
    }
}

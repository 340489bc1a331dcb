// Stand-in for the barcode SDK's unified BrushFactory: the unified Brush for a native one, registered both ways.
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Core.UI.Style.Unified.Shared
{
    public class BrushFactory
    {
        /// <summary>
        /// A new wrapper of the native brush, registered both ways. A null native brush (what the JNI
        /// stand-in answers) has none: null.
        /// </summary>
        public Brush Create(Evsanix.DataCapture.Core.UI.Style.Brush nativeBrush)
        {
            if (nativeBrush == null)
            {
                return null;
            }
            var brush = new Brush(nativeBrush);
            DependencyRegistry<Brush>.Add(nativeBrush, brush);
            DependencyRegistry<Evsanix.DataCapture.Core.UI.Style.Brush>.Add(brush, nativeBrush);
            return brush;
        }
    }
}

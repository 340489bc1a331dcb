// Stand-in for the barcode SDK's Core Android binding, its public Java peers (com.evsanix.datacapture.core.*)
// that the Barcode binding (005) names. They are passed by handle only; there is no JVM.
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Area
{
    public interface ILocationSelection : IJavaObject, IJavaPeerable
    {
    }
}

namespace Evsanix.DataCapture.Core.Capture
{
    public sealed class DataCaptureContext : Java.Lang.Object
    {
    }

    public interface IDataCaptureMode : IJavaObject, IJavaPeerable
    {
    }
}

namespace Evsanix.DataCapture.Core.Common.Buffer
{
    public sealed class EncodingRange : Java.Lang.Object
    {
    }
}

namespace Evsanix.DataCapture.Core.Common.Feedback
{
    public sealed class Feedback : Java.Lang.Object
    {
    }
}

namespace Evsanix.DataCapture.Core.Common.Geometry
{
    public sealed class Anchor : Java.Lang.Object
    {
    }

    public sealed class PointWithUnit : Java.Lang.Object
    {
    }

    public sealed class Quadrilateral : Java.Lang.Object
    {
    }
}

namespace Evsanix.DataCapture.Core.Data
{
    public interface IFrameData : IJavaObject, IJavaPeerable
    {
    }

    public sealed class Range : Java.Lang.Object
    {
    }
}

namespace Evsanix.DataCapture.Core.Json
{
    public sealed class JsonValue : Java.Lang.Object
    {
    }
}

namespace Evsanix.DataCapture.Core.Source
{
    public sealed class CameraSettings : Java.Lang.Object
    {
    }

    public sealed partial class TorchState : Java.Lang.Enum
    {
        TorchState(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Evsanix.DataCapture.Core.UI
{
    public sealed class DataCaptureView : Java.Lang.Object
    {
    }
}

namespace Evsanix.DataCapture.Core.UI.Style
{
    public sealed class Brush : Java.Lang.Object
    {
    }
}

// Stand-in for the Barcode Android binding's public Java peers (com.evsanix.datacapture.barcode.*) whose
// files the first commit lacks, and the binding-generated handler delegates. Passed by handle only;
// the listener interfaces carry the callbacks 005's implementors and invokers implement.
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Count.UI;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Data;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Capture
{
    /// <summary>
    /// Has no members or constructors in this stub, so nothing can be read or set on it; the
    /// binding's peer wraps the Java class's methods.
    /// </summary>
    public sealed class BarcodeCaptureSettings : Java.Lang.Object
    {
    }
}

namespace Evsanix.DataCapture.Barcode.Count.Capture
{
    public sealed class BarcodeCountSession : Java.Lang.Object
    {
    }

    public sealed class BarcodeCountSettings : Java.Lang.Object
    {
    }

    public sealed class Coordinate2d : Java.Lang.Object
    {
    }
}

namespace Evsanix.DataCapture.Barcode.Count.Capture.List
{
    public sealed class BarcodeCountCaptureList : Java.Lang.Object
    {
    }
}

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    public delegate Brush BarcodeCountViewBrushForRecognizedBarcodeHandler(BarcodeCountView view, TrackedBarcode trackedBarcode);

    public delegate Brush BarcodeCountViewBrushForRecognizedBarcodeNotInListHandler(BarcodeCountView view, TrackedBarcode trackedBarcode);

    public delegate Brush BarcodeCountViewBrushForUnrecognizedBarcodeHandler(BarcodeCountView view, TrackedBarcode trackedBarcode);

    public interface IBarcodeCountViewListener : IJavaObject, IJavaPeerable
    {
    }

    public interface IBarcodeCountViewUiListener : IJavaObject, IJavaPeerable
    {
        void OnExitButtonTapped(BarcodeCountView view);

        void OnListButtonTapped(BarcodeCountView view);

        void OnSingleScanButtonTapped(BarcodeCountView view);
    }
}

namespace Evsanix.DataCapture.Barcode.Data
{
    /// <summary>Managed flags of com.evsanix.datacapture.barcode.data.Checksum; the code here names no flag.</summary>
    [Flags]
    public enum Checksum
    {
    }

    /// <summary>Managed flags of com.evsanix.datacapture.barcode.data.CompositeType; the code here names no flag.</summary>
    [Flags]
    public enum CompositeType
    {
    }

    /// <summary>Managed flags of com.evsanix.datacapture.barcode.data.CompositeFlag; the code here names no flag.</summary>
    [Flags]
    public enum CompositeFlag
    {
    }

    public sealed class LocalizedOnlyBarcode : Java.Lang.Object
    {
    }

    public sealed class StructuredAppendData : Java.Lang.Object
    {
    }
}

namespace Evsanix.DataCapture.Barcode.Selection.Capture
{
    public sealed class BarcodeSelectionAimerBehavior : Java.Lang.Object
    {
    }

    /// <summary>
    /// No values are bound in this stub, so an instance can only come from a Java handle; a
    /// binding's Java enum peer exposes its values as static properties.
    /// </summary>
    public sealed class BarcodeSelectionFreezeBehavior : Java.Lang.Enum
    {
        BarcodeSelectionFreezeBehavior(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    public sealed partial class BarcodeSelectionSettings : Java.Lang.Object
    {
    }

    public interface IBarcodeSelectionBrushProvider : IJavaObject, IJavaPeerable
    {
        Brush BrushForBarcode(global::Evsanix.DataCapture.Barcode.Data.Barcode barcode);
    }

    public interface IBarcodeSelectionListener : IJavaObject, IJavaPeerable
    {
        void OnObservationStarted(BarcodeSelection barcodeSelection);

        void OnObservationStopped(BarcodeSelection barcodeSelection);

        void OnSelectionUpdated(BarcodeSelection barcodeSelection, BarcodeSelectionSession session, IFrameData frameData);

        void OnSessionUpdated(BarcodeSelection barcodeSelection, BarcodeSelectionSession session, IFrameData frameData);
    }

    public interface IBarcodeSelectionStrategy : IJavaObject, IJavaPeerable
    {
    }

    public interface IBarcodeSelectionType : IJavaObject, IJavaPeerable
    {
    }
}

namespace Evsanix.DataCapture.Barcode.Selection.Feedback
{
    public sealed partial class BarcodeSelectionFeedback : Java.Lang.Object
    {
    }
}

namespace Evsanix.DataCapture.Barcode.Selection.UI.Overlay
{
    public sealed partial class BarcodeSelectionBasicOverlayStyle : Java.Lang.Enum
    {
        BarcodeSelectionBasicOverlayStyle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Evsanix.DataCapture.Barcode.Spark.Capture
{
    public interface ISparkScanListener : IJavaObject, IJavaPeerable
    {
    }

    public sealed partial class SparkScanLicenseInfo : Java.Lang.Object
    {
    }

    public sealed partial class SparkScanSession : Java.Lang.Object
    {
    }
}

namespace Evsanix.DataCapture.Barcode.Spark.Feedback
{
    public sealed partial class SparkScanFeedback : Java.Lang.Object
    {
    }
}

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    public sealed class SparkScanViewHandMode : Java.Lang.Enum
    {
        SparkScanViewHandMode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Evsanix.DataCapture.Barcode.Tracking.Data
{
    public sealed class TrackedBarcode : Java.Lang.Object
    {
    }
}

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay
{
    public sealed class BarcodeTrackingAdvancedOverlay : Java.Lang.Object
    {
    }

    public delegate Anchor BarcodeTrackingAdvancedOverlayAnchorForTrackedBarcodeHandler(BarcodeTrackingAdvancedOverlay overlay, TrackedBarcode trackedBarcode);

    public delegate PointWithUnit BarcodeTrackingAdvancedOverlayOffsetForTrackedBarcodeHandler(BarcodeTrackingAdvancedOverlay overlay, TrackedBarcode trackedBarcode, View view);

    public delegate View BarcodeTrackingAdvancedOverlayViewForTrackedBarcodeHandler(BarcodeTrackingAdvancedOverlay overlay, TrackedBarcode trackedBarcode);

    public sealed class BarcodeTrackingBasicOverlay : Java.Lang.Object
    {
    }

    public interface IBarcodeTrackingAdvancedOverlayListener : IJavaObject, IJavaPeerable
    {
        Anchor AnchorForTrackedBarcode(BarcodeTrackingAdvancedOverlay overlay, TrackedBarcode trackedBarcode);

        PointWithUnit OffsetForTrackedBarcode(BarcodeTrackingAdvancedOverlay overlay, TrackedBarcode trackedBarcode, View view);

        View ViewForTrackedBarcode(BarcodeTrackingAdvancedOverlay overlay, TrackedBarcode trackedBarcode);
    }

    public interface IBarcodeTrackingBasicOverlayListener : IJavaObject, IJavaPeerable
    {
    }
}

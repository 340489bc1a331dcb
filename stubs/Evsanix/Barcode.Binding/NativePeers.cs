// Stand-in for the Barcode Android binding's internal Java peers (com.evsanix.datacapture.barcode.*.internal.*)
// whose files the first commit lacks. Passed by handle only; the two listener bases carry the
// abstract callbacks that 005's adapters and invokers override.
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture;
using Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture;
using Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Data;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Json;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data
{
    /// <summary>
    /// Declares empty managed peers, all derived from Java.Lang.Object, for internal barcode data,
    /// selection, SparkScan and tracking types, plus two abstract listener bases that hold only a
    /// protected handle-and-ownership constructor and abstract callbacks. The sealed peers declare
    /// no such constructor, so unlike generated Xamarin bindings the runtime cannot wrap a Java
    /// reference in them when a call hands one back.
    /// </summary>
    public sealed class NativeCompositeTypeDescription : Java.Lang.Object
    {
    }

    public sealed class NativeLocalizedOnlyBarcode : Java.Lang.Object
    {
    }

    public sealed class NativeSymbologyDescription : Java.Lang.Object
    {
    }
}

namespace Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture
{
    public sealed class NativeAimerSelection : Java.Lang.Object
    {
    }

    public sealed class NativeBarcodeSelectionLicenseInfo : Java.Lang.Object
    {
    }

    public sealed class NativeBarcodeSelectionSession : Java.Lang.Object
    {
    }

    public abstract class NativeBarcodeSelectionListener : Java.Lang.Object
    {
        protected NativeBarcodeSelectionListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract void OnObservationStarted(NativeBarcodeSelection mode);

        public abstract void OnObservationStopped(NativeBarcodeSelection mode);

        public abstract void OnSelectionUpdated(NativeBarcodeSelection mode, NativeBarcodeSelectionSession session, NativeFrameData data);

        public abstract void OnSessionUpdated(NativeBarcodeSelection mode, NativeBarcodeSelectionSession session, NativeFrameData data);
    }
}

namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture
{
    public sealed class NativeSparkScanSettings : Java.Lang.Object
    {
    }
}

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture
{
    public sealed class NativeBarcodeTrackingLicenseInfo : Java.Lang.Object
    {
    }

    public sealed class NativeBarcodeTrackingListener : Java.Lang.Object
    {
    }
}

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data
{
    public sealed class NativeTrackedBarcode : Java.Lang.Object
    {
    }
}

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization
{
    public sealed class NativeBarcodeTrackingDeserializer : Java.Lang.Object
    {
    }

    public abstract class NativeBarcodeTrackingDeserializerListener : Java.Lang.Object
    {
        protected NativeBarcodeTrackingDeserializerListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract void OnAdvancedOverlayDeserializationFinished(NativeBarcodeTrackingDeserializer p0, NativeBarcodeTrackingAdvancedOverlay p1, NativeJsonValue p2);

        public abstract void OnAdvancedOverlayDeserializationStarted(NativeBarcodeTrackingDeserializer p0, NativeBarcodeTrackingAdvancedOverlay p1, NativeJsonValue p2);

        public abstract void OnBasicOverlayDeserializationFinished(NativeBarcodeTrackingDeserializer p0, NativeBarcodeTrackingBasicOverlay p1, NativeJsonValue p2);

        public abstract void OnBasicOverlayDeserializationStarted(NativeBarcodeTrackingDeserializer p0, NativeBarcodeTrackingBasicOverlay p1, NativeJsonValue p2);

        public abstract void OnModeDeserializationFinished(NativeBarcodeTrackingDeserializer p0, NativeBarcodeTracking p1, NativeJsonValue p2);

        public abstract void OnModeDeserializationStarted(NativeBarcodeTrackingDeserializer p0, NativeBarcodeTracking p1, NativeJsonValue p2);

        public abstract void OnSettingsDeserializationFinished(NativeBarcodeTrackingDeserializer p0, NativeBarcodeTrackingSettings p1, NativeJsonValue p2);

        public abstract void OnSettingsDeserializationStarted(NativeBarcodeTrackingDeserializer p0, NativeBarcodeTrackingSettings p1, NativeJsonValue p2);
    }
}

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay
{
    public sealed class NativeBarcodeTrackingAdvancedOverlay : Java.Lang.Object
    {
    }
}

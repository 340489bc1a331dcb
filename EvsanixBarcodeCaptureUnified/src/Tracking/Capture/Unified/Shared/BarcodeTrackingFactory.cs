/*
 * Creates the backing tracking object for a BarcodeTracking wrapper from a context and settings,
 * always through BarcodeTrackingImplementation. Its static constructor runs once before the type
 * is first used and installs the RecommendedCameraSettings delegate on BarcodeTrackingAbstract.
 */
using System;
using Evsanix.DataCapture.Barcode.Tracking.Capture;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared
{
    internal class BarcodeTrackingFactory
    {
        private static readonly Func<DataCaptureContext, BarcodeTrackingSettings, BarcodeTracking, BarcodeTrackingAbstract> creator = (context, settings, barcodeTracking) => new BarcodeTrackingImplementation(context, settings, barcodeTracking);

        static BarcodeTrackingFactory()
        {
            // On each call, prefers CameraSettings registered in DependencyRegistry under the
            // recommended-settings value and otherwise builds new ones from that value through
            // CameraSettings.Factory.
            BarcodeTrackingAbstract.RecommendedCameraSettings
                = () => DependencyRegistry<CameraSettings>.TryGet(Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking.RecommendedCameraSettings, out var current) ? current : CameraSettings.Factory.Create(Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking.RecommendedCameraSettings);
        }

        /// <summary>
        /// The creator field is always assigned, so this is true unless a subclass overrides it.
        /// </summary>
        public virtual bool IsSupported => creator != null;

        public virtual BarcodeTrackingAbstract Create(DataCaptureContext context, BarcodeTrackingSettings settings, BarcodeTracking barcodeTracking)
        {
            return creator?.Invoke(context, settings, barcodeTracking);
        }
    }
}

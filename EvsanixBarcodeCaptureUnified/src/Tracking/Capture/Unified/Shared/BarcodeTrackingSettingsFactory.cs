/*
 * Builds backing tracking settings either with no arguments or from a BarcodeTrackingScenario,
 * each path using its own static delegate, and both construct
 * BarcodeTrackingSettingsImplementation.
 */
using System;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Implementation;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared
{
    internal class BarcodeTrackingSettingsFactory
    {
        private static readonly Func<BarcodeTrackingSettingsAbstract> creator = () => new BarcodeTrackingSettingsImplementation();
        
        private static readonly Func<BarcodeTrackingScenario, BarcodeTrackingSettingsAbstract> creator2 = scenario => new BarcodeTrackingSettingsImplementation(scenario);

        /// <summary>
        /// Both delegates are always assigned, so this is true unless a subclass overrides it; both
        /// Create methods are virtual as well.
        /// </summary>
        public virtual bool IsSupported => creator != null && creator2 != null;

        public virtual BarcodeTrackingSettingsAbstract Create()
        {
            return creator?.Invoke();
        }

        public virtual BarcodeTrackingSettingsAbstract Create(BarcodeTrackingScenario scenario)
        {
            return creator2?.Invoke(scenario);
        }
    }
}

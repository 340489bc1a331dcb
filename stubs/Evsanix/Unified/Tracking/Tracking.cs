// Stand-in for the barcode SDK's unified Tracking types that 006 names but does not hold: BarcodeTracking,
// BarcodeTrackingSettings, BarcodeTrackingScenario, TrackedBarcode and the Shared BarcodeTrackingAbstract. The public
// classes forward to what 006's own BarcodeTrackingFactory and BarcodeTrackingSettingsFactory make.
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified
{
    /// <summary>What the tracking is tuned for; the code here names no scenario.</summary>
    public enum BarcodeTrackingScenario
    {
    }

    public class BarcodeTracking : IDataCaptureMode
    {
        internal static BarcodeTrackingFactory Factory { get; set; } = new BarcodeTrackingFactory();

        private readonly BarcodeTrackingAbstract implementation;

        internal BarcodeTracking(DataCaptureContext context, BarcodeTrackingSettings settings)
        {
            implementation = Factory.Create(context, settings, this);
        }

        public static bool IsSupported => Factory.IsSupported;

        public static BarcodeTracking Create(DataCaptureContext context, BarcodeTrackingSettings settings)
        {
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
            return new BarcodeTracking(context, ArgumentValidation.RequireNotNull(settings, nameof(settings)));
        }

        public static CameraSettings RecommendedCameraSettings
        {
            get
            {
                var impl = BarcodeTrackingAbstract.RecommendedCameraSettings?.Invoke();
                if (impl == null) throw ArgumentValidation.NotImplementedInReferenceAssembly();
                return impl;
            }
        }

        internal BarcodeTrackingAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }

    public class BarcodeTrackingSettings
    {
        internal static BarcodeTrackingSettingsFactory Factory { get; set; } = new BarcodeTrackingSettingsFactory();

        private readonly BarcodeTrackingSettingsAbstract implementation;

        internal BarcodeTrackingSettings(BarcodeTrackingSettingsAbstract implementation)
        {
            this.implementation = implementation;
        }

        public static bool IsSupported => Factory.IsSupported;

        public static BarcodeTrackingSettings Create()
        {
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
            return new BarcodeTrackingSettings(Factory.Create());
        }

        public static BarcodeTrackingSettings Create(BarcodeTrackingScenario scenario)
        {
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
            return new BarcodeTrackingSettings(Factory.Create(scenario));
        }

        public ICollection<Symbology> EnabledSymbologies => Current.EnabledSymbologies;

        public SymbologySettings GetSymbologySettings(Symbology symbology) => Current.GetSymbologySettings(symbology);

        public void EnableSymbologies(ICollection<Symbology> symbologies) => Current.EnableSymbologies(symbologies);

        public void EnableSymbology(Symbology symbology, bool enabled) => Current.EnableSymbology(symbology, enabled);

        public void SetProperty(string name, object value) => Current.SetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)), value);

        public object GetProperty(string name) => Current.GetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)));

        public T GetProperty<T>(string name) => Current.GetProperty<T>(ArgumentValidation.RequireNotNull(name, nameof(name)));

        public bool TryGetProperty<T>(string name, out T result) => Current.TryGetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)), out result);

        internal BarcodeTrackingSettingsAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared
{
    internal abstract class BarcodeTrackingAbstract
    {
        /// <summary>
        /// BarcodeTracking.RecommendedCameraSettings may be read before any factory is used, so the
        /// factory's static constructor, which fills the hook, is run first.
        /// </summary>
        static BarcodeTrackingAbstract()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(BarcodeTrackingFactory).TypeHandle);
        }

        /// <summary>Filled by BarcodeTrackingFactory's static constructor.</summary>
        public static System.Func<CameraSettings> RecommendedCameraSettings { get; set; }
    }
}

namespace Evsanix.DataCapture.Barcode.Tracking.Data.Unified
{
    /// <summary>A barcode a BarcodeTracking follows from frame to frame.</summary>
    public class TrackedBarcode
    {
    }
}

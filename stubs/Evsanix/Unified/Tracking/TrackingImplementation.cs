// Stand-in for the barcode SDK's unified Tracking Android Implementations that 006's factories make but 006 does not
// hold: BarcodeTrackingImplementation and BarcodeTrackingSettingsImplementation, wrapping the 005 binding classes
// (PlatformImpl). The binding runs on the JNI stand-in: every call reaches the Java method it binds, which answers the
// default value (no JVM).
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Implementation
{
    internal class BarcodeTrackingImplementation : BarcodeTrackingAbstract
    {
        public BarcodeTrackingImplementation(DataCaptureContext context, BarcodeTrackingSettings settings, BarcodeTracking barcodeTracking)
        {
            PlatformImpl = Capture.BarcodeTracking.ForDataCaptureContext(
                DependencyRegistry<Core.Capture.DataCaptureContext>.Get(context),
                ((BarcodeTrackingSettingsImplementation)settings.Current).PlatformImpl);
            DependencyRegistry<BarcodeTracking>.Add(PlatformImpl, barcodeTracking);
            DependencyRegistry<Capture.BarcodeTracking>.Add(barcodeTracking, PlatformImpl);
        }

        public Capture.BarcodeTracking PlatformImpl { get; private set; }
    }

    internal class BarcodeTrackingSettingsImplementation : BarcodeTrackingSettingsAbstract
    {
        /// <summary>
        /// The settings of each symbology, one object per symbology so that what is set on it stays
        /// (the Java settings behind it answer nothing here).
        /// </summary>
        private readonly Dictionary<Symbology, SymbologySettings> symbologySettings = new Dictionary<Symbology, SymbologySettings>();

        public BarcodeTrackingSettingsImplementation()
        {
            PlatformImpl = new Capture.BarcodeTrackingSettings();
        }

        /// <summary>
        /// The code names no scenario (BarcodeTrackingScenario has no member here), so the settings are
        /// the plain ones.
        /// </summary>
        public BarcodeTrackingSettingsImplementation(BarcodeTrackingScenario scenario) : this()
        {
        }

        public Capture.BarcodeTrackingSettings PlatformImpl { get; private set; }

        public override ICollection<Symbology> EnabledSymbologies => PlatformImpl.EnabledSymbologies?.Select(s => s.FromNative()).ToList();

        public override SymbologySettings GetSymbologySettings(Symbology symbology)
        {
            PlatformImpl.GetSymbologySettings(symbology.ToNative());
            if (!symbologySettings.TryGetValue(symbology, out var settings))
            {
                settings = new SymbologySettings();
                symbologySettings[symbology] = settings;
            }
            return settings;
        }

        public override void EnableSymbologies(ICollection<Symbology> symbologies)
        {
            PlatformImpl.EnableSymbologies(symbologies.Select(s => s.ToNative()).ToList());
        }

        public override void EnableSymbology(Symbology symbology, bool enabled)
        {
            PlatformImpl.EnableSymbology(symbology.ToNative(), enabled);
        }

        public override void SetProperty(string name, object value) => PlatformImpl.SetProperty(name, value);

        public override object GetProperty(string name) => PlatformImpl.GetProperty(name);

        public override T GetProperty<T>(string name) => PlatformImpl.GetProperty<T>(name);

        public override bool TryGetProperty<T>(string name, out T result) => PlatformImpl.TryGetProperty(name, out result);
    }
}

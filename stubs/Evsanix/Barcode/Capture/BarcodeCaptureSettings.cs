// Stand-in for the barcode SDK's unified BarcodeCaptureSettings: keeps the enabled symbologies, their settings and the location selection.
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Core.Area.Unified;

namespace Evsanix.DataCapture.Barcode.Capture.Unified
{
    public class BarcodeCaptureSettings
    {
        private readonly Dictionary<Symbology, SymbologySettings> symbologySettings = new Dictionary<Symbology, SymbologySettings>();

        private BarcodeCaptureSettings()
        {
        }

        public ILocationSelection LocationSelection { get; set; }

        public static BarcodeCaptureSettings Create()
        {
            return new BarcodeCaptureSettings();
        }

        public void EnableSymbologies(ICollection<Symbology> symbologies)
        {
            foreach (var symbology in symbologies)
            {
                GetSymbologySettings(symbology).Enabled = true;
            }
        }

        /// <summary>
        /// The same settings object for a symbology on every call, so what is set on it stays.
        /// </summary>
        public SymbologySettings GetSymbologySettings(Symbology symbology)
        {
            if (!symbologySettings.TryGetValue(symbology, out var settings))
            {
                settings = new SymbologySettings();
                symbologySettings[symbology] = settings;
            }
            return settings;
        }
    }
}

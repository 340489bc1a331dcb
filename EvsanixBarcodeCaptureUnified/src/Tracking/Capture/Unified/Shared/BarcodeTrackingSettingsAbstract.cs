/*
 * Declares the settings contract behind barcode tracking: per-symbology settings and enablement,
 * plus a name-keyed property bag with an untyped getter, a generic getter and a Try variant.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared
{
    internal abstract class BarcodeTrackingSettingsAbstract
    {
        public abstract SymbologySettings GetSymbologySettings(Symbology symbology);

        public abstract ICollection<Symbology> EnabledSymbologies { get; }

        public abstract void EnableSymbologies(ICollection<Symbology> symbologies);

        public abstract void EnableSymbology(Symbology symbology, bool enabled);

        public abstract void SetProperty(string name, object value);

        public abstract object GetProperty(string name);

        public abstract T GetProperty<T>(string name);

        /// <summary>
        /// Returns the value through the out parameter and reports success as the bool result.
        /// </summary>
        public abstract bool TryGetProperty<T>(string name, out T result);
    }
}

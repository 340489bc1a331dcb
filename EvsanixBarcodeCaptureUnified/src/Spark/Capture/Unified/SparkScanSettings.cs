using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Area.Unified;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Unified
{
    /// <summary>
    /// Configuration for SparkScan; it can be changed and reapplied through
    /// SparkScan.ApplySettings.
    /// </summary>
    public class SparkScanSettings
    {
        /// <summary>
        /// Settable so another factory can be installed; IsSupported and the constructor both use
        /// whichever one is current.
        /// </summary>
        internal static SparkScanSettingsFactory Factory { get; set; } = new SparkScanSettingsFactory();

        /// <summary>
        /// Whether creating an instance is supported in the currently used framework and the current platform.
        /// </summary>
        public static bool IsSupported => Factory.IsSupported;
        
        private readonly SparkScanSettingsAbstract implementation;

        public SparkScanSettings()
        {
            // Unlike the other wrappers, this throws at construction on an unsupported platform
            // instead of on first member access.
            if (!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            // A supported factory may still return null, in which case later member access throws
            // through Current.
            implementation = Factory.Create();
        }

        /// <summary>
        /// Returns the <see cref="SymbologySettings"/> for the given symbology.
        /// </summary>
        /// <param name="symbology">Symbology to retrieve settings for.</param>
        /// <returns><see cref="SymbologySettings"/>.</returns>
        public SymbologySettings GetSymbologySettings(Symbology symbology)
        {
            // Lookup is handed to the implementation; the symbology's enabled state is not changed
            // here.
            return Current.GetSymbologySettings(symbology);
        }

        /// <summary>Sets a property by string name.</summary>
        /// <remarks>
        /// This method is intended to be used by plugin implementations. It makes it easier to
        /// share one set of settings over many platforms. The property name needs to match the property
        /// name as exposed in the reference Android SDK.
        /// </remarks>
        /// <param name="name">Name of the property to set.</param>
        /// <param name="value">Value of the property.</param>
        /// <exception cref="ArgumentException">If the name does not match a property.</exception>
        public void SetProperty(string name, object value)
        {
            // Names follow the Android SDK property names, so one settings map can be shared by
            // plugins on several platforms.
            Current.SetProperty(name, value);
        }

        /// <summary>Gets a property by string name.</summary>
        /// <remarks>
        /// This method is intended to be used by plugin implementations. It makes it easier to
        /// share one set of settings over many platforms. The property name needs to match the property
        /// name as exposed in the reference Android SDK.
        /// </remarks>
        /// <param name="name">Name of the property to get.</param>
        /// <returns>An object containing the value of the property.</returns>
        /// <exception cref="ArgumentException">If the name does not match a property.</exception>
        public object GetProperty(string name)
        {
            return Current.GetProperty(name);
        }

        /// <summary>Gets a property by string name.</summary>
        /// <remarks>
        /// This method is intended to be used by plugin implementations. It makes it easier to
        /// share one set of settings over many platforms. The property name needs to match the property
        /// name as exposed in the reference Android SDK.
        /// </remarks>
        /// <typeparam name="T">The type of the property.</typeparam>
        /// <param name="name">Name of the property to get.</param>
        /// <returns>The value of the property.</returns>
        /// <exception cref="ArgumentException">If the name does not match a property or if type does not match the property.</exception>
        public T GetProperty<T>(string name)
        {
            return Current.GetProperty<T>(name);
        }

        /// <summary>
        /// Checks and gets if the given property is presented.
        /// </summary>
        /// <typeparam name="T">Type of the expected property result.</typeparam>
        /// <param name="name">Name of the property.</param>
        /// <param name="result">If the property is present returns it resulting value, <code>default(T)</code> otherwise.</param>
        /// <returns><code>true</code> if the property is presented, <code>false</code> otherwise.</returns>
        public bool TryGetProperty<T>(string name, out T result)
        {
            // Unlike GetProperty, this reports a missing property through the return value,
            // leaving result at default(T), instead of throwing.
            return Current.TryGetProperty(name, out result);
        }

        /// <summary>
        /// The time for which already scanned codes should remain locked. A new code will only be
        /// accepted as scanned once the timeout has expired.
        /// </summary>
        public TimeSpan CodeDuplicateFilter
        {
            get => Current.CodeDuplicateFilter;
            // Sets how long a code stays locked after it is scanned; the same code is only
            // accepted again once this interval has passed.
            set => Current.CodeDuplicateFilter = value;
        }

        /// <summary>
        /// Returns all enabled symbologies.
        /// </summary>
        public ICollection<Symbology> EnabledSymbologies
            => Current.EnabledSymbologies;

        /// <summary>
        /// Convenience method to enable or disable symbologies.
        /// </summary>
        /// <param name="symbology">Symbology to set.</param>
        /// <param name="enabled">The value to set.</param>
        public void EnableSymbology(Symbology symbology, bool enabled)
        {
            Current.EnableSymbology(symbology, enabled);
        }

        /// <summary>
        /// Convenience method to enable multiple symbologies.
        /// </summary>
        /// <param name="symbologies">Symbologies to enable.</param>
        public void EnableSymbologies(ICollection<Symbology> symbologies)
        {
            // Only enables the listed symbologies; nothing in this call disables the ones left
            // out.
            Current.EnableSymbologies(symbologies);
        }

        /// <summary>
        /// Returns the location selection used by spark to determine where it should look for data in its input frames.
        /// </summary>
        public ILocationSelection LocationSelection
        {
            get => Current.LocationSelection;
            // Controls where in each frame the scanner looks for codes; the value is passed to the
            // implementation without a null check.
            set => Current.LocationSelection = value;
        }

        /// <summary>
        /// Applies some advanced assumptions, making best-effort out of a single barcode
        /// capturing session.
        /// </summary>
        public bool SingleBarcodeAutoDetection
        {
            get => Current.SingleBarcodeAutoDetection;
            set => Current.SingleBarcodeAutoDetection = value;
        }


        internal SparkScanSettingsAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}

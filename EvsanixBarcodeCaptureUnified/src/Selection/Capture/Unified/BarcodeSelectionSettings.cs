using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified
{
    /// <summary>
    /// Wrapper over platform settings; instances come from Create, as the constructor is internal.
    /// </summary>
    public class BarcodeSelectionSettings
    {
        internal static BarcodeSelectionSettingsFactory Factory { get; set; } = new BarcodeSelectionSettingsFactory();

        private readonly BarcodeSelectionSettingsAbstract? implementation;

        /// <summary>
        /// Gets a value indicating whether or not the <see cref="BarcodeSelectionSettings"/> is supported.
        /// </summary>
        public static bool IsSupported => Factory.IsSupported;

        internal BarcodeSelectionSettings()
        {
            implementation = Factory.Create(this);
            // The default selection type is set only when an implementation exists, as the setter
            // would throw through Current.
            if (implementation != null)
            {
                // New settings start with tap selection using its default freeze and tap
                // behaviour.
                SelectionType = BarcodeSelectionTapSelection.Create();
            }
        }

        /// <summary>
        /// Creates an instance of <see cref="BarcodeSelectionSettings"/>.
        /// </summary>
        /// <returns>The new instance.</returns>
        public static BarcodeSelectionSettings Create()
        {
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
            return new BarcodeSelectionSettings();
        }


        /// <summary>
        /// Gets the <see cref="SymbologySettings"/> for the specified <see cref="Symbology"/>.
        /// </summary>
        /// <param name="symbology">The symbology.</param>
        /// <returns>The <see cref="SymbologySettings"/>.</returns>
        public SymbologySettings GetSymbologySettings(Symbology symbology)
        {
            return Current.GetSymbologySettings(symbology);
        }

        /// <summary>
        /// Gets a value specifying how long barcode data of the same value should be kept.
        /// </summary>
        /// <remarks>
        /// The same barcodes will not be added after scanning them, for as long as this duplicate filter is active.
        /// </remarks>
        public TimeSpan CodeDuplicateFilter
        {
            get
            {
                return Current.CodeDuplicateFilter;
            }

            set
            {
                // Stored as given without range checks; validity of zero or negative spans is up
                // to the implementation.
                Current.CodeDuplicateFilter = value;
            }
        }

        /// <summary>
        /// Gets the list of all enabled symbologies.
        /// </summary>
        /// <value>The list of all enabled symbologies.</value>
        public ICollection<Symbology> EnabledSymbologies
        {
            get { return Current.EnabledSymbologies; }
        }

        /// <summary>
        /// Enable barcode detection for the provides symbologies.
        /// </summary>
        /// <param name="symbologies">The symbologies to be enabled.</param>
        public void EnableSymbologies(ICollection<Symbology> symbologies)
        {
            // The collection is passed through unchecked; null handling rests with the
            // implementation.
            Current.EnableSymbologies(symbologies);
        }

        /// <summary>
        /// Enable or disable barcode detection for the provided <see cref="Symbology"/>.
        /// </summary>
        /// <param name="symbology">The symbology.</param>
        /// <param name="enabled"> A <c>true</c>/<c>false</c> value defining whether the symbology is active.</param>
        /// <remarks>
        /// You should only activate the symbologies which you actually need to detect. The fewer symbologies you activate the faster
        /// symbology detection will work.
        /// </remarks>
        /// <seealso cref="EnabledSymbologies"/>
        public void EnableSymbology(Symbology symbology, bool enabled)
        {
            Current.EnableSymbology(symbology, enabled);
        }

        /// <summary>
        /// Gets or set a value specifying whether autodetection is on or off.
        /// </summary>
        /// <remarks>
        /// <para>
        /// For both tap-to-select and aimer-selection, with this flag you can control whether only the center code
        /// will be identified when multiple codes are visible in the frame. If multiple barcode detection is on, a single
        /// barcode will still be automatically selected if only one barcode is detected within a frame, the frame
        /// is autofocused and the CodeDuplicateFilter has passed.
        /// </para>
        /// <para>
        /// For manual-selection, with this flag you can control whether multiple barcodes be identified in a frame without
        /// the need of tapping them.
        /// </para>
        /// </remarks>
        public bool SingleBarcodeAutoDetection
        {
            get
            {
                return Current.SingleBarcodeAutoDetection;
            }
            set
            {
                Current.SingleBarcodeAutoDetection = value;
            }
        }

        /// <summary>
        /// Gets / Sets the <see cref="IBarcodeSelectionType"/> that defines when the barcodes will be selected,
        /// and how multiple selections will be handled.
        /// </summary>
        /// <value>The selection type for the barcode selection.</value>
        public IBarcodeSelectionType SelectionType
        {
            get { return Current.SelectionType; }
            set
            {
                if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
                // Support is checked before the null check, so NotImplementedException takes
                // precedence.
                Current.SelectionType = ArgumentValidation.RequireNotNull(value, nameof(SelectionType));
            }
        }

        /// <summary>
        /// Sets the value of the specified property.
        /// </summary>
        /// <param name="name">The property name.</param>
        /// <param name="value">The property value.</param>
        public void SetProperty(string name, object value) =>
            Current.SetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)), value);

        /// <summary>
        /// Gets the value of a property. The property is returned as <see langword="object" />
        /// for properties that are not known at compile time.
        /// </summary>
        /// <param name="name">The property name.</param>
        /// <returns>The property value.</returns>
        public object GetProperty(string name) =>
            Current.GetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)));

        /// <summary>
        /// Gets the value of the specified property.
        /// </summary>
        /// <param name="name">The property name.</param>
        /// <returns>The property value.</returns>
        /// <typeparam name="T">The expected type of the property.</typeparam>
        public T GetProperty<T>(string name) =>
            Current.GetProperty<T>(ArgumentValidation.RequireNotNull(name, nameof(name)));

        /// <summary>
        /// Gets the value of the specified property.
        /// </summary>
        /// <param name="name">The property name.</param>
        /// <param name="result">If property value has expected <c>T</c> type it will be set to <see paramref="result"/>, <c>null</c> otherwise.</param>
        /// <returns><c>true</c> If requested property was found and its type is <c>T</c>.</returns>
        /// <typeparam name="T">The expected type of the property.</typeparam>
        public bool TryGetProperty<T>(string name, out T result) =>
            Current.TryGetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)), out result);

        /// <exception cref="System.NotImplementedException">
        /// The <see cref="BarcodeSelectionSettings"/> was not created with a factory method, as the library
        /// is compiled as a reference assembly.
        /// </exception>
        internal BarcodeSelectionSettingsAbstract Current => implementation
            ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}

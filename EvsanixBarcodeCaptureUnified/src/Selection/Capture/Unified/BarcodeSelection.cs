using System;
using System.Threading.Tasks;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Selection.Feedback.Unified;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified
{
    public class BarcodeSelection : IDataCaptureMode
    {
        /// <summary>
        /// Swappable factory; a reference-assembly build yields no implementation, which makes
        /// IsSupported false and Create throw.
        /// </summary>
        internal static BarcodeSelectionFactory Factory { get; set; } = new BarcodeSelectionFactory();

        /// <summary>
        /// Null only when the factory returned nothing; every member reaches it through Current,
        /// which throws in that case.
        /// </summary>
        private readonly BarcodeSelectionAbstract? implementation;

        internal BarcodeSelection(DataCaptureContext? context, BarcodeSelectionSettings settings)
        {
            // Passes this wrapper so the platform side can map native callbacks back to the public
            // object.
            implementation = Factory.Create(context, settings, this);
        }

        /// <summary>
        /// Gets a value indicating whether or not the <see cref="BarcodeSelection"/> is supported.
        /// </summary>
        public static bool IsSupported => Factory.IsSupported;

        /// <summary>
        /// Creates a new instance of the <see cref="BarcodeSelection"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="settings">The settings.</param>
        /// <exception cref="System.NotImplementedException">
        /// Thrown if the <see cref="BarcodeCapture"/> library is compiled as a reference assembly.
        /// </exception>
        /// <returns>The new instance.</returns>
        public static BarcodeSelection Create(DataCaptureContext context, BarcodeSelectionSettings settings)
        {
            // Checked before any argument validation, so an unsupported build throws
            // NotImplementedException even for null settings.
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
            // The null-forgiving operator only silences nullable analysis; a null context still
            // reaches the factory unchanged.
            return new BarcodeSelection(context!, ArgumentValidation.RequireNotNull(settings, nameof(settings)));
        }

        /// <summary>
        /// Creates a new instance of the <see cref="BarcodeSelection"/> class.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <exception cref="System.NotImplementedException">
        /// Thrown if the <see cref="BarcodeCapture"/> library is compiled as a reference assembly.
        /// </exception>
        /// <returns>The new instance.</returns>
        public static BarcodeSelection Create(BarcodeSelectionSettings settings)
        {
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
            // No context is given here; Context stays null until the mode is added to one.
            return new BarcodeSelection(null!, ArgumentValidation.RequireNotNull(settings, nameof(settings)));
        }

        /// <summary>
        /// A bool value specifying whether the instance is enabled or disabled.
        /// </summary>
        /// <remarks>
        /// A disabled <see cref="BarcodeSelection"/> will never receive notifications about the captured frames
        /// and will never modify the current barcode selection session.
        /// </remarks>
        public bool Enabled
        {
            // Enabled has no support check of its own; on an unsupported build Current throws
            // instead.
            get { return Current.Enabled; }
            set { Current.Enabled = value; }
        }

        /// <summary>
        /// Gets or sets the feedback which is <see cref="BarcodeSelectionFeedback"/>.
        /// </summary>
        /// <remarks>
        /// Defines the sound or vibration which is emitted when barcodes are selected.
        /// </remarks>
        public BarcodeSelectionFeedback Feedback
        {
            get { return Current.Feedback; }
            set
            {
                // The support check runs before the null check, so NotImplementedException wins
                // over ArgumentNullException.
                if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
                Current.Feedback = ArgumentValidation.RequireNotNull(value, nameof(Feedback));
            }
        }

        /// <summary>
        /// Gets the <see cref="DataCaptureContext"/> in which the instance is used.
        /// </summary>
        /// <remarks>
        /// This property is <c>null</c> until the instance is added to a context.
        /// </remarks>
        public DataCaptureContext? Context => Current.Context;

        /// <summary>
        /// Gets or sets the location to focus on for the barcode selection.
        /// </summary>
        /// <remarks>
        /// It is specified in the coordinate system of an area that is not zoomed at all,
        /// as defined by the <see cref="DataCaptureView.PreviewSize"/>.
        /// A <c>null</c> value will cause the barcode selection to use the center of the
        /// frame provided by the current <see cref="DataCaptureView.ScanAreaMargins"/> as the focus point.
        /// The default value is <c>null</c>.
        /// </remarks>
        public PointWithUnit? PointOfInterest
        {
            get { return Current.PointOfInterest; }
            set { Current.PointOfInterest = value; }
        }

        /// <summary>
        /// Applies the given <see cref="BarcodeSelectionSettings"/> to the <see cref="BarcodeSelection"/>.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <returns>
        /// Task to await just the reading of the settings to be applied. It is not guaranteed that the settings will
        /// come into effect immediately after awaiting this task. It is guaranteed however, that the settings will
        /// come into effect after the frame for which <see cref="IDataCaptureMode.WillStartProcessingFrame"/> is called
        /// after the returned task has completed.
        /// </returns>
        public Task ApplySettingsAsync(BarcodeSelectionSettings settings)
        {
            // The returned task completes when the settings are read, not when they take effect.
            return Current.ApplySettingsAsync(ArgumentValidation.RequireNotNull(settings, nameof(settings)));
        }

        /// <summary>
        /// Gets the recommended <see cref="CameraSettings"/> for the <see cref="BarcodeSelection"/> mode.
        /// </summary>
        /// <remarks>
        /// You should apply the returned settings to the <see cref="Camera"/> used as a frame source for
        /// the <see cref="DataCaptureContext"/>. It is very unlikely that you will need to specify your
        /// own <see cref="CameraSettings"/>, but if you do, you should check that the <see cref="ZoomFactor"/>
        /// is at least <see cref="BarcodeCaptureSettings.MinimumZoomFactor"/> to guarantee an acceptable level
        /// of performance. Note that you should not change the <see cref="CameraSettings.PreferredResolution"/>
        /// and the <see cref="CameraSettings.ShouldPreferSmoothAutoFocus"/> as this may have a negative impact
        /// on the performance.
        /// </remarks>
        public static CameraSettings RecommendedCameraSettings
        {
            get
            {
                // A null delegate or a null result both mean no implementation, and both lead to
                // the throw below.
                var impl = BarcodeSelectionAbstract.RecommendedCameraSettings?.Invoke();
                if (impl == null) throw ArgumentValidation.NotImplementedInReferenceAssembly();
                return impl;
            }
        }

        /// <inheritdoc cref="IDataCaptureMode.AddListener(IDataCaptureModeListener)" />
        public void AddListener(IBarcodeSelectionListener listener)
        {
            Current.AddListener(ArgumentValidation.RequireNotNull(listener, nameof(listener)));
        }

        /// <inheritdoc cref="IDataCaptureMode.RemoveListener(IDataCaptureModeListener)" />
        public void RemoveListener(IBarcodeSelectionListener listener)
        {
            Current.RemoveListener(ArgumentValidation.RequireNotNull(listener, nameof(listener)));
        }

        /// <summary>
        /// Resets the current session.
        /// </summary>
        public void Reset() => Current.Reset();

        /// <summary>
        /// Un-freezes the camera.
        /// </summary>
        public void UnfreezeCamera() => Current.UnfreezeCamera();

        /// <summary>
        /// Event thrown when a session is updated.
        /// </summary>
        public event EventHandler<BarcodeSelectionEventArgs> SessionUpdated
        {
            // Handlers are stored on the implementation, so subscribing on an unsupported build
            // throws from Current.
            add { Current.SessionUpdated += value; }
            remove { Current.SessionUpdated -= value; }
        }

        /// <summary>
        /// Event thrown when barcode selections are updated.
        /// </summary>
        public event EventHandler<BarcodeSelectionEventArgs> SelectionUpdated
        {
            add { Current.SelectionUpdated += value; }
            remove { Current.SelectionUpdated -= value; }
        }

        /// <exception cref="System.NotImplementedException">
        /// The <see cref="BarcodeSelection"/> was not created with a factory method, as the library
        /// is compiled as a reference assembly.
        /// </exception>
        internal BarcodeSelectionAbstract Current => implementation
            ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}

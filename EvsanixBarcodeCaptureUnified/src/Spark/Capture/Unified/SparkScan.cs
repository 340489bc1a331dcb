using System;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Area.Unified;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Unified
{
    /// <summary>
    /// Public entry point for single-barcode scanning; every member forwards to the platform
    /// implementation built by Factory.
    /// </summary>
    public class SparkScan
    {
        internal static Shared.SparkScanFactory Factory { get; set; } = new Shared.SparkScanFactory();

        private readonly Shared.SparkScanAbstract implementation;

        /// <summary>
        /// Whether creating an instance is supported in the currently used framework and the current platform.
        /// </summary>
        public static bool IsSupported => Factory.IsSupported;

        internal SparkScan(DataCaptureContext context, SparkScanSettings settings)
        {
            // Passes this instance along so the implementation can refer back to its public owner.
            implementation = Factory.Create(context, settings, this);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SparkScan"/> class.
        /// </summary>
        /// <param name="settings">Settings used to configure the Evsanix Spark API.</param>
        public SparkScan(SparkScanSettings settings) : this(null, settings)
        {
        }

        /// <summary>
        /// When <code>false</code>, capturing of frames is paused.
        /// </summary>
        public bool Enabled
        {
            get => Current.Enabled;
            set
            {
                Current.Enabled = value;
            }
        }

        /// <summary>
        /// Update the settings.
        /// </summary>
        /// <param name="settings">New settings to apply to Evsanix Spark.</param>
        public void ApplySettings(SparkScanSettings settings)
        {
            Current.ApplySettings(settings);
        }

        /// <summary>
        /// Add a SparkScanListener to listen to the session updates.
        /// </summary>
        /// <param name="listener"><see cref="ISparkScanListener"/> instance.</param>
        public void AddListener(ISparkScanListener listener)
        {
            // Null listeners are rejected before they reach the implementation.
            Current.AddListener(ArgumentValidation.RequireNotNull(listener, nameof(listener)));
        }

        /// <summary>
        /// Remove a SparkScanListener.
        /// </summary>
        /// <param name="listener"><see cref="ISparkScanListener"/> instance.</param>
        public void RemoveListener(ISparkScanListener listener)
        {
            Current.RemoveListener(ArgumentValidation.RequireNotNull(listener, nameof(listener)));
        }

        /// <summary>
        /// Feedback to emit or <code>null</code> to disable feedback. Defaults to <see cref="Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.SparkScanFeedback.DefaultFeedback"/>.
        /// </summary>
        public Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.SparkScanFeedback Feedback
        {
            get => Current.Feedback;
            // Null is passed through unchanged, which per the summary disables feedback.
            set => Current.Feedback = value;
        }

        /// <summary>
        /// Spark license related information.
        /// </summary>
        public SparkScanLicenseInfo SparkScanLicenseInfo => Current.SparkScanLicenseInfo;

        /// <summary>
        /// Called after any of the symbologies enabled provided a code + data that passed the filter.
        /// </summary>
        public event EventHandler<SparkScanEventArgs> BarcodeScanned
        {
            add => Current.BarcodeScanned += value;
            remove => Current.BarcodeScanned -= value;
        }

        /// <summary>
        /// Called after each frame has been processed.
        /// </summary>
        public event EventHandler<SparkScanEventArgs> SessionUpdated
        {
            // This adds to and removes from the implementation's SessionUpdated event, so a handler
            // is called after each processed frame.
            add => Current.SessionUpdated += value;
            remove => Current.SessionUpdated -= value;
        }

        /// <summary>
        /// Throws when the factory produced no implementation, so every member fails the same way.
        /// </summary>
        internal Shared.SparkScanAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}

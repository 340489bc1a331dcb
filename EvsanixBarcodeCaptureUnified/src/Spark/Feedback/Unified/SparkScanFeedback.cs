using System;
using System.Threading;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Unified
{
    /// <summary>
    /// Scanner feedback that should be emitted when e.g. a barcode has been scanned.
    /// </summary>
    public class SparkScanFeedback
    {
        /// <summary>
        /// PublicationOnly lets concurrent first readers each build an instance, but only one is
        /// published and all later reads get that one.
        /// </summary>
        private static readonly Lazy<SparkScanFeedback> defaultInstance = new Lazy<SparkScanFeedback>(() => new SparkScanFeedback(), LazyThreadSafetyMode.PublicationOnly);

        private readonly SparkScanFeedbackAbstract implementation;

        internal SparkScanFeedback()
        {
            // When the factory yields null the object is still built, and every member then throws
            // through Current.
            implementation = Factory.Create();
        }

        internal SparkScanFeedback(SparkScanFeedbackAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        /// <summary>
        /// Settable so another factory can be put in; IsSupported and new instances follow
        /// whichever factory is current.
        /// </summary>
        internal static SparkScanFeedbackFactory Factory { get; set; } = new SparkScanFeedbackFactory();

        /// <summary>
        /// Whether creating an instance is supported in the currently used framework and the current platform.
        /// </summary>
        public static bool IsSupported => Factory.IsSupported;

        /// <summary>
        /// The default feedback.
        /// </summary>
        /// <exception cref="NotSupportedException">Thrown when not supported by the current framework/platform.</exception>
        public static SparkScanFeedback DefaultFeedback
        {
            get
            {
                // Checked before the lazy value is touched, so an unsupported platform throws
                // without caching anything.
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }
                return defaultInstance.Value;
            }
        }

        /// <summary>
        /// The feedback to emit when barcode was successfully scanned.
        /// </summary>
        public Core.Common.Feedback.Unified.Feedback Success
        {
            get => Current.Success;

            // Null is rejected here; clearing feedback is done through SparkScan.Feedback, not by
            // nulling one part.
            set => Current.Success = ArgumentValidation.RequireNotNull(value, nameof(Success));
        }

        /// <summary>
        /// The feedback to emit when scan result was rejected.
        /// </summary>
        public Core.Common.Feedback.Unified.Feedback Error
        {
            get => Current.Error;

            set => Current.Error = ArgumentValidation.RequireNotNull(value, nameof(Error));
        }

        /// <summary>
        /// Every member goes through this, so an instance without an implementation throws on first
        /// use rather than at construction.
        /// </summary>
        internal SparkScanFeedbackAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}

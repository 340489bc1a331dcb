/*
 * Adapts a native Spark feedback object to the unified feedback API by translating its Success and
 * Error values between native and unified feedback types through DependencyRegistry lookups.
 * Getters return the unified wrapper registered for the native value, or build one with
 * FeedbackFactory when none is registered. Setters hand the platform the native counterpart of the
 * unified value, then register the unified value under it.
 */
using Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback;
using Evsanix.DataCapture.Core.Common.Feedback.Unified;
using Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Implementation
{
    internal class SparkScanFeedbackImplementation : SparkScanFeedbackAbstract
    {
        public Barcode.Spark.Feedback.SparkScanFeedback PlatformImpl { get; private set; }

        /// <summary>
        /// Without an argument, it wraps the native default feedback.
        /// </summary>
        public SparkScanFeedbackImplementation() : this(Barcode.Spark.Feedback.SparkScanFeedback.DefaultFeedback) { }

        public SparkScanFeedbackImplementation(Barcode.Spark.Feedback.SparkScanFeedback nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override Core.Common.Feedback.Unified.Feedback Success
        {
            get
            {
                // The native Success value is the lookup key; when no unified wrapper is
                // registered for it, a new one is built from it.
                if (!DependencyRegistry<Core.Common.Feedback.Unified.Feedback>.TryGet(PlatformImpl.Success, out var instance))
                {
                    instance = FeedbackFactory.Create(PlatformImpl.Success);
                }

                return instance;
            }
            set
            {
                var nativePropertyValue = DependencyRegistry<Core.Common.Feedback.Feedback>.Get(value);
                PlatformImpl.Success = nativePropertyValue;
                // The value is registered under the native value read back after the assignment,
                // so a later get finds this same unified object instead of building a new wrapper;
                // Error follows the same steps.
                DependencyRegistry<Core.Common.Feedback.Unified.Feedback>.Add(PlatformImpl.Success, value);
            }
        }

        public override Core.Common.Feedback.Unified.Feedback Error
        {
            get
            {
                if (!DependencyRegistry<Core.Common.Feedback.Unified.Feedback>.TryGet(PlatformImpl.Error, out var instance))
                {
                    instance = FeedbackFactory.Create(PlatformImpl.Error);
                }

                return instance;
            }
            set
            {
                var nativePropertyValue = DependencyRegistry<Core.Common.Feedback.Feedback>.Get(value);
                PlatformImpl.Error = nativePropertyValue;
                DependencyRegistry<Core.Common.Feedback.Unified.Feedback>.Add(PlatformImpl.Error, value);
            }
        }
    }
}

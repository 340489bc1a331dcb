/*
 * Holds the SparkScan view settings as plain mutable properties and converts them to a native
 * settings object on demand. The constructor seeds every property from one lazily created native
 * settings instance, so the defaults come from the native side. While doing so it converts time
 * intervals to TimeSpans and the native scanning mode to its managed wrapper. ToNative goes the
 * other way, building a new native object from the current property values on each call.
 */
using System;
using Com.Evsanix.Datacapture.Barcode.Spark.Capture;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Time;
using Java.Lang;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    public class SparkScanViewSettings
    {
        public TimeSpan TriggerButtonCollapseTimeout { get; set; }
        public TimeSpan ContinuousCaptureTimeout { get; set; }
        public TorchState DefaultTorchState { get; set; }
        public ISparkScanScanningMode DefaultScanningMode { get; set; }
        public SparkScanViewHandMode DefaultHandMode { get; set; }
        public bool HoldToScanEnabled { get; set; }
        public bool SoundEnabled { get; set; }
        public bool HapticEnabled { get; set; }
        public bool HardwareTriggerEnabled { get; set; }
        public int HardwareTriggerKeyCode { get; set; }
        public bool VisualFeedbackEnabled { get; set; }

        /// <summary>
        /// Created on the first construction and shared by all instances, only ever read. Lazy's
        /// default mode is thread-safe, so concurrent first constructions still create just one
        /// instance.
        /// </summary>
        private static Lazy<SparkScanViewSettingsInternal> defaultInstance = new Lazy<SparkScanViewSettingsInternal>(
            () => new SparkScanViewSettingsInternal());

        public SparkScanViewSettings()
        {
            // The native intervals are read as seconds. For example, a native 2.5 s becomes
            // TimeSpan.FromSeconds(2.5).
            TriggerButtonCollapseTimeout = TimeSpan.FromSeconds(
                defaultInstance.Value.TriggerButtonCollapseTimeout.AsSeconds());
            ContinuousCaptureTimeout =
                TimeSpan.FromSeconds(defaultInstance.Value.ContinuousCaptureTimeout.AsSeconds());
            DefaultTorchState = defaultInstance.Value.DefaultTorchState;
            // The native default mode must be a Target or a Default, or this constructor throws.
            DefaultScanningMode = GetDefaultScanningMode(defaultInstance.Value.DefaultScanningMode);
            DefaultHandMode = defaultInstance.Value.DefaultHandMode;
            HoldToScanEnabled = defaultInstance.Value.HoldToScanEnabled;
            SoundEnabled = defaultInstance.Value.SoundEnabled;
            HapticEnabled = defaultInstance.Value.HapticEnabled;
            HardwareTriggerEnabled = defaultInstance.Value.HardwareTriggerEnabled;
            HardwareTriggerKeyCode = defaultInstance.Value.HardwareTriggerKeyCode;
            VisualFeedbackEnabled = defaultInstance.Value.VisualFeedbackEnabled;
        }

        internal SparkScanViewSettingsInternal ToNative()
        {
            // Each call builds a new native object, so later property changes only take effect
            // through another ToNative call.
            return new SparkScanViewSettingsInternal(
                GetTimeInterval(TriggerButtonCollapseTimeout),
                GetTimeInterval(ContinuousCaptureTimeout),
                DefaultTorchState,
                DefaultScanningMode.ToNative(),
                DefaultHandMode,
                HoldToScanEnabled,
                SoundEnabled,
                HapticEnabled,
                HardwareTriggerEnabled,
                HardwareTriggerKeyCode,
                VisualFeedbackEnabled);
        }

        /// <summary>
        /// Tests for Target first and then Default. Any other runtime type, including null, falls
        /// through to the throw.
        /// </summary>
        private ISparkScanScanningMode GetDefaultScanningMode(
            SparkScanScanningModeInternal defaultScanningMode)
        {
            if (defaultScanningMode is SparkScanScanningModeInternal.Target targetMode)
            {
                return new SparkScanScanningModeTarget(targetMode);
            }

            if (defaultScanningMode is SparkScanScanningModeInternal.Default normalMode)
            {
                return new SparkScanScanningModeDefault(normalMode);
            }

            throw new InvalidOperationException("Internal operation exception");
        }

        /// <summary>
        /// Converts to a float second count. For example, 500 ms gives TimeInterval.Seconds(0.5f).
        /// </summary>
        private static TimeInterval GetTimeInterval(TimeSpan timeSpan)
        {
            return TimeInterval.Seconds(Convert.ToSingle(timeSpan.TotalSeconds));
        }

        private static Integer GetIntegerColorOrDefault(int? color)
        {
            if (color == null)
            {
                return null;
            }

            return new Integer((int)color);
        }
    }
}
